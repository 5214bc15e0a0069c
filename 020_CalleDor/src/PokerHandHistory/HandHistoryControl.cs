/*
 * Shows poker statistics in two linked grids: a summary grid with one row per record from
 * HandSummary.GetAllOpponents, and a hands grid that lists the hands of the selected summary row.
 * FillData reads options from a modal FilterDialog and stores them in fields. It then loads the
 * summary grid through FillOpponents, while a BackgroundWorker shows a loading popup that polls
 * the shared isLoading flag. Each statistic cell is checked against thresholds read by
 * ConfigReader. Selecting a summary row fills the hands grid from that row's Tag, and
 * double-clicking a hand replays it by game number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using CalleDor;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using KjcVLQoFZQnQVCE4xOX;
using JpifotWNckcZPQDAwhA;
using OJU5QqrUaY90BYigEp;
using GqejRACa2xWKutvCAPI;
using iZbsVZSyQ56dlBnRuF;
using UoxlVtWR5TLZU27QcJ5;
using aHFR04W8nAftctXZyLS;
using f73hyML1fRrPjthI3n;
using fNLJ9toBZpnT5Xbj15N;
using System.Data;
namespace PokerHandHistory
{
    using HandSummary = CalleDor._5.Opponent; using DailyStat = CalleDor._.HEMData; using ScoreData = CalleDor._5.ConfigSection; using HandGridView = CalleDor._5.LBGrid;
    using FilterDialog = HandHistoryViews.FilterDialog; using LoadingPopup = CalleDor._5.DataLoading; using ShellLauncher = CalleDor._; using Localizer = Localization.Localizer;
    /// <summary>
    /// User control that owns both grids and the filter state that FillOpponents passes to the data
    /// query.
    /// </summary>
    internal class HandHistoryControl : UserControl
    {
        /// <summary>
        /// Set to the most recently constructed control, so other code can reach it without holding
        /// a reference.
        /// </summary>
        internal static HandHistoryControl instance;

        /// <summary>
        /// Read in a loop by ShowLoadingPopup on the worker thread and written on the calling
        /// thread; the popup stays open while it is true.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Copied from the dialog's Is6Max in FillData. It selects which threshold set, 1 or 2,
        /// FillOpponents uses, and it is also passed to GetAllOpponents.
        /// </summary>
        private bool useHmFilters;
        /// <summary>
        /// Copied from the dialog's Is5Max and passed, together with dateFrom and dateTo, to
        /// GetAllOpponents.
        /// </summary>
        private bool useDateRange;
        private DateTime dateFrom;
        private DateTime dateTo;

        private IContainer components = null;
        private GroupPanel mainPanel;
        private GroupPanel lowerSidePanel;
        private GroupPanel upperSidePanel;
        private ExpandableSplitter gridSplitter;
        private HandGridView handsGrid;
        private HandGridView summaryGrid;
        private Panel spacerPanel;
        private Panel footerPanel;
        private Label infoLabel;
        /// <summary>
        /// The handsGrid columns, in the order they are added in InitializeComponent. That order
        /// must match the positional values passed to Rows.Add in OnSummarySelectionChanged.
        /// </summary>
        private DataGridViewTextBoxColumn timeColumn;
        private DataGridViewTextBoxColumn gameTypeColumn;
        private DataGridViewImageColumn holeCardsColumn;
        private DataGridViewTextBoxColumn preflopActionsColumn;
        private DataGridViewImageColumn flopCardsColumn;
        private DataGridViewTextBoxColumn flopActionsColumn;
        private DataGridViewImageColumn turnCardColumn;
        private DataGridViewTextBoxColumn turnActionsColumn;
        private DataGridViewImageColumn riverCardColumn;
        private DataGridViewTextBoxColumn riverActionsColumn;
        private DataGridViewTextBoxColumn netWonColumn;
        private DataGridViewTextBoxColumn bbWonColumn;
        private DataGridViewTextBoxColumn evDifferenceColumn;
        private DataGridViewTextBoxColumn positionColumn;
        private DataGridViewTextBoxColumn facingActionColumn;
        private DataGridViewTextBoxColumn vpipPfrColumn;
        private DataGridViewTextBoxColumn allInStreetColumn;
        private DataGridViewTextBoxColumn allInEquityColumn;
        private DataGridViewTextBoxColumn winnerColumn;
        private DataGridViewImageColumn winnerCardsColumn;
        private DataGridViewTextBoxColumn winnerNetWonColumn;
        /// <summary>
        /// The five designer columns of summaryGrid. bustoutPercentColumn is later found by its
        /// Name string in FillOpponents.
        /// </summary>
        private DataGridViewTextBoxColumn dateColumn;
        private DataGridViewTextBoxColumn opponentColumn;
        private DataGridViewTextBoxColumn balanceColumn;
        private DataGridViewTextBoxColumn bustoutColumn;
        private DataGridViewTextBoxColumn bustoutPercentColumn;
        
        public HandHistoryControl()
        {
            // The globalization helper is initialised and switched before InitializeComponent
            // builds the controls.
            CalleDor._5.GlobalizationHelper.Init();
            CalleDor._5.GlobalizationHelper.Switch();

            InitializeComponent();

            isLoading = false;
            useHmFilters = true;
            useDateRange = true;

            // Registers this object in the static instance field only after the grids exist.
            summaryGrid.AlignCenter = true;
            instance = this;
        }

        internal void RefreshLanguage()
        {
            // Retranslates only the footer label and the five designer summary headers. The
            // percent header is the translated "Bustout" with " %" appended.
            infoLabel.Text = Localizer.Translate("Touse Leakbuster 2, backup your database.");
            dateColumn.HeaderText = Localizer.Translate("Date");
            opponentColumn.HeaderText = Localizer.Translate("Opponent");
            balanceColumn.HeaderText = Localizer.Translate("Balance");
            bustoutColumn.HeaderText = Localizer.Translate("Bustout");
            bustoutPercentColumn.HeaderText = Localizer.Translate("Bustout") + " %";
        }

        public void InitGrid()
        {
            // Each string becomes a summaryGrid column whose name and header are both that string.
            // The columns are appended after the five designer columns.
            string[] array1 = new string[] {"Bustout","Opponent","Balance","Total hands","Won $10+","Stack $10-19","Stack $20-49","Stack $50-99","Stack $100-199","Stack $200-499","Stack $500-1000","Stack $1000+","Won $1000+","Lost $10+","Stack $1000+","Stack $500-999","Stack $200-499","Stack $100-199","Stack $50-99","Stack $20-49","Stack $10-19","€100+","Game type","EV bb/100","Matchname","Calculated EV","Session id","Session code","First imported","Last imported","Date","Total hands" };
            foreach (string text in array1)
            {
                int columnindex = summaryGrid.Columns.Add(text,text);
                
            }
            // Both loops set AllCells sizing on every column of both grids. This replaces the
            // designer's sizing, such as AllCellsExceptHeader on holeCardsColumn.
            for (int i = 0; i < summaryGrid.Columns.Count; i++)
            {
                summaryGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            for (int i = 0; i < handsGrid.Columns.Count; i++)
            {
                handsGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

        }


        /// <summary>
        /// Returns false when the dialog is not confirmed with OK, and leaves all fields and grids
        /// unchanged in that case. Otherwise it loads the data synchronously and returns true.
        /// </summary>
        public bool FillData()
        {
            FilterDialog dt = new FilterDialog();
            if (dt.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                BackgroundWorker bw = new BackgroundWorker();
                bw.DoWork += new DoWorkEventHandler(ShowLoadingPopup);
                // The popup loop keeps running while this flag is true, so it is set before the
                // worker starts. The flag is reset after the load, and also in the load's catch.
                isLoading = true;
                bw.RunWorkerAsync();
                this.Cursor = Cursors.WaitCursor;
                // The dialog options are stored in fields before FillOpponents runs, because
                // FillOpponents reads these fields rather than parameters.
                useHmFilters = dt.Is6Max;
                useDateRange = dt.Is5Max;
                dateFrom = dt.dtFrom1;
                dateTo = dt.dtTo1;
                FillOpponents(dt.NBOpponents);
                this.Cursor = Cursors.Default;
                // Clearing the flag ends the popup's polling loop, so the popup closes.
                isLoading = false;
                return true;
            }
            else return false;
        }
        /// <summary>
        /// Runs on the worker thread. It shows the popup and recentres it on every pass until
        /// isLoading turns false. Example: with the grid at screen (100,200), control width 933,
        /// popup 200x100 and grid height 397, the popup lands at X = 100+466-100 = 466 and Y =
        /// 200+198-50 = 348, using integer division.
        /// </summary>
        private void ShowLoadingPopup(object sender, DoWorkEventArgs e)
        {
            using (LoadingPopup popup = new LoadingPopup(true))
            {
                Point gridLocation = this.PointToScreen(summaryGrid.Location);
                popup.Location = new Point(gridLocation.X + (this.Width / 2) - (popup.Width / 2), gridLocation.Y + (summaryGrid.Height / 2) - (popup.Height / 2));
                popup.SetIsSteak(true);
                popup.Show();
                popup.Location = new Point(gridLocation.X + (this.Width / 2) - (popup.Width / 2), gridLocation.Y + (summaryGrid.Height / 2) - (popup.Height / 2));
                while (isLoading)
                {
                    popup.Location = new Point(gridLocation.X + (this.Width / 2) - (popup.Width / 2), gridLocation.Y + (summaryGrid.Height / 2) - (popup.Height / 2));
                    Application.DoEvents();
                }
                popup.Close();
            }
        }

        /// <summary>
        /// id is passed straight to GetAllOpponents. Both grids are cleared before any rows are
        /// added, so a reload never keeps old rows.
        /// </summary>
        public void FillOpponents(int id)
        {
            ShellLauncher.Logger.Log("Starting _xLoadBustoutStats with id: " + id.ToString() + " and use hm3 filters: " + useHmFilters.ToString());

            CalleDor._5.GlobalizationHelper.Switch();
            try
            {
                // statNames[i] pairs with the stat value at row position i + 5. Each name is
                // expected to be a key in the scores table.
                string[] statNames = Localizer.GetStatNames(false, false);
                Hashtable scores = CalleDor._5.ConfigReader.Step2ConfigSections();
                List<HandSummary> summaries = HandSummary.GetAllOpponents(id, useHmFilters, useDateRange, dateFrom, dateTo);
                summaryGrid.Rows.Clear();
                handsGrid.Rows.Clear();
                foreach (HandSummary summary in summaries)
                {
                    DailyStat dailyStat = summary.HemData;
                    // The first five values are summary fields and the rest are the stat values.
                    // Because of this, the threshold loop below reads cell i + 5.
                    int rowIndex = summaryGrid.Rows.Add(summary.Name, summary.Wins, summary.Losses, summary.LargestLoss, summary.Amount, dailyStat.CL_VPIP, dailyStat.CL_PFR, dailyStat.CL_PFRatio, dailyStat.CL_3Bet, dailyStat.CL_3BetCall, dailyStat.CL_4BetRange, dailyStat.CL_Sqz, dailyStat.CL_WTSD, dailyStat.CL_WSD, dailyStat.CL_WWSF, dailyStat.CL_Agg, dailyStat.CL_Agg2, dailyStat.CL_FlopAgg, dailyStat.CL_TurnAgg, dailyStat.CL_RiverAgg, dailyStat.CL_FlopCbet, dailyStat.CL_FlopCBetSuccess2, dailyStat.CL_TurnCbet, dailyStat.CL_FlopFoldvsCbet, dailyStat.CL_FlopvsRaiseFold2, dailyStat.CL_StealPct, dailyStat.CL_EarlyUOPFR, dailyStat.CL_MiddleUOPFR, dailyStat.CL_CutoffUOPFR, dailyStat.CL_ButtonUOPFR, dailyStat.CL_SBUOPFR, dailyStat.CL_PreflopPositionalAwareness, dailyStat.CL_RiverCallEfficiency, dailyStat.CL_SBReraiseSteal, dailyStat.CL_BBReraiseSteal, dailyStat.CL_SBfoldtosteal, dailyStat.CL_BBfoldtosteal);
                    for (int i = 0; i < statNames.Length; i++)
                    {
                        ScoreData score = scores[statNames[i]] as ScoreData;
                        double warningUpper;
                        double warningLower;
                        double normalUpper;
                        double normalLower;
                        // The threshold set is chosen per load by useHmFilters: the set with
                        // suffix 1 when true, the set with suffix 2 when false.
                        if (useHmFilters)
                        {
                            warningUpper = score.WrnHigh1;
                            warningLower = score.WrnLow1;
                            normalUpper = score.OptHigh1;
                            normalLower = score.OptLow1;
                        }
                        else
                        {
                            warningUpper = score.WrnHigh2;
                            warningLower = score.WrnLow2;
                            normalUpper = score.OptHigh2;
                            normalLower = score.OptLow2;
                        }
                        // The cell value is converted back to text and parsed with the current
                        // culture, as set by GlobalizationHelper.Switch above.
                        double value = double.Parse(summaryGrid.Rows[rowIndex].Cells[i + 5].Value.ToString());
                        // Values inside the normal bounds keep the default style, and so do values
                        // between a normal bound and its warning bound. Only values beyond a
                        // warning bound turn light red. Example: with normal 20–30 and warning
                        // 15–35, the values 25 and 33 stay unchanged, while 40 and 10 are painted.
                        if (value <= normalUpper && value >= normalLower) ;
                        else
                        {
                            if (value > normalUpper && value <= warningUpper ||
                                value < normalLower && value >= warningLower) ;
                            else if (value > warningUpper || value < warningLower)
                                summaryGrid.Rows[rowIndex].Cells[i + 5].Style.BackColor = Color.FromArgb(247, 143, 143);
                        }
                        // This runs once per stat, but the colour depends only on summary.Amount:
                        // dark red when negative, dark green when zero or above.
                        summaryGrid.Rows[rowIndex].Cells["bustoutPercentColumn"].Style.ForeColor = summary.Amount < 0d ? Color.DarkRed : Color.DarkGreen;
                        // The Tag holds the summary object that OnSummarySelectionChanged reads
                        // back when this row is selected.
                        summaryGrid.Rows[rowIndex].Tag = summary;
                        summaryGrid.Rows[rowIndex].Selected = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Clears the flag so the loading popup's loop ends even when the load throws.
                isLoading = false;
                CalleDor._5.LBException.ShowException(ex, "Error in LeakBusterFunctions.LoadBustoutStats");
            }
            // Runs after both the normal path and the catch, to undo the Switch above.
            CalleDor._5.GlobalizationHelper.Reset();
            ShellLauncher.Logger.Log("Done with _xLoadBustoutStats");
        }

        private void OnSummaryCellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void OnSummaryCellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void OnSummarySelectionChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one row is selected, and index 0 is that row.
            if (summaryGrid.SelectedRows.Count == 0) return;
            try
            {
                handsGrid.Rows.Clear();
                HandSummary summary = summaryGrid.SelectedRows[0].Tag as HandSummary;
                // This return comes before Switch, so it also skips the Reset at the end.
                if (summary == null) return;

                CalleDor._5.GlobalizationHelper.Switch();


                foreach (IHM2PlayerHand hand in summary.AllHands)
                {
                    // Hole cards are always read as two entries. The winner and flop images get an
                    // empty card list unless the array has exactly two or three entries.
                    Image holeCardsImage = CalleDor._5.Hand.GetImageForCards(new string[] { hand.HoleCardsAsIntArray[0].ToString(), hand.HoleCardsAsIntArray[1].ToString() });
                    Image winningCardsImage = CalleDor._5.Hand.GetImageForCards(hand.WinningHoleCards == null || hand.WinningHoleCards.Length != 2 ? new string[] { } : new string[] { hand.WinningHoleCards[0].ToString(), hand.WinningHoleCards[1].ToString() });
                    Image flopImage = CalleDor._5.Hand.GetImageForCards(hand.FlopCardsAsIntArray == null || hand.FlopCardsAsIntArray.Length != 3 ? new string[] { } : new string[] { hand.FlopCardsAsIntArray[0].ToString(), hand.FlopCardsAsIntArray[1].ToString(), hand.FlopCardsAsIntArray[2].ToString() });
                    Image riverImage = CalleDor._5.Hand.GetImageForCards(new string[] { hand.RiverCard.ToString() });
                    Image turnImage = CalleDor._5.Hand.GetImageForCards(new string[] { hand.TurnCard.ToString() });

                    string facingAction = "";
                    // Maps the preflop action faced to a short label. Any other value gives an
                    // empty cell.
                    switch (hand.PreflopActionFacingPlayer)
                    {
                        case PreflopActionFacingPlayerType.Raise:
                            facingAction = "R";
                            break;
                        case PreflopActionFacingPlayerType.ThreeBet:
                            facingAction = "3B";
                            break;
                        case PreflopActionFacingPlayerType.FourBet:
                            facingAction = "4B";
                            break;
                        case PreflopActionFacingPlayerType.MultiSqueeze:
                            facingAction = "MSqz";
                            break;
                        case PreflopActionFacingPlayerType.Squeeze:
                            facingAction = "Sqz";
                            break;
                        case PreflopActionFacingPlayerType.Limp:
                            facingAction = "L";
                            break;
                        default:
                            facingAction = "";
                            break;
                    }

                    string positionText = "";
                    // Maps the position enum to table-seat labels, for example Early to UTG and
                    // Late to CO. Unlisted values give an empty cell.
                    switch (hand.Position)
                    {
                        case PositionType.Dealer:
                            positionText = "BTN";
                            break;
                        case PositionType.Early:
                            positionText = "UTG";
                            break;
                        case PositionType.Middle:
                            positionText = "MP";
                            break;
                        case PositionType.BigBlind:
                            positionText = "BB";
                            break;
                        case PositionType.SmallBlind:
                            positionText = "SB";
                            break;
                        case PositionType.Late:
                            positionText = "CO";
                            break;
                        default:
                            positionText = "";
                            break;
                    }

                    // The bb column is the net amount divided by the big blind size. EV diff
                    // converts cents to units, so 250 gives 2.5. An all-in street of None shows
                    // blank, and an equity of -1 shows blank; otherwise the equity is divided by
                    // 100, so 5000 shows 50.
                    int rowIndex = handsGrid.Rows.Add(hand.HandTimestamp, hand.GameTypeDescription, holeCardsImage, hand.PreflopActionsString, flopImage, hand.FlopActionsString, turnImage, hand.TurnActionsString, riverImage, hand.RiverActionsString, hand.NetAmountWon, hand.NetAmountWon / hand.HandBigBlindSize, hand.EVDifferenceInCents / 100.0, positionText, facingAction, hand.PreflopVPIPPFRString, hand.StreetWentAllIn == StreetType.None ? "" : hand.StreetWentAllIn.ToString(), hand.EquityPCTWhenAllin == -1 ? "" : (hand.EquityPCTWhenAllin / 100).ToString(), hand.WinningPlayerName, winningCardsImage, hand.WinningPlayerNetAmountWon);

                    // A negative net amount tints the whole row light red; zero or above tints it
                    // light green.
                    handsGrid.Rows[rowIndex].DefaultCellStyle.BackColor = hand.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    handsGrid.Rows[rowIndex].Cells["netWonColumn"].Style.ForeColor = hand.NetAmountWon < 0 ? Color.DarkRed : Color.DarkGreen;
                    // The hand stored in the Tag is read back by OnHandDoubleClick.
                    handsGrid.Rows[rowIndex].Tag = hand;
                    handsGrid.Rows[rowIndex].Selected = false;
                }
            }
            catch (Exception ex)
            {
                CalleDor._5.LBException.ShowException(ex, "Error in MainWindow.oneDataGridView_SelectionChanged");
            }
            CalleDor._5.GlobalizationHelper.Reset();
        }

        private void OnHandDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A RowIndex of -1 is the header row, which holds no hand.
            if (e.RowIndex == -1) return;
            IHM2PlayerHand hand = handsGrid.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            // Replays by the hand's GameNumber through the shared LeakBusterControl instance.
            CalleDor._5.LeakBusterControl.Instance.ReplayHand2(hand.GameNumber);
        }
        internal void FillFilterFromDefault()
        {
            // Reloads the shared FilterDialog.Instance, not the dialog object that FillData
            // creates for each load.
            FilterDialog.Instance.Reload();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. summaryGrid is docked at the top with a height of 397, the splitter
        /// sits at 397, and handsGrid starts at 403 below it. Both side panels are placed at x =
        /// 1000, past the 930-wide main panel, and the lower one is hidden. The footer label fills
        /// a bottom-docked panel. The selection and double-click handlers that link the two grids
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HandHistoryControl));
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            mainPanel = new GroupPanel();
            handsGrid = new HandGridView();
            timeColumn = new DataGridViewTextBoxColumn();
            gameTypeColumn = new DataGridViewTextBoxColumn();
            holeCardsColumn = new DataGridViewImageColumn();
            preflopActionsColumn = new DataGridViewTextBoxColumn();
            flopCardsColumn = new DataGridViewImageColumn();
            flopActionsColumn = new DataGridViewTextBoxColumn();
            turnCardColumn = new DataGridViewImageColumn();
            turnActionsColumn = new DataGridViewTextBoxColumn();
            riverCardColumn = new DataGridViewImageColumn();
            riverActionsColumn = new DataGridViewTextBoxColumn();
            netWonColumn = new DataGridViewTextBoxColumn();
            bbWonColumn = new DataGridViewTextBoxColumn();
            evDifferenceColumn = new DataGridViewTextBoxColumn();
            positionColumn = new DataGridViewTextBoxColumn();
            facingActionColumn = new DataGridViewTextBoxColumn();
            vpipPfrColumn = new DataGridViewTextBoxColumn();
            allInStreetColumn = new DataGridViewTextBoxColumn();
            allInEquityColumn = new DataGridViewTextBoxColumn();
            winnerColumn = new DataGridViewTextBoxColumn();
            winnerCardsColumn = new DataGridViewImageColumn();
            winnerNetWonColumn = new DataGridViewTextBoxColumn();
            spacerPanel = new Panel();
            gridSplitter = new ExpandableSplitter();
            lowerSidePanel = new GroupPanel();
            upperSidePanel = new GroupPanel();
            summaryGrid = new HandGridView();
            footerPanel = new Panel();
            infoLabel = new Label();
            dateColumn = new DataGridViewTextBoxColumn();
            opponentColumn = new DataGridViewTextBoxColumn();
            balanceColumn = new DataGridViewTextBoxColumn();
            bustoutColumn = new DataGridViewTextBoxColumn();
            bustoutPercentColumn = new DataGridViewTextBoxColumn();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)handsGrid).BeginInit();
            ((ISupportInitialize)summaryGrid).BeginInit();
            footerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            mainPanel.Controls.Add(handsGrid);
            mainPanel.Controls.Add(spacerPanel);
            mainPanel.Controls.Add(gridSplitter);
            mainPanel.Controls.Add(lowerSidePanel);
            mainPanel.Controls.Add(upperSidePanel);
            mainPanel.Controls.Add(summaryGrid);
            mainPanel.Location = new Point(0, 5);
            mainPanel.Name = "mainPanel";
            mainPanel.Size = new Size(930, 590);
            mainPanel.Style.BackColor = Color.FromArgb(234, 233, 224);
            mainPanel.Style.BackColor2 = Color.Silver;
            mainPanel.Style.BackColorGradientAngle = 90;
            mainPanel.Style.BorderBottom = eStyleBorderType.Solid;
            mainPanel.Style.BorderBottomWidth = 1;
            mainPanel.Style.BorderColor = Color.Gray;
            mainPanel.Style.BorderLeft = eStyleBorderType.Solid;
            mainPanel.Style.BorderLeftWidth = 1;
            mainPanel.Style.BorderRight = eStyleBorderType.Solid;
            mainPanel.Style.BorderRightWidth = 1;
            mainPanel.Style.BorderTop = eStyleBorderType.Solid;
            mainPanel.Style.BorderTopWidth = 1;
            mainPanel.Style.Class = "";
            mainPanel.Style.CornerDiameter = 4;
            mainPanel.Style.TextAlignment = eStyleTextAlignment.Center;
            mainPanel.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            mainPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
            mainPanel.StyleMouseDown.Class = "";
            mainPanel.StyleMouseOver.Class = "";
            mainPanel.TabIndex = 41;
            // 
            // handsGrid
            // 
            handsGrid.AllowUserToAddRows = false;
            handsGrid.AllowUserToDeleteRows = false;
            handsGrid.AllowUserToResizeColumns = false;
            handsGrid.AllowUserToResizeRows = false;
            handsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            handsGrid.BackgroundColor = SystemColors.ControlLightLight;
            handsGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            handsGrid.Columns.AddRange(new DataGridViewColumn[] {
                timeColumn,
                gameTypeColumn,
                holeCardsColumn,
                preflopActionsColumn,
                flopCardsColumn,
                flopActionsColumn,
                turnCardColumn,
                turnActionsColumn,
                riverCardColumn,
                riverActionsColumn,
                netWonColumn,
                bbWonColumn,
                evDifferenceColumn,
                positionColumn,
                facingActionColumn,
                vpipPfrColumn,
                allInStreetColumn,
                allInEquityColumn,
                winnerColumn,
                winnerCardsColumn,
                winnerNetWonColumn});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            handsGrid.DefaultCellStyle = dataGridViewCellStyle1;
            handsGrid.GridColor = Color.FromArgb(169, 181, 205);
            handsGrid.HighlightSelectedColumnHeaders = false;
            handsGrid.Location = new Point(0, 403);
            handsGrid.MultiSelect = false;
            handsGrid.Name = "handsGrid";
            handsGrid.ReadOnly = true;
            handsGrid.RowHeadersVisible = false;
            dataGridViewCellStyle2.SelectionBackColor = Color.Red;
            handsGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            handsGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            handsGrid.Size = new Size(928, 183);
            handsGrid.TabIndex = 41;
            handsGrid.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(OnHandDoubleClick);
            // 
            // timeColumn
            // 
            timeColumn.HeaderText = "Time";
            timeColumn.Name = "timeColumn";
            timeColumn.ReadOnly = true;
            // 
            // gameTypeColumn
            // 
            gameTypeColumn.HeaderText = "Game";
            gameTypeColumn.Name = "gameTypeColumn";
            gameTypeColumn.ReadOnly = true;
            // 
            // holeCardsColumn
            // 
            holeCardsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.NullValue = resources.GetObject("dataGridViewCellStyle3.NullValue");
            holeCardsColumn.DefaultCellStyle = dataGridViewCellStyle3;
            holeCardsColumn.HeaderText = "Hand";
            holeCardsColumn.Name = "holeCardsColumn";
            holeCardsColumn.ReadOnly = true;
            holeCardsColumn.Resizable = DataGridViewTriState.True;
            holeCardsColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            holeCardsColumn.Width = 5;
            // 
            // preflopActionsColumn
            // 
            preflopActionsColumn.HeaderText = "";
            preflopActionsColumn.Name = "preflopActionsColumn";
            preflopActionsColumn.ReadOnly = true;
            preflopActionsColumn.Width = 5;
            // 
            // flopCardsColumn
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
            flopCardsColumn.DefaultCellStyle = dataGridViewCellStyle4;
            flopCardsColumn.HeaderText = "Flop";
            flopCardsColumn.Name = "flopCardsColumn";
            flopCardsColumn.ReadOnly = true;
            flopCardsColumn.Resizable = DataGridViewTriState.True;
            flopCardsColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // flopActionsColumn
            // 
            flopActionsColumn.HeaderText = "";
            flopActionsColumn.Name = "flopActionsColumn";
            flopActionsColumn.ReadOnly = true;
            flopActionsColumn.Width = 5;
            // 
            // turnCardColumn
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
            turnCardColumn.DefaultCellStyle = dataGridViewCellStyle5;
            turnCardColumn.HeaderText = "Turn";
            turnCardColumn.Name = "turnCardColumn";
            turnCardColumn.ReadOnly = true;
            turnCardColumn.Resizable = DataGridViewTriState.True;
            turnCardColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // turnActionsColumn
            // 
            turnActionsColumn.HeaderText = "";
            turnActionsColumn.Name = "turnActionsColumn";
            turnActionsColumn.ReadOnly = true;
            turnActionsColumn.Width = 5;
            // 
            // riverCardColumn
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = resources.GetObject("dataGridViewCellStyle6.NullValue");
            riverCardColumn.DefaultCellStyle = dataGridViewCellStyle6;
            riverCardColumn.HeaderText = "River";
            riverCardColumn.Name = "riverCardColumn";
            riverCardColumn.ReadOnly = true;
            riverCardColumn.Resizable = DataGridViewTriState.True;
            riverCardColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // riverActionsColumn
            // 
            riverActionsColumn.HeaderText = "";
            riverActionsColumn.Name = "riverActionsColumn";
            riverActionsColumn.ReadOnly = true;
            riverActionsColumn.Width = 5;
            // 
            // netWonColumn
            // 
            dataGridViewCellStyle7.Format = "N2";
            netWonColumn.DefaultCellStyle = dataGridViewCellStyle7;
            netWonColumn.HeaderText = "Won";
            netWonColumn.Name = "netWonColumn";
            netWonColumn.ReadOnly = true;
            // 
            // bbWonColumn
            // 
            dataGridViewCellStyle8.Format = "N2";
            bbWonColumn.DefaultCellStyle = dataGridViewCellStyle8;
            bbWonColumn.HeaderText = "bb";
            bbWonColumn.Name = "bbWonColumn";
            bbWonColumn.ReadOnly = true;
            // 
            // evDifferenceColumn
            // 
            evDifferenceColumn.HeaderText = "EV diff";
            evDifferenceColumn.Name = "evDifferenceColumn";
            evDifferenceColumn.ReadOnly = true;
            // 
            // positionColumn
            // 
            positionColumn.HeaderText = "Pos";
            positionColumn.Name = "positionColumn";
            positionColumn.ReadOnly = true;
            // 
            // facingActionColumn
            // 
            facingActionColumn.HeaderText = "Facing";
            facingActionColumn.Name = "facingActionColumn";
            facingActionColumn.ReadOnly = true;
            // 
            // vpipPfrColumn
            // 
            vpipPfrColumn.HeaderText = "VPIP/PFR";
            vpipPfrColumn.Name = "vpipPfrColumn";
            vpipPfrColumn.ReadOnly = true;
            // 
            // allInStreetColumn
            // 
            allInStreetColumn.HeaderText = "All-in";
            allInStreetColumn.Name = "allInStreetColumn";
            allInStreetColumn.ReadOnly = true;
            // 
            // allInEquityColumn
            // 
            allInEquityColumn.HeaderText = "Equity";
            allInEquityColumn.Name = "allInEquityColumn";
            allInEquityColumn.ReadOnly = true;
            // 
            // winnerColumn
            // 
            winnerColumn.HeaderText = "Winner";
            winnerColumn.Name = "winnerColumn";
            winnerColumn.ReadOnly = true;
            // 
            // winnerCardsColumn
            // 
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle9.NullValue = resources.GetObject("dataGridViewCellStyle9.NullValue");
            winnerCardsColumn.DefaultCellStyle = dataGridViewCellStyle9;
            winnerCardsColumn.HeaderText = "Winner hand";
            winnerCardsColumn.Name = "winnerCardsColumn";
            winnerCardsColumn.ReadOnly = true;
            winnerCardsColumn.Resizable = DataGridViewTriState.True;
            winnerCardsColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // winnerNetWonColumn
            // 
            winnerNetWonColumn.HeaderText = "Winner won";
            winnerNetWonColumn.Name = "winnerNetWonColumn";
            winnerNetWonColumn.ReadOnly = true;
            // 
            // spacerPanel
            // 
            spacerPanel.Location = new Point(3, 594);
            spacerPanel.Name = "spacerPanel";
            spacerPanel.Size = new Size(913, 60);
            spacerPanel.TabIndex = 42;
            // 
            // gridSplitter
            // 
            gridSplitter.BackColor2 = Color.FromArgb(39, 47, 57);
            gridSplitter.BackColor2SchemePart = eColorSchemePart.PanelBorder;
            gridSplitter.BackColorSchemePart = eColorSchemePart.PanelBackground;
            gridSplitter.Dock = DockStyle.Top;
            gridSplitter.Expandable = false;
            gridSplitter.ExpandActionDoubleClick = true;
            gridSplitter.ExpandFillColor = Color.FromArgb(39, 47, 57);
            gridSplitter.ExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            gridSplitter.ExpandLineColor = Color.FromArgb(0, 0, 0);
            gridSplitter.ExpandLineColorSchemePart = eColorSchemePart.ItemText;
            gridSplitter.GripDarkColor = Color.FromArgb(0, 0, 0);
            gridSplitter.GripDarkColorSchemePart = eColorSchemePart.ItemText;
            gridSplitter.GripLightColor = Color.FromArgb(253, 253, 255);
            gridSplitter.GripLightColorSchemePart = eColorSchemePart.BarBackground;
            gridSplitter.HotBackColor = Color.FromArgb(205, 233, 249);
            gridSplitter.HotBackColor2 = Color.FromArgb(42, 125, 188);
            gridSplitter.HotBackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            gridSplitter.HotBackColorSchemePart = eColorSchemePart.ItemPressedBackground;
            gridSplitter.HotExpandFillColor = Color.FromArgb(39, 47, 57);
            gridSplitter.HotExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            gridSplitter.HotExpandLineColor = Color.FromArgb(0, 0, 0);
            gridSplitter.HotExpandLineColorSchemePart = eColorSchemePart.ItemText;
            gridSplitter.HotGripDarkColor = Color.FromArgb(39, 47, 57);
            gridSplitter.HotGripDarkColorSchemePart = eColorSchemePart.PanelBorder;
            gridSplitter.HotGripLightColor = Color.FromArgb(253, 253, 255);
            gridSplitter.HotGripLightColorSchemePart = eColorSchemePart.BarBackground;
            gridSplitter.Location = new Point(0, 397);
            gridSplitter.Name = "gridSplitter";
            gridSplitter.Size = new Size(928, 6);
            gridSplitter.Style = eSplitterStyle.Office2007;
            gridSplitter.TabIndex = 40;
            gridSplitter.TabStop = false;
            // 
            // lowerSidePanel
            // 
            lowerSidePanel.BackColor = Color.Transparent;
            lowerSidePanel.CanvasColor = Color.Transparent;
            lowerSidePanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            lowerSidePanel.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            lowerSidePanel.Location = new Point(1000, 352);
            lowerSidePanel.Name = "lowerSidePanel";
            lowerSidePanel.Size = new Size(260, 207);
            lowerSidePanel.Style.BackColor = SystemColors.ScrollBar;
            lowerSidePanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            lowerSidePanel.Style.BackColorGradientAngle = 90;
            lowerSidePanel.Style.BorderBottomWidth = 1;
            lowerSidePanel.Style.BorderColor = Color.DarkSalmon;
            lowerSidePanel.Style.BorderLeftWidth = 1;
            lowerSidePanel.Style.BorderRightWidth = 1;
            lowerSidePanel.Style.BorderTopWidth = 1;
            lowerSidePanel.Style.Class = "";
            lowerSidePanel.Style.CornerDiameter = 10;
            lowerSidePanel.Style.CornerType = eCornerType.Rounded;
            lowerSidePanel.Style.TextAlignment = eStyleTextAlignment.Center;
            lowerSidePanel.Style.TextColor = Color.DarkRed;
            lowerSidePanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            lowerSidePanel.Style.TextShadowOffset = new Point(1, 1);
            lowerSidePanel.StyleMouseDown.Class = "";
            lowerSidePanel.StyleMouseOver.Class = "";
            lowerSidePanel.TabIndex = 17;
            lowerSidePanel.Visible = false;
            // 
            // upperSidePanel
            // 
            upperSidePanel.BackColor = Color.Transparent;
            upperSidePanel.CanvasColor = Color.Transparent;
            upperSidePanel.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            upperSidePanel.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold);
            upperSidePanel.Location = new Point(1000, 56);
            upperSidePanel.Name = "upperSidePanel";
            upperSidePanel.Size = new Size(276, 213);
            upperSidePanel.Style.BackColor = SystemColors.ScrollBar;
            upperSidePanel.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            upperSidePanel.Style.BackColorGradientAngle = 90;
            upperSidePanel.Style.BorderBottomWidth = 1;
            upperSidePanel.Style.BorderColor = Color.DarkSalmon;
            upperSidePanel.Style.BorderLeftWidth = 1;
            upperSidePanel.Style.BorderRightWidth = 1;
            upperSidePanel.Style.BorderTopWidth = 1;
            upperSidePanel.Style.Class = "";
            upperSidePanel.Style.CornerDiameter = 10;
            upperSidePanel.Style.CornerType = eCornerType.Rounded;
            upperSidePanel.Style.TextAlignment = eStyleTextAlignment.Center;
            upperSidePanel.Style.TextColor = Color.DarkRed;
            upperSidePanel.Style.TextShadowColor = SystemColors.ActiveBorder;
            upperSidePanel.Style.TextShadowOffset = new Point(1, 1);
            upperSidePanel.StyleMouseDown.Class = "";
            upperSidePanel.StyleMouseOver.Class = "";
            upperSidePanel.TabIndex = 18;
            // 
            // summaryGrid
            // 
            summaryGrid.AllowUserToAddRows = false;
            summaryGrid.AllowUserToDeleteRows = false;
            summaryGrid.AllowUserToResizeColumns = false;
            summaryGrid.AllowUserToResizeRows = false;
            summaryGrid.BackgroundColor = SystemColors.ControlLightLight;
            summaryGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            summaryGrid.Columns.AddRange(new DataGridViewColumn[] {
                dateColumn,
                opponentColumn,
                balanceColumn,
                bustoutColumn,
                bustoutPercentColumn});
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = SystemColors.Window;
            dataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle10.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
            summaryGrid.DefaultCellStyle = dataGridViewCellStyle10;
            summaryGrid.Dock = DockStyle.Top;
            summaryGrid.GridColor = Color.FromArgb(169, 181, 205);
            summaryGrid.HighlightSelectedColumnHeaders = false;
            summaryGrid.Location = new Point(0, 0);
            summaryGrid.MultiSelect = false;
            summaryGrid.Name = "summaryGrid";
            summaryGrid.ReadOnly = true;
            summaryGrid.RowHeadersVisible = false;
            dataGridViewCellStyle11.SelectionBackColor = Color.Red;
            summaryGrid.RowsDefaultCellStyle = dataGridViewCellStyle11;
            summaryGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            summaryGrid.Size = new Size(928, 397);
            summaryGrid.TabIndex = 38;
            summaryGrid.CellMouseEnter += new DataGridViewCellEventHandler(OnSummaryCellMouseEnter);
            summaryGrid.CellMouseLeave += new DataGridViewCellEventHandler(OnSummaryCellMouseLeave);
            summaryGrid.SelectionChanged += new EventHandler(OnSummarySelectionChanged);
            // 
            // footerPanel
            // 
            footerPanel.BackgroundImage = CalleDor._5.Properties.Resources.back;
            footerPanel.BackgroundImageLayout = ImageLayout.Stretch;
            footerPanel.Controls.Add(infoLabel);
            footerPanel.Dock = DockStyle.Bottom;
            footerPanel.Location = new Point(0, 592);
            footerPanel.Name = "footerPanel";
            footerPanel.Size = new Size(933, 71);
            footerPanel.TabIndex = 42;
            // 
            // infoLabel
            // 
            infoLabel.BackColor = Color.Transparent;
            infoLabel.Dock = DockStyle.Fill;
            infoLabel.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            infoLabel.Location = new Point(0, 0);
            infoLabel.Margin = new Padding(0, 0, 20, 0);
            infoLabel.Name = "infoLabel";
            infoLabel.Size = new Size(933, 71);
            infoLabel.TabIndex = 0;
            infoLabel.Text = resources.GetString("infoLabel.Text");
            // 
            // dateColumn
            // 
            dateColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            dateColumn.DefaultCellStyle = dataGridViewCellStyle12;
            dateColumn.HeaderText = "Date";
            dateColumn.Name = "dateColumn";
            dateColumn.ReadOnly = true;
            dateColumn.Width = 79;
            // 
            // opponentColumn
            // 
            opponentColumn.HeaderText = "Opponent";
            opponentColumn.Name = "opponentColumn";
            opponentColumn.ReadOnly = true;
            // 
            // balanceColumn
            // 
            balanceColumn.HeaderText = "Balance";
            balanceColumn.Name = "balanceColumn";
            balanceColumn.ReadOnly = true;
            // 
            // bustoutColumn
            // 
            bustoutColumn.HeaderText = "Bustout";
            bustoutColumn.Name = "bustoutColumn";
            bustoutColumn.ReadOnly = true;
            // 
            // bustoutPercentColumn
            // 
            bustoutPercentColumn.HeaderText = "Bustout %";
            bustoutPercentColumn.Name = "bustoutPercentColumn";
            bustoutPercentColumn.ReadOnly = true;
            // 
            // HandHistoryControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(footerPanel);
            this.Controls.Add(mainPanel);
            this.Name = "HandHistoryControl";
            this.Size = new Size(933, 663);
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)handsGrid).EndInit();
            ((ISupportInitialize)summaryGrid).EndInit();
            footerPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
