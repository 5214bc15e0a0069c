using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using RennoRio.Business;

namespace DorbeRex.Business
{
    // The program's settings, kept as XML in OutputPath\Settings.xml; Save also hands the shared flags to GlobalController.
    public class CaddySettings
    {
        public static readonly string[] SortOrders = new[] { "Descending address", "Oldest used first", "Recently used first", "Oldest added first", "Recently added first",
            "Most visited first", "Least visited first", "Highest preview rank first", "Lowest preview rank first", "Ascending address" }
            .Concat(Enumerable.Range(11, 14).Select(i => "Sort order " + i)).ToArray();

        [XmlIgnore] public string FileName { get; set; }

        public string ServerName { get; set; } = "127.0.0.1";
        public int PortNumber { get; set; } = 5432;
        public string Username { get; set; } = "postgres";
        public string Password { get; set; } = "";
        public string DBName { get; set; } = "";
        public int ThreadCount { get; set; } = Math.Max(1, Environment.ProcessorCount);

        public string StarsNotes { get; set; } = "";
        public string FtpNotes { get; set; } = "";
        public string PartyNotes { get; set; } = "";
        public string CydaZoNotes { get; set; } = "";
        public string LastExportPath { get; set; } = "";
        public string Groupings { get; set; } = "Preflop;Flop;Turn;River;";
        public List<string> PriorityList { get; set; } = new List<string>();
        public bool UseGroupings { get; set; } = true;
        public bool HighlightNotes { get; set; }
        public bool IsShowPercentage { get; set; } = true;
        public bool AddSpaceBetweenGroups { get; set; }
        public bool PT3Compression { get; set; }
        public bool OverwriteUserColors { get; set; }
        public bool ExportColorDefinitionsAsLabels { get; set; }
        public bool DontShowPendingTaskAdded { get; set; }
        public bool SortNotesByStreet { get; set; }

        public bool UseFilters { get; set; }
        public bool IncludeTournamentHands { get; set; } = true;
        public bool IncludeCashHands { get; set; } = true;
        public bool IsProcessHoldem { get; set; } = true;
        public bool IsProcessOmaha { get; set; } = true;
        public bool IsProcessHeroReads { get; set; }
        public List<Sites> AllowedSites { get; set; } = new List<Sites>();
        public List<decimal> AllowedStakes { get; set; } = new List<decimal>();
        public DateTime MinimumDate { get; set; } = new DateTime(2000, 1, 1);
        public DateTime MaximumDate { get; set; } = new DateTime(2100, 1, 1);

        public bool ColorCodeCashGamePlayer { get; set; } = true;
        public bool ColorCodeTournamentPlayers { get; set; } = true;
        public bool IsColorCodingScheduled { get; set; }
        public DateTime ColorCodingDateTime { get; set; } = DateTime.Today;
        public string CurrentDatabaseColorCoding { get; set; } = "";
        public int LastPlayerColorCoded { get; set; }
        public List<string> Vips { get; set; } = new List<string>();
        public List<string> Blacks { get; set; } = new List<string>();
        public int MinimumSample { get; set; }
        public int MaximumSample { get; set; }

        public bool IsPrintValuesForImplicits { get; set; }
        public bool IsPrintPreflopRangeStoveStyle { get; set; }
        public bool IsPrintNetBigBlinds { get; set; }
        public bool IsPrintAverageBigBlinds { get; set; }
        public bool IsSortEnumerationsAsDescendingPercentages { get; set; }
        public int MaximumEnumerationsToShow { get; set; } = 5;
        public int MaximumNotesInNotesPopup { get; set; } = 20;
        public int MinimumOpportunitiesForDeviation { get; set; } = 10;
        public int MinimumSparkPoints { get; set; } = 5;
        public int ImplicitStrengthSparkValue { get; set; } = 75;
        public int ImplicitWeaknessSparkValue { get; set; } = 25;
        public bool IsShowPoolStrengthInSpark { get; set; }
        public bool IsUseClassicPieChart { get; set; }
        public bool IsMeasureDefinitionRuntime { get; set; }
        public bool IsInstantCacheUpdate { get; set; }
        public bool IsForceHUDUpdates { get; set; }
        public bool IsScaleBadges { get; set; }
        public bool IsTurnHM2CategoryOrange { get; set; }
        public bool IsShowHM2MainNoteTab { get; set; }
        public bool IsShowMissedOpportunitiesInHM2Replayer { get; set; }
        public bool IsShowTestEnvironmentGameTypeMessage { get; set; } = true;
        public bool ShowHeroActiveTableNotes { get; set; }
        public bool IsUseSessionNotes { get; set; }
        public bool IsCombineSessionNotesAcrossTables { get; set; }
        public List<PartitionRange> GlobalPartitions { get; set; } = new List<PartitionRange>();

