using Npgsql;
using RuntimeSettings;

namespace Data
{
    // The host database connection of the Limit edition, made from the settings LoadDatabaseConfig read.
    internal class DatabaseAccess
    {
        private NpgsqlConnection connection;

        internal NpgsqlDataReader QueryReader(string query)
        {
            if (connection == null)
            {
                connection = new NpgsqlConnection(new NpgsqlConnectionStringBuilder { Host = AppSettings.ProfileName, Database = AppSettings.ServerAddress, Username = AppSettings.ReplayFolder, Password = AppSettings.SkinName }.ConnectionString);
                connection.Open();
            }
            return new NpgsqlCommand(query, connection).ExecuteReader();
        }

        internal void Disconnect()
        {
            connection?.Close();
            connection = null;
        }
    }
}
