using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Npgsql;
using CalleDor._5;

namespace CalleDor._
{
    internal partial class HEMData
    {
        public int totalhands;
        public float netamountwon, totalbbs, Score;
        public DateTime ImportDate = DateTime.Now;
        public float CL_bb100, CL_VPIP, CL_PFR, CL_PFRatio, CL_3Bet, CL_3BetCall, CL_4BetRange, CL_Sqz, CL_WTSD, CL_WSD, CL_WWSF, CL_Agg, CL_Agg2,
            CL_FlopAgg, CL_TurnAgg, CL_RiverAgg, CL_FlopCbet, CL_FlopCBetSuccess2, CL_TurnCbet, CL_FlopFoldvsCbet, CL_FlopvsRaiseFold2, CL_StealPct,
            CL_EarlyUOPFR, CL_MiddleUOPFR, CL_CutoffUOPFR, CL_ButtonUOPFR, CL_SBUOPFR, CL_PreflopPositionalAwareness, CL_RiverCallEfficiency,
            CL_SBReraiseSteal, CL_BBReraiseSteal, CL_SBfoldtosteal, CL_BBfoldtosteal;

        internal static readonly string[] StatNames = { "VPIP%", "PFR%", "PFR/VPIP Ratio", "3Bet%", "3Bet Call%", "4Bet Range", "Sqz%", "WTSD%", "W$SD%", "WWSF%",
            "Agg", "Agg%", "Flop Agg%", "Turn Agg%", "River Agg%", "Flop CBet%", "Flop CBet% Success", "Turn CBet%", "Flop Fold vs Cbet", "Flop vs Raise Fold%",
            "Steal Pct", "Early UO PFR", "Middle UO PFR", "Cutoff UO PFR", "Button UO PFR", "SB UO PFR", "Preflop Positional Awareness", "River Call Efficiency",
            "SB Reraise Steal", "BB Reraise Steal", "SB Fold to Steal", "BB Fold to Steal" };

        private float[] Values => new[] { CL_VPIP, CL_PFR, CL_PFRatio, CL_3Bet, CL_3BetCall, CL_4BetRange, CL_Sqz, CL_WTSD, CL_WSD, CL_WWSF, CL_Agg, CL_Agg2,
            CL_FlopAgg, CL_TurnAgg, CL_RiverAgg, CL_FlopCbet, CL_FlopCBetSuccess2, CL_TurnCbet, CL_FlopFoldvsCbet, CL_FlopvsRaiseFold2, CL_StealPct,
            CL_EarlyUOPFR, CL_MiddleUOPFR, CL_CutoffUOPFR, CL_ButtonUOPFR, CL_SBUOPFR, CL_PreflopPositionalAwareness, CL_RiverCallEfficiency,
            CL_SBReraiseSteal, CL_BBReraiseSteal, CL_SBfoldtosteal, CL_BBfoldtosteal };

        // One [name, value] pair per stat, in StatNames order.
        internal List<object[]> ConvertStatsToArray(bool byPosition)
        {
            float[] v = Values;
            return StatNames.Select((n, i) => new object[] { n, v[i] }).ToList();
        }


