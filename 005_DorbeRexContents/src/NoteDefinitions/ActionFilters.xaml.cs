/*
 * A user control for editing a list of action-filter sequences: each PlayerActionFilterCollection
 * holds an ordered ActionSequence of PlayerActionFilter entries, shown in lvSequences and
 * lvActions. Setting Filters loads the list into lvSequences and ticks the matching quick-select
 * boxes; selecting a sequence fills lvActions, and selecting an action relabels the five action
 * radio buttons from the earlier actions before copying that filter into the editing controls.
 * GetFilterFromControls reads the controls back into a new PlayerActionFilter, and the save, add,
 * move and delete handlers write into _Filters, which is the caller's own list object, then raise
 * anyChange. ExactStreet should be set before Filters, because its setter builds the quick-select
 * boxes that the Filters setter ticks.
 */
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using RennoRio.Business;
using RennoRio.Controls;
using DorbeRex.Business;

namespace DorbeRex.Contents.NoteDefinitions
{
    /// <summary>
    /// Interaction logic for ActionFilters.xaml
    /// </summary>
    public partial class ActionFilters : UserControl
    {
        #region anyChange
        /// <summary>
        /// Raised after each edit so a host can react; this control is the sender and the arguments
        /// are a new, empty RoutedEventArgs.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        #endregion

        #region SelectedActionType
        /// <summary>
        /// The last action type passed to SetVisibleActionRadioButtons; cbPositions_anyChange
        /// reuses it to relabel the radio buttons when only the positions change.
        /// </summary>
        private TableActions _SelectedActionType;
        #endregion

        #region ExactStreet
        private ActionStreets _ExactStreet;
        /// <summary>
        /// Street whose global sequences feed the quick-select list; assigning it rebuilds that
        /// list at once.
        /// </summary>
        public ActionStreets ExactStreet
        {
            get
            {
                return _ExactStreet;
            }
            set
            {
                this._ExactStreet = value;
                UpdateSequencesList();
            }
        }
        #endregion
        #region IsPreflop
        private bool _IsPreflop = false;
        /// <summary>
        /// Chooses the preflop or postflop labelling branch in SetVisibleActionRadioButtons; the
        /// setter has no side effects, so buttons change only on the next relabel.
        /// </summary>
        public bool IsPreflop
        {
            get
            {
                return this._IsPreflop;
            }
            set
            {
                this._IsPreflop = value;
            }
        }
        #endregion

        #region Filters
        /// <summary>
        /// Held by reference, so adding, removing and replacing entries here changes the list the
        /// caller passed in.
        /// </summary>
        private List<PlayerActionFilterCollection> _Filters;
        public List<PlayerActionFilterCollection> Filters
        {
            get
            {
                // btnSaveSequence is enabled only while a sequence is selected, so reading Filters
                // first commits unsaved edits of that sequence and its selected action; if the
                // sequence description is empty, SaveCurrentSequence shows a message and returns,
                // and the list is returned without those edits.
                if (btnSaveSequence.IsEnabled)
                {
                    SaveCurrentSequence();
                }
                return _Filters;
            }
            set
            {
                _Filters = value;
                // LoadData runs before the boxes are ticked, so the handlers raised by ticking see
                // a filled lvSequences.
                LoadData(_Filters);
                // Errors while ticking boxes, such as a Tag that is not a
                // PlayerActionFilterCollection, are swallowed so loading still completes.
                try
                {
                    foreach (var quickSelectCheckBox in cbQuickSelect.Items)
                    {
                        CheckBox cb = (CheckBox)quickSelectCheckBox;
                        PlayerActionFilterCollection pfc = (PlayerActionFilterCollection)cb.Tag;
                        // Matching is by Description only: if the list holds a sequence named
                        // "3bet", the box tagged with the global "3bet" sequence is ticked.
                        // Changing a box's tick raises cb_Checked or cb_Unchecked; in both cases
                        // here they find nothing to add or remove but still reload and raise
                        // anyChange.
                        if (_Filters.Where(f => f.Description == pfc.Description).Count() > 0)
                        {
                            cb.IsChecked = true;
                        }
                        else
                        {
                            cb.IsChecked = false;
                        }
                    }
                }
                catch
                {

                }
            }
        }
        #endregion

        #region CurrentActionFilter
        /// <summary>
        /// Reading builds a fresh filter from the controls each time; writing fills the controls
        /// from the given filter.
        /// </summary>
        private PlayerActionFilter CurrentActionFilter
        {
            get
            {
                return this.GetFilterFromControls();
            }
            set
            {
                this.SetControlsForFilter(value);
            }
        }
        #endregion

        #region Constructor
        public ActionFilters()
        {
            this.InitializeComponent();

            // lvActions is still empty here, so both move buttons end up collapsed.
            this.UpDownButtonVisibility();

            // Amount fields start hidden; SelectedActionChanged shows them when rbAction5 is
            // checked.
            this.SetAmounts(Visibility.Collapsed);
        }
        #endregion

        #region LoadData
        /// <summary>
        /// Rebuilds lvSequences from the given list; each item's Tag is the collection object
        /// itself, and the editing panels stay hidden until a selection shows them.
        /// </summary>
        private void LoadData(List<PlayerActionFilterCollection> sequences)
        {
            cnvItems.Visibility = Visibility.Hidden;
            gbActions.Visibility = Visibility.Hidden;
            txtSequenceDescription.Text = "";
            lvSequences.Items.Clear();
            foreach (PlayerActionFilterCollection sequence in sequences)
            {
                lvSequences.Items.Add(new ListViewItem() { Content = sequence.Description, Tag = sequence });
            }
            // Selecting the first sequence goes through lvSequences_SelectionChanged, which fills
            // lvActions; an empty list leaves both panels hidden.
            if (lvSequences.Items.Count > 0)
            {
                lvSequences.SelectedIndex = 0;
            }
        }
        #endregion

        #region cbPositions_anyChange
        /// <summary>
        /// Runs when the position selection changes: the radio buttons are relabelled for the
        /// stored action type using the positions now selected in cbPositions, then the previously
        /// checked action is checked again if a button still carries its tag.
        /// </summary>
        private void cbPositions_anyChange(object sender, RoutedEventArgs e)
        {
            TableActions selectedAction = TableActions.Unknown;
            try
            {
                // GetSelectedAction throws when no button is checked; that is caught and leaves
                // Unknown, so no button is re-checked.
                selectedAction = this.GetSelectedAction();
            }
            catch
            {

            }
            this.SetVisibleActionRadioButtons(this._SelectedActionType, false);
            if (selectedAction != TableActions.Unknown)
            {
                this.SetSelectedActionRadioButton(selectedAction);
            }
            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }
        #endregion

        #region cb_anyChange
        /// <summary>
        /// Forwards any control change to anyChange; the save and delete handlers also call it
        /// directly with null arguments.
        /// </summary>
        private void cb_anyChange(object sender, RoutedEventArgs e)
        {
            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }
        #endregion

        #region RefreshActions
        /// <summary>
        /// Rebuilds lvActions from the given filters, each item tagged with its filter object;
        /// clearing the items drops the selection, so callers set SelectedIndex afterwards when
        /// they need one.
        /// </summary>
        private void RefreshActions(List<PlayerActionFilter> actions)
        {
            lvActions.Items.Clear();
            txtActionDescription.Text = "";
            foreach (PlayerActionFilter action in actions)
            {
                if (string.IsNullOrEmpty(action.Description))
                {
                    // Writes into the stored filter, not just the label: a filter with an empty
                    // Description and ActionType Raise becomes "Raise" in _Filters too.
                    action.Description = action.ActionType.ToString();
                }
                lvActions.Items.Add(new ListViewItem() { Content = action.Description, Tag = action });
            }
            
        }
        #endregion

