/*
 * Carries a poker processing error along with the tournament, game or player it concerns. Each
 * constructor after the first records one context object. The Tournament and Game properties fill
 * gaps by walking from player to game to tournament, so an exception built with only a player
 * still reports its game and tournament. ToString adds a readable context suffix to the message,
 * and FileName gives the game's file.
 */
using System;
using System.Text;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker
{
    public class PokerException : Exception
    {
        private ISWTournament _tournament;
        private IGame _game;
        private IPlayer _player;

        public ISWTournament Tournament
        {
            // With no stored tournament this falls back to the game's tournament, and Game may
            // itself come from Player.
            get { return (_tournament == null && Game != null ? Game.Tournament : _tournament); }
            set { this._tournament = value; }
        }

        public IGame Game
        {
            get { return (_game == null && Player != null ? Player.Game : _game); }
            set { this._game = value; }
        }

        public IPlayer Player
        {
            get { return this._player; }
            set { this._player = value; }
        }

        public string FileName
        {
            // Reads through the Game property, so an exception built with only a player still
            // gives that player's game file; it is empty when no game can be reached.
            get { return (Game != null ? Game.FileName : string.Empty); }
        }

        public PokerException(string message)
            : base(message)
        {
        }

        public PokerException(string message, ISWTournament tournament)
            : this(message)
        {
            _tournament = tournament;
        }

        public PokerException(string message, IGame game)
            : this(message)
        {
            _game = game;
        }

        public PokerException(string message, IPlayer player)
            : this(message)
        {
            _player = player;
        }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Message))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(Message);
                // Reads the stored fields, not the fallback properties, and uses only the most
                // specific one: player before game before tournament. The context text follows the
                // message directly, with no separator.
                if (_player != null)
                {
                    sb.Append(String.Format("Tournament {0}, Game {1}, Player {2}", _player.Game.Tournament.TournamentNumber, _player.Game.Name, _player.Name));
                }
                else if (_game != null)
                {
                    sb.Append(String.Format("Tournament {0}, Game {1}", _game.Tournament.TournamentNumber, _game.Name));
                }
                else if (_tournament != null)
                {
                    sb.Append(String.Format("Tournament {0}", _tournament.TournamentNumber));
                }
                return sb.ToString();
            }
            else
            {
                return base.ToString();
            }
        }
    }
}
