/*
 * Lets the user pick hand classifications with checkboxes that sit directly in MainGrid. A box
 * counts only if its exact type is CheckBox and its name starts with "cb", and the rest of its
 * name is the enum member name. Reading SelectedClassifications scans those boxes, builds the list
 * of checked members and refreshes IsAllSelected. Assigning it clears every box, checks the ones
 * named in the list, and attaches the two straight-outs text boxes to the forwarded anyChange
 * event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DorbeRex.Business;
using RennoRio.Business;
using RennoRio.Controls;


namespace DorbeRex.Contents.NoteDefinitions 
{
    /// <summary>
    /// Interaction logic for DrawingHands.xaml
    /// </summary>
    public partial class DrawingHands : UserControl
    {
        /// <summary>
        /// Raised with this control as sender when either straight-outs text box changes, once
        /// those handlers have been attached by assigning SelectedClassifications.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        /// <summary>
        /// Only refreshed when SelectedClassifications is read, so it reflects the boxes as of the
        /// last read, not their live state.
        /// </summary>
        public bool IsAllSelected { get; private set; }

        public DrawingHands()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Drops the incoming sender and arguments and re-raises with fresh RoutedEventArgs.
        /// </summary>
        private void _onanyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        public List<RennoRio.Business.HandClassifications> SelectedClassifications
        {
            get { return getSelectedClassifications(); }
            set
            {
                setSelectedClassifications(value);
                // The text box handlers are hooked here rather than in the constructor, so no text
                // changes are forwarded before the first assignment.
                this.txtMaximumStraightOuts.TextChanged += new TextChangedEventHandler(_onanyChange);
                this.txtMinimumStraightOuts.TextChanged += new TextChangedEventHandler(_onanyChange);
            }
        }

        /// <summary>
        /// Same effect as SelectAll, wired as a click handler.
        /// </summary>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb;
            foreach (UIElement element in this.MainGrid.Children)
            {
                if (element.GetType() == typeof(CheckBox))
                {
                    cb = (CheckBox)element;
                    if (cb.Name.StartsWith("cb"))
                    {
                        cb.IsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same effect as ClearAll, wired as a click handler.
        /// </summary>
        private void clr_Click(object sender, RoutedEventArgs e)
        {
            CheckBox cb;
            foreach (UIElement element in this.MainGrid.Children)
            {
                if (element.GetType() == typeof(CheckBox))
                {
                    cb = (CheckBox)element;
                    if (cb.Name.StartsWith("cb"))
                    {
                        cb.IsChecked = false;
                    }
                }
            }
        }

        private List<RennoRio.Business.HandClassifications> getSelectedClassifications()
        {
            List<RennoRio.Business.HandClassifications> list = new List<RennoRio.Business.HandClassifications>();

            // Starts true and is cleared by any unchecked box, so with no "cb" boxes at all it
            // stays true and the list is empty.
            IsAllSelected = true;

            //get all checkboxes
            foreach (UIElement element in this.MainGrid.Children)
            {
                // Exact type match: subclasses of CheckBox and boxes nested inside other panels
                // are not seen.
                if (element.GetType() == typeof(CheckBox))
                {
                    var cb = (CheckBox)element;

                    //only get those which starts with cb to eliminate those not HandClassification checkboxes
                    if (cb.Name.StartsWith("cb"))
                    {
                        // only get the value of those selected checkboxes
                        if (cb.IsChecked.GetValueOrDefault(false) == true) 
                        { 
                            // A box named "cbAbc" yields the member parsed from "Abc", ignoring
                            // case; a name that matches no member makes Enum.Parse throw.
                            list.Add((RennoRio.Business.HandClassifications)Enum.Parse(typeof(RennoRio.Business.HandClassifications), cb.Name.Substring(2), true)); 
                        }
                        else
                        {
                            IsAllSelected = false;
                        }

                    }
                }
            }

            return list;
        }

        private void setSelectedClassifications(List<RennoRio.Business.HandClassifications> values)
        {
            //get all checkboxes
            foreach (UIElement element in this.MainGrid.Children)
            {
                if (element.GetType() == typeof(CheckBox))
                {
                    var cb = (CheckBox)element;

                    if (cb.Name.StartsWith("cb"))
                    {
                        // Clearing first means any classification not in values ends up unchecked.
                        cb.IsChecked = false;
                    }
                }
            }

            foreach (RennoRio.Business.HandClassifications h in values)
            {
                // Looks the box up by the same "cb" plus member name convention; members with no
                // such box are skipped.
                if ((CheckBox)this.MainGrid.FindChild("cb" + h.ToString(), typeof(CheckBox)) != null)
                {
                    ((CheckBox)this.MainGrid.FindChild("cb" + h.ToString(), typeof(CheckBox))).IsChecked = true;
                }
            }
        }

        public void ClearAll()
        {
            CheckBox cb;
            foreach (UIElement element in this.MainGrid.Children)
            {
                if (element.GetType() == typeof(CheckBox))
                {
                    cb = (CheckBox)element;
                    if (cb.Name.StartsWith("cb"))
                    {
                        cb.IsChecked = false;
                    }
                }
            }
        }

        public void SelectAll()
        {
            CheckBox cb;
            foreach (UIElement element in this.MainGrid.Children)
            {
                if (element.GetType() == typeof(CheckBox))
                {
                    cb = (CheckBox)element;
                    if (cb.Name.StartsWith("cb"))
                    {
                        cb.IsChecked = true;
                    }                   
                }
            }
        }
    }

}
