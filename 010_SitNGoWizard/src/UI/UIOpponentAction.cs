/*
 * Builds the display row for one action in an action tree: an indented player name with the
 * action, and, for players other than the hero, the hand range, hold range and probability
 * formatted as percentages. The constructor reads these values once from the IActionData and its
 * tree node. AllowEditHandRange reads the stored action data again each time it is called.
 */
using System;
using System.Linq;
using SitNGoWizard.Interfaces.Quiz;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Collections.Tree;
using System.Windows;
using SitNGoWizard.Interfaces.UI;

namespace SitNGoWizard.UI
{
    public class UIOpponentAction : IUIOpponentAction
    {
        #region Properties

        public string Path { get; private set; }

        public string HandRange { get; private set; }

        public string HoldRange { get; private set; }

        public string Probability { get; private set; }

        public double IncludeHandRange { get; private set; }

        public double ExcludeHandRange { get; private set; }

        public string Action { get; private set; }
        private IActionData actionData { get; set; }
        /// <summary>
        /// Editable only for opponents that did not check, and only while the game's ReviewOnly flag
        /// is clear.
        /// </summary>
        public bool AllowEditHandRange { get { return (actionData.Player != actionData.Player.Game.Hero && actionData.ActionType != ActionType.Check && (0 == ((int)GameFlags.ReviewOnly & (int)actionData.Player.Game.Flags))); } }

        #endregion

        #region Constructors

        /// <summary>
        /// With a null or empty path, actionData isn't stored, the range fields stay null and there
        /// is no indent. The action text is still built from the actionData argument.
        /// </summary>
        public UIOpponentAction(string path, IActionData actionData)
        {
            int ident = 0;
            if (!string.IsNullOrEmpty(path))
            {
                this.Path = path;
                this.actionData = actionData;
                if (null != actionData.Node)
                {
                    this.HandRange = actionData.IsHero ? "" : actionData.HandRange.ShortDescription;
                    this.HoldRange = actionData.IsHero ? "" : PercentToString(actionData.HoldRange);
                    this.Probability = actionData.IsHero ? "" : PercentToString(actionData.GlobalProbability);
                    this.IncludeHandRange = actionData.IsHero ? 0 : actionData.HandRange.IncludeRange;
                    this.ExcludeHandRange = actionData.IsHero ? 0 : actionData.HandRange.ExcludeRange;
                    // The indent starts at depth minus one and drops by one for each ancestor
                    // below the root node flagged IsBeforeHero. For example, depth 4 with one such
                    // ancestor gives 2, which is 10 spaces.
                    ident = actionData.Node.Depth - 1;
                    for (DTreeNode<IActionData> node = actionData.Node.Parent; null != node && actionData.Node.Root.RootNode != node; node = node.Parent)
                    {
                        if (node.Value.IsBeforeHero)
                            ident--;
                    }
                    // The clamp keeps the count passed to new string from going negative, which
                    // would throw.
                    ident = Math.Max(0, ident);
                }
            }
            this.Action = new string(' ', 5 * ident) + actionData.Player.Name + (actionData.Player == actionData.Player.Game.Hero ? "(Hero) " : " ") + actionData.ActionDescription;
        }
        #endregion

        #region Methods

        public override string ToString()
        {
            return "UIOpponentAction: " + this.Action + "=" + this.HandRange + " (" + this.Path + ")";
        }

        /// <summary>
        /// Uses two decimals below 10% and one below 100%, and caps larger values at 100%. For
        /// example, 0.0123 gives 1.23%, 0.456 gives 45.6% and 1.2 gives 100%.
        /// </summary>
        string PercentToString(double value)
        {
            if (0.1 > value)
            {
                return (100 * value).ToString("0.00") + "%";
            }
            else if (1 > value)
                return (100 * value).ToString("0.0") + "%";
            else
                return "100%";
        }

        #endregion
    }
}
