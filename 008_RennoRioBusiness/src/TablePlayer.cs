using System;
using System.Collections.Generic;
using System.Linq;
using RennoRio.Business.Data;
using RennoRio.Business.Evaluation;

namespace RennoRio.Business
{
    public class TablePlayer
    {
        public string Name { get; set; }
        public int SeatNumber { get; set; }
        public decimal StartMoney { get; set; }
        // Chips left once the hand (or the replay so far) is played.
        public decimal Money { get; set; }
        public string MyHoleCards { get; set; } = "";
        public string MyHoleCardsClassification { get { return MyHoleCards.Length == 5 ? HoleCards.GetHoleCards169(MyHoleCards) : MyHoleCards.Length > 5 ? "Omaha" : ""; } }
        public bool IsSittingOut { get; set; }
        public bool IsSittingIn { get; set; } = true;
        public bool IsHero { get; set; }
        public bool IsHuman { get { return IsHero; } }
        public Player Player { get; set; }
        public PlayerHand CurrentHand { get; set; }
        // The player's tracker statistics for the game of the current hand.
        public PlayerStats Stats
        {
            get
            {
                var h = CurrentHand?.Hand;
                return Player?.Stats.Where(s => h == null || s.GameType == h.GameType && s.IsTournament == (h.Table?.IsTournament ?? false)).OrderByDescending(s => s.TotalHands).FirstOrDefault();
            }
        }
        // Chips put in on the current street of a replay.
        public decimal SimulationInvestment { get; set; }

        public override string ToString() { return Name; }
    }

    public class PlayerHandStats
    {
        public decimal AmountWon { get; set; }
        public decimal AmountLost { get; set; }
        public int ShowedDown { get; set; }
        public int SawFlop { get; set; }
        public int SawTurn { get; set; }
        public int SawRiver { get; set; }
        public int BetFlop { get; set; }
        public int CallFlop { get; set; }
        public int RaiseFlop { get; set; }
        public int BetTurn { get; set; }
        public int CallTurn { get; set; }
        public int RaiseTurn { get; set; }
        public int BetRiver { get; set; }
        public int CallRiver { get; set; }
        public int RaiseRiver { get; set; }
        public decimal NetAmount { get { return AmountWon - AmountLost; } }
    }

    // One player's part of a hand, with what a note definition checks.
    public class PlayerHand
    {
        public Hand Hand { get; set; }
        public TablePlayer TablePlayer { get; set; }
        public PlayerHandStats Stats { get; set; } = new PlayerHandStats();
        public List<PreflopAction> PreFlopActions { get; } = new List<PreflopAction>();
        public List<PostflopAction> FlopActions { get; } = new List<PostflopAction>();
        public List<PostflopAction> TurnActions { get; } = new List<PostflopAction>();
        public List<PostflopAction> RiverActions { get; } = new List<PostflopAction>();
        // Results of shared action sequences, keyed by sequence, so each is checked once per hand.
        public Dictionary<Guid, ActionValidityResponse> ActionFilterResults { get; } = new Dictionary<Guid, ActionValidityResponse>();
        public decimal SequenceEffective { get; set; }
        public int LastSequenceSatisfiedActionIndex { get; set; }
        public ActionStreets LastSequenceSatisfiedStreet { get; set; }
        public ExactPreflopPosition ExactPosition { get; set; }
        // Seats before the button counted back from it (button 0, cutoff 1 ...); -1 small blind, -2 big blind.
        public int DistanceFromButton { get; set; }
        public decimal BigBlinds { get { return Hand.BigBlind == 0 ? 0 : TablePlayer.StartMoney / Hand.BigBlind; } }
        public bool IsAllinPreflop { get; set; }
        public bool IsFlopInPosition { get; set; }
        public bool IsTurnInPosition { get; set; }
        public bool IsRiverInPosition { get; set; }
        // The last player who bet or raised before the player's last decision.
        public TablePlayer EnemyPlayer
        {
            get
            {
                var mine = new IEnumerable<StreetAction>[] { PreFlopActions, FlopActions, TurnActions, RiverActions }.LastOrDefault(a => a.Any(x => !x.IgnoreReciepient));
                var name = mine?.Last(x => !x.IgnoreReciepient).LastBettorName;
                return !string.IsNullOrEmpty(name) && name != TablePlayer.Name && Hand.PlayersByName.TryGetValue(name, out var p) ? p : null;
            }
        }
        public string TurnHandDescription { get { return GlobalController.WordMappings.Word(TurnHandClassification.ToString()); } }
        public List<TableAction> ActionLog { get { return Hand.ActionLog.Where(a => a.PlayerName == TablePlayer.Name).ToList(); } }
        // Chips put in on the street being replayed.
        public decimal CurrentContribution { get { return TablePlayer.SimulationInvestment; } }

        public PlayerHand(Hand hand, TablePlayer player)
        {
            Hand = hand;
            TablePlayer = player;
        }

        public StackSizes StackClassification
        {
            get
            {
                decimal[] limits = { 5, 10, 15, 20, 30, 50, 80, 120 };
                int i = 0;
                while (i < limits.Length && BigBlinds >= limits[i]) i++;
                return (StackSizes)i;
            }
        }

