/*
 * Static class Program in the Startup3 namespace, with no members.
 */
namespace Startup3
{
    internal static class Program
    {
    }
}
