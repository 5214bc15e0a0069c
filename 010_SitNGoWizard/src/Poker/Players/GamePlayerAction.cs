/*
 * Models one player action in a game and fits its type and amount to the player's stack, blind and
 * ante, once when constructed and again in Validate. Stack figures are computed on demand:
 * StartingStack takes the ante off the player's stack, CurrentStack applies this action's amount,
 * and StreetAmount and TotalAmount measure what has left the stack. Several properties scan
 * Game.Actions for this action's street in list order and stop at this instance, so their results
 * depend on where the instance sits in that list. ToElement writes the action as an XML element.
 */
using System.IO;
using System.Xml;

using SitNGoWizard.Interfaces.Poker;

using SitNGoWizard.Poker.Analysis;

namespace SitNGoWizard.Poker.Players
{
    /// <summary>
    /// The true action taken by a player resolved with the state of the game at that point
    /// </summary>
    public class GamePlayerAction : AbstractPlayerAction
    {
        /// <summary>
        /// Passes None, zero and PreFlop to the main constructor, so its push rule is still checked
        /// against the player's blind, ante and stack.
        /// </summary>
        public GamePlayerAction(IPlayer player)
            : this(player, ActionType.None, 0, Street.PreFlop)
        {
        }

        #region Attribute Mapping
        private enum Attr
        {
            amount = 0, index, type
        };
        #endregion

        #region Element Mapping
        private enum Elem
        {
            Action = 0
        };
        #endregion 


        private string _playerName = string.Empty;

        /// <summary>
        /// Flags are tested with bitwise AND, so a combined type matches any flag it contains, and
        /// the order of the branches decides which rule wins: a fold or check always ends with a
        /// zero amount.
        /// </summary>
        public GamePlayerAction(IPlayer player, ActionType actionType, int amount, Street street)
            : base(player, actionType, amount, street)
        {
            if (ActionType.Fold == (ActionType.Fold & actionType) ||
                ActionType.Check == (ActionType.Check & actionType))
            {
                Amount = 0;
            }
            else if (ActionType.SmallBlind == (ActionType.SmallBlind & actionType) ||
               ActionType.BigBlind == (ActionType.BigBlind & actionType))
            {
                Amount = amount;
                // The ante is taken off the stack before comparing. With stack 100 and ante 10, a
                // blind of 90 meets 90, so the amount becomes the whole 100 and the type becomes
                // Push.
                if (amount >= (player.Stack - player.Ante))
                {
                    Amount = player.Stack;
                    ActionType = ActionType.Push;
                }
            }
            else
            {
                Amount = amount;
                // Any other action, except a return or collection, is a push once it, together
                // with the blind and ante already owed, covers the stack. The amount itself is
                // left as given.
                if (amount + player.Blind + player.Ante >= player.Stack &&
                    ActionType.Returns != (ActionType.Returns & actionType) &&
                    ActionType.Collects != (ActionType.Collects & actionType))
                {
                    ActionType = ActionType.Push;
                }
            }
        }

        /// <summary>
        /// Copies the type, amount and street of another action, but the push rules are applied
        /// again against the given player, so the result may differ from the source.
        /// </summary>
        public GamePlayerAction(IPlayer player, IPlayerAction src)
            : this(player, src.ActionType, src.Amount, src.Street)
        {
        }

        public override int StreetAmount
        {
            get
            {
                // This may be the instance itself when it is this player's first entry on the
                // street in the list.
                IPlayerAction myAction = MyFirstActionThisStreet;
                if (null != myAction)
                {
                    //calculate differential of what was this action's starting stack
                    //for the street, and now (where there may be ante or other payments for this street)
                    return (myAction.StartingStack - CurrentStack);
                }
                else
                {
                    return Player.Stack - CurrentStack;
                }
            }
        }

        public override int TotalAmount
        {
            get
            {
                // Player.Stack still includes the ante, so the ante is counted: stack 100, ante 10
                // and amount 30 give a current stack of 60 and a total of 40.
                return Player.Stack - CurrentStack;
            }
        }

