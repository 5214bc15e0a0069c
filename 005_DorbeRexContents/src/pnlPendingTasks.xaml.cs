/*
 * Builds and manages a dockable, checkable list of pending processing tasks. The constructor
 * copies the tasks queued in GlobalVariables.PendingTaskManager, Initialize appends Create and
 * Import tasks derived from each note definition's state, and ShowData fills the list box from
 * PendingTasks. Clear marks the cleared definitions Complete and saves them, while Process passes
 * the checked tasks to a Task Processor tab. After either action, the unchecked tasks become the
 * list for both this panel and the manager, so the two stay in step. Process and Clear are enabled
 * or disabled according to whether any listed task is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using DevExpress.Xpf.Docking;
using RennoRio.Controls;
using DorbeRex.Business;
using RennoRio.Business;
using DorbeRex.Contents.ProgramSettings;

namespace DorbeRex.Contents
{
    public partial class pnlPendingTasks : DocumentPanel
    {
        /// <summary>
        /// Supplies the note definitions, the database list and the definition path that the
        /// handlers below read.
        /// </summary>
        private CaddyModel model;
        /// <summary>
        /// Feeds ShowData and the select and unselect refills; Clear and Process replace it with
        /// the unchecked remainder instead of changing it in place.
        /// </summary>
        public List<ProcessTask> PendingTasks;

        public pnlPendingTasks(CaddyModel model)
        {
            InitializeComponent();
            this.model = model;
            // The panel lists the tasks the manager has queued, then those the definitions' states
            // ask for.
            PendingTasks = new List<ProcessTask>(GlobalVariables.PendingTaskManager.PendingTasks);
            // Initialize must run before ShowData, because it appends the definition-derived tasks
            // the list box is meant to show.
            Initialize();
            ShowData();
        }

        public void Initialize()
        {
            try
            {
                // With no definitions the method returns here, so the button enabling at the end
                // is skipped.
                if (model.AllNoteDefinitions == null) return;

                // Each state maps to tasks: DatesOnly adds one Import, HandHistoriesIncomplete
                // adds one Create, and New adds a Create followed by an Import; any other state
                // adds nothing, so three New definitions add six tasks.
                foreach (ReadDescription date in model.AllNoteDefinitions)
                {
                    if (date.State == ReadDescriptionStates.DatesOnly)
                    {
                        PendingTasks.Add(new ProcessTask(date, ProcessTaskTypes.Import, true, Sites.DorbeRex));
                    }
                    if (date.State == ReadDescriptionStates.HandHistoriesIncomplete)
                    {
                        PendingTasks.Add(new ProcessTask(date, ProcessTaskTypes.Create, true, Sites.DorbeRex));
                    }
                    if (date.State == ReadDescriptionStates.New)
                    {
                        PendingTasks.Add(new ProcessTask(date, ProcessTaskTypes.Create, true, Sites.DorbeRex));
                        PendingTasks.Add(new ProcessTask(date, ProcessTaskTypes.Import, true, Sites.DorbeRex));
                    }
                }

                // Enables on any task at all, queued or derived, whether or not it is checked.
                btnProcess.IsEnabled = btnClear.IsEnabled = PendingTasks.Count > 0;
            }
            catch (NonFatalException exc) { MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand); }
            catch (Exception exc)
            {
                // Other exceptions go to ErrorHandler, labelled with the method name; the other
                // handlers repeat this pattern, except chkTask_CheckedChanged.
                ErrorHandler eh = new ErrorHandler(false, exc, "pnlPendingTasks.Initialize");
                eh.ShowDialog();
            }
        }

        public void ShowData()
        {
            // Clearing first keeps repeated calls from listing a task twice.
            lbTasks.Items.Clear();
            foreach (ProcessTask task in PendingTasks)
            {
                lbTasks.Items.Add(task);
            }
        }

        #region Event Procedures
        /// <summary>
        /// Refills from PendingTasks rather than the current list box items.
        /// </summary>
        private void btnUnselectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                lbTasks.Items.Clear();

                foreach (ProcessTask task in PendingTasks)
                {
                    // The flag is cleared on the task objects themselves, and re-adding them
                    // redraws each item unchecked.
                    task.IsSelected = false;
                    lbTasks.Items.Add(task);
                }

                // Nothing is checked after this loop, so both buttons are disabled directly
                // without scanning the list.
                btnProcess.IsEnabled = false;
                btnClear.IsEnabled = false;
            }
            catch (NonFatalException exc) { MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand); }
            catch (Exception exc)
            {
                ErrorHandler eh = new ErrorHandler(false, exc, "pnlPendingTasks.btnUnselectAll_Click");
                eh.ShowDialog();
            }
        }

        private void btnSelectAll_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                lbTasks.Items.Clear();

                foreach (ProcessTask task in PendingTasks)
                {
                    // Every task is checked, so both buttons can be enabled without scanning the
                    // list.
                    task.IsSelected = true;
                    lbTasks.Items.Add(task);
                }

                btnProcess.IsEnabled = true;
                btnClear.IsEnabled = true;
            }
            catch (NonFatalException exc) { MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand); }
            catch (Exception exc)
            {
                ErrorHandler eh = new ErrorHandler(false, exc, "pnlPendingTasks.btnSelectAll_Click");
                eh.ShowDialog();
            }
        }

        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Answering No leaves the list, the manager and the definitions untouched.
                if (MessageBox.Show("Are you sure you want to clear the pending tasks?", "Confirm", MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                    MessageBoxResult.No) return;

                List<ProcessTask> clearedTasks = new List<ProcessTask>();
                List<ProcessTask> pendingTasks = new List<ProcessTask>();

                // 1. Sort into tasks to cancel and tasks to continue with

                foreach (ProcessTask pt in lbTasks.Items)
                {
                    // Sorts by the checkboxes of the list box items, not by PendingTasks.
                    if (pt.IsSelected)
                        clearedTasks.Add(pt);
                    else pendingTasks.Add(pt);
                }

                // 2. Remove cancelled tasks from list

                lbTasks.Items.Clear();

                // 3. Reset Create and Import tasks, as necessary

                foreach (ProcessTask pt in clearedTasks)
                {
                    // Only Create and Import tasks that carry a definition are reset; other
                    // cleared tasks are simply dropped.
                    if (pt.TaskType == ProcessTaskTypes.Import || pt.TaskType == ProcessTaskTypes.Create)
                    {
                        if (pt.Definition != null)
                        {
                            // Complete is none of the states Initialize turns into tasks, so a new
                            // panel will not bring this definition back.
                            pt.Definition.State = ReadDescriptionStates.Complete;

                            // When the lowercased path is "", "." or ".\", nothing is saved and
                            // only the state in memory changes; otherwise a path of C:\Defs and a
                            // name of Jan write C:\Defs\Jan.xml.
                            if (!model.DefinitionPath.ToLower().In("", ".", ".\\"))
                                pt.Definition.SaveToFile(model.DefinitionPath + "\\" + pt.Definition.Name + ".xml");
                        }
                    }
                }

                // 4. Display data

                foreach (ProcessTask pt in pendingTasks)
                {
                    lbTasks.Items.Add(pt);
                }

                // The remaining tasks go to the global manager and to this panel's PendingTasks, so
                // a later refill does not bring the cleared tasks back.
                GlobalVariables.PendingTaskManager.PendingTasks = pendingTasks;
                PendingTasks = pendingTasks;
                // Recomputes button state with null arguments; every remaining task is unchecked,
                // so both buttons end up disabled.
                chkTask_CheckedChanged(null, null);
            }
            catch (NonFatalException exc) { MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand); }
            catch (Exception exc)
            {
                ErrorHandler eh = new ErrorHandler(false, exc, "pnlPendingTasks.btnClear_Click");
                eh.ShowDialog();
            }
        }

        private void btnProcess_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Without a database, the method opens a settings tab and returns before any task
                // list changes.
                if (model.Databases == null || model.Databases.Count == 0)
                {
                    MessageBox.Show("No databases have been added yet.\r\nPlease proceed to configure your database(s) and try again.");

                    pnlSettings settings = new pnlSettings(model) { Caption = "Edit Settings" };
                    GlobalVariables.MainPage.documentGroup1.Items.Add(settings);
                    // The new tab is the last item, so index Count - 1 selects it.
                    GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = GlobalVariables.MainPage.documentGroup1.Items.Count - 1;
                    return;
                }

                List<ProcessTask> selectedTasks = new List<ProcessTask>();
                List<ProcessTask> pendingTasks = new List<ProcessTask>();

                foreach (ProcessTask pt in lbTasks.Items)
                {
                    if (pt.IsSelected)
                        selectedTasks.Add(pt);
                    else pendingTasks.Add(pt);

                    // Every listed task with a definition, checked or not, takes the model's
                    // active definition of the same name when one exists, so processing uses that
                    // instance.
                    if (pt.Definition != null)
                    {
                        if (model.ActiveNoteDefinitions.Count(d => d.Name == pt.Definition.Name) > 0)
                            pt.Definition = model.ActiveNoteDefinitions.First(d => d.Name == pt.Definition.Name);
                    }
                }

                if (selectedTasks.Count == 0)
                {
                    // Returns before the lists are reassigned, although the definition swaps above
                    // are kept.
                    MessageBox.Show("Please select one or more pending tasks.");
                    return;
                }

                // The unchecked remainder replaces the manager's list before the checked tasks are
                // handed off.
                GlobalVariables.PendingTaskManager.PendingTasks = pendingTasks;
                PendingTasks = pendingTasks;
                // ShowData reads this panel's PendingTasks, which now holds the same list just
                // assigned to the manager.
                ShowData();

                // An open Task Processor tab receives the tasks through AddTasks and is brought to
                // the front, and this panel stays open; the cast throws, and is reported, if that
                // tab is not a pnlTaskProcessor.
                if (GlobalVariables.MainPage.documentGroup1.Items.Where(c => c.Caption.StartsWith("Task Processor")).Count() > 0)
                {
                    for (int i = 1; i < GlobalVariables.MainPage.documentGroup1.Items.Count; i++)
                    {
                        if (GlobalVariables.MainPage.documentGroup1.Items[i].Caption.StartsWith("Task Processor"))
                        {
                            pnlTaskProcessor prc = (pnlTaskProcessor)GlobalVariables.MainPage.documentGroup1.Items[i];
                            prc.AddTasks(selectedTasks);

                            GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = i;
                            return;
                        }
                    }

                }

                // Otherwise a new processor tab is created with the checked tasks, then appended
                // and selected.
                pnlTaskProcessor tp = new pnlTaskProcessor(model, selectedTasks) { Caption = "Task Processor" };
                GlobalVariables.MainPage.documentGroup1.Items.Add(tp);
                GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = GlobalVariables.MainPage.documentGroup1.Items.Count - 1;

                // First throws if no tab has the exact caption "New Pending Task", and the general
                // handler reports it.
                GlobalVariables.MainPage.documentGroup1.Items.Remove(
                    GlobalVariables.MainPage.documentGroup1.Items.First(c => c.Caption == "New Pending Task"));

                SetClosed(true);
            }
            catch (NonFatalException exc) { MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand); }
            catch (Exception exc)
            {
                ErrorHandler eh = new ErrorHandler(false, exc, "pnlPendingTasks.btnProcess_Click");
                eh.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Same check as chkTask_CheckedChanged: the first checked task enables both buttons, and
        /// none disables them.
        /// </summary>
        private void lbTasks_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                foreach (ProcessTask pt in lbTasks.Items)
                {
                    if (pt.IsSelected)
                    {
                        btnProcess.IsEnabled = true;
                        btnClear.IsEnabled = true;
                        return;
                    }
                }

                btnProcess.IsEnabled = false;
                btnClear.IsEnabled = false;
            }
            catch (NonFatalException exc) { MessageBox.Show(exc.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand); }
            catch (Exception exc)
            {
                ErrorHandler eh = new ErrorHandler(false, exc, "pnlPendingTasks.lbTasks_SelectionChanged");
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Has no try block and ignores its arguments, so btnClear_Click can call it with nulls to
        /// refresh button state.
        /// </summary>
        private void chkTask_CheckedChanged(object sender, RoutedEventArgs e)
        {
            foreach (ProcessTask pt in lbTasks.Items)
            {
                if (pt.IsSelected)
                {
                    btnProcess.IsEnabled = true;
                    btnClear.IsEnabled = true;
                    return;
                }
            }

            btnProcess.IsEnabled = false;
            btnClear.IsEnabled = false;
        }
    }
}