        public bool IsUseCaddyClock { get; set; } = true;
        public bool IsUseCaddyScatter { get; set; } = true;
        public int ClockWidth { get; set; } = 300;
        public int ClockHeight { get; set; } = 300;
        public int DefinitionClockWidth { get; set; } = 200;
        public int DefinitionClockHeight { get; set; } = 200;
        public int ScatterWidth { get; set; } = 300;
        public int ScatterHeight { get; set; } = 300;
        public int DefinitionScatterWidth { get; set; } = 200;
        public int DefinitionScatterHeight { get; set; } = 200;
        public string ClockBetColor { get; set; } = "#FFFF0000";
        public string ClockRaiseColor { get; set; } = "#FF800000";
        public string ClockCallColor { get; set; } = "#FF0000FF";
        public string ClockCheckColor { get; set; } = "#FF008000";
        public string PreFlopOpenRaiseColor { get; set; } = "#FFFFA500";
        public string PreFlopReraiseColor { get; set; } = "#FFFF4500";
        public string FlopBetColor { get; set; } = "#FF00FF00";
        public string FlopRaiseColor { get; set; } = "#FF008000";
        public string TurnBetColor { get; set; } = "#FF00FFFF";
        public string TurnRaiseColor { get; set; } = "#FF008080";
        public string RiverBetColor { get; set; } = "#FFFF00FF";
        public string RiverRaiseColor { get; set; } = "#FF800080";

        public List<decimal> CaddyColumnWidths { get; set; } = new List<decimal>();
        public decimal CaddyReportLeft { get; set; } = 100;
        public decimal CaddyReportTop { get; set; } = 100;
        public decimal CaddyReportWidth { get; set; } = 600;
        public decimal CaddyReportHeight { get; set; } = 400;

        public static CaddySettings Load(string fileName)
        {
            CaddySettings rv = null;
            if (File.Exists(fileName))
                using (var f = File.OpenRead(fileName)) rv = (CaddySettings)new XmlSerializer(typeof(CaddySettings)).Deserialize(f);
            rv = rv ?? new CaddySettings();
            rv.FileName = fileName;
            if (rv.PriorityList.Count == 0) rv.PriorityList = SortOrders.ToList();
            GlobalController.OrderedPrefixes.Clear();
            var index = 0;
            foreach (var g in rv.Groupings.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                GlobalController.OrderedPrefixes.TryAdd(g, index++);
            rv.Apply();
            return rv;
        }

        public void Save()
        {
            Apply();
            if (string.IsNullOrEmpty(FileName)) return;
            using (var f = File.Create(FileName)) new XmlSerializer(typeof(CaddySettings)).Serialize(f, this);
        }

        // The note-output switches the rest of the program reads from GlobalController; the group order is kept as OrderedPrefixes holds it.
        void Apply()
        {
            GlobalController.IsPrintNetBigBlinds = IsPrintNetBigBlinds;
            GlobalController.IsPrintAverageBigBlinds = IsPrintAverageBigBlinds;
            GlobalController.IsPrintPreflopRangeStoveStyle = IsPrintPreflopRangeStoveStyle;
            GlobalController.IsSortEnumerationsAsDescendingPercentages = IsSortEnumerationsAsDescendingPercentages;
            GlobalController.NoteFormatter.IsPrintValuesForImplicit = IsPrintValuesForImplicits;
            GlobalController.GlobalPartitions = GlobalPartitions;
            if (!GlobalController.OrderedPrefixes.IsEmpty)
                Groupings = string.Concat(GlobalController.OrderedPrefixes.OrderBy(p => p.Value).Select(p => p.Key + ";"));
        }
    }
}
