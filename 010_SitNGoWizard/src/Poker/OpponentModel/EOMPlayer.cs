/*
 * Provides a minimal IPlayer for the opponent-model games: a name, stack, blind, hole cards, and a
 * first action that carries only a chip amount. A player is created from explicit values, copied
 * from another IPlayer into a given game, or parsed from an XML Player element. Its Index is found
 * lazily by searching its game's player list. EffectiveStack uses that position to compare this
 * player's stack with the opponents who can still be involved.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Xml;

using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Utilities;
using SitNGoWizard.Exceptions;
using SitNGoWizard.Poker.Games;
using SitNGoWizard.Poker;
using HoldemManager.Infrastructure.SitNGoWizard;

namespace SitNGoWizard.Poker.OpponentModel
{
	/// <summary>
	/// This class allows future extensions to the specification of a player: e.g.
	/// tourney ratings, VPIP,PFR,... and such.
	/// </summary>
    public class EOMPlayer : IPlayer, IComparable<IPlayer>
    {
        #region Properties/Members

        private string _name;
        private IGame _game;
        /// <summary>
        /// Cached position in the game's Players list; -1 means not yet found.
        /// </summary>
        private int _index;
        private int _blind;
        /// <summary>
        /// Its Amount is what EffectiveStack, ToString and EOMGame's reduction read.
        /// </summary>
        private EOMPlayerAction _firstPlayerAction;

        #endregion Properties/Members

        #region IPlayer Members

        /// <summary>
        /// not set currently...
        /// </summary>
        public int ID
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Gets or sets the name of this player.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        public int Stack { get; set; }

        /// <summary>
        /// Is the Player in the SB,BB,CO ...?
        /// </summary>
        public string AbbreviatedPlayerPosition
        {
            get
            {
                return "";
            }
        }

        public IGame Game
        {
            get { return _game; }
        }

        public int Ante
        {
            get
            {
                // Always 0, and the setter discards values. Any ante is read from the game
                // instead, as EffectiveStackInBigBlinds does.
                return 0;
            }
            set
            {
            }
        }

        public int Blind
        {
            get { return _blind; }
        }

        public IPlayerAction FirstAction
        {
            get { return _firstPlayerAction; }
        }

        public int Seat
        {
            get { throw new NotImplementedException(); }
            set { throw new NotImplementedException(); }
        }

        public ActionType AllowableActions
        {
            get { throw new NotImplementedException(); }
        }

        public int CompareTo(IPlayer otherPlayer)
        {
            throw new NotImplementedException();
        }

        public bool Validate(List<Exception> exceptions)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Public Member

        public int HoleCardsID { get; set; }

        public string NormalizedHoleCardString { get; set; }

        public string[] HoleCards { get; set; }

        public EOMPlayer(IGame game, string name, int stack, int blind, int firstBet, string[] holeCards)
        {
            _name = name;
            _game = game;
            // -1 makes Index search the game's list on first use.
            _index = -1;
            this.Stack = stack;
            _blind = blind;
            _firstPlayerAction = new EOMPlayerAction(firstBet);
            // The array is stored by reference, not copied.
            HoleCards = holeCards;
        }

        /// <summary>
        /// Copies the source's values into a new player bound to the given game, whose index is
        /// then found afresh in that game.
        /// </summary>
        public EOMPlayer(IGame game, IPlayer src)
            : this(game, src.Name, src.Stack, src.Blind, src.FirstAction.Amount, src.HoleCards)
        {
        }

        /// <summary>
        /// Parses the Player.
        /// </summary>
        public EOMPlayer(XmlElement elemPlayer)
        {
            // This constructor sets no game, name or blind; Index, EffectiveStack and Game need a
            // game, so these throw NullReferenceException on a player parsed this way. A missing
            // or invalid firstAction attribute gives a first action of 0.
            this.Stack = 0;
            if (elemPlayer.HasAttribute("stack"))
            {
                int val = 0;
                if (int.TryParse(elemPlayer.GetAttribute("stack"), out val))
                {
                    this.Stack = val;
                }
            }
            // A first action of 0 counts as having put no chips in, for EffectiveStack and for
            // EOMGame's reduction.
            int firstAction = 0;
            this._firstPlayerAction = new EOMPlayerAction(firstAction);
            if (elemPlayer.HasAttribute("firstAction"))
            {
                if (int.TryParse(elemPlayer.GetAttribute("firstAction"), out firstAction))
                {
                    this._firstPlayerAction = new EOMPlayerAction(firstAction);
                }
            }
            this.HoleCards = null;
            if (elemPlayer.HasAttribute("holeCards"))
            {
                this.HoleCards = DeckUtil.StringToCards(elemPlayer.GetAttribute("holeCards"));
            }
        }

        public void ClearIndex()
        {
        }

        public void ResetCaches()
        {
        }

        public void Dump(StreamWriter dw)
        {
        }

        public override string ToString()
        {
            // Produces text such as "EOMPlayer: 1500,bet=200", with the hole cards appended in
            // parentheses only when they are set.
            StringBuilder strB = new StringBuilder("EOMPlayer: ");
            strB.Append(this.Stack.ToString());
            strB.Append(",bet=");
            strB.Append(this.FirstAction.Amount.ToString());
            if (null != this.HoleCards)
            {
                strB.Append(",(");
                strB.Append(DeckUtil.CardsToString(this.HoleCards));
                strB.Append(")");
            }
            return strB.ToString();
        }

        /// <summary>
        /// Getter for Effective Stack
        /// </summary>
        public int EffectiveStack
        {
            get
            {
                // Takes the largest stack among the players before this one who put chips in and
                // all players after it, then caps it at this player's own stack. For stacks [1000
                // with no bet, 1500 with bet 200, this player 800, 2000], max(1500, 2000) = 2000
                // is capped to 800. With this player at 3000 the result is 2000. With no
                // qualifying opponents the result is 0.
                int result = 0;
                // If the player is not in the game's list, Index is -1, so every player, this one
                // included, counts as after it. The cap at the player's own stack still applies.
                int myIndex = this.Index;
                for (int i = 0; i < _game.Players.Count; i++)
                {
                    IPlayer player = _game.Players[i];
                    if (i < myIndex)
                    {
                        if (0 < player.FirstAction.Amount && result < player.Stack)
                        {
                            result = player.Stack;
                        }
                    }
                    else if (i > myIndex)
                    {
                        if (result < player.Stack)
                        {
                            result = player.Stack;
                        }
                    }
                }
                if (result > this.Stack)
                    result = this.Stack;

                return result;
            }
        }

        public double EffectiveStackInBigBlinds
        {
            get
            {
                // Uses the same unit as EOMGame, big blind plus ante: 450 chips at 200/25 give
                // 2.0.
                return (double)this.EffectiveStack / (double)(this.Game.BigBlind + this.Game.Ante);
            }
        }

        /// <summary>
        /// Returns the player index in the Players list
        /// </summary>
        public int Index
        {
            get
            {
                // Searches by reference, and once found the position is cached. The cached value
                // is not refreshed if the list changes later; only the setter overwrites it. When
                // the player is not found, -1 is returned and the search repeats on the next read.
                if (0 > _index)
                {
                    for (int i = 0; i < _game.Players.Count; i++)
                    {
                        if (this == _game.Players[i])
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

        #endregion
    }

    /// <summary>
    /// Action holding a chip amount, which EOMPlayer exposes as its first action.
    /// </summary>
    public class EOMPlayerAction : IPlayerAction, IAction
    {
        private int _amount;

        public EOMPlayerAction(int amount)
        {
            this._amount = amount;
        }

        #region IPlayerAction Members

        public ActionType ActionType
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public IGame Game
        {
            get { throw new NotImplementedException(); }
        }

        public string LocalizedDescription
        {
            get { throw new NotImplementedException(); }
        }

        public IPlayer Player
        {
            get { throw new NotImplementedException(); }
        }

        public int Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }

        public int StreetAmount
        {
            get { throw new NotImplementedException(); }
        }

        public int TotalAmount
        {
            get { throw new NotImplementedException(); }
        }

        public int StartingStack
        {
            get { throw new NotImplementedException(); }
        }

        public int CurrentStack
        {
            get { throw new NotImplementedException(); }
        }

        public Street Street
        {
            get { throw new NotImplementedException(); }
        }

        public IPlayerAction MaxPreviousPlayerAction
        {
            get { throw new NotImplementedException(); }
        }

        #endregion
    }

}
