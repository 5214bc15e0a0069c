/*
 * Analyses a player's stats per table position, shows each one as a scored preview row, and gives
 * advice, totals, an accuracy gauge and a history row for each import. Import collects filter
 * choices through dialogs and starts a worker that shows a waiting window. It then runs ImportData
 * on the UI thread; ImportData scores every stat with FillStatScoringInfo and GetNewScore, sorts
 * the previews for each position and stores the lists in cbPositions.Tag. The position combo,
 * Export and the forum image all read that Tag later, so none of them has anything to work on
 * before an import or LoadSavedData. Clicking a preview calls sp_MouseClick, which calls
 * ChangeSelectedStat; that fills the advice text, the filter list and the module buttons. The
 * loading flag is shared between ImportData and the worker, and the waiting window stays open
 * while it is true.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using CalleDor.@_;
using System.Drawing.Imaging;
using System.Globalization;
using ZedGraph;
using System.ComponentModel;
using System.Diagnostics;
using DevComponents.DotNetBar;
using CalleDor._5.Step_2;

namespace CalleDor._5
{
    partial class UCStep3Advanced : UserControl
    {
        /// <summary>
        /// Set in the constructor. The static GetAllHemDataFromLBHistoryByGameType reads the
        /// history grid through it, so an instance must exist before that call.
        /// </summary>
        internal static UCStep3Advanced instance;
        /// <summary>
        /// Height of pnlStatsParent saved when the stats are maximized, so that minimizing can
        /// restore it exactly.
        /// </summary>
        int origStatsHeight;
        /// <summary>
        /// Shared filter dialog that is kept between imports. Import reads its dtFrom and dtTo
        /// before showing it, so the last dates chosen remain available as defaults.
        /// </summary>
        internal static DataType2 frmDataType2 = new DataType2();
        /// <summary>
        /// Table-size dialog. Import shows it only when the import is not limited to one stake
        /// level.
        /// </summary>
        internal static DataType frmDataType = new DataType(true);
        /// <summary>
        /// Stat names that stay unlocked for an unregistered user, and only in the first two
        /// positions (index 0 and 1). The same rule is applied in ImportData and
        /// StatNameIsRegistered.
        /// </summary>
        internal static List<string> StatsToShowOnTrial = new List<string>(new string[] { "VPIP%", "PFR%", "Flop CBet%", "Turn CBet%", "3Bet%" });
        /// <summary>
        /// Position names in the index order used by every per-position list (0 small blind to 5
        /// button). ImportData and LoadSavedData use their own lowercase local copies for key
        /// lookups.
        /// </summary>
        internal static string[] positions = new string[] { "Small Blind", "Big Blind", "Early", "Middle", "Cutoff", "Button" };
        /// <summary>
        /// Clicked again by RefreshLanguage so that its advice text reloads in the new language.
        /// </summary>
        private StatPreview LastSelectedSP = null;
        /// <summary>
        /// True while the stats table is stretched over the advice panel. MaximizeMinimizeStats
        /// returns early when asked for the state it is already in.
        /// </summary>
        bool statsMaximized = false;
        /// <summary>
        /// Raised by ImportData for its whole run. bwLoader_DoWork keeps the waiting window open
        /// until it goes false again.
        /// </summary>
        bool loading = false;
        /// <summary>
        /// The constructor adds one column per config field to this history form. InitHistory
        /// replaces the form and rebuilds its columns.
        /// </summary>
        internal LeakHistory frmLeakHistory = new LeakHistory();
        List<string> fixedHistoryHeaders = new List<string>(new string[] {"Hands", "$", "bb/100"});
        /// <summary>
        /// The stat currently shown in the advice panel. btSwitchExternalModule_Click passes it
        /// back to ChangeSelectedStat after the modules dialog closes.
        /// </summary>
        private ConfigSection selectedConfigSection = null;

        public UCStep3Advanced()
        {
            InitializeComponent();
            // In the designer the method stops after building the controls, so no config or
            // history is read at design time.
            if (UCIDE.IsInDesignMode(this))
                return;
            //init accuracy chart
            zgAccuracy.Size = pbAccuracy.Size;

            // The designer text comes from resources. It is cleared until a stat is selected.
            lbAdvice.Text = "";
            // Turns off the WinForms cross-thread check for the whole process. bwLoader_DoWork
            // reads this control's position and size from a worker thread and depends on this.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Adds one history column per config field, using the field name as both column name
            // and header.
            foreach(string st in ConfigReader.GetConfigFields(true))
            {
                frmLeakHistory.dgLeakHistory.Columns.Add(st, st);
            }

            // Published only after the history columns exist, so static readers see a filled grid.
            instance = this;
            DrawStatProgressGraph(null);

            // The tooltip texts come from ConfigReader, so they follow the current language at
            // start-up.
            InitTooltips();
        }
        /// <summary>
        /// Only the ToolTip component is switched. btExport and btSwitchExternalModule keep their
        /// own messages set through SetTooltipMsg.
        /// </summary>
        internal void EnableTooltips(bool enable)
        {
            toolTip.Active = enable;
        }

        /// <summary>
        /// Looks up every text by label number on each call, so calling it again after a language
        /// change updates all tooltips. SplitForTooltip breaks the long texts into lines.
        /// </summary>
        private void InitTooltips()
        {
            toolTip.SetToolTip(lkSimpleMode,  ConfigReader.GetLabelByNb("3180"));
            toolTip.SetToolTip(btHistory, ConfigReader.GetLabelByNb("3181"));
            toolTip.SetToolTip(btFirstAdviceModule, ConfigReader.GetLabelByNb("3182"));
            toolTip.SetToolTip(btSecondAdviceModule, ConfigReader.GetLabelByNb("3182"));
            toolTip.SetToolTip(btImport, ConfigReader.GetLabelByNb("3183"));
            btExport.SetTooltipMsg(GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3184")));
            btSwitchExternalModule.SetTooltipMsg(GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3185")));
            toolTip.SetToolTip(pbAccuracy, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3187")));
            toolTip.SetToolTip(lbHeaderOptimalRangeGrande, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3188")));
            toolTip.SetToolTip(lbHeaderWinrateImpact, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3189")));
            toolTip.SetToolTip(lbHeaderLeak, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3190")));
            toolTip.SetToolTip(pbMaxMinStats, GeneralFuncs.SplitForTooltip(ConfigReader.GetLabelByNb("3191")));
        }

        /// <summary>
        /// zgAccuracy stays hidden. The gauge is rendered off-screen to a bitmap, and pbAccuracy
        /// and the simple view show that bitmap.
        /// </summary>
        public void CreateAccuracyChart(int totHands)
        {
            zgAccuracy.BackColor = Color.Green;
            GraphPane myPane = zgAccuracy.GraphPane;
            myPane.Title.IsVisible = false;
            myPane.Title.FontSpec.Size = 80f;
            myPane.Legend.IsVisible = false;
            zgAccuracy.BorderStyle = BorderStyle.None;
            myPane.Chart.Border.IsVisible = false;
            myPane.Border.IsVisible = false;
            myPane.Border.Width = 0;
            myPane.Chart.Border.Width = 0;
            myPane.Fill.Type = FillType.Solid;
            myPane.Chart.Fill.Type = FillType.Solid;
            myPane.Fill.Color = Color.White;
            myPane.Chart.Fill.Color = Color.White;
            myPane.XAxis.IsVisible = false;
            myPane.Y2Axis.IsVisible = false;
            myPane.YAxis.IsVisible = false;
            // Removes the previous needle and regions so that repeated imports do not stack
            // curves.
            myPane.CurveList.Clear();

            double accuracy = 0;
            // Maps the hand count piecewise onto an accuracy percentage. For example, 25,000 hands
            // give 50*25000/50000 = 25, 75,000 give 50+10*25000/50000 = 55, 120,000 give
            // 60+10*70000/100000 = 67, and 250,000 give 80+20*150000/200000 = 95.
            if (totHands >= 300000)
                accuracy = 100;
            else if (totHands >= 200000)
                accuracy = 80 + 20 * (totHands - 100000) / 200000d;
            else if (totHands >= 150000)
                accuracy = 70 + 10 * (totHands - 50000) / 150000d;
            else if (totHands >= 100000)
                accuracy = 60 + 10 * (totHands - 50000) / 100000d;
            else if (totHands >= 50000)
                accuracy = 50 + 10 * (totHands - 50000) / 50000d;
            else
                accuracy = 50 * totHands / 50000d;
            // Clamps to 0–100. A negative count gives a negative value here, which becomes 0.
            accuracy = accuracy > 100 ? 100 : accuracy < 0 ? 0 : accuracy;

            // The label shows the value rounded to a whole percent. The needle label keeps the
            // unrounded value.
            lbAccuracy.Text = "Accuracy: " + Math.Round(accuracy).ToString() + "%";

            // The needle sits at 100 minus accuracy, so high accuracy lands in the green band. For
            // example, 95% puts the needle at 5 (green) and 25% puts it at 75 (red).
            GasGaugeNeedle needle = new GasGaugeNeedle("Cereal", (float)(100 - accuracy), Color.Black);
            needle.LabelDetail.Text = accuracy.ToString();
            needle.LabelDetail.IsVisible = true;
            myPane.CurveList.Add(needle);

            // Three equal bands over the 0–100 gauge scale: green for 0–33, yellow for 33–66 and
            // red for 66–100.
            GasGaugeRegion greenRegion = new GasGaugeRegion("Green", 0, 33, Color.Green);
            GasGaugeRegion yellowRegion = new GasGaugeRegion("Yellow", 33, 66, Color.Yellow);
            GasGaugeRegion redRegion = new GasGaugeRegion("Red", 66, 100, Color.Red);
            myPane.CurveList.Add(greenRegion);
            myPane.CurveList.Add(yellowRegion);
            myPane.CurveList.Add(redRegion);

            // Recomputes the pane scales before the image is taken. Without it the newly added
            // curves would be drawn on stale axes.
            zgAccuracy.AxisChange();
            zgAccuracy.Refresh();
            zgAccuracy.Update();

            // Renders the pane to a bitmap. The colour of pixel (1,1), the white pane fill, is
            // made transparent so the gauge blends into the title bar.
            Bitmap chartImage = myPane.GetImage();
            chartImage.MakeTransparent(chartImage.GetPixel(1, 1));
            pbAccuracy.Image = chartImage;
            // Hands the same image and value to the simple view. UCStep3.instance must already
            // exist.
            UCStep3.instance.SetAccuracy(chartImage, accuracy);
        }
        
        private void UCStep3Advanced_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the visible stats table from one position's list. Each call clears the panel
        /// first, and the "No Hands Found" label shows only when the list is empty.
        /// </summary>
        private void AddAllStatPreviews(List<StatPreview> allStatPreviews)
        {
            pnlStats.Controls.Clear();
            lbNoHands.Visible = allStatPreviews.Count == 0;
            int heightPos = 0;
            foreach (StatPreview sp in allStatPreviews)
            {
                // Refreshes the label text of each preview before it is laid out.
                sp.RefreshLabels();
                sp.Location = new Point(0, heightPos);
                // Leaves 17 px free on the right, the room taken by the panel's vertical scroll
                // bar.
                sp.Width = pnlStats.Width - 17;
                // Every preview routes its clicks and hover events to this control, which does the
                // selection and cursor handling.
                sp.MouseClick += new MouseEventHandler(sp_MouseClick);
                sp.MouseEnter += new EventHandler(sp_MouseEnter);
                sp.MouseLeave += new EventHandler(sp_MouseLeave);
                pnlStats.Controls.Add(sp);
                sp.Refresh();
                // Each row starts one pixel before the previous row ends so that adjacent borders
                // overlap. For example, 30-px rows are placed at 0, 29 and 58.
                heightPos += sp.Height - 1;
            }
        }

        internal void RefreshLanguage()
        {
            // Replays the last selection so that the advice text and module buttons are fetched
            // again in the new language.
            if (LastSelectedSP != null)
                sp_MouseClick(LastSelectedSP, null);
            InitTooltips();

            // The box titles are shown in upper case whatever case the label text has.
            lbLeaksTitle.Text = ConfigReader.GetLabelByNb("3163").ToUpper();
            lbPotentialLeaksTitle.Text = ConfigReader.GetLabelByNb("3164").ToUpper();
            lbTotScoreTitle.Text = ConfigReader.GetLabelByNb("3165").ToUpper();
            lbOverallGradeTitle.Text = ConfigReader.GetLabelByNb("3166").ToUpper();
            lbSampleSizeTitle.Text = ConfigReader.GetLabelByNb("3167").ToUpper();
            lkSimpleMode.Text = ConfigReader.GetLabelByNb("3178");

            pnlAdvice.Text = ConfigReader.GetLabelByNb("3174");
            btHistory.Text = ConfigReader.GetLabelByNb("3177");
            pnlFilters.TitleText =ConfigReader.GetLabelByNb("3175");
            btImport.Text = ConfigReader.GetLabelByNb("3176");

            lbHeaderOptimalRangeGrande.Text = ConfigReader.GetLabelByNb("3171");
            lbHeaderWinrateImpact.Text = ConfigReader.GetLabelByNb("3172");
            lbHeaderLeak.Text = ConfigReader.GetLabelByNb("3173");

            // Cascades the language change to the simple view.
            UCStep3.instance.RefreshLanguage();
        }

        private void sp_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the "no" cursor over previews that are locked for an unregistered user.
        /// sp_MouseLeave restores the default cursor.
        /// </summary>
        private void sp_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as StatPreview).NotRegistered)
                this.Cursor = Cursors.No;
        }

        /// <summary>
        /// Paint helper that draws one-pixel black lines down the left and right edges of the
        /// PictureBox it is attached to.
        /// </summary>
        private void pb_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pb = sender as PictureBox;
            Graphics g = e.Graphics;
            Pen p = new Pen(Brushes.Black, 1);
            g.DrawLine(p, 0, 0, 0, pb.Height);
            g.DrawLine(p, pb.Width, 0, pb.Width, pb.Height);
        }

        /// <summary>
        /// Called both by the mouse and from code, where e is null, so e must not be used. Locked
        /// previews are ignored entirely.
        /// </summary>
        private void sp_MouseClick(object sender, MouseEventArgs e)
        {
            StatPreview sp = sender as StatPreview;
            if (sp.NotRegistered)
                return;
            sp.StatSelected();
            LastSelectedSP = sp;
            // Deselects every other preview in the panel and skips controls that are not previews,
            // so only one row stays highlighted.
            foreach (Control c in pnlStats.Controls)
            {
                if (!(c is StatPreview))
                {
                    continue;
                }
                if (c as StatPreview == sender)
                    continue;
                (c as StatPreview).StatDeselected();
            }
            // Restores the normal layout first, because the advice panel that ChangeSelectedStat
            // fills is covered while the stats are maximized.
            MaximizeMinimizeStats(false);
            ChangeSelectedStat(sp.ConfigSection);
        }

        internal DataType GetDataType()
        {
            return frmDataType;
        }

        private void pbMaxMinStats_Click(object sender, EventArgs e)
        {
            // Toggles between the stretched and the normal stats layout.
            MaximizeMinimizeStats(!statsMaximized);
        }

        /// <summary>
        /// Moves the stats title bar up to the advice panel's place and stretches the stats panel
        /// into the freed space, or undoes this. With the designer layout (title at y 283, height
        /// 36, stats at 319, height 273), maximizing moves the title to 113 and the stats to 149,
        /// and grows the stats height by 170 to 443. Minimizing subtracts those 170 again.
        /// </summary>
        private void MaximizeMinimizeStats(bool max)
        {
            if (statsMaximized == max)
                return;

            int yOffset;
            if (max)
            {
                // Saved before the panel is resized. The minimize branch computes its offset from
                // this value.
                origStatsHeight = pnlStatsParent.Height;
                pbMaxMinStats.Image = CalleDor._5.Properties.Resources.arrowDown;
                // Both panels are brought to the front so that they draw over the advice panel
                // they now overlap.
                pnlStatsParent.BringToFront();
                pnlStatsTitle.BringToFront();
                pnlStatsTitle.Location = pnlAdvice.Location;

                yOffset = pnlStatsParent.Top - pnlStatsTitle.Bottom;
                pnlStatsParent.Location = new Point(pnlStatsParent.Location.X, pnlStatsTitle.Bottom);
                pnlStatsParent.Height += yOffset;
            }
            else
            {
                pbMaxMinStats.Image = CalleDor._5.Properties.Resources.arrowUp;
                // The offset is the height gained while maximized. Shrinking by it and moving down
                // by it keeps the bottom edge fixed.
                yOffset = pnlStatsParent.Height - origStatsHeight;
                pnlStatsParent.Height -= yOffset;
                pnlStatsParent.Location = new Point(pnlStatsParent.Location.X, pnlStatsParent.Location.Y + yOffset);
                // The title is placed directly above the restored stats panel.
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
            // Modal, so the caller waits until the history window closes.
            frmLeakHistory.ShowDialog();
        }

        private void btHistory_Click(object sender, EventArgs e)
        {
            ShowHistory();
        }

        /// <summary>
        /// Asks for filters, an optional stake and the table size, then runs ImportData. A
        /// cancelled dialog at any step ends the method with nothing imported.
        /// </summary>
        internal void Import()
        {
            bool IsStakeLevel;
            bool ShowAll = true;
            // Defaults taken from the dialog's current values. Only an OK from the dialog replaces
            // them.
            DateTime dtFrom = frmDataType2.dtFrom, dtTo = frmDataType2.dtTo;
            string GameType;
            int LastHands = -1;

            if (frmDataType2.ShowDialog() == DialogResult.OK)
            {
                IsStakeLevel = frmDataType2.IsSteakLevel;
                dtFrom = frmDataType2.dtFrom;
                dtTo = frmDataType2.dtTo;
                ShowAll = frmDataType2.ShowAll;
                GameType = frmDataType2.GameType;
                LastHands = frmDataType2.LastHands;
            }
            else
            {
                return;
            }
            // Read after the dialog closes, whatever the stake choice.
            bool Is5Max = frmDataType2.Is5Max;

            bool Is6Max = true;
            string stakeID = null, game = null;
            Stake stake = null;
            // Without a stake level, a second dialog asks whether the tables are 6-max.
            if (!IsStakeLevel)
            {
                if (frmDataType.ShowDialog() == DialogResult.OK)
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
                // Lists the stakes found for the chosen filters behind a wait cursor.
                Cursor = Cursors.WaitCursor;
                LeakHistoryStakeLevels lhsl = new LeakHistoryStakeLevels(Stake.GetAllStakes(ShowAll, dtFrom, dtTo, GameType, LastHands, Is5Max));
                Cursor = Cursors.Default;
                // If the stake dialog is already disposed after construction, the import stops
                // without showing it.
                if (lhsl.IsDisposed || lhsl.ShowDialog() != DialogResult.OK)
                    return;
                game = "$" + lhsl.SelectedStake.GameTypeDescription;
                stakeID = lhsl.SelectedStake.GameTypeID.ToString();
                // Table size and stake come from the chosen stake rather than from a dialog.
                Is6Max = lhsl.SelectedStake.Is6Max;
                stake = lhsl.SelectedStake;
            }
            // Lets the closed dialogs repaint before the long import starts.
            Application.DoEvents();
            // The worker only shows the waiting window. The import itself runs on this thread, and
            // the worker closes the window when ImportData clears loading.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bwLoader_DoWork);
            bw.RunWorkerAsync(false);
            // ImportData runs between GlobalizationHelper.Switch and Reset.
            GlobalizationHelper.Switch();
            ImportData(false, ShowAll, IsStakeLevel, Is6Max, Is5Max, dtFrom, dtTo, GameType, LastHands, stake, null, null, false);
            GlobalizationHelper.Reset();
        }

        /// <summary>
        /// Runs on the worker thread. It creates a waiting form there and centres it over this
        /// control.
        /// </summary>
        void bwLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            DataLoading frmWaiting1 = new DataLoading(false);

            Point mainWindowLocation = this.PointToScreen(this.Location);
            frmWaiting1.Location = new Point(mainWindowLocation.X + this.Width / 2 - frmWaiting1.Width / 2, mainWindowLocation.Y + this.Height / 2 - frmWaiting1.Height / 2);
            // The worker argument chooses the waiting form's mode. Import passes false.
            frmWaiting1.SetIsSteak((bool)e.Argument);
            frmWaiting1.Show();
            // The position is set again after Show so that the centring uses the form's size once
            // it is shown.
            frmWaiting1.Location = new Point(mainWindowLocation.X + this.Width / 2 - frmWaiting1.Width / 2, mainWindowLocation.Y + this.Height / 2 - frmWaiting1.Height / 2);

            // Pumps messages for the worker-thread form until ImportData sets loading to false,
            // then closes it.
            while (loading)
            {
                Application.DoEvents();
            }
            frmWaiting1.Close();
        }

        /// <summary>
        /// Rebuilds the last saved analysis at start-up without querying hands. It returns quietly
        /// when nothing has been saved.
        /// </summary>
        internal void LoadSavedData()
        {
            try
            {
                bool is6Max = true, is5Max = true;
                string game = null;
                bool IsStakeLevel = false;
                Step23Info savedStep3Info = Step23Info.GetLastStep23InfoFromXml(false, ref is6Max, ref is5Max, ref game);
                if (savedStep3Info == null)
                    return;

                // A saved game name means the analysis was limited to one stake level.
                IsStakeLevel = game != null;
                // Only the part before the first "-" is kept as the game type. For example, "ABC -
                // XYZ" gives "ABC", and a name without "-" is kept whole.
                string gameType = game == null ? null : game.Contains("-") ? game.Substring(0, game.IndexOf("-")).Trim() : game;

                // Lowercase names that match the suffix of the saved stat names, as written by
                // GetCurrentLeaks.
                string[] positions = new string[] { "small blind", "big blind", "early", "middle", "cutoff", "button" };
                string[] fields = ConfigReader.GetConfigFields(true);
                // Six lists, one per position, each holding [field, value] pairs in the same shape
                // as HEMData.ConvertStatsToArray, so ImportData can read either source.
                List<List<object[]>> statsInfos = new List<List<object[]>>();
                statsInfos.Add(new List<object[]>());
                statsInfos.Add(new List<object[]>());
                statsInfos.Add(new List<object[]>());
                statsInfos.Add(new List<object[]>());
                statsInfos.Add(new List<object[]>());
                statsInfos.Add(new List<object[]>());
                foreach (string field in fields)
                {
                    for (int i = 0; i < positions.Length; i++)
                    {
                        foreach (Step1UserStatInfo info in savedStep3Info.StatsInfos)
                        {
                            // Saved names have the form field + " - " + position. For example,
                            // field "VPIP%" at index 0 is looked up as "VPIP% - small blind" and
                            // goes into statsInfos[0].
                            if (info.Name.Equals(field + " - " + positions[i]))
                            {
                                statsInfos[i].Add(new object[] { field, (float)info.Value });
                                // Only the first saved entry with that name is used.
                                break;
                            }
                        }
                    }
                }
                // loadingOnStartup is true, so the dates and lastHands are not used, and no
                // history row or new saved state is written.
                ImportData(false, false, IsStakeLevel, is6Max, is5Max, DateTime.Now, DateTime.Now, gameType, -1, null, statsInfos, savedStep3Info, true);
            }
            catch (Exception e)
            {
                // Any failure is reported to the user and leaves the control as it was.
                LBException.ShowException(e);
            }
        }

        /// <summary>
        /// Scores each stat of each position, builds the ordered preview lists, fills the summary
        /// boxes and gauge, and for a fresh import writes a history row and the saved state. Data
        /// comes from HEMData.GetDataByPosition, or from savedStatsArray and savedStep3Info when
        /// loadingOnStartup is true.
        /// </summary>
        internal void ImportData(bool silent, bool ShowAll, bool IsStakeLevel, bool Is6Max, bool Is5Max, DateTime dtFrom, DateTime dtTo, string gameType, int lastHands,
            Stake stake, List<List<object[]>> savedStatsArray, Step23Info savedStep3Info, bool loadingOnStartup)
        {
            Logger.Log("Importing...");
            // Sets this thread's culture to en-US, and the setting stays in effect after the
            // method returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Every exit path ends with loading false: the no-data return clears it, and after the
            // outer catch it is cleared at the end.
            loading = true;
            try
            {
                List<HEMData> listOfStats = new List<HEMData>();
                if (!loadingOnStartup)
                {
                    try
                    {
                        // One HEMData per position, in position order.
                        listOfStats = HEMData.GetDataByPosition(Is6Max, Is5Max, ShowAll, dtFrom, dtTo, gameType, lastHands, stake);
                    }
                    catch (Exception ex)
                    {
                        loading = false;
                        throw ex;
                    }
                    // With no data, the previous display is left untouched. The "no data" message
                    // appears only when the call is not silent.
                    if (listOfStats.Count == 0)
                    {
                        loading = false;
                        Logger.Log("No Data To Show");
                        Focus();
                        if (!silent)
                            frmNoDataToShow.ShowNoData();
                        return;
                    }
                }

                // Rebuilt on every import. Early is left out for 5-max, and
                // cbPositions_SelectedIndexChanged maps by text, so the missing entry does not
                // shift the indexes.
                cbPositions.Items.Clear();
                cbPositions.Items.Add("Small Blind");
                cbPositions.Items.Add("Big Blind");
                if (!Is5Max)
                    cbPositions.Items.Add("Early");
                cbPositions.Items.Add("Middle");
                cbPositions.Items.Add("Cutoff");
                cbPositions.Items.Add("Button");

                pnlStats.BorderStyle = BorderStyle.None;

                LBButton lbBtD = btSwitchExternalModule;
                PanelEx lbBtSSat = btFirstAdviceModule;

                // Shows the export and module buttons that stay hidden until the first import.
                btExport.Visible = btFirstAdviceModule.Visible = lbBtD.Visible = true;

                // Read later by btAdviceModule_Click and by the modules dialog to choose the
                // table-size variant.
                lastImported6Max = Is6Max;
                lastImportedGameTypeDesc = IsStakeLevel ? gameType : "Cumulative Stats";

                lbHeaderLeak.Visible = lbHeaderOptimalRangeGrande.Visible = lbHeaderWinrateImpact.Visible = true;

                btSwitchExternalModule.Show();
                btExport.Show();
                pnlFilters.Show();
                pnlStats.Controls.Clear();
                // Config sections keyed as "stat - position". The same section objects are changed
                // in place on every import.
                Hashtable l=ConfigReader.Step3ConfigSections();

                // Counts the stats that have a non-zero LIS score. It is the divisor of the
                // average score.
                int addressableScoreSum = 0;
                int leaksCount = 0;
                int potentialLeaksCount = 0;

                double totalScore = 0;

                // One preview list per position, filled in the loop below.
                List<List<StatPreview>> allStatPreviews = new List<List<StatPreview>>();
                for (int i = 0; i < 6; i++)
                {
                    allStatPreviews.Add(new List<StatPreview>());
                }
                string[] positions = new string[] { "small blind", "big blind", "early", "middle", "cutoff", "button" };
                List<List<StatPreview>> orderedStatPreviewsPos = new List<List<StatPreview>>();
                float ttb = 0, bb100 = 0;
                int th = 0;
                // Positions past listOfStats.Count are skipped and add no list, so
                // orderedStatPreviewsPos can hold fewer than six entries. On start-up all six are
                // processed.
                for (int j = 0; j < 6; j++)
                {
                    if (!loadingOnStartup && (listOfStats.Count < j + 1))
                    {
                        continue;
                    }
                    HEMData hd = loadingOnStartup ? null : listOfStats[j];
                    // Hand count of this position, or on start-up the saved grand total.
                    int totHands = loadingOnStartup ? savedStep3Info.TotalHands : hd.totalhands;
                    List<object[]> statsValues = loadingOnStartup ? savedStatsArray[j] : hd.ConvertStatsToArray(true);
                    for (int i = 0; i < statsValues.Count; i++)
                    {
                        string statNameNum = statsValues[i][0].ToString();
                        // Looks up the section for this stat and position. For example, "VPIP%" at
                        // j = 1 uses the key "VPIP% - big blind".
                        ConfigSection configSection = (l[statNameNum + " - " + positions[j]]) as ConfigSection;
                        // Negative stat values are stored as 0 before scoring.
                        configSection.CurrentValue = (float)statsValues[i][1] < 0.0f ? 0.0f : (float)statsValues[i][1];
                        // Sets Score, LISScore, the leak flags and the advice numbers for the
                        // chosen table size.
                        FillStatScoringInfo(configSection, Is6Max);
                        // A position with no hands never counts as a leak and adds nothing to the
                        // total score.
                        if (totHands == 0)
                        {
                            configSection.IsLeak = false;
                            configSection.IsPotentialLeak = false;
                            configSection.LISScore = 0;
                        }
                        // In 6-max, a stat whose optimal range is 0–0 gets no preview and is left
                        // out of every count. GetCurrentLeaks applies the same rule.
                        if (configSection.Is6Max && configSection.OptHigh1 == 0 && configSection.OptLow1 == 0)
                        {
                            continue;
                        }

                        StatPreview sp = new StatPreview(configSection);
                        // For an unregistered user a preview is locked unless it is in the small
                        // or big blind (j 0 or 1) and its stat is in the trial list.
                        sp.NotRegistered = !GlobalClass.Registered && (j > 1 || !StatsToShowOnTrial.Contains(statNameNum));
                        allStatPreviews[j].Add(sp);

                        #region Sum the LisScores
                        // Stats with LIS 0, such as those from zero-hand positions, stay out of
                        // both the total and the average's divisor.
                        if (configSection.LISScore != 0)
                        {
                            totalScore += configSection.LISScore;
                            addressableScoreSum++;
                        }
                        #endregion

                        #region Count Leaks
                        // A stat is counted as a leak or as a potential leak, never as both.
                        if (configSection.IsLeak)
                            leaksCount++;
                        else if (configSection.IsPotentialLeak)
                            potentialLeaksCount++;
                        #endregion
                    }

                    List<StatPreview> notLeaks = new List<StatPreview>();
                    List<StatPreview> potentialLeaks = new List<StatPreview>();
                    List<StatPreview> normalAnswers = new List<StatPreview>();
                    List<StatPreview> nonActiveStatistics = new List<StatPreview>();

                    // Splits the previews into four groups. Locked previews go to their own group
                    // first, whatever their flags.
                    foreach (StatPreview sp in allStatPreviews[j]) { if (sp.NotRegistered) nonActiveStatistics.Add(sp); else if (sp.ConfigSection.IsLeak) notLeaks.Add(sp); else if (sp.ConfigSection.IsPotentialLeak) potentialLeaks.Add(sp); else normalAnswers.Add(sp); }

                    List<StatPreview>[] slotsOfAnswers = new List<StatPreview>[] { notLeaks, potentialLeaks, normalAnswers };

                    // Sorts each unlocked group in place. The locked group keeps its original
                    // order.
                    foreach (List<StatPreview> lla in slotsOfAnswers)
                    {
                        #region sort all by the LIS score from the smallest to the biggest
                        // Selection sort by LIS score, lowest (worst) first.
                        for (int i = 0; i < lla.Count - 1; i++)
                        {
                            int first = i;
                            for (int k = i + 1; k < lla.Count; k++)
                            {
                                if (lla[k].ConfigSection.LISScore < lla[first].ConfigSection.LISScore)
                                    first = k;
                            }
                            if (i != first)
                            {
                                StatPreview tmp = lla[first];
                                lla[first] = lla[i];
                                lla[i] = tmp;
                            }
                        }
                        #endregion

                        #region order by sum of score

                        // A second selection pass that, among entries with equal LIS, moves the
                        // higher Score forward. For example, LIS/Score pairs 3/2, 3/6, 5/4 become
                        // 3/6, 3/2, 5/4. Equal LIS values are adjacent after the first pass, so
                        // each tie group is ordered on its own.
                        for (int i = 0; i < lla.Count - 1; i++)
                        {
                            int first = i;
                            for (int k = i + 1; k < lla.Count; k++)
                            {
                                if (lla[k].ConfigSection.LISScore == lla[first].ConfigSection.LISScore && lla[k].ConfigSection.Score > lla[first].ConfigSection.Score)
                                {
                                    first = k;
                                }
                            }
                            if (i != first)
                            {
                                StatPreview tmp = lla[first];
                                lla[first] = lla[i];
                                lla[i] = tmp;
                            }
                        }

                        #endregion
                    }

                    // Final row order: leaks, potential leaks, other stats, then locked stats.
                    // FilterCurrentLeaks depends on leaks coming first.
                    List<StatPreview> orderedStatPreview = new List<StatPreview>();
                    orderedStatPreview.AddRange(notLeaks);
                    orderedStatPreview.AddRange(potentialLeaks);
                    orderedStatPreview.AddRange(normalAnswers);
                    orderedStatPreview.AddRange(nonActiveStatistics);
                    // A position with no hands gets an empty list, so its table shows "No Hands
                    // Found".
                    orderedStatPreviewsPos.Add(totHands > 0 ? orderedStatPreview : new List<StatPreview>());

                    #region Get Sample Size and Total Amout

                    if (!loadingOnStartup)
                    {
                        // Sums the money won, hands and big blinds over all imported positions.
                        ttb += hd.netamountwon;
                        th += hd.totalhands;

                        bb100 += hd.totalbbs;
                    }
                    #endregion
                }
                // The win rate is 100 * big blinds / hands. For example, 250 bb over 50,000 hands
                // gives 0.5. On start-up the saved win rate is used instead.
                float tob100 = loadingOnStartup ?  (float)savedStep3Info.WinRate : 100 * bb100 / th;

                // On start-up the totals come from the saved state, because the loop did not sum
                // anything.
                if (loadingOnStartup)
                {
                    th = savedStep3Info.TotalHands;
                    ttb = savedStep3Info.NetAmountWon;
                }

                // The shared result of the import. The position combo, Export and
                // FilterCurrentLeaks all read it.
                cbPositions.Tag = orderedStatPreviewsPos;

                // Position 0 (small blind) is shown first, matching the combo index set below.
                AddAllStatPreviews(orderedStatPreviewsPos[0]);

                // The simple view is filled from the same preview lists.
                UCStep3.instance.FillSimpleData(orderedStatPreviewsPos);

                lastImported6Max = Is6Max;

                // On start-up the saved counts and score replace those just computed, so the
                // summary matches what was saved. The average still divides by this run's count.
                if (loadingOnStartup)
                {
                    leaksCount = savedStep3Info.NbLeaks;
                    potentialLeaksCount = savedStep3Info.NbPotentialLeaks;
                    totalScore = savedStep3Info.TotalScore;
                }
                // The accuracy gauge uses the total hand count over all positions.
                CreateAccuracyChart(th);

                lbLeaks.Text = leaksCount.ToString();
                lbPotLeaks.Text = potentialLeaksCount.ToString();
                lbTotalScore.Text = ((int)Math.Round(totalScore)).ToString();
                // The average is the total LIS over the stats with a non-zero LIS. For example, a
                // total of 420 over 60 such stats gives 7.
                float avgScore = (float)totalScore / addressableScoreSum;
                string strAvgScore = Math.Round(avgScore, 2).ToString();
                lbAverageScore.Text = strAvgScore;
                // The grade is chosen from the total score against the 5-max or 6-max scale.
                pbOverallScore.Image = GetOverallGradeImageByTotalScore(totalScore, Is5Max);

                // Each value is fitted into its label starting from the given font size.
                GeneralFuncs.FitTextOnLabel(Math.Round(tob100, 2).ToString(), 27, lbBB100);
                GeneralFuncs.FitTextOnLabel(ttb.ToString(), 21, lbTotalAmount);
                GeneralFuncs.FitTextOnLabel(th.ToString(), 21, lbSampleSize);

                // A fresh import writes its result to the history grid and saved state, using the
                // history culture so that numbers and dates are stored in one format. The previous
                // culture is restored afterwards.
                if (!loadingOnStartup)
                {
                    CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = LeakHistory.HistoryOperationsCulture;

                    // These strings are matched in lowercase by
                    // GetAllHemDataFromLBHistoryByGameType when it reads rows back.
                    string ps = Is6Max ? "6 - MAX" : "FULL RING";
                    string gt = IsStakeLevel ? stake.GameTypeDescription : "Cumulative Stats";

                    // The cells follow InitHistory's columns: description, table size, hands per
                    // position, $ per position, date, time, leaks, potential leaks, score and
                    // average score. Each value goes to its own column whatever listOfStats.Count
                    // is; the last one is at index 19.
                    object[] newVal = new object[28];
                    // Column 0 holds the description that the history reader compares, ignoring
                    // case, with a game type.
                    newVal[0] = stake == null ? "Cumulative Stats" : stake.GameTypeDescription;
                    newVal[1] = ps;
                    int nextI = 2;

                    foreach (HEMData hemData in listOfStats)
                    {
                        newVal[nextI++] = hemData.totalhands.ToString();
                    }
                    nextI = 8;
                    foreach (HEMData hemData in listOfStats)
                    {
                        newVal[nextI++] = "$" + hemData.netamountwon.ToString();
                    }
                    nextI = 14;
                    newVal[nextI++] = DateTime.Today;
                    newVal[nextI++] = DateTime.Now;
                    newVal[nextI++] = leaksCount;
                    newVal[nextI++] = potentialLeaksCount;
                    newVal[nextI++] = totalScore;
                    newVal[nextI++] = strAvgScore;
                    // The new row is inserted at the top, so the grid is ordered newest first.
                    // SaveHistory writes it out.
                    frmLeakHistory.dgLeakHistory.Rows.Insert(0, newVal);
                    frmLeakHistory.SaveHistory();

                    // Stores the summary and every scored stat. LoadSavedData reads this back at
                    // the next start.
                    Step23Info
                    .SaveStep23Infos(new Step23Info { TotalScore = Math.Round(totalScore, 2), Date = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString(), NbLeaks = leaksCount, WinRate = (float)Math.Round(tob100, 2), NbPotentialLeaks = potentialLeaksCount, StatsInfos = GetCurrentLeaks(orderedStatPreviewsPos), TotalHands = th, NetAmountWon = ttb }, false, Is6Max, Is5Max, stake);
                    // Tells step 1's grid to refresh its row for step 3.
                    UCStep1New.Instance.RefreshStepGrid(false, 3);


                    Thread.CurrentThread.CurrentCulture = culture; 
                }
                // Selects the first, and so worst, stat of the small blind, or clears the advice
                // when that position has none.
                if (orderedStatPreviewsPos[0].Count > 0)
                    sp_MouseClick(orderedStatPreviewsPos[0][0], null);
                else
                    ClearAdvices();

                // The handler is detached while the index is reset, so the list shown above is not
                // rebuilt a second time.
                cbPositions.SelectedIndexChanged -= cbPositions_SelectedIndexChanged;
                cbPositions.SelectedIndex = 0;
                cbPositions.SelectedIndexChanged += cbPositions_SelectedIndexChanged;
            }
            catch (Exception exc)
            {
                // Errors are reported and not rethrown. The log entry and the loading reset below
                // still run.
                LBException.ShowException(exc, "ImportData Step 3");
            }
            Logger.Log("Import Ended");
            loading = false;
        }

        /// <summary>
        /// Empties the advice panel and leaves the first module button blank with no link, so
        /// clicking it does nothing.
        /// </summary>
        private void ClearAdvices()
        {
            lbAdvice.Text = "";
            lbFilters.Hide();
            btFirstAdviceModule.Text = "";
            btFirstAdviceModule.Tag = null;
            RefreshModuleButtonsPositions();
        }

        /// <summary>
        /// Picks a grade image from the total score. The top grade needs 750 (5-max) or 900 points,
        /// the next step is 80 below that, and each further step is 20 lower. For example, 6-max
        /// with 790 points fails 900, 820 and 800 and passes 780, giving B+. Anything under the top
        /// minus 280 (620 for 6-max) is F.
        /// </summary>
        internal static Image GetOverallGradeImageByTotalScore(double score, bool is5Max)
        {
            double MaxTotalScore =  is5Max ? 750 : 900;
            if (score >= MaxTotalScore)
                return Properties.Resources.grade_circled_a_plus_pt_res;
            if (score >= MaxTotalScore - 80)
                return Properties.Resources.grade_circled_a_pt_res;
            if (score >= MaxTotalScore - 100)
                return Properties.Resources.grade_circled_a_minus_pt_res;
            if (score >=  MaxTotalScore - 120)
                return Properties.Resources.grade_circled_b_plus_pt_res;
            if (score >= MaxTotalScore - 140)
                return Properties.Resources.grade_circled_b_pt_res;
            if (score >= MaxTotalScore - 160)
                return Properties.Resources.grade_circled_b_minus_pt_res;
            if (score >= MaxTotalScore - 180)
                return Properties.Resources.grade_circled_c_plus_pt_res;
            if (score >= MaxTotalScore - 200)
                return Properties.Resources.grade_circled_c_pt_res;
            if (score >= MaxTotalScore - 220)
                return Properties.Resources.grade_circled_c_minus_pt_res;
            if (score >= MaxTotalScore - 240)
                return Properties.Resources.grade_circled_d_plus_pt_res;
            if (score >= MaxTotalScore - 260)
                return Properties.Resources.grade_circled_d_pt_res;
            if (score >= MaxTotalScore - 280)
                return Properties.Resources.grade_circled_d_minus_pt_res;
            return Properties.Resources.grade_circled_f_pt_res;
        }

        /// <summary>
        /// Reads this step's history rows back as HEMData for one game type and table size. Rows
        /// that repeat an earlier import time are dropped, and the result is sorted oldest first.
        /// </summary>
        internal static List<HEMData> GetAllHemDataFromLBHistoryByGameType(string gameType, bool is6Max)
        {
            List<HEMData> result = new List<HEMData>();
            foreach (DataGridViewRow row in instance.frmLeakHistory.dgLeakHistory.Rows)
            {
                HEMData hem1 = new HEMData();

                // Skips rows whose first two cells are both empty, such as the grid's blank new
                // row.
                if (row.Cells[0].Value == null && row.Cells[1].Value == null)
                {
                    continue;
                }
                // Keeps a row only if its trimmed description equals gameType ignoring case, and
                // its size cell reads "6 - max" when is6Max is true or "full ring" when it is
                // false.
                if (!row.Cells[0].Value.ToString().ToLower().Trim().Equals(gameType.ToLower()) || (!row.Cells[1].Value.ToString().ToLower().Equals("6 - max") || !is6Max) && (!row.Cells[1].Value.ToString().ToLower().Equals("full ring") || is6Max))
                {
                    continue;
                }
                // float.Parse throws on text it cannot read. Only the date has a fallback, to the
                // current time.
                hem1.CL_bb100 = float.Parse(row.Cells[4].Value.ToString());
                hem1.Score = float.Parse(row.Cells[9].Value.ToString().TrimStart('$'));
                try
                {
                    hem1.ImportDate = DateTime.Parse(row.Cells[5].Value.ToString());
                }
                catch (Exception)
                {
                    hem1.ImportDate = DateTime.Now;
                }
                
                // From column 11 on, the cells map in order onto the CL_ fields: column 11 to
                // CL_VPIP, 12 to CL_PFR, and so on up to CL_BBfoldtosteal. Further columns are
                // ignored.
                int indStarter = 11;
                for (int i = indStarter; i < instance.frmLeakHistory.dgLeakHistory.Columns.Count; i++)
                {
                    if (row.Cells[i].Value == null)
                        continue;
                    int colMappedIndex = i - indStarter;
                    float val = float.NaN;
                    // TryParse sets val to 0 when the text does not parse, so an unreadable cell
                    // becomes 0, not NaN.
                    float.TryParse(row.Cells[i].Value.ToString(), out val);
                    if (colMappedIndex == 0) hem1.CL_VPIP = val;
                    else if(colMappedIndex == 1) hem1.CL_PFR = val;
                    else if(colMappedIndex == 2) hem1.CL_PFRatio = val;
                    else if(colMappedIndex == 3) hem1.CL_3Bet = val;
                    else if(colMappedIndex == 4) hem1.CL_3BetCall = val;
                    else if(colMappedIndex == 5) hem1.CL_4BetRange = val;
                    else if(colMappedIndex == 6) hem1.CL_Sqz = val;
                    else if(colMappedIndex == 7) hem1.CL_WTSD = val;
                    else if(colMappedIndex == 8) hem1.CL_WSD = val;
                    else if(colMappedIndex == 9) hem1.CL_WWSF = val;
                    else if(colMappedIndex == 10) hem1.CL_Agg = val;
                    else if(colMappedIndex == 11) hem1.CL_Agg2 = val;
                    else if(colMappedIndex == 12) hem1.CL_FlopAgg = val;
                    else if(colMappedIndex == 13) hem1.CL_TurnAgg = val;
                    else if(colMappedIndex == 14) hem1.CL_RiverAgg = val;
                    else if(colMappedIndex == 15) hem1.CL_FlopCbet = val;
                    else if(colMappedIndex == 16) hem1.CL_FlopCBetSuccess2 = val;
                    else if(colMappedIndex == 17) hem1.CL_TurnCbet = val;
                    else if(colMappedIndex == 18) hem1.CL_FlopFoldvsCbet = val;
                    else if(colMappedIndex == 19) hem1.CL_FlopvsRaiseFold2 = val;
                    else if(colMappedIndex == 20) hem1.CL_StealPct = val;
                    else if(colMappedIndex == 21) hem1.CL_EarlyUOPFR = val;
                    else if(colMappedIndex == 22) hem1.CL_MiddleUOPFR = val;
                    else if(colMappedIndex == 23) hem1.CL_CutoffUOPFR = val;
                    else if(colMappedIndex == 24) hem1.CL_ButtonUOPFR = val;
                    else if(colMappedIndex == 25) hem1.CL_SBUOPFR = val;
                    else if(colMappedIndex == 26) hem1.CL_PreflopPositionalAwareness = val;
                    else if (colMappedIndex == 27) hem1.CL_RiverCallEfficiency = val;
                    else if (colMappedIndex == 28) hem1.CL_SBReraiseSteal = val;
                    else if (colMappedIndex == 29) hem1.CL_BBReraiseSteal = val;
                    else if (colMappedIndex == 30) hem1.CL_SBfoldtosteal = val;
                    else if (colMappedIndex == 31) hem1.CL_BBfoldtosteal = val;
                }

                result.Add(hem1);
            }

            // Keeps the first row found for each import time. The grid lists newest first, so that
            // is the row nearest the top.
            List<DateTime> lbImportDates = new List<DateTime>();
            List<HEMData> eraseHems = new List<HEMData>();
            foreach (HEMData hem in result)
            {
                if (lbImportDates.Contains(hem.ImportDate))
                    eraseHems.Add(hem);
                else
                    lbImportDates.Add(hem.ImportDate);
            }
            while (eraseHems.Count > 0)
            {
                result.Remove(eraseHems[0]);
                eraseHems.RemoveAt(0);
            }
            //sort by date > hour
            for (int i = 0; i < result.Count - 1; i++)
            {
                // Selection sort by import time, earliest first.
                int srt = i;
                for (int j = i + 1; j < result.Count; j++)
                {
                    if (result[j].ImportDate < result[srt].ImportDate)
                        srt = j;
                }
                if (i != srt)
                {
                    HEMData tmp = result[i];
                    result[i] = result[srt];
                    result[srt] = tmp;
                }
            }
            return result;
        }

        /// <summary>
        /// Flattens every preview of every position, leak or not, into the records that Step23Info
        /// saves. The 6-max 0–0 stats are left out, as in ImportData.
        /// </summary>
        private List<Step1UserStatInfo> GetCurrentLeaks(List<List<StatPreview>> orderedStatPreviewsPos)
        {
            List<Step1UserStatInfo> result = new List<Step1UserStatInfo>();
            foreach (List<StatPreview> stpLst in orderedStatPreviewsPos)
            {
                foreach (StatPreview sp in stpLst)
                {
                    ConfigSection cs = sp.ConfigSection;
                    if (cs.Is6Max && cs.OptHigh1 == cs.OptLow1 && cs.OptLow1 == 0)
                    {
                        continue;
                    }
                    Step1UserStatInfo info = new Step1UserStatInfo();

                    info.IsLeak = cs.IsLeak;
                    info.IsPotentialLeak = cs.IsPotentialLeak;
                    info.Score = cs.LISScore;
                    info.Name = cs.StatName;
                    info.Value = cs.CurrentValue;
                    // High means above the upper optimal bound of the table size the stat was
                    // scored for.
                    info.IsHigh = cs.Is6Max && cs.CurrentValue > cs.OptHigh1 || !cs.Is6Max && cs.CurrentValue > cs.OptHigh2;
                    info.AdviceTitleNB = cs.CurrentAdviceTitleNB;
                    info.AdviceNB = cs.CurrentAdviceNB;
                    info.AdviceLink = cs.CurrentAdviceLink;
                    result.Add(info);
                }
            }
            return result;
        }

        string lastImportedGameTypeDesc = null;
        bool lastImported6Max = true;
        /// <summary>
        /// Scores one stat for the chosen table size: the fields ending in 1 are 6-max and those
        /// ending in 2 are full ring. Score comes from Mainf.GetScore and LISScore from
        /// GetNewScore. The two scores then decide the leak flags and which advice applies.
        /// </summary>
        private void FillStatScoringInfo(ConfigSection configSection, bool is6Max)
        {
            configSection.Is6Max = is6Max;
            double scrHigh = is6Max ? configSection.ScrHigh1 : configSection.ScrHigh2;
            double scrLow = is6Max ? configSection.ScrLow1 : configSection.ScrLow2;
            double optHigh = is6Max ? configSection.OptHigh1 : configSection.OptHigh2;
            double optLow = is6Max ? configSection.OptLow1 : configSection.OptLow2;

            // Builds the multiplier argument as "high@low". For example, multipliers 2 and 3 give
            // "2@3".
            string m = (is6Max ? configSection.Multi1H : configSection.Multi2H).ToString();
            m += "@"+(is6Max ? configSection.Multi1L : configSection.Multi2L).ToString();
            
            int Score = Mainf.GetScore((float)configSection.CurrentValue, (float)scrHigh, (float)scrLow, m);
            configSection.Score = Score;
            float ngS = GetNewScore(configSection);
            configSection.LISScore = ngS;

            // With Score under 8, LIS under 8.5 marks a potential leak and LIS under 7 marks a
            // leak. With Score 8 or more, the limits are 7 and 5. For example, Score 6 with LIS
            // 7.5 is a potential leak, and Score 9 with LIS 4 is a leak.
            if (configSection.Score < 8 && configSection.LISScore < 8.5)
                configSection.IsPotentialLeak = true;
            if (configSection.Score < 8 && configSection.LISScore < 7)
                configSection.IsLeak = true;

            if (configSection.Score >= 8 && configSection.LISScore < 7)
                configSection.IsPotentialLeak = true;
            if (configSection.Score >= 8 && configSection.LISScore < 5)
                configSection.IsLeak = true;

            // A leak is never also counted as a potential leak.
            if (configSection.IsPotentialLeak && configSection.IsLeak)
                configSection.IsPotentialLeak = false;

            if (configSection.IsLeak || configSection.IsPotentialLeak)
            {
                // The advice side follows the midpoint of the optimal range. For example, a range
                // of 20–30 has midpoint 25, so 27 takes the high advice and 22 the low advice. A
                // value of exactly 25 takes neither, and the advice fields become empty.
                double middle = optLow + (optHigh - optLow) / 2;

                configSection.ShowingAdviceHigh = configSection.CurrentValue > middle;
                configSection.ShowingAdviceLow = configSection.CurrentValue < middle;
                // Inside the optimal range the "in range" advice is tried first.
                if(configSection.CurrentValue >= optLow && configSection.CurrentValue <= optHigh)
                    configSection.CurrentAdviceNB = configSection.ShowingAdviceHigh ? configSection.AdviceHighLeakInRangeNB : configSection.ShowingAdviceLow ? configSection.AdviceLowLeakInRangeNB : "";
                // Falls back to the general high or low advice when there is no in-range advice or
                // it is empty.
                if (configSection.CurrentAdviceNB == null || configSection.CurrentAdviceNB.Equals(""))
                    configSection.CurrentAdviceNB = configSection.ShowingAdviceHigh ? configSection.AdviceHighNB : configSection.ShowingAdviceLow ? configSection.AdviceLowNB : "";
                configSection.CurrentAdviceTitleNB = configSection.ShowingAdviceHigh ? configSection.AdviceHighTitleNB : configSection.ShowingAdviceLow ? configSection.AdviceLowTitleNB : "";
                configSection.CurrentAdviceLink = configSection.ShowingAdviceHigh ? configSection.AdviceHighLink : configSection.ShowingAdviceLow ? configSection.AdviceLowLink : "";
            }
        }

        /// <summary>
        /// Computes the LIS score. The stat value is looked up in a band table built from the low,
        /// ideal and high ranges, the band's value is turned into a 1–10 grade, and that grade is
        /// averaged with Score.
        /// </summary>
        private float GetNewScore(ConfigSection configSection)
        {
            try
            {
                // Any ideal-range list shorter than three entries is replaced by three zeroed
                // entries. The loop body therefore runs at most once.
                for (int i = 0; configSection.IdealRanges1.Count < 3; i++)
                {
                    configSection.IdealRanges1 = new List<double[]>();
                    configSection.IdealRangesValues1 = new List<double>();
                    for (int j = 0; j < 3; j++)
                    {
                        configSection.IdealRanges1.Add(new double[2]);
                        configSection.IdealRangesValues1.Add(0);
                    }
                }

                for (int i = 0; configSection.IdealRanges2.Count < 3; i++)
                {
                    configSection.IdealRanges2 = new List<double[]>();
                    configSection.IdealRangesValues2 = new List<double>();
                    for (int j = 0; j < 3; j++)
                    {
                        configSection.IdealRanges2.Add(new double[2]);
                        configSection.IdealRangesValues2.Add(0);
                    }
                }
                // Each high or low range list shorter than four entries is replaced by four zeroed
                // entries.
                if (configSection.Ranges1H.Count < 4)
                {
                    configSection.Ranges1H = new List<double[]>();
                    configSection.Ranges1HValues = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        configSection.Ranges1H.Add(new double[2]);
                        configSection.Ranges1HValues.Add(0);
                    }
                }
                if (configSection.Ranges2H.Count < 4)
                {
                    configSection.Ranges2H = new List<double[]>();
                    configSection.Ranges2HValues = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        configSection.Ranges2H.Add(new double[2]);
                        configSection.Ranges2HValues.Add(0);
                    }
                }
                if (configSection.Ranges1L.Count < 4)
                {
                    configSection.Ranges1L = new List<double[]>();
                    configSection.Ranges1LValues = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        configSection.Ranges1L.Add(new double[2]);
                        configSection.Ranges1LValues.Add(0);
                    }
                }
                if (configSection.Ranges2L.Count < 4)
                {
                    configSection.Ranges2L = new List<double[]>();
                    configSection.Ranges2LValues = new List<double>();
                    for (int i = 0; i < 4; i++)
                    {
                        configSection.Ranges2L.Add(new double[2]);
                        configSection.Ranges2LValues.Add(0);
                    }
                }

                // Averages of the first three values of the ideal, high and low range sets.
                double ideals = (configSection.IdealRangesValues[0] + configSection.IdealRangesValues[1] + configSection.IdealRangesValues[2]) / 3;
                double highRanges = (configSection.RangesHValues[0] + configSection.RangesHValues[1] + configSection.RangesHValues[2]) / 3;
                double lowRanges = (configSection.RangesLValues[0] + configSection.RangesLValues[1] + configSection.RangesLValues[2]) / 3;
                // One ordered band list: low ranges reversed, then ideal ranges, then high ranges.
                // val holds each band's value at the same index.
                List<double[]> rangeValues = new List<double[]>();
                rangeValues.AddRange(configSection.RangesL);
                rangeValues.Reverse();
                rangeValues.AddRange(configSection.IdealRanges);
                rangeValues.AddRange(configSection.RangesH);
                List<double> val = new List<double>();
                val.AddRange(configSection.RangesLValues);
                val.Reverse();
                val.AddRange(configSection.IdealRangesValues);
                val.AddRange(configSection.RangesHValues);
                #region Generate ranges
                List<double[]> ranges = new List<double[]>();
                var or = Math.Max(Math.Max(ideals, highRanges), lowRanges);
                or = ideals;
                // The grade band width is 30% of the ideal average, taken as a positive number.
                var val3 = or * 0.3;

                if (val3 < 0) val3 = -val3;
                // Nine grade bands stepping down from the high average, graded 9 to 1. For
                // example, a high average of 30 with width 3 gives [27,30]→9, [24,27]→8, down to
                // [3,6]→1.
                for (int i = 9; i >= 1; i--)
                {
                    ranges.Add(new []{Math.Min(highRanges - val3, highRanges), Math.Max(highRanges - val3, highRanges), i });
                    highRanges -= val3;
                }
                #endregion
                #region Calculate new score
                // Takes the value of the first band whose bounds contain the stat value. If no
                // band contains it, nv stays NaN, every comparison below fails, and the grade
                // falls to 1.
                double nv = double.NaN;
                for (int x = 0; x < rangeValues.Count; x++)
                {
                    if (configSection.CurrentValue >= rangeValues[x][0] && configSection.CurrentValue <= rangeValues[x][1])
                    {
                        nv = val[x];
                        break;
                    }
                }
                float score = 0;
                for (int i = 0; i < ranges.Count; i++)
                {
                    double[] range = ranges[i];
                    // A value above the top band earns the full 10.
                    if (i == 0 && nv > range[1])
                    {
                        score = 10;
                        break;
                    }
                    if (nv >= range[0] && nv <= range[1])
                    {
                        score = (float)range[2];
                        break;
                    }
                }
                if (score < 1)
                    score = 1;
                #endregion

                // The result is the mean of the band grade and Score, never below 1. For example,
                // grade 8 with Score 6 gives 7.
                score = (score + (float)configSection.Score) / 2;
                if (score < 1) score = 1;
                return score;
            }
            catch (Exception)
            {
            }
            // On any exception -1 is returned. That is below every LIS limit in
            // FillStatScoringInfo, so the stat is flagged as a leak, and being non-zero it is
            // added to the total score.
            return -1;
        }

        /// <summary>
        /// Shows one stat's advice: the filter list, the advice text and the video/module buttons,
        /// which are then recentred.
        /// </summary>
        private void ChangeSelectedStat(ConfigSection configSection)
        {
            DrawStatProgressGraph(configSection);
            selectedConfigSection = configSection;

            lbFilters.Items.Clear();
            foreach (int fltH in configSection.FiltersHigh)
            {
                // Filter numbers index Step7Filters one place higher, so filter 0 shows
                // Step7Filters[1]. Low filters already listed as high filters are not added twice.
                lbFilters.Items.Add(Mainf.Step7Filters[fltH + 1]);
            }
            foreach (int fltL in configSection.FiltersLow)
            {
                if (configSection.FiltersHigh.Contains(fltL))
                    continue;
                lbFilters.Items.Add(Mainf.Step7Filters[fltL + 1]);
            }

            double optLow = configSection.Is6Max ? configSection.OptLow1 : configSection.OptLow2;
            double optHigh = configSection.Is6Max ? configSection.OptHigh1 : configSection.OptHigh2;

            // p1 is the position of a single button. p2 sits higher so that two stacked buttons
            // fit.
            Point p1 = new Point(326, 102);
            Point p2 = new Point(326, 88);

            // A single button takes btExport's height and each of two stacked buttons takes the
            // second button's height.
            int height1 = btExport.Height;
            int height2 = btSecondAdviceModule.Height;
            lbAdvice.Text = configSection.CurrentAdvice;
            btSecondAdviceModule.Hide();
            btFirstAdviceModule.Hide();
            btFirstAdviceModule.Location = p1;
            btFirstAdviceModule.Height = height1;
            // In the normal mode only the advice side shown for the stat gets a button, and only
            // when that side has a title.
            if (!showAllModules)
            {
                if (configSection.ShowingAdviceHigh)
                {
                    btFirstAdviceModule.Visible = !configSection.AdviceHighTitle.Equals("");
                    SetModuleButtonText(btFirstAdviceModule, configSection.AdviceHighTitle);
                    btFirstAdviceModule.Tag = configSection.AdviceHighLink;
                }
                else if (configSection.ShowingAdviceLow)
                {
                    btFirstAdviceModule.Visible = !configSection.AdviceLowTitle.Equals("");
                    SetModuleButtonText(btFirstAdviceModule, configSection.AdviceLowTitle);
                    btFirstAdviceModule.Tag = configSection.AdviceLowLink;
                }
            }
            else
            {
                // When all modules are shown, both buttons appear if both titles exist and their
                // links differ. Otherwise one button appears for whichever title exists, the high
                // one first.
                if (!configSection.AdviceHighTitle.Equals("") && !configSection.AdviceLowTitle.Equals("") && !configSection.AdviceHighLink.Equals(configSection.AdviceLowLink))
                {
                    btFirstAdviceModule.Show();
                    btSecondAdviceModule.Show();
                    btFirstAdviceModule.Location = p2;
                    btFirstAdviceModule.Height = height2;
                    SetModuleButtonText(btFirstAdviceModule, configSection.AdviceHighTitle);
                    btFirstAdviceModule.Tag = configSection.AdviceHighLink;

                    SetModuleButtonText(btSecondAdviceModule, configSection.AdviceLowTitle);
                    btSecondAdviceModule.Tag = configSection.AdviceLowLink;
                }
                else
                    if (!configSection.AdviceHighTitle.Equals(""))
                    {
                        btFirstAdviceModule.Show();
                        SetModuleButtonText(btFirstAdviceModule, configSection.AdviceHighTitle);
                        btFirstAdviceModule.Tag = configSection.AdviceHighLink;
                    }
                    else if (!configSection.AdviceLowTitle.Equals(""))
                    {
                        btFirstAdviceModule.Show();
                        SetModuleButtonText(btFirstAdviceModule, configSection.AdviceLowTitle);
                        btFirstAdviceModule.Tag = configSection.AdviceLowLink;
                    }
            }

            // With no module to show, the first button stays visible but blank and without a link,
            // and btAdviceModule_Click ignores it.
            if (!btFirstAdviceModule.Visible)
            {
                SetModuleButtonText(btFirstAdviceModule, ""); 
                btFirstAdviceModule.Tag = null;
                btFirstAdviceModule.Show();
            }
            // The filters panel appears only when the stat has filters.
            pnlFilters.Visible = lbFilters.Items.Count > 0;

            RefreshModuleButtonsPositions();
        }

        /// <summary>
        /// Resets the button to 8 pt and 238 px, then widens it to the text width plus 20 px,
        /// capped at 440 px. For example, text 300 px wide gives a 320 px button, and text 500 px
        /// wide is capped at 440 and then has its font shrunk.
        /// </summary>
        private void SetModuleButtonText(PanelEx btModule, string txt)
        {
            btModule.Font = new Font(btModule.Font.FontFamily, 8);
            btModule.Width = 238;
            Graphics g = btModule.CreateGraphics();
            SizeF s = g.MeasureString(txt, btModule.Font);
            s.Width += 20;
            int maxWidth = 440;
            if (s.Width > btModule.Width || s.Width > maxWidth)
            {
                if (s.Width > maxWidth)
                    s.Width = maxWidth;
                btModule.Width = (int)s.Width;
            }
            btModule.Text = txt;
            ResizeFontToFitButton(btModule);
        }

        /// <summary>
        /// Refreshes btFirstAdviceModule/btSecondAdviceModule/btSwitchExternalModule/btExport
        /// </summary>
        private void RefreshModuleButtonsPositions()
        {
            // Centres both module buttons in the advice panel, keeping their vertical positions.
            int center = pnlAdvice.Width / 2;
            btFirstAdviceModule.Location = new Point(center - btFirstAdviceModule.Width / 2, btFirstAdviceModule.Location.Y);
            btSecondAdviceModule.Location = new Point(center - btSecondAdviceModule.Width / 2, btSecondAdviceModule.Location.Y);

            // The wider visible module button anchors the side buttons: the switch button goes 6
            // px to its left and the export button 6 px to its right. For example, in an 895 px
            // panel a 238 px button spans 328–566, the switch starts at 290 and the export at 572.
            PanelEx lastModuleButton = (btSecondAdviceModule.Width > btFirstAdviceModule.Width && btSecondAdviceModule.Visible) ? btSecondAdviceModule : btFirstAdviceModule;

            btSwitchExternalModule.Location = new Point((lastModuleButton.Left) - (btSwitchExternalModule.Width + 6), btSwitchExternalModule.Location.Y);
            btExport.Location = new Point(lastModuleButton.Right + 6, btExport.Location.Y);
        }

        /// <summary>
        /// Reduces the Font of a PanelEx until it's text fits wihtin his width
        /// </summary>
        /// <param name="bt"></param>
        private void ResizeFontToFitButton(PanelEx bt)
        {
            // Starts again from 8 pt bold on each call and steps down by 0.5 pt. The loop stops at
            // the first size that fits, or at 0.5 pt even if the text still does not fit.
            string txt = bt.Text;
            float fontSize = 8;
            Font ft = new Font(bt.Font.FontFamily, fontSize, FontStyle.Bold);
            Graphics g = bt.CreateGraphics();
            bool loop = false;
            while (!loop && fontSize > 0.5F)
            {
                if (g.MeasureString(txt, ft).Width <= bt.Width)
                {
                    loop = true;
                    break;
                }
                fontSize -= 0.5F;
                ft = new Font(bt.Font.FontFamily, fontSize, FontStyle.Bold);
            }
            // The font is set on both the control and its Style, and the text is set again so the
            // panel redraws with the new size.
            bt.Font = ft;
            bt.Text = txt;
            bt.Style.Font = ft;
            bt.Refresh();
        }

        /// <summary>
        /// Applies the same lock rule as ImportData to a stat name such as "VPIP% - Big Blind". The
        /// position is found by a case-insensitive substring match. That example gives index 1, and
        /// with "VPIP%" in the trial list the stat is unlocked. A name with no known position gets
        /// index -1, which passes the position test. For an unregistered user the name must contain
        /// "-".
        /// </summary>
        internal static bool StatNameIsRegistered(string statName)
        {
            int j = -1;
            for (int x = 0; x < positions.Length; x++)
            {
                string po = positions[x];
                if (statName.ToLower().Contains(po.ToLower()))
                {
                    j = x;
                    break;
                }
            }
            bool NotRegistered = !GlobalClass.Registered && (j > 1 || !StatsToShowOnTrial.Contains(statName.Substring(0, statName.IndexOf("-")).Trim()));
            return !NotRegistered;
        }

        /// <summary>
        /// Draws a 1080-px-wide summary picture: a title, the four summary values and one table of
        /// leak rows per non-empty position, laid out in pairs side by side.
        /// </summary>
        internal Image GenerateForumImportImage(bool showMail)
        {
            int sy = 0;
            int by = 0;
            int leftEnd = 0;
            List<int> listh = new List<int>();
            List<int> listh2 = new List<int>();
            bool isFirst = true;
            // Only the leading leak and potential-leak rows of each position are drawn.
            List<List<StatPreview>> orderedStatPreviewsPos = FilterCurrentLeaks();

            int totalWord2lines = 0;
            int maxLeakRows = 0;
            // Positions pair up left and right, so each pair adds the rows of its taller table.
            // A position with no list counts as empty.
            maxLeakRows = Math.Max(LeakCountAt(orderedStatPreviewsPos, 0), LeakCountAt(orderedStatPreviewsPos, 1));
            maxLeakRows += Math.Max(LeakCountAt(orderedStatPreviewsPos, 2), LeakCountAt(orderedStatPreviewsPos, 3));
            maxLeakRows += Math.Max(LeakCountAt(orderedStatPreviewsPos, 4), LeakCountAt(orderedStatPreviewsPos, 5));
            // Counts the positions that have at least one row to draw.
            foreach (List<StatPreview> lsp in orderedStatPreviewsPos)
            {
                if (lsp.Count > 0)
                    totalWord2lines++;
            }

            int maxHeightPlus = 0;
            int tableGap = 100;
            // Each row is 23 px, plus two header rows, plus the gap and 200 px. When any table
            // exists the gap shrinks to 50. For example, with 8 paired rows the extra height is
            // (8+2)*23+100+200-100+50 = 480, so the bitmap is 880 px high.
            maxHeightPlus = (maxLeakRows + 2) * 23 + tableGap + 200;
            if (totalWord2lines > 0)
            {
                maxHeightPlus -= tableGap;
                maxHeightPlus += 50;
            }

            Bitmap b = new Bitmap(1080, 400 + maxHeightPlus);
            Image i = b;
            Graphics g = Graphics.FromImage(i);
            Font ft = new Font(this.Font, FontStyle.Bold);
            Font ft2 = new Font(this.Font.FontFamily, 16F, FontStyle.Bold);
            Font ft3 = new Font(this.Font.FontFamily, 13F);

            // The background is drawn at its native size from the top-left corner.
            g.DrawImage(Properties.Resources.Step3_Back, 0, 0, Properties.Resources.Step3_Back.Width, Properties.Resources.Step3_Back.Height);

            string st = "Step 3: Position";
            // Texts are centred on x = 540, the middle of the image, by subtracting half their
            // measured width.
            g.DrawString(st, ft2, Brushes.White, (int)Math.Round(540 - g.MeasureString(st, ft2).Width / 2), 65);
            if (showMail)
            {
                // The registered mail appears below the title only when requested.
                st = Mainf.instance.GetRegisteredMail();
                g.DrawString(st, ft3, Brushes.White, (int)Math.Round(540 - g.MeasureString(st, ft3).Width / 2), 89);
            }

            int x1 = 345;
            int y1 = 190;

            x1 = (int)Math.Round(128 + (i.Width - 128) / 2.0 - 125);
            x1 = 415;
            // A 250-px box at x 415, which puts its centre on the middle line at 540.
            g.FillRectangle(Brushes.White, new Rectangle(x1, y1, 250, 145));
            g.DrawRectangle(Pens.Black, new Rectangle(x1, y1, 250, 145));

            g.FillRectangle(Brushes.Black, new Rectangle(x1 + 25, y1 - 10, 200, 20));
            g.DrawRectangle(Pens.Black, new Rectangle(x1 + 25, y1 - 10, 200, 20));

            g.DrawString("Leak Buster Analysis", ft, Brushes.White, new PointF(x1 + 70, y1 - 6));

            // Copies the values already shown in the summary labels, so this only makes sense
            // after an import.
            g.DrawString("Number of Leaks:", ft, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(x1 + 20, y1 + 35));
            g.DrawString(lbLeaks.Text, ft, Brushes.Black, new PointF(x1 + 195, y1 + 35));

            g.DrawString("Number of Potential Leaks:", ft, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(x1 + 20, y1 + 60));
            g.DrawString(lbPotLeaks.Text, ft, Brushes.Black, new PointF(x1 + 195, y1 + 60));

            g.DrawString("Total Score:", ft, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(x1 + 20, y1 + 85));
            g.DrawString(lbTotalScore.Text, ft, Brushes.Black, new PointF(x1 + 195, y1 + 85));

            g.DrawString("Average Score:", ft, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(x1 + 20, y1 + 110));
            g.DrawString(lbAverageScore.Text, ft, Brushes.Black, new PointF(x1 + 195, y1 + 110));


            by = y1 + 180;
            // White separator line across the full width below the summary box.
            g.DrawLine(Pens.White, 0, by, i.Width, by);

            int x = 60;

            // Tables alternate left (x 70) and right (x 590).
            isFirst = true;
            sy = by + 45;
            bool first5max = true;
            foreach (List<StatPreview> lsp in orderedStatPreviewsPos)
            {
                if (lsp.Count == 0)
                    continue;
                if (isFirst)
                {
                    x = 70;
                }
                else
                {
                    x = 70 + 520;
                }
                // Pairs are formed from non-empty tables in order. Each new left table starts 100
                // px below the end of the longer table of the previous pair, and a right table
                // starts level with its left partner.
                if (!first5max && isFirst)
                {
                    by = Math.Max(by, leftEnd) + tableGap;
                }
                else
                {
                    // Records where the left table ended and starts the right table level with it.
                    leftEnd = by;
                    by = sy;
                }
                first5max = false;
                isFirst = !isFirst;
                // sy keeps the top of the current table for its right-hand partner.
                sy = by;
                // The position name comes from the list's index in the full per-position list, so
                // empty positions do not shift the names.
                string pos = positions[orderedStatPreviewsPos.IndexOf(lsp)];

                // Fills from 7 px above the bottom edge downward, giving a black band at the foot
                // of the image. It is redrawn for each table.
                g.FillRectangle(Brushes.Black, 0, i.Height - 7, i.Width, i.Height - 7);
                int posX = x;
                int[] arrWidth = new int[] { 160, 50, 70, 50, 50 };
                // The title bar spans the five columns, each widened by 10 px: 380 + 50 = 430 px.
                int sumL = arrWidth[0] + arrWidth[1] + arrWidth[2] + arrWidth[3] + arrWidth[4] + 50;
                SizeF sf = g.MeasureString(pos, ft);
                g.FillRectangle(Brushes.Black, posX - 5, by - 5, sumL, sf.Height + 10);
                g.DrawRectangle(Pens.Black, posX - 5, by - 5, sumL, sf.Height + 10);
                g.DrawLine(new Pen(Color.FromArgb(208, 31, 37)), posX - 5, by - 5 + sf.Height + 10 - 2, posX - 5 + sumL, by - 5 + sf.Height + 10 - 2);

                g.DrawString(pos, ft, Brushes.White, posX - 5 + sumL / 2 - (sf.Width / 2), by);
                by += (int)(sf.Height + 10);

                posX = x;
                string[] arrString = new string[] { "Stat", "Value", "Range", "Advice", "Score" };
                // Header cells on black, each centred within its column plus 10 px.
                for (int k = 0; k < arrString.Length; k++)
                {
                    sf = g.MeasureString(arrString[k], ft);
                    g.FillRectangle(Brushes.Black, posX - 5, by - 5, arrWidth[k] + 10, sf.Height + 10);
                    g.DrawRectangle(Pens.Black, posX - 5, by - 5, arrWidth[k] + 10, sf.Height + 10);

                    g.DrawString(arrString[k], ft, Brushes.White, posX - 5 + (arrWidth[k] + 10) / 2 - (sf.Width / 2), by);
                    posX += arrWidth[k] + 10;
                }
                by += 23;
                foreach (StatPreview lrsp in lsp)
                {
                    ConfigSection cs = lrsp.ConfigSection;
                    posX = x;

                    for (int k = 0; k < arrString.Length; k++)
                    {
                        // The range is written high bound first, for example "30 - 20".
                        string range = cs.Is6Max ? cs.OptHigh1 + " - " + cs.OptLow1 : cs.OptHigh2 + " - " + cs.OptLow2;
                        string txt = "";
                        switch (k)
                        {
                            case 0:
                                // The stat name without its " - position" suffix.
                                txt = cs.StatName.Substring(0, cs.StatName.IndexOf(" - "));
                                break;
                            case 1:
                                txt = Math.Round(cs.CurrentValue, 2).ToString();
                                break;
                            case 2:
                                txt = range;
                                break;
                            case 4:
                                txt = cs.LISScore.ToString();
                                break;
                        }
                        sf = g.MeasureString(txt, ft);
                        Color cl = Color.White;
                        g.FillRectangle(new SolidBrush(cl), posX - 5, by - 5, arrWidth[k] + 10, 23);
                        g.DrawRectangle(Pens.Black, posX - 5, by - 5, arrWidth[k] + 10, 23);
                        // The advice column shows an image instead of text: the larger drop
                        // (16×15) for a leak, the small one (13×13) for a potential leak, centred
                        // in the 23-px row.
                        if (k != 3)
                        {
                            g.DrawString(txt, ft, Brushes.Black, new PointF(posX + (arrWidth[k] / 2 - sf.Width / 2), by));
                        }
                        else
                        {
                            Image im = cs.IsLeak ? Properties.Resources.drop : Properties.Resources.smallDrop;

                            int imw = 13, imh = 13;
                            if (cs.IsLeak)
                            {
                                imw = 16;
                                imh = 15;
                            }
                            g.DrawImage(im, posX + (arrWidth[k] / 2 - imw / 2), by - 5 + 11 - imh / 2, imw, imh);
                        }
                        posX += arrWidth[k] + 10;
                    }
                    by += 23;
                }
                x = posX + 100;
            }

            ImageCodecInfo[] encoders;
            encoders = ImageCodecInfo.GetImageEncoders();
            ImageCodecInfo jpegCodec = null;
            foreach (ImageCodecInfo codec in encoders)
            {
                if (codec.MimeType == "image/jpeg")
                    jpegCodec = codec;
            }
            EncoderParameters encoderParams = new EncoderParameters();
            encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            // Returns the drawn bitmap itself.
            return i;
        }

        /// <summary>
        /// Returns 0 for an index past the end, so pairing works when fewer than six position lists
        /// exist.
        /// </summary>
        private static int LeakCountAt(List<List<StatPreview>> lists, int index)
        {
            return index < lists.Count ? lists[index].Count : 0;
        }

        /// <summary>
        /// Replaces the history form created by the field initializer, including the columns the
        /// constructor added. It reads step 2's grid, so UCStep2Advanced.instance must exist. The
        /// 20 columns built here match the cell layout that ImportData writes.
        /// </summary>
        public void InitHistory()
        {
            frmLeakHistory = new LeakHistory();
            frmLeakHistory.HideShowGraphButton();
            frmLeakHistory.Init(false,UCStep2Advanced.instance.frmLeakHistory.dgLeakHistory);

            frmLeakHistory.dgLeakHistory.Columns.Clear();
            frmLeakHistory.dgLeakHistory.Columns.Add("C1", "Game Type Description");
            frmLeakHistory.dgLeakHistory.Columns.Add("C2", "Game Type");
            frmLeakHistory.dgLeakHistory.Columns.Add("C3", "Hands (1)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C4", "Hands (2)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C5", "Hands (3)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C6", "Hands (4)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C7", "Hands (5)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C8", "Hands (6)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C9", "$ (1)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C10", "$ (2)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C11", "$ (3)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C12", "$ (4)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C13", "$ (5)");
            frmLeakHistory.dgLeakHistory.Columns.Add("C14", "$ (6)");
            frmLeakHistory.dgLeakHistory.Columns.Add("cDate", "Date");
            // Date and time cells hold DateTime values. The "d" and "t" formats show them as short
            // date and short time.
            frmLeakHistory.dgLeakHistory.Columns["cDate"].DefaultCellStyle.Format = "d";
            frmLeakHistory.dgLeakHistory.Columns.Add("cTime", "Time");
            frmLeakHistory.dgLeakHistory.Columns["cTime"].DefaultCellStyle.Format = "t";
           
            frmLeakHistory.dgLeakHistory.Columns.Add("C23", "Leaks");
            frmLeakHistory.dgLeakHistory.Columns.Add("C24", "Potential Leaks");
            frmLeakHistory.dgLeakHistory.Columns.Add("C25", "Score");
            frmLeakHistory.dgLeakHistory.Columns.Add("C26", "Average Score");
            frmLeakHistory.dgLeakHistory.AutoResizeColumns();
        }

        /// <summary>
        /// Filters leaks and potential leaks from the actual loaded status bars
        /// </summary>
        /// <returns>A bidimensional array of StatPreview, where the 1st dimension is the table/position index, and the 2nd dimension is the filtered leaks list</returns>
        private List<List<StatPreview>> FilterCurrentLeaks()
        {
            List<List<StatPreview>> result = new List<List<StatPreview>>();
            List<List<StatPreview>> orderedStatPreviewsPos = (cbPositions.Tag as List<List<StatPreview>>);
            foreach (List<StatPreview> lsp in orderedStatPreviewsPos)
            {
                result.Add(new List<StatPreview>());
                foreach (StatPreview sp in lsp)
                {
                    if (!sp.ConfigSection.IsLeak && !sp.ConfigSection.IsPotentialLeak)
                    {
                        break;
                    }
                    result[result.Count - 1].Add(sp);
                }
            }
            return result;
        }

        private void lkSimpleMode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Sends this control behind its siblings, so the control sharing its space, the simple
            // view, is shown.
            this.SendToBack();
        }

        #region Graph

        private void DrawStatProgressGraph(ConfigSection configSection)
        {
        }

        #endregion

        /// <summary>
        /// Tag holds the module link. A button without one does nothing.
        /// </summary>
        private void btAdviceModule_Click(object sender, EventArgs e)
        {
            if ((sender as PanelEx).Tag == null)
                return;
            string st = (sender as PanelEx).Tag.ToString();
            // For full-ring imports, a button whose text ends with "hand chart" opens a fixed
            // full-ring document instead of its own link.
            if (!lastImported6Max && (sender as PanelEx).Text.ToLower().Trim().EndsWith("hand chart"))
                st = "http://training-site.example/files/Fullring%20starting%20hand%20charts.pdf";
            Mainf.OpenBrowser(st);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Runs the same import as the Find Leaks button.
            Import();
        }

        /// <summary>
        /// Set from the modules dialog. When true, ChangeSelectedStat shows the high and low
        /// modules together.
        /// </summary>
        bool showAllModules = false;
        private void btSwitchExternalModule_Click(object sender, EventArgs e)
        {
            // Keeps the table's scroll position across the dialog, clamped to the new maximum,
            // because ChangeSelectedStat can change the layout.
            int scrollLoc = pnlStats.VerticalScroll.Value;
            AllModulesVideos am = new AllModulesVideos(true, showAllModules, lastImported6Max);
            am.ShowDialog();
            // The dialog returns the chosen mode, and the current stat is shown again under it.
            showAllModules = am.ShowAllModules;
            if (selectedConfigSection != null)
                ChangeSelectedStat(selectedConfigSection);
            pnlStats.Refresh();
            pnlStats.VerticalScroll.Value = Math.Min(scrollLoc, pnlStats.VerticalScroll.Maximum);
            pnlStats.Refresh();
            pnlStats.Invalidate();
            pnlStats.Update();
        }

        private void lbFilters_DoubleClick(object sender, EventArgs e)
        {
            ListBox lb = sender as ListBox;
            // Double-clicking empty space selects nothing and is ignored.
            if (lb.SelectedIndex < 0)
                return;
            // Runs the selected filter through the main form, using its displayed text.
            Mainf.instance.RunFilter(lbFilters.Text);
        }

        internal void Export()
        {
            // Export goes ahead only if some position has at least one preview. Otherwise the user
            // gets a message and nothing is exported.
            bool is1ySelected = true;
            if (cbPositions.Tag != null)
            {
                is1ySelected = false;
                List<List<StatPreview>> lossp1 = cbPositions.Tag as List<List<StatPreview>>;
                for (int i = 0; i < lossp1.Count; i++)
                {
                    if (lossp1[i].Count > 0)
                    {
                        is1ySelected = true;
                        break;
                    }
                }
            }
            else
                is1ySelected = false;
            if (!is1ySelected)
            {
                MessageBox.Show("No leaks in current view.", "LB Export", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Exports through the shared exporter with step number 3.
            LBExporter.ExportLBData(3);
        }

        private void btExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void cbPositions_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before the first import there are no lists to show.
            if (cbPositions.Tag == null)
                return;
            List<List<StatPreview>> orderedStatPreviewsPos = (cbPositions.Tag as List<List<StatPreview>>);
            // Maps the displayed name to the fixed position index, so the 5-max combo without
            // "Early" still selects the right list. Any other text maps to 5.
            int ind = cbPositions.Text.Equals("Small Blind") ? 0 : cbPositions.Text.Equals("Big Blind") ? 1 : cbPositions.Text.Equals("Early") ? 2 : cbPositions.Text.Equals("Middle") ? 3 : cbPositions.Text.Equals("Cutoff") ? 4 : 5;
            // Positions that produced no list are ignored.
            if (orderedStatPreviewsPos.Count > ind)
            {
                List<StatPreview> lrt = orderedStatPreviewsPos[ind];
                AddAllStatPreviews(lrt);
                // Selects the first, worst, row of the new position, or clears the advice when it
                // has none.
                if (lrt.Count > 0)
                    sp_MouseClick(lrt[0], null);
                else
                    ClearAdvices();
            }
        }

        private void btImport_Click(object sender, EventArgs e)
        {
            Import();
        }
        internal void FillFilterFromDefault()
        {
            // Passes the request to the shared filter dialog, whose values Import uses as
            // defaults.
            frmDataType2.FillFilterFromDefault();
        }
    }
}
