/*
 * Shows a table of opponents with their win and loss figures and a set of rounded stat columns,
 * and lists the hands played against whichever opponent is selected. FillData opens an options
 * dialog, copies its table-size flags and date range into fields, and then calls FillOpponents,
 * which reads those fields to build the opponent rows while a wait form is shown. Each opponent
 * row keeps its Opponent object in Tag, and selecting the row rebuilds the hands grid from that
 * object. Each hand row keeps its hand object in Tag, which a double-click uses to replay the
 * hand. InitGrid must run before FillOpponents, because the stat values are written into the
 * columns it adds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Collections;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using System.Diagnostics;
using Replayer;
using System.ComponentModel;
using f_in_box__lib;
using PDFLibNet;

namespace CalleDor._5
{
    internal partial class UCStep9 : UserControl
    {
        /// <summary>
        /// Points to the most recently constructed UCStep9, because each constructor overwrites it.
        /// </summary>
        internal static UCStep9 instance;

        /// <summary>
        /// The table-size flags and this date range are set by FillData from the dialog and read by
        /// FillOpponents, so they must be assigned before FillOpponents runs.
        /// </summary>
        DateTime dtFrom1;
        DateTime dtTo1;
        bool is6Max = true;
        bool is5Max = true;
        DateTime dtFrom2;

        public UCStep9()
        {
            // The globalization setup runs before InitializeComponent, so it is already in place
            // while the designer code builds the controls and loads their resources.
            CalleDor._5.GlobalizationHelper.Init();
            CalleDor._5.GlobalizationHelper.Switch();
            InitializeComponent();
            dgOpponents.AlignCenter = true;
            instance = this;
        }

        internal void RefreshLanguage()
        {
            // Replaces the designer's resource text with labels looked up by number. The amount
            // header gets " ($)" appended to its looked-up label.
            lbDesc.Text = ConfigReader.GetLabelByNb("3300");
            COppOpponent.HeaderText = ConfigReader.GetLabelByNb("3299");
            COppWins.HeaderText = ConfigReader.GetLabelByNb("3301");
            COppLosses.HeaderText = ConfigReader.GetLabelByNb("3302");
            COppLargestLoss.HeaderText = ConfigReader.GetLabelByNb("3303");
            COppAmount.HeaderText = ConfigReader.GetLabelByNb("3286") + " ($)";
        }

        /// <summary>
        /// Columns.Add appends, so these 32 stat columns go after the five designer columns and
        /// take indexes 5 to 36. FillOpponents fills them in this order and reads them back at
        /// index i + 5.
        /// </summary>
        public void InitGrid()
        {
            string[] cols = new string[] {  "VPIP%", "PFR%", "PFR/VPIP Ratio", "3Bet%", "vs 4Bet Call%", "4Bet Range", "Sqz%", "WTSD%", "W$SD%", "W$WSF", "Agg",
                                            "Agg%", "Flop Agg%", "Turn Agg%", "River Agg%", "Flop CBet%", "Flop CBet% Success", "Turn CBet%",
                                            "Flop Fold vs CBet", "Flop vs Raise Fold%", "Steal Pct",
                                            "Early UO PFR", "Middle UO PFR", "Cutoff UO PFR", "Button UO PFR", "SB UO PFR",
                                            "Preflop Positional Awareness", "River Call Efficiency", "SB Reraise Steal", "BB Reraise Steal", "SB Fold to Steal", "BB Fold to Steal"};


            foreach (string col in cols)
            {
                dgOpponents.Columns.Add(col, col);
            }

            // Once the stat columns are added, every column in both grids is set to size itself to
            // fit all of its cells, including the header.
            for (int i = 0; i < dgOpponents.Columns.Count; i++)
            {
                dgOpponents.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            for (int i = 0; i < dgHands.Columns.Count; i++)
            {
                dgHands.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
        }

        /// <summary>
        /// Returns false and leaves both grids untouched if the dialog is closed with any result
        /// other than OK. On OK it copies the filters before loading, because FillOpponents reads
        /// them from fields rather than taking them as arguments.
        /// </summary>
        public bool FillData()
        {
            frmOpponentsConfig frm = new frmOpponentsConfig();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The wait form is shown on this thread, without blocking it, and closed once
                // FillOpponents returns (Mono's X11 driver does not bear windows of two threads).
                DataLoading frmLoading = ShowLoadingForm();
                // DoEvents lets the wait form paint before FillOpponents keeps this thread busy.
                Application.DoEvents();
                Cursor = Cursors.WaitCursor;

                is6Max = frm.Is6Max;
                is5Max = frm.Is5Max;
                this.dtFrom1 = frm.dtFrom1;
                this.dtTo1 = frm.dtTo1;

                // FillOpponents catches and reports its own exceptions, so the cursor reset and
                // the closing of the wait form below still run if loading fails.
                FillOpponents(frm.NBOpponents);

                Cursor = Cursors.Default;
                frmLoading.Close();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Shows the wait form centred on the opponents grid; FillData closes it.
        /// </summary>
        private DataLoading ShowLoadingForm()
        {
            // The form is centred horizontally on this control and vertically on the opponents
            // grid. For example, with a control width of 933 and a form width of 300, X is scr.X +
            // 466 - 150 = scr.X + 316, using integer division.
            DataLoading frmLoading = new DataLoading(false);
            Point scr = PointToScreen(dgOpponents.Location);
            frmLoading.Location = new Point(scr.X + this.Width / 2 - frmLoading.Width / 2, scr.Y + dgOpponents.Height / 2 - frmLoading.Height / 2);
            frmLoading.SetIsSteak(true);
            frmLoading.Show();
            // The position is computed a second time after Show, so it uses the form's Width and
            // Height as they are once the form is shown.
            frmLoading.Location = new Point(scr.X + this.Width / 2 - frmLoading.Width / 2, scr.Y + dgOpponents.Height / 2 - frmLoading.Height / 2);
            return frmLoading;
        }

        /// <summary>
        /// Clears both grids and then adds one opponents row per Opponent returned for the current
        /// filters. Any exception is shown through LBException and stops the loop, so the grid
        /// keeps only the rows added before the failure.
        /// </summary>
        public void FillOpponents(int nbOpponents)
        {
            CalleDor._.Logger.Log("Fill Opponents: " + nbOpponents + " " + is6Max);
            GlobalizationHelper.Switch();
            try
            {

                // confFields[i] is paired with grid column i + 5 below, so the order of these
                // field names has to match the order of the stat columns that InitGrid adds.
                string[] confFields = ConfigReader.GetConfigFields(false, false);
                Hashtable sections = ConfigReader.Step2ConfigSections();
                List<Opponent> opponents = Opponent.GetAllOpponents(nbOpponents, is6Max, is5Max, dtFrom1, dtTo1);

                dgOpponents.Rows.Clear();
                // The hands grid is cleared too, so hands from an opponent selected earlier don't
                // stay on screen.
                dgHands.Rows.Clear();
                foreach (Opponent opp in opponents)
                {
                    CalleDor._.HEMData hemd = opp.HemData;
                    // The 37 values match the five designer columns plus the 32 stat columns. A
                    // stat value of zero or below is shown as 0, and anything else is rounded to
                    // two decimals, so 23.456 becomes 23.46 and -1 becomes 0.
                    int row = dgOpponents.Rows.Add(new object[]
                                                            {   opp.Name,
                                                                opp.Wins,
                                                                opp.Losses,
                                                                opp.LargestLoss,
                                                                opp.Amount,
                                                                hemd.CL_VPIP <= 0 ? 0 : Math.Round(hemd.CL_VPIP,2),
                                                                hemd.CL_PFR <= 0 ? 0 : Math.Round(hemd.CL_PFR,2),
                                                                hemd.CL_PFRatio <= 0 ? 0 : Math.Round(hemd.CL_PFRatio,2),
                                                                hemd.CL_3Bet <= 0 ? 0 : Math.Round(hemd.CL_3Bet,2),
                                                                hemd.CL_3BetCall <= 0 ? 0 : Math.Round(hemd.CL_3BetCall,2),
                                                                hemd.CL_4BetRange <= 0 ? 0 : Math.Round(hemd.CL_4BetRange,2),
                                                                hemd.CL_Sqz <= 0 ? 0 : Math.Round(hemd.CL_Sqz,2),
                                                                hemd.CL_WTSD <= 0 ? 0 : Math.Round(hemd.CL_WTSD,2),
                                                                hemd.CL_WSD <= 0 ? 0 : Math.Round(hemd.CL_WSD,2),
                                                                hemd.CL_WWSF <= 0 ? 0 : Math.Round(hemd.CL_WWSF,2),
                                                                hemd.CL_Agg <= 0 ? 0 : Math.Round(hemd.CL_Agg ,2),
                                                                hemd.CL_Agg2 <= 0 ? 0 : Math.Round(hemd.CL_Agg2 ,2),
                                                                hemd.CL_FlopAgg <= 0 ? 0 : Math.Round(hemd.CL_FlopAgg,2),
                                                                hemd.CL_TurnAgg <= 0 ? 0 : Math.Round(hemd.CL_TurnAgg,2),
                                                                hemd.CL_RiverAgg <= 0 ? 0 : Math.Round(hemd.CL_RiverAgg,2),
                                                                hemd.CL_FlopCbet <= 0 ? 0 : Math.Round(hemd.CL_FlopCbet,2),
                                                                hemd.CL_FlopCBetSuccess2 <= 0 ? 0 : Math.Round(hemd.CL_FlopCBetSuccess2,2),
                                                                hemd.CL_TurnCbet <= 0 ? 0 : Math.Round(hemd.CL_TurnCbet,2),
                                                                hemd.CL_FlopFoldvsCbet <= 0 ? 0 : Math.Round(hemd.CL_FlopFoldvsCbet,2),
                                                                hemd.CL_FlopvsRaiseFold2 <= 0 ? 0 : Math.Round(hemd.CL_FlopvsRaiseFold2,2),
                                                                hemd.CL_StealPct <= 0 ? 0 :Math.Round(hemd.CL_StealPct ,2),
                                                                hemd.CL_EarlyUOPFR <= 0 ? 0 : Math.Round(hemd.CL_EarlyUOPFR,2),
                                                                hemd.CL_MiddleUOPFR <= 0 ? 0 :Math.Round(hemd.CL_MiddleUOPFR,2),
                                                                hemd.CL_CutoffUOPFR <= 0 ? 0 :Math.Round(hemd.CL_CutoffUOPFR,2),
                                                                hemd.CL_ButtonUOPFR <= 0 ? 0 :Math.Round(hemd.CL_ButtonUOPFR,2),
                                                                hemd.CL_SBUOPFR <= 0 ? 0 :Math.Round(hemd.CL_SBUOPFR,2),
                                                                hemd.CL_PreflopPositionalAwareness <= 0 ? 0 :Math.Round(hemd.CL_PreflopPositionalAwareness ,2),
                                                                hemd.CL_RiverCallEfficiency <= 0 ? 0 :Math.Round(hemd.CL_RiverCallEfficiency,2),
                                                                hemd.CL_SBReraiseSteal <= 0 ? 0 :Math.Round(hemd.CL_SBReraiseSteal,2),
                                                                hemd.CL_BBReraiseSteal <= 0 ? 0 :Math.Round(hemd.CL_BBReraiseSteal,2),
                                                                hemd.CL_SBfoldtosteal <= 0 ? 0 :Math.Round(hemd.CL_SBfoldtosteal,2),
                                                                hemd.CL_BBfoldtosteal <= 0 ? 0 :Math.Round(hemd.CL_BBfoldtosteal,2),
                                                            });

                    for (int i = 0; i < confFields.Length; i++)
                    {
                        // If a field name has no section in the table, the cast gives null and
                        // reading its bounds throws. That exception is caught by the catch below.
                        ConfigSection c = sections[confFields[i]] as ConfigSection;

                        double scr1, scr2, multiH, multiL, warnUp, warnDown, optimalUp, optimalDown;
                        // is6Max chooses which set of bounds to use: the set ending in 1 when it
                        // is true, and the set ending in 2 when it is false.
                        if (is6Max)
                        {
                            scr1 = c.ScrLow1;
                            scr2 = c.ScrHigh1;
                            multiH = c.Multi1H;
                            multiL = c.Multi1L;
                            warnUp = c.WrnHigh1;
                            warnDown = c.WrnLow1;
                            optimalUp = c.OptHigh1;
                            optimalDown = c.OptLow1;
                        }
                        else
                        {
                            scr1 = c.ScrLow2;
                            scr2 = c.ScrHigh2;
                            multiH = c.Multi2H;
                            multiL = c.Multi2L;
                            warnUp = c.WrnHigh2;
                            warnDown = c.WrnLow2;
                            optimalUp = c.OptHigh2;
                            optimalDown = c.OptLow2;
                        }

                        // The value is read back from the cell as text and parsed again with
                        // double.Parse, which uses the thread's current culture.
                        double val = double.Parse(dgOpponents.Rows[row].Cells[i + 5].Value.ToString());
                        // Only a value outside the warning band is coloured red. A value inside
                        // the optimal band, or between it and the warning band, keeps its default
                        // background. For example, with optimal 15 to 25 and warning 10 to 30, a
                        // value of 28 stays plain and 32 turns red.
                        if ((val <= optimalUp)
                                    && (val >= optimalDown))
                        {
                        }
                        else if ((val > optimalUp && val <= warnUp) ||
                                      (val< optimalDown && val >= warnDown))
                        { }
                        else if (val > warnUp || val < warnDown)
                            dgOpponents.Rows[row].Cells[i + 5].Style.BackColor = Color.FromArgb(247, 143, 143);
                        // A negative amount is drawn in dark red, and zero or a positive amount in
                        // dark green.
                        dgOpponents.Rows[row].Cells["COppAmount"].Style.ForeColor = opp.Amount < 0 ? Color.DarkRed : Color.DarkGreen;
                        // The Tag holds the Opponent so that dgOpponents_SelectionChanged can
                        // rebuild its hand list without another query.
                        dgOpponents.Rows[row].Tag = opp;

                        dgOpponents.Rows[row].Selected = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LBException.ShowException(ex, "Step9 FillOpps");
            }

            GlobalizationHelper.Reset();
            CalleDor._.Logger.Log("End Fill Opponents");
        }

        private void dgOpponents_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgOpponents_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the hands grid from the Opponent stored in the selected row's Tag, with one row
        /// per hand. Returning before Switch, whether no row is selected or the Tag is not an
        /// Opponent, also skips Reset, so the two calls stay paired.
        /// </summary>
        private void dgOpponents_SelectionChanged(object sender, EventArgs e)
        {
            if (dgOpponents.SelectedRows.Count == 0)
                return;
            try
            {
                dgHands.Rows.Clear();
                Opponent opp = dgOpponents.SelectedRows[0].Tag as Opponent;

                if (opp == null)
                    return;
                GlobalizationHelper.Switch();

                foreach (IHM2PlayerHand h in opp.AllHands)
                {
                    // Hole cards are always passed as two values. The winner's cards are passed
                    // only when there are exactly two, and the flop only when there are exactly
                    // three; otherwise an empty array is passed.
                    Image backImg = Hand.GetImageForCards(new string[] { h.HoleCardsAsIntArray[0].ToString(), h.HoleCardsAsIntArray[1].ToString() });
                    Image backImgW = Hand.GetImageForCards(h.WinningHoleCards == null || h.WinningHoleCards.Length != 2 ? new string[] { } : new string[] { h.WinningHoleCards[0].ToString(), h.WinningHoleCards[1].ToString() });
                    Image flopImg = Hand.GetImageForCards(h.FlopCardsAsIntArray == null || h.FlopCardsAsIntArray.Length != 3 ? new string[] { } : new string[] { h.FlopCardsAsIntArray[0].ToString(), h.FlopCardsAsIntArray[1].ToString(), h.FlopCardsAsIntArray[2].ToString() });
                    Image riverImg = Hand.GetImageForCards(new string[] { h.RiverCard.ToString() });
                    Image turnImg = Hand.GetImageForCards(new string[] { h.TurnCard.ToString() });

                    string facingPreflop = "";
                    string pos = "";

                    // Any facing-action or position value without a case here leaves an empty
                    // string in its cell.
                    switch (h.PreflopActionFacingPlayer)
                    {
                        case PreflopActionFacingPlayerType.Limper:
                            facingPreflop = "1 Limper";
                            break;
                        case PreflopActionFacingPlayerType.Raiser:
                            facingPreflop = "1 Raiser";
                            break;
                        case PreflopActionFacingPlayerType.RaiserAndCallers:
                            facingPreflop = "Raiser + Callers";
                            break;
                        case PreflopActionFacingPlayerType.TwoOrMoreLimpers:
                            facingPreflop = "2+ Limpers";
                            break;
                        case PreflopActionFacingPlayerType.TwoOrMoreRaisers:
                            facingPreflop = "2+ Raisers";
                            break;
                        case PreflopActionFacingPlayerType.Unopened:
                            facingPreflop = "Unopened";
                            break;
                    }

                    switch (h.Position)
                    {
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.BigBlind:
                            pos = "BB";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.Button:
                            pos = "BTN";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.CutOff:
                            pos = "CO";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.EarlyPosition:
                            pos = "EP";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.MiddlePosition:
                            pos = "MP";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.SmallBlind:
                            pos = "SB";
                            break;
                    }

                    // The 21 values follow the designer's 21 hand columns. The bbs value is the
                    // net win divided by the big blind, so 1.50 at a blind of 0.50 gives 3. The EV
                    // difference is converted from cents, so 250 gives 2.50. A StreetWentAllIn of
                    // 0 and an equity of -1 are both shown as blanks.
                    int row = dgHands.Rows.Add(new object[] { h.HandTimestamp
                                                            , h.GameTypeDescription
                                                            , backImg
                                                            , h.PreflopActionsString
                                                            , flopImg
                                                            , h.FlopActionsString
                                                            , turnImg
                                                            , h.TurnActionsString
                                                            , riverImg
                                                            , h.RiverActionsString
                                                            , h.NetAmountWon
                                                            , h.NetAmountWon / h.HandBigBlindSize
                                                            , Convert.ToDecimal(h.EVDifferenceInCents) / 100
                                                            , pos
                                                            , facingPreflop
                                                            , h.preflop_action_string()
                                                            , h.StreetWentAllIn == 0 ? "" : h.StreetWentAllIn.ToString()
                                                            , h.EquityPCTWhenAllin == -1 ? "" : (h.EquityPCTWhenAllin / 100).ToString()
                                                            , h.WinningPlayerName
                                                            , backImgW
                                                            , h.WinningPlayerNetAmountWon});

                    // The whole row is shaded red when the hand lost money and green when it broke
                    // even or won, and the amount cell's text colour follows the same split.
                    dgHands.Rows[row].DefaultCellStyle.BackColor = h.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    dgHands.Rows[row].Cells["CAmountWon"].Style.ForeColor = h.NetAmountWon < 0 ? Color.DarkRed : Color.DarkGreen;
                    dgHands.Rows[row].Tag = h;

                    dgHands.Rows[row].Selected = false;
                }
            }
            catch (Exception ex)
            {
                LBException.ShowException(ex, "Step9 dg_SChngd");
            }

            GlobalizationHelper.Reset();
        }

        private void dgHands_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, and that is ignored.
            if (e.RowIndex == -1)
                return;
            // The hand object stored in the row's Tag by dgOpponents_SelectionChanged supplies the
            // game number used to replay the hand.
            IHM2PlayerHand hand = dgHands.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            LeakBusterControl.CallbackInterface.ReplayHand2(hand.GameNumber);
        }

        internal void FillFilterFromDefault()
        {
            // Passes the call to the date filter held in a static member of the options dialog
            // class, so it doesn't need an open instance of that dialog.
            frmOpponentsConfig.frmDateFilter.FillFilterFromDefault();
        }
    }
}
