/*
 * Menu and search-box handlers for the caddy control. Most menu items confirm with the user, build
 * one ProcessTask and hand it to GlobalVariables.ProcessTasksNow together with the shared model.
 * The vacuum and alias items first stop the running IP-log collector and record that in the task's
 * restart flag. The two search boxes filter the model's active note and color definitions by name,
 * listing prefix matches ahead of substring matches. Every definition create, modify, activate or
 * inactivate event re-runs the note search, so the filtered list keeps up with model changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RennoRio.Business;
using DorbeRex.Business;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using RennoRio.Controls;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for CaddyInterface.xaml
    /// </summary>
    public partial class CaddyInterface : UserControl
    {
        private void mnuVacuumDatabase_Click(object sender, RoutedEventArgs e)
        {
            // Only a Yes answer continues; No leaves everything untouched.
            if (MessageBox.Show("This utility reduces the disk space of the database, perhaps leading to improved performance. \r\nNote that if the database is relatively small, it may not matter. \r\nProceed?", "VACUUM Database", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Set to true only when this handler stops the collector, and passed on as the
                // task's restart argument.
                bool restart = false;
                // The button caption is the only running check. The collector counts as running
                // only while the button reads "Stop".
                if (GlobalVariables.NoteProcessor != null && GlobalVariables.NoteProcessor.noteProcess.btnStartStop.Content.ToString() == "Stop")
                {
                    // Calls the button's own click handler directly, with null event args, so the
                    // stop takes the same path as a user click.
                    GlobalVariables.NoteProcessor.noteProcess.btnStartStop_Click(this, null);
                    MessageBox.Show("The 'Collect Player Data from IP Log' process must be stopped and restarted to complete this task. \r\nIt will be stopped once you leave this message box. \r\nYou may restart it after the task is complete.", "ALERT", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    restart = true;
                }
                // The task is built with a null first argument, the vacuum type, the restart flag
                // and the DorbeRex site.
                ProcessTask task = new ProcessTask(null, ProcessTaskTypes.VacuumDb, restart, Sites.DorbeRex);
                // The single task is wrapped in a one-element list because ProcessTasksNow takes a
                // list of tasks.
                GlobalVariables.ProcessTasksNow(model, new List<ProcessTask>() { task });
            }
        }

        private void mnuSubmitReport_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("You have previously downloaded 'usage.txt' from here on http://www.usage-stats.example/DownloadUsageStatisticsFile.php. \r\nIf you would like to update the file, please click 'Yes'. \r\nNote that this will download the latest usage file.  \r\nAfter the download completes, DorbeRex will run analysis right away and display the latest usage report.", "Latest Usage", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Unlike vacuum, the restart argument is always true here and the collector's
                // state is not checked.
                ProcessTask task = new ProcessTask(null, ProcessTaskTypes.DownloadUsageReport, true, Sites.DorbeRex);
                GlobalVariables.ProcessTasksNow(model, new List<ProcessTask>() { task });
            }
        }


        private void mnuRestoreDefaultLayout_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The layout file path is the model's OutputPath joined with "layout.xml" by a
                // backslash.
                dockManager1.RestoreLayoutFromXml(model.OutputPath + "\\layout.xml");
            }
            catch
            {
                // Any exception from the restore lands here; the user is told how to restore the
                // backup by hand, and then the settings folder is opened in the shell.
                MessageBox.Show("Reset failed. Try exiting DorbeRex and copy the layout.bak file in \\\\License\\Settings to the DorbeRex output parent folder (e.g. 'dorberex' folder). Rename it from layout.bak to layout.xml", "RESET ERROR", MessageBoxButton.OK, MessageBoxImage.Stop);
                System.Diagnostics.Process.Start("\\\\License\\Settings");
            }
        }

        private void mnuExportToCSV_Click(object sender, RoutedEventArgs e)
        {
            // Runs with no confirmation prompt, with the restart argument set to true.
            ProcessTask task = new ProcessTask(null, ProcessTaskTypes.ExportToCSV, true, Sites.DorbeRex);
            GlobalVariables.ProcessTasksNow(model, new List<ProcessTask>() { task });
        }

        private void txtSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Runs on every text change, so the list is filtered again on each keystroke.
            SearchInActives();
        }


        private void caddy_DefinitionModifiedEvent(object sender, DefinitionModifiedArgs d)
        {
            // Re-runs the current search so the change shows in the list without retyping.
            SearchInActives();
        }
        private void caddy_DefinitionCreatedEvent(object sender, DefinitionCreatedArgs d)
        {
            SearchInActives();
        }
        private void caddy_DefinitionInactivatedEvent(object sender, DefinitionInactivatedArgs d)
        {
            SearchInActives();
        }

        private void caddy_DefinitionActivatedEvent(object sender, DefinitionActivatedArgs d)
        {
            SearchInActives();
        }
        private void SearchInActives()
        {
            // Surrounding whitespace is trimmed, so a box holding only spaces counts as empty.
            string search = txtSearch.Text.Trim();
            if (string.IsNullOrEmpty(search))
            {
                // With no search text, the control is bound to the model's collection itself
                // rather than to a filtered list.
                lbActiveNoteDefinitions.DataSource = model.ActiveNoteDefinitions;
                return;
            }
            // Matching ignores case by upper-casing both sides. For search "ab" and names Cab, Abc
            // and Xab, targets is [Abc], more is [Cab, Abc, Xab], and the merged result is [Abc,
            // Cab, Xab].
            List<ReadDescription> targets = model.ActiveNoteDefinitions.Where(c => c.Name.ToUpper().StartsWith(search.ToUpper())).ToList<ReadDescription>();
            List<ReadDescription> more = model.ActiveNoteDefinitions.Where(c => c.Name.ToUpper().Contains(search.ToUpper())).ToList<ReadDescription>();
            foreach (ReadDescription nd in more)
            {
                // Skips items already found as prefix matches, judged by the list's Contains check
                // and thus by the type's equality.
                if (!targets.Contains(nd))
                {
                    targets.Add(nd);
                }
            }

            lbActiveNoteDefinitions.DataSource = targets;

        }


        private void txtSearchColors_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Same two-pass prefix-then-substring filter as the note search, but it only runs on
            // text changes, not on definition events.
            string search = txtSearchColors.Text.Trim();
            if (string.IsNullOrEmpty(search))
            {
                lbActiveColorDefinitions.DataSource = model.ActiveColorDefinitions;
                return;
            }
            List<ColorDefinition> targets = model.ActiveColorDefinitions.Where(c => c.Name.ToUpper().StartsWith(search.ToUpper())).ToList<ColorDefinition>();
            List<ColorDefinition> more = model.ActiveColorDefinitions.Where(c => c.Name.ToUpper().Contains(search.ToUpper())).ToList<ColorDefinition>();
            foreach (ColorDefinition nd in more)
            {
                if (!targets.Contains(nd))
                {
                    targets.Add(nd);
                }
            }

            lbActiveColorDefinitions.DataSource = targets;
        }
        private void mnuCreateNoteDefinition_Click(object sender, RoutedEventArgs e)
        {
            // Forwards to the existing handler so both menu entries share one code path.
            mnuNewNoteDefinition_Click(sender, e);
        }

        private void mnuCreateColorDefinition_Click(object sender, RoutedEventArgs e)
        {
            mnuNewColorDefinition_Click(sender, e);
        }

        private void mnuCreateAlias_Click(object sender, RoutedEventArgs e)
        {
            // At least one color row must be selected; otherwise the user is warned and nothing
            // else happens.
            if (lbActiveColorDefinitions.View.SelectedRows.Count == 0)
            {
                MessageBox.Show("You need to select a target color definition!");
                return;
            }
            List<ColorDefinition> aliases = new List<ColorDefinition>();
            ReadOnlyCollection<object> targets = lbActiveColorDefinitions.View.SelectedRows;
            // Only the first selected row is used, as the target; the cast assumes the grid rows
            // are ColorDefinition objects.
            ColorDefinition target = (ColorDefinition)targets[0];
            if (MessageBox.Show("Each of the color definitions you select will now be considered aliases (i.e., additionally applied) to the 'Target Color' color definition. \r\n\r\nProceed to create aliases?", "Create Alias Color(s)?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                bool restart = false;
                // Same collector check and stop as in the vacuum handler.
                if (GlobalVariables.NoteProcessor != null && GlobalVariables.NoteProcessor.noteProcess.btnStartStop.Content.ToString() == "Stop")
                {
                    GlobalVariables.NoteProcessor.noteProcess.btnStartStop_Click(this, null);
                    MessageBox.Show("The 'Collect Player Data from IP Log' process must be stopped and restarted to complete this task. \r\nIt will be stopped once you leave this message box. \r\nYou may restart it after the task is complete.", "ALERT", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    restart = true;
                }
                ProcessTask task = new ProcessTask(null, ProcessTaskTypes.CreateColorAlias, restart, Sites.DorbeRex);
                // The target definition travels on the task's ColorDefinition property.
                task.ColorDefinition = target;
                GlobalVariables.ProcessTasksNow(model, new List<ProcessTask>() { task });
            }


        }

        private void RunNoteProcessing()
        {
            // Starts note processing through the start page, passing false.
            startPage.ProcessNotes(false);
        }

        private void RefreshNoteDefinitions()
        {
            lbActiveNoteDefinitions.RefreshData();
            // Resets the control's cursor to the arrow before the modal confirmation appears.
            this.Cursor = Cursors.Arrow;
            MessageBox.Show("Save successful. You may want to test the changed definition by either Right-Clicking and selecting 'Test' or by clicking on the Player Chart and clicking the refresh button to see what the new result would be.", "SAVE COMPLETE");
        }
    }
}
