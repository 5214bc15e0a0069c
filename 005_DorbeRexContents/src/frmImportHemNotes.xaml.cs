/*
 * Imports player notes from a text export into the single enabled HEM database. The constructor
 * checks that exactly one database is enabled and that it is the HEM type, asks for a file, then
 * hands the file name to a thread-pool worker. The worker clears existing notes, walks the file
 * line by line, and inserts one note per entry whose player is found, posting progress to
 * lblStatus through the dispatcher. Window_Closing reads the updateRunning flag set by the worker
 * and refuses to close the window until the import ends.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using RennoRio.Controls;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for frmImportHemNotes.xaml
    /// </summary>
    public partial class frmImportHemNotes : Window
    {
        #region Private Members
        /// <summary>
        /// True only while ImportNotes runs; read by Window_Closing on the UI thread.
        /// </summary>
        private bool updateRunning = false;
        private DorbeRex.Business.CaddyModel model;
        #endregion

        #region Constructor
        public frmImportHemNotes(DorbeRex.Business.CaddyModel model)
        {
            try
            {
                this.model = model;

                InitializeComponent();

                System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

                try
                {
                    // ImportNotes casts Databases[0] to HemPostgre without checking, so this guard
                    // must pass before the worker is queued.
                    if (model.Databases.Count != 1 || model.Databases[0].GetType() != typeof(RennoRio.Business.Database.HemPostgre))
                    {
                        MessageBox.Show("Unable to import notes from HEM.  Only 1 HEM database can be enabled");
                        this.Close();
                        return;
                    }

                    if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        this.Close();
                        return;
                    }

                    // The file path travels as the work item's state object and is cast back to
                    // string in ImportNotes.
                    ThreadPool.QueueUserWorkItem(ImportNotes, openFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler frmEx = new ErrorHandler(false, ex, "Unable to start Remap thread");
                frmEx.ShowDialog();
            }
        }
        #endregion

        #region Methods
        private void ImportNotes(object file)
        {
            try
            {
                updateRunning = true;

                RennoRio.Business.Database.HemPostgre db = (RennoRio.Business.Database.HemPostgre)this.model.Databases[0];

                // Existing notes are cleared before the file is read, so the table ends up holding
                // only what this run inserts.
                db.TruncateNotes();

                string inputText = (string)file;
                
                // The whole text is kept for substring searches, while the line array below drives
                // the loop.
                inputText = File.ReadAllText(inputText);

                string[] strLines = File.ReadAllLines((string)file);
                string playerName = "";
                string entryContent = "";
                int entryUcav = -1;
                bool findingMessage = false;
                int playerSite = -1;
                int notesAdded = 0;
                int currentLine = 0;

                foreach (string item in strLines)
                {
                    try
                    {
                        currentLine++;

                        this.lblStatus.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(delegate()
                        {
                            lblStatus.Content = "Processing Line " + currentLine + " of " + strLines.Length + ".  " + notesAdded + " notes added";
                        }));

                        // After a header line, every following line belongs to that entry's body
                        // and is skipped until the next separator line.
                        if (findingMessage && item.Trim() != "#################################################################################################################################")
                            continue;

                        // A separator line closes the current entry: the player is looked up on
                        // the site mapped from the HEM site number, and a note is inserted only
                        // when an ID other than -1 comes back.
                        if (item.Trim() == "#################################################################################################################################")
                        {
                            findingMessage = false;

                            if (playerName != "")
                            {
                                int playerID = db.GetPlayerID(playerName, 1, new RennoRio.Business.Sites[] { RennoRio.Business.Database.AbstractPostgre.GetSiteFromHEM((RennoRio.Business.HEMSites)playerSite) });

                                if (playerID != -1)
                                {
                                    db.InsertRead("HEM Notes Import", playerID, entryContent.Replace(" Abstracted-->", ""), entryUcav);
                                    notesAdded++;
                                }
                            }

                            continue;
                        }

                        // The header line is found in the full text and cut off at the next
                        // separator, so an entry's fields can span many lines. For example,
                        // 'Bob~3~Calls wide~7' gives player Bob, HEM site 3, content 'Calls wide'
                        // and 7 for entryUcav.
                        int startIndex = inputText.IndexOf(item);
                        int endIndex = inputText.IndexOf("#################################################################################################################################", startIndex + 1);
                        string entry = inputText.Substring(startIndex, endIndex - startIndex).Replace("<strong>Notes French</strong><br /><br />", "").Trim();
                        string[] entries = entry.Split('~');

                        playerName = entries[0];
                        playerSite = int.Parse(entries[1]);
                        entryContent = entries[2];
                        entryUcav = int.Parse(entries[3]);
                        findingMessage = true;
                    }
                    catch
                    {
                    }
                }

                // Cleared before Close is dispatched so that Window_Closing lets the window shut.
                updateRunning = false;

                MessageBox.Show("Imported Complete");
                this.Dispatcher.Invoke(new Action(this.Close));
            }
            catch (Exception ex)
            {
                updateRunning = false;
                // The import runs on a pool thread, so the error window is shown on the UI thread.
                this.Dispatcher.Invoke((Action)(() =>
                {
                    ErrorHandler frmEx = new ErrorHandler(false, ex, "Unable to Import System Acronyms");
                    frmEx.ShowDialog();
                }));
            }
        }

        /// <summary>
        /// Cancels any close request while the import worker is active.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (updateRunning)
            {
                MessageBox.Show("Unable to close window while import is running");
                e.Cancel = true;
            }
        }

        #endregion
    }
}
