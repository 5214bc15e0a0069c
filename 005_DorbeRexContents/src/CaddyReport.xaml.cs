/*
 * Shows a window with three grids: notes found on players, recently processed hands with card
 * images, and per-table session states. Model events push new items onto the shared stacks in
 * GlobalVariables, each capped near 100 entries. A three-second timer rebinds the notes and hands
 * grids to snapshots of those stacks and fills in the card images. A one-minute timer, created
 * only when session notes are on, rebuilds the tables grid, which the table combo boxes also
 * refresh after changing session notes. Closing the window unsubscribes from the model, stops the
 * timers and saves size, column widths and grid layouts so the constructor can restore them next
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using DorbeRex.Business;
using DorbeRex.Business.Popups;
using RennoRio.Business;
using RennoRio.Controls;
using RennoRio.Business.Database;
using DevExpress.Xpf.Grid;
using System.IO;
using System.Threading;
using System.Windows.Threading;

namespace DorbeRex.Contents
{
    /// <summary>
    /// Interaction logic for CaddyReport.xaml
    /// </summary>
    public partial class CaddyReport : Window
    {
        #region Fields
        /// <summary>
        /// Fires every three seconds on the UI thread to rebind the notes and hands grids; stopped
        /// in the closing handler.
        /// </summary>
        private DispatcherTimer m_dtCaddyReportRefresh;
        /// <summary>
        /// Stays null unless session notes are enabled, so the closing handler checks it before
        /// calling Stop.
        /// </summary>
        private DispatcherTimer m_dtSession;
        private CaddyModel m_model;
        /// <summary>
        /// Guards only the body of CaddyModel_HandProcessed, so calls to that handler run one at a
        /// time.
        /// </summary>
        private object m_objLock;
        #endregion

        #region Events
        //2.0
        public event EventHandler<HandMarkEventArgs> markRequested;
        #endregion

        #region Constructor region
        public CaddyReport()
            : this(null)
        {
        }

        /// <summary>
        /// Hooks into the events in model for new data to display on caddy and alerts
        /// </summary>
        /// <param name="model"></param>
        public CaddyReport(CaddyModel model)
        {
            InitializeComponent();
            // ToList takes a snapshot, so the grid does not see later pushes until the next
            // refresh tick rebinds it.
            notesGrid.DataSource = GlobalVariables.CaddyReportItems.ToList();
            handsGrid.DataSource = GlobalVariables.NewHandItems.ToList();
            m_dtCaddyReportRefresh = new DispatcherTimer();
            m_dtCaddyReportRefresh.Interval = new TimeSpan(0, 0, 3);
            m_dtCaddyReportRefresh.Tick += new EventHandler(dtCaddyReportRefresh_Tick);
            m_dtCaddyReportRefresh.Start();
            m_model = model;

            //only if using session notes

            if (m_model.Settings.IsUseSessionNotes)
            {
                m_dtSession = new DispatcherTimer();
                m_dtSession.Interval = new TimeSpan(0, 1, 0);
                m_dtSession.Tick += new EventHandler(dtSession_Tick);
                m_dtSession.Start();
            }
            else
            {
                tpTables.Visibility = Visibility.Collapsed;
            }

            m_objLock = new object();
            notesGrid.View.ShowGroupPanel = false;
            handsGrid.View.ShowGroupPanel = false;
            tablesGrid.View.ShowGroupPanel = false;
            notesGrid.View.NavigationStyle = GridViewNavigationStyle.None;
            handsGrid.View.NavigationStyle = GridViewNavigationStyle.None;
            tablesGrid.View.NavigationStyle = GridViewNavigationStyle.None;

            // Settings hold decimals; the closing handler writes these same four values back, so a
            // saved position is reused on the next open.
            this.Height = (double)m_model.Settings.CaddyReportHeight;
            this.Width = (double)m_model.Settings.CaddyReportWidth;
            this.Left = (double)m_model.Settings.CaddyReportLeft;
            this.Top = (double)m_model.Settings.CaddyReportTop;

            // A non-empty list must hold at least four widths, one per notes column; the closing
            // handler always writes exactly four.
            if (m_model.Settings.CaddyColumnWidths != null && m_model.Settings.CaddyColumnWidths.Count > 0)
            {
                notesGrid.Columns[0].Width = (double)m_model.Settings.CaddyColumnWidths[0];
                notesGrid.Columns[1].Width = (double)m_model.Settings.CaddyColumnWidths[1];
                notesGrid.Columns[2].Width = (double)m_model.Settings.CaddyColumnWidths[2];
                notesGrid.Columns[3].Width = (double)m_model.Settings.CaddyColumnWidths[3];
            }
            else
            {
                // Fallback widths when no widths have been saved yet.
                notesGrid.Columns[0].Width = 30;
                notesGrid.Columns[1].Width = 60;
                notesGrid.Columns[2].Width = 80;
                notesGrid.Columns[3].Width = 80;
            }
            // Runs after the column widths are set, so a saved layout file overrides those widths.
            // A corrupt or unreadable file is ignored and the grid keeps the widths above.
            if (File.Exists(m_model.OutputPath + @"caddy hand layout.xml"))
            {
                try
                {
                    handsGrid.RestoreLayoutFromXml(m_model.OutputPath + @"caddy hand layout.xml");
                }
                catch { }
            }

            if (File.Exists(m_model.OutputPath + @"caddy notes layout.xml"))
            {
                try
                {
                    notesGrid.RestoreLayoutFromXml(m_model.OutputPath + @"caddy notes layout.xml");
                }
                catch { }
            }

            // If the note taker is at 100 percent, only the placeholder label is hidden; otherwise
            // the tables grid is filled once now, without waiting for the first session tick.
            if (m_model.NoteTaker != null && m_model.NoteTaker.PercentComplete == 100)
            {
                lblNoHands.Visibility = Visibility.Collapsed;
            }
            else
            {

                DoRefresh();
            }

            // Subscribes last, after the grids and fields are ready, so model events cannot reach
            // a half-built window.
            m_model.caddyReportItemReady += new EventHandler<CaddyReportEventArgs>(CaddyModel_CaddyReportItemReady);
            m_model.handProcessed += new EventHandler<NotesFoundEventArgs>(CaddyModel_HandProcessed);
        }
        #endregion

        #region Methods

        private void dtSession_Tick(object sender, EventArgs e)
        {
            DoRefresh();
        }
        /// <summary>
        /// Rebuilds the tables grid from the model's session states: each key becomes a table name
        /// and each value its session description. A new list is bound each time, so the grid
        /// always shows the dictionary as it is at this moment.
        /// </summary>
        private void DoRefresh()
        {
            List<TableHolder> li = new List<TableHolder>();
            foreach (var item in m_model.SessionNotes.TableSessionStates)
            {
                li.Add(new TableHolder() { TableName = item.Key, SessionDescription = item.Value });
            }
            tablesGrid.DataSource = li;
        }
        /// <summary>
        /// The try covers the whole pass, so any failure on one item is logged and ends that tick's
        /// processing. Items not reached get their images on a later tick.
        /// </summary>
        private void dtCaddyReportRefresh_Tick(object sender, EventArgs e)
        {

            try
            {
                if (notesGrid.View.FocusedRowHandle >= 0)
                {
                    CaddyReportItem cri = (CaddyReportItem)notesGrid.GetRow(notesGrid.View.FocusedRowHandle);
                }
                if (handsGrid.View.FocusedRowHandle >= 0)
                {
                    CaddyReportItem cri = (CaddyReportItem)handsGrid.GetRow(handsGrid.View.FocusedRowHandle);
                }
                notesGrid.DataSource = GlobalVariables.CaddyReportItems.ToList();
                var handSource = GlobalVariables.NewHandItems.ToList();
                handsGrid.DataSource = handSource;
                // Card images are filled only for items whose HeroCard1 is still null, so each
                // item is decoded once even though every tick walks the whole list.
                foreach (var item in handSource)
                {
                    if (item.HeroCard1 == null)
                    {
                        // Split with no arguments splits on whitespace. For example, "Ah Kd" gives
                        // two hero images, and a four-card string such as "Ah Kd 7c 2s" also fills
                        // HeroCard3 and HeroCard4.
                        string[] holecards = item.Hand.HeroCards.Split();
                        item.HeroCard1 = HoleCardImages.GetCardImage(holecards[0]);
                        item.HeroCard2 = HoleCardImages.GetCardImage(holecards[1]);
                        if (holecards.Length > 2)
                        {
                            item.HeroCard3 = HoleCardImages.GetCardImage(holecards[2]);
                            item.HeroCard4 = HoleCardImages.GetCardImage(holecards[3]);
                        }
                        // Winner cards are filled only when a winner was recorded and that
                        // player's hole cards are known.
                        if (!string.IsNullOrEmpty(item.WinnerName))
                        {
                            if (!string.IsNullOrEmpty(item.Hand.PlayersByName[item.WinnerName].MyHoleCards))
                            {
                                holecards = item.Hand.PlayersByName[item.WinnerName].MyHoleCards.Split();
                                item.WinnerCard1 = HoleCardImages.GetCardImage(holecards[0]);
                                item.WinnerCard2 = HoleCardImages.GetCardImage(holecards[1]);
                                if (holecards.Length > 2)
                                {
                                    item.WinnerCard3 = HoleCardImages.GetCardImage(holecards[2]);
                                    item.WinnerCard4 = HoleCardImages.GetCardImage(holecards[3]);
                                }
                            }
                        }

                        // A non-empty board must hold at least three cards. For example, "As Kd
                        // 7c" fills BoardCard1 to BoardCard3 and leaves BoardCard4 and BoardCard5
                        // unset; five cards fill all five.
                        if (!string.IsNullOrEmpty(item.Hand.BoardCards))
                        {
                            holecards = item.Hand.BoardCards.Split();
                            item.BoardCard1 = HoleCardImages.GetCardImage(holecards[0]);
                            item.BoardCard2 = HoleCardImages.GetCardImage(holecards[1]);
                            item.BoardCard3 = HoleCardImages.GetCardImage(holecards[2]);
                            if (holecards.Length > 3)
                            {
                                item.BoardCard4 = HoleCardImages.GetCardImage(holecards[3]);
                            }
                            if (holecards.Length > 4)
                            {
                                item.BoardCard5 = HoleCardImages.GetCardImage(holecards[4]);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Logger.WriteError(@"error in CaddyReport refresh: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds one hand item for each processed hand that has hero cards, skipping any hand
        /// already present.
        /// </summary>
        private void CaddyModel_HandProcessed(object sender, NotesFoundEventArgs e)
        {

            try
            {
                lock (m_objLock)
                {
                    // The label is changed through the window's Dispatcher because WPF elements
                    // may only be touched on their owning thread. The change is queued at idle
                    // priority, so it runs after this handler returns.
                    this.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(delegate ()
                    {
                        lblNoHands.Visibility = Visibility.Collapsed;
                    }));
                    if (!string.IsNullOrEmpty(e.Hand.HeroCards))
                    {
                        var cri = new CaddyReportItem()
                        {
                            HandID = e.Hand.ID,
                            Hand = e.Hand,
                            NoteTime = DateTime.Now.Minute.ToString(),
                            TableName = e.Hand.Table.Name,
                        };
                        // Uses the first Wins action in the log; if no one wins, WinnerName stays
                        // null and the refresh tick skips the winner cards.
                        var win = e.Hand.ActionLog.FirstOrDefault(c => c.Action == TableActions.Wins);
                        if (win != null)
                        {
                            cri.WinnerName = e.Hand.PlayersByName[win.PlayerName].Name;
                        }
                        // The hero is looked up by name, so the hand's hero must appear in
                        // PlayersByName, or the exception is swallowed by the catch below and no
                        // item is added.
                        cri.HeroNet = e.Hand.PlayersByName[e.Hand.HeroName].CurrentHand.Stats.NetAmount;
                        //28/9/16 fix for actionlog entering repeat
                        if (GlobalVariables.NewHandItems.Count(h => h.Equals(cri)) > 0)
                        {
                            // Leaving the method also releases the lock, so a duplicate hand adds
                            // nothing.
                            return;
                        }
                        // The size check runs before the push, so the stack can reach 101. For
                        // example, with 102 items the loop pops 2 from the reversed stack, leaving
                        // 100, and the push then makes 101.
                        if (GlobalVariables.NewHandItems.Count > 100)
                        {
                            GlobalVariables.NewHandItems = GlobalVariables.NewHandItems.RealReverse();
                            while (GlobalVariables.NewHandItems.Count > 100)
                            {
                                CaddyReportItem myTemp = null;
                                GlobalVariables.NewHandItems.TryPop(out myTemp);
                            }
                            // Reverses back before pushing, so the new item goes onto the restored
                            // order.
                            GlobalVariables.NewHandItems = GlobalVariables.NewHandItems.RealReverse();
                        }
                        GlobalVariables.NewHandItems.Push(cri);
                    }
                }
            }
            catch
            {
                //do nothing to try to stop it from crashing
            }
        }

        /// <summary>
        /// Builds one notes-grid entry for each note the model reports, using the same cap sequence
        /// as the hand handler. This handler does not take m_objLock.
        /// </summary>
        private void CaddyModel_CaddyReportItemReady(object sender, CaddyReportEventArgs e)
        {
            if (GlobalVariables.CaddyReportItems.Count > 100)
            {
                GlobalVariables.CaddyReportItems = GlobalVariables.CaddyReportItems.RealReverse();
                while (GlobalVariables.CaddyReportItems.Count > 100)
                {
                    CaddyReportItem myTemp = null;
                    GlobalVariables.CaddyReportItems.TryPop(out myTemp);
                }
                GlobalVariables.CaddyReportItems = GlobalVariables.CaddyReportItems.RealReverse();
            }
            // Copies the player name onto the note itself, since the note is kept as NoteDetails
            // and passed on to the replayer.
            e.Note.PlayerName = e.PlayerName;
            var cri = new CaddyReportItem()
            {

                HandID = e.Hand.ID,
                Hand = e.Hand,
                NoteOutput = "note on " + e.Note.Prefix + " " + e.Note.Text,
                NoteTime = DateTime.Now.Minute.ToString(),
                PlayerName = e.PlayerName,
                TableName = e.Hand.Table.Name,
                NoteDetails = e.Note
            };
            // Contains relies on CaddyReportItem equality, so an equal item already on the stack
            // is not pushed again.
            if (!GlobalVariables.CaddyReportItems.Contains(cri))
            {
                GlobalVariables.CaddyReportItems.Push(cri);
            }
        }

        #endregion

        /// <summary>
        /// 2.0 marking and unmarking hands is now async with a timeout on it. sometimes it lags and sucks
        /// </summary>
        #region event controls
        private void hyperlinkHandReplay_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            try
            {
                //2.3 use custom function that checks for existing window open for this hand
                Hyperlink link = (Hyperlink)sender;
                // The hyperlink's Tag carries the grid row item, which supplies both the hand and
                // its note details.
                var cri = (CaddyReportItem)link.Tag;

                // When there is no model, the replayer request is skipped and a new popup window
                // is always opened.
                if (m_model != null)
                {
                    //if we find caddyreplayer, dont open second 
                    if (m_model.RequestReplayer(new List<string>() { cri.Hand.Text }, cri.NoteDetails) == true)
                    {
                        return;
                    }
                }
                // Reached when the model reports no existing replayer took the request, or when
                // there is no model.
                PopupReplayer replayWindow = new PopupReplayer(cri.Hand);
                replayWindow.Show();
            }
            catch { }

        }
        /// <summary>
        /// The first try clears the shared stacks, unsubscribes, and saves size, column widths and
        /// layouts. The second try stops the timers and detaches the window from the model. They
        /// are separate so that a failure while saving still lets the timers stop.
        /// </summary>
        private void caddyReportWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                GlobalVariables.NewHandItems.Clear();
                GlobalVariables.CaddyReportItems.Clear();
                // Removing a newly created delegate works because delegate equality compares the
                // target and method, not the instance.
                m_model.caddyReportItemReady -= new EventHandler<CaddyReportEventArgs>(this.CaddyModel_CaddyReportItemReady);
                m_model.handProcessed -= new EventHandler<NotesFoundEventArgs>(this.CaddyModel_HandProcessed);

                //2.0.3.5 save and load layouts for columns and real .net size is now happening here once only

                m_model.Settings.CaddyReportHeight = (decimal)this.Height;
                // Written as decimals so the constructor's casts read the same values back.
                m_model.Settings.CaddyReportWidth = (decimal)this.Width;
                m_model.Settings.CaddyReportLeft = (decimal)this.Left;
                m_model.Settings.CaddyReportTop = (decimal)this.Top;
                m_model.Settings.CaddyColumnWidths.Clear();
                // ActualWidth is the rendered width, so column resizes made by the user are kept.
                m_model.Settings.CaddyColumnWidths.Add((decimal)notesGrid.Columns[0].ActualWidth);
                m_model.Settings.CaddyColumnWidths.Add((decimal)notesGrid.Columns[1].ActualWidth);
                m_model.Settings.CaddyColumnWidths.Add((decimal)notesGrid.Columns[2].ActualWidth);
                m_model.Settings.CaddyColumnWidths.Add((decimal)notesGrid.Columns[3].ActualWidth);
                m_model.Settings.Save();
                try
                {
                    // Both layout files go to the model's output path under the same names the
                    // constructor reads. A failure to write them is ignored, and the settings
                    // saved above are kept.
                    handsGrid.SaveLayoutToXml(m_model.OutputPath + @"caddy hand layout.xml");
                    notesGrid.SaveLayoutToXml(m_model.OutputPath + @"caddy notes layout.xml");
                }
                catch { }
            }
            catch { }
            try
            {
                //this is null on designer editing
                if (m_model != null)
                {
                    // Marks the close as a user action and clears the model's reference to this
                    // window.
                    m_model.IsCaddyReportManuallyClosed = true;
                    m_dtCaddyReportRefresh.Stop();
                    if (m_dtSession != null)
                    {
                        m_dtSession.Stop();
                    }
                    m_model.CaddyReport = null;
                    m_model.CyborgNotes.ClearAllCyborgNotes();
                }
            }

            catch { }
        }

        /// <summary>
        /// The database or event work runs on a thread pool thread so a slow mark does not block
        /// the UI. The hand travels as the work item's state.
        /// </summary>
        private void checkBoxMark_Checked(object sender, RoutedEventArgs e)
        {
            // The checkbox Tag carries the hand being marked.
            var hand = (RennoRio.Business.Hand)((CheckBox)sender).Tag;
            ThreadPool.QueueUserWorkItem(new WaitCallback(delegate (object c)
            {
                try
                {
                    var myHand = (RennoRio.Business.Hand)c;
                    //2.0 wire events from this to the main window, and it will send a command to the tcp server.
                    if (myHand.Database.GetType() == typeof(Hm2Postgre) && markRequested != null)
                    {
                        markRequested(this, new HandMarkEventArgs() { GameNumber = myHand.HandNumber, SiteID = (int)(AbstractPostgre.GetHemSite(myHand.Site)) });
                    }
                    else
                    {
                        myHand.Database.SetHandMarked(myHand.HandNumber, myHand.Site, true);
                    }
                    
                }
                catch { }
            }
          ), hand);
        }

        /// <summary>
        /// Unmarking always writes to the database directly, also on a thread pool thread, whatever
        /// the database type.
        /// </summary>
        private void checkBoxMark_Unchecked(object sender, RoutedEventArgs e)
        {
            var hand = (RennoRio.Business.Hand)((CheckBox)sender).Tag;
            ThreadPool.QueueUserWorkItem(new WaitCallback(delegate (object c)
            {
                try
                {
                    var myHand = (RennoRio.Business.Hand)c;
                    myHand.Database.SetHandMarked(myHand.HandNumber, myHand.Site, false);
                }
                catch { }
            }
           ), hand);
        }

        /// <summary>
        /// Applies the chosen session-notes range to the one table named in the combo box Tag. The
        /// cases match the item text exactly, so any change to the item text must be made here too;
        /// unmatched text changes nothing but still refreshes.
        /// </summary>
        private void cbTableTime_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = (ComboBox)sender;
            if (cb.SelectedItem == null)
            {
                return;
            }
            var tableName = cb.Tag.ToString();
            switch (((ComboBoxItem)cb.SelectedItem).Content.ToString())
            {
                case "Reset this table":
                    m_model.SessionNotes.ClearTableSessionNotes(tableName);
                    break;
                case "Last 5 minutes":
                    m_model.SessionNotes.LastTableMinutes(tableName, 5);
                    break;
                case "Last 10 minutes":
                    m_model.SessionNotes.LastTableMinutes(tableName, 10);
                    break;
                case "Last 30 minutes":
                    m_model.SessionNotes.LastTableMinutes(tableName, 30);
                    break;
                case "For all seats, current hand only":
                    m_model.SessionNotes.SetAllNotes(tableName);
                    break;
                case "Entire table session":
                    m_model.SessionNotes.EntireTableSession(tableName);
                    break;
            }
            // Refreshes at once so the tables grid shows the new state without waiting up to a
            // minute for the session timer.
            DoRefresh();
        }

        /// <summary>
        /// Same as the per-table handler but applies the choice to every table through the
        /// overloads that take no table name. Its reset and entire-session texts differ from the
        /// per-table ones.
        /// </summary>
        private void cbTableTimeAll_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var cb = (ComboBox)sender;
            if (cb.SelectedItem == null)
            {
                return;
            }
            switch (((ComboBoxItem)cb.SelectedItem).Content.ToString())
            {
                case "Reset all tables":
                    m_model.SessionNotes.ClearTableSessionNotes();
                    break;
                case "Last 5 minutes":
                    m_model.SessionNotes.LastTableMinutes(5);
                    break;
                case "Last 10 minutes":
                    m_model.SessionNotes.LastTableMinutes(10);
                    break;
                case "Last 30 minutes":
                    m_model.SessionNotes.LastTableMinutes(30);
                    break;
                case "For all seats, current hand only":
                    m_model.SessionNotes.SetAllNotes();
                    break;
                case "Entire tables' session":
                    m_model.SessionNotes.EntireTableSession();
                    break;
            }
            DoRefresh();
        }

        /// <summary>
        /// Builds a new QuickReplayer each time the tooltip opens, from the row item in the tooltip
        /// Tag. Any failure leaves the tooltip content unchanged.
        /// </summary>
        private void toolTip_Opened(object sender, RoutedEventArgs e)
        {
            try
            {
                var tt = (ToolTip)sender;
                var cri = (CaddyReportItem)tt.Tag;
                var ql = new QuickReplayer();
                ql.Populate(cri.Hand, cri.WinnerName);
                tt.Content = ql;
            }
            catch { }
        }
        #endregion
    }
}
