/*
 * Loads per-player summary statistics from a PostgreSQL hand database and filters a list of hands
 * by table size, date, game type and hand count. Player.GetPlayersInHand queries the players of
 * one hand, then fills each player's BasicStats either from the static AllPlayersStats cache or
 * from GetBasicStatsForPlayer. GetBasicStatsForPlayer runs one aggregate query and turns the
 * counts into percentages and a ratio. HandsFilter.FilterHands either uses a Stake, which replaces
 * the other filters, or applies the flags and copies matching hands into a BlockingCollection.
 * When a hand limit is set, it uses DateComparer to put the newest hands first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Concurrent;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Windows.Forms;
using System.Windows;
using HoldemManager.Infrastructure.Util.Window;
using HoldemManager2;
using System.Linq;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Modularity;

using JalsaTec.Properties;
using Npgsql;
using HoldemManager.Infrastructure.Interfaces.Services;
using HoldemManager.Infrastructure.Interfaces;
using leakbuster;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using HoldemManager.Infrastructure.Interfaces.Services.Observers;
using CalleDor._5;

namespace CalleDor._5
{
    class Player
    {
        internal string Name;
        internal string ID;
        internal _.HEMData BasicStats;
        internal Player(string name, string id)
        {
            this.Name = name;
            this.ID = id;            
        }
        /// <summary>
        /// Static cache keyed by player ID and shared by all calls; an entry is added the first
        /// time a player is seen and is never refreshed or removed here, so later hands reuse the
        /// first stats computed.
        /// </summary>
        static internal Dictionary<string, _.HEMData> AllPlayersStats = new Dictionary<string, _.HEMData>();
        static internal List<Player> GetPlayersInHand(string pokerHandID)
        {
            long handID;
            // A hand ID that is not a whole number yields an empty list without touching the
            // database; only the parsed long is put into the SQL text.
            if (!long.TryParse(pokerHandID, out handID))
                return new List<Player>();
            PostgresConnection db = new PostgresConnection();
            // distinct collapses repeated name/ID rows so each player appears once per hand.
            string sql = "select distinct pl.playername,ph.player_id from playerhandscashkeycolumns ph,players pl  where ph.player_id=pl.player_id and pokerhand_id=" + handID;
            NpgsqlDataReader rdr = db.f_OlDbReader(sql);
            List<Player> lstPlayers = new List<Player>();
            while (rdr.Read())
            {
                lstPlayers.Add(new Player(rdr["playername"].ToString(), rdr["player_id"].ToString()));
            }
            // The reader and connection are closed before the stats lookups below, each of which
            // opens its own connection.
            rdr.Close();
            db.Close();

            foreach (Player player in lstPlayers)
            {
                // Checking the cache first skips the aggregate query for players already seen and
                // keeps Add from throwing on a repeated ID.
                if (AllPlayersStats.ContainsKey(player.ID))
                    player.BasicStats = AllPlayersStats[player.ID];
                else
                {
                    player.BasicStats = GetBasicStatsForPlayer(player.ID);
                    AllPlayersStats.Add(player.ID, player.BasicStats);
                }
            }
            return lstPlayers;
        }
        internal static _.HEMData GetBasicStatsForPlayer(string playerID)
        {
            _.HEMData objRet = new _.HEMData();
            long playerNumber;
            // A non-numeric ID returns a HEMData with default values and runs no query.
            if (!long.TryParse(playerID, out playerNumber))
                return objRet;
            // Aggregates all of the player's matching rows in one pass: VPIP and PFR counts, the
            // three-bet opportunity/attempt pair, and per-street bet and call totals for
            // aggression.
            string sql = @"select count(*) as totalhands,
                sum(case when didvpip = true then 1 else 0 end) as vpiphands, 
                sum(case when didpfr = true then 1 else 0 end) as pfrhands,
                sum(case when preflopaction_id = 3 or preflopaction_id = 4 then 1 else 0 end) 
                as couldthreebet,
                sum(case when firstpreflopactiontype_id = 3 and (preflopaction_id = 3 or 
                preflopaction_id = 4) then 1 else 0 end) as didthreebet,
                sum(totalflopbets) as flopbets,sum(totalflopcalls) as flopcalls,sum
                (totalturnbets) as turnbets,
                sum(totalturncalls) as turncalls,sum(totalriverbets) as riverbets,sum
                (totalrivercalls) as rivercalls
from

(select 
ph.preflopaction_id,
ph.totalflopcalls,
ph.totalturncalls,
ph.totalrivercalls,
ph.totalflopbets,
ph.totalturnbets,
ph.totalriverbets,
ph.didvpip,ph.didpfr,
ph.firstpreflopactiontype_id

                from playerhandscashkeycolumns ph,gametypes gt
                

                where gt.gametype_id=ph.gametype_id and (ph.player_ID = " + playerNumber + @" and gt.pokergame=1)

order by ph.handtimestamp desc ) as tbl1";
            PostgresConnection db = new PostgresConnection();
            NpgsqlDataReader rdr = db.f_OlDbReader(sql);
            // The aggregate query yields a single row.
            while (rdr.Read())
            {
                int num = 0;
                // A SUM over no rows comes back as database NULL, whose text is empty, so TryParse
                // fails and the value falls back to 0.
                int TotalHands = int.TryParse(rdr["totalhands"].ToString(), out num) ? num : 0;
                int VPIPHands = int.TryParse(rdr["vpiphands"].ToString(), out num) ? num : 0;
                int PFRHands = int.TryParse(rdr["pfrhands"].ToString(), out num) ? num : 0;
                int DidThreeBet = int.TryParse(rdr["didthreebet"].ToString(), out num) ? num : 0;
                int CouldThreeBet = int.TryParse(rdr["couldthreebet"].ToString(), out num) ? num : 0;

                int TotalFlopBets = int.TryParse(rdr["flopbets"].ToString(), out num) ? num : 0;
                int TotalTurnBets = int.TryParse(rdr["turnbets"].ToString(), out num) ? num : 0;
                int TotalRiverBets = int.TryParse(rdr["riverbets"].ToString(), out num) ? num : 0;
                int TotalFlopCalls = int.TryParse(rdr["flopcalls"].ToString(), out num) ? num : 0;
                int TotalTurnCalls = int.TryParse(rdr["turncalls"].ToString(), out num) ? num : 0;
                int TotalRiverCalls = int.TryParse(rdr["rivercalls"].ToString(), out num) ? num : 0;
                // With zero hands every stat keeps its default, which also avoids dividing by
                // zero.
                if (TotalHands > 0)
                {
                    objRet.totalhands = TotalHands;
                    // Percentages of all hands, e.g. 50 VPIP hands out of 200 gives 50 / 200 * 100
                    // = 25.
                    objRet.CL_VPIP = (float)VPIPHands / (float)TotalHands * 100;
                    objRet.CL_PFR = (float)PFRHands / (float)TotalHands * 100;
                    // Three-bet is measured against opportunities rather than total hands, and
                    // stays unset when there were none.
                    if (CouldThreeBet != 0)
                        objRet.CL_3Bet = (float)DidThreeBet / (float)CouldThreeBet * 100;
                    // Aggression is a plain ratio of bets to calls over flop, turn and river, e.g.
                    // 30 bets and 20 calls give 1.5; zero calls leaves it unset.
                    if ((TotalFlopCalls + TotalTurnCalls + TotalRiverCalls) != 0)
                        objRet.CL_Agg = (float)(TotalFlopBets + TotalTurnBets + TotalRiverBets) / (float)(TotalFlopCalls + TotalTurnCalls + TotalRiverCalls);
                }
            }
            rdr.Close();
            db.Close();
            return objRet;
        }
    }
    class HandsFilter
    {
        /// <summary>
        /// Returns matches in a new BlockingCollection; a lastHands above zero caps the count and
        /// also sorts the caller's allHands list in place, newest first.
        /// </summary>
        internal static BlockingCollection<IHM2PlayerHand> FilterHands(bool is6Max, bool is5Max, bool fullRing, bool showAll, DateTime dtFrom, DateTime dtTo, string gameType, Stake stake, int lastHands, List<IHM2PlayerHand> allHands)
        {
            // showAll widens the window from the earliest DateTime to the current time.
            if (showAll)
            {
                dtFrom = DateTime.MinValue;
                dtTo = DateTime.Now;
            }
            BlockingCollection<IHM2PlayerHand> objBlockingHands = new BlockingCollection<IHM2PlayerHand>();
            // With a stake, only its own hand list, IsStakeSutisfied and the date window apply;
            // table size, game type, tourney and lastHands are ignored, and the date bounds here
            // are exclusive while the path below is inclusive.
            if (stake != null)
            {
                foreach (IHM2PlayerHand hand in stake.AllHands.Where(stake.IsStakeSutisfied).Where(hand => (hand.HandTimestamp > dtFrom && hand.HandTimestamp < dtTo)))
                {
                    objBlockingHands.Add(hand);
                }
                return objBlockingHands;
            }
            List<GameType> gameTypes = new List<GameType>();
            // All Hands adds all five game types; a string matching none of these leaves the list
            // empty, so no hand passes the game type check below.
            if (gameType.Equals("All Hands") || gameType.Equals("Pot-Limit"))
                gameTypes.Add(GameType.NormalPot);
            if (gameType.Equals("All Hands") || gameType.Equals("Rush"))
                gameTypes.Add(GameType.Rush);
            if (gameType.Equals("All Hands") || gameType.Equals("Zoom"))
                gameTypes.Add(GameType.Zoom);
            if (gameType.Equals("All Hands") || gameType.Equals("CAP"))
                gameTypes.Add(GameType.CAP);
            if (gameType.Equals("All Hands") || gameType.Equals("No-Limit"))
                gameTypes.Add(GameType.Normal);

            IComparer<IHM2PlayerHand> dtComparer = new DateComparer(DateComparer.SortOrder.Descending);
            // Sorting only matters when taking the newest N hands.
            if (lastHands > 0)
                allHands.Sort(dtComparer);
            int count = 0;
            foreach (IHM2PlayerHand objHand in allHands)
            {
                // With is6Max and is5Max both set only exactly 5-player hands pass; with is6Max
                // alone, 5 or 6 players pass.
                if ((is6Max && (is5Max != false)) && (objHand.NumberOfPlayers != 5))
                    continue;
                else if ((is6Max && (is5Max == false)) && (objHand.NumberOfPlayers < 5 || objHand.NumberOfPlayers > 6))
                    continue;
                // fullRing keeps 7 to 10 players, so combined with is6Max no hand can pass both
                // checks.
                if (fullRing == true && (objHand.NumberOfPlayers < 7 || objHand.NumberOfPlayers > 10))
                    continue;
                if (objHand.HandTimestamp < dtFrom || objHand.HandTimestamp > dtTo)
                    continue;
                // Whatever the flags, hands with fewer than 5 or more than 10 players are dropped.
                if (objHand.NumberOfPlayers < 5 || objHand.NumberOfPlayers > 10)
                    continue;
                {
                    if (objHand.IsTourney) continue;
                    if(!gameTypes.Contains(objHand.HandPokerGame))
                        continue;
                    if (!HandProFilter.IsSutisfiedForProOrTrial(objHand))
                            continue;
                    objBlockingHands.Add(objHand);
                    count++;
                    // count rises only after a hand is added, so a lastHands of 0 or below never
                    // matches and every passing hand is kept; e.g. lastHands 100 stops after the
                    // hundredth accepted hand.
                    if (count == lastHands)
                        break;
                }
            }
            return objBlockingHands;
        }
        class DateComparer : IComparer<IHM2PlayerHand>
        {

            // IComparer<IHM2PlayerHand> members


            public enum SortOrder
            {
                Ascending,
                Descending
            }
            private SortOrder _sortOrder;
            public DateComparer(SortOrder sortOrder)
            {
                _sortOrder = sortOrder;
            }

            public DateComparer()
            {
                _sortOrder = SortOrder.Ascending;
            }

            /// <summary>
            /// Descending mode mirrors the ascending result, so later timestamps sort first; equal
            /// timestamps compare as 0.
            /// </summary>
            public int Compare(IHM2PlayerHand x, IHM2PlayerHand y)
            {
                if (_sortOrder == SortOrder.Ascending)           // Ascending Sort Order
                {
                    if (x.HandTimestamp > y.HandTimestamp)
                        return 1;
                    else if (x.HandTimestamp < y.HandTimestamp)
                        return -1;
                    else
                        return 0;
                }
                else                                             // Descending Sort Order
                {
                    if (x.HandTimestamp < y.HandTimestamp)
                        return 1;
                    else if (x.HandTimestamp > y.HandTimestamp)
                        return -1;
                    else
                        return 0;
                }
            }
        }

    }
}