        private const string Columns = @"select {0} count(ph.*) as totalhands, sum(ph.netamountwon)/100.0 as netamountwon, sum(ph.netamountwon/1.0/cast(gt.bigblind as float)) as totalbbs,
 sum(case when didvpip then 1 else 0 end) as vpiphands, sum(case when didpfr then 1 else 0 end) as pfrhands,
 sum(case when ph.preflopaction_id in (3,4) then 1 else 0 end) as couldthreebet, sum(case when ph.firstpreflopactiontype_id = 3 and ph.preflopaction_id in (3,4) then 1 else 0 end) as didthreebet,
 sum(case when m.threebetresponsetype_id = 2 then 1 else 0 end) as callthreebet, sum(case when m.threebetresponsetype_id > -1 then 1 else 0 end) as facingthreebet,
 sum(case when m.threebetresponsetype_id = 3 then 1 else 0 end) as raisethreebet, sum(case when ph.preflopaction_id = 4 then 1 else 0 end) as couldsqueeze,
 sum(case when ph.firstpreflopactiontype_id = 3 and ph.preflopaction_id = 4 then 1 else 0 end) as didsqueeze, sum(case when ph.maxstreetseen = 4 then 1 else 0 end) as sawshowdown,
 sum(case when ph.maxstreetseen >= 1 then 1 else 0 end) as sawflop, sum(case when ph.netamountwon > 0 and ph.maxstreetseen = 4 then 1 else 0 end) as wonshowdown,
 sum(case when ph.netamountwon > 0 and ph.maxstreetseen >= 1 then 1 else 0 end) as wonhandwhensawflop,
 sum(ph.totalflopbets) as flopbets, sum(ph.totalflopcalls) as flopcalls, sum(ph.totalturnbets) as turnbets, sum(ph.totalturncalls) as turncalls,
 sum(ph.totalriverbets) as riverbets, sum(ph.totalrivercalls) as rivercalls, sum(case when ph.totalflopbets > 0 then 1 else 0 end) as betonflop,
 sum(case when ph.totalturnbets > 0 then 1 else 0 end) as betonturn, sum(case when ph.maxstreetseen >= 2 then 1 else 0 end) as sawturn,
 sum(case when ph.totalriverbets > 0 then 1 else 0 end) as betonriver, sum(case when ph.maxstreetseen >= 3 then 1 else 0 end) as sawriver,
 sum(case when ph.flopcbetpossible then 1 else 0 end) as flopcbetpossible, sum(case when ph.flopcbetmade then 1 else 0 end) as flopcbetmade,
 sum(case when ph.flopcbetmade and ph.maxstreetseen = 1 and ph.flopplayeractiontype_id = 44 then 1 else 0 end) as flopcbetsuccess,
 sum(case when ph.turncbetpossible then 1 else 0 end) as turncbetpossible, sum(case when ph.turncbetmade then 1 else 0 end) as turncbetmade,
 sum(case when ph.flopfacingcbet then 1 else 0 end) as facingflopcbet, sum(case when ph.flopfoldedtocbet then 1 else 0 end) as foldedtoflopcbet,
 sum(case when ph.flopplayeractiontype_id between 23 and 43 then 1 else 0 end) as flopfacingraise, sum(case when ph.flopplayeractiontype_id = 23 then 1 else 0 end) as flopvsraisefold,
 sum(case when ph.positiontype_id in (4,5,0) and ph.preflopaction_id = 0 then 1 else 0 end) as stealpositionunopenedhands,
 sum(case when ph.positiontype_id in (4,5,0) and ph.preflopaction_id = 0 and didpfr then 1 else 0 end) as stealpositionunopenedpfr,
 {1}
 sum(case when ph.riverplayeractiontype_id in (11,66) then river.callamount else 0 end) as totalcallamountonriver,
 sum(case when ph.riverplayeractiontype_id in (11,66) and ph.netamountwon > 0 then pkh.showdownpotsize else 0 end) as totalwonamountonrivercall,
 sum(case when m.sbstealreraised then 1 else 0 end) as sbstealreraised, sum(case when m.sbstealattempted then 1 else 0 end) as sbstealattempted,
 sum(case when m.bbstealreraised then 1 else 0 end) as bbstealreraised, sum(case when m.bbstealattempted then 1 else 0 end) as bbstealattempted,
 sum(case when m.sbstealdefended then 1 else 0 end) as sbstealdefended, sum(case when m.bbstealdefended then 1 else 0 end) as bbstealdefended
 from (select * from playerhandscashkeycolumns where player_id = @player and gametype_id in (select gametype_id from gametypes where pokergame = 1 and not istourney {2})
   and numberofplayers between @minPlayers and @maxPlayers and handtimestamp between @from and @to order by handtimestamp desc limit @limit) ph
 join pokerhands pkh on pkh.pokerhand_id = ph.pokerhand_id join gametypes gt on gt.gametype_id = ph.gametype_id
 left join playerhandscashmisc m on m.playerhand_id = ph.playerhand_id left join playerhandsriver river on river.playerhand_id = ph.playerhand_id {3}";

