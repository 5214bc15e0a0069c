/*
 * Contract for objects with an integer ID that supply insert, update and delete query strings.
 */
namespace SitNGoWizard.Interfaces.Utilities
{
    public interface IPersistSQL
    {
        int ID { get; set; }
        string GetInsertQuery();
        string GetUpdateQuery();
        string GetDeleteQuery();
    }
}
