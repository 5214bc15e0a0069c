/*
 * Lists the safe point files found in an Export folder beside the running executable, lets the
 * user pick one and tick databases from it, then restores their notes on a pool thread. Each list
 * view item carries its loaded ExportedData in Tag, and selecting one feeds that safe point's
 * Databases list to the database list box, whose state decides when the restore button is enabled.
 * During a restore, m_clossing is set and Window_Closing refuses to close until the worker clears
 * it. Progress and errors reach the UI thread through the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DorbeRex.Business;
using System.Threading;
using RennoRio.Business;
using RennoRio.Business.Database;
using RennoRio.Controls;
using System.IO;
using System.Diagnostics;

namespace DorbeRex.Contents
{
    public partial class frmRestoreFromSafePoint : Window
    {
        /// <summary>
        /// Set by btnRestore_Click and cleared by RestoreDatabases on both success and failure;
        /// while true, Window_Closing cancels every close attempt.
        /// </summary>
        bool m_clossing;

        public frmRestoreFromSafePoint()
		{
			this.InitializeComponent();
			
            // Runs after InitializeComponent because it fills lvSafePoints, which exists only once
            // the XAML is loaded.
            LoadSafePoints();
		}

        void LoadSafePoints()
        {
            try
            {
                // The folder comes from the process's main module path rather than the working
                // directory, and is created when missing so that GetFiles below has a folder to
                // read.
                var exePath = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
                if (!Directory.Exists(exePath + @"\Export"))
                {
                    Directory.CreateDirectory(exePath + @"\Export");
                }

                // Every file in the folder is tried, and files that ExportedData.Load cannot read
                // are skipped silently by the inner catch. Items show only the short export date,
                // so two exports from the same day look identical and differ only by their Tag.
                var safePointFiles = Directory.GetFiles(exePath + @"\Export");
                foreach (var safePointFileName in safePointFiles)
                {
                    try
                    {
                        var safePointData = ExportedData.Load(safePointFileName);
                        this.lvSafePoints.Items.Add(new ListViewItem()
                        {
                            Content = safePointData.ExportDate.ToShortDateString(),
                            Tag = safePointData,
                        });
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the per-file loop, such as resolving, creating
                // or listing the folder.
                ErrorHandler frmError = new ErrorHandler(false, ex, ConstStrings.ERROR_DISPLAY);
                frmError.ShowDialog();
            }
        }
        
		private void lvSafePoints_SelectionChanged(object sender, SelectionChangedEventArgs args)
		{
            try
            {
                // With no selection or a Tag that is not ExportedData this throws, the error is
                // swallowed, and the database list keeps its previous source.
                var safePoint = (lvSafePoints.SelectedItem as ListViewItem).Tag as ExportedData;
                lbDatabases.ItemsSource = safePoint.Databases;
            }
            catch { }
        }

        private void lbDatabases_SelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            try
            {
                var databases = lbDatabases.ItemsSource as List<ExportedDatabase>;
                // Enables restore whenever the safe point has any databases, ticked or not;
                // cbSelectDatabase_Click applies the stricter ticked-only check.
                btnRestore.IsEnabled = databases.Count > 0;
            }
            catch { }
        }
        
        private void btnRestore_Click(object sender, RoutedEventArgs args)
        {
            // The inputs are disabled and m_clossing set before the work is queued, so the
            // selection cannot change and no second restore can start while the worker runs.
            btnRestore.IsEnabled = false;
            m_clossing = true;
            lvSafePoints.IsEnabled = false;
            lbDatabases.IsEnabled = false;
            // The bound list itself is passed as state, so the worker reads the IsSelected flags
            // as they are when it starts.
            ThreadPool.QueueUserWorkItem(new WaitCallback(RestoreDatabases), lbDatabases.ItemsSource);
        }

        private void RestoreDatabases(object state)
        {
            try
            {
                var databasesToRestore = state as List<ExportedDatabase>;
                // Keeps only ticked databases; with none ticked the later loops do nothing and the
                // success message still appears.
                databasesToRestore = new List<ExportedDatabase>(databasesToRestore.Where(c => c.IsSelected));
                int numberOfDatabases;
                // Each result pairs a database name (Key) with a type (Value); only the two types
                // tested below are turned into connection objects, and every other database is
                // ignored.
                var availableDatabases = AbstractPostgre.GetAllDatabases(GlobalVariables.Model.Settings.ServerName, GlobalVariables.Model.Settings.PortNumber, GlobalVariables.Model.Settings.Username, Security.DecryptString(GlobalVariables.Model.Settings.Password), out numberOfDatabases);
                var databases = new List<AbstractPostgre>();
                foreach (var availableDatabase in availableDatabases)
                {
                    if (availableDatabase.Value == AbstractPostgre.SCOUTING_LEAGUE_DB)
                    {
                        databases.Add(new Pt3Postgre(GlobalVariables.Model.Settings.ServerName, GlobalVariables.Model.Settings.PortNumber, GlobalVariables.Model.Settings.Username, Security.DecryptString(GlobalVariables.Model.Settings.Password), availableDatabase.Key, GlobalController.IsLogging, GlobalVariables.Model.Settings.HighlightNotes, GlobalVariables.Model.Settings.IsShowPercentage, GlobalVariables.Model.Settings.AddSpaceBetweenGroups));
                    }
                    else if (availableDatabase.Value == AbstractPostgre.HEM_DB)
                    {
                        databases.Add(new HemPostgre(GlobalVariables.Model.Settings.ServerName, GlobalVariables.Model.Settings.PortNumber, GlobalVariables.Model.Settings.Username, Security.DecryptString(GlobalVariables.Model.Settings.Password), availableDatabase.Key, GlobalController.IsLogging, GlobalVariables.Model.Settings.HighlightNotes, GlobalVariables.Model.Settings.IsShowPercentage, GlobalVariables.Model.Settings.AddSpaceBetweenGroups));
                    }
                }
                // Keeps the server databases whose name matches a selected exported one; exported
                // databases with no match on the server are dropped without notice.
                var databasesToRestore2 = new List<AbstractPostgre>();
                foreach (var db in databases)
                {
                    if (databasesToRestore.Where(d => d.Name == db.Name).Count() > 0)
                    {
                        databasesToRestore2.Add(db);
                    }
                }

                int currentDatabase = 0;

                foreach (var db in databasesToRestore2)
                {
                    var exportedNotes = databasesToRestore.Where(d => d.Name == db.Name).First().ExportedNotes;
                    // Existing notes are removed first, so a restore replaces a database's notes
                    // rather than merging. A note that fails to insert is skipped so the rest
                    // still go in.
                    db.TruncateNotes();
                    foreach (var note in exportedNotes)
                    {
                        try
                        {
                            db.InsertRawRecord(note.PlayerID, note.Text, note.NoteDate, note.SpecialChar);
                        }
                        catch
                        {
                        }
                    }
                    db.ProcessPendingInserts(false, GlobalController.IsLogging);

                    currentDatabase++;
                    // Posted asynchronously to the UI thread as an integer percentage, for example
                    // 2 of 3 databases gives 2 * 100 / 3 = 66.
                    pbStatus.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, (Action)(() =>
                    {
                        //Render Progressbar
                        pbStatus.Value = currentDatabase * 100 / databasesToRestore2.Count;
                    }));
                }
                // Cleared once every selected database has been processed, so the window can
                // close again.
                m_clossing = false;
                MessageBox.Show("All Selected Data Successfully Restored.");
            }
            catch (Exception ex)
            {
                // Cleared on failure as well, so the window can close after an error; the error
                // dialog is shown on the UI thread through a synchronous Invoke.
                m_clossing = false;
                Dispatcher.Invoke((Action)(() =>
                {
                    ErrorHandler frmError = new ErrorHandler(false, ex, ConstStrings.ERROR_DISPLAY_IMPORT_EXPORT);
                    frmError.ShowDialog();
                }));
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the close while a restore is running.
            if (m_clossing)
            {
                MessageBox.Show("You Can Not Close The Window While Loading Is In Progress.");
                e.Cancel = true;
            }
        }

        private void lbDatabases_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                var databases = lbDatabases.ItemsSource as List<ExportedDatabase>;
                btnRestore.IsEnabled = databases.Count > 0;
            }
            catch { }
        }

        private void cbSelectDatabase_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var databases = lbDatabases.ItemsSource as List<ExportedDatabase>;
                // Requires at least one ticked database, unlike the selection and mouse handlers,
                // which only require a non-empty list.
                btnRestore.IsEnabled = databases.Where(c => c.IsSelected).Count() > 0;
            }
            catch { }
        }
    }
}
