/*
 * Reads per-player statistic rows from a database query into PlayerStats objects and derives
 * percentages and ratios from the raw counts. It also assembles a query string from fixed
 * fragments and caller-supplied pieces, and turns a batch of hand records into report columns.
 * LoadPlayerStats opens a reader on the given query and fills one object per row by column
 * lookups. It computes the derived values only after the counts are read, because each formula
 * combines several fields. GenerateStats passes a collection of hands to a report created from a
 * fixed identifier and returns the columns of that report's first row.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using System.Windows.Forms;
using System.Windows;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Collections.Concurrent;
using PeriodSelection.Data;
using CalleDor._5;
using Options;

namespace PokerHandRules {
    internal partial class PlayerStats {

        /// <summary>
        /// Runs the query, walks the rows and returns one PlayerStats for each row that parsed;
        /// rows that throw in the main block are skipped, so the list may be shorter than the
        /// result set and is empty, not null, when no row succeeds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<PlayerStats> LoadPlayerStats(string query) {
            // The reader works on this database object's connection; both are released after the
            // loop has consumed every row.
            PostgresDatabase database = new PostgresDatabase();
            NpgsqlDataReader reader = database.OpenReader(query);
            List<PlayerStats> list = new List<PlayerStats>();
            while (reader.Read()) {
                // Any exception inside this try abandons only the current row, for example
                // Convert.ToInt32 on the empty string that a NULL column gives through ToString.
                // The object is added at the very end, so a partly filled object never reaches the
                // list.
                try {
                    var stats = new PlayerStats();
                    // PlayerId has its own try, so a missing or failing column leaves it unset
                    // without dropping the row.
                    try { stats.PlayerId = reader[StringTable.StringTable.G5uvKZJvJ(181122)].ToString(); } catch { }
                    // Each value goes through ToString and is then parsed, which accepts any
                    // numeric column type but fails on NULL.
                    var value = reader[StringTable.StringTable.G5uvKZJvJ(181156)].ToString();
                    stats.HandCount = Convert.ToInt32(value);
                    value = reader[StringTable.StringTable.G5uvKZJvJ(181180)].ToString();
                    stats.AverageStake = (float)Convert.ToDouble(value);
                    value = reader[StringTable.StringTable.G5uvKZJvJ(181208)].ToString();
                    stats.ActiveCount = (float)Convert.ToDouble(value);
                    // PfrAmount and StealOpportunities share one try: if the first lookup fails,
                    // the second is skipped and the row continues with both unchanged.
                    try {
                        stats.PfrAmount = double.Parse(reader[StringTable.StringTable.G5uvKZJvJ(181228)].ToString());
                        stats.StealOpportunities = double.Parse(reader[StringTable.StringTable.G5uvKZJvJ(181254)].ToString());
                    } catch { }
                    // Same pattern as above: a failure on PlayerName2 also skips AggressionCount
                    // without dropping the row.
                    try {
                        stats.PlayerName2 = reader[StringTable.StringTable.G5uvKZJvJ(181284)].ToString();
                        stats.AggressionCount = int.Parse(reader[StringTable.StringTable.G5uvKZJvJ(181314)].ToString());
                    } catch { }
                    // Computed only when PfrAmount is non-zero, e.g. PfrAmount 12 over
                    // StealOpportunities 40 gives 100*12/40 = 30.0; the division is in double, so
                    // a zero StealOpportunities does not throw.
                    if (stats.PfrAmount != 0) stats.Aggression = (float)Math.Round(100 * stats.PfrAmount / stats.StealOpportunities, 1);
                    {
                        // ActivePercent keeps two decimals, unlike the other percentages here,
                        // e.g. ActiveCount 7 of HandCount 80 gives 8.75.
                        if (stats.HandCount != 0) stats.ActivePercent = (float)Math.Round(100d * stats.ActiveCount / stats.HandCount, 2);
                        // From here on every counter is required: a failing column throws to the
                        // outer catch and the whole row is dropped.
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181342)].ToString();
                        stats.FirstCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181364)].ToString();
                        stats.BaseCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181404)].ToString();
                        stats.Folds = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181424)].ToString();
                        stats.AllIns = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181454)].ToString();
                        stats.Calls = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181484)].ToString();
                        stats.CheckCount2 = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181510)].ToString();
                        stats.BetCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181542)].ToString();
                        stats.CheckRaiseOpportunities = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181570)].ToString();
                        stats.CheckRaiseCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181594)].ToString();
                        stats.CBetCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181620)].ToString();
                        stats.CBetOpportunities = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181638)].ToString();
                        stats.AllInCount2 = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181664)].ToString();
                        stats.FlopSeenCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181704)].ToString();
                        stats.AggressiveFlopActions = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181724)].ToString();
                        stats.EighthBaseA = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181746)].ToString();
                        stats.AggressiveTurnActions = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181766)].ToString();
                        stats.EighthBaseB = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181788)].ToString();
                        stats.AggressiveRiverActions = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181810)].ToString();
                        stats.CallTwoBetCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181834)].ToString();
                        stats.FourBetCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181856)].ToString();
                        stats.FlopSeen = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181878)].ToString();
                        stats.FiveBetCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181896)].ToString();
                        stats.EleventhCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181920)].ToString();
                        stats.EleventhBaseCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181940)].ToString();
                        stats.ContinuationCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(181976)].ToString();
                        stats.BuyIn = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(182004)].ToString();
                        stats.FlopCallCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(182040)].ToString();
                        stats.FourteenthCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(182068)].ToString();
                        stats.ContinuationCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(182104)].ToString();
                        stats.FlopCallCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(182140)].ToString();
                        stats.FourteenthCount = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(182168)].ToString();
                        stats.Board = Convert.ToInt32(value);
                        value = reader[StringTable.StringTable.G5uvKZJvJ(182216)].ToString();
                        stats.FlopCBetCount = Convert.ToInt32(value);
                        // Comment is not read from the row in this method, so the Label chosen
                        // depends on the value the new instance already holds.
                        if (stats.Comment == StringTable.StringTable.G5uvKZJvJ(182270)) {
                            stats.Label = StringTable.StringTable.G5uvKZJvJ(182284);
                        }
                        else {
                            stats.Label = StringTable.StringTable.G5uvKZJvJ(182302);
                        }
                        // VpipPercent and PfrPercent share BaseCount as their denominator, e.g.
                        // FirstCount 25, Folds 15 and BaseCount 100 give 25.0 and 15.0.
                        // AggressionPercent then divides these rounded values: 100*15.0/25.0 =
                        // 60.0.
                        if (stats.BaseCount != 0) {
                            stats.VpipPercent = (float)Math.Round(100d * stats.FirstCount / stats.BaseCount, 1);
                            stats.PfrPercent = (float)Math.Round(100d * stats.Folds / stats.BaseCount, 1);
                            if (stats.VpipPercent != 0) stats.AggressionPercent = (float)Math.Round(100d * stats.PfrPercent / stats.VpipPercent, 1);
                        }
                        // Each ratio below is assigned only when its denominator is non-zero;
                        // otherwise this method leaves the field untouched.
                        if (stats.Calls != 0) stats.CheckPercent = (float)Math.Round(100d * stats.CheckCount2 / stats.Calls, 1);
                        // Bets is not filled from the row in this method.
                        if (stats.BetCount != 0) stats.FoldToBetPercent = (float)Math.Round(100d * stats.Bets / stats.BetCount, 1);
                        if (stats.CheckRaiseOpportunities != 0) stats.FoldToStealPercent = (float)Math.Round(100d * stats.CheckRaiseCount / stats.CheckRaiseOpportunities, 1);
                        // Three rates share CBetOpportunities, e.g. with 20 opportunities, a
                        // CBetCount of 14 gives CBetPercent 70.0.
                        if (stats.CBetOpportunities != 0) {
                            stats.CBetPercent = (float)Math.Round(100d * stats.CBetCount / stats.CBetOpportunities, 1);
                            stats.CallTwoBetPercent = (float)Math.Round(100d * stats.FlopSeenCount / stats.CBetOpportunities, 1);
                            stats.LimpPercent = (float)Math.Round(100d * stats.FourBetCount / stats.CBetOpportunities, 1);
                        }
                        if (stats.CBetCount != 0) stats.CBetFoldPercent = (float)Math.Round(100d * stats.AllInCount2 / stats.CBetCount, 1);
                        // A plain ratio, not a percentage, rounded to two places: aggressive flop,
                        // turn and river actions over EighthBaseA + EighthBaseB + CallTwoBetCount,
                        // e.g. (10+6+4)/(8+5+7) = 1.00.
                        if (stats.EighthBaseA + stats.EighthBaseB + stats.CallTwoBetCount != 0) stats.AggressionFactor = (float)Math.Round((stats.AggressiveFlopActions + stats.AggressiveTurnActions + stats.AggressiveRiverActions) / (double)(stats.EighthBaseA + stats.EighthBaseB + stats.CallTwoBetCount), 2);
                        // The counts are summed and multiplied by 100 as int before the division
                        // in double, so that product must stay within int range, e.g. (3+2+1)*100
                        // / (20+10+10) = 15.0.
                        if (stats.CBetOpportunities + stats.FiveBetCount + stats.EleventhBaseCount != 0) stats.DonkPercent2 = (float)Math.Round(100 * (stats.FourBetCount + stats.FlopSeen + stats.EleventhCount) / (double)(stats.CBetOpportunities + stats.FiveBetCount + stats.EleventhBaseCount), 1);
                        if (stats.FiveBetCount != 0) stats.FourBetPercent = (float)Math.Round(stats.FlopSeen * 100d / stats.FiveBetCount, 1);
                        if (stats.EleventhBaseCount != 0) stats.ColdCallPercent = (float)Math.Round(100d * stats.EleventhCount / stats.EleventhBaseCount, 1);
                        if (stats.ContinuationCount != 0) stats.ColdCallPercent2 = (float)Math.Round(100d * stats.BuyIn / stats.ContinuationCount, 1);
                        // Rake is not assigned from the row here, and neither are the ColdCall,
                        // DonkBet, Addons, Antes, BlindLevel, AllIn, RiverBet, ProbeBet,
                        // BlindSteal and Bluff counters used below, so those results reflect
                        // values the instance already holds.
                        if (stats.BuyIn != 0) stats.CheckRaisePercent = (float)Math.Round(100d * stats.Rake / stats.BuyIn, 1);
                        if (stats.FlopCallCount != 0) stats.CBetFlopPercent = (float)Math.Round(100d * stats.FourteenthCount / stats.FlopCallCount, 1);
                        if (stats.ColdCallOpportunities != 0) stats.CBetTurnPercent = (float)Math.Round(100d * stats.ColdCallCount / stats.ColdCallOpportunities, 1);
                        if (stats.DonkBetOpportunities != 0) stats.AggressionFrequency = (float)Math.Round(100d * stats.DonkBetCount / stats.DonkBetOpportunities, 1);
                        if (stats.Addons != 0) stats.DonkPercent = (float)Math.Round(100d * stats.FoldToThreeBetCount / stats.Addons, 1);
                        if (stats.EighteenthBaseCount != 0) stats.CheckRaisePercent2 = (float)Math.Round(100d * stats.Antes / stats.EighteenthBaseCount, 1);
                        if (stats.BlindLevel != 0) stats.DelayedCBetPercent = (float)Math.Round(100d * stats.MinRaiseCount / stats.BlindLevel, 1);
                        if (stats.AllInOpportunities != 0) stats.AllInPercent = (float)Math.Round(100d * stats.AllInCount / stats.AllInOpportunities, 1);
                        if (stats.RiverBetOpportunities != 0) stats.RiverBetPercent = (float)Math.Round(100d * stats.FlopRaiseCount / stats.RiverBetOpportunities, 1);
                        if (stats.ProbeBetCount != 0) stats.LuckFactor = (float)Math.Round(100d * stats.Cards / stats.ProbeBetCount, 1);
                        // A two-decimal ratio, e.g. FlopRaiseCount 4 and EighteenthBaseCount 10
                        // over RiverBetOpportunities 8 and Antes 5 give 40/40 = 1.00.
                        if (stats.CheckRaisePercent2 != 0) stats.NetWon = (float)Math.Round((stats.FlopRaiseCount * stats.EighteenthBaseCount) / (double)(stats.RiverBetOpportunities * stats.Antes), 2);
                        // FlopCBetCount over Board as a two-decimal ratio, e.g. 3/4 = 0.75.
                        if (stats.Board != 0) stats.AggressionIndex = (float)Math.Round((stats.FlopCBetCount / (double)stats.Board), 2);
                        if (stats.BlindStealOpportunities != 0) {
                            stats.BlindStealPercent = (float)Math.Round(100d * stats.BlindStealCount / stats.BlindStealOpportunities, 1);
                            // The success rate is the complement of the uncontested share: 30
                            // uncontested out of 40 opportunities gives 1 - 0.75 = 0.25, which
                            // becomes 25.0.
                            var ratio = (stats.BlindStealUncontested / (double)stats.BlindStealOpportunities);
                            ratio = 1 - ratio;
                            ratio *= 100;
                            stats.BlindStealSuccessPercent = (float)Math.Round((double)ratio, 1);
                        }
                        if (stats.BluffCount != 0) {
                            // Both rates use BluffCount; Momentum is the complement of
                            // PostflopCallCount's share, e.g. 3 of 12 gives 100*(1-0.25) = 75.0.
                            stats.Confidence = (float)Math.Round(100d * stats.Ante / stats.BluffCount, 1);
                            stats.Momentum = (float)Math.Round(100 * (1 - stats.PostflopCallCount / (double)stats.BluffCount), 1);
                        }
                        if (stats.BetCount != 0) {
                            stats.BetPercent = (float)Math.Round(100d * stats.AllIns / stats.BetCount, 1);
                            // Scales two already-rounded percentages, e.g. PfrPercent 20.0 and
                            // BetPercent 50.0 give 20*50/100 = 10.0. It uses whatever PfrPercent
                            // holds, and PfrPercent is computed above only when BaseCount is
                            // non-zero.
                            stats.FourthAltPercent = (float)Math.Round(stats.PfrPercent * (double)stats.BetPercent / 100, 1);
                        }
                        list.Add(stats);
                    }
                } catch (Exception) { }
            }
            // The reader is closed before the connection it reads from.
            reader.Close();
            database.CloseConnection();
            return list;
        }

        /// <summary>
        /// Concatenates fixed string-table fragments around the caller's columns and condition,
        /// which are inserted verbatim. Optional pieces are added for secondary, for a non-null
        /// condition, for the AppEnvironment check and for a sourceType other than -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string BuildQuery(string columns, bool primary, bool secondary, int sourceType, string condition) {
            return StringTable.StringTable.G5uvKZJvJ(182324) + columns + StringTable.StringTable.G5uvKZJvJ(188810)
                + (secondary ? StringTable.StringTable.G5uvKZJvJ(188818) : "")
                + StringTable.StringTable.G5uvKZJvJ(188872)
                + (condition != null ? StringTable.StringTable.G5uvKZJvJ(189072) + condition + StringTable.StringTable.G5uvKZJvJ(189118) : "")
                + StringTable.StringTable.G5uvKZJvJ(189124)
                + (AppEnvironment.F9XwIJnus() && !AppEnvironment.vq74b2p1j() ? StringTable.StringTable.G5uvKZJvJ(189130) : "")
                + StringTable.StringTable.G5uvKZJvJ(189168)
                + (primary ? (secondary ? StringTable.StringTable.G5uvKZJvJ(189294) : StringTable.StringTable.G5uvKZJvJ(189268)) : StringTable.StringTable.G5uvKZJvJ(189240))
                + StringTable.StringTable.G5uvKZJvJ(189320)
                + (sourceType == -1 ? "" : StringTable.StringTable.G5uvKZJvJ(189390) + sourceType)
                + StringTable.StringTable.G5uvKZJvJ(189406);
        }

        /// <summary>
        /// Creates a report from a fixed identifier and feeds it the hand collection. It returns
        /// the column list of the report's first row, or null when the report has no rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<IStat> GenerateStats(BlockingCollection<IHM2PlayerHand> playerHands) {
            var reportId = StringTable.StringTable.G5uvKZJvJ(190212);
            var report = LeakBusterModule.CreateReport(reportId);
            report.ProcessPlayerHands(playerHands);
            var testResults = report.Results;
            // The loop returns on its first pass, so only the first row's columns are used and any
            // later rows are ignored.
            foreach (var item in report.ViewModel.ReportRows) return item.Item2.RowColumns;
            return null;
        }
    }
}
