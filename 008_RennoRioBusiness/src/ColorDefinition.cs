using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using RennoRio.Business.Database;

namespace RennoRio.Business
{
    public class ColorStatRange
    {
        public string StatName { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }
        public int MinimumSample { get; set; }
    }

    // A note definition a colour definition requires, with the share of chances it must have matched (percent).
    public class ReadRangeHolder
    {
        public Guid DefinitionID { get; set; }
        public string DefinitionName { get; set; } = "";
        public decimal MinimumFrequency { get; set; }
        public decimal MaximumFrequency { get; set; }
        public int MinimumInstances { get; set; }
    }

    // A player type (colour/badge): stat ranges a player's statistics must meet; a zero bound is no bound.
    public class ColorDefinition
    {
        public string Description { get; set; } = "";
        [XmlIgnore] public string Name { get { return Description; } }
        public string SubDescription { get; set; } = "";
        public string Documentation { get; set; } = "";
        public string Prefix { get; set; } = "";
        public Guid ID { get; set; } = Guid.NewGuid();
        public bool IsHoldem { get; set; } = true;
        public bool IsOmaha { get; set; } = true;
        public bool IsExemptForColorCoding { get; set; }
        public bool IsInactive { get; set; }
        public bool IsBadge { get; set; }
        public bool IsLiveAmayaCompliant { get; set; }
        public List<string> VIPList { get; set; } = new List<string>();
        public int Priority { get; set; }
        public string Color { get; set; } = "#FFFFFFFF";
        public int StarsColorIndex { get; set; }
        public int CydaZoColorIndex { get; set; }
        public int FullTiltColorIndex { get; set; }
        public int BadgeIndex { get; set; }
        public string BadgeFile { get; set; } = "";
        public List<GameSizes> GameSizes { get; set; } = new List<GameSizes>();
        public int MinimumPlayers { get; set; }
        public int MaximumPlayers { get; set; }
        public List<string> NotesTaken { get; set; } = new List<string>();
        public List<ReadRangeHolder> RequiredDorbeRex { get; set; } = new List<ReadRangeHolder>();
        public List<ColorStatRange> HM2StatRanges { get; set; } = new List<ColorStatRange>();
        public List<ColorStatRange> PT4StatRanges { get; set; } = new List<ColorStatRange>();
        public decimal VpipMin { get; set; }
        public decimal VpipMax { get; set; }
        public int VpipSample { get; set; }
        public decimal PfrMin { get; set; }
        public decimal PfrMax { get; set; }
        public int PfrSample { get; set; }
        public decimal PvRatioMin { get; set; }
        public decimal PvRatioMax { get; set; }
        public int PvRatioSample { get; set; }
        public decimal ThreeBetMin { get; set; }
        public decimal ThreeBetMax { get; set; }
        public int ThreeBetSample { get; set; }
        public decimal StealMin { get; set; }
        public decimal StealMax { get; set; }
        public int StealSample { get; set; }
        public decimal AggressionFactorMin { get; set; }
        public decimal AggressionFactorMax { get; set; }
        public int AggressionFactorSample { get; set; }
        public decimal AggressionPercentMin { get; set; }
        public decimal AggressionPercentMax { get; set; }
        public int AggressionPercentSample { get; set; }
        public decimal WTSDMin { get; set; }
        public decimal WTSDMax { get; set; }
        public int WTSDSample { get; set; }
        public decimal WSDMin { get; set; }
        public decimal WSDMax { get; set; }
        public int WSDSample { get; set; }
        public decimal WWSFMin { get; set; }
        public decimal WWSFMax { get; set; }
        public int WWSFSample { get; set; }
        public decimal WinRateMin { get; set; }
        public decimal WinRateMax { get; set; }
        public int WinRateSample { get; set; }

        [XmlIgnore] public string AlphanumericName { get { return Description.ToAlphanumeric(); } }

        // Checks one statistic: skipped when both bounds are 0; fails when its sample is below the required one.
        static bool Range(string name, decimal value, long sample, decimal min, decimal max, int required, List<string> why)
        {
            if (min == 0 && max == 0) return true;
            bool ok = sample >= required && value >= min && (max == 0 || value <= max);
            why.Add(name + " " + value.ToString("0.##") + (ok ? " in " : " not in ") + min + "-" + (max == 0 ? "" : max.ToString()) + " (" + sample + "/" + required + ")");
            return ok;
        }

        public bool IsStatsMeetCriteria(PlayerStats s, out string statDescriptions)
        {
            var why = new List<string>();
            bool ok = (s.GameType == GameTypes.Omaha ? IsOmaha : IsHoldem)
                && (GameSizes.Count == 0 || GameSizes.Contains(s.GameSize))
                && Range("VPIP", s.Vpip, s.VpipSample, VpipMin, VpipMax, VpipSample, why)
                & Range("PFR", s.BetRaisePre, s.BetRaisePreSample, PfrMin, PfrMax, PfrSample, why)
                & Range("PvRatio", s.Vpip == 0 ? 0 : s.BetRaisePre / s.Vpip, s.VpipSample, PvRatioMin, PvRatioMax, PvRatioSample, why)
                & Range("3Bet", s.ThreeBetPre, s.ThreeBetPreSample, ThreeBetMin, ThreeBetMax, ThreeBetSample, why)
                & Range("Steal", s.Steal, s.StealSample, StealMin, StealMax, StealSample, why)
                & Range("AF", s.AggressionFactor, s.AggressionFactorSample, AggressionFactorMin, AggressionFactorMax, AggressionFactorSample, why)
                & Range("Agg%", s.AggressionPercent, s.AggressionPercentSample, AggressionPercentMin, AggressionPercentMax, AggressionPercentSample, why)
                & Range("WTSD", s.ShowedDown, s.ShowedDownSample, WTSDMin, WTSDMax, WTSDSample, why)
                & Range("WSD", s.WonMoneyAtShowdown, s.WonMoneyAtShowdownSample, WSDMin, WSDMax, WSDSample, why)
                & Range("WWSF", s.WonMoneyWhenSawFlop, s.WonMoneyWhenSawFlopSample, WWSFMin, WWSFMax, WWSFSample, why)
                & Range("WinRate", s.WinRate, s.TotalHands, WinRateMin, WinRateMax, WinRateSample, why);
            statDescriptions = string.Join(", ", why);
            return ok;
        }

