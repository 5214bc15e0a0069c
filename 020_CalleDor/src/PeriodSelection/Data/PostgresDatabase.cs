/*
 * Wraps one Npgsql connection built from AppEnvironment settings and runs SQL text through it. The
 * constructor adjusts the stored database name and builds the connection string. FillDataSet and
 * RunNonQuery open and close the connection around a single statement. OpenReader leaves the
 * connection open for the reader it returns and records its command in the static CurrentCommand
 * and LastCommand fields. CancelAndReset reads LastCommand, so an earlier OpenReader call must
 * have set it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Npgsql;
using Options;

namespace PeriodSelection.Data
{
	internal class PostgresDatabase
	{
		public NpgsqlConnection Connection;

		/// <summary>
		/// Static, so it is shared by every instance. In this class only OpenReader sets it, and
		/// CancelAndReset uses it to reach the running command.
		/// </summary>
		internal static NpgsqlCommand LastCommand;

		public static bool IsReady = false;

		public static NpgsqlCommand CurrentCommand;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PostgresDatabase()
		{
			// The result is written back into AppEnvironment, so every later construction starts
			// from the already replaced name.
			AppEnvironment.DatabaseName = AppEnvironment.DatabaseName.Replace(StringTable.StringTable.Get(286778), StringTable.StringTable.Get(286794));
			// Fixed pieces alternate with the AppEnvironment host, port, user, password and name,
			// which are inserted as they stand.
			string connectionString = string.Concat(new string[]
			{
				StringTable.StringTable.Get(286800),
				AppEnvironment.DatabaseHost,
				StringTable.StringTable.Get(286818),
				AppEnvironment.DatabasePort,
				StringTable.StringTable.Get(286834),
				AppEnvironment.DatabaseUser,
				StringTable.StringTable.Get(286848),
				AppEnvironment.DatabasePassword,
				StringTable.StringTable.Get(286862),
				AppEnvironment.DatabaseName,
				StringTable.StringTable.Get(286886)
			});
			// The connection is created closed. Each query method opens it when it needs it.
			this.Connection = new NpgsqlConnection(connectionString);
		}

		/// <summary>
		/// The connection is opened and closed on each call. If the query throws, the connection is
		/// closed and the exception reaches the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DataSet FillDataSet(string sql)
		{
			DataSet dataSet = new DataSet();
			NpgsqlDataAdapter npgsqlDataAdapter;
			try
			{
				this.Connection.Open();
				npgsqlDataAdapter = new NpgsqlDataAdapter(sql, this.Connection);
				npgsqlDataAdapter.Fill(dataSet);
				this.Connection.Close();
			}
			catch (Exception)
			{
				this.Connection.Close();
				throw;
			}
			return dataSet;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RunNonQuery(string sql)
		{
			try
			{
				this.Connection.Open();
				NpgsqlCommand command = this.Connection.CreateCommand();
				command.CommandText = sql;
				command.CommandType = CommandType.Text;
				// A timeout of 0 lets the statement run with no time limit.
				command.CommandTimeout = 0;
				command.ExecuteNonQuery();
				this.Connection.Close();
				this.Connection.Dispose();
			}
			catch (NpgsqlException)
			{
				if (this.Connection.State != ConnectionState.Closed)
				{
					this.Connection.Close();
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void CloseConnection()
		{
			this.Connection.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CancelAndReset()
		{
			// Cancel asks the server to stop the statement that the last reader started. ClearPool
			// runs before and after it and drops the pooled connections for that connection
			// string.
			NpgsqlConnection.ClearPool(PostgresDatabase.LastCommand.Connection);
			PostgresDatabase.LastCommand.Cancel();
			NpgsqlConnection.ClearPool(PostgresDatabase.LastCommand.Connection);
			PostgresDatabase.LastCommand.Connection.Dispose();
			// The command is given a fresh connection with no connection string, in place of the
			// one that was disposed.
			PostgresDatabase.LastCommand.Connection = new NpgsqlConnection();
			try
			{
				Process processById = Process.GetProcessById(PostgresDatabase.LastCommand.Connection.ProcessID);
				processById.Close();
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NpgsqlDataReader OpenReader(string sql)
		{
			// An open connection is reused, so repeated calls share it. It stays open after return
			// because the reader needs it; CloseConnection closes it.
			if (this.Connection.State != ConnectionState.Open)
			{
				this.Connection.Open();
			}
			PostgresDatabase.CurrentCommand = new NpgsqlCommand(sql, this.Connection);
			PostgresDatabase.CurrentCommand.CommandTimeout = 0;
			// Recording the command here lets CancelAndReset cancel it from outside this instance.
			PostgresDatabase.LastCommand = PostgresDatabase.CurrentCommand;
			return PostgresDatabase.CurrentCommand.ExecuteReader();
		}
	}
}
