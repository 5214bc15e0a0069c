using System;

using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Utilities;
using SitNGoWizard.Poker.Analysis;

namespace SitNGoWizard.Poker.Players
{
    ///<summary>
    /// the base implementation of a player action
    ///</summary>
    public class AbstractPlayerAction : AbstractAction, IPlayerAction
    {
        private IPlayer _player;
        private int _amount;

        protected AbstractPlayerAction(IPlayer player, ActionType actionType, int amount, Street street)
            : base(actionType, player.Game, street)
        {
            _player = player;
            _amount = amount;
        }

        #region IPlayerAction Members

        /** the Player taking the action
        */
        public virtual IPlayer Player
        {
            get { return _player; }
            set { _player = value; }
        }

        /** the amount that was bet in this action
        */
        public virtual int Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        /**
         * the total amount of money the player has put in the pot so far
         */
        public virtual int StreetAmount
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int TotalAmount
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int StartingStack
        {
            get { throw new NotImplementedException(); }
        }

        public virtual int CurrentStack
        {
            get { throw new NotImplementedException(); }
        }

        public virtual IPlayerAction MaxPreviousPlayerAction
        {
            get { throw new NotImplementedException(); }
        }


        #endregion

        public override IGame Game
        {
            get { return Player.Game; }
            set { } //not used at this level
        }

        /// <summary> Convert an action to a string
        /// </summary>
        /// <returns> A string representing the action.
        /// </returns>
        public override String ToString()
        {
            if (0 < Amount)
            {
                return string.Format("{0} {1} {2}", Player.Name, MiscUtil.ToString(ActionType), Amount);
            }
            else
            {
                return string.Format("{0} {1}", Player.Name, MiscUtil.ToString(ActionType));
            }
        }



        /// <summary> 	returns action code for the given action name (fold, check,
        /// call, raise).
        /// 
        /// </summary>
        /// <param name="typeString">
        /// </param>
        /// <returns> 	action code for the given action name (fold, check, call, raise).
        /// </returns>
        public static ActionType ToActionType(System.String typeString)
        {
            if (0 == String.Compare(@"fold", typeString, true))
                return ActionType.Fold;
            if (0 == String.Compare(@"check", typeString, true))
                return ActionType.Check;
            if (0 == String.Compare(@"call", typeString, true))
                return ActionType.Call;
            if (0 == String.Compare(@"bet", typeString, true))
                return ActionType.Bet;
            if (0 == String.Compare(@"raise", typeString, true))
                return ActionType.Raise;
            if (0 == String.Compare(@"raiseto", typeString, true))
                return ActionType.RaiseTo;
            if (0 == String.Compare(@"push", typeString, true))
                return ActionType.Push;
            
            return ActionType.None;
        }


        /// <summary>	returns action's type code as a string.	</summary>
        public static System.String ToString(ActionType type)
        {
            System.String toStr = @"None";
            if (ActionType.Ante == (ActionType.Ante & type))
                toStr = @"Ante";
            else if (ActionType.SmallBlind == (ActionType.SmallBlind & type))
                toStr = @"Small blind";
            else if (ActionType.BigBlind == (ActionType.BigBlind & type))
                toStr = @"Big Blind";
            else if (ActionType.Fold == (ActionType.Fold & type))
                toStr = @"Fold";
            else if (ActionType.Check == (ActionType.Check & type))
                toStr = @"Check";
            else if (ActionType.Call == (ActionType.Call & type))
                toStr = @"Call";
            else if (ActionType.Bet == (ActionType.Bet & type))
                toStr = @"Bet";
            else if (ActionType.Raise == (ActionType.Raise & type) || ActionType.RaiseTo == (ActionType.RaiseTo & type))
                toStr = @"Raise";
            else if (ActionType.Push == (ActionType.Push & type))
                toStr = @"Push";
            else if (ActionType.Returns == (ActionType.Returns & type))
                toStr = @"Returns";
            else if (ActionType.Collects == (ActionType.Collects & type))
                toStr = @"Collects";
                
            return toStr;
        }

    }
}
