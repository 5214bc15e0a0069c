/*
 * The control opens note and color definitions as tabs in documentGroup1, exports selected note
 * definitions to a folder, and saves and restores grid and dock layouts as XML under
 * model.OutputPath. Before a tab is opened, it is matched against existing tab captions, up to the
 * first '^', so that a definition already open is focused or skipped instead of being opened
 * twice. Save writes the three layout files that LayoutDevEx reads back, and each layout change
 * calls Save. The background routine clears red backgrounds in HEM databases, then hands control
 * back to the UI thread through RedBackgroundRemoved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using RennoRio.Business;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Docking;
using System.ComponentModel;
using RennoRio.Business.Database;
using DevExpress.Xpf.LayoutControl;
using System.Data;
using System.Data.OleDb;
using System.Windows;
using DorbeRex.Business;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Charts;
using System.IO;
using RennoRio.Controls;

namespace DorbeRex.Contents
{
    public partial class CaddyInterface : UserControl
    {
        #region Methods
        /// <summary>
        /// Asks the user to confirm, then shows frmRestoreFromSafePoint as a modal dialog. Anything
        /// thrown, including by the dialog itself, is swallowed, so the click never reports a
        /// failure.
        /// </summary>
        void closeAppButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure that you wish to restore the H.E.M. from a backup archive?", "Restore from archive", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    frmRestoreFromSafePoint frm = new frmRestoreFromSafePoint();
                    frm.ShowDialog();
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies the selected color definitions into a new list and opens a seek panel for them as
        /// a new tab. The body is the same as btnSeek_Click.
        /// </summary>
        private void btnSeek1_Click(object sender, RoutedEventArgs e)
        {
            // With no row selected, no panel opens.
            if (lbActiveColorDefinitions.View.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select a color definition to use seek criteria");
                return;
            }

            List<ColorDefinition> lstColorDefs = new List<ColorDefinition>();
            foreach (ColorDefinition def in lbActiveColorDefinitions.View.SelectedRows)
            {
                lstColorDefs.Add(def);
            }

            DorbeRex.Contents.ColorCoding.pnlColorSeek p = new ColorCoding.pnlColorSeek(model, lstColorDefs);
            documentGroup1.Items.Add(p);
            // The new panel was appended, so Count - 1 is its index and it becomes the visible
            // tab.
            documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
        }

        /// <summary>
        /// Same steps as btnSeek1_Click: copy the selected color definitions, open a pnlColorSeek
        /// tab and select it.
        /// </summary>
        private void btnSeek_Click(object sender, RoutedEventArgs e)
        {
            if (lbActiveColorDefinitions.View.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select a color definition to use seek criteria");
                return;
            }

            List<ColorDefinition> lstColorDefs = new List<ColorDefinition>();
            foreach (ColorDefinition def in lbActiveColorDefinitions.View.SelectedRows)
            {
                lstColorDefs.Add(def);
            }

            DorbeRex.Contents.ColorCoding.pnlColorSeek p = new ColorCoding.pnlColorSeek(model, lstColorDefs);
            documentGroup1.Items.Add(p);
            documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
        }

        void LayoutManager_LayoutChanged(object sender, EventArgs e)
        {
            // Rewrites all three layout files on each layout change.
            Save();
        }

        /// <summary>
        /// File names are appended directly to OutputPath, so OutputPath must already end with a
        /// path separator. All three writes share one try block, so if an earlier write throws, the
        /// later files are not written and no error is shown.
        /// </summary>
        private void Save()
        {
            try
            {
                lbActiveNoteDefinitions.SaveLayoutToXml(model.OutputPath + "Layout1.xml");
                lbActiveColorDefinitions.SaveLayoutToXml(model.OutputPath + "Layout2.xml");
                dockManager1.SaveLayoutToXml(model.OutputPath + "Manager1.xml");
            }
            catch { }
        }

        /// <summary>
        /// Each selected note definition is copied into the chosen folder as Name + "B.rtf" when
        /// binary, or Name + ".rtf" otherwise. For example, a binary definition named "Invoice"
        /// becomes "InvoiceB.rtf".
        /// </summary>
        void exportButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The selection is read before the folder dialog opens. With nothing selected the
                // dialog still shows, nothing is copied and no success message appears.
                List<ReadDescription> descriptions = new List<ReadDescription>();
                foreach (ReadDescription def in lbActiveNoteDefinitions.View.SelectedRows)
                {
                    descriptions.Add(def);
                }

                System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                // Starts the dialog in the last export folder when one is stored.
                if (!String.IsNullOrEmpty(this.model.Settings.LastExportPath))
                {
                    dlg.SelectedPath = this.model.Settings.LastExportPath;
                }
                System.Windows.Forms.DialogResult result = dlg.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    int i = 0;
                    // The folder is stored as soon as it is picked, even if a copy later fails.
                    model.Settings.LastExportPath = dlg.SelectedPath;
                    model.Settings.Save();
                    bool overwriteAll = false;
                    foreach (ReadDescription rd in descriptions)
                    {
                        string name = rd.Name;
                        if (rd.IsBinary)
                        {
                            name += "B.rtf";
                        }
                        else
                        {
                            name += ".rtf";
                        }

                        // The copy is taken from the file the definition was loaded from or saved to
                        // (Definitions\<name>.xml); only the exported copy is named .rtf.
                        string source = rd.FileName;

                        // An existing target file is only asked about while "All" has not been
                        // chosen yet.
                        if (!overwriteAll && File.Exists(dlg.SelectedPath + "\\" + name))
                        {
                            OverwriteFile file = new OverwriteFile(dlg.SelectedPath + "\\" + name);
                            file.ShowDialog();
                            // "No", or no result (the dialog closed without a choice), skips only
                            // this file; the rest of the export goes on.
                            if (file.Result.In(null, "", "Cancel", "No"))
                            {
                                continue;
                            }
                            else if (file.Result == "All")
                            {
                                // After "Yes to All", later files are deleted and replaced
                                // without asking again.
                                overwriteAll = true;
                            }

                            // File.Copy without an overwrite flag throws when the target exists,
                            // so the old file must be deleted first.
                            File.Delete(dlg.SelectedPath + "\\" + name);
                        }
                        // For the file on which "All" was chosen, the delete above has already
                        // run, so this check only acts on later files.
                        if (overwriteAll && File.Exists(dlg.SelectedPath + "\\" + name))
                        {
                            File.Delete(dlg.SelectedPath + "\\" + name);
                        }

                        // A missing source file or a failed copy throws here. That ends the export
                        // at this file, and files copied earlier stay in the folder.
                        File.Copy(source, dlg.SelectedPath + "\\" + name);
                        i++;
                    }
                    // i counts only files actually copied. If every existing file was skipped, no
                    // success message is shown.
                    if (i > 0)
                    {
                        MessageBox.Show("Export successful!");
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure during the export, including the folder dialog or a copy, ends up
                // here.
                ErrorHandler handler = new ErrorHandler(false, ex, "An information dump in a file on the desktop was made");
                handler.ShowDialog();
            }
        }

        void Tasks_PendingTaskListChanged(object sender, object e)
        {
            // Shows the current count of pending tasks on the start page each time the list
            // changes.
            startPage.SetTaskAmount(GlobalVariables.PendingTaskManager.PendingTasks.Count);
        }

        /// <summary>
        /// Opens each selected active note definition as a tab: composite ones in
        /// pnlCompositeDefinition, all others in pnlNoteEditor bound to the model.
        /// </summary>
        private void editNoteButton_Click()
        {
            try
            {
                // A negative focused row handle means no data row is focused, so nothing opens.
                if (this.lbActiveNoteDefinitions.View.FocusedRowHandle < 0)
                {
                    return;
                }

                // A selection of more than 10 rows is refused as a whole; no tab is opened at all.
                if (lbActiveNoteDefinitions.View.SelectedRows.ToArray().Length > 10)
                {
                    MessageBox.Show("You can only open a maxmimum of 10 items", "Too many tabs",MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }

                for (int i = 0; i < lbActiveNoteDefinitions.View.SelectedRows.ToArray().Length; i++)
                {
                    var rd = (ReadDescription)lbActiveNoteDefinitions.View.SelectedRows.ToArray()[i];
                    // A tab counts as open when its caption, cut at the first '^', equals the
                    // name. For example, caption "Invoice^" gives "Invoice".
                    if (documentGroup1.Items.Where(x => (x.Caption.ToString().Split('^')[0] == rd.Name.ToString())).Count() > 0)
                    {
                        if (lbActiveNoteDefinitions.View.SelectedRows.Count == 1)
                        {
                            // With a single selection the already open tab is focused. The search
                            // starts at index 1, so a matching tab at index 0 is not focused and
                            // the loop just continues.
                            for (int ix = 1; ix < documentGroup1.Items.Count; ix++)
                            {
                                if (documentGroup1.Items[ix].Caption.Replace("^", "") == rd.Name.ToString())
                                {
                                    documentGroup1.SelectedTabIndex = ix;
                                    return;
                                }
                            }
                        }

                        continue;
                    }

                    if (rd.IsComposite)
                    {
                        // A binary block-edit composite stops the whole loop. Tabs already added
                        // stay open, but the final tab selection is skipped.
                        if (rd.IsBinary && rd.IsBlockEdit)
                        {
                            MessageBox.Show("Edit some block-editable definitions, show others are mulitlined composite definitions, which are unavailable for block-editing", "Block edit", MessageBoxButton.OK, MessageBoxImage.Hand);
                            return;
                        }
                        DorbeRex.Contents.NoteDefinitions.pnlCompositeDefinition p = new NoteDefinitions.pnlCompositeDefinition();
                        p.Definition = rd;
                        documentGroup1.Items.Add(p);

                        continue;
                    }

                    NoteDefinitions.pnlNoteEditor panel = new NoteDefinitions.pnlNoteEditor(model);
                    panel.ReadDescription = rd;
                    documentGroup1.Items.Add(panel);
                }
                // Selects the last tab: the last one opened here, or the last existing tab if
                // nothing new was opened.
                documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
            }
            catch (NonFatalException ex)
            {
                // NonFatalException messages are shown as plain errors, without the ErrorHandler
                // dump.
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            catch(Exception ex)
            {
                ErrorHandler frm = new ErrorHandler(false, ex, "Unable to edit definition");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as editNoteButton_Click but for the inactive list. It uses SelectedItems and
        /// has no focused-row check and no 10-tab limit.
        /// </summary>
        private void List1_MouseDoubleClick()
        {
            try
            {
                if (lbInactiveNoteDefinitions.SelectedItems.Count == 0)
                {
                    return;
                }

                foreach (ReadDescription rd in lbInactiveNoteDefinitions.SelectedItems)
                {

                    // Same caption match as for active definitions: the tab caption before the
                    // first '^' is compared with the definition name.
                    if (documentGroup1.Items.Where(x => (x.Caption.ToString().Split('^')[0] == rd.Name.ToString())).Count() > 0)
                    {
                        if (lbInactiveNoteDefinitions.SelectedItems.Count == 1)
                        {
                            for (int ix = 1; ix < documentGroup1.Items.Count; ix++)
                            {
                                if (documentGroup1.Items[ix].Caption.Replace("^", "") == rd.Name.ToString())
                                {
                                    documentGroup1.SelectedTabIndex = ix;
                                    return;
                                }
                            }
                        }

                        continue;
                    }

                    if (rd.IsComposite)
                    {
                        if (rd.IsBinary && rd.IsBlockEdit)
                        {
                            // As in the active list, returning here leaves earlier tabs open and
                            // skips selecting the last tab.
                            MessageBox.Show("Edit some block-editable definitions, show others are mulitlined composite definitions, which are unavailable for block-editing", "Block edit", MessageBoxButton.OK, MessageBoxImage.Hand);
                            return;
                        }
                        DorbeRex.Contents.NoteDefinitions.pnlCompositeDefinition p = new NoteDefinitions.pnlCompositeDefinition();
                        p.Definition = rd;
                        documentGroup1.Items.Add(p);

                        continue;
                    }


                    NoteDefinitions.pnlNoteEditor panel = new NoteDefinitions.pnlNoteEditor(model);
                    panel.ReadDescription = rd;
                    documentGroup1.Items.Add(panel);
                }
                documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
            }
            catch (NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            catch (Exception ex)
            {
                ErrorHandler frm = new ErrorHandler(false, ex, "Unable to edit definition");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens each selected color definition as a pnlColorDefinition tab. The caption key is
        /// Description + " - " + SubDescription, for example "Red - Warning".
        /// </summary>
        void List2_MouseDoubleClick()
        {
            try
            {
                if(lbActiveColorDefinitions.View.SelectedRows.Count == 0)
                {
                    return;
                }

                foreach (ColorDefinition def in this.lbActiveColorDefinitions.View.SelectedRows)
                {
                    if (documentGroup1.Items.Where(x => (x.Caption.ToString().Split('^')[0] == def.Description + " - " + def.SubDescription)).Count() > 0)
                    {
                        // With several rows selected, an already open definition is skipped and no
                        // duplicate tab is added.
                        if (lbActiveColorDefinitions.View.SelectedRows.Count == 1)
                        {
                            for (int ix = 1; ix < documentGroup1.Items.Count; ix++)
                            {
                                if (documentGroup1.Items[ix].Caption.Replace("^", "") == def.Description + " - " + def.SubDescription)
                                {
                                    documentGroup1.SelectedTabIndex = ix;
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        pnlColorDefinition p = new pnlColorDefinition();
                        // The definition reaches the panel through its colorDefinition child's
                        // SelectedDefinition.
                        p.colorDefinition.SelectedDefinition = def;
                        this.documentGroup1.Items.Add(p);
                    }
                }
                // With a single selection whose tab is already open, the return above skips this
                // line, so the matching tab stays selected.
                documentGroup1.SelectedTabIndex = documentGroup1.Items.Count - 1;
            }
            catch(NonFatalException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            catch(Exception ex)
            {
                ErrorHandler frm = new ErrorHandler(false, ex, "Unable to edit definition");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Calls RemoveRedBackground on each database flagged IsHem. Nothing here catches
        /// exceptions, so if a call throws, RedBackgroundRemoved is never queued.
        /// </summary>
        private void BackgroundWorker_DoWork(object state)
        {
            foreach (AbstractPostgre db in model.Databases)
            {
                if (db.IsHem)
                {
                    ((HemPostgre)db).RemoveRedBackground();
                }
            }
            // The work above runs off the UI thread, so RedBackgroundRemoved is queued on the dispatcher to
            // run on the UI thread.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(RedBackgroundRemoved));
        }

        /// <summary>
        /// Restores the dock layout first, then the two grid layouts, reading the same file names
        /// that Save writes. Each file is optional, and each restore has its own try, so a broken
        /// file leaves only that part at its default.
        /// </summary>
        private void LayoutDevEx()
        {
            try
            {
                if (File.Exists(model.OutputPath + "Manager1.xml"))
                {
                    try
                    {
                        dockManager1.RestoreLayoutFromXml(model.OutputPath + "Manager1.xml");
                    }
                    catch
                    { }
                }

                if (File.Exists(this.model.OutputPath + "Layout1.xml"))
                {
                    try
                    {
                        lbActiveNoteDefinitions.RestoreLayoutFromXml(this.model.OutputPath + "Layout1.xml");
                    }
                    catch
                    { }
                }

                if (File.Exists(this.model.OutputPath + "Layout2.xml"))
                {
                    try
                    {
                        this.lbActiveColorDefinitions.RestoreLayoutFromXml(this.model.OutputPath + "Layout2.xml");
                    }
                    catch
                    { }
                }
            }
            catch
            {

            }
        }
        #endregion

    }
}
