/*
 * IAction that holds a mutable list of player actions for one game, which callers fill through
 * Items; the game is fixed at construction and the description is always empty.
 */
using System.Collections.Generic;
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.Analysis
{
    public class ActionGroup : IAction
	{
		private IGame _game;
		private List<IPlayerAction> _items;

        public ActionGroup(IGame game)
		{
			_game = game;
			_items = new List<IPlayerAction>();
		}

		#region IAction Members

		public List<IPlayerAction> Items
		{
			get { return _items; }
		}

		public IGame Game
		{
			get { return _game; }
		}

		public ActionType ActionType
		{
			get { return ActionType.Group; }
			// Assignments are discarded, so the type always reads Group.
			set { }
		}

		public string LocalizedDescription
		{
			get { return string.Empty; }
		}

		#endregion
	}
}
