/*
 * Runs the leak analysis screen. Import collects filter choices through dialogs and starts a
 * BackgroundWorker that shows a loading window while the shared `loading` flag is true. It then
 * calls ImportData on the UI thread. LoadSavedData feeds ImportData stored values at startup
 * instead. ImportData scores every stat through FillStatScoringInfo and GetNewScore, sorts the
 * stats into leak groups and fills pnlStats with StatPreview rows. It also updates the summary
 * labels, grade image and accuracy gauge, and on a fresh import appends a leak history row and
 * saves it. Clicking a row calls ChangeSelectedStat, which draws that stat's history graph from
 * the leak history grid and sets the advice text, filters and module buttons. The static
 * `instance` set in the constructor is what the static history reader and other screens use, so
 * the constructor must run before them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CalleDor._5;
using CalleDor._;

using Glass;



using ZedGraph;
using System.Globalization;
using System.Threading;


namespace CalleDor._5
{
    /// <summary>
    /// A single instance is expected: the constructor stores itself in the static `instance`, and
    /// GetAllHemDataFromLBHistoryByGameType reads the history grid through that reference.
    /// </summary>
    internal class UCStep2Advanced : UserControl
    {
        #region Variables
        List<string> fixedHistoryHeaders = new List<string> { " Hands", "$", "bb/100" };

        /// <summary>
        /// These hold the StatPreview rows from the last ImportData in display order. ImportData
        /// replaces them on each run, and Export and GenerateForumImportImage read the two leak
        /// lists to decide what to output.
        /// </summary>
        List<Step_2.StatPreview> currentOrderedStatsWithLeaks = new List<Step_2.StatPreview>();
        List<Step_2.StatPreview> currentOrderedStatsWithPotentialLeaks = new List<Step_2.StatPreview>();
        List<Step_2.StatPreview> currentOrderedStats = new List<Step_2.StatPreview>();

        /// <summary>
        /// Both dialogs are static, so the filter choices made in one import stay selected the next
        /// time Import shows them.
        /// </summary>
        internal static DataType2 frmDataType2 = new DataType2();
        internal static DataType frmDataType = new DataType(true);

        /// <summary>
        /// Last row accepted by sp_MouseClick. RefreshLanguage clicks it again so the advice text
        /// and module buttons are rebuilt in the new language.
        /// </summary>
        Step_2.StatPreview LastSelectedSP = null;

        /// <summary>
        /// MaximizeMinimizeStats compares against this flag, so asking for the current state does
        /// nothing and origStatsHeight is not overwritten.
        /// </summary>
        bool statsMaximized = false;

        /// <summary>
        /// Raised by ImportData while it fetches data. bwLoader_DoWork keeps its loading window
        /// open as long as this is true. Every exit from ImportData must clear it, or the worker
        /// loop keeps running.
        /// </summary>
        bool loading = false;


        /// <summary>
        /// Grid of past imports. Each row holds 11 summary cells followed by one cell per stat.
        /// ImportData inserts rows at the top and saves them, and
        /// GetAllHemDataFromLBHistoryByGameType parses them back for the progress graph.
        /// </summary>
        internal LeakHistory frmLeakHistory = new LeakHistory();

        /// <summary>
        /// These describe the last import. They set the graph title, select which history rows
        /// DrawStatProgressGraph plots, and decide whether advice buttons open full ring material.
        /// </summary>
        internal bool lastImported6Max = true;
        String lastImportedGameTypeDesc = null;

        bool importedData = true;

        /// <summary>
        /// When GlobalClass.Registered is false, only these stat names keep their values. Every
        /// other stat is saved as 0, written to history as an empty cell and shown as a locked row.
        /// </summary>
        internal static List<String> StatsToShowOnTrial = new List<String> { "VPIP%", "PFR%", "PFR/VPIP Ratio", "3Bet%", "SB Reraise Steal", "BB Reraise Steal", "SB Fold to Steal", "BB Fold to Steal" };

        /// <summary>
        /// Remembered so btSwitchExternalModule_Click can rebuild the advice buttons for the same
        /// stat after the module mode changes.
        /// </summary>
        ConfigSection selectedConfigSection = null;

        /// <summary>
        /// When true, ChangeSelectedStat offers both the high and the low advice module for a stat.
        /// When false, it offers only the one matching the side the stat's value is on.
        /// </summary>
        internal bool showAllModules = false;

        /// <summary>
        /// Height of pnlStatsParent before maximizing. Restoring the panel shrinks it back by the
        /// difference from this value.
        /// </summary>
        int origStatsHeight;

        #endregion

        #region Methods

        /// <summary>
        /// Builds the designer layout. At runtime it also adds the history columns, registers the
        /// shared instance, prepares an empty graph and sets the tooltips.
        /// </summary>
        public UCStep2Advanced()
        {

            InitializeComponent();
            lbAdvice.Text = "";
            // In the designer, stop here so config files, history columns and graphs are not
            // touched.
            if (!UCIDE.IsInRuntimeMode(this))
                return;


            // Turns off WinForms' cross-thread check. bwLoader_DoWork reads this control's
            // position and size from the worker thread while ImportData runs on the UI thread.
            CheckForIllegalCrossThreadCalls = false;

            // Adds one history column per config field, in config order.
            // GetAllHemDataFromLBHistoryByGameType maps column 11 + k to stat k, so this order
            // must match the order of the 32 CL_ fields there and the stat order written by
            // ImportData.
            string[] configFields = ConfigReader.GetConfigFields(false, false);

            foreach (string s in configFields)
            {
                frmLeakHistory.dgLeakHistory.Columns.Add(s, s);
            }

            // Sizes the hidden gauge control to the picture box. The bitmap that
            // CreateAccuracyChart copies into pbAccuracy then has the picture box's dimensions.
            zgAccuracy.Size = pbAccuracy.Size;
            instance = this;

            // With a null section the graph gets an empty title and no points, and zg1 is made
            // visible before any data exists.
            DrawStatProgressGraph(null);

            InitTooltips();
        }


        internal static UCStep2Advanced instance;
        /// <summary>
        /// Reloads every caption and tooltip from ConfigReader label numbers. The title labels are
        /// upper-cased. UCStep2's own refresh runs last.
        /// </summary>
        internal void RefreshLanguage()
        {
            // sp_MouseClick does not read its MouseEventArgs, so passing null is allowed.
            // Re-clicking refreshes the advice panel text, which comes from the selected
            // ConfigSection.
            if (LastSelectedSP != null)
                sp_MouseClick(LastSelectedSP, null);

            this.InitTooltips();
            lbLeaksTitle.Text = ConfigReader.GetLabelByNb("3163").ToUpper();
            lbPotLeaksTitle.Text = ConfigReader.GetLabelByNb("3164").ToUpper();
            lbTotScoreTitle.Text = ConfigReader.GetLabelByNb("3165").ToUpper();
            lbOverallGradeTitle.Text = ConfigReader.GetLabelByNb("3166").ToUpper();
            lbSampleSizeTitle.Text = ConfigReader.GetLabelByNb("3167").ToUpper();
            lkSimpleMode.Text = ConfigReader.GetLabelByNb("3178");
            pnlAdvice.Text = ConfigReader.GetLabelByNb("3174");
            btHistory.Text = ConfigReader.GetLabelByNb("3177");
            pnlFilters.TitleText = ConfigReader.GetLabelByNb("3175");
            btImport.Text = ConfigReader.GetLabelByNb("3176");

            lbHeaderOptimalRangeGrande.Text = ConfigReader.GetLabelByNb("3171");
            lbHeaderWinrateImpact.Text = ConfigReader.GetLabelByNb("3172");
            lbHeaderLeak.Text = ConfigReader.GetLabelByNb("3173");

            UCStep2.instance.RefreshLanguage();

        }

        /// <summary>
        /// Switches only the shared ToolTip component. btExport and btSwitchExternalModule set
        /// their tooltips through SetTooltipMsg, so this flag does not affect them.
        /// </summary>
        internal void EnableTooltips(bool enable)
        {
            toolTip.Active = enable;
        }

        /// <summary>
        /// Both advice module buttons share label 3182. The longer texts are passed through
        /// SplitForTooltip before use.
        /// </summary>
        private void InitTooltips()
        {
            toolTip.SetToolTip(this.lkSimpleMode, ConfigReader.GetLabelByNb("3180"));
            toolTip.SetToolTip(this.btHistory, ConfigReader.GetLabelByNb("3181"));
            toolTip.SetToolTip(this.btFirstAdviceModule, ConfigReader.GetLabelByNb("3182"));
            toolTip.SetToolTip(this.btSecondAdviceModule, ConfigReader.GetLabelByNb("3182"));
            toolTip.SetToolTip(this.btImport, ConfigReader.GetLabelByNb("3183"));
            this.btExport.SetTooltipMsg(GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3184")));
            this.btSwitchExternalModule.SetTooltipMsg(GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3185")));
            toolTip.SetToolTip(this.pbAccuracy, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3187")));
            toolTip.SetToolTip(this.lbHeaderOptimalRangeGrande, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3188")));
            toolTip.SetToolTip(this.lbHeaderWinrateImpact, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3189")));
            toolTip.SetToolTip(this.lbHeaderLeak, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3190")));
            toolTip.SetToolTip(this.pbMaxMinStats, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3191")));
        }

        private void UCStep2_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stacks the previews from the top of pnlStats in list order. Each row starts at the
        /// previous row's bottom minus one pixel, so neighbouring rows share a border line. For
        /// example, rows 30 pixels high are placed at y = 0, 29, 58. Handlers are attached on every
        /// call, so each call should get freshly created previews, as ImportData provides.
        /// </summary>
        private void AddAllStatPreviews(List<Step_2.StatPreview> allStatPreviews)
        {
            int curY = 0;
            foreach (Step_2.StatPreview sp in allStatPreviews)
            {
                sp.RefreshLabels();
                sp.Location = new Point(0, curY);
                // Rows are 17 pixels narrower than pnlStats.
                sp.Width = pnlStats.Width - 17;
                sp.MouseClick += new MouseEventHandler(sp_MouseClick);
                sp.MouseEnter += new EventHandler(sp_MouseEnter);
                sp.MouseLeave += new EventHandler(sp_MouseLeave);
                pnlStats.Controls.Add(sp);

                sp.Refresh();
                curY += sp.Height - 1;
            }
        }

        void sp_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the "no" cursor over locked or hidden rows, the same rows whose clicks
        /// sp_MouseClick ignores.
        /// </summary>
        void sp_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as Step_2.StatPreview).NotRegistered || (sender as Step_2.StatPreview).ConfigSection.ShouldHide)
                this.Cursor = Cursors.No;
        }

        /// <summary>
        /// Paints a one-pixel black line at the left and right edges of the PictureBox that raises
        /// the event.
        /// </summary>
        void pb_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pnl = sender as PictureBox;
            Graphics g = e.Graphics;
            Pen p = new Pen(Brushes.Black, 1);
            g.DrawLine(p, 0, 0, 0, pnl.Height);
            g.DrawLine(p, pnl.Width, 0, pnl.Width, pnl.Height);
        }

        /// <summary>
        /// Locked rows (trial users) and hidden rows cannot be selected. For any other row, it
        /// marks that row selected and every other preview in pnlStats deselected. It then restores
        /// the stats panel to normal size so the advice area is visible again, and loads the stat
        /// into the advice panel and graph.
        /// </summary>
        void sp_MouseClick(object sender, MouseEventArgs e)
        {
            Step_2.StatPreview sp = sender as Step_2.StatPreview;
            if (sp.NotRegistered || sp.ConfigSection.ShouldHide)
                return;
            sp.StatSelected();
            LastSelectedSP = sp;
            foreach (Control c in pnlStats.Controls)
            {
                if (!(c is Step_2.StatPreview))
                    continue;
                Step_2.StatPreview sp1 = c as Step_2.StatPreview;
                if (sp1 != sender)
                    sp1.StatDeselected();
            }

            // A maximized stats panel covers the advice panel, so it is shrunk before
            // ChangeSelectedStat fills that panel.
            MaximizeMinimizeStats(false);
            ChangeSelectedStat(sp.ConfigSection);
        }

        private void pbMaxMinStats_Click(object sender, EventArgs e)
        {
            MaximizeMinimizeStats(!statsMaximized);
        }

        /// <summary>
        /// Maximizing moves the title bar up to pnlAdvice's position and stretches pnlStatsParent
        /// up to just below it. Restoring reverses this. With designer values: the title moves to y
        /// 113, so its bottom is 149. The gap to the stats top (319) is 170, so the panel moves to
        /// y 149 and grows from 278 to 448. Restoring subtracts 448 - 278 = 170 again, putting the
        /// panel back at y 319 and the title at 319 - 36 = 283.
        /// </summary>
        private void MaximizeMinimizeStats(bool max)
        {
            if (statsMaximized == max)
                return;

            int verticalStats;
            if (max)
            {
                // Must be read before the height changes, because restoring computes the shrink
                // amount from it.
                origStatsHeight = pnlStatsParent.Height;

                pbMaxMinStats.Image = CalleDor._5.Properties.Resources.arrowDown;
                // Both panels are brought to the front so they cover the summary and advice panels
                // they now overlap.
                pnlStatsParent.BringToFront();
                pnlStatsTitle.BringToFront();
                pnlStatsTitle.Location = pnlAdvice.Location;

                verticalStats = (pnlStatsParent.Top - pnlStatsTitle.Bottom);

                pnlStatsParent.Location = new Point(pnlStatsParent.Location.X, pnlStatsTitle.Bottom);
                pnlStatsParent.Height += verticalStats;
            }
            else
            {
                pbMaxMinStats.Image = CalleDor._5.Properties.Resources.arrowUp;
                // Recomputes the shrink from the saved height instead of reusing the grow amount,
                // so a resize of pnlStatsParent while maximized is also undone.
                verticalStats = pnlStatsParent.Height - origStatsHeight;
                pnlStatsParent.Height -= verticalStats;
                pnlStatsParent.Location = new Point(pnlStatsParent.Location.X, pnlStatsParent.Location.Y + verticalStats);
                pnlStatsTitle.Location = new Point(pnlStatsTitle.Location.X, pnlStatsParent.Top - pnlStatsTitle.Height);
            }

            statsMaximized = max;
        }

        private void pbMaxMinStats_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void pbMaxMinStats_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        internal void ShowHistory()
        {
            frmLeakHistory.ShowDialog();
        }

        private void btHistory_Click(object sender, EventArgs e)
        {
            ShowHistory();
        }


        /// <summary>
        /// The user first picks a date range, game type and hand limit in frmDataType2. Stake-level
        /// mode then asks for a stake from a list built with those filters. Otherwise frmDataType
        /// asks 6-max or full ring. Cancelling any dialog ends the import with nothing changed.
        /// </summary>
        internal void Import()
        {
            bool IsSteak = false;
            bool Is6Max = true;
            bool ShowAll = true;

            // Seeded from the dialog before it opens. The values used afterwards are re-read after
            // an OK result.
            DateTime dtFrom = frmDataType2.dtFrom;
            DateTime dtTo = frmDataType2.dtTo;
            string GameType;
            int lastHands = -1;

            if (frmDataType2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                IsSteak = frmDataType2.IsSteakLevel;
                dtFrom = frmDataType2.dtFrom;
                dtTo = frmDataType2.dtTo;
                ShowAll = frmDataType2.ShowAll;
                GameType = frmDataType2.GameType;
                lastHands = frmDataType2.LastHands;
            }
            else
            {
                return;
            }
            // Is6Max stays true on the stake path. CheckOverCompensation then takes the 6-max flag
            // from the chosen stake instead.
            Is6Max = true;
            bool Is5Max = frmDataType2.Is5Max;
            int NoOfPlayers = -1;
            string ActGameType = null;
            Stake stake = null;
            if (!IsSteak)
            {
                if (frmDataType.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Is6Max = frmDataType.Is6Max;
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Stake.GetAllStakes runs before the dialog opens, so the wait cursor covers that
                // query.
                Cursor = Cursors.WaitCursor;
                LeakHistoryStakeLevels fSL = new LeakHistoryStakeLevels(Stake.GetAllStakes(ShowAll, dtFrom, dtTo, GameType, lastHands, Is5Max));
                Cursor = Cursors.Default;
                // A dialog that is already disposed is treated like a cancel.
                if (fSL.IsDisposed || fSL.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                stake = fSL.SelectedStake;
            }
            // Pumps pending messages so the closed dialogs are repainted away before the loading
            // window and the synchronous import start.
            Application.DoEvents();
            // The worker only runs bwLoader_DoWork, which shows the loading window. The import
            // itself runs on the UI thread in ImportData.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bwLoader_DoWork);
            bw.RunWorkerAsync(false);
            // GlobalizationHelper.Switch and Reset bracket the ImportData call. ImportData does
            // not return by exception, because it catches its own errors, so Reset is reached.
            GlobalizationHelper.Switch();
            ImportData(false, ShowAll, IsSteak, Is6Max, Is5Max, dtFrom, dtTo, GameType, lastHands, stake, null, null, false);
            GlobalizationHelper.Reset();
        }

        /// <summary>
        /// Creates the loading window on the worker thread and centres it over this control. For
        /// example, a 933-pixel-wide control and a 300-pixel-wide window give X = t.X + 466 - 150 =
        /// t.X + 316. It then spins on Application.DoEvents so the window keeps painting until
        /// ImportData clears `loading`, and then closes it.
        /// </summary>
        void bwLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            DataLoading dl = new DataLoading(false);
            Point t = this.PointToScreen(this.Location);

            dl.Location = new Point(t.X + (this.Width / 2) - (dl.Width / 2), t.Y + (Height / 2) - (dl.Height / 2));
            dl.SetIsSteak((bool)e.Argument);
            dl.Show();
            // The position is applied again after Show so the window ends up at the computed
            // centre once it is displayed.
            dl.Location = new Point(t.X + (this.Width / 2) - (dl.Width / 2), t.Y + (this.Height / 2) - (dl.Height / 2));
            while (loading)
            {
                Application.DoEvents();
            }
            dl.Close();
        }

        /// <summary>
        /// Rebuilds the last saved analysis without querying data. Step23Info supplies the stored
        /// stat values and flags by reference. A null result means nothing was saved and the screen
        /// stays empty. Errors are shown through LBException, not thrown.
        /// </summary>
        internal void LoadSavedData()
        {
            try
            {
                bool IsCumulative = true;
                bool ShowAll = true;
                string GameType = null;
                bool IsSteak = false;
                Step23Info si = Step23Info.GetLastStep23InfoFromXml(true, ref IsCumulative, ref ShowAll, ref GameType);
                if (si == null)
                    return;

                // A saved game type marks a stake-level analysis. Only the text before the first
                // '-' is kept, trimmed. For example, "$0.25 - 6-Max" becomes "$0.25".
                IsSteak = GameType != null;
                string gt = GameType == null ? null : GameType.Contains("-") ? GameType.Substring(0, GameType.IndexOf("-")).Trim() : GameType;

                string[] configFields = ConfigReader.GetConfigFields(false, false);
                List<object[]> dbsSavedStatsArray = new List<object[]>();
                // Builds the stat array in config field order. On an unregistered copy, stats
                // outside the trial list get 0. Other stats take the first saved entry with the
                // same name. A field with no saved entry is left out of the array.
                foreach (string s in configFields)
                {
                    if (!GlobalClass.Registered && !StatsToShowOnTrial.Contains(s))
                        dbsSavedStatsArray.Add(new object[] { s, 0.0f });
                    else foreach (Step1UserStatInfo stat in si.StatsInfos)
                        {
                            if (!stat.Name.Equals(s))
                                continue;
                            dbsSavedStatsArray.Add(new object[] { s, (float)stat.Value });
                            break;
                        }
                }
                // loadingOnStartup = true makes ImportData use this array and the saved totals. It
                // writes no history row and saves nothing. Both date arguments are ignored on this
                // path.
                ImportData(false, false, IsSteak, IsCumulative, ShowAll, DateTime.Now, DateTime.Now, gt, -1, null, dbsSavedStatsArray, si, true);

            }
            catch (Exception e)
            {
                LBException.ShowException(e);
            }
        }

        /// <summary>
        /// Central refresh. Stats come either from HEMData.GetOverallData or, on startup, from
        /// savedStatsArray and savedStep2Info. Each stat is scored and classified as leak,
        /// potential leak or none, and the StatPreview list is rebuilt and sorted. The summary,
        /// grade, gauge and UCStep2 are updated. A fresh import also inserts a history row, saves a
        /// Step23Info snapshot and refreshes the step grid. Exceptions are shown, not rethrown, and
        /// `loading` is cleared at the end.
        /// </summary>
        internal void ImportData(bool silent, bool ShowAll, bool IsStakeLevel, bool Is6Max, bool Is5Max, DateTime dtFrom, DateTime dtTo, string gameType, int lastHands, Stake stake, List<object[]> savedStatsArray, Step23Info savedStep2Info, bool loadingOnStartup)
        {
            Logger.Log("Step 2 ImportData Start...");
            // Forces en-US number and date formatting on the calling thread for the rest of the
            // import and afterwards. This affects the float-to-string conversions written to
            // labels and history below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            List<object[]> dbsstatsarray = new List<object[]>();
            try
            {
                int totalhands = 0;
                float netamountwon = 0;
                float bb100 = 0;

                // On the startup path savedStep2Info must be non-null, since its totals are read
                // directly.
                if (loadingOnStartup && savedStatsArray != null)
                {
                    dbsstatsarray.AddRange(savedStatsArray);
                    totalhands = savedStep2Info.TotalHands;
                    netamountwon = (float)savedStep2Info.NetAmountWon;
                    bb100 = (float)savedStep2Info.WinRate;
                }
                else
                {
                    Logger.Log("Importing...");
                    // Set before the data query so the loading window opened by Import stays up
                    // during it.
                    loading = true;
                    HEMData cs = null;
                    try
                    {
                        // Builds a comma-separated record of every query argument for the log. A
                        // null game type or stake is written as the text "null".
                        string str = "";
                        str += Is6Max.ToString() + ",";
                        str += Is5Max.ToString() + ",";
                        str += ShowAll.ToString() + ",";
                        bool debug = false;
                        str += dtFrom.ToString() + ",";
                        debug = false;
                        str += dtTo.ToString() + ",";
                        if (gameType != null)
                            str += gameType.ToString() + ",";
                        else
                            str += "null,";
                        debug = false;
                        str += lastHands.ToString() + ",";
                        if (stake != null)
                            str += stake.ToString() + ",";
                        else
                            str += "null,";
                        Logger.Log("Calling HEM Data with " + str);
                        cs = HEMData.GetOverallData(Is6Max, Is5Max, ShowAll, dtFrom, dtTo, gameType, lastHands, stake);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log("Calling HEM Data Exception");
                        loading = false;
                        throw ex;
                    }
                    // A null result means no matching hands. Returning here skips the final
                    // `loading = false`, so it is cleared first. The "no data" window is shown
                    // only when not silent.
                    if (cs == null)
                    {
                        loading = false;
                        Logger.Log("No Data To Show");
                        this.Focus();
                        if (!silent)
                            frmNoDataToShow.ShowNoData();
                        return;
                    }
                    totalhands = cs.totalhands;
                    // Runs before the stats are converted. It may issue a second GetOverallData
                    // query for the period since the last check.
                    CheckOverCompensation(cs, ShowAll, Is6Max, Is5Max, gameType, stake);
                    dbsstatsarray = cs.ConvertStatsToArray(false);
                    netamountwon = cs.netamountwon;
                    bb100 = cs.CL_bb100;
                }
                // The gauge reflects sample size only. For example, 75,000 hands produces 75%.
                CreateAccuracyChart(totalhands);

                pnlStats.BorderStyle = BorderStyle.None;
                btSwitchExternalModule.Visible = btFirstAdviceModule.Visible =
                    btExport.Visible = true;

                lastImported6Max = Is6Max;
                lastImportedGameTypeDesc = IsStakeLevel ? gameType : "Cumulative Stats";

                lbHeaderLeak.Visible = lbHeaderOptimalRangeGrande.Visible = lbHeaderWinrateImpact.Visible = true;

                btSwitchExternalModule.Show();
                btExport.Show();
                pnlFilters.Show();

                // Removes the previous previews. New ones are created below, so AddAllStatPreviews
                // never attaches handlers twice to the same control.
                pnlStats.Controls.Clear();

                Hashtable hsConfig = ConfigReader.Step2ConfigSections();

                int totalLeaks = 0;
                int totalPotLeaks = 0;
                int statsCnt = 0;
                double totScore = 0;

                List<Step_2.StatPreview> allStatPreviews = new List<Step_2.StatPreview>();


                for (int i = 0; i < dbsstatsarray.Count; i++)
                {
                    string statName = dbsstatsarray[i][0].ToString();

                    // Every stat name in the array must have a section in hsConfig. A missing one
                    // leaves cs1 null, the next line throws, and the outer catch shows the error.
                    // Negative stat values are stored as 0 before scoring.
                    ConfigSection cs1 = hsConfig[statName] as ConfigSection;
                    cs1.CurrentValue = (float)dbsstatsarray[i][1] < 0 ? 0 : (float)dbsstatsarray[i][1];
                    FillStatScoringInfo(cs1, Is6Max);

                    if (Is5Max && statName.Equals("Early UO PFR")) // We use only optimal range without leaks for this stat
                    {
                        cs1.LISScore = 0;
                        cs1.IsPotentialLeak = cs1.IsLeak = false;
                        // ShouldHide sends this row to the bottom group and makes sp_MouseClick
                        // and sp_MouseEnter treat it as locked.
                        cs1.ShouldHide = true;
                    }

                    Step_2.StatPreview sp = new Step_2.StatPreview(cs1);
                    sp.NotRegistered = !StatsToShowOnTrial.Contains(statName) && !GlobalClass.Registered;
                    allStatPreviews.Add(sp);

                    // Only stats with a non-zero LIS score count toward the total and the average.
                    // The hidden 5-max stat above, with its score forced to 0, is left out of
                    // both.
                    if (cs1.LISScore != 0)
                    {
                        totScore += cs1.LISScore;
                        statsCnt++;
                    }

                    // FillStatScoringInfo never leaves both flags set, so each stat adds to at
                    // most one counter. Locked stats are counted here even though they are listed
                    // in the bottom group.
                    if (cs1.IsLeak)
                        totalLeaks++;
                    else if (cs1.IsPotentialLeak)
                        totalPotLeaks++;
                }

                currentOrderedStatsWithLeaks = new List<Step_2.StatPreview>();
                currentOrderedStatsWithPotentialLeaks = new List<Step_2.StatPreview>();
                List<Step_2.StatPreview> currentOrderedStatsWithoutLeaks = new List<Step_2.StatPreview>();
                List<Step_2.StatPreview> currentOrderedStatsNotRegistered = new List<Step_2.StatPreview>();

                // Locked and hidden rows are sorted out first, so a locked stat that is a leak
                // still goes to the bottom group, not the leak list.
                foreach (Step_2.StatPreview sp in allStatPreviews)
                {
                    if (sp.NotRegistered || sp.ConfigSection.ShouldHide)
                        currentOrderedStatsNotRegistered.Add(sp);
                    else if (sp.ConfigSection.IsLeak)
                        currentOrderedStatsWithLeaks.Add(sp);
                    else if (sp.ConfigSection.IsPotentialLeak)
                        currentOrderedStatsWithPotentialLeaks.Add(sp);
                    else currentOrderedStatsWithoutLeaks.Add(sp);
                }

                List<Step_2.StatPreview>[] allOrderedLeakTypes = new List<Step_2.StatPreview>[]{currentOrderedStatsWithLeaks, 
                                                                                                currentOrderedStatsWithPotentialLeaks, 
                                                                                                currentOrderedStatsWithoutLeaks};

                // Sorts each group in two passes. The first is a selection sort by LIS score,
                // lowest first. The second breaks ties in LIS score by base Score, highest first,
                // swapping only within a run of equal LIS scores. For example, LIS 5,5,5 with
                // Score 3,7,5 becomes Score 7,5,3. The locked group is not sorted.
                foreach (List<Step_2.StatPreview> allOrderedLeaks in allOrderedLeakTypes)
                {

                    // Order Leaks
                    for (int i = 0; i < allOrderedLeaks.Count - 1; i++)
                    {
                        int min = i;

                        for (int j = i + 1; j < allOrderedLeaks.Count; j++)
                        {
                            if (allOrderedLeaks[j].ConfigSection.LISScore < allOrderedLeaks[min].ConfigSection.LISScore)
                                min = j;

                        }
                        if (i != min)
                        {
                            Step_2.StatPreview sp = allOrderedLeaks[min];
                            allOrderedLeaks[min] = allOrderedLeaks[i];
                            allOrderedLeaks[i] = sp;
                        }
                    }

                    //Order by my own score
                    for (int i = 0; i < allOrderedLeaks.Count - 1; i++)
                    {
                        int max = i;

                        for (int j = i + 1; j < allOrderedLeaks.Count; j++)
                        {
                            if (allOrderedLeaks[j].ConfigSection.LISScore == allOrderedLeaks[max].ConfigSection.LISScore)
                            {
                                if (allOrderedLeaks[j].ConfigSection.Score > allOrderedLeaks[max].ConfigSection.Score)
                                    max = j;
                            }
                        }
                        if (i != max)
                        {
                            Step_2.StatPreview sp = allOrderedLeaks[max];
                            allOrderedLeaks[max] = allOrderedLeaks[i];
                            allOrderedLeaks[i] = sp;
                        }

                    }
                }

                // Display order is leaks, potential leaks, clean stats, then locked or hidden
                // stats. pnlStats, UCStep2, the saved snapshot and the first-row selection all use
                // this order.
                currentOrderedStats = new List<Step_2.StatPreview>();
                currentOrderedStats.AddRange(currentOrderedStatsWithLeaks);
                currentOrderedStats.AddRange(currentOrderedStatsWithPotentialLeaks);
                currentOrderedStats.AddRange(currentOrderedStatsWithoutLeaks);
                currentOrderedStats.AddRange(currentOrderedStatsNotRegistered);

                AddAllStatPreviews(currentOrderedStats);

                importedData = true;
                lastImported6Max = Is6Max;

                // On startup the saved leak counts replace the ones counted above, so the labels
                // match what was saved.
                if (loadingOnStartup)
                {
                    totalLeaks = savedStep2Info.NbLeaks;
                    totalPotLeaks = savedStep2Info.NbPotentialLeaks;
                }

                lbLeaks.Text = totalLeaks.ToString();
                lbPotLeaks.Text = totalPotLeaks.ToString();

                lbTotalScore.Text = ((int)Math.Round(totScore)).ToString();
                // Average of the LIS scores that counted toward the total, rounded to two decimals
                // for display and for the history row.
                float averageScore = (float)totScore / statsCnt;
                string avScore = Math.Round(averageScore, 2).ToString();
                lbAverageScore.Text = avScore;
                pbOverallScore.Image = GetOverallGradeImageByTotalScore(totScore, Is5Max);
                lbBB100.Text = bb100.ToString();

                // Large amounts and hand counts are fitted into their labels starting from 21 pt,
                // the designer font size of those labels.
                GeneralFuncs.FitTextOnLabel(netamountwon.ToString(), 21, lbTotalAmount);
                GeneralFuncs.FitTextOnLabel(totalhands.ToString(), 21, lbSampleSize);

                UCStep2.instance.FillStats(currentOrderedStats);

                // Only a fresh import records history, so reloading saved data at startup does not
                // duplicate the last row.
                if (!loadingOnStartup)
                {
                    string gameTp = Is6Max ? "6 - MAX" : "FULL RING";

                    // On the stake path the stake must be non-null, since its description labels
                    // the history row.
                    string gtDesc = IsStakeLevel ? stake.GameTypeDescription : "Cumulative Stats";

                    // Row layout: game type, table size, hands, $, bb/100, date, time, leaks,
                    // potential leaks, total score, average score. That is 11 cells, matching
                    // fHdLength in GetAllHemDataFromLBHistoryByGameType. Decimal commas are
                    // replaced by dots, and locked stats get an empty cell.
                    List<object> objectData = new List<object>();
                    objectData.Add(gtDesc);
                    objectData.Add(gameTp);
                    objectData.Add(totalhands); //Amount of hands
                    objectData.Add(netamountwon.ToString().Replace(",", ".")); //$
                    objectData.Add(bb100.ToString().Replace(",", ".")); //bb/100
                    // The date cell holds DateTime.Today, so every import on the same day has the
                    // same date. The history reader keeps only the first such row, which is the
                    // newest because rows are inserted at the top.
                    objectData.Add(DateTime.Today.ToString(new CultureInfo("en-US"))); //Date
                    objectData.Add(DateTime.Now.ToString(new CultureInfo("en-US"))); //Time
                    objectData.Add(totalLeaks); //Total leaks
                    objectData.Add(totalPotLeaks); //Potential Leaks
                    objectData.Add(totScore); //Total Score
                    objectData.Add(avScore); // Average Score
                    for (int i = 0; i < dbsstatsarray.Count; i++)
                    {

                        if (!GlobalClass.Registered && !StatsToShowOnTrial.Contains(dbsstatsarray[i][0].ToString()))
                            objectData.Add("");
                        else objectData.Add(Math.Round((float)dbsstatsarray[i][1], 2).ToString().Replace(",", "."));
                    }

                    // Inserting at index 0 keeps the history newest first.
                    frmLeakHistory.dgLeakHistory.Rows.Insert(0, objectData.ToArray());
                    frmLeakHistory.SaveHistory();

                    // Saves the summary together with per-stat infos in display order.
                    // GetCurrentStatsInfos stores the LIS score as each stat's Score.
                    Step23Info.SaveStep23Infos(new Step23Info()
                                                            {
                                                                TotalScore = Math.Round(totScore, 2),
                                                                Date = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(),
                                                                NbLeaks = totalLeaks,
                                                                WinRate = Math.Round(bb100, 2),
                                                                NbPotentialLeaks = totalPotLeaks,
                                                                NetAmountWon = netamountwon,
                                                                TotalHands = totalhands,
                                                                StatsInfos = GetCurrentStatsInfos(currentOrderedStats)
                                                            },
                                                        true,
                                                        Is6Max,
                                                        Is5Max,
                                                        stake);

                    UCStep1New.Instance.RefreshStepGrid(false, 2);
                }
                // Selects the top row so the advice panel and graph match the new data. The list
                // must be non-empty. If the top row is locked or hidden, the click is ignored and
                // the advice panel keeps its previous content.
                sp_MouseClick(currentOrderedStats[0], null);
            }
            catch (Exception e)
            {
                LBException.ShowException(e, "ImportData");
            }
            Logger.Log("Step 2 ImportData Ended");
            // Reached after success, after the "no data" return is skipped, and after the catch,
            // so the loading window closes in every case except the early return handled above.
            loading = false;

        }


        /// <summary>
        /// Maps a total score to a grade image in 10-point bands above a base of 152 (5-max) or
        /// 160. A score at or below the base is F, and base + 110 or more is A+. For example, 185
        /// with base 160 fails the &lt;170 and &lt;180 checks and passes &lt;190, giving D+.
        /// </summary>
        internal static Image GetOverallGradeImageByTotalScore(double score, bool is5Max)
        {
            int modSc = is5Max ? 152 : 160;
            
            if (score <= modSc) return Properties.Resources.grade_circled_f_pt_res;
            if (score < modSc + 10) return Properties.Resources.grade_circled_d_minus_pt_res;
            if (score < modSc + 20) return Properties.Resources.grade_circled_d_pt_res;
            if (score < modSc + 30) return Properties.Resources.grade_circled_d_plus_pt_res;
            if (score < modSc + 40) return Properties.Resources.grade_circled_c_minus_pt_res;
            if (score < modSc + 50) return Properties.Resources.grade_circled_c_pt_res;
            if (score < modSc + 60) return Properties.Resources.grade_circled_c_plus_pt_res;
            if (score < modSc + 70) return Properties.Resources.grade_circled_b_minus_pt_res;
            if (score < modSc + 80) return Properties.Resources.grade_circled_b_pt_res;
            if (score < modSc + 90) return Properties.Resources.grade_circled_b_plus_pt_res;
            if (score < modSc + 100) return Properties.Resources.grade_circled_a_minus_pt_res;
            if (score < modSc + 110) return Properties.Resources.grade_circled_a_pt_res;

            return Properties.Resources.grade_circled_a_plus_pt_res;
        }

        /// <summary>
        /// Runs only for ShowAll imports. It compares stats from the period since the last stored
        /// check with stats from the current import and saves them as old and new pairs. It returns
        /// early when fewer than the stored minimum number of hands (10,000 unless Step23Info
        /// changes it) have been added since that check.
        /// </summary>
        private void CheckOverCompensation(HEMData currentHM, bool ShowAll, bool Is6Max, bool Is5Max, string gameType, Stake stake)
        {

            if (!ShowAll)
                return;

            int minTotalHandsToExecuteCheck = 10000;
            string fullRingOC = null;

            Step23Info.GetOverCompensationCheckInfo(ref minTotalHandsToExecuteCheck, ref fullRingOC, Is6Max, stake );

            DateTime lastOverComp = DateTime.MinValue;
           
            // The stored value is "date,hands". For example, a stored "...,40000" with 45,000
            // current hands and a 10,000 minimum gives 5,000 < 10,000, so no check is made.
            // Without a stored value or comma, lastOverComp stays DateTime.MinValue and the
            // comparison query spans all dates.
            if (fullRingOC != null && fullRingOC.Contains(","))
            {
                int tHands = 0;
                if (int.TryParse(fullRingOC.Substring(fullRingOC.IndexOf(",") + 1), out tHands))
                {
                    if ((currentHM.totalhands - tHands) < minTotalHandsToExecuteCheck)
                        return;
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

                    try
                    {
                        // An unparsable stored date falls back to now, which makes the comparison
                        // window start at the current moment.
                        lastOverComp = DateTime.Parse(fullRingOC.Substring(0, fullRingOC.IndexOf(",")));
                    }
                    catch (Exception ex)
                    {
                        lastOverComp = DateTime.Now;
                    }
                }
            }
            DateTime dtFrom = lastOverComp;
            DateTime dtTo = DateTime.Now;
            // With a stake, the stake's own 6-max flag is used, because Import leaves Is6Max true
            // on the stake path.
            HEMData currentLastHMData = HEMData.GetOverallData(stake==null ? Is6Max : stake.Is6Max, Is5Max, ShowAll, dtFrom, dtTo, "All Hands", -1, stake);
            if (currentLastHMData == null)
                return;

            List<object[]> curHmStats = currentLastHMData.ConvertStatsToArray(false);
            List<object[]> compCurHmStats = currentHM.ConvertStatsToArray(false);

            List<Step1UserStatInfo> s1Infos = new List<Step1UserStatInfo>();
            // Pairs the stats by position, so both arrays must list the stats in the same order
            // and compCurHmStats must be at least as long as curHmStats.
            for (int i = 0; i < curHmStats.Count; i++)
            {
                Step1UserStatInfo s1i = new Step1UserStatInfo();
                s1i.Name = compCurHmStats[i][0].ToString();
                s1i.OldScore = (float)curHmStats[i][1];
                s1i.Score = (float)compCurHmStats[i][1];
                s1Infos.Add(s1i);
            }
      
            // The current hand total is saved with the results. It becomes the "hands" part that
            // the next call compares against.
            Step23Info.SaveOverCompensationCheckResults(s1Infos, Is6Max, currentHM.totalhands, stake);
        }

        /// <summary>
        /// Parses every history row matching the game type and table size back into HEMData. Rows
        /// are reduced to one per import date and returned oldest first. Column 11 + k fills the
        /// k-th CL_ field. It reads through the static `instance`, so the control must already be
        /// constructed.
        /// </summary>
        internal static List<HEMData> GetAllHemDataFromLBHistoryByGameType(string gameType, bool is6Max, Stake stake)
        {
            List<HEMData> res = new List<HEMData>();

            // With a stake, the table size and game type come from the stake's texts. The name is
            // lower-cased, "6-max", "full-ring" and every '-' are removed, and then everything
            // from the first comma on is dropped and the first character replaced by '$'. For
            // example, "£0.50,gbp" becomes "$0.50".
            if (stake != null)
            {
                is6Max = stake.NameAndCurrencyAndGameType.ToLower().Contains("6-max");
                gameType = stake.Name.ToLower().Replace("6-max", "").Replace("full-ring", "").Replace("-", "").Trim();
                if (gameType.Contains(","))
                {
                    gameType = gameType.Substring(0, gameType.IndexOf(","));
                    gameType = "$" + gameType.Substring(1);
                }
            }

            foreach (DataGridViewRow r in instance.frmLeakHistory.dgLeakHistory.Rows)
            {
                HEMData hmd = new HEMData();
                // Rows with both leading cells empty are skipped.
                if (r.Cells[0].Value == null && r.Cells[1].Value == null)
                    continue;
                // Cells 4 (bb/100) and 9 (total score) are parsed before the row is filtered, so
                // every row must hold numbers there. ImportData writes them with '.' decimals, and
                // the en-US culture set during imports parses those.
                hmd.CL_bb100 = float.Parse(r.Cells[4].Value.ToString());
                hmd.Score = float.Parse(r.Cells[9].Value.ToString());
                // Keeps a row only if its first cell equals the game type, ignoring case, and its
                // second cell is "6 - max" when is6Max or "full ring" otherwise. These match the
                // upper-case texts ImportData writes once lower-cased.
                if (!r.Cells[0].Value.ToString().ToLower().Trim().Equals(gameType.ToLower()) || (!r.Cells[1].Value.ToString().ToLower().Equals("6 - max") || !is6Max) && (!r.Cells[1].Value.ToString().ToLower().Equals("full ring") || is6Max))
                {
                    continue;
                }

                try
                {
                    // The date cell is parsed. If parsing fails, the row is dated now.
                    hmd.ImportDate = DateTime.Parse(r.Cells[5].Value.ToString());
                }
                catch(Exception e)
                {
                    hmd.ImportDate = DateTime.Now; 
                }

                // Stat cells start after the 11 summary cells. Empty cells leave the field at its
                // default. A failed TryParse, for instance the empty string written for locked
                // stats, stores 0. Columns past index 42 are read but not mapped.
                int fHdLength = 11;
           
                for (int i = fHdLength; i < instance.frmLeakHistory.dgLeakHistory.Columns.Count; i++)
                {
                    if (r.Cells[i].Value == null) continue;

                    int colIndex = i - fHdLength;
                    float valueParsed = float.NaN;
                    float.TryParse(r.Cells[i].Value.ToString(), out valueParsed);

                    if (colIndex == 0) hmd.CL_VPIP = valueParsed;
                    else if (colIndex == 1)
                        hmd.CL_PFR = valueParsed;
                    else if (colIndex == 2)
                        hmd.CL_PFRatio = valueParsed;
                    else if (colIndex == 3)
                        hmd.CL_3Bet = valueParsed;
                    else if (colIndex == 4)
                        hmd.CL_3BetCall = valueParsed;
                    else if (colIndex == 5)
                        hmd.CL_4BetRange = valueParsed;
                    else if (colIndex == 6)
                        hmd.CL_Sqz = valueParsed;
                    else if (colIndex == 7)
                        hmd.CL_WTSD = valueParsed;
                    else if (colIndex == 8)
                        hmd.CL_WSD = valueParsed;
                    else if (colIndex == 9)
                        hmd.CL_WWSF = valueParsed;
                    else if (colIndex == 10)
                        hmd.CL_Agg = valueParsed;
                    else if (colIndex == 11)
                        hmd.CL_Agg2 = valueParsed;
                    else if (colIndex == 12)
                        hmd.CL_FlopAgg = valueParsed;
                    else if (colIndex == 13)
                        hmd.CL_TurnAgg = valueParsed;
                    else if (colIndex == 14)
                        hmd.CL_RiverAgg = valueParsed;
                    else if (colIndex == 15)
                        hmd.CL_FlopCbet = valueParsed;
                    else if (colIndex == 16)
                        hmd.CL_FlopCBetSuccess2 = valueParsed;
                    else if (colIndex == 17)
                        hmd.CL_TurnCbet = valueParsed;
                    else if (colIndex == 18)
                        hmd.CL_FlopFoldvsCbet = valueParsed;
                    else if (colIndex == 19)
                        hmd.CL_FlopvsRaiseFold2 = valueParsed;
                    else if (colIndex == 20)
                        hmd.CL_StealPct = valueParsed;
                    else if (colIndex == 21)
                        hmd.CL_EarlyUOPFR = valueParsed;
                    else if (colIndex == 22)
                        hmd.CL_MiddleUOPFR = valueParsed;
                    else if (colIndex == 23)
                        hmd.CL_CutoffUOPFR = valueParsed;
                    else if (colIndex == 24)
                        hmd.CL_ButtonUOPFR = valueParsed;
                    else if (colIndex == 25)
                        hmd.CL_SBUOPFR = valueParsed;
                    else if (colIndex == 26)
                        hmd.CL_PreflopPositionalAwareness = valueParsed;
                    else if (colIndex == 27)
                        hmd.CL_RiverCallEfficiency = valueParsed;
                    else if (colIndex == 28)
                        hmd.CL_SBReraiseSteal = valueParsed;
                    else if (colIndex == 29)
                        hmd.CL_BBReraiseSteal = valueParsed;
                    else if (colIndex == 30)
                        hmd.CL_SBfoldtosteal = valueParsed;
                    else if (colIndex == 31)
                        hmd.CL_BBfoldtosteal = valueParsed;

                }

                res.Add(hmd);
            }

            // Keeps the first row seen for each import date and drops later ones. Because rows are
            // newest first and the date cell has no time, only the latest import of each day
            // remains.
            List<DateTime> dtexist = new List<DateTime>();
            List<HEMData> toRemove = new List<HEMData>();
            foreach (HEMData d in res)
            {
                if (dtexist.Contains(d.ImportDate))
                    toRemove.Add(d);
                else dtexist.Add(d.ImportDate);
            }

            while (toRemove.Count > 0)
            {
                res.Remove(toRemove[0]);
                toRemove.RemoveAt(0);
            }


            // Selection sort by import date, oldest first, so the graph runs left to right in
            // time.
            for (int i = 0; i < res.Count - 1; i++)
            {
                int min = i;

                for (int j = i + 1; j < res.Count; j++)
                {
                    if (res[j].ImportDate < res[min].ImportDate)
                        min = j;
                }
                if (i != min)
                {
                    HEMData sp = res[min];
                    res[min] = res[i];
                    res[i] = sp;
                }
            }

            return res;
        }

        /// <summary>
        /// True on registered copies and for trial-list stats on unregistered ones. This is the
        /// same test ImportData uses to lock rows.
        /// </summary>
        internal static bool StatNameIsRegistered(string statName)
        {
            bool notRegistered = !GlobalClass.Registered && !StatsToShowOnTrial.Contains(statName);
            return !notRegistered;
        }

        /// <summary>
        /// Converts previews into saved stat infos in the given order. Score is the LIS score, not
        /// the base score. IsHigh compares the value with the 6-max or full ring upper optimal
        /// bound, depending on the section's Is6Max flag.
        /// </summary>
        internal static List<Step1UserStatInfo> GetCurrentStatsInfos(List<Step_2.StatPreview> orderedStatPreviews)
        {
            List<Step1UserStatInfo> res = new List<Step1UserStatInfo>();
            foreach (Step_2.StatPreview sp in orderedStatPreviews)
            {
                ConfigSection conf = sp.ConfigSection;
                Step1UserStatInfo s1 = new Step1UserStatInfo();

                s1.IsLeak = conf.IsLeak;
                s1.IsPotentialLeak = conf.IsPotentialLeak;
                s1.Score = conf.LISScore;
                s1.Name = conf.StatName;
                s1.Value = conf.CurrentValue;
                s1.IsHigh = conf.Is6Max && conf.CurrentValue > conf.OptHigh1 || !conf.Is6Max && (conf.CurrentValue > conf.OptHigh2);
                s1.AdviceTitleNB = conf.CurrentAdviceTitleNB;
                s1.AdviceNB = conf.CurrentAdviceNB;
                s1.AdviceLink = conf.CurrentAdviceLink;
                res.Add(s1);
            }
            return res;
        }

        /// <summary>
        /// Picks the 6-max (suffix 1) or full ring (suffix 2) scoring bounds, optimal range and
        /// multipliers. It gets a base score from Mainf.GetScore, with the multipliers passed as
        /// "high@low", and then the LIS score from GetNewScore. The section's Is6Max is set first,
        /// because later readers choose bounds by it.
        /// </summary>
        internal static void FillStatScoringInfo(ConfigSection configSection, bool is6Max)
        {
            configSection.Is6Max = is6Max;
            double sclHigh = is6Max ? configSection.ScrHigh1 : configSection.ScrHigh2;
            double sclLow = is6Max ? configSection.ScrLow1 : configSection.ScrLow2;

            double valHigh = is6Max ? configSection.OptHigh1 : configSection.OptHigh2;
            double valLow = is6Max ? configSection.OptLow1 : configSection.OptLow2;

            string mlt = (is6Max ? configSection.Multi1H : configSection.Multi2H).ToString() + "@" + (is6Max ? configSection.Multi1L : configSection.Multi2L);

            int score = Mainf.GetScore((float)configSection.CurrentValue, (float)sclHigh, (float)sclLow, mlt);

            configSection.Score = score;

            float newScore = GetNewScore(configSection);
            configSection.LISScore = newScore;

            // Thresholds depend on the base score. Below 8, a LIS score under 8.5 gives a
            // potential leak and under 7 a leak. At 8 or above, the cut-offs are 7 and 5. For
            // example, Score 6 with LIS 7.5 is a potential leak, Score 9 with LIS 6 is a potential
            // leak, and Score 9 with LIS 4 is a leak. A leak clears the potential flag.
            if (configSection.Score < 8 && configSection.LISScore < 8.5)
                configSection.IsPotentialLeak = true;
            if (configSection.Score < 8 && configSection.LISScore < 7)
                configSection.IsLeak = true;
            if (configSection.Score >= 8 && configSection.LISScore < 7)
                configSection.IsPotentialLeak = true;
            if (configSection.Score >= 8 && configSection.LISScore < 5)
                configSection.IsLeak = true;
            if (configSection.IsPotentialLeak && configSection.IsLeak)
                configSection.IsPotentialLeak = false;

            // Advice direction depends on which side of the optimal range midpoint the value lies.
            // For example, a range of 20 to 30 has midpoint 25, so 27 takes the high advice. A
            // value exactly at the midpoint sets neither flag and gets empty title and link.
            if (configSection.IsLeak || configSection.IsPotentialLeak)
            {
                double optVal = valLow + ((valHigh - valLow) / 2);
                configSection.ShowingAdviceHigh = configSection.CurrentValue > optVal;
                configSection.ShowingAdviceLow = configSection.CurrentValue < optVal;

                // Inside the optimal range, the in-range advice number is preferred. If it is
                // empty, the general high or low advice number is used.
                if (configSection.CurrentValue >= valLow && configSection.CurrentValue <= valHigh)
                    configSection.CurrentAdviceNB = configSection.ShowingAdviceHigh ? configSection.AdviceHighLeakInRangeNB
                                                : configSection.ShowingAdviceLow ? configSection.AdviceLowLeakInRangeNB : "";

                if (configSection.CurrentAdviceNB == null || configSection.CurrentAdviceNB.Equals(""))
                    configSection.CurrentAdviceNB = configSection.ShowingAdviceHigh ? configSection.AdviceHighNB : configSection.ShowingAdviceLow ? configSection.AdviceLowNB : "";

                configSection.CurrentAdviceTitleNB = configSection.ShowingAdviceHigh ? configSection.AdviceHighTitleNB : configSection.ShowingAdviceLow ? configSection.AdviceLowTitleNB : "";
                configSection.CurrentAdviceLink = configSection.ShowingAdviceHigh ? configSection.AdviceHighLink : configSection.ShowingAdviceLow ? configSection.AdviceLowLink : "";
            }
        }

        /// <summary>
        /// Returns the LIS score, the average of a range-based grade from 1 to 10 and the base
        /// Score, never below 1. "Flop CBet% Success" inside its optimal range skips the scale and
        /// returns 8, 9 or 10 depending on which ideal range upper bound it falls under.
        /// </summary>
        static float GetNewScore(ConfigSection configSection)
        {
            if (configSection.StatName.Equals("Flop CBet% Success") && configSection.CurrentValue >= configSection.OptLow &&
                configSection.CurrentValue <= configSection.OptHigh)
            {
                if (configSection.CurrentValue <= configSection.IdealRanges[0][1]) return 8;
                if (configSection.CurrentValue <= configSection.IdealRanges[1][1]) return 9;
                return 10;
            }
            // Each range list must have at least three values, because the averages read indexes 0
            // to 2.
            double avgValIdealRange = (configSection.IdealRangesValues[0] + configSection.IdealRangesValues[1] + configSection.IdealRangesValues[2]) / 3;
            double avgValRangesH = (configSection.RangesHValues[0] + configSection.RangesHValues[1] + configSection.RangesHValues[2]) / 3;
            double avgValRangesL = (configSection.RangesLValues[0] + configSection.RangesLValues[1] + configSection.RangesLValues[2]) / 3;

            // Both lists are laid out as: low ranges reversed, then ideal ranges, then high
            // ranges. A range's index in one list gives its value in the other. Reverse runs
            // before anything else is added, so it flips only the low ranges.
            List<double[]> allRangesArray = new List<double[]>();
            allRangesArray.AddRange(configSection.RangesL);
            allRangesArray.Reverse();
            allRangesArray.AddRange(configSection.IdealRanges);
            allRangesArray.AddRange(configSection.RangesH);

            List<double> allRangesValuesArray = new List<double>();
            allRangesValuesArray.AddRange(configSection.RangesLValues);
            allRangesValuesArray.Reverse();
            allRangesValuesArray.AddRange(configSection.IdealRangesValues);
            allRangesValuesArray.AddRange(configSection.RangesHValues);

            List<double[]> newRangesScale = new List<double[]>();

            double maxRangeVal = Math.Max(Math.Max(avgValIdealRange, avgValRangesH), avgValRangesL);
            maxRangeVal = avgValIdealRange;
            // The band width is 30% of the ideal-range average's magnitude.
            double diff = maxRangeVal * 0.3;
            if (diff < 0) diff = -diff;

            // Builds nine bands going down from the high-range average, graded 9 to 1. For
            // example, high average 4 with band width 3 gives [1,4]→9, [-2,1]→8, [-5,-2]→7, and so
            // on.
            for (int i = 9; i >= 1; i--)
            {
                newRangesScale.Add(new double[] { Math.Min(avgValRangesH - diff, avgValRangesH), Math.Max(avgValRangesH - diff, avgValRangesH), i });
                avgValRangesH -= diff;
            }


            // Finds the first range containing the current value and takes that range's value.
            // Bounds are inclusive, so on a shared boundary the earlier range wins. If no range
            // matches, the value stays NaN.
            double currentValueAvgScale = double.NaN;
            for (int i = 0; i < allRangesArray.Count; i++)
            {
                if (configSection.CurrentValue >= allRangesArray[i][0] && configSection.CurrentValue <= allRangesArray[i][1])
                {
                    currentValueAvgScale = allRangesValuesArray[i];
                    break;
                }
            }

            // Above the top band gives 10, and a value inside a band takes its grade. A NaN or one
            // below every band leaves 0, which is raised to 1. For example, grade 9 with base
            // Score 6 returns 7.5.
            float lastScore = 0;

            for (int i = 0; i < newRangesScale.Count; i++)
            {
                double[] scaleVals = newRangesScale[i];
                if (i == 0 && currentValueAvgScale > scaleVals[1])
                {
                    lastScore = 10;
                    break;
                }
                if (currentValueAvgScale >= scaleVals[0] && currentValueAvgScale <= scaleVals[1])
                {
                    lastScore = (float)scaleVals[2];
                    break;
                }
            }
            if (lastScore < 1)
                lastScore = 1;

            lastScore = (lastScore + (float)configSection.Score) / 2;
            if (lastScore < 1)
                lastScore = 1;
            return lastScore;
        }

        /// <summary>
        /// Shows one stat in the advice area. It draws the stat's history graph and lists its
        /// filters. It sets the advice text and module buttons, in single- or all-modules mode, and
        /// re-centres the buttons.
        /// </summary>
        private void ChangeSelectedStat(ConfigSection configSection)
        {
            selectedConfigSection = configSection;

            DrawStatProgressGraph(configSection);

            lbFilters.Items.Clear();
            // High-side filters come first, then low-side filters not already listed.
            // Mainf.Step7Filters is read at filter id + 1.
            foreach (int i in configSection.FiltersHigh)
            {
                lbFilters.Items.Add(Mainf.Step7Filters[i + 1]);
            }
            foreach (int i in configSection.FiltersLow)
            {
                if (configSection.FiltersHigh.Contains(i))
                    continue;
                lbFilters.Items.Add(Mainf.Step7Filters[i + 1]);
            }


            double optVal = configSection.Is6Max ? configSection.OptLow1 : configSection.OptLow2;
            double optVal1 = configSection.Is6Max ? configSection.OptHigh1 : configSection.OptHigh2;

            Point firstLoc = new Point(220, 102);
            Point secondLoc = new Point(220, 88);

            // The single-button layout takes btExport's height. The two-button layout moves the
            // first button up to y 88 and uses the second button's height so both fit.
            int OrigHeight1 = btExport.Height;
            int OrigHeight2 = btSecondAdviceModule.Height;


            lbAdvice.Text = configSection.CurrentAdvice;
            // Both buttons start hidden. The branches below decide which ones reappear.
            btSecondAdviceModule.Hide();
            btFirstAdviceModule.Hide();

            btFirstAdviceModule.Location = firstLoc;
            btFirstAdviceModule.Height = OrigHeight1;
            // Single-module mode shows only the button for the side the value is on, and only if
            // that side has a title. A stat with neither flag keeps the button hidden here.
            if (!showAllModules)
            {
                if (configSection.ShowingAdviceHigh)
                {
                    btFirstAdviceModule.Visible = !configSection.AdviceHighTitle.Equals("");

                    SetModuleButtonText(btFirstAdviceModule, configSection.AdviceHighTitle, 8, DEF_BUTTON_W, DEF_BUTTON_MAX_W);
                    btFirstAdviceModule.Tag = configSection.AdviceHighLink;
                }
                else if (configSection.ShowingAdviceLow)
                {
                    btFirstAdviceModule.Visible = !configSection.AdviceLowTitle.Equals("");
                    SetModuleButtonText(btFirstAdviceModule, configSection.AdviceLowTitle, 8, DEF_BUTTON_W, DEF_BUTTON_MAX_W);
                    btFirstAdviceModule.Tag = configSection.AdviceLowLink;

                }
            }
            else
            {
                // Both buttons are offered only when both titles exist and the links differ.
                // Otherwise one button shows whichever title exists, high first.
                if (!configSection.AdviceHighTitle.Equals("") && !configSection.AdviceLowTitle.Equals("")
                    && !configSection.AdviceHighLink.Equals(configSection.AdviceLowLink))
                {

                    btFirstAdviceModule.Show();
                    btSecondAdviceModule.Show();
                    btFirstAdviceModule.Location = secondLoc;
                    btFirstAdviceModule.Height = OrigHeight2;

                SetModuleButtonText(btFirstAdviceModule, configSection.AdviceHighTitle, 8, DEF_BUTTON_W , DEF_BUTTON_MAX_W );

                btFirstAdviceModule.Tag = configSection.AdviceHighLink;

                SetModuleButtonText(btSecondAdviceModule, configSection.AdviceLowTitle, 8, DEF_BUTTON_W, DEF_BUTTON_MAX_W );
                    btSecondAdviceModule.Tag = configSection.AdviceLowLink;
                }
                else if (!configSection.AdviceHighTitle.Equals(""))
                {
                    btFirstAdviceModule.Show();
                    SetModuleButtonText(btFirstAdviceModule, configSection.AdviceHighTitle, 8, DEF_BUTTON_W, DEF_BUTTON_MAX_W);
                    btFirstAdviceModule.Tag = configSection.AdviceHighLink;
                }
                else if (!configSection.AdviceLowTitle.Equals(""))
                {
                    btFirstAdviceModule.Show();
                    SetModuleButtonText(btFirstAdviceModule, configSection.AdviceLowTitle, 8, DEF_BUTTON_W, DEF_BUTTON_MAX_W);
                    btFirstAdviceModule.Tag = configSection.AdviceLowLink;
                }


            }

            // A hidden first button is shown blank with a null Tag, so btAdviceModule_Click
            // ignores it and RefreshModuleButtonsPositions still places the other buttons around
            // it.
            if (!btFirstAdviceModule.Visible)
            {
                SetModuleButtonText(btFirstAdviceModule, "", 8, DEF_BUTTON_W, DEF_BUTTON_MAX_W);
                btFirstAdviceModule.Tag = null;
                btFirstAdviceModule.Show();
            }

            // The filter panel is shown only when the stat has at least one filter.
            pnlFilters.Visible = lbFilters.Items.Count > 0;

            RefreshModuleButtonsPositions();

        }


        private void button1_Click(object sender, EventArgs e)
        {
            this.SendToBack();
        }

        /// <summary>
        /// Plots the selected stat's value from every matching history row, one point per import
        /// date. With a null section, or before any import, the title is empty and no points are
        /// drawn.
        /// </summary>
        private void DrawStatProgressGraph(ConfigSection configSection)
        {
            zg1.Show();
            GraphPane myPane = zg1.GraphPane;

            if (configSection != null)
                myPane.Title.Text = lastImportedGameTypeDesc + " - " + (lastImported6Max ? "6Max" : "Full Ring");
            else myPane.Title.Text = "";

            // History rows are matched using the last import's game type text and table size, so
            // the graph follows the latest import's settings, not the row that was clicked.
            List<HEMData> allHmdsForGameType = configSection == null ? new List<HEMData>() : GetAllHemDataFromLBHistoryByGameType(lastImportedGameTypeDesc, lastImported6Max, null);


            // Set the Titles
            myPane.Title.FontSpec.Size = 40;
            myPane.XAxis.Title.Text = "";
            myPane.XAxis.Title.IsVisible = false;
            myPane.XAxis.Title.FontSpec.Size = 12;
            myPane.XAxis.Type = AxisType.Text;
            myPane.Legend.Position = LegendPos.BottomFlushLeft;

            myPane.YAxis.Title.Text = "";

            List<string> dates = new List<string>();
            List<double> values = new List<double>();

            for (int i = 0; i < allHmdsForGameType.Count; i++)
            {
                HEMData hmd = allHmdsForGameType[i];
                // Same order as the column mapping in GetAllHemDataFromLBHistoryByGameType.
                // StatIndex selects one entry; for example, 3 gives CL_3Bet.
                double[] allCurValues = { hmd.CL_VPIP, hmd.CL_PFR, hmd.CL_PFRatio, hmd.CL_3Bet, hmd.CL_3BetCall,
                    hmd.CL_4BetRange, hmd.CL_Sqz, hmd.CL_WTSD, hmd.CL_WSD, hmd.CL_WWSF, hmd.CL_Agg, hmd.CL_Agg2,
                    hmd.CL_FlopAgg, hmd.CL_TurnAgg, hmd.CL_RiverAgg, hmd.CL_FlopCbet, hmd.CL_FlopCBetSuccess2, hmd.CL_TurnCbet, 
                    hmd.CL_FlopFoldvsCbet, hmd.CL_FlopvsRaiseFold2, hmd.CL_StealPct, hmd.CL_EarlyUOPFR, hmd.CL_MiddleUOPFR, 
                    hmd.CL_CutoffUOPFR, hmd.CL_ButtonUOPFR, hmd.CL_SBUOPFR, hmd.CL_PreflopPositionalAwareness,hmd.CL_RiverCallEfficiency,
                    hmd.CL_SBReraiseSteal, hmd.CL_BBReraiseSteal, hmd.CL_SBfoldtosteal, hmd.CL_BBfoldtosteal  };

                double outVal = allCurValues[configSection.StatIndex];
                // X labels are "month/day" with no year. The history reader has already reduced
                // the rows to one per date.
                string dateTxt = allHmdsForGameType[i].ImportDate.Month.ToString() + "/" + allHmdsForGameType[i].ImportDate.Day.ToString();

                dates.Add(dateTxt);
                values.Add(outVal);
            }

            // Fill the background
            myPane.Chart.Fill.Color = Color.FromArgb(240, 240, 240);
            myPane.Fill.Color = Color.FromArgb(240, 240, 240); ;
            myPane.Fill.Type = FillType.Solid;
            myPane.Chart.Fill.Type = FillType.Solid;

            // The final fill of both the pane and the chart is the system Control colour.
            myPane.Fill.Color = Color.FromName("Control");
            myPane.Chart.Fill.Color = Color.FromName("Control");

            myPane.XAxis.MajorTic.IsBetweenLabels = false;

            myPane.XAxis.Scale.FontSpec.Size = 25;
            myPane.YAxis.Scale.FontSpec.Size = 30;
            myPane.XAxis.Scale.FontSpec.IsBold = true;
            myPane.YAxis.Scale.FontSpec.IsBold = true;
            myPane.XAxis.Scale.TextLabels = dates.ToArray();

            // Clears earlier curves so repeated selections do not stack lines.
            myPane.CurveList.Clear();
            LineItem myCurve1 = myPane.AddCurve("bb/100", null, values.ToArray(), Color.Red);
            myCurve1.Line.Width = 2.0F;

            myPane.XAxis.Scale.MinGrace = 2000;

            // Tell ZedGraph to refigure the
            // axes since the data have changed
            myPane.Legend.IsVisible = false;
            // Recomputes axis ranges for the new points before repainting.
            zg1.AxisChange();
            zg1.Refresh();
        }


        /// <summary>
        /// Opens the modules dialog modally and keeps the mode it reports after closing.
        /// </summary>
        internal void SwitchExternalModule()
        {
            AllModulesVideos avv = new AllModulesVideos(false, showAllModules, lastImported6Max);
            avv.ShowDialog();
            showAllModules = avv.ShowAllModules;
        }
        /// <summary>
        /// Rebuilds the advice buttons for the current stat under the possibly changed mode. The
        /// stats list scroll position is saved first and restored afterwards, capped at the new
        /// maximum.
        /// </summary>
        private void btSwitchExternalModule_Click(object sender, EventArgs e)
        {
            int oldScroll = pnlStats.VerticalScroll.Value;

            SwitchExternalModule();

            if (selectedConfigSection != null)
                ChangeSelectedStat(selectedConfigSection);

            pnlStats.Refresh();
            pnlStats.VerticalScroll.Value = Math.Min(oldScroll, pnlStats.VerticalScroll.Maximum);
			pnlStats.Refresh();
            pnlStats.Invalidate();
            pnlStats.Update();
        }



        /// <summary>
        /// A double-click with no selected item does nothing. Otherwise the selected filter's text
        /// is passed to Mainf.
        /// </summary>
        private void lbFilters_DoubleClick(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            if (lb.SelectedIndex < 0)
                return;
            Mainf.instance.RunFilter(lbFilters.Text);
        }

        /// <summary>
        /// Default and maximum widths for the advice module buttons. The default equals the
        /// designer width of both buttons.
        /// </summary>
        const int DEF_BUTTON_W = 238;
        const int DEF_BUTTON_MAX_W = 260;

        /// <summary>
        /// Resets the button to minWidth, measures the text plus 20 pixels of padding, and widens
        /// the button up to maxWidth if needed. For example, text measuring 250 becomes 270 and is
        /// capped at 260, while text measuring 100 keeps 238. ResizeFontToFitButton then shrinks
        /// the font if the text still does not fit.
        /// </summary>
        internal static void SetModuleButtonText(DevComponents.DotNetBar.PanelEx btModule, string txt, int fontSize, int minWidth, int maxWidth)
        {
            btModule.Font = new Font(btModule.Font.FontFamily, fontSize);
            btModule.Width = minWidth;
            Graphics tGraphics = btModule.CreateGraphics();

            SizeF s = tGraphics.MeasureString(txt, btModule.Font);
            s.Width += 20;
            if (s.Width > btModule.Width || s.Width > maxWidth)
            {
                if (s.Width > maxWidth) s.Width = maxWidth;
                btModule.Width = (int)s.Width;
            }
            btModule.Text = txt;
            ResizeFontToFitButton(btModule);
        }

        /// <summary>
        /// Centres both module buttons in pnlAdvice. For example, width 691 has half 345, so a
        /// 238-wide button goes to x 226. The video button is placed 6 pixels to the left and the
        /// export button 6 pixels to the right of the wider visible module button.
        /// </summary>
        private void RefreshModuleButtonsPositions()
        {
            int halfWidth = pnlAdvice.Width / 2;
            btFirstAdviceModule.Location = new Point(halfWidth - btFirstAdviceModule.Width / 2, btFirstAdviceModule.Location.Y);
            btSecondAdviceModule.Location = new Point(halfWidth - btSecondAdviceModule.Width / 2, btSecondAdviceModule.Location.Y);

            DevComponents.DotNetBar.PanelEx lastBt = (btSecondAdviceModule.Width > btFirstAdviceModule.Width && btSecondAdviceModule.Visible) ? btSecondAdviceModule : btFirstAdviceModule;

            btSwitchExternalModule.Location = new Point(lastBt.Left - (btSwitchExternalModule.Width + 6), btSwitchExternalModule.Location.Y);
            btExport.Location = new Point(lastBt.Right + 6, btExport.Location.Y);
        }

        /// <summary>
        /// Always restarts at 8 pt bold, whatever font the button had. It steps down by 0.5 pt
        /// until the measured text fits the button width. For example, text too wide at 8 pt but
        /// fitting at 7.5 pt gets 7.5 pt. If nothing fits, it ends at 0.5 pt. The font is written
        /// to both Font and Style.Font.
        /// </summary>
        internal static void ResizeFontToFitButton(DevComponents.DotNetBar.PanelEx bt)
        {
            string st = bt.Text;
            float sz = 8f;

            Font myFont = new Font(bt.Font.FontFamily, sz, FontStyle.Bold);

            Graphics tGraphics = bt.CreateGraphics();
            bool fontOK = false;

            while (!fontOK && sz > 0.5f)
            {
                if (tGraphics.MeasureString(st, myFont).Width <= bt.Width)
                {
                    fontOK = true;
                    break;
                }
                sz -= 0.5f;
                myFont = new Font(bt.Font.FontFamily, sz, FontStyle.Bold);
            }
            bt.Font = myFont;
            bt.Text = st;
            bt.Style.Font = myFont;

            bt.Refresh();

        }

        /// <summary>
        /// A null Tag marks a blank button, and the click is ignored. For full ring imports, a
        /// button whose title ends in "hand chart" opens a fixed full ring chart address instead of
        /// its Tag.
        /// </summary>
        private void btAdviceModule_Click(object sender, EventArgs e)
        {
            if ((sender as DevComponents.DotNetBar.PanelEx).Tag == null)
                return;
            string url = (sender as DevComponents.DotNetBar.PanelEx).Tag.ToString();
            if (!lastImported6Max && (sender as DevComponents.DotNetBar.PanelEx).Text.ToLower().Trim().EndsWith("hand chart"))
                url = "http://www.poker-coaching.example/poker%20files/Fullring%20starting%20hand%20charts.pdf";

            Mainf.OpenBrowser(url);
        }

        /// <summary>
        /// Renders the hand-count accuracy gauge on the hidden zgAccuracy control and copies it as
        /// a bitmap into pbAccuracy. The percentage rises linearly from 0 to 70 up to 50,000 hands,
        /// from 70 to 80 up to 100,000, and from 80 to 100 up to 200,000, and is then fixed at 100.
        /// </summary>
        public void CreateAccuracyChart(int totHands)
        {
            zgAccuracy.BackColor = Color.Green;
            // Get a reference to the GraphPane
            GraphPane myPane = zgAccuracy.GraphPane;

            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 80;
            myPane.Legend.IsVisible = false;

            zgAccuracy.BorderStyle = BorderStyle.None;

            zgAccuracy.GraphPane.Chart.Border.IsVisible = false;
            zgAccuracy.GraphPane.Border.IsVisible = false;

            zgAccuracy.GraphPane.Border.Width = 0f;
            zgAccuracy.GraphPane.Chart.Border.Width = 0f;
            myPane.Fill.Type = FillType.Solid;
            myPane.Chart.Fill.Type = FillType.Solid;
            myPane.Fill.Color = Color.White;
            myPane.Chart.Fill.Color = Color.White;

            zgAccuracy.GraphPane.XAxis.IsVisible = false;
            zgAccuracy.GraphPane.Y2Axis.IsVisible = false;
            zgAccuracy.GraphPane.YAxis.IsVisible = false;


            myPane.CurveList.Clear();

            double value = 0;
            if (totHands >= 200000)
                value = 100;
            else if (totHands >= 100000)
            {
                // For example, 150,000 hands gives 80 + 20 × 50,000 / 100,000 = 90.
                value = 80 + ((20 * (totHands - 100000)) / (100000.0));
            }
            else if (totHands >= 50000)
            {
                value = 70 + ((10 * (totHands - 50000)) / (50000.0));
            }
            else
            {
                // For example, 20,000 hands gives 70 × 20,000 / 50,000 = 28.
                value = ((70 * totHands) / (50000.0));
            }

            value = value > 100 ? 100 : value < 0 ? 0 : value;

            lbAccuracy.Text = "Accuracy: " + Math.Round(value).ToString() + "%";

            // The needle is placed at 100 - accuracy, so high accuracy points into the green
            // region, which covers 0 to 33.
            GasGaugeNeedle myNeedle = new GasGaugeNeedle("Cereal", (float)(100 - value), Color.Black);
            myNeedle.LabelDetail.Text = value.ToString();
            myNeedle.LabelDetail.IsVisible = true;
            myPane.CurveList.Add(myNeedle);

            GasGaugeRegion myRegion1 = new GasGaugeRegion("Green", 0, 33, Color.Green);
            GasGaugeRegion myRegion2 = new GasGaugeRegion("Yellow", 33, 66, Color.Yellow);
            GasGaugeRegion myRegion3 = new GasGaugeRegion("Red", 66, 100, Color.Red);

            myPane.CurveList.Add(myRegion1);
            myPane.CurveList.Add(myRegion2);
            myPane.CurveList.Add(myRegion3);

            // Calculate the Axis Scale Ranges
            zgAccuracy.AxisChange();
            zgAccuracy.Refresh();
            zgAccuracy.Update();

            // The white background picked from pixel (1,1) is made transparent, so the gauge is
            // drawn over the title panel's gradient.
            Bitmap bmp = myPane.GetImage();
            bmp.MakeTransparent(bmp.GetPixel(1, 1));
            pbAccuracy.Image = bmp;

        }

        /// <summary>
        /// Export is refused when the current analysis has neither leaks nor potential leaks.
        /// </summary>
        internal void Export()
        {
            if (currentOrderedStatsWithLeaks.Count <= 0 && currentOrderedStatsWithPotentialLeaks.Count <= 0)
            {
                MessageBox.Show("No leaks in current view.", "LB Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            LBExporter.ExportLBData(2);
        }
        private void btExport_Click(object sender, EventArgs e)
        {
            Export();
        }




        /// <summary>
        /// Draws a shareable summary: a header, an optional registered mail, a score box copied
        /// from the visible labels, and a table of leaks then potential leaks. Height is max((rows
        /// + 2) × 23, 145) + 205. For example, 4 leaks give 145 + 205 = 350, and with the three
        /// extra records 9 × 23 + 205 = 412. The bitmap is returned to the caller; nothing is saved
        /// here.
        /// </summary>
        internal Image GenerateForumImportImage(bool showFirst3Records, bool showMail)
        {
            int totNbLeaks = currentOrderedStatsWithLeaks.Count + currentOrderedStatsWithPotentialLeaks.Count;
            if (showFirst3Records) totNbLeaks += 3;
            Image img = new Bitmap(850, Math.Max((totNbLeaks + 2) * 23, 145) + 205);

            Graphics g = Graphics.FromImage(img);
            Font textFont = new Font(Font, FontStyle.Bold);
            Font textFontV = new Font(Font.FontFamily, 16, FontStyle.Bold);
            Font textFontMail = new Font(Font.FontFamily, 13, FontStyle.Regular);

            // The background image is stretched to the full width but drawn at its own height.
            g.DrawImage(Properties.Resources.Step2_Back, 0, 0, img.Width, Properties.Resources.Step2_Back.Height);

            g.DrawString("Step 2: Leak Buster", textFontV, Brushes.White, 320, 65);
            if (showMail && Mainf.instance.GetRegisteredMail() != null)
            {
                g.DrawString(Mainf.instance.GetRegisteredMail(), textFontMail, Brushes.White, 350, 89);
            }

            List<ConfigSection> allLeaks = new List<ConfigSection>();

            foreach (Step_2.StatPreview sp in currentOrderedStatsWithLeaks)
            {
                allLeaks.Add(sp.ConfigSection);
            }
            foreach (Step_2.StatPreview sp in currentOrderedStatsWithPotentialLeaks)
            {
                allLeaks.Add(sp.ConfigSection);
            }

            g.FillRectangle(Brushes.Black, 0, img.Height - 5, img.Width, img.Height - 5);


            // Score box 250 by 145 at (545, 190), with a black caption tab overlapping its top
            // edge by 10 pixels.
            int boxX = 545, boxY = 190;
            g.FillRectangle(Brushes.White, new Rectangle(boxX, boxY, 250, 145));
            g.DrawRectangle(Pens.Black, new Rectangle(boxX, boxY, 250, 145));

            g.FillRectangle(Brushes.Black, new Rectangle(boxX + 25, boxY - 10, 200, 20));
            g.DrawRectangle(Pens.Black, new Rectangle(boxX + 25, boxY - 10, 200, 20));

            g.DrawString("Leak Buster Analysis", textFont, Brushes.White, new PointF(boxX + 70, boxY - 6));

            g.DrawString("Number of Leaks:", textFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxX + 20, boxY + 35));
            g.DrawString(lbLeaks.Text, textFont, Brushes.Black, new PointF(boxX + 195, boxY + 35));

            g.DrawString("Number of Potential Leaks:", textFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxX + 20, boxY + 60));
            g.DrawString(lbPotLeaks.Text, textFont, Brushes.Black, new PointF(boxX + 195, boxY + 60));

            g.DrawString("Total Score:", textFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxX + 20, boxY + 85));
            g.DrawString(lbTotalScore.Text, textFont, Brushes.Black, new PointF(boxX + 195, boxY + 85));

            g.DrawString("Average Score:", textFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxX + 20, boxY + 110));
            g.DrawString(lbAverageScore.Text, textFont, Brushes.Black, new PointF(boxX + 195, boxY + 110));

            int leaksBaseX = 60;
            int leaksX = 60;

            int leaksBaseY = boxY;
            int leaksY = leaksBaseY;
            // Each cell is its size plus 10 pixels, so the five columns span 380 + 50 = 430, the
            // width of the title bar above.
            int[] cellSizes = new int[] { 160, 50, 70, 50, 50 }; // Stat, Value, Range, Advice, Score
            int ci = 0;

            SizeF szTmp = g.MeasureString("My  Biggest Leaks", textFont);

            g.FillRectangle(Brushes.Black, leaksX - 5, leaksY - 5, 430, 23);
            g.DrawRectangle(Pens.Black, leaksX - 5, leaksY - 5, 430, 23);
            g.DrawString("My  Biggest  Leaks", textFont, Brushes.White, leaksX - 5 + (215 - (szTmp.Width / 2)), leaksY);


            g.DrawLine(new Pen(Color.FromArgb(205, 32, 38)), leaksX - 5, leaksY + 17, leaksX - 5 + 430, leaksY + 17);

            leaksY += 23;
            string[] headers = new string[] { "Stat", "Value", "Range", "Advice", "Score" };
            foreach (string s in headers)
            {
                string st = s.Trim();
                SizeF sz = g.MeasureString(st, textFont);
                g.FillRectangle(Brushes.Black, (float)leaksX - 5, (float)leaksY - 5, (float)cellSizes[ci] + 10, (float)sz.Height + 10);
                g.DrawRectangle(Pens.Black, (float)leaksX - 5, (float)leaksY - 5, (float)cellSizes[ci] + 10, (float)sz.Height + 10);
                g.DrawString(st, textFont, Brushes.White,
                    (leaksX - 5) + (cellSizes[ci] + 10) / 2 - sz.Width / 2, leaksY);
                leaksX += cellSizes[ci++] + 10;
            }
            leaksY += 23;

            // The optional rows show hands, $ and bb/100 from the summary labels in the first two
            // cells and leave the other three blank.
            if (showFirst3Records)
            {
                for (int j = 0; j < 3; j++)
                {
                    leaksX = leaksBaseX;
                    string st = j == 0 ? "Hands" : (j == 1 ? "$" : "bb/100");
                    SizeF sz = g.MeasureString(st, textFont);
                    Color bkColor = Color.WhiteSmoke;
                    g.FillRectangle(new SolidBrush(bkColor), leaksX - 5, (float)leaksY - 5, (float)cellSizes[0] + 10, 23);
                    g.DrawRectangle(Pens.Black, leaksX - 5, leaksY - 5, cellSizes[0] + 10, 23);
                    g.DrawString(st, textFont, Brushes.Black, new PointF(leaksX + ((cellSizes[0] / 2) - (sz.Width / 2)), leaksY));
                    leaksX += cellSizes[0] + 10;
                    st = j == 0 ? lbSampleSize.Text : (j == 1 ? lbTotalAmount.Text : lbBB100.Text);
                    sz = g.MeasureString(st, textFont);
                    g.FillRectangle(new SolidBrush(bkColor), leaksX - 5, (float)leaksY - 5, (float)cellSizes[1] + 10, (float)23);
                    g.DrawRectangle(Pens.Black, leaksX - 5, leaksY - 5, cellSizes[1] + 10, 23);
                    g.DrawString(st, textFont, Brushes.Black, new PointF(leaksX + ((cellSizes[1] / 2) - (sz.Width / 2)), leaksY));
                    leaksX += cellSizes[1] + 10;

                    g.FillRectangle(new SolidBrush(bkColor), leaksX - 5, (float)leaksY - 5, (float)cellSizes[2] + 10, (float)23);
                    g.DrawRectangle(Pens.Black, leaksX - 5, (float)leaksY - 5, (float)cellSizes[2] + 10, 23);
                    leaksX += cellSizes[2] + 10;

                    g.FillRectangle(new SolidBrush(bkColor), leaksX - 5, (float)leaksY - 5, (float)cellSizes[3] + 10, (float)23);
                    g.DrawRectangle(Pens.Black, leaksX - 5, (float)leaksY - 5, (float)cellSizes[3] + 10, 23);
                    leaksX += cellSizes[3] + 10;

                    g.FillRectangle(new SolidBrush(bkColor), leaksX - 5, (float)leaksY - 5, (float)cellSizes[4] + 10, (float)23);
                    g.DrawRectangle(Pens.Black, leaksX - 5, (float)leaksY - 5, (float)cellSizes[4] + 10, 23);


                    leaksY += 23;
                }
            }
            foreach (ConfigSection curLeak in allLeaks)
            {
                leaksX = leaksBaseX;
                ci = 0;
                for (int i = 0; i < headers.Length; i++)
                {
                    // The range column shows the upper bound first, for example "30 - 20", using
                    // the bounds for the section's own table size.
                    string s = curLeak.Is6Max ? curLeak.OptHigh1 + " - " + curLeak.OptLow1 : curLeak.OptHigh2 + " - " + curLeak.OptLow2;
                    string st = i == 0 ? curLeak.StatName : (i == 1 ? Math.Round(curLeak.CurrentValue, 2).ToString() :
                            (i == 2 ? s : (i == 4 ? curLeak.LISScore.ToString() : "")));
                    SizeF sz = g.MeasureString(st, textFont);
                    Color bkColor = Color.White;
                    g.FillRectangle(new SolidBrush(bkColor), leaksX - 5, (float)leaksY - 5, (float)cellSizes[ci] + 10, (float)23);
                    g.DrawRectangle(Pens.Black, leaksX - 5, leaksY - 5, cellSizes[ci] + 10, 23);
                    if (i != 3)
                        g.DrawString(st, textFont, Brushes.Black, new PointF(leaksX + ((cellSizes[ci] / 2) - (sz.Width / 2)), leaksY));
                    else
                    {
                        // The advice column shows a drop icon instead of text: 16 by 15 for leaks
                        // and 13 by 13 for potential leaks, centred in the 23-pixel row.
                        Image imgD = curLeak.IsLeak ? Properties.Resources.drop : Properties.Resources.smallDrop;
                        int imgW = 13, imgH = 13;
                        if (curLeak.IsLeak)
                        {
                            imgW = 16;
                            imgH = 15;
                        }

                        g.DrawImage(imgD, leaksX + ((cellSizes[ci] / 2) - (imgW / 2)), leaksY - 5 + 11 - imgH / 2, imgW, imgH);
                    }

                    leaksX += cellSizes[ci++] + 10;
                }
                leaksY += 23;
            }

            ImageCodecInfo[] info = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo jpegInfo = null;
            foreach (ImageCodecInfo ifo in info)
            {
                if (ifo.MimeType == "image/jpeg")
                    jpegInfo = ifo;
            }


            EncoderParameters encoderParams = new EncoderParameters();
            encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);


            return img;
        }


     
        /// <summary>
        /// Starts the full dialog-driven import.
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            Import();
        }


        /// <summary>
        /// Sends this control behind its siblings so whatever shares its parent is uncovered.
        /// </summary>
        private void lkSimpleMode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.SendToBack();
        }

        /// <summary>
        /// Resets the shared filter dialog, so the next Import starts from default filters.
        /// </summary>
        internal void FillFilterFromDefault()
        {
            frmDataType2.FillFilterFromDefault();
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Splitter splitter4;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Splitter splitter6;
        private System.Windows.Forms.Label lbOverallGradeTitle;
        private System.Windows.Forms.Label lbSampleSizeTitle;
        private System.Windows.Forms.Splitter splitter5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.Splitter splitter7;
        private System.Windows.Forms.Label lbBB100Title;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lbTotScoreTitle;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private System.Windows.Forms.Splitter splitter3;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label lbAdvice;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Label lbPotLeaksTitle;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAdvice;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lbLeaksTitle;
        private DevComponents.DotNetBar.PanelEx pnlStatsTitle;
        private DevComponents.DotNetBar.PanelEx pnlStatsParent;
        private LBButton btExport;
        private DevComponents.DotNetBar.ExpandablePanel pnlFilters;
        private DevComponents.DotNetBar.PanelEx btHistory;
        private System.Windows.Forms.Label lbAverageScore;
        private System.Windows.Forms.Label lbSampleSize;
        private System.Windows.Forms.Label lbTotalAmount;
        private System.Windows.Forms.Label lbTotalScore;
        private System.Windows.Forms.Label lbBB100;
        private System.Windows.Forms.Label lbPotLeaks;
        private System.Windows.Forms.Label lbLeaks;
        /// <summary>
        /// Hosts the StatPreview rows. ImportData clears it, AddAllStatPreviews fills it, and
        /// sp_MouseClick walks its controls to deselect rows.
        /// </summary>
        private System.Windows.Forms.Panel pnlStats;
        private System.Windows.Forms.ListBox lbFilters;
        private LBButton btSwitchExternalModule;
        private System.Windows.Forms.PictureBox pbMaxMinStats;
        private DevComponents.DotNetBar.PanelEx btSecondAdviceModule;
        private DevComponents.DotNetBar.PanelEx btFirstAdviceModule;
        public System.Windows.Forms.PictureBox pbOverallScore;
        private System.Windows.Forms.Label lbHeaderLeak;
        private System.Windows.Forms.Label lbHeaderOptimalRangeGrande;
        private System.Windows.Forms.Label lbHeaderWinrateImpact;
        /// <summary>
        /// History graph for the selected stat. It starts hidden in the designer and is shown by
        /// DrawStatProgressGraph.
        /// </summary>
        private ZedGraph.ZedGraphControl zg1;
        private DevComponents.DotNetBar.PanelEx btImport;
        /// <summary>
        /// Hidden render target for the accuracy gauge. Only the bitmap taken from it is displayed,
        /// in pbAccuracy.
        /// </summary>
        private ZedGraph.ZedGraphControl zgAccuracy;
        private System.Windows.Forms.PictureBox pbAccuracy;
        private System.Windows.Forms.Label lbAccuracy;
        private System.Windows.Forms.Label lbStatsTitle;
        private System.Windows.Forms.LinkLabel lkSimpleMode;
        private System.Windows.Forms.ToolTip toolTip;

        /// <summary>
        /// Disposing the container also disposes the ToolTip, which was registered with it.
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
        /// Builds the layout and wires the click, double-click and mouse handlers used above.
        /// pnlFilters, the second module button and both graphs start hidden. The runtime code
        /// shows them when data or a selection needs them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep2Advanced));
            this.splitter4 = new System.Windows.Forms.Splitter();
            this.label4 = new System.Windows.Forms.Label();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.pbOverallScore = new System.Windows.Forms.PictureBox();
            this.lbAverageScore = new System.Windows.Forms.Label();
            this.splitter6 = new System.Windows.Forms.Splitter();
            this.lbOverallGradeTitle = new System.Windows.Forms.Label();
            this.lbSampleSizeTitle = new System.Windows.Forms.Label();
            this.splitter5 = new System.Windows.Forms.Splitter();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.lbSampleSize = new System.Windows.Forms.Label();
            this.splitter7 = new System.Windows.Forms.Splitter();
            this.lbBB100Title = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lbTotalAmount = new System.Windows.Forms.Label();
            this.lbTotScoreTitle = new System.Windows.Forms.Label();
            this.panelEx11 = new DevComponents.DotNetBar.PanelEx();
            this.lbTotalScore = new System.Windows.Forms.Label();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lbBB100 = new System.Windows.Forms.Label();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lbPotLeaks = new System.Windows.Forms.Label();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.lbPotLeaksTitle = new System.Windows.Forms.Label();
            this.pnlAdvice = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlFilters = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbFilters = new System.Windows.Forms.ListBox();
            this.btSecondAdviceModule = new DevComponents.DotNetBar.PanelEx();
            this.btFirstAdviceModule = new DevComponents.DotNetBar.PanelEx();
            this.btSwitchExternalModule = new LBButton();
            this.btHistory = new DevComponents.DotNetBar.PanelEx();
            this.btExport = new LBButton();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.lbLeaks = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbLeaksTitle = new System.Windows.Forms.Label();
            this.pnlStatsTitle = new DevComponents.DotNetBar.PanelEx();
            this.pbAccuracy = new System.Windows.Forms.PictureBox();
            this.lbAccuracy = new System.Windows.Forms.Label();
            this.lbStatsTitle = new System.Windows.Forms.Label();
            this.btImport = new DevComponents.DotNetBar.PanelEx();
            this.lbHeaderLeak = new System.Windows.Forms.Label();
            this.lbHeaderOptimalRangeGrande = new System.Windows.Forms.Label();
            this.lbHeaderWinrateImpact = new System.Windows.Forms.Label();
            this.pbMaxMinStats = new System.Windows.Forms.PictureBox();
            this.pnlStatsParent = new DevComponents.DotNetBar.PanelEx();
            this.pnlStats = new System.Windows.Forms.Panel();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.zgAccuracy = new ZedGraph.ZedGraphControl();
            this.lkSimpleMode = new System.Windows.Forms.LinkLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOverallScore)).BeginInit();
            this.panelEx6.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx11.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.pnlAdvice.SuspendLayout();
            this.pnlFilters.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.pnlStatsTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxMinStats)).BeginInit();
            this.pnlStatsParent.SuspendLayout();
            this.SuspendLayout();

            this.splitter4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter4.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter4.Location = new System.Drawing.Point(0, 39);
            this.splitter4.Name = "splitter4";
            this.splitter4.Size = new System.Drawing.Size(128, 1);
            this.splitter4.TabIndex = 32;
            this.splitter4.TabStop = false;

            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 39);
            this.label4.TabIndex = 31;
            this.label4.Text = "$";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.pbOverallScore);
            this.panelEx5.Controls.Add(this.lbAverageScore);
            this.panelEx5.Controls.Add(this.splitter6);
            this.panelEx5.Controls.Add(this.lbOverallGradeTitle);
            this.panelEx5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx5.Location = new System.Drawing.Point(396, 14);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(142, 89);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 43;

            this.pbOverallScore.Location = new System.Drawing.Point(32, 41);
            this.pbOverallScore.Name = "pbOverallScore";
            this.pbOverallScore.Size = new System.Drawing.Size(75, 46);
            this.pbOverallScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOverallScore.TabIndex = 32;
            this.pbOverallScore.TabStop = false;

            this.lbAverageScore.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAverageScore.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbAverageScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAverageScore.Location = new System.Drawing.Point(0, 40);
            this.lbAverageScore.Name = "lbAverageScore";
            this.lbAverageScore.Size = new System.Drawing.Size(142, 49);
            this.lbAverageScore.TabIndex = 31;
            this.lbAverageScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAverageScore.Visible = false;

            this.splitter6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter6.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter6.Location = new System.Drawing.Point(0, 39);
            this.splitter6.Name = "splitter6";
            this.splitter6.Size = new System.Drawing.Size(142, 1);
            this.splitter6.TabIndex = 29;
            this.splitter6.TabStop = false;

            this.lbOverallGradeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbOverallGradeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOverallGradeTitle.Location = new System.Drawing.Point(0, 0);
            this.lbOverallGradeTitle.Name = "lbOverallGradeTitle";
            this.lbOverallGradeTitle.Size = new System.Drawing.Size(142, 39);
            this.lbOverallGradeTitle.TabIndex = 28;
            this.lbOverallGradeTitle.Text = "OVERALL GRADE";
            this.lbOverallGradeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbSampleSizeTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSampleSizeTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSampleSizeTitle.Location = new System.Drawing.Point(0, 0);
            this.lbSampleSizeTitle.Name = "lbSampleSizeTitle";
            this.lbSampleSizeTitle.Size = new System.Drawing.Size(123, 39);
            this.lbSampleSizeTitle.TabIndex = 31;
            this.lbSampleSizeTitle.Text = "SAMPLE SIZE";
            this.lbSampleSizeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.splitter5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter5.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter5.Location = new System.Drawing.Point(0, 39);
            this.splitter5.Name = "splitter5";
            this.splitter5.Size = new System.Drawing.Size(128, 1);
            this.splitter5.TabIndex = 30;
            this.splitter5.TabStop = false;

            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.lbSampleSize);
            this.panelEx6.Controls.Add(this.splitter7);
            this.panelEx6.Controls.Add(this.lbSampleSizeTitle);
            this.panelEx6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx6.Location = new System.Drawing.Point(791, 14);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(123, 89);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 46;

            this.lbSampleSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSampleSize.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold);
            this.lbSampleSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbSampleSize.Location = new System.Drawing.Point(0, 40);
            this.lbSampleSize.Margin = new System.Windows.Forms.Padding(0);
            this.lbSampleSize.Name = "lbSampleSize";
            this.lbSampleSize.Size = new System.Drawing.Size(123, 49);
            this.lbSampleSize.TabIndex = 33;
            this.lbSampleSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.splitter7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter7.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter7.Location = new System.Drawing.Point(0, 39);
            this.splitter7.Name = "splitter7";
            this.splitter7.Size = new System.Drawing.Size(123, 1);
            this.splitter7.TabIndex = 32;
            this.splitter7.TabStop = false;

            this.lbBB100Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbBB100Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBB100Title.Location = new System.Drawing.Point(0, 0);
            this.lbBB100Title.Name = "lbBB100Title";
            this.lbBB100Title.Size = new System.Drawing.Size(128, 39);
            this.lbBB100Title.TabIndex = 29;
            this.lbBB100Title.Text = "BB/100";
            this.lbBB100Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lbTotalAmount);
            this.panelEx1.Controls.Add(this.splitter4);
            this.panelEx1.Controls.Add(this.label4);
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(664, 14);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(128, 89);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 45;

            this.lbTotalAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTotalAmount.Font = new System.Drawing.Font("Arial", 21F, System.Drawing.FontStyle.Bold);
            this.lbTotalAmount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotalAmount.Location = new System.Drawing.Point(0, 40);
            this.lbTotalAmount.Margin = new System.Windows.Forms.Padding(0);
            this.lbTotalAmount.Name = "lbTotalAmount";
            this.lbTotalAmount.Size = new System.Drawing.Size(128, 49);
            this.lbTotalAmount.TabIndex = 33;
            this.lbTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbTotScoreTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTotScoreTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotScoreTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTotScoreTitle.Name = "lbTotScoreTitle";
            this.lbTotScoreTitle.Size = new System.Drawing.Size(132, 39);
            this.lbTotScoreTitle.TabIndex = 31;
            this.lbTotScoreTitle.Text = "TOTAL SCORE";
            this.lbTotScoreTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.panelEx11.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11.Controls.Add(this.lbTotalScore);
            this.panelEx11.Controls.Add(this.splitter3);
            this.panelEx11.Controls.Add(this.lbTotScoreTitle);
            this.panelEx11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx11.Location = new System.Drawing.Point(267, 14);
            this.panelEx11.Name = "panelEx11";
            this.panelEx11.Size = new System.Drawing.Size(132, 89);
            this.panelEx11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx11.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx11.Style.GradientAngle = 90;
            this.panelEx11.TabIndex = 42;

            this.lbTotalScore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTotalScore.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbTotalScore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbTotalScore.Location = new System.Drawing.Point(0, 40);
            this.lbTotalScore.Name = "lbTotalScore";
            this.lbTotalScore.Size = new System.Drawing.Size(132, 49);
            this.lbTotalScore.TabIndex = 33;
            this.lbTotalScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.splitter3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter3.Location = new System.Drawing.Point(0, 39);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(132, 1);
            this.splitter3.TabIndex = 32;
            this.splitter3.TabStop = false;

            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lbBB100);
            this.panelEx3.Controls.Add(this.splitter5);
            this.panelEx3.Controls.Add(this.lbBB100Title);
            this.panelEx3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3.Location = new System.Drawing.Point(537, 14);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(128, 89);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 44;

            this.lbBB100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBB100.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbBB100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbBB100.Location = new System.Drawing.Point(0, 40);
            this.lbBB100.Name = "lbBB100";
            this.lbBB100.Size = new System.Drawing.Size(128, 49);
            this.lbBB100.TabIndex = 31;
            this.lbBB100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbAdvice.BackColor = System.Drawing.Color.Transparent;
            this.lbAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAdvice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAdvice.Location = new System.Drawing.Point(9, 8);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(668, 90);
            this.lbAdvice.TabIndex = 0;
            this.lbAdvice.Text = resources.GetString("lbAdvice.Text");
            this.lbAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lbPotLeaks);
            this.panelEx2.Controls.Add(this.splitter2);
            this.panelEx2.Controls.Add(this.lbPotLeaksTitle);
            this.panelEx2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx2.Location = new System.Drawing.Point(139, 14);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(129, 89);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 41;

            this.lbPotLeaks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPotLeaks.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbPotLeaks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbPotLeaks.Location = new System.Drawing.Point(0, 40);
            this.lbPotLeaks.Name = "lbPotLeaks";
            this.lbPotLeaks.Size = new System.Drawing.Size(129, 49);
            this.lbPotLeaks.TabIndex = 31;
            this.lbPotLeaks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.splitter2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter2.Location = new System.Drawing.Point(0, 39);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(129, 1);
            this.splitter2.TabIndex = 30;
            this.splitter2.TabStop = false;

            this.lbPotLeaksTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbPotLeaksTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPotLeaksTitle.Location = new System.Drawing.Point(0, 0);
            this.lbPotLeaksTitle.Name = "lbPotLeaksTitle";
            this.lbPotLeaksTitle.Size = new System.Drawing.Size(129, 39);
            this.lbPotLeaksTitle.TabIndex = 29;
            this.lbPotLeaksTitle.Text = "POTENTIAL LEAKS";
            this.lbPotLeaksTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pnlAdvice.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAdvice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAdvice.Controls.Add(this.pnlFilters);
            this.pnlAdvice.Controls.Add(this.btSecondAdviceModule);
            this.pnlAdvice.Controls.Add(this.btFirstAdviceModule);
            this.pnlAdvice.Controls.Add(this.btSwitchExternalModule);
            this.pnlAdvice.Controls.Add(this.btHistory);
            this.pnlAdvice.Controls.Add(this.btExport);
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvice.Location = new System.Drawing.Point(19, 113);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new System.Drawing.Size(691, 164);
            this.pnlAdvice.Style.BackColor = System.Drawing.Color.White;
            this.pnlAdvice.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.pnlAdvice.Style.BackColorGradientAngle = 90;
            this.pnlAdvice.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderBottomWidth = 1;
            this.pnlAdvice.Style.BorderColor = System.Drawing.Color.Black;
            this.pnlAdvice.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderLeftWidth = 1;
            this.pnlAdvice.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderRightWidth = 1;
            this.pnlAdvice.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderTopWidth = 1;
            this.pnlAdvice.Style.Class = "";
            this.pnlAdvice.Style.CornerDiameter = 3;
            this.pnlAdvice.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAdvice.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvice.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAdvice.Style.TextColor = System.Drawing.Color.Black;
            this.pnlAdvice.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlAdvice.StyleMouseDown.Class = "";
            this.pnlAdvice.StyleMouseOver.Class = "";
            this.pnlAdvice.TabIndex = 40;
            this.pnlAdvice.Text = "LEAK BUSTER ADVICE";

            this.pnlFilters.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlFilters.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.pnlFilters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlFilters.Controls.Add(this.lbFilters);
            this.pnlFilters.Expanded = false;
            this.pnlFilters.ExpandedBounds = new System.Drawing.Rectangle(527, 24, 150, 104);
            this.pnlFilters.Location = new System.Drawing.Point(527, 102);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(150, 26);
            this.pnlFilters.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.pnlFilters.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.pnlFilters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilters.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pnlFilters.Style.GradientAngle = 90;
            this.pnlFilters.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.TabIndex = 6;
            this.pnlFilters.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(239)))));
            this.pnlFilters.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.pnlFilters.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlFilters.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilters.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlFilters.TitleStyle.GradientAngle = 90;
            this.pnlFilters.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlFilters.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.pnlFilters.TitleText = "Filters";
            this.pnlFilters.Visible = false;

            this.lbFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFilters.FormattingEnabled = true;
            this.lbFilters.Location = new System.Drawing.Point(0, 26);
            this.lbFilters.Name = "lbFilters";
            this.lbFilters.Size = new System.Drawing.Size(150, 4);
            this.lbFilters.TabIndex = 1;
            this.lbFilters.DoubleClick += new System.EventHandler(this.lbFilters_DoubleClick);

            this.btSecondAdviceModule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btSecondAdviceModule.CanvasColor = System.Drawing.SystemColors.Control;
            this.btSecondAdviceModule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btSecondAdviceModule.Location = new System.Drawing.Point(216, 118);
            this.btSecondAdviceModule.Name = "btSecondAdviceModule";
            this.btSecondAdviceModule.Size = new System.Drawing.Size(238, 24);
            this.btSecondAdviceModule.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btSecondAdviceModule.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btSecondAdviceModule.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btSecondAdviceModule.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btSecondAdviceModule.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btSecondAdviceModule.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSecondAdviceModule.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btSecondAdviceModule.Style.GradientAngle = 90;
            this.btSecondAdviceModule.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btSecondAdviceModule.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btSecondAdviceModule.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btSecondAdviceModule.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btSecondAdviceModule.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btSecondAdviceModule.TabIndex = 10;
            this.btSecondAdviceModule.Text = "Video / Module";
            this.btSecondAdviceModule.Visible = false;
            this.btSecondAdviceModule.Click += new System.EventHandler(this.btAdviceModule_Click);

            this.btFirstAdviceModule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btFirstAdviceModule.CanvasColor = System.Drawing.SystemColors.Control;
            this.btFirstAdviceModule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btFirstAdviceModule.Location = new System.Drawing.Point(216, 102);
            this.btFirstAdviceModule.Name = "btFirstAdviceModule";
            this.btFirstAdviceModule.Size = new System.Drawing.Size(238, 28);
            this.btFirstAdviceModule.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btFirstAdviceModule.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btFirstAdviceModule.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btFirstAdviceModule.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btFirstAdviceModule.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btFirstAdviceModule.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFirstAdviceModule.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btFirstAdviceModule.Style.GradientAngle = 90;
            this.btFirstAdviceModule.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btFirstAdviceModule.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btFirstAdviceModule.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btFirstAdviceModule.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btFirstAdviceModule.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btFirstAdviceModule.TabIndex = 9;
            this.btFirstAdviceModule.Text = "Video / Module";
            this.btFirstAdviceModule.Click += new System.EventHandler(this.btAdviceModule_Click);

            this.btSwitchExternalModule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btSwitchExternalModule.BackgroundImage = CalleDor._5.Properties.Resources.video;
            this.btSwitchExternalModule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSwitchExternalModule.Image = CalleDor._5.Properties.Resources.video;
            this.btSwitchExternalModule.Location = new System.Drawing.Point(178, 102);
            this.btSwitchExternalModule.Name = "btSwitchExternalModule";
            this.btSwitchExternalModule.On = false;
            this.btSwitchExternalModule.Size = new System.Drawing.Size(32, 28);
            this.btSwitchExternalModule.TabIndex = 9;
            this.btSwitchExternalModule.UseVisualStyleBackColor = true;
            this.btSwitchExternalModule.Click += new System.EventHandler(this.btSwitchExternalModule_Click);

            this.btHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.btHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btHistory.Location = new System.Drawing.Point(7, 102);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(148, 28);
            this.btHistory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btHistory.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btHistory.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btHistory.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btHistory.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btHistory.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHistory.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btHistory.Style.GradientAngle = 90;
            this.btHistory.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btHistory.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btHistory.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btHistory.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btHistory.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btHistory.TabIndex = 7;
            this.btHistory.Text = "Leak History";
            this.btHistory.Click += new System.EventHandler(this.btHistory_Click);

            this.btExport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btExport.BackgroundImage = CalleDor._5.Properties.Resources.export_small;
            this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExport.Image = CalleDor._5.Properties.Resources.video;
            this.btExport.Location = new System.Drawing.Point(460, 102);
            this.btExport.Name = "btExport";
            this.btExport.On = false;
            this.btExport.Size = new System.Drawing.Size(32, 28);
            this.btExport.TabIndex = 4;
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);

            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.lbLeaks);
            this.panelEx4.Controls.Add(this.splitter1);
            this.panelEx4.Controls.Add(this.lbLeaksTitle);
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(19, 14);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(121, 89);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 39;

            this.lbLeaks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLeaks.Font = new System.Drawing.Font("Arial", 27F, System.Drawing.FontStyle.Bold);
            this.lbLeaks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbLeaks.Location = new System.Drawing.Point(0, 40);
            this.lbLeaks.Name = "lbLeaks";
            this.lbLeaks.Size = new System.Drawing.Size(121, 49);
            this.lbLeaks.TabIndex = 30;
            this.lbLeaks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 39);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(121, 1);
            this.splitter1.TabIndex = 29;
            this.splitter1.TabStop = false;

            this.lbLeaksTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbLeaksTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeaksTitle.Location = new System.Drawing.Point(0, 0);
            this.lbLeaksTitle.Name = "lbLeaksTitle";
            this.lbLeaksTitle.Size = new System.Drawing.Size(121, 39);
            this.lbLeaksTitle.TabIndex = 28;
            this.lbLeaksTitle.Text = "LEAKS";
            this.lbLeaksTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pnlStatsTitle.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlStatsTitle.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlStatsTitle.Controls.Add(this.pbAccuracy);
            this.pnlStatsTitle.Controls.Add(this.lbAccuracy);
            this.pnlStatsTitle.Controls.Add(this.lbStatsTitle);
            this.pnlStatsTitle.Controls.Add(this.btImport);
            this.pnlStatsTitle.Controls.Add(this.lbHeaderLeak);
            this.pnlStatsTitle.Controls.Add(this.lbHeaderOptimalRangeGrande);
            this.pnlStatsTitle.Controls.Add(this.lbHeaderWinrateImpact);
            this.pnlStatsTitle.Controls.Add(this.pbMaxMinStats);
            this.pnlStatsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStatsTitle.Location = new System.Drawing.Point(19, 283);
            this.pnlStatsTitle.Name = "pnlStatsTitle";
            this.pnlStatsTitle.Size = new System.Drawing.Size(895, 36);
            this.pnlStatsTitle.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlStatsTitle.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlStatsTitle.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlStatsTitle.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlStatsTitle.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlStatsTitle.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlStatsTitle.Style.GradientAngle = 90;
            this.pnlStatsTitle.TabIndex = 38;

            this.pbAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.pbAccuracy.Location = new System.Drawing.Point(454, 11);
            this.pbAccuracy.Name = "pbAccuracy";
            this.pbAccuracy.Size = new System.Drawing.Size(91, 25);
            this.pbAccuracy.TabIndex = 11;
            this.pbAccuracy.TabStop = false;

            this.lbAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.lbAccuracy.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAccuracy.Location = new System.Drawing.Point(454, 0);
            this.lbAccuracy.Name = "lbAccuracy";
            this.lbAccuracy.Size = new System.Drawing.Size(91, 18);
            this.lbAccuracy.TabIndex = 12;
            this.lbAccuracy.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.lbStatsTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStatsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatsTitle.Location = new System.Drawing.Point(277, 3);
            this.lbStatsTitle.Name = "lbStatsTitle";
            this.lbStatsTitle.Size = new System.Drawing.Size(121, 30);
            this.lbStatsTitle.TabIndex = 13;
            this.lbStatsTitle.Text = "STATS";
            this.lbStatsTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.btImport.CanvasColor = System.Drawing.SystemColors.Control;
            this.btImport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImport.Location = new System.Drawing.Point(9, 5);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(148, 27);
            this.btImport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btImport.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.btImport.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.btImport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btImport.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btImport.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImport.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btImport.Style.GradientAngle = 90;
            this.btImport.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btImport.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.btImport.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.btImport.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btImport.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btImport.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.btImport.TabIndex = 8;
            this.btImport.Text = "Find Leaks";
            this.btImport.Click += new System.EventHandler(this.btImport_Click);

            this.lbHeaderLeak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeaderLeak.AutoSize = true;
            this.lbHeaderLeak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHeaderLeak.Location = new System.Drawing.Point(819, 11);
            this.lbHeaderLeak.Name = "lbHeaderLeak";
            this.lbHeaderLeak.Size = new System.Drawing.Size(35, 13);
            this.lbHeaderLeak.TabIndex = 6;
            this.lbHeaderLeak.Text = "Leak";

            this.lbHeaderOptimalRangeGrande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeaderOptimalRangeGrande.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHeaderOptimalRangeGrande.Location = new System.Drawing.Point(586, 3);
            this.lbHeaderOptimalRangeGrande.Name = "lbHeaderOptimalRangeGrande";
            this.lbHeaderOptimalRangeGrande.Size = new System.Drawing.Size(121, 30);
            this.lbHeaderOptimalRangeGrande.TabIndex = 7;
            this.lbHeaderOptimalRangeGrande.Text = "Optimal Range Grade";
            this.lbHeaderOptimalRangeGrande.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbHeaderWinrateImpact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbHeaderWinrateImpact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHeaderWinrateImpact.Location = new System.Drawing.Point(718, 3);
            this.lbHeaderWinrateImpact.Name = "lbHeaderWinrateImpact";
            this.lbHeaderWinrateImpact.Size = new System.Drawing.Size(85, 31);
            this.lbHeaderWinrateImpact.TabIndex = 5;
            this.lbHeaderWinrateImpact.Text = "Winrate Impact Score";
            this.lbHeaderWinrateImpact.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pbMaxMinStats.Image = CalleDor._5.Properties.Resources.arrowUp;
            this.pbMaxMinStats.Location = new System.Drawing.Point(880, 2);
            this.pbMaxMinStats.Name = "pbMaxMinStats";
            this.pbMaxMinStats.Size = new System.Drawing.Size(13, 13);
            this.pbMaxMinStats.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMaxMinStats.TabIndex = 0;
            this.pbMaxMinStats.TabStop = false;
            this.pbMaxMinStats.Click += new System.EventHandler(this.pbMaxMinStats_Click);
            this.pbMaxMinStats.MouseEnter += new System.EventHandler(this.pbMaxMinStats_MouseEnter);
            this.pbMaxMinStats.MouseLeave += new System.EventHandler(this.pbMaxMinStats_MouseLeave);

            this.pnlStatsParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlStatsParent.AutoScroll = true;
            this.pnlStatsParent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlStatsParent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlStatsParent.Controls.Add(this.pnlStats);
            this.pnlStatsParent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlStatsParent.Location = new System.Drawing.Point(19, 319);
            this.pnlStatsParent.Name = "pnlStatsParent";
            this.pnlStatsParent.Size = new System.Drawing.Size(895, 278);
            this.pnlStatsParent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlStatsParent.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pnlStatsParent.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pnlStatsParent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlStatsParent.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pnlStatsParent.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pnlStatsParent.Style.GradientAngle = 90;
            this.pnlStatsParent.TabIndex = 37;

            this.pnlStats.AutoScroll = true;
            this.pnlStats.BackColor = System.Drawing.SystemColors.Control;
            this.pnlStats.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStats.Location = new System.Drawing.Point(0, 0);
            this.pnlStats.Name = "pnlStats";
            this.pnlStats.Size = new System.Drawing.Size(895, 278);
            this.pnlStats.TabIndex = 0;

            this.zg1.BackColor = System.Drawing.Color.Transparent;
            this.zg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zg1.Location = new System.Drawing.Point(716, 122);
            this.zg1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.zg1.Name = "zg1";
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(198, 155);
            this.zg1.TabIndex = 47;
            this.zg1.Visible = false;

            this.zgAccuracy.BackColor = System.Drawing.Color.Transparent;
            this.zgAccuracy.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zgAccuracy.Location = new System.Drawing.Point(0, 0);
            this.zgAccuracy.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.zgAccuracy.Name = "zgAccuracy";
            this.zgAccuracy.ScrollGrace = 0D;
            this.zgAccuracy.ScrollMaxX = 0D;
            this.zgAccuracy.ScrollMaxY = 0D;
            this.zgAccuracy.ScrollMaxY2 = 0D;
            this.zgAccuracy.ScrollMinX = 0D;
            this.zgAccuracy.ScrollMinY = 0D;
            this.zgAccuracy.ScrollMinY2 = 0D;
            this.zgAccuracy.Size = new System.Drawing.Size(91, 27);
            this.zgAccuracy.TabIndex = 48;
            this.zgAccuracy.Visible = false;

            this.lkSimpleMode.ActiveLinkColor = System.Drawing.Color.Black;
            this.lkSimpleMode.AutoSize = true;
            this.lkSimpleMode.BackColor = System.Drawing.Color.DarkRed;
            this.lkSimpleMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lkSimpleMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkSimpleMode.ForeColor = System.Drawing.Color.White;
            this.lkSimpleMode.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkSimpleMode.LinkColor = System.Drawing.Color.White;
            this.lkSimpleMode.Location = new System.Drawing.Point(19, 122);
            this.lkSimpleMode.Name = "lkSimpleMode";
            this.lkSimpleMode.Size = new System.Drawing.Size(126, 15);
            this.lkSimpleMode.TabIndex = 12;
            this.lkSimpleMode.TabStop = true;
            this.lkSimpleMode.Text = "View in Simple Mode";
            this.lkSimpleMode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkSimpleMode_LinkClicked);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lkSimpleMode);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.pnlStatsTitle);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx11);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.pnlAdvice);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.pnlStatsParent);
            this.Controls.Add(this.zg1);
            this.Controls.Add(this.zgAccuracy);
            this.Name = "UCStep2Advanced";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.UCStep2_Load);
            this.panelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOverallScore)).EndInit();
            this.panelEx6.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx11.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.pnlAdvice.ResumeLayout(false);
            this.pnlFilters.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.pnlStatsTitle.ResumeLayout(false);
            this.pnlStatsTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAccuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxMinStats)).EndInit();
            this.pnlStatsParent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
