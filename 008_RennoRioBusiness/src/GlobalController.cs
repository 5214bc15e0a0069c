using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using RennoRio.Business.Database;
using RennoRio.Business.Pipes;

namespace RennoRio.Business
{
    public class ExportRequestedEventArgs : EventArgs
    {
        public Hand Hand { get; set; }
        public Hand CurrentHand { get; set; }
        public ExportTypes ExportType { get; set; }
    }

    // State the whole application shares: mode, settings copies, databases, definitions and the tracker pipe.
    public static class GlobalController
    {
        public static ApplicationMode ApplicationMode = ApplicationMode.Standalone;
        public static string ApplicationName = "";
        public static Version DorbeRexVersion = typeof(GlobalController).Assembly.GetName().Version;
        public static string MysteryValue = "";
        public static string OutputPath = AppDomain.CurrentDomain.BaseDirectory;
        public static string SavedHoleCardRangePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Ranges");
        public static bool IsLogging, IsVerboseLogging, IsApplicationClosing, IsPendingTaskRunning, IsShowHUDReplayer, IsForceDetailedGeneralStrength;
        public static bool IsPrintNetBigBlinds, IsPrintAverageBigBlinds, IsPrintPreflopRangeStoveStyle, IsSortEnumerationsAsDescendingPercentages;
        // Set by the host once the licence allows the game; nothing else sets them.
        public static bool IsHoldemAuthorized, IsOmahaAuthorized, IsHoldemAuthorizedEx, IsOmahaAuthorizedEx;
        public static string TargetLogPlayer = "";
        public static int UseLastHandsCount, GlobalPosition;
        public static double TimePullingHands, TimeComputingStats, TimeApplyingDefinitions, TimeWritingNotes;
        public static ConcurrentDictionary<string, int> OrderedPrefixes = new ConcurrentDictionary<string, int>();
        public static List<AbstractPostgre> Databases = new List<AbstractPostgre>();
        public static List<ReadDescription> NoteDefinitions = new List<ReadDescription>();
        public static Dictionary<Guid, ReadDescription> NoteDefinitionsByID { get { return NoteDefinitions.GroupBy(d => d.ID).ToDictionary(g => g.Key, g => g.First()); } }
        public static List<PartitionRange> GlobalPartitions = new List<PartitionRange>();
        public static List<PlayerActionFilterCollection> PreflopSequences = new List<PlayerActionFilterCollection>(), FlopSequences = new List<PlayerActionFilterCollection>(),
            TurnSequences = new List<PlayerActionFilterCollection>(), RiverSequences = new List<PlayerActionFilterCollection>();
        public static PT4NamedPipe PT4Pipe = new PT4NamedPipe();
        public static PlayerLibrary PlayerLibrary = new PlayerLibrary();
        public static NoteFormatter NoteFormatter = new NoteFormatter();
        public static WordMappings WordMappings = new WordMappings();
        public static readonly ConcurrentDictionary<int, int> BasicUsage = new ConcurrentDictionary<int, int>();

        public static event EventHandler<ExportRequestedEventArgs> ExportRequested;

        // Asks the host to export the hand (as played and as replayed so far) to the given tool.
        public static void RequestExport(Hand hand, Hand currentHand, ExportTypes exportType)
        {
            Logger.WriteLog("Export of hand " + hand?.HandNumber + " to " + exportType + " requested", false);
            ExportRequested?.Invoke(null, new ExportRequestedEventArgs { Hand = hand, CurrentHand = currentHand, ExportType = exportType });
        }

        // Counts the use of a tutorial page.
        public static void ReportBasicUsage(int index) { BasicUsage.AddOrUpdate(index, 1, (k, v) => v + 1); }
    }

    // Readable words for the internal names of hands, actions and positions (DefaultColors.DefaultMappings holds the defaults).
    public class WordMappings
    {
        public SerializableDictionary<string, string> Words { get; set; } = new SerializableDictionary<string, string>();

        public static WordMappings Load(string text)
        {
            using (var r = new StringReader(text)) return (WordMappings)new XmlSerializer(typeof(WordMappings)).Deserialize(r);
        }

        public void SaveToFile(string fileName)
        {
            using (var w = File.Create(fileName)) new XmlSerializer(typeof(WordMappings)).Serialize(w, this);
        }

        public string Word(string key) { return Words.TryGetValue(key, out var w) ? w : key; }
    }

    // Turns a note into the text shown for the player.
    public class NoteFormatter
    {
        public bool IsPrintValuesForImplicit { get; set; }

