/*
 * Data sources to process: Database (0, the default) or Files (1).
 */
namespace RennoRio.Business
{
    public enum ProcessType
    {
        Database,
        Files
    }
}