        #region GetActionsFromControls
        /// <summary>
        /// Collects the filters in list order; the selected item is first replaced by a new filter
        /// built from the controls, so unsaved edits to the selected action are included, while the
        /// other items keep their stored objects.
        /// </summary>
        private List<PlayerActionFilter> GetActionsFromControls()
        {
            List<PlayerActionFilter> filters = new List<PlayerActionFilter>();
            foreach (ListViewItem li in lvActions.Items)
            {
                if (li == lvActions.SelectedItem)
                {
                    li.Content = txtActionDescription.Text.Trim();
                    li.Tag = this.GetFilterFromControls();
                }
                filters.Add((PlayerActionFilter)li.Tag);
            }
            return filters;
        }
        #endregion
        #region GetFilterFromControls
        /// <summary>
        /// Builds a new filter from the current control state. Each check box counts only when
        /// IsChecked is true; false and null (indeterminate) both give false.
        /// </summary>
        private PlayerActionFilter GetFilterFromControls()
        {
            PlayerActionFilter actionFilter = new PlayerActionFilter();
            actionFilter.Description = txtActionDescription.Text.Trim();
            actionFilter.IsForcePlayerToBeEnemy = cbForcePlayerToBeEnemy.IsChecked.GetValueOrDefault() && cbForcePlayerToBeEnemy.IsChecked.HasValue;
            actionFilter.IsPlayerHadToBeRecipient = cbNoteRecipient.IsChecked.GetValueOrDefault() && cbNoteRecipient.IsChecked.HasValue;
            actionFilter.IsPlayerHadToNOTBeRecipient = cbNotNoteRecipient.IsChecked.GetValueOrDefault() && cbNotNoteRecipient.IsChecked.HasValue;
            actionFilter.IsMustBeHero = cbHero.IsChecked.GetValueOrDefault() && cbHero.IsChecked.HasValue;
            actionFilter.IsPlayerHadToBeLastPreflopRaiser = cbLastPreflopRaiser.IsChecked.GetValueOrDefault() && cbLastPreflopRaiser.IsChecked.HasValue;
            //positions
            actionFilter.Positions = new List<ExactPreflopPosition>();
            // Selecting every position stores an empty list, the same as selecting none: with 10
            // items and all 10 selected the loop is skipped, with 3 selected the list gets 3
            // entries.
            if (cbPositions.SelectedItems.Count != cbPositions.Items.Count)
            {
                foreach (ComboBoxEditItem cbi in cbPositions.SelectedItems)
                {
                    // Tags come from SetPositions and must be ExactPreflopPosition names, e.g.
                    // "UTG1" parses to ExactPreflopPosition.UTG1; any other text makes Enum.Parse
                    // throw.
                    actionFilter.Positions.Add((ExactPreflopPosition)Enum.Parse(typeof(ExactPreflopPosition), cbi.Tag.ToString()));
                }
            }
            //player classes
            actionFilter.PlayerClasses = new List<string>();
            // Same rule as positions: all classes selected stores an empty list; otherwise the Tag
            // text of each selected class is stored.
            if (cbPlayerTypes.SelectedItems.Count != cbPlayerTypes.Items.Count)
            {
                foreach (ComboBoxEditItem cbi in cbPlayerTypes.SelectedItems)
                {
                    actionFilter.PlayerClasses.Add(cbi.Tag.ToString());
                }
            }
            // dfb
            if (txtMinimumDistanceFromButton.Text != "")
            {
                actionFilter.MinimumDistanceFromButton = Int32.Parse(txtMinimumDistanceFromButton.Text);
            }
            else
            {
                actionFilter.MinimumDistanceFromButton = 0;
            }
            if (txtMaximumDistanceFromButton.Text != "")
            {
                actionFilter.MaximumDistanceFromButton = Int32.Parse(txtMaximumDistanceFromButton.Text);
            }
            else
            {
                actionFilter.MaximumDistanceFromButton = 0;
            }
            // stack size
            if (txtMinimumStack.Text != "")
            {
                actionFilter.MinimumStackSize = decimal.Parse(txtMinimumStack.Text);
            }
            if (txtMaximumStack.Text != "")
            {
                actionFilter.MaximumStackSize = decimal.Parse(txtMaximumStack.Text);
            }
            // SPR
            if (txtMinSPR.Text != "")
            {
                actionFilter.MinimumSPR = decimal.Parse(txtMinSPR.Text.Trim());
            }
            if (txtMaxSPR.Text != "")
            {
                actionFilter.MaximumSPR = decimal.Parse(txtMaxSPR.Text.Trim());
            }
            actionFilter.PlayerLabel = txtPlayerLabel.Text.Trim();
            //action stuff
            if (cbActionHadToNotHappen.IsChecked.GetValueOrDefault() && cbActionHadToNotHappen.IsChecked.HasValue)
            {
                actionFilter.IsActionHadToNotHappen = true;
            }
            if (cbAllin.IsChecked.GetValueOrDefault() && cbAllin.IsChecked.HasValue)
            {
                actionFilter.IsActionAllin = true;
            }
            if (cbNotAllin.IsChecked.GetValueOrDefault() && cbNotAllin.IsChecked.HasValue)
            {
                actionFilter.IsActionNotAllin = true;
            }
            if (cbFinalAction.IsChecked.GetValueOrDefault() && cbFinalAction.IsChecked.HasValue)
            {
                actionFilter.IsFinalAction = true;
            }
            // Throws NonFatalException when no action button is checked, so the whole method
            // throws in that case.
            actionFilter.ActionType = this.GetSelectedAction();
            // Only rbAction5 reads all eight amount bounds; e.g. "2.5" in the minimum big blinds
            // box gives MinimumInBigBlinds 2.5 and blank boxes leave their property unset.
            if (rbAction5.IsChecked.GetValueOrDefault() && rbAction5.IsChecked.HasValue)
            {
                if (txtMinimumBigBlinds.Text.Trim() != "")
                {
                    actionFilter.MinimumInBigBlinds = decimal.Parse(txtMinimumBigBlinds.Text.Trim());
                }
                if (txtMaximumBigBlinds.Text.Trim() != "")
                {
                    actionFilter.MaximumInBigBlinds = decimal.Parse(txtMaximumBigBlinds.Text.Trim());
                }
                if (txtMinimumRatioToPot.Text.Trim() != "")
                {
                    actionFilter.MinimumPotRatio = decimal.Parse(txtMinimumRatioToPot.Text.Trim());
                }
                if (txtMaximumRatioToPot.Text.Trim() != "")
                {
                    actionFilter.MaximumPotRatio = decimal.Parse(txtMaximumRatioToPot.Text.Trim());
                }
                if (txtMinimumRatioToLastBet.Text.Trim() != "")
                {
                    actionFilter.MinimumLastBetRatio = decimal.Parse(txtMinimumRatioToLastBet.Text.Trim());
                }
                if (txtMaximumRatioToLastBet.Text.Trim() != "")
                {
                    actionFilter.MaximumLastBetRatio = decimal.Parse(txtMaximumRatioToLastBet.Text.Trim());
                }
                if (txtMinimumPercentOfStack.Text.Trim() != "")
                {
                    actionFilter.MinimumStackPercent = decimal.Parse(txtMinimumPercentOfStack.Text.Trim());
                }
                if (txtMaximumPercentOfStack.Text.Trim() != "")
                {
                    actionFilter.MaximumStackPercent = decimal.Parse(txtMaximumPercentOfStack.Text.Trim());
                }
            }
            else if (rbAction4.IsChecked.GetValueOrDefault() && rbAction4.IsChecked.HasValue && rbAction4.Content.ToString() == "Check")
            {
                actionFilter.MinimumInBigBlinds = 0;
                actionFilter.MaximumInBigBlinds = 0;
                actionFilter.MinimumPotRatio = 0;
                actionFilter.MaximumPotRatio = 0;
                actionFilter.MinimumLastBetRatio = 0;
                actionFilter.MaximumLastBetRatio = 0;
                if (txtMinimumPercentOfStack.Text.Trim() != "")
                {
                    actionFilter.MinimumStackPercent = decimal.Parse(txtMinimumPercentOfStack.Text.Trim());
                }
                if (txtMaximumPercentOfStack.Text.Trim() != "")
                {
                    actionFilter.MaximumStackPercent = decimal.Parse(txtMaximumPercentOfStack.Text.Trim());
                }
            }
            else
            {
                // Any other action zeroes all amount bounds, so hidden amount fields never carry
                // values into the saved filter.
                actionFilter.MinimumInBigBlinds = 0;
                actionFilter.MaximumInBigBlinds = 0;
                actionFilter.MinimumPotRatio = 0;
                actionFilter.MaximumPotRatio = 0;
                actionFilter.MinimumLastBetRatio = 0;
                actionFilter.MaximumLastBetRatio = 0;
                actionFilter.MinimumStackPercent = 0;
                actionFilter.MaximumStackPercent = 0;
            }
            return actionFilter;
        }
        #endregion
        #region GetSelectedAction
        /// <summary>
        /// The first checked button in order 1 to 5 wins, and its Tag text is parsed to
        /// TableActions. The stored type comes from the tag, not the label: under the preflop
        /// labels the button showing "Raise After Limps" carries Fold.
        /// </summary>
        private TableActions GetSelectedAction()
        {
            if (rbAction1.IsChecked.GetValueOrDefault() && rbAction1.IsChecked.HasValue)
            {
                return (TableActions)Enum.Parse(typeof(TableActions), rbAction1.Tag.ToString());
            }
            if (rbAction2.IsChecked.GetValueOrDefault() && rbAction2.IsChecked.HasValue)
            {
                return (TableActions)Enum.Parse(typeof(TableActions), rbAction2.Tag.ToString());
            }
            if (rbAction3.IsChecked.GetValueOrDefault() && rbAction3.IsChecked.HasValue)
            {
                return (TableActions)Enum.Parse(typeof(TableActions), rbAction3.Tag.ToString());
            }
            if (rbAction4.IsChecked.GetValueOrDefault() && rbAction4.IsChecked.HasValue)
            {
                return (TableActions)Enum.Parse(typeof(TableActions), rbAction4.Tag.ToString());
            }
            if (rbAction5.IsChecked.GetValueOrDefault() && rbAction5.IsChecked.HasValue)
            {
                return (TableActions)Enum.Parse(typeof(TableActions), rbAction5.Tag.ToString());
            }
            throw new NonFatalException("Failed to determine action selected.");
        }
        #endregion

