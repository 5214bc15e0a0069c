using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;
using RennoRio.Controls;
using DorbeRex.Business;

namespace DorbeRex.Contents.ProgramSettings
{
    /// <summary>
    /// Interaction logic for ucNoteSettings.xaml.
    /// </summary>
    public partial class ucNoteSettings
    {
        #region Fields

        /// <summary>
        /// Should be set true when you are loading initial values from a settings file
        /// </summary>
        private bool m_isLoading;

        /// <summary>
        /// Should be set true if the sort order has been changed with respect to the current task manager state.
        /// </summary>
        private bool m_IsSortChanged;

        private CaddyModel m_model;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ucNoteSettings"/> class.
        /// </summary>
        public ucNoteSettings()
        {
            try
            {
                InitializeComponent();

                // Some options only apply to one mode. Live mode hides the file-processing and
                // layout options, and every other mode hides the session-note options.
                if(GlobalController.ApplicationMode == ApplicationMode.Live)
                {
                    cbPt3Compression.Visibility = Visibility.Hidden;
                    imgPT3Compression.Visibility = Visibility.Hidden;
                    cbHighlightHem.Visibility = Visibility.Hidden;
                    cbSortNotesByStreet.Visibility = Visibility.Hidden;
                    cbSeparateGroups.Visibility = Visibility.Hidden;
                }
                else
                {
                    cbIsUseSessionNotes.Visibility = Visibility.Hidden;
                    cbIsCombineSessionNotesAcrossTables.Visibility = Visibility.Hidden;
                }

            }
            catch (Exception ex)
            {
                // A failure during setup only shows a message, so the control can still be built
                // with some parts not set up.
                MessageBox.Show(ex.Message, "Error");
            }
        }

        #endregion

        public event EventHandler<RoutedEventArgs> anyChange;

