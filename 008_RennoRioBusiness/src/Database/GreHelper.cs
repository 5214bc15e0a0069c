using System;
using Npgsql;

namespace RennoRio.Business.Database
{
    // A command on its own open connection to the database; disposing closes both.
    public class GreHelper : IDisposable
    {
        public NpgsqlConnection Connection { get; private set; }
        public NpgsqlCommand Command { get; private set; }

        public GreHelper(AbstractPostgre database, string commandText)
        {
            Connection = database.Open();
            Command = new NpgsqlCommand(commandText, Connection);
        }

        public void Dispose()
        {
            Command.Dispose();
            Connection.Dispose();
        }
    }
}
