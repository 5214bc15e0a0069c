using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Npgsql;
using RennoRio.Business.Tables;

namespace RennoRio.Business.Database
{
    public class LastHandsProcessed
    {
        public long HoldemCash { get; set; }
        public long HoldemTournament { get; set; }
        public long OmahaCash { get; set; }
        public long OmahaTournament { get; set; }
    }

    public class ConnectionData
    {
        public string ServerName { get; set; }
        public int Port { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
    }

    // A tracker database (tables in trackers.sql): players, hand histories, player statistics and the notes written back.
    public abstract partial class AbstractPostgre
    {
        public const string HEM_DB = "HEM", SCOUTING_LEAGUE_DB = "PT3", HM2_DB = "HM2", PT4_DB = "PT4";

        public string ServerName { get; set; }
        public int PortNumber { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DbName { get; set; }
        public string FriendlyDbName { get; set; }
        public string Name { get { return DbName; } }
        public bool IsLogging { get; set; }
        public bool IsHighlightNotes { get; set; }
        public bool IsShowPercentage { get; set; }
        public bool IsAddSpaceBetweenGroups { get; set; }
        public bool IsActive { get; set; } = true;
        public virtual bool IsHem { get { return false; } }
        public virtual string DatabaseType { get { return HM2_DB; } }
        readonly List<Tuple<int, string, DateTime, string>> pendingInserts = new List<Tuple<int, string, DateTime, string>>();

        protected AbstractPostgre() { }

        protected AbstractPostgre(string serverName, int portNumber, string username, string password, string dbName, bool isLogging, bool highlightNotes, bool isShowPercentage, bool addSpaceBetweenGroups)
        {
            ServerName = serverName; PortNumber = portNumber; Username = username; Password = password; DbName = FriendlyDbName = dbName;
            IsLogging = isLogging; IsHighlightNotes = highlightNotes; IsShowPercentage = isShowPercentage; IsAddSpaceBetweenGroups = addSpaceBetweenGroups;
        }

        public object Clone() { return MemberwiseClone(); }

        static string ConnectionString(string server, int port, string user, string password, string db)
        {
            return new NpgsqlConnectionStringBuilder { Host = server, Port = port, Username = user, Password = password, Database = db, Pooling = true }.ToString();
        }

        public NpgsqlConnection Open()
        {
            var c = new NpgsqlConnection(ConnectionString(ServerName, PortNumber, Username, Password, DbName));
            c.Open();
            return c;
        }

        NpgsqlCommand Command(NpgsqlConnection c, string sql, object[] args)
        {
            var cmd = new NpgsqlCommand(sql, c);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }

        // Values go in as @p0, @p1 ...
        public object ExecuteScalar(string sql, params object[] args)
        {
            using (var c = Open()) using (var cmd = Command(c, sql, args)) return cmd.ExecuteScalar();
        }

        public int ExecuteNonQuery(string sql, params object[] args)
        {
            using (var c = Open()) using (var cmd = Command(c, sql, args)) return cmd.ExecuteNonQuery();
        }

        public DataTable GetTable(string sql, params object[] args)
        {
            using (var c = Open()) using (var cmd = Command(c, sql, args)) using (var r = cmd.ExecuteReader())
            {
                var t = new DataTable();
                t.Load(r);
                return t;
            }
        }

        public DataTable RunManualQuery(string sql)
        {
            if (IsLogging) Logger.WriteLog("Manual query on " + DbName + ": " + sql, false);
            return GetTable(sql);
        }

        public static Sites GetSiteFromHEM(HEMSites site)
        {
            switch (site)
            {
                case HEMSites.Absolute:
                case HEMSites.UltimateBet: return Sites.Cereus;
                case HEMSites.Prima:
                case HEMSites.Crypto:
                case HEMSites.Bodog:
                case HEMSites.BetFair:
                case HEMSites.Everleaf: return Sites.Current;
                default: return Enum.IsDefined(typeof(Sites), (int)site) ? (Sites)(int)site : Sites.Enet;
            }
        }

        public static HEMSites GetHemSite(Sites site)
        {
            return site == Sites.Cereus ? HEMSites.Absolute : Enum.IsDefined(typeof(HEMSites), (int)site) ? (HEMSites)(int)site : HEMSites.Enet;
        }

        // Database name -> kind (HM2_DB, PT4_DB, HEM_DB or SCOUTING_LEAGUE_DB), told apart by the kind stored in trackerinfo.
        public static Dictionary<string, string> GetAllDatabases(string serverName, int portNumber, string username, string password, out int count)
        {
            var rv = new Dictionary<string, string>();
            using (var c = new NpgsqlConnection(ConnectionString(serverName, portNumber, username, password, "postgres")))
            {
                c.Open();
                var names = new List<string>();
                using (var cmd = new NpgsqlCommand("select datname from pg_database where not datistemplate and datname <> 'postgres' order by datname", c))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) names.Add(r.GetString(0));
                foreach (var n in names)
                {
                    try
                    {
                        using (var d = new NpgsqlConnection(ConnectionString(serverName, portNumber, username, password, n)))
                        {
                            d.Open();
                            using (var cmd = new NpgsqlCommand("select kind from trackerinfo limit 1", d))
                                rv[n] = (string)cmd.ExecuteScalar();
                        }
                    }
                    catch (PostgresException e) when (e.SqlState == "42P01")
                    {
                    }
                }
            }
            count = rv.Count;
            return rv;
        }