        #region Properties

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        public CaddyModel Model
        {
            get
            {
                return m_model;
            }

            set
            {
                m_model = value;
                // While m_isLoading is true, the handlers that show dialogs stay quiet when their
                // boxes are set from the settings. The other Checked handlers still run and raise
                // anyChange while the values are loading.
                m_isLoading = true;
                // Model must not be null here, because the setter reads from it right away. The
                // sorting group is shown only for an embedded model.
                if (!Model.IsEmbedded)
                {
                    gbSorting.Visibility = System.Windows.Visibility.Hidden;
                }

                cbProcessHero.IsChecked = Model.Settings.IsProcessHeroReads;
                cbShowPercentages.IsChecked = Model.Settings.IsShowPercentage;
                cbPrintNetBigBlinds.IsChecked = Model.Settings.IsPrintNetBigBlinds;
                cbMonitorDefinitionRuntime.IsChecked = Model.Settings.IsMeasureDefinitionRuntime;
                cbPrintAverageBigBlinds.IsChecked = Model.Settings.IsPrintAverageBigBlinds;
                cbIsUseClassicPieChart.IsChecked = Model.Settings.IsUseClassicPieChart;
                cbIsPrintPreflopRangeStoveStyle.IsChecked = Model.Settings.IsPrintPreflopRangeStoveStyle;
                cbPt3Compression.IsChecked = Model.Settings.PT3Compression;
                cbHighlightHem.IsChecked = Model.Settings.HighlightNotes;
                cbSortNotesByStreet.IsChecked = Model.Settings.SortNotesByStreet;
                cbSeparateGroups.IsChecked = Model.Settings.AddSpaceBetweenGroups;
                // These handlers are added every time Model is set. If Model is assigned twice,
                // each toggle then raises anyChange twice. They are attached after IsChecked is
                // set, so the load itself does not mark the sort as changed.
                cbSeparateGroups.Checked += (s, a) =>
                                                {
                                                    m_IsSortChanged = true;
                                                    if (anyChange != null)
                                                    {
                                                        anyChange(this, new RoutedEventArgs());
                                                    }
                                                };
                cbSeparateGroups.Unchecked += (s, a) =>
                                                  {
                                                      m_IsSortChanged = true;
                                                      if (anyChange != null)
                                                      {
                                                          anyChange(this, new RoutedEventArgs());
                                                      }
                                                  };
                cbPrintValuesForImplicits.IsChecked = Model.Settings.IsPrintValuesForImplicits;
                cbIsShowHM2MainNoteTab.IsChecked = Model.Settings.IsShowHM2MainNoteTab;
                cbIsShowPoolStrengthInSpark.IsChecked = m_model.Settings.IsShowPoolStrengthInSpark;

                cbIsUseSessionNotes.IsChecked = Model.Settings.IsUseSessionNotes;
                cbIsCombineSessionNotesAcrossTables.IsChecked = m_model.Settings.IsCombineSessionNotesAcrossTables;

                cbSortEnumerationsAsDescendingPercentages.IsChecked = m_model.Settings.IsSortEnumerationsAsDescendingPercentages;

                // This keeps the rule that combining session notes across tables is only possible
                // while session notes are used.
                if(!m_model.Settings.IsUseSessionNotes)
                {
                    cbIsCombineSessionNotesAcrossTables.IsEnabled = false;
                }

                // FillLists runs while m_isLoading is still true.
                FillLists();
                m_isLoading = false;
                // Runs after loading is finished and clears the styles on the whole content tree.
                UIHelper.SetAllStylesNull(Content as FrameworkElement);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public void Save()
        {
            try
            {
                Model.Settings.IsProcessHeroReads = cbProcessHero.IsChecked == true;
                Model.Settings.IsShowPercentage = cbShowPercentages.IsChecked == true;
                Model.Settings.IsPrintNetBigBlinds = cbPrintNetBigBlinds.IsChecked == true;
                Model.Settings.IsPrintAverageBigBlinds = cbPrintAverageBigBlinds.IsChecked == true;
                Model.Settings.IsMeasureDefinitionRuntime = cbMonitorDefinitionRuntime.IsChecked == true;
                // The global copies are updated along with the stored settings, so the new values
                // take effect without reloading the settings.
                GlobalController.IsPrintNetBigBlinds = Model.Settings.IsPrintNetBigBlinds;
                GlobalController.IsPrintAverageBigBlinds = Model.Settings.IsPrintAverageBigBlinds;
                Model.Settings.IsPrintPreflopRangeStoveStyle = cbIsPrintPreflopRangeStoveStyle.IsChecked == true;
                Model.Settings.IsUseClassicPieChart = cbIsUseClassicPieChart.IsChecked == true;
                GlobalController.IsPrintPreflopRangeStoveStyle = Model.Settings.IsPrintPreflopRangeStoveStyle;
                Model.Settings.PT3Compression = cbPt3Compression.IsChecked == true;
                Model.Settings.HighlightNotes = cbHighlightHem.IsChecked == true;
                Model.Settings.SortNotesByStreet = cbSortNotesByStreet.IsChecked == true;
                Model.Settings.AddSpaceBetweenGroups = cbSeparateGroups.IsChecked == true;
                Model.Settings.IsPrintValuesForImplicits = cbPrintValuesForImplicits.IsChecked == true;

                GlobalController.NoteFormatter.IsPrintValuesForImplicit = Model.Settings.IsPrintValuesForImplicits;

                Model.Settings.IsShowHM2MainNoteTab = cbIsShowHM2MainNoteTab.IsChecked == true;
                m_model.Settings.IsShowPoolStrengthInSpark = cbIsShowPoolStrengthInSpark.IsChecked == true;

                Model.Settings.IsUseSessionNotes = cbIsUseSessionNotes.IsChecked == true;
                Model.Settings.IsCombineSessionNotesAcrossTables = cbIsCombineSessionNotesAcrossTables.IsChecked == true;

                // The same value goes to both the stored setting and the global copy, so the two
                // stay the same.
                bool sortPreference = cbSortEnumerationsAsDescendingPercentages.IsChecked == true;
                m_model.Settings.IsSortEnumerationsAsDescendingPercentages = sortPreference;
                GlobalController.IsSortEnumerationsAsDescendingPercentages = sortPreference;

                // m_IsSortChanged is only set by the separate-groups box. The up and down buttons
                // queue their own refresh as soon as they are clicked, so they do not need this
                // flag.
                if (m_IsSortChanged)
                {
                    // Adds at most one RefreshNotes task. If one is already pending, the rebuild
                    // it runs covers this change as well.
                    if(GlobalVariables.PendingTaskManager.PendingTasks.Where(c => c.TaskType == ProcessTaskTypes.RefreshNotes).Count() == 0) {
                        
                        // The refresh is queued, and the warning shown, only in File mode. In any
                        // other mode a changed separate-groups setting is saved, but no rebuild is
                        // queued from here.
                        if(GlobalController.ApplicationMode == ApplicationMode.File) {
                            if(!Model.Settings.DontShowPendingTaskAdded) {
                                MessageBoxEx my = new MessageBoxEx();
                                my.Title = "Background Processing";
                                my.txtInfo.Text = "Changing note settings will force DorbeRex to reparse all hands in the path folders, so the file processing occuring in the background may take several minutes to complete.";
                                my.ShowDialog();
                                if (my.cbDontShowAgain.IsChecked == true)
                                {
                                    Model.Settings.DontShowPendingTaskAdded = true;
                                    // The settings are saved right away, so the "don't show again"
                                    // choice is kept even if the later steps throw an exception.
                                    Model.Settings.Save();
                                }
                            }

                            GlobalVariables.PendingTaskManager.PendingTasks.Add(new ProcessTask(null, DorbeRex.Business.ProcessTaskTypes.RefreshNotes , true, Sites.HoldEm));
                            // Adding to PendingTasks directly does not notify the task manager on
                            // its own, so the manager is told about the new task here.
                            GlobalVariables.PendingTaskManager.ForceTasksModified();

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "  " + ex.StackTrace + " " + ex.ToString(), "Error");
            }
        }

        /// <summary>
        /// Handles the Checked event of the cbProcessHero control. Tells the user that the change only takes effect
        /// after a restart.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cbProcessHero_Checked(object sender, RoutedEventArgs e)
        {
            if (!m_isLoading)
            {
                MessageBox.Show("Changes take effect after DorbeRex restarts.  Changes will be saved to file", "Restart please");
            }
            // Passes on to the shared handler, so the session-note rule is applied and anyChange
            // is raised even while loading.
            cbProcessHero_Unchecked(this, new RoutedEventArgs());
        }

        /// <summary>
        /// Fills the lists.
        /// </summary>
        private void FillLists()
        {
            lbGroupings.Items.Clear();
            Logger.WriteLog("INFO::: Populating Grouping List", false);
            // build the new order for the list
            foreach (KeyValuePair<string, int> grouping in GlobalController.OrderedPrefixes.OrderBy(o => o.Value))
            {
                Logger.WriteLog("\tGrouping Object from Dictionary: " + grouping.Key, false);
                lbGroupings.Items.Add(grouping.Key);
            }

            if (lbGroupings.Items.Count > 0)
            {
                lbGroupings.SelectedIndex = 0;
            }

            lbSort.Items.Clear();

            Logger.WriteLog("INFO::: Populating Sort List", false);
            foreach (string sort in Model.Settings.PriorityList)
            {
                Logger.WriteLog("\tSort Object from Dictionary: " + sort, false);
                lbSort.Items.Add(sort);
            }

            if (lbSort.Items.Count > 0)
            {
                lbSort.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Saves the priority list.
        /// </summary>
        private void SaveGroupings()
        {
            int i = 0;
            GlobalController.OrderedPrefixes.Clear();
            Model.Settings.Groupings = "";

            foreach (object item in lbGroupings.Items)
            {
                Model.Settings.Groupings += item.ToString() + ";";
                GlobalController.OrderedPrefixes.TryAdd(item.ToString(), i++);
            }

            Model.Settings.Save();
        }

        /// <summary>
        /// Saves the ordering of the sort lists.
        /// </summary>
        private void SaveSort()
        {
            // The priority list is replaced with a new list instead of being cleared, so the saved
            // order always matches the list box exactly.
            Model.Settings.PriorityList = new List<string>();

            foreach (object item in lbSort.Items)
            {
                Model.Settings.PriorityList.Add(item.ToString());
            }

            Model.Settings.Save();
        }

        /// <summary>
        /// Handles the Click event of the btnUp control moving the grouping group up on eln in the order.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnUp_Click(object sender, RoutedEventArgs e)
        {
            // FillLists selects the first item whenever the list is not empty. With nothing
            // selected, SelectedItem is null and the index is -1.
            string item = lbGroupings.SelectedItem?.ToString();
            int index = lbGroupings.SelectedIndex;

            // The top item cannot move up, and no selection has nothing to move, so nothing is
            // saved or queued.
            if(index <= 0)
            {
                return;
            }

            // The item is removed before it is inserted, so the index - 1 used for the insert is a
            // position in the shortened list.
            lbGroupings.Items.RemoveAt(lbGroupings.SelectedIndex);
            lbGroupings.Items.Insert(index - 1, item);
            lbGroupings.SelectedIndex = index - 1;
            SaveGroupings();

            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }

            // This is the same one-refresh guard that Save uses, but it is not limited to File
            // mode, so changing the grouping order queues a rebuild in every mode.
            if (GlobalVariables.PendingTaskManager.PendingTasks.Where(c => c.TaskType == ProcessTaskTypes.RefreshNotes).Count() == 0)
            {
                GlobalVariables.PendingTaskManager.PendingTasks.Add(new ProcessTask(null, DorbeRex.Business.ProcessTaskTypes.RefreshNotes, true, Sites.HoldEm));
                GlobalVariables.PendingTaskManager.ForceTasksModified();

            }
        }

        /// <summary>
        /// Handles the Click event of the btnSortUp control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSortUp_Click(object sender, RoutedEventArgs e)
        {
            string item = lbSort.SelectedItem?.ToString();
            int index = lbSort.SelectedIndex;

            if (index <= 0)
            {
                return;
            }

            lbSort.Items.RemoveAt(lbSort.SelectedIndex);
            lbSort.Items.Insert(index - 1, item);
            lbSort.SelectedIndex = index - 1;
            // Sort priorities are saved right away, but unlike a grouping move this does not queue
            // a refresh.
            SaveSort();

            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Handles the Click event of the btnDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnDown_Click(object sender, RoutedEventArgs e)
        {
            string item = lbGroupings.SelectedItem?.ToString();
            int index = lbGroupings.SelectedIndex;

            // The bottom item cannot move down, and with nothing selected (index -1) there is
            // nothing to move.
            if (index < 0 || index == lbGroupings.Items.Count - 1)
            {
                return;
            }

            lbGroupings.Items.RemoveAt(lbGroupings.SelectedIndex);
            lbGroupings.Items.Insert(index + 1, item);
            lbGroupings.SelectedIndex = index + 1;
            SaveGroupings();

            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }

            if (GlobalVariables.PendingTaskManager.PendingTasks.Where(c => c.TaskType == ProcessTaskTypes.RefreshNotes).Count() == 0)
            {
                GlobalVariables.PendingTaskManager.PendingTasks.Add(new ProcessTask(null, DorbeRex.Business.ProcessTaskTypes.RefreshNotes, true, Sites.HoldEm));
                GlobalVariables.PendingTaskManager.ForceTasksModified();

            }
        }

        /// <summary>
        /// Handles the Click event of the btnSortDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSortDown_Click(object sender, RoutedEventArgs e)
        {
            string item = lbSort.SelectedItem?.ToString();
            int index = lbSort.SelectedIndex;

            if (index < 0 || index == lbSort.Items.Count - 1)
            {
                return;
            }

            lbSort.Items.RemoveAt(lbSort.SelectedIndex);
            lbSort.Items.Insert(index + 1, item);
            lbSort.SelectedIndex = index + 1;
            SaveSort();

            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Handles a change of any of the option check boxes. The session note combining option is only available
        /// while session notes are used.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cbProcessHero_Unchecked(object sender, RoutedEventArgs e)
        {
            // A null (indeterminate) state counts as checked here, because only false disables the
            // combine option.
            if (cbIsUseSessionNotes.IsChecked == false)
            {
                cbIsCombineSessionNotesAcrossTables.IsEnabled = false;
                // Clearing the box raises its Unchecked event, which calls this handler again.
                // That inner call takes the same branch, so anyChange is raised twice.
                cbIsCombineSessionNotesAcrossTables.IsChecked = false;
            }
            else
            {
                cbIsCombineSessionNotesAcrossTables.IsEnabled = true;
            }

            if(anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        /// <summary>
        /// Handles the MouseDown event of the btn_MouseDown control. This just resets the priority lists.  This is usefull
        /// for when new plugins are installed or the program is updated and new settings need to be set
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void btn_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // "Player" always stays in the list, even when no active definition uses it as a
            // category.
            List<string> tempPrefix = new List<string>();
            tempPrefix.Add("Player");

            foreach (ReadDescription desc in m_model.ActiveNoteDefinitions)
            {
                if (!tempPrefix.Contains(desc.Category))
                {
                    tempPrefix.Add(desc.Category);
                }
            }

            // Keeps only the prefixes that already have a rank and still belong to an active note
            // definition category or to "Player". A category with no rank yet is dropped by the
            // inner join, and the surviving prefixes keep their old ranks, so the ranks may have
            // gaps, for example 0, 2, 5.
            var join = from o in GlobalController.OrderedPrefixes
                       join c in tempPrefix on o.Key equals c
                       select o;

            ConcurrentDictionary<string, int> temp = new ConcurrentDictionary<string, int>();

            foreach (KeyValuePair<string, int> kvp in join)
            {
                temp.TryAdd(kvp.Key, kvp.Value);
            }

           // Replaces the dictionary instead of clearing it, so any code still holding the old
           // OrderedPrefixes instance keeps seeing the unfiltered order.
           GlobalController.OrderedPrefixes = temp;

            FillLists();
        }

        /// <summary>
        /// Handles the Checked event of the CheckBox cbPrintAverageBigBlinds control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cbPrintAverageBigBlinds_Checked(object sender, RoutedEventArgs e)
        {
            // Net and average big blinds cannot both be on, so checking one clears the other.
            // Unchecking the other box here does not raise anyChange, because neither box has an
            // Unchecked handler.
            cbPrintNetBigBlinds.IsChecked = false;
            cbProcessHero_Unchecked(sender, e);
        }

        /// <summary>
        /// Handles the Checked event of the CheckBox cbPrintNetBigBlinds control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cbPrintNetBigBlinds_Checked(object sender, RoutedEventArgs e)
        {
            cbPrintAverageBigBlinds.IsChecked = false;
            cbProcessHero_Unchecked(sender, e);
        }

        /// <summary>
        /// Handles the Checked event of the CheckBox cbIsPrintPreflopRangeStoveStyle control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cbIsPrintPreflopRangeStoveStyle_Checked(object sender, RoutedEventArgs e)
        {
            // Stove-style preflop ranges and sorting enumerations by descending percentage cannot
            // both be on, so checking one clears the other.
            cbSortEnumerationsAsDescendingPercentages.IsChecked = false;
            cbProcessHero_Unchecked(sender, e);
        }

        /// <summary>
        /// Handles the Checked event of the cbSortEnumerationsByDescendingPercentage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cbSortEnumerationsByDescendingPercentage_Checked(object sender, RoutedEventArgs e)
        {
            cbIsPrintPreflopRangeStoveStyle.IsChecked = false;
            cbProcessHero_Unchecked(sender, e);
        }

        /// <summary>
        /// Handles the Checked event of the cbMonitorDefinitionRuntime control.  Prompts the user before showing this
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void cbMonitorDefinitionRuntime_Checked(object sender, RoutedEventArgs e)
        {
            // anyChange is raised only after the user is warned, and never while the settings are
            // loading. Unchecking this box goes through the shared handler instead.
            if(!m_isLoading)
            {
                MessageBox.Show("Option sets the Hand Analyzer to be able to track the amount of time each note definition takes.  This setting willl roughly double the time it takes to process files, but only turn it on if you've reached a high hand range");
                if (anyChange != null)
                {
                    anyChange(sender, e);
                }
            }
        }
        #endregion
    }
}
