/*
 * Shows how the player's preflop starting hands did at each of six table positions in a chosen
 * scenario, with one GraphThermometer per position, and turns the worst of them into leak entries
 * and advice text. ImportData loads grouped hands for each position through Hand, sorts them,
 * gives them to that position's graph and keeps them in the graph's Tag. CheckAdvices later reads
 * those Tag lists back, so it only finds leaks after ImportData has filled them. Changes to the
 * scenario, the data type or the date filter all lead to RefreshData, and each import saves its
 * per-position results through Step4Infos and asks UCStep1New to refresh its step grid. Clicking a
 * hand in a graph lists its individual hands in the grid, and double-clicking a row replays that
 * hand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CalleDor._5;
using CalleDor._;
using System.Drawing;
using Step_1 = CalleDor._5.Step_1;
using Properties = CalleDor._5.Properties;

namespace CalleDor._5Limit
{
    class UCStep4 : UserControl
    {
        /// <summary>
        /// One graph per position, filled in the constructor in the same order as positions and
        /// PositionTypes, so index i means the same seat in all three arrays.
        /// </summary>
        GraphThermometer[] graphs;
        /// <summary>
        /// Static reference set by the constructor, so it points to the most recently built
        /// instance.
        /// </summary>
        internal static UCStep4 instance;
        /// <summary>
        /// Position codes. They are passed to the graphs, written into Step4Infos, and compared as
        /// plain strings by CheckAdvices and the position-to-graph lookups, so changing one here
        /// breaks those matches.
        /// </summary>
        private string[] positions = { "EP", "MP", "CO", "BTN", "SB", "BB" };
        /// <summary>
        /// Position filter values handed to Hand.GetPreflopStartingHandsGroup, in the same order as
        /// positions.
        /// </summary>
        HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType[] PositionTypes = { HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.Early,  HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.Middle, HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.Cutoff, HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.Button, HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.SmallBlind, HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.BigBlind }; 

        /// <summary>
        /// Scenario keys passed to the hand queries and compared by CheckAdvices. They are indexed
        /// by cbScenario.SelectedIndex, so their order must match the combo items, whose display
        /// text RefreshLanguage replaces while these keys stay fixed.
        /// </summary>
        private string[] scenarios = { "Open Raised", "Cold Call", "Limped", "Squeeze" };

        /// <summary>
        /// Makes the first non-silent import switch on one position button, so CheckAdvices(-1) has
        /// a selected position. It is cleared after that first use.
        /// </summary>
        private bool firstTime = true;

        /// <summary>
        /// Date range written by RefreshFilterText: a fixed early start up to tomorrow when ShowAll
        /// is set, and the dialog's range otherwise.
        /// </summary>
        private DateTime dtFrom1;
        private DateTime dtTo1;
        /// <summary>
        /// Date filter dialog kept for the life of the control. Its GameType, ShowAll, Is5Max and
        /// date range feed every query made here.
        /// </summary>
        private DateFilter frmDateFilter = new DateFilter(true, false, true);
        /// <summary>
        /// Null unless the data type is "By Stake Level" and a stake was picked in the stake
        /// dialog. It is passed as the stake to every hand query.
        /// </summary>
        private Stake selectedStake = null;
        /// <summary>
        /// Data-type index from before the current change, restored when the stake dialog is
        /// cancelled.
        /// </summary>
        private int lastSelectedGameTypeIndex = 0;

        private LBGrid dgHands;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAnalysis;
        private GraphThermometer graphThermometerEP;
        private GraphThermometer graphThermometerMP;
        private GraphThermometer graphThermometerCO;
        private GraphThermometer graphThermometerBTN;
        private GraphThermometer graphThermometerSB;
        private GraphThermometer graphThermometerBB;
        private ComboBox cbScenario;
        private Panel pnlFilters3;
        private LBButton btnDate;
        public ComboBox cbDataType;
        private Label lbDatatTypeTitle;
        private Panel pnlAdvice;
        private Label lbAdvice;
        private LBButton btBTN;
        private LBButton btBB;
        private LBButton btCO;
        private LBButton btSB;
        private LBButton btMP;
        private LBButton btEP;
        private PictureBox pbExport;
        private ToolTip toolTip1;
        private DataGridViewTextBoxColumn CDateHH;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column1;
        private System.ComponentModel.IContainer components = null;

        public UCStep4()
        {
            InitializeComponent();
            // Published before any refresh runs, so code reaching UCStep4.instance during later
            // setup finds this control.
            instance = this;

            // The handler is detached so that setting the initial selection does not start a data
            // reload while the control is still being built.
            cbDataType.SelectedIndexChanged -= cbDataType_SelectedIndexChanged;
            cbDataType.SelectedIndex = 0;
            cbDataType.SelectedIndexChanged += cbDataType_SelectedIndexChanged;

            // Same order as positions, so that graphs[i], positions[i] and PositionTypes[i]
            // describe the same seat.
            graphs = new GraphThermometer[] {graphThermometerEP, graphThermometerMP, graphThermometerCO, graphThermometerBTN, graphThermometerSB, graphThermometerBB};
            for(int i = 0; i < positions.Length; i++)
            {
                // Each graph gets its position code, and its hand clicks are routed to
                // UCStep4_handClicked, which fills dgHands.
                graphs[i].SetPosition(positions[i]);
                graphs[i].handClicked += new GraphThermometer.HandClicked(UCStep4_handClicked);
            }
            dgHands.AlignCenter = true;
        }

        /// <summary>
        /// Selects 6-MAX (index 0) or Full Ring (index 1) to match UCStep1New.Instance.Is6Max
        /// without raising the change event. No data is reloaded, so the caller must call
        /// RefreshData if it wants new graphs.
        /// </summary>
        public void SetDataType()
        {
            cbDataType.SelectedIndexChanged -= cbDataType_SelectedIndexChanged;
            cbDataType.SelectedIndex = UCStep1New.Instance.Is6Max ? 0 : 1;
            cbDataType.SelectedIndexChanged += cbDataType_SelectedIndexChanged;
        }

        /// <summary>
        /// Applies label texts fetched by number through ConfigReader to titles, the tooltip, the
        /// grid header and the scenario items, then rebuilds the advice text so it uses the new
        /// labels.
        /// </summary>
        internal void RefreshLanguage()
        {
            pnlAnalysis.Text = ConfigReader.GetLabelByNb("3229").ToUpper();
            toolTip1.SetToolTip(pbExport, ConfigReader.GetLabelByNb("3230"));
            lbDatatTypeTitle.Text = ConfigReader.GetLabelByNb("3231");
            CDateHH.HeaderText = ConfigReader.GetLabelByNb("3232");
            // The handler is detached while the scenario items are rewritten, so replacing the
            // selected item's text cannot start a full data reload.
            cbScenario.SelectedIndexChanged -= cbScenario_SelectedIndexChanged;
            cbScenario.Items[0] = ConfigReader.GetLabelByNb("3224");
            cbScenario.Items[1] = ConfigReader.GetLabelByNb("3225");
            cbScenario.Items[2] = ConfigReader.GetLabelByNb("3226");
            cbScenario.Items[3] = ConfigReader.GetLabelByNb("3227");
            cbScenario.SelectedIndexChanged += cbScenario_SelectedIndexChanged;
            // Skipped when nothing is selected, because scenarios[-1] would throw.
            if (cbScenario.SelectedIndex != -1)
                CheckAdvices(-1, scenarios[cbScenario.SelectedIndex], true);            
            // btnDate.Tag stays null until the date dialog has been confirmed once, so an
            // unfiltered button gets a default text built from two labels, and a filtered one
            // shows the filter's own description after RefreshInfos.
            if (btnDate.Tag == null)
                btnDate.Text = ConfigReader.GetLabelByNb("3251") + " ("+ConfigReader.GetLabelByNb("3281") + ")";
            else
            {
                frmDateFilter.RefreshInfos();
                btnDate.Text = frmDateFilter.FilterText;
            }
        }

        /// <summary>
        /// Maps a scenario index to its label. Indexes 0, 1 and 2 get their own labels, and any
        /// other value, including 3 and -1, gets the last one.
        /// </summary>
        internal string GetScenarioTitle(int index)
        {
            return ConfigReader.GetLabelByNb(index == 0 ? "3224" : index == 1 ? "3225" : index == 2 ? "3226" : "3227");
        }

        /// <summary>
        /// Builds an 805 by 880 picture of this step for export and returns it to the caller. The
        /// background goes first, then the title, the optional registered mail, and then every
        /// graph drawn side by side.
        /// </summary>
        internal Image GenerateForumImportImage(bool showMail)
        {
            Bitmap myBitmap = new Bitmap(805, 880);
            Image myImage = myBitmap;
            Graphics g = Graphics.FromImage(myImage);
            Font fntMessage = new Font(this.Font, FontStyle.Regular);
            Font fntUsernameBold = new Font(this.Font, FontStyle.Bold);
            Font fntTitle = new Font(Font.FontFamily, 16, FontStyle.Bold);
            Font fntSubTitle = new Font(Font.FontFamily, 13, FontStyle.Regular);

            g.DrawImage(Properties.Resources.Step2_Back, 0, 0, myImage.Width, Properties.Resources.Step2_Back.Height);
            // Fills the bottom 5 pixel rows black. The rectangle is 875 high starting at y 875, so
            // everything below the bitmap edge is clipped.
            g.FillRectangle(Brushes.Black, 0, myImage.Height - 5, myImage.Width, myImage.Height - 5);
            // Draw title

            String tit = ConfigReader.GetLabelByNb("3211") + " 4: " + ConfigReader.GetLabelByNb("3223") + "  -   " + GetScenarioTitle(cbScenario.SelectedIndex);
            // Centres the text in the area right of the first 100 pixels. For this width, x = 100
            // + 705 / 2 − textWidth / 2 = 452.5 − textWidth / 2.
            SizeF strSize = g.MeasureString(tit, fntTitle);
            g.DrawString(tit, fntTitle, Brushes.White, 100+(myImage.Width - 100) / 2 - strSize.Width / 2, 65);
            // The mail line is drawn only when it was asked for and Mainf returns a mail, and it
            // sits 24 pixels below the title.
            if (showMail && Mainf.instance.GetRegisteredMail() != null)
            {
                tit = Mainf.instance.GetRegisteredMail();
                strSize = g.MeasureString(tit, fntSubTitle);
                g.DrawString(tit, fntSubTitle, Brushes.White, 100 + (myImage.Width - 100) / 2 - strSize.Width / 2, 89);
            }
            // end title
            int ypos = 25, ylabel = 190;
            // ypos is the horizontal offset. Graphs are placed from x 25 at y 190 and step by
            // width + 35, so 96-pixel graphs land at 25, 156, 287, 418, 549 and 680.
            foreach (var graph in graphs)
            {
                ColorBar.ColorBar ag = graph.GetColorBar();
                graph.DrawToBitmap(myBitmap, new Rectangle(ypos, ylabel, graph.Width, graph.Height));
                if (ag.Visible)
                {
                    // The colour bar is drawn a second time on top of its graph, at its own
                    // location relative to that graph, and only when it is visible.
                    ag.DrawToBitmap(myBitmap, new Rectangle(ypos + ag.Location.X, ylabel + ag.Location.Y, ag.Width, ag.Height));
                    
                }
                ypos += graph.Width + 35;
            }

            System.Drawing.Imaging.ImageCodecInfo[] info = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            System.Drawing.Imaging.ImageCodecInfo jpgEncoder = null;

            // Find the correct image codec
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in info)
                if (codec.MimeType == "image/jpeg")
                    jpgEncoder = codec;

            // Create an EncoderParameters object.
            // An EncoderParameters object has an array of EncoderParameter
            // objects. In this case, there is only one
            // EncoderParameter object in the array.
            System.Drawing.Imaging.EncoderParameters myEncoderParameters;
            myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);

            myEncoderParameters.Param[0] = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            return (myImage);
        }

        /// <summary>
        /// Sets the scenario to 1 silently, then to 0 with the handler attached. Setting
        /// SelectedIndex to the value it already has raises no event, so this forces one reload of
        /// the first scenario even when it was already selected.
        /// </summary>
        internal void Init()
        {
            cbScenario.SelectedIndexChanged -= cbScenario_SelectedIndexChanged;
            cbScenario.SelectedIndex = 1;
            cbScenario.SelectedIndexChanged += cbScenario_SelectedIndexChanged;
            cbScenario.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs a silent import for every scenario, from the last index down to 0, and reports
        /// progress to UCStep1New before each one. Each pass saves its Step4Infos while the silent
        /// flag empties the graphs afterwards, so nothing is left on screen.
        /// </summary>
        internal void RunStep1CompleteAnalysis(Stake stake, string GameType, bool ShowAll, bool Is6Max, bool Is5Max, DateTime dtrFrom, DateTime dtrTo)
        {
            for (int i = cbScenario.Items.Count - 1; i >= 0; i--)
            {
                UCStep1New.Instance.ReportCompleteAnalysisProgress(ConfigReader.GetLabelByNb("3228") + " 4 - " + GetScenarioTitle(i) + ".");
                ImportData(true, stake, GameType, ShowAll, Is6Max, Is5Max, dtrFrom, dtrTo, scenarios[i]);
            }
        }

        /// <summary>
        /// Reloads the currently selected scenario with the dialog's filters. cbDataType index 0
        /// means 6-max, while 1 (Full Ring) and 2 (By Stake Level) both pass false. Needs a
        /// selected scenario, or scenarios[-1] throws.
        /// </summary>
        internal void RefreshData()
        {
            ImportData(false, selectedStake, frmDateFilter.GameType, frmDateFilter.ShowAll, cbDataType.SelectedIndex == 0, frmDateFilter.Is5Max, frmDateFilter.dtrFrom, frmDateFilter.dtrTo, scenarios[cbScenario.SelectedIndex]);
        }

        /// <summary>
        /// Loads and analyses one scenario for every position. When silent, it also leaves the
        /// graphs empty and does not touch the advice panel or the position buttons. Errors are
        /// reported through LBException, and the cursor is reset afterwards either way.
        /// </summary>
        private void ImportData(bool silent, Stake stake, string GameType, bool ShowAll, bool Is6Max, bool is5Max, DateTime dtrFrom, DateTime dtrTo, string QryScenario)
        {
            List<CalleDor._5.Step_1.Simple.Step1SimpleViewLeak> taggedLeaks = new List<CalleDor._5.Step_1.Simple.Step1SimpleViewLeak>();
            try
            {
                // Returns at once outside runtime mode, before the wait cursor is set, so the
                // designer never queries hands.
                if (!UCIDE.IsInRuntimeMode(this))
                    return;
                this.Cursor = Cursors.WaitCursor;
                // Five-max tables have no EP seat, so its button is hidden.
                btEP.Visible = !is5Max;
                List<Step4Infos> stepInfos = new List<Step4Infos>();
                // limit scenarios only to EP/MP and CO to BB for free
                int nbPositions = GlobalClass.Registered ? 6 : 2;
                List<object[]> nbBB100forAdvice = new List<object[]>();
                for (int i = 0; i < positions.Length; i++)
                {
                    // In 5-max the EP seat loads nothing and saves no Step4Infos. Its graph is
                    // hidden only on a visible run.
                    if (i == 0 && is5Max)
                    { if (!silent)graphs[i].Hide();
                    }
                    else
                    {
                        graphs[i].Show();
                        int nbHands = 0;
                        // One query per position for the scenario. The results are grouped by
                        // starting hand, and PositionTypes[i] selects the seat.
                        List<Hand> hands = Hand.GetPreflopStartingHandsGroup(stake, GameType, ShowAll, Is6Max, is5Max, dtrFrom, dtrTo, QryScenario, PositionTypes[i]);
                        // The sorted order matters because CheckAdvices and GetNbHandsInTopLoosing
                        // look only at the first eight entries of this list.
                        hands = Hand.SortHandsByBB100OrNetAmountWon(hands);
                        graphs[i].Init(positions[i], hands);
                        // The Tag is the hand list that CheckAdvices and the two GetNbHands
                        // helpers read back later.
                        graphs[i].Tag = hands;
                        // Passing an index instead of -1 computes leaks for this seat without
                        // writing lbAdvice, although it still scrolls pnlAdvice to the top.
                        List<Step_1.Simple.Step1SimpleViewLeak> aviceScenario = CheckAdvices(i, QryScenario, i <= nbPositions);

                        // Hand Cards
                        Step4Infos info = new Step4Infos();
                        info.Scenario = QryScenario;
                        info.Position = positions[i];
                        // Keeps the five cards that GetTopLoosingCards reports for the saved
                        // summary.
                        info.Cards = graphs[i].GetTopLoosingCards(5);
                        info.SimpleLeaks = aviceScenario;
                        stepInfos.Add(info);

                        if (aviceScenario.Count > 0)
                        {
                            // Each leak adds one pair: the graph's total losing BB/100 or losing
                            // amount (depending on UCStep1New.ShowBB100), and the leak's first
                            // advice number, or an empty string when it has none.
                            foreach (CalleDor._5.Step_1.Simple.Step1SimpleViewLeak sc in aviceScenario)
                                nbBB100forAdvice.Add(new object[] { (UCStep1New.ShowBB100 ? graphs[i].GetTotalLoosingBB100() : graphs[i].GetTotalLoosingAmount()), sc.AdviceNBs.Count > 0 ? sc.AdviceNBs[0] : "" });
                        }

                        // Silent runs empty the graph only after the leaks and info were
                        // collected. Any later CheckAdvices on these graphs then finds no hands
                        // and reports no leaks.
                        if (silent)
                        {
                            graphs[i].Tag = new List<Hand>();
                            graphs[i].Init(positions[i], new List<Hand>());
                        }
                        // Lets the UI repaint between positions. Queued events, including clicks
                        // that call back into this control, can also run here.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                if (!silent)
                {
                    // Switches on MP for 5-max and EP otherwise. Without this, CheckAdvices(-1)
                    // would find no button on and fall through to BB.
                    if (firstTime)
                    {
                        if (is5Max)
                        {
                            btMP.On = true;
                        }
                        else//others
                        {
                            btEP.On = true;
                        }
                        firstTime = false;
                    }
                    // Rebuilds the visible advice text for the selected position, now that every
                    // graph's Tag holds fresh hands.
                    CheckAdvices(-1, scenarios[cbScenario.SelectedIndex], true);
                }
                // save data
                Step4Infos.SaveStep4Infos(stepInfos, nbBB100forAdvice, Is6Max, stake);

                UCStep1New.Instance.RefreshStepGrid(false, 4);
            }
            catch (Exception ee)
            {
                // Exceptions are shown rather than rethrown, and execution continues to the cursor
                // reset.
                LBException.ShowException(ee, "ImportData Step4");
            }
            this.Cursor = Cursors.Default;
        }


        private void button1_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Any scenario change reloads all six positions.
        /// </summary>
        private void cbScenario_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Only a confirmed dialog changes anything. Tag = 1 marks the date filter as used, so
        /// RefreshLanguage shows its text from then on.
        /// </summary>
        private void btnDate_Click(object sender, EventArgs e)
        {
            if (frmDateFilter.ShowDialog() == DialogResult.OK)
            {
                btnDate.Tag = 1;
                RefreshFilterText();
                RefreshData();
            }
        }

        /// <summary>
        /// Loads the dialog's default filter and updates the button text, without reloading data.
        /// </summary>
        internal void FillFilterFromDefault()
        {
            frmDateFilter.FillFilterFromDefault();
            RefreshFilterText();
        }
        /// <summary>
        /// Copies the date range out of the dialog, shows the filter description on the button, and
        /// shrinks the button font as the text grows.
        /// </summary>
        private void RefreshFilterText()
        {
            if (frmDateFilter.ShowAll)
            {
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

            int nbCaracters = btnDate.Text.Length;
            // Under 30 characters gives 7 pt, 30 to 39 gives 6.5 pt, and 40 or more gives 6 pt.
            // For example, a 35-character filter text gets 6.5 pt.
            btnDate.Font = new Font(btnDate.Font.FontFamily, nbCaracters < 30 ? 7 : nbCaracters < 40 ? 6.5F : 6, FontStyle.Bold);
            Application.DoEvents();
        }

        /// <summary>
        /// Counts how many of the first topLoosing grouped hands of a position are in the
        /// comma-separated hand list and lost money. The matching hands are returned through
        /// taggedHands, which is replaced on every call, so a leak built right after a call uses
        /// that call's hands.
        /// </summary>
        private int GetNbHandsInTopLoosing(ref List<Hand> taggedHands, string position, int topLoosing, string hands)
        {
            taggedHands = new List<Hand>();
            // Entries are trimmed because several lists contain ", " separators. Without trimming,
            // " JTs" would never match a HoleCardsString.
            List<string> listHands = new List<string>(hands.Split(','));
            for (int i = 0; i < listHands.Count; i++)
                listHands[i] = listHands[i].Trim();
            // Any code other than the five listed ones, including "BB", selects the BB graph.
            GraphThermometer graph = position.Equals("EP") ? graphThermometerEP : position.Equals("MP") ? graphThermometerMP : position.Equals("CO") ? graphThermometerCO : position.Equals("BTN") ? graphThermometerBTN : position.Equals("SB") ? graphThermometerSB : graphThermometerBB;
            List<Hand> totalHands = graph.Tag as List<Hand>;
            // A graph that was never loaded has no list, so the count is 0 and taggedHands stays
            // empty.
            if (totalHands == null)
                return 0;
            int nbHandsInBadList = 0;
            // Scans only the first min(count, topLoosing) entries of the sorted list. With
            // topLoosing 8 and a list of 5 hands, all 5 are checked.
            for (int i = 0; i < Math.Min(totalHands.Count, topLoosing); i++)
            {
                Hand h = totalHands[i];
                if (listHands.Contains(h.HoleCardsString) && h.NetAmountWon < 0)
                {
                    nbHandsInBadList++;
                    taggedHands.Add(h);
                }
            }
            return nbHandsInBadList;
        }

        /// <summary>
        /// Collects every grouped hand of a position whose TotalBBs is below zero, across the whole
        /// list rather than a top slice, and returns how many there were. A missing list gives 0
        /// and an empty taggedHands.
        /// </summary>
        private int GetNbHandsNegativeBB100(ref List<Hand> taggedHands, string position)
        {
            taggedHands = new List<Hand>();
            GraphThermometer graph = position.Equals("EP") ? graphThermometerEP : position.Equals("MP") ? graphThermometerMP : position.Equals("CO") ? graphThermometerCO : position.Equals("BTN") ? graphThermometerBTN : position.Equals("SB") ? graphThermometerSB : graphThermometerBB;
            List<Hand> totalHands = graph.Tag as List<Hand>;

            if (totalHands == null)
                return 0;
            int nbHandsInBadList = 0;
            foreach (Hand h in totalHands)
            {
                if (h.TotalBBs < 0)
                {
                    taggedHands.Add(h);
                    nbHandsInBadList++;
                }
            }
            return nbHandsInBadList;
        }

        /// <summary>
        /// Index 2 asks for a stake first. Indexes 0 and 1 clear the stake and reload at once.
        /// </summary>
        private void cbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDataType.SelectedIndex == 2)
            {
                LeakHistoryStakeLevels frm = new LeakHistoryStakeLevels(Stake.GetAllStakes(frmDateFilter.ShowAll, frmDateFilter.dtrFrom, frmDateFilter.dtrTo, frmDateFilter.GameType, frmDateFilter.LastHands, frmDateFilter.Is5Max));
                // IsDisposed is checked first, so a dialog that closed itself during construction
                // is never shown. Either that or a cancel puts the previous index back without
                // raising this handler again and skips the reload.
                if (frm.IsDisposed || frm.ShowDialog() != DialogResult.OK)
                {
                    cbDataType.SelectedIndexChanged -= cbDataType_SelectedIndexChanged;
                    cbDataType.SelectedIndex = lastSelectedGameTypeIndex;
                    cbDataType.SelectedIndexChanged += cbDataType_SelectedIndexChanged;
                    return;
                }
                selectedStake = frm.SelectedStake;
            }
            else
                selectedStake = null;
            RefreshData();

            // Recorded after the reload, so a later cancel returns to the last data type that was
            // actually loaded.
            lastSelectedGameTypeIndex = cbDataType.SelectedIndex;
        }

        /// <summary>
        /// Adds up TotalHands over grouped hands to give the number of individual hands they stand
        /// for. An empty list gives 0.
        /// </summary>
        private int GetTotalHandsUngrouped(List<Hand> allHands)
        {
            int nbHands = 0;
            foreach (var h in allHands)
            {
                nbHands += h.TotalHands;
            }
            
            return nbHands;
        }
        /// <summary>
        /// Builds leak entries for one position in one scenario. With -1 it reads the position from
        /// the lit button and also writes the advice text to lbAdvice; with an index it only
        /// returns the leaks. Every check asks whether at least 2 of the top 8 sorted hands for
        /// that seat are losing hands from a fixed hand list.
        /// </summary>
        private List<CalleDor._5.Step_1.Simple.Step1SimpleViewLeak> CheckAdvices(int positionToCheck, string scenario, bool NotOverLimit = true)
        {
            string position = null;
            if (positionToCheck == -1)
            {
                // The first button that is on wins. If none is on, the position is BB.
                position = btEP.On ? "EP" : btMP.On ? "MP" : btCO.On ? "CO" : btBTN.On ? "BTN" : btSB.On ? "SB" : "BB";
            }
            else
                position = positions[positionToCheck];
            
            // Starts the advice panel at the top, because the text is about to change.
            pnlAdvice.VerticalScroll.Value = 0;
            List<Hand> taggedHands = new List<Hand>();
            // new leaks:
            List<Step_1.Simple.Step1SimpleViewLeak> simpleLeaks = new List<Step_1.Simple.Step1SimpleViewLeak>();

            // EP Open Raised
            if (scenario.Equals("Open Raised"))
            {
                // Open Raised has checks for EP, MP, CO, BTN and SB. BB matches no branch and gets
                // no leaks.
                if (position.Equals("EP"))
                {
                    // For example, if the top 8 EP hands include 65s at −3 and 76o at −2, the
                    // count is 2, so the leak is added. A winning 54s in the top 8 would not
                    // count.
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o,32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        // Each leak takes a description, an advice label number, the BB/100 of the
                        // hands just tagged, their total number of ungrouped hands, and the
                        // NotOverLimit flag from the caller.
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("23o-9To / 23s - T9s - Open Raised - EP", "2992", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Open Raised - EP", "2993", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo,AKs,AQs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("AKo-ATo / AQs-AKs - Open Raised - EP", "2994", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Open Raised - EP", "2995", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,QJo,KJo, JTs,QJs,KJs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Open Raised - EP", "2996", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                }
                else if (position.Equals("MP"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o,32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Open Raised - MP", "2997", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Open Raised - MP", "2998", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo,AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("AKo-ATo / AQs-AKs - Open Raised - MP", "2999", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Open Raised - MP", "3000", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Open Raised - MP", "3001", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if(position.Equals("CO"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Open Raised - CO", "3003", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Open Raised - CO", "3004", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("AKo-ATo / AQs-AKs - Open Raised - CO", "3005", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Open Raised - CO", "3006", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Open Raised - CO", "3007", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("BTN"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Open Raised - BTN", "3009", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Open Raised - BTN", "3010", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8,  "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("AKo-ATo / AQs-AKs - Open Raised - BTN", "3011", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Open Raised - BTN", "3012", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Open Raised - BTN", "3013", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("SB"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Open Raised - SB", "3015", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Open Raised - SB", "3016", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("AKo-ATo / AQs-AKS - Open Raised - SB", "3017", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Open Raised - SB", "3018", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Open Raised - SB", "3019", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
            }
            // Cold Call
            else if (scenario.Equals("Cold Call"))
            {
                // Cold Call has checks for MP, CO, BTN, SB and BB. EP gets no leaks.
                if (position.Equals("MP"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Cold Call - MP", "3020", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Cold Call - MP", "3021", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AJo,AQo,AKo,AJs,AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("AJo-AKo / AJs-AKs - Cold Call - MP", "3022", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Cold Call - MP", "3023", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Cold Call - MP", "3024", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("CO"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Cold Call - CO", "3026", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    // CO here has no 22-66 check, and its ace check covers ATo-AKo and ATs-AKs,
                    // eight entries in all.
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "ATo,AJo,AQo,AKo, ATs,AJs,AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / ATs-AKs - Cold Call - CO", "3027", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Cold Call - CO", "3028", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Cold Call - CO", "3029", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("BTN"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Cold Call - BTN", "3031", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    // BTN also has no pair check in Cold Call.
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Cold Call - BTN", "3032", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Cold Call - BTN", "3033", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Cold Call - BTN", "3034", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("SB"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8,  "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Cold Call - SB", "3036", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Cold Call - SB", "3037", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "ATo,AJo,AQo, ATs,AJs,AQs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AQo / ATs-AQs - Cold Call - SB", "3038", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    // For SB, and for BB below, the small-ace check includes both suited and
                    // offsuit A2 to A9, sixteen entries.
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s, A2o,A3o,A4o,A5o,A6o,A7o,A8o,A9o") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s / A2o-A9o - Cold Call - SB", "3039", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Cold Call - SB", "3040", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("BB"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8,  "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Cold Call - BB", "3042", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Cold Call - BB", "3043", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "ATo,AJo,AQo, ATs,AJs,AQs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AQo / ATs-AQs - Cold Call - BB", "3044", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s, A2o,A3o,A4o,A5o,A6o,A7o,A8o,A9o") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s / A2o-A9o - Cold Call - BB", "3045", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Cold Call - BB", "3046", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
            }
            // other
            else if (scenario.Equals("Limped"))
            {
                // Limped has checks for EP, MP, CO, BTN and SB, and BB gets no leaks. A position
                // can match only one of the EP and MP tests, so the plain if on MP gives the same
                // result as an else if.
                if (position.Equals("EP"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Limped - EP", "3047", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Limped - EP", "3048", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AQo / ATs-AQs - Limped - EP", "3049", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Limped - EP", "3050", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Limped - EP", "3051", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                if (position.Equals("MP"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Limped - MP", "3052", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Limped - MP", "3053", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Limped - MP", "3054", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Limped - MP", "3055", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Limped - MP", "3056", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("CO"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Limped - CO", "3058", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Limped - CO", "3059", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Limped - CO", "3060", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Limped - CO", "3061", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Limped - CO", "3062", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("BTN"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Limped - BTN", "3064", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Limped - BTN", "3065", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Limped - BTN", "3066", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Limped - BTN", "3067", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Limped - BTN", "3068", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("SB"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Limped - SB", "3070", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    // SB in Limped has three checks, with no pair or big-ace check.
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s / A2o-A9o - Limped - SB", "3071", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Limped - SB", "3072", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                }
             }
            else if (scenario.Equals("Squeeze"))
            {
                // Squeeze has checks for MP, CO, BTN, SB and BB. EP gets no leaks.
                if (position.Equals("MP"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("Squeeze - MP", "3073", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Squeeze - MP", "3074", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Squeeze - MP", "3075", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Squeeze - MP", "3076", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Squeeze - MP", "3077", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("CO"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Squeeze - CO", "3079", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Squeeze - CO", "3080", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKQo / AQs-AKs - Squeeze - CO", "3081", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Squeeze - CO", "3082", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Squeeze - CO", "3083", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
                else if (position.Equals("BTN"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Squeeze - BTN", "3085", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Squeeze - BTN", "3086", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Squeeze - BTN", "3087", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Squeeze - BTN", "3088", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Squeeze - BTN", "3089", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                }
                else if (position.Equals("SB"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Squeeze - SB", "3091", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Squeeze - SB", "3092", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Squeeze - SB", "3093", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Squeeze - SB", "3094", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Squeeze - SB", "3095", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                }
                else if (position.Equals("BB"))
                {
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "32o,43o,54o,65o,76o,87o,98o,T9o, 32s,43s,54s,65s,76s,87s,98s,T9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("32o-T9o / 32s-T9s - Squeeze - BB", "3097", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "22,33,44,55,66") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("22-66 - Squeeze - BB", "3098", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8,  "AKo,AQo,AJo,ATo, AQs,AKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("ATo-AKo / AQs-AKs - Squeeze - BB", "3099", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "A2s,A3s,A4s,A5s,A6s,A7s,A8s,A9s") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("A2s-A9s - Squeeze - BB", "3100", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    if (GetNbHandsInTopLoosing(ref taggedHands, position, 8, "JTo,JQo,JKo, JTs,JQs,JKs") >= 2)
                    {
                        simpleLeaks.Add(new Step_1.Simple.Step1SimpleViewLeak("JTo-JKo / JTs-JKs - Squeeze - BB", "3101", Hand.CalculateBB100ForHands(taggedHands), GetTotalHandsUngrouped(taggedHands), NotOverLimit));
                    }
                    
                }
            }
            // The advice text joins the first advice label of each leak, with a blank line after
            // each one.
            string advices = "";
            // Unregistered users get only one fixed label for CO, BTN, SB and BB. The leak list is
            // still returned in full.
            if (!GlobalClass.Registered && !position.Equals("EP") && !position.Equals("MP"))
                advices = ConfigReader.GetLabelByNb("3102");
            else
            {
                foreach (Step_1.Simple.Step1SimpleViewLeak s in simpleLeaks)
                {
                    // Leaks with no advice numbers add no text.
                    if(s.AdviceNBs.Count > 0)
                    advices +=ConfigReader.GetLabelByNb(s.AdviceNBs[0]) + Environment.NewLine + Environment.NewLine;
                }
            }
            // Only a call for the selected position writes the advice panel. Per-position calls
            // from ImportData leave it unchanged.
            if (positionToCheck == -1)
            {
                lbAdvice.Text = advices;
                pnlAdvice.VerticalScroll.Value = 0;
                pnlAdvice.Refresh();
            }
            return simpleLeaks;
        }

        /// <summary>
        /// Makes the six position buttons act like radio buttons. Clicking the one that is already
        /// on does nothing, so exactly one stays on, and the others are switched off before the
        /// advice is rebuilt.
        /// </summary>
        private void btPosition_Click(object sender, EventArgs e)
        {
            // avoid switching Button Off
            if ((sender as LBButton).On)
                return;
            btEP.On = sender.Equals(btEP);
            btMP.On = sender.Equals(btMP);
            btCO.On = sender.Equals(btCO);
            btBTN.On = sender.Equals(btBTN);
            btSB.On = sender.Equals(btSB);
            btBB.On = sender.Equals(btBB);
            // The advice rebuild runs between GlobalizationHelper.Switch and Reset.
            GlobalizationHelper.Switch();
            CheckAdvices(-1, scenarios[cbScenario.SelectedIndex], true);
            GlobalizationHelper.Reset();
        }

        /// <summary>
        /// Clicking a graph acts like clicking its position button. A sender that matches no graph
        /// is ignored.
        /// </summary>
        private void graphThermometer_Click(object sender, EventArgs e)
        {
            if(sender.Equals(graphThermometerEP))
                btPosition_Click(btEP, e);
            else if(sender.Equals(graphThermometerMP))
                btPosition_Click(btMP, e);
            else if(sender.Equals(graphThermometerCO))
                btPosition_Click(btCO, e);
            else if(sender.Equals(graphThermometerBTN))
                btPosition_Click(btBTN, e);
            else if(sender.Equals(graphThermometerSB))
                btPosition_Click(btSB, e);
            else if(sender.Equals(graphThermometerBB))
                btPosition_Click(btBB, e);
        }

        /// <summary>
        /// Fills dgHands with the individual hands behind a clicked hand label, using the current
        /// stake, filters, data type and scenario. Labels without a Hand in their Tag are ignored.
        /// </summary>
        void UCStep4_handClicked(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            if (lb.Tag != null)
            {
                Hand h = lb.Tag as Hand;
                // FromPosition and HoleCardsString of the grouped hand narrow the query to that
                // one starting hand at that one seat.
                List<Hand> handDetails = Hand.GetPreflopStartingHandsUnGroup(selectedStake, frmDateFilter.GameType, frmDateFilter.ShowAll, cbDataType.SelectedIndex == 0, frmDateFilter.Is5Max, frmDateFilter.dtrFrom, frmDateFilter.dtrTo, scenarios[cbScenario.SelectedIndex], h.FromPosition, h.HoleCardsString);

                // The previous list is cleared, so the grid only ever shows the last clicked hand.
                dgHands.Rows.Clear();
                foreach (Hand hand in handDetails)
                {
                    // Rounded to 2 decimals before the colour test. A loss of −0.004 rounds to
                    // zero and gets the green colour, and only rounded values below zero turn red.
                    double win = Math.Round(hand.NetAmountWon, 2);
                    int index = dgHands.Rows.Add(hand.HandTimeStamp,  Math.Round(hand.BBS, 2), win);
                    // The row keeps its Hand, which dgHands_CellDoubleClick needs to replay it.
                    dgHands.Rows[index].Tag = hand;
                    dgHands.Rows[index].DefaultCellStyle.BackColor = win < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170,215, 189);
                    dgHands.Rows[index].Height = 30;
                }
                // Clears the selection the grid puts on the first row, so no hand looks picked.
                if (dgHands.Rows.Count > 0)
                    dgHands.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Tells every graph to switch between showing BB/100 and net amount.
        /// </summary>
        internal void SwitchBB100NetAmount()
        {
            foreach (GraphThermometer ctr in graphs)
                ctr.SwitchBB100NetAmount();
        }

        /// <summary>
        /// Header double-clicks come with row index -1 and are ignored. Other rows replay their
        /// Hand by the game number of its HM2Hand.
        /// </summary>
        private void dgHands_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            Hand h = dgHands.Rows[e.RowIndex].Tag as Hand;
            LeakBusterControl.CallbackInterface.ReplayHand2(h.HM2Hand.GameNumber);
        }

        /// <summary>
        /// Shows a hand cursor over the export icon, and the leave handler puts back the default
        /// cursor.
        /// </summary>
        private void pbExport_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbExport_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hands export of this step's data to LBExporter, with step number 4.
        /// </summary>
        private void pbExport_Click(object sender, EventArgs e)
        {
            LBExporter.ExportLBData(4);
        }

        /// <summary>
        /// Disposes the designer container (which owns toolTip1) before the base control cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control. All six position buttons share btPosition_Click, and
        /// all six graphs share graphThermometer_Click. The cbScenario items follow the order of
        /// the scenarios array, and the cbDataType items "6-MAX", "Full Ring" and "By Stake Level"
        /// are the indexes 0, 1 and 2 that the handlers test.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.pnlAnalysis = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pbExport = new PictureBox();
            this.btBTN = new LBButton();
            this.btBB = new LBButton();
            this.btCO = new LBButton();
            this.btSB = new LBButton();
            this.btMP = new LBButton();
            this.btEP = new LBButton();
            this.pnlAdvice = new Panel();
            this.lbAdvice = new Label();
            this.cbScenario = new ComboBox();
            this.pnlFilters3 = new Panel();
            this.btnDate = new LBButton();
            this.cbDataType = new ComboBox();
            this.lbDatatTypeTitle = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.graphThermometerBTN = new GraphThermometer();
            this.graphThermometerSB = new GraphThermometer();
            this.graphThermometerBB = new GraphThermometer();
            this.graphThermometerCO = new GraphThermometer();
            this.graphThermometerMP = new GraphThermometer();
            this.graphThermometerEP = new GraphThermometer();
            this.dgHands = new LBGrid();
            this.CDateHH = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.pnlAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbExport)).BeginInit();
            this.pnlAdvice.SuspendLayout();
            this.pnlFilters3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHands)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlAnalysis
            // 
            this.pnlAnalysis.BackColor = Color.Transparent;
            this.pnlAnalysis.CanvasColor = SystemColors.Control;
            this.pnlAnalysis.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAnalysis.Controls.Add(this.pbExport);
            this.pnlAnalysis.Controls.Add(this.btBTN);
            this.pnlAnalysis.Controls.Add(this.btBB);
            this.pnlAnalysis.Controls.Add(this.btCO);
            this.pnlAnalysis.Controls.Add(this.btSB);
            this.pnlAnalysis.Controls.Add(this.btMP);
            this.pnlAnalysis.Controls.Add(this.btEP);
            this.pnlAnalysis.Controls.Add(this.pnlAdvice);
            this.pnlAnalysis.Controls.Add(this.cbScenario);
            this.pnlAnalysis.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.pnlAnalysis.Location = new Point(689, 9);
            this.pnlAnalysis.Name = "pnlAnalysis";
            this.pnlAnalysis.Size = new Size(227, 337);
            this.pnlAnalysis.Style.BackColor = Color.White;
            this.pnlAnalysis.Style.BackColor2 = Color.FromArgb(245, 246, 248);
            this.pnlAnalysis.Style.BackColorGradientAngle = 90;
            this.pnlAnalysis.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.pnlAnalysis.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderBottomWidth = 1;
            this.pnlAnalysis.Style.BorderColor = Color.Black;
            this.pnlAnalysis.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderLeftWidth = 1;
            this.pnlAnalysis.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderRightWidth = 1;
            this.pnlAnalysis.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAnalysis.Style.BorderTopWidth = 1;
            this.pnlAnalysis.Style.Class = "";
            this.pnlAnalysis.Style.CornerDiameter = 10;
            this.pnlAnalysis.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAnalysis.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAnalysis.Style.TextColor = Color.DarkRed;
            this.pnlAnalysis.Style.TextShadowColor = SystemColors.ActiveBorder;
            this.pnlAnalysis.Style.TextShadowOffset = new Point(1, 1);
            this.pnlAnalysis.StyleMouseDown.Class = "";
            this.pnlAnalysis.StyleMouseOver.Class = "";
            this.pnlAnalysis.TabIndex = 45;
            this.pnlAnalysis.Text = "LEAK BUSTER ANALYSIS";
            // 
            // pbExport
            // 
            this.pbExport.Image = Properties.Resources.export_small;
            this.pbExport.Location = new Point(190, 13);
            this.pbExport.Name = "pbExport";
            this.pbExport.Size = new Size(17, 18);
            this.pbExport.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbExport.TabIndex = 52;
            this.pbExport.TabStop = false;
            this.toolTip1.SetToolTip(this.pbExport, "Export Data to Post on Forum");
            this.pbExport.Click += new EventHandler(this.pbExport_Click);
            this.pbExport.MouseEnter += new EventHandler(this.pbExport_MouseEnter);
            this.pbExport.MouseLeave += new EventHandler(this.pbExport_MouseLeave);
            // 
            // btBTN
            // 
            this.btBTN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btBTN.Location = new Point(109, 290);
            this.btBTN.Name = "btBTN";
            this.btBTN.On = false;
            this.btBTN.Size = new Size(29, 20);
            this.btBTN.TabIndex = 49;
            this.btBTN.Text = "BTN";
            this.btBTN.UseVisualStyleBackColor = true;
            this.btBTN.Click += new EventHandler(this.btPosition_Click);
            // 
            // btBB
            // 
            this.btBB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btBB.Location = new Point(178, 290);
            this.btBB.Name = "btBB";
            this.btBB.On = false;
            this.btBB.Size = new Size(29, 20);
            this.btBB.TabIndex = 51;
            this.btBB.Text = "BB";
            this.btBB.UseVisualStyleBackColor = true;
            this.btBB.Click += new EventHandler(this.btPosition_Click);
            // 
            // btCO
            // 
            this.btCO.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btCO.Location = new Point(74, 290);
            this.btCO.Name = "btCO";
            this.btCO.On = false;
            this.btCO.Size = new Size(29, 20);
            this.btCO.TabIndex = 48;
            this.btCO.Text = "CO";
            this.btCO.UseVisualStyleBackColor = true;
            this.btCO.Click += new EventHandler(this.btPosition_Click);
            // 
            // btSB
            // 
            this.btSB.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btSB.Location = new Point(143, 290);
            this.btSB.Name = "btSB";
            this.btSB.On = false;
            this.btSB.Size = new Size(29, 20);
            this.btSB.TabIndex = 50;
            this.btSB.Text = "SB";
            this.btSB.UseVisualStyleBackColor = true;
            this.btSB.Click += new EventHandler(this.btPosition_Click);
            // 
            // btMP
            // 
            this.btMP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btMP.Location = new Point(39, 290);
            this.btMP.Name = "btMP";
            this.btMP.On = false;
            this.btMP.Size = new Size(29, 20);
            this.btMP.TabIndex = 47;
            this.btMP.Text = "MP";
            this.btMP.UseVisualStyleBackColor = true;
            this.btMP.Click += new EventHandler(this.btPosition_Click);
            // 
            // btEP
            // 
            this.btEP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.btEP.Location = new Point(4, 290);
            this.btEP.Name = "btEP";
            this.btEP.On = false;
            this.btEP.Size = new Size(29, 20);
            this.btEP.TabIndex = 46;
            this.btEP.Text = "EP";
            this.btEP.UseVisualStyleBackColor = true;
            this.btEP.Click += new EventHandler(this.btPosition_Click);
            // 
            // pnlAdvice
            // 
            this.pnlAdvice.AutoScroll = true;
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Location = new Point(3, 40);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new Size(205, 244);
            this.pnlAdvice.TabIndex = 45;
            // 
            // lbAdvice
            // 
            this.lbAdvice.AutoSize = true;
            this.lbAdvice.Location = new Point(0, 0);
            this.lbAdvice.MaximumSize = new Size(184, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new Size(0, 13);
            this.lbAdvice.TabIndex = 5;
            // 
            // cbScenario
            // 
            this.cbScenario.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbScenario.FormattingEnabled = true;
            this.cbScenario.Items.AddRange(new object[] {
            "Open Raised",
            "Cold Call",
            "Limped",
            "Squeeze"});
            this.cbScenario.Location = new Point(3, 12);
            this.cbScenario.Name = "cbScenario";
            this.cbScenario.Size = new Size(184, 21);
            this.cbScenario.TabIndex = 0;
            this.cbScenario.SelectedIndexChanged += new EventHandler(this.cbScenario_SelectedIndexChanged);
            // 
            // pnlFilters3
            // 
            this.pnlFilters3.BackColor = Color.Transparent;
            this.pnlFilters3.BorderStyle = BorderStyle.FixedSingle;
            this.pnlFilters3.Controls.Add(this.btnDate);
            this.pnlFilters3.Controls.Add(this.cbDataType);
            this.pnlFilters3.Controls.Add(this.lbDatatTypeTitle);
            this.pnlFilters3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilters3.Location = new Point(689, 361);
            this.pnlFilters3.Name = "pnlFilters3";
            this.pnlFilters3.Size = new Size(227, 67);
            this.pnlFilters3.TabIndex = 58;
            // 
            // btnDate
            // 
            this.btnDate.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDate.Location = new Point(11, 38);
            this.btnDate.Name = "btnDate";
            this.btnDate.On = false;
            this.btnDate.Size = new Size(204, 22);
            this.btnDate.TabIndex = 57;
            this.btnDate.Text = "All Hands (Filter)";
            this.btnDate.UseVisualStyleBackColor = true;
            this.btnDate.Click += new EventHandler(this.btnDate_Click);
            // 
            // cbDataType
            // 
            this.cbDataType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDataType.FormattingEnabled = true;
            this.cbDataType.Items.AddRange(new object[] {
            "6-MAX",
            "Full Ring",
            "By Stake Level"});
            this.cbDataType.Location = new Point(92, 7);
            this.cbDataType.Name = "cbDataType";
            this.cbDataType.Size = new Size(121, 21);
            this.cbDataType.TabIndex = 2;
            this.cbDataType.SelectedIndexChanged += new EventHandler(this.cbDataType_SelectedIndexChanged);
            // 
            // lbDatatTypeTitle
            // 
            this.lbDatatTypeTitle.AutoSize = true;
            this.lbDatatTypeTitle.Location = new Point(8, 11);
            this.lbDatatTypeTitle.Name = "lbDatatTypeTitle";
            this.lbDatatTypeTitle.Size = new Size(70, 13);
            this.lbDatatTypeTitle.TabIndex = 0;
            this.lbDatatTypeTitle.Text = "Data Type:";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 1000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // graphThermometerBTN
            // 
            this.graphThermometerBTN.Location = new Point(352, 2);
            this.graphThermometerBTN.Name = "graphThermometerBTN";
            this.graphThermometerBTN.Size = new Size(96, 654);
            this.graphThermometerBTN.TabIndex = 57;
            this.graphThermometerBTN.Click += new EventHandler(this.graphThermometer_Click);
            // 
            // graphThermometerSB
            // 
            this.graphThermometerSB.Location = new Point(466, 2);
            this.graphThermometerSB.Name = "graphThermometerSB";
            this.graphThermometerSB.Size = new Size(96, 654);
            this.graphThermometerSB.TabIndex = 56;
            this.graphThermometerSB.Click += new EventHandler(this.graphThermometer_Click);
            // 
            // graphThermometerBB
            // 
            this.graphThermometerBB.Location = new Point(580, 2);
            this.graphThermometerBB.Name = "graphThermometerBB";
            this.graphThermometerBB.Size = new Size(96, 654);
            this.graphThermometerBB.TabIndex = 55;
            this.graphThermometerBB.Click += new EventHandler(this.graphThermometer_Click);
            // 
            // graphThermometerCO
            // 
            this.graphThermometerCO.Location = new Point(238, 2);
            this.graphThermometerCO.Name = "graphThermometerCO";
            this.graphThermometerCO.Size = new Size(96, 654);
            this.graphThermometerCO.TabIndex = 54;
            this.graphThermometerCO.Click += new EventHandler(this.graphThermometer_Click);
            // 
            // graphThermometerMP
            // 
            this.graphThermometerMP.Location = new Point(124, 2);
            this.graphThermometerMP.Name = "graphThermometerMP";
            this.graphThermometerMP.Size = new Size(96, 654);
            this.graphThermometerMP.TabIndex = 53;
            this.graphThermometerMP.Click += new EventHandler(this.graphThermometer_Click);
            // 
            // graphThermometerEP
            // 
            this.graphThermometerEP.Location = new Point(10, 2);
            this.graphThermometerEP.Name = "graphThermometerEP";
            this.graphThermometerEP.Size = new Size(96, 654);
            this.graphThermometerEP.TabIndex = 52;
            this.graphThermometerEP.Click += new EventHandler(this.graphThermometer_Click);
            // 
            // dgHands
            // 
            this.dgHands.AllowUserToAddRows = false;
            this.dgHands.AllowUserToDeleteRows = false;
            this.dgHands.AllowUserToResizeColumns = false;
            this.dgHands.AllowUserToResizeRows = false;
            this.dgHands.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.dgHands.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgHands.BackgroundColor = SystemColors.ControlLightLight;
            this.dgHands.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgHands.Columns.AddRange(new DataGridViewColumn[] {
            this.CDateHH,
            this.Column6,
            this.Column1});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgHands.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgHands.GridColor = Color.FromArgb(169, 181, 205);
            this.dgHands.Location = new Point(689, 448);
            this.dgHands.Name = "dgHands";
            this.dgHands.ReadOnly = true;
            this.dgHands.RowHeadersVisible = false;
            this.dgHands.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgHands.ShowCellToolTips = false;
            this.dgHands.Size = new Size(227, 153);
            this.dgHands.TabIndex = 1;
            this.dgHands.CellDoubleClick += new DataGridViewCellEventHandler(this.dgHands_CellDoubleClick);
            // 
            // CDateHH
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new Font("Arial", 8F, FontStyle.Bold);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.CDateHH.DefaultCellStyle = dataGridViewCellStyle2;
            this.CDateHH.HeaderText = "Date";
            this.CDateHH.Name = "CDateHH";
            this.CDateHH.ReadOnly = true;
            this.CDateHH.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new Font("Arial", 8F, FontStyle.Bold);
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.Column6.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column6.HeaderText = "bbs";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("Arial", 8F, FontStyle.Bold);
            this.Column1.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column1.HeaderText = "$";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // UCStep4
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.pnlFilters3);
            this.Controls.Add(this.graphThermometerBTN);
            this.Controls.Add(this.graphThermometerSB);
            this.Controls.Add(this.graphThermometerBB);
            this.Controls.Add(this.graphThermometerCO);
            this.Controls.Add(this.graphThermometerMP);
            this.Controls.Add(this.graphThermometerEP);
            this.Controls.Add(this.pnlAnalysis);
            this.Controls.Add(this.dgHands);
            this.Name = "UCStep4";
            this.Padding = new Padding(0, 0, 0, 55);
            this.Size = new Size(933, 663);
            this.pnlAnalysis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbExport)).EndInit();
            this.pnlAdvice.ResumeLayout(false);
            this.pnlAdvice.PerformLayout();
            this.pnlFilters3.ResumeLayout(false);
            this.pnlFilters3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgHands)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
