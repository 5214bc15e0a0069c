// Stand-in for the host program itself: what it hands to an edition's module (poker manager, report manager,
// configuration, current player), serving players, hands and saved reports from a PostgreSQL database made from hm2.sql.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Npgsql;

namespace HoldemManager.StandIn
{
    public class HM2Host : IPokerManager, IReportManager, IConfigurationService, IDatabase
    {
        BlockingCollection<IHM2PlayerHand> selected;

        public HM2Host(string connectionString, string playerName)
        {
            ConnectionString = connectionString;
            CurrentPlayer = Query("select player_id, playername from players where playername = @p order by player_id limit 1",
                r => new HM2Player((int)r[0], (string)r[1]), playerName).FirstOrDefault()
                ?? throw new ArgumentException("Player not in the database: " + playerName);
        }

        // Reads the host's config file (CONfIG.XML): <Setting name="ConnectionString"> and <login_name current="true">.
        public static HM2Host FromConfig(string path)
        {
            var doc = XDocument.Load(path);
            return new HM2Host(doc.Descendants("Setting").Last(e => (string)e.Attribute("name") == "ConnectionString").Value.Trim(),
                doc.Descendants("login_name").Last(e => (string)e.Attribute("current") == "true").Value.Trim());
        }

        // Drops and creates the database the connection string names, with the host's tables (hm2.sql beside this assembly).
        public static void CreateDatabase(string connectionString)
        {
            var b = new NpgsqlConnectionStringBuilder(connectionString);
            string db = b.Database; b.Database = "postgres";
            NpgsqlConnection.ClearAllPools();
            using (var conn = new NpgsqlConnection(b.ConnectionString))
            {
                conn.Open();
                new NpgsqlCommand("DROP DATABASE IF EXISTS \"" + db + "\"", conn).ExecuteNonQuery();
                new NpgsqlCommand("CREATE DATABASE \"" + db + "\"", conn).ExecuteNonQuery();
            }
            using (var conn = new NpgsqlConnection(connectionString))
            {
                conn.Open();
                new NpgsqlCommand(System.IO.File.ReadAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(HM2Host).Assembly.Location), "hm2.sql")), conn).ExecuteNonQuery();
            }
        }

        public string ConnectionString { get; }
        public IPlayer CurrentPlayer { get; }
        public IDatabase DatabaseContext => this;
        public BlockingCollection<IHM2PlayerHand> SelectedPlayerHands => selected ?? (selected = Hands(CurrentPlayer));

        // Drops the loaded hands so the next read of SelectedPlayerHands sees the database as it is now.
        public void Refresh() => selected = null;

        public void GetPlayerHands(IPlayer player, StringBuilder log, BlockingCollection<IHM2PlayerHand> hands)
        {
            var loaded = Hands(player);
            foreach (var h in loaded) hands.Add(h);
            log?.AppendLine(loaded.Count + " hands of " + player.PlayerName);
        }

        public IReport LoadReportFromString(string report) =>
            new HM2Report(Query("select definition from reports where name = @p", r => (string)r[0], report).FirstOrDefault() ?? report);

        BlockingCollection<IHM2PlayerHand> Hands(IPlayer player)
        {
            const string sub = "(select pokerhand_id from playerhandscashkeycolumns where player_id = @p)";
            var seats = Query("select o.pokerhand_id, p.playername, o.netamountwon, o.maxstreetseen, o.positiontype_id, o.cards from playerhandscashkeycolumns o " +
                    "join players p on p.player_id = o.player_id where o.pokerhand_id in " + sub,
                    r => Tuple.Create((int)r[0], new HM2Seat { PlayerName = (string)r[1], Net = (int)r[2], MaxStreet = (int)r[3], Position = (int)r[4], Cards = (int[])r[5] }), player.Player_ID)
                .ToLookup(t => t.Item1, t => t.Item2);
            var pvp = Query("select v.pokerhand_id, p.player_id, p.playername, v.amount from playervsplayer v join players p on p.player_id = v.villain_id where v.player_id = @p",
                    r => Tuple.Create((int)r[0], (IPVPResultInHand)new HM2PVPResult(new HM2Player((int)r[1], (string)r[2]), (int)r[3] / 100m)), player.Player_ID)
                .ToLookup(t => t.Item1, t => t.Item2);
            var hands = new BlockingCollection<IHM2PlayerHand>();
            foreach (var row in Query("select ph.*, pkh.gamenumber, pkh.boardcards, pkh.showdownpotsize, gt.description, gt.pokergame, gt.pokergametype, gt.istourney, " +
                    "gt.smallblind, gt.bigblind, gt.ante, gt.tablesize, gt.currency, hc.holecardstring, m.threebetresponsetype_id, m.fourbetresponsetype_id, " +
                    "m.sbstealattempted, m.sbstealdefended, m.sbstealreraised, m.bbstealattempted, m.bbstealdefended, m.bbstealreraised, " +
                    "r.callamount as rivercallamount, r.betpctofpot as riverbetpctofpot, r.stacktopotratio as riverstacktopotratio " +
                    "from playerhandscashkeycolumns ph join pokerhands pkh on pkh.pokerhand_id = ph.pokerhand_id join gametypes gt on gt.gametype_id = ph.gametype_id " +
                    "left join holecards hc on hc.holecard_id = ph.holecard_id left join playerhandscashmisc m on m.playerhand_id = ph.playerhand_id " +
                    "left join playerhandsriver r on r.playerhand_id = ph.playerhand_id where ph.player_id = @p order by ph.handtimestamp, ph.playerhand_id",
                    r => Enumerable.Range(0, r.FieldCount).ToDictionary(r.GetName, r.GetValue), player.Player_ID))
            {
                int id = (int)row["pokerhand_id"];
                hands.Add(new HM2PlayerHand(row, seats[id].ToList(), pvp[id].ToList()));
            }
            return hands;
        }

        List<T> Query<T>(string sql, Func<NpgsqlDataReader, T> read, object p)
        {
            using (var conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                using (var cmd = new NpgsqlCommand(sql, conn))
                {
                    cmd.Parameters.AddWithValue("p", p);
                    using (var r = cmd.ExecuteReader())
                    {
                        var list = new List<T>();
                        while (r.Read()) list.Add(read(r));
                        return list;
                    }
                }
            }
        }
    }
}
