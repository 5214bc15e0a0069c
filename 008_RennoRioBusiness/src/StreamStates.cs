/*
 * Stream progress states in order: Gathering (0), Ready, then Finished.
 */
namespace RennoRio.Business
{
    public enum StreamStates
    {
        Gathering,
        Ready,
        Finished
    }
}
