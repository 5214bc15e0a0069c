using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Docking;
using DorbeRex.Business;
using RennoRio.Business;
using RennoRio.Business.ServiceReference1;
using RennoRio.Controls;

namespace DorbeRex.Contents
{
    // The members the main screen's partial files call and none of them holds.
    public partial class CaddyInterface : UserControl
    {
        Func<BaseLayoutItem, bool> isSettingsItemFilter;
        bool isInterfaceInitialized;

        public string Title { get; private set; } = "DorbeRex";

        static bool isSettingsItem(BaseLayoutItem item) { return (item.Caption ?? "").StartsWith("Settings"); }

        // Once the screen is shown: the definition lists and the title, then a quiet update check.
        private void InitializeInterface()
        {
            if (isInterfaceInitialized) return;
            isInterfaceInitialized = true;
            loadNoteDefinitions();
            setTitle();
            CheckForUpdate(false);
        }

        private void setUpLayout()
        {
            InitializeNotesGrid();
            setCommandBindings();
            LayoutDevEx();
            GlobalVariables.colorCodingChanged += CaddyModel_ColorDefinitionsChanged;
        }

        private void ConfigureNoteDefinitionGrid()
        {
            lbActiveNoteDefinitions.View.ShowGroupPanel = false;
            lbActiveNoteDefinitions.View.NavigationStyle = DevExpress.Xpf.Grid.GridViewNavigationStyle.Row;
            lbActiveNoteDefinitions.DataSource = model.ActiveNoteDefinitions;
        }

        private void loadNoteDefinitions()
        {
            lbActiveNoteDefinitions.DataSource = model.ActiveNoteDefinitions;
            lbInactiveNoteDefinitions.ItemsSource = model.InactiveNoteDefinitions;
            SyncColorColdingDefinitions();
            populateBrainSaver(false);
        }

        private void SyncColorColdingDefinitions()
        {
            lbActiveColorDefinitions.DataSource = model.ActiveColorDefinitions;
            lbInactiveColorDefinitions.DataSource = model.InactiveColorDefinitions;
            lbActiveColorDefinitions.RefreshData();
            lbInactiveColorDefinitions.RefreshData();
        }

        // The start page's summary: tasks waiting, and whether colour coding can run.
        private void populateBrainSaver(bool isRefresh)
        {
            if (isRefresh)
            {
                lbActiveNoteDefinitions.RefreshData();
                lbInactiveNoteDefinitions.RefreshData();
            }
            startPage.SetTaskAmount(GlobalVariables.PendingTaskManager.PendingTasks.Count);
            startPage.SetColorCodingVisibility();
        }

        private void setTitle()
        {
            Title = "DorbeRex " + GlobalController.DorbeRexVersion + (model.IsEmbedded ? " (embedded)" : "") + " - " +
                (model.Databases.Count == 0 ? "no database" : string.Join(", ", model.Databases.Select(d => d.FriendlyDbName)));
            var window = Window.GetWindow(this);
            if (window != null) window.Title = Title;
        }

        // Asks the definition service whether a newer version is out; only a manual check reports when none is or the service fails.
        private void CheckForUpdate(bool isManual)
        {
            try
            {
                if (new AuthUpdateSoapClient().CheckForNewDorbeRexVersion(GlobalController.DorbeRexVersion.ToString()))
                    new UpdateDialog { Owner = Window.GetWindow(this) }.ShowDialog();
                else if (isManual) MessageBox.Show("DorbeRex is up to date.", "Check for update");
            }
            catch (Exception ex)
            {
                Logger.WriteError("Update check: " + ex.Message);
                if (isManual) MessageBox.Show("The update service could not be reached: " + ex.Message, "Check for update");
            }
        }

        private void btnEditSelected_Click() { editNoteButton_Click(); }

        private void btnReactivate_Click() { btnReactivate_Click(null, null); }

        private void EditSelectedColorDefinition() { List2_MouseDoubleClick(); }

        private void mnuNewNoteDefinition_Click(object sender, RoutedEventArgs e) { bOpenNote_Click(sender, e); }

        private void mnuNewColorDefinition_Click(object sender, RoutedEventArgs e) { bCreateColorCoding_Click(sender, e); }

        void AddDocument(BaseLayoutItem item)
        {
            documentGroup1.Items.Add(item);
            documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
        }

        // Every minute: the lists and the start page, and colour coding when it is scheduled and due.
        private void updateDispatch_Tick(object sender, EventArgs e)
        {
            populateBrainSaver(true);
            var s = model.Settings;
            if (s.IsColorCodingScheduled && DateTime.Now >= s.ColorCodingDateTime)
            {
                s.ColorCodingDateTime = s.ColorCodingDateTime.AddDays(Math.Ceiling((DateTime.Now - s.ColorCodingDateTime).TotalDays + 0.0001));
                s.Save();
                var tasks = new List<ProcessTask>();
                if (s.StarsNotes != "") tasks.Add(new ProcessTask(null, ProcessTaskTypes.CreateNetworkColors, true, Sites.PokerStars));
                if (s.FtpNotes != "") tasks.Add(new ProcessTask(null, ProcessTaskTypes.CreateNetworkColors, true, Sites.FullTilt));
                if (s.CydaZoNotes != "") tasks.Add(new ProcessTask(null, ProcessTaskTypes.CreateNetworkColors, true, Sites.CydaZo));
                if (tasks.Count > 0) GlobalVariables.ProcessTasksNow(model, tasks);
            }
        }

        void OnUi(Action a) { Dispatcher.BeginInvoke(DispatcherPriority.Normal, a); }

