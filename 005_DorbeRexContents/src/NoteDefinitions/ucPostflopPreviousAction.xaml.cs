/*
 * Edits an ordered list of postflop previous-action conditions in a WPF user control. A ListView
 * holds one row per PreviousPostflopAction, with the object in the row's Tag, and the
 * previousAction list mirrors the rows by index. getPreviousAction reads the form fields
 * (description, the three child pickers and the check boxes) into a new object, and setUI writes
 * an object back into them. Save New appends that object, Save overwrites the selected row, Delete
 * removes it and the up and down buttons move it. Selecting a row loads it into the form, and
 * every edit or child-picker change is re-raised as this control's anyChange event.
 */
using RennoRio.Business;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DorbeRex.Contents.NoteDefinitions
{
    /// <summary>
    /// Interaction logic for ucPostflopPreviousAction.xaml
    /// </summary>
    public partial class ucPostflopPreviousAction : UserControl
    {
        /// <summary>
        /// Raised with this control as sender whenever the list changes or one of the child pickers
        /// reports a change.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        /// <summary>
        /// Parallel to lvPreviousActions.Items: index i here is the Tag of row i. Each add, save,
        /// delete and move updates both, so that indexes taken from the ListView stay valid here.
        /// </summary>
        List<PreviousPostflopAction> previousAction = new List<PreviousPostflopAction>();

        public List<PreviousPostflopAction> SelectedPreviousActions
        {
            // Reading is not passive: it first commits the form into the selected row through the
            // save handler, then returns the rebuilt backing list.
            get { return getSelectedPreviousActions(); }
            // Keeps the caller's list instance as the backing list, then rebuilds the rows from
            // it.
            set { previousAction = value; setSelectedPreviousActions(value); }
        }

        public ucPostflopPreviousAction()
        {
            InitializeComponent();
            previousAction = new List<PreviousPostflopAction>();
            // All three pickers feed the same relay, so any sub-control change surfaces as one
            // anyChange from this control.
            StackSizes.anyChange += new EventHandler<RoutedEventArgs>(ucPostflopPreviousAction_anyChange);
            PlayerTypes.anyChange += new EventHandler<RoutedEventArgs>(ucPostflopPreviousAction_anyChange);
            PostflopActions.anyChange += new EventHandler<RoutedEventArgs>(ucPostflopPreviousAction_anyChange);
            // The exclusive-options group of the embedded action picker is hidden in this context.
            PostflopActions.gbExclusive.Visibility = Visibility.Collapsed;
            return;
        }

        /// <summary>
        /// ======================================================================
        /// ucPostflopPreviousAction.
        /// / DeletePreviousActions
        /// ======================================================================
        /// Removes selected previous action from the list. Will clear all input 
        /// fields if the list was empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The index is read once before removal because removing the selected row changes
                // the selection. The saved value then removes the matching entry from
                // previousAction. With nothing selected it is -1, RemoveAt throws and the catch
                // shows the message.
                int index = lvPreviousActions.SelectedIndex;
                lvPreviousActions.Items.RemoveAt(index);
                previousAction.RemoveAt(index);
                if (lvPreviousActions.Items.Count > 0)
                {
                    // Selecting the first remaining row fires SelectionChanged, which loads that
                    // row into the form.
                    lvPreviousActions.SelectedIndex = 0;
                }
                else
                {
                    // The list is now empty, so the form is reset to blank values and zero
                    // minimums and maximums.
                    txtDescription.Text = "";
                    StackSizes.SelectedStackSizes.Clear();
                    StackSizes.MinimumStackSize = 0;
                    StackSizes.MaximumStackSize = 0;
                    PlayerTypes.SelectedPlayerTypes.Clear();
                    PostflopActions.SelectedActions.Clear();
                    PostflopActions.MaximumManualBet = 0;
                    PostflopActions.MinimumManualBet = 0;
                    cbHero.IsChecked = false;
                    cbActionHadToNotHappen.IsChecked = false;
                    cbPlayerHadToBeRecipient.IsChecked = false;
                    cbPlayerHadToBeLastPreflopRaiser.IsChecked = false;
                }
                if (lvPreviousActions.Items.Count == 0)
                {
                    // With no rows left there is nothing to save or delete, so both buttons are
                    // disabled until Save New adds a row.
                    btnDelete.IsEnabled = false;
                    btnSave.IsEnabled = false;
                }

                updateIcons();
                ucPostflopPreviousAction_anyChange(null, null);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }


        /// <summary>
        /// ======================================================================
        /// ucPostflopPreviousAction.
        /// / SaveNewPreviousAction
        /// ======================================================================
        /// Adds the PreviousAction to the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSaveNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ListViewItem item = new ListViewItem();
                // getPreviousAction throws a NonFatalException on an empty description, so nothing
                // is added and the catch shows the message.
                item.Tag = getPreviousAction();
                item.Content = txtDescription.Text.Trim();

                foreach (ListViewItem existing in lvPreviousActions.Items)
                {
                    // Descriptions act as unique row names. The comparison is exact and
                    // case-sensitive on the trimmed text, so "Bet" and "bet" can coexist.
                    if (existing.Content.ToString() == item.Content.ToString())
                    {
                        throw new NonFatalException("There is already an action called " + existing.Content.ToString() + " in the list. Please choose another description.");
                    }
                }

                lvPreviousActions.Items.Add(item);
                btnSave.IsEnabled = true;
                btnDelete.IsEnabled = true;

                updateIcons();
                // Appended after the row so both collections gain the new entry at the same last
                // index.
                previousAction.Add((PreviousPostflopAction)item.Tag);
                ucPostflopPreviousAction_anyChange(null, null);

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// ======================================================================
        /// ucPostflopPreviousAction.
        /// / SavePreviousActions
        /// ======================================================================
        /// Saves Settings for selected PreviousAction to the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Save overwrites the selected row in place. With no selection it does nothing,
                // which also makes the call from the property getter harmless on an empty list.
                ListViewItem item = (ListViewItem)lvPreviousActions.SelectedItem;

                if (item == null)
                {
                    return;
                }

                item.Tag = getPreviousAction();
                item.Content = txtDescription.Text.Trim();
                // Keeps the parallel list in step with the row just overwritten.
                previousAction[lvPreviousActions.SelectedIndex] = (PreviousPostflopAction)item.Tag;
                btnSave.IsEnabled = true;
                ucPostflopPreviousAction_anyChange(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        #region Helper methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ucPostflopPreviousAction_anyChange(object sender, RoutedEventArgs e)
        {
            // Incoming sender and args are ignored; subscribers always receive this control and a
            // fresh RoutedEventArgs. With no subscribers nothing happens.
            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setSelectedPreviousActions(List<PreviousPostflopAction> actions)
        {
            // Clearing the rows also clears the selection, so callers that need a particular row
            // selected must set SelectedIndex afterwards.
            lvPreviousActions.Items.Clear();
            foreach (PreviousPostflopAction previousPreflopAction in actions)
            {
                lvPreviousActions.Items.Add(new ListViewItem
                {
                    Content = previousPreflopAction.Description,
                    Tag = previousPreflopAction
                });
            }

            // select definitions if any
            if (actions.Count > 0)
            {
                // The first entry is shown in the form and selected. With an empty list the form
                // and button states are left as they were.
                PreviousPostflopAction pa = actions[0];
                setUI(pa);
                lvPreviousActions.SelectedIndex = 0;
                btnSave.IsEnabled = true;
                btnDelete.IsEnabled = true;
            }

            updateIcons();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setUI(PreviousPostflopAction c)
        {
            // tell the ui
            txtDescription.Text = c.Description;
            // The picker collections are assigned the object's own lists, not copies built here.
            StackSizes.SelectedStackSizes = c.StackSizes;
            StackSizes.MinimumStackSize = c.MinimumStackSize;
            StackSizes.MaximumStackSize = c.MaximumStackSize;
            PlayerTypes.SelectedPlayerTypes = c.PlayerClasses;
            PostflopActions.SelectedActions = c.Postflopactions;
            PostflopActions.MaximumManualBet = (int)c.MaximumManualBet;
            PostflopActions.MinimumManualBet = (int)c.MinimumManualBet;
            cbHero.IsChecked = c.IsVersusHero;
            cbActionHadToNotHappen.IsChecked = c.IsActionHadToNotHappen;
            cbPlayerHadToBeRecipient.IsChecked = c.IsPlayerHadToBeRecipient;
            cbPlayerHadToNOTBeRecipient.IsChecked = c.IsPlayerHadToNOTBeRecipient;
            cbPlayerHadToBeLastPreflopRaiser.IsChecked = c.IsPlayerHadToBeLastPreflopRaiser;
            // Colour definitions are not shown item by item; the check box only records whether
            // the object carries any.
            cbEmbedColorDefinitions.IsChecked = c.PlayerColorDefinitions.Count > 0 ? true : false;
            updateIcons();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private PreviousPostflopAction getPreviousAction()
        {
            // tell the object
            PreviousPostflopAction c = new PreviousPostflopAction();

            // An empty or whitespace-only description is rejected before any field is read.
            if (txtDescription.Text.Trim() == "")
            {
                throw new NonFatalException("Please enter a description.");
            }
            c.Description = txtDescription.Text.Trim();
            // The check box values are cast from bool? to bool, so each box must hold true or
            // false when this runs.
            c.IsVersusHero = (bool)cbHero.IsChecked;
            c.IsActionHadToNotHappen = (bool)cbActionHadToNotHappen.IsChecked;
            c.IsPlayerHadToBeRecipient = (bool)cbPlayerHadToBeRecipient.IsChecked;
            c.IsPlayerHadToNOTBeRecipient = (bool)cbPlayerHadToNOTBeRecipient.IsChecked;
            c.IsPlayerHadToBeLastPreflopRaiser = (bool)cbPlayerHadToBeLastPreflopRaiser.IsChecked;
            c.MaximumManualBet = PostflopActions.MaximumManualBet;
            c.MinimumManualBet = PostflopActions.MinimumManualBet;
            c.Postflopactions = PostflopActions.SelectedActions;
            c.StackSizes = StackSizes.SelectedStackSizes;
            c.PlayerClasses = PlayerTypes.SelectedPlayerTypes;
            c.MinimumStackSize = StackSizes.MinimumStackSize;
            c.MaximumStackSize = StackSizes.MaximumStackSize;
            c.StackSizes = StackSizes.SelectedStackSizes;
            
            // colour definitions
            c.PlayerColorDefinitions.Clear();
            // When embedding is on, every colour definition whose Description equals a selected
            // player type is copied in. For example, with player types "Fish" and "Nit" selected,
            // each definition described exactly as either one is added, in that type order.
            if (cbEmbedColorDefinitions.IsChecked == true)
            {
                foreach (string type in PlayerTypes.SelectedPlayerTypes)
                {
                    c.PlayerColorDefinitions.AddRange((from d in GlobalVariables.Model.ColorManager.Definitions where d.Description == type select d).ToList());
                }
            }

            return c;
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<PreviousPostflopAction> getSelectedPreviousActions()
        {
            // The list is refilled from the ListView items on every read, so the getter and the
            // backing field always reflect the current UI order rather than what was last
            // assigned.
            // get the stuff.
            btnSave_Click(null, null);
            // Rebuilt from the row Tags in display order, after the save above has written the
            // form into the selected row.
            previousAction.Clear();
            if (lvPreviousActions.Items.Count > 0)
            {
                foreach (ListViewItem item in lvPreviousActions.Items)
                {
                    previousAction.Add((PreviousPostflopAction)item.Tag);
                }
            }
            return previousAction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void updateIcons()
        {
            // The up button shows only when a row above the selection exists, and the down button
            // only when one below exists. For example, with 3 rows and index 2 selected, up is
            // visible and down is collapsed. With one row or none, both stay hidden.
            if (lvPreviousActions.Items.Count > 1)
            {
                if (lvPreviousActions.SelectedIndex > 0)
                {
                    btnUp.Visibility = Visibility.Visible;
                }
                else
                {
                    btnUp.Visibility = Visibility.Collapsed;
                }
                if (lvPreviousActions.SelectedIndex >= 0 && lvPreviousActions.SelectedIndex < lvPreviousActions.Items.Count - 1)
                {
                    btnDown.Visibility = Visibility.Visible;
                }
                else
                {
                    btnDown.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                btnDown.Visibility = Visibility.Collapsed;
                btnUp.Visibility = Visibility.Collapsed;
            }
        }
        #endregion Helper methods

        #region Event handlers

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void lvPreviousActions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // When the selection is cleared, SelectedItem is null and the cast throws. The
                // empty catch swallows this, so the form keeps its last values.
                PreviousPostflopAction pa = (PreviousPostflopAction)(((ListViewItem)lvPreviousActions.SelectedItem).Tag);
                setUI(pa);
            }
            catch
            {
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void imgHelp_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Opens the help address with the system's default handler; any failure to start
                // it is ignored.
                Process myPocess = new Process();
                myPocess.StartInfo.FileName = @"http://help.example/#Actions";
                myPocess.Start();
            }
            catch
            {
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            // The original index is saved because the rebuild below resets the selection to row 0.
            int selectedIndex = lvPreviousActions.SelectedIndex;
            PreviousPostflopAction current;
            try
            {
                // The moved entry is taken from the current form, so unsaved edits travel with it.
                // An invalid form aborts the move with a message.
                current = getPreviousAction();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;
            }
            previousAction.RemoveAt(lvPreviousActions.SelectedIndex);
            // The selection is still unchanged at this point, because only the backing list was
            // modified. Example: with rows A, B, C and C selected (index 2), C is removed and
            // reinserted at 1, giving A, C, B.
            previousAction.Insert(lvPreviousActions.SelectedIndex - 1, current);
            // Passes the backing list itself, so the rows are rebuilt from it in the new order.
            setSelectedPreviousActions(previousAction);
            // Reselects the moved row. This fires SelectionChanged, which loads it back into the
            // form.
            lvPreviousActions.SelectedIndex = selectedIndex - 1;
            ucPostflopPreviousAction_anyChange(this, new RoutedEventArgs());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            int selectedIndex = lvPreviousActions.SelectedIndex;
            PreviousPostflopAction current;
            try
            {
                current = getPreviousAction();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;
            }
            previousAction.RemoveAt(lvPreviousActions.SelectedIndex);
            // Mirror of the up move. Example: with rows A, B, C and A selected (index 0), A is
            // removed and reinserted at 1, giving B, A, C. The button is shown only when a row
            // below exists.
            previousAction.Insert(lvPreviousActions.SelectedIndex + 1, current);
            setSelectedPreviousActions(previousAction);
            // Reselects the moved row one place lower, which loads it into the form.
            lvPreviousActions.SelectedIndex = selectedIndex + 1;
            ucPostflopPreviousAction_anyChange(this, new RoutedEventArgs());
        }


        #endregion Event handlers
    }
}
