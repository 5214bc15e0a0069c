/*
 * Handles the buttons of the definitions interface: importing note definition files, enabling and
 * disabling color definitions, and opening editor, settings and color coding panels as tabs in
 * documentGroup1. An import checks each chosen file against the license key held in the model,
 * asks before replacing an existing definition, may queue a database update task, saves the
 * definition into the definitions folder, and then reloads the model's definition lists. The
 * handlers share the model and the document group. The import also uses the PartyLeaderList cache,
 * which is rebuilt on each import click. In most handlers a NonFatalException shows its message in
 * a plain box, and any other exception opens the ErrorHandler dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

using Microsoft.Win32;

using RennoRio.Business;
using RennoRio.Business.ServiceReference1;
using RennoRio.Controls;

using DorbeRex.Business;
using DorbeRex.Contents;
using DorbeRex.Contents.ColorCoding;
using DorbeRex.Contents.ProgramSettings;
using DorbeRex.Contents.NoteDefinitions;

using DevExpress.Xpf.Docking;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for Interface.xaml
    /// </summary>
    public partial class CaddyInterface : UserControl
    {
        /// <summary>
        /// Imports one or more definition files the user selects, one file at a time. Files that
        /// fail to load or fail the license checks are skipped with a message, and the rest
        /// continue.
        /// </summary>
        private void bImportNote_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A new cache on every click, so stake permissions are fetched again for each
                // import session, but only once per pack within it.
                this.PartyLeaderList = new Dictionary<int, StakePermissions>();

                // Set by a "Yes to All" answer in the overwrite dialog, after which later
                // conflicting files are replaced without asking.
                Boolean OverwriteAll = false;

                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Multiselect = true;
                ofd.Filter = "Note Definition Files|*.hmdef;*.nodef";

                if (ofd.ShowDialog() == true)
                {
                    ReadDescription rdImport;
                    FileInfo fiSource;

                    foreach (String filePath in ofd.FileNames)
                    {
                        try
                        {
                            // A load failure, or any exception thrown in the license checks below,
                            // lands in the catch for this file, which shows a message and moves on
                            // to the next file.
                            rdImport = ReadDescription.LoadFromFile(filePath);

                            // Binary definitions that belong to a pack (PackID other than -1) are
                            // limited by stakes. Other binary definitions must list the user's
                            // license key.
                            if (rdImport.IsBinary && rdImport.PackID != -1)
                            {
                                if (!this.PartyLeaderList.ContainsKey(rdImport.PackID))
                                {
                                    try
                                    {
                                        AuthUpdateSoapClient authUpdate1 = new AuthUpdateSoapClient();
                                        GlobalController.GlobalPosition = 107;

                                        // A standard .NET setting for the whole process: HTTP
                                        // requests send their body without first waiting for a
                                        // 100-Continue reply from the server.
                                        System.Net.ServicePointManager.Expect100Continue = false;
                                        GlobalController.GlobalPosition = 108;

                                        // The key is lower-cased and trimmed before it is sent,
                                        // matching the comparison used for non-pack definitions
                                        // below.
                                        this.PartyLeaderList.Add(rdImport.PackID,
                                            authUpdate1.AuthorizeCoachingPack3(this.model.HM2LicenseKey.ToLower().Trim(),
                                            rdImport.PackID));
                                    }
                                    catch
                                    {
                                        // If the authorization call throws, the pack is cached
                                        // with -1 for both limits. The "> 0" tests below then
                                        // leave the file's own maxima unchanged for every file of
                                        // that pack in this import.
                                        this.PartyLeaderList.Add(rdImport.PackID, new StakePermissions()
                                        {
                                            CashBigBlind = -1,
                                            TournamentBuyin = -1
                                        });
                                    }
                                }

                                // Only positive limits overwrite the loaded values. For example, a
                                // CashBigBlind of 2 sets MaximumBigBlind to 2, while -1 or 0
                                // leaves the value read from the file.
                                if (this.PartyLeaderList[rdImport.PackID].CashBigBlind > 0)
                                    rdImport.MaximumBigBlind = this.PartyLeaderList[rdImport.PackID].CashBigBlind;
                                if (this.PartyLeaderList[rdImport.PackID].TournamentBuyin > 0)
                                    rdImport.MaximumTourneyBuyin = this.PartyLeaderList[rdImport.PackID].TournamentBuyin;

                                // Reached when the file carries -1 and no positive permission
                                // replaced it. The thrown exception is caught by the per-file
                                // catch below, so this file is skipped.
                                if (rdImport.MaximumBigBlind == -1)
                                {
                                    throw new Exception("This definition set, " + filePath + ", is not permitted for your stakes.  " +
                                        "Please upgrade to participate in this training program.");
                                }
                            }
                            else if (rdImport.IsBinary &&
                                !rdImport.LicenseKeys.ToArray().ContainsInsensitive(this.model.HM2LicenseKey.ToLower().Trim()))
                            {
                                // The block is logged twice, once as a log entry and once as an
                                // error, before the user is told.
                                Logger.WriteLog("!!!Definition Import BLOCKED: " + filePath, true);

                                Logger.WriteError("!!!Definition Import BLOCKED: " + filePath);

                                MessageBox.Show("This definition set, " + filePath + ", is not permitted for this product.  " +
                                    "Please upgrade to participate in this training program.");

                                // Skips only this file; the remaining selected files are still
                                // processed.
                                continue;
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(filePath + " does not appear to be a valid definition file.",
                                "Error Occurred",
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
                            continue;
                        }

                        // The file's base name, with its extension text removed (e.g. "pack.hmdef"
                        // becomes "pack"), is joined directly to DefinitionPath. That path
                        // therefore needs its trailing separator.
                        fiSource = new FileInfo(filePath);
                        Boolean Overwrite = false;
                        // A conflict means a local definition with the same base name already
                        // exists, in either the .xml or the .hmdef form.
                        Overwrite = File.Exists(model.DefinitionPath + fiSource.Name.Replace(fiSource.Extension, "") + ".xml") ||
                                    File.Exists(model.DefinitionPath + fiSource.Name.Replace(fiSource.Extension, "") + ".hmdef");

                        // With OverwriteAll set, conflicts are replaced without asking.
                        if (Overwrite && !OverwriteAll)
                        {
                            OverwriteFile OverwriteNotification = new OverwriteFile(fiSource.Name);
                            OverwriteNotification.ShowDialog();
                            // "No", or no result, as when the dialog is closed without a choice,
                            // skips this file; "All" (Yes to All) overwrites it and every later one.
                            if (OverwriteNotification.Result.In(new string[] { null, "", "Skip", "No" }))
                                continue;
                            else
                                if (OverwriteNotification.Result == "All")
                                    OverwriteAll = true;
                        }

                        // An update task for this definition is queued only when four conditions
                        // hold: it is not composite; the first database has processed Hold'em cash
                        // hands; no update task is already pending for any definition; and no
                        // updatem task is pending for this definition.
                        if (!rdImport.IsComposite && GlobalVariables.Model.Databases.Count > 0 &&
                            GlobalVariables.Model.Databases[0].GetLastHandsProcessed().HoldemCash > 0)
                            if ((from r in GlobalVariables.PendingTaskManager.PendingTasks
                                 where r.TaskType == ProcessTaskTypes.update
                                 select r).Count() == 0)
                                if ((from r in GlobalVariables.PendingTaskManager.PendingTasks
                                     where r.TaskType == ProcessTaskTypes.updatem && r.ReadDescription == rdImport
                                     select r).Count() == 0)
                                {
                                    // The definition is marked active before the task is queued.
                                    // ForceTasksModified then tells the task manager that the
                                    // pending list has changed.
                                    rdImport.State = ReadDescriptionStates.Active;

                                    GlobalVariables.PendingTaskManager.PendingTasks.Add(
                                        new ProcessTask(rdImport, ProcessTaskTypes.update, true, Sites.PokerStars));
                                    GlobalVariables.PendingTaskManager.ForceTasksModified();
                                }

                        //show only the note we're importing
                        rdImport.TotalInstances = 0;
                        // These totals are cleared together, so counters from the imported file do
                        // not carry over into the local copy. The database ID is reassigned by
                        // LoadDefinitionDatabaseIDs after the loop.
                        rdImport.DatabaseID = 0;
                        rdImport.TotalOpportunities = 0;
                        rdImport.TotalNetBigBlinds = 0;
                        rdImport.TotalStrength = 0;
                        rdImport.StrengthInstances = 0;

                        if (Overwrite)
                        {
                            // The in-memory definition is matched by its Name, not by its file
                            // name. Only the first match is removed, from all three lists.
                            if (this.model.AllNoteDefinitions.Where(x => x.Name == rdImport.Name).Count() > 0)
                            {
                                ReadDescription rdToRemove = this.model.AllNoteDefinitions.Where(x => x.Name == rdImport.Name).First();

                                this.model.AllNoteDefinitions.Remove(rdToRemove);
                                this.model.ActiveNoteDefinitions.Remove(rdToRemove);
                                this.model.InactiveNoteDefinitions.Remove(rdToRemove);

                                // Both stored forms are deleted only when an in-memory match was
                                // found. Otherwise the save below simply writes over the .xml
                                // file.
                                if (File.Exists(model.DefinitionPath + fiSource.Name.Replace(fiSource.Extension, "") + ".xml"))
                                    File.Delete(model.DefinitionPath + fiSource.Name.Replace(fiSource.Extension, "") + ".xml");
                                if (File.Exists(model.DefinitionPath + fiSource.Name.Replace(fiSource.Extension, "") + ".hmdef"))
                                    File.Delete(model.DefinitionPath + fiSource.Name.Replace(fiSource.Extension, "") + ".hmdef");
                            }
                        }

                        // Saving is skipped when the definition path, lower-cased, is empty or one
                        // of the two listed values. The definition is then imported in memory only
                        // and picked up by no local file. Otherwise it is saved as <file name>.xml in
                        // the definitions folder, where LoadNoteDefinitions below reads it.
                        if (!this.model.DefinitionPath.ToLower().In(
                            new string[] { "", @"holdemmanager", @"holdem manager" }))
                            rdImport.SaveToFile(
                                model.DefinitionPath + fiSource.Name.Replace(fiSource.Extension, "") + ".xml");
                    }

                    // In server mode, the active note and color definitions are registered through
                    // PT4Pipe on a background worker. The lists are copied as they stand now,
                    // before the reload below.
                    if (GlobalController.ApplicationMode == ApplicationMode.Server)
                    {
                        PTDefinitionRegistrar PTRegister = new PTDefinitionRegistrar(
                            GlobalController.PT4Pipe,
                            model.ActiveNoteDefinitions.ToList(),
                            model.ActiveColorDefinitions.ToList());

                        PTRegister.RunWorkerAsync();
                    }
                }

                // Runs even when the file dialog was cancelled, so the lists are reloaded from
                // disk on every click. Database IDs are then matched to the reloaded definitions.
                this.model.LoadNoteDefinitions();
                this.model.LoadDefinitionDatabaseIDs();

                // The metrics refresh for the first database runs on a thread pool thread, with
                // NoteDefinitionsByID passed as its state argument.
                if (GlobalController.Databases.Count > 0)
                    ThreadPool.QueueUserWorkItem(GlobalController.Databases[0].UpdateDefinitionMetricsFromDatabase, GlobalController.NoteDefinitionsByID);
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler _errorForm = new ErrorHandler(false, ex, "bImportNote_Click");
                _errorForm.ShowDialog();
            }
        }

        private void bViewAllNotes_Click(object sender, RoutedEventArgs e)
        {
            this.viewAllNotes();
        }

        private void bViewColorDefinitions_Click(object sender, RoutedEventArgs e)
        {
            this.viewColorDefinitions();
        }

        /// <summary>
        /// Opens a blank color definition in a new tab and selects it. The new tab is always the
        /// last item, so its index is Count - 1.
        /// </summary>
        private void bCreateColorCoding_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pnlColorDefinition _colorDefinition = new pnlColorDefinition();
                _colorDefinition.colorDefinition.SelectedDefinition = new ColorDefinition() { Description = "New Color Definition" };

                this.documentGroup1.Items.Add(_colorDefinition);
                this.documentGroup1.SelectedTabIndex = this.documentGroup1.Items.Count - 1;
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler _errorForm = new ErrorHandler(false, ex, "bCreateColorCoding_Click");
                _errorForm.ShowDialog();
            }
        }

        /// <summary>
        /// Any exception here, including one from the import dialog, is swallowed without a
        /// message.
        /// </summary>
        private void btnImportHem_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to import your existing notes now?", "Info.", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // The import form gets the shared model, so notes it imports go into the same
                    // data the other handlers use.
                    frmImportHemNotes frmImportHemNotes = new frmImportHemNotes(this.model);
                    frmImportHemNotes.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// Moves the selected inactive color definitions to the active list, saves, and notifies
        /// listeners that color coding changed.
        /// </summary>
        private void bEnableColorDefinition_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Logger.WriteLog("Enabling Color Definition", true);

                // The selected rows are copied first, so the inactive collection is not changed
                // while its selection is being enumerated.
                List<ColorDefinition> movedColorDefinitions = new List<ColorDefinition>();

                foreach (ColorDefinition colorDefinition in lbInactiveColorDefinitions.View.SelectedRows)
                {
                    colorDefinition.IsInactive = false;
                    movedColorDefinitions.Add(colorDefinition);
                }

                foreach (ColorDefinition moveDefinition in movedColorDefinitions)
                {
                    this.model.InactiveColorDefinitions.Remove(moveDefinition);
                    this.model.ActiveColorDefinitions.Add(moveDefinition);
                }

                // Saving comes after the move, so the stored state matches the updated active and
                // inactive lists.
                this.model.ColorManager.Save();

                Logger.WriteLog("Inactive Color Definitions: " + this.model.InactiveColorDefinitions.Count, true);

                // The inactive grid is rebound to the model's collection after the changes so that
                // it shows the reduced list.
                this.lbInactiveColorDefinitions.DataSource = this.model.InactiveColorDefinitions;

                GlobalVariables.ColorCodingChanged();
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler _errorForm = new ErrorHandler(false, ex, "bEnableColorDefinition_Click");
                _errorForm.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike enabling, this handler only flags the selected definitions as inactive. It saves
        /// them, raises the change notification, and then LoadColorDefinitions rebuilds the active
        /// and inactive lists from the saved state.
        /// </summary>
        private void bDisableColorDefinition_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                foreach (ColorDefinition colorDefinition in lbActiveColorDefinitions.View.SelectedRows)
                {
                    colorDefinition.IsInactive = true;
                }

                this.model.ColorManager.Save();

                GlobalVariables.ColorCodingChanged();

                this.model.LoadColorDefinitions();
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler _errorForm = new ErrorHandler(false, ex, "bDisableColorDefinition_Click");
                _errorForm.ShowDialog();
            }
        }

        /// <summary>
        /// Without a Stars or FTP notes location, this opens the settings panel on its third tab so
        /// the user can set one. Otherwise it opens a new manual color coding tab.
        /// </summary>
        private void bManualColorCoding_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only both paths being empty or null sends the user to the settings panel; one
                // set path is enough.
                if (String.IsNullOrEmpty(this.model.Settings.StarsNotes) && String.IsNullOrEmpty(this.model.Settings.FtpNotes))
                {
                    MessageBox.Show("Please set the location of your notes files in the settings first.");

                    // The filter delegate is created once and kept in a field for later clicks.
                    if (isSettingsItemFilter == null)
                        isSettingsItemFilter = new Func<BaseLayoutItem, bool>(isSettingsItem);

                    if (this.documentGroup1.Items.Where(isSettingsItemFilter).Count() > 0)
                    {
                        // The scan starts at index 1, so a Settings panel at index 0 is not found
                        // here and a new one is added below.
                        for (int i = 1; i < this.documentGroup1.Items.Count; i++)
                        {
                            if (this.documentGroup1.Items[i].Caption.StartsWith("Settings"))
                            {
                                this.documentGroup1.SelectedTabIndex = i;
                                ((pnlSettings)this.documentGroup1.Items[i]).tcSettings.SelectedIndex = 2;
                                return;
                            }
                        }
                    }

                    // The new panel opens on tab index 2, the same tab selected on an existing
                    // panel above.
                    pnlSettings _settings = new pnlSettings(this.model) { Caption = "Settings" };
                    _settings.tcSettings.SelectedIndex = 2;

                    this.documentGroup1.Items.Add(_settings);
                    this.documentGroup1.SelectedTabIndex = this.documentGroup1.Items.Count - 1;
                }
                else
                {
                    pnlManualColorCoding _manualColorCoding = new pnlManualColorCoding(this.model) { Caption = "Manual Color Coding" };

                    this.documentGroup1.Items.Add(_manualColorCoding);
                    this.documentGroup1.SelectedTabIndex = this.documentGroup1.Items.Count - 1;
                }
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler _errorForm = new ErrorHandler(false, ex, "bManualColorCoding_Click");
                _errorForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens a note editor bound to the shared model for a new, unsaved definition named "New
        /// Note Definition", in a new selected tab.
        /// </summary>
        private void bOpenNote_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pnlNoteEditor _noteEditor = new pnlNoteEditor(model);
                _noteEditor.ReadDescription = new ReadDescription() { Name = "New Note Definition" };

                this.documentGroup1.Items.Add(_noteEditor);
                this.documentGroup1.SelectedTabIndex = this.documentGroup1.Items.Count - 1;
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler _errorForm = new ErrorHandler(false, ex, "bOpenNote_Click");
                _errorForm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the composite editor with a new definition. Unlike the note editor, this panel is
        /// created without the model.
        /// </summary>
        private void bCreateComposite_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                pnlCompositeDefinition _definitionEditor = new pnlCompositeDefinition();
                _definitionEditor.Definition = new ReadDescription() { Name = "New Note Definition" };

                this.documentGroup1.Items.Add(_definitionEditor);
                this.documentGroup1.SelectedTabIndex = this.documentGroup1.Items.Count - 1;
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error Occurred", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                ErrorHandler _errorForm = new ErrorHandler(false, ex, "bCreateComposite_Click");
                _errorForm.ShowDialog();
            }
        }
    }
}
