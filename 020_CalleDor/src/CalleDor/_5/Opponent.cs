/*
 * Ranks the selected player's opponents by a summed result and attaches a stat profile to each.
 * GetAllOpponents walks the selected player's filtered hands in memory and tallies results per
 * opponent in a hashtable keyed by player ID. It keeps the nbOpponents entries with the lowest
 * Amount, then runs FillOpponentStats on each, which builds a report from that opponent's own
 * hands. GetAllOpponents_OLD makes a similar ranking with one PostgreSQL aggregate query and fills
 * stats through FillOpponentStats_OLD, stopping early when PostgresConnection.ShouldCancel is set.
 * FillOpponentStats reads HMPlayer, which only GetAllOpponents assigns.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;

namespace CalleDor._5
{
    partial class Opponent
    {
        /// <summary>
        /// ID and Name come from the opponent record of a player-vs-player result in
        /// GetAllOpponents, or from the player_id and playername columns in GetAllOpponents_OLD,
        /// where the name also carries a site suffix in parentheses.
        /// </summary>
        public int ID;
        public string Name;
        public int Wins;
        public int Losses;
        /// <summary>
        /// In GetAllOpponents this starts at 0 and only ever moves lower, so it stays 0 unless some
        /// hand won by this opponent has a negative AmountWon; GetAllOpponents_OLD fills it from
        /// the biglosses column instead.
        /// </summary>
        public double LargestLoss;
        /// <summary>
        /// Filled only by GetAllOpponents, with one entry added for each matching player-vs-player
        /// result.
        /// </summary>
        public List<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand> AllHands = new List<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand>();
        /// <summary>
        /// Running sum of AmountWon in GetAllOpponents, or sum(amount)/100.0 in
        /// GetAllOpponents_OLD; both paths sort ascending on it, so the lowest totals are the ones
        /// kept.
        /// </summary>
        public double Amount;
        /// <summary>
        /// Starts as an empty HEMData; FillOpponentStats overwrites its fields in place, while
        /// FillOpponentStats_OLD replaces the whole object.
        /// </summary>
        public _.HEMData HemData = new _.HEMData();
        /// <summary>
        /// Set only when GetAllOpponents first creates the opponent; FillOpponentStats passes it to
        /// GetPlayerHands, so opponents built by GetAllOpponents_OLD keep it null.
        /// </summary>
        private HoldemManager.Infrastructure.Interfaces.Services.Poker.IPlayer HMPlayer;

        /// <summary>
        /// nbOpponents caps the result, but a value of 0 or less never equals the counter in the
        /// selection loop, so then every opponent found is returned. The size flags and date pair
        /// are passed unchanged to HandsFilter here and again inside FillOpponentStats.
        /// </summary>
        public static List<Opponent> GetAllOpponents(int nbOpponents, bool is6Max, bool is5Max, DateTime dtFrom1, DateTime dtTo1)
        {
            List<Opponent> opponents = new List<Opponent>();
            var hands = LeakBusterModule.PokerManager.SelectedPlayerHands; // this is going to retrieve hands from player selected in Hold Emu home

            //filter hands to retrieve validly filtered hands
            var filteredHands = HandsFilter.FilterHands(is6Max, is5Max, !is6Max, false, dtFrom1, dtTo1, "All Hands", null, -1, hands.ToList()).ToArray();

            List<HoldemManager.Infrastructure.Interfaces.Services.Poker.IPVPResultInHand> allPVPInHands = new List<HoldemManager.Infrastructure.Interfaces.Services.Poker.IPVPResultInHand>();
            // Maps Player_ID to its Opponent so each opponent is created once and later hands
            // accumulate into the same object; the opponents list keeps creation order for the
            // sort below.
            Hashtable htOpponents = new Hashtable();
            Opponent opponent;
            foreach (var h in filteredHands)// find all player vs players in hands
            {
                foreach (var p in h.PlayerVsPlayerResults)
                {
                    opponent = null;
                    if (htOpponents.ContainsKey(p.Opponent.Player_ID)) opponent = htOpponents[p.Opponent.Player_ID] as Opponent;
                    else
                    {
                        // A new opponent is only created from a hand won by the current player or
                        // by that opponent; hands won by anyone else are skipped until the
                        // opponent exists, and after that every hand counts. Example: if X first
                        // appears in a hand won by Z, nothing is recorded; if X then appears in a
                        // hand the current player wins, X is created, and from then on all hands
                        // with X are tallied.
                        if (!h.WinningPlayerName.Equals(LeakBusterModule.PokerManager.CurrentPlayer.PlayerName) && !h.WinningPlayerName.Equals(p.Opponent.PlayerName)) continue;
                        opponent = new Opponent();
                        opponents.Add(opponent);
                        opponent.Name = p.Opponent.PlayerName;
                        opponent.ID = p.Opponent.Player_ID;
                        htOpponents.Add(p.Opponent.Player_ID, opponent);
                        opponent.HMPlayer = p.Opponent;
                    }
                    // The outcome is decided by comparing names: a winner name different from the
                    // opponent's adds one to Wins, a matching one adds one to Losses, so each
                    // result bumps exactly one counter. Winners W, X, Z against opponent X give
                    // Wins 2 and Losses 1.
                    opponent.Wins += h.WinningPlayerName == p.Opponent.PlayerName ? 0 : 1; //this populates wins, losses, loss and amount for each player so that we can pick out the biggest losers
                    opponent.Losses += h.WinningPlayerName == p.Opponent.PlayerName ? 1 : 0;
                    // The comparison runs against the current LargestLoss, so it only keeps
                    // negative AmountWon values from hands whose winner is this opponent; amounts
                    // -5, then -12, then -3 leave -12.
                    opponent.LargestLoss = h.WinningPlayerName == p.Opponent.PlayerName && (double)p.AmountWon < opponent.LargestLoss ? (double)p.AmountWon : opponent.LargestLoss;
                    // Added for every result regardless of who won, so Amount is the opponent's
                    // total over all tallied hands and is the sort key below.
                    opponent.Amount += (double)p.AmountWon;
                    opponent.AllHands.Add(h);
                }
            }

            //sort by amount lost desc and return top x

            var orderedOpponents = opponents.OrderBy(opp => opp.Amount).ToList();
            var biggestLoosersOpps = new List<Opponent>();
            int i = 1;
            // orderedOpponents is ascending by Amount, so the lowest totals come first: amounts
            // 10, -200 and -50 with nbOpponents 2 yield -200 and -50. The counter starts at 1 and
            // breaks right after adding the nbOpponents-th item; with fewer opponents than that,
            // all of them are returned.
            foreach (var o in orderedOpponents)
            {
                opponent = o;
                biggestLoosersOpps.Add(opponent);
                if (i == nbOpponents) break;
                i++;
            }

            //for all opponents found, retrieve their stats
            foreach (var p in biggestLoosersOpps)
            {
                // Stats are fetched only for the opponents kept above, since each call loads and
                // filters that opponent's whole hand history.
                FillOpponentStats(p, is6Max, is5Max, dtFrom1, dtTo1);
            }
            return biggestLoosersOpps;
        }






        /// <summary>
        /// Returns up to nbOpponents opponents with the lowest summed amount from one SQL
        /// aggregate, then fills each one's HemData through FillOpponentStats_OLD. A cancelled
        /// query or a raised cancel flag ends the work early and returns whatever was built so far.
        /// </summary>
        public static List<Opponent> GetAllOpponents_OLD(int nbOpponents, bool is6Max, bool is5Max, DateTime dtFrom1, DateTime dtTo1)
        {//this is the olde version of this whole function
            PostgresConnection conn = new PostgresConnection();
            List<Opponent> opponents = new List<Opponent>();
            // The date range sits in HAVING on max(handtimestamp), so it selects villains whose
            // latest hand falls between dtFrom1 and dtTo1, while the sums cover all their grouped
            // hands. Dates are written as MM/dd/yyyy HH:mm:ss text to match the to_timestamp
            // pattern.
            string havingsql = " having max(pkh.handtimestamp) between to_timestamp('" + string.Format("{0:MM/dd/yyyy HH:mm:ss}", dtFrom1)
                                     + "','mm/dd/yyyy hh24:mi:ss') and to_timestamp('" + string.Format("{0:MM/dd/yyyy HH:mm:ss}", dtTo1) + "','mm/dd/yyyy hh24:mi:ss') ";

            string condition = "gt.pokergametype in (0,1,3,6) and gt.pokergame = 1 and istourney=false";

            // Yields one row per villain: win and loss counts by the sign of amount, counts of
            // results at or beyond 20 and 50 big blinds, the biggest single win and loss clamped
            // at 0, and the total, with money columns divided by 100.0. The GlobalClass player
            // filter has its ph. prefix rewritten to pvp. to fit this query's alias, and the size
            // flags choose 5, 5 to 6, or 7 to 10 players.
            string getPlayerSql =
                          "select pvp.villain_id as player_id,p.playername || ' (' || case when p.site_id = 0 then 'pp' when p.site_id = 1 then 'ft' when p.site_id = 2 then 'ps' when p.site_id = 3 then 'prm' when p.site_id = 4 then 'ipk' when p.site_id = 5 then 'abs' when p.site_id = 6 then 'cry' when p.site_id = 7 then 'bdg' when p.site_id = 8 then 'ub' when p.site_id = 9 then 'ong' when p.site_id = 10 then 'evt'  when p.site_id = 12 then 'pac'  when p.site_id = 14 then 'btf' when p.site_id = 15 then 'drc' when p.site_id = 16 then 'ent'  when p.site_id = 17 then 'cke' when p.site_id = 18 then 'bos' when p.site_id = 19 then 'mer' when p.site_id = 20 then 'pkr' else 'na' end || ')' as playername,\r\n\r\n\r\n"
                           + "sum(case when amount > 0 then 1 else 0 end) as wins,"
                           + "sum(case when amount < 0 then 1 else 0 end) as losses,"
                           + "sum(case when amount > 0 and amount/bigblind >= 20 then 1 else 0 end) as bigwins,"
                           + "sum(case when amount < 0 and amount/bigblind <= -20 then 1 else 0 end) as biglosses,"
                           + "sum(case when amount > 0 and amount/bigblind >= 50 then 1 else 0 end) as hugewins,"
                           + "sum(case when amount < 0 and amount/bigblind <= -50 then 1 else 0 end) as hugelosses,"
                           + "(case when max(amount) < 0 then 0 else max(amount) end)/100.0 as biggestwin,"
                           + "(case when min(amount) > 0 then 0 else min(amount) end)/100.0 as  biggestlost,"
                           + "sum(amount)/100.0 as amount"
                       + "\r\n\r\n\r\n from playervsplayer pvp join players p on p.player_id=pvp.villain_id join pokerhands pkh on pkh.pokerhand_id=pvp.pokerhand_id join gametypes gt on gt.gametype_id=pkh.gametype_id"
                           + "\r\n  where " + _.GlobalClass.PlayerIDQueryString.ToLower().Replace("ph.", "pvp.")
                           + " AND " + condition
                           + "\r\n\r\nAND pkh.numberofplayers between " + (is6Max ? (is5Max ? "5 and 5" : "5 and 6") : "7 and 10")
                           + "\r\n\r\ngroup by pvp.villain_id,p.playername,p.site_id " + havingsql;
            // Ascending order with LIMIT makes the database return only the nbOpponents lowest
            // totals.
            getPlayerSql += "\r\n  order by amount asc limit " + nbOpponents.ToString();

            // Strips every _hero suffix from the assembled text, including anything inserted from
            // GlobalClass, so the table names refer to the unsuffixed tables.
            getPlayerSql = getPlayerSql.Replace("_hero", "");
            if (_.GlobalClass.AdvancedLogging)
                _.Logger.Log("Getting " + nbOpponents.ToString() + " opponents");

            try
            {
                // Each column is read by name and converted through ToString and Parse, so text
                // that isn't numeric throws a FormatException, which the Npgsql-only catch below
                // doesn't handle.
                var reader = conn.f_OlDbReader(getPlayerSql);
                while (reader.Read())
                {
                    Opponent opponent = new Opponent();
                    opponent.Name = reader["playername"].ToString();
                    opponent.ID = int.Parse(reader["player_id"].ToString());
                    opponent.Wins = int.Parse(reader["wins"].ToString());
                    opponent.Losses = int.Parse(reader["losses"].ToString());
                    opponent.LargestLoss = double.Parse(reader["biglosses"].ToString());
                    opponent.Amount = double.Parse(reader["amount"].ToString());
                    opponents.Add(opponent);
                }
                reader.Close();
                conn.Close();
                if (_.GlobalClass.AdvancedLogging)
                    _.Logger.Log("Opponents Retrieved");

            }
            catch (Npgsql.NpgsqlException ex)
            {
                // Only SQL state 57014 is swallowed, and the opponents read before it still go
                // through the stats loop; any other Npgsql error is rethrown.
                if ((ex as Npgsql.PostgresException)?.SqlState != "57014") //user cancelled
                    throw ex;
            }
            try
            {
                foreach (Opponent opp in opponents)
                {
                    // Checked before each opponent; the thrown Cancel message is caught below as a
                    // normal stop, and the opponents not yet reached keep their empty HemData.
                    if (PostgresConnection.ShouldCancel)
                        throw new Exception("Cancel");
                    if (_.GlobalClass.AdvancedLogging)
                        _.Logger.Log("Getting Stats For Player: " + opp.Name);
                    _.Logger.Log("Fill Opponent Stats");
                    _.Logger.Log(opp.ID + " " + is6Max.ToString() + " " + is5Max.ToString() + " " + dtFrom1.ToString());
                    FillOpponentStats_OLD(opp, is6Max, is5Max, dtFrom1, dtTo1);
                    if (_.GlobalClass.AdvancedLogging)
                        _.Logger.Log("DONE");
                }
            }
            catch (Npgsql.NpgsqlException ex)
            {
                if ((ex as Npgsql.PostgresException)?.SqlState != "57014") //user cancelled
                    throw ex;
            }
            catch (Exception ex)
            {
                // Only an exception whose message is exactly Cancel is absorbed; anything else
                // goes back to the caller.
                if (!ex.Message.Equals("Cancel")) throw ex;
            }
            // Clears the shared flag so the next run doesn't stop at its first opponent; this line
            // is reached only when nothing was rethrown.
            PostgresConnection.ShouldCancel = false;

            if (_.GlobalClass.AdvancedLogging)
                _.Logger.Log("Stats Retrieved");
            return opponents;
        }

        /// <summary>
        /// Loads every hand of opponent.HMPlayer into a BlockingCollection and filters it with the
        /// same arguments as GetAllOpponents. It then runs the overall report over those hands and
        /// copies each report row's columns into opponent.HemData by position.
        /// </summary>
        private static void FillOpponentStats(Opponent opponent, bool is6Max, bool is5Max, DateTime dtFrom1, DateTime dtTo1)
        {
            BlockingCollection<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand> allplayerhands = new BlockingCollection<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand>();
            // GetPlayerHands fills allplayerhands; the items present once it returns are copied
            // out with ToList for the filter.
            LeakBusterModule.PokerManager.DatabaseContext.GetPlayerHands(opponent.HMPlayer, new StringBuilder(), allplayerhands);
            var allStats = _.HEMData.GetOverallReport();
            allStats.ProcessPlayerHands(HandsFilter.FilterHands(is6Max, is5Max, !is6Max, false, dtFrom1, dtTo1, "All Hands", null, -1, allplayerhands.ToList()));
            DataTable stats = allStats.Results;
            // Every report row writes into the same HemData, so with more than one row the last
            // row's values are the ones that remain.
            foreach (var szAndRow in allStats.ViewModel.ReportRows)
            {
                var columns = szAndRow.Item2.RowColumns;

                var h = opponent.HemData;
                // k walks the columns in report order, so the assignments below must follow that
                // exact order; adding or removing a report column shifts every later field.
                int k = 0;
                h.netamountwon = float.Parse(columns[k++].Value.ToString());
                h.totalhands = int.Parse(columns[k++].Value.ToString());
                h.CL_bb100 = float.Parse(columns[k++].Value.ToString());
                // Ratio columns are scaled by 100 into percentages, so a value of 0.245 becomes
                // 24.5; net amount, hand count, bb/100 and CL_Agg are stored as read.
                h.CL_VPIP = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_PFR = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_PFRatio = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_3Bet = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_3BetCall = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_4BetRange = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_Sqz = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_WTSD = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_WSD = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_WWSF = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_Agg = float.Parse(columns[k++].Value.ToString());
                h.CL_Agg2 = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_FlopAgg = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_TurnAgg = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_RiverAgg = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_FlopCbet = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_FlopCBetSuccess2 = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_TurnCbet = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_FlopFoldvsCbet = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_FlopvsRaiseFold2 = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_StealPct = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_EarlyUOPFR = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_MiddleUOPFR = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_CutoffUOPFR = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_ButtonUOPFR = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_SBUOPFR = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_PreflopPositionalAwareness = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_RiverCallEfficiency = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_SBReraiseSteal = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_BBReraiseSteal = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_SBfoldtosteal = float.Parse(columns[k++].Value.ToString()) * 100;
                h.CL_BBfoldtosteal = float.Parse(columns[k++].Value.ToString()) * 100;
            }
        }

        /// <summary>
        /// Builds one aggregate query over the opponent's cash hands in the date and table-size
        /// range. It stores the first row that GetAllHemDataFromQueryStats returns, or a fresh
        /// HEMData when there is none.
        /// </summary>
        private static void FillOpponentStats_OLD(Opponent opponent, bool is6Max, bool is5Max, DateTime dtFrom1, DateTime dtTo1)
        {
            // Unlike the listing query, the date range here is a WHERE condition on each hand's
            // timestamp, so every counted hand lies between dtFrom1 and dtTo1.
            string dateCondition = "and ph.handtimestamp between to_timestamp('" + string.Format("{0:MM/dd/yyyy HH:mm:ss}", dtFrom1)
                                 + "','mm/dd/yyyy hh24:mi:ss') and to_timestamp('" + string.Format("{0:MM/dd/yyyy HH:mm:ss}", dtTo1) + "','mm/dd/yyyy hh24:mi:ss') ";
            // Uses the same three size bands as the listing query, written as quoted numbers that
            // PostgreSQL compares against numberofplayers.
            string sizeCondition = is6Max ? (is5Max ? " and  ph.numberofplayers between '5' and '5' " : " and  ph.numberofplayers between '5' and '6' ")
                                          : " and  ph.numberofplayers between '7' and '10' ";

            // Produces one aggregate row of counts and sums for opportunities and actions per
            // street, position and steal spot. It is restricted to opponent.ID and to
            // non-tournament games with pokergametype 0, 1 or 3, and when Registered is true but
            // IsPro is false, only game types with bigblind below 51 are included.
            string readForStats =
                   "select count(ph.*) as totalhands,\r\n                'Cumulative Stats' as \"gametypedescription\",\r\n                max (gt.bigblind) as \"bigblind\",\r\n                max (case  when ph.numberofplayers between 1 and 4 then 'hu'  when \r\n                ph.numberofplayers between 5 and 6 then '6 max'  when ph.numberofplayers \r\n                between 7 and 10 then 'full'  end) as \"size\",\r\n                sum(ph.netamountwon)/100.0 as netamountwon,\r\n                sum(ph.netamountwon/1.0/cast(gt.bigblind as float)) as totalbbs,\r\n                sum(case when didvpip = true then 1 else 0 end) as vpiphands, \r\n                sum(case when ph.preflopaction_id <> -1 then 1 else 0 end) as totalplayablehands,\r\n                sum(case when didpfr = true then 1 else 0 end) as pfrhands,\r\n                sum(case when ph.preflopaction_id = 3 or ph.preflopaction_id = 4 then 1 else 0 end) \r\n                as couldthreebet,\r\n                sum(case when ph.firstpreflopactiontype_id = 3 and (ph.preflopaction_id = 3 or \r\n                ph.preflopaction_id = 4) then 1 else 0 end) as didthreebet,\r\n                sum(case when phmisc.threebetresponsetype_id = 2 then 1 else 0 end) as \r\n                callthreebet,\r\n                sum(case when phmisc.threebetresponsetype_id > -1 then 1 else 0 end) as \r\n                facingthreebet,\r\n                sum(case when phmisc.threebetresponsetype_id = 3 then 1 else 0 end) as \r\n                raisethreebet, \r\n                sum(case when didpfr = true then 1 else 0 end) as pfrhands,\r\n                sum(case when ph.preflopaction_id = 4 then 1 else 0 end) as couldsqueeze,\r\n                sum(case when ph.firstpreflopactiontype_id = 3 and ph.preflopaction_id = 4 then 1 \r\n                else 0 end) as didsqueeze,\r\n                sum(case when ph.maxstreetseen = 4 then 1 else 0 end) as sawshowdown,\r\n                sum(case when ph.maxstreetseen >= 1 then 1 else 0 end) as sawflop,\r\n                sum(case when ph.netamountwon > 0 and ph.maxstreetseen = 4 then 1 else 0 end) \r\n                as wonshowdown,\r\n                sum(case when ph.netamountwon > 0 and ph.maxstreetseen >= 1 then 1 else 0 end) \r\n                as wonhandwhensawflop,\r\n                sum(ph.totalflopbets) as flopbets,sum(ph.totalflopcalls) as flopcalls,sum\r\n                (ph.totalturnbets) as turnbets,\r\n                sum(ph.totalturncalls) as turncalls,sum(ph.totalriverbets) as riverbets,sum\r\n                (ph.totalrivercalls) as rivercalls,\r\n                sum(case when ph.totalflopbets > 0 then 1 else 0 end) as betonflop,\r\n                sum(case when ph.totalturnbets > 0 then 1 else 0 end) as betonturn,\r\n                sum(case when ph.maxstreetseen >= 2 then 1 else 0 end) as sawturn,\r\n                sum(case when ph.totalriverbets > 0 then 1 else 0 end) as betonriver,\r\n                sum(case when ph.maxstreetseen >= 3 then 1 else 0 end) as sawriver,\r\n                sum(case when ph.flopcbetpossible = true then 1 else 0 end) as flopcbetpossible,\r\n                sum(case when ph.flopcbetmade = true then 1 else 0 end) as flopcbetmade, \r\n                sum(case when ph.flopcbetmade = true and ph.maxstreetseen = 1 and \r\n                ph.flopplayeractiontype_id = 44 then 1 else 0 end) as flopcbetsuccess,\r\n                sum(case when ph.turncbetpossible = true then 1 else 0 end) as turncbetpossible,\r\n                sum(case when ph.turncbetmade = true then 1 else 0 end) as turncbetmade,\r\n                sum(case when ph.flopfacingcbet = true then 1 else 0 end) as facingflopcbet,\r\n                sum(case when ph.flopfoldedtocbet = true then 1 else 0 end) as foldedtoflopcbet,\r\n                sum(case when ph.flopplayeractiontype_id between 23 and 43 then 1 else 0 end) as \r\n                flopfacingraise,\r\n                sum(case when ph.flopplayeractiontype_id =23 then 1 else 0 end) as flopvsraisefold,\r\n                sum(case when ph.positiontype_id in (4,5,0) and ph.preflopaction_id=0 then 1 else 0 \r\n                end) as stealpositionunopenedhands,\r\n                sum(case when ph.positiontype_id in (4,5,0) and ph.preflopaction_id=0 and \r\n                didpfr=true then 1 else 0 end) as stealpositionunopenedpfr,\r\n                sum(case when ph.positiontype_id=2 and ph.preflopaction_id=0 then 1 else 0 end) as \r\n                earlypositionunopenedhands,\r\n                sum(case when ph.positiontype_id=2 and ph.preflopaction_id=0 and didpfr=true then \r\n                1 else 0 end) as earlypositionunopenedpfr,\r\n                sum(case when ph.positiontype_id=3 and ph.preflopaction_id=0 then 1 else 0 end) as \r\n                middlepositionunopenedhands,\r\n                sum(case when ph.positiontype_id=3 and ph.preflopaction_id=0 and didpfr=true then \r\n                1 else 0 end) as middlepositionunopenedpfr,\r\n                sum(case when ph.positiontype_id=4 and ph.preflopaction_id=0 then 1 else 0 end) as \r\n                cutoffpositionunopenedhands,\r\n                sum(case when ph.positiontype_id=4 and ph.preflopaction_id=0 and didpfr=true then \r\n                1 else 0 end) as cutoffpositionunopenedpfr,\r\n                sum(case when ph.positiontype_id=5 and ph.preflopaction_id=0 then 1 else 0 end) as \r\n                buttonpositionunopenedhands,\r\n                sum(case when ph.positiontype_id=5 and ph.preflopaction_id=0 and didpfr=true then \r\n                1 else 0 end) as buttonpositionunopenedpfr,\r\n                sum(case when ph.positiontype_id=0 and ph.preflopaction_id=0 then 1 else 0 end) as \r\n                smallblindpositionunopenedhands,\r\n                sum(case when ph.positiontype_id=0 and ph.preflopaction_id=0 and didpfr=true then \r\n                1 else 0 end) as smallblindpositionunopenedpfr,\r\n                sum(case when ph.riverplayeractiontype_id in (11,66) then river.callamount else 0 \r\n                end) as totalcallamountonriver,\r\n                sum(case when ph.riverplayeractiontype_id in (11,66) and ph.netamountwon > 0 then \r\n                pkh.showdownpotsize else 0 end) as totalwonamountonrivercall,\r\n                sum(case when phmisc.sbstealreraised = true then 1 else 0 end) as sbstealreraised,\r\n                sum(case when phmisc.sbstealattempted = true then 1 else 0 end) as \r\n                sbstealattempted,\r\n                sum(case when phmisc.bbstealreraised = true then 1 else 0 end) as bbstealreraised,\r\n                sum(case when phmisc.bbstealattempted = true then 1 else 0 end) as \r\n                bbstealattempted,\r\n                sum(case when phmisc.sbstealdefended = true then 1 else 0 end) as \r\n                sbstealdefended,\r\n                sum(case when phmisc.bbstealdefended = true then 1 else 0 end) as \r\n                bbstealdefended from playerhandscashkeycolumns_hero ph \r\n                join players pl on (pl.player_id = ph.player_id)  join pokerhands_hero pkh on \r\n                pkh.pokerhand_id = ph.pokerhand_id \r\n                join playerhandscashmisc_hero phmisc on phmisc.playerhand_id = ph.playerhand_id \r\n                join gametypes gt on gt.gametype_id = ph.gametype_id \r\n                left join playerhandsriver_hero river on ph.playerhand_id = river.playerhand_id \r\n                 where PH.Player_ID="
                + opponent.ID + " and PH.GameType_ID in (select GameType_ID from GameTypes where pokergametype in (0,1,3) and pokergame = 1 and istourney=false "
                   + ((_.GlobalClass.Registered && !_.GlobalClass.IsPro) ? " and bigblind < 51" : "") + ") "
                + sizeCondition + " " + dateCondition;

            // As in the listing query, dropping _hero points every joined table at its unsuffixed
            // name.
            readForStats = readForStats.Replace("_hero", "");

            var opponents = _.HEMData.GetAllHemDataFromQueryStats(readForStats);
            // Only the first returned row is used, and an empty result gives a blank HEMData
            // rather than null.
            opponent.HemData = opponents.Count == 0 ? new _.HEMData() : opponents[0];
        }
    }
}
