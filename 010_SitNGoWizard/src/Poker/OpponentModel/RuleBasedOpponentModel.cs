/*
 * Estimates what fraction of starting hands an opponent plays, using a table of hand ranges keyed
 * by player count, seat position, action and effective stack. It interpolates between table stack
 * sizes and falls back to fixed rules where the table holds no usable value. A live game is turned
 * into those four key parts from each player's first action, in seat order with the blinds last,
 * with chips converted to big blinds. Construction fills every allowable key with -1; loading XML
 * then overwrites entries, and a failed load replaces them with multiplier-based defaults that
 * CheckForZeroValues patches. Save walks the same allowable keys and writes the estimate for each,
 * and copy constructors can rescale a source model's ranges by a looseness factor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker.OpponentModel;
using SitNGoWizard.Poker;
using System.IO;
using System.Xml.XPath;
using SitNGoWizard.Utilities;
using System.Globalization;
using System.Collections;

namespace SitNGoWizard.Poker.OpponentModel
{
    /// <summary>
    /// Each instance holds one hand-range table plus a tournament type, buy-in and opponent type;
    /// the tournament type sets the supported player counts, and all three make up the default
    /// name.
    /// </summary>
    public class RuleBasedOpponentModel : IOpponentModel
    {
        #region enumerations

        /// <summary>
        /// Buy-in level, read from and written to the buyIn XML attribute and used in the default
        /// name.
        /// </summary>
        public enum BuyInEnum
        {
            Micro,
            Low,
            Medium,
            High,
        };

        /// <summary>
        /// Actions a seat can take, stored as the third byte of a hand-range key. Fold is the
        /// result when nothing else matches and is also the failed-parse marker. RaiseRaise and
        /// RaisePush are never in the allowable lists or parsed from XML, so they only get values
        /// from the fallback rules in EstimateIncludeHandRange.
        /// </summary>
        public enum OpponentAction
        {
            Fold,
            Call,
            Raise,
            Push,
            RaiseCall,
            RaiseRaise,
            RaisePush,
            PushCall,
            PushPushCall
        };

        /// <summary>
        /// Opponent style, read from the opponentType attribute and part of the default name; none
        /// of the estimation code here branches on it.
        /// </summary>
        public enum OpponentTypeEnum
        {
            Average,
            Expert,
            Tight,
            Loose,
        };

        /// <summary>
        /// Seat classes, stored as the second key byte; ToPosition assigns them by counting back
        /// from the last seat. None only marks a failed parse and never appears in a stored key.
        /// </summary>
        public enum Position
        {
            None,
            Early, // UTG, MP,...
            Button,
            SmallBlind,
            BigBlind,
        };

        /// <summary>
        /// Tournament formats; the type affects estimation only through the player-count range
        /// given by MinimumPlayerCount and MaximumPlayerCount.
        /// </summary>
        public enum TournamentTypeEnum
        {
            STT_Full, //Full ring
            STT_6Max,
            STT_Full_DON, //Full ring-Double Or Nothing
            STT_6Max_DON,
            STT_Satellite,
            STT_HeadsUp,
            MTT_Chip,
            MTT_FinalTable,
        };

        #endregion

        #region constants

        /// <summary>
        /// Supported number of players
        /// </summary>
        public const int MINIMUM_PLAYER_COUNT = 2;
        /// <summary>
        /// Upper bound of the player-count key part; ToPlayerCount treats larger games as this
        /// size.
        /// </summary>
        public const int MAXIMUM_PLAYER_COUNT = 6;

        /// <summary>
        /// Expressed in big blind units.
        /// </summary>
        public static int[] EffectiveStackBB = new int[]{ 1, 3, 6, 11, 16 };

        public static int[] BuyIns = new int[] { 1, 2, 3, 5, 6, 10, 15, 20, 30, 50, 100, 200 };

        /// <summary>
        /// Value written into every allowable key at construction. Any negative entry makes IsValid
        /// false, and the exact-stack lookup in EstimateIncludeHandRange rejects it.
        /// </summary>
        public const double InvalidHandRange = -1.0;

        #endregion

        #region structures

        /// <summary>
        /// Read-only record of a player's name, stack in big blinds and action text; ToString
        /// gives, for example, "Hero (12 BB) Push".
        /// </summary>
        public struct PlayerInfo
        {
            string _name;
            int _stack;
            string _action;

            public string Name
            {
                get { return _name; }
            }

            public int Stack
            {
                get { return _stack; }
            }

            public string Action
            {
                get { return _action; }
            }

            public PlayerInfo(string name, int stack, string action)
            {
                _name = name;
                _stack = stack;
                _action = action;
            }

            public override string ToString()
            {
                return string.Format("{0} ({1} BB) {2}", Name, Stack, Action);
            }
        }

        /// <summary>
        /// Running count, minimum, maximum and sum of integer hand-range samples for one key, kept
        /// up to date by AddHandRange.
        /// </summary>
        struct Summation
        {
            internal int Count;
            internal int Min;
            internal int Max;
            internal int Sum;

            /// <summary>
            /// Mean sample divided by 255.0, with 0.0 for an empty summation instead of a division
            /// by zero. Example: Count 2 and Sum 255 give 0.5.
            /// </summary>
            internal double AverageHandRange 
            { 
                get 
                { 
                    if (0 == Count) 
                    { 
                        return 0.0; 
                    } 
                    return (double)Sum / (double)Count / 255.0; 
                } 
            }
        }

        #endregion

        #region fields

        /// <summary>
        /// Sets the player-count range that every loop over allowable keys uses, so it must be
        /// assigned before any table fill runs.
        /// </summary>
        private TournamentTypeEnum _tournamentType;
        private BuyInEnum _buyIn;
        private OpponentTypeEnum _opponentType;
        /// <summary>
        /// Hand-range table keyed by ToKey; values are fractions of hands, or -1 while unset.
        /// HandRanges creates it on first access.
        /// </summary>
        private Dictionary<int, double> _handRanges;
        private Dictionary<int, List<PlayerInfo>> _handDescriptions;
        /// <summary>
        /// Read only by GetStacks, to draw random opponent stacks.
        /// </summary>
        private Random _random;
        private Dictionary<int, Summation> _handRangeSummations;
        /// <summary>
        /// While this is empty, Name builds a name from the type fields on first read.
        /// </summary>
        private string _name = string.Empty;

        /// <summary>
        /// Base default range for an open push, keyed by the stack value in big blinds, not by its
        /// index. InitializeFromDefaultValues multiplies it by the three adjustment tables below.
        /// </summary>
        private Dictionary<int, double> _effectiveStackOpenPushHandRanges = new Dictionary<int, double>()
        {
            { 1, 0.8 },
            { 3, 0.6 },
            { 6, 0.3 },
            { 11, 0.15 },
            { 16, 0.1 }
        };

        /// <summary>
        /// Default-range multiplier by player count, where fewer players widen the range. It needs
        /// an entry for every count from MinimumPlayerCount to MaximumPlayerCount.
        /// </summary>
        private Dictionary<int, double> _playerCountAdjustment = new Dictionary<int, double>()
        {
            { 2, 1.4 },
            { 3, 1.2 },
            { 4, 1.0 },
            { 5, 0.9 },
            { 6, 0.8 }
        };

        /// <summary>
        /// Default-range multiplier by seat, where later seats widen the range. None has no entry,
        /// and GetAllowablePositions never returns it.
        /// </summary>
        private Dictionary<Position, double> _positionAdjustment = new Dictionary<Position, double>()
        {
            { Position.Early, 0.8 },
            { Position.Button, 1.0 },
            { Position.SmallBlind, 1.2 },
            { Position.BigBlind, 1.5 }
        };

        /// <summary>
        /// Default-range multiplier by action: PushPushCall at 0.2 narrows the range most and Call
        /// at 2.0 widens it most. It holds every action GetAllowableOpponentActions can return.
        /// </summary>
        private Dictionary<OpponentAction, double> _actionAdjustment = new Dictionary<OpponentAction, double>()
        {
            { OpponentAction.Call, 2.0 },
            { OpponentAction.Raise, 1.3 },
            { OpponentAction.Push, 1.0 },
            { OpponentAction.RaiseCall, 1.0 },
            { OpponentAction.PushCall, 0.6 },
            { OpponentAction.PushPushCall, 0.2 }
        };

        #endregion

        #region PUBLIC statics

        /// <summary>
        /// Seats present at a table of playerCount: both blinds always, Button from three players
        /// and Early from four. Example: two players give SmallBlind and BigBlind only, which
        /// matches ToPosition, where seat 0 of two is the small blind.
        /// </summary>
        public static List<Position> GetAllowablePositions(int playerCount)
        {
            List<Position> positions = new List<Position>();

            if (3 < playerCount)
            {
                positions.Add(Position.Early);
            }

            if (2 < playerCount)
            {
                positions.Add(Position.Button);
            }

            positions.Add(Position.SmallBlind);
            positions.Add(Position.BigBlind);

            return positions;
        }

        /// <summary>
        /// Action list that ignores position; PushPushCall is added only from three players up.
        /// </summary>
        public static List<OpponentAction> GetAllowableOpponentActions(int playerCount)
        {
            List<OpponentAction> actions = new List<OpponentAction>();

            actions.Add(OpponentAction.Call);
            actions.Add(OpponentAction.Raise);
            actions.Add(OpponentAction.Push);
            actions.Add(OpponentAction.RaiseCall);
            actions.Add(OpponentAction.PushCall);

            if (2 < playerCount)
            {
                actions.Add(OpponentAction.PushPushCall);
            }

            return actions;
        }

        /// <summary>
        /// Get set of allowable opponent actions for a given number of players and a given position.
        /// </summary>
        /// <param name="playerCount"></param>
        /// <param name="position"></param>
        /// <returns></returns>
        public static List<OpponentAction> GetAllowableOpponentActions(int playerCount, Position position)
        {
            // Every seat may Raise or Push; which call-type actions are added depends on the seat
            // and the player count.
            List<OpponentAction> actions = new List<OpponentAction>();

            actions.Add(OpponentAction.Raise);
            actions.Add(OpponentAction.Push);

            switch (position)
            {
                // Early gets RaiseCall and PushCall from five players and PushPushCall from six.
                // Button, SmallBlind and BigBlind each lower both thresholds by one in turn.
                case Position.Early:
                    actions.Add(OpponentAction.Call);
                    if (4 < playerCount)
                    {
                        actions.Add(OpponentAction.RaiseCall);
                        actions.Add(OpponentAction.PushCall);
                        if (5 < playerCount)
                        {
                            actions.Add(OpponentAction.PushPushCall);
                        }
                    }
                    break;
                case Position.Button:
                    actions.Add(OpponentAction.Call);
                    if (3 < playerCount)
                    {
                        actions.Add(OpponentAction.RaiseCall);
                        actions.Add(OpponentAction.PushCall);
                        if (4 < playerCount)
                        {
                            actions.Add(OpponentAction.PushPushCall);
                        }
                    }
                    break;
                case Position.SmallBlind:
                    actions.Add(OpponentAction.Call);
                    if (2 < playerCount)
                    {
                        actions.Add(OpponentAction.RaiseCall);
                        actions.Add(OpponentAction.PushCall);
                        if (3 < playerCount)
                        {
                            actions.Add(OpponentAction.PushPushCall);
                        }
                    }
                    break;
                // BigBlind gets no Call entry, and its RaiseCall and PushCall are listed for every
                // player count.
                case Position.BigBlind:
                    actions.Add(OpponentAction.RaiseCall);
                    actions.Add(OpponentAction.PushCall);
                    if (2 < playerCount)
                    {
                        actions.Add(OpponentAction.PushPushCall);
                    }
                    break;
            }

            return actions;
        }

        /// <summary>
        /// Filters table stacks by action. A big blind with at most 1 BB allows nothing, Call needs
        /// more than 1 BB, and Raise or RaiseCall need more than 5 BB. With the table {1, 3, 6, 11,
        /// 16}, Raise keys exist only at indices 2 to 4 and Call keys at indices 1 to 4.
        /// </summary>
        public static bool IsAllowableAction(Position position, OpponentAction action, int effectiveStackBB)
        {
            bool isValid = true;
            if (Position.BigBlind == position &&
                1 >= effectiveStackBB)
            {
                isValid = false;
            }
            else
            {
                switch (action)
                {
                    case OpponentAction.Call:
                        isValid = (1 < effectiveStackBB);
                        break;
                    case OpponentAction.Raise:
                    case OpponentAction.RaiseCall:
                        isValid = (5 < effectiveStackBB);
                        break;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Packs the four parts into one int: player count in the top byte, then position, action
        /// and stack index. Example: 6 players, Button (2), Push (3) and index 3 give 0x06020303.
        /// Each part must fit in 8 bits, or it spills into its neighbor.
        /// </summary>
        public static int ToKey(int playerCount, Position position, OpponentAction action, int effectiveStackIndex)
        {
            return ((playerCount << 24) | ((int)position << 16) | (((int)action << 8) | effectiveStackIndex));
        }

        /// <summary>
        /// Builds the key for a live game seat. The stack index comes from the player's own
        /// EffectiveStackInBigBlinds, rounded to the nearest table entry. The stack computed here
        /// only triggers a console line when the two differ by more than 0.1 BB.
        /// </summary>
        public static int ToKey(IGame game, int playerIndex)
        {
            double calculatedStackBB = ToEffectiveStackBB(game, playerIndex);
            double playerEffectiveStack = game.Players[playerIndex].EffectiveStackInBigBlinds;
            if (0.1 < Math.Abs(playerEffectiveStack - calculatedStackBB))
            { 
                Console.WriteLine("**** effective stack mismatch ****");
            }
            int iEffectiveStackBB = EffectiveStackBBToNearestIndex(playerEffectiveStack);
            return ToKey(ToPlayerCount(game), ToPosition(game, playerIndex), ToOpponentAction(game, playerIndex), iEffectiveStackBB);
        }

        /// <summary>
        /// Reverses ToKey, except that the low byte comes back as the table stack in big blinds
        /// rather than the index. An index past the five-entry table throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void FromKey(int key, out int playerCount, out Position position, out OpponentAction action, out int effectiveStackBB)
        {
            playerCount = key >> 24;
            position = (Position)((key >> 16) & 0xFF);
            action = (OpponentAction)((key >> 8) & 0xFF);
            effectiveStackBB = EffectiveStackBB[key & 0xFF];
        }

        #endregion

        #region xml elements and attributes

        /// <summary>
        /// Element names for the XML layout OpponentModel &gt; PlayerCount &gt; Position &gt;
        /// Action &gt; Stack, shared by Load and Save.
        /// </summary>
        protected const string ElemOpponentModel = "OpponentModel";
        protected const string ElemPlayerCount = "PlayerCount";
        protected const string ElemAction = "Action";
        protected const string ElemPosition = "Position";
        protected const string ElemStack = "Stack";

        /// <summary>
        /// Each nested element carries its part of the key in the "value" attribute, and a Stack
        /// element's text holds the range.
        /// </summary>
        protected const string AttrName = "name";
        protected const string AttrValue = "value";
        protected const string AttrTournamentType = "tournamentType";
        protected const string AttrBuyIn = "buyIn";
        protected const string AttrOpponentType = "opponentType";

        #endregion

        #region construction

        /// <summary>
        /// Uses STT_Full, so the fill below covers 2 to 6 players; the name-based constructors
        /// chain through here.
        /// </summary>
        private RuleBasedOpponentModel()
        {
            _name = string.Empty;
            _tournamentType = TournamentTypeEnum.STT_Full;
            _buyIn = BuyInEnum.Low;
            _opponentType = OpponentTypeEnum.Average;
            _random = new Random();


            // Must come after the tournament type is set, because its loop bounds come from
            // MinimumPlayerCount and MaximumPlayerCount.
            InitializeFromInvalidValues();
        }

        /// <summary>
        /// Example: STT_HeadsUp fills keys for 2 players only, and STT_Full_DON fills keys for 6
        /// players only.
        /// </summary>
        public RuleBasedOpponentModel(TournamentTypeEnum tournamentType, BuyInEnum buyIn)
        {
            _tournamentType = tournamentType;
            _buyIn = buyIn;
            _name = string.Empty;
            _opponentType = OpponentTypeEnum.Average;
            _random = new Random();
            InitializeFromInvalidValues();
        }

        /// <summary>
        /// Constructs a tournament-type specific opponent model.
        /// </summary>
        /// <param name="name"></param>
        public RuleBasedOpponentModel(string name) : this()
        {
            // Replaces the empty name, so Name no longer builds one from the type fields.
            _name = name;
        }

        /// <summary>
        /// Constructs a tournament-type and opponent-type specific opponent model.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="sr"></param>
        public RuleBasedOpponentModel(string name, StringReader sr)
            : this(name)
        {
            // Load writes parsed entries over the -1 fill and may change TournamentType; entries
            // absent from the XML stay -1. Only an exception during loading leads here, and then
            // every allowable key for the current type is overwritten with defaults.
            if (!Load(sr))
            {
                InitializeFromDefaultValues();
            }
        }

        /// <summary>
        /// Construct a unique opponent model by copying an existing model.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="src"></param>
        public RuleBasedOpponentModel(string name, RuleBasedOpponentModel src)
            : this(name)
        {
            // Replaces the -1 fill from this(name) with a key-by-key copy of the source table.
            // Tournament type, buy-in and opponent type keep the private constructor's defaults.
            _handRanges = new Dictionary<int, double>();
            foreach (int key in src.HandRanges.Keys)
            {
                _handRanges[key] = src.HandRanges[key];
            }
        }

        /// <summary>
        /// Construct a unique opponent model by copying and modifying an existing model.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="src"></param>
        /// <param name="looseness"></param>
        public RuleBasedOpponentModel(string name, RuleBasedOpponentModel src, double looseness)
            : this(name, src)
        {
            // Limits looseness to the range 0 to 1.
            if (0.0 > looseness)
            { 
                looseness = 0.0; 
            }
            else if (1.0 < looseness)
            { 
                looseness = 1.0; 
            }

            Dictionary<int, double> updatedHandRanges = new Dictionary<int, double>();
            foreach (int key in _handRanges.Keys)
            {
                double range = _handRanges[key];
                double adjustedRange;
                // At looseness 0.5 or below, or for ranges of at most 0.5, the range is multiplied
                // by 2 × looseness. So 0.5 leaves it unchanged, and 0.25 turns 0.4 into 0.2.
                if (0.5 >= looseness ||
                    0.5 >= range)
                {
                    adjustedRange = 2.0 * looseness * range;
                }
                else
                {
                    // Above both halves the range becomes looseness + looseness × (range − 0.5);
                    // for example, looseness 0.8 turns 0.7 into 0.96.
                    adjustedRange = looseness + (looseness * (range - 0.5));
                }
                
                // Caps at 1.0: looseness 1.0 turns 0.6 into 1.1, which is stored as 1.0. Negative
                // entries stay negative, except at looseness 0, where they become zero.
                updatedHandRanges[key] = (1.0 < adjustedRange ? 1.0 : adjustedRange);
            }

            _handRanges = updatedHandRanges;
        }

        #endregion

        #region IOpponentModel implementation

        public string Name
        {
            get
            {
                // Built once from the three type fields, for example STT_Full_Low_Average, then
                // cached in _name, so later changes to those properties do not alter it.
                if (string.IsNullOrEmpty(_name))
                {
                    _name = TournamentType.ToString() + "_" + BuyIn.ToString() + "_" + OpponentType.ToString();
                }
                return _name;
            }
            set { _name = value; }
        }

        public TournamentTypeEnum TournamentType
        {
            get { return _tournamentType; }
            set { _tournamentType = value; }
        }

        public OpponentTypeEnum OpponentType
        {
            get { return _opponentType; }
            set { _opponentType = value; }
        }
                
        public BuyInEnum BuyIn
        {
            get { return _buyIn; }
            set { _buyIn = value; }
        }

        /// <summary>
        /// STT_Full_DON tables cover only 6 players and STT_6Max_DON covers 4 to 6; every other
        /// type starts at 2.
        /// </summary>
        public int MinimumPlayerCount
        {
            get
            {
                int minPlayerCount = RuleBasedOpponentModel.MINIMUM_PLAYER_COUNT;
                switch (TournamentType)
                {
                    case TournamentTypeEnum.STT_Full_DON:
                        minPlayerCount = RuleBasedOpponentModel.MAXIMUM_PLAYER_COUNT;
                        break;

                    case TournamentTypeEnum.STT_6Max_DON:
                        minPlayerCount = (RuleBasedOpponentModel.MAXIMUM_PLAYER_COUNT - 2);
                        break;
                }
                return minPlayerCount;
            }
        }

        /// <summary>
        /// Heads-up tables stop at 2 players; all other types stop at 6.
        /// </summary>
        public int MaximumPlayerCount
        {
            get
            {
                int maxPlayerCount = RuleBasedOpponentModel.MAXIMUM_PLAYER_COUNT;
                if (TournamentTypeEnum.STT_HeadsUp == TournamentType)
                {
                    maxPlayerCount = RuleBasedOpponentModel.MINIMUM_PLAYER_COUNT;
                }
                return maxPlayerCount;
            }
        }

        /// <summary>
        /// Keyed by (playerCount, position, action, effective stack).
        /// </summary>
        public Dictionary<int, double> HandRanges
        {
            get
            {
                // Created on first access, so callers never get null.
                if (null == _handRanges)
                {
                    _handRanges = new Dictionary<int, double>();
                }
                return _handRanges;
            }
        }

        /// <summary>
        /// Counts entries of zero or more; negative entries such as InvalidHandRange are left out.
        /// </summary>
        private int ValidHandRangeCount
        {
            get 
            {
                int validCount = 0;
                foreach (double handRange in HandRanges.Values)
                {
                    double localHandRange = handRange;
                    if (0.0 <= localHandRange)
                    {
                        ++validCount;
                    }
                }
                return validCount;
            }
        }

        /// <summary>
        /// True when no entry is negative, which includes an empty table.
        /// </summary>
        public bool IsValid
        {
            get {
                return (ValidHandRangeCount == HandRanges.Count); 
            }
        }

        /// <summary>
        /// Estimates the fraction of hands the villian plays, given the first actions in the game.
        /// </summary>
        /// <param name="game"></param>
        /// <param name="villianIndex"></param>
        /// <returns></returns>
        public virtual double EstimateIncludeHandRange(IGame game, int villianIndex)
        {
            // A null game, a null player list or an index outside the list gives a fixed 0.10.
            if ((null == game) ||
                (null == game.Players) ||
                ((0 > villianIndex) || (villianIndex >= game.Players.Count)))
            {
                return 0.10;
            }

            // If villian is checking, assume min hand range.
            if (0 == game.Players[villianIndex].FirstAction.Amount)
            {
                return 0.0;
            }

            // The player count is capped at six, and the position comes from how far the seat is
            // from the last seat.
            int playerCount = ToPlayerCount(game);
            Position position = ToPosition(game, villianIndex);
            double effectiveStack = ToEffectiveStackBB(game, villianIndex);
            // The player's own EffectiveStackInBigBlinds drives the estimate; the computed value
            // only feeds the mismatch message.
            double playerEffectiveStack = game.Players[villianIndex].EffectiveStackInBigBlinds;
            if (0.1 < Math.Abs(playerEffectiveStack - effectiveStack))
            {
                Console.WriteLine("**** effective stack mismatch ****");
            }

            // When two earlier bets are large, the PushPushCall range is used directly and the
            // bet-size branches are skipped.
            if (IsCallingTwoPushes(game, villianIndex))
            {
                return EstimateOvercallHandRange(playerCount, position, playerEffectiveStack);
            }

            // The largest earlier first bet and the villain's own bet, both in fractional big
            // blinds, choose the branch in the private overload.
            double previousBetBB = GetPreviousBetBB(game, villianIndex);
            double villianBet = ToBigBlinds(game.Players[villianIndex].FirstAction.Amount, game.BigBlind);
            return EstimateIncludeHandRange(playerCount, position, playerEffectiveStack, previousBetBB, villianBet);
        }

        /// <summary>
        /// 
        /// Stacks in units of the big blind.
        /// </summary>
        /// <param name="playerCount"></param>
        /// <param name="position"></param>
        /// <param name="effectiveStackBB"></param>
        /// <param name="previousBetBB"></param>
        /// <param name="villainBetBB"></param>
        /// <returns></returns>
        private double EstimateIncludeHandRange(int playerCount, Position position, double effectiveStackBB, double previousBetBB, double villainBetBB)
        {
            // To remove extra corner condition checks, make the following assumptions:
            effectiveStackBB = ((RuleBasedOpponentModel.EffectiveStackBB[0] > effectiveStackBB) ? RuleBasedOpponentModel.EffectiveStackBB[0] : ((RuleBasedOpponentModel.EffectiveStackBB[RuleBasedOpponentModel.EffectiveStackBB.Length - 1] < effectiveStackBB) ? RuleBasedOpponentModel.EffectiveStackBB[RuleBasedOpponentModel.EffectiveStackBB.Length - 1] : effectiveStackBB));
            // With the stack already limited to 1 to 16 BB, both bets are capped at it, so a bet
            // above the stack reads as all-in. Example: a 20 BB stack facing 25 BB becomes stack
            // 16 and bet 16.
            previousBetBB = (previousBetBB < effectiveStackBB) ? previousBetBB : effectiveStackBB;
            villainBetBB = (villainBetBB < effectiveStackBB) ? villainBetBB : effectiveStackBB;

            int effectiveStackMinIndex = EffectiveStackBBToMinimumIndex(effectiveStackBB);
            int effectiveStackMaxIndex = EffectiveStackBBToMaximumIndex(effectiveStackBB);

            double includeHandRange = 0.1;
            double lowerBandValue = 0.0, upperBandValue = 0.0;

            // With a 1 BB stack every entry is all-in, so the Push range applies.
            if (1.0 >= effectiveStackBB) // hero at most has 1BB effective stack
            {
                includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
            }
            else if (3.0 >= effectiveStackBB) // hero at most has 2-3BB effective stack
            {
                // For stacks up to 3 BB in an unraised pot, a villain bet of at most 1 BB maps to
                // Call and anything larger to Push.
                if (1.0 >= previousBetBB) // villian to act first
                {
                    if (1.0 >= villainBetBB) // villian is willing to check
                    {
                        includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB);
                    }
                    else // villian is threatening a push
                    {
                        includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                    }
                }
                else if (effectiveStackBB > previousBetBB) // villian is facing a bet below the effective stack
                {
                    // Facing a bet between 1 BB and the stack, this recurses once with a previous
                    // bet of 1 (unraised branch) and once with a previous bet equal to the stack
                    // (facing-push branch). It then blends the two over previousBetBB on the span
                    // from 1 to the stack. Neither recursive call takes this branch again.
                    lowerBandValue = EstimateIncludeHandRange(playerCount, position, effectiveStackBB, 1.0, villainBetBB);
                    upperBandValue = EstimateIncludeHandRange(playerCount, position, effectiveStackBB, effectiveStackBB, villainBetBB);
                    includeHandRange = MathUtil.ComputeLinearInterpolation(previousBetBB, 1.0, effectiveStackBB, lowerBandValue, upperBandValue);
                }
                else // villian is facing a push
                {
                    // The previous bet equals the stack, so the villain is calling an all-in.
                    includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB);
                }
            }
            else if (1.0 >= previousBetBB) // (3.0, 16.0]
            {
                // Unraised pot with a stack over 3 BB: a villain bet of at most 1 BB is a limp.
                if (1.0 >= villainBetBB) // villian is willing to check
                {
                    includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB);
                }
                else if (3.0 >= villainBetBB) // villian is insisting on checking or threatening a raise
                {
                    // Villain bets between 1 and 3 BB are blended from the Call range toward the
                    // Raise range, over the span between table stacks 1 and 3.
                    lowerBandValue = EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB);
                    upperBandValue = EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, effectiveStackBB);
                    includeHandRange = MathUtil.ComputeLinearInterpolation(villainBetBB, RuleBasedOpponentModel.EffectiveStackBB[0], RuleBasedOpponentModel.EffectiveStackBB[1], lowerBandValue, upperBandValue);
                }
                else // villian is threatening a push
                {
                    // Villain bets above 3 BB are blended from the Raise range toward the Push
                    // range, over the span from 3 BB to the stack.
                    lowerBandValue = EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, effectiveStackBB);
                    upperBandValue = EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                    includeHandRange = MathUtil.ComputeLinearInterpolation(villainBetBB, RuleBasedOpponentModel.EffectiveStackBB[1], effectiveStackBB, lowerBandValue, upperBandValue);
                }
            }
            else if (3.0 > previousBetBB) // (3.0, 16.0]
            {
                // A previous bet strictly between 1 and 3 BB recurses as if it were exactly 1
                // (unraised branch) and exactly 3 (next branch), then blends over the previous
                // bet. Both recursive calls land in branches that do not recurse this way, so the
                // recursion ends.
                lowerBandValue = EstimateIncludeHandRange(playerCount, position, effectiveStackBB, RuleBasedOpponentModel.EffectiveStackBB[0], villainBetBB);
                upperBandValue = EstimateIncludeHandRange(playerCount, position, effectiveStackBB, RuleBasedOpponentModel.EffectiveStackBB[1], villainBetBB);
                includeHandRange = MathUtil.ComputeLinearInterpolation(previousBetBB, RuleBasedOpponentModel.EffectiveStackBB[0], RuleBasedOpponentModel.EffectiveStackBB[1], lowerBandValue, upperBandValue);
            }
            else if (3.0 >= previousBetBB) // (3.0, 16.0]
            {
                // Reached only when previousBetBB is exactly 3, because smaller values took the
                // branch above.
                if (3.0 >= villainBetBB) // villian is insistent on checking
                {
                    // Against a 3 BB raise, a villain bet of up to 3 BB counts as RaiseCall.
                    includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.RaiseCall, effectiveStackBB);
                }
                else // villian is threatening a push
                {
                    // Larger villain bets are blended toward RaisePush, which has no table entries
                    // and so always comes from the fallback rules.
                    lowerBandValue = EstimateIncludeHandRange(playerCount, position, OpponentAction.RaiseCall, effectiveStackBB);
                    upperBandValue = EstimateIncludeHandRange(playerCount, position, OpponentAction.RaisePush, effectiveStackBB);
                    includeHandRange = MathUtil.ComputeLinearInterpolation(villainBetBB, RuleBasedOpponentModel.EffectiveStackBB[1], effectiveStackBB, lowerBandValue, upperBandValue);
                }

            }
            else
            {
                // A previous bet above 3 BB but below the stack recurses at previous bet 3 and at
                // previous bet equal to the stack, then blends the two. Example: stack 10,
                // previous bet 5 and villain bet 10 blend the 3 BB RaiseCall/RaisePush result with
                // the PushCall range.
                if (effectiveStackBB > previousBetBB) // (3.0, 16.0]
                {
                    lowerBandValue = EstimateIncludeHandRange(playerCount, position, effectiveStackBB, RuleBasedOpponentModel.EffectiveStackBB[1], villainBetBB);
                    upperBandValue = EstimateIncludeHandRange(playerCount, position, effectiveStackBB, effectiveStackBB, villainBetBB);
                    includeHandRange = MathUtil.ComputeLinearInterpolation(previousBetBB, RuleBasedOpponentModel.EffectiveStackBB[1], effectiveStackBB, lowerBandValue, upperBandValue);
                }
                else
                {
                    // The previous bet equals the stack, so the villain is calling an all-in.
                    includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB);
                }
            }

            return includeHandRange;
        }

        /// <summary>
        /// Reads the table at the two table stacks around effectiveStackBB and blends them. When
        /// the needed entries are absent or not positive, it uses fixed fallback rules instead.
        /// </summary>
        public double EstimateIncludeHandRange(int playerCount, Position position, OpponentAction action, double effectiveStackBB)
        {
            // if this point is reached, make no assumptions about the validity of the raise given the effective stack size
            if (OpponentAction.Raise == action)
            {
                // Raise entries exist only from 6 BB up. So Raise is treated as Push at 3 BB or
                // less, and between 3 and 6 BB it is blended from Push at 3 toward Raise at 6. The
                // Raise call at exactly 6.0 skips both tests and goes to the lookup, so no loop
                // forms.
                if (3.0 >= effectiveStackBB)
                {
                    return EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                }
                else if (6.0 > effectiveStackBB)
                {
                    double one = EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, 3.0);
                    double two = EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, 6.0);
                    return MathUtil.ComputeLinearInterpolation(effectiveStackBB, 3.0, 6.0, one, two);
                }
            }

            double includeHandRange = 0.1;
            bool isValid = false;

            // These hold the lower and upper surrounding indices, despite their names. Example: 8
            // BB gives 2 (6 BB) and 3 (11 BB), and exactly 11 gives 3 for both. Stacks below 1 BB
            // or above 16 BB give the end index for both.
            int maximumBetIndex = EffectiveStackBBToMinimumIndex(effectiveStackBB);
            int minimumBetIndex = EffectiveStackBBToMaximumIndex(effectiveStackBB);

            int currentKey = ToKey(playerCount, position, action, maximumBetIndex);
            // At an exact table stack the entry counts only if present and non-negative. On
            // failure, TryGetValue has left either 0 or the stored negative value in
            // includeHandRange.
            if (maximumBetIndex == minimumBetIndex)
            {
                isValid = HandRanges.TryGetValue(currentKey, out includeHandRange) && (0.0 <= includeHandRange);
            }
            else // interpolation needed
            {
                // Between two table stacks both entries must be positive. A zero or -1 at either
                // end goes to the fallback, with includeHandRange still 0.1.
                int nextKey = ToKey(playerCount, position, action, minimumBetIndex);
                double nextIncludeHandRange = 0.0, currentIncludeHandRange = 0.0;
                // Next deterministic hand range
                HandRanges.TryGetValue(nextKey, out nextIncludeHandRange);
                if (0.0 < nextIncludeHandRange) // found deterministic estimate
                {
                    // Current deterministic hand range - if one exists for current stack size and position.
                    if ((Position.BigBlind == position) && (0 == maximumBetIndex))
                    {
                        // IsAllowableAction forbids 1 BB big-blind entries, so for a big blind
                        // below 3 BB the lower end is taken as 1.0, meaning every hand.
                        currentIncludeHandRange = 1.0;
                    }
                    else
                    {
                        HandRanges.TryGetValue(currentKey, out currentIncludeHandRange);
                    }

                    if (0.0 < currentIncludeHandRange) // found upper deterministic estimate
                    { 
                        // Blends from the lower-stack range toward the upper-stack range over
                        // effectiveStackBB; in this branch the upper index is always the lower one
                        // plus 1.
                        includeHandRange = MathUtil.ComputeLinearInterpolation(effectiveStackBB, RuleBasedOpponentModel.EffectiveStackBB[maximumBetIndex], RuleBasedOpponentModel.EffectiveStackBB[maximumBetIndex + 1], currentIncludeHandRange, nextIncludeHandRange);
                        isValid = true;
                    }
                }
            }

            // When no usable entry exists, Call is fixed at 0.3 and Push at 0.2, and the other
            // actions derive from those two. With an empty table at 6 BB or more: Raise 0.25,
            // RaiseCall 0.225, PushCall 0.1 and PushPushCall 0.05. Fold has no case and returns
            // whatever includeHandRange already holds.
            if (!isValid)
            {
                // Estimate from action
                switch (action)
                {
                    case OpponentAction.Call:
                        includeHandRange = 0.3;
                        break;
                    case OpponentAction.Raise:
                        includeHandRange = (0.5 * (EstimateIncludeHandRange(playerCount, position, OpponentAction.Call, effectiveStackBB) + EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB)));
                        break;
                    case OpponentAction.Push:
                        includeHandRange = 0.2;
                        break;
                    case OpponentAction.RaiseCall:
                        includeHandRange = (0.5 * (EstimateIncludeHandRange(playerCount, position, OpponentAction.Raise, effectiveStackBB) + EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB)));
                        break;
                    case OpponentAction.RaiseRaise:
                        // assume the invalid case remaings a Push
                        includeHandRange = EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                        break;
                    case OpponentAction.RaisePush:
                        // RaiseRaise resolves to the Push estimate, so with an empty table
                        // RaisePush is 0.5 × (0.2 + 0.1) = 0.15.
                        includeHandRange = (0.5 * (EstimateIncludeHandRange(playerCount, position, OpponentAction.RaiseRaise, effectiveStackBB) + EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB)));
                        break;
                    case OpponentAction.PushCall:
                        includeHandRange = 0.5 * EstimateIncludeHandRange(playerCount, position, OpponentAction.Push, effectiveStackBB);
                        break;
                    case OpponentAction.PushPushCall:
                        includeHandRange = (0.5 * EstimateIncludeHandRange(playerCount, position, OpponentAction.PushCall, effectiveStackBB));
                        break;
                }
            }

            return includeHandRange;
        }

        /// <summary>
        /// Hand range for calling two pushes.
        /// </summary>
        /// <param name="playerCount"></param>
        /// <param name="position"></param>
        /// <param name="effectiveStackBB"></param>
        /// <returns></returns>
        private double EstimateOvercallHandRange(int playerCount, Position position, double effectiveStackBB)
        {
            return EstimateIncludeHandRange(playerCount, position, OpponentAction.PushPushCall, effectiveStackBB);
        }

        #endregion

        #region model translation

        /// <summary>
        /// Games with more than six players are treated as six-player games, so the key stays
        /// inside the tables.
        /// </summary>
        private static int ToPlayerCount(IGame game)
        {
            return (RuleBasedOpponentModel.MAXIMUM_PLAYER_COUNT < game.Players.Count) ? RuleBasedOpponentModel.MAXIMUM_PLAYER_COUNT : game.Players.Count; // espcially during testing
        }

        /// <summary>
        /// Seats are ordered by action with the blinds last: the last seat is the big blind, the
        /// one before it the small blind, the one before that the button, and every earlier seat
        /// Early. With two players, seat 0 is the small blind.
        /// </summary>
        private static Position ToPosition(IGame game, int playerIndex)
        {
            Position position = Position.Early;
            if (game.Players.Count - 1 == playerIndex)
            {
                position = Position.BigBlind;
            }
            else if (game.Players.Count - 2 == playerIndex)
            {
                position = Position.SmallBlind;
            }
            else if (game.Players.Count - 3 == playerIndex)
            {
                position = Position.Button;
            }
            return position;
        }

        private static OpponentAction ToOpponentAction(IGame game, int villianIndex)
        {
            // Looks only at seats before the villain, since only they have acted before it.
            int maxPreviousBet = 0;
            for (int i=0; i<villianIndex;++i)
            {
                if (maxPreviousBet < game.Players[i].FirstAction.Amount)
                {
                    maxPreviousBet = game.Players[i].FirstAction.Amount;
                }
            }

            IPlayer heroPlayer = game.Players[villianIndex];
            double calculatedStackBB = ToEffectiveStackBB(game, villianIndex);
            double playerEffectiveStack = game.Players[villianIndex].EffectiveStackInBigBlinds;
            if (0.1 < Math.Abs(playerEffectiveStack - calculatedStackBB))
            {
                Console.WriteLine("**** effective stack mismatch ****");
            }
            // Rounds to the nearest whole big blind, half up, using integer division. With a
            // 100-chip big blind, 250 chips becomes (250 + 50) / 100 = 3 BB and 240 becomes 2 BB.
            int maxPreviousBetBB = (maxPreviousBet + (game.BigBlind / 2)) / game.BigBlind;
            int heroBetBB = (heroPlayer.FirstAction.Amount + (game.BigBlind / 2)) / game.BigBlind;
            return ToOpponentAction(playerEffectiveStack, maxPreviousBetBB, heroBetBB);
        }

        /// <summary>
        /// Sorts the villain's bet against the largest earlier bet, with both in whole big blinds
        /// and the stack in fractional big blinds.
        /// </summary>
        private static OpponentAction ToOpponentAction(double effectiveStackBB, int maxPreviousBetBB, int heroBetBB)
        {
            OpponentAction action = OpponentAction.Fold;
            // A previous bet above half the effective stack counts as a push; matching it is
            // PushCall, and anything less stays Fold.
            if ((2 * maxPreviousBetBB) > effectiveStackBB) // push
            {
                if (maxPreviousBetBB <= heroBetBB)
                {
                    action = OpponentAction.PushCall;
                }
            }
            else if (1 < maxPreviousBetBB) // (opened or raised)
            {
                // A previous bet above 1 BB counts as an open; going over it is Push, matching it
                // is RaiseCall, and anything less stays Fold.
                if (maxPreviousBetBB < heroBetBB)
                {
                    action = OpponentAction.Push;
                }
                else if (maxPreviousBetBB <= heroBetBB)
                {
                    action = OpponentAction.RaiseCall;
                }
            }
            else if ((2 * heroBetBB) > effectiveStackBB)
            {
                // In an unopened pot a bet above half the stack is Push, 2 BB up to that is Raise,
                // 1 BB is Call and 0 is Fold. Example: stack 10 and bet 3 give Raise; bet 6 gives
                // Push.
                action = OpponentAction.Push;
            }
            else if (1 < heroBetBB)
            {
                action = OpponentAction.Raise;
            }
            else if (0 < heroBetBB)
            {
                action = OpponentAction.Call;
            }

            return action;
        }

        /// <summary>
        /// Heuristic for translating action so as to look-up appropriate hand information.
        /// </summary>
        /// <param name="game"></param>
        /// <param name="villianIndex"></param>
        /// <returns></returns>
        private static bool IsCallingTwoPushes(IGame game, int villianIndex)
        {
            // Keeps the two largest earlier first bets. An amount equal to the maximum still
            // becomes the second-largest through the else branch, so two equal bets both count.
            int maxPreviousBet = 0, secondMaxPreviousBet = 0;
            for (int i = 0; i < villianIndex; ++i)
            {
                if (maxPreviousBet < game.Players[i].FirstAction.Amount)
                {
                    secondMaxPreviousBet = maxPreviousBet;
                    maxPreviousBet = game.Players[i].FirstAction.Amount;
                }
                else if (secondMaxPreviousBet < game.Players[i].FirstAction.Amount)
                {
                    secondMaxPreviousBet = game.Players[i].FirstAction.Amount;
                }
            }

            double calculatedStackBB = ToEffectiveStackBB(game, villianIndex);
            double playerEffectiveStack = game.Players[villianIndex].EffectiveStackInBigBlinds;
            if (0.1 < Math.Abs(playerEffectiveStack - calculatedStackBB))
            {
                Console.WriteLine("**** effective stack mismatch ****");
            }
            // True when four times the second-largest earlier bet, in whole big blinds after
            // integer division, exceeds the villain's effective stack. Example: big blind 100,
            // second bet 300 and a 10 BB stack give 1200 / 100 = 12 > 10.
            return (((4 * secondMaxPreviousBet) / game.BigBlind) > playerEffectiveStack);
        }

        private static double GetPreviousBetBB(IGame game, int villainIndex)
        {
            int maxPreviousBet = 0;
            for (int i = 0; i < villainIndex; ++i)
            {
                if (maxPreviousBet < game.Players[i].FirstAction.Amount)
                {
                    maxPreviousBet = game.Players[i].FirstAction.Amount;
                }
            }

            // Unlike ToOpponentAction, this keeps fractional big blinds and does not round.
            double previousBetBB = ToBigBlinds(maxPreviousBet, game.BigBlind);
            return previousBetBB;
        }

        /// <summary>
        /// The division is done in double, so a zero big blind gives infinity or NaN rather than an
        /// exception.
        /// </summary>
        private static double ToBigBlinds(int amount, int bigBlind)
        {
            return (double)amount / (double)bigBlind;
        }

        /// <summary>
        /// Converts current stack size to the index of the nearest supported stack size.
        /// </summary>
        /// <param name="effectiveStackBB"></param>
        /// <returns></returns>
        private static int EffectiveStackBBToNearestIndex(double effectiveStackBB)
        {
            // Splits at the midpoints 2, 4.5, 8.5 and 13.5, and a value exactly on a midpoint
            // takes the lower index. Example: 5 BB gives index 2 (6 BB), 4.5 gives index 1, and
            // anything above 13.5 gives index 4.
            int index;
            for (index=0; index<EffectiveStackBB.Length-1; ++index)
            {
                double range = 0.5 * (EffectiveStackBB[index] + EffectiveStackBB[index + 1]);
                if (effectiveStackBB <= range)
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Given an effective stack size, convert to the minimum stack index that is used to lookup hand information.
        /// </summary>
        /// <param name="effectiveStackBB"></param>
        /// <returns></returns>
        private static int EffectiveStackBBToMinimumIndex(double effectiveStackBB)
        {
            // Largest index whose table value does not exceed the stack, or 0 for stacks below 1
            // BB. Example: 10.9 gives 2 and 11 gives 3.
            int index;
            for (index = EffectiveStackBB.Length - 1; index > 0; --index)
            {
                if (effectiveStackBB >= EffectiveStackBB[index])
                {
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Given an effective stack size, convert to the maximum stack index that is used to lookup hand information.
        /// </summary>
        /// <param name="effectiveStackBB"></param>
        /// <returns></returns>
        private static int EffectiveStackBBToMaximumIndex(double effectiveStackBB)
        {
            // Smallest index whose value is at least the stack, with a 0.0001 tolerance so a value
            // just above a table stack stays on it; stacks above 16 keep the last index. Example:
            // 8 gives 3 and 6.00005 gives 2.
            int index = EffectiveStackBBToMinimumIndex(effectiveStackBB);
            if ((effectiveStackBB <= EffectiveStackBB[index] + 0.0001) || ((EffectiveStackBB.Length - 1) <= index))
            {
                return index;
            }
            else
            {
                return index + 1;
            }
        }

        /// <summary>
        /// Sit And Go - heads up only and no ICM - lower M ratios encountered.
        /// </summary>
        /// <param name="game"></param>
        /// <param name="playerIndex"></param>
        /// <returns></returns>
        private static double ToEffectiveStackBB(IGame game, int playerIndex)
        {
            // The villain's stack is capped by the largest opponent stack that can still be in the
            // hand. Earlier seats count only if their first action put chips in; later seats
            // always count, because they have yet to act. Example with a 1-chip big blind: stacks
            // 20 (no bet), 8 (bet), villain 12, 15 and 30 give min(12, 30) = 12.
            int maxOpponentStack = 0;
            bool seenPlayer = false;
            for (int i=0; i<game.Players.Count; ++i)
            {
                if (seenPlayer)
                {
                   if (maxOpponentStack < game.Players[i].Stack)
                   {
                       maxOpponentStack = game.Players[i].Stack;
                   }
                }
                else if (i == playerIndex)
                {
                    seenPlayer = true;
                }
                else if ((0 < game.Players[i].FirstAction.Amount) && (maxOpponentStack < game.Players[i].Stack))
                {
                    maxOpponentStack = game.Players[i].Stack;
                }
            }

            double effectiveStack = (double)ToBigBlinds(maxOpponentStack < game.Players[playerIndex].Stack ? maxOpponentStack : game.Players[playerIndex].Stack, game.BigBlind);
            // A zero result becomes 1.0 BB.
            return (0.0 < effectiveStack ? effectiveStack : 1.0);
        }

        #endregion

        #region persistence

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Accepts only the four seat names exactly as the enum prints them; anything else leaves
        /// None and returns false.
        /// </summary>
        private bool TryParsePosition(string positionString, out Position position)
        {
            position = Position.None;
            if (Position.Early.ToString() == positionString)
            {
                position = Position.Early;
            }
            else if (Position.Button.ToString() == positionString)
            {
                position = Position.Button;
            }
            else if (Position.SmallBlind.ToString() == positionString)
            {
                position = Position.SmallBlind;
            }
            else if (Position.BigBlind.ToString() == positionString)
            {
                position = Position.BigBlind;
            }
            return (Position.None != position);
        }

        /// <summary>
        /// Accepts only the six actions that can be stored, so Fold, RaiseRaise and RaisePush
        /// return false.
        /// </summary>
        private bool TryParseOpponentAction(string actionString, out OpponentAction action)
        {
            action = OpponentAction.Fold;
            if (OpponentAction.Call.ToString() == actionString)
            {
                action = OpponentAction.Call;
            }
            else if (OpponentAction.Raise.ToString() == actionString)
            {
                action = OpponentAction.Raise;
            }
            else if (OpponentAction.Push.ToString() == actionString)
            {
                action = OpponentAction.Push;
            }
            else if (OpponentAction.RaiseCall.ToString() == actionString)
            {
                action = OpponentAction.RaiseCall;
            }
            else if (OpponentAction.PushCall.ToString() == actionString)
            {
                action = OpponentAction.PushCall;
            }
            else if (OpponentAction.PushPushCall.ToString() == actionString)
            {
                action = OpponentAction.PushPushCall;
            }
            return (OpponentAction.Fold != action);
        }

        /// <summary>
        /// Any exception while reading or parsing becomes a false result, including an
        /// InvalidCastException when a child node that is not an element, such as a comment,
        /// reaches a cast. Load(XmlDocument) itself always returns true.
        /// </summary>
        protected bool Load(TextReader tr)
        {
            bool isValid = true;
            try
            {
                XmlDocument doc = new XmlDocument();
                // No external resources are resolved while the document loads.
                doc.XmlResolver = null;
                doc.Load(tr);
                isValid = Load(doc);
            }
            catch (Exception)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Goes through the root's OpponentModel children and reads the three type attributes. It
        /// then descends PlayerCount, Position, Action and Stack elements and stores each Stack
        /// text under the key built from the four parsed values. Table entries that the XML does
        /// not mention are kept.
        /// </summary>
        public virtual bool Load(XmlDocument doc)
        {
            bool isValid = true;
            int playerCount = 0, effectiveStackBB = 0;
            Position position = Position.None;
            OpponentAction action = OpponentAction.Fold;

            XmlElement root = doc.DocumentElement;
            CultureInfo culture = CultureInfo.CreateSpecificCulture("en-US"); // Always parse floating point in US English
            IEnumerator rootNodes = root.GetEnumerator();
            while (rootNodes.MoveNext())
            { 
            
                XmlElement elemOpponentModel = (XmlElement)rootNodes.Current;
                if (ElemOpponentModel == elemOpponentModel.Name)
                {
                    if (elemOpponentModel.HasAttribute(AttrTournamentType))
                    {
                        try
                        {
                            // An unknown tournament-type name falls back to STT_Full. A change
                            // here alters the player-count range after the construction fill has
                            // already run.
                            _tournamentType = (TournamentTypeEnum)Enum.Parse(typeof(TournamentTypeEnum), elemOpponentModel.GetAttribute(AttrTournamentType));
                        }
                        catch (ArgumentException)
                        {
                            _tournamentType = TournamentTypeEnum.STT_Full;
                        }
                    }
                    if (elemOpponentModel.HasAttribute(AttrBuyIn))
                    {
                        try
                        {
                            _buyIn = (BuyInEnum)Enum.Parse(typeof(BuyInEnum), elemOpponentModel.GetAttribute(AttrBuyIn));
                        }
                        catch (Exception)
                        {
                            _buyIn = BuyInEnum.Low;
                        }
                    }
                    if (elemOpponentModel.HasAttribute(AttrOpponentType))
                    {
                        try
                        {
                            _opponentType = (OpponentTypeEnum)Enum.Parse(typeof(OpponentTypeEnum), elemOpponentModel.GetAttribute(AttrOpponentType));
                        }
                        catch (Exception)
                        {
                            _opponentType = OpponentTypeEnum.Average;
                        }
                    }
                    
                    IEnumerator playerCountNodes = elemOpponentModel.GetEnumerator();
                    while (playerCountNodes.MoveNext())
                    {
                        XmlElement elemPlayerCount = (XmlElement)playerCountNodes.Current;
                        if (ElemPlayerCount == elemPlayerCount.Name)
                        {
                            if (Int32.TryParse(elemPlayerCount.GetAttribute(AttrValue), out playerCount))
                            {
                                // A player count of zero or less skips the whole element; counts
                                // are not checked against MinimumPlayerCount or
                                // MaximumPlayerCount.
                                if (0 < playerCount)
                                {
                                    IEnumerator positionNodes = elemPlayerCount.GetEnumerator();
                                    while (positionNodes.MoveNext())
                                    {
                                        XmlElement elemPosition = (XmlElement)positionNodes.Current;
                                        if (TryParsePosition(elemPosition.GetAttribute(AttrValue), out position))
                                        {
                                            IEnumerator actionNodes = elemPosition.GetEnumerator();
                                            while (actionNodes.MoveNext())
                                            {
                                                XmlElement elemAction = (XmlElement)actionNodes.Current;
                                                if (TryParseOpponentAction(elemAction.GetAttribute(AttrValue), out action))
                                                {
                                                    IEnumerator dataNodes = elemAction.GetEnumerator();
                                                    while (dataNodes.MoveNext())
                                                    {
                                                        XmlElement elemData = (XmlElement)dataNodes.Current;
                                                        // The Stack "value" is used directly as the key's
                                                        // stack index, matching what Save writes.
                                                        if (Int32.TryParse(elemData.GetAttribute(AttrValue), out effectiveStackBB))
                                                        {
                                                            int key = ToKey(playerCount, position, action, effectiveStackBB);
                                                            double includeHandRange = 0;
                                                            // Only a decimal point is allowed, so a sign,
                                                            // surrounding whitespace or an exponent makes the
                                                            // parse fail, and 0 is stored.
                                                            double.TryParse(elemData.InnerText, System.Globalization.NumberStyles.AllowDecimalPoint, culture, out includeHandRange);
                                                            HandRanges[key] = includeHandRange;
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
            }

            return isValid;
        }


        /// <summary>
        /// Writes to a fixed absolute path, and Save(string) discards any failure.
        /// </summary>
        public void SaveToAverageModel() 
        {
            Save(@"C:\dalvoto\poker\SitNGoWizard\lib\SitNGoWizard.OpponentModel\Resources\Average.xml"); 
        }

        public virtual void Save() 
        {
            // Uses the custom-model folder from OpponentModelManager, with the current Name as the
            // file name.
            Save(Path.Combine(OpponentModelManager.Instance.CustomOpponentModelFolder, Name + ".xml")); 
        }

        /// <summary>
        /// Any exception from building or writing the document is discarded, so the caller cannot
        /// tell that a save failed.
        /// </summary>
        public void Save(string path)
        {
            try
            {
                XmlDocument doc = XmlUtil.CreateXmlDocument();
                Save(doc);
                doc.Save(path);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes the estimate, not the raw entry, for every allowable key in the current
        /// player-count range, so unset entries are saved as their fallback values. The element is
        /// appended under doc.DocumentElement, which must already exist.
        /// </summary>
        public virtual void Save(XmlDocument doc)
        {
            XmlElement opponentModelElement = doc.CreateElement(ElemOpponentModel);
            opponentModelElement.SetAttribute(AttrTournamentType, TournamentType.ToString());
            opponentModelElement.SetAttribute(AttrBuyIn, BuyIn.ToString());
            opponentModelElement.SetAttribute(AttrOpponentType, OpponentType.ToString());
            
            for (int playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; playerCount++)
            {
                XmlElement playerCountElement = doc.CreateElement(ElemPlayerCount);
                playerCountElement.SetAttribute(AttrValue, playerCount.ToString());

                List<Position> positions = GetAllowablePositions(playerCount);
                foreach (Position position in positions)
                {
                    XmlElement positionElement = doc.CreateElement(ElemPosition);
                    positionElement.SetAttribute(AttrValue, position.ToString());

                    List<OpponentAction> actions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in actions)
                    {
                        XmlElement actionElement = doc.CreateElement(ElemAction);
                        actionElement.SetAttribute(AttrValue, action.ToString());

                        for (int i = 0; i < EffectiveStackBB.Length; ++i)
                        {
                            int effectiveStackBB = EffectiveStackBB[i];
                            if (IsAllowableAction(position, action, effectiveStackBB))
                            {
                                double includeHandRange = EstimateIncludeHandRange(playerCount, position, action, effectiveStackBB);
                                
                                XmlElement dataElement = doc.CreateElement(ElemStack);
                                // For a table value the nearest index is its own index, so this
                                // writes the key's stack index.
                                dataElement.SetAttribute(AttrValue, EffectiveStackBBToNearestIndex(effectiveStackBB).ToString());
                                // Three decimals with invariant culture, which Load reads back
                                // using the period separator.
                                dataElement.InnerText = string.Format(CultureInfo.InvariantCulture, "{0:0.000}", includeHandRange);
                                actionElement.AppendChild(dataElement);
                            }
                        }
                        positionElement.AppendChild(actionElement);
                    }
                    playerCountElement.AppendChild(positionElement);
                }
                opponentModelElement.AppendChild(playerCountElement);
            }
            doc.DocumentElement.AppendChild(opponentModelElement);
        }

        #endregion

        #region hand range estimation

        #region initialization

        /// <summary>
        /// Builds a model with default values and writes it to the fixed average-model path.
        /// </summary>
        public static void CreateDefaultModel()
        {
            RuleBasedOpponentModel model = new RuleBasedOpponentModel("DefaultRuleBasedOpponentModel");
            model.InitializeFromDefaultValues();
            model.SaveToAverageModel();
        }

        /// <summary>
        /// Sets every allowable key to InvalidHandRange, so IsValid stays false until each one has
        /// been overwritten.
        /// </summary>
        private void InitializeFromInvalidValues()
        {
            if (null == _handRanges)
            {
                _handRanges = new Dictionary<int, double>();
            }
            for (int playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> validPositions = GetAllowablePositions(playerCount);
                foreach (Position position in validPositions)
                {
                    List<OpponentAction> validOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in validOpponentActions)
                    {
                        for (int i = 0; i < EffectiveStackBB.Length; ++i)
                        {
                            int effectiveStackBB = EffectiveStackBB[i];
                            if (IsAllowableAction(position, action, effectiveStackBB))
                            {
                                // The key takes the loop index i, not the stack value, as its
                                // stack part.
                                int key = ToKey(playerCount, position, action, i);
                                HandRanges[key] = InvalidHandRange;
                            }
                        }
                    }
                }
            }
        }

        private void InitializeFromDefaultValues()
        {
            for (int playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> validPositions = GetAllowablePositions(playerCount);
                foreach (Position position in validPositions)
                {
                    List<OpponentAction> validOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in validOpponentActions)
                    {
                        for (int i = 0; i < EffectiveStackBB.Length; ++i)
                        {
                            int effectiveStackBB = EffectiveStackBB[i];
                            if (IsAllowableAction(position, action, effectiveStackBB))
                            {
                                int key = ToKey(playerCount, position, action, i);

                                int tPlayerCount;
                                Position tPosition;
                                OpponentAction tAction;
                                int tEffectiveStackBB;
                                FromKey(key, out tPlayerCount, out tPosition, out tAction, out tEffectiveStackBB);

                                // Multiplies the base push range for the stack by the
                                // player-count, position and action multipliers, then limits the
                                // result to 0.005 to 1. Example: 6 players, Early, Push and 11 BB
                                // give 0.15 × 0.8 × 0.8 × 1.0 = 0.096. For 6 players, Early,
                                // PushPushCall and 16 BB: 0.1 × 0.8 × 0.8 × 0.2 = 0.0128. For 2
                                // players, BigBlind, Push and 3 BB: 1.26, which is stored as 1.0.
                                double includeHandRange = (_effectiveStackOpenPushHandRanges[EffectiveStackBB[i]] * _playerCountAdjustment[playerCount] * _positionAdjustment[position] * _actionAdjustment[action]);
                                HandRanges[key] = (includeHandRange > 1.0) ? 1.0 : ((includeHandRange < 0.005) ? 0.005 : includeHandRange);
                            }
                            else
                            {
                                Console.WriteLine();
                            }
                        }
                    }
                }
            }

            // The 0.005 floor above keeps every value over the 0.0001 threshold used there.
            CheckForZeroValues();
        }

        /// <summary>
        /// Fills every stack index, allowable or not, with one constant per seat: 0.25 for Early,
        /// 0.5 for Button, 0.75 for SmallBlind and 1.0 for BigBlind.
        /// </summary>
        private void InitializeFromDebugValues()
        {
            if (null == _handRanges)
            {
                _handRanges = new Dictionary<int, double>();
            }
            for (int playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> validPositions = GetAllowablePositions(playerCount);
                foreach (Position position in validPositions)
                {
                    List<OpponentAction> validOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in validOpponentActions)
                    {
                        for (int i = 0; i < EffectiveStackBB.Length; ++i)
                        {
                            int key = ToKey(playerCount, position, action, i);

                            Position tPosition = position; 
                            double includeHandRange = 0.0;
                            switch (tPosition)
                            {
                                case Position.Early:
                                    includeHandRange = 0.25;
                                    break;
                                case Position.Button:
                                    includeHandRange = 0.50;
                                    break;
                                case Position.SmallBlind:
                                    includeHandRange = 0.75;
                                    break;
                                case Position.BigBlind:
                                    includeHandRange = 1.0;
                                    break;
                            }
                            HandRanges[key] = (includeHandRange > 1.0) ? 1.0 : ((includeHandRange < 0.005) ? 0.005 : includeHandRange);
                        }
                    }
                }
            }

            CheckForZeroValues();
        }
        #endregion

        private void AddHandRange(int key, int handRange)
        {
            Summation summation;
            // Summation is a struct, so TryGetValue gives back a copy; the last line stores the
            // updated copy back under the key.
            if (_handRangeSummations.TryGetValue(key, out summation))
            {
                summation.Count += 1;
                summation.Sum += handRange;
                if (summation.Min > handRange)
                {
                    summation.Min = handRange;
                }
                if (summation.Max < handRange)
                {
                    summation.Max = handRange;
                }
            }
            else
            {
                summation = new Summation();
                summation.Count = 1;
                summation.Min = handRange;
                summation.Max = handRange;
                summation.Sum = handRange;
            }
            _handRangeSummations[key] = summation;
        }

        #region debugging functions

        /// <summary>
        /// Builds a test game with one player per stack value, named Player0, Player1 and so on.
        /// </summary>
        private EOMGame CreateGame(int[] stacksBB)
        {
            EOMGame game = new EOMGame(0, 1, 0, 0);
            for (int i = 0; i < stacksBB.Length; ++i)
            {
                game.Players.Add(new EOMPlayer(game, "Player" + i.ToString(), stacksBB[i], 0, 0, null));
            }
            return game;
        }

        /// <summary>
        /// Sets each player's first bet from the array, which needs at least one value per player.
        /// </summary>
        private void SetActions(IGame game, int[] actionsBB)
        {
            for (int i = 0; i < game.Players.Count; ++i)
            {
                game.Players[i].FirstAction.Amount = actionsBB[i];
            }
        }

        #endregion

        /// <summary>
        /// Replaces each allowable entry that is absent or below 0.0001, including -1. It walks
        /// stack indices upward, so an entry already repaired at a lower index can feed the next
        /// one.
        /// </summary>
        private void CheckForZeroValues()
        {
            for (int playerCount = MinimumPlayerCount; playerCount <= MaximumPlayerCount; ++playerCount)
            {
                List<Position> validPositions = GetAllowablePositions(playerCount);
                foreach (Position position in validPositions)
                {
                    List<OpponentAction> validOpponentActions = GetAllowableOpponentActions(playerCount, position);
                    foreach (OpponentAction action in validOpponentActions)
                    {
                        for (int i = 0; i < EffectiveStackBB.Length; ++i)
                        {
                            if (IsAllowableAction(position, action, EffectiveStackBB[i]))
                            {
                                double handRange;
                                int key = ToKey(playerCount, position, action, i);
                                if ((!HandRanges.TryGetValue(key, out handRange)) || (handRange < 0.0001))
                                {
                                    if (OpponentAction.PushPushCall == action)
                                    {
                                        // PushPushCall takes a fixed value per stack index rather
                                        // than a neighbor's value.
                                        handRange = GetPushPushCallHandRange(i);
                                    }
                                    else
                                    {
                                        // At the first index it takes index 1, or index 2 if index
                                        // 1 is also unusable; when index 2 is absent it uses 0.1.
                                        if (0 == i)
                                        {
                                            // look for the next valid hand range
                                            double nextHandRange;
                                            int nextKey = ToKey(playerCount, position, action, i + 1);
                                            if (HandRanges.TryGetValue(nextKey, out nextHandRange))
                                            {
                                                handRange = nextHandRange;
                                            }
                                            if (0.0001 >= handRange)
                                            {
                                                nextKey = ToKey(playerCount, position, action, i + 2);
                                                if (HandRanges.TryGetValue(nextKey, out nextHandRange))
                                                {
                                                    handRange = nextHandRange;
                                                }
                                                else
                                                {
                                                    handRange = 0.1;
                                                }
                                            }
                                        }
                                        else if (EffectiveStackBB.Length - 1 == i)
                                        {
                                            // At the last index it copies index 3, or uses 0.1
                                            // when index 3 is absent.
                                            double previousHandRange;
                                            int previousKey = ToKey(playerCount, position, action, i - 1);
                                            if (HandRanges.TryGetValue(previousKey, out previousHandRange))
                                            {
                                                handRange = previousHandRange;
                                            }
                                            else
                                            {
                                                handRange = 0.1;
                                            }
                                        }
                                        else
                                        {
                                            // In the middle it averages both neighbors when both
                                            // are positive, otherwise takes the positive one.
                                            // Example: [-1, 0.3, -1, 0.1, -1] becomes [0.3, 0.3,
                                            // 0.2, 0.1, 0.1]. For Raise, index 1 has no key, so
                                            // index 2 copies index 3.
                                            double previousHandRange = 0.0;
                                            int previousKey = ToKey(playerCount, position, action, i - 1);
                                            bool itPrevious = HandRanges.TryGetValue(previousKey, out previousHandRange);

                                            double nextHandRange = 0.0;
                                            int nextKey = ToKey(playerCount, position, action, i + 1);
                                            bool itNext = HandRanges.TryGetValue(nextKey, out nextHandRange);

                                            if (0.0 < previousHandRange)
                                            {
                                                if (0.0 < nextHandRange)
                                                {
                                                    handRange = 0.5 * (previousHandRange + nextHandRange);
                                                }
                                                else
                                                {
                                                    handRange = previousHandRange;
                                                }
                                            }
                                            else if (0.0 < nextHandRange)
                                            {
                                                handRange = nextHandRange;
                                            }
                                        }
                                    }
                                }
                                // Anything still unusable, for example when both neighbors are
                                // unset, becomes 0.1.
                                if (0.0001 >= handRange)
                                {
                                    handRange = 0.1;
                                }
                                HandRanges[key] = handRange;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fixed overcall ranges by stack index, from 0.2 at 1 BB down to 0.02 at 16 BB; any other
        /// index gives 0.02.
        /// </summary>
        private double GetPushPushCallHandRange(int stackIndex)
        {
            double handRange = 0.020;
            switch (stackIndex)
            {
                case 0: //1BB
                    handRange = 0.200;
                    break;
                case 1: // 3BB
                    handRange = 0.100;
                    break;
                case 2: // *6BB
                    handRange = 0.050;
                    break;
                case 3: // 11BB
                    handRange = 0.030;
                    break;
                case 4: // 16BB
                    handRange = 0.020;
                    break;
                case 5:
                    handRange = 0.010;
                    break;
            }
            return handRange;
        }
        #endregion

        /// <summary>
        /// Counts seats back from the end, as ToPosition does, and labels earlier seats UTG, UTG+1
        /// and so on. Example: with 6 players, index 2 is UTG+2 and index 3 is Button.
        /// </summary>
        public string GetName(int playerIndex, int playerCount)
        {
            string name;
            switch (playerCount - playerIndex)
            {
                case 1:
                    name = "BigBlind";
                    break;
                case 2:
                    name = "SmallBlind";
                    break;
                case 3:
                    name = "Button";
                    break;
                default:
                    name = "UTG";
                    if (0 < playerIndex)
                    {
                        name += "+" + playerIndex.ToString();
                    }
                    break;
            }
            return name;
        }

        /// <summary>
        /// The villain keeps its given stack, and every other seat gets a random deeper stack. The
        /// range runs from the villain's stack + 1 up to, but not including, 9 (when the villain
        /// has under 3 BB) or 3 × the villain's stack. Example: a villain with 4 gives the others 5
        /// to 11.
        /// </summary>
        private int[] GetStacks(int playerCount, int villainIndex, int villainEffectiveStack)
        {
            int[] stacksBB = new int[playerCount];
            int minStackBB = villainEffectiveStack + 1;
            int maxStackBB = (3 > villainEffectiveStack) ? 9 : (3 * villainEffectiveStack);
            for (int playerIndex = 0; playerIndex < playerCount; ++playerIndex)
            {
                if (playerIndex == villainIndex)
                {
                    stacksBB[playerIndex] = villainEffectiveStack;
                }
                else
                {
                    stacksBB[playerIndex] = _random.Next(minStackBB, maxStackBB);
                }
            }
            return stacksBB;
        }
            
    }
}
