using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using RennoRio.Business.Database;

namespace RennoRio.Business
{
    public class ImplicitStrengthStatutes
    {
        public bool IsPreflopImplicitStrength { get; set; }
        public bool IsPreflopImplicitWeakness { get; set; }
        public bool IsFlopImplicitStrength { get; set; }
        public bool IsFlopImplicitWeakness { get; set; }
        public bool IsTurnImplicitStrength { get; set; }
        public bool IsTurnImplicitWeakness { get; set; }
        public bool IsRiverImplicitStrength { get; set; }
        public bool IsRiverImplicitWeakness { get; set; }
    }

    // What one definition found for one player in one kind of game: hands that matched (Instances) and missed chances (Opportunities).
    public class NoteDetails
    {
        public ReadDescription Definition { get; set; }
        public Player Player { get; set; }
        public string PlayerName { get; set; } = "";
        public string Name { get { return Definition?.Name ?? ""; } }
        public string Prefix { get; set; } = "";
        public string Text { get; set; } = "";
        public GameTypes GameType { get; set; } = GameTypes.Holdem;
        public GameSizes GameSize { get; set; }
        public TableTypes TableType { get; set; }
        public string GameDescription { get { return GameType + " " + TableType + " " + MinimumPlayerRange + "-" + MaximumPlayerRange; } }
        public int MinimumPlayerRange { get; set; }
        public int MaximumPlayerRange { get; set; }
        public int? PlayerPartitionID { get; set; }
        public int Instances { get; set; }
        public int Opportunities { get; set; }
        // Hand IDs the note rests on: positive for a match, negative for a missed chance.
        public List<int> GuiltyHands { get; set; } = new List<int>();
        public List<int> RangeVariableResults { get; set; } = new List<int>();
        public List<decimal> SparkSequence { get; set; } = new List<decimal>();
        public Dictionary<int, int> SparkRange { get; set; } = new Dictionary<int, int>();
        public List<ScatterPoint> ScatterPoints { get; set; } = new List<ScatterPoint>();
        public string VariableResults { get; set; } = "";
        public string DescriptionForMerge { get; set; } = "";
        public ImplicitStrengthStatutes ImplicitStatus { get; set; } = new ImplicitStrengthStatutes();
        public string ReasonNotShown { get; set; } = "";
        public string ErrorDescription { get; set; } = "";
        public bool IsLiveAmayaCompliant { get; set; }
        public decimal AverageStrength { get; set; }
        public decimal NetBigBlinds { get; set; }
        public int HandsPlayed { get; set; }
        public decimal BigBlindsPerHand { get { return HandsPlayed == 0 ? 0 : NetBigBlinds / HandsPlayed; } }
        public decimal StatValue { get; set; }
        public decimal ExpressionResult { get; set; }
        // Share of the chances in which the definition matched, in percent.
        public int Success { get { return Instances + Opportunities == 0 ? 0 : Instances * 100 / (Instances + Opportunities); } }
        public int Deviation { get; set; }
        public long VariableScore { get; set; }
        public decimal Pin { get; set; } = decimal.MinValue;
        public DateTime Access { get; set; }
        public DateTime Modified { get; set; }
        public int Use { get; set; }

        // The names the cloud store sorts by.
        public string noteTypePrefix { get { return Prefix; } }
        public string ownerInstitutionID { get { return ReasonNotShown; } }
        public int progressNoteSubTypeGroupPriority { get { return Opportunities; } }
        public int progressNoteGroupPriority { get { return Instances; } }
        public bool isPublic { get { return Unfit() == null; } }
        public DateTime eventDateTime { get { return Modified; } }
        public Guid noteId { get { return Definition?.ID ?? Guid.Empty; } }

        // Keeps the newest count hands and recounts from them.
        public void FilterForLastHands(int count)
        {
            if (GuiltyHands.Count <= count) return;
            GuiltyHands = GuiltyHands.OrderByDescending(Math.Abs).Take(count).ToList();
            Instances = GuiltyHands.Count(h => h > 0);
            Opportunities = GuiltyHands.Count(h => h < 0);
        }

        // The two notes of the same definition taken together.
        public NoteDetails Combine(NoteDetails other)
        {
            var rv = (NoteDetails)MemberwiseClone();
            rv.Instances += other.Instances;
            rv.Opportunities += other.Opportunities;
            rv.HandsPlayed += other.HandsPlayed;
            rv.NetBigBlinds += other.NetBigBlinds;
            rv.GuiltyHands = GuiltyHands.Union(other.GuiltyHands).ToList();
            rv.RangeVariableResults = RangeVariableResults.Concat(other.RangeVariableResults).ToList();
            rv.MinimumPlayerRange = Math.Min(MinimumPlayerRange, other.MinimumPlayerRange);
            rv.MaximumPlayerRange = Math.Max(MaximumPlayerRange, other.MaximumPlayerRange);
            return rv;
        }

