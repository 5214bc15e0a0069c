/*
 * Builds poker statistics for one player or for groups of hands, from two sources. One source is a
 * report run by the ElbeNex module over hands picked by HandSelector. The other is SQL run against
 * a PostgreSQL database through Npgsql. The report paths read each report row's columns by fixed
 * position, and most of those values are fractions scaled by 100. The database paths build SQL
 * from a stored common query plus text fragments, patch placeholders for dates, positions and load
 * state, then read named columns into counters and derive rounded percentages from them. Grouped
 * results are padded to six entries, and BuildStatPairs pairs a chosen subset of derived values
 * with display names read from settings.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using Database;
using Npgsql;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using Activation2;
using SettingsStore;
using ElbeNex;
using HandFiltering;
using ElbeNex.Logic;

namespace PokerStats2
{
	/// <summary>
	/// Mutable record of public fields with no logic of its own beyond the static loaders. Each
	/// instance holds one player row, one hand group or one padding placeholder. Counters come from
	/// the data source and percentage fields are derived from them. Fields never assigned keep
	/// their defaults (0, false or null), so a derived value whose divisor was zero reads as 0.
	/// </summary>
	internal class PlayerStats
	{
		public string PlayerName;
		public string SiteName;
		public string Notes;
		public string GameType;

		public float Score;

		/// <summary>
		/// Number of hands in the row. It is the divisor for VpipPercent, and it is 0 on padding
		/// placeholders. When reading fails, ReadStatsRow checks it to choose between returning
		/// null and rethrowing.
		/// </summary>
		public int Hands;

		public float Winnings;

		public int HandsPlayed;

		/// <summary>
		/// Float rather than int because ParseReportRows computes it back from a percentage and a
		/// hand count, which can give a fractional result.
		/// </summary>
		public float VpipCount;

		public int RaiseCount;

		public int RaiseOpportunities;

		public int ThreeBetCount;

		public int ThreeBetOpportunities;

		public int FoldToThreeBetCount;

		public int FoldToThreeBetOpportunities;

		public int CbetOpportunities;

		public int CbetCount;

		public int FoldToCbetCount;

		public DateTime ImportedAt;

		public string Position;

		public double DurationSeconds;

		public double AverageBet;

		public double MaxBet;

		public int Streak;

		public int FlopSeen;

		public int TurnSeen;

		public bool IsOnline;

		public bool IsRealMoney;

		public bool IsShowdown;

		public int ShowdownCount;

		public int WonAtShowdownCount;

		public int LostAtShowdownCount;

		public int DealtCount;

		/// <summary>
		/// Label of a hand group. ParseReportRows sorts on its first character parsed as a digit.
		/// Both padding loops test whether it contains the entry's 1-based position, so labels are
		/// expected to start with their group number.
		/// </summary>
		public string HandRank;

		public double Wagered;

		public double Bankroll;

		public int TableSize;

		public float WinPercent;

		public int StealOpportunities;

		public int StealCount;

		public int CheckRaiseCount;

		public int CheckRaiseOpportunities;

		public int CheckRaiseSuccessCount;

		public int DonkBetCount;

		public int WonAfterDonkCount;

		public int AggressionBetsFirst;

		public int AggressionRaises;

		public int AggressionCalls;

		public int AggressionBetsLater;

		public int AggressionFolds;

		public int FlopBetCount;

		public int TurnBetCount;

		public int TurnBetOpportunities;

		public int RiverBetCount;

		public int RiverBetOpportunities;

		public int CallLimpCount;

		public int CallFacingBetCount;

		public int CallFacingBetOpportunities;

		public int AllInCount;

		public int AllInOpportunities;

		public int PreflopRaiseOpportunities;

		public int PreflopRaiseCount;

		public int LimpOpportunities;

		public int LimpCount;

		public int SqueezeOpportunities;

		public int SqueezeCount;

		public int FoldToSqueezeOpportunities;

		public int FoldToSqueezeCount;

		public int FourBetOpportunities;

		public int FourBetCount;

		public int FoldToFourBetOpportunities;

		public int FoldToFourBetCount;

		public int FiveBetOpportunities;

		public int FiveBetCount;

		public int ColdCallOpportunities;

		public int ColdCallCount;

		public int ShowdownOpportunities;

		public int ShowdownWins;

		public int WtsdCount;

		public int SeenFlopCount;

		public int SeenTurnCount;

		public int SeenRiverCount;

		public int FoldedFlopCount;

		public int FoldedRiverCount;

		/// <summary>
		/// Display label picked from GameType in ComputePercentages and QueryHandStats; only two
		/// values are possible.
		/// </summary>
		public string GameLabel;

		public float VpipPercent;

		public float PfrPercent;

		public float ThreeBetPercent;

		public float FourBetPercent;

		public float FoldToThreeBetPercent;

		public float SqueezePercent;

		public float AggressionPercent;

		public float StealPercent;

		public float CbetPercent;

		public float FoldToCbetPercent;

		public float DonkBetPercent;

		/// <summary>
		/// A ratio, not a percentage. It is rounded to 2 decimals on the database paths and taken
		/// unscaled from the report.
		/// </summary>
		public float AggressionFactor;

		public float FlopBetPercent;

		public float TurnBetPercent;

		public float RiverBetPercent;

		public float CallFacingBetPercent;

		public float CallLimpPercent;
		public float LimpPercent;

		public float AllInPercent;

		public float AllInRatio;

		public float PreflopRaisePercent;

		public float SqueezeBasePercent;

		public float FoldToSqueezePercent;

		public float FoldToFourBetPercent;

		public float FourBetBasePercent;

		public float FoldToFourBetBasePercent;

		public float FiveBetPercent;

		public float ColdCallPercent;

		/// <summary>
		/// A ratio rounded to 2 decimals. When LoadHandStatsForQuery groups by position, it
		/// overwrites this field with FourBetFoldRate.
		/// </summary>
		public float SqueezeFoldRate;

		public float FourBetFoldRate;

		/// <summary>
		/// Plain ratio of wins to opportunities, from 0 to 1, and never multiplied by 100 on any
		/// path. For example, 9 wins in 20 opportunities gives 0.45.
		/// </summary>
		public float ShowdownRate;

		public float WtsdPercent;

		public float TurnFoldPercent;

		public float WtsdWinPercent;

		public float RiverFoldPercent;

		public float CbetSuccessPercent;

		/// <summary>
		/// On the report path this comes from StatsForHandsCalculation, scaled by 100. On the
		/// database path it is CbetDoneCount divided by PreflopRaiseOpportunities, as a percentage.
		/// </summary>
		public float FlopRaisedContinuationBetPercent2;
		public float FlopRaisedContinuationBetPercent;

		public float ShowdownWinPercent;

		public int ShowdownWinsCount;

		/// <summary>
		/// CbetBaseCount, ShowdownWinsCount and CbetDoneCount are read in ReadStatsRow's optional
		/// block, so they stay 0 when those columns are absent.
		/// </summary>
		public int CbetBaseCount;

		public int CbetDoneCount;

		/// <summary>
		/// Static and shared by every caller. Each call to LoadHandStatsForQuery or
		/// LoadHandStatsWithFilter replaces the array with values taken from AppState at that
		/// moment.
		/// </summary>
		public static string[] ColumnNames;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IReport GetSingleReport()
		{
			string reportName = StringTable.StringTable.Get(438696);
			IReport _Report = ElbeNex.ElbeNexModule.LoadReport(reportName);
			return _Report;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<PlayerStats> ParseReportRows(bool preflop, bool prewinrate, bool equitys, DateTime startDate, DateTime endDate, string positions, int heroWinOption, ElbeNex.Stake selectedStake)
		{
			IReport Report = GetSingleReport();

			// The selected player's hands are copied to a list with ToList, so the selector works
			// on the collection as it was when this line ran. The third selector argument is
			// always the negation of preflop.
			Report.ProcessPlayerHands(HandSelector.SelectHands(preflop, prewinrate, !preflop, equitys, startDate, endDate, positions, selectedStake, heroWinOption, ElbeNex.ElbeNexModule.pokerManager.SelectedPlayerHands.ToList()));

			// Setting the thread culture here decides how every float.Parse and int.Parse below
			// reads decimal and group separators. The setting stays on the calling thread after
			// this method returns, so later formatting on that thread also uses it.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.StringTable.Get(439742), false);
			List<PlayerStats> statsList = new List<PlayerStats>();
			DataTable reportResults = Report.Results;
			// Each report row is a tuple whose second item holds the ordered column values. The
			// first item is not read.
			foreach (Tuple<string, IReportRow> item in Report.ViewModel.ReportRows)
			{
				PlayerStats stats = new PlayerStats();
				List<IStat> rowColumns = item.Item2.RowColumns;
				int index = 0;

				// Column 0 is the group label, upper-cased and then compared with six fixed
				// strings in turn. A match is replaced by its paired label; a label matching none
				// stays upper-cased as read.
				stats.HandRank = rowColumns[0].Value.ToString().ToUpper();
				if (stats.HandRank.Equals(StringTable.StringTable.Get(439756)))
				{
					stats.HandRank = StringTable.StringTable.Get(439764);
				}
				else if (stats.HandRank.Equals(StringTable.StringTable.Get(439770)))
				{
					stats.HandRank = StringTable.StringTable.Get(439778);
				}
				else if (stats.HandRank.Equals(StringTable.StringTable.Get(439784)))
				{
					stats.HandRank = StringTable.StringTable.Get(439792);
				}
				else if (stats.HandRank.Equals(StringTable.StringTable.Get(439798)))
				{
					stats.HandRank = StringTable.StringTable.Get(439806);
				}
				else if (stats.HandRank.Equals(StringTable.StringTable.Get(439812)))
				{
					stats.HandRank = StringTable.StringTable.Get(439820);
				}
				else if (stats.HandRank.Equals(StringTable.StringTable.Get(439826)))
				{
					stats.HandRank = StringTable.StringTable.Get(439836);
				}

				// Skips column 0, which was read above. From here on every column is taken by
				// position, so adding or removing a report column shifts every later field.
				index++;
				stats.Winnings = float.Parse(rowColumns[index++].Value.ToString());
				stats.Hands = int.Parse(rowColumns[index++].Value.ToString());
				// VPIP arrives already as a percentage and is not scaled, unlike the columns after
				// it.
				stats.VpipPercent = float.Parse(rowColumns[index++].Value.ToString());
				// Recovers the VPIP count from the percentage. For example, 25 percent of 80 hands
				// gives 20.
				stats.VpipCount = stats.VpipPercent * stats.Hands / 100;

				// These columns are treated as fractions and multiplied by 100. For example, a
				// value of 0.18 is stored as 18.
				stats.PfrPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.ThreeBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.CallLimpPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.AllInRatio = float.Parse(rowColumns[index++].Value.ToString()) * 100;

				stats.FoldToThreeBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.StealPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.AggressionPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.WinPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.CbetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FoldToCbetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.DonkBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				// AggressionFactor is a ratio and is stored without scaling.
				stats.AggressionFactor = float.Parse(rowColumns[index++].Value.ToString());
				stats.FlopBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.TurnBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.RiverBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.CallFacingBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;

				// ShowdownRate is the last column this method reads, and it too is left unscaled.
				stats.ShowdownRate = float.Parse(rowColumns[index++].Value.ToString());

				statsList.Add(stats);
			}

			// Selection sort on the first character of HandRank read as an integer. For example,
			// groups starting 3, 1 and 2 end up as 1, 2, 3. A label that is empty or does not
			// start with a digit makes int.Parse or the indexer throw.
			for (int i = 0; i < statsList.Count - 1; i++)
			{
				int minIndex = i;
				for (int k = i + 1; k < statsList.Count; k++)
				{
					if (int.Parse(statsList[k].HandRank[0].ToString()) < int.Parse(statsList[minIndex].HandRank[0].ToString()))
					{
						minIndex = k;
					}
				}

				if (minIndex != i)
				{
					PlayerStats swap = statsList[minIndex];
					statsList[minIndex] = statsList[i];
					statsList[i] = swap;
				}
			}

			// Fills gaps until there are six entries; an empty list is left empty. Each pass
			// either inserts one placeholder at the first position whose label lacks its 1-based
			// number or appends one at the end, so the loop always ends. For example, groups 1, 2,
			// 4 become 1, 2, placeholder 3, 4, and then placeholders 5 and 6 are appended. A list
			// already longer than six is not touched.
			while (statsList.Count < 6 && statsList.Count > 0)
			{
				bool inserted = false;
				for (int l = 0; l < statsList.Count; l++)
				{
					if (!statsList[l].HandRank.Contains((l + 1).ToString()))
					{
						PlayerStats placeholder = new PlayerStats();
						placeholder.HandRank = ((l + 1).ToString() + StringTable.StringTable.Get(439842));
						placeholder.Hands = 0;
						statsList.Insert(l, placeholder);
						inserted = true;
						break;
					}
				}
				// Reached only when every current entry matches its position, so the next number
				// is simply appended.
				if (!inserted && statsList.Count < 6)
				{
					PlayerStats filler = new PlayerStats();
					filler.HandRank = ((statsList.Count + 1).ToString() + StringTable.StringTable.Get(439848));
					statsList.Add(filler);
				}
			}

			// With exactly six entries and both flags set, the third entry is swapped for a blank
			// record with a fixed label and all counters at zero.
			if (statsList.Count == 6 && preflop && prewinrate)
			{
				statsList[2] = new PlayerStats();
				statsList[2].HandRank = StringTable.StringTable.Get(439854);
			}

			return statsList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static IReport GetSummaryReport()
		{
			// Same lookup pattern as GetSingleReport but with a different report name. Its result
			// is read by ParseStatsFromReport.
			string reportName = StringTable.StringTable.Get(439862);
			IReport _Report = ElbeNex.ElbeNexModule.LoadReport(reportName);
			return _Report;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static PlayerStats ParseStatsFromReport(bool preflop, bool prewinrate, bool equitys, DateTime startDate, DateTime endDate, string positions, int heroWinOption, ElbeNex.Stake selectedStake)
		{
			PlayerStats stats = new PlayerStats();
			BlockingCollection<IHM2PlayerHand> handHistories = HandSelector.SelectHands(preflop, prewinrate, !preflop, equitys, startDate, endDate, positions, selectedStake, heroWinOption, ElbeNex.ElbeNexModule.pokerManager.SelectedPlayerHands.ToList());
			IReport _Report = GetSummaryReport();
			_Report.ProcessPlayerHands(handHistories);

			// The culture is set just before parsing, as in ParseReportRows, and persists on the
			// thread afterwards.
			Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.StringTable.Get(441472), false);
			foreach (Tuple<string, IReportRow> reportRow in _Report.ViewModel.ReportRows)
			{
				List<IStat> rowColumns = reportRow.Item2.RowColumns;
				int index = 0;

				// The summary report has no label column, so reading starts at column 0. The order
				// differs from ParseReportRows and covers 35 columns. It ends with the showdown
				// and fold values, and most values are scaled by 100.
				stats.Winnings = float.Parse(rowColumns[index++].Value.ToString());
				stats.Hands = int.Parse(rowColumns[index++].Value.ToString());
				// The VPIP percentage is stored as read, with no scaling. VpipCount is not derived
				// on this path.
				stats.VpipPercent = float.Parse(rowColumns[index++].Value.ToString());
				stats.PfrPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.ThreeBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FourBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;

				stats.FoldToThreeBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.SqueezePercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.AggressionPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.StealPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.CbetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FoldToCbetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.DonkBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.AggressionFactor = float.Parse(rowColumns[index++].Value.ToString());
				stats.FlopBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.TurnBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.RiverBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.CallFacingBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;

				stats.CallLimpPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.AllInPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.AllInRatio = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.PreflopRaisePercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.SqueezeBasePercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FoldToSqueezePercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FoldToFourBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FourBetBasePercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FoldToFourBetBasePercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.FiveBetPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.ColdCallPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;

				// SqueezeFoldRate and ShowdownRate are ratios and are stored unscaled.
				stats.SqueezeFoldRate = float.Parse(rowColumns[index++].Value.ToString());
				stats.ShowdownRate = float.Parse(rowColumns[index++].Value.ToString());

				stats.WtsdPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.TurnFoldPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.WtsdWinPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;
				stats.RiverFoldPercent = float.Parse(rowColumns[index++].Value.ToString()) * 100;

				// This value is computed from the raw hand collection rather than from a report
				// column. Its fraction is multiplied by 100 to match the other percentages.
				StatsForHandsCalculation args = new StatsForHandsCalculation(handHistories);
				stats.FlopRaisedContinuationBetPercent2 = (float)args.FlopRaisedContinuationBetPercent() * 100f;

				return stats;
			}

			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<PlayerStats> LoadHandStats(bool preflop, bool prewinrate, bool equitys, bool groupPosition, bool groupRange, string positions, int heroWinOption, string selPlayerName)
		{
			return LoadHandStatsForQuery(preflop, prewinrate, equitys, groupPosition, DateTime.Today.AddDays(1), DateTime.MinValue, positions, heroWinOption, selPlayerName);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<PlayerStats> LoadHandStatsForQuery(bool preflop, bool prewinrate, bool equitys, bool groupPosition, DateTime endDate, DateTime startDate, string positions, int heroWinOption, string selPlayerName)
		{
			ColumnNames = new string[] { AppState.ConnectionString, AppState.ServiceHost, AppState.ProxyAddress, AppState.ReportTitle, StringTable.StringTable.Get(441486) + AppState.PlayerTag + StringTable.StringTable.Get(441492) };
			// A start date of MinValue turns the hero-win option off. Setting it to -1 makes
			// BuildQuerySql leave out its option clause.
			if (startDate == DateTime.MinValue)
			{
				heroWinOption = -1;
			}
			string commonQuery = AppState.GetStoredValue();
			// BuildQuerySql receives prewinrate || !preflop as its third argument and this
			// method's groupPosition as its fifth. Its own parameter names do not line up with
			// these meanings.
			string query = BuildQuerySql(commonQuery, heroWinOption, prewinrate || !preflop, equitys, groupPosition, selPlayerName);
			if (!(startDate == DateTime.MinValue))
			{
				// The bounds are formatted with string.Format under the thread's current culture.
				// That culture may have been changed earlier by the report methods on the same
				// thread. The five parts are joined and replace a placeholder in the query.
				string[] dateParts = new string[] { StringTable.StringTable.Get(441498), string.Format(StringTable.StringTable.Get(441588), endDate), StringTable.StringTable.Get(441638), string.Format(StringTable.StringTable.Get(441732), startDate), StringTable.StringTable.Get(441782) };
				string dateFilter = string.Concat(dateParts);
				query = query.Replace(StringTable.StringTable.Get(441840), dateFilter);
			}
			else
			{
				// Without a date range, a placeholder is replaced with fixed text instead of a
				// date filter.
				query = query.Replace(StringTable.StringTable.Get(441862), StringTable.StringTable.Get(441884));
			}
			// Only three position values rewrite the query, each replacing a different
			// placeholder. Any other value leaves the query's position text as built.
			if (positions.Equals(StringTable.StringTable.Get(441890)))
			{
				query = query.Replace(StringTable.StringTable.Get(441912), StringTable.StringTable.Get(441950));
			}
			else if (positions.Equals(StringTable.StringTable.Get(442030)))
			{
				query = query.Replace(StringTable.StringTable.Get(442052), StringTable.StringTable.Get(442090));
			}
			else if (positions.Equals(StringTable.StringTable.Get(442128)))
			{
				query = query.Replace(StringTable.StringTable.Get(442140), StringTable.StringTable.Get(442178));
			}
			// When the application state is not marked as loaded, one fragment is removed from the
			// query.
			if (!AppState.GetIsLoaded())
			{
				query = query.Replace(StringTable.StringTable.Get(442216), "");
			}
			// In debug mode the full SQL, including any player name, goes to the log.
			if (AppState.IsDebugMode)
			{
				Logger.LogMessage(query);
			}
			List<PlayerStats> statsList = QueryStatsRows(query);
			// When grouping by position, FourBetFoldRate is copied into SqueezeFoldRate after all
			// rows are computed. This works because ComputePercentages fills FourBetFoldRate for
			// each row.
			if (groupPosition)
			{
				foreach (PlayerStats stats in statsList)
				{
					stats.SqueezeFoldRate = stats.FourBetFoldRate;
				}
			}
			return statsList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetActionCode(IHM2PlayerHand hand, int street)
		{
			int code = -1;
			string actions = street == 0 ? hand.PreflopActionsString : (street == 1 ? hand.FlopActionsString : (street == 2 ? hand.TurnActionsString : hand.RiverActionsString));
			if (actions.StartsWith(StringTable.StringTable.Get(442230)))
			{
				code = 3;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442242)))
			{
				code = 4;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442254)))
			{
				code = 5;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442266)))
			{
				code = 7;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442278)))
			{
				code = 8;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442290)))
			{
				code = 9;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442302)))
			{
				code = 13;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442314)))
			{
				code = 14;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442326)))
			{
				code = 15;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442338)))
			{
				code = 17;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442350)))
			{
				code = 18;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442362)))
			{
				code = 19;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442374)))
			{
				code = 25;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442386)))
			{
				code = 26;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442398)))
			{
				code = 27;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442410)))
			{
				code = 29;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442422)))
			{
				code = 30;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442434)))
			{
				code = 31;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442446)))
			{
				code = 35;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442458)))
			{
				code = 36;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442470)))
			{
				code = 37;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442482)))
			{
				code = 39;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442494)))
			{
				code = 40;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442506)))
			{
				code = 41;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442518)))
			{
				code = 47;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442530)))
			{
				code = 48;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442542)))
			{
				code = 49;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442554)))
			{
				code = 51;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442566)))
			{
				code = 52;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442578)))
			{
				code = 53;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442590)))
			{
				code = 57;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442602)))
			{
				code = 58;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442614)))
			{
				code = 59;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442626)))
			{
				code = 61;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442638)))
			{
				code = 62;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442650)))
			{
				code = 63;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442662)))
			{
				code = 69;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442674)))
			{
				code = 70;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442686)))
			{
				code = 71;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442698)))
			{
				code = 73;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442710)))
			{
				code = 74;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442722)))
			{
				code = 75;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442734)))
			{
				code = 79;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442746)))
			{
				code = 80;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442758)))
			{
				code = 81;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442770)))
			{
				code = 83;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442782)))
			{
				code = 84;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442794)))
			{
				code = 85;
			}
			// From here the codes are no longer assigned in rising order. Because the last match
			// wins, moving any of these checks above an overlapping one would change the result.
			if (actions.StartsWith(StringTable.StringTable.Get(442806)))
			{
				code = 12;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442816)))
			{
				code = 6;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442826)))
			{
				code = 50;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442836)))
			{
				code = 28;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442846)))
			{
				code = 54;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442856)))
			{
				code = 56;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442866)))
			{
				code = 16;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442876)))
			{
				code = 2;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442886)))
			{
				code = 32;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442896)))
			{
				code = 60;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442906)))
			{
				code = 34;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442916)))
			{
				code = 10;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442926)))
			{
				code = 64;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442936)))
			{
				code = 68;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442946)))
			{
				code = 20;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442956)))
			{
				code = 38;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442966)))
			{
				code = 72;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442976)))
			{
				code = 76;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442986)))
			{
				code = 78;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(442996)))
			{
				code = 42;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443006)))
			{
				code = 82;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443016)))
			{
				code = 46;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443026)))
			{
				code = 24;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443036)))
			{
				code = 86;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443046)))
			{
				code = 21;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443054)))
			{
				code = 23;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443062)))
			{
				code = 65;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443070)))
			{
				code = 77;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443078)))
			{
				code = 67;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443086)))
			{
				code = 43;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443094)))
			{
				code = 33;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443102)))
			{
				code = 45;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443110)))
			{
				code = 11;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443118)))
			{
				code = 55;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443126)))
			{
				code = 1;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443134)))
			{
				code = 87;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443142)))
			{
				code = 0;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443148)))
			{
				code = 44;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443154)))
			{
				code = 66;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443160)))
			{
				code = 22;
			}
			if (actions.StartsWith(StringTable.StringTable.Get(443166)))
			{
				code = 88;
			}
			// The returned value is the code of the last matching prefix in the sequence above, or
			// -1.
			return code;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetPreflopFacingIndex(IHM2PlayerHand hand)
		{
			if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.OpenRaise)
			{
				return 0;
			}
			else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Raise2Bet)
			{
				return 1;
			}
			else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.RaiseAllin)
			{
				return 2;
			}
			else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Raise3Bet)
			{
				return 3;
			}
			else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Limp)
			{
				return 4;
			}
			else if (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.FourBet)
			{
				return 5;
			}

			return -1;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal List<object[]> BuildStatPairs(bool flop)
		{
			string[] rowsNames = SettingsLoader.ReadSettingLines(flop, false);
			float[] row1Values;
			if (!flop)
			{
				row1Values = new float[] { this.PfrPercent, this.ThreeBetPercent, this.FourBetPercent, this.FoldToThreeBetPercent, this.SqueezePercent, this.AggressionPercent, this.StealPercent, this.CbetPercent, this.FoldToCbetPercent, this.DonkBetPercent, this.AggressionFactor, this.FlopBetPercent, this.TurnBetPercent, this.RiverBetPercent, this.CallFacingBetPercent, this.CallLimpPercent, this.FlopRaisedContinuationBetPercent2, this.AllInRatio, this.PreflopRaisePercent, this.SqueezeBasePercent, this.FoldToSqueezePercent, this.FoldToFourBetPercent, this.FourBetBasePercent, this.FoldToFourBetBasePercent, this.FiveBetPercent, this.ColdCallPercent, this.SqueezeFoldRate, this.ShowdownRate, this.WtsdPercent, this.TurnFoldPercent, this.WtsdWinPercent, this.RiverFoldPercent };
			}
			else
			{
				row1Values = new float[] { this.PfrPercent, this.ThreeBetPercent, this.CallLimpPercent, this.AllInRatio, this.FoldToThreeBetPercent, this.AggressionPercent, this.WinPercent, this.CbetPercent, this.FoldToCbetPercent, this.DonkBetPercent, this.AggressionFactor, this.FlopBetPercent, this.TurnBetPercent, this.RiverBetPercent, this.CallFacingBetPercent, this.ShowdownRate };
			}

			List<object[]> pairs = new List<object[]>();
			// The loop runs over the names, so the settings must list no more names than the
			// chosen array holds, or indexing throws. Values beyond the last name are dropped.
			for (int i = 0; i < rowsNames.Length; ++i)
			{
				pairs.Add(new object[] { rowsNames[i], row1Values[i] });
			}

			return pairs;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static PlayerStats ReadStatsRow(NpgsqlDataReader reader)
		{
			PlayerStats row = new PlayerStats();
			try
			{
				// The site column is optional; if reading it fails, SiteName stays null.
				try
				{
					row.SiteName = reader[StringTable.StringTable.Get(443172)].ToString();
				}
				catch
				{
				}

				// These three columns are optional as a group. If the first lookup fails, the
				// other two are not attempted and all three stay 0.
				try
				{
					row.CbetDoneCount = Convert.ToInt32(reader[StringTable.StringTable.Get(443194)].ToString());
					row.ShowdownWinsCount = Convert.ToInt32(reader[StringTable.StringTable.Get(443226)].ToString());
					row.CbetBaseCount = Convert.ToInt32(reader[StringTable.StringTable.Get(443258)].ToString());
				}
				catch
				{
				}
				// From here every column is required. A missing column or a value that Convert
				// cannot parse throws and is handled by the outer catches. A database null turns
				// into an empty string, and converting that throws a FormatException.
				row.PlayerName = reader[StringTable.StringTable.Get(443290)].ToString();
				row.Notes = "";
				row.GameType = reader[StringTable.StringTable.Get(443332)].ToString();
				string value = reader[StringTable.StringTable.Get(443344)].ToString();
				// Hands is set early, so a later failure in a row with a nonzero hand count is
				// rethrown instead of returning null.
				row.Hands = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443368)].ToString();
				row.Winnings = (float)Convert.ToDouble(value);

				value = reader[StringTable.StringTable.Get(443396)].ToString();
				row.HandsPlayed = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443416)].ToString();
				row.VpipCount = (float)Convert.ToDouble(value);

				value = reader[StringTable.StringTable.Get(443436)].ToString();
				row.RaiseCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443458)].ToString();
				row.RaiseOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443498)].ToString();
				row.ThreeBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443518)].ToString();
				row.CbetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443548)].ToString();
				row.ThreeBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443578)].ToString();
				row.FoldToThreeBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443604)].ToString();
				row.FoldToThreeBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443632)].ToString();
				row.CbetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443664)].ToString();
				row.StealOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443692)].ToString();
				row.StealCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443716)].ToString();
				row.CheckRaiseCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443742)].ToString();
				row.CheckRaiseOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443760)].ToString();
				row.CheckRaiseSuccessCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443786)].ToString();
				row.DonkBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443826)].ToString();
				row.WonAfterDonkCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443846)].ToString();
				row.AggressionBetsFirst = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443868)].ToString();
				row.AggressionRaises = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443888)].ToString();
				row.AggressionCalls = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443910)].ToString();
				row.AggressionBetsLater = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443932)].ToString();
				row.AggressionFolds = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443956)].ToString();
				row.FlopBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(443978)].ToString();
				row.TurnBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444000)].ToString();
				row.TurnBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444018)].ToString();
				row.RiverBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444042)].ToString();
				row.RiverBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444062)].ToString();
				row.CallLimpCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444098)].ToString();
				row.CallFacingBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444126)].ToString();
				row.CallFacingBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444160)].ToString();
				row.AllInCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444196)].ToString();
				row.AllInOpportunities = Convert.ToInt32(value);

				// These four fields were already assigned above from other columns. The reads
				// here, being later, decide the values that are kept.
				value = reader[StringTable.StringTable.Get(444224)].ToString();
				row.CallFacingBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444258)].ToString();
				row.CallLimpCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444294)].ToString();
				row.AllInCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444330)].ToString();
				row.AllInOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444358)].ToString();
				row.PreflopRaiseOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444390)].ToString();
				row.PreflopRaiseCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444426)].ToString();
				row.LimpOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444460)].ToString();
				row.LimpCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444494)].ToString();
				row.SqueezeOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444550)].ToString();
				row.SqueezeCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444602)].ToString();
				row.FoldToSqueezeOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444658)].ToString();
				row.FoldToSqueezeCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444710)].ToString();
				row.FourBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444768)].ToString();
				row.FourBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444822)].ToString();
				row.FoldToFourBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444880)].ToString();
				row.FoldToFourBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444934)].ToString();
				row.FiveBetOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(444992)].ToString();
				row.FiveBetCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445046)].ToString();
				row.ColdCallOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445112)].ToString();
				row.ColdCallCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445174)].ToString();
				row.ShowdownOpportunities = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445222)].ToString();
				row.ShowdownWins = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445276)].ToString();
				row.WtsdCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445310)].ToString();
				row.SeenFlopCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445346)].ToString();
				row.SeenTurnCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445380)].ToString();
				row.SeenRiverCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445416)].ToString();
				row.FoldedFlopCount = Convert.ToInt32(value);

				value = reader[StringTable.StringTable.Get(445450)].ToString();
				row.FoldedRiverCount = Convert.ToInt32(value);

				// Derivation runs only after every required column has been read.
				ComputePercentages(row);
				return row;
			}
			catch (NpgsqlException ex)
			{
				// Only a PostgresException carries SqlState. Any other NpgsqlException fails the
				// comparison and returns the partly read record.
				if ((ex as PostgresException)?.SqlState == StringTable.StringTable.Get(445484))
				{
					throw ex;
				}
				return row;
			}
			catch (Exception ex)
			{
				// A row whose hand count was never set, or was read as 0, becomes null.
				// QueryStatsRows stops reading at the first null.
				if (row.Hands == 0)
				{
					return null;
				}
				throw ex;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ComputePercentages(PlayerStats row)
		{
			// GameType is compared with one fixed string. Anything else, including null, selects
			// the second label.
			if (row.GameType == StringTable.StringTable.Get(445498))
			{
				row.GameLabel = StringTable.StringTable.Get(445512);
			}
			else
			{
				row.GameLabel = StringTable.StringTable.Get(445530);
			}
			if (row.Hands != 0)
			{
				// For example, a VpipCount of 27 over 120 hands gives 22.5.
				row.VpipPercent = (float)System.Math.Round(100d * row.VpipCount / row.Hands, 2);
			}
			if (row.RaiseOpportunities != 0)
			{
				// For example, RaiseCount 15 over 60 opportunities gives 25.0. ThreeBetPercent
				// uses the same divisor.
				row.PfrPercent = (float)System.Math.Round(100d * row.RaiseCount / row.RaiseOpportunities, 1);
				row.ThreeBetPercent = (float)System.Math.Round(100d * row.ThreeBetCount / row.RaiseOpportunities, 1);
				if (row.PfrPercent != 0)
				{
					// Uses the two percentages just rounded above, so it must stay after them. For
					// example, 5.0 over 25.0 gives 20.0.
					row.FourBetPercent = (float)System.Math.Round(100d * row.ThreeBetPercent / row.PfrPercent, 1);
				}
			}
			if (row.PreflopRaiseOpportunities != 0)
			{
				row.FlopRaisedContinuationBetPercent2 = (float)System.Math.Round(100d * row.CbetDoneCount / row.PreflopRaiseOpportunities, 1);
			}
			if (row.CbetBaseCount != 0)
			{
				row.ShowdownWinPercent = (float)System.Math.Round(100d * row.ShowdownWinsCount / row.CbetBaseCount, 1);
			}
			if (row.ThreeBetOpportunities != 0)
			{
				row.FoldToThreeBetPercent = (float)System.Math.Round(100d * row.FoldToThreeBetCount / row.ThreeBetOpportunities, 1);
			}
			if (row.CbetOpportunities != 0)
			{
				row.SqueezePercent = (float)System.Math.Round(100d * row.FoldToThreeBetOpportunities / row.CbetOpportunities, 1);
			}
			if (row.StealOpportunities != 0)
			{
				row.StealPercent = (float)System.Math.Round(100d * row.StealCount / row.StealOpportunities, 1);
			}
			if (row.CheckRaiseOpportunities != 0)
			{
				row.CbetPercent = (float)System.Math.Round(100d * row.CheckRaiseCount / row.CheckRaiseOpportunities, 1);
				row.DonkBetPercent = (float)System.Math.Round(100d * row.DonkBetCount / row.CheckRaiseOpportunities, 1);
				row.TurnBetPercent = (float)System.Math.Round(100d * row.FlopBetCount / row.CheckRaiseOpportunities, 1);
			}
			if (row.CheckRaiseCount != 0)
			{
				row.FoldToCbetPercent = (float)System.Math.Round(100d * row.CheckRaiseSuccessCount / row.CheckRaiseCount, 1);
			}
			if (row.AggressionBetsFirst + row.AggressionCalls + row.AggressionFolds != 0)
			{
				// The sum of WonAfterDonkCount, AggressionRaises and AggressionBetsLater is
				// divided by the sum of AggressionBetsFirst, AggressionCalls and AggressionFolds.
				// For example, 12 over 8 gives 1.5.
				row.AggressionFactor = (float)System.Math.Round((double)((double)row.WonAfterDonkCount + row.AggressionRaises + row.AggressionBetsLater) / (row.AggressionBetsFirst + row.AggressionCalls + row.AggressionFolds), 2);
			}
			if (row.CheckRaiseOpportunities + row.TurnBetOpportunities + row.RiverBetOpportunities != 0)
			{
				// A pooled rate: the three bet counts are summed and divided by the three summed
				// opportunity counts. For example, (10+6+4) over (40+30+30) gives 20.0.
				row.FlopBetPercent = (float)System.Math.Round(100d * (row.FlopBetCount + row.TurnBetCount + row.RiverBetCount) / (row.CheckRaiseOpportunities + row.TurnBetOpportunities + row.RiverBetOpportunities), 1);
			}
			if (row.TurnBetOpportunities != 0)
			{
				row.RiverBetPercent = (float)System.Math.Round((double)((double)100 * row.TurnBetCount / row.TurnBetOpportunities), 1);
			}
			if (row.RiverBetOpportunities != 0)
			{
				row.CallFacingBetPercent = (float)System.Math.Round(100d * row.RiverBetCount / row.RiverBetOpportunities, 1);
			}
			if (row.CallLimpCount != 0)
			{
				row.CallLimpPercent = (float)System.Math.Round(100d * row.CallFacingBetCount / row.CallLimpCount, 1);
			}
			if (row.CallFacingBetCount != 0)
			{
				row.AllInPercent = (float)System.Math.Round(100d * row.CallFacingBetOpportunities / row.CallFacingBetCount, 1);
			}
			if (row.AllInCount != 0)
			{
				row.AllInRatio = (float)System.Math.Round(100d * row.AllInOpportunities / row.AllInCount, 1);
			}
			if (row.PreflopRaiseOpportunities != 0)
			{
				row.PreflopRaisePercent = (float)System.Math.Round(100d * row.PreflopRaiseCount / row.PreflopRaiseOpportunities, 1);
			}
			if (row.LimpOpportunities != 0)
			{
				row.SqueezeBasePercent = (float)System.Math.Round(100d * row.LimpCount / row.LimpOpportunities, 1);
			}
			if (row.SqueezeOpportunities != 0)
			{
				row.FoldToSqueezePercent = (float)System.Math.Round(100d * row.SqueezeCount / row.SqueezeOpportunities, 1);
			}
			if (row.FoldToSqueezeOpportunities != 0)
			{
				row.FoldToFourBetPercent = (float)System.Math.Round(100d * row.FoldToSqueezeCount / row.FoldToSqueezeOpportunities, 1);
			}
			if (row.FourBetOpportunities != 0)
			{
				row.FourBetBasePercent = (float)System.Math.Round(100d * row.FourBetCount / row.FourBetOpportunities, 1);
			}
			if (row.FoldToFourBetOpportunities != 0)
			{
				row.FoldToFourBetBasePercent = (float)System.Math.Round(100d * row.FoldToFourBetCount / row.FoldToFourBetOpportunities, 1);
			}
			if (row.FiveBetOpportunities != 0)
			{
				row.FiveBetPercent = (float)System.Math.Round(100d * row.FiveBetCount / row.FiveBetOpportunities, 1);
			}
			if (row.ColdCallOpportunities != 0)
			{
				row.ColdCallPercent = (float)System.Math.Round(100d * row.ColdCallCount / row.ColdCallOpportunities, 1);
			}
			if (row.FiveBetOpportunities != 0 && row.FoldToSqueezeCount != 0)
			{
				// The product of FiveBetCount and FoldToSqueezeOpportunities is divided by the
				// product of FiveBetOpportunities and FoldToSqueezeCount. Both counts in the
				// divisor are checked for zero. For example, 2 times 30 over 10 times 12 gives
				// 0.5.
				row.SqueezeFoldRate = (float)System.Math.Round((double)((double)row.FiveBetCount * row.FoldToSqueezeOpportunities / (row.FiveBetOpportunities * row.FoldToSqueezeCount)), 2);
			}
			if (row.FiveBetOpportunities != 0 && row.FourBetCount != 0)
			{
				// Same shape as the line above, with FourBetCount and FourBetOpportunities taking
				// the place of the squeeze counts. LoadHandStatsForQuery reads this result when
				// grouping by position.
				row.FourBetFoldRate = (float)System.Math.Round((double)((double)row.FiveBetCount * row.FourBetOpportunities / (row.FiveBetOpportunities * row.FourBetCount)), 2);
			}
			if (row.ShowdownOpportunities != 0)
			{
				row.ShowdownRate = (float)System.Math.Round((double)((double)row.ShowdownWins / row.ShowdownOpportunities), 2);
			}
			if (row.SeenFlopCount != 0)
			{
				row.WtsdPercent = (float)System.Math.Round(100d * row.WtsdCount / row.SeenFlopCount, 1);
				// Computes the share of flops not folded as a percentage. For example, 25 folds in
				// 100 flops seen gives 75.0.
				double num = (double)row.FoldedFlopCount / (double)row.SeenFlopCount;
				num = 1.0 - num;
				num *= 100.0;
				row.WtsdWinPercent = (float)System.Math.Round(num, 1);
			}
			if (row.SeenRiverCount != 0)
			{
				row.TurnFoldPercent = (float)System.Math.Round(100d * row.SeenTurnCount / row.SeenRiverCount, 1);
				// Same complement form on the river. For example, 5 folds in 20 rivers seen gives
				// 75.0.
				row.RiverFoldPercent = (float)System.Math.Round((double)(100 - ((((double)row.FoldedRiverCount / row.SeenRiverCount)) * 100)), 1);
			}
			if (row.CbetOpportunities != 0)
			{
				row.CbetSuccessPercent = (float)System.Math.Round(100d * row.CbetCount / row.CbetOpportunities, 1);
				// Must come last, because it multiplies ThreeBetPercent by CbetSuccessPercent and
				// both must already be set. For example, 8.0 and 50.0 give 4.0.
				row.AggressionPercent = (float)System.Math.Round(((((double)row.ThreeBetPercent * (double)row.CbetSuccessPercent) / 100)), 1);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<PlayerStats> QueryStatsRows(string query)
		{
			DatabaseContext2 database = new DatabaseContext2();
			NpgsqlDataReader npgsqlDataReader = database.ExecuteReader(query);
			List<PlayerStats> statsList = new List<PlayerStats>();
			while (npgsqlDataReader.Read())
			{
				PlayerStats row = ReadStatsRow(npgsqlDataReader);
				if (row == null)
				{
					break;
				}
				statsList.Add(row);
			}
			npgsqlDataReader.Close();
			database.CloseConnection();
			return statsList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildQuerySql(string commonQuery, int option, bool groupPosition, bool equitys, bool groupRange, string selectedPlayerName)
		{
			string sql = string.Concat(new string[] { StringTable.StringTable.Get(445552), commonQuery, StringTable.StringTable.Get(461750), (selectedPlayerName != null ? StringTable.StringTable.Get(462000) + selectedPlayerName.Replace("'", "''") + StringTable.StringTable.Get(462046) : ""), StringTable.StringTable.Get(462052), (AppState.GetIsActive() && !AppState.GetIsRunning() ? StringTable.StringTable.Get(462058) : ""), StringTable.StringTable.Get(462094), (equitys ? (groupRange ? StringTable.StringTable.Get(462256) : StringTable.StringTable.Get(462230)) : StringTable.StringTable.Get(462202)), StringTable.StringTable.Get(462282), (option == -1 ? "" : StringTable.StringTable.Get(462372) + option), StringTable.StringTable.Get(462388) });
			return sql;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<PlayerStats> LoadHandStatsWithFilter(bool preflop, bool prewinrate, bool equitys, bool groupPosition, bool groupRange, DateTime endDate, DateTime startDate, string positions, int heroWinOption, string selPlayerName)
		{
			ColumnNames = new string[] { AppState.ConnectionString, AppState.ServiceHost, AppState.ProxyAddress, AppState.ReportTitle, StringTable.StringTable.Get(462414) + AppState.PlayerTag + StringTable.StringTable.Get(462420) };
			if (prewinrate)
			{
				heroWinOption = -1;
			}
			string commonQuery = AppState.GetStoredValue();
			// BuildFilteredQuerySql receives groupPosition and groupRange in the slots it names
			// preflop and groupPosition.
			string query = BuildFilteredQuerySql(commonQuery, groupPosition, groupRange, heroWinOption, selPlayerName);
			if (!prewinrate)
			{
				string[] dateParts = new string[] { StringTable.StringTable.Get(462426), string.Format(StringTable.StringTable.Get(462516), endDate), StringTable.StringTable.Get(462566), string.Format(StringTable.StringTable.Get(462660), startDate), StringTable.StringTable.Get(462710) };
				string dateFilter = string.Concat(dateParts);
				query = query.Replace(StringTable.StringTable.Get(462768), dateFilter);
			}
			else
			{
				// Without a date range, the placeholder is removed entirely rather than replaced
				// with fixed text.
				query = query.Replace(StringTable.StringTable.Get(462790), "");
			}
			if (positions.Equals(StringTable.StringTable.Get(462812)))
			{
				query = query.Replace(StringTable.StringTable.Get(462834), StringTable.StringTable.Get(462864));
			}
			else if (positions.Equals(StringTable.StringTable.Get(462984)))
			{
				query = query.Replace(StringTable.StringTable.Get(463006), StringTable.StringTable.Get(463036));
			}
			else if (positions.Equals(StringTable.StringTable.Get(463114)))
			{
				query = query.Replace(StringTable.StringTable.Get(463126), StringTable.StringTable.Get(463156));
			}
			if (!AppState.GetIsLoaded())
			{
				query = query.Replace(StringTable.StringTable.Get(463234), "");
			}
			// The rows are not sorted here, so the padding below relies on the query returning
			// groups in label order.
			List<PlayerStats> statsList = QueryHandStats(query);
			// Same padding rule as ParseReportRows. Placeholders fill the first position whose
			// label lacks its number, then the end, until there are six; an empty result stays
			// empty.
			while (statsList.Count < 6 && statsList.Count > 0)
			{
				bool inserted = false;
				for (int i = 0; i < statsList.Count; i++)
				{
					if (!statsList[i].HandRank.Contains((i + 1).ToString()))
					{
						PlayerStats placeholder = new PlayerStats();
						placeholder.HandRank = ((i + 1).ToString() + StringTable.StringTable.Get(463248));
						placeholder.Hands = 0;
						statsList.Insert(i, placeholder);
						inserted = true;
						break;
					}
				}
				if (!inserted && statsList.Count < 6)
				{
					PlayerStats filler = new PlayerStats();
					filler.HandRank = ((statsList.Count + 1).ToString() + StringTable.StringTable.Get(463254));
					statsList.Add(filler);
				}
			}
			// With exactly six entries and both grouping flags set, the third entry becomes a
			// blank record with a fixed label.
			if (statsList.Count == 6 && groupPosition && groupRange)
			{
				statsList[2] = new PlayerStats();
				statsList[2].HandRank = StringTable.StringTable.Get(463260);
			}
			return statsList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static List<PlayerStats> QueryHandStats(string query)
		{
			DatabaseContext2 database = new DatabaseContext2();
			NpgsqlDataReader npgsqlDataReader = database.ExecuteReader(query);
			List<PlayerStats> statsList = new List<PlayerStats>();
			while (npgsqlDataReader.Read())
			{
				try
				{
					PlayerStats row = new PlayerStats();
					// The group label is optional. If it is missing, HandRank stays null.
					try
					{
						row.HandRank = npgsqlDataReader[StringTable.StringTable.Get(463268)].ToString();
					}
					catch
					{
					}
					string value = npgsqlDataReader[StringTable.StringTable.Get(463302)].ToString();
					row.Hands = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463326)].ToString();
					row.Winnings = (float)Convert.ToDouble(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463354)].ToString();
					row.VpipCount = (float)Convert.ToDouble(value);
					// Bankroll and Wagered are optional as a pair. If the first read fails, the
					// second is not tried.
					try
					{
						row.Bankroll = double.Parse(npgsqlDataReader[StringTable.StringTable.Get(463374)].ToString());
						row.Wagered = double.Parse(npgsqlDataReader[StringTable.StringTable.Get(463400)].ToString());
					}
					catch
					{
					}
					// Position and TableSize are optional as a pair, in the same way.
					try
					{
						row.Position = npgsqlDataReader[StringTable.StringTable.Get(463430)].ToString();
						row.TableSize = int.Parse(npgsqlDataReader[StringTable.StringTable.Get(463460)].ToString());
					}
					catch
					{
					}
					if (row.Bankroll != 0)
					{
						// For example, a Bankroll of 50 against 1000 wagered gives 5.0. If Wagered
						// is 0 while Bankroll is not, the double division yields an infinite value
						// instead of throwing.
						row.WinPercent = (float)System.Math.Round((double)((double)100 * row.Bankroll / row.Wagered), 1);
					}
					if (row.Hands != 0)
					{
						// Computed as soon as Hands and VpipCount are known. It uses the same
						// rounding to 2 decimals as ComputePercentages.
						row.VpipPercent = (float)System.Math.Round(100d * row.VpipCount / row.Hands, 2);
					}
					value = npgsqlDataReader[StringTable.StringTable.Get(463488)].ToString();
					row.RaiseCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463510)].ToString();
					row.RaiseOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463550)].ToString();
					row.ThreeBetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463570)].ToString();
					row.CbetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463600)].ToString();
					row.ThreeBetOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463630)].ToString();
					row.FoldToThreeBetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463656)].ToString();
					row.CbetOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463688)].ToString();
					row.StealOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463716)].ToString();
					row.StealCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463740)].ToString();
					row.CheckRaiseCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463766)].ToString();
					row.CheckRaiseOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463784)].ToString();
					row.CheckRaiseSuccessCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463810)].ToString();
					row.DonkBetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463850)].ToString();
					row.WonAfterDonkCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463870)].ToString();
					row.AggressionBetsFirst = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463892)].ToString();
					row.AggressionRaises = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463912)].ToString();
					row.AggressionCalls = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463934)].ToString();
					row.AggressionBetsLater = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463956)].ToString();
					row.AggressionFolds = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(463980)].ToString();
					row.FlopBetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464002)].ToString();
					row.TurnBetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464024)].ToString();
					row.TurnBetOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464042)].ToString();
					row.RiverBetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464066)].ToString();
					row.RiverBetOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464086)].ToString();
					row.CallLimpCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464122)].ToString();
					row.CallFacingBetCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464150)].ToString();
					row.AllInCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464186)].ToString();
					row.AllInOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464214)].ToString();
					row.CallLimpCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464250)].ToString();
					row.AllInCount = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464286)].ToString();
					row.AllInOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464314)].ToString();
					row.ShowdownOpportunities = Convert.ToInt32(value);
					value = npgsqlDataReader[StringTable.StringTable.Get(464362)].ToString();
					row.ShowdownWins = Convert.ToInt32(value);
					// GameType is never read in this method, so it is null here and the comparison
					// decides the label on that basis.
					if (row.GameType == StringTable.StringTable.Get(464416))
					{
						row.GameLabel = StringTable.StringTable.Get(464430);
					}
					else
					{
						row.GameLabel = StringTable.StringTable.Get(464448);
					}
					// The formulas from here on repeat the ones in ComputePercentages.
					// FourBetFoldRate, ShowdownWinPercent and FlopRaisedContinuationBetPercent2
					// are the ones not computed on this path.
					if (row.RaiseOpportunities != 0)
					{
						row.PfrPercent = (float)System.Math.Round(100d * row.RaiseCount / row.RaiseOpportunities, 1);
						row.ThreeBetPercent = (float)System.Math.Round(100d * row.ThreeBetCount / row.RaiseOpportunities, 1);
						if (row.PfrPercent != 0)
						{
							row.FourBetPercent = (float)System.Math.Round(100d * row.ThreeBetPercent / row.PfrPercent, 1);
						}
					}
					if (row.ThreeBetOpportunities != 0)
					{
						row.FoldToThreeBetPercent = (float)System.Math.Round(100d * row.FoldToThreeBetCount / row.ThreeBetOpportunities, 1);
					}
					if (row.CbetOpportunities != 0)
					{
						row.SqueezePercent = (float)System.Math.Round(100d * row.FoldToThreeBetOpportunities / row.CbetOpportunities, 1);
					}
					if (row.StealOpportunities != 0)
					{
						row.StealPercent = (float)System.Math.Round(100d * row.StealCount / row.StealOpportunities, 1);
					}
					if (row.CheckRaiseOpportunities != 0)
					{
						row.CbetPercent = (float)System.Math.Round(100d * row.CheckRaiseCount / row.CheckRaiseOpportunities, 1);
						row.DonkBetPercent = (float)System.Math.Round(100d * row.DonkBetCount / row.CheckRaiseOpportunities, 1);
						row.TurnBetPercent = (float)System.Math.Round(100d * row.FlopBetCount / row.CheckRaiseOpportunities, 1);
					}
					if (row.CheckRaiseCount != 0)
					{
						row.FoldToCbetPercent = (float)System.Math.Round(100d * row.CheckRaiseSuccessCount / row.CheckRaiseCount, 1);
					}
					if (row.AggressionBetsFirst + row.AggressionCalls + row.AggressionFolds != 0)
					{
						row.AggressionFactor = (float)System.Math.Round((double)((double)row.WonAfterDonkCount + row.AggressionRaises + row.AggressionBetsLater) / (row.AggressionBetsFirst + row.AggressionCalls + row.AggressionFolds), 2);
					}
					if (row.CheckRaiseOpportunities + row.TurnBetOpportunities + row.RiverBetOpportunities != 0)
					{
						row.FlopBetPercent = (float)System.Math.Round((double)((double)100 * (row.FlopBetCount + row.TurnBetCount + row.RiverBetCount) / (row.CheckRaiseOpportunities + row.TurnBetOpportunities + row.RiverBetOpportunities)), 1);
					}
					if (row.TurnBetOpportunities != 0)
					{
						row.RiverBetPercent = (float)System.Math.Round((double)((double)100 * row.TurnBetCount / row.TurnBetOpportunities), 1);
					}
					if (row.RiverBetOpportunities != 0)
					{
						row.CallFacingBetPercent = (float)System.Math.Round(100d * row.RiverBetCount / row.RiverBetOpportunities, 1);
					}
					if (row.CallLimpCount != 0)
					{
						row.CallLimpPercent = (float)System.Math.Round(100d * row.CallFacingBetCount / row.CallLimpCount, 1);
					}
					if (row.CallFacingBetCount != 0)
					{
						row.AllInPercent = (float)System.Math.Round(100d * row.CallFacingBetOpportunities / row.CallFacingBetCount, 1);
					}
					if (row.AllInCount != 0)
					{
						row.AllInRatio = (float)System.Math.Round(100d * row.AllInOpportunities / row.AllInCount, 1);
					}
					if (row.PreflopRaiseOpportunities != 0)
					{
						row.PreflopRaisePercent = (float)System.Math.Round(100d * row.PreflopRaiseCount / row.PreflopRaiseOpportunities, 1);
					}
					if (row.LimpOpportunities != 0)
					{
						row.SqueezeBasePercent = (float)System.Math.Round(100d * row.LimpCount / row.LimpOpportunities, 1);
					}
					if (row.SqueezeOpportunities != 0)
					{
						row.FoldToSqueezePercent = (float)System.Math.Round(100d * row.SqueezeCount / row.SqueezeOpportunities, 1);
					}
					if (row.FoldToSqueezeOpportunities != 0)
					{
						row.FoldToFourBetPercent = (float)System.Math.Round(100d * row.FoldToSqueezeCount / row.FoldToSqueezeOpportunities, 1);
					}
					if (row.FourBetOpportunities != 0)
					{
						row.FourBetBasePercent = (float)System.Math.Round(100d * row.FourBetCount / row.FourBetOpportunities, 1);
					}
					if (row.FoldToFourBetOpportunities != 0)
					{
						row.FoldToFourBetBasePercent = (float)System.Math.Round(100d * row.FoldToFourBetCount / row.FoldToFourBetOpportunities, 1);
					}
					if (row.FiveBetOpportunities != 0)
					{
						row.FiveBetPercent = (float)System.Math.Round(100d * row.FiveBetCount / row.FiveBetOpportunities, 1);
					}
					if (row.ColdCallOpportunities != 0)
					{
						row.ColdCallPercent = (float)System.Math.Round(100d * row.ColdCallCount / row.ColdCallOpportunities, 1);
					}
					if (row.FiveBetOpportunities != 0 && row.FoldToSqueezeCount != 0)
					{
						row.SqueezeFoldRate = (float)System.Math.Round((double)((double)row.FiveBetCount * row.FoldToSqueezeOpportunities / (row.FiveBetOpportunities * row.FoldToSqueezeCount)), 2);
					}
					if (row.ShowdownOpportunities != 0)
					{
						row.ShowdownRate = (float)System.Math.Round((double)((double)row.ShowdownWins / row.ShowdownOpportunities), 2);
					}
					if (row.SeenFlopCount != 0)
					{
						row.WtsdPercent = (float)System.Math.Round(100d * row.WtsdCount / row.SeenFlopCount, 1);
						double num = (double)row.FoldedFlopCount / (double)row.SeenFlopCount;
						num = 1.0 - num;
						num *= 100.0;
						row.WtsdWinPercent = (float)System.Math.Round(num, 1);
					}
					if (row.SeenRiverCount != 0)
					{
						row.TurnFoldPercent = (float)System.Math.Round(100d * row.SeenTurnCount / row.SeenRiverCount, 1);
						row.RiverFoldPercent = (float)System.Math.Round((double)(100 - ((((double)row.FoldedRiverCount / row.SeenRiverCount)) * 100)), 1);
					}
					if (row.CbetOpportunities != 0)
					{
						row.CbetSuccessPercent = (float)System.Math.Round(100d * row.CbetCount / row.CbetOpportunities, 1);
						row.AggressionPercent = (float)System.Math.Round(((((double)row.ThreeBetPercent * (double)row.CbetSuccessPercent) / 100)), 1);
					}
					// A row is added only if every required column parsed; a failure anywhere
					// above drops it silently.
					statsList.Add(row);
				}
				catch (Exception)
				{
				}
			}
			npgsqlDataReader.Close();
			database.CloseConnection();
			return statsList;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string BuildFilteredQuerySql(string commonQuery, bool preflop, bool groupPosition, int option, string selectedPlayerName)
		{
			string sql = string.Concat(new string[] { StringTable.StringTable.Get(464470), commonQuery, StringTable.StringTable.Get(470956), (selectedPlayerName != null ? StringTable.StringTable.Get(471158) + selectedPlayerName.Replace("'", "''") + StringTable.StringTable.Get(471204) : ""), StringTable.StringTable.Get(471210), (AppState.GetIsActive() && !AppState.GetIsRunning() ? StringTable.StringTable.Get(471216) : ""), StringTable.StringTable.Get(471254), (preflop ? (groupPosition ? StringTable.StringTable.Get(471380) : StringTable.StringTable.Get(471354)) : StringTable.StringTable.Get(471326)), StringTable.StringTable.Get(471406), (option == -1 ? "" : StringTable.StringTable.Get(471476) + option), StringTable.StringTable.Get(471492) });
			return sql;
		}
	}
}
