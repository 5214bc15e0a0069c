/*
 * Holds one action of a given type, bound to the game it belongs to. The second constructor copies
 * only the action type from another action and attaches it to a different game.
 */
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.Games
{
    public class GameAction : IAction
    {
        private ActionType _type;
        private IGame _game;

        public GameAction(IGame game, ActionType type)
        {
            _type = type;
            _game = game;
        }

        public GameAction(IGame game, IAction src)
            : this(game, src.ActionType)
        {
        }

        #region IAction Members

        public ActionType ActionType
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public IGame Game
        {
            get
            {
                return _game;
            }
        }

        /// <summary>
        /// Always an empty string; ToString gives the enum name of the action type instead.
        /// </summary>
        public string LocalizedDescription
        {
            get
            {
                return "";
            }
        }

        public override string ToString()
        {
            return _type.ToString();
        }

        #endregion
    }
}
