/*
 * A settings page that loads note-file paths and color-coding options from the shared
 * GlobalVariables.Model.Settings into text boxes, check boxes and a schedule picker, and copies
 * them back when Save is called. The browse buttons only fill the text boxes, and the check boxes
 * and most text boxes raise anyChange so a host can react to edits. Nothing reaches Settings until
 * Save runs. The Tilt box is paired with FtpNotes both when loading and when saving.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data.OleDb;
using System.IO;
using RennoRio.Controls;
using DorbeRex.Business;

#pragma warning disable 1591

namespace DorbeRex.Contents.ProgramSettings
{
    public partial class ucColorSettings : UserControl
    {

        #region Constructor
        /// <summary>
        /// Each control is filled from the Settings property it is written back to in Save, so the
        /// screen opens showing the stored values.
        /// </summary>
        public ucColorSettings()
        {
            InitializeComponent();

            //set the txtbox fields to the appropriate values

            txtStarsNoteFile.Text = GlobalVariables.Model.Settings.StarsNotes;
            txtTiltNoteFile.Text = GlobalVariables.Model.Settings.FtpNotes;
            txtPartyFile.Text = GlobalVariables.Model.Settings.PartyNotes;
            txtCydaZoFile.Text = GlobalVariables.Model.Settings.CydaZoNotes;
            cbOverwriteColors.IsChecked = GlobalVariables.Model.Settings.OverwriteUserColors;
            cbCashPlayers.IsChecked = GlobalVariables.Model.Settings.ColorCodeCashGamePlayer;
            cbTournamentPlayers.IsChecked = GlobalVariables.Model.Settings.ColorCodeTournamentPlayers;
            cbExportLabels.IsChecked = GlobalVariables.Model.Settings.ExportColorDefinitionsAsLabels;
            cbSchedule.IsChecked = GlobalVariables.Model.Settings.IsColorCodingScheduled;
            scheduleTime.DateTimeValue = GlobalVariables.Model.Settings.ColorCodingDateTime;

            UIHelper.SetAllStylesNull((FrameworkElement)this.Content);
        }
        #endregion

        #region Public Interface
        /// <summary>
        /// Writes every control back to Settings using the same pairings as the constructor.
        /// </summary>
        public void Save()
        {
            //Save our data we have on this screen

            GlobalVariables.Model.Settings.StarsNotes = txtStarsNoteFile.Text;
            GlobalVariables.Model.Settings.FtpNotes = txtTiltNoteFile.Text;
            GlobalVariables.Model.Settings.PartyNotes = txtPartyFile.Text;
            GlobalVariables.Model.Settings.CydaZoNotes = txtCydaZoFile.Text;

            // This sets the culture for the whole current thread, not just this method, so
            // formatting done later on this thread also uses en-US.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            // IsChecked is a nullable bool, so comparing with true turns both unchecked and
            // indeterminate (null) into false.
            GlobalVariables.Model.Settings.OverwriteUserColors = (cbOverwriteColors.IsChecked == true);

            GlobalVariables.Model.Settings.ColorCodeCashGamePlayer = (cbCashPlayers.IsChecked == true);
            GlobalVariables.Model.Settings.ColorCodeTournamentPlayers = (cbTournamentPlayers.IsChecked == true);
            GlobalVariables.Model.Settings.ExportColorDefinitionsAsLabels = (cbExportLabels.IsChecked == true);
            GlobalVariables.Model.Settings.IsColorCodingScheduled = (cbSchedule.IsChecked == true);

            // Called after the flags above are written, so anything it reads from Settings sees
            // the new values; the schedule time is stored only after this call.
            GlobalVariables.MainPage.startPage.SetColorCodingVisibility();

            // If the cast throws, the exception is dropped and the previously stored schedule time
            // is kept.
            try
            {
                GlobalVariables.Model.Settings.ColorCodingDateTime = (DateTime)scheduleTime.DateTimeValue;
            }
            catch { }				
        }
        #endregion

        #region Event Handlers

        private void btnStarsBrowse_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.FileName = "";

            // The start folder is set only when the directory exists; otherwise the dialog opens
            // in its default location.
            if (System.IO.Directory.Exists(@"C:\Program Files (x86)\Stars! Poker\Database"))
            {
                ofd.InitialDirectory = @"C:\Program Files (x86)\Stars! Poker\Database";
            }

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtStarsNoteFile.Text = ofd.FileName;
            }
        }

        private void btnTiltBrowse_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.FileName = "";

            // The folder path is built from the current Windows user name, so each user gets their
            // own local app-data path.
            if (System.IO.Directory.Exists(@"C:\Users\" + Environment.UserName.ToString() + @"\AppData\Local\FullTiltPoker\PokerClient"))
            {
                ofd.InitialDirectory = @"C:\Users\" + Environment.UserName.ToString() + @"\AppData\Local\FullTiltPoker\PokerClient";
            }

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtTiltNoteFile.Text = ofd.FileName;
            }
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            
            ofd.FileName = "";
            // The filter lists .bin files first, so the dialog opens showing only binary files,
            // and the user can switch to All Files.
            ofd.Filter = "Binary File (*.bin)|*.bin|All Files (*.*)|*.*";

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtPartyFile.Text = ofd.FileName;
            }

            ofd.Filter = "SQLite Files (*.db)|*.db|All Files (*.*)|*.*";
        }

        /// <summary>
        /// Shared by the check boxes and the note file text boxes; the CydaZo text box is not wired
        /// to it, so typing a path there is not reported.
        /// </summary>
        private void Objects_anythingChanged(object sender, RoutedEventArgs e)
        {
            // The null check avoids calling the event when nothing has subscribed. Listeners get
            // this control as the sender and fresh args, so they cannot tell which field changed.
            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        private void cbSchedule_Checked(object sender, RoutedEventArgs e)
        {
            // The time picker can only be edited while scheduling is switched on, and is switched
            // off again in the Unchecked handler.
            scheduleTime.IsEnabled = true;

            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        private void cbSchedule_Unchecked(object sender, RoutedEventArgs e)
        {
            scheduleTime.IsEnabled = false;

            if (anyChange != null)
            {
                anyChange(this, new RoutedEventArgs());
            }
        }

        private void btnCydaZo_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.FileName = "";

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtCydaZoFile.Text = ofd.FileName;
            }
        }
        #endregion

        #region everything that is not an Event Handler or public method

        #region Public Events
        /// <summary>
        /// Raised by the change handlers with no details about the change; subscribers only learn
        /// that something on this page was edited.
        /// </summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        #endregion

        #endregion
    }
}
