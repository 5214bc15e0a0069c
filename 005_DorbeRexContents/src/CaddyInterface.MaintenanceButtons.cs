/*
 * Click handlers for the control's maintenance buttons. They open diagnostics and badge-settings
 * panels as tabs in documentGroup1, delete color and note definitions from the shared model, and
 * queue read or integrity tasks through GlobalVariables.ProcessTasksNow. They also open help pages
 * and import color definitions from a ReportCards.xml file. The import merges the file into
 * model.ColorManager with a per-badge overwrite prompt, saves and reloads once, and in PT4 mode
 * re-registers the active definitions over the PT4 pipe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Diagnostics;
using System.IO;
using RennoRio.Business;
using DorbeRex.Business;
using Microsoft.Win32;
using DevExpress.Xpf.Docking;
using RennoRio.Controls;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for CaddyInterface.xaml
    /// </summary>
    public partial class CaddyInterface : UserControl
    {
        private void btnDiagnostics_Click(object sender, RoutedEventArgs e)
        {
            // Every click adds a fresh diagnostics panel, even if one is already open, and then
            // selects the last tab, which is the one just added.
            MessageBox.Show("This is a diagnostic tool. No settings are modified without your explicit say so and carefully read warnings.", "Diagnostic Reports", MessageBoxButton.OK, MessageBoxImage.Exclamation);

            pnlDiagnostics pnlDiagnostic = new pnlDiagnostics();

            //set the parent document
            documentGroup1.Items.Add(pnlDiagnostic);

            //select the tab no matter if its already open
            documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
        
        }
        private void btnDeleteActiveReports_Click(object sender, RoutedEventArgs e)
        {
            // After a Yes, each row selected in the inactive color definition grid is matched by
            // Equals and removed from model.ColorManager, and then the definitions are saved and
            // reloaded so the lists refresh.
            if (MessageBox.Show("Are you sure you want to remove the Active Reports?", "Confirm Remove These Reports", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                try
                {
                    foreach (ColorDefinition cd in lbInactiveColorDefinitions.View.SelectedRows)
                    {
                        // If a selected row has no match, the handler returns here, and neither
                        // Save nor LoadColorDefinitions runs for that click.
                        if (model.ColorManager.Definitions.Where(x => x.Equals(cd)).Count() == 0)
                            return;

                        model.ColorManager.Definitions.Remove(model.ColorManager.Definitions.Where(x => x.Equals(cd)).First());
                    }

                    model.ColorManager.Save();
                    model.LoadColorDefinitions();
                }
                catch (NonFatalException err)
                {
                    // NonFatalException messages are shown as they are, and any other exception
                    // goes to the ErrorHandler dialog.
                    MessageBox.Show(err.Message, "Remove Report", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                catch (Exception err)
                {
                    var Err = new ErrorHandler(false, err, "Error removing the Active Reports");
                    Err.ShowDialog();
                }
            }
        }
        private void btnDeleteReports_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to delete these Reports?", "Confirm Remove These Reports", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // The selection is copied first so the delete loop does not enumerate
                    // SelectedItems itself, which would throw if deleting a definition changed
                    // that collection mid-loop.
                    List<ReadDescription> InactiveRDsToDelete = new List<ReadDescription>();

                    foreach (ReadDescription rd in lbInactiveNoteDefinitions.SelectedItems)
                        InactiveRDsToDelete.Add(rd);

                    foreach (ReadDescription rd in InactiveRDsToDelete)
                    {
                        model.DeleteNoteDefinition(rd);
                    }
                }
            }
            catch (Exception err)
            {
                // The first failure ends the loop, so any remaining selected definitions are not
                // attempted.
                MessageBox.Show("Error deleting the Status Report Definition" + Environment.NewLine + err.Message, "Remove Status Report", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }
        private void btnReadOptions2_Click(object sender, RoutedEventArgs e)
        {
            // This handler shuts the whole application down.
            Application.Current.Shutdown();
        }

        private void btnRunIntegrityChecksNow_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to run the checks now?", "Integrity Checks", MessageBoxButton.OKCancel, MessageBoxImage.Exclamation) == MessageBoxResult.OK)
            {

                // The integrity task is always created with true as its third argument. The read
                // task below sets that argument only after a Service-mode confirmation.
                ProcessTask ptNow = new ProcessTask(null, ProcessTaskTypes.checkIntegrity, true, Sites.Current);
                GlobalVariables.ProcessTasksNow(model, new List<ProcessTask>() { ptNow });
            }
        }
        private void btnRunNow_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // blReadNow becomes true only in Service mode when the user answers Yes. In every
                // other case the read task is still queued, with false as its third argument.
                bool blReadNow = false;

                if (GlobalController.ApplicationMode == ApplicationMode.Service)
                    blReadNow = (MessageBox.Show("Are you sure you want to run the Service Read Task immediately?", "Confirm Read Now", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes);

                ProcessTask ptNow = new ProcessTask(null, ProcessTaskTypes.read, blReadNow, Sites.Current);
                GlobalVariables.ProcessTasksNow(model, new List<ProcessTask>() { ptNow });
            }
            catch (NonFatalException err)
            {
                MessageBox.Show(err.Message, "Read Now", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception err)
            {
                var Err = new ErrorHandler(false, err, "Error running task");
                Err.ShowDialog();
            }
        }
        private void btnURLReadHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // If no browser can be started, the catch shows the help site address instead.
                Process.Start("http://help.example/shared/training/ebook/_intro.html#_Scheduled_Reading");
            }
            catch
            {
                MessageBox.Show("To access the auto read help, point your browser to http://www.help.example", "Auto Read Help", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void btnAddNew_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var parentCollection = documentGroup1.Items;
                // When a "Badge Settings" tab already exists, the loop finds it and selects it
                // instead of opening a duplicate. The loop starts at index 1, so a match only at
                // index 0 falls through and a new panel is added.
                if (parentCollection.Count(p => p.Caption != null && p.Caption.ToString() == "Badge Settings") > 0)
                {
                    for (int i = 1; i < documentGroup1.Items.Count; i++)
                    {
                        if (documentGroup1.Items[i].Caption != null && documentGroup1.Items[i].Caption.ToString().StartsWith("Badge Settings"))
                        {
                            documentGroup1.SelectedTabIndex = i;
                            // The cursor is reset before the early return.
                            this.Cursor = Cursors.Arrow;
                            return;
                        }
                    }
                }

                // This caption is what the check above looks for on later clicks.
                pnlFilters objBadgeSettings = new pnlFilters() { Caption = "Badge Settings" };

                //set the parent document
                documentGroup1.Items.Add(objBadgeSettings);

                //select the tab no matter if its already open
                documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
            }
            catch (NonFatalException err)
            {
                MessageBox.Show(err.Message, "Configure Badge Settings", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception err)
            {
                var Err = new ErrorHandler(false, err, "Error showing Badge Settings");
                Err.ShowDialog();
            }
        }
        private void btnURLSettingsHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Process.Start("http://help.example/shared/training/ebook/_personalize.html#_Badge_Settings");
            }
            catch
            {
                // This is the same fallback as the read help button, shown when the browser cannot
                // be started.
                MessageBox.Show("To access the settings help, point your browser to http://www.help.example", "Badge Settings Help", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }
        private void btnLoadRD_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult res;
            // This is set when any imported definition is inactive, so a single reminder is shown
            // after the whole import instead of one per badge.
            bool blDeleteMessage = false;

            try
            {
                OpenFileDialog objFileDialog = new OpenFileDialog();
                objFileDialog.Multiselect = false;
                // The filter only offers files named exactly ReportCards.xml.
                objFileDialog.Filter = "Report Definition|ReportCards.xml";

                if (objFileDialog.ShowDialog() == true)
                {
                    Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);

                    try
                    {
                        // This first load serves as validation: any exception shows the
                        // invalid-file message and returns before the model is touched.
                        ColorManager.Load(objFileDialog.FileName);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("The card definitions file is invalid.", "Load File Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                        return;
                    }

                    ColorManager colorManager = ColorManager.Load(objFileDialog.FileName);

                    foreach (ColorDefinition cd in colorManager.Definitions)
                    {
                        // For a badge that already exists, Yes removes the old definition so the
                        // imported one replaces it, and No skips this badge entirely.
                        if (model.ColorManager.Definitions.Where(x => x.Equals(cd)).Count() > 0)
                        {
                            res = MessageBox.Show("Do you want to overwrite the existing badge?" + Environment.NewLine + "Badge: " + cd.ToString() + Environment.NewLine + Environment.NewLine + "Choose No to ignore this badge.", "Badge Already Exists!", MessageBoxButton.YesNo);

                            if (res == MessageBoxResult.No)
                                continue;
                            else if (res == MessageBoxResult.Yes)
                            {
                                ColorDefinition Old = model.ColorManager.Definitions.Where(x => x.Equals(cd)).First();
                                model.ColorManager.Definitions.Remove(Old);
                            }
                        }

                        // A badge image path that does not exist here is repointed to a same-named
                        // file under AppDataPath's DBExcel folder when one is there. For example,
                        // a missing "C:\Old\logo.png" becomes AppDataPath + "DBExcel\logo.png". If
                        // that file is also missing, the original path is kept.
                        if (!string.IsNullOrEmpty(cd.BadgeFile) && !File.Exists(cd.BadgeFile))
                        {
                            // AppDataPath is concatenated directly, so it has to end with a path
                            // separator for this to form a valid folder.
                            string NewPath = model.AppDataPath + @"DBExcel\";
                            FileInfo objFile = new FileInfo(cd.BadgeFile);
                            if (File.Exists(NewPath + objFile.Name))
                                cd.BadgeFile = NewPath + objFile.Name;
                        }

                        // The definition is added whether it is new or replaces one removed above.
                        model.ColorManager.Definitions.Add(cd);

                        if (cd.IsInactive)
                            blDeleteMessage = true;
                    }

                    // Saving and reloading happen once, after all badges are processed.
                    model.ColorManager.Save();
                    model.LoadColorDefinitions();

                    if (blDeleteMessage)
                        MessageBox.Show("Note: You must remove Reports that are Inactive.", "Inactive Report Found", MessageBoxButton.OK);

                    //update the pt4, automatically picks up the scheduled task
                    if (GlobalController.ApplicationMode == ApplicationMode.PT4)
                    {
                        // In PT4 mode, the active color definitions are registered over PT4Pipe
                        // with an empty ReadDescription list. This runs on a background worker
                        // that this handler does not wait for, so the confirmation below may
                        // appear before registration finishes.
                        PTDefinitionRegistrar ptdr = new PTDefinitionRegistrar(GlobalController.PT4Pipe, new List<ReadDescription>(), model.ActiveColorDefinitions.ToList());
                        ptdr.RunWorkerAsync();
                    }

                    MessageBox.Show("The list of reports have been updated.");
                }
            }
            catch (Exception ex)
            {
                // Any other failure shows only the raw exception message.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
