/*
 * Fills a twelve-row trouble-hand grid (one row per hand or hand range, five money columns each)
 * from per-cell queries, and turns per-group totals into advice text chosen by label keys.
 * FillData shows the filter dialog, starts a loader window on a background worker and calls
 * ImportData. ImportData stores the filters in the last* fields and gives every cell a Tag of
 * {amount, hand list, bb/100, loaded-on-startup flag, hand list string, column key}. It can also
 * save per-group totals. SumHands, GetTotalHands, SwitchBB100NetAmount and dgHands_CellMouseUp all
 * read that Tag layout. Init must run before ImportData, because the rows it adds are the ones
 * ImportData indexes.
 */
using System;
using System.Collections.Generic;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System.Windows.Forms;
using HoldemManager.Infrastructure.Cloud;
using CalleDor.@_;
using Npgsql;
using System.ComponentModel;
using static CalleDor._5.LeakBusterControl;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Text;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using System.Drawing.Imaging;
using System.Web;
using System.Diagnostics;
using HMThreeBetLBPlugin.ValueTypes;

namespace CalleDor._5
{
    partial class UCStep5 : UserControl
    {
        /// <summary>
        /// Row labels for dgHands, added by Init in this order. Index l here, index l in
        /// sAllHandArrays and row l of the grid must describe the same hands, because
        /// GetGroupByRowIndex maps rows 0–8 to group 1 and rows 9, 10 and 11 to groups 2, 3 and 4.
        /// </summary>
        string[] sAllHands = new string[] { 
            "ATo", 
            "KJo", "KJs", 
            "KTo", "KTs", 
            "QJo", "QJs", 
            "QTs", "QTo", 
            "22 - 55", 
            "43s - 98s", 
            "43o - 98o" };

        /// <summary>
        /// Comma-separated hand lists sent to Hand.GetTroubleHands for the row with the same index.
        /// The string is kept in tag[4] so that a cell loaded from saved data can be queried again
        /// later.
        /// </summary>
        string[] sAllHandArrays = new string[] { 
            "ATo", 
            "KJo", "KJs", 
            "KTo", "KTs", 
            "QJo", "QJs", 
            "QTs", "QTo", 
            "22,33,44,55", 
            "43s,54s,65s,76s,87s,98s", 
            "43o,54o,65o,76o,87o,98o" 
        };

        /// <summary>
        /// Set only after ImportData finishes its loop. Until then a non-silent CheckAdvices
        /// returns an empty list, so a group click before any data loads shows nothing.
        /// </summary>
        private bool firstFilled = false;
        /// <summary>
        /// Polled by bwLoader_DoWork; the loader window stays open while this is true. ImportData
        /// clears it at its end, or earlier when it fails with anything other than a cancel.
        /// </summary>
        private bool loading = false;
        /// <summary>
        /// Refers to the most recently constructed control. It is set before the design-mode check,
        /// so designer instances also assign it.
        /// </summary>
        internal static UCStep5 instance;

        /// <summary>
        /// Filters from the latest ImportData call. dgHands_CellMouseUp reuses them to query the
        /// hands of cells that were filled from saved data. That later query always passes Is5Max
        /// as false.
        /// </summary>
        private bool lastIs6Max = false;
        private Stake lastStake = null;
        private string lastGameType = null;
        private bool lastShowAll = false;
        private bool lastShowAllHands = false;
        private DateTime lastDtFrom = DateTime.Now;
        private DateTime lastDtTo = DateTime.Now;

        public UCStep5()
        {
            // The early return below skips grid setup in the designer; the designer-built controls
            // already exist at that point.
            InitializeComponent();

            instance = this;

            if (UCIDE.IsInDesignMode(this)) return;

            dgHands.AlignCenter = true;
            dgHands.FirstColHeader = true;

            // English defaults. RefreshLanguage later replaces them with text looked up by label
            // key.
            this.dgHands.Columns["CAmount"].HeaderCell.ToolTipText = "Total dollars won";
            this.dgHands.Columns["CCC"].HeaderCell.ToolTipText = "Cold Call dollars";
            this.dgHands.Columns["CPFR"].HeaderCell.ToolTipText = "Pre-flop raise dollars";
            this.dgHands.Columns["CIP"].HeaderCell.ToolTipText = "In position dollars";
            this.dgHands.Columns["COOP"].HeaderCell.ToolTipText = "Out of position dollars";

            // Delays in milliseconds; the header tooltip set in dgHands_CellMouseEnter appears
            // after 100 ms and hides after one second.
            toolTip1.AutomaticDelay = 100;
            toolTip1.AutoPopDelay = 1000;
            toolTip1.ReshowDelay = 100;
        }

        internal void RefreshLanguage()
        {
            // Reloads every visible caption by its label key. Group buttons get the looked-up word
            // followed by their number, and the export link is wrapped in brackets.
            this.dgHands.Columns["CAmount"].HeaderCell.ToolTipText = ConfigReader.GetLabelByNb("3272");
            this.dgHands.Columns["CCC"].HeaderCell.ToolTipText = ConfigReader.GetLabelByNb("3273");
            this.dgHands.Columns["CPFR"].HeaderCell.ToolTipText = ConfigReader.GetLabelByNb("3274");
            this.dgHands.Columns["CIP"].HeaderCell.ToolTipText = ConfigReader.GetLabelByNb("3275");
            this.dgHands.Columns["COOP"].HeaderCell.ToolTipText = ConfigReader.GetLabelByNb("3276");
            pnlAnalysis.Text = ConfigReader.GetLabelByNb("3229").ToUpper();
            this.btStep4Video.Text = String.Format(ConfigReader.GetLabelByNb("3270"), "4");
            bGroup1.Text = ConfigReader.GetLabelByNb("3263") + " 1";
            bGroup2.Text = ConfigReader.GetLabelByNb("3263") + " 2";
            bGroup3.Text = ConfigReader.GetLabelByNb("3263") + " 3";
            bGroup4.Text = ConfigReader.GetLabelByNb("3263") + " 4";
            lkExportData.Text = "[" + ConfigReader.GetLabelByNb("3271") + "]";
            // If a group is already selected, its advice is rebuilt non-silently so the panel
            // switches language too. The chain picks the first button that is On; bGroup4 is
            // reached only when the first three are off, and the outer test ensures at least one
            // is on.
            if (this.bGroup1.On || this.bGroup2.On || this.bGroup3.On || this.bGroup4.On)
                this.CheckAdvices(this.bGroup1.On ? this.bGroup1 : this.bGroup2.On ? this.bGroup2 : this.bGroup3.On ? this.bGroup3 : this.bGroup4, false);
        }

