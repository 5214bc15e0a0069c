namespace Data
{
    // App.Reporting.TeamEntry's name for the host database connection (PostgresConnection).
    internal class Database : PostgresConnection
    {
        internal Npgsql.NpgsqlDataReader ExecuteReader(string query) => f_OlDbReader(query);
    }
}
