using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using DorbeRex.Business.Popups;
using RennoRio.Business;

namespace DorbeRex.Business
{
    // Stand-in for the missing decoder of the program's hidden strings: it gives back its key.
    public static class Unencrypter
    {
        public static string Decrypt(string key) { return key; }
    }

    // Stand-in for the missing string resources: each text is its own name (their data is not in the tree).
    public static class LanguageStrings
    {
        public static string ApplicationName { get { return nameof(ApplicationName); } }
        public static string ErrorSymbol { get { return nameof(ErrorSymbol); } }
        public static string QuestionSymbol { get { return nameof(QuestionSymbol); } }
        public static string NoFtpOrStarsFileSelected { get { return nameof(NoFtpOrStarsFileSelected); } }
        public static string FtpNotesFileInvalid { get { return nameof(FtpNotesFileInvalid); } }
        public static string StarsNotesFileInvalid { get { return nameof(StarsNotesFileInvalid); } }
        public static string StarsFileDoesNotContainPeople { get { return nameof(StarsFileDoesNotContainPeople); } }
        public static string FtpFileDoesNotContainPeople { get { return nameof(FtpFileDoesNotContainPeople); } }
        public static string CreateSafePointWaitBeforeContinuing { get { return nameof(CreateSafePointWaitBeforeContinuing); } }
    }

    // The priority orders of the notes shown at a table.
    public static class SelectTableWindow
    {
        public const string PriorityOnPinned = "Pinned", PriorityOnPinnedName = "Pinned, name", PriorityOnPinnedAccess = "Pinned, access",
            PriorityOnPinnedModified = "Pinned, modified", PriorityOnAccess = "Access", PriorityOnModified = "Modified", PriorityOnUse = "Use";
    }

    // The model the workers share, and whether the licence check has finished (it decides IsHoldem/OmahaAuthorized).
    public static class GameCoordinator
    {
        public static CaddyModel Model;
        public static bool IsAuthenticationComplete;
    }

    public static class BusinessExtensions
    {
        // The first entry: the one in force.
        public static string ToString<T>(this List<T> list) { return list == null || list.Count == 0 ? "" : list[0].ToString(); }

        public static bool StartsWithAny(this string text, string[] starts) { return starts.Any(text.StartsWith); }

        // The colour definitions go back to the model's colour file.
        public static void Save(this ColorManager colors) { colors.Save(GameCoordinator.Model.ColorFile); }

        public static bool ContainsInsensitive(this string[] items, string item) { return items.Any(i => string.Equals(i, item, StringComparison.OrdinalIgnoreCase)); }
    }

    // What the note cache is asked to load for a player at a table; its text is the cache key.
    public class CacheRequest
    {
        public int PlayerID { get; set; }
        public int NumberOfPlayers { get; set; }
        public string PokerGameType { get; set; }
        public string TourneyNumber { get; set; }
        public decimal AverageStackSize { get; set; }
        public bool IsAllowHoldem { get; set; }
        public bool IsAllowOmaha { get; set; }
        public bool IsCritical { get; set; }
        public bool IsForLiveTable { get; set; }

        public override string ToString() { return PlayerID + "|" + NumberOfPlayers + "|" + PokerGameType + "|" + TourneyNumber + "|" + AverageStackSize + "|" + IsAllowHoldem + IsAllowOmaha + IsForLiveTable; }
    }

    public class PlayerNotes
    {
        public NoteCache NoteCache { get; set; }
    }

    // Notes of the hands played this session, per table, and which of them each table shows.
    public class SessionNotes
    {
        readonly ConcurrentDictionary<string, List<Tuple<DateTime, NoteDetails>>> notes = new ConcurrentDictionary<string, List<Tuple<DateTime, NoteDetails>>>();
        readonly ConcurrentDictionary<string, Tuple<string, DateTime>> states = new ConcurrentDictionary<string, Tuple<string, DateTime>>();

        public IEnumerable<KeyValuePair<string, string>> TableSessionStates { get { return notes.Keys.Select(t => new KeyValuePair<string, string>(t, State(t).Item1)); } }

        Tuple<string, DateTime> State(string table) { return states.TryGetValue(table, out var s) ? s : Tuple.Create("All notes", DateTime.MinValue); }

        public void Add(string table, NoteDetails note) { lock (notes) notes.GetOrAdd(table, t => new List<Tuple<DateTime, NoteDetails>>()).Add(Tuple.Create(DateTime.Now, note)); }

        // The notes the table shows now.
        public List<NoteDetails> GetNotes(string table)
        {
            var from = State(table).Item2;
            lock (notes) return notes.TryGetValue(table, out var l) ? l.Where(n => n.Item1 >= from).Select(n => n.Item2).ToList() : new List<NoteDetails>();
        }

