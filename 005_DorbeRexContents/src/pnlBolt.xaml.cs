/*
 * Searches hands in the background for one preflop or postflop action and lets the user step
 * through the matches in a replayer. The constructor stores the action and queues PreProcess on
 * the thread pool. PreProcess starts a seek processor whose handReady events add matches, and a
 * 500 ms timer that refreshes the display. BookmarkedHands and BookmarkedInfo are parallel lists
 * that share the index current and are guarded by a lock on BookmarkedHands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using RennoRio.Business;
using RennoRio.Controls;
using System.Collections.ObjectModel;
using System.Threading;
using System.Windows.Threading;
using DorbeRex.Business;
using DevExpress.Xpf.Docking;

namespace DorbeRex.Contents {
  /// <summary>
  /// Interaction logic for pnlBolt.xaml
  /// </summary>
  public partial class pnlBolt : DocumentPanel {
    DispatcherTimer closedTimer = new DispatcherTimer ();

    public NoteProcessor Processor;
    private object locator;
    private string action;

    private List<Hand> BookmarkedHands = new List<Hand> ();
    private List<string> BookmarkedInfo = new List<string> ();
    /// <summary>
    /// This is the zero-based index of the hand shown, and it is used for both bookmark lists.
    /// </summary>
    private int current = 0;
    private CaddyModel Caddy {
      get;
      set;
    }

    public pnlBolt ( CaddyModel model , object actionToLocate, string actionDescription ) {
      Caddy = model;

      // Required to initialize variables
      InitializeComponent();

      this.Caption = "Find [Locator]: " + actionDescription;

      locator = actionToLocate;
      action = actionDescription;
      
      ThreadPool.QueueUserWorkItem(new WaitCallback(PreProcess), null);
    }

    private void PreProcess ( object o ) {
      // The processor is given an empty read collection. Its matches reach this panel only through
      // the handReady event.
      Processor = GlobalVariables.Model.GetSeekProcessor (new ObservableCollection<ReadDescription> ());
      Processor.handReady += new EventHandler<HandReadyEventArgs> ( Processor_handReady );
      Processor.Start ();

      closedTimer.Tick += new EventHandler ( closedTimer_Tick );
      // Every 500 ms the tick calls DisplayResults, so the labels and buttons follow new matches
      // without the handler touching them directly.
      closedTimer.Interval = new TimeSpan ( 0, 0, 0, 0, 500 );
      closedTimer.Start ();

    }

    void closedTimer_Tick ( object sender , EventArgs e ) {
      DisplayResults ();
    }

    /// <summary>
    /// Nothing changes while no hand is bookmarked. With 3 matches and current at 1, both buttons
    /// are visible and the label reads "Current : 2 of 3 :" followed by that match's info.
    /// </summary>
    void DisplayResults () {
      lock (BookmarkedHands) {
      if(BookmarkedHands.Count > 0) {
        replayer1.Visibility = System.Windows.Visibility.Visible;

        if (current > 0) {
          btnPrevious.Visibility = System.Windows.Visibility.Visible;
        }
        else
          btnPrevious.Visibility = System.Windows.Visibility.Hidden;

        if (current < BookmarkedHands.Count - 1) {
          btnNext.Visibility = System.Windows.Visibility.Visible;
        }
        else
          btnNext.Visibility = System.Windows.Visibility.Hidden;

        lblTotals.Content = "Locator Total : " + BookmarkedHands.Count + @" \ 100";

        // An empty current label means no hand has been loaded yet. In that case the first match
        // is loaded into the replayer and the result area is shown.
        if (lblCurrent.Content == null || lblCurrent.Content.ToString() == "") {
          replayer1.LoadHand (BookmarkedHands[0] , false);
          replayer1.Visibility = System.Windows.Visibility.Visible;;
          vbResult.Visibility = System.Windows.Visibility.Visible;
          lblCurrent.Content = "Current : " + (current + 1) + " of " + BookmarkedHands.Count + " : " + BookmarkedInfo[0];
        }

        if (current < BookmarkedInfo.Count) {
          lblCurrent.Content = "Current : " + (current + 1) + " of " + BookmarkedHands.Count + " : " + BookmarkedInfo[current];
        }      
      }
      }
    }

    void Processor_handReady ( object sender , HandReadyEventArgs e ) {
      // The label is hidden through its Dispatcher, so this change runs on the thread that owns
      // the label.
      lblSearching.Dispatcher.BeginInvoke ( DispatcherPriority.Normal , new Action ( delegate () {
        lblSearching.Visibility = Visibility.Hidden;
      } ) );

      string type = "";
      
      // The street is chosen from the locator's type name. If it contains "Preflop", the locator
      // is cast to PreflopActions; otherwise it is cast to PostflopActions and the flop, turn and
      // river are checked in that order.
      if (locator.GetType().ToString().Contains("Preflop")) {
        foreach (TablePlayer player in e.Hand.PlayersByName.Values) {
          // count is the 1-based position of the action within this player's list for this street.
          // It goes into the info text.
          int count = 1;
          foreach (PreflopAction action in player.CurrentHand.PreFlopActions) {
            if (action.MyAction == (PreflopActions)locator) {
              lock (BookmarkedHands) {
                BookmarkedHands.Add (e.Hand);
                BookmarkedInfo.Add ( "Preflop " + this.action + " by " + player.Name + " on row #" + " on ] " +type +" street[" + " row" + count);
              }
              // The first matching action bookmarks the hand once and ends the scan, so a hand is
              // never added twice.
              return;
            }
            count++;
          }
        }
      }
      else {
        type = "flop";
        // try the flop
        foreach (TablePlayer player in e.Hand.PlayersByName.Values) {
          int count = 1;
          foreach (PostflopAction action in player.CurrentHand.FlopActions)
          {
            if (action.MyAction == (PostflopActions)locator)
            {
              lock (BookmarkedHands) {
                BookmarkedHands.Add(e.Hand);
                BookmarkedInfo.Add("Postflop " + this.action + " by " + player.Name + " on row #" + " on ] " + type + " street[" + " row" + count);
              }
              return;
            }
            count++;
          }
        }

        type = "turn";
        foreach (TablePlayer player in e.Hand.PlayersByName.Values)
        {
          int count = 1;
          foreach (PostflopAction action in player.CurrentHand.TurnActions)
          {
            if (action.MyAction == (PostflopActions)locator)
            {
              lock (BookmarkedHands) {
                BookmarkedHands.Add(e.Hand);
                BookmarkedInfo.Add("Postflop " + this.action + " by " + player.Name + " on row #" + " on ] " + type + " street[" + " row" + count);
              }
              return;
            }
            count++;
          }
        }

        type = "river";
        foreach (TablePlayer player in e.Hand.PlayersByName.Values)
        {
          int count = 1;
          foreach (PostflopAction action in player.CurrentHand.RiverActions)
          {
            if (action.MyAction == (PostflopActions)locator)
            {
              lock (BookmarkedHands) {
                BookmarkedHands.Add(e.Hand);
                BookmarkedInfo.Add("Postflop " + this.action + " by " + player.Name + " on row #" + " on ] " + type + " street[" + " row" + count);
              }
              return;
            }
            count++;
          }
        }
      }

      // The processor is stopped once 100 hands are bookmarked, which is the cap shown by
      // lblTotals.
      if(BookmarkedHands.Count >= 100) {
        Processor.Stop ();
      }
    }

    private void btnPrevious_MouseDown ( object sender , System.Windows.Input.MouseButtonEventArgs e ) {
      try {
        // The index is moved before the hand is loaded, and DisplayResults below then sets both
        // buttons again. A NonFatalException is shown in a message box; any other exception goes
        // to an ErrorHandler dialog.
        current--;
        lock (BookmarkedHands) {
          replayer1.LoadHand ( BookmarkedHands[current] , false );
          lblCurrent.Content = "Row " + (current + 1) + " of " + (BookmarkedHands.Count) + " : " + BookmarkedInfo[current];
        }

        if (current == 0) {
          btnPrevious.Visibility = System.Windows.Visibility.Hidden;
        }

        DisplayResults ();
      }
      catch ( NonFatalException ex ) {
        MessageBox.Show ( ex.Message , "Aw, can't find those hands. Sorry." , MessageBoxButton.OK , MessageBoxImage.Error );
      }
      catch ( Exception ex ) {
        ErrorHandler myError = new ErrorHandler ( false , ex , "pnlBolt.btnPrevious_MouseDown" );
        myError.ShowDialog ();
      }
    }

    private void btnNext_MouseDown ( object sender , System.Windows.Input.MouseButtonEventArgs e ) {
      try {
        // The index is moved first. Next is hidden once the last bookmarked entry is reached, and
        // DisplayResults below refreshes the totals and the buttons.
        current++;
        lock (BookmarkedHands) {
          replayer1.LoadHand ( BookmarkedHands[current] , false );
          lblCurrent.Content = "Row " + (current + 1) + " of " + (BookmarkedHands.Count) + " : " + BookmarkedInfo[current];
        }

        if (current == (BookmarkedInfo.Count - 1)) {
          btnNext.Visibility = System.Windows.Visibility.Hidden;
        }

        DisplayResults ();
      }
      catch ( NonFatalException ex ) {
        MessageBox.Show ( ex.Message , "Aw, can't find those hands. Sorry." , MessageBoxButton.OK , MessageBoxImage.Error );
      }
      catch ( Exception ex ) {
        ErrorHandler myError = new ErrorHandler ( false , ex , "pnlBolt.btnNext_MouseDown" );
        myError.ShowDialog ();
      }
    }
  }
}