        public static AbstractPostgre Create(string kind, string serverName, int portNumber, string username, string password, string dbName)
        {
            switch (kind)
            {
                case HEM_DB: return new HemPostgre(serverName, portNumber, username, password, dbName, GlobalController.IsLogging, false, false, false);
                case SCOUTING_LEAGUE_DB: return new Pt3Postgre(serverName, portNumber, username, password, dbName, GlobalController.IsLogging, false, false, false);
                case PT4_DB: return new Pt4Postgre(serverName, portNumber, username, password, dbName, GlobalController.IsLogging, false, false, false);
                default: return new Hm2Postgre(serverName, portNumber, username, password, dbName, GlobalController.IsLogging, false, false, false);
            }
        }

        public static List<AbstractPostgre> GetDatabases(string serverName, int portNumber, string username, string password)
        {
            return GetAllDatabases(serverName, portNumber, username, password, out int n).Select(d => Create(d.Value, serverName, portNumber, username, password, d.Key)).ToList();
        }

        public static bool IsDBConfigured(string serverName, int portNumber, string username, string password, string dbName)
        {
            var db = new Hm2Postgre(serverName, portNumber, username, password, dbName, false, false, false, false);
            return (long)db.ExecuteScalar("select count(*) from information_schema.tables where table_name in ('player_notes', 'player_aliases')") == 2;
        }

        // Adds the tables the notes are written to (the notes part of trackers.sql).
        public static void ConfigureDatabase(string dbName, string serverName, int portNumber, string username, string password)
        {
            var db = new Hm2Postgre(serverName, portNumber, username, password, dbName, false, false, false, false);
            db.ExecuteNonQuery("create table if not exists player_notes (player_id int primary key, notes text not null default '', notedate timestamp not null default now(), specialchar text not null default '');" +
                "create table if not exists player_aliases (alias text not null, player_id int not null, primary key (alias, player_id))");
        }

        protected virtual Player ReadPlayer(DataRow r)
        {
            return new Player(this) { Id = Convert.ToInt32(r["id"]), Name = (string)r["name"], Site = GetSiteFromHEM((HEMSites)Convert.ToInt32(r["site_id"])) };
        }

        public Player GetPlayer(int id)
        {
            return GetTable("select id, name, site_id from player where id = @p0", id).Rows.Cast<DataRow>().Select(ReadPlayer).FirstOrDefault();
        }

        public Player GetPlayer(string name, Sites site)
        {
            return GetTable("select id, name, site_id from player where name = @p0 and site_id = @p1", name, (int)GetHemSite(site)).Rows.Cast<DataRow>().Select(ReadPlayer).FirstOrDefault();
        }

        // Players with at least minimumHands hands in the statistics.
        public List<Player> GetAllPlayers(int minimumHands)
        {
            return GetTable("select p.id, p.name, p.site_id from player p where (select coalesce(sum(s.hands), 0) from " + StatsTable + " s where s.player_id = p.id) >= @p0 order by p.id", (long)minimumHands)
                .Rows.Cast<DataRow>().Select(ReadPlayer).ToList();
        }

