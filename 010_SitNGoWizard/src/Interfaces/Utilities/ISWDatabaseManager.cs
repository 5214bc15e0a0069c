/*
 * Runs query strings, returning rows as a list of DataRow, one scalar object, or an int from
 * ExecuteNonQuery.
 */
using System.Collections.Generic;
using System.Data;

namespace SitNGoWizard.Interfaces.Utilities
{
    public interface ISWDatabaseManager
    {
        List<DataRow> GetDataTable(string query);
        object ExecuteScalar(string query);
        int ExecuteNonQuery(string query);
    }
}
