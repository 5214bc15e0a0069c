/*
 * Runs SQL against PostgreSQL through one Npgsql connection per instance, built in the constructor
 * from ConnectionSettings. QueryDataSet and ExecuteCommand open and close the connection around a
 * single call. OpenReader leaves the connection open for the returned reader and records its
 * command in static fields shared by every instance. ResetConnection acts on the command most
 * recently started by OpenReader from any instance, cancelling it and replacing its connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Npgsql;

namespace DataAccess
{
    class PostgresClient
    {
        public NpgsqlConnection Connection;
        internal static NpgsqlCommand LastCommand; //지금 실행중인 커맨드
        public static bool IsInitialized = false;

        public static NpgsqlCommand ActiveCommand;

        public PostgresClient()
        {

            // Rewrites part of the shared ConnectionSettings.ApplicationName before it goes into
            // the connection string, so every later reader of that setting sees the change too.
            ConnectionSettings.ApplicationName = ConnectionSettings.ApplicationName.Replace("dbserver.example", "203.0.113.10");

            // Pooling is on (in Npgsql 4 terms: no reset on close, SSL when the server offers it), so closed
            // connections return to the pool rather than being torn down.
            string strConn = @"port=5432; host=" + ConnectionSettings.Host + ";user id=" + ConnectionSettings.UserName + "; password=" + ConnectionSettings.Password + "; database=" + ConnectionSettings.Database + "; pooling = true; No Reset On Close=true; SSL Mode=Prefer; Trust Server Certificate=true; Application Name=" + ConnectionSettings.ApplicationName + ";";

            Connection = new NpgsqlConnection(strConn);
        }

        /// <summary>
        /// A failure reaches the caller after the connection is closed, so an error is never
        /// returned as an empty or partly filled DataSet.
        /// </summary>
        public DataSet QueryDataSet(string sql)
        {
            DataSet ds = new DataSet();

            try
            {
                Connection.Open();
                NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, Connection);
                // Each result set returned by the SQL becomes its own table in ds.
                da.Fill(ds);
                Connection.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs after success and after a throw alike, so the connection is closed however
                // Fill ends.
                Connection.Close();
            }

            return ds;
        }

        public void ExecuteCommand(string msgSql)
        {
            try
            {
                Connection.Open();

                NpgsqlCommand cmd = Connection.CreateCommand();

                cmd.CommandText = msgSql;
                cmd.CommandType = CommandType.Text;
                // A timeout of 0 lets the statement run with no time limit.
                cmd.CommandTimeout = 0;
                cmd.ExecuteNonQuery();

                Connection.Close();
                // After a successful statement the connection is disposed, not just closed.
                Connection.Dispose();
            }
            catch (OleDbException)
            {
                if (Connection.State == ConnectionState.Closed) Connection.Close();
            }
        }

        public void CloseConnection()
        {
            Connection.Close();
        }

        /// <summary>
        /// Needs OpenReader to have run at least once, because LastCommand is only assigned there.
        /// The pool is cleared before and after the cancel, and the command is then given a new
        /// connection built without a connection string. Any error in the process lookup below is
        /// swallowed.
        /// </summary>
        internal static void ResetConnection()
        {
            NpgsqlConnection.ClearPool(LastCommand.Connection);
            LastCommand.Cancel();
            NpgsqlConnection.ClearPool(LastCommand.Connection);
            LastCommand.Connection.Dispose();           
            LastCommand.Connection = new NpgsqlConnection();
            try
            {                
                System.Diagnostics.Process targetProcess = System.Diagnostics.Process.GetProcessById(LastCommand.Connection.ProcessID);
                targetProcess.Close();
            }
            catch (Exception)
            { }  
        }

        public NpgsqlDataReader OpenReader(string sql)
        {
            // Opens only when needed, so repeated calls on one instance reuse the open connection.
            if (!(Connection.State == ConnectionState.Open)) Connection.Open();
            ActiveCommand = new NpgsqlCommand(sql, Connection);
            // 0 removes the time limit; ResetConnection can still cancel the query through
            // LastCommand.
            ActiveCommand.CommandTimeout = 0;
            LastCommand = ActiveCommand; //바로 직전에 실행된 커맨드

            NpgsqlDataReader dRead = ActiveCommand.ExecuteReader();
            // The connection stays open for the reader; closing it through CloseConnection is left
            // to the caller.
            return dRead;
        }
    }
}
