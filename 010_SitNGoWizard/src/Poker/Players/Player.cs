/*
 * Models one player in a game's preflop hand, deriving forced bets, effective stack, allowable
 * actions, position and tournament equity from the owning Game and its Players and Actions lists.
 * Index, FirstAction and EffectiveStack are cached on first read, so Game.Players and Game.Actions
 * must be filled first, and ClearIndex or ResetCaches called after they change. Many members
 * compare Index with the hero's: players after the hero get no options. Equity calls store the
 * tournament payouts in the shared EquityModelManager before choosing a model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using HoldemManager;
using HoldemManager.Infrastructure;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker.Analysis.EquityModels;
using SitNGoWizard.Poker.Games;
using SitNGoWizard.Poker.OpponentModels;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.Players
{
    /// <summary>
    /// Summary description for Player.
    /// </summary>
    public class Player : IPlayer, IComparable<IPlayer>
    {
        #region IPlayer

        /// <summary>
        /// Orders by Index first. At equal Index, any difference in Name, Seat or Stack returns -1,
        /// so only a player matching on all four fields compares as 0; a null other player returns
        /// -1, placing this one first.
        /// </summary>
        public int CompareTo(IPlayer otherPlayer)
        {
            if (otherPlayer == null)
                return -1;
            if (Index < otherPlayer.Index)
                return -1;
            if (Index > otherPlayer.Index)
                return 1;
            if (Name != otherPlayer.Name)
                return -1;
            if (Seat != otherPlayer.Seat)
                return -1;
            if (Stack != otherPlayer.Stack)
                return -1;
            return 0;
        }

        #endregion

        #region Constants
        #region Pocket Equity EdgeFactor

        /// <summary>
        /// Negative sentinel values, distinct from each other, for an undefined or unused hand
        /// range and an undefined edge.
        /// </summary>
        public const double HANDRANGE_Undefined = -1.0;
        public const double HANDRANGE_NotUsed = -2.0;
        private const double EDGE_Undefined = -1.0;

        /// <summary>
        /// Edge Factor for "Open-Raising" or "open-push", the open raise action, before action has returned to hero
        /// </summary>
        private const double EDGEFACTOR_OpenPush = 1.0;

        /// <summary>
        /// Edge Factor for "Call-Pushing" or "push-call", if only one opponent has been allocated
        /// </summary>
        private const double EDGEFACTOR_PushCall = 2.0;

        /// <summary>
        /// Edge Factor for "Call-Pushing" or "push-call" if two players have been allocated
        /// </summary>
        private const double EDGEFACTOR_PushCallCall = 5.0;

        #endregion
        #region DataColumn Constants

        /// <summary>
        /// Short keys; KEY_Stack and KEY_Seat also name the stack and seat attributes written by
        /// ToElement.
        /// </summary>
        private const string KEY_Action = "action";
        private const string KEY_Game = "game";
        private const string KEY_Stack = "stack";
        private const string KEY_Seat = "seat";
        private const string KEY_OpenRange = "openrange";
        private const string KEY_CallRange = "callrange";

        #endregion

        #region DataColumns

        public static DataColumn[] DataColumns
        {
            get
            {
                // Enum.GetNames lists names in order of their values, so column i is named for
                // DataColumnName value i; a fresh array of string-typed columns is built on every
                // read, e.g. ten columns from GameID to CallHeroHandRange.
                string[] sColumns = Enum.GetNames(typeof (DataColumnName));

                DataColumn[] dc = new DataColumn[sColumns.Length];
                for (int i = 0; i < sColumns.Length; i++)
                {
                    dc[i] = new DataColumn(sColumns[i]);
                }
                return dc;
            }
        }

        #endregion DataColumns

        #endregion Constants

        #region Members

        /// <summary>
        /// One Random shared by all players, created by the first constructor call.
        /// </summary>
        private static Random s_random;

        private IGame _game = null;
        private string _name = null;
        private int _seat = 0;
        private int _stack = 0;
        /// <summary>
        /// A negative value means unknown; the constructor sets -1 so the Index getter searches
        /// Game.Players.
        /// </summary>
        private int _index = 0;
        private int _holeCardsID = 0;
        private string[] _holeCards = null;
        /// <summary>
        /// Cached preflop action read by FirstAction; null until first read or after ResetCaches,
        /// unless the action-taking constructor sets it.
        /// </summary>
        private IPlayerAction firstAction;

        #endregion

        #region Enumerations

        #region DataColumnNames

        /// <summary>
        /// Each value equals the position of its column in DataColumns.
        /// </summary>
        public enum DataColumnName
        {
            GameID = 0,
            ID = 1,
            Name = 2,
            Cards = 3,
            Stack = 4,
            Equity = 5,
            Model = 6,
            Action = 7,
            OpenHandRange = 8,
            CallHeroHandRange = 9
        }

        #endregion

        #endregion Enumerations

        #region Accessors

        #region Strategy

        public int FirstPlayerBetActionIndex
        {
            get { return GetFirstPlayerBetActionIndex(SitNGoWizard.Interfaces.Poker.Street.PreFlop); }
        }

        /// <summary>
        /// Returns the position in this street's action list of this player's first action carrying
        /// every Bet flag bit, or -1 if none; the street's integer value indexes Game.Actions and
        /// the player is matched by reference.
        /// </summary>
        public int GetFirstPlayerBetActionIndex(Street street)
        {
            int n = -1;
            int index = (int) street;
            List<IAction> actions = Game.Actions[index];
            for (int i = 0; i < actions.Count; i++)
            {
                IAction action = actions[i];
                if ((ActionType.Bet == (ActionType.Bet & action.ActionType))
                    && ((IPlayerAction) action).Player == this)
                {
                    n = i;
                    break;
                }
            }
            return n;
        }

        #endregion

        #region Identity

        public IGame Game
        {
            get { return _game; }
            set { _game = value; }
        }

        /// <summary>
        /// Name of the Player.
        /// </summary>
        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// Seat of the Player.
        /// </summary>
        public int Seat
        {
            get
            {
                // A negative seat, the constructor's default of -1, falls back to the list index.
                if (0 > _seat)
                    return Index;
                return _seat;
            }
            set { this._seat = value; }
        }

        public int RelativeSeat
        {
            get
            {
                // Clockwise distance from the hero's seat on a ten-seat ring, e.g. hero in seat 7:
                // seat 9 gives 2, seat 2 gives 10 + 2 - 7 = 5.
                int index = Game.Hero.Seat;
                if (Seat == index)
                    return 0;
                if (Seat > index)
                    return Seat - index;
                return 10 + Seat - index;
            }
        }

        /// <summary>
        /// Pocket Cards of Player
        /// </summary>
        public string[] HoleCards
        {
            get
            {
                // On first read two empty strings are created, so the getter does not return null.
                if (_holeCards == null)
                {
                    _holeCards = new string[2];
                    _holeCards[0] = string.Empty;
                    _holeCards[1] = string.Empty;
                }
                return _holeCards;
            }
            set
            {
                if (_holeCards == null)
                {
                    _holeCards = new string[2];
                    _holeCards[0] = string.Empty;
                    _holeCards[1] = string.Empty;
                }

                // Cards starting with "?" are replaced by Ac and Ad so the normalized string is
                // built from card text; the existing array is written in place, and value needs at
                // least two entries.
                _holeCards[0] = value[0].StartsWith("?") ? "Ac" : value[0];
                _holeCards[1] = value[1].StartsWith("?") ? "Ad" : value[1];
                // The normalized string is rebuilt on every set, but a HoleCardsID already cached
                // stays as it was.
                NormalizedHoleCardString = DeckUtil.NormalizeHand(DeckUtil.CardArrayToString(HoleCards));
            }
        }

        public string NormalizedHoleCardString { get; set; }

        /// <summary>
        /// HoleCards ID of Player
        /// </summary>
        public int HoleCardsID
        {
            get
            {
                // The ID is computed once both cards are non-empty and no positive ID is stored;
                // after that the stored value is returned unchanged.
                if (0 >= _holeCardsID && 0 < HoleCards[0].Length && 0 < HoleCards[1].Length)
                    _holeCardsID = DeckUtil.GetHoleCardsID(DeckUtil.CardsToString(HoleCards));
                return _holeCardsID;
            }
            set { _holeCardsID = value; }
        }

        public int Stack
        {
            get { return this._stack; }
            set { this._stack = value; }
        }

        /// <summary>
        /// int.MinValue marks no explicit ante, so the getter derives one from the game.
        /// </summary>
        private int _ante = int.MinValue;

        public int Ante
        {
            get
            {
                // Without an explicit ante the game's ante is capped at the stack, e.g. ante 50
                // and stack 30 give 30; any non-negative set value is returned as is.
                if (0 > _ante)
                {
                    if (Game.Ante > Stack)
                        return Stack;
                    else
                        return Game.Ante;
                }
                return _ante;
            }
            set { _ante = value; }
        }

        public int StackAfterAction
        {
            get
            {
                // Players after the hero lose only forced bets; others lose their first action's
                // street amount when it exceeds them, e.g. stack 1500, ante 25, no blind and
                // street amount 300 give 1200.
                int action = Ante + Blind;
                if (Index > Game.Hero.Index)
                    return Stack - action;
                if (FirstAction.StreetAmount > action)
                    return Stack - FirstAction.StreetAmount;
                return Stack - action;
            }
        }

        #region Stack Calculations

        public double StackInBigBlinds
        {
            get { return Game.ChipsToBigBlinds(Stack); }
        }

        /// <summary>
        /// Public cache behind EffectiveStack; int.MinValue means not yet computed, and ResetCaches
        /// restores that.
        /// </summary>
        public int effectiveStack = int.MinValue;

        /// <summary>
        /// Returns the player's effective stack size in chips at the time of his action.
        /// </summary>
        public int EffectiveStack
        {
            get
            {
                // Takes the largest stack among earlier players whose first action compares above
                // Fold and among all later players, then caps it at this player's stack, e.g. own
                // 2000, an earlier folder with 5000 and a later 1200 give 1200; with no qualifying
                // opponent the result is 0.
                if (0 > effectiveStack)
                {
                    effectiveStack = 0;
                    int index = Index;
                    for (int i = 0; i < Game.Players.Count; i++)
                    {
                        Player player = (Player) Game.Players[i];
                        if (player.Index < index)
                        {
                            // Don't penalize folds.
                            if (ActionType.Fold < player.FirstAction.ActionType &&
                                effectiveStack < player.Stack)
                                effectiveStack = player.Stack;
                        }
                        else if (player.Index > index &&
                                 effectiveStack < player.Stack)
                            effectiveStack = player.Stack;
                    }
                    // An opponent's larger stack cannot be put at risk beyond this player's own
                    // chips, hence the cap.
                    if (effectiveStack > Stack)
                        effectiveStack = Stack;
                }
                return effectiveStack;
            }
        }

        public double EffectiveStackInBigBlinds
        {
            // A null Game gives 0 instead of throwing.
            get { return Game == null ? 0.0 : Game.ChipsToBigBlinds(EffectiveStack); }
        }

        #endregion

        #region Actions

        public IPlayerAction FirstAction
        {
            get
            {
                // Searches preflop actions, Game.Actions[0], for the first one carrying every
                // PlayerBet flag bit whose player has this player's name; when none matches, a
                // None action with amount 0 is stored so callers can read its amounts. The result
                // stays cached until ResetCaches.
                if (null == firstAction)
                {
                    try
                    {
                        // lookup the PlayerAction for this player
                        int first1 = 0;
                        foreach (IAction action in Game.Actions[0])
                        {
                            if (action is IPlayerAction)
                            {
                                IPlayerAction playerAction = action as IPlayerAction;
                                if (ActionType.PlayerBet == (ActionType.PlayerBet & playerAction.ActionType))
                                {
                                    if (playerAction.Player.Name == Name)
                                    {
                                        firstAction = playerAction;
                                        break;
                                    }
                                    else if (first1 < playerAction.Amount)
                                    {
                                        first1 = playerAction.Amount;
                                    }
                                }
                            }
                        }
                        if (null == firstAction)
                            firstAction = new GamePlayerAction(this,
                                                               ActionType.None, 0,
                                                               SitNGoWizard.Interfaces.Poker.Street.PreFlop);
                    }
                    catch (Exception exc)
                    {
                        // Errors such as a missing Game are logged and not rethrown, so the getter
                        // then returns whatever is cached, possibly null.
                        HMLogger.Instance.Log(exc);
                    }
                }
                return firstAction;
            }
        }


        public IPlayerAction SecondAction
        {
            get
            {
                // Not cached: each read rescans preflop actions for this name's second action
                // carrying every Bet flag bit, and returns null when there is none.
                IPlayerAction first = null;
                IPlayerAction second = null;
                foreach (IAction action in Game.Actions[0])
                {
                    if (action is IPlayerAction)
                    {
                        IPlayerAction playerAction = action as IPlayerAction;
                        if (ActionType.Bet == (ActionType.Bet & playerAction.ActionType)
                            && playerAction.Player.Name == Name)
                        {
                            if (null == first)
                                first = playerAction;
                            else
                            {
                                second = playerAction;
                                break;
                            }
                        }
                    }
                }
                return second;
            }
        }

        public void ResetCaches()
        {
            // Clears the FirstAction and EffectiveStack caches; call after actions or other
            // players change. Index and HoleCardsID are kept; ClearIndex resets the index.
            this.firstAction = null;
            this.effectiveStack = int.MinValue;
        }

        #endregion

        /// <summary>
        /// Returns the player's blind posting, if any (it can be too expensive to post).
        /// </summary>
        public int Blind
        {
            get
            {
                // Nothing is posted when the ante already takes the whole stack. The big blind, or
                // the small blind unless it was eliminated, posts its full amount only if ante
                // plus blind stays below the stack, otherwise the rest, e.g. stack 100, ante 10,
                // big blind 200 give 90. Players are matched by reference.
                int retAmt = 0;
                if (Ante < Stack)
                {
                    if (this == Game.BigBlindPlayer)
                    {
                        if (Ante + Game.BigBlind < Stack)
                            retAmt = Game.BigBlind;
                        else
                            retAmt = Stack - Ante;
                    }
                    else if (this == Game.SmallBlindPlayer &&
                             !Game.SmallBlindEliminated)
                    {
                        if (Ante + Game.SmallBlind < Stack)
                            retAmt = Game.SmallBlind;
                        else
                            retAmt = Stack - Ante;
                    }
                }
                return retAmt;
            }
        }

        public int AmountWon
        {
            get
            {
                return 0;
            }
        }

        public int Finish
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Position ID of the player; always 1.
        /// </summary>
        public int PositionID
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Returns the 0-based index into the Player[].
        /// </summary>
        public int Index
        {
            get
            {
                // A negative index triggers a reference search of Game.Players; if this player is
                // absent it stays negative and the search repeats on each read.
                if (0 > _index)
                {
                    // Find it.
                    for (int i = 0; i < Game.Players.Count; i++)
                    {
                        if (this == (Player) Game.Players[i])
                        {
                            _index = i;
                            break;
                        }
                    }
                }
                return _index;
            }
            set { _index = value; }
        }

        /// <summary>
        /// Reset the Index.
        /// </summary>
        public void ClearIndex()
        {
            // Call after Game.Players is reordered so the next Index read searches again.
            _index = -1;
        }

        public bool Validate(List<Exception> exceptions)
        {
            // Returns true only if this call added no errors, so entries already in the list don't
            // affect the result; an empty name and a non-positive stack each add one.
            int count = exceptions.Count;
            if (string.IsNullOrEmpty(Name))
                exceptions.Add(new PokerException("Player name is undefined.\n", this));
            if (0 >= Stack)
                exceptions.Add(new PokerException(string.Format("{0}: Stack is zero.", Name), this));
            return count == exceptions.Count;
        }

        private int ActiveOpponentCount
        {
            get
            {
                // Counts earlier players whose first action compares at or below Fold, then
                // removes them and this player from the table count, e.g. nine players with three
                // such earlier players give 5.
                int n = 0;
                for (int i = 0; i < Index; i++)
                {
                    Player player = Game.Players[i] as Player;
                    if (ActionType.Fold >= player.FirstAction.ActionType)
                        n++;
                }
                return Game.Players.Count - n - 1;
            }
        }

        #region Opponents

        /// <summary>
        /// If this is the hero, returns the default hero opponent model; otherwise null.
        /// </summary>
        public IOpponentModel OpponentModel
        {
            get
            {
                // Only the hero, matched by reference, gets the default hero model.
                IOpponentModel retMdl = null;
                if (Game.Hero == this)
                {
                    retMdl = OpponentModelManager.Instance.DefaultHeroOpponentModel;
                }
                return retMdl;
            }
        }

        #endregion

        /// <summary>
        /// Returns a mask representing what action(s) are available for this player.
        /// Returns ActionType.None if the player acts after the hero.
        /// </summary>
        public ActionType AllowableActions
        {
            get
            {
                // Players after the hero, or a game without a hero, have no options.
                if (null == Game || null == Game.Hero ||
                    Index > Game.Hero.Index)
                {
                    return ActionType.None;
                }

                // Branches are tested in order: forced bets covering the stack or effective stack
                // allow only Check; a prior street amount at or over the stack allows Fold and
                // Call; the hero gets Fold or Check plus Push or Call; anyone else gets Fold, and
                // Call, Raise and Push as chips allow. E.g. hero stack 1000, ante plus blind 50,
                // prior max 200, effective stack 800 give Fold and Push.
                ActionType retAT = ActionType.None;
                // The largest street amount among earlier players up to the hero, or a zero Fold
                // when none acted.
                IPlayerAction maxPA = MaximumPreviousAction;
                int eStack = this.EffectiveStack;
                int ante = Ante + Blind;

                // Check if the forced bets already cover the stack.
                if (ante >= Stack || ante >= eStack)
                {
                    retAT |= ActionType.Check;
                }

                // If a previous bet covers the stack, fold or call.
                else if (maxPA.StreetAmount >= Stack)
                {
                    retAT |= ActionType.Fold;
                    retAT |= ActionType.Call;
                }

                // If this is hero...
                else if (Index == Game.Hero.Index)
                {
                    if (Stack <= ante)
                    {
                        retAT |= ActionType.Check;
                    }
                    // If there is a previous bet or a big blind above the posted amount, fold.
                    else if (maxPA.StreetAmount > ante ||
                             Game.BigBlindPlayer.Blind > ante)
                    {
                        retAT |= ActionType.Fold;
                    }
                    // Otherwise the player can check.
                    else
                    {
                        retAT |= ActionType.Check;
                    }
                    // Push needs the effective stack to exceed the largest prior street amount;
                    // otherwise the hero can only call it.
                    if (eStack > maxPA.StreetAmount)
                    {
                        retAT |= ActionType.Push;
                    }
                    else
                    {
                        retAT |= ActionType.Call;
                    }
                }

                // Now deduced that we're not the hero, fold.
                else
                {
                    retAT |= ActionType.Fold;

                    // If the player could make a bet, add options.
                    if (eStack > maxPA.StreetAmount)
                    {
                        // If the player could call the aggression, call enabled.
                        retAT |= ActionType.Call;
                        // If the player has not yet reached the threshold, raise enabled.
                        if (maxPA.StreetAmount < (2 * Stack))
                            retAT |= ActionType.Raise;
                        // If the player still has chips available, push enabled.
                        retAT |= ActionType.Push;
                    }
                    // Not enough chips to make a bet, so call enabled.
                    else
                    {
                        retAT |= ActionType.Call;
                    }
                }

                return retAT;
            }
        }

        public ActionType[] AllowableActionTypesArray
        {
            get
            {
                ActionType allowableActions = AllowableActions;
                // No options yields null rather than an empty array.
                if (allowableActions == ActionType.None)
                    return null;

                bool canCheck = (ActionType.Check == (ActionType.Check & allowableActions));
                bool canPush = (ActionType.Push == (ActionType.Push & allowableActions));
                bool canRaise = (ActionType.Raise == (ActionType.Raise & allowableActions));
                bool canCall = (ActionType.Call == (ActionType.Call & allowableActions));
                // Length starts at 1 for the Check or Fold entry that always closes the array.
                int nLength = 1;
                if (canPush)
                    nLength++;
                if (canRaise)
                    nLength++;
                if (canCall)
                    nLength++;

                // Order is Push, RaiseTo, Call, then Check or Fold, with the Raise flag mapped to
                // RaiseTo, e.g. Fold, Call, Raise and Push give Push, RaiseTo, Call, Fold.
                ActionType[] actions = new ActionType[nLength];
                int n = 0;
                if (canPush)
                    actions[n++] = ActionType.Push;
                if (canRaise)
                    actions[n++] = ActionType.RaiseTo;
                if (canCall)
                    actions[n++] = ActionType.Call;
                actions[n++] = (canCheck ? ActionType.Check : ActionType.Fold);

                return actions;
            }
        }

        #endregion

        #region Constructor

        public Player()
        {
            if (s_random == null)
            {
                s_random = new Random();
            }

            this.Game = null;
            this.Name = string.Empty;
            // Seat -1 lets the Seat getter fall back to Index, and _index -1 makes Index search
            // Game.Players on first read.
            this.Seat = -1;
            this.Stack = 0;
            this._index = -1;
            this._holeCardsID = 0;
        }

        public Player(IGame game, string name)
            :
                this()
        {
            this.Game = game;
            this.Name = name;
            // The default seat is the number of players already in the game's list.
            this.Seat = game.Players.Count;
        }

        public Player(IGame game, string name, int seat, int stack)
            :
                this(game, name)
        {
            this.Game = game;
            this.Name = name;
            this.Seat = seat;
            this.Stack = stack;
        }

        public Player(IGame game, IPlayer src)
            : this(game, src.Name, src.Seat, src.Stack)
        {
            // HoleCards goes through the setter, so "?" cards are replaced and the normalized
            // string built; the source's Ante value is stored as this player's explicit ante, so a
            // non-negative value is used as is instead of being derived from this game.
            HoleCards = src.HoleCards;
            this._ante = src.Ante;
        }

        public Player(IGame game, IPlayer src, ActionType actionType, int actionAmount)
            : this(game, src)
        {
            // Presetting the action means FirstAction returns it without scanning Game.Actions,
            // until ResetCaches clears it.
            firstAction = new GamePlayerAction(this, actionType, actionAmount, SitNGoWizard.Interfaces.Poker.Street.PreFlop);
        }
        #endregion

        #region ToString

        /// <summary>
        /// Output the XML element of this Player.
        /// </summary>
        /// <returns></returns>
        public XmlElement ToElement(XmlDocument doc)
        {
            XmlElement e = doc.CreateElement("Player");

            // Identity
            e.SetAttribute("id", this.Name);
            e.SetAttribute("index", this.Index.ToString());
            e.SetAttribute(KEY_Stack, this.Stack.ToString());
            e.SetAttribute(KEY_Seat, this.Seat.ToString());

            // The amountPosted attribute appears only when ante plus blind is positive.
            if (0 < Ante + Blind)
                e.SetAttribute("amountPosted", (Ante + Blind).ToString());

            return e;
        }

        public void Dump(StreamWriter dw)
        {
            // Writes one line such as "  P1 (1500-25 Raise 300)": stack, then posted amount if
            // any, then the first action for players at or before the hero, with RaiseTo shown as
            // Raise and amounts only for betting types.
            StringBuilder sb = new StringBuilder("  ");
            sb.Append(Name);
            sb.Append(" (");
            sb.Append(Stack.ToString());
            if (0 < Ante + Blind)
            {
                sb.Append("-");
                sb.Append((this.Ante + this.Blind).ToString());
            }
            if (Index <= Game.Hero.Index && null != FirstAction)
            {
                sb.Append(" ");
                switch (FirstAction.ActionType)
                {
                    case ActionType.Call:
                    case ActionType.Bet:
                    case ActionType.Raise:
                    case ActionType.Push:
                        sb.Append(FirstAction.ActionType.ToString());
                        sb.Append(" ");
                        sb.Append(FirstAction.Amount.ToString());
                        break;
                    case ActionType.RaiseTo:
                        sb.Append(ActionType.Raise.ToString());
                        sb.Append(" ");
                        sb.Append(FirstAction.Amount.ToString());
                        break;
                    default:
                        sb.Append(FirstAction.ActionType.ToString());
                        break;
                }
            }

            sb.Append(")");
            dw.WriteLine(sb.ToString());
        }

        public int GetMinRaiseAmount()
        {
            //minimum= previous Raise amount since start of current round
            int minRaiseAmount = 2*Game.BigBlindPlayer.Blind;

            //note that need to use StreetAmount, not Amount, for raise, as this is what get's shown
            //if a player has folded, Amount is reset to 0, while StreetAmount stays the same

            int amountCalled = 0;
            // Walks players in list order until this player's name, keeping the last higher level
            // whose first action compares at or above RaiseTo and its increment over the previous
            // level; the result is that level plus the increment, e.g. big blind 100 and a raise
            // to 300 give 300 + 300 = 600, and no raise gives 0 + 200.
            foreach (Player player in Game.Players)
            {
                // Only count preceding players for this.
                if (player.Name == Name)
                    break;
                // Just know the previous raise, not a call.
                if (player.FirstAction.ActionType >= ActionType.RaiseTo &&
                    player.FirstAction.StreetAmount > amountCalled)
                {
                    minRaiseAmount = player.FirstAction.StreetAmount - amountCalled;
                    amountCalled = player.FirstAction.StreetAmount;
                }
            }

            // Compute the most aggressive amount previously called.
            return amountCalled + minRaiseAmount;
        }

        private IPlayerAction MaximumPreviousAction
        {
            get
            {
                IPlayerAction maxPlayerAction = null;
                int cutoff = Game.Hero.Index;
                // Scans players before this one and no later than the hero; ties keep the earliest
                // action.
                for (int q = this.Index, j = 0; j <= cutoff && j < q; j++)
                {
                    Player iPlayer = (Player) Game.Players[j];
                    if (null == maxPlayerAction ||
                        maxPlayerAction.StreetAmount <
                        iPlayer.FirstAction.StreetAmount)
                    {
                        maxPlayerAction = iPlayer.FirstAction;
                    }
                }
                if (null == maxPlayerAction)
                {
                    // When nobody acted earlier, a zero-amount Fold is returned so callers can
                    // read StreetAmount without null checks.
                    maxPlayerAction = new GamePlayerAction(this,
                                                           ActionType.Fold, 0,
                                                           SitNGoWizard.Interfaces.Poker.Street.PreFlop);
                }
                return maxPlayerAction;
            }
        }

        #region Equity

        /// <summary>
        /// Computes the player's equity for the given stacks; chip equity is used away from the final table.
        /// </summary>
        public double ComputeEquity(int[] stacks)
        {
            int playerIndex = this.Index;
            // Without payouts the hand is treated as away from the final table, which routes to
            // the chip model below.
            if (null == Game.Tournament.Payouts || Game.Tournament.Payouts.Count == 0)
                Game.IsFinalTable = false;

            // The shared manager's payouts are replaced on every call, so equity models reading
            // them afterwards see this tournament's payouts.
            EquityModelManager.Instance.Payouts = null == Game.Tournament.Payouts ? null : Game.Tournament.Payouts.ToArray();

            double result = 0.0;

            // A null or false final-table flag uses chip equity.
            if (!Game.IsFinalTable.GetValueOrDefault(false) || null == Game.IsFinalTable)
            {
                result = EquityModelManager.Instance.ComputeEquity(EquityModelTypes.Chip, stacks, playerIndex);
            }
            else if (0 == stacks[playerIndex])
            {
                // The player busts on this hand; check whether another player busts with him.
                int indexOfOtherAllInPlayer = -1;
                // A zero stack means the player busts here; with n entries in stacks, busting
                // alone pays place n, index n-1, e.g. three payouts and 3 stacks give payouts[2],
                // 4 stacks give 0. Only the first other zero stack is considered.
                for (int i = 0; i < Game.Players.Count; ++i)
                {
                    // find out who is also all in
                    if (i != playerIndex && 0 == stacks[i])
                    {
                        indexOfOtherAllInPlayer = i;
                        break;
                    }
                }
                double[] payouts = EquityModelManager.Instance.Payouts;
                if (0 <= indexOfOtherAllInPlayer)
                {
                    // There is another player all in with this action.
                    if (stacks.Length <= payouts.Length)
                    {
                        // Both busting players finish in the money; the larger starting stack takes the higher place.
                        Player other = (Player) Game.Players[indexOfOtherAllInPlayer];
                        // With two busting and both places paid, the larger original Stack takes
                        // place n-1, the smaller place n, and equal stacks split both payouts
                        // evenly.
                        if (Stack == other.Stack)
                        {
                            result = 0.50*
                                     (payouts[stacks.Length - 2] +
                                      payouts[stacks.Length - 1]);
                        }
                        else if (Stack > other.Stack)
                        {
                            result = payouts[stacks.Length - 2];
                        }
                        else
                        {
                            result = payouts[stacks.Length - 1];
                        }
                    }
                    else if ((stacks.Length - 1) == payouts.Length)
                    {
                        // Only the higher of the two busting places is paid.
                        Player other = (Player) Game.Players[indexOfOtherAllInPlayer];
                        // Here only place n-1 is paid: the larger stack gets it, the smaller gets
                        // 0, and equal stacks take half of it, e.g. 4 stacks and 3 payouts give
                        // payouts[2] or half of it.
                        if (Stack == other.Stack)
                        {
                            result = 0.50*
                                     (payouts[stacks.Length - 2] + 0);
                        }
                        else if (Stack > other.Stack)
                        {
                            result = payouts[stacks.Length - 2];
                        }
                        else
                        {
                            result = 0.0;
                        }
                    }
                    else
                    {
                        result = 0.0;
                    }
                }
                else
                {
                    // You're alone in all-in.
                    if (stacks.Length <= payouts.Length)
                    {
                        result = payouts[stacks.Length - 1];
                    }
                    else
                    {
                        result = 0;
                    }
                }
            }
            else
            {
                // Any other final-table case uses the configured default equity model.
                result = EquityModelManager.Instance.ComputeEquity(SWSettingsManager.Instance.DefaultEquityModel, stacks,
                                                                   playerIndex);
            }
            return result;
        }
        #endregion

        #region Chance

        public string AbbreviatedPlayerPosition
        {
            get
            {
                string s;
                // Positions count back from the end of the list: last is BB, then SB, BTN and CO;
                // the first player is UTG and others UTG+n, e.g. nine players, Index 2 give
                // fromBottom 6 and UTG+2. With four players the first is CO, as case 3 is matched
                // before the UTG check.
                int positionIndexFromBottom = Game.Players.Count - Index - 1;
                switch (positionIndexFromBottom)
                {
                    case 0:
                        s = "BB";
                        break;
                    case 1:
                        s = "SB";
                        break;
                    case 2:
                        s = "BTN";
                        break;
                    case 3:
                        s = "CO";
                        break;
                    default:
                        if (positionIndexFromBottom + 1 == Game.Players.Count)
                            s = "UTG";
                        else
                            s = string.Format("{0}+{1}", "UTG", Game.Players.Count - positionIndexFromBottom - 1);
                        break;
                }

                return s;
            }
        }

        #endregion

        #endregion
        #endregion

        #region Methods

        #region Private

        #region ToString

        public override string ToString()
        {
            // FirstAction usually synthesizes an action, so the plain name appears mainly when
            // that getter fails and returns null.
            if (FirstAction != null)
                return string.Format("{0} ({1},{2})", Name, Stack, FirstAction.ToString());

            return Name;
        }

        public int FirstBet
        {
            get
            {
                if (null == FirstAction)
                    return 0;
                return FirstAction.Amount;
            }
            // The setter discards its value; FirstBet always reflects FirstAction.Amount, or 0
            // without an action.
            set { }
        }

        public string HoleCardsString
        {
            get { return DeckUtil.CardsToString(HoleCards); }
        }

        /// <summary>
        /// Output the XML element of this Player.
        /// </summary>
        /// <returns></returns>
        public XElement ToXElement()
        {
            XElement e = new XElement("Player");

            // Unlike ToElement, Ante and Blind are written even when zero.
            e.SetAttributeValue("Name", Name);
            e.SetAttributeValue("Index", Index);
            e.SetAttributeValue("Seat", Seat);
            e.SetAttributeValue("Stack", Stack);
            e.SetAttributeValue("Ante", Ante);
            e.SetAttributeValue("Blind", Blind);
            e.SetAttributeValue("FirstActionAmount", FirstAction.Amount);
            return e;
        }

        #endregion

        #endregion

        #endregion
    }
}
