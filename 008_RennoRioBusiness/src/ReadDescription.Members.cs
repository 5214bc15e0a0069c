using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using RennoRio.Business.Database;

namespace RennoRio.Business
{
    // A note definition: the filters a hand must pass, stored as an XML file (XmlSerializer).
    public partial class ReadDescription
    {
        public Guid ID { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = "";
        public string Output { get; set; } = "";
        public string Documentation { get; set; } = "";
        public string Category { get; set; } = "";
        public List<string> Tags { get; set; } = new List<string>();
        public bool IsActive { get; set; } = true;
        public ReadDescriptionStates State { get; set; } = ReadDescriptionStates.New;
        public bool IsComposite { get; set; }
        public string CompositeExpression { get; set; } = "";
        public string CompositeSampleExpression { get; set; } = "";
        public bool IsUseZeroForNotFound { get; set; }
        public int PlayersInDatabase { get; set; }
        public bool IsContrived { get; set; }
        public bool IsPTRegistered { get; set; }
        public bool IsCash { get; set; } = true;
        public bool IsTourney { get; set; } = true;
        public bool IsHoldem { get; set; } = true;
        public bool IsOmaha { get; set; } = true;
        public bool IsShowOpportunities { get; set; }
        public bool IsShowInNotesPopup { get; set; } = true;
        public bool IsPostFlopOpportunityDeterminedByRange { get; set; }
        public bool IsAllowNonShownDownRange { get; set; }
        public bool IsOnlyVersusHero { get; set; }
        public bool UseCaddyScatter { get; set; }
        public bool UseCaddySpark { get; set; }
        public decimal NotePriority { get; set; }
        public int PackID { get; set; }
        public List<string> LicenseKeys { get; set; } = new List<string>();
        public int DatabaseID { get; set; }
        public bool IsBinary { get; set; }
        public bool IsBlockEdit { get; set; }
        public bool IsLogDefinition { get; set; }
        public bool IsSaveHistory { get; set; }
        public int UseLastHandsCount { get; set; }
        public bool IsColor { get; set; }
        // Kept for the HUD monitor only, not tested against hands.
        public bool IsMonitor { get; set; }
        public bool IsTag { get; set; }
        public bool IsRuleDefinition { get; set; }
        public bool IsHasCompositeNoteRule { get; set; }
        public bool IsLiveAmayaCompliant { get; set; }
        public bool IsSNGWizard { get; set; }
        public bool IsCyborgNote { get; set; }
        public bool IsBystanderNote { get; set; }
        public bool IsGiveNoteToEnemy { get; set; }
        public bool IsOnlyForHero { get; set; }
        public List<string> HeroColors { get; set; } = new List<string>();
        public List<string> EnemyColors { get; set; } = new List<string>();
        public List<ColorDefinition> HeroColorDefinitions { get; set; } = new List<ColorDefinition>();
        public List<ColorDefinition> EnemyColorDefinitions { get; set; } = new List<ColorDefinition>();
        public List<PartitionRange> PlayerPartitionRanges { get; set; } = new List<PartitionRange>();
        public List<PartitionRange> AverageStackPartitionRanges { get; set; } = new List<PartitionRange>();

        // How the note shows in the HUD.
        public bool UseCaddyClock { get; set; }
        public string FontColor { get; set; } = "";
        public double FontSize { get; set; } = 10;
        public string FontFamily { get; set; } = "";
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public bool IsUnderline { get; set; }
        public bool IsShowAbbreviationAsValue { get; set; }
        public bool IsHidePrefixInPopups { get; set; }
        public bool IsEmbedRangeVisual { get; set; }
        public bool IsEmbedLast5History { get; set; }
        public int MinimumSparkPoints { get; set; }
        public string DefaultPopup { get; set; } = "";
        public List<string> ManuallySetPopups { get; set; } = new List<string>();
        public int BadgeIndex { get; set; }
        public string BadgeFile { get; set; } = "";

        // Bounds on the player's note as a whole (counts, rates in percent, strength, big blinds per hand).
        public int MinimumOccurrences { get; set; }
        public int MaximumOccurrences { get; set; }
        public int MinimumOpportunities { get; set; }
        public int MaximumOpportunities { get; set; }
        public decimal MinimumSuccessPercent { get; set; }
        public decimal MaximumSuccessPercent { get; set; }
        public int OccurrenceSampleFloor { get; set; }
        public int OccurrenceSampleCeiling { get; set; }
        public decimal MinimumAverageStrength { get; set; }
        public decimal MaximumAverageStrength { get; set; }
        public decimal MinimumBigBlindsPerHand { get; set; }
        public decimal MaximumBigBlindsPerHand { get; set; }
        // Comparison with another stat or definition of the same player.
        public string DifferentStat { get; set; } = "";
        public string DifferentDefinition { get; set; } = "";
        public string DifferentDefinition2 { get; set; } = "";
        public decimal MinDifferenceSuccess { get; set; }
        public decimal MaxDifferenceSuccess { get; set; }
        public decimal MinDifferenceStrength { get; set; }
        public decimal MaxDifferenceStrength { get; set; }
        public decimal MinDifferenceBigBlindPerHand { get; set; }
        public decimal MaxDifferenceBigBlindPerHand { get; set; }
        public decimal MinStatDifference { get; set; }
        public decimal MaxStatDifference { get; set; }
        public decimal MinDefinitionDifference { get; set; }
        public decimal MaxDefinitionDifference { get; set; }
        public decimal MinimumInstancesOtherDefinition { get; set; }
        public decimal MaximumInstancesOtherDefinition { get; set; }

        // Totals over the database, kept by the note taker.
        public int TotalInstances { get; set; }
        public int TotalOpportunities { get; set; }
        public decimal TotalNetBigBlinds { get; set; }
        public decimal TotalStrength { get; set; }
        public int StrengthInstances { get; set; }
        [XmlIgnore] public string FileName { get; set; }

        // Game filters.
        public List<LimitTypes> GameLimits { get; set; } = new List<LimitTypes>();
        public List<HMGameTypes> GameTypes { get; set; } = new List<HMGameTypes>();
        public List<TableTypes> TableTypes { get; set; } = new List<TableTypes>();
        public List<TournamentSpeeds> TournamentSpeeds { get; set; } = new List<TournamentSpeeds>();
        public List<GameSizes> Gamesizes { get; set; } = new List<GameSizes>();
        public bool IsWonHand { get; set; }
        public bool IsLostHand { get; set; }
        public bool IsRequireDealtToHero { get; set; }
        public bool IsRequireRiverHandToUseHoleCard { get; set; }
        public bool IsApplyBuyinFiltersToCashOnly { get; set; }
        public decimal MinimumAnte { get; set; }
        public decimal MaximumAnte { get; set; }
        public decimal MinimumTotalTableChips { get; set; }
        public decimal MaximumTotalTableChips { get; set; }
        public decimal MinimumTourneyBuyin { get; set; }
        public decimal MaximumTourneyBuyin { get; set; }
        public decimal MinimumBigBlind { get; set; }
        public decimal MaximumBigBlind { get; set; }
        public int MinimumPlayersDealt { get; set; }
        public int MaximumPlayersDealt { get; set; }

        // Board textures per street.
        public List<HighCard> FlopHighCard { get; set; } = new List<HighCard>();
        public List<HighCard> FlopSecondHighCard { get; set; } = new List<HighCard>();
        public List<HighCard> FlopThirdHighCard { get; set; } = new List<HighCard>();
        public List<BoardPairings> FlopBoardPairing { get; set; } = new List<BoardPairings>();
        public List<FlushDraws> FlopFlushDraws { get; set; } = new List<FlushDraws>();
        public List<StraightDraws> FlopStraightDraws { get; set; } = new List<StraightDraws>();
        public string FlopHighLowBoardPattern { get; set; }
        public bool IsTurnAlpha { get; set; }
        public List<HighCard> TurnHighCard { get; set; } = new List<HighCard>();
        public List<HighCard> TurnSecondHighCard { get; set; } = new List<HighCard>();
        public List<HighCard> TurnThirdHighCard { get; set; } = new List<HighCard>();
        public List<BoardPairings> TurnBoardPairing { get; set; } = new List<BoardPairings>();
        public List<FlushDraws> TurnFlushDraws { get; set; } = new List<FlushDraws>();
        public List<StraightDraws> TurnStraightDraws { get; set; } = new List<StraightDraws>();
        public string TurnHighLowBoardPattern { get; set; }
        public bool IsRiverAlpha { get; set; }
        public List<HighCard> RiverHighCard { get; set; } = new List<HighCard>();
        public List<HighCard> RiverSecondHighCard { get; set; } = new List<HighCard>();
        public List<HighCard> RiverThirdHighCard { get; set; } = new List<HighCard>();
        public List<BoardPairings> RiverBoardPairing { get; set; } = new List<BoardPairings>();
        public List<FlushDraws> RiverFlushDraws { get; set; } = new List<FlushDraws>();
        public List<StraightDraws> RiverStraightDraws { get; set; } = new List<StraightDraws>();
        public string RiverHighLowBoardPattern { get; set; }

        // Stacks, positions and pots (stacks and pots in big blinds).
        public List<ExactPreflopPosition> Positions { get; set; } = new List<ExactPreflopPosition>();
        public int MinimumDistanceFromButton { get; set; }
        public int MaximumDistanceFromButton { get; set; }
        public List<StackSizes> StackSizes { get; set; } = new List<StackSizes>();
        public decimal MinimumStackSize { get; set; }
        public decimal MaximumStackSize { get; set; }
        public decimal MinimumEffectivePreflopStack { get; set; }
        public decimal MaximumEffectivePreflopStack { get; set; }
        public decimal MinimumEffectiveFlopStack { get; set; }
        public decimal MaximumEffectiveFlopStack { get; set; }
        public decimal MinimumEffectiveTurnStack { get; set; }
        public decimal MaximumEffectiveTurnStack { get; set; }
        public decimal MinimumEffectiveRiverStack { get; set; }
        public decimal MaximumEffectiveRiverStack { get; set; }
        public decimal MinimumPotSize { get; set; }
        public decimal MaximumPotSize { get; set; }
        public decimal MinimumPreflopPotSize { get; set; }
        public decimal MaximumPreflopPotSize { get; set; }
        public decimal MinimumFlopPotSize { get; set; }
        public decimal MaximumFlopPotSize { get; set; }
        public decimal MinimumTurnPotSize { get; set; }
        public decimal MaximumTurnPotSize { get; set; }

        // Preflop.
        public List<PreviousPreflopAction> PreviousPreflopactions { get; set; } = new List<PreviousPreflopAction>();
        public List<PlayerActionFilterCollection> PreflopActionFilters { get; set; } = new List<PlayerActionFilterCollection>();
        public List<PreflopActions> Preflopactions { get; set; } = new List<PreflopActions>();
        public bool IsPreflopActionsExclusive { get; set; }
        public bool IsFoldedToPlayerPreflop { get; set; }
        public bool IsManualReraise { get; set; }
        public bool IsManualOpenRaise { get; set; }
        public decimal MinimumPreflopRaiseRatio { get; set; }
        public decimal MaximumPreflopRaiseRatio { get; set; }
        public decimal MinimumManualOpenRaise { get; set; }
        public decimal MaximumManualOpenRaise { get; set; }
        public List<HolecardClassifications> HoleCards { get; set; } = new List<HolecardClassifications>();
        public List<List<OmahaFilter>> OmahaFilterGroups { get; set; } = new List<List<OmahaFilter>>();
        public bool IsMustShowdown { get; set; }
        public bool IsMustNotShowdown { get; set; }
        public bool IsMustAIPF { get; set; }
        public bool IsMustNotAIPF { get; set; }

        // Postflop, per street.
        public List<PlayerActionFilterCollection> FlopActionFilters { get; set; } = new List<PlayerActionFilterCollection>();
        public List<PlayerActionFilterCollection> TurnActionFilters { get; set; } = new List<PlayerActionFilterCollection>();
        public List<PlayerActionFilterCollection> RiverActionFilters { get; set; } = new List<PlayerActionFilterCollection>();
        public List<PostflopActions> FlopActions { get; set; } = new List<PostflopActions>();
        public List<PostflopActions> TurnActions { get; set; } = new List<PostflopActions>();
        public List<PostflopActions> RiverActions { get; set; } = new List<PostflopActions>();
        public List<PreviousPostflopAction> PreviousFlopActions { get; set; } = new List<PreviousPostflopAction>();
        public List<PreviousPostflopAction> PreviousTurnActions { get; set; } = new List<PreviousPostflopAction>();
        public List<PreviousPostflopAction> PreviousRiverActions { get; set; } = new List<PreviousPostflopAction>();
        public bool IsFlopActionsExclusive { get; set; }
        public bool IsTurnActionsExclusive { get; set; }
        public bool IsRiverActionsExclusive { get; set; }
        public List<HandClassifications> FlopHands { get; set; } = new List<HandClassifications>();
        public List<HandClassifications> TurnHands { get; set; } = new List<HandClassifications>();
        public List<HandClassifications> RiverHands { get; set; } = new List<HandClassifications>();
        public bool FlopImplicitStrength { get; set; }
        public bool FlopImplicitWeakness { get; set; }
        public bool TurnImplicitStrength { get; set; }
        public bool TurnImplicitWeakness { get; set; }
        public bool RiverImplicitStrength { get; set; }
        public bool RiverImplicitWeakness { get; set; }
        public decimal FlopMinimumStrength { get; set; }
        public decimal FlopMaximumStrength { get; set; }
        public decimal TurnMinimumStrength { get; set; }
        public decimal TurnMaximumStrength { get; set; }
        public decimal RiverMinimumStrength { get; set; }
        public decimal RiverMaximumStrength { get; set; }
        public int MinimumFlopStraightOuts { get; set; }
        public int MinimumTurnStraightOuts { get; set; }
        public int MaximumFlopStraightOuts { get; set; }
        public int MaximumTurnStraightOuts { get; set; }
        public List<bool> FlopInPosition { get; set; } = new List<bool>();
        public List<bool> TurnInPosition { get; set; } = new List<bool>();
        public List<bool> RiverInPosition { get; set; } = new List<bool>();
        public List<bool> FlopMultiway { get; set; } = new List<bool>();
        public List<bool> TurnMultiway { get; set; } = new List<bool>();
        public List<bool> RiverMultiway { get; set; } = new List<bool>();
        public bool IsMustActFlop { get; set; }
        public bool IsMustNotActFlop { get; set; }
        public bool IsMustActTurn { get; set; }
        public bool IsMustNotActTurn { get; set; }
        public bool IsMustActRiver { get; set; }
        public bool IsMustNotActRiver { get; set; }
        public bool IsMustAIFlop { get; set; }
        public bool IsMustAITurn { get; set; }
        public bool IsMustAIRiver { get; set; }
        public bool IsPassiveFlop { get; set; }
        public bool IsPassiveTurn { get; set; }
        public bool IsPassiveRiver { get; set; }
        public bool IsManualFlopBet { get; set; }
        public bool IsManualTurnBet { get; set; }
        public bool IsManualRiverBet { get; set; }
        public decimal MinimumManualFlopBet { get; set; }
        public decimal MaximumManualFlopBet { get; set; }
        public decimal MinimumManualTurnBet { get; set; }
        public decimal MaximumManualTurnBet { get; set; }
        public decimal MinimumManualRiverBet { get; set; }
        public decimal MaximumManualRiverBet { get; set; }

        // Filter ID -> ID of the shared sequence it equals (GlobalController.*Sequences); filled at run time.
        [XmlIgnore] public Dictionary<Guid, Guid> PreflopFilterMappings { get; set; } = new Dictionary<Guid, Guid>();
        [XmlIgnore] public Dictionary<Guid, Guid> FlopFilterMappings { get; set; } = new Dictionary<Guid, Guid>();
        [XmlIgnore] public Dictionary<Guid, Guid> TurnFilterMappings { get; set; } = new Dictionary<Guid, Guid>();
        [XmlIgnore] public Dictionary<Guid, Guid> RiverFilterMappings { get; set; } = new Dictionary<Guid, Guid>();

        public string TagDescriptionSpaces { get { return string.Join(" ", Tags); } }

        // A definition whose hand filters are all off: every holding passes ("air" included).
        public bool IsMyHandAirBalled()
        {
            return FlopHands.Count == 0 && TurnHands.Count == 0 && RiverHands.Count == 0 && !FlopImplicitStrength && !FlopImplicitWeakness
                && !TurnImplicitStrength && !TurnImplicitWeakness && !RiverImplicitStrength && !RiverImplicitWeakness
                && FlopMinimumStrength == 0 && FlopMaximumStrength == 0 && TurnMinimumStrength == 0 && TurnMaximumStrength == 0 && RiverMinimumStrength == 0 && RiverMaximumStrength == 0;
        }

        // Every group must have at least one filter the four hole cards meet; Hold'em cards pass.
        public static bool IsOmahaCompliant(List<List<OmahaFilter>> groups, string holeCards, out string output)
        {
            output = "";
            if (groups == null || groups.Count == 0 || string.IsNullOrEmpty(holeCards) || holeCards.Trim().Length < 11) return true;
            foreach (var g in groups.Where(g => g.Count > 0))
                if (!g.Any(f => f.IsMatch(holeCards)))
                {
                    output = "Omaha hole cards do not meet: " + string.Join(" or ", g.Select(f => f.Description));
                    return false;
                }
            return true;
        }

        // The hand is a missed opportunity when the player acted preflop without any of the given actions.
        bool ProcessPassivity(PlayerHand ph, List<AbstractPostgre> databases, List<ColorDefinition> colorDefinitions, List<PreflopActions> actions, List<PreflopAction> taken, out bool isCandidate)
        {
            var own = taken.Where(a => !a.IgnoreReciepient).ToList();
            isCandidate = own.Count > 0 && !own.Any(a => actions.Contains(a.MyAction));
            return false;
        }

        // Same for a postflop street; a taken bet outside the size bounds leaves the opportunity standing.
        bool ProcessPassivity(PlayerHand ph, List<AbstractPostgre> databases, List<ColorDefinition> colorDefinitions, List<PostflopActions> actions, List<PostflopAction> taken, decimal minimumBet, decimal maximumBet, bool wasCandidate, out bool isCandidate)
        {
            bool Sized(PostflopAction a)
            {
                if (minimumBet == 0 && maximumBet == 0) return true;
                decimal pct = a.PotBefore == 0 ? 0 : a.Amount * 100 / a.PotBefore;
                return (minimumBet == 0 || pct >= minimumBet) && (maximumBet == 0 || pct <= maximumBet);
            }
            isCandidate = wasCandidate && taken.Count > 0 && !taken.Any(a => actions.Contains(a.MyAction) && Sized(a));
            return false;
        }

        // Versus-hero definitions count only hands in which the hero took part; otherwise the earlier verdict stands.
        bool PreflopPassivity(PlayerHand ph, List<AbstractPostgre> databases, List<ColorDefinition> colorDefinitions, string input, out string output)
        {
            output = input;
            if (IsOnlyVersusHero && (string.IsNullOrEmpty(ph.Hand.HeroName) || ph.TablePlayer.Name == ph.Hand.HeroName || !ph.Hand.PlayersByName.ContainsKey(ph.Hand.HeroName)))
            {
                output = "This reader only counts hands played against Hero";
                return false;
            }
            return true;
        }

        public object Clone()
        {
            using (var ms = new MemoryStream())
            {
                var xs = new XmlSerializer(typeof(ReadDescription));
                xs.Serialize(ms, this);
                ms.Position = 0;
                var rv = (ReadDescription)xs.Deserialize(ms);
                rv.PreflopFilterMappings = new Dictionary<Guid, Guid>(PreflopFilterMappings);
                rv.FlopFilterMappings = new Dictionary<Guid, Guid>(FlopFilterMappings);
                rv.TurnFilterMappings = new Dictionary<Guid, Guid>(TurnFilterMappings);
                rv.RiverFilterMappings = new Dictionary<Guid, Guid>(RiverFilterMappings);
                return rv;
            }
        }

        public static ReadDescription LoadFromFile(string fileName)
        {
            using (var fs = File.OpenRead(fileName))
            {
                var rv = (ReadDescription)new XmlSerializer(typeof(ReadDescription)).Deserialize(fs);
                rv.FileName = fileName;
                return rv;
            }
        }

        public void SaveToFile(string fileName)
        {
            using (var fs = File.Create(fileName))
                new XmlSerializer(typeof(ReadDescription)).Serialize(fs, this);
            FileName = fileName;
        }

        // Saves to the file it came from (or OutputPath\Definitions\<name>.xml).
        public void Save()
        {
            if (string.IsNullOrEmpty(FileName)) SaveToFolder(Path.Combine(GlobalController.OutputPath, "Definitions"));
            else SaveToFile(FileName);
        }

        // The note the hand gives the player: one instance when the definition matches, one opportunity when the hand
        // is a candidate, null otherwise.
        public NoteDetails GetNoteFromHand(PlayerHand ph, List<ColorDefinition> colorDefinitions, List<AbstractPostgre> databases)
        {
            if (!GetReadFromHand(ph, colorDefinitions, databases, false, out string output, out bool isCandidate, out string guilty) && !isCandidate) return null;
            bool hit = !isCandidate;
            var nd = new NoteDetails
            {
                Definition = this, Player = ph.TablePlayer.Player, PlayerName = ph.TablePlayer.Name, GameType = ph.Hand.GameType, GameSize = ph.Hand.GameSize,
                TableType = ph.Hand.Table?.TableType ?? Business.TableTypes.CashGame, MinimumPlayerRange = ph.Hand.PlayersDealtCount, MaximumPlayerRange = ph.Hand.PlayersDealtCount,
                Instances = hit ? 1 : 0, Opportunities = hit ? 0 : 1, HandsPlayed = 1, Modified = ph.Hand.TimeStamp,
                NetBigBlinds = ph.Hand.BigBlind == 0 ? 0 : ph.Stats.NetAmount / ph.Hand.BigBlind, ReasonNotShown = hit ? "" : output
            };
            nd.GuiltyHands.Add(hit ? ph.Hand.ID : -ph.Hand.ID);
            nd.ImplicitStatus = new ImplicitStrengthStatutes
            {
                IsPreflopImplicitStrength = ph.IsPreflopImplicitStrength, IsPreflopImplicitWeakness = ph.IsPreflopImplicitWeakness,
                IsFlopImplicitStrength = ph.IsFlopImplicitStrength, IsFlopImplicitWeakness = ph.IsFlopImplicitWeakness,
                IsTurnImplicitStrength = ph.IsTurnImplicitStrength, IsTurnImplicitWeakness = ph.IsTurnImplicitWeakness,
                IsRiverImplicitStrength = ph.IsRiverImplicitStrength, IsRiverImplicitWeakness = ph.IsRiverImplicitWeakness
            };
            if (hit)
            {
                int raw = 0;
                nd.VariableResults = GlobalController.NoteFormatter.GetVariableResults(nd, ph, ref raw);
                nd.RangeVariableResults.Add(raw);
            }
            GlobalController.NoteFormatter.FinalizeNote(nd);
            return nd;
        }

        // Saves under the definition's name (characters a file name can't hold become '_'), as .xml.
        public void SaveToFolder(string folder)
        {
            Directory.CreateDirectory(folder);
            var name = new string(Name.Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '/' || c == '\\' ? '_' : c).ToArray()).Trim();
            SaveToFile(Path.Combine(folder, name + ".xml"));
        }

