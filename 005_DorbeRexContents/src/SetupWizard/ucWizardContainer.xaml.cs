/*
 * Drives a multi-step setup wizard by keeping exactly one freshly built panel inside ContentsGrid
 * and tracking which step it is in CurrentPage. Next first asks that panel whether it can proceed,
 * then moves to the following page, while Back steps to the previous one. Games picked on the
 * ChooseGamesPlayed page are kept in selectedIDs and handed to the download panel. When the
 * download panel reports completion, or the server-mode flow ends early, the container raises
 * wizardClosing. Cancel raises wizardCancel, so the hosting code decides how the wizard is
 * actually closed.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using RennoRio.Controls;
using System;
using System.Windows;
using MessageBox = System.Windows.MessageBox;

namespace DorbeRex.Contents.SetupWizard
{
    public partial class ucWizardContainer
    {
        /// <summary>
        /// Used only in the step labels; the default of 7 is replaced in the constructor for PDA
        /// (6) and server (4) modes.
        /// </summary>
        int totalScreens = 7;
        int currentScreen = 1;

        WizardPage CurrentPage;
        /// <summary>
        /// Null until Next is pressed on the ChooseGamesPlayed page.
        /// </summary>
        Dictionary<long, List<long>> selectedIDs;
        public event EventHandler<EventArgs> wizardClosing;
        public event EventHandler<EventArgs> wizardCancel;
        /// <summary>
        /// Decides which completion message is shown once the definitions download finishes.
        /// </summary>
        public bool IsPromptForStartImport { get; set; }

        /// <summary>
        /// Passed to ucChooseGamesPlayed, so it should be set before the wizard reaches that page.
        /// </summary>
        public DorbeRex.Business.CaddyModel Model { get; set; }
        /// <summary>
        /// Reads and writes GlobalVariables.Model.Settings, not the Settings of the Model property
        /// above.
        /// </summary>
        public Business.CaddySettings Settings { get { return GlobalVariables.Model.Settings; } set { GlobalVariables.Model.Settings = value; } }

        public ucWizardContainer()
        {
            //Setup 7 Screens
            totalScreens = 7;
            currentScreen = 1;
            InitializeComponent();
            if (RennoRio.Business.GlobalController.ApplicationMode == RennoRio.Business.ApplicationMode.DorbeRexPDA)
            {
                totalScreens = 6;
            }
            else if (RennoRio.Business.GlobalController.ApplicationMode == RennoRio.Business.ApplicationMode.DorbeRexServer)
            {
                totalScreens = 4;
            }
            // With totalScreens 4 in server mode, the first label reads "Intro - Step 1 of 4".
            ShowPage(WizardPage.Intro);
        }

        void ShowPage(WizardPage pageToShow)
        {
            CurrentPage = pageToShow;
            // Clearing first keeps the new panel at Children[0], which btnNext_Click relies on.
            ContentsGrid.Children.Clear();
            switch (pageToShow)
            {
                case WizardPage.Intro:
                    ucIntro intro = new ucIntro();
                    ContentsGrid.Children.Add(intro);
                    CurrentPage = WizardPage.Intro;
                    lblStepDescription.Content = "Intro - Step 1 of " + totalScreens;
                    btnBack.Visibility = Visibility.Hidden;
                    break;
                case WizardPage.DatabaseConnection:
                    ucDatabaseConnection databaseConnection = new ucDatabaseConnection();
                    ContentsGrid.Children.Add(databaseConnection);
                    CurrentPage = WizardPage.DatabaseConnection;
                    lblStepDescription.Content = "Database Connection - Step 2 of " + totalScreens;
                    btnBack.Visibility = Visibility.Visible;
                    break;
                case WizardPage.ChooseDatabases :
                    ucChooseDatabases chooseDatabases = new ucChooseDatabases();
                    ContentsGrid.Children.Add(chooseDatabases);
                    CurrentPage = WizardPage.ChooseDatabases;
                    lblStepDescription.Content = "Download Databases - Step 3 of " + totalScreens;
                    btnBack.Visibility = Visibility.Visible;
                    break;

                case WizardPage.DetectNoteXMLFiles:
                    ucDetectNoteXMLFiles detectNoteXML = new ucDetectNoteXMLFiles();
                    ContentsGrid.Children.Add(detectNoteXML);
                    CurrentPage = WizardPage.DetectNoteXMLFiles;
                    lblStepDescription.Content = "Detecting Notexml - Step 4 of " + totalScreens;
                    btnBack.Visibility = Visibility.Visible;
                    break;
                case WizardPage.ChooseGamesPlayed :
                    ucChooseGamesPlayed chooseGamesPlayed = new ucChooseGamesPlayed(Model);
                    ContentsGrid.Children.Add(chooseGamesPlayed);
                    CurrentPage = WizardPage.ChooseGamesPlayed;
                    lblStepDescription.Content = "Choose Games Played - Step 5 of " + totalScreens;
                    btnBack.Visibility = Visibility.Visible;
                    break;
                case WizardPage.SafePoint:
                    // This page receives the container itself rather than any data.
                    ucSafePoint safePoint = new ucSafePoint(this);
                    ContentsGrid.Children.Add(safePoint);
                    CurrentPage = WizardPage.SafePoint;
                    lblStepDescription.Content = "Safe Point - Step 6 of " + totalScreens;
                    btnBack.Visibility = Visibility.Visible;
                    break;
                case WizardPage.DownloadDefinitions:
                    ucDownloadDefinitions downloadDefinitions = new ucDownloadDefinitions(selectedIDs);
                    // Each visit builds a new panel, and this handler is what ends the wizard once
                    // the download finishes.
                    downloadDefinitions.processingComplete += new EventHandler<EventArgs>(downloadDefinitions_processingComplete);
                    ContentsGrid.Children.Add(downloadDefinitions);
                    CurrentPage = WizardPage.ChooseGamesPlayed;
                    lblStepDescription.Content = "Download Definitions - Step " + totalScreens + " of " + totalScreens;
                    // Back, Cancel and Next are all turned off here, so the processingComplete
                    // handler is the only way this page moves on.
                    btnBack.Visibility = Visibility.Hidden;
                    btnCancel.Visibility = Visibility.Hidden;
                    btnNext.IsEnabled = false;
                    break;
            }

        }

        void downloadDefinitions_processingComplete(object sender, EventArgs e)
        {
            // Both branches end by raising wizardClosing below; this flag only changes the
            // message.
            if (IsPromptForStartImport)
            {
                MessageBox.Show("This new DorbeRex installation's setup wizard will now guide you through importing your NoteXML databases and the definition file data that you just downloaded. This process could take some time.", "DorbeRex");
            }
            else
            {
                MessageBox.Show("We're done here for now. Go to the players panel and right click to choose an import option, or return to the game if you were in the middle of it. You can also do imports from the Import/Export menu");
            }
            // The event is raised only if the host has subscribed; otherwise the wizard stays on
            // screen.
            if (wizardClosing != null)
            {
                wizardClosing(this, new EventArgs());
            }
        }

        private void btnBack_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Back from ChooseGamesPlayed goes to DetectNoteXMLFiles, skipping SafePoint, and
                // pages with no case here, such as SafePoint, ignore Back.
                switch (CurrentPage)
                {
                    case WizardPage.DatabaseConnection:
                        ShowPage(WizardPage.Intro);
                        break;
                    case WizardPage.ChooseDatabases:
                        ShowPage(WizardPage.DatabaseConnection);
                        break;
                    case WizardPage.DetectNoteXMLFiles:
                        ShowPage(WizardPage.ChooseDatabases);
                        break;
                    case WizardPage.ChooseGamesPlayed:
                        ShowPage(WizardPage.DetectNoteXMLFiles);
                        break;
                }
            }
            catch (System.Exception ex)
            {
                // Exceptions from building panels are shown in an ErrorHandler dialog instead of
                // escaping the click handler.
                ErrorHandler eh = new ErrorHandler(false, ex, "Problem in wizard stepping");
                eh.ShowDialog();
            }
        }

        private void btnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The cast throws if the current child is not a BaseWizardPanel, and the catch
                // below reports that.
                BaseWizardPanel c = (BaseWizardPanel)(ContentsGrid.Children[0]);
                // When the panel refuses, the wizard stays on the current page.
                if (c.IsCanProceed())
                {
                    if (CurrentPage == WizardPage.Intro)
                    {
                        ShowPage(WizardPage.DatabaseConnection);
                    }
                    else if (CurrentPage == WizardPage.DatabaseConnection)
                    {
                        ShowPage(WizardPage.ChooseDatabases);
                    }
                    else if (CurrentPage == WizardPage.ChooseDatabases)
                    {
                        ShowPage(WizardPage.DetectNoteXMLFiles);
                    }
                    else if (CurrentPage == WizardPage.DetectNoteXMLFiles)
                    {
                        // In server mode the wizard ends after note XML detection, which matches
                        // its "Step 4 of 4" label.
                        if (RennoRio.Business.GlobalController.ApplicationMode == RennoRio.Business.ApplicationMode.DorbeRexServer)
                        {
                            if (wizardClosing != null)
                            {
                                wizardClosing(this, new EventArgs());
                            }
                            // The return skips ShowPage, so the SafePoint and later pages are
                            // never built in server mode.
                            return;
                        }
                        ShowPage(WizardPage.SafePoint);
                    }
                    else if (CurrentPage == WizardPage.SafePoint)
                    {
                        ShowPage(WizardPage.ChooseGamesPlayed);
                    }
                    else if (CurrentPage == WizardPage.ChooseGamesPlayed)
                    {
                        // The IDs must be read now, because ShowPage clears ContentsGrid and drops
                        // this panel.
                        selectedIDs = ((ucChooseGamesPlayed)ContentsGrid.Children[0]).GetAllSelectedIDs();
                        ShowPage(WizardPage.DownloadDefinitions);
                    }
                }
            }
            catch (System.Exception ex)
            {
                ErrorHandler eh = new ErrorHandler(false, ex, "Problem in wizard stepping");
                eh.ShowDialog();
            }
        }

        /// <summary>
        /// Only raises the event; closing the wizard is left to the subscriber.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            if (wizardCancel != null)
            {
                wizardCancel(this, new EventArgs());
            }
        }

    }
}
