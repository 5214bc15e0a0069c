/*
 * Base IAction that keeps action type, game and street in fields behind virtual read-write
 * properties that subclasses may override. Its constructors are protected, so only subclasses
 * create it, either empty or fully set. LocalizedDescription returns an empty string unless
 * overridden.
 */
using SitNGoWizard.Interfaces.Poker;

namespace SitNGoWizard.Poker.Analysis
{
    public class AbstractAction : IAction
	{
		private ActionType _actionType;
		private IGame _game;
		private Street _street;
		
        protected AbstractAction()
		{
		}

		protected AbstractAction(ActionType actionType, IGame game, Street street)
		{
			_actionType = actionType;
			_game = game;
			_street = street;
		}

		#region IAction Members

		public virtual ActionType ActionType
		{
			get { return _actionType; }
			set { _actionType = value; }
		}

		public virtual IGame Game
		{
			get { return _game; }
			set { _game = value; }
		}

		public virtual Street Street
		{
			get { return _street; }
			set { _street = value; }
		}

		public virtual string LocalizedDescription
		{
			get { return string.Empty; }
		}

		#endregion
	}
}
