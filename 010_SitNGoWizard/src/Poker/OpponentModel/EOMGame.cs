/*
 * Represents a reduced preflop game for opponent modelling: blinds, ante, a hero index, an
 * optional player to keep, and an ordered list of EOMPlayer entries. A game can be built from
 * explicit blinds or parsed from an XML Game element. It can also be reduced from another IGame to
 * at most six players by dropping players who put no chips in. Chip amounts convert to big blinds
 * using big blind plus ante as the unit. IsValid checks the table size and that each stack covers
 * what its seat must post.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SitNGoWizard.Poker.Games;
using SitNGoWizard.Interfaces.Poker;
using System.Xml;
using HoldemManager.Infrastructure.SitNGoWizard;
using SitNGoWizard.Utilities;

namespace SitNGoWizard.Poker.OpponentModel
{
    public class EOMGame : AbstractGame
    {
        public override IPlayer Hero
        {
            // Requires HeroIndex to point into Players. The XML constructor leaves it at -1 when
            // no heroIndex attribute is given.
            get { return Players[_heroIndex]; }
        }

        public int HeroIndex
        {
            get { return _heroIndex; }
            set { _heroIndex = value; }
        }

        private int _heroIndex;

        public override int PlayerToKeepIndex
        {
            get { return _playerToKeepIndex; }
            set { _playerToKeepIndex = value; }
        }

        public override int BigBlindsToChips(double bigBlinds)
        {
            // One unit is big blind plus ante, and the cast truncates. With big blind 200 and ante
            // 25, 2.5 units give 562.5, returned as 562.
            return (int)(bigBlinds * (this.BigBlind + this.Ante));
        }

        public override double ChipsToBigBlinds(int chips)
        {
            // Inverse of BigBlindsToChips in the same unit: 562 chips at 200/25 give about 2.498.
            return (double)chips / (double)(this.BigBlind + this.Ante);
        }

        /// <summary>
        /// -1 means no player is protected from removal when a game is reduced.
        /// </summary>
        private int _playerToKeepIndex = -1;

        public EOMGame(int smallBlind, int bigBlind, int ante, int heroIndex)
        {
            this._heroIndex = heroIndex;
            this._playerToKeepIndex = -1;
            this._smallBlind = smallBlind;
            this._bigBlind = bigBlind;
            this._ante = ante;
        }

        public EOMGame(XmlElement elemGame)
        {
            // Attributes
            Name = string.Empty;
            if (elemGame.HasAttribute("id"))
            {
                Name = elemGame.GetAttribute("id");
            }
            int val = 0;
            // Missing or non-numeric blind and ante attributes leave the matching property
            // untouched.
            if (elemGame.HasAttribute("smallBlind"))
            {
                if (int.TryParse(elemGame.GetAttribute("smallBlind"), out val))
                {
                    this.SmallBlind = val;
                }
            }
            val = 0;
            if (elemGame.HasAttribute("bigBlind"))
            {
                if (int.TryParse(elemGame.GetAttribute("bigBlind"), out val))
                {
                    this.BigBlind = val;
                }
            }
            val = 0;
            if (elemGame.HasAttribute("ante"))
            {
                if (int.TryParse(elemGame.GetAttribute("ante"), out val))
                {
                    this.Ante = val;
                }
            }
            // A missing heroIndex stays -1, but one that is present yet unparsable becomes 0,
            // because int.TryParse writes 0 to its out argument on failure.
            this._heroIndex = -1;
            if (elemGame.HasAttribute("heroIndex"))
            {
                int.TryParse(elemGame.GetAttribute("heroIndex"), out this._heroIndex);
            }
            // Parse players
            XmlNodeList nlPlayers = elemGame.GetElementsByTagName("Players");
            // Only the first Players element is used. GetElementsByTagName searches all
            // descendants, so Player elements nested at any depth under it are added in document
            // order.
            if (nlPlayers.Count > 0)
            {
                XmlElement elemPlayers = (XmlElement)nlPlayers[0];
                nlPlayers = elemPlayers.GetElementsByTagName("Player");
                for (int i = 0; i < nlPlayers.Count; i++)
                {
                    Players.Add(new EOMPlayer((XmlElement)nlPlayers[i]));
                }
            }
        }

        private EOMGame(IGame src) : this(src.SmallBlind, src.BigBlind, src.Ante, src.Hero.Index)
        {
            this._playerToKeepIndex = src.PlayerToKeepIndex;
            // Removes up to Players.Count - 6 players, skipping the hero, the player to keep, and
            // anyone whose first action put chips in. i counts kept players only, so it is the
            // index in the new list and matches the already shifted keep index. Each removal
            // before the hero or the kept player shifts that index down. With nine players, hero
            // at 8 and players 0 to 2 having put nothing in, the hero ends at 5 in a six-player
            // game.
            int toRemove = src.Players.Count - 6;
            int i = 0;
            foreach (IPlayer player in src.Players)
            {
                if (0 < toRemove && i != this._playerToKeepIndex && player != src.Hero && 0 >= player.FirstAction.Amount)
                {
                    if (i < this._heroIndex)
                        this._heroIndex--;
                    if (i < this._playerToKeepIndex)
                        this._playerToKeepIndex--;
                    toRemove--;
                }
                else
                {
                    Players.Add(new EOMPlayer(this, player));
                    i++;
                }
            }
        }

        public static IGame CreateReducedPlayerEOMGame(IGame src)
        {
            IGame newGame = new EOMGame(src);
            // Returns null when too few players could be removed to reach six.
            if (newGame.Players.Count <= 6)
            {
                return newGame;
            }
            return null;
        }

        public int IdealBigBlind
        {
            get
            {
                // The larger of the big blind and twice the small blind: small blind 60 with big
                // blind 100 gives 120.
                if (2 * this.SmallBlind > this.BigBlind)
                {
                    return 2 * this.SmallBlind;
                }
                return this.BigBlind;
            }
        }

        /// <summary>
        /// Is this the definition of a valid game?
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // In a valid game the stack of the player who has to 
                // act next (i.e. the player at the end of the Players
                // collection) is covering at least all blinds + antes.
                if (6 < this.Players.Count)
                {
                    return false;
                }
                // The last player is checked against the big blind, the second last against the
                // small blind, and the others against the ante alone. A stack must be strictly
                // greater: with ante 25 and big blind 200, a last stack of 225 fails. An empty
                // player list is valid.
                for (int i = 0; i < Players.Count; i++)
                {
                    IPlayer player = Players[i];
                    if (i == this.Players.Count - 1)
                    {
                        if (player.Stack <= this.Ante + this.BigBlind)
                        {
                            return false;
                        }
                    }
                    else if (i == this.Players.Count - 2)
                    {
                        if (player.Stack <= this.Ante + this.SmallBlind)
                        {
                            return false;
                        }
                    }
                    else if (player.Stack <= this.Ante)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Summarize as string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Blinds print big blind first, then small blind, then ante.
            return string.Format("EOMGame {0}: hero={1}, blinds={2}/{3}/{4}",
                this.Name, this.HeroIndex, this.BigBlind, this.SmallBlind, this.Ante);
        }

        private Random rand = new Random();

        public void Dump(StreamWriter sw)
        {
        }
    }
}
