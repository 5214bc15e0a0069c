/*
 * Stores and estimates hand-range values between 0 and 1 for a tournament opponent, in a table
 * keyed by player count, seat position, action and an index into a grid of effective stacks.
 * Construction first seeds every allowable key with the -1 marker. A constructor may then load a
 * file, copy a supplied table, rescale one by a looseness factor, or fill rule-based defaults
 * whose gaps CheckForZeroValues patches from neighbouring stack columns. Queries turn a game
 * situation or bet sizes into a key, read the table or interpolate between adjacent stack columns,
 * and fall back to fixed rules where entries are absent or unusable. Save writes those estimates
 * out in the nested XML layout that Load reads back, with the stack grid index as the Stack
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.OpponentModels
{
    /// <summary>
    /// Every entry lives in the base HandRanges dictionary under a key packed by ToKey, and a value
    /// of InvalidHandRange means not yet set. The set of allowable keys comes from
    /// GetAllowablePositions, GetAllowableOpponentActions and IsAllowableAction together, which the
    /// invalid, default, repair and save loops all walk in the same order.
    /// </summary>
    public class RuleBasedOpponentModel : OpponentModelBase
    {
        /// <summary>
        /// Sets the player-count range through MinimumPlayerCount and MaximumPlayerCount; it is
        /// saved and loaded by enum name, so a renamed member makes older files load as STT_Full.
        /// </summary>
        public enum TournamentTypeEnum { STT_Full, STT_6Max, STT_Full_DON, STT_6Max_DON, STT_Satellite, STT_HeadsUp, MTT_Chip, MTT_FinalTable };
        /// <summary>
        /// Saved and loaded by name; an unknown name loads as Low.
        /// </summary>
        public enum BuyInEnum { Micro, Low, Medium, High };
        /// <summary>
        /// Saved and loaded by name; an unknown name loads as Average.
        /// </summary>
        public enum OpponentTypeEnum { Average, Expert, Tight, Loose };
        /// <summary>
        /// The numeric value is packed into bits 16 to 23 of each key, so Early to BigBlind occupy
        /// 1 to 4, while XML stores the name rather than the number; None is what TryParsePosition
        /// yields on failure.
        /// </summary>
        public enum Position { None, Early, Button, SmallBlind, BigBlind };
        public static int[] BuyIns = new int[] { 1, 2, 3, 5, 6, 10, 15, 20, 30, 50, 100, 200 };

        /// <summary>
        /// Bounds used to clamp player counts in lookups and in ToPlayerCount; MaximumPlayerCount
        /// also returns the minimum for heads-up.
        /// </summary>
        public const int MINIMUM_PLAYER_COUNT = 2;
        public const int MAXIMUM_PLAYER_COUNT = 6;
        /// <summary>
        /// Marker written into each allowable key at construction; a negative entry fails IsValid,
        /// is skipped by direct lookups in favour of fallbacks, and is treated as missing by
        /// CheckForZeroValues.
        /// </summary>
        public const double InvalidHandRange = -1.0;

        /// <summary>
        /// Saved layout: an OpponentModel element carrying the tournamentType, buyIn and
        /// opponentType attributes, containing PlayerCount, Position, Action and Stack elements
        /// nested in that order, each with a value attribute, and the hand range as the text of the
        /// Stack element.
        /// </summary>
        protected const string ElemOpponentModel = "OpponentModel";
        protected const string ElemPlayerCount = "PlayerCount";
        protected const string ElemAction = "Action";
        protected const string ElemPosition = "Position";
        protected const string ElemStack = "Stack";
        protected const string AttrName = "name";
        protected const string AttrValue = "value";
        protected const string AttrTournamentType = "tournamentType";
        protected const string AttrBuyIn = "buyIn";
        protected const string AttrOpponentType = "opponentType";

        /// <summary>
        /// Read-only snapshot of one seat: a name, a stack in big blinds and an action label, which
        /// ToString renders as the name, the stack in parentheses followed by BB, then the action.
        /// </summary>
        public struct PlayerInfo
        {
            private string name;
            private int _stack;
            private string _action;
            public string Name { get { return this.name; } }
            public int Stack { get { return this._stack; } }
            public string Action { get { return this._action; } }
            public PlayerInfo(string name, int stack, string action) { this.name = name; this._stack = stack; this._action = action; }
            public override string ToString() { return String.Format("{0} ({1} BB) {2}", this.Name, this.Stack, this.Action); }
        }

        #region members
        /// <summary>
        /// Defaults used unless a constructor or Load overrides them; they feed the generated Name
        /// and bound the player counts the fill, repair and save loops cover.
        /// </summary>
        private TournamentTypeEnum _tournamentType = TournamentTypeEnum.STT_Full;
        private BuyInEnum _buyIn = BuyInEnum.Low;
        private OpponentTypeEnum _opponentType = OpponentTypeEnum.Average;

        private Dictionary<int, List<PlayerInfo>> _handDescriptions;

        /// <summary>
        /// One generator per model, used by GetStacks.
        /// </summary>
        private System.Random _random = new System.Random();
        /// <summary>
        /// Backing field for Name; the unnamed constructors leave it empty so the getter builds a
        /// name from the three type settings.
        /// </summary>
        private string name;
        
        /// <summary>
        /// Running count, minimum, maximum and sum of integer hand ranges for one key;
        /// AverageHandRange divides the mean by 255, so a sum of 510 over 4 samples gives 127.5 /
        /// 255 = 0.5, and an empty summation gives 0.
        /// </summary>
        private struct Summation { internal int Count; internal int Min; internal int Max; internal int Sum; internal double AverageHandRange { get { return 0 == this.Count ? 0.0 : (double)this.Sum / (double)this.Count / 255.0; } } }
        /// <summary>
        /// Per-key accumulator that AddHandRange creates and updates.
        /// </summary>
        private Dictionary<int, Summation> _handRangeSummations;

        #region hand range estimation parameters
        /// <summary>
        /// Baseline range by effective stack in big blinds; InitializeFromDefaultValues indexes it
        /// with the stack value of each grid column, so every value in EffectiveStackBB must appear
        /// here or the indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<int, double> _effectiveStackOpenPushHandRanges = new Dictionary<int, double>() { { 1, 0.800 }, { 3, 0.600 }, { 6, 0.300 }, { 11, 0.150 }, { 16, 0.100 } };
        /// <summary>
        /// Multiplier by player count: two players widen the baseline by 1.4, six narrow it to 0.8;
        /// indexed directly, so only counts 2 to 6 are covered.
        /// </summary>
        private Dictionary<int, double> _playerCountAdjustment = new Dictionary<int, double>() { { 2, 1.400 }, { 3, 1.200 }, { 4, 1.000 }, { 5, 0.900 }, { 6, 0.800 } };
        /// <summary>
        /// Multiplier by seat, widest in the big blind; None has no entry.
        /// </summary>
        private Dictionary<Position, double> _positionAdjustment = new Dictionary<Position, double>() { { Position.Early, 0.800 }, { Position.Button, 1.000 }, { Position.SmallBlind, 1.200 }, { Position.BigBlind, 1.500 } };
        /// <summary>
        /// Multiplier by action: Call doubles the baseline and PushPushCall cuts it to a fifth.
        /// RaiseRaise and RaisePush have no entry, which works because the position-based action
        /// lists used by the default fill never offer them.
        /// </summary>
        private Dictionary<OpponentAction, double> _actionAdjustment = new Dictionary<OpponentAction, double>() { { OpponentAction.Call, 2.000 }, { OpponentAction.Raise, 1.300 }, { OpponentAction.Push, 1.000 }, { OpponentAction.RaiseCall, 1.000 }, { OpponentAction.PushCall, 0.600 }, { OpponentAction.PushPushCall, 0.200 } };
        #endregion
        #endregion

        #region constructors
        /// <summary>
        /// Keeps the default STT_Full type, so the invalid markers cover player counts 2 to 6; the
        /// named constructors chain here.
        /// </summary>
        private RuleBasedOpponentModel() : base()
        {
            this.name = String.Empty;
            InitializeFromInvalidValues();
        }

        /// <summary>
        /// Type and buy-in are assigned before InitializeFromInvalidValues because the player-count
        /// range it walks comes from TournamentType; heads-up, for example, seeds only two-player
        /// keys.
        /// </summary>
        public RuleBasedOpponentModel(TournamentTypeEnum tournamentType, BuyInEnum buyIn)
            : base()
        {
            this._tournamentType = tournamentType;
            this._buyIn = buyIn;
            this.name = String.Empty;
            InitializeFromInvalidValues();
        }

        /// <summary>
        /// Chains to the private constructor, so the table starts full of InvalidHandRange for an
        /// STT_Full model and IsValid is false until those markers are replaced.
        /// </summary>
        public RuleBasedOpponentModel(string name)
            : this()
        {
            this.name = name;
        }

        /// <summary>
        /// If loading throws, defaults are written over every allowable key, so a broken input
        /// still yields a filled and gap-repaired model.
        /// </summary>
        public RuleBasedOpponentModel(string name, StringReader sr)
            : this(name)
        {
            try
            {
                Load(sr);
            }
            catch (Exception)
            {
                InitializeFromDefaultValues();
            }
        }

        /// <summary>
        /// Clearing first discards the -1 markers, so the model holds exactly the supplied keys,
        /// and IsValid then reports whether each of them is non-negative.
        /// </summary>
        public RuleBasedOpponentModel(string name, Dictionary<int, double> handRanges)
            : this(name)
        {
            base.HandRanges.Clear();
            foreach (int key in handRanges.Keys)
                base.HandRanges[key] = handRanges[key];
        }

        /// <summary>
        /// Builds a table from supplied ranges reshaped by a looseness factor, which is pulled into
        /// 0..1 first.
        /// </summary>
        public RuleBasedOpponentModel(string name, Dictionary<int, double> handRanges, double looseness)
            : this(name)
        {
            if (0.0 > looseness)
                looseness = 0.0;
            else if (1.0 < looseness)
                looseness = 1.0;
            // Clearing drops the -1 markers so only supplied keys remain; a negative supplied
            // entry stays negative for any looseness above zero.
            base.HandRanges.Clear();
            double handRange;
            double adjustedHandRange;
            foreach (int key in handRanges.Keys)
            {
                handRange = handRanges[key];
                // Up to looseness 0.5, or for ranges up to 0.5, the range is scaled by 2 ×
                // looseness; otherwise it becomes looseness + looseness × (range − 0.5), and both
                // formulas give looseness at range 0.5. Looseness 0.5 leaves every range
                // unchanged, 0.25 turns 0.4 into 0.2, and 0.8 turns 0.3 into 0.48 and 0.9 into
                // 1.12.
                if (0.5 >= looseness || 0.5 >= handRange)
                    adjustedHandRange = 2.0*looseness*handRange;
                else
                    adjustedHandRange = looseness + (looseness*(handRange - 0.5));
                // Only the upper end is capped, so 1.12 becomes 1.0 while negative results pass
                // through unchanged.
                base.HandRanges[key] = 1.0 < adjustedHandRange ? 1.0 : adjustedHandRange;
            }
        }
        #endregion

        #region properties
        /// <summary>
        /// Built on first read when empty, from the three type names joined by underscores, such as
        /// STT_Full_Low_Average, then cached, so later changes to the types no longer alter it.
        /// </summary>
        public override string Name
        {
            get
            {
                if (String.IsNullOrEmpty(name))
                    name = this.TournamentType.ToString() + "_" + this.BuyIn.ToString() + "_" + this.OpponentType.ToString();
                return name;
            }
        }

        public TournamentTypeEnum TournamentType { get { return this._tournamentType; } set { this._tournamentType = value; } }
        public OpponentTypeEnum OpponentType { get { return this._opponentType; } set { this._opponentType = value; } }
        public BuyInEnum BuyIn { get { return this._buyIn; } set { this._buyIn = value; } }

        /// <summary>
        /// Double-or-nothing types raise the floor to six players for full tables and four for
        /// six-max; other types allow two. This bound and MaximumPlayerCount limit which player
        /// counts the fill, repair and save loops visit.
        /// </summary>
        public override int MinimumPlayerCount
        {
            get
            {
                int minimumPlayerCount = MINIMUM_PLAYER_COUNT;
                switch (this.TournamentType)
                {
                    case TournamentTypeEnum.STT_Full_DON:
                        minimumPlayerCount = 6;
                        break;
                    case TournamentTypeEnum.STT_6Max_DON:
                        minimumPlayerCount = 4;
                        break;
                    default:
                        break;
                }
                return minimumPlayerCount;
            }
        }

        /// <summary>
        /// Heads-up caps at two players and every other type at six, so STT_Full_DON covers
        /// six-player tables only.
        /// </summary>
        public override int MaximumPlayerCount
        {
            get
            {
                return TournamentTypeEnum.STT_HeadsUp == this.TournamentType ? MINIMUM_PLAYER_COUNT : MAXIMUM_PLAYER_COUNT;
            }
        }

        /// <summary>
        /// Counts entries at or above zero, which leaves out the -1 markers.
        /// </summary>
        private int ValidHandRangeCount
        {
            get
            {
                int validCount = 0;
                foreach (double handRange in HandRanges.Values)
                    if (0.0 <= handRange)
                        ++validCount;                          
                return validCount;
            }
        }

        /// <summary>
        /// True when no entry is negative, that is once every construction marker has been
        /// replaced; an empty table also counts as valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return ValidHandRangeCount == HandRanges.Count; 
            }
        }

        /// <summary>
        /// Fetched by name from the shared HandRankingManager on each read.
        /// </summary>
        public override IHandRanking HandRanking { get { return HandRankingManager.Instance.HandRankings["SklanskyChubukov"]; } }
        #endregion

        #region methods
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Estimates a range from bet sizes rather than a named action: the stack is clamped to
        /// 1..16 BB and both bets are capped at it, then the bets either select one action or blend
        /// two neighbouring cases. With a stack of 1 BB only Push applies.
        /// </summary>
        private double EstimateIncludeHandRange(int playerCount, Position position, double effectiveStackBB, double previousBetBB, double villainBetBB)
        {
            effectiveStackBB = effectiveStackBB < 1.0 ? 1.0 : effectiveStackBB > 16.0 ? 16.0 : effectiveStackBB;
            previousBetBB = previousBetBB < effectiveStackBB ? previousBetBB : effectiveStackBB;
            villainBetBB = villainBetBB < effectiveStackBB ? villainBetBB : effectiveStackBB;
            int minimumIndex = EffectiveStackBBToMinimumIndex(effectiveStackBB);
            int maximumIndex = EffectiveStackBBToMaximumIndex(effectiveStackBB);
            double handRange = 0.100;
            if (1.0 >= effectiveStackBB)
                handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
            else if (3.0 >= effectiveStackBB)
            {
                // With 3 BB or less behind, a villain bet above 1 BB is treated as a push, and a
                // previous bet equal to the stack gives PushCall.
                if (1.0 >= previousBetBB)
                {
                    if (1.0 >= villainBetBB)
                        handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB);
                    else
                        handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                }
                else if (effectiveStackBB > previousBetBB)
                {
                    // Blends the results for a previous bet of exactly 1 BB and of the full stack;
                    // both recursive calls land in non-recursive branches, so recursion stops
                    // after one level. Example: stack 2, previous bet 1.5 mixes the 1 BB result
                    // with the PushCall result.
                    double mid = this.EstimateIncludeHandRange(playerCount, position, effectiveStackBB, 1.0, villainBetBB);
                    double top = this.EstimateIncludeHandRange(playerCount, position, effectiveStackBB, effectiveStackBB, villainBetBB);
                    handRange = MathUtil.ComputeLinearInterpolation(previousBetBB, 1.0, effectiveStackBB, mid, top);
                }
                else
                    handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB);
            }
            else if (1.0 >= previousBetBB)
            {
                if (1.0 >= villainBetBB)
                    handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB);
                else if (3.0 >= villainBetBB)
                {
                    // Villain bets between 1 and 3 BB move from the Call range toward the Raise
                    // range; above 3 BB they move from Raise toward Push at the full stack.
                    double mid = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB);
                    double top = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, effectiveStackBB);
                    handRange = MathUtil.ComputeLinearInterpolation(villainBetBB, 1.0, 3.0, mid, top);
                }
                else
                {
                    double mid = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, effectiveStackBB);
                    double top = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                    handRange = MathUtil.ComputeLinearInterpolation(villainBetBB, 3.0, effectiveStackBB, mid, top);
                }
            }
            else if (3.0 > previousBetBB)
            {
                // A previous bet strictly between 1 and 3 BB blends the results for exactly 1 and
                // exactly 3 BB.
                double mid = this.EstimateIncludeHandRange(playerCount, position, effectiveStackBB, 1.0, villainBetBB);
                double top = this.EstimateIncludeHandRange(playerCount, position, effectiveStackBB, 3.0, villainBetBB);
                handRange = MathUtil.ComputeLinearInterpolation(previousBetBB, 1.0, 3.0, mid, top);
            }
            else if (3.0 >= previousBetBB)
            {
                // Reached only when the previous bet is exactly 3 BB, since smaller values were
                // taken above; bigger villain bets move from RaiseCall toward RaisePush.
                if (3.0 >= villainBetBB)
                    handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.RaiseCall, effectiveStackBB);
                else
                {
                    double mid = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.RaiseCall, effectiveStackBB);
                    double top = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.RaisePush, effectiveStackBB);
                    handRange = MathUtil.ComputeLinearInterpolation(villainBetBB, 3.0, effectiveStackBB, mid, top);
                }
            }
            else if (effectiveStackBB > previousBetBB)
            {
                // Previous bets between 3 BB and the stack blend the 3 BB result with the all-in
                // one; a previous bet equal to the capped stack falls through to PushCall.
                double mid = this.EstimateIncludeHandRange(playerCount, position, effectiveStackBB, 3.0, villainBetBB);
                double top = this.EstimateIncludeHandRange(playerCount, position, effectiveStackBB, effectiveStackBB, villainBetBB);
                handRange = MathUtil.ComputeLinearInterpolation(previousBetBB, 3.0, effectiveStackBB, mid, top);
            }
            else
                handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB);
            return handRange;
        }

        /// <summary>
        /// For callers holding a seat index: the index is turned into a position by counting from
        /// the end of the table, then the position overload does the work.
        /// </summary>
        public override double EstimateIncludeHandRange(int playerCount, int positionIndex, OpponentAction opponentAction, double effectiveStackBB)
        {
            Position position = ToPosition(playerCount, positionIndex);
            return this.EstimateIncludeHandRange(playerCount, position, opponentAction, effectiveStackBB);
        }

        /// <summary>
        /// Reads the table for one situation, interpolating between the grid columns around the
        /// stack, and falls back to fixed rules where entries are missing or unusable.
        /// </summary>
        public double EstimateIncludeHandRange(int playerCount, Position position, OpponentAction action, double effectiveStackBB)
        {
            // Raise is redefined for short stacks: at 3 BB or less it equals Push, and between 3
            // and 6 BB it blends Push at 3 BB with Raise at 6 BB, in line with IsAllowableAction,
            // which allows Raise only above 5 BB.
            if (OpponentAction.Raise == action)
            {
                if (3 >= effectiveStackBB)
                    return this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                else if (6 > effectiveStackBB)
                {
                    double bottom = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, 3.0);
                    double top = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, 6.0);
                    return MathUtil.ComputeLinearInterpolation(effectiveStackBB, 3.0, 6.0, bottom, top);
                }
            }
            // Counts outside 2..6 share the nearest stored count, so a nine-handed table reads the
            // six-handed keys.
            playerCount = Math.Min(MAXIMUM_PLAYER_COUNT, Math.Max(playerCount, MINIMUM_PLAYER_COUNT));
            double handRange = 0.100;
            bool success = false;
            int minimumIndex = EffectiveStackBBToMinimumIndex(effectiveStackBB);
            int maximumIndex = EffectiveStackBBToMaximumIndex(effectiveStackBB);
            int key = this.ToKey(playerCount, position, action, minimumIndex);
            // When both indices agree the entry is used only if present and non-negative;
            // otherwise the entries at minimumIndex and the next column are interpolated by stack,
            // which needs both to be strictly positive.
            if (minimumIndex == maximumIndex)
                success = this.HandRanges.TryGetValue(key, out handRange) && 0.0 <= handRange;
            else
            {
                int top = this.ToKey(playerCount, position, action, minimumIndex+1);
                double mid = 0.0;
                double top_ = 0.0;
                this.HandRanges.TryGetValue(top, out top_);
                if (0.0 < top_)
                {
                    // A big blind between the first two grid columns uses 1.0 as the lower end,
                    // since IsAllowableAction bars big-blind entries at 1 BB or less.
                    if (Position.BigBlind == position && 0 == minimumIndex)
                        mid = 1.0;
                    else
                        this.HandRanges.TryGetValue(key, out mid);
                    if (0.0 < mid)
                    {
                         handRange = MathUtil.ComputeLinearInterpolation(effectiveStackBB, EffectiveStackBB[minimumIndex], EffectiveStackBB[minimumIndex+1], mid, top_);
                        success = true;
                    }
                }
            }
            // Fallbacks defined through each other so every chain ends in a constant: Call 0.3,
            // Push 0.2, Raise halfway between them, RaiseCall halfway between Raise and Push,
            // RaiseRaise equal to Push, RaisePush halfway between RaiseRaise and PushCall,
            // PushCall half of Push, PushPushCall half of PushCall. At 6 BB or more with nothing
            // usable stored, these give Raise 0.25, RaiseCall 0.225, RaisePush 0.15, PushCall 0.1
            // and PushPushCall 0.05; other actions keep 0.1.
            if (!success)
            {
                switch (action)
                {
                    case OpponentAction.Call:
                        handRange = 0.300;
                        break;
                    case OpponentAction.Raise:
                        handRange = 0.500 * (this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB) + this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB));
                        break;
                    case OpponentAction.Push:
                        handRange = 0.200;
                        break;
                    case OpponentAction.RaiseCall:
                        handRange = 0.5 * (this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, effectiveStackBB) + this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB));
                        break;
                    case OpponentAction.RaiseRaise:
                        handRange = this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                        break;
                    case OpponentAction.RaisePush:
                        handRange = 0.500 * (this.EstimateIncludeHandRange(playerCount, position, OpponentAction.RaiseRaise, effectiveStackBB) + this.EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB));
                        break;
                    case OpponentAction.PushCall:
                        handRange = 0.500 * this.EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                        break;
                    case OpponentAction.PushPushCall:
                        handRange = 0.500 * this.EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB);
                        break;
                    default:
                        break;
                }
            }
            return handRange;
        }

        /// <summary>
        /// Range for a player calling after two all-ins, read as the PushPushCall entry.
        /// </summary>
        private double EstimateOvercallHandRange(int playerCount, Position position, double effectiveStackBB)
        {
            return this.EstimateIncludeHandRange(playerCount, position, OpponentAction.PushPushCall, effectiveStackBB);
        }

        /// <summary>
        /// Seats present at each table size: both blinds always, a button from three players and an
        /// early seat from four, so two players give only the small and big blind.
        /// </summary>
        public static List<Position> GetAllowablePositions(int playerCount)
        {
            List<Position> allowablePositions = new List<Position>();
            if (MINIMUM_PLAYER_COUNT + 1 < playerCount)
                allowablePositions.Add(Position.Early);
            if (playerCount > MINIMUM_PLAYER_COUNT)
                allowablePositions.Add(Position.Button);
            allowablePositions.Add(Position.SmallBlind);
            allowablePositions.Add(Position.BigBlind);
            return allowablePositions;
        }

        /// <summary>
        /// Actions for a table size regardless of seat; PushPushCall needs a third player.
        /// </summary>
        public static List<OpponentAction> GetAllowableOpponentActions(int playerCount)
        {
            List<OpponentAction> allowableOpponentActions = new List<OpponentAction>();
            allowableOpponentActions.Add(OpponentAction.Call);
            allowableOpponentActions.Add(OpponentAction.Raise);
            allowableOpponentActions.Add(OpponentAction.Push);
            allowableOpponentActions.Add(OpponentAction.RaiseCall);
            allowableOpponentActions.Add(OpponentAction.PushCall);
            if (MINIMUM_PLAYER_COUNT < playerCount)
                allowableOpponentActions.Add(OpponentAction.PushPushCall);
            return allowableOpponentActions;
        }

        /// <summary>
        /// Raise and Push are always offered, and Call for each seat but the big blind. RaiseCall
        /// and PushCall need more than 4 players for Early, more than 3 for Button and more than 2
        /// for the small blind, and are always offered to the big blind; PushPushCall needs one
        /// more player in each case, three for the big blind. A six-handed early seat gets all six
        /// actions, a heads-up small blind only Raise, Push and Call.
        /// </summary>
        public static List<OpponentAction> GetAllowableOpponentActions(int playerCount, Position position)
        {
            List<OpponentAction> allowableOpponentActions = new List<OpponentAction>();
            allowableOpponentActions.Add(OpponentAction.Raise);
            allowableOpponentActions.Add(OpponentAction.Push);
            switch (position)
            {
                case Position.Early:
                    allowableOpponentActions.Add(OpponentAction.Call);
                        if (MINIMUM_PLAYER_COUNT + 2 < playerCount)
                        {
                            allowableOpponentActions.Add(OpponentAction.RaiseCall);
                            allowableOpponentActions.Add(OpponentAction.PushCall);
                            if (MINIMUM_PLAYER_COUNT + 3 < playerCount)
                                allowableOpponentActions.Add(OpponentAction.PushPushCall);
                        }
                    break;
                case Position.Button:
                    allowableOpponentActions.Add(OpponentAction.Call);
                    if (MINIMUM_PLAYER_COUNT + 1 < playerCount)
                    {
                        allowableOpponentActions.Add(OpponentAction.RaiseCall);
                        allowableOpponentActions.Add(OpponentAction.PushCall);
                        if (MINIMUM_PLAYER_COUNT + 2 < playerCount)
                            allowableOpponentActions.Add(OpponentAction.PushPushCall);
                    }
                    break;
                case Position.SmallBlind:
                    allowableOpponentActions.Add(OpponentAction.Call);
                    if (MINIMUM_PLAYER_COUNT < playerCount)
                    {
                        allowableOpponentActions.Add(OpponentAction.RaiseCall);
                        allowableOpponentActions.Add(OpponentAction.PushCall);
                        if (MINIMUM_PLAYER_COUNT + 1 < playerCount)
                            allowableOpponentActions.Add(OpponentAction.PushPushCall);
                    }
                    break;
                case Position.BigBlind:
                    allowableOpponentActions.Add(OpponentAction.RaiseCall);
                    allowableOpponentActions.Add(OpponentAction.PushCall);
                    if (MINIMUM_PLAYER_COUNT < playerCount)
                        allowableOpponentActions.Add(OpponentAction.PushPushCall);
                    break;
                default:
                    break;
            }
            return allowableOpponentActions;
        }

        /// <summary>
        /// Bars every action for a big blind with 1 BB or less, Call at 1 BB or less, and Raise or
        /// RaiseCall at 5 BB or less; everything else is allowed.
        /// </summary>
        public static bool IsAllowableAction(Position position, OpponentAction action, int effectiveStackBB)
        {
            bool isAllowable = true;
            if (Position.BigBlind == position && 1 >= effectiveStackBB)
                isAllowable = false;
            else
            {
                switch (action)
                {
                    case OpponentAction.Call:
                        isAllowable = 1 < effectiveStackBB;
                        break;
                    case OpponentAction.Raise:
                    case OpponentAction.RaiseCall:
                        isAllowable = 5 < effectiveStackBB;
                        break;
                    default:
                        break;
                }
            }
            return isAllowable;
        }

        /// <summary>
        /// Packs playerCount into bits 24 and up, position into bits 16..23, action into bits 8..15
        /// and the stack grid index into bits 0..7; six players in the big blind at index 2 give (6
        /// &lt;&lt; 24) | (4 &lt;&lt; 16) | (action &lt;&lt; 8) | 2. Each part must fit its byte
        /// for FromKey to recover it.
        /// </summary>
        private int ToKey(int playerCount, Position position, OpponentAction action, int effectiveStackIndex)
        {
            return (playerCount << 24) | ((int)position << 16) | (((int)action) << 8) | (effectiveStackIndex);
        }

        /// <summary>
        /// Builds the key for a live game: the count is capped at six, the seat comes from its
        /// distance to the end of the full player list, and the stack index from the player's own
        /// effective stack. The ToEffectiveStackBB value only triggers a console message when the
        /// two differ by more than 0.1 BB.
        /// </summary>
        public int ToKey(IGame game, int playerIndex)
        {
            double effectiveStackBB = this.ToEffectiveStackBB(game, playerIndex);
            double effectiveStackBB2 = game.Players[playerIndex].EffectiveStackInBigBlinds;

            if (0.1 < Math.Abs(effectiveStackBB2 - effectiveStackBB))
                Console.WriteLine("**** effective stack mismatch ****");

            int minimumEffectiveStackIndex = EffectiveStackBBToNearestIndex(effectiveStackBB2);
            return this.ToKey(ToPlayerCount(game), ToPosition(game, playerIndex), this.ToOpponentAction(game, playerIndex), minimumEffectiveStackIndex);
        }

        /// <summary>
        /// Reverses ToKey, except that the last output is the grid stack in big blinds, not the
        /// index.
        /// </summary>
        public void FromKey(int key, out int playerCount, out Position position, out OpponentAction action, out int effectiveStackBB)
        {
            playerCount = key >> 24;
            position = (Position)((key >> 16) & 0xFF);
            action = (OpponentAction)((key >> 8) & 0xFF);
            int effectiveStackIndex = (key & 0xFF);
            effectiveStackBB = EffectiveStackBB[effectiveStackIndex];
        }
        
        /// <summary>
        /// Caps at six so larger tables share the six-handed keys.
        /// </summary>
        private static int ToPlayerCount(IGame game)
        {
            if (MAXIMUM_PLAYER_COUNT < game.Players.Count)
                return MAXIMUM_PLAYER_COUNT;
            return game.Players.Count;
        }

        private static Position ToPosition(IGame game, int playerIndex)
        {
            return ToPosition(game.Players.Count, playerIndex);
        }

        /// <summary>
        /// Counts from the end: with six players index 5 is the big blind, 4 the small blind, 3 the
        /// button and 0 to 2 early; with two, index 1 is the big blind and 0 the small blind.
        /// </summary>
        private static Position ToPosition(int playerCount, int playerIndex)
        {
            if (playerCount - 1 == playerIndex)
                return Position.BigBlind;
            else if (playerCount - 2 == playerIndex)
                return Position.SmallBlind;
            else if (playerCount - 3 == playerIndex)
                return Position.Button;
            return Position.Early;
        }

        /// <summary>
        /// Accepts only the exact names of the four seats; None, other casing or any other text
        /// returns false.
        /// </summary>
        private bool TryParsePosition(string positionString, out Position position)
        {
            position = Position.None;
            if (Position.Early.ToString() == positionString)
                position = Position.Early;
            else if (Position.Button.ToString() == positionString)
                position = Position.Button;
            else if (Position.SmallBlind.ToString() == positionString)
                position = Position.SmallBlind;
            else if (Position.BigBlind.ToString() == positionString)
                position = Position.BigBlind;
            return Position.None != position;
        }

        /// <summary>
        /// Named model filled with rule-based defaults and gap-repaired, usable without a file.
        /// </summary>
        public static RuleBasedOpponentModel CreateDefaultModel()
        {
            RuleBasedOpponentModel handRangeAggregator = new RuleBasedOpponentModel("DefaultRuleBasedOpponentModel");
            handRangeAggregator.InitializeFromDefaultValues();
            return handRangeAggregator;
        }

        /// <summary>
        /// Seeds every allowable key for the current tournament type with -1, so IsValid is false
        /// until real values arrive and lookups use the fallbacks for these keys.
        /// </summary>
        private void InitializeFromInvalidValues()
        {
            int playerCount;
            int key;
            int cols;

            for (playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> allowablePositions = GetAllowablePositions(playerCount);
                foreach (Position position in allowablePositions)
                {
                    List<OpponentAction> allowableOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in allowableOpponentActions)
                    {
                        for (cols = 0; cols < EffectiveStackBB.Length; cols++)
                        {
                            if (IsAllowableAction(position, action, EffectiveStackBB[cols]))
                            {
                                key = this.ToKey(playerCount, position, action, cols);
                                this.HandRanges[key] = InvalidHandRange;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills each allowable key with a product of four multipliers clamped to 0.005..1, then
        /// repairs gaps. Six players, button, Push at 6 BB give 0.300 × 0.8 × 1.0 × 1.0 = 0.24; a
        /// heads-up small blind calling at 3 BB gives 0.6 × 1.4 × 1.2 × 2.0 = 2.016, clamped to
        /// 1.0.
        /// </summary>
        private void InitializeFromDefaultValues()
        {
            int playerCount;
            int key;
            int cols;
            double defaultHandRange;

            for (playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> allowablePositions = GetAllowablePositions(playerCount);
                foreach (Position position in allowablePositions)
                {
                    List<OpponentAction> allowableOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in allowableOpponentActions)
                    {
                        for (cols = 0; cols < EffectiveStackBB.Length; cols++)
                        {
                            if (IsAllowableAction(position, action, EffectiveStackBB[cols]))
                            {
                                key = this.ToKey(playerCount, position, action, cols);
                                int playerCount2;
                                Position position2;
                                OpponentAction action2;
                                int effectiveStackBB2;
                                this.FromKey(key, out playerCount2, out position2, out action2, out effectiveStackBB2);
                                defaultHandRange = this._effectiveStackOpenPushHandRanges[EffectiveStackBB[cols]]
                                    * this._playerCountAdjustment[playerCount]
                                    * this._positionAdjustment[position]
                                    * this._actionAdjustment[action];
                                this.HandRanges[key] = defaultHandRange < 0.005 ? 0.005 : defaultHandRange > 1.0 ? 1.0 : defaultHandRange;
                            }
                            else
                            {
                                Console.WriteLine();
                            }
                        }
                    }
                }
            }
            CheckForZeroValues();
        }

        /// <summary>
        /// Fills every position and action key at every stack column, ignoring IsAllowableAction,
        /// with a value that depends only on the seat: early 0.25, button 0.5, small blind 0.75,
        /// big blind 1.0.
        /// </summary>
        private void InitializeFromDebugValues()
        {
            int playerCount;
            int key;
            int cols;
            double handRange;

            for (playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> allowablePositions = GetAllowablePositions(playerCount);
                foreach (Position position in allowablePositions)
                {
                    List<OpponentAction> allowableOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in allowableOpponentActions)
                    {
                        for (cols = 0; cols < EffectiveStackBB.Length; cols++)
                        {
                            {
                                key = this.ToKey(playerCount, position, action, cols);
                                handRange = 0.0;
                                switch (position)
                                {
                                    case Position.Early:
                                        handRange = 0.25;
                                        break;
                                    case Position.Button:
                                        handRange = 0.5;
                                        break;
                                    case Position.SmallBlind:
                                        handRange = 0.75;
                                        break;
                                    case Position.BigBlind:
                                        handRange = 1.0;
                                        break;
                                    default:
                                        break;
                                }
                                this.HandRanges[key] = handRange < 0.005 ? 0.005 : handRange > 1.0 ? 1.0 : handRange;
                            }
                        }
                    }
                }
            }
            CheckForZeroValues();
        }

        /// <summary>
        /// Summation is a struct, so TryGetValue returns a copy; the final assignment stores the
        /// updated copy, and without it the totals would never change.
        /// </summary>
        private void AddHandRange(int key, int handRange)
        {
            Summation summation;
            if (this._handRangeSummations.TryGetValue(key, out summation))
            {
                ++summation.Count;
                summation.Sum += handRange;
                if (summation.Min > handRange)
                    summation.Min = handRange;
                if (summation.Max < handRange)
                    summation.Max = handRange;
            }
            else
            {
                summation = new Summation();
                summation.Count = 1;
                summation.Min = handRange;
                summation.Max = handRange;
                summation.Sum = handRange;
            }
            this._handRangeSummations[key] = summation;
        }

        /// <summary>
        /// Writes the amount at each index to that player's first action; the array needs at least
        /// as many entries as there are players.
        /// </summary>
        private void SetActions(IGame game, int[] actionsBB)
        {
            for (int cols = 0; cols < game.Players.Count; cols++)
                game.Players[cols].FirstAction.Amount = actionsBB[cols];
        }

        /// <summary>
        /// Repairs each allowable key whose value is missing or below 0.0001, including the -1
        /// markers. PushPushCall takes a fixed value by stack index; the first column borrows from
        /// column 1, then column 2; the last column borrows from its predecessor; middle columns
        /// average positive neighbours or take whichever one is positive.
        /// </summary>
        private void CheckForZeroValues()
        {
            int playerCount;
            int key;
            int key2;
            double previousHandRange;
            int cols;
            double handRange;
            for (playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> allowablePositions = GetAllowablePositions(playerCount);
                foreach (Position position in allowablePositions)
                {
                    List<OpponentAction> allowableOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in allowableOpponentActions)
                    {
                        // Columns run upward, so a middle column sees an already repaired left
                        // neighbour but an unrepaired right one: with column 1 at 0.4, columns 2
                        // and 3 empty and column 4 at 0.2, column 2 becomes 0.4 and column 3 then
                        // (0.4 + 0.2) / 2 = 0.3.
                        for (cols = 0; cols < EffectiveStackBB.Length; cols++)
                        {
                            if (IsAllowableAction(position, action, EffectiveStackBB[cols]))
                            {
                                key = this.ToKey(playerCount, position, action, cols);
                                // A failed TryGetValue leaves handRange at 0, so a missing key is
                                // handled like a zero entry.
                                if (!this.HandRanges.TryGetValue(key, out handRange) || 0.0001 > handRange)
                                {
                                    if (action == OpponentAction.PushPushCall)
                                        handRange = this.GetPushPushCallHandRange(cols);
                                    else if (0 == cols)
                                    {
                                        //  use the handRange for the next effectiveStackBB
                                        key2 = this.ToKey(playerCount, position, action, cols + 1);
                                        if (this.HandRanges.TryGetValue(key2, out previousHandRange))
                                            handRange = previousHandRange;
                                        if (0.0001 >= handRange)
                                        {
                                            //  For the smallest effectiveStacksBB use the following effectiveStackBB
                                            key2 = this.ToKey(playerCount, position, action, cols + 2);
                                            if (this.HandRanges.TryGetValue(key2, out previousHandRange))
                                                handRange = previousHandRange;
                                            else
                                                handRange = 0.100;
                                        }
                                    }
                                    else if (cols == EffectiveStackBB.Length - 1)
                                    {
                                        //  use the handRange for the prevous effectiveStackBB
                                        key2 = this.ToKey(playerCount, position, action, cols - 1);
                                        if (this.HandRanges.TryGetValue(key2, out previousHandRange))
                                            handRange = previousHandRange;
                                        else
                                            handRange = 0.100;
                                    }
                                    else
                                    {
                                        //  use the avg of the handRange for the following and prevous effectiveStackBBs
                                        key2 = this.ToKey(playerCount, position, action, cols - 1);
                                        double previous = 0.0;
                                        this.HandRanges.TryGetValue(key2, out previous);
                                        int key3 = this.ToKey(playerCount, position, action, cols + 1);
                                        double next = 0.0;
                                        this.HandRanges.TryGetValue(key3, out next);
                                        if (0.0 < previous)
                                        {
                                            if (0.0 < next)
                                                handRange = 0.5*(previous + next);
                                            else
                                                handRange = previous;
                                        }
                                        else if (0.0 < next)
                                            handRange = next;
                                    }
                                }
                                // Last resort when every rule above found nothing usable, such as
                                // neighbours that are missing or negative.
                                if (0.0001 >= handRange)
                                    handRange = 0.1;
                                this.HandRanges[key] = handRange;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decreasing values for the first six stack indices, from 0.2 down to 0.01; any later
        /// index gets 0.02.
        /// </summary>
        private double GetPushPushCallHandRange(int stackIndex)
        {
            double position = 0.020;
            switch (stackIndex)
            {
                case 0:
                    position = 0.200;
                    break;
                case 1:
                    position = 0.100;
                    break;
                case 2:
                    position = 0.050;
                    break;
                case 3:
                    position = 0.030;
                    break;
                case 4:
                    position = 0.020;
                    break;
                case 5:
                    position = 0.010;
                    break;
                default:
                    break;
            }
            return position;
        }

        /// <summary>
        /// Label for a seat, counted from the end like ToPosition except that early seats are
        /// numbered from the front: with six players index 0 is UTG, 2 is UTG+2 and 5 is BigBlind.
        /// </summary>
        public string GetName(int playerIndex, int playerCount)
        {
            string name;
            switch (playerCount - playerIndex)
            {
                case 1:
                    name = Position.BigBlind.ToString();
                    break;
                case 2:
                    name = Position.SmallBlind.ToString();
                    break;
                case 3:
                    name = Position.Button.ToString();
                    break;
                default:
                    name = "UTG";
                    if (0 < playerIndex) name += "+" + playerIndex.ToString();
                    break;
            }
            return name;
        }

        /// <summary>
        /// The villain gets the given stack and everyone else a random stack from one above it up
        /// to, but excluding, 9 when the villain holds under 3, or three times the villain's stack
        /// otherwise; with a villain of 10 the others draw 11 to 29, with 2 they draw 3 to 8.
        /// </summary>
        private int[] GetStacks(int playerCount, int villainIndex, int villainEffectiveStack)
        {
            int[] stacks = new int[playerCount];
            int minimumStack = villainEffectiveStack + 1;
            int maximumStack = villainEffectiveStack < 3 ? 9 : 3*villainEffectiveStack;
            int cols;
            for (cols = 0; cols < playerCount; cols++)
            {
                if (cols == villainIndex)
                    stacks[cols] = villainEffectiveStack;
                else
                    stacks[cols] = this._random.Next(minimumStack, maximumStack);
            }
            return stacks;
        }
        #endregion

        #region Load and Save

        /// <summary>
        /// Reads every OpponentModel element; unknown type names fall back to STT_Full, Low and
        /// Average. Child elements are found with Descendants, so they may sit at any depth below
        /// their parent, and an element with a missing or unparsable value attribute is skipped
        /// with everything under it.
        /// </summary>
        protected override void Load(System.Xml.Linq.XDocument doc)
        {
            int PlayerCount = 0;
            Position position = Position.None;
            OpponentAction action = OpponentAction.Fold;
            int StackBB = 0;

            System.Xml.Linq.XElement root = doc.Root;
            // Gives a period as decimal separator, matching the invariant formatting Save writes.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

            foreach (System.Xml.Linq.XElement opponentModel in doc.Descendants(ElemOpponentModel))
            {
                if (null != opponentModel.Attribute(AttrTournamentType))
                {
                    try { this._tournamentType = (RuleBasedOpponentModel.TournamentTypeEnum)Enum.Parse(typeof(RuleBasedOpponentModel.TournamentTypeEnum), opponentModel.Attribute(AttrTournamentType).Value); }
                    catch (ArgumentException)
                    { this._tournamentType = RuleBasedOpponentModel.TournamentTypeEnum.STT_Full; }
                }
                if (null != opponentModel.Attribute(AttrBuyIn))
                {
                    try { this._buyIn = (RuleBasedOpponentModel.BuyInEnum)Enum.Parse(typeof(RuleBasedOpponentModel.BuyInEnum), opponentModel.Attribute(AttrBuyIn).Value); }
                    catch (Exception)
                    { this._buyIn = RuleBasedOpponentModel.BuyInEnum.Low; }
                }
                if (null != opponentModel.Attribute(AttrOpponentType))
                {
                    try { this._opponentType = (RuleBasedOpponentModel.OpponentTypeEnum)Enum.Parse(typeof(RuleBasedOpponentModel.OpponentTypeEnum), opponentModel.Attribute(AttrOpponentType).Value); }
                    catch (Exception)
                    { this._opponentType = RuleBasedOpponentModel.OpponentTypeEnum.Average; }
                }

                foreach (System.Xml.Linq.XElement playerCountElement in opponentModel.Descendants(ElemPlayerCount))
                {
                    if (null != playerCountElement.Attribute(AttrValue) && Int32.TryParse(playerCountElement.Attribute(AttrValue).Value, out PlayerCount))
                    {
                        // Any positive count is accepted; it is not checked against the
                        // tournament's player-count range.
                        if (0 < PlayerCount)
                        {
                            foreach (System.Xml.Linq.XElement positionElement in playerCountElement.Descendants(ElemPosition))
                            {
                                if (null != positionElement.Attribute(AttrValue) && this.TryParsePosition(positionElement.Attribute(AttrValue).Value, out position))
                                {
                                    foreach (System.Xml.Linq.XElement actionElement in positionElement.Descendants(ElemAction))
                                    {
                                        if (null != actionElement.Attribute(AttrValue) && this.TryParseOpponentAction(actionElement.Attribute(AttrValue).Value, out action))
                                        {
                                            foreach (System.Xml.Linq.XElement stackElement in actionElement.Descendants(ElemStack))
                                            {
                                                if (null != stackElement.Attribute(AttrValue) && Int32.TryParse(stackElement.Attribute(AttrValue).Value, out StackBB))
                                                {
                                                    // The Stack attribute is used as the grid index, not
                                                    // a stack in big blinds, which matches what Save
                                                    // writes.
                                                    int key = this.ToKey(PlayerCount, position, action, StackBB);
                                                    double handRange = 0.0;
                                                    // Only digits and a decimal point are allowed, so a
                                                    // sign, exponent or surrounding spaces make the
                                                    // parse fail and 0 is stored for that key. Keys
                                                    // absent from the file keep whatever value they
                                                    // already held.
                                                    double.TryParse(stackElement.Value, System.Globalization.NumberStyles.AllowDecimalPoint, culture, out handRange);
                                                    this.HandRanges[key] = handRange;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one OpponentModel element and, for each player count, position, action and
        /// allowable stack column, a Stack element holding the grid index and the estimate to three
        /// decimals in invariant format.
        /// </summary>
        protected override void Save(System.Xml.Linq.XDocument doc)
        {
            System.Xml.Linq.XElement opponentModelElement = new System.Xml.Linq.XElement(ElemOpponentModel);
            doc.Add(opponentModelElement);
            opponentModelElement.SetAttributeValue(AttrTournamentType, this.TournamentType.ToString());
            opponentModelElement.SetAttributeValue(AttrBuyIn, this.BuyIn.ToString());
            opponentModelElement.SetAttributeValue(AttrOpponentType, this.OpponentType.ToString());

            for (int playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                System.Xml.Linq.XElement playerCountElement = new System.Xml.Linq.XElement(ElemPlayerCount);
                opponentModelElement.Add(playerCountElement);
                playerCountElement.SetAttributeValue(AttrValue, playerCount.ToString());

                List<Position> allowablePositions = GetAllowablePositions(playerCount);
                foreach (Position position in allowablePositions)
                {
                    System.Xml.Linq.XElement positionElement = new System.Xml.Linq.XElement(ElemPosition);
                    playerCountElement.Add(positionElement);
                    positionElement.SetAttributeValue(AttrValue, position.ToString());
                    List<OpponentAction> allowableOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in allowableOpponentActions)
                    {
                        System.Xml.Linq.XElement actionElement = new System.Xml.Linq.XElement(ElemAction);
                        positionElement.Add(actionElement);
                        actionElement.SetAttributeValue(AttrValue, action.ToString());
                        for (int cols = 0; cols < EffectiveStackBB.Length; cols++)
                        {
                            int stackBB = EffectiveStackBB[cols];
                            if (IsAllowableAction(position, action, stackBB))
                            {
                                // Uses the estimator rather than HandRanges directly, so a missing
                                // or negative entry is written as its fallback value instead of a
                                // marker.
                                double handRange = this.EstimateIncludeHandRange(playerCount, position, action, stackBB);
                                System.Xml.Linq.XElement stackElement = new System.Xml.Linq.XElement(ElemStack);
                                actionElement.Add(stackElement);
                                // Turning the grid stack back into its nearest index gives the
                                // value attribute that Load expects.
                                stackElement.SetAttributeValue(AttrValue, this.EffectiveStackBBToNearestIndex(stackBB).ToString());
                                stackElement.SetValue(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.000}", handRange));
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
