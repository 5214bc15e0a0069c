/*
 * Builds head-to-head records between the current player and each opponent, then computes a stat
 * profile for a chosen number of them. GetTopOpponents accumulates one OpponentRecord per opponent
 * id from each hand's player-versus-player results, sorts by MinAmountWon and keeps the first
 * count. For each kept record, EquateStatsForOpponent loads that opponent's hands through the
 * stored IPlayer and copies a summary report's columns into Stats by position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Collections.Concurrent;
using ElbeNex;
using HandFiltering;
using PokerStats2;

namespace OpponentStatistics
{
    class OpponentRecord
    {
        public int PlayerId;
        public string OpponentName;
        public int HandCount;
        public int WinCount;
        /// <summary>
        /// Starts at 0 and can only move lower, so it stays 0 unless the opponent won a hand with a
        /// negative AmountWon.
        /// </summary>
        public double MinAmountWon;
        public double TotalAmountWon;
        public List<IHM2PlayerHand> Hands;
        /// <summary>
        /// Set on creation in GetTopOpponents and used by EquateStatsForOpponent to load this
        /// opponent's hands.
        /// </summary>
        private IPlayer player;
        public PlayerStats Stats;

        public OpponentRecord()
        {
            Hands = new List<IHM2PlayerHand>();
            Stats = new PlayerStats();
        }

        public static List<OpponentRecord> GetTopOpponents(int count, bool is6Max, bool is5Max, DateTime dateFrom, DateTime dateTo)
        {
            List<OpponentRecord> lstOpponents = new List<OpponentRecord>();

            BlockingCollection<IHM2PlayerHand> hands = ElbeNexModule.pokerManager.SelectedPlayerHands;
            // EquateStatsForOpponent reuses these selection flags, so the stats cover the same
            // table size and dates as the head-to-head totals.
            var chosenHands = HandSelector.SelectHands(is6Max, is5Max, !is6Max, false, dateFrom, dateTo, TreeviewNodes.AllHands, null, 0, hands.ToList()).ToArray();
            Hashtable htPlayers = new Hashtable();

            foreach (IHM2PlayerHand hand in chosenHands)
            {
                foreach (IPVPResultInHand pvpResult in hand.PlayerVsPlayerResults)
                {
                    OpponentRecord playerAgainst = null;

                    if (htPlayers.ContainsKey(pvpResult.Opponent.Player_ID))
                    {
                        playerAgainst = htPlayers[pvpResult.Opponent.Player_ID] as OpponentRecord;
                    }
                    else
                    {
                        // A record is opened only on a hand won by the current player or by this
                        // opponent. Earlier hands with this opponent are skipped, but once the
                        // record exists every later shared hand counts, whoever won.
                        if (!(hand.WinningPlayerName.Equals(ElbeNex.ElbeNexModule.pokerManager.CurrentPlayer.PlayerName) ||
                              hand.WinningPlayerName.Equals(pvpResult.Opponent.PlayerName))) { continue; }

                        playerAgainst = new OpponentRecord();
                        lstOpponents.Add(playerAgainst);
                        playerAgainst.OpponentName = pvpResult.Opponent.PlayerName;
                        playerAgainst.PlayerId = pvpResult.Opponent.Player_ID;
                        htPlayers.Add(pvpResult.Opponent.Player_ID, playerAgainst);
                        playerAgainst.player = pvpResult.Opponent;
                    }

                    // Each result raises exactly one counter: WinCount when the opponent won,
                    // HandCount otherwise. TotalAmountWon adds every recorded AmountWon regardless
                    // of winner, and a hand is added to the record of each opponent in its
                    // results.
                    playerAgainst.HandCount += (hand.WinningPlayerName == pvpResult.Opponent.PlayerName ? 0 : 1);
                    playerAgainst.WinCount += (hand.WinningPlayerName == pvpResult.Opponent.PlayerName ? 1 : 0);
                    playerAgainst.MinAmountWon = (hand.WinningPlayerName == pvpResult.Opponent.PlayerName && (double)pvpResult.AmountWon < playerAgainst.MinAmountWon ? (double)pvpResult.AmountWon : playerAgainst.MinAmountWon);
                    playerAgainst.TotalAmountWon += (double)pvpResult.AmountWon;
                    playerAgainst.Hands.Add(hand);
                }
            }
            
            // Ascending order puts the most negative MinAmountWon first, for example -40, then -5,
            // then 0. OrderBy is stable, so ties keep first-seen order. Take returns every record
            // if count exceeds the list, and none if count is zero or less.
            lstOpponents = lstOpponents.OrderBy(e1 => e1.MinAmountWon).Take(count).ToList();
            foreach (OpponentRecord opp in lstOpponents)
            {
                EquateStatsForOpponent(opp, is6Max, is5Max, dateFrom, dateTo);
            }

            return lstOpponents;
        }

        private static void EquateStatsForOpponent(OpponentRecord oneOpp, bool is6Max, bool is5Max, DateTime dateFrom, DateTime dateTo)
        {
            // GetPlayerHands receives this empty collection, which is then read and filtered with
            // the same flags as GetTopOpponents.
            BlockingCollection<IHM2PlayerHand> hands = new BlockingCollection<IHM2PlayerHand>();
      
            ElbeNexModule.pokerManager.DatabaseContext.GetPlayerHands(oneOpp.player, new StringBuilder(), hands);

            var reportService = PlayerStats.GetSummaryReport();
            reportService.ProcessPlayerHands(HandSelector.SelectHands(is6Max, is5Max, !is6Max, false, dateFrom, dateTo, TreeviewNodes.AllHands, null, 0, hands.ToList()));

            System.Data.DataTable dt = reportService.Results;

            // Columns are read strictly by position through ii, so these assignments must follow
            // the report's column order; changing one shifts every later stat. All rows write into
            // the same Stats, so with several rows the last one wins.
            foreach (var playerRow in reportService.ViewModel.ReportRows)
            {
                var ls = playerRow.Item2.RowColumns;
                int ii = 0;
                PlayerStats oneStat = oneOpp.Stats;
                // Each value is turned into a string and parsed with float.Parse, which uses the
                // current culture and throws on empty or non-numeric text. Such an error is not
                // caught here, so it aborts GetTopOpponents.
                oneStat.Winnings = float.Parse("" + ls[ii++].Value);
                oneStat.Hands = int.Parse("" + ls[ii++].Value);

                // Winnings, Hands, VpipPercent, AggressionFactor, SqueezeFoldRate and ShowdownRate
                // are stored as read. The rest are scaled by 100, so 0.235 becomes 23.5.
                oneStat.VpipPercent = float.Parse("" + ls[ii++].Value);

                oneStat.PfrPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.ThreeBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.FourBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.FoldToThreeBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;

                oneStat.SqueezePercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.AggressionPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.StealPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.CbetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.FoldToCbetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;

                oneStat.DonkBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.AggressionFactor = float.Parse("" + ls[ii++].Value);

                oneStat.FlopBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.TurnBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.RiverBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.CallFacingBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.CallLimpPercent = float.Parse("" + ls[ii++].Value) * 100.0f;

                oneStat.AllInPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.LimpPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.PreflopRaisePercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.SqueezeBasePercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.FoldToSqueezePercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.FoldToFourBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.FourBetBasePercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.FoldToFourBetBasePercent = float.Parse("" + ls[ii++].Value) * 100.0f;

                oneStat.FiveBetPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.ColdCallPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.SqueezeFoldRate = float.Parse("" + ls[ii++].Value);
                oneStat.ShowdownRate = float.Parse("" + ls[ii++].Value);
                oneStat.WtsdPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.TurnFoldPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.WtsdWinPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
                oneStat.RiverFoldPercent = float.Parse("" + ls[ii++].Value) * 100.0f;
            }
        }
    }
}
