using DataAccess;
using Npgsql;

namespace Database
{
    // The host database client the stats and hand queries use: the part's PostgresClient under the names its callers use.
    internal class DatabaseContext2 : PostgresClient
    {
        internal NpgsqlDataReader ExecuteReader(string sql) => OpenReader(sql);
        internal NpgsqlDataReader GetnSQLDataReader(string sql) => OpenReader(sql);
        internal void resetCache() => CloseConnection();
        internal void Close() => CloseConnection();
    }
}