        #region SetControlsForFilter
        /// <summary>
        /// Copies a stored filter into the controls; the radio buttons should already carry the
        /// tags for this filter, since SetSelectedActionRadioButton matches against them.
        /// </summary>
        private void SetControlsForFilter(PlayerActionFilter pcd)
        {
            // do this first so we can set the players and labels after
            try
            {
                this.SetPlayerClasses(pcd);
            }
            catch
            {
            }
            try
            {
                this.SetPositions(pcd);
            }
            catch
            {
            }
            cbNoteRecipient.IsChecked = pcd.IsPlayerHadToBeRecipient;
            cbNotNoteRecipient.IsChecked = pcd.IsPlayerHadToNOTBeRecipient;
            cbHero.IsChecked = pcd.IsMustBeHero;
            cbLastPreflopRaiser.IsChecked = pcd.IsPlayerHadToBeLastPreflopRaiser;
            cbForcePlayerToBeEnemy.IsChecked = pcd.IsForcePlayerToBeEnemy;
            // Unlike the decimal fields below, the distances are tested against null rather than
            // zero, so a stored 0 appears as "0" instead of an empty box.
            if (pcd.MinimumDistanceFromButton != null)
            {
                txtMinimumDistanceFromButton.Text = pcd.MinimumDistanceFromButton.ToString();
            }
            else
            {
                txtMinimumDistanceFromButton.Text = "";
            }
            if (pcd.MaximumDistanceFromButton != null)
            {
                txtMaximumDistanceFromButton.Text = pcd.MaximumDistanceFromButton.ToString();
            }
            else
            {
                txtMaximumDistanceFromButton.Text = "";
            }
            // A zero decimal shows as an empty box, which GetFilterFromControls reads back as
            // unset. "0.##" keeps at most two decimals: 12.5 shows "12.5", 3.456 shows "3.46", 100
            // shows "100".
            if (pcd.MinimumStackSize != 0)
            {
                txtMinimumStack.Text = pcd.MinimumStackSize.ToString("0.##");
            }
            else
            {
                txtMinimumStack.Text = "";
            }
            if (pcd.MaximumStackSize != 0)
            {
                txtMaximumStack.Text = pcd.MaximumStackSize.ToString("0.##");
            }
            else
            {
                txtMaximumStack.Text = "";
            }
            if (pcd.MinimumSPR != 0)
            {
                txtMinSPR.Text = pcd.MinimumSPR.ToString("0.##");
            }
            else
            {
                txtMinSPR.Text = "";
            }
            if (pcd.MaximumSPR != 0)
            {
                txtMaxSPR.Text = pcd.MaximumSPR.ToString("0.##");
            }
            else
            {
                txtMaxSPR.Text = "";
            }
            cbActionHadToNotHappen.IsChecked = pcd.IsActionHadToNotHappen;
            cbAllin.IsChecked = pcd.IsActionAllin;
            cbNotAllin.IsChecked = pcd.IsActionNotAllin;
            cbFinalAction.IsChecked = pcd.IsFinalAction;
            // Checks whichever button's current tag equals the stored action type, or none if no
            // tag matches.
            this.SetSelectedActionRadioButton(pcd.ActionType);
            if (pcd.MinimumInBigBlinds != 0)
            {
                txtMinimumBigBlinds.Text = pcd.MinimumInBigBlinds.ToString("0.##");
            }
            else
            {
                txtMinimumBigBlinds.Text = "";
            }
            if (pcd.MaximumInBigBlinds != 0)
            {
                txtMaximumBigBlinds.Text = pcd.MaximumInBigBlinds.ToString("0.##");
            }
            else
            {
                txtMaximumBigBlinds.Text = "";
            }
            if (pcd.MinimumPotRatio != 0)
            {
                txtMinimumRatioToPot.Text = pcd.MinimumPotRatio.ToString("0.##");
            }
            else
            {
                txtMinimumRatioToPot.Text = "";
            }
            if (pcd.MaximumPotRatio != 0)
            {
                txtMaximumRatioToPot.Text = pcd.MaximumPotRatio.ToString("0.##");
            }
            else
            {
                txtMaximumRatioToPot.Text = "";
            }
            if (pcd.MinimumLastBetRatio != 0)
            {
                txtMinimumRatioToLastBet.Text = pcd.MinimumLastBetRatio.ToString("0.##");
            }
            else
            {
                txtMinimumRatioToLastBet.Text = "";
            }
            if (pcd.MaximumLastBetRatio != 0)
            {
                txtMaximumRatioToLastBet.Text = pcd.MaximumLastBetRatio.ToString("0.##");
            }
            else
            {
                txtMaximumRatioToLastBet.Text = "";
            }
            if (pcd.MinimumStackPercent != 0)
            {
                txtMinimumPercentOfStack.Text = pcd.MinimumStackPercent.ToString("0.##");
            }
            else
            {
                txtMinimumPercentOfStack.Text = "";
            }
            if (pcd.MaximumStackPercent != 0)
            {
                txtMaximumPercentOfStack.Text = pcd.MaximumStackPercent.ToString("0.##");
            }
            else
            {
                txtMaximumPercentOfStack.Text = "";
            }
            txtPlayerLabel.Text = pcd.PlayerLabel;
        }
        #endregion
        #region SetSelectedActionRadioButton
        /// <summary>
        /// Clears all five buttons, then checks each one whose Tag text equals the action name;
        /// e.g. Call checks rbAction4 under every label set that tags it Call. Tags of rbAction1
        /// and rbAction2 may be null, hence their null checks.
        /// </summary>
        private void SetSelectedActionRadioButton(TableActions action)
        {
            this.rbAction1.IsChecked = this.rbAction2.IsChecked = this.rbAction3.IsChecked = this.rbAction4.IsChecked = this.rbAction5.IsChecked = false;
            if (this.rbAction1.Tag != null && this.rbAction1.Tag.ToString() == action.ToString())
            {
                this.rbAction1.IsChecked = true;
            }
            if (this.rbAction2.Tag != null && this.rbAction2.Tag.ToString() == action.ToString())
            {
                this.rbAction2.IsChecked = true;
            }
            if (this.rbAction3.Tag != null && this.rbAction3.Tag.ToString() == action.ToString())
            {
                this.rbAction3.IsChecked = true;
            }
            if (this.rbAction4.Tag.ToString() == action.ToString())
            {
                this.rbAction4.IsChecked = true;
            }
            if (this.rbAction5.Tag.ToString() == action.ToString())
            {
                this.rbAction5.IsChecked = true;
            }
        }
        #endregion
        #region SetPlayerClasses
        /// <summary>
        /// Rebuilds the player-type list from the active color definitions, one item per distinct
        /// description in definition order, selecting those named in the filter's PlayerClasses.
        /// </summary>
        private void SetPlayerClasses(PlayerActionFilter pcd)
        {
            cbPlayerTypes.Items.Clear();
            List<string> seenColors = new List<string>();
            var colorManagerAvailableColors = GlobalVariables.Model.ColorManager.Definitions.Where(c => !c.IsInactive);
            foreach (var d in colorManagerAvailableColors)
            {
                // Only the first definition of each description is listed: two active definitions
                // named "Fish" give a single item.
                if (!seenColors.Contains(d.Description))
                {
                    seenColors.Add(d.Description);
                    ComboBoxEditItem cbi = new ComboBoxEditItem();
                    cbi.Content = d.Description;
                    cbi.Tag = d.Description;
                    cbPlayerTypes.Items.Add(cbi);
                    // A null PlayerClasses leaves every item unselected.
                    if (pcd.PlayerClasses != null && pcd.PlayerClasses.Contains(d.Description.ToString()))
                    {
                        cbi.IsSelected = true;
                        cbPlayerTypes.SelectedItems.Add(cbi);
                    }
                }
            }
        }
        #endregion
        #region SetPositions
        /// <summary>
        /// Fills the position list with ten fixed entries; each Tag must be an ExactPreflopPosition
        /// name because GetFilterFromControls and SetVisibleActionRadioButtons parse it back with
        /// Enum.Parse. An entry is selected only when the filter's Positions contains it, and a
        /// null Positions selects none.
        /// </summary>
        private void SetPositions(PlayerActionFilter pcd)
        {
            cbPositions.Items.Clear();
            ComboBoxEditItem cbi = new ComboBoxEditItem();
            cbi.Content = "SB - Small Blind";
            cbi.Tag = "SmallBlind";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.SmallBlind))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "BB - Big Blind";
            cbi.Tag = "BigBlind";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.BigBlind))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "BTN - Button";
            cbi.Tag = "Button";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.Button))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "CO - Cutoff";
            cbi.Tag = "CutOff";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.CutOff))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "MP/HJ - Middle Position/Hijack";
            cbi.Tag = "Hijack";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.Hijack))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "LJ - Lojack";
            cbi.Tag = "LoJack";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.LoJack))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "UTG - Under The Gun";
            cbi.Tag = "UTG";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.UTG))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "UTG+1 - Early Position";
            cbi.Tag = "UTG1";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.UTG1))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "UTG+2 - Middle Position";
            cbi.Tag = "UTG2";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.UTG2))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
            cbi = new ComboBoxEditItem();
            cbi.Content = "UTG+3 - Middle Position";
            cbi.Tag = "UTG3";
            if (pcd.Positions != null && pcd.Positions.Contains(ExactPreflopPosition.UTG3))
            {
                cbi.IsSelected = true;
                cbPositions.SelectedItems.Add(cbi);
            }
            cbPositions.Items.Add(cbi);
        }
        #endregion
        #region SetVisibleActionRadioButtons
        /// <summary>
        /// Relabels and retags the five action buttons from the action that came before, and
        /// records that action in _SelectedActionType. The positions come from the current
        /// cbPositions selection, or from the stored filter of the selected action when
        /// setToOpenedPosition is true, because cbPositions still shows the previously opened
        /// action at that point.
        /// </summary>
        private void SetVisibleActionRadioButtons(TableActions currentAction, bool setToOpenedPosition)
        {
            this._SelectedActionType = currentAction;
            List<ExactPreflopPosition> positions = new List<ExactPreflopPosition>();
            if (!setToOpenedPosition)
            {
                foreach (ComboBoxEditItem cbi in cbPositions.SelectedItems)
                {
                    positions.Add((ExactPreflopPosition)Enum.Parse(typeof(ExactPreflopPosition), cbi.Tag.ToString()));
                }
            }
            else
            {
                // Needs valid selections in both lvSequences and lvActions; an index of -1 throws
                // here.
                positions = this._Filters[lvSequences.SelectedIndex].ActionSequence[lvActions.SelectedIndex].Positions;
            }
            // Tags 1 and 2 are cleared each time, so they carry an action only when a branch below
            // sets one; SetSelectedActionRadioButton skips null tags.
            this.rbAction1.Tag = null;
            this.rbAction2.Tag = null;
            if (this.IsPreflop)
            {
                this.cbLastPreflopRaiser.Visibility = Visibility.Collapsed;
                // Branch for no earlier action or an earlier call or fold; the positions are read
                // only here.
                if (currentAction.In(TableActions.Call, TableActions.Fold, TableActions.None))
                {
                    // With exactly one position that is BigBlind, rbAction2 is tagged Check and
                    // rbAction1 hidden; with any other single position, buttons 1 and 2 keep their
                    // visibility with null tags; with zero or several positions, e.g. [SmallBlind,
                    // BigBlind], button 1 is tagged OpenCall and button 2 OpenRaise.
                    if (positions.Count == 1)
                    {
                        if (positions[0] == ExactPreflopPosition.BigBlind)
                        {
                            this.rbAction2.Content = "All-In Raise";
                            this.rbAction2.Tag = TableActions.Check.ToString();
                            this.rbAction2.Visibility = Visibility.Visible;
                            this.rbAction1.Visibility = Visibility.Collapsed;
                        }
                    }
                    else
                    {
                        this.rbAction1.Visibility = Visibility.Visible;
                        this.rbAction2.Visibility = Visibility.Visible;
                        this.rbAction1.Content = "Raise After Open Call";
                        this.rbAction1.Tag = TableActions.OpenCall.ToString();
                        this.rbAction2.Content = "Raise After Open Raise";
                        this.rbAction2.Tag = TableActions.OpenRaise.ToString();
                    }
                    // Buttons 3 to 5 get the same labels and tags whatever the positions.
                    this.rbAction3.Content = "Raise After Limps";
                    this.rbAction3.Tag = TableActions.Fold.ToString();
                    this.rbAction4.Content = "Call";
                    this.rbAction4.Tag = TableActions.Call.ToString();
                    this.rbAction5.Content = "Raise After Raise";
                    this.rbAction5.Tag = TableActions.Raise.ToString();
                }
                else if (currentAction == TableActions.OpenCall)
                {
                    this.rbAction1.Visibility = Visibility.Collapsed;
                    this.rbAction2.Visibility = Visibility.Visible;
                    this.rbAction2.Content = "All-In Raise";
                    this.rbAction2.Tag = TableActions.OpenRaise.ToString();
                    this.rbAction3.Content = "Raise After Limps";
                    this.rbAction3.Tag = TableActions.Fold.ToString();
                    this.rbAction4.Content = "Call";
                    this.rbAction4.Tag = TableActions.Call.ToString();
                    this.rbAction5.Content = "Raise After Raise";
                    this.rbAction5.Tag = TableActions.Raise.ToString();
                }
                else if (currentAction.In(TableActions.Fold, TableActions.Call))
                {
                    this.rbAction1.Visibility = Visibility.Collapsed;
                    this.rbAction2.Visibility = Visibility.Collapsed;
                    this.rbAction3.Content = "Raise After Raise";
                    this.rbAction3.Tag = TableActions.Fold.ToString();
                    this.rbAction4.Content = "Call";
                    this.rbAction4.Tag = TableActions.Call.ToString();
                    this.rbAction5.Content = "Raise After Limps";
                    this.rbAction5.Tag = TableActions.Raise.ToString();
                }
                else if (currentAction.In(TableActions.OpenRaise))
                {
                    this.rbAction1.Visibility = Visibility.Collapsed;
                    this.rbAction2.Visibility = Visibility.Collapsed;
                    this.rbAction3.Content = "Raise After Limps";
                    this.rbAction3.Tag = TableActions.Fold.ToString();
                    this.rbAction4.Content = "Call";
                    this.rbAction4.Tag = TableActions.Call.ToString();
                    this.rbAction5.Content = "Raise After Raise";
                    this.rbAction5.Tag = TableActions.Raise.ToString();
                }
                else if (currentAction == TableActions.Raise)
                {
                    this.rbAction1.Visibility = Visibility.Collapsed;
                    this.rbAction2.Visibility = Visibility.Collapsed;
                    this.rbAction3.Content = "Raise After Limps";
                    this.rbAction3.Tag = TableActions.Fold.ToString();
                    this.rbAction4.Content = "Call";
                    this.rbAction4.Tag = TableActions.Call.ToString();
                    this.rbAction5.Content = "Raise After Raise";
                    this.rbAction5.Tag = TableActions.Raise.ToString();
                }
            }
            // Postflop labels; an action type matched by neither branch below leaves buttons 3 to
            // 5 as they were.
            if (!this.IsPreflop)
            {
                this.cbLastPreflopRaiser.Visibility = Visibility.Visible;
                // With no earlier action or a check, only buttons 4 and 5 remain, tagged Check and
                // Bet.
                if (currentAction.In(TableActions.None, TableActions.Check))
                {
                    this.rbAction1.Visibility = Visibility.Collapsed;
                    this.rbAction2.Visibility = Visibility.Collapsed;
                    this.rbAction3.Visibility = Visibility.Collapsed;
                    this.rbAction4.Content = "Check";
                    this.rbAction4.Tag = TableActions.Check.ToString();
                    this.rbAction5.Content = "Call";
                    this.rbAction5.Tag = TableActions.Bet.ToString();
                    
                }
                // After a bet, raise or call, buttons 3 to 5 are shown; rbAction3's "Raise" label
                // is what rbAction3_Checked and rbAction3_Unchecked test for.
                if (currentAction.In(TableActions.Bet, TableActions.Raise, TableActions.Call))
                {
                    this.rbAction1.Visibility = Visibility.Collapsed;
                    this.rbAction2.Visibility = Visibility.Collapsed;
                    this.rbAction3.Visibility = Visibility.Visible;
                    this.rbAction3.Content = "Raise";
                    this.rbAction3.Tag = TableActions.Fold.ToString();
                    this.rbAction4.Content = "Call";
                    this.rbAction4.Tag = TableActions.Call.ToString();
                    this.rbAction5.Content = "Bet";
                    this.rbAction5.Tag = TableActions.Raise.ToString();
                }
            }
        }
        #endregion
        #region SetAmounts
        /// <summary>
        /// Shows or hides every amount label and box in one chained assignment; Collapsed also
        /// frees their layout space.
        /// </summary>
        private void SetAmounts(Visibility visibilty)
        {
            this.lblAmountInBlinds.Visibility = this.lblPercentOfPot.Visibility = this.lblRatio.Visibility = this.lblPercentOfStack.Visibility = this.txtMinimumBigBlinds.Visibility = this.txtMaximumBigBlinds.Visibility = this.txtMinimumRatioToPot.Visibility = this.txtMaximumRatioToPot.Visibility = this.txtMinimumRatioToLastBet.Visibility = this.txtMaximumRatioToLastBet.Visibility = this.txtMinimumPercentOfStack.Visibility = this.txtMaximumPercentOfStack.Visibility = this.lblMinimum.Visibility = this.lblMaximum.Visibility = visibilty;
        }
        #endregion
        #region SetPlayerStackPercents
        /// <summary>
        /// Shows or hides only the percent-of-stack label and boxes, used when a check is selected.
        /// </summary>
        private void SetPlayerStackPercents(Visibility visibilty)
        {
            this.lblPercentOfStack.Visibility = this.txtMinimumPercentOfStack.Visibility = this.txtMaximumPercentOfStack.Visibility = visibilty;
        }
        #endregion

        #region UpDownButtonVisibility
        /// <summary>
        /// Up is shown when the selection is past the first item, down when it is before the last;
        /// with fewer than two items both are hidden. With 3 items: index 0 shows only down, 1
        /// shows both, 2 shows only up.
        /// </summary>
        private void UpDownButtonVisibility()
        {
            if (this.lvActions.Items.Count > 1)
            {
                if (this.lvActions.SelectedIndex > 0)
                {
                    this.btnUp.Visibility = Visibility.Visible;
                }
                else
                {
                    this.btnUp.Visibility = Visibility.Collapsed;
                }
                if (this.lvActions.SelectedIndex < this.lvActions.Items.Count - 1)
                {
                    this.btnDown.Visibility = Visibility.Visible;
                }
                else
                {
                    this.btnDown.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                this.btnDown.Visibility = Visibility.Collapsed;
                this.btnUp.Visibility = Visibility.Collapsed;
            }
        }
        #endregion
        #region UpdateSequencesList
        /// <summary>
        /// Rebuilds the quick-select boxes from the global sequences of ExactStreet, sorted by
        /// Description; each box's Tag holds the global collection, which is cloned only when
        /// ticked.
        /// </summary>
        private void UpdateSequencesList()
        {
            try
            {
                this.cbQuickSelect.Items.Clear();
                List<PlayerActionFilterCollection> l = new List<PlayerActionFilterCollection>();
                switch (this.ExactStreet)
                {
                    // A street not listed below leaves the empty list, so no boxes are built.
                    case ActionStreets.Preflop:
                        l = GlobalVariables.Model.PreflopGlobalSequences;
                        break;
                    case ActionStreets.Flop:
                        l = GlobalVariables.Model.FlopGlobalSequences;
                        break;
                    case ActionStreets.Turn:
                        l = GlobalVariables.Model.TurnGlobalSequences;
                        break;
                    case ActionStreets.River:
                        l = GlobalVariables.Model.RiverGlobalSequences;
                        break;
                }
                foreach (PlayerActionFilterCollection pfc in l.OrderBy(c=>c.Description))
                {
                    CheckBox cb = new CheckBox();
                    cb.Tag = pfc;
                    cb.Margin = new Thickness(15, 15, 0, 0);
                    cb.Checked += cb_Checked;
                    cb.Unchecked += cb_Unchecked;
                    cb.Content = pfc.Description;
                    cb.Background = new SolidColorBrush(Colors.Black);
                    cb.Foreground = new SolidColorBrush(Colors.White);
                    cbQuickSelect.Items.Add(cb);
                }
                // The quick-select list is collapsed when the street has no global sequences.
                if (l.Count == 0)
                {
                    this.cbQuickSelect.Visibility = Visibility.Collapsed;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "Failed while attempting to fill global sequences");
                eh.Show();
            }
        }
        #endregion
        #region cb_Unchecked
        /// <summary>
        /// Removes the first sequence in _Filters whose description matches the unticked global
        /// sequence, including any edits made to it, then reloads the list and raises anyChange;
        /// errors are swallowed.
        /// </summary>
        private void cb_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox cb = (CheckBox)sender;
                PlayerActionFilterCollection pfc = (PlayerActionFilterCollection)cb.Tag;
                var sessionPFC = this._Filters.FirstOrDefault(f => f.Description == pfc.Description);
                if (sessionPFC != null)
                {
                    this._Filters.Remove(sessionPFC);
                }
                LoadData(this._Filters);

                if (this.anyChange != null)
                {
                    this.anyChange(this, new RoutedEventArgs());
                }
            }
            catch
            {
            }
        }
        #endregion
        #region cb_Checked
        /// <summary>
        /// Adds a clone of the ticked global sequence, so editing it here does not change the
        /// global definition; it is added and reloaded only if no sequence with that description
        /// exists, while anyChange is raised in both cases.
        /// </summary>
        private void cb_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                CheckBox cb = (CheckBox)sender;
                PlayerActionFilterCollection pfc = (PlayerActionFilterCollection)cb.Tag;
                PlayerActionFilterCollection current = (PlayerActionFilterCollection)pfc.Clone();
                if (this._Filters.Where(f => f.Description == current.Description).Count() == 0)
                {
                    this._Filters.Add(current);
                    LoadData(this._Filters);
                }
                if (this.anyChange != null)
                {
                    this.anyChange(this, new RoutedEventArgs());
                }
            }
            catch
            {
            }
        }
        #endregion

        #region btnMoveActionUp_Click
        /// <summary>
        /// Moves the selected action one place up, taking its current control state, so unsaved
        /// edits move with it. Example: [A, B, C] with C selected: removal gives [A, B], insertion
        /// at 1 gives [A, C, B], and index 1 is selected.
        /// </summary>
        private void btnMoveActionUp_Click(object sender, RoutedEventArgs e)
        {
            // step records the last stage reached, so the error message names the stage that
            // failed.
            int step = 0;
            try
            {
                int currentIndex = this.lvActions.SelectedIndex;
                step = 1;
                PlayerActionFilter currentActionFilter = this.GetFilterFromControls();
                step = 2;
                // lvActions.SelectedIndex still refers to the old position here because the list
                // view is refreshed only after the insert.
                if (this._Filters[lvSequences.SelectedIndex].ActionSequence.Count > lvActions.SelectedIndex)
                {
                    this._Filters[lvSequences.SelectedIndex].ActionSequence.RemoveAt(this.lvActions.SelectedIndex);
                }
                step = 3;
                this._Filters[lvSequences.SelectedIndex].ActionSequence.Insert(this.lvActions.SelectedIndex - 1, currentActionFilter);
                step = 4;
                this.RefreshActions(this._Filters[lvSequences.SelectedIndex].ActionSequence);
                step = 5;
                // Setting the selection reloads the moved filter into the controls through
                // lvActions_SelectionChanged.
                lvActions.SelectedIndex = currentIndex - 1;
                step = 6;

                if (this.anyChange != null)
                {
                    this.anyChange(this, new RoutedEventArgs());
                }
                step = 7;
            }
            catch (Exception ex)
            {
                MessageBox.Show("failed to move the selected action up: " + ex.Message + " step: " + step.ToString(), "DorbeRex", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        #endregion
        #region btnMoveActionDown_Click
        /// <summary>
        /// Moves the selected action one place down, same pattern: [A, B, C] with A selected
        /// becomes [B, C] then [B, A, C], and index 1 is selected. The down button is hidden on the
        /// last item, which keeps index + 1 within the shortened list.
        /// </summary>
        private void btnMoveActionDown_Click(object sender, RoutedEventArgs e)
        {
            int step = 0;
            try
            {
                int currentIndex = this.lvActions.SelectedIndex;
                step = 1;
                PlayerActionFilter currentActionFilter = this.GetFilterFromControls();
                step = 2;
                this._Filters[lvSequences.SelectedIndex].ActionSequence.RemoveAt(this.lvActions.SelectedIndex);
                step = 3;
                this._Filters[lvSequences.SelectedIndex].ActionSequence.Insert(this.lvActions.SelectedIndex + 1, currentActionFilter);
                step = 4;
                this.RefreshActions(this._Filters[lvSequences.SelectedIndex].ActionSequence);
                step = 5;
                lvActions.SelectedIndex = currentIndex + 1;
                step = 6;

                if (this.anyChange != null)
                {
                    this.anyChange(this, new RoutedEventArgs());
                }
                step = 7;
            }
            catch (Exception ex)
            {
                MessageBox.Show("failed to move the selected action down: " + ex.Message + " step: " + step.ToString(), "DorbeRex", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        #endregion

        #region txtFrequency_TextChanged
        private void txtFrequency_TextChanged(object sender, TextChangedEventArgs e)
        {
            
        }
        #endregion

        #region lvActions_SelectionChanged
        /// <summary>
        /// Shows the editor for the selected action, or hides it and clears the description when
        /// nothing is selected, then updates the move buttons.
        /// </summary>
        private void lvActions_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int step = 0;
            try
            {
                step = 1;
                if (lvActions.SelectedItem == null)
                {
                    step = 2;
                    cnvItems.Visibility = Visibility.Hidden;
                    step = 3;
                    this.btnSaveAction.IsEnabled = false;
                    step = 4;
                    this.txtActionDescription.Text = "";
                }
                else
                {
                    step = 5;
                    cnvItems.Visibility = Visibility.Visible;
                    step = 6;
                    this.btnSaveAction.IsEnabled = true;

                    step = 7;
                    TableActions selectedActionType = TableActions.None;
                    step = 8;
                    // Walks back from the previous action to find the type that sets the radio
                    // labels: actions marked IsActionHadToNotHappen are skipped and calls are
                    // passed over. Example: [Raise, Call, Call, current] gives Raise; [Call, Call,
                    // current] gives Call; the first action, or one preceded only by skipped
                    // actions, gives None.
                    if (lvActions.SelectedIndex > 0)
                    {
                        step = 9;
                        int i = lvActions.SelectedIndex - 1;
                        step = 10;

                        while (i >= 0)
                        {
                            if (this._Filters[lvSequences.SelectedIndex].ActionSequence[i].IsActionHadToNotHappen)
                            {
                                i--;
                                continue;
                            }
                            step = 11;
                            if (!this._Filters[lvSequences.SelectedIndex].ActionSequence[i].IsActionHadToNotHappen)
                            {
                                selectedActionType = this._Filters[lvSequences.SelectedIndex].ActionSequence[i].ActionType;
                            }
                            step = 12;
                            if (selectedActionType != TableActions.Call)
                            {
                                break;
                            }
                            step = 13;
                            i--;
                        }
                    }
                    step = 14;
                    // Relabelling has to come before SetControlsForFilter, because checking the
                    // stored action matches against the new tags.
                    this.SetVisibleActionRadioButtons(selectedActionType, true);
                    step = 15;
                    try
                    {
                        // The bounds checks keep a stale index from throwing; any error while
                        // filling the controls is swallowed, which can leave them partly filled.
                        if (_Filters.Count > lvSequences.SelectedIndex && _Filters[lvSequences.SelectedIndex].ActionSequence.Count > lvActions.SelectedIndex)
                        {
                            step = 16;
                            txtActionDescription.Text = _Filters[lvSequences.SelectedIndex].ActionSequence[lvActions.SelectedIndex].Description;
                            step = 17;
                            this.SetControlsForFilter(this._Filters[lvSequences.SelectedIndex].ActionSequence[lvActions.SelectedIndex]);
                            step = 18;
                        }
                    }
                    catch
                    {
                    }
                }
                step = 19;
                this.UpDownButtonVisibility();
            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message + " step: " + step.ToString());
            }
        }
        #endregion
        #region lvSequences_SelectionChanged
        /// <summary>
        /// Switches the editor to the selected sequence: the action editor is hidden until an
        /// action is selected, the description box and save button follow the selection, and the
        /// sequence's actions are listed.
        /// </summary>
        private void lvSequences_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                cnvItems.Visibility = Visibility.Hidden;
                if (lvSequences.SelectedItem == null)
                {
                    this.gbActions.Visibility = Visibility.Hidden;
                    this.btnSaveSequence.IsEnabled = false;
                    txtSequenceDescription.Text = "";
                }
                else
                {
                    this.gbActions.Visibility = Visibility.Visible;
                    this.btnSaveSequence.IsEnabled = true;
                    txtSequenceDescription.Text = _Filters[lvSequences.SelectedIndex].Description;
                }
                if (lvSequences.SelectedIndex > -1)
                {
                    this.RefreshActions(_Filters[lvSequences.SelectedIndex].ActionSequence);
                }
                // Selecting the first action loads it into the controls through
                // lvActions_SelectionChanged.
                if (lvActions.Items.Count > 0 && lvActions.SelectedItem == null)
                {
                    lvActions.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("error in lvSequences_SelectionChanged: " + ex.Message + " message: " + ex.Message);
            }
        }
        #endregion

        #region btnSaveNewSequence_Click
        /// <summary>
        /// Adds an empty sequence named by the description box; an empty name or one equal to an
        /// existing description (exact, case-sensitive, after trimming) is refused with a message.
        /// </summary>
        private void btnSaveNewSequence_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (txtSequenceDescription.Text.Trim() == "")
                {
                    MessageBox.Show("Variation description must be filled.");
                    return;
                }
                foreach (PlayerActionFilterCollection pfc in this._Filters)
                {
                    if (pfc.Description == txtSequenceDescription.Text.Trim())
                    {
                        MessageBox.Show("A variation called " + pfc.Description + " already exists.");
                        return;
                    }
                }
                this._Filters.Add(new PlayerActionFilterCollection()
                {
                    Description = txtSequenceDescription.Text.Trim(),
                    ActionSequence = new List<PlayerActionFilter>()
                });
                LoadData(this._Filters);
                // LoadData lists sequences in _Filters order, so the new one is last and is
                // selected here.
                lvSequences.SelectedIndex = lvSequences.Items.Count - 1;
                this.cb_anyChange(null, null);
            }
            catch (Exception ex)
            { 
                MessageBox.Show("error whilst saving sequence: " + ex.Message);
            }
        }
        #endregion
        #region btnSaveSequence_Click
        /// <summary>
        /// Commits the selected sequence's edits and raises anyChange; errors are shown in a
        /// message box.
        /// </summary>
        private void btnSaveSequence_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.SaveCurrentSequence();
                this.cb_anyChange(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("error whilst saving sequence: " + ex.Message);
            }
        }

        #region SaveCurrentSequence
        /// <summary>
        /// Writes the description box and the action list, with the selected action taken from the
        /// controls, into the selected sequence. It needs a selected sequence; with none, li is
        /// null and the Content assignment throws to the caller.
        /// </summary>
        private void SaveCurrentSequence()
        {
            if (txtSequenceDescription.Text.Trim() == "")
            {
                MessageBox.Show("Sequence description must be filled.");
                return;
            }
            ListViewItem li = (ListViewItem)lvSequences.SelectedItem;
            li.Content = txtSequenceDescription.Text.Trim();
            // The list item's Tag becomes the new action list, the same list object then stored as
            // the sequence's ActionSequence.
            li.Tag = this.GetActionsFromControls();
            this._Filters[lvSequences.SelectedIndex].ActionSequence = (List<PlayerActionFilter>)li.Tag;
            this._Filters[lvSequences.SelectedIndex].Description = txtSequenceDescription.Text.Trim();
        }
        #endregion
        #endregion
        #region btnSaveAction_Click
        /// <summary>
        /// Replaces the stored filter at the selected index with a new one built from the controls
        /// and relabels its list item; with no selected action the Content assignment throws and
        /// the error is shown.
        /// </summary>
        private void btnSaveAction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ListViewItem li = (ListViewItem)lvActions.SelectedItem;
                li.Content = txtActionDescription.Text.Trim();
                li.Tag = this.GetFilterFromControls();
                this._Filters[lvSequences.SelectedIndex].ActionSequence[lvActions.SelectedIndex] = (PlayerActionFilter)li.Tag;
                this.cb_anyChange(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("error whilst saving action: " + ex.Message);
            }
        }
        #endregion
        #region btnSaveNewAction_Click
        /// <summary>
        /// Appends an action holding only its description, refusing empty or duplicate names within
        /// the sequence, then selects it so its initial values load into the controls.
        /// </summary>
        private void btnSaveNewAction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (txtActionDescription.Text.Trim() == "")
                {
                    MessageBox.Show("Action description must be filled.");
                    return;
                }
                foreach (PlayerActionFilter filter in this._Filters[lvSequences.SelectedIndex].ActionSequence)
                {
                    if (filter.Description == txtActionDescription.Text.Trim())
                    {
                        MessageBox.Show("An action called " + filter.Description + " already exists.");
                        return;
                    }
                }
                this._Filters[lvSequences.SelectedIndex].ActionSequence.Add(new PlayerActionFilter() { Description = txtActionDescription.Text.Trim() });
                this.RefreshActions(this._Filters[lvSequences.SelectedIndex].ActionSequence);
                lvActions.SelectedIndex = lvActions.Items.Count - 1;
                this.cb_anyChange(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("error whilst saving sequence: " + ex.Message);
            }
        }
        #endregion
        #region SelectedActionChanged
        /// <summary>
        /// The amount fields are shown only for rbAction5. For rbAction4 they are first collapsed
        /// and then the percent-of-stack fields are shown again, matching GetFilterFromControls,
        /// which reads only those bounds when rbAction4 is labelled Check.
        /// </summary>
        private void SelectedActionChanged(object sender, RoutedEventArgs e)
        {
            if (this.rbAction5.IsChecked.GetValueOrDefault() && this.rbAction5.IsChecked.HasValue)
            {
                this.SetAmounts(Visibility.Visible);

            }
            else
            {
                this.SetAmounts(Visibility.Collapsed);
            }
            if (rbAction4.IsChecked.GetValueOrDefault() && rbAction4.IsChecked.HasValue)
            {
                this.SetPlayerStackPercents(Visibility.Visible);

            }
        }
        #endregion
        #region btnDeleteAction_Click
        /// <summary>
        /// Removes the selected action after a Yes/No confirmation; refreshing the list drops the
        /// selection, which hides the editor.
        /// </summary>
        private void btnDeleteAction_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.lvActions.SelectedItem == null)
                {
                    MessageBox.Show("Please select an action before attempting to delete");
                    return;
                }
                if (MessageBox.Show("Are you sure you want to delete the selected action? You cannot undo this operation.", "DorbeRex", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
                this._Filters[lvSequences.SelectedIndex].ActionSequence.RemoveAt(this.lvActions.SelectedIndex);
                this.RefreshActions(this._Filters[lvSequences.SelectedIndex].ActionSequence);
                this.cb_anyChange(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("error whilst saving sequence: " + ex.Message);
            }
        }
        #endregion
        #region cbAllin_Checked
        /// <summary>
        /// Ticking all-in clears not-all-in, so the two never stay ticked together.
        /// </summary>
        private void cbAllin_Checked(object sender, RoutedEventArgs e)
        {
            cbNotAllin.IsChecked = false;
        }
        #endregion
        #region cbNotAllin_Checked
        /// <summary>
        /// The reverse of cbAllin_Checked.
        /// </summary>
        private void cbNotAllin_Checked(object sender, RoutedEventArgs e)
        {
            cbAllin.IsChecked = false;
        }
        #endregion
        #region btnDeleteSequence_Click
        /// <summary>
        /// Removes the selected sequence after confirmation and reloads the list, which selects the
        /// first remaining sequence if any.
        /// </summary>
        private void btnDeleteSequence_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.lvSequences.SelectedItem == null)
                {
                    MessageBox.Show("Please select a sequnce of filters to delete");
                    return;
                }
                if (MessageBox.Show("Are you sure you want to delete the selected sequence? You cannot undo this operation.", "DorbeRex", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
                this._Filters.RemoveAt(this.lvSequences.SelectedIndex);
                LoadData(this._Filters);
                this.cb_anyChange(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show("error whilst saving sequence: " + ex.Message);
            }
        }
        #endregion
        #region cbFinalAction_Checked
        /// <summary>
        /// Clears its own tick at once and hides itself together with the player label field.
        /// </summary>
        private void cbFinalAction_Checked(object sender, RoutedEventArgs e)
        {
            this.cbFinalAction.IsChecked = false;
            this.cbFinalAction.Visibility = Visibility.Collapsed;
            this.lblPlayerLabel.Visibility = Visibility.Collapsed;
            this.txtPlayerLabel.Visibility = Visibility.Collapsed;
        }
        #endregion
        #region cbFinalAction_Unchecked
        /// <summary>
        /// Shows the final-action box and the player label field again.
        /// </summary>
        private void cbFinalAction_Unchecked(object sender, RoutedEventArgs e)
        {
            this.cbFinalAction.Visibility = Visibility.Visible;
            this.lblPlayerLabel.Visibility = Visibility.Visible;
            this.txtPlayerLabel.Visibility = Visibility.Visible;
        }
        #endregion
        

        #region cbNoteRecipient_Checked
        /// <summary>
        /// Clears its own tick and empties the player label text.
        /// </summary>
        private void cbNoteRecipient_Checked(object sender, RoutedEventArgs e)
        {
            this.cbNoteRecipient.IsChecked = false;
            this.txtPlayerLabel.Text = "";
        }
        #endregion
        #region cbHero_Checked
        /// <summary>
        /// Ticking hero clears the note-recipient box.
        /// </summary>
        private void cbHero_Checked(object sender, RoutedEventArgs e)
        {
            this.cbNoteRecipient.IsChecked = false;
        }
        #endregion
        #region cbNotNoteRecipient_Checked
        /// <summary>
        /// Clears its own tick and the force-enemy box.
        /// </summary>
        private void cbNotNoteRecipient_Checked(object sender, RoutedEventArgs e)
        {
            this.cbNotNoteRecipient.IsChecked = false;
            this.cbForcePlayerToBeEnemy.IsChecked = false;
        }
        #endregion

        #region ArgumentTask_MouseDown
        /// <summary>
        /// Starts a process for the help address; any failure to start it is ignored.
        /// </summary>
        private void ArgumentTask_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process proc = new Process();
                proc.StartInfo.FileName = "http://www.dorberex.example/help";
                proc.Start();
            }
            catch
            {
            }
        }
        #endregion


        /// <summary>
        /// Applies only while rbAction3 carries the postflop "Raise" label: final-action and both
        /// all-in boxes are cleared and hidden.
        /// </summary>
        private void rbAction3_Checked(object sender, RoutedEventArgs e)
        {
            if (this.rbAction3.Content.ToString() == "Raise")
            {
                this.cbFinalAction.IsChecked = false;
                this.cbFinalAction.Visibility = Visibility.Collapsed;
                this.cbNotAllin.Visibility = Visibility.Collapsed;
                this.cbNotAllin.IsChecked = false;
                this.cbAllin.Visibility = Visibility.Collapsed;
                this.cbAllin.IsChecked = false;
            }
        }

        /// <summary>
        /// Shows the boxes hidden by rbAction3_Checked again; their ticks stay cleared.
        /// </summary>
        private void rbAction3_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.rbAction3.Content.ToString() == "Raise")
            {
                this.cbFinalAction.Visibility = Visibility.Visible;
                this.cbAllin.Visibility = Visibility.Visible;
                this.cbNotAllin.Visibility = Visibility.Visible;
            }
        }

        private void DropdownListBox_DropDownClosed(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// With rbAction4 labelled "Check", checking it shows the percent-of-stack fields, the only
        /// amount bounds read for a check.
        /// </summary>
        private void rbAction4_Checked(object sender, RoutedEventArgs e)
        {
            if (this.rbAction4.Content.ToString() == "Check")
            {
                if (this.rbAction4.IsChecked.GetValueOrDefault() && this.rbAction4.IsChecked.HasValue)
                {
                    this.SetPlayerStackPercents(Visibility.Visible);
                }
            }
        }
        
        
    }
}