        public override int StartingStack
        {
            get
            {
                // Returns 0 without a player or when the ante exceeds the stack, so the figures
                // derived from this value start from zero rather than from a negative stack.
                if (null == Player || Player.Stack < Player.Ante)
                    return 0;

                return Player.Stack - Player.Ante;
            }
        }

        /// <summary>
        /// returns the stack of the player after this action
        /// </summary>
        public override int CurrentStack
        {
            get
            {
                // An amount larger than the starting stack leaves the remainder at 0 rather than
                // making it negative.
                int remainder = 0;
                if (ActionType.Returns == (ActionType.Returns & ActionType) ||
                    ActionType.Collects == (ActionType.Collects & ActionType))
                {
                    // Returned or collected chips flow back to the player: starting stack 90 plus
                    // a collection of 50 gives 140.
                    remainder = StartingStack + Amount;
                }
                else if (this.StartingStack >= Amount)
                {
                    remainder = this.StartingStack - Amount;
                }
                return remainder;
            }
        }

        /// <summary>
        /// Returns the smaller of this action's starting stack and the largest starting stack
        /// among the other player actions on this street.
        /// </summary>
        private int EffectiveStartingStack
        {
            get
            {
                int startingStack = 0;
                bool startedHere = false;
                System.Collections.Generic.List<IAction> actions = Game.Actions[(int)Street];
                for (int aIndex = 0; aIndex < actions.Count; aIndex++)
                {

                    if (actions[aIndex] is IPlayerAction)
                    {
                        IPlayerAction playerAction = (actions[aIndex] as IPlayerAction);

                        if (startedHere)
                        {
                            if (ActionType.PlayerActionMask == (ActionType.PlayerActionMask & playerAction.ActionType))
                            {
                                if (startingStack < playerAction.StartingStack)
                                    startingStack = playerAction.StartingStack;
                            }
                        }
                        else if (playerAction == this)
                        {
                            startedHere = true;
                        }
                        else
                        {
                            if (ActionType.Fold != (ActionType.Fold & this.ActionType))
                            {
                                if (startingStack < playerAction.StartingStack)
                                    startingStack = playerAction.StartingStack;
                            }
                        }
                    }
                }

                if (startingStack < StartingStack)
                    return startingStack;

                return StartingStack;
            }
        }

        private int MaxPreviousPlayerActionAmount
        {
            get
            {
                // Gives 0 when no earlier action on this street has put chips in.
                IPlayerAction action = MaxPreviousPlayerAction;
                if (action == null)
                    return 0;

                return action.StreetAmount;
            }
        }

        public override IPlayerAction MaxPreviousPlayerAction
        {
            get
            {
                // The strict comparison keeps the earliest action on a tie, and null is returned
                // when no earlier action has a positive street amount. If this instance is not in
                // the list, the whole street is scanned.
                int maxAmount = 0;
                IPlayerAction action = null;
                System.Collections.Generic.List<IAction> actions = Game.Actions[(int)Street];
                for (int aIndex = 0; aIndex < actions.Count; aIndex++)
                {
                    if (actions[aIndex] is IPlayerAction)
                    {
                        IPlayerAction playerAction = (actions[aIndex] as IPlayerAction);

                        if (playerAction == this)
                            break;

                        if (maxAmount < playerAction.StreetAmount)
                        {
                            action = playerAction;
                            maxAmount = playerAction.StreetAmount;
                        }
                    }
                }

                return action;
            }
        }

        private int AmountToCall
        {
            get { return 0; }
        }

        public IPlayerAction MyPreviousAction
        {
            get
            {
                IPlayerAction action = null;
                // Walks back from this action's street to street index 0 and returns the nearest
                // street's match. On earlier streets this instance is not in the list, so that
                // street's last action by the player is found.
                for (Street street = Street; 0 <= street; street -= 1)
                {
                    action = GetMyPreviousAction(street);
                    if (null != action)
                        break;
                }
                return action;
            }
        }

