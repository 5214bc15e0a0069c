/*
 * Runs a note search over hands in the background and lets the user page through the matching
 * hands in an embedded replayer. The constructor builds a processor from the model for one
 * description, subscribes to its events and starts it. The processor's events then count hands and
 * append matches to two parallel lists. A half-second timer redraws the counters and the current
 * result from those lists. The previous, next and next-success handlers move a shared index over
 * the lists. When enough results have come in, NotesFound stops the processor.
 */
using RennoRio.Business;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Navigation;
using System.Diagnostics;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Input;
using RennoRio.Controls;
using DorbeRex.Business;
using Microsoft.Win32;
using System.Windows.Threading;
using System.Collections.ObjectModel;

namespace DorbeRex.Contents
{
    public class HistoryHolder
    {
        public string Definition { get; set; }
        public string NoteOutput { get; set; }
        public string HandHistory { get; set; }
        public Hand Hand { get; set; }
        public Guid ID { get; set; }
    }
    public partial class ucSeek : UserControl
    {
        #region Public Fields
        /// <summary>
        /// Fires every 500 ms on the UI thread and drives UpdateProcess.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer();
        private int _numberFound;
        private int _numberFiltered;
        /// <summary>
        /// Counts every handProcessed event, whether or not the hand matched.
        /// </summary>
        private int _total;
        /// <summary>
        /// Index of the shown result; it points into both _hands and _definitions, which are always
        /// added to in pairs so the same index matches in each.
        /// </summary>
        private int _pointer;
        private ReadDescription _description;
        private List<Hand> _hands = new List<Hand>();
        private List<String> _definitions = new List<String>();
        /// <summary>
        /// Identifies the opportunities view, which highlights failed instances just like the browser
        /// </summary>
        private bool _isOpportunities;
        private CaddyModel _model;
        public NoteProcessor Processor;
        private object _updateLock = new Object();
        /// <summary>
        /// Ensures the result-limit message box is shown at most once per control.
        /// </summary>
        private bool _warningDisplayed;
        #endregion
        #region Constructors

        public ucSeek()
        {
            InitializeComponent();
        }

        public ucSeek(CaddyModel model, ReadDescription description, bool isOpportunities)
        {
            InitializeComponent();

            _model = model;
            _description = description;
            _isOpportunities = isOpportunities;

            // The processor is given a collection holding just this one description.
            this.Processor = model.GetSeekProcessor(new ObservableCollection<ReadDescription> { description });
            // Both handlers are attached before Start so that events raised as soon as processing
            // begins are not lost.
            this.Processor.handProcessed += new EventHandler<NotesFoundEventArgs>(NotesFoundHandProcessed);
            this.Processor.notesFound += new EventHandler<NotesFoundEventArgs>(NotesFound);
            Processor.Start();

            _timer.Interval = new TimeSpan(0, 0, 0, 0, 500);
            _timer.Tick += new EventHandler(_timer_Tick);
            _timer.Start();

            // The button that sends the current hand to the model's replayer is shown only in
            // embedded mode.
            if (GlobalVariables.Model.IsEmbedded)
                imgHm2.Visibility = System.Windows.Visibility.Visible;

        }
        #endregion
        #region Event Handlers

