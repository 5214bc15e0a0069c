/*
 * A dialog that lets the user tick stats and notes in an embedded multi-stat chooser, which the
 * constructor fills from the ReadDescription list it is given. SelectedStats and SelectedNotes
 * read and write the checked state of the checkboxes held as TreeViewItem headers. Each item's Tag
 * identifies it: a string for stats, a DefinitionSelectWrapper for notes. The stack-size checkbox
 * sits apart from the stats tree and appears in the stats list as the string "StackSize". While
 * the relevant tree is null, the getters return empty lists and the setters do nothing. OK and
 * Cancel set DialogResult so a caller using ShowDialog can tell the two apart.
 */
#region Using Directives

using RennoRio.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

#endregion

namespace RennoRio.Controls
{
    public partial class frmChooseStats : Window
    {
        #region Fields

        /// <summary>
        /// Holds the list the chooser was filled with.
        /// </summary>
        private List<ReadDescription> initialItems;

        #endregion

        #region Properties

        /// <summary>
        /// Returns checked stat tags in tree order, with "StackSize" appended last; for example,
        /// tags A and B with only B and stack size checked give ["B", "StackSize"].
        /// </summary>
        public List<string> SelectedStats
        {
            get
            {
                // Only tvStats is checked for null; the stack-size header is assumed to be a
                // CheckBox.
                if (ucMultiStatChooser1.tvStats == null)
                {
                    return new List<string>();
                }
                List<string> outp = new List<string>();
                foreach (TreeViewItem tx in ucMultiStatChooser1.tvStats.Items)
                {
                    CheckBox cb = (CheckBox)tx.Header;
                    // IsChecked is a nullable bool, so an indeterminate box counts as unchecked.
                    if (cb.IsChecked == true)
                    {
                        outp.Add(tx.Tag.ToString());
                    }
                }
                CheckBox cbx = (CheckBox)ucMultiStatChooser1.tvStackSize.Header;
                if (cbx.IsChecked == true)
                {
                    outp.Add("StackSize");
                }

                return outp;
            }
            // Every box is set, and any tag missing from value is unchecked, so assigning an empty
            // list clears all boxes; the matching is exact and case-sensitive.
            set
            {
                if (ucMultiStatChooser1.tvStats == null)
                {
                    return;
                }
                foreach (TreeViewItem tx in ucMultiStatChooser1.tvStats.Items)
                {
                    string tag = tx.Tag.ToString();
                    CheckBox cb = (CheckBox)tx.Header;
                    if (value.Contains(tag))
                    {
                        cb.IsChecked = true;
                    }
                    else
                    {
                        cb.IsChecked = false;
                    }
                }
                {
                    CheckBox cbx = (CheckBox)ucMultiStatChooser1.tvStackSize.Header;
                    if (value.Contains("StackSize"))
                    {
                        cbx.IsChecked = true;
                    }
                    else
                    {
                        cbx.IsChecked = false;
                    }

                }
            }
        }

        /// <summary>
        /// Walks two-level trees (group, then item), taking recommended notes first and then the
        /// full notes tree.
        /// </summary>
        public List<DefinitionSelectWrapper> SelectedNotes
        {
            get
            {
                if (ucMultiStatChooser1.tvNotes == null)
                {
                    return new List<DefinitionSelectWrapper>();
                }
                List<DefinitionSelectWrapper> outp = new List<DefinitionSelectWrapper>();
                foreach (TreeViewItem tx in ucMultiStatChooser1.tvRecommendedNotes.Items)
                {
                    foreach (TreeViewItem tx2 in tx.Items)
                    {
                        CheckBox cb = (CheckBox)tx2.Header;
                        if (cb.IsChecked == true)
                        {
                            outp.Add((DefinitionSelectWrapper)tx2.Tag);
                        }
                    }
                }
                foreach (TreeViewItem tx in ucMultiStatChooser1.tvNotes.Items)
                {
                    foreach (TreeViewItem tx2 in tx.Items)
                    {
                        CheckBox cb = (CheckBox)tx2.Header;
                        if (cb.IsChecked == true)
                        {
                            // A wrapper already collected from the recommended tree is skipped,
                            // based on List.Contains for the wrapper.
                            if (!outp.Contains((DefinitionSelectWrapper)tx2.Tag))
                            {
                                outp.Add((DefinitionSelectWrapper)tx2.Tag);
                            }
                        }
                    }
                }

                return outp;
            }
            // Matching is by Definition.ID and SelectionMode rather than by object, so wrappers
            // built elsewhere still tick the right boxes, and a note present in both trees is
            // ticked in both.
            set
            {
                if (ucMultiStatChooser1.tvNotes == null)
                {
                    return;
                }
                foreach (TreeViewItem tx in ucMultiStatChooser1.tvRecommendedNotes.Items)
                {
                    foreach (TreeViewItem tx2 in tx.Items)
                    {
                        DefinitionSelectWrapper wrapper = (DefinitionSelectWrapper)tx2.Tag;
                        CheckBox cb = (CheckBox)tx2.Header;
                        // For example, if value holds ID 5 in one mode, an item with ID 5 in a
                        // different mode is unchecked.
                        if (value.Where(v => v.Definition.ID == wrapper.Definition.ID && v.SelectionMode == wrapper.SelectionMode).Count() > 0)
                        {
                            cb.IsChecked = true;
                        }
                        else
                        {
                            cb.IsChecked = false;
                        }
                    }
                }
                foreach (TreeViewItem tx in ucMultiStatChooser1.tvNotes.Items)
                {
                    foreach (TreeViewItem tx2 in tx.Items)
                    {
                        DefinitionSelectWrapper wrapper = (DefinitionSelectWrapper)tx2.Tag;
                        CheckBox cb = (CheckBox)tx2.Header;
                        if (value.Where(v => v.Definition.ID == wrapper.Definition.ID && v.SelectionMode == wrapper.SelectionMode).Count() > 0)
                        {
                            cb.IsChecked = true;
                        }
                        else
                        {
                            cb.IsChecked = false;
                        }
                    }
                }
            }
        }

        #endregion

        #region Constructors

        public frmChooseStats(List<ReadDescription> relevant)
        {
            InitializeComponent();
            // The chooser is filled before any selection is set, since the setters can only tick
            // boxes that already exist.
            ucMultiStatChooser1.AddContents(relevant);
            initialItems = relevant;
        }

        #endregion

        #region Methods

        private void OKClick(object a, RoutedEventArgs c)
        {
            // ShowDialog then returns true, telling the caller to read the selections.
            this.DialogResult = true;
            this.Close();
        }

        private void CancelClick(object a, RoutedEventArgs c)
        {
            // ShowDialog returns false, so the caller can ignore the selections.
            this.DialogResult = false;
            this.Close();
        }

        #endregion
    }
}
