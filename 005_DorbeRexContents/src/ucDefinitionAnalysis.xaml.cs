/*
 * Runs a background analysis of a read definition and shows its results as a recipients grid, a
 * chart report and a hand history grid. LoadDefinition starts an AnalysisLoader; when it
 * completes, its notes feed both a thread-pool pass that builds the history rows and an
 * AnalysisReportLoader that computes the chart for the chosen report type. The loading panel
 * (spLoading) and the report panel swap visibility while a worker runs. The history pass runs off
 * the UI thread and hands its progress and final rows back through the Dispatcher, and the
 * IsClosing flag can stop it. Terminate cancels pending workers and clears the shared lists; the
 * hyperlink handlers act on the focused grid row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using DorbeRex.Business;
using RennoRio.Business;
using RennoRio.Controls;
using DevExpress.Xpf.Charts;
using System.Diagnostics;
using System.Windows.Threading;
using System.Threading;
using DevExpress.Xpf.Grid;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for ucDefinitionAnalysis.xaml
    /// </summary>
    public partial class ucDefinitionAnalysis : UserControl
    {
        #region Class Level Variables
        /// <summary>
        /// Read set by LoadDefinition; the history pass asks it first for each guilty hand's note.
        /// </summary>
        private ReadDescription definition;
        /// <summary>
        /// Results of the analysis loader, which are the input to every report and to the history
        /// pass; null until the loader completes.
        /// </summary>
        private List<NoteDetails> notes;
        /// <summary>
        /// Absolute hand IDs already turned into history rows, used to skip duplicates; Contains is
        /// a linear scan per check.
        /// </summary>
        private List<int> processedHands;
        /// <summary>
        /// Rows built on a pool thread and bound to gcHistory only once the pass ends, through the
        /// Dispatcher.
        /// </summary>
        private List<HistoryStructure> historyList;
        /// <summary>
        /// Pending analysis worker; set to null after a completion with results, so Terminate
        /// cancels it only while it may still be running or returned nothing.
        /// </summary>
        private AnalysisLoader anal;
        /// <summary>
        /// Most recently started report worker; its completion handler compares the sender against
        /// this field and clears it after drawing.
        /// </summary>
        private AnalysisReportLoader aRep;
        #endregion

        /// <summary>
        /// Starts in the loading state: the report stays hidden until a loader completes.
        /// </summary>
        public ucDefinitionAnalysis()
        {
            InitializeComponent();

            anal = null;
            aRep = null;

            // initialize the surrounding loader
            spLoading.Visibility = Visibility.Visible;
            report.Visibility = Visibility.Collapsed;
        }

        #region Read Loading
        /// <summary>
        /// Stores the read and starts the analysis asynchronously; gameSize, gameType and tableType
        /// are only passed on to the loader.
        /// </summary>
        public void LoadDefinition(ReadDescription read, PartitionRange gameSize, GameTypes gameType, TableTypes tableType)
        {
            // set the definition internally
            definition = read;
            
            // hide the convergence option if what we are looking at is a composite read
            if (read.IsComposite)
            {
                // A composite read hides the convergence item, leaving the other report choices
                // available.
                cbiConvergence.Visibility = System.Windows.Visibility.Collapsed;
            }

            // load the analysis
            anal = new AnalysisLoader(read, GlobalVariables.Model, gameSize, gameType, tableType);
            // Handlers are attached before RunWorkerAsync so no progress or completion event is
            // missed.
            anal.ProgressChanged += new ProgressChangedEventHandler(analysisLoader_ProgressChanged);
            anal.RunWorkerCompleted += new RunWorkerCompletedEventHandler(analysisLoader_RunWorkerCompleted);
            anal.RunWorkerAsync();
        }

        #endregion

        #region Asynchronous Analysis Loader

        /// <summary>
        /// Takes the loader's results, binds the recipients grid and starts both the history pass
        /// and the default report; any exception inside the try is swallowed silently.
        /// </summary>
        private void analysisLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            notes = anal.Results;

            try
            {
                // With no notes, the whole grid is hidden and nothing else is started.
                if (notes.Count == 0)
                {
                    MessageBox.Show("There were no hands with note data from this read and this query");
                    mainGrid.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    gcRecipients.DataSource = anal.Recipients;
                    gcRecipients.View.ShowGroupPanel = false;
                    gcRecipients.View.NavigationStyle = GridViewNavigationStyle.Row;

                    // load the history table
                    ThreadPool.QueueUserWorkItem(new WaitCallback(UpdateHistoryTable), null);

                    // load the report
                    LoadReport(ReportType.Persistence);

                    // prepare the UI
                    spLoading.Visibility = Visibility.Collapsed;
                    report.Visibility = Visibility.Visible;

                    // dispose of unused variables
                    anal = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The loader's UserState is appended to the label text, and the percentage drives
        /// pbStatus.
        /// </summary>
        private void analysisLoader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbStatus.Value = e.ProgressPercentage;
            lblLoading.Content = "Finding Notes And Players: " + e.UserState;
        }

        #endregion

        #region Events

        /// <summary>
        /// Polled by the history pass before each new hand; setting it true makes that pass return
        /// early, without binding the history grid.
        /// </summary>
        public bool IsClosing { get; set; }

        private void rearrangeChart(object state)
        {
        }

        #endregion

        #region Analysis Event Launchers

        /// <summary>
        /// This method will load the report
        /// </summary>
        /// <param name="reportToLoad">The report to load</param>
        public void LoadReport(ReportType reportToLoad)
        {
            // int.Parse throws on non-numeric text; from btnRefresh_Click the error is shown in a
            // message box, while from the analysis completion it is swallowed.
            int minimumOpportunities = int.Parse(txtMinimumOpportunities.Text);
            int groups = int.Parse(txtGroups.Text);

            // set the progress bar to visible
            spLoading.Visibility = Visibility.Visible;
            report.Visibility = Visibility.Collapsed;
            lblLoading.Content = "Loading Report: " + cbReportType.Text;

            // run the report
            aRep = new AnalysisReportLoader(reportToLoad, notes, minimumOpportunities, groups);
            aRep.ProgressChanged += new ProgressChangedEventHandler(aRep_ProgressChanged);
            aRep.RunWorkerCompleted += new RunWorkerCompletedEventHandler(aRep_RunWorkerCompleted);
            aRep.RunWorkerAsync();
        }

        /// <summary>
        /// Draws the finished report's Results as a single series and labels the axes from the
        /// loader.
        /// </summary>
        private void aRep_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // only the most recently started report is drawn
            if (sender != aRep)
            {
                // A stale report returns without touching the UI and without clearing aRep.
                return;
            }

            // dismiss the progress bar
            spLoading.Visibility = Visibility.Collapsed;
            report.Visibility = Visibility.Visible;

            lblXAxis.Content = aRep.XAxis;
            lblYAxis.Content = aRep.YAxis;

            // The old series is removed so the chart only ever holds the latest report.
            resChart.Series.Clear();

            // The chart type follows the combo's current selection, not the report that ran:
            // indexes 0 to 4 give a bar series and index 5 (Convergence) gives a line series. If
            // the selection changes while a report runs, the chart type follows the new selection.
            if (cbReportType.SelectedIndex < 5)
            {
                BarSideBySideSeries2D series = new BarSideBySideSeries2D();
                series.DisplayName = aRep.SeriesName;
                // Each result becomes one point, with the key as the argument and the value as the
                // height, in the enumeration order of Results.
                foreach (KeyValuePair<string, double> current in aRep.Results)
                {
                    series.Points.Add(new SeriesPoint(current.Key, current.Value));
                }
                resChart.Series.Add(series);
            }
            else
            {
                LineSeries2D series = new LineSeries2D();
                // The line series turns off markers and point labels.
                series.MarkerVisible = false;
                series.DisplayName = aRep.SeriesName;
                foreach (KeyValuePair<string, double> current in aRep.Results)
                {
                    series.Points.Add(new SeriesPoint(current.Key, current.Value));
                }

                series.Label = new SeriesLabel();
                series.Label.Visible = false;

                resChart.Series.Add(series);
            }
            
            // Series[0] is the series just added; a report with no points shows lblNoGraph
            // instead.
            if (resChart.Series[0].Points.Count == 0)
            {
                lblNoGraph.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                lblNoGraph.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Clearing the field stops Terminate from cancelling a worker that has already
            // finished.
            aRep = null;
        }

        private void aRep_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // get the progress bar to move
            pbStatus.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Maps the combo index to a ReportType; an index of -1 or above 5 does nothing.
        /// </summary>
        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                switch (cbReportType.SelectedIndex)
                {
                    case 0:
                        LoadReport(ReportType.Persistence);
                        break;
                    case 1:
                        LoadReport(ReportType.Showdown);
                        break;
                    case 2:
                        LoadReport(ReportType.Selection);
                        break;
                    case 3:
                        LoadReport(ReportType.Perspective);
                        break;
                    case 4:
                        LoadReport(ReportType.Context);
                        break;
                    case 5:
                        LoadReport(ReportType.Convergence);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Parse failures in LoadReport land here.
                System.Windows.MessageBox.Show("An unexpected error occurred.  Details: " + ex.Message);
            }
        }

        #endregion

        #region History Grid Loader
        /// <summary>
        /// This method will run on a background thread and will populate the historyList structure
        /// </summary>
        /// <param name="state"></param>
        private void UpdateHistoryTable(object state)
        {
            // An exception outside the per-hand try logs and ends the pass, so the history grid is
            // never bound.
            try
            {
                // set the culture
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                // declare our object to store the hands already referenced
                processedHands = new List<int>();

                // declare our object to store the history records
                historyList = new List<HistoryStructure>();

                // get the guilty hands from each note
                int counter = 0;
                // counter counts the notes finished, for the progress bar.
                foreach (NoteDetails current in notes)
                {
                    // skip the note if it was not flagged with guilty hands
                    if (current.GuiltyHands == null)
                    {
                        // The continue also skips counter++, so notes without guilty hands never
                        // advance pbHistory.
                        Logger.WriteLog(current.ToString() + "Failed to examine note.  Note was not flagged with guilty hands: ", true);
                        continue;
                    }

                    // loop the hands in the note that are flagged
                    foreach (long i in current.GuiltyHands)
                    {
                        // get the hand id
                        int hand = (int)i;

                        // if we haven't added the hand yet
                        if (!processedHands.Contains(Math.Abs(hand)))
                        {
                            // cancel the method is we are off the tab
                            if (IsClosing)
                            {
                                // Returning here skips the final Dispatcher call, so the history
                                // tab stays hidden.
                                return;                                        
                            }

                            // keep track of the step we are on for logging
                            int line = 0;
                            try
                            {
                                // find the hand in the database (by absolute value)
                                Hand h = current.Player.Database.GetHandByID(Math.Abs(hand));
                                line = 1;

                                // extract the appropriate player hand object
                                PlayerHand player = h.PlayersByName[current.Player.Name].CurrentHand;
                                line = 2;

                                // get the note from the hand that pertains to this definition and player
                                NoteDetails note = definition.GetNoteFromHand(player, GlobalVariables.Model.ActiveColorDefinitions.ToList(), GlobalVariables.Model.Databases);
                                line = 3;

                                // if not found, look through the other players of the hand with the note's own definition
                                if (note == null)
                                {
                                    line = 4;
                                    foreach (TablePlayer tablePlayer in h.PlayersByName.Values)
                                    {
                                        line = 5;
                                        player = tablePlayer.CurrentHand;
                                        line = 6;
                                        note = current.Definition.GetNoteFromHand(tablePlayer.CurrentHand, GlobalVariables.Model.ActiveColorDefinitions.ToList(), GlobalVariables.Model.Databases);
                                        line = 7;
                                        if (note != null)
                                        {
                                            break;
                                        }
                                    }
                                }

                                // ignore the note if it was not found
                                if (note == null)
                                {
                                    Logger.WriteLog("This note was not found in any active definition", true);
                                    // Skips to the next guilty hand without marking the hand
                                    // processed, so a later note listing it will try again.
                                    continue;
                                }
                                line = 8;

                                // set statutes for the note
                                ImplicitStrengthStatutes statutes = new ImplicitStrengthStatutes()
                                {
                                    IsFlopImplicitStrength = player.IsFlopImplicitStrength,
                                    IsFlopImplicitWeakness = player.IsFlopImplicitWeakness,
                                    IsTurnImplicitStrength = player.IsTurnImplicitStrength,
                                    IsTurnImplicitWeakness = player.IsTurnImplicitWeakness,
                                    IsRiverImplicitStrength = player.IsRiverImplicitStrength,
                                    IsRiverImplicitWeakness = player.IsRiverImplicitWeakness,
                                };
                                note.ImplicitStatus = statutes;
                                line = 9;

                                // set the formatted output
                                note.Text = GlobalController.NoteFormatter.GetFormattedOutput(note, player);
                                line = 10;

                                // add the hand to the processed list, so it doesn't get processed twice
                                processedHands.Add(Math.Abs(hand));
                                line = 11;

                                // add a new hand history for this record
                                HistoryStructure hs = new HistoryStructure() { HandID = Math.Abs(hand), IsSuccess = hand>0, GuiltyPlayer = current.Player.Name, Player = current.Player, Note = note.ToString(),  PotSize = h.PotSize.ToString("0.00")};
                                historyList.Add(hs);
                                line = 12;

                                // log the progress
                                Logger.WriteLog("Added Hand ID to history record list: " + hand + " (" + note.ToString(), true);

                                // Once more than 1000 hands are stored, this break leaves only the
                                // current note's loop. Every later note can then still add one new
                                // hand before breaking again.
                                if (processedHands.Count>1000)
                                {
                                    break;
                                }
                            }
                            catch (Exception e)
                            {
                                // let us know that there was an exception
                                Logger.WriteLog("Exception: " + e.Message + " on line " + line, true);
                                RennoRio.Business.Logger.WriteError("Exception: " + e.Message + " on line " + line);
                            }
                        }
                    }

                    // add to the progress counter and thereafter update the UI (needs to use the UI thread to do the update)
                    counter++;
                    // Progress is queued to the UI thread at SystemIdle priority. The lambda
                    // captures counter itself, so it may show a later value than when it was
                    // queued. Integer division: 3 of 4 notes gives 75.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() => { pbHistory.Value = (counter * 100 / notes.Count); }));
                }
                // Runs after all notes: collapses the loading row, shows the history tab and binds
                // the finished list.
                this.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() => 
                { 
                    loadRow.Height = new GridLength(0); 
                    tpHistory.Visibility = Visibility.Visible;
                    gcHistory.DataSource = historyList;
                gcHistory.View.ShowGroupPanel = false;
                gcHistory.View.NavigationStyle = GridViewNavigationStyle.Row;
                }));
                
            }
            catch (Exception e)
            {
                Logger.WriteLog("Exception: " + e.Message, true);
                Logger.WriteError("Exception: " + e.Message);
            }
        }

        /// <summary>
        /// Clears the shared lists, requests cancellation of any pending worker and unbinds the
        /// history grid; it does not set IsClosing, so a running history pass continues.
        /// </summary>
        public void Terminate()
        {
            if (processedHands!=null)
            {
                processedHands.Clear();
            }
            if (historyList!=null)
            {
                historyList.Clear();
            }
            if (anal!=null)
            {
                anal.CancelAsync();
            }
            if (aRep!=null)
            {
                aRep.CancelAsync();
            }
            gcHistory.DataSource = null;
        }

        /// <summary>
        /// Opens a replayer for the focused history row, not necessarily the row whose link was
        /// clicked; with no focused row, hs is null and the error goes to the message box.
        /// </summary>
        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            try
            {

                // set the cuture
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                
                // extract the row
                HistoryStructure hs = (HistoryStructure)gcHistory.GetFocusedRow();
                int hand = hs.HandID;
                // The hand is looked up in the database of the row's player.
                Hand h = hs.Player.Database.GetHandByID(hand);

                // create a replayer and pop it up
                PopupReplayer pr = new PopupReplayer(h);
                pr.Show();
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("An unexpected error occurred.  Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a note history document for the focused history row's player, appended as the last
        /// tab and selected.
        /// </summary>
        private void Hyperlink_RequestNavigate_2(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            try
            {
                // extract the row
                HistoryStructure hs = (HistoryStructure)gcHistory.GetFocusedRow();
                pnlPlayerNoteHistory panel = new pnlPlayerNoteHistory() { Caption = "Note History", Player = hs.Player };
                GlobalVariables.MainPage.documentGroup1.Items.Add(panel);
                GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = GlobalVariables.MainPage.documentGroup1.Items.Count-1;


            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("An unexpected error occurred.  Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Same as the history link, but the row comes from the recipients grid and is cast to
        /// HistoryStructure.
        /// </summary>
        private void Hyperlink_RequestNavigate_1(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            try
            {
                // extract the row
                HistoryStructure hs = (HistoryStructure)gcRecipients.GetFocusedRow();
                pnlPlayerNoteHistory panel = new pnlPlayerNoteHistory() { Caption = "Note History", Player = hs.Player };
                GlobalVariables.MainPage.documentGroup1.Items.Add(panel);
                GlobalVariables.MainPage.documentGroup1.SelectedTabIndex = GlobalVariables.MainPage.documentGroup1.Items.Count - 1;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show("An unexpected error occurred.  Details: " + ex.Message);
            }
        }

        /// <summary>
        /// Starts wmplayer.exe by file name; any failure to start is ignored silently.
        /// </summary>
        private void Image_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "wmplayer.exe";
                p.Start();
            }
            catch
            {
            }
        }
        #endregion

    }

}