        // Whether the note carries the given tag (when one is given) and meets its definition's bounds.
        public bool IsApplicable(string tag)
        {
            return Definition != null && (string.IsNullOrEmpty(tag) || Definition.Tags.Contains(tag)) && Unfit() == null;
        }

        // Whether the note meets its definition's bounds on counts and rates; when it does not, ReasonNotShown names the bound.
        public bool IsFitToBeShown()
        {
            var why = Unfit();
            if (why != null) ReasonNotShown = why;
            return why == null;
        }

        string Unfit()
        {
            var d = Definition;
            if (d == null) return "No definition";
            string Out(string what, decimal v, decimal min, decimal max) => (min == 0 || v >= min) && (max == 0 || v <= max) ? null : what + " " + v + " outside " + min + "-" + max;
            return Out("Occurrences", Instances, d.MinimumOccurrences, d.MaximumOccurrences) ?? Out("Opportunities", Opportunities, d.MinimumOpportunities, d.MaximumOpportunities)
                ?? Out("Success %", Success, d.MinimumSuccessPercent, d.MaximumSuccessPercent) ?? Out("Average strength", AverageStrength, d.MinimumAverageStrength, d.MaximumAverageStrength)
                ?? Out("BB/hand", BigBlindsPerHand, d.MinimumBigBlindsPerHand, d.MaximumBigBlindsPerHand);
        }

        public override string ToString() { return string.IsNullOrEmpty(Text) ? Prefix + Name : Text; }
    }

    public class Player
    {
        public int Id { get; set; }
        public string Name { get; set; } = "";
        public Sites Site { get; set; }
        public string SiteAsString { get { return Site.ToString(); } }
        public AbstractPostgre Database { get; set; }
        public BlockingCollection<NoteDetails> DbNotes { get; set; } = new BlockingCollection<NoteDetails>();
        public List<ScatterPoint> ScatterPoints { get; set; } = new List<ScatterPoint>();
        public List<Model.View.TimingPoint> TimingPoints { get; set; } = new List<Model.View.TimingPoint>();
        public ColorDefinition ColorDefinition { get; set; }
        public List<PlayerStats> Stats { get; set; } = new List<PlayerStats>();
        public List<PlayerStats> HoldemCashStats { get { return Pick(GameTypes.Holdem, false); } }
        public List<PlayerStats> HoldemTournamentStats { get { return Pick(GameTypes.Holdem, true); } }
        public List<PlayerStats> OmahaCashStats { get { return Pick(GameTypes.Omaha, false); } }
        public List<PlayerStats> OmahaTournamentStats { get { return Pick(GameTypes.Omaha, true); } }

        public Player(AbstractPostgre database) { Database = database; }

        // The stats per table size for the game, loaded from the database on first use.
        List<PlayerStats> Pick(GameTypes type, bool tournament)
        {
            if (Stats.Count == 0 && Database != null) Stats = CacheManager.GetPlayerStats(this, new List<AbstractPostgre> { Database }, Site);
            return Stats.Where(s => s.GameType == type && s.IsTournament == tournament).ToList();
        }

        public override string ToString() { return Name; }
    }

    // Players by database and ID, read once.
    public class PlayerLibrary
    {
        readonly ConcurrentDictionary<string, Player> players = new ConcurrentDictionary<string, Player>();
        // Reads a player's stored notes (into DbNotes) when he is first read; set by the program that keeps the notes.
        public Func<Player, IEnumerable<NoteDetails>> NotesLoader { get; set; }

        public Player GetPlayer(int id, AbstractPostgre database)
        {
            return players.GetOrAdd(database.Name + "#" + id, k => Loaded(database.GetPlayer(id) ?? new Player(database) { Id = id }));
        }

        public Player GetPlayer(string name, Sites site, AbstractPostgre database)
        {
            var p = database.GetPlayer(name, site);
            return p == null ? null : players.GetOrAdd(database.Name + "#" + p.Id, k => Loaded(p));
        }

        // Reads the player's stored notes again, once they have been rewritten.
        public void ReloadNotes(Player p) { p.DbNotes = new BlockingCollection<NoteDetails>(); Loaded(p); }

        Player Loaded(Player p)
        {
            foreach (var n in NotesLoader?.Invoke(p) ?? new NoteDetails[0]) { n.Player = p; p.DbNotes.Add(n); }
            return p;
        }

        public void Clear() { players.Clear(); }
    }

    public static class CacheManager
    {
        static readonly ConcurrentDictionary<string, List<PlayerStats>> cache = new ConcurrentDictionary<string, List<PlayerStats>>();

        // The player's statistics from each database (cached per player and database).
        public static List<PlayerStats> GetPlayerStats(Player player, List<AbstractPostgre> databases, Sites site)
        {
            var rv = new List<PlayerStats>();
            if (player == null) return rv;
            foreach (var db in databases ?? new List<AbstractPostgre>())
                rv.AddRange(cache.GetOrAdd(db.Name + "#" + player.Id, k => db.GetPlayerStats(player)));
            return rv;
        }

        public static void Clear() { cache.Clear(); }
    }
}