        // The last street any filter of the definition looks at.
        public ActionStreets AutoDetectStreet()
        {
            if (RiverActionFilters.Count > 0 || RiverActions.Count > 0 || RiverHands.Count > 0 || PreviousRiverActions.Count > 0) return ActionStreets.River;
            if (TurnActionFilters.Count > 0 || TurnActions.Count > 0 || TurnHands.Count > 0 || PreviousTurnActions.Count > 0) return ActionStreets.Turn;
            if (FlopActionFilters.Count > 0 || FlopActions.Count > 0 || FlopHands.Count > 0 || PreviousFlopActions.Count > 0) return ActionStreets.Flop;
            return ActionStreets.PreFlop;
        }

        public string AutoDetectCategory()
        {
            var s = AutoDetectStreet();
            return s == ActionStreets.PreFlop ? "Preflop" : s.ToString();
        }

        // The flop and river filters name "no face/pair/flush/straight" apart from the texture's None.
        static readonly object[] noBoard = { HighCard.NoFace, BoardPairings.NoPair, FlushDraws.NoFlush, StraightDraws.NoStraight };

        static bool Has<T>(List<T> filter, T texture) { return filter.Contains(texture) || Convert.ToInt32(texture) == 0 && filter.Any(f => noBoard.Contains(f)); }

        public override string ToString() { return Name; }
    }
}
