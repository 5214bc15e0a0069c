/*
 * Connects the caddy control's user actions to its model and its dock layout. Grids for active and
 * inactive note and color definitions are bound to model collections. Buttons and double-clicks
 * turn selected rows into model calls or new document tabs. Model events are passed to the UI
 * dispatcher before the color-coding lists are synced. A single closing handler matches the
 * closing tab's exact runtime type, prompts to save unsaved work, stops running processors, and
 * removes the panel itself after a Yes or No answer. Any exception cancels the close, and the
 * thread culture is forced to en-US only while that handler runs.
 */
using RennoRio.Business;
using RennoRio.Controls;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Docking.Base;
using DorbeRex.Business;
using DorbeRex.Contents.ColorCoding;
using DorbeRex.Contents.NoteDefinitions;
using DorbeRex.Contents.ProgramSettings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DorbeRex.Contents
{
    public partial class CaddyInterface : UserControl
    {
        /// <summary>
        /// Raised by the about button; when at least one handler is attached, the built-in about
        /// dialog is skipped.
        /// </summary>
        public event EventHandler<EventArgs> aboutScreenRequested;

        /// <summary>
        /// Defers all interface setup until the UI reports that it is initialized.
        /// </summary>
        private void UiInitialized(object sender, EventArgs e)
        {
            InitializeInterface();
        }

        private void CaddyModel_ChangesSaved(object sender, EventArgs e)
        {
            // BeginInvoke queues the sync on this control's dispatcher instead of running it
            // inline, so the model may raise the event from a non-UI thread and the handler
            // returns before the sync runs.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => { SyncColorColdingDefinitions(); }));                           
        }

        private void CaddyModel_ColorDefinitionsChanged(object sender, EventArgs e)
        {
            // Uses the same queued sync as the save handler, so both model events end in one
            // refresh path.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => { SyncColorColdingDefinitions(); }));            
        }

        /// <summary>
        /// The active note definition grid only gets its navigation style here and no source;
        /// ConfigureNoteDefinitionGrid is called last, after the other grids have been bound.
        /// </summary>
        private void InitializeNotesGrid()
        {
            // navigation style to allow for multi-select w/ CTRL
            lbActiveNoteDefinitions.View.NavigationStyle = DevExpress.Xpf.Grid.GridViewNavigationStyle.Row;
            // Row navigation is set on each of these grids so that several rows can be picked with
            // CTRL.
            lbActiveColorDefinitions.View.NavigationStyle = DevExpress.Xpf.Grid.GridViewNavigationStyle.Row;
            lbInactiveColorDefinitions.View.NavigationStyle = DevExpress.Xpf.Grid.GridViewNavigationStyle.Row;
            // binding to inactive note def list
            lbInactiveNoteDefinitions.ItemsSource = model.InactiveNoteDefinitions;
            //binding active color def grid
            lbActiveColorDefinitions.DataSource = model.ActiveColorDefinitions;
            // binding to inactive color def grid
            lbInactiveColorDefinitions.DataSource = model.InactiveColorDefinitions;
         
            // Runs after the sources are assigned, so the grids are already bound when it is
            // called.
            ConfigureNoteDefinitionGrid();
            
        }

        private void SetAllveForGrid()
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
            }));
            
        }

        /// <summary>
        /// Each branch compares the exact runtime type with ==, so a subclass of a listed panel
        /// matches none of them and closes without prompts.
        /// </summary>
        private void dockManager1_DockItemClosing(object sender, ItemCancelEventArgs e)
        {
            // Kept so the finally block can restore the caller's culture however the handler
            // exits.
            var currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // Saves below run under en-US rules; a FormatException raised there is caught
                // further down, reported as a sorting format problem, and the close is cancelled.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                //Check to see if this tab has unsaved changes.
                if (e.Item.GetType() == typeof(NoteDefinitions.pnlNoteEditor))
                {
                    NoteDefinitions.pnlNoteEditor ned = (NoteDefinitions.pnlNoteEditor)e.Item;

                    if (ned.IsChanged)
                    {
                        // Yes saves, No discards, and Cancel keeps the tab open; when IsChanged is
                        // false none of this runs and the close is not cancelled.
                        MessageBoxResult unsaved = MessageBox.Show("Save changes to " + ned.Caption + "?", "Unsaved Note Definition", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                        if (unsaved == MessageBoxResult.Yes)
                        {
                            // saving
                            ReadDescription Description = ned.ReadDescription;
                            // Passes the editor's current description together with the name it
                            // was opened under.
                            model.SaveDefinition(Description, ned.OriginalName, true);
                            ned.IsChanged = false;
                        }
                        if (unsaved == MessageBoxResult.No)
                        {
                            //disregard changes, just close tab
                            ned.IsChanged = false;
                        }
                        // Returning here skips the panel removal, while the finally block still
                        // restores the culture.
                        if (unsaved == MessageBoxResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Reached only after Yes or No; the editor's tcMain reference is cleared
                        // before the panel is removed explicitly.
                        ned.tcMain = null;
                        dockManager1.DockController.RemovePanel((LayoutPanel)e.Item);
                    }
                }

                // Starts a second chain with a plain if; because exact types are compared, a note
                // editor cannot also match any branch below.
                if (e.Item.GetType() == typeof(NoteDefinitions.pnlCompositeDefinition))
                {
                    NoteDefinitions.pnlCompositeDefinition cd = (NoteDefinitions.pnlCompositeDefinition)e.Item;
                    // Unsaved state of a composite definition is read from an asterisk in the
                    // caption, not from a flag.
                    if (cd.Caption.Contains("*"))
                    {
                        MessageBoxResult unsaved = MessageBox.Show("Save changes to " + cd.Caption + "?", "Unsaved Composite Note Definition", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                        if (unsaved == MessageBoxResult.Yes)
                        {
                            ReadDescription Description = cd.Definition;
                            model.SaveDefinition(Description, cd.OriginalName, true);
                            // Replace strips every asterisk, so a caption of "* Name" becomes "
                            // Name", with the space kept.
                            cd.Caption = cd.Caption.Replace("*", "");
                        }
                        // This branch removes only the two-character sequence "* ", so "* Name"
                        // becomes "Name".
                        if (unsaved == MessageBoxResult.No)
                        {
                            //disregard changes, just close tab
                            cd.Caption = cd.Caption.Replace("* ", "");
                        }
                        if (unsaved == MessageBoxResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                        dockManager1.DockController.RemovePanel((LayoutPanel)e.Item);
                    }
                }
                else if (e.Item.GetType() == typeof(DorbeRex.Contents.ProgramSettings.pnlSettings))
                {
                    DorbeRex.Contents.ProgramSettings.pnlSettings settings = (DorbeRex.Contents.ProgramSettings.pnlSettings)e.Item;
                    // Unlike the editors, Cancel does not return, so execution falls through to
                    // the start page refresh.
                    if (settings.IsChanged)
                    {
                        MessageBoxResult unsaved = MessageBox.Show("Would you like to save your program settings?", "Unsaved Settings", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                        if (unsaved == MessageBoxResult.Yes)
                        {
                            settings.Save();
                        }

                        if (unsaved == MessageBoxResult.No)
                        {
                            settings.IsChanged = false;
                        }

                        // Cancel only marks the event; Yes and No both go on to remove the panel.
                        if (unsaved == MessageBoxResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            dockManager1.DockController.RemovePanel((LayoutPanel)e.Item);
                        }
                    }
                    // Runs on every attempt to close a settings tab, whether or not it had changes
                    // and even when the close was cancelled.
                    startPage.SetColorCodingVisibility();
                }
                else if (e.Item.GetType() == typeof(pnlNoteProcess))
                {
                    pnlNoteProcess np = (pnlNoteProcess)e.Item;


                    // The processor's state is read from the button label. "Stop"
                    // means it is running. Any other label, such as paused or stopped, closes with
                    // no prompt.
                    if (np.noteProcess.btnStartStop.Content.ToString() == "Stop")
                    {
                        MessageBoxResult confirmClose = MessageBox.Show("Closing this tab will stop the note processing process. Are you sure you want to stop this process?", "Close Note Process Tab?", MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (confirmClose == MessageBoxResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // Calls the button's click handler directly, so the running processor is
                        // stopped through the same path as a user click before the tab closes.
                        np.noteProcess.btnStartStop_Click(this, new RoutedEventArgs());
                    }

                }
                else if (e.Item.GetType() == typeof(DorbeRex.Contents.pnlTaskProcessor))
                {
                    pnlTaskProcessor tp = (pnlTaskProcessor)e.Item;

                    // A task processor prompts only when its Stop button is also enabled; a
                    // disabled Stop button lets the tab close without a prompt or a stop.
                    if (tp.btnStartStop.Content.ToString() == "Stop" && tp.btnStartStop.IsEnabled)
                    {
                        MessageBoxResult confirmClose = MessageBox.Show("Closing this tab will stop the task processing process. Are you sure you want to stop this process?", "Close Task Processor Tab?", MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (confirmClose == MessageBoxResult.No)
                        {
                            e.Cancel = true;
                            return;
                        }
                        // The label is read again before the click handler is invoked, so the stop
                        // is only sent while it still reads "Stop".
                        if (tp.btnStartStop.Content.ToString() == "Stop")
                        {
                            tp.btnStartStop_Click(this, new RoutedEventArgs());
                        }
                    }
                }
                else if (e.Item.GetType() == typeof(pnlFilters))
                {
                    pnlFilters pf = (pnlFilters)e.Item;
                    // Follows the same Yes, No and Cancel flow as the settings panel.
                    if (pf.IsChanged)
                    {
                        MessageBoxResult unsaved = MessageBox.Show("Would you like to save your filter settings?", "Unsaved Filters", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                        if (unsaved == MessageBoxResult.Yes)
                        {
                            pf.Save();
                        }

                        if (unsaved == MessageBoxResult.No)
                        {
                            pf.IsChanged = false;
                        }

                        if (unsaved == MessageBoxResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            dockManager1.DockController.RemovePanel((LayoutPanel)e.Item);
                        }
                    }
                }
                else if (e.Item.GetType() == typeof(pnlColorDefinition))
                {
                    pnlColorDefinition cd = (pnlColorDefinition)e.Item;
                    if (cd.colorDefinition.IsChanged)
                    {
                        MessageBoxResult unsaved = MessageBox.Show("Save changes to " + cd.Caption + "?", "Unsaved Color Definition", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                        if (unsaved == MessageBoxResult.Yes)
                        {
                            //saving
                            ColorDefinition definition = cd.colorDefinition.SelectedDefinition;

                            // Matches on AlphanumericName: an existing definition with that name
                            // is removed and the edited one is added, so each save leaves one
                            // entry per name.
                            if (model.ColorManager.Definitions.Where(m => m.AlphanumericName == definition.AlphanumericName).Count() > 0)
                            {
                                //a color definition with the same name already exists, so remove it first
                                ColorDefinition currentDefinition = model.ColorManager.Definitions.Where(m => m.AlphanumericName == definition.AlphanumericName).First();
                                // Only the first match is removed; the edited definition is then
                                // read again from the panel and added.
                                model.ColorManager.Definitions.Remove(currentDefinition);
                                definition = cd.colorDefinition.SelectedDefinition;
                                model.ColorManager.Definitions.Add(definition);
                            }
                            else
                            {
                                //new color defintion
                                model.ColorManager.Definitions.Add(cd.colorDefinition.SelectedDefinition);
                            }

                            // The flag is cleared before persisting, and Save runs before
                            // LoadColorDefinitions, so the reload follows the saved set.
                            cd.colorDefinition.IsChanged = false;
                            model.ColorManager.Save();
                            model.LoadColorDefinitions();
                        }
                        if (unsaved == MessageBoxResult.No)
                        {
                            //disregard changes, just close tab
                            cd.colorDefinition.IsChanged = false;
                        }
                        // Cancel returns before removal; Yes and No both reach the explicit
                        // RemovePanel call.
                        if (unsaved == MessageBoxResult.Cancel)
                        {
                            e.Cancel = true;
                            return;
                        }
                        dockManager1.DockController.RemovePanel((LayoutPanel)e.Item);

                    }
                }

                // These checks run after the chains above, so a matching panel is cleaned up on
                // every close attempt that got this far without a prompt.
                if (e.Item.GetType() == typeof(pnlSeek))
                {
                    //Clean up so that the note processor goes to sleep
                    pnlSeek temp = (pnlSeek)(e.Item);
                    // Expects the first child of MainGrid to be a ucSeek whose Processor is a
                    // HandProcessor; a failed cast lands in the general catch and cancels the
                    // close.
                    ucSeek ucTemp = (ucSeek)temp.MainGrid.Children[0];
                    HandProcessor processor = (HandProcessor)ucTemp.Processor;
                    processor.Stop();
                    ((pnlSeek)(e.Item)).Destroy();
                }

                if (e.Item.GetType() == typeof(pnlBolt))
                {
                    // A bolt panel with no processor is closed without stopping anything.
                    if (((pnlBolt)e.Item).Processor != null)
                    {
                        HandProcessor processor = (HandProcessor)((pnlBolt)e.Item).Processor;
                        processor.Stop();
                    }
                }

                if (e.Item.GetType() == typeof(pnlColorSeek))
                {
                    // Processing is stopped only when a coder is attached.
                    pnlColorSeek pcs = (pnlColorSeek)e.Item;
#pragma warning disable CS0252 // Possible unintended reference comparison; left hand side needs cast
                    if (pcs.coder != null)
#pragma warning restore CS0252 // Possible unintended reference comparison; left hand side needs cast
                        pcs.coder.StopProcessing();
                }

                if (e.Item.GetType() == typeof(pnlAliasEditor))
                {
                    pnlAliasEditor pae = (pnlAliasEditor)e.Item;
                    // Unsaved aliases are detected by an asterisk in the caption, as for composite
                    // definitions.
                    if (pae.Caption.Contains("*"))
                    {
                        MessageBoxResult unsaved = MessageBox.Show("Would you like to save alias changes?", "Unsaved Aliases", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                        if (unsaved == MessageBoxResult.Yes)
                        {
                            pae.SaveAliases();
                        }

                        // Every answer except Cancel clears the caption and removes the panel; No
                        // discards the changes without saving.
                        if (unsaved == MessageBoxResult.Cancel)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            // Clearing the caption first removes the asterisk, so the unsaved test
                            // would not match this panel again.
                            pae.Caption = "";
                            dockManager1.DockController.RemovePanel((LayoutPanel)e.Item);
                        }
                    }
                }

                if (e.Item.GetType() == typeof(pnlDefinitionAnalysis))
                {
                    pnlDefinitionAnalysis temp = (pnlDefinitionAnalysis)e.Item;
                    // Analysis work is cancelled on every close attempt, with no prompt.
                    temp.CancelAll();
                }
            }
            catch (FormatException formatException)
            {
                MessageBox.Show("Invalid format for note definition sorting.");
                // Cancelling keeps the tab open, so edits that failed to save are not lost.
                e.Cancel = true;
            }
            catch (RennoRio.Business.NonFatalException nonFatal)
            {
                MessageBox.Show(nonFatal.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                // A non-fatal error shows only its message and keeps the tab open.
                e.Cancel = true;
            }
            catch (Exception generalException)
            {
                MessageBox.Show(generalException.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                // Any other failure, including a failed cast above, is reported the same way and
                // also cancels the close.
                e.Cancel = true;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }

        private void lbActiveNoteDefinitions_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click on an active row uses the same edit path as the Edit button.
            btnEditSelected_Click();
        }

        private void lbInactiveNoteDefinitions_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click on an inactive row reactivates it, using the same path as the
            // Reactivate button.
            btnReactivate_Click();
        }

        /// <summary>
        /// The routed event handler just forwards to the parameterless overload shared with the
        /// double-click handler.
        /// </summary>
        private void btnEditSelected_Click(object sender, RoutedEventArgs e)
        {
            btnEditSelected_Click();
        }

        private void lbColorDefinitions_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            EditSelectedColorDefinition();
        }

        private void btnReactivate_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selection is copied first, so the loop walks a fixed snapshot even if the
                // model changes the bound lists while definitions are activated.
                List<ReadDescription> selected = new List<ReadDescription>();
                foreach (ReadDescription d in this.lbInactiveNoteDefinitions.SelectedItems)
                {
                    selected.Add(d);
                }
                foreach (ReadDescription d in selected)
                {
                    model.SetDefinitionActive(d);
                }
            }
            catch (Exception ex)
            {
                // Failures are shown in an ErrorHandler dialog with a short action label instead
                // of being thrown.
                ErrorHandler eh = new ErrorHandler(false, ex,"re-activating definition");
                eh.ShowDialog();
            }
        }

        private void btnAbout_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure to open the user guide, of any exception type, falls through to a
                // message giving a download location.
                Process.Start("http://help.example/UserGuide/");
            }
            catch
            {
                MessageBox.Show("The computer was unable to connect with the Help files. They can be downloaded and installed from http://help.example/downloads/UserGuide.zip", 
                    "Unable to locate help files", 
                    MessageBoxButton.OK, 
                    MessageBoxImage.Asterisk);
            }
        }
           
        private void btnUpdate_Click(object sender, RoutedEventArgs e)
        {
            CheckForUpdate(true);
        }

        private void btnReadTMS_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<ReadDescription> selected = new List<ReadDescription>();
                // SelectedRows is cast to ReadOnlyCollection<object>, and each element must be a
                // ReadDescription or the cast throws into the catch.
                foreach (ReadDescription d in (ReadOnlyCollection<object>)(this.lbActiveNoteDefinitions.View.SelectedRows))
                {
                    selected.Add(d);
                }
                // Drops the placeholder row, comparing in upper case, so "<Add New>" or "<add
                // new>" is excluded as well.
                pnlTestEnvironment newPnl = new pnlTestEnvironment(model,selected.Where(m => m.Name.ToUpper() != "<ADD NEW>").ToList<ReadDescription>());
                newPnl.Caption = "Test Environment";

                // Adding and then selecting index Count - 1 makes the new tab the active one; for
                // example, with 3 tabs already open the new tab sits at index 3.
                documentGroup1.Items.Add(newPnl);
                documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "testing definition");
                eh.ShowDialog();
                return;
            }
        }

        private void btnRemoveNoteDefinition_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                List<ReadDescription> selected = new List<ReadDescription>();
                // Uses the same snapshot approach as reactivation, but reads the grid's
                // SelectedRows and applies no placeholder filter.
                foreach (ReadDescription d in (ReadOnlyCollection<object>)(this.lbActiveNoteDefinitions.View.SelectedRows))
                {
                    selected.Add(d);
                }
                foreach (ReadDescription d in selected)
                {
                    model.SetDefinitionInactive(d);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "removing definition");
                eh.ShowDialog();
            }
        }

        private void btnReport_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Only one report window is kept, stored on the model; later clicks reuse it
                // instead of opening another.
                if (model.CaddyReport == null)
                {
                    CaddyReport cr = new CaddyReport(model);                    
                    cr.Show();
                    model.CaddyReport = cr;
                }
                else
                {
                    CaddyReport cr = (CaddyReport)model.CaddyReport;
                    // Setting Topmost to true and then back to false brings the existing window to
                    // the front without pinning it there.
                    cr.Topmost = true;
                    cr.Topmost = false;
                }
            }
            catch (NonFatalException nonFatal)
            {
                MessageBox.Show(nonFatal.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "displaying report form");
                eh.ShowDialog();
            }
        }

        private void btnAboutDorbeRex_Click(object sender, RoutedEventArgs e)
        {
            // External handlers take over the about action; the dialog below is shown only when no
            // handler is attached.
            if (this.aboutScreenRequested != null)
            {
                aboutScreenRequested(this, new EventArgs());
                return;
            }
            AboutDorbeRex ancaddy = new AboutDorbeRex();
            ancaddy.ShowDialog();
        }                       

        private void NewDocument_Alias(object sender, RoutedEventArgs e)
        {
            // Opens a new alias editor tab bound to the model and makes it the active tab.
            pnlAliasEditor newPnl = new pnlAliasEditor(model);
            documentGroup1.Items.Add(newPnl);
            documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;            
        }

        private void NewDocument_Digest_Click(object sender, RoutedEventArgs e)
        {
            // The digest panel is created without the model, unlike the other document tabs.
            pnlDefinitionDigest tempPnl = new pnlDefinitionDigest();
            documentGroup1.Items.Add(tempPnl);
            documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
        }
    }
}