        // A player on the VIP list always counts; otherwise one of the statistics splits must meet the ranges.
        public bool IsStatsMeetCriteria(string playerName, Sites site, PlayerStats stats, List<AbstractPostgre> databases, bool isLogging, out string statDescriptions)
        {
            statDescriptions = "";
            if (IsInactive) return false;
            if (VIPList.Contains(playerName)) { statDescriptions = "VIP"; return true; }
            bool ok = stats != null && IsStatsMeetCriteria(stats, out statDescriptions);
            if (isLogging) Logger.WriteLog(Description + " for " + playerName + ": " + ok + " " + statDescriptions, false);
            return ok;
        }

        public bool IsStatsMeetCriteria(Player player)
        {
            if (player.Stats.Count == 0 && player.Database != null) player.Stats = CacheManager.GetPlayerStats(player, new List<AbstractPostgre> { player.Database }, player.Site);
            string d;
            return VIPList.Contains(player.Name) || player.Stats.Any(s => IsStatsMeetCriteria(player.Name, player.Site, s, null, false, out d));
        }

        // Evaluates the composite definitions for the player: {N name} stands for that note's success rate, {S stat} for a
        // statistic; & | ! and comparisons combine them. A composite whose sample expression fails is skipped.
        public static void SetCompositeNotes(Player player, IEnumerable<NoteDetails> notes, List<ReadDescription> definitions, string separator, ref string output, string prefix,
            object state, bool isLogging, GameTypes gameType, int gameSize, TableTypes tableType, object partition)
        {
            var mine = notes.Where(n => n.GameType == gameType && n.TableType == tableType && n.MinimumPlayerRange <= gameSize && n.MaximumPlayerRange >= gameSize).ToList();
            var stats = player?.Stats.FirstOrDefault(s => s.GameType == gameType);
            foreach (var def in definitions.Where(d => d.IsComposite && !string.IsNullOrWhiteSpace(d.CompositeExpression)))
            {
                try
                {
                    if (!string.IsNullOrWhiteSpace(def.CompositeSampleExpression) && Convert.ToDecimal(Evaluate(def.CompositeSampleExpression, mine, stats, def.IsUseZeroForNotFound)) == 0) continue;
                    decimal value = Convert.ToDecimal(Evaluate(def.CompositeExpression, mine, stats, def.IsUseZeroForNotFound));
                    var nd = new NoteDetails { Definition = def, Player = player, PlayerName = player?.Name ?? "", GameType = gameType, TableType = tableType, MinimumPlayerRange = gameSize, MaximumPlayerRange = gameSize, ExpressionResult = value };
                    nd.Instances = value != 0 ? 1 : 0;
                    nd.Opportunities = 1 - nd.Instances;
                    nd.Text = prefix + def.Output;
                    if (value != 0) output += (output == "" ? "" : separator) + nd.Text;
                    if (isLogging) Logger.WriteLog("Composite " + def.Name + " for " + nd.PlayerName + " = " + value, false);
                }
                catch (Exception e) when (e is KeyNotFoundException || e is System.Data.EvaluateException || e is System.Data.SyntaxErrorException || e is FormatException)
                {
                    if (isLogging) Logger.WriteLog("Composite " + def.Name + " not evaluated: " + e.Message, false);
                }
            }
        }

        static object Evaluate(string expression, List<NoteDetails> notes, PlayerStats stats, bool isZeroForNotFound)
        {
            var text = System.Text.RegularExpressions.Regex.Replace(expression, @"\{([NS]) (?:""([^""]+)""|(\w+))\}", m =>
            {
                string name = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                decimal v;
                if (m.Groups[1].Value == "S") v = stats == null ? 0 : stats.GetCompiledStat(name);
                else
                {
                    var n = notes.FirstOrDefault(x => x.Name == name);
                    if (n == null && !isZeroForNotFound) throw new KeyNotFoundException("Note " + name + " not found");
                    v = n?.Success ?? 0;
                }
                return v.ToString(System.Globalization.CultureInfo.InvariantCulture);
            });
            text = text.Replace("!=", "<>").Replace("&", " AND ").Replace("|", " OR ").Replace("!", " NOT ");
            var rv = new System.Data.DataTable().Compute(text, "");
            return rv is bool b ? (b ? 1m : 0m) : rv;
        }

        public override string ToString() { return Description; }
    }

    // The colour definitions file (XML root ColorManager, as DefaultColors.ColorFile).
    public class ColorManager
    {
        public List<ColorDefinition> Definitions { get; set; } = new List<ColorDefinition>();

        public static ColorManager Load(string fileName)
        {
            var text = File.Exists(fileName) ? File.ReadAllText(fileName) : DefaultColors.ColorFile;
            using (var r = new StringReader(text)) return (ColorManager)new XmlSerializer(typeof(ColorManager)).Deserialize(r);
        }

        public void Save(string fileName)
        {
            using (var w = File.Create(fileName)) new XmlSerializer(typeof(ColorManager)).Serialize(w, this);
        }
    }
}