        private void model_definitionActivated(object sender, DefinitionActivatedArgs e) { OnUi(() => { caddy_DefinitionActivatedEvent(sender, e); populateBrainSaver(true); }); }

        private void model_definitionInactivated(object sender, DefinitionInactivatedArgs e) { OnUi(() => { caddy_DefinitionInactivatedEvent(sender, e); populateBrainSaver(true); }); }

        private void model_definitionCreated(object sender, DefinitionCreatedArgs e) { OnUi(() => { caddy_DefinitionCreatedEvent(sender, e); populateBrainSaver(true); }); }

        private void model_definitionModified(object sender, DefinitionModifiedArgs e) { OnUi(() => { caddy_DefinitionModifiedEvent(sender, e); populateBrainSaver(true); }); }

        private void model_noteProcessStarted(object sender, EventArgs e) { OnUi(() => Cursor = Cursors.Arrow); }

        private void model_notesReset(object sender, EventArgs e)
        {
            OnUi(() =>
            {
                GlobalVariables.NotesReset();
                populateBrainSaver(true);
                Cursor = Cursors.Arrow;
            });
        }

        // The program ends: the layouts are kept for the next start.
        private void model_terminating(object sender, EventArgs e)
        {
            GlobalVariables.IsApplicationShuttingDown = true;
            updateDispatcher.Stop();
            OnUi(Save);
        }

        private void PendingTaskManager_pendingTasksUpdated(object sender, EventArgs e) { OnUi(() => Tasks_PendingTaskListChanged(sender, e)); }

        private void ResetDatabaseCallback(object state)
        {
            model.ResetNotes(state);
            foreach (var db in model.Databases) db.ExecuteNonQuery("delete from player_aliases");
            OnUi(() => Cursor = Cursors.Arrow);
        }

        // Save and Save As of the note definition editor shown: As keeps the old definition and saves a copy.
        DocumentPanel CurrentDocument { get { return documentGroup1.SelectedTabIndex < 0 ? null : documentGroup1.Items[documentGroup1.SelectedTabIndex] as DocumentPanel; } }

        private void onCommandCanExecute_FileSave(object sender, CanExecuteRoutedEventArgs e) { e.CanExecute = CurrentDocument is NoteDefinitions.pnlNoteEditor; }

        private void onCommandCanExecute_FileSaveAs(object sender, CanExecuteRoutedEventArgs e) { onCommandCanExecute_FileSave(sender, e); }

        private void onCommand_FileSave(object sender, ExecutedRoutedEventArgs e)
        {
            var editor = CurrentDocument as NoteDefinitions.pnlNoteEditor;
            if (editor == null) return;
            Cursor = Cursors.Wait;
            model.SaveDefinition(editor.ReadDescription, editor.OriginalName, true);
            editor.IsChanged = false;
            RefreshNoteDefinitions();
        }

        private void onCommand_FileSaveAs(object sender, ExecutedRoutedEventArgs e)
        {
            var editor = CurrentDocument as NoteDefinitions.pnlNoteEditor;
            if (editor == null) return;
            var copy = (ReadDescription)editor.ReadDescription.Clone();
            copy.ID = Guid.NewGuid();
            copy.Name += " (copy)";
            copy.FileName = null;
            Cursor = Cursors.Wait;
            model.SaveDefinition(copy, copy.Name, true);
            RefreshNoteDefinitions();
        }

        private void viewAllNotes() { txtSearch.Text = ""; pnlNoteDefinitions.Visibility = Visibility.Visible; }

        private void viewColorDefinitions() { txtSearchColors.Text = ""; pnlColorDefinitions.Visibility = Visibility.Visible; }

        private void RedBackgroundRemoved() { MessageBox.Show("The red backgrounds have been removed.", GlobalVariables.ApplicationName); }

        private void mnuRemoveRedBackground_Click(object sender, RoutedEventArgs e) { ThreadPool.QueueUserWorkItem(BackgroundWorker_DoWork); }

        private void mnuEditInactive_Click(object sender, RoutedEventArgs e) { List1_MouseDoubleClick(); }

        private void mnuEditColor_Click(object sender, RoutedEventArgs e) { EditSelectedColorDefinition(); }

        private void mnuProcessNotes_Click(object sender, RoutedEventArgs e) { RunNoteProcessing(); }

        private void mnuPendingTasks_Click(object sender, RoutedEventArgs e) { AddDocument(new pnlPendingTasks(model) { Caption = "New Pending Task" }); }

        private void mnuPreloadPlayers_Click(object sender, RoutedEventArgs e)
        {
            GlobalVariables.ProcessTasksNow(model, new List<ProcessTask> { new ProcessTask(null, ProcessTaskTypes.BulkPlayerLoader, true, Sites.DorbeRex) });
        }

        private void mnuProfiler_Click(object sender, RoutedEventArgs e) { AddDocument(new pnlProfiler { Caption = "Profiler" }); }

        private void mnuLog_Click(object sender, RoutedEventArgs e) { new frmLogSubscriber().Show(); }

        private void mnuTags_Click(object sender, RoutedEventArgs e) { new frmTagEditor().ShowDialog(); }

        List<ReadDescription> SelectedDefinitions { get { return lbActiveNoteDefinitions.View.SelectedRows.OfType<ReadDescription>().ToList(); } }

        private void mnuExplain_Click(object sender, RoutedEventArgs e)
        {
            foreach (var d in SelectedDefinitions) new pnlExplain(d).Show();
        }

        private void mnuPartitions_Click(object sender, RoutedEventArgs e) { new frmPartitionOptions(SelectedDefinitions).ShowDialog(); }
    }
}
