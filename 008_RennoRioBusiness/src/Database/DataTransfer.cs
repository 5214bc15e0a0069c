using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Npgsql;

namespace RennoRio.Business.Database
{
    public class ExportedNote
    {
        public int PlayerID { get; set; }
        public string Text { get; set; }
        public DateTime NoteDate { get; set; }
        public string SpecialChar { get; set; }
    }

    public class ExportedDatabase
    {
        public string Name { get; set; }
        [XmlIgnore] public bool IsSelected { get; set; } = true;
        public List<ExportedNote> ExportedNotes { get; set; } = new List<ExportedNote>();

        public override string ToString() { return Name; }
    }

    // A safe point: the notes of each database at one moment, kept in an XML file.
    public class ExportedData
    {
        public DateTime ExportDate { get; set; } = DateTime.Now;
        public List<ExportedDatabase> Databases { get; set; } = new List<ExportedDatabase>();

        public static ExportedData Export(IEnumerable<AbstractPostgre> databases)
        {
            var rv = new ExportedData();
            foreach (var db in databases)
                rv.Databases.Add(new ExportedDatabase
                {
                    Name = db.Name,
                    ExportedNotes = db.GetTable("select player_id, notes, notedate, specialchar from player_notes order by player_id").Rows.Cast<DataRow>()
                        .Select(r => new ExportedNote { PlayerID = (int)r[0], Text = (string)r[1], NoteDate = (DateTime)r[2], SpecialChar = (string)r[3] }).ToList()
                });
            return rv;
        }

        public static ExportedData Load(string fileName)
        {
            using (var f = File.OpenRead(fileName)) return (ExportedData)new XmlSerializer(typeof(ExportedData)).Deserialize(f);
        }

        public void Save(string fileName)
        {
            using (var f = File.Create(fileName)) new XmlSerializer(typeof(ExportedData)).Serialize(f, this);
        }
    }

    public class DataHand
    {
        public int ID { get; set; }
        public AbstractPostgre Database { get; set; }
        public Hand Hand { get; set; }
    }

    // Hands of the databases one by one, oldest first, within the chosen games, sites, stakes (big blind) and dates.
    public class DatabaseHandStreamer
    {
        readonly Queue<Tuple<AbstractPostgre, int>> ids = new Queue<Tuple<AbstractPostgre, int>>();
        readonly bool isLogging;

        public DatabaseHandStreamer(List<AbstractPostgre> databases, bool isNewHandsOnly, bool isSeek, bool useFilters, bool includeTournament, bool includeCash,
            bool isHoldem, bool isOmaha, List<Sites> allowedSites, List<decimal> allowedStakes, DateTime minimumDate, DateTime maximumDate, bool isLogging)
        {
            this.isLogging = isLogging;
            foreach (var db in databases)
            {
                var sql = "select id from handhistories where true";
                var args = new List<object>();
                if (useFilters)
                {
                    sql += " and ((istournament and @p0) or (not istournament and @p1)) and ((isomaha and @p2) or (not isomaha and @p3)) and handtimestamp between @p4 and @p5";
                    args.AddRange(new object[] { includeTournament, includeCash, isOmaha, isHoldem, minimumDate, maximumDate });
                    if (allowedSites != null && allowedSites.Count > 0) { sql += " and site_id = any(@p6)"; args.Add(allowedSites.Select(s => (int)AbstractPostgre.GetHemSite(s)).ToArray()); }
                    if (allowedStakes != null && allowedStakes.Count > 0) { sql += " and bigblind = any(@p" + args.Count + ")"; args.Add(allowedStakes.ToArray()); }
                }
                foreach (DataRow r in db.GetTable(sql + " order by id", args.ToArray()).Rows) ids.Enqueue(Tuple.Create(db, (int)r[0]));
            }
        }

        public int Count { get { return ids.Count; } }

        // Null once every hand has been read.
        public DataHand GetNextHand()
        {
            if (ids.Count == 0) return null;
            var next = ids.Dequeue();
            if (isLogging) Logger.WriteLog("Streaming hand " + next.Item2 + " of " + next.Item1.Name, true);
            return new DataHand { ID = next.Item2, Database = next.Item1, Hand = next.Item1.GetHandByID(next.Item2) };
        }
    }
}

namespace RennoRio.Business
{
    // Finds the local PostgreSQL server from the standard PGHOST/PGPORT/PGUSER/PGPASSWORD settings or ~/.pgpass; reports the
    // ConnectionData that connected (or null) through ProgressChanged.
    public class ConnectionStringFinder : BackgroundWorker
    {
        public ConnectionStringFinder()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
            DoWork += (s, e) => ReportProgress(100, Find());
        }

        public static Database.ConnectionData Find()
        {
            var candidates = new List<Database.ConnectionData>();
            string env(string n, string d) => Environment.GetEnvironmentVariable(n) ?? d;
            if (Environment.GetEnvironmentVariable("PGPASSWORD") != null)
                candidates.Add(new Database.ConnectionData { ServerName = env("PGHOST", "localhost"), Port = int.Parse(env("PGPORT", "5432")), Login = env("PGUSER", "postgres"), Password = env("PGPASSWORD", "") });
            var pgpass = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pgpass");
            if (File.Exists(pgpass))
                foreach (var f in File.ReadAllLines(pgpass).Select(l => l.Split(':')).Where(f => f.Length == 5 && !f[0].StartsWith("#")))
                    candidates.Add(new Database.ConnectionData { ServerName = f[0] == "*" ? "localhost" : f[0], Port = f[1] == "*" ? 5432 : int.Parse(f[1]), Login = f[3], Password = f[4] });
            foreach (var c in candidates)
            {
                try
                {
                    using (var conn = new NpgsqlConnection(new NpgsqlConnectionStringBuilder { Host = c.ServerName, Port = c.Port, Username = c.Login, Password = c.Password, Database = "postgres", Timeout = 3 }.ToString()))
                        conn.Open();
                    return c;
                }
                catch (Exception e) when (e is NpgsqlException || e is System.Net.Sockets.SocketException)
                {
                }
            }
            return null;
        }
    }

    // Omaha hole cards shown short: ranks high to low, then ds (double suited), ss (single suited) or r (rainbow).
    public class Cards
    {
        readonly List<int> cards;

        public Cards(string text) { cards = Calculator.Calculator.Parse(text); }

        public string ToShortString()
        {
            var ranks = new string(cards.OrderByDescending(c => c >> 2).Select(c => Calculator.Calculator.Ranks[c >> 2]).ToArray());
            int pairs = cards.GroupBy(c => c & 3).Count(g => g.Count() >= 2);
            return ranks + (pairs >= 2 ? " ds" : pairs == 1 ? " ss" : " r");
        }
    }

    public static class PositionExtensions
    {
        public static string ToPrettyString(this ExactPreflopPosition position) { return GlobalController.WordMappings.Word(position.ToString()); }
    }
}