        IEnumerable<string> Tables(string table) { return table == null ? notes.Keys.ToList() : new List<string> { table }; }

        void Set(string table, string state, DateTime from) { foreach (var t in Tables(table)) states[t] = Tuple.Create(state, from); }

        public void ClearTableSessionNotes(string table = null) { Set(table, "Cleared", DateTime.Now); }

        public void LastTableMinutes(string table, int minutes) { Set(table, "Last " + minutes + " minutes", DateTime.Now.AddMinutes(-minutes)); }

        public void LastTableMinutes(int minutes) { LastTableMinutes(null, minutes); }

        public void SetAllNotes(string table = null) { Set(table, "All notes", DateTime.MinValue); }

        public void EntireTableSession(string table = null)
        {
            foreach (var t in Tables(table)) lock (notes) Set(t, "Entire session", notes.TryGetValue(t, out var l) && l.Count > 0 ? l[0].Item1 : DateTime.MinValue);
        }
    }

    // Notes of the definitions marked as cyborg notes, per player, as the live note process finds them.
    public class CyborgNotes
    {
        public ConcurrentDictionary<string, List<NoteDetails>> Notes { get; } = new ConcurrentDictionary<string, List<NoteDetails>>();

        public void Add(NoteDetails note) { lock (Notes) Notes.GetOrAdd(note.PlayerName, p => new List<NoteDetails>()).Add(note); }

        public void ClearAllCyborgNotes() { Notes.Clear(); }
    }

    // Notes about the user's own player at the tables being played.
    public class HeroTableNotes
    {
        public event EventHandler<HeroTableNoteEventArgs> heroTableNoteFound;
        public ConcurrentDictionary<string, List<NoteDetails>> Tables { get; } = new ConcurrentDictionary<string, List<NoteDetails>>();

        public HeroTableNotes(CaddyModel model)
        {
            if (model != null) model.caddyReportItemReady += (s, e) => Add(e);
        }

        void Add(CaddyReportEventArgs e)
        {
            if (e.Hand == null || e.PlayerName != e.Hand.HeroName || !GameCoordinator.Model.Settings.ShowHeroActiveTableNotes) return;
            var table = e.Hand.Table?.TableName ?? e.Hand.TableName;
            lock (Tables) Tables.GetOrAdd(table, t => new List<NoteDetails>()).Add(e.Note);
            heroTableNoteFound?.Invoke(this, new HeroTableNoteEventArgs(table, e.Note, e.Hand.PlayersByName[e.PlayerName]));
        }
    }

    public enum ReportType { Persistence, Showdown, Selection, Perspective, Context, Convergence }

    // Runs one definition over the hands of the databases in one kind of game: the notes per player (Results) and per hand (Recipients).
    public class AnalysisLoader : BackgroundWorker
    {
        public List<NoteDetails> Results { get; private set; }
        public List<HistoryStructure> Recipients { get; private set; }

        public AnalysisLoader(ReadDescription definition, CaddyModel model, PartitionRange gameSize, GameTypes gameType, TableTypes tableType)
        {
            WorkerReportsProgress = WorkerSupportsCancellation = true;
            DoWork += (s, e) =>
            {
                var byPlayer = new Dictionary<string, NoteDetails>();
                Recipients = new List<HistoryStructure>();
                var p = model.GetSeekProcessor(new System.Collections.ObjectModel.ObservableCollection<ReadDescription> { definition });
                p.IsSeek = false;
                var streamer = new RennoRio.Business.Database.DatabaseHandStreamer(model.Databases, false, true, false, true, true, true, true, null, null, DateTime.MinValue, DateTime.MaxValue, false);
                int total = Math.Max(1, streamer.Count), done = 0;
                for (var dh = streamer.GetNextHand(); dh != null && !CancellationPending; dh = streamer.GetNextHand())
                {
                    ReportProgress(++done * 100 / total, "Hand " + done + " of " + total);
                    var h = dh.Hand;
                    if (h == null || h.GameType != gameType || (h.Table?.TableType ?? tableType) != tableType || gameSize != null && !gameSize.Contains(h.PlayersDealtCount)) continue;
                    foreach (var n in p.GetNotes(h))
                    {
                        byPlayer[n.PlayerName] = byPlayer.TryGetValue(n.PlayerName, out var old) ? old.Combine(n) : n;
                        Recipients.Add(new HistoryStructure { HandID = h.ID, IsSuccess = n.Instances > 0, GuiltyPlayer = n.PlayerName, Player = n.Player, Note = n.Text, PotSize = h.PotSize.ToFriendlyAmount() });
                    }
                }
                Results = byPlayer.Values.ToList();
            };
        }
    }

