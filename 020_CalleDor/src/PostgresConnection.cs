/*
 * Wraps one Npgsql connection, built from the GlobalClass database settings, and runs SQL text
 * against it. GetData and ExecNonQuery open and close the connection around a single call.
 * f_OlDbReader leaves the connection open for the reader it returns, and stores its command in
 * static fields so that CancelCurrentQuery can abort it later.
 */
using System;
using Npgsql;
using System.Data;
using CalleDor._;

class PostgresConnection
{
    public NpgsqlConnection con;
    public static bool ShouldCancel = false;
    internal static NpgsqlCommand cmdToCancel;
    public static NpgsqlCommand cmd;
    public PostgresConnection()
    {
        // Turns the XML apostrophe entity back into a quote character and writes the result into
        // the shared GlobalClass value.
        CalleDor._.GlobalClass.Database = CalleDor._.GlobalClass.Database.Replace("&apos;","'");
        string strConn = "Server=" + GlobalClass.HostName + ";Port=" + GlobalClass.Port +
							 ";UID=" + GlobalClass.UserId + ";PWD=" + GlobalClass.Pass +
							 ";Database=" + GlobalClass.Database + ";Timeout=1024;CommandTimeout=99999999;";
		con = new NpgsqlConnection(strConn);
    }

    public DataSet GetData(string query)
    {
        

        // On any failure the connection is closed and the exception reaches the caller.
        DataSet ds = new DataSet(); 

        try
        {
            con.Open();

            NpgsqlDataAdapter sda = new NpgsqlDataAdapter(query, con);
            sda.Fill(ds);
            con.Close();


					} catch (Exception Ex)
					{
						con.Close();
						throw;
					}
					return ds;
			}

			public void ExecNonQuery(string query)
			{	
					try
					{
						 
						con.Open();
						NpgsqlCommand cmd = con.CreateCommand();
						cmd.CommandText = query; 
                        cmd.CommandType = CommandType.Text; 
						// A value of zero disables the command timeout, so long-running statements
						// are not cut off.
						cmd.CommandTimeout = 0;
                         cmd.ExecuteNonQuery();
						 con.Close();
						 con.Dispose();
					
					} catch (Exception ex)
					{
						if (con.State != ConnectionState.Closed)
							con.Close(); 
						throw;
					}
			 
			}

			public void Close() { con.Close(); }
			internal static void CancelCurrentQuery()
			{
				// This acts on the command most recently stored by f_OlDbReader, so that method
				// must have run first.
				NpgsqlConnection.ClearPool(cmdToCancel.Connection);
				cmdToCancel.Cancel();
				NpgsqlConnection.ClearPool(cmdToCancel.Connection);
				cmdToCancel.Connection.Dispose();
				cmdToCancel.Connection = new NpgsqlConnection();

				// Any failure while looking up or closing the process is swallowed here.
				try
				{
					System.Diagnostics.Process p = System.Diagnostics.Process.GetProcessById(cmdToCancel.Connection.ProcessID);
					p.Close();
				} catch (Exception ex) { }
			}

			public NpgsqlDataReader f_OlDbReader(string query)
			{
				// The connection is opened only if it is not already open. It is then left open
				// because the returned reader depends on it, so the caller must close it.
				if (!(con.State == ConnectionState.Open))
					con.Open();

				cmd = new NpgsqlCommand(query, con);
				cmd.CommandTimeout = 0;
				// Because this field is static, only the latest reader's command across all
				// instances can be cancelled.
				cmdToCancel = cmd;
				NpgsqlDataReader dr = cmd.ExecuteReader();
				return dr;
			}
}
