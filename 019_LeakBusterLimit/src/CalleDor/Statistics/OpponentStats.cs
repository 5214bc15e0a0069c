/*
 * Works out per-opponent results from the current player's selected hands, keeps the opponents
 * with the lowest total amount won, and fills a leak-statistics row for each one. Collect groups
 * the player-versus-player results of the filtered hands by opponent id, then sorts and trims the
 * list, then calls LoadLeakStats for each opponent it keeps. LoadLeakStats loads that opponent's
 * own hands from the module's database context. It runs the leak report over them with the same
 * game-type and date filters and copies the report's columns into LeakStats by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Collections;
using PokerStatsReport;
using System.Data;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Runtime.CompilerServices;


namespace CalleDor.Statistics {


    class OpponentStats {

        #region Variables

        public int PlayerId;

        public string PlayerName;

        /// <summary>
        /// Counts every result for this opponent in a hand won by anyone else, including hands won
        /// by a third player once the entry exists.
        /// </summary>
        public int LossCount;

        public int WinCount;

        /// <summary>
        /// Starts at 0 and only takes a won hand's amount when that amount is smaller, so it
        /// changes only for negative amounts.
        /// </summary>
        public double MinAmountWon;

        public double TotalAmountWon;

        /// <summary>
        /// Taken from the first result seen, so LoadLeakStats can query this player's hands.
        /// </summary>
        IPlayer opponent;

        /// <summary>
        /// Gets one entry per result naming this opponent, so the same hand can appear more than
        /// once.
        /// </summary>
        public List<IHM2PlayerHand> Hands;

        public PlayerStatsRow LeakStats;


        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public OpponentStats() {
            // Both are created here so Collect can append and LoadLeakStats can write without null
            // checks.
            Hands = new List<IHM2PlayerHand>();
            LeakStats = new PlayerStatsRow();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<OpponentStats> Collect(int maxOpponents, bool noLimit, bool option, DateTime fromDate, DateTime toDate) {
            List<OpponentStats> allStats = new List<OpponentStats>();

            BlockingCollection<IHM2PlayerHand> selectedHands = LeakBusterLimit.LeakBusterLimitModule.Instance.SelectedPlayerHands;
            // noLimit and its negation are passed as the first two flags, so exactly one of them
            // is set. ToList copies the shared blocking collection before filtering.
            IHM2PlayerHand[] hands = HandQueries.HandSelector.SelectHands(noLimit, !noLimit, false, fromDate, toDate, Resources2.StringTable.GetString(293892), null, -1, selectedHands.ToList()).ToArray();

            // Maps opponent id to its entry, while allStats keeps the entries in first-seen order
            // for sorting.
            Hashtable statsById = new Hashtable();
            foreach (IHM2PlayerHand hand in hands) {
                foreach (IPVPResultInHand result in hand.PlayerVsPlayerResults) {
                    OpponentStats stats = null;
                    if (statsById.ContainsKey(result.Opponent.Player_ID)) {
                        stats = statsById[result.Opponent.Player_ID]
                        as OpponentStats;
                    }
                    else {
                        // This filter applies only when an opponent is first seen. An opponent is
                        // skipped until a hand won by the current player or by that opponent.
                        // After that, every result is counted.
                        if (!hand.WinningPlayerName.Equals(LeakBusterLimit.LeakBusterLimitModule.Instance.CurrentPlayer.PlayerName)
                        && !hand.WinningPlayerName.Equals(result.Opponent.PlayerName)) {
                            continue;
                        }
                        stats = new OpponentStats();
                        allStats.Add(stats);

                        stats.PlayerName = result.Opponent.PlayerName;
                        stats.PlayerId = result.Opponent.Player_ID;
                        statsById.Add(result.Opponent.Player_ID, stats);
                        stats.opponent = result.Opponent;
                    }
                    // Exactly one of LossCount and WinCount goes up per result.
                    stats.LossCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 0 : 1;
                    stats.WinCount += hand.WinningPlayerName == result.Opponent.PlayerName ? 1 : 0;
                    stats.MinAmountWon = hand.WinningPlayerName == result.Opponent.PlayerName
                    && (double)result.AmountWon < stats.MinAmountWon
                    ? (double)result.AmountWon : stats.MinAmountWon;
                    // Adds the amount from every result, won or lost.
                    stats.TotalAmountWon += (double)result.AmountWon;
                    stats.Hands.Add(hand);
                }
            }

            // Ascending order, so totals of -50, 10 and 30 keep the -50 opponent first.
            List<OpponentStats> ordered = allStats.OrderBy(item => item.TotalAmountWon).ToList();

            List<OpponentStats> selected = new List<OpponentStats>();
            // Stops when count reaches maxOpponents. With 5 entries and maxOpponents 3, the first
            // three are kept. With 0 or less, count never matches, so all entries are kept.
            int count = 1;
            foreach (OpponentStats item in ordered) {
                selected.Add(item);
                if (count == maxOpponents) {
                    break;
                }
                count++;
            }

            // Runs one database load and report per kept opponent, one after another.
            foreach (OpponentStats item in selected) {
                LoadLeakStats(item, noLimit, option, fromDate, toDate);
            }
            return selected;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void LoadLeakStats(OpponentStats stats, bool noLimit, bool option, DateTime fromDate, DateTime toDate) {
            #region Initialise

            BlockingCollection<IHM2PlayerHand> playerHands = new BlockingCollection<IHM2PlayerHand>();
            // Fills playerHands with this opponent's hands, which then go through the same filter
            // as in Collect.
            LeakBusterLimit.LeakBusterLimitModule.Instance.DatabaseContext.GetPlayerHands(stats.opponent, new StringBuilder(), playerHands);

            IReport report = PlayerStatsRow.LoadLeakReport();

            report.ProcessPlayerHands(HandQueries.HandSelector.SelectHands(noLimit, !noLimit, false, fromDate, toDate, Resources2.StringTable.GetString(293914), null, -1, playerHands.ToList()));

            DataTable results = report.Results;

            #endregion

            #region Populate Player Rating
            // Every report row writes into the same LeakStats object, so the last row's values
            // remain.
            foreach (var reportRow in report.ViewModel.ReportRows) {
                var columns = reportRow.Item2.RowColumns;
                var row = stats.LeakStats;
                int index = 0;
                // Columns are read strictly in order, so inserting or reordering a report column
                // shifts every field below it. float.Parse uses the current culture and throws if
                // a value is not numeric.
                row.NetResult = float.Parse(columns[index++].Value.ToString());
                row.HandCount = int.Parse(columns[index++].Value.ToString());
                row.AverageResultPercent = float.Parse(columns[index++].Value.ToString());
                // Report fractions are scaled to percentages here, so 0.25 becomes 25.
                row.AggressionPercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.VpipPercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.PfrRatioPercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.ChancePercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.DoubleResultPercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.TriplePercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.AggressionRatePercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.FlopSeenPercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.FlopWonPercent = float.Parse(columns[index++].Value.ToString())
                * 100;
                row.TurnSeenPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                // Left unscaled, like NetResult, HandCount and AverageResultPercent above.
                row.WinToShowdownRatio =
                float.Parse(columns[index++].Value.ToString());
                row.SteelPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.StealAttemptPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.StealWonPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.TurnBetPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.TurnBetWonPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.RiverBetWonPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.ContinuationBetPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.ContinuationBetWonPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.DelayedBetPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.CheckRaisePercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.LimpPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.LimpedWonPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.AllInPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.AllInWonPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.SetWonRatePercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.ComboDrawPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.BountyRatio =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.MinRaisePercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.ShowdownBetPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.WtsdPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
                row.WonAtShowdownPercent =
                float.Parse(columns[index++].Value.ToString()) * 100;
            }
            #endregion
        }
    }
}