    // One chart of an analysis: Results are the points (label, value).
    public class AnalysisReportLoader : BackgroundWorker
    {
        public List<KeyValuePair<string, double>> Results { get; private set; } = new List<KeyValuePair<string, double>>();
        public string XAxis { get; private set; }
        public string YAxis { get; private set; }
        public string SeriesName { get; private set; }

        public AnalysisReportLoader(ReportType report, List<NoteDetails> notes, int minimumOpportunities, int groups)
        {
            WorkerReportsProgress = WorkerSupportsCancellation = true;
            DoWork += (s, e) =>
            {
                groups = Math.Max(1, groups);
                var sample = notes.Where(n => n.Instances + n.Opportunities >= minimumOpportunities).ToList();
                SeriesName = report.ToString();
                Func<NoteDetails, int> bucket = n => Math.Min(groups - 1, n.Success * groups / 100);
                string Label(int b) => (b * 100 / groups) + "-" + ((b + 1) * 100 / groups) + "%";
                IEnumerable<KeyValuePair<string, double>> Per(Func<IEnumerable<NoteDetails>, double> value) =>
                    Enumerable.Range(0, groups).Select(b => new KeyValuePair<string, double>(Label(b), value(sample.Where(n => bucket(n) == b))));
                switch (report)
                {
                    case ReportType.Persistence:
                        XAxis = "Success"; YAxis = "Players";
                        Results = Per(g => g.Count()).ToList();
                        break;
                    case ReportType.Showdown:
                        XAxis = "Success"; YAxis = "Big blinds per hand";
                        Results = Per(g => g.Any() ? (double)g.Average(n => n.BigBlindsPerHand) : 0).ToList();
                        break;
                    case ReportType.Selection:
                        XAxis = "Success"; YAxis = "Hands";
                        Results = Per(g => g.Sum(n => n.Instances + n.Opportunities)).ToList();
                        break;
                    case ReportType.Perspective:
                        XAxis = "Player"; YAxis = "Success";
                        Results = sample.OrderByDescending(n => n.Success).Take(groups).Select(n => new KeyValuePair<string, double>(n.PlayerName, (double)n.Success)).ToList();
                        break;
                    case ReportType.Context:
                        XAxis = "Player"; YAxis = "Chances";
                        Results = sample.OrderByDescending(n => n.Instances + n.Opportunities).Take(groups).Select(n => new KeyValuePair<string, double>(n.PlayerName, n.Instances + n.Opportunities)).ToList();
                        break;
                    default:
                        XAxis = "Hands"; YAxis = "Success of all players";
                        int hits = 0, seen = 0;
                        foreach (var h in sample.SelectMany(n => n.GuiltyHands).OrderBy(Math.Abs))
                        {
                            seen++;
                            if (h > 0) hits++;
                            Results.Add(new KeyValuePair<string, double>(seen.ToString(), hits * 100.0 / seen));
                        }
                        break;
                }
            };
        }
    }

    public partial class Badge
    {
        // The built-in badges (their pictures are not in the tree: blank placeholders).
        public static readonly Dictionary<int, Badge> BadgeMappings = Enumerable.Range(0, 8).ToDictionary(i => i, i => new Badge { Index = i, ImageSource = "badge" + i + ".png", ShowImage = true });
        public static readonly Dictionary<string, Bitmap> BadgeImages = BadgeMappings.ToDictionary(b => b.Value.ImageSource, b => new Bitmap(16, 16));
        public static readonly Bitmap DeletePlayerTagBitmap = new Bitmap(16, 16);

        // The badges a player gets in one kind of game: those of the definitions his notes meet, those of the colour definition
        // he falls under, and his own tags.
        public static List<Badge> GetPlayerBadges(Player player, BlockingCollection<NoteDetails> notes, string separator, TableTypes tableType, int gameSize, GameTypes gameType, object state)
        {
            var rv = new List<Badge>();
            foreach (var n in notes.Where(n => n.Instances > 0 && n.Definition.BadgeIndex >= 0 && n.IsApplicable("")))
                rv.Add(new Badge { Definition = n.Definition, Index = n.Definition.BadgeIndex, ImageSource = string.IsNullOrEmpty(n.Definition.BadgeFile) ? Image(n.Definition.BadgeIndex) : n.Definition.BadgeFile, ShowImage = true });
            var color = GameCoordinator.Model?.ActiveColorDefinitions.Where(c => c.IsBadge && (gameType == GameTypes.Omaha ? c.IsOmaha : c.IsHoldem) && c.IsStatsMeetCriteria(player))
                .OrderByDescending(c => c.Priority).FirstOrDefault();
            if (color != null) rv.Add(new Badge { ColorDefinition = color, Index = color.BadgeIndex, ImageSource = string.IsNullOrEmpty(color.BadgeFile) ? Image(color.BadgeIndex) : color.BadgeFile, ShowImage = true });
            rv = rv.Distinct().ToList();
            rv.AddRange(PlayerTags.GetPlayerTags(player).Select(t => new Badge { Text = t, ShowText = true }));
            return rv;
        }

