/*
 * Builds a preflop hand grid with one label per pair of card values, fills it with per-hand totals
 * from hand queries, and shows advice and a hand-history table. Init creates the labels. Each
 * label's Tag is a Card whose Amount, TotHands and TotalBBs are written by ImportDataQF (one quick
 * filter) or ImportDataCF (a pair of comparison filters). CheckAdvices later reads those Card
 * values back through GetHandAmount, so an import must fill them before the advice rules run. The
 * data-type combo, the date filter and the radio buttons all end in RefreshAll, which repeats
 * whichever kind of import ran last. Clicking a cell lists that hand's rows through
 * FillHandHistories, and double-clicking a row replays it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using LBGrid = CalleDor._5.LBGrid;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;

using CalleDor._;
using System.Drawing.Printing;

namespace CalleDor._5
{
    partial class UCStep6 : UserControl
    {
        #region members

        List<Card> holeCards = new List<Card>();
        /// <summary>
        /// holeCardsIDs, holeCardsValues and holeCardsLBs are appended together in Init, one entry
        /// per cell in the same order. An index found by IndexOf in the IDs or values list
        /// therefore addresses the matching label in holeCardsLBs.
        /// </summary>
        List<string> holeCardsIDs = new List<string>();
        /// <summary>
        /// Holds the bare cell text such as "K9s", without any amount line. GetHandAmount and
        /// GetHandTotalNB search this list, so a hand string that is not here contributes 0.
        /// </summary>
        List<string> holeCardsValues = new List<string>();
        /// <summary>
        /// Each label's Tag is the Card that the imports write totals into and that CheckAdvices
        /// reads back.
        /// </summary>
        List<PreflopCardLB> holeCardsLBs = new List<PreflopCardLB>();
        /// <summary>
        /// Assigned by the constructor outside design mode, so it refers to the most recently
        /// constructed control.
        /// </summary>
        internal static UCStep6 instance;
        List<Hand> lastHands = new List<Hand>();
        /// <summary>
        /// These hold the arguments of the last CheckAdvices call. RefreshLanguage replays them to
        /// rebuild the advice text in a new language without querying again.
        /// </summary>
        double lastTotAmount=0, lastTotBB100Amount=0, lastTotBlindsAmount=0, lastTotAmountFilter1=0, lastTotAmountFilter2=0;
        int lastTotHands = 0;
        /// <summary>
        /// True after a comparison-filter import and false after a quick-filter one. RefreshAll
        /// uses it to choose which import to repeat.
        /// </summary>
        bool lastIsCF = false;
        DateTime dtFrom1, dtTo1;
        /// <summary>
        /// Cleared after the first automatic 3-bet load in rbQFAllCards_VisibleChanged, so that
        /// load happens at most once.
        /// </summary>
        bool firstLoad = true;
        /// <summary>
        /// When true, the automatic load on first show is skipped.
        /// </summary>
        internal bool FromStep1 = false;
        /// <summary>
        /// Index restored when the stake picker opened by "Stake Level" is cancelled.
        /// </summary>
        int lastSelectedDataTypeIndex = 0;
        /// <summary>
        /// Null unless a stake was picked through the "Stake Level" entry. It is passed as the
        /// stake to every query made from this control's own refreshes.
        /// </summary>
        Stake selectedStake = null;
        /// <summary>
        /// Supplies dtrFrom, dtrTo, Is5Max, GameType and FilterText to every query and to the date
        /// button.
        /// </summary>
        DateFilter frmDateFilter = new DateFilter(true, false, false);

        #endregion

        #region constructor/dispose

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region member functions

        public UCStep6()
        {
            // In the designer the method stops here, so instance is not set and the combo handler
            // stays attached.
            InitializeComponent();
            if (UCIDE.IsInDesignMode(this))
                return;
            instance = this;
            // InitializeComponent attached this handler. It is removed here so that Init can set
            // index 0 without starting a reload; Init attaches it again afterwards.
            cbDataType.SelectedIndexChanged -= cbDataType_SelectedIndexChanged;
        }

        internal void RefreshLanguage()
        {
            // Label texts come from ConfigReader by number. Only the texts set here and in
            // CheckAdvices follow the language; the designer texts do not.
            pnlAnalysis.Text = ConfigReader.GetLabelByNb("3229").ToUpper();
            btStep5Video.Text = string.Format(ConfigReader.GetLabelByNb("3270"), "5");
            lbDateTypeTitle.Text = ConfigReader.GetLabelByNb("3231");
            // Replays the cached totals so the advice list is rebuilt with labels in the current
            // language. The cell amounts are left unchanged.
            CheckAdvices(lastTotHands, lastTotAmount, lastTotBB100Amount, lastTotBlindsAmount, lastTotAmountFilter1, lastTotAmountFilter2);
            // btnDate.Tag stays null until a date filter is accepted in btnDate_Click. Until then
            // the button shows the translated "all hands (filter)" text instead of the filter
            // description.
            if (btnDate.Tag == null)
                btnDate.Text = ConfigReader.GetLabelByNb("3251") + " (" + ConfigReader.GetLabelByNb("3281") + ")"; //all hands (filter)
            else
            {
                frmDateFilter.RefreshInfos();
                btnDate.Text = frmDateFilter.FilterText;
            }
        }

        /// <summary>
        /// Selects the first data type, wires the combo and builds the clickable hand grid. Each
        /// call adds another full set of labels and list entries, because nothing is cleared first.
        /// </summary>
        public void Init()
        {
            cbDataType.SelectedIndex = 0;
            // Attached only after the index is set, so the initial selection does not trigger
            // RefreshAll.
            cbDataType.SelectedIndexChanged += new EventHandler(cbDataType_SelectedIndexChanged);
            // Overrides the designer's column sizing so that every column fits its cell contents.
            for (int a = 0; a < dgHandHistories.Columns.Count; a++)
            {
                dgHandHistories.Columns[a].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            // The grid is placed in fixed 39×30 pixel cells. x moves one cell right per outer pass
            // and y moves one cell down per inner pass.
            int x = 0, y = 0, w = 39, h = 30;
            // The outer index i picks the column and the inner index j the row, both counting down
            // from the last card value.
            for (int i = Card.CardValues.Length - 1; i >= 0; i--)
            {
                // isIdent becomes true on the diagonal (i == j) and stays true for the rest of
                // that column. Rows above the diagonal get "s", the diagonal is the plain pair,
                // and rows below get "o".
                bool isIdent = false;
                y = 0;
                for (int j = Card.CardValues.Length - 1; j >= 0; j--)
                {
                    // The value with the higher index always comes first. For example, i=10 and
                    // j=12 give CardValues[12]+CardValues[10]+"s", and the mirrored cell i=12,
                    // j=10 gives the same two values with "o".
                    string val1 = Card.CardValues[i > j ? i : j];
                    string val2 = Card.CardValues[i > j ? j : i];
                    string sVal = val1 + val2;
                    if (isIdent)
                    {
                        sVal += "o";
                    }
                    else if (!val1.Equals(val2))
                    {
                        sVal += "s";
                    }
                    else
                    {
                        isIdent = true;
                    }
                    PreflopCardLB lb = new PreflopCardLB();
                    lb.Text = sVal;
                    lb.Size = new Size(w, h);
                    lb.TextAlign = ContentAlignment.MiddleCenter;
                    lb.Location = new Point(x, y);
                    lb.BackColor = Color.White;
                    lb.Font = new Font("Arial", 7, FontStyle.Bold);
                    lb.BorderStyle = BorderStyle.FixedSingle;
                    lb.MouseEnter += new EventHandler(lbHand_MouseEnter);
                    lb.MouseLeave += new EventHandler(lbHand_MouseLeave);
                    lb.MouseDown += new MouseEventHandler(lbHand_MouseDown);
                    lb.MouseUp += new MouseEventHandler(lbHand_MouseUp);
                    lb.MouseClick += new MouseEventHandler(lbHand_MouseClick);

                    // The Card is built from the cell text. Its Value is what imported hands are
                    // matched against through holeCardsIDs.
                    Card c = new Card(sVal);
                    holeCards.Add(c);
                    holeCardsIDs.Add(c.Value);
                    holeCardsValues.Add(sVal);
                    holeCardsLBs.Add(lb);
                    lb.Tag = c;

                    // y is reset to 0 at the start of each column, so rows line up across columns.
                    y += h;
                    pnlHands.Controls.Add(lb);
                }
                x += w;
            }
        }

        /// <summary>
        /// Caches its inputs, shows the total line and collects advice label numbers for the
        /// selected filter. It then writes their texts into lbAdvice and returns the numbers so the
        /// imports can save them. The per-hand rules read the Card amounts written by the current
        /// import, so it must run after the labels are filled. On an exception it reports the error
        /// and returns an empty list.
        /// </summary>
        private List<string> CheckAdvices(int totHands, double totAmount, double totBB100Amount, double totBlindsAmount, double totAmountFilter1, double totAmountFilter2)
        {

            try
            {
                lastTotHands = totHands;
                lastTotAmount = totAmount;
                lastTotBB100Amount = totBB100Amount;
                lastTotBlindsAmount = totBlindsAmount;
                lastTotAmountFilter1 = totAmountFilter1;
                lastTotAmountFilter2 = totAmountFilter2;
                // The caption depends on UCStep1New.ShowBB100: the translated total label is
                // followed by either " BB/100:" or a second translated label and a colon.
                lbTotAmount1.Text = UCStep1New.ShowBB100 ? ConfigReader.GetLabelByNb("3285") + " BB/100:" : ConfigReader.GetLabelByNb("3285") + " " + ConfigReader.GetLabelByNb("3286") + ":";
                // lbTotAmount2 is moved to sit 5 pixels to the right of the caption, because the
                // caption's width changes with the language.
                lbTotAmount2.Location = new Point(lbTotAmount1.Right + 5, lbTotAmount2.Top);
                // In BB/100 mode, 3.46 shows as "3.5". Otherwise -12.3456 rounds to -12.35 and
                // shows as "-$12.35".
                lbTotAmount2.Text = UCStep1New.ShowBB100 ? Math.Round(totBB100Amount, 1).ToString() : Math.Round(totAmount, 2).ToString("$0.00");
                // The colour follows the dollar total even in BB/100 mode. A total of exactly 0
                // shows in red.
                lbTotAmount2.ForeColor = (totAmount > 0) ? Color.DarkGreen : Color.DarkRed;

                lbTotAmount1.Show();
                lbTotAmount2.Show();

                List<string> labelNBs = new List<string>();

                // Only the first checked button in this else-if chain is used. Quick filters are
                // tested before comparison filters, and each imports unchecks the other group, so
                // one branch applies.
                if (rbQF3Bet.Checked)
                {
                    // Each rule sums the Amount of the listed cells through GetHandAmount and adds
                    // its label number when the sum is negative.
                    if ((GetHandAmount("32o")
                        + GetHandAmount("43o")
                        + GetHandAmount("54o")
                        + GetHandAmount("65o")
                        + GetHandAmount("76o")
                        + GetHandAmount("87o")
                        + GetHandAmount("98o")
                        + GetHandAmount("T9o")
                        + GetHandAmount("42o")
                        + GetHandAmount("53o")
                        + GetHandAmount("64o")
                        + GetHandAmount("75o")
                        + GetHandAmount("86o")
                        + GetHandAmount("97o")
                        + GetHandAmount("T8o")
                        < 0))
                        labelNBs.Add("3118");

                    // The first sum adds the listed K-suited and J-suited amounts and subtracts
                    // the Q-suited ones. It must be above 0 while the offsuit K/Q/J sum is below
                    // 0. For example, K sum 10, Q sum 4, J sum 1 gives 7 > 0; with an offsuit sum
                    // of -3, label 3119 is added.
                    if ((GetHandAmount("K9s")
                        + GetHandAmount("K8s")
                        + GetHandAmount("K7s")
                        + GetHandAmount("K6s")
                        + GetHandAmount("K5s")
                        + GetHandAmount("K4s")
                        + GetHandAmount("K3s")
                        + GetHandAmount("K2s")
                        - (GetHandAmount("Q9s")
                        + GetHandAmount("Q8s")
                        + GetHandAmount("Q7s")
                        + GetHandAmount("Q6s")
                        + GetHandAmount("Q5s")
                        + GetHandAmount("Q4s")
                        + GetHandAmount("Q3s")
                        + GetHandAmount("Q2s"))
                        + GetHandAmount("J8s")
                        + GetHandAmount("J7s")
                        + GetHandAmount("J6s")
                        + GetHandAmount("J5s")
                        + GetHandAmount("J4s")
                        + GetHandAmount("J3s")
                        + GetHandAmount("J2s")
                        ) > 0
                        && (GetHandAmount("K9o")
                        + GetHandAmount("K8o")
                        + GetHandAmount("K7o")
                        + GetHandAmount("K6o")
                        + GetHandAmount("K5o")
                        + GetHandAmount("K4o")
                        + GetHandAmount("K3o")
                        + GetHandAmount("K2o")
                        + GetHandAmount("Q9o")
                        + GetHandAmount("Q8o")
                        + GetHandAmount("Q7o")
                        + GetHandAmount("Q6o")
                        + GetHandAmount("Q5o")
                        + GetHandAmount("Q4o")
                        + GetHandAmount("Q3o")
                        + GetHandAmount("Q2o")
                        + GetHandAmount("J8o")
                        + GetHandAmount("J7o")
                        + GetHandAmount("J6o")
                        + GetHandAmount("J5o")
                        + GetHandAmount("J4o")
                        + GetHandAmount("J3o")
                        + GetHandAmount("J2o")
                        < 0))
                        labelNBs.Add("3119");

                    if ((GetHandAmount("32o")
                        + GetHandAmount("43o")
                        + GetHandAmount("54o")
                        + GetHandAmount("65o")
                        + GetHandAmount("76o")
                        + GetHandAmount("87o")
                        + GetHandAmount("98o")
                        + GetHandAmount("T9o")
                        + GetHandAmount("32s")
                        + GetHandAmount("43s")
                        + GetHandAmount("54s")
                        + GetHandAmount("65s")
                        + GetHandAmount("76s")
                        + GetHandAmount("87s")
                        + GetHandAmount("98s")
                        + GetHandAmount("T9s")
                        < 0))
                        labelNBs.Add("3120");

                    if ((GetHandAmount("AKo")
                        + GetHandAmount("AKs")
                        < 0))
                        labelNBs.Add("3121");

                    if ((GetHandAmount("ATs")
                        + GetHandAmount("A9s")
                        + GetHandAmount("A8s")
                        + GetHandAmount("A7s")
                        + GetHandAmount("A6s")
                        + GetHandAmount("A5s")
                        + GetHandAmount("A4s")
                        + GetHandAmount("A3s")
                        + GetHandAmount("A2s")
                        < 0))
                        labelNBs.Add("3122");

                    // This check is independent of the amounts and adds its label whenever fewer
                    // than 1500 hands were counted.
                    if (totHands < 1500)
                        labelNBs.Add("3123");
                }
                else if (rbQFCall3Bet.Checked)
                {
                    // With Call-3 Bet checked, each of the four groups (small pairs, KQ/KJ/KT,
                    // offsuit connectors, suited connectors) adds its own label when its summed
                    // amount is negative.
                    if ((GetHandAmount("22")
                        + GetHandAmount("33")
                        + GetHandAmount("44")
                        + GetHandAmount("55")
                        + GetHandAmount("66")
                        + GetHandAmount("77")
                        < 0))
                        labelNBs.Add("3124");

                    if ((GetHandAmount("KQo")
                        + GetHandAmount("KJo")
                        + GetHandAmount("KTo")
                        + GetHandAmount("KQs")
                        + GetHandAmount("KJs")
                        + GetHandAmount("KTs")
                        < 0))
                        labelNBs.Add("3125");

                    if ((GetHandAmount("T9o")
                        + GetHandAmount("98o")
                        + GetHandAmount("87o")
                        + GetHandAmount("76o")
                        + GetHandAmount("65o")
                        + GetHandAmount("54o")
                        + GetHandAmount("43o")
                        + GetHandAmount("32o")
                        < 0))
                        labelNBs.Add("3126");

                    if ((GetHandAmount("T9s")
                        + GetHandAmount("98s")
                        + GetHandAmount("87s")
                        + GetHandAmount("76s")
                        + GetHandAmount("65s")
                        + GetHandAmount("54s")
                        + GetHandAmount("43s")
                        + GetHandAmount("32s")
                        < 0))
                        labelNBs.Add("3127");
                }
                else if (rbQFCall3BetLessThanAQTT.Checked)
                {
                    // This branch uses the same groups as Call-3 Bet plus the weaker aces, but
                    // each group maps to a separate set of label numbers.
                    if ((GetHandAmount("ATo")
                        + GetHandAmount("A9o")
                        + GetHandAmount("A8o")
                        + GetHandAmount("A7o")
                        + GetHandAmount("A6o")
                        + GetHandAmount("A5o")
                        + GetHandAmount("A4o")
                        + GetHandAmount("A3o")
                        + GetHandAmount("A2o")
                        + GetHandAmount("ATs")
                        + GetHandAmount("A9s")
                        + GetHandAmount("A8s")
                        + GetHandAmount("A7s")
                        + GetHandAmount("A6s")
                        + GetHandAmount("A5s")
                        + GetHandAmount("A4s")
                        + GetHandAmount("A3s")
                        + GetHandAmount("A2s")
                        < 0))
                        labelNBs.Add("3128");

                    if ((GetHandAmount("22")
                        + GetHandAmount("33")
                        + GetHandAmount("44")
                        + GetHandAmount("55")
                        + GetHandAmount("66")
                        + GetHandAmount("77")
                        < 0))
                        labelNBs.Add("3129");

                    if ((GetHandAmount("KQo")
                        + GetHandAmount("KJo")
                        + GetHandAmount("KTo")
                        + GetHandAmount("KQs")
                        + GetHandAmount("KJs")
                        + GetHandAmount("KTs")
                        < 0))
                        labelNBs.Add("3130");

                    if ((GetHandAmount("T9o")
                        + GetHandAmount("98o")
                        + GetHandAmount("87o")
                        + GetHandAmount("76o")
                        + GetHandAmount("65o")
                        + GetHandAmount("54o")
                        + GetHandAmount("43o")
                        + GetHandAmount("32o")
                        < 0))
                        labelNBs.Add("3131");

                    if ((GetHandAmount("32s")
                        + GetHandAmount("43s")
                        + GetHandAmount("54s")
                        + GetHandAmount("65s")
                        + GetHandAmount("76s")
                        + GetHandAmount("87s")
                        + GetHandAmount("98s")
                        + GetHandAmount("T9s")
                        < 0))
                        labelNBs.Add("3132");
                }
                else if (rbQF3BetNonPremium.Checked)
                {
                    // These are the same group shapes as the 3-Bet branch, except that the suited
                    // K/Q/J group is a plain sum here, with no subtraction.
                    if ((GetHandAmount("32o")
                        + GetHandAmount("43o")
                        + GetHandAmount("54o")
                        + GetHandAmount("65o")
                        + GetHandAmount("76o")
                        + GetHandAmount("87o")
                        + GetHandAmount("98o")
                        + GetHandAmount("T9o")
                        + GetHandAmount("42o")
                        + GetHandAmount("53o")
                        + GetHandAmount("64o")
                        + GetHandAmount("75o")
                        + GetHandAmount("86o")
                        + GetHandAmount("97o")
                        + GetHandAmount("T8o")
                        < 0))
                        labelNBs.Add("3133");

                    if ((GetHandAmount("K9s")
                        + GetHandAmount("K8s")
                        + GetHandAmount("K7s")
                        + GetHandAmount("K6s")
                        + GetHandAmount("K5s")
                        + GetHandAmount("K4s")
                        + GetHandAmount("K3s")
                        + GetHandAmount("K2s")
                        + GetHandAmount("Q9s")
                        + GetHandAmount("Q8s")
                        + GetHandAmount("Q7s")
                        + GetHandAmount("Q6s")
                        + GetHandAmount("Q5s")
                        + GetHandAmount("Q4s")
                        + GetHandAmount("Q3s")
                        + GetHandAmount("Q2s")
                        + GetHandAmount("J8s")
                        + GetHandAmount("J7s")
                        + GetHandAmount("J6s")
                        + GetHandAmount("J5s")
                        + GetHandAmount("J4s")
                        + GetHandAmount("J3s")
                        + GetHandAmount("J2s")
                        < 0))
                        labelNBs.Add("3134");

                    if ((GetHandAmount("32o")
                        + GetHandAmount("43o")
                        + GetHandAmount("54o")
                        + GetHandAmount("65o")
                        + GetHandAmount("76o")
                        + GetHandAmount("87o")
                        + GetHandAmount("98o")
                        + GetHandAmount("T9o")
                        + GetHandAmount("32s")
                        + GetHandAmount("43s")
                        + GetHandAmount("54s")
                        + GetHandAmount("65s")
                        + GetHandAmount("76s")
                        + GetHandAmount("87s")
                        + GetHandAmount("98s")
                        + GetHandAmount("T9s")
                        < 0))
                        labelNBs.Add("3135");

                }
                else if (rbQ3BetFSqzdNonPremium.Checked)
                {
                    // The first matching case wins. A positive total gives 3136. A negative total
                    // gives 3137 when fewer suited K/Q/J hands were played than connectors (by
                    // count, not amount), and otherwise gives 3138. A total of exactly 0 adds
                    // none.
                    if (totAmount > 0)
                        labelNBs.Add("3136");
                    else if (totAmount < 0 && GetHandTotalNB("KTs")
                        + GetHandTotalNB("K9s")
                        + GetHandTotalNB("K8s")
                        + GetHandTotalNB("K7s")
                        + GetHandTotalNB("K6s")
                        + GetHandTotalNB("K5s")
                        + GetHandTotalNB("K4s")
                        + GetHandTotalNB("K3s")
                        + GetHandTotalNB("K2s")
                        + GetHandTotalNB("QTs")
                        + GetHandTotalNB("Q9s")
                        + GetHandTotalNB("Q8s")
                        + GetHandTotalNB("Q7s")
                        + GetHandTotalNB("Q6s")
                        + GetHandTotalNB("Q5s")
                        + GetHandTotalNB("Q4s")
                        + GetHandTotalNB("Q3s")
                        + GetHandTotalNB("Q2s")
                        + GetHandTotalNB("JTs")
                        + GetHandTotalNB("J9s")
                        + GetHandTotalNB("J8s")
                        + GetHandTotalNB("J7s")
                        + GetHandTotalNB("J6s")
                        + GetHandTotalNB("J5s")
                        + GetHandTotalNB("J4s")
                        + GetHandTotalNB("J3s")
                        + GetHandTotalNB("J2s")
                        < GetHandTotalNB("32s")
                        + GetHandTotalNB("43s")
                        + GetHandTotalNB("54s")
                        + GetHandTotalNB("65s")
                        + GetHandTotalNB("76s")
                        + GetHandTotalNB("87s")
                        + GetHandTotalNB("98s")
                        + GetHandTotalNB("T9s")
                        + GetHandTotalNB("65o")
                        + GetHandTotalNB("76o")
                        + GetHandTotalNB("87o")
                        + GetHandTotalNB("98o")
                        + GetHandTotalNB("T9o"))
                        labelNBs.Add("3137");
                    else if (totAmount < 0)
                        labelNBs.Add("3138");

                    // The small-sample threshold for this filter is 50 hands.
                    if (totHands < 50)
                        labelNBs.Add("3139");
                }
                else if (rbQF3BetHighScs.Checked)
                {
                    // For quick filters, totBlindsAmount is the SB/BB-only net passed in from
                    // ImportDataQF. Each sign combination maps to one label, and if either value
                    // is exactly 0 no label is added.
                    if (totAmount < 0 && totBlindsAmount < 0)
                        labelNBs.Add("3140");
                    else if (totAmount > 0 && totBlindsAmount < 0)
                        labelNBs.Add("3141");
                    else if (totAmount > 0 && totBlindsAmount > 0)
                        labelNBs.Add("3142");
                    else if (totAmount < 0 && totBlindsAmount > 0)
                        labelNBs.Add("3143");
                }
                else if (rbQF3BetLowScs.Checked)
                {
                    if (totAmount < 0 && totBlindsAmount < 0)
                        labelNBs.Add("3144");
                    else if (totAmount > 0 && totBlindsAmount < 0)
                        labelNBs.Add("3145");
                    else if (totAmount > 0 && totBlindsAmount > 0)
                        labelNBs.Add("3146");
                    else if (totAmount < 0 && totBlindsAmount > 0)
                        labelNBs.Add("3147");
                }
                else if (rbQF4BetLessThanAQTT.Checked)
                {
                    // The first case needs a negative total that is lower than the summed weak-ace
                    // amounts. For example, a total of -50 against an ace sum of -20 gives 3148.
                    // An ace sum of -60 fails that test, and the total then falls through to 3150.
                    if ((totAmount < 0) && (totAmount < GetHandAmount("ATo")
                        + GetHandAmount("A9o")
                        + GetHandAmount("A8o")
                        + GetHandAmount("A7o")
                        + GetHandAmount("A6o")
                        + GetHandAmount("A5o")
                        + GetHandAmount("A4o")
                        + GetHandAmount("A3o")
                        + GetHandAmount("A2o")
                        + (GetHandAmount("AJs")
                        + GetHandAmount("ATs")
                        + GetHandAmount("A9s")
                        + GetHandAmount("A8s")
                        + GetHandAmount("A7s")
                        + GetHandAmount("A6s")
                        + GetHandAmount("A5s")
                        + GetHandAmount("A4s")
                        + GetHandAmount("A3s")
                        + GetHandAmount("A2s"))))
                        labelNBs.Add("3148");
                    else if (totAmount > 0)
                        labelNBs.Add("3149");
                    else if (totAmount < 0)
                        labelNBs.Add("3150");
                }
                else if (rbCF3Bet2255.Checked)
                {
                    // Filter 1 is the first query's hands and filter 2 the second's, summed by
                    // ImportDataCF. The both-negative check is separate, so f1=-10 and f2=-30 add
                    // both 3152 and 3153.
                    if ((totAmountFilter1 > 0) && (totAmountFilter1 > totAmountFilter2))
                        labelNBs.Add("3151");
                    else if ((totAmountFilter1 < 0) && (totAmountFilter1 > totAmountFilter2))
                        labelNBs.Add("3152");

                    if ((totAmountFilter1 < 0) && (totAmountFilter2 < 0))
                        labelNBs.Add("3153");
                }
                else if (rbCF3BetReasonable.Checked)
                {
                    // In the remaining comparison branches each test is independent, so several
                    // labels can be added together.
                    if (totAmountFilter1 < 0)
                        labelNBs.Add("3154");

                    if (totAmountFilter2 < 0)
                        labelNBs.Add("3155");

                    if ((totAmountFilter1 > 0) && (totAmountFilter2 > 0))
                        labelNBs.Add("3156");
                }
                else if (rbCF3BetLowScs.Checked)
                {
                    if ((totAmountFilter1 > 0) && (totAmountFilter2 > 0))
                        labelNBs.Add("3157");

                    if (totAmountFilter1 < 0)
                        labelNBs.Add("3158");

                    if (totAmountFilter2 < 0)
                        labelNBs.Add("3159");
                }
                else if (rbCF3BetHighScs.Checked)
                {
                    if ((totAmountFilter1 > 0) && (totAmountFilter2 > 0))
                        labelNBs.Add("3160");

                    if (totAmountFilter1 < 0)
                        labelNBs.Add("3161");

                    if (totAmountFilter2 < 0)
                        labelNBs.Add("3162");
                }

                // The two leading line breaks keep the advice text below the total line, which
                // shares the top of pnlAdvice.
                string advices = Environment.NewLine + Environment.NewLine;


                // Three more line breaks are added under the same condition that makes
                // ImportDataQF show btStep5Video, which sits at the top of the panel.
                if (GlobalClass.Registered)
                    if (rbQF3Bet.Checked)
                        advices += Environment.NewLine + Environment.NewLine
                            + Environment.NewLine;

                foreach (string labelNB in labelNBs)
                {
                    advices += ConfigReader.GetLabelByNb(labelNB) + Environment.NewLine + Environment.NewLine;
                }
                lbAdvice.Text = advices;
                // Scrolls back to the top so that new advice is not shown at a stale offset.
                pnlAdvice.VerticalScroll.Value = 0;
                pnlAdvice.Refresh();

                return labelNBs;
            }
            catch(Exception ex)
            {
                LBException.ShowException(ex, "Step6 checkadvices");
            }
            return new List<string>();
        }

        /// <summary>
        /// Looks up the cell by its text and returns the Amount stored on its Card by the last
        /// import. An unknown hand string returns 0.
        /// </summary>
        private double GetHandAmount(string hand)
        {
            int ind;
            if ((ind = holeCardsValues.IndexOf(hand)) != -1)
            {
                return (holeCardsLBs[ind].Tag as Card).Amount;

            }
            return 0;
        }

        /// <summary>
        /// Works like GetHandAmount but returns the hand count (TotHands) instead of the amount.
        /// </summary>
        private int GetHandTotalNB(string hand)
        {
            int ind;
            if ((ind = holeCardsValues.IndexOf(hand)) != -1)
            {
                return (holeCardsLBs[ind].Tag as Card).TotHands;

            }
            return 0;
        }

        /// <summary>
        /// Removes the amount line from every cell and zeroes Amount and TotHands. TotalBBs is not
        /// reset here, but every cell the next import shows gets a new TotalBBs. The cast assumes
        /// pnlHands holds only the labels added by Init.
        /// </summary>
        private void ClearGrid()
        {
            int ind;
            foreach (PreflopCardLB lb in pnlHands.Controls)
            {
                if ((ind = lb.Text.IndexOf(Environment.NewLine)) != -1)
                    lb.Text = lb.Text.Substring(0, ind);
                (lb.Tag as Card).Amount = 0;
                (lb.Tag as Card).TotHands = 0;
            }
        }

        /// <summary>
        /// Highlights the clicked cell and loads the hands for that one hole-card value into the
        /// history table, using the same filters as the current view.
        /// </summary>
        private void lbHand_MouseClick(object sender, MouseEventArgs e)
        {
            // GlobalizationHelper.Switch and Reset bracket the query. Reset is only reached when
            // nothing in between throws.
            GlobalizationHelper.Switch();
            Cursor = Cursors.WaitCursor;
            foreach (Label lb in holeCardsLBs)
            {
                (lb as PreflopCardLB).Selected = false;
                lb.Refresh();
            }

            (sender as PreflopCardLB).Selected = true;
            (sender as PreflopCardLB).Refresh();

            Card c = (sender as PreflopCardLB).Tag as Card;
            // The comparison flags are passed twice and the second-to-last argument is true, so
            // hands from both sides of a comparison are included. c.Value limits the query to this
            // cell.
            List<Hand> allHands = Hand.GetStep6PreflopHoleCardsHands(selectedStake, rbQF3BetHighScs.Checked, rbQF3Bet.Checked, rbQFCall3Bet.Checked, rbQFCall3BetLessThanAQTT.Checked, rbQF3BetNonPremium.Checked, rbQ3BetFSqzdNonPremium.Checked, rbQF3BetLowScs.Checked, rbQF4BetLessThanAQTT.Checked, rbCF3Bet2255.Checked, rbCF3Bet2255.Checked, rbCF3BetReasonable.Checked, rbCF3BetReasonable.Checked, rbCF3BetLowScs.Checked, rbCF3BetLowScs.Checked, rbCF3BetHighScs.Checked, rbCF3BetHighScs.Checked, cbDataType.Text.Equals("6-MAX"), frmDateFilter.Is5Max, frmDateFilter.GameType, frmDateFilter.dtrFrom, frmDateFilter.dtrTo, true, c.Value);
            FillHandHistories(allHands);
            GlobalizationHelper.Reset();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebuilds the table rows from the hands' underlying player-hand objects.
        /// </summary>
        private void FillHandHistories(List<Hand> allHands)
        {
            // Clearing happens before the try, so the table is already empty if loading fails.
            // Rows added before an exception stay in the table.
            dgHandHistories.Rows.Clear();
            Logger.Log("Hands: " + allHands.Count);

            try
            {
                Image holeCardsIm = null, winnerIm, flopIm, riverIm, turnIm;
                HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand HM2Hand;
                string preflopActionFacingPlayer;
                string texasPosition;
                int ind;
                foreach (Hand p in allHands)
                {
                    HM2Hand = p.HM2Hand;
                    // The hole cards are read by index 0 and 1 without a length check, unlike the
                    // winner and flop cards below.
                    holeCardsIm = Hand.GetImageForCards(HM2Hand.HoleCardsAsIntArray[0].ToString(), HM2Hand.HoleCardsAsIntArray[1].ToString());

                    // Winner cards are shown only when exactly two are known, and flop cards only
                    // when exactly three are. Otherwise an empty card array is passed.
                    winnerIm = Hand.GetImageForCards((HM2Hand.WinningHoleCards != null && HM2Hand.WinningHoleCards.Length == 2) ? new string[] { HM2Hand.WinningHoleCards[0].ToString(), HM2Hand.WinningHoleCards[1].ToString() } : new string[0]);
                    flopIm = Hand.GetImageForCards((HM2Hand.FlopCardsAsIntArray != null && HM2Hand.FlopCardsAsIntArray.Length == 3) ? new string[] { HM2Hand.FlopCardsAsIntArray[0].ToString(), HM2Hand.FlopCardsAsIntArray[1].ToString(), HM2Hand.FlopCardsAsIntArray[2].ToString() } : new string[0]);
                    riverIm = Hand.GetImageForCards(HM2Hand.RiverCard.ToString());
                    turnIm = Hand.GetImageForCards(HM2Hand.TurnCard.ToString());

                    preflopActionFacingPlayer = "";
                    // Anything not listed maps to an empty string.
                    switch (HM2Hand.PreflopActionFacingPlayer)
                    {
                        case PreflopActionFacingPlayerType.OnePlayerLimp:
                            preflopActionFacingPlayer = "1 Limper";
                            break;
                        case PreflopActionFacingPlayerType.OnePlayerRaise:
                            preflopActionFacingPlayer = "1 Raiser";
                            break;
                        case PreflopActionFacingPlayerType.OnePlayerRaiseOnePlayerCallMinimum:
                            preflopActionFacingPlayer = "Raiser + Callers";
                            break;
                        case PreflopActionFacingPlayerType.TwoPlayersLimp:
                            preflopActionFacingPlayer = "2+ Limpers";
                            break;
                        case PreflopActionFacingPlayerType.TwoPlayersRaise:
                            preflopActionFacingPlayer = "2+ Raisers";
                            break;
                        case PreflopActionFacingPlayerType.Unopened:
                            preflopActionFacingPlayer = "Unopened";
                            break;
                        default:
                            preflopActionFacingPlayer = "";
                            break;
                    }

                    texasPosition = "";
                    switch (HM2Hand.Position)
                    {
                        case PositionType.BB: texasPosition = "BB"; break;
                        case PositionType.BTN: texasPosition = "BTN"; break;
                        case PositionType.CO: texasPosition = "CO"; break;
                        case PositionType.EP: texasPosition = "EP"; break;
                        case PositionType.MP: texasPosition = "MP"; break;
                        case PositionType.SB: texasPosition = "SB"; break;
                        default: texasPosition = ""; break;
                    }

                    // Values are added by position, so their order must match the 21 columns
                    // declared in the designer, from Time through the final empty "$ Won" cell.
                    // Reordering either side misplaces data.
                    ind = dgHandHistories.Rows.Add(new object[]{HM2Hand.HandTimestamp,
                        HM2Hand.GameTypeDescription,
                        holeCardsIm,
                        HM2Hand.PreflopActionsString,
                        flopIm,
                        HM2Hand.FlopActionsString,
                        turnIm,
                        HM2Hand.TurnActionsString,
                        riverIm,
                        HM2Hand.RiverActionsString,
                        HM2Hand.NetAmountWon,
                        HM2Hand.NetAmountWon / HM2Hand.HandBigBlindSize,
                        Math.Round(HM2Hand.EVDifferenceInCents / 100d, 2),
                        texasPosition,
                        preflopActionFacingPlayer,
                        HM2Hand.preflop_action_string(),
                        (HM2Hand.StreetWentAllIn == StreetType.None) ? "" : HM2Hand.StreetWentAllIn.ToString(),
                        (HM2Hand.EquityPCTWhenAllin == -1) ? "" : (HM2Hand.EquityPCTWhenAllin / 100).ToString(),
                        HM2Hand.WinningPlayerName,
                        winnerIm,
                        ""
                    });

                    // The row colours are the same light green and light red as the top pbKeyPos1
                    // and pbKeyNeg1 colour keys.
                    dgHandHistories.Rows[ind].DefaultCellStyle.BackColor = (HM2Hand.NetAmountWon < 0) ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    dgHandHistories.Rows[ind].Cells["CAmountWon"].Style.ForeColor = (HM2Hand.NetAmountWon < 0) ? Color.DarkRed : Color.DarkGreen;
                    // The row keeps its hand object, which dgHandHistories_CellMouseDoubleClick
                    // reads to replay the hand.
                    dgHandHistories.Rows[ind].Tag = HM2Hand;
                    // Rows.Add can leave a new row selected, so each row is deselected explicitly.
                    dgHandHistories.Rows[ind].Selected = false;
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                LBException.ShowException(ex, "Step6, dgCMUp");
            }
        }

        private void lbHand_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void lbHand_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void lbHand_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void lbHand_MouseEnter(object sender, EventArgs e)
        {
            // The cursor is switched back to default in lbHand_MouseLeave.
            Cursor = Cursors.Hand;
            Label lb = sender as Label;
            // Only cells that already carry an amount line get a tooltip. The +2 skips the
            // two-character "\r\n" line break, so only the amount is shown, with " bb/100"
            // appended in BB/100 mode.
            if (lb.Text.Contains(Environment.NewLine))
                toolTip1.SetToolTip(lb, UCStep1New.ShowBB100 ? lb.Text.Substring(lb.Text.IndexOf(Environment.NewLine) + 2) + " bb/100" : lb.Text.Substring(lb.Text.IndexOf(Environment.NewLine) + 2));
        }

        #endregion

        private void UCStep5_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared paint handler for the three filter panels.
        /// </summary>
        private void pnlFilters_Paint(object sender, PaintEventArgs e)
        {
            Panel pnl = sender as Panel;
            Pen pen = new Pen(Brushes.Black, 2);
            // The 2-pixel rectangle is shrunk by the pen width so its right and bottom edges stay
            // inside the panel.
            e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, pnl.Width - (int)pen.Width, pnl.Height - (int)pen.Width));
        }


        /// <summary>
        /// Runs every quick and comparison filter in turn, each as a full import that saves its own
        /// Step6Infos. It then clears the grid, buttons and advice, leaving the view empty.
        /// </summary>
        internal void RunStep1CompleteAnalysis(Stake stake, bool is6Max, bool is5Max, string GameType, DateTime dtrFrom, DateTime dtrTo)
        {
            RadioButton[] rbsQF = new RadioButton[]{rbQF3Bet, rbQFCall3Bet, rbQFCall3BetLessThanAQTT, rbQF3BetNonPremium, rbQ3BetFSqzdNonPremium, rbQF3BetHighScs, rbQF3BetLowScs, rbQF4BetLessThanAQTT};
            RadioButton[] rbsCF = new RadioButton[]{rbCF3Bet2255,
            rbCF3BetReasonable,
            rbCF3BetLowScs,
            rbCF3BetHighScs};

            foreach (RadioButton rbQF in rbsQF)
            {
                // Unregistered copies run only the 3-Bet and Call-3 Bet quick filters.
                if (!GlobalClass.Registered && !rbQF.Equals(rbQF3Bet) && !rbQF.Equals(rbQFCall3Bet))
                    continue;

                // The buttons have AutoCheck off, so exactly one must be checked by hand before
                // each import reads the Checked flags.
                UncheckAllQF();
                rbQF.Checked = true;
                UCStep1New.Instance.ReportCompleteAnalysisProgress("Importing Data to Step 6 - " + rbQF.Text + ".");
                ImportDataQF(true, stake, is6Max, is5Max, GameType, dtrFrom, dtrTo);
            }

            // ImportDataCF also unchecks the quick filters. This call makes sure none is checked
            // before the comparison loop starts.
            UncheckAllQF();

            foreach (RadioButton rbCF in rbsCF)
            {
                // Unregistered copies run only the 22-55 comparison.
                if (!GlobalClass.Registered && !rbCF.Equals(rbCF3Bet2255))
                    continue;

                UncheckAllCF();
                rbCF.Checked = true;
                UCStep1New.Instance.ReportCompleteAnalysisProgress("Importing Data to Step 6 - " + rbCF.Text + ".");
                ImportDataCF(true, stake, is6Max, is5Max, GameType, dtrFrom, dtrTo);
            }
            // Removes the amount lines left by the last import so the grid returns to plain hand
            // names.
            ClearGrid();

            UncheckAllQF();
            UncheckAllCF();
            foreach (PreflopCardLB lb in holeCardsLBs)
            {
                lb.BackColor = Color.White;
                lb.ForeColor = Color.Black;
                lb.Selected = false;
                lb.Refresh();
            }
            lbTotAmount2.Text = "";
            lbAdvice.Text = "";
        }

        /// <summary>
        /// Reloads the checked comparison filter using the combo's data type and the date filter.
        /// "Stake Level" counts as not 6-max.
        /// </summary>
        internal void RefreshAllCF()
        {
            ImportDataCF(false, selectedStake, cbDataType.Text.Equals("6-MAX"), frmDateFilter.Is5Max, frmDateFilter.GameType, frmDateFilter.dtrFrom, frmDateFilter.dtrTo);
            lastIsCF = true;
        }

        /// <summary>
        /// Sets the combo to 6-MAX (0) or Full Ring (1) to match UCStep1New, with the handler
        /// detached so no reload starts.
        /// </summary>
        public void SetDataType()
        {
            cbDataType.SelectedIndexChanged -= new EventHandler(cbDataType_SelectedIndexChanged);
            cbDataType.SelectedIndex = UCStep1New.Instance.Is6Max ? 0 : 1;
            cbDataType.SelectedIndexChanged += new EventHandler(cbDataType_SelectedIndexChanged);
        }

        /// <summary>
        /// Runs both sides of the checked comparison filter, totals them per hole-card value,
        /// colours each cell by which side won or lost, shows advice and saves the result under ids
        /// 9 to 12.
        /// </summary>
        private void ImportDataCF(bool silent, Stake stake, bool is6Max, bool is5Max, string GameType, DateTime dtrFrom, DateTime dtrTo)
        {
            GlobalizationHelper.Switch();
            Cursor = Cursors.WaitCursor;
            // The video button applies only to the quick 3-Bet view.
            btStep5Video.Hide();
            try
            {
                dgHandHistories.Rows.Clear();
                // Unchecks the quick filters so that only comparison flags reach the queries and
                // CheckAdvices.
                UncheckAllQF();
                ClearGrid();

                // This is the first side: the second flag of each comparison pair and the last
                // boolean are false.
                List<Hand> hands = Hand.GetStep6PreflopHoleCardsHands(stake, rbQF3BetHighScs.Checked, rbQF3Bet.Checked, rbQFCall3Bet.Checked, rbQFCall3BetLessThanAQTT.Checked, rbQF3BetNonPremium.Checked, rbQ3BetFSqzdNonPremium.Checked, rbQF3BetLowScs.Checked, rbQF4BetLessThanAQTT.Checked, rbCF3Bet2255.Checked, false, rbCF3BetReasonable.Checked, false, rbCF3BetLowScs.Checked, false, rbCF3BetHighScs.Checked, false, is6Max, is5Max, GameType, dtrFrom, dtrTo, false, null);
                // This is the second side: the pair flags are repeated and the last boolean is
                // true. Both results go into one list, and Hand.Comp is used below to tell them
                // apart.
                hands.AddRange(Hand.GetStep6PreflopHoleCardsHands(stake, rbQF3BetHighScs.Checked, rbQF3Bet.Checked, rbQFCall3Bet.Checked, rbQFCall3BetLessThanAQTT.Checked, rbQF3BetNonPremium.Checked, rbQ3BetFSqzdNonPremium.Checked, rbQF3BetLowScs.Checked, rbQF4BetLessThanAQTT.Checked, rbCF3Bet2255.Checked, rbCF3Bet2255.Checked, rbCF3BetReasonable.Checked, rbCF3BetReasonable.Checked, rbCF3BetLowScs.Checked, rbCF3BetLowScs.Checked, rbCF3BetHighScs.Checked, rbCF3BetHighScs.Checked, is6Max, is5Max, GameType, dtrFrom, dtrTo, true, null));
                int ind;
                PreflopCardLB lb;
                double totNetBB = 0.0F;

                // Resets every cell, including those with no hands in this import.
                foreach (PreflopCardLB l in holeCardsLBs)
                {
                    lb = l;
                    lb.BackColor = Color.White;
                    lb.ForeColor = Color.Black;
                    lb.Selected = false;
                    lb.Refresh();
                }

                // Keyed by hole-card string. Each double[6] holds: [0] hand count, [1] net total,
                // [2] side code, [3] first-side net, [4] second-side net, [5] big blinds.
                Hashtable pairs = new Hashtable();
                int all = 0;
                double[] prop;
                double totAmount = 0, filAmount1 = 0, filAmount2 = 0, curAmount;
                int curTotHands;
                double netBB;

                // all counts only hands that were added to the table and is used as the sample
                // size and BB/100 divisor.
                foreach (Hand h in hands)
                {
                    string myHand = h.HoleCardsString;
                    if (pairs.ContainsKey(myHand))
                    {
                        prop = pairs[myHand] as double[];
                        prop[0]++;
                        prop[1] += h.NetAmountWon;
                        // The side code is set to 1 by a first-side hand, set to 3 by a
                        // second-side hand when it was 1, and otherwise set to 2 unless it is
                        // already 3.
                        if (!h.Comp)
                            prop[2] = 1;
                        else if (h.Comp && prop[2] == 1)
                            prop[2] = 3;
                        else if (h.Comp && prop[2] != 3)
                            prop[2] = 2;
                        prop[3] += h.Comp ? 0.0F : h.NetAmountWon;
                        prop[4] += h.Comp ? h.NetAmountWon : 0.0F;

                        prop[5] += h.TotalBBs;
                        pairs[myHand] = prop;
                        all++;
                        totNetBB += h.TotalBBs;
                    }
                    else
                    {

                        prop = new double[6] { 1, h.NetAmountWon, 0, 0, 0, 0 };
                        // A hand string that is not a grid value is never added. Its later hands
                        // therefore also fail ContainsKey and are never counted.
                        if (holeCardsIDs.Contains(myHand))
                        {
                            prop[2] = h.Comp ? 2 : 1;
                            prop[3] = h.Comp ? 0.0F : h.NetAmountWon;
                            prop[4] = h.Comp ? h.NetAmountWon : 0.0F;
                            prop[5] = h.TotalBBs;
                            totNetBB += h.TotalBBs;
                            pairs.Add(myHand, prop);
                            all++;
                        }
                    }
                }

                // Both totals sum only the cells actually found in the grid.
                totAmount = 0;
                filAmount1 = 0;
                filAmount2 = 0;
                foreach (DictionaryEntry myHand in pairs)
                {
                    if ((ind = holeCardsIDs.IndexOf(myHand.Key.ToString())) == -1)
                        continue;
                    prop = myHand.Value as double[];
                    curTotHands = (int)prop[0];
                    curAmount = prop[1];
                    netBB = prop[5];

                    lb = holeCardsLBs[ind];

                    // Cells default to light green. The cases follow the colour key: both sides
                    // positive is blue, both negative is black, a first-side loss is light red,
                    // and a second-side loss is dark red. For example, first +5 and second -2
                    // gives dark red.
                    Color lbBackground = Color.FromArgb(170, 215, 189);
                    lb.ForeColor = Color.Black;
                    if (prop[3] > 0 && prop[4] > 0)
                    {
                        lbBackground = Color.Blue;
                        lb.ForeColor = Color.White;
                    }
                    else if (prop[3] < 0 && prop[4] < 0)
                    {
                        lbBackground = Color.Black;
                        lb.ForeColor = Color.White;
                    }
                    else if (prop[3] < 0)
                        lbBackground = Color.FromArgb(247, 143, 143);
                    else if (prop[4] < 0)
                        lbBackground = Color.FromArgb(213, 50, 50);
                    else if ((prop[3] > 0) && prop[2] == 1)
                        lbBackground = Color.FromArgb(170, 215, 189);
                    else if ((prop[4] > 0) && prop[2] == 2)
                        lbBackground = Color.FromArgb(33, 160, 86);

                    lb.BackColor = lbBackground;
                    (lb.Tag as Card).Amount = curAmount;
                    (lb.Tag as Card).TotHands = curTotHands;
                    (lb.Tag as Card).TotalBBs = netBB;
                    // The second line shows BB/100 or dollars. For example, 3 bb over 4 hands
                    // gives 100*3/4 = 75, and an amount of 12.5 gives "$12.50".
                    lb.Text = lb.Text + Environment.NewLine + (UCStep1New.ShowBB100 ? Math.Round(100 * netBB / curTotHands, 1).ToString() : Math.Round(curAmount, 2).ToString("$0.00"));
                    totAmount += curAmount;
                    filAmount1 += prop[3];
                    filAmount2 += prop[4];
                }

                // Big blinds per 100 hands across all counted hands. For example, 12 bb over 400
                // hands gives 3.
                double totNetBB2 = totNetBB * 100 / all;
                // totBlindsAmount is passed as 0, so only the two side totals drive the comparison
                // advice rules.
                List<string> labelNBs = CheckAdvices(all, totAmount, totNetBB2, 0, filAmount1, filAmount2);


                // Each advice label number is paired with the total amount, and the list is saved
                // with the Step6Infos record.
                List<object[]> advices = new List<object[]>();
                foreach (string labelNb in labelNBs)
                {
                    advices.Add(new object[] { totAmount, labelNb });
                }
                // Ids 9 to 12 match the comparison names returned by GetFilterNameByNB.
                int step6InfosId = (rbCF3Bet2255.Checked) ? 9 :
                    (rbCF3BetReasonable.Checked) ? 10 :
                    (rbCF3BetLowScs.Checked) ? 11 :
                    (rbCF3BetHighScs.Checked) ? 12 :
                    0;

                if (step6InfosId != 0)
                {
                    Step6Infos s6i = new Step6Infos(step6InfosId, totAmount, totNetBB2);
                    s6i.SampleSize = all;
                    Step6Infos.SaveStep6Infos(s6i, advices, is6Max, stake);
                    // Tells the summary grid in UCStep1New to reload row 6 after the save.
                    UCStep1New.Instance.RefreshStepGrid(false, 6);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                LBException.ShowException(ex, "Step6 ImportDataCF");
            }
            GlobalizationHelper.Reset();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps a saved Step6Infos id to its display name. Quick filters are ids 1 to 8 and
        /// comparisons 9 to 12; any other id returns "".
        /// </summary>
        internal static string GetFilterNameByNB(int nb)
        {
            switch (nb)
            {
                case 9: return "3-bet 22-55 from blinds to steal vs Cold called 22-55 from blinds to steal";
                case 10: return "3-bet reasonable hands from blinds vs Cold called reasonable hands from blinds";
                case 11: return "3-bet low sc's from blinds vs Cold called low sc's from blinds";
                case 12: return "3-bet high sc's from blinds vs Cold called high SC's from blinds";
                case 1: return "3-Bet";
                case 2: return "Call 3-Bet";
                case 3: return "Call 3-Bet w/ less than AQ+ TT+";
                case 4: return "3-Bet w/ non-premium";
                case 5: return "3-Bet SQZD w/ non-premium";
                case 6: return "3-Bet high SC's";
                case 7: return "3-Bet low SC's";
                case 8: return "4-Bet less than AQ+/TT+";
                default: return "";
            }
        }
        /// <summary>
        /// Rewrites each cell's amount line in the unit now chosen by UCStep1New.ShowBB100, using
        /// the totals on its Card, so no new query is needed.
        /// </summary>
        internal void SwitchBB100NetAmount()
        {
            Card c;
            foreach (Label lb in pnlHands.Controls)
            {
                c = lb.Tag as Card;
                // Only cells that had an amount line get a new one. Other cells are reset to the
                // plain hand value.
                if (lb.Text.Contains("\r\n"))
                {
                    lb.Text = c.Value;
                    lb.Text = lb.Text + Environment.NewLine + (UCStep1New.ShowBB100 ? Math.Round(100 * c.TotalBBs / c.TotHands, 1).ToString() : Math.Round(c.Amount, 2).ToString("$0.00"));
                }
                else
                    lb.Text = c.Value;
            }
        }

        /// <summary>
        /// Reloads the checked quick filter with the current stake, data type and date filter, and
        /// marks the last import as quick.
        /// </summary>
        private void RefreshAllQF()
        {
            ImportDataQF(false, selectedStake, cbDataType.Text.Equals("6-MAX"), frmDateFilter.Is5Max, frmDateFilter.GameType, frmDateFilter.dtrFrom, frmDateFilter.dtrTo);
            lastIsCF = false;
        }

        /// <summary>
        /// Runs the checked quick filter once, totals each hole-card value, colours cells green or
        /// red, shows advice and saves the result under ids 1 to 8.
        /// </summary>
        private void ImportDataQF(bool silent, Stake stake, bool is6Max, bool is5Max, string GameType, DateTime dtrFrom, DateTime dtrTo)
        {
            GlobalizationHelper.Switch();
            Cursor = Cursors.WaitCursor;

            try
            {
                dgHandHistories.Rows.Clear();
                // Unchecks the comparison filters so that only quick-filter flags reach the query
                // and CheckAdvices.
                UncheckAllCF();
                ClearGrid();

                List<Hand> hands = Hand.GetStep6PreflopHoleCardsHands(stake, rbQF3BetHighScs.Checked, rbQF3Bet.Checked, rbQFCall3Bet.Checked, rbQFCall3BetLessThanAQTT.Checked, rbQF3BetNonPremium.Checked, rbQ3BetFSqzdNonPremium.Checked, rbQF3BetLowScs.Checked, rbQF4BetLessThanAQTT.Checked, rbCF3Bet2255.Checked, false, rbCF3BetReasonable.Checked, false, rbCF3BetLowScs.Checked, false, rbCF3BetHighScs.Checked, false, is6Max, is5Max, GameType, dtrFrom, dtrTo, false, null);

                int ind;
                PreflopCardLB lb;
                double totNetBB = 0.0F;

                foreach (PreflopCardLB l in holeCardsLBs)
                {
                    lb = l;
                    lb.BackColor = Color.White;
                    lb.ForeColor = Color.Black;
                    lb.Selected = false;
                    lb.Refresh();
                }
                // Each double[4] holds: [0] hand count, [1] net total, [2] net won in SB or BB
                // only, [3] big blinds.
                Hashtable pairs = new Hashtable();
                int all = 0;
                double[] prop;
                double totAmount = 0, filAmount1 = 0, curAmount;
                int curTotHands;

                foreach (Hand h in hands)
                {
                    string myHand = h.HoleCardsString;
                    if (pairs.ContainsKey(myHand))
                    {
                        prop = pairs[myHand] as double[];
                        prop[0]++;
                        prop[1] += h.NetAmountWon;
                        // The blind-only total becomes totBlindsAmount in CheckAdvices, where the
                        // high and low SC advice uses it.
                        if (h.PositionType.Equals("SB") || h.PositionType.Equals("BB"))
                            prop[2] += h.NetAmountWon;
                        prop[3] += h.TotalBBs;
                        totNetBB += h.TotalBBs;
                        pairs[myHand] = prop;
                        all++;
                    }
                    else
                    {
                        // As in ImportDataCF, a hand string missing from the grid is never added
                        // or counted.
                        prop = new double[4] { 1, h.NetAmountWon, 0, 0 };
                        if (holeCardsIDs.Contains(myHand))
                        {
                            if (h.PositionType.Equals("SB") || h.PositionType.Equals("BB"))
                                prop[2] = prop[1];
                            prop[3] = h.TotalBBs;
                            totNetBB += h.TotalBBs;
                            pairs.Add(myHand, prop);
                            all++;
                        }
                    }
                }
                totAmount = 0;
                filAmount1 = 0;
                foreach (DictionaryEntry myHand in pairs)
                {
                    if ((ind = holeCardsIDs.IndexOf(myHand.Key.ToString())) == -1)
                        continue;
                    prop = myHand.Value as double[];
                    curTotHands = (int)prop[0];
                    curAmount = prop[1];

                    lb = holeCardsLBs[ind];

                    // A net total of exactly 0 is coloured red.
                    lb.BackColor = (curAmount > 0) ? Color.FromArgb(170, 215, 189) : Color.FromArgb(247, 143, 143);  //green / red

                    (lb.Tag as Card).Amount = curAmount;
                    (lb.Tag as Card).TotHands = curTotHands;
                    (lb.Tag as Card).TotalBBs = prop[3];
                    // The zero-hand guard returns "0" in BB/100 mode; otherwise the text is built
                    // the same way as the comparison import's label line.
                    lb.Text = lb.Text + Environment.NewLine + (UCStep1New.ShowBB100 ? (curTotHands == 0) ? "0" : Math.Round(100 * prop[3] / curTotHands, 1).ToString() : Math.Round(curAmount, 2).ToString("$0.00"));
                    totAmount += curAmount;
                    filAmount1 += prop[2];
                }

                // The video button is shown only for the 3-Bet view in a registered copy, the same
                // condition that adds extra spacing in CheckAdvices.
                btStep5Video.Visible = rbQF3Bet.Checked && GlobalClass.Registered;
                // Same bb/100 figure as in ImportDataCF, here passed to CheckAdvices and saved.
                double totNetBB2 = totNetBB * 100 / all;
                // The blind-only total fills the totBlindsAmount slot, and both comparison totals
                // are 0.
                List<string> labelNBs = CheckAdvices(all, totAmount, totNetBB2, filAmount1, 0, 0);

                List<object[]> advices = new List<object[]>();
                foreach (string labelNb in labelNBs)
                {
                    advices.Add(new object[] { totAmount, labelNb });
                }

                // The order follows GetFilterNameByNB ids 1 to 8. With no quick filter checked,
                // nothing is saved.
                int step6InfosId = rbQF3Bet.Checked ? 1 :
                    rbQFCall3Bet.Checked ? 2 :
                    rbQFCall3BetLessThanAQTT.Checked ? 3 :
                    rbQF3BetNonPremium.Checked ? 4 :
                    rbQ3BetFSqzdNonPremium.Checked ? 5 :
                    rbQF3BetHighScs.Checked ? 6 :
                    rbQF3BetLowScs.Checked ? 7 :
                    rbQF4BetLessThanAQTT.Checked ? 8 : 0;
                if (step6InfosId != 0)
                {
                    Step6Infos s6i = new Step6Infos(step6InfosId, totAmount, totNetBB2);
                    s6i.SampleSize = all;
                    Step6Infos.SaveStep6Infos(s6i, advices, is6Max, stake);
                    UCStep1New.Instance.RefreshStepGrid(false, 6);
                }
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                LBException.ShowException(ex, "Step6 ImportDataQF");
            }
            Cursor = Cursors.Default;
            GlobalizationHelper.Reset();
        }

        /// <summary>
        /// Attached only to rbQF3BetHighScs. The first time this control is visible, and it was not
        /// opened from step 1, it loads the 3-Bet view once.
        /// </summary>
        private void rbQFAllCards_VisibleChanged(object sender, EventArgs e)
        {
            if (UCIDE.IsInDesignMode(this))
                return;
            if (Visible && firstLoad && !FromStep1)
            {
                // Lets pending window messages run, such as painting the newly shown control,
                // before the import blocks the UI thread.
                Application.DoEvents();
                rbQF3Bet.Checked = true;
                RefreshAllQF();
                firstLoad = false;
            }
        }

        private void dgHandHistories_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header row, which has no hand.
            if (e.RowIndex == -1)
                return;

            HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand HM2Hand = dgHandHistories.Rows[e.RowIndex].Tag as HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand;
            // Replays the row's hand by its game number through the host's callback.
            LeakBusterControl.CallbackInterface.ReplayHand2(HM2Hand.GameNumber);
        }

        /// <summary>
        /// Needed because the radio buttons have AutoCheck off and do not clear each other.
        /// </summary>
        private void UncheckAllCF()
        {
            rbCF3Bet2255.Checked = false;
            rbCF3BetHighScs.Checked = false;
            rbCF3BetLowScs.Checked = false;
            rbCF3BetReasonable.Checked = false;
        }

        private void UncheckAllQF()
        {
            rbQF3Bet.Checked = false;
            rbQF3BetLowScs.Checked = false;
            rbQF3BetNonPremium.Checked = false;
            rbQF4BetLessThanAQTT.Checked = false;
            rbQF3BetHighScs.Checked = false;
            rbQFCall3BetLessThanAQTT.Checked = false;
            rbQFCall3Bet.Checked = false;
            rbQ3BetFSqzdNonPremium.Checked = false;
        }

        /// <summary>
        /// Entry 2 ("Stake Level") asks for a stake first. The other entries clear the stake and
        /// reload.
        /// </summary>
        private void cbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDataType.SelectedIndex == 2)
            {
                LeakHistoryStakeLevels form = new LeakHistoryStakeLevels(Stake.GetAllStakes(frmDateFilter.ShowAll, frmDateFilter.dtrFrom, frmDateFilter.dtrTo, frmDateFilter.GameType, frmDateFilter.LastHands, frmDateFilter.Is5Max));
                // If the picker is already disposed or is not confirmed, the previous index is
                // restored. The handler is detached during that so no reload happens.
                if ((form.IsDisposed) || (form.ShowDialog() != DialogResult.OK))
                {
                    cbDataType.SelectedIndexChanged -= cbDataType_SelectedIndexChanged;
                    cbDataType.SelectedIndex = lastSelectedDataTypeIndex;
                    cbDataType.SelectedIndexChanged += new EventHandler(cbDataType_SelectedIndexChanged);
                    return;
                }
                selectedStake = form.SelectedStake;
            }
            else
                selectedStake = null;
            // Reload first, then record the index, so a cancelled stake pick later returns to the
            // last choice that actually loaded.
            RefreshAll();
            lastSelectedDataTypeIndex = cbDataType.SelectedIndex;
        }

        /// <summary>
        /// Repeats the last kind of import so that data-type and date changes keep the current
        /// filter group.
        /// </summary>
        private void RefreshAll()
        {
            if (!lastIsCF)
                RefreshAllQF();
            else
            {
                RefreshAllCF();
            }
        }

        /// <summary>
        /// With AutoCheck off, this handler does all the checking. Clicking the already checked
        /// button does nothing.
        /// </summary>
        private void rbQF_Click(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                return;
            // In an unregistered copy, any quick filter other than 3-Bet and Call-3 Bet opens the
            // trial dialog and leaves the selection unchanged.
            if (!GlobalClass.Registered && !sender.Equals(rbQF3Bet) && !sender.Equals(rbQFCall3Bet))
            {
                TrialVer tv = new TrialVer();
                tv.ShowDialog();
            }
            else
            {
                // Exactly one quick filter is left checked before RefreshAllQF reads the flags.
                UncheckAllQF();
                (sender as RadioButton).Checked = true;
                RefreshAllQF();
            }
        }

        /// <summary>
        /// Works like rbQF_Click for the comparison buttons; only the 22-55 comparison is free in
        /// an unregistered copy.
        /// </summary>
        private void rbCF_Click(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
                return;
            if (!GlobalClass.Registered && !sender.Equals(rbCF3Bet2255))
            {
                TrialVer tv = new TrialVer();
                tv.ShowDialog();
            }
            else
            {
                UncheckAllCF();
                (sender as RadioButton).Checked = true;
                RefreshAllCF();
            }
        }

        private void btnDate_Click(object sender, EventArgs e)
        {
            if (frmDateFilter.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Any non-null Tag marks that a filter was accepted. RefreshLanguage then shows
                // the filter text instead of the default label.
                btnDate.Tag = 1;
                RefreshFilterText();
            }
        }

        /// <summary>
        /// Loads the default filter into the dialog, then updates the button and reloads the data.
        /// </summary>
        internal void FillFilterFromDefault()
        {
            frmDateFilter.FillFilterFromDefault();
            RefreshFilterText();
        }

        /// <summary>
        /// Copies the dialog's range into dtFrom1 and dtTo1, sets the button text and font, then
        /// reloads with RefreshAll.
        /// </summary>
        private void RefreshFilterText()
        {
            if (frmDateFilter.ShowAll)
            {
                // "Show all" uses a fixed early start date and tomorrow as the end, so the range
                // covers every past day.
                dtFrom1 = new DateTime(1970, 1, 10);
                dtTo1 = DateTime.Today.AddDays(1);
                btnDate.Text = frmDateFilter.FilterText;
            }
            else
            {
                dtFrom1 = frmDateFilter.dtrFrom;
                dtTo1 = frmDateFilter.dtrTo;
                btnDate.Text = frmDateFilter.FilterText;
            }
            int textLength = btnDate.Text.Length;
            // Longer filter text gets a smaller font: under 30 characters uses 7, under 40 uses
            // 6.5, and otherwise 6. A 35-character text therefore uses 6.5.
            btnDate.Font = new Font(btnDate.Font.FontFamily, (float)(textLength < 30 ? 7 : textLength < 40 ? 6.5 : 6), FontStyle.Bold);
            RefreshAll();
        }

        /// <summary>
        /// Opens a browser form and plays the step video full screen, with a preview image.
        /// </summary>
        private void lbStep5Video_Click(object sender, EventArgs e)
        {
            Browser form44 = new Browser();
            form44.Show();
            form44.PlayInFullScreen("http://dalvozo.com/videos/PelnoRioP5.flv", "http://dalvozo.com/leak buster/lb S5.jpg", false);
        }

        private void pbKeyPos1_Click(object sender, EventArgs e)
        {

        }
    }
}