        public List<Player> GetPlayerByPartialName(string partialName, List<Sites> sites)
        {
            return GetTable("select id, name, site_id from player where name ilike @p0 order by name", "%" + partialName + "%").Rows.Cast<DataRow>().Select(ReadPlayer)
                .Where(p => sites == null || sites.Count == 0 || sites.Contains(p.Site)).ToList();
        }

        public int GetPlayerID(string name, int minimumHands, Sites[] sites)
        {
            var p = GetPlayerByPartialName(name, sites.ToList()).FirstOrDefault(x => x.Name == name);
            return p == null ? -1 : p.Id;
        }

        public List<Player> GetPlayersWithNotes()
        {
            return GetTable("select p.id, p.name, p.site_id from player p join player_notes n on n.player_id = p.id order by p.id").Rows.Cast<DataRow>().Select(ReadPlayer).ToList();
        }

        public void CreateAliasForPlayers(string alias, List<Player> players)
        {
            foreach (var p in players)
                ExecuteNonQuery("insert into player_aliases (alias, player_id) values (@p0, @p1) on conflict do nothing", alias, p.Id);
        }

        public string GetPlayerNoteBlob(int playerId)
        {
            return (string)ExecuteScalar("select notes from player_notes where player_id = @p0", playerId) ?? "";
        }

        public void TruncateNotes() { ExecuteNonQuery("truncate player_notes"); }

        // Queued here; written by ProcessPendingInserts.
        public void InsertRawRecord(int playerId, string text, DateTime noteDate, string specialChar)
        {
            lock (pendingInserts) pendingInserts.Add(Tuple.Create(playerId, text, noteDate, specialChar ?? ""));
        }

        public void ProcessPendingInserts(bool isAppend, bool isLogging)
        {
            List<Tuple<int, string, DateTime, string>> todo;
            lock (pendingInserts) { todo = pendingInserts.ToList(); pendingInserts.Clear(); }
            using (var c = Open())
            using (var tx = c.BeginTransaction())
            {
                foreach (var n in todo)
                    using (var cmd = Command(c, "insert into player_notes (player_id, notes, notedate, specialchar) values (@p0, @p1, @p2, @p3) on conflict (player_id) do update set notes = " +
                        (isAppend ? "player_notes.notes || excluded.notes" : "excluded.notes") + ", notedate = excluded.notedate, specialchar = excluded.specialchar", new object[] { n.Item1, n.Item2, n.Item3, n.Item4 }))
                        cmd.ExecuteNonQuery();
                tx.Commit();
            }
            if (isLogging) Logger.WriteLog(todo.Count + " notes written to " + DbName, false);
        }

        // Marks (or unmarks) a hand for review in the tracker.
        public void SetHandMarked(long handNumber, Sites site, bool isMarked)
        {
            ExecuteNonQuery("update handhistories set marked = @p0 where gamenumber = @p1 and site_id = @p2", isMarked, handNumber, (int)GetHemSite(site));
        }

        // Throws when the database cannot be reached any more.
        public void CheckDatabase()
        {
            try { ExecuteScalar("select 1"); }
            catch (Exception e) when (e is NpgsqlException || e is System.Net.Sockets.SocketException) { throw new NonFatalException("Database " + DbName + " cannot be reached: " + e.Message); }
        }

        // Whether the database holds hold'em cash (13) or hold'em tournament (14) hands.
        public bool IsDatabase13 { get { return (bool)ExecuteScalar("select exists (select 1 from handhistories where not isomaha and not istournament)"); } }
        public bool IsDatabase14 { get { return (bool)ExecuteScalar("select exists (select 1 from handhistories where not isomaha and istournament)"); } }

        public long GetHandsCount() { return (long)ExecuteScalar("select count(*) from handhistories"); }

        // The newest hand id of each game kind.
        public LastHandsProcessed GetLastHandsProcessed()
        {
            long Max(bool omaha, bool tourney) => Convert.ToInt64(ExecuteScalar("select coalesce(max(id), 0) from handhistories where isomaha = @p0 and istournament = @p1", omaha, tourney));
            return new LastHandsProcessed { HoldemCash = Max(false, false), HoldemTournament = Max(false, true), OmahaCash = Max(true, false), OmahaTournament = Max(true, true) };
        }

