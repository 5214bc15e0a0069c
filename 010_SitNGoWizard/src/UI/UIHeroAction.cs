/*
 * Holds an action label and a path for a hero action shown in the UI. Both values are set once in
 * the constructor, and ToString joins them into a single line for display.
 */
using System;
using SitNGoWizard.Interfaces.Quiz;
using System.Windows;
using SitNGoWizard.Interfaces.UI;

namespace SitNGoWizard.UI
{
    public class UIHeroAction : IUIHeroAction
    {
        #region Properties

        public string Action { get; private set; }
        public string Path { get; private set; }

        #endregion

        #region Constructors

        public UIHeroAction(string action, string path)
        {
            this.Action = action;
            this.Path = path;
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            return "UIHeroAction: " + this.Action + " (" + this.Path + ")";
        }

        #endregion
    }
}