        public void Init()
        {
            // History columns size to their content; the designer gave the image and action
            // columns a width of 5.
            for (int i = 0; i < this.dgHandHistories.Columns.Count; i++)
            {
                this.dgHandHistories.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            // Only column 0 gets a value here; ImportData fills the other five. Calling Init twice
            // would add a second set of twelve rows, and the row-to-group mapping would no longer
            // match.
            foreach (string sHand in sAllHands)
            {
                int rowIndex = dgHands.Rows.Add(new object[] { sHand });
                dgHands.Rows[rowIndex].Height = 25;
            }
        }

        /// <summary>
        /// Resets every data cell but keeps the hand labels in column 0. A null Tag makes SumHands,
        /// GetTotalHands and dgHands_CellMouseUp skip the cell. Turning all group buttons off
        /// matters, because bGroup_Click returns at once for a button that is already On.
        /// </summary>
        public void ClearData()
        {
            lbAdviceTitle.Text = "";
            for (int j = 0; j < dgHands.Rows.Count; j++)
            {
                for (int i = 1; i < dgHands.Columns.Count; i++)
                {
                    dgHands.Rows[j].Cells[i].Value = null;
                    dgHands.Rows[j].Cells[i].Style.BackColor = System.Drawing.Color.White;
                    dgHands.Rows[j].Cells[i].Tag = null;
                }
            }
            this.bGroup1.On = false;
            this.bGroup2.On = false;
            this.bGroup3.On = false;
            this.bGroup4.On = false;
        }


        public bool FillData()
        {
            // The dialog's method list starts at 0 for 6-max and 1 otherwise. Cancelling returns
            // false without clearing the grid.
            frmTroubleConfig dlg = new frmTroubleConfig();
            dlg.cbMethod.SelectedIndex = UCStep1New.Instance.Is6Max ? 0 : 1;
            if (dlg.ShowDialog() != DialogResult.OK)
                return false;

            // Lets the closed dialog repaint before the long import starts.
            Application.DoEvents();

            // The worker only shows the loader window and loops while loading is true; the import
            // itself runs on this thread.
            BackgroundWorker bwLoader = new BackgroundWorker();
            bwLoader.DoWork += bwLoader_DoWork;
            bwLoader.RunWorkerAsync();

            this.loading = true;
            this.Cursor = Cursors.WaitCursor;

            // 6-max is treated as true if either dialog flag is set. The call is not silent, not a
            // startup load and has no saved hands, so every cell is queried fresh.
            return ImportData(false, dlg.SaveStep1, dlg.SelectedStake, dlg.ShowAllHands, dlg.Is6Max || dlg.SaveStep16Max, dlg.Is5Max, dlg.GameType, dlg.ShowAll, dlg.dtFrom, dlg.dtTo, false, null);
        }

        /// <summary>
        /// Redraws values from the Tag without querying again: tag[2] holds bb/100 and tag[0] holds
        /// the dollar amount. For a Tag of {-12.5, list, -3.47, ...}, the cell shows "-3.5 bb/100"
        /// or "-$12.50". Cells with a null Tag, including column 0, keep their value.
        /// </summary>
        internal void SwitchBB100NetAmount()
        {
            dgHands.Columns[1].HeaderText = UCStep1New.ShowBB100 ? "bb/100" : "$";
            for (int j = 0; j < dgHands.Rows.Count; j++)
            {
                for (int i = 1; i < dgHands.Columns.Count; i++)
                {
                    if (dgHands.Rows[j].Cells[i].Tag != null)
                    {
                        object[] tag = (object[])dgHands.Rows[j].Cells[i].Tag;
                        double BB100 = (double)tag[2];
                        double NetAmountWon = (double)tag[0];
                        dgHands.Rows[j].Cells[i].Value = UCStep1New.ShowBB100 ? Math.Round(BB100, 1).ToString() + " bb/100" : NetAmountWon.ToString("$0.00");
                    }
                }
            }
        }

        internal void LoadSavedData()
        {
            try
            {
                // Saved results are replayed without filter input: 6-max starts true, the stake is
                // null, and the other filters are filled by reference from the stored infos.
                bool Is6Max = true;
                Stake selectedStake = null;
                List<Hand> step1Hands = Step5Infos.GetHandDetailsForStep5();

                bool showAll = false;
                bool showAllHands = false;
                DateTime dtFrom = DateTime.Now;
                DateTime dtTo = DateTime.Now;
                string gameType = null;
                Step5Infos infos = Step5Infos.GetStep5Infos(1, Is6Max, selectedStake, ref showAll, ref dtFrom, ref dtTo, ref gameType, ref showAllHands, true);
                // A null result means nothing was saved, and the grid is left as it is.
                if (infos == null) return;
                // Passing loadingOnStartup makes ImportData take each cell's amount and bb/100
                // from step1Hands in order, leaving the hand lists empty until a cell is clicked.
                ImportData(false, false, selectedStake, showAllHands, Is6Max, true, gameType, showAll, dtFrom, dtTo, true, step1Hands);
            }
            catch (Exception ex)
            {
                LBException.ShowException(ex);
            }
        }



        internal bool ImportData(bool silent, bool shouldSaveStep1, Stake selectedStake, bool ShowAllHands, bool Is6Max, bool Is5Max, string GameType, bool ShowAll, DateTime dtFrom, DateTime dtTo, bool loadingOnStartup, List<Hand> step1Hands)
        {
            // These values let a later cell click run the same query that this import would have
            // run.
            lastShowAllHands = ShowAllHands;
            lastShowAll = ShowAll;
            lastDtFrom = dtFrom;
            lastDtTo = dtTo;
            lastIs6Max = Is6Max;
            lastStake = selectedStake;
            lastGameType = GameType;

            // A startup replay never overwrites the saved data it was built from.
            if (loadingOnStartup)
                shouldSaveStep1 = false;

            this.btStep4Video.Hide();

            // Clearing first removes Tags from a previous run and turns the group buttons off, so
            // the bGroup_Click at the end takes effect.
            ClearData();

            Logger.Log("Fill Data");

            try
            {
                // Column keys for the query. Key i fills grid column i + 1 (CAmount, CCC, CPFR,
                // CIP, COOP) and is kept in tag[5].
                string[] sVpipNames = new string[] { "$", "CC$", "PFR$", "IP$", "OOP$"};
                int nbColumns = 0;
                // Compared with the row index below. Rows whose index is at most nbColumns get a
                // visible value and colour; all rows still get a Tag. Registered users get the
                // full twelve.
                if (GlobalClass.Registered)
                    nbColumns = sAllHands.Length;
                else
                    nbColumns = 5;

                // One slot per hand group (index = group − 1). A slot is created only when a cell
                // of that group is processed.
                List<Step5Infos> infos = new List<Step5Infos>();
                infos.Add(null);
                infos.Add(null);
                infos.Add(null);
                infos.Add(null);

                // One entry per processed cell in row-then-column order. LoadSavedData reads them
                // back in the same order through handDetailsIndex.
                var hands = new List<Hand>();

                // Position in step1Hands. With no entries missing, cell (row 2, column key 3)
                // reads index 2 × 5 + 3 = 13.
                int handDetailsIndex = 0;

                for (int l = 0; l < sAllHands.Length; l++)
                {
                    for (int i = 0; i < sVpipNames.Length; i++)
                    {
                        // The "Cancel" message is what the catch block uses to tell a user cancel
                        // from a real failure.
                        if (PostgresConnection.ShouldCancel) throw new Exception("Cancel");

                        GlobalizationHelper.Switch();
                        double amount = 0;
                        double bb100 = 0;
                        double negbb100 = 0;
                        List<IHM2PlayerHand> hands2 = new List<IHM2PlayerHand>();
                        if (!loadingOnStartup)
                        {
                            // The query returns the hands and fills amount and bb100 by reference.
                            // bb100 is turned into a per-100-hands rate over the hand count: −40
                            // over 20 hands gives −200. With no hands the rate is 0. The amount is
                            // divided by 100, so −1250 becomes −12.5.
                            hands2 = Hand.GetTroubleHands(selectedStake, sAllHandArrays[l], sVpipNames[i], ref amount, ref bb100, ShowAllHands, Is6Max, Is5Max, GameType, ShowAll, dtFrom, dtTo);
                            negbb100 = hands2.Count > 0 ? bb100 * 100 / hands2.Count : 0;
                            amount = amount / 100;
                        }
                        else
                        {
                            // When the saved list runs short, the continue skips the increment, so
                            // this cell and every later one keep a null Tag.
                            if (step1Hands.Count <= handDetailsIndex) continue;
                            Hand handDetails = step1Hands[handDetailsIndex];
                            negbb100 = handDetails.BB100;
                            amount = handDetails.NetAmountWon;
                        }
                        handDetailsIndex++;

                        // Tag layout read by the whole class: [0] amount, [1] hand list, [2]
                        // bb/100, [3] loaded-on-startup, [4] hand list string, [5] column key.
                        dgHands.Rows[l].Cells[i + 1].Tag = new object[] { amount, hands2, negbb100, loadingOnStartup, sAllHandArrays[l], sVpipNames[i]};
                        if (l <= nbColumns)
                        {
                            dgHands.Rows[l].Cells[i + 1].Value = UCStep1New.ShowBB100 ? Math.Round(negbb100, 1).ToString() + " bb/100" : amount.ToString("$0.00");
                            // Red for a negative rate, green otherwise, so zero shows green.
                            dgHands.Rows[l].Cells[i + 1].Style.BackColor = negbb100 < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                            dgHands.Rows[l].Cells[i + 1].Selected = false;
                        }
                        GlobalizationHelper.Reset();

                        Application.DoEvents();
                        
                        // Group totals add the raw bb100 sum, not the per-cell rate. The
                        // conversion after the loop divides by the total hand count of the group
                        // and column.
                        if (shouldSaveStep1)
                        {
                            int nbGroup = GetGroupByRowIndex(l);
                            if (infos[nbGroup - 1] == null)
                                infos[nbGroup - 1] = new Step5Infos();

                            if (i == 0)
                            {
                                infos[nbGroup - 1].Amount += amount;
                                infos[nbGroup - 1].BB100 += bb100;
                                infos[nbGroup - 1].NbAmount += hands2.Count;
                            }
                            else if (i == 1)
                            {
                                infos[nbGroup - 1].CCAmount += amount;
                                infos[nbGroup - 1].CCBB100 += bb100;
                                infos[nbGroup - 1].NbCC += hands2.Count;
                            }
                            else if (i == 2)
                            {
                                infos[nbGroup - 1].PFRAmount += amount;
                                infos[nbGroup - 1].PFRBB100 += bb100;
                                infos[nbGroup - 1].NbPFR += hands2.Count;
                            }
                            else if (i == 3)
                            {
                                infos[nbGroup - 1].IPAmount += amount;
                                infos[nbGroup - 1].IPBB100 += bb100;
                                infos[nbGroup - 1].NbIP += hands2.Count;
                            }
                            else if (i == 4)
                            {
                                infos[nbGroup - 1].OOPAmount += amount;
                                infos[nbGroup - 1].OOPBB100 += bb100;
                                infos[nbGroup - 1].NbOOP += hands2.Count;
                            }
                            var handDataObj = new Hand();
                            handDataObj.NetAmountWon = (float) amount;
                            handDataObj.BB100 = (float) negbb100;
                            hands.Add(handDataObj);
                        }
                        
                        // In silent runs the caller shows progress as "row label – column key".
                        if (silent) UCStep1New.Instance.ReportCompleteAnalysisProgress("Importing Data to Step 5 - " + dgHands.Rows[l].Cells[0].Value + " - " +  sVpipNames[i]);
                    }
                }

                if (shouldSaveStep1)
                {
                    List<List<string>> advices = new List<List<string>>();
                    int totTaggedHands1 = 0;
                    int totTaggedHands2 = 0;
                    int totTaggedHands3 = 0;
                    int totTaggedHands4 = 0;
                    // Runs silently for each group in turn. This still sets lbAdviceTitle and
                    // returns the distinct hand count used as the sample size.
                    advices.Add(CheckAdvices(bGroup1, true, out totTaggedHands1));
                    advices.Add(CheckAdvices(bGroup2, true, out totTaggedHands2));
                    advices.Add(CheckAdvices(bGroup3, true, out totTaggedHands3));
                    advices.Add(CheckAdvices(bGroup4, true, out totTaggedHands4));


                    for (int i = 0; i < infos.Count; i++)
                    {
                        Step5Infos info = infos[i];
                        if (info == null) continue;
                        // Converts each summed bb value to bb/100 over the group's hands, rounded
                        // to two places. A sum of −30 over 60 hands gives −50; a zero count gives
                        // 0 rather than a division by zero.
                        info.BB100 = info.NbAmount == 0 ? 0 : Math.Round(info.BB100 * 100 / info.NbAmount, 2);
                        info.CCBB100 = info.NbCC == 0 ? 0 : Math.Round(info.CCBB100 * 100 / info.NbCC, 2);
                        info.PFRBB100 = info.NbPFR == 0 ? 0 : Math.Round(info.PFRBB100 * 100 / info.NbPFR, 2);
                        info.IPBB100 = info.NbIP == 0 ? 0 : Math.Round(info.IPBB100 * 100 / info.NbIP, 2);
                        info.OOPBB100 = info.NbOOP == 0 ? 0 : Math.Round(info.OOPBB100 * 100 / info.NbOOP, 2);
                        info.SampleSize = i == 0 ? totTaggedHands1 : i == 1 ? totTaggedHands2 : i == 2 ? totTaggedHands3 : totTaggedHands4;
                    }

                    // The infos, the per-cell hands and the advice keys are stored together with
                    // the filters, which is what LoadSavedData reads back.
                    Step5Infos.SaveStep5Infos(infos, hands, advices, Is6Max, selectedStake, ShowAll, dtFrom, dtTo, GameType, ShowAllHands);
                    UCStep1New.Instance.RefreshStepGrid(false, 5);
                }

                firstFilled = true;


                // Selects group 1 and shows its advice. A null event argument is fine because
                // bGroup_Click does not read it.
                bGroup_Click(this.bGroup1, null);
            }
            catch (Exception ex)
            {
                // On a cancel, the handler falls through to the normal end: the method returns
                // true, but firstFilled stays false and group 1 is not selected. Any other error
                // restores the cursor, stops the loader and returns false.
                if (!ex.Message.Equals("Cancel"))
                {
                    Cursor = Cursors.Default;
                    loading = false;

                    LBException.ShowException(ex, "ImportData Step5");
                    return false;
                }
            }

            // Cleared so the next import is not cancelled at its first cell.
            PostgresConnection.ShouldCancel = false;

            Logger.Log("End Fill Data");
            // History rows belong to whatever cell was clicked before, so they are dropped.
            this.dgHandHistories.Rows.Clear();
            Cursor = Cursors.Default;
            loading = false;
            return true;
        }

        internal static string GetHandsGroupName(int groupNB)
        {
            // Captions match the titles CheckAdvices writes for groups 1 to 4; any other number
            // gets an empty string.
            if (groupNB == 1) return "QTo - ATo / QTs - KJs";
            else if (groupNB == 2) return "22 - 55";
            else if (groupNB == 3) return "43s - 98s";
            else if (groupNB == 4) return "43o - 98o";
            return "";
        }

        void bwLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. It creates the loader window there, centres it over this
            // control, and keeps it responsive with DoEvents until ImportData clears loading.
            DataLoading loader = new DataLoading(true);
            Point p = this.PointToScreen(this.Location);
            loader.Location = new Point(p.X + this.Width / 2 - loader.Width / 2, p.Y + this.Height / 2 - loader.Height / 2);
            loader.SetIsSteak(true);
            loader.Show();
            loader.Location = new Point(p.X + this.Width / 2 - loader.Width / 2, p.Y + this.Height / 2 - loader.Height / 2);

            while (loading)
            {
                loader.Location = new Point(p.X + this.Width / 2 - loader.Width / 2, p.Y + this.Height / 2 - loader.Height / 2);
                Application.DoEvents();
            }

            loader.Close();
        }