        public Hand GetHandByID(int id)
        {
            var t = GetTable("select id, site_id, handhistory from handhistories where id = @p0", id);
            if (t.Rows.Count == 0) return null;
            var row = t.Rows[0];
            var table = MineTable.GetTableFromSite(GetSiteFromHEM((HEMSites)Convert.ToInt32(row["site_id"])));
            table.Database = this;
            var hand = table.ProcessEntireHandHistory((string)row["handhistory"]);
            if (hand == null) return null;
            hand.ID = id;
            hand.Database = this;
            foreach (var tp in hand.PlayersByName.Values) tp.Player = GetPlayer(tp.Name, hand.Site);
            return hand;
        }

        // State is the definitions by ID: each gets the number of players whose notes carry its output.
        public void UpdateDefinitionMetricsFromDatabase(object state)
        {
            var defs = state as Dictionary<Guid, ReadDescription>;
            if (defs == null) return;
            foreach (var d in defs.Values.Where(d => !string.IsNullOrEmpty(d.Output)))
                d.PlayersInDatabase = Convert.ToInt32(ExecuteScalar("select count(*) from player_notes where strpos(notes, @p0) > 0", d.Output));
        }

        protected virtual string StatsTable { get { return "playerresults"; } }

        // Trackers keeping compiled counters (HM2) are read by ReadHm2PlayerStats, the others from aggregated rows.
        protected virtual bool IsCompiledStats { get { return false; } }

        PlayerStats ReadStats(DataRow row) { return IsCompiledStats ? ReadHm2PlayerStats(row) : ReadAggregatedPlayerStats(row); }

        // One entry per game type, size and cash/tournament split the tracker keeps for the player.
        public List<PlayerStats> GetPlayerStats(Player player)
        {
            return GetTable("select * from " + StatsTable + " where player_id = @p0", player.Id).Rows.Cast<DataRow>().Select(ReadStats).Where(s => s != null).ToList();
        }
    }

    public class Hm2Postgre : AbstractPostgre
    {
        public Hm2Postgre(string serverName, int portNumber, string username, string password, string dbName, bool isLogging, bool highlightNotes, bool isShowPercentage, bool addSpaceBetweenGroups)
            : base(serverName, portNumber, username, password, dbName, isLogging, highlightNotes, isShowPercentage, addSpaceBetweenGroups) { }

        public override string DatabaseType { get { return HM2_DB; } }
        protected override string StatsTable { get { return "compiledplayerresults"; } }
        protected override bool IsCompiledStats { get { return true; } }
    }

    public class HemPostgre : AbstractPostgre
    {
        public HemPostgre(string serverName, int portNumber, string username, string password, string dbName, bool isLogging, bool highlightNotes, bool isShowPercentage, bool addSpaceBetweenGroups)
            : base(serverName, portNumber, username, password, dbName, isLogging, highlightNotes, isShowPercentage, addSpaceBetweenGroups) { }

        public override string DatabaseType { get { return HEM_DB; } }
        public override bool IsHem { get { return true; } }

        // Clears the red background the older tracker paints behind players carrying a note.
        public void RemoveRedBackground() { ExecuteNonQuery("update player_notes set specialchar = '' where specialchar = 'red'"); }

        // Queues a note read from the older tracker's notes for the player.
        public void InsertRead(string source, int playerID, string content, int colour)
        {
            InsertRawRecord(playerID, content, DateTime.Now, colour > 0 ? colour.ToString() : "");
            ProcessPendingInserts(true, IsLogging);
            if (IsLogging) Logger.WriteLog(source + ": note for player " + playerID, false);
        }
    }

    public class Pt3Postgre : AbstractPostgre
    {
        public Pt3Postgre(string serverName, int portNumber, string username, string password, string dbName, bool isLogging, bool highlightNotes, bool isShowPercentage, bool addSpaceBetweenGroups)
            : base(serverName, portNumber, username, password, dbName, isLogging, highlightNotes, isShowPercentage, addSpaceBetweenGroups) { }

        public override string DatabaseType { get { return SCOUTING_LEAGUE_DB; } }
    }

    public class Pt4Postgre : AbstractPostgre
    {
        public Pt4Postgre(string serverName, int portNumber, string username, string password, string dbName, bool isLogging, bool highlightNotes, bool isShowPercentage, bool addSpaceBetweenGroups)
            : base(serverName, portNumber, username, password, dbName, isLogging, highlightNotes, isShowPercentage, addSpaceBetweenGroups) { }

        public override string DatabaseType { get { return PT4_DB; } }
    }
}
