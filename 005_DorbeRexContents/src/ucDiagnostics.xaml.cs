/*
 * Runs a two-pass diagnostic over the hands database on background threads and writes the
 * collected errors to a text file at the end. Start queues Diagnose, which counts every hand from
 * a DatabaseHandStreamer and then starts a HandProcessor. When that processor completes,
 * DiagnoseSeek2 starts a note processor, and its completion writes and opens the log. Worker
 * threads only write statusMessage, and a UI-thread timer copies it to the label. isStopRequested
 * is checked between hands and in every processor callback, so a stop ends the current pass
 * without writing a file.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using RennoRio.Business;
using RennoRio.Business.Database;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for ucDiagnostics.xaml
    /// </summary>
    public partial class ucDiagnostics : UserControl
    {
        #region " Declarations "

        /// <summary>
        /// Set by the stop button; the pre-scan loop checks it per hand, and the handlers check it
        /// on the next event.
        /// </summary>
        private bool isStopRequested = false;
        /// <summary>
        /// Reused by all three stages: pre-scanned count, delivered count, then matched count, with
        /// a reset to 0 before each later stage.
        /// </summary>
        private int handsProcessed = 0;

        /// <summary>
        /// A DispatcherTimer ticks on the UI thread, so the label is only updated there, not from
        /// worker threads.
        /// </summary>
        private DispatcherTimer tmrUpdate;

        private string statusMessage = "";
        private string statusLog = "";

        private HandProcessor hp;
        private DorbeRex.Business.NoteProcessor np;
        /// <summary>
        /// Serializes the log and status writes made from processor event handlers.
        /// </summary>
        private object statusLocker = new object();

        /// <summary>
        /// Guards the log file so that it is written and launched at most once.
        /// </summary>
        private bool isFinished = false;

        #endregion

        #region " Constructor "

        public ucDiagnostics()
        {
            InitializeComponent();

            tmrUpdate = new DispatcherTimer();
            // 100 ms, so the label refreshes about ten times a second.
            tmrUpdate.Interval = new TimeSpan(0, 0, 0, 0, 100);
            tmrUpdate.Tick += new EventHandler(tmrUpdate_Elapsed);
            tmrUpdate.Start();
        }

        #endregion

        #region " Methods - Private "

        private void tmrUpdate_Elapsed(object sender, EventArgs e)
        {
            lblStatus.Content = statusMessage;
        }

        #endregion

        #region " Methods - Public "

        public void Start()
        {
            // Diagnose runs on a thread-pool thread, so the UI stays responsive during the
            // pre-scan.
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(Diagnose), null);
        }

        #endregion

        #region " Thread methods "

        /// <summary>
        /// Simulates the seek processor through all hands in the database.
        /// </summary>
        private void Diagnose(object state)
        {
            DorbeRex.Business.CaddyModel model = GlobalVariables.Model;

            statusMessage = "Pre-scanning hands database";

            // Built with the same filter settings that are later passed to the HandProcessor, so
            // the pre-scan walks the same selection of hands.
            DatabaseHandStreamer db = new DatabaseHandStreamer(GlobalVariables.Model.Databases, false, false, model.Settings.UseFilters,
                model.Settings.IncludeTournamentHands, model.Settings.IncludeCashHands, model.Settings.IsProcessHoldem, model.Settings.IsProcessOmaha,
                model.Settings.AllowedSites, model.Settings.AllowedStakes, model.Settings.MinimumDate, model.Settings.MaximumDate, false);
            while (!GlobalController.IsApplicationClosing && !isStopRequested)
            {
                try
                {
                    DataHand dh = db.GetNextHand();
                    // A null hand marks the end of the stream.
                    if (dh == null)
                    {
                        break;
                    }

                    // Pre-increment, so the first hand shows as 1.
                    statusMessage = "Pre-scanned hands:  " + (++handsProcessed);
                }
                catch (Exception ex)
                {
                    // A failing hand is only logged, and the loop moves on to the next one.
                    statusLog += "Prescan error" + Environment.NewLine + ex.Message + Environment.NewLine;
                }
            }

            // A stopped pre-scan never starts delivery, so no completion event fires and no file
            // is written.
            if (GlobalController.IsApplicationClosing || isStopRequested)
            {
                return;
            }

            statusMessage = "Delivering hands from database";

            handsProcessed = 0;
            hp = new HandProcessor(GlobalVariables.Model.Settings.ThreadCount, true,
                        GlobalVariables.Model.Databases, false, false, model.Settings.UseFilters,
                        model.Settings.IncludeTournamentHands, model.Settings.IncludeCashHands, model.Settings.IsProcessHoldem, model.Settings.IsProcessOmaha,
                        model.Settings.AllowedSites, model.Settings.AllowedStakes, model.Settings.MinimumDate, model.Settings.MaximumDate, false);

            // Handlers are wired before Start, so no event raised during startup is missed.
            hp.handReady += new EventHandler<HandReadyEventArgs>(hp_handReady);
            hp.errorFound += new EventHandler<RennoRio.Business.ErrorEventArgs>(hp_errorFound);
            hp.processingComplete += new EventHandler<EventArgs>(hp_processingComplete);
            hp.Start();
        }

        private void hp_errorFound(object sender, RennoRio.Business.ErrorEventArgs e)
        {
            lock (statusLocker)
            {
                statusLog += "Delivery error" + Environment.NewLine + e.Error.ToString() + Environment.NewLine + e.Hand + Environment.NewLine;
            }
        }

        private void hp_handReady(object sender, HandReadyEventArgs e)
        {
            // The stop takes effect from inside the callback, on the first hand delivered after
            // the button is pressed.
            if (isStopRequested)
            {
                hp.Stop();
                return;
            }

            lock (statusLocker)
            {
                statusMessage = "Delivered hands:  " + (++handsProcessed) + "     Hands/Second:  " + hp.HandsPerSecond.ToString();
                // The progress bar belongs to the UI thread, so the update is posted;
                // PercentComplete is read when the delegate runs, not when it is queued.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Action(delegate() { pbStatus.Value = hp.PercentComplete; }));
            }
        }

        private void hp_processingComplete(object sender, EventArgs e)
        {
            // The processor reports once that every hand is out, also when the last one does not
            // parse (no handReady) or there are none; a stopped pass does not go on.
            if (!isStopRequested && !GlobalController.IsApplicationClosing)
            {
                // Detaching both handlers makes the second pass start once, even if more hands
                // arrive after completion.
                try
                {
                    // Removing a handler that is not subscribed does nothing in C# events.
                    hp.handReady -= hp_handReady;
                    hp.errorFound -= hp_errorFound;
                }
                catch
                {
                }

                // second half of diagnostics
                DiagnoseSeek2();
            }
        }

        /// <summary>
        /// Second half of diagnostics.
        /// </summary>
        private void DiagnoseSeek2()
        {
            // From here, handsProcessed counts matched hands and is incremented only by
            // notesFound.
            handsProcessed = 0;

            DorbeRex.Business.CaddyModel model = GlobalVariables.Model;
            // Clears the bar left at the delivery pass's final percentage before the note pass
            // reports progress.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Action(delegate() { pbStatus.Value = 0; }));
            np = model.GetSeekProcessor(model.ActiveNoteDefinitions);
            np.IsSeek = false;
            np.notesFound += new EventHandler<DorbeRex.Business.NotesFoundEventArgs>(notesProcessor_notesFound);
            np.errorFound += new EventHandler<RennoRio.Business.ErrorEventArgs>(hp2_errorFound);
            np.handProcessed += new EventHandler<DorbeRex.Business.NotesFoundEventArgs>(notesProcessor_handProcessed);
            np.processingComplete += new EventHandler<EventArgs>(np_processingComplete);
            np.Start();
        }

        private void notesProcessor_handProcessed(object sender, DorbeRex.Business.NotesFoundEventArgs e)
        {
            if (isStopRequested)
            {
                np.Stop();
                return;
            }

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new System.Action(delegate() { pbStatus.Value = np.PercentComplete; }));

            // TotalHandsProcessed comes from the processor, while the matched count comes from
            // this control's notesFound counter.
            statusMessage = "Processed hands:  " + np.TotalHandsProcessed + "     Matched hands:  " + handsProcessed + "     Hands/Second:  " + np.HandsPerSecond.ToString();
        }

        private void np_processingComplete(object sender, EventArgs e)
        {
            // Raised once, when both passes are over; a stopped pass writes no file.
            if (!isStopRequested && !GlobalController.IsApplicationClosing)
            {
                // Stopping the timer freezes the label on the last message.
                tmrUpdate.Stop();

                // dump log to file and launch it
                if (!isFinished)
                {
                    isFinished = true;
                    // A relative name resolves against the current working directory, and false
                    // overwrites any earlier file.
                    StreamWriter sw = new StreamWriter("DorbeRexDiagnostics.txt", false);
                    sw.Write(statusLog.ToString());
                    sw.Close();

                    // Starts a process with the log file name as its target.
                    Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = "DorbeRexDiagnostics.txt";
                    p.Start();
                }

                // Each Stop is wrapped separately, so an exception in one still lets the other
                // run.
                try
                {
                    np.Stop();
                }
                catch { }
                try
                {
                    hp.Stop();
                }
                catch { }
            }
        }

        private void hp2_errorFound(object sender, RennoRio.Business.ErrorEventArgs e)
        {
            lock (statusLocker)
            {
                statusLog += "Match error" + Environment.NewLine + e.Error.ToString() + Environment.NewLine + e.Hand + Environment.NewLine;
            }
        }

        private void notesProcessor_notesFound(object sender, DorbeRex.Business.NotesFoundEventArgs e)
        {
            handsProcessed++;
        }

        #endregion

        #region " Event handlers "

        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            isStopRequested = true;
            // Hiding the button prevents repeated stop requests; nothing in this control shows it
            // again.
            btnStop.Visibility = Visibility.Hidden;
        }

        #endregion

    }
}
