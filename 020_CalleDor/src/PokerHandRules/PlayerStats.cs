/*
 * Builds per-player statistic rows from named reports. Each builder creates a report through the
 * module's CreateReport and feeds it hands that the hand filter picks from the currently selected
 * player hands. It then reads the report's row columns by position into PlayerStats fields,
 * multiplying fraction columns by 100. BuildPlayerRows returns one row per report row, sorts the
 * rows by the leading digit of PlayerId and pads the list to six entries. ReadFirstPlayerRow reads
 * a single row from a second report. Both builders switch the current thread's culture before
 * parsing, so number parsing depends on that setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading;
using HoldemManager.Infrastructure.PlayerStats;
using HoldemManager.Infrastructure.Areas;
using CalleDor._5;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Globalization;

namespace PokerHandRules
{
    partial class PlayerStats
    {
        /// <summary>
        /// The builders below set only some of these fields. Every other field keeps its language
        /// default (null, 0, 0f, false or DateTime.MinValue) unless it is assigned elsewhere.
        /// </summary>
        public string PlayerName;
        public string Notes;
        public string Nickname;
        public string Comment;
        public float RaisePercent;
        public int HandCount;
        public float AverageStake;
        public int FoldCount;
        public float ActiveCount;
        public int FirstCount;
        public int BaseCount;
        public int Folds;
        public int Calls;
        public int CheckCount2;
        public int Bets;
        public int BetCount;
        public int AllIns;
        public int CheckCount;
        public DateTime SessionDate;
        public string PlayerName2;
        public double BankrollStart;
        public double BankrollEnd;
        public double NetProfit;
        public int TableSize;
        public int TablePosition;
        public int RaiseCount;
        public bool IsActive;
        public bool IsHighlighted;
        public bool IsSelected;
        public int ShowdownCount;
        public int ShowdownWins;
        public int ThreeBetCount;
        public int FoldToThreeBetCount2;
        public string PlayerId;
        public double StealOpportunities;
        public double PfrAmount;
        public int AggressionCount;
        public float Aggression;
        public int CheckRaiseOpportunities;
        public int CheckRaiseCount;
        public int CBetCount;
        public int CBetOpportunities;
        public int AllInCount2;
        public int FlopSeenCount;
        public int AggressiveFlopActions;
        public int EighthBaseA;
        public int AggressiveTurnActions;
        public int EighthBaseB;
        public int AggressiveRiverActions;
        public int CallTwoBetCount;
        public int FourBetCount;
        public int FlopSeen;
        public int FiveBetCount;
        public int EleventhCount;
        public int EleventhBaseCount;
        public int ContinuationCount;
        public int BuyIn;
        public int Rake;
        public int FlopCallCount;
        public int FourteenthCount;
        public int ColdCallOpportunities;
        public int ColdCallCount;
        public int DonkBetOpportunities;
        public int DonkBetCount;
        public int Addons;
        public int FoldToThreeBetCount;
        public int EighteenthBaseCount;
        public int Antes;
        public int BlindLevel;
        public int MinRaiseCount;
        public int AllInOpportunities;
        public int AllInCount;
        public int RiverBetOpportunities;
        public int FlopRaiseCount;
        public int ProbeBetCount;
        public int Cards;
        public int Board;
        public int FlopCBetCount;
        public int BlindStealCount;
        public int BlindStealOpportunities;
        public int Ante;
        public int BluffCount;
        public int BlindStealUncontested;
        public int PostflopCallCount;
        public string Label;
        public float ActivePercent;
        public float VpipPercent;
        public float PfrPercent;
        public float AggressionPercent;
        public float CheckPercent;
        public float FoldToBetPercent;
        public float FourthAltPercent;
        public float FoldToStealPercent;
        public float CBetPercent;
        public float CBetFoldPercent;
        public float CallTwoBetPercent;
        public float AggressionFactor;
        public float DonkPercent2;
        public float LimpPercent;
        public float FourBetPercent;
        public float ColdCallPercent;
        public float ColdCallPercent2;
        public float CheckRaisePercent;
        public float CBetFlopPercent;
        public float CBetTurnPercent;
        public float AggressionFrequency;
        public float DonkPercent;
        public float CheckRaisePercent2;
        public float DelayedCBetPercent;
        public float AllInPercent;
        public float RiverBetPercent;
        public float LuckFactor;
        public float NetWon;
        public float FloatPercent;
        public float AggressionIndex;
        public float BlindStealPercent;
        public float Confidence;
        public float BlindStealSuccessPercent;
        public float Momentum;
        public float BetPercent;

        public static string[] ColumnNames;
        public static string DefaultFilter;

        /// <summary>
        /// Leaves every field at its default. The padding rows made in BuildPlayerRows depend on
        /// this: they carry only a PlayerId, with HandCount 0 and every statistic at zero.
        /// </summary>
        public PlayerStats()
            : base()
        {
        }

        /// <summary>
        /// Looks up the report name in the string table by its numeric id and asks the module to
        /// create the report with that name. BuildPlayerRows uses this report, whose rows start
        /// with an identifier column.
        /// </summary>
        internal static IReport CreateReport()
        {
            string reportName = StringTable.StringTable.Get(156702);
           return CalleDor._5.LeakBusterModule.CreateReport(reportName);
        }

        /// <summary>
        /// The primary, secondary and extra flags go to the hand filter. The fourth filter argument
        /// is always the negation of primary, so those two filter flags never agree. In the result,
        /// a padding row holds only a PlayerId.
        /// </summary>
        internal static List<PlayerStats> BuildPlayerRows(bool primary, bool secondary, bool extra, DateTime startDate, DateTime endDate, string filter, int count, Stake stake)
        {
            IReport report = CreateReport();
            // The selected hands are copied with ToList before filtering. The report processes
            // them before its rows are read below.
            report.ProcessPlayerHands(HandFiltering.HandFilter.FilterHands(primary, secondary, !primary, extra, startDate, endDate, filter, stake, count, CalleDor._5.LeakBusterModule.HandsViewModel.SelectedPlayerHands.ToList()));

            // Sets the culture on the current thread and does not restore it, so later
            // culture-sensitive parsing or formatting on this thread uses it too. Passing false
            // for useUserOverride takes that culture's standard number format rather than any user
            // overrides.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.StringTable.Get(157964), false);
            List<PlayerStats> rows = new List<PlayerStats>();
            DataTable results = report.Results;
 
            // Each report row becomes one PlayerStats. Item2.RowColumns is read strictly by
            // position, so the report's column order must match the sequence of index++ reads
            // below. A column that does not parse as a number throws from Parse and ends the whole
            // build.
            foreach (var reportRow in report.ViewModel.ReportRows)
            {
               PlayerStats row = new PlayerStats();
                var columns = reportRow.Item2.RowColumns;
                int index = 0;
                // Column 0 holds the player identifier. Upper-casing it lets the comparisons below
                // match regardless of case. At most one replacement applies, because the checks
                // form an else-if chain.
                row.PlayerId = columns[0].Value.ToString().ToUpper();
                if (row.PlayerId.Equals(StringTable.StringTable.Get(157978)))
                {
                        row.PlayerId = StringTable.StringTable.Get(157986);
                }
                else if (row.PlayerId.Equals(StringTable.StringTable.Get(157992)))
                {
                        row.PlayerId = StringTable.StringTable.Get(158000);
                }
                else if (row.PlayerId.Equals(StringTable.StringTable.Get(158006)))
                {
                        row.PlayerId = StringTable.StringTable.Get(158014);
                }
                else if (row.PlayerId.Equals(StringTable.StringTable.Get(158020)))
                {
                        row.PlayerId = StringTable.StringTable.Get(158028);
                }
                else if (row.PlayerId.Equals(StringTable.StringTable.Get(158034)))
                {
                        row.PlayerId = StringTable.StringTable.Get(158042);
                }
                else if (row.PlayerId.Equals(StringTable.StringTable.Get(158048)))
                {
                        row.PlayerId = StringTable.StringTable.Get(158058);
                }
                // Skips column 0, which was read above as the identifier. The statistics start at
                // column 1.
                index++;
                row.AverageStake = float.Parse(columns[index++].Value.ToString());
                row.HandCount = int.Parse(columns[index++].Value.ToString());
                row.ActivePercent = float.Parse(columns[index++].Value.ToString());
                // ActivePercent is stored as parsed, without the 100 multiplier, so it is treated
                // as a percentage already. For example, 25 with HandCount 200 gives ActiveCount
                // 50.
                row.ActiveCount = (row.ActivePercent * row.HandCount) / 100f;
                // Columns from here on are fractions turned into percentages. For example, a
                // column value of 0.23 becomes 23.
                row.VpipPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.PfrPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.ColdCallPercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                row.CBetFlopPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.CheckPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.FoldToStealPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.FourthAltPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.Aggression = float.Parse(columns[index++].Value.ToString()) * 100;
                row.CBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.CBetFoldPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.CallTwoBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                // AggressionFactor is kept unscaled as a ratio, unlike its neighbours.
                // AggressionIndex below is also unscaled.
                row.AggressionFactor = float.Parse(columns[index++].Value.ToString());
                row.DonkPercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                row.LimpPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.FourBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.ColdCallPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                row.AggressionIndex = float.Parse(columns[index++].Value.ToString());
                rows.Add(row);
            }
            // A selection sort in ascending order of the first character of PlayerId parsed as an
            // integer. Each PlayerId, including any replaced value, must begin with a digit, or
            // int.Parse throws. For example, rows whose IDs start with 3, 1 and 2 end up in the
            // order 1, 2, 3. Only that first character is compared.
            for (int i = 0; i < rows.Count - 1; i++)
            {
                int minIndex = i;
                for (int j = i + 1; j < rows.Count; j++)
                {
                   if (int.Parse(rows[j].PlayerId[0].ToString()) < int.Parse(rows[minIndex].PlayerId[0].ToString()))
                    {
                        minIndex = j;
                    }
                }
                if (minIndex != i)
                {
                    PlayerStats temp = rows[minIndex];
                    rows[minIndex] = rows[i];
                    rows[i] = temp;
                }
            }
            // Pads the list to six seats and leaves an empty list empty. Each pass inserts one
            // placeholder at the first position whose PlayerId lacks the digit position+1.
            // Contains looks anywhere in the ID, not only at its start. Example: IDs starting 1,
            // 2, 4 have no "3" at position 2, so a placeholder "3…" is inserted there. The list is
            // now 1, 2, 3, 4 with no gap, so the next passes append 5 and 6.
            while(rows.Count<6 && rows.Count>0)
            {
                bool inserted = false;
                for (int position = 0; position < rows.Count; position++)
                {
                    if (!rows[position].PlayerId.Contains((position + 1).ToString()))
                    {
                        PlayerStats emptyRow = new PlayerStats();
                       
                       // The placeholder ID is the seat number followed by a suffix from the
                       // string table.
                       emptyRow.PlayerId = (position + 1).ToString() + StringTable.StringTable.Get(158064);
                       
                       emptyRow.HandCount = 0;
                        rows.Insert(position, emptyRow);
                        inserted = true;
                        break;
                    }
                }
                // Reached when every present seat matches its position. The next seat number is
                // appended at the end, using a different string-table suffix from the one used for
                // inserted gap rows.
                if (!inserted && rows.Count < 6)
                {
                    PlayerStats emptyRow = new PlayerStats();
                    
                    emptyRow.PlayerId = (rows.Count + 1).ToString() + StringTable.StringTable.Get(158070);
                    
                    rows.Add(emptyRow);
                }
            }
            // When both primary and secondary are set and six seats exist, the third seat is
            // replaced by a fresh row with a fixed ID. Any statistics already in that seat are
            // discarded, and the replacement has all statistics at zero.
            if (rows.Count==6 && primary && secondary)
            {
                rows[2] = new PlayerStats();
                
                rows[2].PlayerId = StringTable.StringTable.Get(158076);
                
            }
            
            return rows;
        }

        /// <summary>
        /// Same as CreateReport but with a different report name. ReadFirstPlayerRow uses this
        /// report, and its columns have no identifier column.
        /// </summary>
        internal static IReport CreateSecondaryReport()
        {
            string reportName = StringTable.StringTable.Get(158084);
            return CalleDor._5.LeakBusterModule.CreateReport(reportName);
        }

        /// <summary>
        /// Applies the same hand filtering as BuildPlayerRows. It then reads 35 positional columns
        /// from the first report row only and returns null when the report has no rows. PlayerId
        /// and ActiveCount stay unset.
        /// </summary>
        internal static PlayerStats ReadFirstPlayerRow(bool primary, bool secondary, bool extra, DateTime startDate, DateTime endDate, string filter, int count, Stake stake)
        {  
             PlayerStats stats = new PlayerStats();
             IReport report = CreateSecondaryReport();

            report.ProcessPlayerHands(HandFiltering.HandFilter.FilterHands(primary, secondary, !primary, extra, startDate, endDate, filter, stake, count, CalleDor._5.LeakBusterModule.HandsViewModel.SelectedPlayerHands.ToList()));

            // As in BuildPlayerRows, sets the thread culture without restoring it, with user
            // overrides off, before the parsing below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(StringTable.StringTable.Get(159694), false);
            // Results is assigned here, but the parsing below reads ReportRows.
            DataTable results = report.Results;
            foreach (var reportRow in report.ViewModel.ReportRows)
            {

                var columns = reportRow.Item2.RowColumns;
                int index = 0;

                // Here the columns start at index 0 with AverageStake, so this layout differs from
                // BuildPlayerRows, where column 0 is the identifier. ActivePercent is kept as
                // parsed, and ActiveCount is not derived.
                stats.AverageStake = float.Parse(columns[index++].Value.ToString());
                stats.HandCount = int.Parse(columns[index++].Value.ToString());
                stats.ActivePercent = float.Parse(columns[index++].Value.ToString());
                stats.VpipPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.PfrPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.AggressionPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CheckPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.FoldToBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.FourthAltPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.FoldToStealPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CBetFoldPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CallTwoBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                // AggressionFactor, NetWon and AggressionIndex are stored without the 100
                // multiplier. Every other column here except the first three is a fraction turned
                // into a percentage.
                stats.AggressionFactor = float.Parse(columns[index++].Value.ToString());
                stats.DonkPercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.LimpPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.FourBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.ColdCallPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.ColdCallPercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CheckRaisePercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CBetFlopPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CBetTurnPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.AggressionFrequency = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.DonkPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.CheckRaisePercent2 = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.DelayedCBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.AllInPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.RiverBetPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.LuckFactor = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.NetWon = float.Parse(columns[index++].Value.ToString());
                stats.AggressionIndex = float.Parse(columns[index++].Value.ToString());
                stats.BlindStealPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.Confidence = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.BlindStealSuccessPercent = float.Parse(columns[index++].Value.ToString()) * 100;
                stats.Momentum = float.Parse(columns[index++].Value.ToString()) * 100;
                // Returning inside the loop means only the first report row is ever read. Any
                // further rows are ignored.
                return stats;
                
            }
            // Reached only when ReportRows is empty, so callers must handle a null result.
            return null;
        }

        /// <summary>
        /// Computes tomorrow's midnight and DateTime.MinValue, and passes them to LoadStats in that
        /// order after the four leading flags. The filter, count and stake string follow. The fifth
        /// flag is not passed on.
        /// </summary>
        public static List<PlayerStats> GetTodayPlayerRows(bool primary, bool secondary, bool extra, bool include, bool unused, string filter, int count, string stake)
        {
            DateTime tomorrow = DateTime.Today.AddDays(1);
            DateTime earliest = DateTime.MinValue;
            List<PlayerStats> rows = LoadStats(primary, secondary, extra, include, tomorrow, earliest, filter, count, stake);
            return rows;
        }
    }
}
