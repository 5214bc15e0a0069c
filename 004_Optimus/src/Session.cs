/*
 * A list of Hand objects with no members of its own.
 */
namespace Optimus {
    public class Session : System.Collections.Generic.List<Hand> {
    }
}