        private IPlayerAction GetMyPreviousAction(Street street)
        {
            int s = ((int)street);
            if (0 > s)
                return null;

            IPlayerAction action = null;
            for (int aIndex = 0; aIndex < Game.Actions[s].Count; aIndex++)
            {
                IAction thisAction = Game.Actions[s][aIndex];
                // Stops at this instance so that only actions listed before it count; the loop
                // keeps the last earlier match, not the first.
                if (thisAction == this)
                    break;

                // The comparison is between interface references, so it matches the same player
                // object, not a player with the same name.
                if ((thisAction is IPlayerAction) &&
                    ((IPlayerAction)thisAction).Player == this.Player)
                {
                    action = (IPlayerAction)thisAction;
                }
            }
            return action;
        }

        private IPlayerAction MyFirstActionThisStreet
        {
            get
            {
                IPlayerAction action = null;
                System.Collections.Generic.List<IAction> actions = Game.Actions[((int)Street)];
                for (int aIndex = 0; aIndex < actions.Count; aIndex++)
                {
                    IAction thisAction = actions[aIndex];
                    if ((thisAction is IPlayerAction) &&
                        ((IPlayerAction)thisAction).Player == this.Player)
                    {
                        action = (IPlayerAction)thisAction;
                        break;
                    }
                }
                return action;
            }
        }

        /// <summary>
        /// The checks are separate if statements, so a type set by one step can match a later one.
        /// A Bet turned into a Raise is then reduced by the player's earlier street amount in the
        /// Raise step.
        /// </summary>
        public void Validate()
        {
            if (ActionType.Fold == (ActionType.Fold & ActionType))
            {
                int pa = MaxPreviousPlayerActionAmount;
                IPlayerAction myPrevAction = GetMyPreviousAction(Street);

                // A fold by a player with no chips left is turned into a check.
                if (0 >= StartingStack)
                {
                    ActionType = ActionType.Check;
                }
                Amount = 0;
            }
            if (ActionType.Bet == (ActionType.Bet & ActionType))
            {
                int pa = MaxPreviousPlayerActionAmount;
                // A bet that puts more in this street than the largest earlier contribution
                // becomes a raise. For example, with 20 already in and a street amount of 60, it
                // is a raise, and a push if the amount reaches the starting stack.
                if (0 < pa && StreetAmount > pa)
                {
                    ActionType = ActionType.Raise;
                    if (Amount >= StartingStack)
                    {
                        Amount = StartingStack;
                        ActionType = ActionType.Push;
                    }
                }
            }
            if (ActionType.Raise == (ActionType.Raise & ActionType))
            {
                // Assigning plain Raise clears any other flags that were combined with it.
                ActionType = ActionType.Raise;
                IPlayerAction prevAction = GetMyPreviousAction(Street);

                // The amount becomes the increase over the player's own earlier action: 60 minus
                // an earlier 20 gives 40.
                if (null != prevAction) Amount = Amount - prevAction.StreetAmount;
            }
            if (ActionType.RaiseTo == (ActionType.RaiseTo & ActionType))
            {
                if (Amount >= StartingStack)
                {
                    ActionType = ActionType.Push;
                    Amount = StartingStack;
                }
            }
            if (ActionType.Push == (ActionType.Push & ActionType))
            {
                int pa = MaxPreviousPlayerActionAmount;
                Amount = StartingStack;
                // A push that puts in no more than an earlier player on this street is treated as
                // a call.
                if (pa >= StreetAmount)
                {
                    ActionType = ActionType.Call;
                }
            }

        }

        #region IPersist Interface


        public XmlElement ToElement(XmlDocument doc)
        {
            XmlElement actionElement = doc.CreateElement(@"Action");
            actionElement.SetAttribute(@"playerID", Player.Name);
            actionElement.SetAttribute(@"type", ActionType.ToString());
            // The amount attribute carries the chips put in this street, not the raw Amount, and
            // is left out when that is zero.
            if (0 < StreetAmount)
                actionElement.SetAttribute(@"amount", StreetAmount.ToString());
            return actionElement;
        }

        #endregion

        #region IDump Interface

        public void Dump(TextWriter writer, string prefix)
        {
            // Writes one line: the prefix, then the action's ToString text.
            writer.WriteLine("{0}Action {1}: {2}", prefix, 0, ToString());
        }

        public void DumpToLog(string prefix)
        {
        }

        #endregion
    }
}