        private static string PositionColumns()
        {
            string s = "";
            foreach (var p in new[] { Tuple.Create(2, "early"), Tuple.Create(3, "middle"), Tuple.Create(4, "cutoff"), Tuple.Create(5, "button"), Tuple.Create(0, "smallblind") })
                s += string.Format("sum(case when ph.positiontype_id={0} and ph.preflopaction_id=0 then 1 else 0 end) as {1}positionunopenedhands, " +
                    "sum(case when ph.positiontype_id={0} and ph.preflopaction_id=0 and didpfr then 1 else 0 end) as {1}positionunopenedpfr, ", p.Item1, p.Item2);
            return s;
        }

        private static List<HEMData> Query(bool byPosition, bool is6Max, bool is5Max, bool showAll, DateTime from, DateTime to, string gameType, int lastHands, Stake stake)
        {
            string gameFilter = stake != null ? "and gametype_id = @gametype" : gameType == "No-Limit" ? "and pokergametype = 0" : gameType == "Pot-Limit" ? "and pokergametype = 1"
                : gameType == "Zoom" ? "and pokergametype = 3" : "and pokergametype in (0,1,2,3,6)";
            if (GlobalClass.Registered && !GlobalClass.IsPro) gameFilter += " and bigblind < 51";
            string sql = string.Format(Columns, byPosition ? "ph.positiontype_id," : "", PositionColumns(), gameFilter, byPosition ? "group by ph.positiontype_id order by ph.positiontype_id" : "");
            PostgresConnection db = new PostgresConnection();
            try
            {
                db.con.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, db.con))
                {
                    int min = stake != null ? 2 : is6Max ? (is5Max ? 5 : 2) : 7, max = stake != null ? 10 : is6Max ? (is5Max ? 5 : 6) : 10;
                    cmd.Parameters.AddWithValue("player", int.Parse(GlobalClass.CurrentPlayerID));
                    cmd.Parameters.AddWithValue("gametype", stake?.GameTypeID ?? 0);
                    cmd.Parameters.AddWithValue("minPlayers", min);
                    cmd.Parameters.AddWithValue("maxPlayers", max);
                    cmd.Parameters.AddWithValue("from", showAll ? new DateTime(1900, 1, 1) : from);
                    cmd.Parameters.AddWithValue("to", showAll ? DateTime.Now : to);
                    cmd.Parameters.AddWithValue("limit", lastHands > 0 ? lastHands : int.MaxValue);
                    using (NpgsqlDataReader r = cmd.ExecuteReader())
                        return ReadStats(r);
                }
            }
            finally
            {
                db.Close();
            }
        }

        private static List<HEMData> ReadStats(NpgsqlDataReader r)
        {
            List<HEMData> list = new List<HEMData>();
            while (r.Read())
            {
                Func<string, float> f = c => { try { return r[c] == DBNull.Value ? 0f : Convert.ToSingle(r[c]); } catch (IndexOutOfRangeException) { return 0f; } };
                Func<string, string, float> pct = (a, b) => f(b) == 0 ? 0f : f(a) / f(b) * 100f;
                HEMData h = new HEMData { totalhands = (int)f("totalhands"), netamountwon = f("netamountwon"), totalbbs = f("totalbbs") };
                if (h.totalhands == 0) continue;
                h.CL_bb100 = h.totalbbs * 100f / h.totalhands;
                h.CL_VPIP = pct("vpiphands", "totalhands"); h.CL_PFR = pct("pfrhands", "totalhands"); h.CL_PFRatio = pct("pfrhands", "vpiphands");
                h.CL_3Bet = pct("didthreebet", "couldthreebet"); h.CL_3BetCall = pct("callthreebet", "facingthreebet"); h.CL_4BetRange = pct("raisethreebet", "facingthreebet");
                h.CL_Sqz = pct("didsqueeze", "couldsqueeze"); h.CL_WTSD = pct("sawshowdown", "sawflop"); h.CL_WSD = pct("wonshowdown", "sawshowdown");
                h.CL_WWSF = pct("wonhandwhensawflop", "sawflop");
                float bets = f("flopbets") + f("turnbets") + f("riverbets"), calls = f("flopcalls") + f("turncalls") + f("rivercalls");
                h.CL_Agg = calls == 0 ? 0 : bets / calls; h.CL_Agg2 = bets + calls == 0 ? 0 : bets / (bets + calls) * 100f;
                h.CL_FlopAgg = pct("betonflop", "sawflop"); h.CL_TurnAgg = pct("betonturn", "sawturn"); h.CL_RiverAgg = pct("betonriver", "sawriver");
                h.CL_FlopCbet = pct("flopcbetmade", "flopcbetpossible"); h.CL_FlopCBetSuccess2 = pct("flopcbetsuccess", "flopcbetmade"); h.CL_TurnCbet = pct("turncbetmade", "turncbetpossible");
                h.CL_FlopFoldvsCbet = pct("foldedtoflopcbet", "facingflopcbet"); h.CL_FlopvsRaiseFold2 = pct("flopvsraisefold", "flopfacingraise");
                h.CL_StealPct = pct("stealpositionunopenedpfr", "stealpositionunopenedhands");
                h.CL_EarlyUOPFR = pct("earlypositionunopenedpfr", "earlypositionunopenedhands"); h.CL_MiddleUOPFR = pct("middlepositionunopenedpfr", "middlepositionunopenedhands");
                h.CL_CutoffUOPFR = pct("cutoffpositionunopenedpfr", "cutoffpositionunopenedhands"); h.CL_ButtonUOPFR = pct("buttonpositionunopenedpfr", "buttonpositionunopenedhands");
                h.CL_SBUOPFR = pct("smallblindpositionunopenedpfr", "smallblindpositionunopenedhands");
                h.CL_PreflopPositionalAwareness = h.CL_ButtonUOPFR - h.CL_EarlyUOPFR;
                h.CL_RiverCallEfficiency = pct("totalwonamountonrivercall", "totalcallamountonriver") / 100f;
                h.CL_SBReraiseSteal = pct("sbstealreraised", "sbstealattempted"); h.CL_BBReraiseSteal = pct("bbstealreraised", "bbstealattempted");
                h.CL_SBfoldtosteal = f("sbstealattempted") == 0 ? 0 : (f("sbstealattempted") - f("sbstealdefended")) / f("sbstealattempted") * 100f;
                h.CL_BBfoldtosteal = f("bbstealattempted") == 0 ? 0 : (f("bbstealattempted") - f("bbstealdefended")) / f("bbstealattempted") * 100f;
                list.Add(h);
            }
            return list;
        }

        internal static HEMData GetOverallData(bool is6Max, bool is5Max, bool showAll, DateTime from, DateTime to, string gameType, int lastHands, Stake stake)
            => Query(false, is6Max, is5Max, showAll, from, to, gameType, lastHands, stake).FirstOrDefault();

        internal static List<HEMData> GetDataByPosition(bool is6Max, bool is5Max, bool showAll, DateTime from, DateTime to, string gameType, int lastHands, Stake stake)
            => Query(true, is6Max, is5Max, showAll, from, to, gameType, lastHands, stake);

        internal static List<HEMData> GetAllHemDataFromQueryStats(string sql)
        {
            PostgresConnection db = new PostgresConnection();
            try
            {
                using (NpgsqlDataReader r = db.f_OlDbReader(sql))
                    return ReadStats(r);
            }
            finally
            {
                db.Close();
            }
        }

        internal static IReport GetOverallReport() => LeakBusterModule.CreateReport("Cumulative Stats");
    }
}