        public HolecardClassifications HoleCards
        {
            get
            {
                var c = TablePlayer.MyHoleCards;
                return c.Length == 5 ? (HolecardClassifications)Enum.Parse(typeof(HolecardClassifications), Evaluation.HoleCards.GetHoleCards169(c)) : HolecardClassifications.None;
            }
        }

        bool Known { get { return !string.IsNullOrEmpty(TablePlayer.MyHoleCards); } }

        HandClassifications Classify(string board)
        {
            if (!Known || string.IsNullOrEmpty(board)) return HandClassifications.None;
            return Hand.IsOmaha ? OmahaHandValues.GetClassification(TablePlayer.MyHoleCards, board) : HandValues.GetHandValue(TablePlayer.MyHoleCards, board, board.Length < 14);
        }

        decimal Strength(string board) { return Known && !string.IsNullOrEmpty(board) ? Calculator.Calculator.WinOdds(TablePlayer.MyHoleCards, board, 0, 1) * 100 : 0; }

        HandClassifications? flop, turn, river;
        public HandClassifications FlopHandClassification { get { return (flop ?? (flop = Classify(Hand.FlopBoard))).Value; } set { flop = value; } }
        public HandClassifications TurnHandClassification { get { return (turn ?? (turn = Classify(Hand.TurnBoard))).Value; } set { turn = value; } }
        public HandClassifications RiverHandClassification { get { return (river ?? (river = Classify(Hand.RiverBoard))).Value; } set { river = value; } }
        public decimal FlopHandStrength { get { return Strength(Hand.FlopBoard); } }
        public decimal TurnHandStrength { get { return Strength(Hand.TurnBoard); } }
        public decimal RiverHandStrength { get { return Strength(Hand.RiverBoard); } }

        int Outs(string board)
        {
            if (!Known || string.IsNullOrEmpty(board) || Hand.IsOmaha) return Known && !string.IsNullOrEmpty(board) ? Calculator.Calculator.GetOmahaStraight(TablePlayer.MyHoleCards, board) : 0;
            var hole = Calculator.Calculator.Parse(TablePlayer.MyHoleCards);
            var b = Calculator.Calculator.Parse(board);
            var all = hole.Concat(b).ToList();
            if (Calculator.Calculator.Category(Calculator.Calculator.Evaluate(all)) >= 4) return 0;
            return Enumerable.Range(0, 52).Count(c => !all.Contains(c) && Calculator.Calculator.Category(Calculator.Calculator.Evaluate(all.Concat(new[] { c }).ToList())) == 4);
        }

        public int FlopStraightOuts { get { return Outs(Hand.FlopBoard); } }
        public int TurnStraightOuts { get { return Outs(Hand.TurnBoard); } }

        // Cards not shown: aggression on a street reads as strength, passive play as weakness.
        bool Aggressive(IEnumerable<StreetAction> a) { return a.Any(x => x.MyReaction == TableActions.Bet || x.MyReaction == TableActions.Raise); }
        bool Implicit(IEnumerable<StreetAction> a, bool strength) { return !Known && a.Any(x => !x.IgnoreReciepient) && Aggressive(a) == strength; }
        bool Opportunity(IEnumerable<StreetAction> a) { return !Known && a.Any(x => !x.IgnoreReciepient); }

        public bool IsPreflopImplicitStrength { get { return Implicit(PreFlopActions, true); } }
        public bool IsPreflopImplicitWeakness { get { return Implicit(PreFlopActions, false); } }
        public bool IsFlopImplicitStrength { get { return Implicit(FlopActions, true); } }
        public bool IsFlopImplicitWeakness { get { return Implicit(FlopActions, false); } }
        public bool IsTurnImplicitStrength { get { return Implicit(TurnActions, true); } }
        public bool IsTurnImplicitWeakness { get { return Implicit(TurnActions, false); } }
        public bool IsRiverImplicitStrength { get { return Implicit(RiverActions, true); } }
        public bool IsRiverImplicitWeakness { get { return Implicit(RiverActions, false); } }
        public bool IsFlopImplicitStrengthOpportunity { get { return Opportunity(FlopActions); } }
        public bool IsFlopImplicitWeaknessOpportunity { get { return Opportunity(FlopActions); } }
        public bool IsTurnImplicitStrengthOpportunity { get { return Opportunity(TurnActions); } }
        public bool IsTurnImplicitWeaknessOpportunity { get { return Opportunity(TurnActions); } }
        public bool IsRiverImplicitStrengthOpportunity { get { return Opportunity(RiverActions); } }
        public bool IsRiverImplicitWeaknessOpportunity { get { return Opportunity(RiverActions); } }

        static string Line(IEnumerable<StreetAction> a) { return new string(a.Where(x => !x.IgnoreReciepient).Select(x => x.MyReaction.ToChar()).ToArray()); }
        public string PreflopLine { get { return Line(PreFlopActions); } }
        public string FlopLine { get { return Line(FlopActions); } }
        public string TurnLine { get { return Line(TurnActions); } }
        public string RiverLine { get { return Line(RiverActions); } }
    }
}
