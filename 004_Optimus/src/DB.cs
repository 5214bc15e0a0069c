using System;
using System.Data;
using Npgsql;

namespace Optimus {
    /// Runs SQL on a tracker's PostgreSQL server; PGHOST and PGPASSWORD point the default server elsewhere.
    public static class DB {
        public class Connection {
            public readonly string server, username, password, database;
            public readonly int port;

            public Connection( string server, int port, string username, string password, string database ) {
                this.server = server; this.port = port; this.username = username; this.password = password; this.database = database;
            }

            public Connection SetDatabase( string name ) {
                return new Connection( server, port, username, password, name );
            }

            public NpgsqlConnection Open() {
                NpgsqlConnection c = new NpgsqlConnection( new NpgsqlConnectionStringBuilder {
                    Host = server, Port = port, Username = username, Password = password, Database = database, Pooling = false }.ConnectionString );
                c.Open();
                return c;
            }
        }

        public static readonly Connection DefaultConnection = new Connection(
            Environment.GetEnvironmentVariable( "PGHOST" ) ?? "localhost", 5432, "postgres",
            Environment.GetEnvironmentVariable( "PGPASSWORD" ) ?? "postgrespass", "postgres" );

        public static object ExecuteScalar( Connection db, string sql ) {
            using( NpgsqlConnection c = db.Open() )
            using( NpgsqlCommand cmd = new NpgsqlCommand( sql, c ) ) {
                return Coalesce<object>( cmd.ExecuteScalar() );
            }
        }

        public static DataRowCollection ExecuteTable( Connection db, string sql ) {
            DataTable table = new DataTable();
            using( NpgsqlConnection c = db.Open() )
            using( NpgsqlDataAdapter adapter = new NpgsqlDataAdapter( sql, c ) ) {
                adapter.Fill( table );
            }
            return table.Rows;
        }

        /// A database NULL becomes the type's default.
        public static T Coalesce<T>( object value ) {
            return value == null || value is DBNull ? default( T ) : (T)value;
        }
    }
}