        // The holding at the last street the definition looks at, as its readable word; raw gets the holding's number.
        public string GetVariableResults(NoteDetails note, PlayerHand hand, ref int raw)
        {
            var street = note.Definition.AutoDetectStreet();
            HandClassifications hc = street == ActionStreets.River ? hand.RiverHandClassification : street == ActionStreets.Turn ? hand.TurnHandClassification : hand.FlopHandClassification;
            bool isImplicit = hand.IsFlopImplicitStrength || hand.IsFlopImplicitWeakness || hand.IsTurnImplicitStrength || hand.IsTurnImplicitWeakness || hand.IsRiverImplicitStrength || hand.IsRiverImplicitWeakness;
            if (street == ActionStreets.PreFlop)
            {
                raw = (int)hand.HoleCards;
                return hand.HoleCards == HolecardClassifications.None ? "" : hand.HoleCards.ToString().Substring(1);
            }
            raw = (int)hc;
            return isImplicit && !IsPrintValuesForImplicit ? "" : GlobalController.WordMappings.Word(hc.ToString());
        }

        public string GetFormattedOutput(NoteDetails note, PlayerHand hand) { return Format(note); }

        public string GetFormattedOutput(NoteDetails note, Player player) { return Format(note); }

        // Prefix, output, then matched/chances and the rate (and big blinds won when asked for).
        string Format(NoteDetails note)
        {
            var d = note.Definition;
            string text = note.Prefix + (d?.Output ?? "");
            if (d != null && d.IsShowOpportunities) text += " " + note.Instances + "/" + (note.Instances + note.Opportunities) + " (" + note.Success.ToString("0") + "%)";
            else if (note.Instances > 1) text += " x" + note.Instances;
            if (GlobalController.IsPrintNetBigBlinds && note.NetBigBlinds != 0) text += " " + note.NetBigBlinds.ToFriendlyAmount() + "bb";
            if (GlobalController.IsPrintAverageBigBlinds && note.HandsPlayed > 0) text += " " + note.BigBlindsPerHand.ToFriendlyAmount() + "bb/h";
            if (!string.IsNullOrEmpty(note.VariableResults)) text += " [" + note.VariableResults + "]";
            return text;
        }

        public void FinalizeNote(NoteDetails note) { note.Text = Format(note); }
    }

    public class PartitionRange
    {
        public int ID { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
        // Shown instead of Minimum/Maximum when set (0 = not set).
        public int DisplayMinimum { get; set; }
        public int DisplayMaximum { get; set; }

        public bool Contains(decimal value) { return value >= Minimum && (Maximum == 0 || value <= Maximum); }

        public override string ToString() { return (DisplayMinimum != 0 ? DisplayMinimum : Minimum) + "-" + (DisplayMaximum != 0 ? DisplayMaximum : Maximum); }
    }

    // One bet or raise of a player for the scatter chart: its size against the pot and the hand's strength.
    public class ScatterPoint
    {
        public ActionStreets Street { get; set; }
        public decimal PotRatio { get; set; }
        public bool IsRaise { get; set; }
        public int Strength { get; set; }
        public long HandID { get; set; }
        public int DatabaseIndex { get; set; }

        // The player's bets and raises of a hand, with the strength at that street when the cards are known.
        public static List<ScatterPoint> FromHand(PlayerHand ph, int databaseIndex)
        {
            var rv = new List<ScatterPoint>();
            void Add(IEnumerable<StreetAction> actions, ActionStreets street, Func<decimal> strength)
            {
                foreach (var a in actions.Where(x => x.MyReaction == TableActions.Bet || x.MyReaction == TableActions.Raise))
                    rv.Add(new ScatterPoint { Street = street, PotRatio = a.PotRatio, IsRaise = a.MyReaction == TableActions.Raise, Strength = (int)strength(), HandID = ph.Hand.ID, DatabaseIndex = databaseIndex });
            }
            Add(ph.PreFlopActions, ActionStreets.PreFlop, () => ph.HoleCards == HolecardClassifications.None ? 0 : 170 - (int)ph.HoleCards);
            Add(ph.FlopActions, ActionStreets.Flop, () => ph.FlopHandStrength);
            Add(ph.TurnActions, ActionStreets.Turn, () => ph.TurnHandStrength);
            Add(ph.RiverActions, ActionStreets.River, () => ph.RiverHandStrength);
            return rv;
        }
    }

    public class HistoryStructure
    {
        public int HandID { get; set; }
        public bool IsSuccess { get; set; }
        public string GuiltyPlayer { get; set; }
        public Player Player { get; set; }
        public string Note { get; set; }
        public string PotSize { get; set; }
    }

    public class PlayerLoadedEventArgs : EventArgs
    {
        public int PlayerID { get; set; }
    }

    public enum SelectionMode { DefinitionOnly, TestMode, StackSize }

    public class ErrorEventArgs : EventArgs
    {
        public Hand Hand { get; set; }
        public Exception Error { get; set; }
    }
}
