/*
 * Wizard step that archives notes from each recognised database before the user may continue. The
 * constructor disables the container's Next and Back buttons, lists the databases on the
 * configured server, wraps each recognised one in a Postgre adapter and starts a NoteArchiver in
 * the background. Progress events move the bar and re-enable the buttons at 100. IsCanProceed
 * refuses to advance until then, and the container's Cancel button asks the archiver to stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using RennoRio.Business.Database;
using RennoRio.Controls;
using DorbeRex.Business;

namespace DorbeRex.Contents.SetupWizard
{
    /// <summary>
    ///     Interaction logic for ucSafePoint.xaml
    /// </summary>
    public partial class ucSafePoint : BaseWizardPanel
    {
        /// <summary>
        /// The host wizard, whose buttons this panel locks and unlocks.
        /// </summary>
        ucWizardContainer container;
        NoteArchiver noteThread;

        public ucSafePoint(ucWizardContainer container)
        {
            try
            {
                this.InitializeComponent();

                this.container = container;

                this.container.btnNext.IsEnabled = false;
                this.container.btnBack.IsEnabled = false;
                // The handler is attached to the container's Cancel button rather than to a
                // control of this panel.
                this.container.btnCancel.Click += new RoutedEventHandler(btnCancel_Click);

                int intCount;
                // The stored password is decrypted for this call and again for each adapter.
                // intCount is filled but not read afterwards.
                Dictionary<string, string> databases = AbstractPostgre.GetAllDatabases(GlobalVariables.Model.Settings.ServerName, GlobalVariables.Model.Settings.PortNumber, GlobalVariables.Model.Settings.Username, RennoRio.Business.Security.DecryptString(GlobalVariables.Model.Settings.Password), out intCount);
                List<AbstractPostgre> pgs = new List<AbstractPostgre>();

                foreach (var row in databases)
                {
                    // Each dictionary key is passed on as the database name, and its value picks
                    // the adapter. The application's own name gives a Pt3Postgre, the other
                    // literal gives a HemPostgre, and any other value is left out.
                    if (row.Value == DorbeRex.Business.LanguageStrings.ApplicationName)
                    {
                        pgs.Add(new Pt3Postgre(GlobalVariables.Model.Settings.ServerName, GlobalVariables.Model.Settings.PortNumber, GlobalVariables.Model.Settings.Username,
                                              RennoRio.Business.Security.DecryptString(GlobalVariables.Model.Settings.Password), row.Key,
                                              RennoRio.Business.GlobalController.IsLogging, GlobalVariables.Model.Settings.HighlightNotes, GlobalVariables.Model.Settings.IsShowPercentage, GlobalVariables.Model.Settings.AddSpaceBetweenGroups));
                    }
                    else if (row.Value == "Hemicube")
                    {
                        pgs.Add(new HemPostgre(GlobalVariables.Model.Settings.ServerName, GlobalVariables.Model.Settings.PortNumber, GlobalVariables.Model.Settings.Username,
                                              RennoRio.Business.Security.DecryptString(GlobalVariables.Model.Settings.Password), row.Key,
                                              RennoRio.Business.GlobalController.IsLogging, GlobalVariables.Model.Settings.HighlightNotes, GlobalVariables.Model.Settings.IsShowPercentage, GlobalVariables.Model.Settings.AddSpaceBetweenGroups));
                    }

                }

                // The archiver is held in the noteThread field, so the Cancel handler can reach
                // CancelAsync.
                this.noteThread = new NoteArchiver(pgs);
                this.noteThread.ProgressChanged += new ProgressChangedEventHandler(noteThread_ProgressChanged);
                this.noteThread.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // Any failure while building the list or starting the archiver is shown in a modal
                // ErrorHandler and is not rethrown. noteThread may then still be null, which the
                // Cancel handler checks for.
                ErrorHandler errorWindow = new ErrorHandler(false, ex, "Error initializing ucSafePoint");
                errorWindow.ShowDialog();
            }
        }

        void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (this.noteThread != null)
            {
                this.noteThread.CancelAsync();
            }
        }

        void noteThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.pbStatus.Value = e.ProgressPercentage;

            // Only a report of exactly 100 unlocks navigation; lower values only move the bar.
            if (e.ProgressPercentage == 100)
            {
                this.container.btnNext.IsEnabled = true;
                this.container.btnBack.IsEnabled = true;
            }
        }

        public override bool IsCanProceed()
        {
            // The bar value is set only by progress reports and serves as the completion flag, so
            // leaving is refused with a message until 100 has been reported.
            if (this.pbStatus.Value < 100)
            {
                System.Windows.MessageBox.Show(LanguageStrings.CreateSafePointWaitBeforeContinuing);
            }

            return this.pbStatus.Value == 100;
        }
    }
}