        static string Image(int index) { return BadgeMappings.TryGetValue(index, out var b) ? b.ImageSource : ""; }

        public override int GetHashCode() { return (ImageSource ?? "").GetHashCode(); }
    }
}

namespace DorbeRex.Business.Synchronization
{
    public static class XmlNoteReader
    {
        // The colour indices of the poker clients' note labels that have no number of their own in the colour picker.
        public static class Color
        {
            public const string Pink = "14", Orange = "12", Yellow = "2", Green = "3", BlueGreen = "6", Blue = "7", Purple = "13";
        }
    }
}

namespace DorbeRex
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;

    // Checks and works out the arithmetic of composite definitions: numbers, variables, + - * /, comparisons, AND OR NOT (&& || !).
    public class ExpressionParser
    {
        string text;
        int pos;
        Hashtable variables;

        public double Parse(string expression, Hashtable variables)
        {
            text = expression ?? "";
            pos = 0;
            this.variables = variables ?? new Hashtable();
            var rv = Or();
            Skip();
            if (pos < text.Length) throw new FormatException("Unexpected '" + text.Substring(pos) + "'");
            return rv;
        }

        // The definitions a composite expression names ({N name} or {N "name"}).
        public static IEnumerable<string> GetDefinitionNames(string expression)
        {
            return Regex.Matches(expression ?? "", @"\{N (?:""([^""]+)""|(\w+))").Cast<Match>().Select(m => m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value);
        }

        void Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }

        bool Eat(params string[] ops)
        {
            Skip();
            foreach (var o in ops)
                if (string.Compare(text, pos, o, 0, o.Length, StringComparison.OrdinalIgnoreCase) == 0 && (!char.IsLetter(o[0]) || pos + o.Length >= text.Length || !char.IsLetterOrDigit(text[pos + o.Length])))
                {
                    pos += o.Length;
                    return true;
                }
            return false;
        }

        static double B(bool b) { return b ? 1 : 0; }

        double Or() { var v = And(); while (Eat("||", "OR")) v = B(And() != 0 | v != 0); return v; }

        double And() { var v = Compare(); while (Eat("&&", "AND")) v = B(Compare() != 0 & v != 0); return v; }

        double Compare()
        {
            var v = Sum();
            if (Eat("<=")) return B(v <= Sum());
            if (Eat(">=")) return B(v >= Sum());
            if (Eat("<>", "!=")) return B(v != Sum());
            if (Eat("==", "=")) return B(v == Sum());
            if (Eat("<")) return B(v < Sum());
            if (Eat(">")) return B(v > Sum());
            return v;
        }

        double Sum()
        {
            var v = Product();
            while (true)
                if (Eat("+")) v += Product();
                else if (Eat("-")) v -= Product();
                else return v;
        }

        double Product()
        {
            var v = Unary();
            while (true)
                if (Eat("*")) v *= Unary();
                else if (Eat("/")) v /= Unary();
                else return v;
        }

        double Unary()
        {
            if (Eat("-")) return -Unary();
            if (Eat("!", "NOT")) return B(Unary() == 0);
            if (Eat("("))
            {
                var v = Or();
                if (!Eat(")")) throw new FormatException("')' expected");
                return v;
            }
            Skip();
            var m = Regex.Match(text.Substring(pos), @"^(\d+(\.\d+)?|[A-Za-z_]\w*)");
            if (!m.Success) throw new FormatException(pos < text.Length ? "Unexpected '" + text.Substring(pos) + "'" : "Operand expected");
            pos += m.Length;
            if (char.IsDigit(m.Value[0])) return double.Parse(m.Value, System.Globalization.CultureInfo.InvariantCulture);
            if (!variables.ContainsKey(m.Value)) throw new KeyNotFoundException("Unknown name " + m.Value);
            return Convert.ToDouble(variables[m.Value]);
        }
    }
}

namespace DorbeRex.Business.Collections
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Serialization;

    // The tags a definition can carry (Tags.xml).
    public class TagCollection
    {
        public List<string> Tags { get; set; } = new List<string>();

        public static TagCollection Load(string fileName)
        {
            if (!File.Exists(fileName)) return new TagCollection();
            using (var f = File.OpenRead(fileName)) return (TagCollection)new XmlSerializer(typeof(TagCollection)).Deserialize(f);
        }

        public void SaveToFile(string fileName)
        {
            using (var f = File.Create(fileName)) new XmlSerializer(typeof(TagCollection)).Serialize(f, this);
        }
    }
}
