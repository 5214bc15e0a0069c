/*
 * Loads team entries from a PostgreSQL database through Npgsql and attaches a metrics object to
 * each entry. LoadAll reads name and code pairs for the given argument and closes that reader and
 * connection. It then fills each entry's Metrics either from the shared static MetricsCache or by
 * calling LoadMetrics. LoadMetrics turns raw counters into percentages and an aggression ratio.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Cards;
using Data;
using Npgsql;
using Support;
namespace App.Reporting
{
    using StringTable = Support.StringTable; using Database = Data.Database;
	internal class TeamEntry
	{
		internal string Name;
		internal string Code;
		internal Hand2 Metrics;
		/// <summary>
		/// Keyed by Code and shared by every LoadAll call, so a code's metrics are queried once and
		/// then reused. Nothing in this class removes entries.
		/// </summary>
		internal static Dictionary<string, Hand2> MetricsCache;
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal TeamEntry(string e, string o)
		{
			this.Name = e;
			this.Code = o;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<TeamEntry> LoadAll(string e)
		{
			Database database = new Database();
			// The query text is a looked-up string followed by the argument, with its single
			// quotes doubled by EscapeLiteral.
			string query = StringTable.Get(22640) + TeamEntry.EscapeLiteral(e);
			NpgsqlDataReader npgsqlDataReader = database.ExecuteReader(query);
			List<TeamEntry> list = new List<TeamEntry>();
			while (npgsqlDataReader.Read())
			{
				list.Add(new TeamEntry(npgsqlDataReader[StringTable.Get(22920)].ToString(), npgsqlDataReader[StringTable.Get(22944)].ToString()));
			}
			// The reader and database are closed before the metrics loop, so no connection from
			// this method is still open while LoadMetrics opens its own.
			npgsqlDataReader.Close();
			database.Close();
			foreach (TeamEntry current in list)
			{
				// If a code appears twice in the list, the first occurrence loads and caches its
				// metrics and the second finds them here. This keeps Add from meeting an existing
				// key.
				if (TeamEntry.MetricsCache.ContainsKey(current.Code))
				{
					current.Metrics = TeamEntry.MetricsCache[current.Code];
				}
				else
				{
					current.Metrics = TeamEntry.LoadMetrics(current.Code);
					TeamEntry.MetricsCache.Add(current.Code, current.Metrics);
				}
			}
			return list;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Hand2 LoadMetrics(string e)
		{
			Hand2 result = new Hand2();
			string query = StringTable.Get(22966) + TeamEntry.EscapeLiteral(e) + StringTable.Get(25214);
			Database database = new Database();
			NpgsqlDataReader npgsqlDataReader = database.ExecuteReader(query);
			while (npgsqlDataReader.Read())
			{
				int value = 0;
				// Empty or non-numeric column values count as 0 rather than throwing.
				int hands = int.TryParse(npgsqlDataReader[StringTable.Get(25346)].ToString(), out value) ? value : 0;
				int vpip = int.TryParse(npgsqlDataReader[StringTable.Get(25370)].ToString(), out value) ? value : 0;
				int pfr = int.TryParse(npgsqlDataReader[StringTable.Get(25392)].ToString(), out value) ? value : 0;
				int threeBet = int.TryParse(npgsqlDataReader[StringTable.Get(25412)].ToString(), out value) ? value : 0;
				int threeBetChances = int.TryParse(npgsqlDataReader[StringTable.Get(25438)].ToString(), out value) ? value : 0;
				int flopAggressive = int.TryParse(npgsqlDataReader[StringTable.Get(25468)].ToString(), out value) ? value : 0;
				int turnAggressive = int.TryParse(npgsqlDataReader[StringTable.Get(25488)].ToString(), out value) ? value : 0;
				int riverAggressive = int.TryParse(npgsqlDataReader[StringTable.Get(25508)].ToString(), out value) ? value : 0;
				int flopPassive = int.TryParse(npgsqlDataReader[StringTable.Get(25530)].ToString(), out value) ? value : 0;
				int turnPassive = int.TryParse(npgsqlDataReader[StringTable.Get(25552)].ToString(), out value) ? value : 0;
				int riverPassive = int.TryParse(npgsqlDataReader[StringTable.Get(25574)].ToString(), out value) ? value : 0;
				// Rows with zero hands are skipped and leave Hand2's defaults in place. When
				// several rows qualify, the last one overwrites the earlier values.
				if (hands > 0)
				{
					result.Hands = hands;
					// For example, 40 voluntary entries over 200 hands gives 20.
					result.Vpip = (float)vpip / (float)hands * 100f;
					result.Pfr = (float)pfr / (float)hands * 100f;
					if (threeBetChances != 0)
					{
						result.ThreeBet = (float)threeBet / (float)threeBetChances * 100f;
					}
					if (flopPassive + turnPassive + riverPassive != 0)
					{
						// For example, 30 aggressive actions over 20 passive ones gives 1.5. With
						// no passive actions, the factor is left unset.
						result.AggressionFactor = (float)(flopAggressive + turnAggressive + riverAggressive) / (float)(flopPassive + turnPassive + riverPassive);
					}
				}
			}
			npgsqlDataReader.Close();
			database.Close();
			return result;
		}
		private static string EscapeLiteral(string value)
		{
			// For example, O'Neil becomes O''Neil. A null value stays null, so the concatenation
			// in the callers appends nothing for it.
			return value == null ? null : value.Replace("'", "''");
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static TeamEntry()
		{
			TeamEntry.MetricsCache = new Dictionary<string, Hand2>();
		}
	}
}
