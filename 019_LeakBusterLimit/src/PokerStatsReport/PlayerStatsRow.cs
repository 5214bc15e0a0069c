/*
 * Builds PlayerStatsRow objects from poker hand data in two ways: by running a Holdem Manager
 * report over the selected player hands and parsing its row columns in a fixed order, or by
 * sending PostgreSQL text built from string-table fragments and settings through Npgsql and
 * reading named columns. Database rows go through ReadPlayerStatsRow, which calls
 * ComputeDerivedStats to turn counts into rounded percentages. LoadGroupedStats first sums
 * per-hand rows by player and group, then applies the same step, while QueryRawStats repeats part
 * of that arithmetic inline. The static BuildNumber is spliced into query text, and each query
 * entry point overwrites SessionInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Npgsql;

namespace PokerStatsReport
{
    /// <summary>
    /// One type serves three roles: a per-hand record filled by LoadGroupedStats, a running total
    /// those records are summed into, and a finished report row. Fields that the building path does
    /// not set keep their default zero, false or null values, and ComputeDerivedStats skips any
    /// formula whose denominator is still zero.
    /// </summary>
    internal class PlayerStatsRow
    {
        /// <summary>
        /// Appended as text after a query fragment by BuildTableQuery, BuildHandQuery,
        /// BuildFilterClause and BuildReportQuery when their filtering condition holds. The static
        /// constructor sets it before any of those can run.
        /// </summary>
        internal static int BuildNumber;
        public string PlayerName;

        /// <summary>
        /// Read from an optional column in ReadPlayerStatsRow, so it stays null when that column is
        /// absent.
        /// </summary>
        public string HandId;
        /// <summary>
        /// Set to an empty string only inside the last optional group of ReadPlayerStatsRow. A
        /// failure earlier in that group leaves it null.
        /// </summary>
        public string Note;
        /// <summary>
        /// Part of the grouping key in LoadGroupedStats, and the value ComputeDerivedStats compares
        /// to choose ResultLabel.
        /// </summary>
        public string GroupCategory;
        public int    HandCount;
        /// <summary>
        /// Filled by the report builders with the number of selected hands whose big blind is above
        /// 101 cents. ReadPlayerStatsRow reads it from an optional column instead.
        /// </summary>
        public int    LargeStakeHandCount;
        /// <summary>
        /// On a per-hand record in LoadGroupedStats this holds the raw column value. The group
        /// total adds each hand's value divided by 100, so a hand value of 250 contributes 2.5.
        /// </summary>
        public float  NetResult;
        /// <summary>
        /// Per-hand divisor for NormalizedResult in LoadGroupedStats. On a group total it holds the
        /// largest level seen among the summed hands.
        /// </summary>
        public int    MaxStakeLevel;

        /// <summary>
        /// Read from a column, summed from NetResult divided by MaxStakeLevel, or rebuilt in
        /// BuildPlayerStatsList as AverageResultPercent times HandCount over 100.
        /// ComputeDerivedStats and QueryRawStats divide it by HandCount to get
        /// AverageResultPercent.
        /// </summary>
        public float NormalizedResult;

        /// <summary>
        /// These counts are either summed in LoadGroupedStats or read directly from query columns.
        /// ComputeDerivedStats decides which count divides which, so read the pairing there instead
        /// of inferring it from the field names.
        /// </summary>
        public int  WonShowdownCount;
        public int  OpportunityCount;
        public int  ActionCount;
        public int  ChanceCount;
        public int  ChanceSuccessCount;
        public int  DoubleResultCount;
        public int  NonNegativeCount;
        public int  TripleResultCount;
        public int  TableNumber;
        /// <summary>
        /// These three per-hand values are read as doubles, and LoadGroupedStats compares them with
        /// exact whole numbers such as 2, 3 and 4. A fractional value therefore never matches an
        /// equality test, though it can still pass a threshold test.
        /// </summary>
        public double ProfitRatio;
        public double ResultCategory;
        public double RankLevel;

        /// <summary>
        /// Per-hand counts that LoadGroupedStats sums under other names: RaiseCount into
        /// LosingHandCount, CallCount into ShowdownHandCount and BetCount into ReraiseCount.
        /// </summary>
        public int RaiseCount;

        public int CallCount;
        public int BetCount;
        public bool WasAllIn;
        public bool HasShownDown;
        public bool Folded;
        /// <summary>
        /// Added to BountyWinTotal in LoadGroupedStats, only for SeatNumber 11 or 66 with positive
        /// NetResult.
        /// </summary>
        public int  Amount;
        /// <summary>
        /// Tested against single values and ranges in LoadGroupedStats to fill the bounty and
        /// fold-to-steal counts.
        /// </summary>
        public int  SeatNumber;
        /// <summary>
        /// Buckets ActionType 0 hands in LoadGroupedStats: Position 2, 3, 4, 5 and 0 each get a
        /// count pair. Position 4, 5 and 0 hands also count toward AllInCount.
        /// </summary>
        public int  Position;
        /// <summary>
        /// Tested against 23, 44 and the range 23 to 43 when LoadGroupedStats builds the
        /// preflop-fold and delayed-bet counts.
        /// </summary>
        public int  Street;
        /// <summary>
        /// Read inside its own try in LoadGroupedStats, so it stays false when the column is
        /// missing or will not convert.
        /// </summary>
        public bool IsReplay;
        public int  Score;
        /// <summary>
        /// These three per-hand counts are both summed (into WinningHandCount, TieHandCount and
        /// FoldedHandCount) and tested above zero to add one per hand to StealCount, StealWonCount
        /// and TurnBetWonCount.
        /// </summary>
        public int  TurnCount;
        public int  CardCount;
        public int  RiverCount;
        public bool HasThreeBet;
        public bool IsSteal;
        public bool HasCheckRaise;
        public bool HasFlopBet;
        public bool WonPot;
        public bool HasLimp;
        public bool WentToShowdown;
        public bool WasAggressor;
        /// <summary>
        /// Read inside a try in LoadGroupedStats, so it stays 0 when the column is absent or not an
        /// integer. It is added to BountyTotal only for SeatNumber 11 or 66.
        /// </summary>
        public int  Kicker;
        public bool IsBlindPosted;
        public bool HasCbet;
        public bool IsFirstAction;

        public string RowLabel;
        /// <summary>
        /// Both values come from optional columns. WinRatePercent is 100 × StakeWon / TotalStake,
        /// so 45 won of 300 staked gives 15.0. It is computed only when StakeWon is non-zero.
        /// </summary>
        public double TotalStake;
        public double StakeWon;

        public double ScoreRatio;

        /// <summary>
        /// Rebuilt with five entries by each call of QueryPlayerStats or QueryPlayerStatsForRange:
        /// four settings values, then the help URL wrapped between two string-table pieces.
        /// </summary>
        public static string[] SessionInfo;

        public double Weight;

        public double Variance;
        public double Deviation;

        /// <summary>
        /// Read together in one try block, and used as numerator and denominator parts for
        /// ThreeBetWonPercent.
        /// </summary>
        public int ShowdownWins;

        public int ShowdownLosses;
        /// <summary>
        /// Set from a report column scaled by 100 in BuildPlayerStatsList, and from StakeWon over
        /// TotalStake in the database paths.
        /// </summary>
        public float WinRatePercent;

        public int ActionType;

        public double Mean;

        public int AggressionOpportunities;

        public int AggressionCount;

        public int FourBetCount;
        public int FlopSeenCount;
        public int FlopWonCount;
        public int TurnSeenCount;
        public int WinningHandCount;
        public int LosingHandCount;
        public int TieHandCount;
        public int ShowdownHandCount;
        public int FoldedHandCount;
        public int ReraiseCount;
        public int StealCount;
        public int StealWonCount;
        public int TurnBetCount;
        public int TurnBetWonCount;
        public int RiverBetCount;
        public int ContinuationBetCount;
        public int ContinuationBetWonCount;
        public int DelayedBetCount;
        public int CheckCount;
        public int CheckRaiseCount;
        public int LimpCount;
        public int LimpedWonCount;
        public int PreflopFoldCount;
        public int PreflopFoldWonCount;
        public int AllInCount;
        public int AllInWonCount;
        public int FlushDrawCount;
        public int FlushDrawWonCount;
        public int StraightDrawCount;
        public int StraightDrawWonCount;
        public int PairCount;
        public int PairWonCount;
        public int OpenEndedCount;
        public int OpenEndedWonCount;
        public int SetCount;
        public int SetWonCount;
        public int BountyTotal;
        public int BountyWinTotal;
        public int MinRaiseCount;
        public int MinRaiseOpportunities;
        public int ShowdownBetCount;
        public int ShowdownBetOpportunities;
        public int WonAtShowdownCount;
        public int LostAtShowdownCount;

        /// <summary>
        /// Set to one of two string-table texts, depending on whether GroupCategory equals a third
        /// string-table value.
        /// </summary>
        public string ResultLabel;
        public float  AverageResultPercent;
        public float  AggressionPercent;
        public float  VpipPercent;
        public float  PfrRatioPercent;
        public float  ChancePercent;
        public float  DoubleResultPercent;
        public float  TriplePercent;
        public float  AggressionRatePercent;
        public float  FlopSeenPercent;
        public float  FlopWonPercent;
        public float  TurnSeenPercent;
        /// <summary>
        /// A plain ratio rounded to two decimals and not scaled by 100, unlike most Percent fields.
        /// The report parsers also store it unscaled.
        /// </summary>
        public float  WinToShowdownRatio;
        public float  SteelPercent;
        public float  StealAttemptPercent;
        public float  StealWonPercent;
        public float  TurnBetPercent;
        public float  TurnBetWonPercent;
        public float  RiverBetWonPercent;
        public float  ContinuationBetPercent;
        public float  ContinuationBetWonPercent;
        public float  DelayedBetPercent;
        public float  CheckRaisePercent;
        public float  LimpPercent;
        public float  LimpedWonPercent;
        public float  AllInPercent;
        public float  AllInWonPercent;
        public float  SetWonRatePercent;
        /// <summary>
        /// Both are plain ratios rounded to two decimals, not percentages. The report parsers
        /// likewise copy them without the factor 100.
        /// </summary>
        public float  ComboDrawPercent;
        public float  BountyRatio;
        public float  MinRaisePercent;
        public float  ShowdownBetPercent;
        public float  WtsdPercent;
        public float  WonAtShowdownPercent;
        public float  ThreeBetPercent;

        public float  ThreeBetWonPercent;
        public float  StrongHandPercent;

        public float  WeakHandPercent;
        public float  FourBetPercent;
        public float  FoldToStealPercent;
        public int    SqueezeCount;
        public int    StrongPairCount;
        public int    SqueezeOpportunities;
        public int    FoldToStealCount;
        public int    FoldToStealOpportunities;
        public float  WinRatePerHandPercent;
        public float  ReraisePercent;
        public int    FoldToReraiseCount;

        /// <summary>
        /// Denominator for ReraisePercent and WinRatePerHandPercent. It is read only in an optional
        /// group of ReadPlayerStatsRow, together with ReraiseMadeCount and FoldToReraiseCount.
        /// </summary>
        public int  ReraiseOpportunities;
        public int  ReraiseMadeCount;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IReport LoadLeakReport()
        {
            // The report is looked up by a name from the string table. BuildPlayerStats depends on
            // that report's columns arriving in the exact order it parses them.
            string reportName = Resources2.StringTable.GetString(399194);
            return LeakBusterLimit.LeakBusterLimitModule.GetReport(reportName);
        }

        /// <summary>
        /// Runs the leak report over hands chosen from the selected player hands and copies the
        /// first report row into one PlayerStatsRow. It returns null when the report yields no
        /// rows, and any further rows are ignored because the loop body ends in a return.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static PlayerStatsRow BuildPlayerStats(bool cashGames, bool combineRows, bool includeZoom, DateTime startDate, DateTime endDate, string gameType, int handLimit, LeakBusterLimit.Stake stake)
        {
            PlayerStatsRow stats = new PlayerStatsRow();
            IReport report = LoadLeakReport();
            // The selected hands are snapshotted once with ToList. The selection call and the
            // large-stake count below both work from this same list.
            List<IHM2PlayerHand> hands = Enumerable.ToList<IHM2PlayerHand>(LeakBusterLimit.LeakBusterLimitModule.PlayerHandsService.SelectedPlayerHands);
            // cashGames and its negation are passed as a pair of selection flags, together with
            // the date range, game type, stake and hand limit. The report fills its ViewModel rows
            // from the hands SelectHands returns.
            report.ProcessPlayerHands(HandQueries.HandSelector.SelectHands(cashGames, !cashGames, includeZoom, startDate, endDate, gameType, stake, handLimit, hands));
            // Sets the calling thread's culture from a string-table name, with user overrides off,
            // before any float.Parse call. The parses below use that culture's decimal separator,
            // and the thread keeps the culture after the method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Resources2.StringTable.GetString(401018), false);
            DataTable results = report.Results;
            // Each entry pairs a name with an IReportRow. Columns are consumed through a running
            // index, so adding or removing one assignment shifts every later field onto the wrong
            // column.
            foreach (Tuple<string, IReportRow> reportRow in report.ViewModel.ReportRows)
            {
                List<IStat> columns = reportRow.Item2.RowColumns;
                int column = 0;
                // float.Parse throws FormatException when column text does not fit the culture set
                // above. The exception leaves the method with no partial result.
                stats.NetResult = float.Parse(columns[column++].Value.ToString());
                stats.HandCount = int.Parse(columns[column++].Value.ToString());
                // Counted over the whole selected list, not the filtered hands given to the
                // report. With big blinds of 100, 200 and 400 cents the count is 2, because 100 is
                // not above 101.
                stats.LargeStakeHandCount = Enumerable.Count<IHM2PlayerHand>(Enumerable.Where<IHM2PlayerHand>(hands, hand => hand.GameInfo.BigBlindInCents > 101));
                stats.AverageResultPercent = float.Parse(columns[column++].Value.ToString());
                // Most report columns are fractions and are scaled by 100 here, so 0.235 becomes
                // 23.5. The columns for AverageResultPercent, WinToShowdownRatio, ComboDrawPercent
                // and BountyRatio are kept unscaled.
                stats.AggressionPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.VpipPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.PfrRatioPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.ChancePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.DoubleResultPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.TriplePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.AggressionRatePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.FlopSeenPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.FlopWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.TurnSeenPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.WinToShowdownRatio = float.Parse(columns[column++].Value.ToString());
                stats.SteelPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.StealAttemptPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.StealWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.TurnBetPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.TurnBetWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.RiverBetWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.ContinuationBetPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.ContinuationBetWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.DelayedBetPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.CheckRaisePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.LimpPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.LimpedWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.AllInPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.AllInWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.SetWonRatePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.ComboDrawPercent = float.Parse(columns[column++].Value.ToString());
                stats.BountyRatio = float.Parse(columns[column++].Value.ToString());
                stats.MinRaisePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.ShowdownBetPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.WtsdPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.WonAtShowdownPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.StrongHandPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.WeakHandPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.FourBetPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.ThreeBetWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                stats.FoldToStealPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                // Returning inside the loop keeps only the first report row.
                return stats;
            }

            // Reached only when ReportRows has no entries.
            return null;
        }

        /// <summary>
        /// Same lookup as LoadLeakReport with a different string-table name. It supplies the report
        /// whose rows BuildPlayerStatsList parses.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static IReport LoadSummaryReport()
        {
            string reportName = Resources2.StringTable.GetString(401032);
            return LeakBusterLimit.LeakBusterLimitModule.GetReport(reportName);
        }

        /// <summary>
        /// Builds one PlayerStatsRow per summary-report row, orders the rows by the digit that
        /// starts each label, and pads the list to six rows with blank placeholders. When cashGames
        /// and combineRows are both set, it also replaces the third row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<PlayerStatsRow> BuildPlayerStatsList(bool cashGames, bool combineRows, bool includeZoom, DateTime startDate, DateTime endDate, string gameType, int handLimit, LeakBusterLimit.Stake stake)
        {
            IReport report = LoadSummaryReport();
            List<IHM2PlayerHand> hands = Enumerable.ToList<IHM2PlayerHand>(LeakBusterLimit.LeakBusterLimitModule.PlayerHandsService.SelectedPlayerHands);
            // Hands are selected the same way as in BuildPlayerStats, so both reports see the same
            // filtered set for identical arguments.
            report.ProcessPlayerHands(HandQueries.HandSelector.SelectHands(cashGames, !cashGames, includeZoom, startDate, endDate, gameType, stake, handLimit, hands));
            // The culture is set again, from a different string-table key, before the numeric
            // columns are parsed.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Resources2.StringTable.GetString(402386), false);
            List<PlayerStatsRow> rows = new List<PlayerStatsRow>();
            DataTable results = report.Results;
            foreach (Tuple<string, IReportRow> reportRow in report.ViewModel.ReportRows)
            {
                PlayerStatsRow row = new PlayerStatsRow();
                List<IStat> columns = reportRow.Item2.RowColumns;
                int column = 0;
                // Column 0 holds the row label, upper-cased so it can be compared with the
                // string-table texts below.
                row.RowLabel = columns[0].Value.ToString().ToUpper();
                // Each of six upper-cased labels is swapped for a replacement text from the string
                // table. A label that matches none keeps its upper-cased form. The sort below
                // reads the first character of whatever label results.
                if (row.RowLabel.Equals(Resources2.StringTable.GetString(402400)))
                {
                    row.RowLabel = Resources2.StringTable.GetString(402408);
                }
                else if (row.RowLabel.Equals(Resources2.StringTable.GetString(402414)))
                {
                    row.RowLabel = Resources2.StringTable.GetString(402422);
                }
                else if (row.RowLabel.Equals(Resources2.StringTable.GetString(402428)))
                {
                    row.RowLabel = Resources2.StringTable.GetString(402436);
                }
                else if (row.RowLabel.Equals(Resources2.StringTable.GetString(402442)))
                {
                    row.RowLabel = Resources2.StringTable.GetString(402450);
                }
                else if (row.RowLabel.Equals(Resources2.StringTable.GetString(402456)))
                {
                    row.RowLabel = Resources2.StringTable.GetString(402464);
                }
                else if (row.RowLabel.Equals(Resources2.StringTable.GetString(402470)))
                {
                    row.RowLabel = Resources2.StringTable.GetString(402480);
                }

                // Skips column 0, already used for the label. Without this step every value would
                // be read one column early.
                column++;
                row.NetResult = float.Parse(columns[column++].Value.ToString());
                row.HandCount = int.Parse(columns[column++].Value.ToString());
                row.LargeStakeHandCount = Enumerable.Count<IHM2PlayerHand>(Enumerable.Where<IHM2PlayerHand>(hands, hand => hand.GameInfo.BigBlindInCents > 101));
                row.AverageResultPercent = float.Parse(columns[column++].Value.ToString());
                // Turns the report's average back into a total. An average of 3.5 over 200 hands
                // gives NormalizedResult 3.5 × 200 / 100 = 7.
                row.NormalizedResult = row.AverageResultPercent * row.HandCount / 100f;
                row.AggressionPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.VpipPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                // The summary report's column order differs from the leak report's, so fields sit
                // at different indexes here. Several fields receive columns in a different
                // sequence than in BuildPlayerStats.
                row.TurnBetWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.ContinuationBetPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.ChancePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.AggressionRatePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.TriplePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                // Here WinRatePercent comes from a report column scaled by 100, not from StakeWon
                // and TotalStake.
                row.WinRatePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.FlopSeenPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.FlopWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.TurnSeenPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.WinToShowdownRatio = float.Parse(columns[column++].Value.ToString());
                row.SteelPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.StealAttemptPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.StealWonPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.TurnBetPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.BountyRatio = float.Parse(columns[column++].Value.ToString());
                row.ReraisePercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                row.WinRatePerHandPercent = float.Parse(columns[column++].Value.ToString()) * 100f;
                rows.Add(row);
            }

            // Selection sort on the first label character parsed as an integer. Every label must
            // start with a digit or int.Parse throws. Only that one character counts, so labels
            // starting "1" and "12" compare as equal.
            for (int i = 0; i < rows.Count - 1; i++)
            {
                int smallest = i;
                for (int j = i + 1; j < rows.Count; j++)
                {
                    if (int.Parse(rows[j].RowLabel[0].ToString()) < int.Parse(rows[smallest].RowLabel[0].ToString()))
                    {
                        smallest = j;
                    }
                }

                // The swap happens only when a later label had a smaller leading digit than
                // position i.
                if (smallest != i)
                {
                    PlayerStatsRow swap = rows[smallest];
                    rows[smallest] = rows[i];
                    rows[i] = swap;
                }
            }

            // Pads to six rows while at least one row exists. Each pass inserts one blank at the
            // first index i whose label lacks the digit i+1, or else appends one, so there are at
            // most five passes. An empty list stays empty. For example, labels starting 1, 2, 4, 5
            // get a blank "3" inserted at index 2, then a blank "6" appended.
            while (rows.Count < 6 && rows.Count > 0)
            {
                bool inserted = false;
                for (int i = 0; i < rows.Count; i++)
                {
                    // Contains is a substring test, so the slot counts as filled when the digit
                    // appears anywhere in the label.
                    if (rows[i].RowLabel.Contains((i + 1).ToString()) == false)
                    {
                        PlayerStatsRow emptyRow = new PlayerStatsRow();
                        // The blank row's label is the slot number followed by a string-table
                        // suffix. Its statistics stay at their defaults.
                        emptyRow.RowLabel = (i + 1).ToString() + Resources2.StringTable.GetString(402486);
                        emptyRow.HandCount = 0;
                        rows.Insert(i, emptyRow);
                        inserted = true;
                        break;
                    }
                }

                // Reached when every existing slot matched its digit. The next number is appended
                // at the end instead of inserted.
                if (inserted == false && rows.Count < 6)
                {
                    PlayerStatsRow emptyRow = new PlayerStatsRow();
                    emptyRow.RowLabel = (rows.Count + 1).ToString() + Resources2.StringTable.GetString(402492);
                    rows.Add(emptyRow);
                }
            }

            // With exactly six rows, cash games and combineRows set, index 2 (the third slot) is
            // replaced by a fresh row that carries only a string-table label. Any statistics that
            // row held are discarded.
            if (rows.Count == 6 && cashGames && combineRows)
            {
                rows[2] = new PlayerStatsRow();
                rows[2].RowLabel = Resources2.StringTable.GetString(402498);
            }

            return rows;
        }

        /// <summary>
        /// Entry point that asks for all data. An endDate of DateTime.MinValue is the value
        /// QueryPlayerStats treats as all time, which also sets the hand limit to -1. The startDate
        /// of tomorrow is therefore never written into the query text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PlayerStatsRow> FetchPlayerStats(bool cashGames, bool groupByHand, bool showAll, bool groupByPosition, string gameType, int handLimit, string playerFilter)
        {
            DateTime startDate = DateTime.Today.AddDays(1d);
            DateTime endDate = DateTime.MinValue;
            return QueryPlayerStats(cashGames, groupByHand, showAll, startDate, endDate, gameType, handLimit, playerFilter);
        }

        /// <summary>
        /// Builds the hand query from settings and arguments, then patches it through placeholder
        /// replacements for the date range, game type and license state. It logs the text when
        /// logging is enabled and returns the rows read by QueryStatsRows. Each Replace only has an
        /// effect when BuildHandQuery's output contains the matching placeholder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PlayerStatsRow> QueryPlayerStats(bool cashGames, bool groupByHand, bool showAll, DateTime startDate, DateTime endDate, string gameType, int handLimit, string playerFilter)
        {
            // Overwrites the shared SessionInfo array on every call, before any query work.
            SessionInfo = new string[] { RuntimeSettings.AppSettings.ServerAddress, RuntimeSettings.AppSettings.ProfileName, RuntimeSettings.AppSettings.ReplayFolder, RuntimeSettings.AppSettings.SkinName, Resources2.StringTable.GetString(402506) + RuntimeSettings.AppSettings.HelpUrl + Resources2.StringTable.GetString(402512) };
            // An end date of DateTime.MinValue means no date range. Any other end date turns on
            // the range filter.
            bool allTime = endDate == DateTime.MinValue;
            string query;
            if (allTime)
            {
                // A limit of -1 tells BuildHandQuery to omit its limit clause, so all-time queries
                // are not capped by handLimit.
                handLimit = -1;
            }

            query = BuildHandQuery(RuntimeSettings.AppSettings.ExtraPath, handLimit, showAll, playerFilter, groupByHand);
            if (!allTime)
            {
                // The range clause is built from five string-table pieces, two of them format
                // strings applied to startDate and endDate. string.Format uses the current thread
                // culture, which the report builders in this class change.
                string dateFilter = Resources2.StringTable.GetString(402518) + string.Format(Resources2.StringTable.GetString(402608), startDate) + Resources2.StringTable.GetString(402658) + string.Format(Resources2.StringTable.GetString(402752), endDate) + Resources2.StringTable.GetString(402802);
                // Replace swaps every occurrence of the placeholder. If the placeholder is absent,
                // the text is unchanged and no date condition is added.
                query = query.Replace(Resources2.StringTable.GetString(402860), dateFilter);
            }
            else
            {
                // In the all-time branch a different placeholder is replaced with fixed
                // string-table text, not removed.
                query = query.Replace(Resources2.StringTable.GetString(402882), Resources2.StringTable.GetString(402904));
            }

            // gameType must not be null, because Equals is called on it. A value matching neither
            // string-table entry leaves the game-type part of the query as built.
            if (gameType.Equals(Resources2.StringTable.GetString(402910)))
            {
                query = query.Replace(Resources2.StringTable.GetString(402932), Resources2.StringTable.GetString(402970));
            }
            else
            {
                if (gameType.Equals(Resources2.StringTable.GetString(403022)))
                {
                    query = query.Replace(Resources2.StringTable.GetString(403034), Resources2.StringTable.GetString(403072));
                }
            }

            // Without a license one fragment is removed from the query by replacing it with an
            // empty string.
            if (!RuntimeSettings.AppSettings.IsLicensed)
            {
                query = query.Replace(Resources2.StringTable.GetString(403110), "");
            }

            // The final query text is written to the logger only when the IsEnabled setting is on.
            if (RuntimeSettings.AppSettings.IsEnabled)
            {
                Support.Logger.Log(query);
            }

            return QueryStatsRows(query);
        }

        /// <summary>
        /// Runs a per-hand query and keeps each row as a PlayerStatsRow record. It groups the
        /// records by player name and group category, sums at most maxHands records per group into
        /// a total, and finishes each total with ComputeDerivedStats. The reader is closed and the
        /// connection dropped before grouping, so all records are held in memory first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PlayerStatsRow> LoadGroupedStats(string query, int maxHands)
        {
            List<PlayerStatsRow> hands = new List<PlayerStatsRow>();
            Data.DatabaseAccess database = new Data.DatabaseAccess();
            // QueryReader returns an open reader, and the connection stays in use until Disconnect
            // below.
            NpgsqlDataReader reader = database.QueryReader(query);
            while (reader.Read())
            {
                PlayerStatsRow hand = new PlayerStatsRow();
                // Required columns are converted without a guard. A NULL arrives as DBNull, whose
                // ToString is empty, and Convert.ToInt32 of an empty string throws FormatException
                // out of the method.
                string value = reader[Resources2.StringTable.GetString(403124)].ToString();
                hand.MaxStakeLevel = Convert.ToInt32(value);
                hand.TableNumber = Convert.ToInt32(reader[Resources2.StringTable.GetString(403144)].ToString());
                value = reader[Resources2.StringTable.GetString(403178)].ToString();
                hand.NetResult = (float)Convert.ToDouble(value);
                hand.GroupCategory = reader[Resources2.StringTable.GetString(403206)].ToString();
                hand.PlayerName = reader[Resources2.StringTable.GetString(403218)].ToString();
                // IsReplay is optional: any failure to read or convert it leaves the field false.
                // Convert.ToBoolean accepts True or False text in any letter case.
                try
                {
                    hand.IsReplay = Convert.ToBoolean(reader[Resources2.StringTable.GetString(403260)].ToString());
                }
                catch (Exception)
                {
                }

                hand.Score = Convert.ToInt32(reader[Resources2.StringTable.GetString(403284)].ToString());
                hand.ActionType = Convert.ToInt32(reader[Resources2.StringTable.GetString(403334)].ToString());
                hand.ProfitRatio = Convert.ToDouble(reader[Resources2.StringTable.GetString(403370)].ToString());
                hand.ResultCategory = Convert.ToDouble(reader[Resources2.StringTable.GetString(403424)].ToString());
                hand.RankLevel = Convert.ToDouble(reader[Resources2.StringTable.GetString(403474)].ToString());
                hand.RaiseCount = Convert.ToInt32(reader[Resources2.StringTable.GetString(403504)].ToString());
                hand.CallCount = Convert.ToInt32(reader[Resources2.StringTable.GetString(403536)].ToString());
                hand.BetCount = Convert.ToInt32(reader[Resources2.StringTable.GetString(403568)].ToString());
                // These flags are converted from the column's text. A .NET bool value's ToString
                // gives True or False, which Convert.ToBoolean parses back.
                hand.IsBlindPosted = Convert.ToBoolean(reader[Resources2.StringTable.GetString(403602)].ToString());
                hand.HasCbet = Convert.ToBoolean(reader[Resources2.StringTable.GetString(403638)].ToString());
                hand.Folded = Convert.ToBoolean(reader[Resources2.StringTable.GetString(403672)].ToString());
                hand.IsFirstAction = Convert.ToBoolean(reader[Resources2.StringTable.GetString(403706)].ToString());
                hand.Amount = Convert.ToInt32(reader[Resources2.StringTable.GetString(403740)].ToString());
                hand.SeatNumber = Convert.ToInt32(reader[Resources2.StringTable.GetString(403774)].ToString());
                hand.Position = Convert.ToInt32(reader[Resources2.StringTable.GetString(403826)].ToString());
                hand.Street = Convert.ToInt32(reader[Resources2.StringTable.GetString(403860)].ToString());
                hand.TurnCount = Convert.ToInt32(reader[Resources2.StringTable.GetString(403910)].ToString());
                hand.CardCount = Convert.ToInt32(reader[Resources2.StringTable.GetString(403940)].ToString());
                hand.RiverCount = Convert.ToInt32(reader[Resources2.StringTable.GetString(403970)].ToString());
                hand.HasThreeBet = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404002)].ToString());
                hand.IsSteal = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404038)].ToString());
                hand.HasCheckRaise = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404066)].ToString());
                hand.HasFlopBet = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404102)].ToString());
                hand.WonPot = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404130)].ToString());
                hand.HasLimp = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404162)].ToString());
                hand.WentToShowdown = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404198)].ToString());
                hand.WasAggressor = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404216)].ToString());
                // Kicker is optional in the same way as IsReplay, so it stays 0 when it cannot be
                // read.
                try
                {
                    hand.Kicker = Convert.ToInt32(reader[Resources2.StringTable.GetString(404232)].ToString());
                }
                catch (Exception)
                {
                }

                hand.HasShownDown = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404256)].ToString());
                hand.IsFirstAction = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404292)].ToString());
                hand.WasAllIn = Convert.ToBoolean(reader[Resources2.StringTable.GetString(404326)].ToString());
                hands.Add(hand);
            }

            // The reader and connection are released here, after the last row is read and before
            // any grouping work.
            reader.Close();
            database.Disconnect();
            // The Hashtable key joins the player name, a string-table separator and the group
            // category. Enumerating a Hashtable gives no defined order, so totals do not follow
            // the query's row order.
            Hashtable groups = new Hashtable();
            foreach (PlayerStatsRow hand in hands)
            {
                // An existing key's list receives the hand. Otherwise a new list is created
                // holding the hand. Within each list, hands keep query order, which decides which
                // hands fall inside the maxHands cap.
                if (groups[hand.PlayerName + Resources2.StringTable.GetString(404360) + hand.GroupCategory] != null)
                {
                    (groups[hand.PlayerName + Resources2.StringTable.GetString(404366) + hand.GroupCategory] as List<PlayerStatsRow>).Add(hand);
                }
                else
                {
                    List<PlayerStatsRow> group = new List<PlayerStatsRow>();
                    group.Add(hand);
                    groups.Add(hand.PlayerName + Resources2.StringTable.GetString(404372) + hand.GroupCategory, group);
                }
            }

            List<PlayerStatsRow> totals = new List<PlayerStatsRow>();
            foreach (DictionaryEntry entry in groups)
            {
                PlayerStatsRow total = new PlayerStatsRow();
                List<PlayerStatsRow> groupHands = entry.Value as List<PlayerStatsRow>;
                // HandCount is the capped count. A group of 80 hands with maxHands 50 reports 50
                // and sums only its first 50 records. A maxHands of 0 sums nothing and reports 0.
                total.HandCount = Math.Min(groupHands.Count, maxHands);
                for (int i = 0; i < Math.Min(groupHands.Count, maxHands); i++)
                {
                    PlayerStatsRow hand = groupHands[i];
                    // The total keeps the largest stake level in its group. Name and category are
                    // copied from each summed hand.
                    total.MaxStakeLevel = Math.Max(total.MaxStakeLevel, hand.MaxStakeLevel);
                    total.PlayerName = hand.PlayerName;
                    total.GroupCategory = hand.GroupCategory;
                    // Each hand's NetResult is divided by 100 before summing. Hands of 250 and
                    // -120 give a total of 1.3.
                    total.NetResult += hand.NetResult / 100f;
                    // Adds NetResult divided by the hand's own MaxStakeLevel, computed in double.
                    // A hand of 250 at level 50 adds 5. A zero level gives an infinite or NaN
                    // term.
                    total.NormalizedResult += (float)(hand.NetResult / 1d / hand.MaxStakeLevel);
                    // From here on, each line either adds 1 when a condition on the hand holds or
                    // adds a per-hand count. The totals become the numerators and denominators
                    // that ComputeDerivedStats divides.
                    total.WonShowdownCount += hand.WentToShowdown ? 1 : 0;
                    // Every ActionType except -1 counts as an opportunity.
                    total.OpportunityCount += hand.ActionType == -1 ? 0 : 1;
                    total.ActionCount += hand.WasAggressor ? 1 : 0;
                    // ChanceCount covers ActionType 3 or 4, and ChanceSuccessCount covers the
                    // subset with ProfitRatio exactly 3. The success count therefore never exceeds
                    // the chance count.
                    total.ChanceCount += (hand.ActionType == 3 || hand.ActionType == 4) ? 1 : 0;
                    total.ChanceSuccessCount += (hand.ProfitRatio == 3d && (hand.ActionType == 3 || hand.ActionType == 4)) ? 1 : 0;
                    // ResultCategory is bucketed as exactly 2, above -1, and exactly 3. The above
                    // -1 total is the denominator ComputeDerivedStats uses for DoubleResultPercent
                    // and ThreeBetPercent.
                    total.DoubleResultCount += hand.ResultCategory == 2d ? 1 : 0;
                    total.NonNegativeCount += hand.ResultCategory > -1d ? 1 : 0;
                    total.TripleResultCount += hand.ResultCategory == 3d ? 1 : 0;
                    // AggressionCount is the subset of ActionType 4 hands with ProfitRatio exactly
                    // 3, and AggressionOpportunities counts all ActionType 4 hands.
                    total.AggressionCount += (hand.ProfitRatio == 3d && hand.ActionType == 4) ? 1 : 0;
                    total.AggressionOpportunities += hand.ActionType == 4 ? 1 : 0;
                    // RankLevel thresholds: exactly 4 goes to FourBetCount and 1 or more to
                    // FlopSeenCount. The next two lines count those same tests only when NetResult
                    // is above 0.
                    total.FourBetCount += hand.RankLevel == 4d ? 1 : 0;
                    total.FlopSeenCount += hand.RankLevel >= 1d ? 1 : 0;
                    total.FlopWonCount += (hand.NetResult > 0f && hand.RankLevel == 4d) ? 1 : 0;
                    total.TurnSeenCount += (hand.NetResult > 0f && hand.RankLevel >= 1d) ? 1 : 0;
                    // Per-hand counts are summed under other names here. ComputeDerivedStats later
                    // divides WinningHandCount + TieHandCount + FoldedHandCount by LosingHandCount
                    // + ShowdownHandCount + ReraiseCount.
                    total.WinningHandCount += hand.TurnCount;
                    total.LosingHandCount += hand.RaiseCount;
                    total.TieHandCount += hand.CardCount;
                    total.ShowdownHandCount += hand.CallCount;
                    total.FoldedHandCount += hand.RiverCount;
                    total.ReraiseCount += hand.BetCount;
                    // Each of these adds 1 per hand whose per-hand count is above zero, so it
                    // counts hands rather than occurrences.
                    total.StealCount += hand.TurnCount > 0 ? 1 : 0;
                    total.StealWonCount += hand.CardCount > 0 ? 1 : 0;
                    // A RankLevel of 2 or more counts toward TurnBetCount, and 3 or more toward
                    // RiverBetCount. Every RiverBetCount hand is therefore also a TurnBetCount
                    // hand.
                    total.TurnBetCount += hand.RankLevel >= 2d ? 1 : 0;
                    total.TurnBetWonCount += hand.RiverCount > 0 ? 1 : 0;
                    total.RiverBetCount += hand.RankLevel >= 3d ? 1 : 0;
                    // Boolean flags are tallied one per true hand, under the count names on the
                    // left.
                    total.ContinuationBetCount += hand.HasThreeBet ? 1 : 0;
                    total.ContinuationBetWonCount += hand.IsSteal ? 1 : 0;
                    // DelayedBetCount needs all three conditions at once: IsSteal, RankLevel
                    // exactly 1 and Street exactly 44.
                    total.DelayedBetCount += (hand.IsSteal && hand.RankLevel == 1d && hand.Street == 44) ? 1 : 0;
                    total.CheckCount += hand.HasCheckRaise ? 1 : 0;
                    total.CheckRaiseCount += hand.HasFlopBet ? 1 : 0;
                    total.LimpCount += hand.WonPot ? 1 : 0;
                    total.LimpedWonCount += hand.HasLimp ? 1 : 0;
                    // A Street from 23 to 43 inclusive counts toward PreflopFoldCount. Street
                    // exactly 23 lies inside that range, so PreflopFoldWonCount never exceeds
                    // PreflopFoldCount.
                    total.PreflopFoldCount += (hand.Street >= 23 && hand.Street <= 43) ? 1 : 0;
                    total.PreflopFoldWonCount += hand.Street == 23 ? 1 : 0;
                    // ActionType 0 hands are split by Position: 4, 5 and 0 together here, then 2,
                    // 3, 4, 5 and 0 one by one below. Each won variant also requires WasAggressor,
                    // so it never exceeds its base count.
                    total.AllInCount += ((hand.Position == 4 || hand.Position == 5 || hand.Position == 0) && hand.ActionType == 0) ? 1 : 0;
                    total.AllInWonCount += ((hand.Position == 4 || hand.Position == 5 || hand.Position == 0) && hand.ActionType == 0 && hand.WasAggressor) ? 1 : 0;
                    total.FlushDrawCount += (hand.Position == 2 && hand.ActionType == 0) ? 1 : 0;
                    total.FlushDrawWonCount += (hand.Position == 2 && hand.ActionType == 0 && hand.WasAggressor) ? 1 : 0;
                    total.StraightDrawCount += (hand.Position == 3 && hand.ActionType == 0) ? 1 : 0;
                    total.StraightDrawWonCount += (hand.Position == 3 && hand.ActionType == 0 && hand.WasAggressor) ? 1 : 0;
                    total.PairCount += (hand.Position == 4 && hand.ActionType == 0) ? 1 : 0;
                    total.PairWonCount += (hand.Position == 4 && hand.ActionType == 0 && hand.WasAggressor) ? 1 : 0;
                    total.OpenEndedCount += (hand.Position == 5 && hand.ActionType == 0) ? 1 : 0;
                    total.OpenEndedWonCount += (hand.Position == 5 && hand.ActionType == 0 && hand.WasAggressor) ? 1 : 0;
                    total.SetCount += (hand.Position == 0 && hand.ActionType == 0) ? 1 : 0;
                    total.SetWonCount += (hand.Position == 0 && hand.ActionType == 0 && hand.WasAggressor) ? 1 : 0;
                    // Hands at SeatNumber 11 or 66 add their Kicker to BountyTotal. When NetResult
                    // is also positive, they add their Amount to BountyWinTotal. These are sums of
                    // values, not hand counts.
                    total.BountyTotal += (hand.SeatNumber == 11 || hand.SeatNumber == 66) ? hand.Kicker : 0;
                    total.BountyWinTotal += ((hand.SeatNumber == 11 || hand.SeatNumber == 66) && hand.NetResult > 0f) ? hand.Amount : 0;
                    total.MinRaiseCount += hand.HasCbet ? 1 : 0;
                    total.MinRaiseOpportunities += hand.IsBlindPosted ? 1 : 0;
                    total.ShowdownBetCount += hand.Folded ? 1 : 0;
                    total.ShowdownBetOpportunities += hand.HasShownDown ? 1 : 0;
                    total.WonAtShowdownCount += hand.WasAllIn ? 1 : 0;
                    total.LostAtShowdownCount += hand.IsFirstAction ? 1 : 0;
                    // SqueezeCount needs both WonPot and IsReplay.
                    total.SqueezeCount += (hand.WonPot && hand.IsReplay) ? 1 : 0;
                    // A Score from 1 to 21 counts as an opportunity, and 12 to 21 counts toward
                    // the inner count, so the inner count never exceeds the opportunities.
                    total.SqueezeOpportunities += (hand.Score >= 1 && hand.Score <= 21) ? 1 : 0;
                    total.StrongPairCount += (hand.Score >= 12 && hand.Score <= 21) ? 1 : 0;
                    // && binds tighter than ||, so this counts SeatNumber 0 to 21 or 45 to 88.
                    // Seats 0 and 1, counted by FoldToStealCount, lie inside the first range.
                    total.FoldToStealOpportunities += (hand.SeatNumber >= 0 && hand.SeatNumber <= 21 || hand.SeatNumber >= 45 && hand.SeatNumber <= 88) ? 1 : 0;
                    total.FoldToStealCount += (hand.SeatNumber == 0 || hand.SeatNumber == 1) ? 1 : 0;
                }

                // Derived percentages are computed once per group, after all its hands are summed.
                ComputeDerivedStats(total);
                totals.Add(total);
            }

            return totals;
        }

        /// <summary>
        /// Reads the reader's current row into a PlayerStatsRow and fills the derived percentages.
        /// Optional columns sit in their own try blocks. Required ones are read without a guard, so
        /// their failures reach the outer handlers, which return the partial row, return null, or
        /// rethrow.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PlayerStatsRow ReadPlayerStatsRow(NpgsqlDataReader reader)
        {
            PlayerStatsRow row = new PlayerStatsRow();
            try
            {
                // Each optional lookup keeps the field's default when the column is missing or its
                // value will not parse.
                try
                {
                    row.HandId = reader[Resources2.StringTable.GetString(404378)].ToString();
                }
                catch (Exception)
                {
                }

                try
                {
                    row.RowLabel = reader[Resources2.StringTable.GetString(404400)].ToString();
                }
                catch (Exception)
                {
                }

                try
                {
                    row.MaxStakeLevel = int.Parse(reader[Resources2.StringTable.GetString(404434)].ToString());
                }
                catch (Exception)
                {
                }

                try
                {
                    row.LargeStakeHandCount = int.Parse(reader[Resources2.StringTable.GetString(404454)].ToString());
                }
                catch (Exception)
                {
                }

                // Every column from here to TurnBetWonCount is required. HandCount is read first,
                // and the outer handler uses whether it is still 0 to tell a blank row from a
                // failed one.
                string value = reader[Resources2.StringTable.GetString(404482)].ToString();
                row.HandCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404506)].ToString();
                row.NetResult = (float)Convert.ToDouble(value);
                value = reader[Resources2.StringTable.GetString(404534)].ToString();
                row.NormalizedResult = (float)Convert.ToDouble(value);
                value = reader[Resources2.StringTable.GetString(404554)].ToString();
                row.WonShowdownCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404576)].ToString();
                row.OpportunityCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404616)].ToString();
                row.ActionCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404636)].ToString();
                row.TripleResultCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404666)].ToString();
                row.ChanceCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404696)].ToString();
                row.ChanceSuccessCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404722)].ToString();
                row.NonNegativeCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404754)].ToString();
                row.FourBetCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404780)].ToString();
                row.FlopSeenCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404798)].ToString();
                row.FlopWonCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404824)].ToString();
                row.TurnSeenCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404864)].ToString();
                row.WinningHandCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404884)].ToString();
                row.LosingHandCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404906)].ToString();
                row.TieHandCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404926)].ToString();
                row.ShowdownHandCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404948)].ToString();
                row.FoldedHandCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404970)].ToString();
                row.ReraiseCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(404994)].ToString();
                row.StealCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405016)].ToString();
                row.StealWonCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405038)].ToString();
                row.TurnBetCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405056)].ToString();
                row.TurnBetWonCount = Convert.ToInt32(value);
                // ShowdownWins and ShowdownLosses share one try block. If the first read fails the
                // second is skipped; if only the second fails, ShowdownWins is kept.
                try
                {
                    value = reader[Resources2.StringTable.GetString(405080)].ToString();
                    row.ShowdownWins = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405100)].ToString();
                    row.ShowdownLosses = Convert.ToInt32(value);
                }
                catch (Exception)
                {
                }

                value = reader[Resources2.StringTable.GetString(405124)].ToString();
                row.RiverBetCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405144)].ToString();
                row.ContinuationBetCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405180)].ToString();
                row.ContinuationBetWonCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405208)].ToString();
                row.CheckCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405244)].ToString();
                row.CheckRaiseCount = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405272)].ToString();
                row.BountyTotal = Convert.ToInt32(value);
                value = reader[Resources2.StringTable.GetString(405320)].ToString();
                row.BountyWinTotal = Convert.ToInt32(value);
                // A failure in this group keeps the fields already read and leaves the later ones
                // at default. StakeWon and TotalStake come last in the group.
                try
                {
                    value = reader[Resources2.StringTable.GetString(405374)].ToString();
                    row.ReraiseMadeCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405406)].ToString();
                    row.ReraiseOpportunities = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405438)].ToString();
                    row.FoldToReraiseCount = Convert.ToInt32(value);
                    row.StakeWon = double.Parse(reader[Resources2.StringTable.GetString(405468)].ToString());
                    row.TotalStake = double.Parse(reader[Resources2.StringTable.GetString(405494)].ToString());
                }
                catch (Exception)
                {
                }

                // Last optional group: PlayerName, an empty Note and GroupCategory, then counts
                // through LimpedWonCount. Any failure stops the group at that column.
                try
                {
                    row.PlayerName = reader[Resources2.StringTable.GetString(405524)].ToString();
                    row.Note = "";
                    row.GroupCategory = reader[Resources2.StringTable.GetString(405566)].ToString();
                    value = reader[Resources2.StringTable.GetString(405578)].ToString();
                    row.MinRaiseCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405612)].ToString();
                    row.MinRaiseOpportunities = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405648)].ToString();
                    row.ShowdownBetCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405682)].ToString();
                    row.ShowdownBetOpportunities = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405718)].ToString();
                    row.WonAtShowdownCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405752)].ToString();
                    row.LostAtShowdownCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405786)].ToString();
                    row.AllInCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405842)].ToString();
                    row.AllInWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405894)].ToString();
                    row.FlushDrawCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(405950)].ToString();
                    row.FlushDrawWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406002)].ToString();
                    row.StraightDrawCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406060)].ToString();
                    row.StraightDrawWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406114)].ToString();
                    row.PairCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406172)].ToString();
                    row.PairWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406226)].ToString();
                    row.OpenEndedCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406284)].ToString();
                    row.OpenEndedWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406338)].ToString();
                    row.SetCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406404)].ToString();
                    row.SetWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406466)].ToString();
                    row.SqueezeCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406498)].ToString();
                    row.StrongPairCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406530)].ToString();
                    row.FoldToStealCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406562)].ToString();
                    row.SqueezeOpportunities = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406594)].ToString();
                    row.FoldToStealOpportunities = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406626)].ToString();
                    row.LimpCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(406658)].ToString();
                    row.LimpedWonCount = Convert.ToInt32(value);
                }
                catch (Exception)
                {
                }

                // Derived stats are computed only when every required read succeeded, since any
                // required failure jumps to a handler first.
                ComputeDerivedStats(row);
                return row;
            }
            catch (NpgsqlException ex)
            {
                // PostgresException derives from NpgsqlException. If the server error's SqlState
                // equals the string-table code, the exception propagates. Otherwise the partly
                // filled row is returned without ComputeDerivedStats.
                if ((ex as PostgresException)?.SqlState == Resources2.StringTable.GetString(406694))
                {
                    throw;
                }

                return row;
            }
            catch (Exception)
            {
                // Any other failure is rethrown when HandCount was already read as non-zero.
                // Otherwise control falls through to return null, which makes QueryStatsRows stop
                // reading further rows.
                if (row.HandCount != 0)
                {
                    throw;
                }
            }

            return null;
        }

        /// <summary>
        /// Fills the derived fields from the count fields already on the row. Every division is
        /// guarded by a non-zero check on its denominator, and a skipped formula leaves its field
        /// unchanged, which is 0 on a fresh row. Math.Round uses its default mode, sending exact
        /// midpoints to the even digit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ComputeDerivedStats(PlayerStatsRow row)
        {
            // The label depends only on GroupCategory, so rows with a null category take the else
            // branch unless the compared text is also null.
            if (row.GroupCategory == Resources2.StringTable.GetString(406708))
            {
                row.ResultLabel = Resources2.StringTable.GetString(406722);
            }
            else
            {
                row.ResultLabel = Resources2.StringTable.GetString(406740);
            }

            if (row.HandCount != 0)
            {
                // Rounded to two decimals. A NormalizedResult of 12 over 400 hands gives 100 × 12
                // / 400 = 3.0.
                row.AverageResultPercent = (float)Math.Round(100d * row.NormalizedResult / row.HandCount, 2);
            }

            if (row.OpportunityCount != 0)
            {
                // AggressionPercent and VpipPercent share OpportunityCount as denominator. Counts
                // of 30 and 12 out of 100 give 30.0 and 12.0.
                row.AggressionPercent = (float)Math.Round(100d * row.WonShowdownCount / row.OpportunityCount, 1);
                row.VpipPercent = (float)Math.Round(100d * row.ActionCount / row.OpportunityCount, 1);
                // PfrRatioPercent divides the two rounded percentages just computed, so it must
                // stay after them. With 12.0 and 30.0 it is 40.0. A zero AggressionPercent skips
                // it.
                if (row.AggressionPercent != 0f)
                {
                    row.PfrRatioPercent = (float)Math.Round(100d * row.VpipPercent / row.AggressionPercent, 1);
                }
            }

            if (row.ChanceCount != 0)
            {
                // Success count over chance count. Counts of 7 of 20 give 35.0.
                row.ChancePercent = (float)Math.Round(100d * row.ChanceSuccessCount / row.ChanceCount, 1);
            }

            if (row.NonNegativeCount != 0)
            {
                // DoubleResultCount over NonNegativeCount. LoadGroupedStats fills both, but
                // ReadPlayerStatsRow reads only the denominator, so for database rows this gives 0
                // unless the count was set elsewhere.
                row.DoubleResultPercent = (float)Math.Round(100d * row.DoubleResultCount / row.NonNegativeCount, 1);
            }

            if (row.AggressionOpportunities != 0)
            {
                row.AggressionRatePercent = (float)Math.Round(100d * row.AggressionCount / row.AggressionOpportunities, 1);
            }

            if (row.FlopSeenCount != 0)
            {
                // Three rates share FlopSeenCount as their denominator. With FlopSeenCount 40 and
                // FourBetCount 6, FlopSeenPercent is 15.0.
                row.FlopSeenPercent = (float)Math.Round(100d * row.FourBetCount / row.FlopSeenCount, 1);
                row.TurnSeenPercent = (float)Math.Round(100d * row.TurnSeenCount / row.FlopSeenCount, 1);
                row.StealAttemptPercent = (float)Math.Round(100d * row.StealCount / row.FlopSeenCount, 1);
            }

            if (row.FourBetCount != 0)
            {
                // FlopWonCount over FourBetCount. Counts of 3 of 6 give 50.0.
                row.FlopWonPercent = (float)Math.Round(100d * row.FlopWonCount / row.FourBetCount, 1);
            }

            // A plain ratio to two decimals. (5 + 1 + 2) / (3 + 4 + 5) = 8 / 12 gives 0.67.
            if (row.LosingHandCount + row.ShowdownHandCount + row.ReraiseCount != 0)
            {
                row.WinToShowdownRatio = (float)Math.Round((double)(row.WinningHandCount + row.TieHandCount + row.FoldedHandCount) / (row.LosingHandCount + row.ShowdownHandCount + row.ReraiseCount), 2);
            }

            if (row.FlopSeenCount + row.TurnBetCount + row.RiverBetCount != 0)
            {
                // Sums three numerators over three denominators instead of averaging separate
                // rates. A numerator of 2 + 1 + 1 over 10 + 5 + 5 gives 20.0.
                row.SteelPercent = (float)Math.Round(100d * (row.StealCount + row.StealWonCount + row.TurnBetWonCount) / (row.FlopSeenCount + row.TurnBetCount + row.RiverBetCount), 1);
            }

            if (row.TurnBetCount != 0)
            {
                // StealWonCount over TurnBetCount. Counts of 4 of 16 give 25.0.
                row.StealWonPercent = (float)Math.Round(row.StealWonCount * 100d / row.TurnBetCount, 1);
            }

            if (row.RiverBetCount != 0)
            {
                // Each block from here to SetWonRatePercent divides one count by another and
                // writes to whichever field the formula names. Check the operands before reading
                // meaning into a target field.
                row.TurnBetPercent = (float)Math.Round(100d * row.TurnBetWonCount / row.RiverBetCount, 1);
            }

            if (row.ContinuationBetCount != 0)
            {
                row.TurnBetWonPercent = (float)Math.Round(100d * row.ContinuationBetWonCount / row.ContinuationBetCount, 1);
            }

            if (row.ContinuationBetWonCount != 0)
            {
                row.RiverBetWonPercent = (float)Math.Round(100d * row.DelayedBetCount / row.ContinuationBetWonCount, 1);
            }

            if (row.CheckCount != 0)
            {
                row.ContinuationBetPercent = (float)Math.Round(100d * row.CheckRaiseCount / row.CheckCount, 1);
            }

            if (row.LimpCount != 0)
            {
                row.ContinuationBetWonPercent = (float)Math.Round(100d * row.LimpedWonCount / row.LimpCount, 1);
            }

            if (row.PreflopFoldCount != 0)
            {
                row.DelayedBetPercent = (float)Math.Round(100d * row.PreflopFoldWonCount / row.PreflopFoldCount, 1);
            }

            if (row.AllInCount != 0)
            {
                row.CheckRaisePercent = (float)Math.Round(100d * row.AllInWonCount / row.AllInCount, 1);
            }

            if (row.FlushDrawCount != 0)
            {
                row.LimpPercent = (float)Math.Round(100d * row.FlushDrawWonCount / row.FlushDrawCount, 1);
            }

            if (row.StraightDrawCount != 0)
            {
                row.LimpedWonPercent = (float)Math.Round(100d * row.StraightDrawWonCount / row.StraightDrawCount, 1);
            }

            if (row.PairCount != 0)
            {
                row.AllInPercent = (float)Math.Round(100d * row.PairWonCount / row.PairCount, 1);
            }

            if (row.OpenEndedCount != 0)
            {
                row.AllInWonPercent = (float)Math.Round(100d * row.OpenEndedWonCount / row.OpenEndedCount, 1);
            }

            if (row.SetCount != 0)
            {
                row.SetWonRatePercent = (float)Math.Round(100d * row.SetWonCount / row.SetCount, 1);
            }

            // A ratio of two rates, with both divisor factors checked for zero. OpenEndedWonCount
            // 3, FlushDrawCount 10, OpenEndedCount 6 and FlushDrawWonCount 4 give 30 / 24 = 1.25.
            if (row.OpenEndedCount != 0 && row.FlushDrawWonCount != 0)
            {
                row.ComboDrawPercent = (float)Math.Round((double)row.OpenEndedWonCount * row.FlushDrawCount / (row.OpenEndedCount * row.FlushDrawWonCount), 2);
            }

            if (row.BountyTotal != 0)
            {
                // BountyWinTotal over BountyTotal as a plain ratio. Totals of 30 and 120 give
                // 0.25.
                row.BountyRatio = (float)Math.Round((double)row.BountyWinTotal / row.BountyTotal, 2);
            }

            if (row.MinRaiseOpportunities != 0)
            {
                row.MinRaisePercent = (float)Math.Round(100d * row.MinRaiseCount / row.MinRaiseOpportunities, 1);
                // WtsdPercent is the complement of WonAtShowdownCount over MinRaiseOpportunities.
                // A count of 15 of 60 gives 100 × (1 − 0.25) = 75.0.
                double wtsd = (double)row.WonAtShowdownCount / row.MinRaiseOpportunities;
                wtsd = 1d - wtsd;
                wtsd *= 100d;
                row.WtsdPercent = (float)Math.Round(wtsd, 1);
            }

            if (row.ShowdownBetOpportunities != 0)
            {
                row.ShowdownBetPercent = (float)Math.Round(100d * row.ShowdownBetCount / row.ShowdownBetOpportunities, 1);
                // Also a complement. A LostAtShowdownCount of 8 out of 40 ShowdownBetOpportunities
                // gives 80.0.
                row.WonAtShowdownPercent = (float)Math.Round(100d * (1d - (double)row.LostAtShowdownCount / row.ShowdownBetOpportunities), 1);
            }

            if (row.NonNegativeCount != 0)
            {
                // TriplePercent multiplies VpipPercent, set earlier from OpportunityCount, by the
                // ThreeBetPercent computed just above, so these lines must keep their order.
                // Values of 20.0 and 25.0 give 5.0. When OpportunityCount was 0, VpipPercent keeps
                // its previous value.
                row.ThreeBetPercent = (float)Math.Round(100d * row.TripleResultCount / row.NonNegativeCount, 1);
                row.TriplePercent = (float)Math.Round(row.VpipPercent * (double)row.ThreeBetPercent / 100d, 1);
            }

            if (row.LimpCount != 0)
            {
                // SqueezeCount over LimpCount. Counts of 2 of 8 give 25.0.
                row.StrongHandPercent = (float)Math.Round(100d * row.SqueezeCount / row.LimpCount, 1);
            }

            if (row.SqueezeOpportunities != 0)
            {
                // StrongPairCount over SqueezeOpportunities. In LoadGroupedStats the numerator's
                // score range sits inside the denominator's, so the result stays within 0 to 100
                // there.
                row.WeakHandPercent = (float)Math.Round(100d * row.StrongPairCount / row.SqueezeOpportunities, 1);
            }

            if (row.TurnBetCount != 0)
            {
                // FourBetCount over TurnBetCount. The guard differs from the FlopSeenCount block
                // above, so each rate can appear without the other.
                row.FourBetPercent = (float)Math.Round(100d * row.FourBetCount / row.TurnBetCount, 1);
            }

            if (row.FoldToStealOpportunities != 0)
            {
                // FoldToStealCount over FoldToStealOpportunities. Counts of 5 of 50 give 10.0.
                row.FoldToStealPercent = (float)Math.Round(100d * row.FoldToStealCount / row.FoldToStealOpportunities, 1);
            }

            if (row.ReraiseOpportunities != 0)
            {
                // Both rates share ReraiseOpportunities. A ReraiseMadeCount of 3 and a
                // FoldToReraiseCount of 6, out of 12, give 25.0 and 50.0.
                row.ReraisePercent = (float)Math.Round(100d * row.ReraiseMadeCount / row.ReraiseOpportunities, 1);
                row.WinRatePerHandPercent = (float)Math.Round(100d * row.FoldToReraiseCount / row.ReraiseOpportunities, 1);
            }

            // Guarded on StakeWon rather than TotalStake. The quotient is computed as a double and
            // then converted to float.
            if (row.StakeWon != 0d)
            {
                row.WinRatePercent = (float)Math.Round(100d * row.StakeWon / row.TotalStake, 1);
            }

            // ShowdownWins over wins plus losses. Counts of 6 and 2 give 75.0.
            if (row.ShowdownWins + row.ShowdownLosses != 0)
            {
                row.ThreeBetWonPercent = (float)Math.Round(100d * row.ShowdownWins / (row.ShowdownWins + row.ShowdownLosses), 1);
            }
        }

        /// <summary>
        /// Executes a query and maps its rows with ReadPlayerStatsRow until the reader ends or a
        /// row comes back null. Rows after a null result are not read. Exceptions that
        /// ReadPlayerStatsRow rethrows leave this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PlayerStatsRow> QueryStatsRows(string query)
        {
            Data.DatabaseAccess database = new Data.DatabaseAccess();
            NpgsqlDataReader reader = database.QueryReader(query);
            List<PlayerStatsRow> rows = new List<PlayerStatsRow>();
            while (reader.Read())
            {
                PlayerStatsRow row = ReadPlayerStatsRow(reader);
                if (row == null)
                {
                    break;
                }

                rows.Add(row);
            }

            // Reader and connection are released after the loop, whether it ended normally or
            // through a null row.
            reader.Close();
            database.Disconnect();
            return rows;
        }

        /// <summary>
        /// Concatenates string-table fragments around extraPath. When showAll is false, an extra
        /// fragment followed by BuildNumber as text goes in before the closing fragment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildTableQuery(string extraPath, int limit, bool showAll)
        {
            string query = Resources2.StringTable.GetString(406762) + extraPath + Resources2.StringTable.GetString(409848) + (!showAll ? Resources2.StringTable.GetString(410074) + BuildNumber : "") + Resources2.StringTable.GetString(410108);
            return query;
        }

        /// <summary>
        /// Assembles the hand query from fixed fragments plus optional parts. playerFilter is
        /// wrapped between two fragments when it is non-null. A BuildNumber clause is added in
        /// trial mode while the overlay is hidden, and one of two fragments is chosen by showAll. A
        /// limit clause is added unless limit is -1. QueryPlayerStats later replaces placeholder
        /// text inside this result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildHandQuery(string extraPath, int limit, bool showAll, string playerFilter, bool groupByHand)
        {
            // playerFilter is inserted as given between its two fragments. For limit 500, the
            // limit clause is a fragment followed by the text 500.
            string query = Resources2.StringTable.GetString(410182) + extraPath + Resources2.StringTable.GetString(422558) + (playerFilter != null ? Resources2.StringTable.GetString(422778) + playerFilter + Resources2.StringTable.GetString(422824) : "") + Resources2.StringTable.GetString(422830) + (RuntimeSettings.AppSettings.IsTrialMode && !RuntimeSettings.AppSettings.IsOverlayVisible ? Resources2.StringTable.GetString(422836) + BuildNumber : "") + Resources2.StringTable.GetString(422872) + (showAll ? Resources2.StringTable.GetString(423008) : Resources2.StringTable.GetString(422980)) + Resources2.StringTable.GetString(423034) + (limit == -1 ? "" : Resources2.StringTable.GetString(423124) + limit) + Resources2.StringTable.GetString(423140);
            return query;
        }

        /// <summary>
        /// Same pattern as BuildTableQuery with different fragments: the BuildNumber clause is
        /// included only when showAll is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildFilterClause(string extraPath, bool showAll)
        {
            string clause =
                Resources2.StringTable.GetString(423174) + extraPath + Resources2.StringTable.GetString(435320) +
                (!showAll ? Resources2.StringTable.GetString(435540) + BuildNumber : "") +
                Resources2.StringTable.GetString(435576);
            return clause;
        }

        /// <summary>
        /// Builds the report query through BuildReportQuery, applies date, game-type and license
        /// replacements, and reads the rows with QueryStatsRows. It then pads the list to six rows
        /// the same way BuildPlayerStatsList does. Here allTime is an explicit argument instead of
        /// being derived from endDate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PlayerStatsRow> QueryPlayerStatsForRange(bool cashGames, bool allTime, bool includeZoom, bool groupByPosition, DateTime startDate, DateTime endDate, string gameType, int handLimit, string playerFilter)
        {
            // SessionInfo is overwritten with the same five entries as in QueryPlayerStats, using
            // its own pair of string-table pieces around the help URL.
            SessionInfo = new string[]
                                              {
                                                  RuntimeSettings.AppSettings.ServerAddress,
                                                  RuntimeSettings.AppSettings.ProfileName,
                                                  RuntimeSettings.AppSettings.ReplayFolder,
                                                  RuntimeSettings.AppSettings.SkinName,
                                                  Resources2.StringTable.GetString(435798) +
                                                  RuntimeSettings.AppSettings.HelpUrl + Resources2.StringTable.GetString(435804)
                                              };
            string query, dateFilter;
            if (allTime)
            {
                // As in QueryPlayerStats, all time sets the limit to -1, so BuildReportQuery omits
                // its limit clause.
                handLimit = -1;
            }

            // showAll is passed as not-trial or overlay-visible. BuildReportQuery therefore adds
            // its BuildNumber clause under the same condition as BuildHandQuery: trial mode with
            // the overlay hidden.
            query = BuildReportQuery(RuntimeSettings.AppSettings.ExtraPath, handLimit, !RuntimeSettings.AppSettings.IsTrialMode || RuntimeSettings.AppSettings.IsOverlayVisible, groupByPosition, playerFilter);
            if (!allTime)
            {
                // The range clause is built like the one in QueryPlayerStats, from its own five
                // string-table pieces, and formatted with the current thread culture.
                dateFilter = Resources2.StringTable.GetString(435810) + string.Format(Resources2.StringTable.GetString(435900), startDate) + Resources2.StringTable.GetString(435950) + string.Format(Resources2.StringTable.GetString(436044), endDate) + Resources2.StringTable.GetString(436094);
                query = query.Replace(Resources2.StringTable.GetString(436152), dateFilter);
            }
            else
            {
                // In the all-time case the date placeholder is deleted, whereas QueryPlayerStats
                // substitutes fixed text.
                query = query.Replace(Resources2.StringTable.GetString(436174), "");
            }

            // gameType must not be null. A value matching neither string-table entry leaves the
            // game-type part of the query unchanged.
            if (gameType.Equals(Resources2.StringTable.GetString(436196)))
            {
                query = query.Replace(Resources2.StringTable.GetString(436218), Resources2.StringTable.GetString(436248));
            }
            else
            {
                if (gameType.Equals(Resources2.StringTable.GetString(436336)))
                {
                    query = query.Replace(Resources2.StringTable.GetString(436348), Resources2.StringTable.GetString(436378));
                }
            }

            if (!RuntimeSettings.AppSettings.IsLicensed)
            {
                // Without a license one fragment is removed from the query, as in
                // QueryPlayerStats.
                query = query.Replace(Resources2.StringTable.GetString(436456), "");
            }

            // Rows are padded in the order the query returns them. Unlike BuildPlayerStatsList
            // there is no sort first, so the slot check relies on the query already ordering
            // labels by their leading digit.
            List<PlayerStatsRow> rows = QueryStatsRows(query);
            // Same padding rule as BuildPlayerStatsList: at most five passes, each adding one
            // blank row. An empty result is returned as it is.
            while (rows.Count < 6 && rows.Count > 0)
            {
                bool inserted = false;
                for (int i = 0; i < rows.Count; i++)
                {
                    if (rows[i].RowLabel.Contains((i + 1).ToString()) == false)
                    {
                        PlayerStatsRow emptyRow = new PlayerStatsRow();
                        // Placeholder rows get the slot number plus a string-table suffix and no
                        // statistics.
                        emptyRow.RowLabel = (i + 1).ToString() + Resources2.StringTable.GetString(436470);
                        rows.Insert(i, emptyRow);
                        inserted = true;
                        break;
                    }
                }

                if (inserted == false && rows.Count < 6)
                {
                    PlayerStatsRow emptyRow = new PlayerStatsRow();
                    emptyRow.RowLabel = (rows.Count + 1).ToString() + Resources2.StringTable.GetString(436476);
                    rows.Add(emptyRow);
                }
            }

            return rows;
        }

        /// <summary>
        /// Maps query rows directly and repeats part of ComputeDerivedStats inline instead of
        /// calling it. Each row is parsed inside its own try, so a row that fails anywhere is
        /// dropped and reading continues. QueryStatsRows, by contrast, stops at the first null row.
        /// Fields whose columns are not read here keep their defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<PlayerStatsRow> QueryRawStats(string query)
        {
            Data.DatabaseAccess database = new Data.DatabaseAccess();
            NpgsqlDataReader reader = database.QueryReader(query);
            List<PlayerStatsRow> rows = new List<PlayerStatsRow>();
            while (reader.Read())
            {
                // Any exception while reading or computing this row discards the whole row without
                // a trace and moves on to the next one.
                try
                {
                    PlayerStatsRow row = new PlayerStatsRow();
                    try
                    {
                        // The label is optional and stays null when its column is missing.
                        row.RowLabel = reader[Resources2.StringTable.GetString(436482)].ToString();
                    }
                    catch
                    {
                    }

                    // HandCount, NetResult and NormalizedResult are required. A failure here drops
                    // the row through the outer catch.
                    string value = reader[Resources2.StringTable.GetString(436516)].ToString();
                    row.HandCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436540)].ToString();
                    row.NetResult = (float)Convert.ToDouble(value);
                    value = reader[Resources2.StringTable.GetString(436568)].ToString();
                    row.NormalizedResult = (float)Convert.ToDouble(value);
                    // Stake values are optional. If TotalStake fails, StakeWon is kept and
                    // TotalStake stays 0.
                    try
                    {
                        row.StakeWon = double.Parse(reader[Resources2.StringTable.GetString(436588)].ToString());
                        row.TotalStake = double.Parse(reader[Resources2.StringTable.GetString(436614)].ToString());
                    }
                    catch
                    {
                    }

                    if (row.StakeWon != 0d)
                    {
                        row.WinRatePercent = (float)Math.Round(100d * row.StakeWon / row.TotalStake, 1);
                    }

                    // AverageResultPercent needs only HandCount and NormalizedResult, both read
                    // above, so it can be computed before the remaining columns.
                    if (row.HandCount != 0)
                    {
                        row.AverageResultPercent = (float)Math.Round(100d * row.NormalizedResult / row.HandCount, 2);
                    }

                    value = reader[Resources2.StringTable.GetString(436644)].ToString();
                    row.WonShowdownCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436666)].ToString();
                    row.OpportunityCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436706)].ToString();
                    row.ActionCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436726)].ToString();
                    row.TripleResultCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436756)].ToString();
                    row.ChanceCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436786)].ToString();
                    row.ChanceSuccessCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436812)].ToString();
                    row.NonNegativeCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436844)].ToString();
                    row.AggressionOpportunities = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436872)].ToString();
                    row.AggressionCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436896)].ToString();
                    row.FourBetCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436922)].ToString();
                    row.FlopSeenCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436940)].ToString();
                    row.FlopWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(436966)].ToString();
                    row.TurnSeenCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437006)].ToString();
                    row.WinningHandCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437026)].ToString();
                    row.LosingHandCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437048)].ToString();
                    row.TieHandCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437068)].ToString();
                    row.ShowdownHandCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437090)].ToString();
                    row.FoldedHandCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437112)].ToString();
                    row.ReraiseCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437136)].ToString();
                    row.StealCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437158)].ToString();
                    row.StealWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437180)].ToString();
                    row.TurnBetCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437198)].ToString();
                    row.TurnBetWonCount = Convert.ToInt32(value);
                    // Optional pair, handled exactly as in ReadPlayerStatsRow.
                    try
                    {
                        value = reader[Resources2.StringTable.GetString(437222)].ToString();
                        row.ShowdownWins = Convert.ToInt32(value);
                        value = reader[Resources2.StringTable.GetString(437242)].ToString();
                        row.ShowdownLosses = Convert.ToInt32(value);
                    }
                    catch (Exception)
                    {
                    }

                    value = reader[Resources2.StringTable.GetString(437266)].ToString();
                    row.RiverBetCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437286)].ToString();
                    row.ContinuationBetCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437322)].ToString();
                    row.ContinuationBetWonCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437350)].ToString();
                    row.CheckCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437386)].ToString();
                    row.CheckRaiseCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437414)].ToString();
                    row.ContinuationBetCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437450)].ToString();
                    row.CheckCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437486)].ToString();
                    row.CheckRaiseCount = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437514)].ToString();
                    row.BountyTotal = Convert.ToInt32(value);
                    value = reader[Resources2.StringTable.GetString(437562)].ToString();
                    row.BountyWinTotal = Convert.ToInt32(value);
                    // GroupCategory is not read in this method, so the comparison runs against its
                    // default value.
                    if (row.GroupCategory == Resources2.StringTable.GetString(437616))
                    {
                        row.ResultLabel = Resources2.StringTable.GetString(437630);
                    }
                    else
                    {
                        row.ResultLabel = Resources2.StringTable.GetString(437648);
                    }

                    // The blocks from here on copy ComputeDerivedStats's formulas. A change to one
                    // copy is not picked up by the other.
                    if (row.OpportunityCount != 0)
                    {
                        row.AggressionPercent = (float)Math.Round(100d * row.WonShowdownCount / row.OpportunityCount, 1);
                        row.VpipPercent = (float)Math.Round(100d * row.ActionCount / row.OpportunityCount, 1);
                        if (row.AggressionPercent != 0f)
                        {
                            row.PfrRatioPercent = (float)Math.Round(100d * row.VpipPercent / row.AggressionPercent, 1);
                        }
                    }

                    if (row.ChanceCount != 0)
                    {
                        row.ChancePercent = (float)Math.Round(100d * row.ChanceSuccessCount / row.ChanceCount, 1);
                    }

                    if (row.NonNegativeCount != 0)
                    {
                        row.DoubleResultPercent = (float)Math.Round(100d * row.DoubleResultCount / row.NonNegativeCount, 1);
                    }

                    if (row.AggressionOpportunities != 0)
                    {
                        row.AggressionRatePercent = (float)Math.Round(100d * row.AggressionCount / row.AggressionOpportunities, 1);
                    }

                    if (row.FlopSeenCount != 0)
                    {
                        row.FlopSeenPercent = (float)Math.Round(100d * row.FourBetCount / row.FlopSeenCount, 1);
                        row.TurnSeenPercent = (float)Math.Round(100d * row.TurnSeenCount / row.FlopSeenCount, 1);
                        row.StealAttemptPercent = (float)Math.Round(100d * row.StealCount / row.FlopSeenCount, 1);
                    }

                    if (row.FourBetCount != 0)
                    {
                        row.FlopWonPercent = (float)Math.Round(100d * row.FlopWonCount / row.FourBetCount, 1);
                    }

                    if (row.LosingHandCount + row.ShowdownHandCount + row.ReraiseCount != 0)
                    {
                        row.WinToShowdownRatio = (float)Math.Round((double)(row.WinningHandCount + row.TieHandCount + row.FoldedHandCount) / (row.LosingHandCount + row.ShowdownHandCount + row.ReraiseCount), 2);
                    }

                    if (row.FlopSeenCount + row.TurnBetCount + row.RiverBetCount != 0)
                    {
                        row.SteelPercent = (float)Math.Round(100d * (row.StealCount + row.StealWonCount + row.TurnBetWonCount) / (row.FlopSeenCount + row.TurnBetCount + row.RiverBetCount), 1);
                    }

                    if (row.TurnBetCount != 0)
                    {
                        row.StealWonPercent = (float)Math.Round(row.StealWonCount * 100d / row.TurnBetCount, 1);
                    }

                    if (row.RiverBetCount != 0)
                    {
                        row.TurnBetPercent = (float)Math.Round(100d * row.TurnBetWonCount / row.RiverBetCount, 1);
                    }

                    if (row.ContinuationBetCount != 0)
                    {
                        row.TurnBetWonPercent = (float)Math.Round(100d * row.ContinuationBetWonCount / row.ContinuationBetCount, 1);
                    }

                    if (row.ContinuationBetWonCount != 0)
                    {
                        row.RiverBetWonPercent = (float)Math.Round(100d * row.DelayedBetCount / row.ContinuationBetWonCount, 1);
                    }

                    if (row.CheckCount != 0)
                    {
                        row.ContinuationBetPercent = (float)Math.Round(100d * row.CheckRaiseCount / row.CheckCount, 1);
                    }

                    if (row.LimpCount != 0)
                    {
                        row.ContinuationBetWonPercent = (float)Math.Round(100d * row.LimpedWonCount / row.LimpCount, 1);
                    }

                    if (row.PreflopFoldCount != 0)
                    {
                        row.DelayedBetPercent = (float)Math.Round(100d * row.PreflopFoldWonCount / row.PreflopFoldCount, 1);
                    }

                    if (row.AllInCount != 0)
                    {
                        row.CheckRaisePercent = (float)Math.Round(100d * row.AllInWonCount / row.AllInCount, 1);
                    }

                    if (row.FlushDrawCount != 0)
                    {
                        row.LimpPercent = (float)Math.Round(100d * row.FlushDrawWonCount / row.FlushDrawCount, 1);
                    }

                    if (row.StraightDrawCount != 0)
                    {
                        row.LimpedWonPercent = (float)Math.Round(100d * row.StraightDrawWonCount / row.StraightDrawCount, 1);
                    }

                    if (row.PairCount != 0)
                    {
                        row.AllInPercent = (float)Math.Round(100d * row.PairWonCount / row.PairCount, 1);
                    }

                    if (row.OpenEndedCount != 0)
                    {
                        row.AllInWonPercent = (float)Math.Round(100d * row.OpenEndedWonCount / row.OpenEndedCount, 1);
                    }

                    if (row.SetCount != 0)
                    {
                        row.SetWonRatePercent = (float)Math.Round(100d * row.SetWonCount / row.SetCount, 1);
                    }

                    if (row.LimpPercent != 0f)
                    {
                        row.ComboDrawPercent = (float)Math.Round((double)row.OpenEndedWonCount * row.FlushDrawCount / (row.OpenEndedCount * row.FlushDrawWonCount), 2);
                    }

                    if (row.BountyTotal != 0)
                    {
                        row.BountyRatio = (float)Math.Round((double)row.BountyWinTotal / row.BountyTotal, 2);
                    }

                    if (row.MinRaiseOpportunities != 0)
                    {
                        row.MinRaisePercent = (float)Math.Round(100d * row.MinRaiseCount / row.MinRaiseOpportunities, 1);
                        double wtsd = (double)row.WonAtShowdownCount / row.MinRaiseOpportunities;
                        wtsd = 1d - wtsd;
                        wtsd *= 100d;
                        row.WtsdPercent = (float)Math.Round(wtsd, 1);
                    }

                    if (row.ShowdownBetOpportunities != 0)
                    {
                        row.ShowdownBetPercent = (float)Math.Round(100d * row.ShowdownBetCount / row.ShowdownBetOpportunities, 1);
                        row.WonAtShowdownPercent = (float)Math.Round(100d * (1d - (double)row.LostAtShowdownCount / row.ShowdownBetOpportunities), 1);
                    }

                    if (row.NonNegativeCount != 0)
                    {
                        // The same ordering rule as in ComputeDerivedStats applies:
                        // ThreeBetPercent must be computed before TriplePercent uses it.
                        row.ThreeBetPercent = (float)Math.Round(100d * row.TripleResultCount / row.NonNegativeCount, 1);
                        row.TriplePercent = (float)Math.Round(row.VpipPercent * (double)row.ThreeBetPercent / 100d, 1);
                    }

                    if (row.ShowdownWins + row.ShowdownLosses != 0)
                    {
                        row.ThreeBetWonPercent = (float)Math.Round(100d * row.ShowdownWins / (row.ShowdownWins + row.ShowdownLosses), 1);
                    }

                    // The row is added only after every required read and calculation has
                    // succeeded.
                    rows.Add(row);
                }
                catch (Exception)
                {
                }
            }

            // Reader and connection are released once every row has been read.
            reader.Close();
            database.Disconnect();
            return rows;
        }

        /// <summary>
        /// Same shape as BuildHandQuery, with its own fragments. It has the optional playerFilter
        /// pair, a BuildNumber clause when showAll is false, a fragment chosen by groupByPosition,
        /// and a limit clause left out for -1. The single-element array is joined with
        /// string.Concat, which returns that element's text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildReportQuery(string extraPath, int limit, bool showAll, bool groupByPosition, string playerFilter)
        {
            string[] parts = new string[]
                                {
                                    Resources2.StringTable.GetString(437670) + extraPath + Resources2.StringTable.GetString(444982) + (playerFilter != null ? Resources2.StringTable.GetString(445118) + playerFilter + Resources2.StringTable.GetString(445156) : "") + Resources2.StringTable.GetString(445172) + (!showAll ? Resources2.StringTable.GetString(445242) + BuildNumber : "") + Resources2.StringTable.GetString(445276) + (groupByPosition ? Resources2.StringTable.GetString(445378) : Resources2.StringTable.GetString(445350)) + Resources2.StringTable.GetString(445404) + (limit == -1 ? "" : Resources2.StringTable.GetString(445434) + limit) + Resources2.StringTable.GetString(445450)
                                };
            string query = string.Concat(parts);
            return query;
        }

        /// <summary>
        /// Returns 50 query strings in index order, element n coming from GetStatQuery n. Each
        /// element is BuildStatQueryPrefix followed by its own suffix, and ExtraPath is read afresh
        /// for every element.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetStatNames()
        {
            string[] names = new string[]
                              {
                                  GetStatQuery0(), GetStatQuery1(), GetStatQuery2(), GetStatQuery3(), GetStatQuery4(), GetStatQuery5(), GetStatQuery6(),
                                  GetStatQuery7(), GetStatQuery8(), GetStatQuery9(), GetStatQuery10(), GetStatQuery11(), GetStatQuery12(), GetStatQuery13(),
                                  GetStatQuery14(), GetStatQuery15(), GetStatQuery16(), GetStatQuery17(), GetStatQuery18(), GetStatQuery19(), GetStatQuery20(), GetStatQuery21(),
                                  GetStatQuery22(), GetStatQuery23(), GetStatQuery24(), GetStatQuery25(), GetStatQuery26(), GetStatQuery27(), GetStatQuery28(), GetStatQuery29(), GetStatQuery30(),
                                  GetStatQuery31(), GetStatQuery32(), GetStatQuery33(), GetStatQuery34(), GetStatQuery35(), GetStatQuery36(), GetStatQuery37(), GetStatQuery38(),
                                  GetStatQuery39(), GetStatQuery40(), GetStatQuery41(), GetStatQuery42(), GetStatQuery43(), GetStatQuery44(), GetStatQuery45(), GetStatQuery46(),
                                  GetStatQuery47(), GetStatQuery48(), GetStatQuery49()
                              };
            return names;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string BuildStatQueryPrefix()
        {
            // The prefix wraps the ExtraPath setting between two string-table fragments. It is
            // rebuilt on every call, so a settings change affects the next query text built.
            string prefix = Resources2.StringTable.GetString(446286) +
                       RuntimeSettings.AppSettings.ExtraPath +
                       Resources2.StringTable.GetString(457646);
            return prefix;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery0()
        {
            // Element 0 of GetStatNames. Every GetStatQuery method has this form: the shared
            // prefix followed by one string-table suffix.
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(457758);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery1()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(458098);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery2()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(458766);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery3()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(459620);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery4()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(460412);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery5()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(461200);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery6()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(462332);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery7()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(462508);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery8()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(462750);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery9()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(462994);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery10()
        {
            // Element 10 of GetStatNames. It builds the prefix on each call like all its siblings.
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(463324);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery11()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(463620);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery12()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(463918);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery13()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(464250);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery14()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(464490);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery15()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(464858);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery16()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(465368);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery17()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(465950);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery18()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(466094);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery19()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(467420);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery20()
        {
            // Element 20 of GetStatNames.
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(467906);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery21()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(468328);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery22()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(468648);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery23()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(469022);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery24()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(469644);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery25()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(470030);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery26()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(470338);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery27()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(470532);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery28()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(470964);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery29()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(471318);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery30()
        {
            // Element 30 of GetStatNames.
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(471642);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery31()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(472008);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery32()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(472458);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery33()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(472836);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery34()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(473060);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery35()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(473346);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery36()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(473590);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery37()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(474046);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery38()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(474386);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery39()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(474572);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery40()
        {
            // Element 40 of GetStatNames.
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(476846);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery41()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(479074);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery42()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(481210);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery43()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(481286);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery44()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(481524);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery45()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(481928);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery46()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(482376);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery47()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(482452);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery48()
        {
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(482526);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetStatQuery49()
        {
            // Element 49, the last entry of GetStatNames.
            return BuildStatQueryPrefix() + Resources2.StringTable.GetString(484024);
        }

        static PlayerStatsRow()
        {
            // Runs before the first use of the type, so every query builder that appends
            // BuildNumber sees 201.
            BuildNumber = 201;
        }
    }
}
