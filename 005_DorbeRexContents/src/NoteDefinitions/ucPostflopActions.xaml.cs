/*
 * Lets the user pick a set of postflop actions through check boxes spread over five canvases and
 * MainGrid, each box named "cb" plus a PostflopActions name, and converts between those boxes and
 * a List<PostflopActions>. SelectedActions reads the choice by scanning every box and writes it by
 * clearing all boxes and ticking each named one. In both directions an empty list stands for every
 * action selected. Bulk buttons tick or clear all boxes or one canvas, and other properties expose
 * the exclusive flag and a manual bet range gated by cbManualBet. Clicking an action image opens a
 * pnlBolt for that action in the main page's document group.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using RennoRio.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using DorbeRex.Business;

namespace DorbeRex.Contents.NoteDefinitions
{
    public partial class ucPostflopActions : UserControl
    {
        /// <summary>
        /// Raised by raiseAnyChange with this control as sender and a fresh RoutedEventArgs, so
        /// handlers cannot tell which element changed.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;

        /// <summary>
        /// The getter builds a new list on each read, so editing the returned list does not touch
        /// the boxes. The setter mirrors it: an empty list ticks every action box, and any other
        /// list clears all boxes and ticks only the named ones.
        /// </summary>
        public List<PostflopActions> SelectedActions
        {
            get {
                return showSelectedActions();
            }
            set {
                assignSelectedActions(value);
            }
        }
        public Boolean IsExclusive
        {
            // IsChecked is nullable, so an indeterminate box reads as false.
            get { return cbExclusive.IsChecked == true; }
            set { cbExclusive.IsChecked = value; }
        }

        public decimal MinimumManualBet
        {
            get {
                // Blank text or an unchecked cbManualBet gives 0. An indeterminate cbManualBet is
                // not caught by this test, so the text is parsed. decimal.Parse uses the current
                // culture and throws FormatException on text such as "abc".
                if (txtMinimumManual.Text.Trim() == "" || cbManualBet.IsChecked == false)
                    return 0;
                else
                    return decimal.Parse(txtMinimumManual.Text.Trim());
            }
            // Writes two decimals, e.g. 2.5 becomes "2.50", which the getter parses back as 2.50.
            // Only a positive value ticks cbManualBet. Zero or less leaves it unchanged, so
            // setting 0 does not switch manual betting off.
            set {txtMinimumManual.Text = value.ToString("0.00"); if (value > 0) cbManualBet.IsChecked = true;}
        }
        public decimal MaximumManualBet
        {
            get {
                if (txtMaximumManual.Text.Trim() == "" || cbManualBet.IsChecked == false)
                    return 0;
                else
                    return decimal.Parse(txtMaximumManual.Text.Trim());
            }
            // Same rules as MinimumManualBet. Nothing here keeps the maximum at or above the
            // minimum.
            set {txtMaximumManual.Text = value.ToString("0.00"); if (value > 0) cbManualBet.IsChecked = true;}
        }
        public Boolean IsManualBet
        {
            get { return cbManualBet.IsChecked == true; }
            set {
                if (value) {
                    cbManualBet.IsChecked = true;
                }
                else {
                    cbManualBet.IsChecked = false;
                }
            }
        }

        public CaddyModel Model
        {
            get { return fModel; }
            set { fModel = value; }
        }

        /// <summary>
        /// Backing field for Model, handed to each pnlBolt opened from this control.
        /// </summary>
        private CaddyModel fModel;

        public ucPostflopActions()
        {
            InitializeComponent();
        }

        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            // Only elements whose exact type is CheckBox count, so subclasses are skipped. In
            // every container cbNone is excluded and boxes without the "cb" prefix are left
            // untouched.
            foreach (UIElement uie in cnvBets.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = true;
                }
            foreach (UIElement uie in cnvCalls.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = true;
                }
            foreach (UIElement uie in cnvChecks.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = true;
                }
            foreach (UIElement uie in cnvRaises.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = true;
                }
            foreach (UIElement uie in cnvReraises.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = true;
                }
            foreach (UIElement uie in MainGrid.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = true;
                }

            // Cleared on its own because the loops above skip it wherever it sits, so selecting
            // all never leaves None ticked.
            cbNone.IsChecked = false;
        }

        private void btnUnselectAll_Click(object sender, RoutedEventArgs e)
        {
            // Mirrors select-all but leaves cbNone as it is. As a result, assignSelectedActions
            // keeps an already ticked cbNone unless the list names None.
            foreach (UIElement uie in cnvBets.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = false;
                }
            foreach (UIElement uie in cnvCalls.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = false;
                }
            foreach (UIElement uie in cnvChecks.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = false;
                }
            foreach (UIElement uie in cnvRaises.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = false;
                }
            foreach (UIElement uie in cnvReraises.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = false;
                }
            foreach (UIElement uie in MainGrid.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    if (cb.Name.StartsWith("cb") && cb.Name != "cbNone")
                        cb.IsChecked = false;
                }
        }

        private void raiseAnyChange(object sender, RoutedEventArgs e)
        {
            // The null check avoids invoking an event with no subscribers.
            if (anyChange != null)
            {
                RoutedEventArgs args = new RoutedEventArgs();
                anyChange(this, args);
            }
        }

        private void assignSelectedActions(List<PostflopActions> values)
        {
            // Empty means every action, matching what showSelectedActions returns when all action
            // boxes are ticked. Passing null arguments is fine because neither bulk handler reads
            // them.
            if (values.Count == 0)
            {
                btnSelectAll_Click(null, null);
                return;
            }

            // Start from a clean slate so that boxes not named in the list end up unticked.
            btnUnselectAll_Click(null, null);
            foreach (PostflopActions value in values)
            {
                // Containers are searched in the same order that showSelectedActions scans them,
                // and the first box found wins. For a value X the box named "cbX" is ticked
                // wherever it lives. A value with no such box is silently ignored.
                CheckBox cb = (CheckBox)UIHelper.FindChild(cnvBets, "cb" + value, typeof(CheckBox));
                if (cb != null)
                    cb.IsChecked = true;
                else
                {
                    cb = (CheckBox)UIHelper.FindChild(cnvCalls, "cb" + value, typeof(CheckBox));
                    if (cb != null)
                        cb.IsChecked = true;
                    else
                    {
                        cb = (CheckBox)UIHelper.FindChild(cnvChecks, "cb" + value, typeof(CheckBox));
                        if (cb != null)
                            cb.IsChecked = true;
                        else
                        {
                            cb = (CheckBox)UIHelper.FindChild(cnvRaises, "cb" + value, typeof(CheckBox));
                            if (cb != null)
                                cb.IsChecked = true;
                            else
                            {
                                cb = (CheckBox)UIHelper.FindChild(cnvReraises, "cb" + value, typeof(CheckBox));
                                if (cb != null)
                                    cb.IsChecked = true;
                                else
                                {
                                    cb = (CheckBox)UIHelper.FindChild(MainGrid, "cb" + value, typeof(CheckBox));
                                    if (cb != null)
                                        cb.IsChecked = true;
                                }
                            }
                        }
                    }

                }
            }
        }

        private List<PostflopActions> showSelectedActions()
        {
            List<PostflopActions> values = new List<PostflopActions>();
            // Despite its name, this stays true only while every unticked "cb" box has "all" in
            // its lower-cased label, which means every real action box is ticked.
            bool noneSelected = true;

            List<UIElement> canvases = new List<UIElement>();
            canvases.Add(cnvBets);
            canvases.Add(cnvCalls);
            canvases.Add(cnvChecks);
            canvases.Add(cnvRaises);
            canvases.Add(cnvReraises);
            canvases.Add(MainGrid);

            // The foreach casts each container to Canvas before reading its Children.
            foreach (Canvas c in canvases)
                foreach (UIElement uie in c.Children)
                    if ((uie.GetType() == typeof(CheckBox)))
                    {
                        CheckBox cb = (CheckBox)uie;
                        // Every ticked box whose name starts with "cb" must match a
                        // PostflopActions name, ignoring case, once those two letters are dropped.
                        // Otherwise Enum.Parse throws ArgumentException.
                        if (cb.Name.StartsWith("cb"))
                            if (cb.IsChecked == true)
                                values.Add((PostflopActions)Enum.Parse(typeof(PostflopActions), cb.Name.Substring(2), true));
                            else
                                if (!cb.Content.ToString().ToLower().Contains("all"))
                                    noneSelected = false;
                    }

            // With everything ticked the result collapses to an empty list, the same encoding
            // assignSelectedActions treats as select all. E.g. if every action box is ticked and
            // only a box labelled "Select all" is unticked, the result is empty.
            if (noneSelected == true)
                values.Clear();

            // This runs only when nothing else survived, so an empty result with cbNone ticked
            // becomes [None] instead of being read as every action.
            if ((cbNone.IsChecked == true) && (values.Count == 0))
                values.Add(PostflopActions.None);

            return values;
        }



        private void btnSelectRaises_Click(object sender, RoutedEventArgs e)
        {
            // Ticks the 25 named raise-by-bet boxes (five raise sizes times five bet sizes)
            // through chained assignment. Unlike btnUnselectRaises_Click it does not scan
            // cnvRaises, so any other box there keeps its state.
            cbMinRaiseMinBet.IsChecked = cbMinRaiseSmallBet.IsChecked = cbMinRaiseMediumBet.IsChecked = cbMinRaisePotBet.IsChecked = cbMinRaiseOverBet.IsChecked = cbSmallRaiseMinBet.IsChecked = cbSmallRaiseSmallBet.IsChecked = cbSmallRaiseMediumBet.IsChecked = cbSmallRaisePotBet.IsChecked = cbSmallRaiseOverBet.IsChecked = cbMediumRaiseMinBet.IsChecked = cbMediumRaiseSmallBet.IsChecked = cbMediumRaiseMediumBet.IsChecked = cbMediumRaisePotBet.IsChecked = cbMediumRaiseOverBet.IsChecked = cbPotRaiseMinBet.IsChecked = cbPotRaiseSmallBet.IsChecked = cbPotRaiseMediumBet.IsChecked = cbPotRaisePotBet.IsChecked = cbPotRaiseOverBet.IsChecked = cbOverRaiseMinBet.IsChecked = cbOverRaiseSmallBet.IsChecked = cbOverRaiseMediumBet.IsChecked = cbOverRaisePotBet.IsChecked = cbOverRaiseOverBet.IsChecked = true;
        }

        private void openSpeechDialog(object sender, MouseButtonEventArgs e)
        {
            // Any failure, such as an unparsable name, a missing box or a sender that is not an
            // Image, is swallowed and no panel is added.
            try
            {
                // The action name is the image's Name without its first three characters. The
                // label comes from the box named "cb" plus that name, looked up only in MainGrid.
                String actionName = ((Image)sender).Name.ToString().Substring(3);
                PostflopActions action = (PostflopActions)Enum.Parse(typeof(PostflopActions), actionName, true);
                CheckBox checkBox = (CheckBox)UIHelper.FindChild(MainGrid, "cb" + actionName, typeof(CheckBox));
                // The new panel receives the current Model, which is still null if nothing has
                // assigned it.
                pnlBolt newContent = new pnlBolt(Model, action, checkBox.Content.ToString());
                GlobalVariables.MainPage.documentGroup1.Items.Add(newContent);
            }
            catch { }
            return;
        }

        #region check
        private void btnSelectChecks_Click(object sender, RoutedEventArgs e)
        {
            // Unlike select-all, the per-canvas handlers ignore names, so every exact CheckBox in
            // the canvas changes, including cbNone if it sits there.
            foreach (UIElement uie in cnvChecks.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = true;
                }
        }

        private void btnUnselectChecks_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uie in cnvChecks.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = false;
                }
        }
        #endregion
        #region bets
        private void btnSelectBets_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uie in cnvBets.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = true;
                }
        }

        private void btnUnselectBets_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uie in cnvBets.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = false;
                }
        }
        #endregion
        #region call
        private void btnSelectCalls_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uie in cnvCalls.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = true;
                }
        }

        private void btnUnselectCalls_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uie in cnvCalls.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = false;
                }
        }
        #endregion
        #region raises
        private void btnUnselectRaises_Click(object sender, RoutedEventArgs e)
        {
            // Clears every box in cnvRaises. If the canvas holds boxes beyond the 25 that
            // btnSelectRaises_Click ticks, this is a wider set.
            foreach (UIElement uie in cnvRaises.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = false;
                }
        }
        #endregion
        #region reraises
        private void btnSelectReraises_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uie in cnvReraises.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = true;
                }
        }

        private void btnUnselectReraises_Click(object sender, RoutedEventArgs e)
        {
            foreach (UIElement uie in cnvReraises.Children)
                if ((uie.GetType() == typeof(CheckBox)))
                {
                    CheckBox cb = (CheckBox)uie;
                    cb.IsChecked = false;
                }
        }
        #endregion
    }
}