        void Processor_processingComplete(object sender, EventArgs e)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                txtStop.Visibility = Visibility.Collapsed;
                txtStopSeek.Visibility = Visibility.Collapsed;
                lblSearching.Content = "Completed";
            }));

            lblSearching.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                                                                                                                    {
                                                                                                                        lblSearching.Content =
                                                                                                                            "               Searching";
                                                                                                                    }));
        }

        void NotesFoundHandProcessed(object sender, NotesFoundEventArgs e)
        {
            // The handler's work is marshalled to the label's dispatcher, and the label shows this
            // running count.
            _total++;

            lblSearching.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
            {
                lblSearching.Content =
                    "Searching " + _total + " ...";
            }));
        }

        // Is called when a new hand is processed
        private void _timer_Tick(object sender, EventArgs e)
        {
            UpdateProcess();
        }

        #endregion

        #region Private Methods
        public void DestroyContents()
        {
            _hands = new List<Hand>();
            _definitions = new List<String>();
        }

        /// <summary>
        /// Walks the notes reported for one hand. A note with at least one instance counts as
        /// found. In the opportunities view only, a note with none counts as filtered. Each kept
        /// note adds a text line and its hand to the two lists.
        /// </summary>
        void NotesFound(object sender, NotesFoundEventArgs e)
        {
            try
            {

                this.lblSearching.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() =>
                {
                }));

                foreach (NoteDetails details in e.Notes)
                {
                    // The lock keeps each definition and its hand added together, so the two lists
                    // never differ in length.
                    lock (_updateLock)
                    {
                        #region Core Seek Logic.

                        // The note's player is looked up by name in the hand so the formatter can
                        // use that player's cards.
                        TablePlayer thisPlayer = e.Hand.PlayersByName[details.PlayerName];
                        System.Diagnostics.Debug.WriteLine(e.Hand.Text);
                        string text = e.Hand.Text.Trim();
                        string debugText;

                        // Calculate full text description.
                        debugText = GlobalController.NoteFormatter.GetFormattedOutput(details, thisPlayer.CurrentHand);

                        #endregion

                        if (details.Instances >= 1)
                        {
                            _numberFound++;
                            _definitions.Add(string.Concat("Instances found: ", debugText, " Player: ", thisPlayer.Name));
                            _hands.Add(e.Hand);
                        }
                        else if (_isOpportunities)
                        {
                            _numberFiltered++;
                            _definitions.Add(string.Concat("Failed: ", debugText, " Player: ", thisPlayer.Name, " Error: ", details.ErrorDescription));
                            _hands.Add(e.Hand);
                        }
                    }
                }

                // Because && binds tighter than ||, the search stops at 25 found, at 250 filtered
                // once at least one was found, or at 1000 filtered. For example, 0 found and 300
                // filtered keeps going, while 1 found and 250 filtered stops.
                if (_numberFound >= 25 || _numberFiltered >= 250 && _numberFound >= 1 || _numberFiltered >= 1000)
                {
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        txtStop.Visibility = Visibility.Collapsed;
                        txtStopSeek.Visibility = Visibility.Collapsed;
                        lblSearching.Content =
                            "Completed";
                        if (!_warningDisplayed)
                        {
                            _warningDisplayed = true;
                            MessageBox.Show("MAXIMUM INSTANCES 25 REACHED!\n\nIt is recommended that you try refining your search, to see a more comprehensive list of results.");
                        }
                    }));

                    // Called directly with null arguments; stopProcessEvent uses neither.
                    this.stopProcessEvent(null, null);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Update the progress bar, and also display each hand as its done in the textbox.
        /// </summary>
        private void UpdateProcess()
        {
            try
            {
                // Nothing is drawn until the first result arrives; before then only the searching
                // label changes.
                if (_hands.Count > 0)
                {
                    if (_numberFound > 0)
                        this.txtNextSuccess.Visibility = Visibility.Visible;

                    replayer1.Visibility = Visibility.Visible;

                    if (_pointer > 0)
                        btnPrevious.Visibility = Visibility.Visible;
                    else
                        btnPrevious.Visibility = Visibility.Hidden;

                    if (_pointer < _hands.Count - 1)
                        btnNext.Visibility = Visibility.Visible;
                    else
                        btnNext.Visibility = Visibility.Hidden;

                    // The match rate uses integer division, so the result is truncated. For
                    // example, 3 found and 9 filtered gives 300 / 12 = 25. The divisor is at least
                    // 1 here because each entry in _hands increased one of the two counters.
                    int percent = _numberFound * 100 / (_numberFiltered + _numberFound);

                    this.lblDetailsTop.Content = string.Concat(
                        "Replayed ", _total,
                        " hands.. (", percent, " percent)");

                    // Now find
                    this.lblDetailsBottom.Content = string.Concat(
                        "Found ", _numberFound + _numberFiltered,
                        " hands with instances (", this._numberFound, " found, ", _numberFiltered, " filtered)");

                    // An empty current label means no result has been loaded yet, so the first
                    // hand is loaded into the replayer and the result area is revealed.
                    if (lblCurrent.Text == null || lblCurrent.Text.ToString() == "")
                    {
                        replayer1.LoadHand(_hands[0], false);
                        replayer1.Visibility = Visibility.Visible;
                        vbResult.Visibility = Visibility.Visible;
                        lblCurrent.Text = _definitions[0];
                        replayer1.HandNumber = "Result: " + (_pointer + 1) + " of " + _hands.Count;
                    }
                    // On each tick, the label and the "Result: n of m" caption are refreshed for
                    // the current index, since m grows as more results arrive.
                    if (_pointer < _definitions.Count)
                    {
                        lblCurrent.Text = _definitions[_pointer];
                        replayer1.HandNumber = "Result: " + (_pointer + 1) + " of " + _hands.Count;
                    }
                }
            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Steps back one result and hides the button at the first result. UpdateProcess then
        /// recomputes the buttons' visibility and the counts.
        /// </summary>
        private void btnPrevious_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Any exception, such as the index going past either end, is swallowed by the
                // empty catch.
                _pointer--;
                replayer1.LoadHand(_hands[_pointer], false);
                lblCurrent.Text = _definitions[_pointer];
                replayer1.HandNumber = "Result: " + (_pointer + 1) + " of " + _hands.Count;
                if (_pointer == 0)
                    btnPrevious.Visibility = Visibility.Hidden;
                UpdateProcess();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Steps forward one result. This is also used by lblNextSuccess_RequestNavigate to land on
        /// a chosen index.
        /// </summary>
        private void btnNext_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                _pointer++;
                replayer1.LoadHand(_hands[_pointer], false);
                lblCurrent.Text = _definitions[_pointer];
                replayer1.HandNumber = "Result: " + (_pointer + 1) + " of " + _hands.Count;
                if (_pointer == _definitions.Count - 1)
                    btnNext.Visibility = Visibility.Hidden;
                UpdateProcess();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Also the handler for the stop link. Clearing txtStopSeek removes the link text once the
        /// processor has been told to stop.
        /// </summary>
        private void stopProcessEvent(object sender, RequestNavigateEventArgs e)
        {
            if (Processor != null)
            {
                Processor.Stop();
            }
            txtStopSeek.Text = "";
        }


        private void imgHm2_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // With no hand loaded, the user is told so and nothing is sent to the model.
                if (this.replayer1 == null || this.replayer1.Hand == null)
                {
                    MessageBox.Show("No note selected");

                    return;
                }

                // Only the hand's raw text is passed, with no note details.
                GlobalVariables.Model.RequestReplayer(new List<string> { this.replayer1.Hand.Text }, (NoteDetails)null);
            }
            catch { }
        }

        /// <summary>
        /// Looks past the current result for the next one whose line was built with the "Instances
        /// found:" prefix, skipping failed entries.
        /// </summary>
        private void lblNextSuccess_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                bool open = false;

                int i = 0;

                for (i = _pointer + 1; i < _definitions.Count; i++)
                {
                    if (_definitions[i].Contains("Instances found:"))
                    {
                        open = true;
                        break;
                    }
                }

                if (open)
                {
                    // The index is set one short because btnNext_MouseDown increments before
                    // loading. For example, with _pointer 2 and a match at 5, _pointer becomes 4
                    // and the handler then shows result 5.
                    _pointer = i - 1;
                    btnNext_MouseDown(null, null);
                }
                else
                    MessageBox.Show("No matching results after this hand");
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