        private void dgHands_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgHandHistories_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks give row index −1 and are ignored. The row Tag is the hand stored by
            // FillHandHistories.
            if (e.RowIndex == -1) return;
            IHM2PlayerHand hand = this.dgHandHistories.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            CallbackInterface.ReplayHand2(hand.GameNumber);
        }

        public int[] GetRowIndexesForGroup(int nbGroup)
        {
            // Must stay consistent with GetGroupByRowIndex and with the row order of sAllHands. An
            // unknown group gives an empty array, so the sums over it are 0.
            if (nbGroup == 1) return new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8};
            else if (nbGroup == 2) return new int[] { 9 };
            else if (nbGroup == 3) return new int[] { 10 };
            else if (nbGroup == 4) return new int[] { 11 };
            return new int[] {};
        }

        public int GetGroupByRowIndex(int rowIndex)
        {
            // Any index above 10 falls into group 4, and negative indexes fall into group 1.
            if (rowIndex <= 8) return 1;
            else if (rowIndex <= 9) return 2;
            else if (rowIndex <= 10) return 3;
            else return 4;
        }

        public int GetTotalNegativeHands(string colName, int nbGroup)
        {
            // Counts the rows of the group whose amount in tag[0] for the given column is below
            // zero; zero amounts are not counted.
            int nbNegativeHands = 0;
            foreach (int j in GetRowIndexesForGroup(nbGroup))
            {
                if (dgHands.Rows[j].Cells[colName].Tag != null && (double)((object[])dgHands.Rows[j].Cells[colName].Tag)[0] < 0)
                {
                    nbNegativeHands++;
                }
            }
            return nbNegativeHands;
        }

        public int GetTotalHands(int nbGroup)
        {
            // Counts distinct game numbers across all five data columns of the group's rows, so a
            // hand that appears under both CC and IP counts once. Cells filled from saved data
            // hold an empty list until they are clicked, so they add nothing here.
            List<string> allGameNbs = new List<string>();
            int[] rowsIndex = GetRowIndexesForGroup(nbGroup);
            foreach (int j in rowsIndex)
            {
                for (int i = 1; i < dgHands.Columns.Count; i++)
                {
                    if (dgHands.Rows[j].Cells[i].Tag != null)
                    {
                        List<IHM2PlayerHand> hands2 = ((object[])dgHands.Rows[j].Cells[i].Tag)[1] as List<IHM2PlayerHand>;
                        foreach (IHM2PlayerHand hand in hands2)
                        {
                            if (!allGameNbs.Contains(hand.GameNumber.ToString()))
                                allGameNbs.Add(hand.GameNumber.ToString());
                        }
                    }
                }
            }
            return allGameNbs.Count;
        }

        public double SumHands(string colName, int nbGroup)
        {
            // Only cells with a displayed Value are summed. Rows hidden for unregistered users
            // have a Tag but no Value, so their amounts are left out.
            double val = 0;
            foreach (int j in GetRowIndexesForGroup(nbGroup))
            {
                if (dgHands.Rows[j].Cells[colName].Value != null)
                {
                    val += (double)((object[])dgHands.Rows[j].Cells[colName].Tag)[0];
                }
            }
            return val;
        }

        public double GetSmallestValue(string colName)
        {
            // Scans every row for the smallest amount in tag[0], starting from row 0, and returns
            // that amount rather than the row index.
            int index = 0;
            for (int i = 0; i < dgHands.Rows.Count; i++)
            {
                if (dgHands.Rows[i].Cells[colName].Value != null && (double)((object[])dgHands.Rows[i].Cells[colName].Tag)[0] < (double)((object[])dgHands.Rows[index].Cells[colName].Tag)[0])
                {
                    index = i;
                }
            }
            return (double)((object[])dgHands.Rows[index].Cells[colName].Tag)[0];
        }

        List<string> CheckAdvices(Button sender, bool silent)
        {
            // Overload for callers that do not need the hand count.
            int nb = 0;
            return CheckAdvices(sender, silent, out nb);
        }

        List<string> CheckAdvices(Button sender, bool silent, out int totTaggedHands)
        {
            totTaggedHands = 0;
            // Before the first import, an interactive call does nothing. A silent call from
            // ImportData proceeds, because it runs before firstFilled is set.
            if (!firstFilled && !silent) return new List<string>();

            lbAdvice.Text = "";
            this.btStep4Video.Hide();

            int totNegCC1, totNegCC2, totNegCC3, totNegCC4,
                totNegCCOOP1, totNegCCOOP2, totNegCCOOP3, totNegCCOOP4,
                totNegCCIP1, totNegCCIP2, totNegCCIP3, totNegCCIP4,
                totNegPFR1, totNegPFR2, totNegPFR3, totNegPFR4;
            double totAmount1, totAmount2, totAmount3, totAmount4, totCC1, totCC2, totCC3, totCC4, totCOOP1, totCOOP2, totCOOP3, totCOOP4, totCIP1, totCIP2, totCIP3, totCIP4, totPFR1, totPFR2, totPFR3, totPFR4;

            List<string> advices = new List<string>();
            // Each branch sums the group's five columns and adds label keys for its rules. Zero
            // totals satisfy neither "< 0" nor "> 0".
            if (sender.Equals(this.bGroup1)) // QTo - ATo / QTs - KJs
            {
                totTaggedHands = GetTotalHands(1);
                totAmount1 = SumHands("CAmount", 1);
                totCC1 = SumHands("CCC", 1);
                totCOOP1 = SumHands("COOP", 1);
                totCIP1 = SumHands("CIP", 1); 
                totPFR1 = SumHands("CPFR", 1);
                lbAdviceTitle.Text = "QTo - ATo / QTs - KJs";
                // Example: CC = −5, OOP = −2, IP = 3 gives only the first key. The second key
                // needs IP below zero, and the third needs both IP and OOP above zero.
                if (totCC1 < 0 && totCOOP1 < 0)
                {
                    advices.Add("3103");
                }
                if (totCC1 < 0 && totCIP1 < 0)
                {
                    advices.Add("3104");
                }
                if (totCC1 < 0 && totCIP1 > 0 && totCOOP1 > 0)
                {
                    advices.Add("3105");
                }
                if (totPFR1 < 0)
                {
                    advices.Add("3106");
                }
            }
            else if (sender.Equals(this.bGroup2))
            {
                lbAdviceTitle.Text = "22 - 55";
                totTaggedHands = GetTotalHands(2);
                totNegCC2 = GetTotalNegativeHands("CAmount", 2);
                totNegCCOOP2 = GetTotalNegativeHands("CCC", 2);
                totNegCCIP2 = GetTotalNegativeHands("COOP", 2);
                totNegCCIP2 = GetTotalNegativeHands("CIP", 2);
                totNegPFR2 = GetTotalNegativeHands("CPFR", 2);
                totAmount2 = SumHands("CAmount", 2);
                totCC2 = SumHands("CCC", 2);
                totCOOP2 = SumHands("COOP", 2);
                totCIP2 = SumHands("CIP", 2);
                totPFR2 = SumHands("CPFR", 2);
                // Rules for group 2 use the count of negative rows in addition to the column sums.
                if (totNegCC2 >= 3)
                {
                    advices.Add("3107");
                }
                if (totCC2 < 0 && totCOOP2 < 0)
                {
                    advices.Add("3108");
                }
                if (totCC2 < 0 && totCIP2 > 0 && totCOOP2 > 0)
                {
                    advices.Add("3109");
                }
                if (totPFR2 < 0)
                {
                    advices.Add("3110");
                }
            }
            else if (sender.Equals(this.bGroup3))
            {
                totTaggedHands = GetTotalHands(3);
                totNegCC3 = GetTotalNegativeHands("CAmount", 3);
                totNegCCOOP3 = GetTotalNegativeHands("CCC", 3);
                totNegCCIP3 = GetTotalNegativeHands("COOP", 3);
                totNegCCIP3 = GetTotalNegativeHands("CIP", 3);
                totNegPFR3 = GetTotalNegativeHands("CPFR", 3);
                totAmount3 = SumHands("CAmount", 3);
                totCC3 = SumHands("CCC", 3);
                totCOOP3 = SumHands("COOP", 3);
                totCIP3 = SumHands("CIP", 3);
                totPFR3 = SumHands("CPFR", 3);
                lbAdviceTitle.Text = "43s - 98s";
                if (totCC3 < 0 && totCOOP3 < 0)
                {
                    advices.Add("3111");
                }
                if (totCC3 < 0 && totCIP3 < 0)
                {
                    advices.Add("3112");
                }
                if (totPFR3 < 0)
                {
                    advices.Add("3113");
                }
            }
            else if (sender.Equals(this.bGroup4))
            {
                totTaggedHands = GetTotalHands(4);
                lbAdviceTitle.Text = "43o - 98o";
                totNegCC4 = GetTotalNegativeHands("CAmount", 4);
                totNegCCOOP4 = GetTotalNegativeHands("CCC", 4);
                totNegCCIP4 = GetTotalNegativeHands("COOP", 4);
                totNegCCIP4 = GetTotalNegativeHands("CIP", 4);
                totNegPFR4 = GetTotalNegativeHands("CPFR", 4);
                totAmount4 = SumHands("CAmount", 4);
                totCC4 = SumHands("CCC", 4);
                totCOOP4 = SumHands("COOP", 4);
                totCIP4 = SumHands("CIP", 4);
                totPFR4 = SumHands("CPFR", 4);
                if (totCC4 < 0 && totCOOP4 < 0)
                {
                    advices.Add("3114");
                }
                if (totCC4 < 0 && totCIP4 < 0)
                {
                    advices.Add("3115");
                }
                if (totPFR4 < 0)
                {
                    advices.Add("3116");
                }
            }
            // When no rule fires, a single fallback key is used so the panel is never empty.
            if (advices.Count == 0) advices.Add("3117");

            string s = "";
            // Unregistered users see advice only for group 1. Other groups show one fixed label
            // and return an empty key list, so nothing is saved for them.
            if (!GlobalClass.Registered && sender != bGroup1)
            {
                s = ConfigReader.GetLabelByNb("3102");
            }
            else
            {
                foreach (string advice in advices)
                {
                    // Each advice is separated by a blank line. Lookup happens here, so the
                    // returned list keeps the keys rather than the text.
                    s += ConfigReader.GetLabelByNb(advice) + Environment.NewLine + Environment.NewLine;
                }
            }

            if (!silent)
            {
                // Scrolls the advice panel back to the top so long advice starts at its first
                // line.
                this.lbAdvice.Text = s;
                pnlAdvice.VerticalScroll.Value = 0;
                pnlAdvice.Refresh();
            }
            else
                this.lbAdvice.Text = "";

            if (!GlobalClass.Registered && sender != bGroup1)
            {
                return new List<string>();
            }
            else
                return advices;
        }

        private void bGroup_Click(object sender, EventArgs e)
        {
            // Clicking the active group again does nothing. This is why ClearData must turn the
            // buttons off before an import selects group 1.
            if ((sender as LBButton).On) return;

            // Exactly one button ends up On, and RefreshLanguage and ImportData rely on that.
            this.bGroup1.On = sender.Equals(bGroup1);
            this.bGroup2.On = sender.Equals(bGroup2);
            this.bGroup3.On = sender.Equals(bGroup3);
            this.bGroup4.On = sender.Equals(bGroup4);

            GlobalizationHelper.Switch();
            CheckAdvices(sender as Button, false);
            GlobalizationHelper.Reset();
        }

        internal System.Drawing.Image GenerateForumImportImage(bool showMail)
        {
            // Draws a fixed 650 × 480 summary image of the hand grid; the caller receives the
            // bitmap.
            Bitmap image = new Bitmap(650, 480);
            System.Drawing.Image drawing = image;


            Graphics graphics = Graphics.FromImage(drawing);

            System.Drawing.Font f1 = new System.Drawing.Font(this.Font, FontStyle.Regular);
            System.Drawing.Font f1Bold = new System.Drawing.Font(this.Font, FontStyle.Bold);
            System.Drawing.Font f2 = new System.Drawing.Font(this.Font.FontFamily, 16, FontStyle.Bold);
            System.Drawing.Font Mail = new System.Drawing.Font(this.Font.FontFamily, 13, FontStyle.Regular);

            graphics.DrawImage(Properties.Resources.Step2_Back, 0, 0, drawing.Width, Properties.Resources.Step2_Back.Height);
            // The rectangle starts 5 px above the bottom edge; the part past the edge is clipped,
            // leaving a 5 px black strip.
            graphics.FillRectangle(Brushes.Black, 0, drawing.Height - 5, drawing.Width, drawing.Height - 5);
            graphics.DrawString("Step 5: Trouble Hands", f2, Brushes.White, 245, 65);
            if (showMail)
            {
                if (Mainf.instance.GetRegisteredMail() != null)
                {
                    graphics.DrawString(Mainf.instance.GetRegisteredMail(), Mail, Brushes.White, 275, 89);
                }
            }

            // The table starts at 650 / 2 − 201 + 7 = 131 px from the left, 180 px from the top.
            int x1 = drawing.Width / 2 - 201 + 7;
            int y1 = 180;
            int xN = x1;

            List<int> maxWidths = new List<int>();
            foreach (DataGridViewColumn oCol in this.dgHands.Columns)
            {
                // The hand-label column has an empty header and a fixed width of 50. Every other
                // column is as wide as its header or its widest cell text, whichever is larger.
                // For example, a 15 px header and a 40 px "-$12.50" give 40.
                if (oCol.HeaderText.Equals(""))
                {
                    maxWidths.Add(50);
                }
                else
                {
                    int maxPx = (int)graphics.MeasureString(oCol.HeaderText, f1).Width;
                    
                    foreach (DataGridViewRow oRow in dgHands.Rows)
                    {
                        if (oRow.Cells[oCol.Index].Value != null)
                        {
                            int px = (int)graphics.MeasureString(oRow.Cells[oCol.Index].Value.ToString(), f1).Width;
                            if (px > maxPx)
                                maxPx = px;
                        }
                    }
                    maxWidths.Add(maxPx);
                }
            }

            // Each column takes its measured width plus 20 px of padding. Column 0's header is not
            // drawn, but its space is still reserved so the cells below line up.
            for (int i = 0; i < this.dgHands.Columns.Count; i++)
            {
                DataGridViewColumn oCol = this.dgHands.Columns[i];
                string s1 = oCol.HeaderText;
                SizeF sizeS1 = graphics.MeasureString(s1, f1Bold);
                int nWidth = maxWidths[i];
                if (i != 0)
                {
                    graphics.FillRectangle(Brushes.Black, xN, y1, nWidth + 20, 20);
                    graphics.DrawRectangle(Pens.Black, xN, y1, nWidth + 20, 20);
                    graphics.DrawString(s1, f1Bold, Brushes.White, new PointF(xN + (nWidth + 20) / 2 - sizeS1.Width / 2, y1 + 10 - sizeS1.Height / 2));
                }
                xN += nWidth + 20;
            }

            y1 += 20;
            // Each row is 20 px high, so twelve rows end at 200 + 240 = 440 px. Column 0 is black
            // with white bold text. Data cells use the grid's red or green back colour, and cells
            // without a value are left transparent.
            for (int l = 0; l < this.dgHands.Rows.Count; l++)
            {
                xN = x1;
                for (int c = 0; c < this.dgHands.Columns.Count; c++)
                {
                    System.Drawing.Font font = c == 0 ? f1Bold : f1;
                    DataGridViewCell cell = this.dgHands.Rows[l].Cells[c];
                    string sCell = "";
                    if (cell.Value != null)
                    {
                        sCell = cell.Value.ToString();
                    }
                    SizeF sizeS1 = graphics.MeasureString(sCell, font);
                    int nWidth = maxWidths[c];
                    graphics.FillRectangle(new SolidBrush(c == 0 ? Color.Black : cell.Value == null ? System.Drawing.Color.Transparent : cell.Style.BackColor), xN, y1, nWidth + 20, 20);
                    graphics.DrawRectangle(Pens.Black, xN, y1, nWidth + 20, 20);
                    graphics.DrawString(sCell, font, c == 0 ? Brushes.White : Brushes.Black, new PointF(xN + (nWidth + 20) / 2 - sizeS1.Width / 2, y1 + 10 - sizeS1.Height / 2));
                    xN += nWidth + 20;
                }
                y1 += 20;
            }

            ImageCodecInfo[] myImageCodecInfo = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo myImageCodecInfoJ = null;
            for (int j = 0; j < myImageCodecInfo.Length; j++)
            {
                if (myImageCodecInfo[j].MimeType == "image/jpeg")
                    myImageCodecInfoJ = myImageCodecInfo[j];
            }
            EncoderParameters myEncoderParameters = new EncoderParameters();
            myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);

            return drawing;
        }

        private void dgHands_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The tooltip is set only over header cells, using the text that RefreshLanguage
                // put there. The empty catch absorbs any exception from this lookup.
                if (e.RowIndex == -1) toolTip1.SetToolTip(this.dgHands, this.dgHands.Columns[e.ColumnIndex].HeaderCell.ToolTipText.ToString());
            }
            catch
            {

            }
        }

        private void dgHands_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Logger.Log("Fill Hand Histories");
            GlobalizationHelper.Switch();
            this.dgHandHistories.EnableHeadersVisualStyles = false;
            Logger.Log("Check if out of bounds...");
            // Header cells and cells without a Tag are ignored, including the hand-label column,
            // which never gets a Tag.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
            if (this.dgHands.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag == null) return;

            this.Cursor = Cursors.WaitCursor;
            this.dgHandHistories.Rows.Clear();

            object[] tag = (object[])this.dgHands.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
            bool loadOnStartup = (bool)tag[3];

            List<IHM2PlayerHand> hands = new List<IHM2PlayerHand>();
            // Cells replayed from saved data have no hand list, so the query runs again with the
            // stored filters. The result is stored in tag[1], which also lets GetTotalHands count
            // these hands afterwards. tag[3] stays true, so later clicks query again.
            if (loadOnStartup)
            {
                double amount = 0;
                double bb100 = 0;
                hands = Hand.GetTroubleHands(this.lastStake, tag[4].ToString(), tag[5].ToString(), ref amount, ref bb100, this.lastShowAllHands, this.lastIs6Max, false, this.lastGameType, this.lastShowAll, this.lastDtFrom, this.lastDtTo);
                tag[1] = hands;
                this.dgHands.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = tag;
            }
            else
            {
                hands = tag[1] as List<IHM2PlayerHand>;
            }

            FillHandHistories(hands);
            
            this.Cursor = Cursors.Default;
            GlobalizationHelper.Reset();

            Logger.Log("End Fill Hand Histories");
        }

        private void FillHandHistories(List<IHM2PlayerHand> allHands)
        {
            // Adds one history row per hand. The object array must follow the order of the 21
            // dgHandHistories columns, from Time through "$ Won".
            Logger.Log("Hands: " + allHands.Count.ToString());

            Image imCards = null;
            Image imWCards = null;
            Image imFlop = null;
            Image imTurn = null;
            Image imRiver = null;
            string sPos;
            string sPreFlopAction;
            int nbRow;

            try
            {
                foreach (IHM2PlayerHand phand in allHands)
                {
                    // Missing winning or flop cards, or lists of the wrong length, are passed as
                    // an empty array so that no card index is read out of range.
                    imCards = Hand.GetImageForCards(new string[] { phand.HoleCardsAsIntArray[0].ToString(), phand.HoleCardsAsIntArray[1].ToString() });
                    imWCards = Hand.GetImageForCards(phand.WinningHoleCards == null || phand.WinningHoleCards.Length != 2 ? new string[] { } : new string[] { phand.WinningHoleCards[0].ToString(), phand.WinningHoleCards[1].ToString() });
                    imFlop = Hand.GetImageForCards(phand.FlopCardsAsIntArray == null || phand.FlopCardsAsIntArray.Length != 3 ? new string[] { } : new string[] { phand.FlopCardsAsIntArray[0].ToString(), phand.FlopCardsAsIntArray[1].ToString(), phand.FlopCardsAsIntArray[2].ToString() });
                    imRiver = Hand.GetImageForCards(new string[] { phand.RiverCard.ToString() });
                    imTurn = Hand.GetImageForCards(new string[] { phand.TurnCard.ToString() });
                    sPreFlopAction = "";
                    // Preflop situations without a listed case show as an empty string.
                    switch (phand.PreflopActionFacingPlayer)
                    {
                        case PreflopActionFacingPlayerType.Limp:
                            sPreFlopAction = "1 Limper";
                            break;
                        case PreflopActionFacingPlayerType.Raise:
                            sPreFlopAction = "1 Raiser";
                            break;
                        case PreflopActionFacingPlayerType.RaiseWithColdCallers:
                            sPreFlopAction = "Raiser + Callers";
                            break;
                        case PreflopActionFacingPlayerType.MultiLimp:
                            sPreFlopAction = "2+ Limpers";
                            break;
                        case PreflopActionFacingPlayerType.MultiRaise:
                            sPreFlopAction = "2+ Raisers";
                            break;
                        case PreflopActionFacingPlayerType.Unopened:
                            sPreFlopAction = "Unopened";
                            break;
                        default:
                            sPreFlopAction = "";
                            break;
                    }
                    sPos = "";
                    switch (phand.Position)
                    {
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.BigBlind:
                            sPos = "BB";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.Dealer:
                            sPos = "BTN";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.Cutoff:
                            sPos = "CO";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.EarlyPosition:
                            sPos = "EP";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.MiddlePosition:
                            sPos = "MP";
                            break;
                        case HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters.PositionType.SmallBlind:
                            sPos = "SB";
                            break;
                        default:
                            sPos = "";
                            break;
                    }
                    // The bbs value is net won divided by the big blind: −3 with a 0.5 blind gives
                    // −6. EV is divided by 100. An all-in equity of −1 shows blank; otherwise it
                    // is divided by 100, so 6550 shows as 65.5.
                    nbRow = dgHandHistories.Rows.Add(new object[] { phand.HandTimestamp, phand.GameTypeDescription, imCards, phand.PreflopActionsString, imFlop, phand.FlopActionsString, imTurn, phand.TurnActionsString, imRiver, phand.RiverActionsString, phand.NetAmountWon, phand.NetAmountWon / phand.HandBigBlindSize, Convert.ToDouble(phand.EVDifferenceInCents) / 100, sPos, sPreFlopAction, phand.preflop_action_string(), 
                        phand.StreetWentAllIn == StreetType.Undefined ? "" : phand.StreetWentAllIn.ToString(), phand.EquityPCTWhenAllin == -1 ? "" : (phand.EquityPCTWhenAllin / 100).ToString(), phand.WinningPlayerName, imWCards, phand.WinningPlayerNetAmountWon });
                    // Losing rows are red and the others green, matching the colours of the
                    // summary grid; the $ column also gets a dark text colour by sign.
                    dgHandHistories.Rows[nbRow].DefaultCellStyle.BackColor = phand.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189);
                    dgHandHistories.Rows[nbRow].Cells["CAmountWon"].Style.ForeColor = phand.NetAmountWon < 0 ? Color.DarkRed : Color.DarkGreen;
                    // Read back by dgHandHistories_CellMouseDoubleClick to replay the hand.
                    dgHandHistories.Rows[nbRow].Tag = phand;
                    dgHandHistories.Rows[nbRow].Selected = false;
                }
            }
            catch (Exception E)
            {
                // An exception stops the loop, but rows added before it stay in the grid.
                Cursor = Cursors.Default;
                LBException.ShowException(E, "Step5, dgCMUp");
            }
        }


        private void btStep4Video_Click(object sender, EventArgs e)
        {
            // Opens a browser window and plays the step video full screen from a remote address.
            CalleDor.@_.Browser dlg = new CalleDor.@_.Browser();
            dlg.Show();
            dlg.PlayInFullScreen("http://coach.example/videos/StepFourVideo.flv", "http://coach.example/leak buster/lb S4.jpg", false);
        }

        private void lkExportData_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Exports this step's data; 5 identifies the step to LBExporter.
            LBExporter.ExportLBData(5);
        }

        internal void FillFilterFromDefault()
        {
            // Restores the default date filter held statically by frmTroubleConfig, which
            // FillData's dialog later reads.
            frmTroubleConfig.frmDateFilter.FillFilterFromDefault();
        }

    }
}
