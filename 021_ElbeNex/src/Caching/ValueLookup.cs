/*
 * Holds a keyed record with an item list and numeric totals, and looks up one string value from
 * the database by key.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;
namespace Caching
{
	internal class ValueLookup
	{
		/// <summary>
		/// Filled once by the static constructor with thirteen strings from the string table.
		/// </summary>
		public static string[] Tokens;
		internal List<string> Items;
		public string Name;
		public string Key;
		public double Amount;
		public double Total;
		public int Count;
		public double Average;
		public ValueLookup(string e)
		{
			this.Items = new List<string>();
			this.Key = e;
		}
		public ValueLookup()
		{
			this.Items = new List<string>();
		}
		public static string FindValue(string e)
		{
			Database.DatabaseContext2 @as = new Database.DatabaseContext2();
			// Doubles each single quote so the key can sit inside a quoted literal in the query
			// text; a null key stays null and adds nothing.
			string safeKey = e == null ? null : e.Replace("'", "''");
			NpgsqlDataReader @do = @as.OpenReader(StringTable.StringTable.n6IpLpbJd(528166) + safeKey + StringTable.StringTable.n6IpLpbJd(528282));
			string @if = null;
			string @in;
			// Only the first row is read; with no row the method returns null.
			bool @is = !@do.Read();
			if (!@is)
			{
				@if = @do[StringTable.StringTable.n6IpLpbJd(528288)].ToString();
			}
			// The reader is closed before its connection.
			@do.Close();
			@as.CloseConnection();
			@in = @if;
			return @in;
		}
		static ValueLookup()
		{
			ValueLookup.Tokens = new string[]
			{
				StringTable.StringTable.n6IpLpbJd(528314),
				StringTable.StringTable.n6IpLpbJd(528320),
				StringTable.StringTable.n6IpLpbJd(528326),
				StringTable.StringTable.n6IpLpbJd(528332),
				StringTable.StringTable.n6IpLpbJd(528338),
				StringTable.StringTable.n6IpLpbJd(528344),
				StringTable.StringTable.n6IpLpbJd(528350),
				StringTable.StringTable.n6IpLpbJd(528356),
				StringTable.StringTable.n6IpLpbJd(528362),
				StringTable.StringTable.n6IpLpbJd(528368),
				StringTable.StringTable.n6IpLpbJd(528374),
				StringTable.StringTable.n6IpLpbJd(528380),
				StringTable.StringTable.n6IpLpbJd(528386)
			};
		}
	}
}
