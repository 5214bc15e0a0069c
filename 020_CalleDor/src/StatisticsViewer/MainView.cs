/*
 * A dashboard user control. Its header row holds step buttons, and a scrolling area below holds a
 * step-one view and step views two to eight, with a daily chart and a summary list underneath.
 * Clicks on a step button or on the summary label go through onClickEvent_Dashboard, which either
 * shows one step view at its designer position or stacks all seven for the summary. RunNewSession
 * drives a full analysis on the UI thread, while a progress form runs modally on its own thread
 * and receives messages through ShowProgressMessage. Settings, language and game-type changes all
 * end in RefreshAllSteps, which rebuilds CurrentSession from selectedSession.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ZedGraph;
using CalleDor;
using CalleDor._5;
using static CalleDor._5.Translations;
using CalleDor._5.Step_1.Simple;
using MaU6oZfwgHqBZibOFm;
using cQH1P1CVfTS3qnIsNDN;
using H8DfQ9G1pMoJTPXXEW;
using abn8yrUkktlmeddEW9;
using qJuIXfWxDR8a08GWgFl;
using Wc2hsMojWQ9sGBNAgPI;
using aMANKyW4eMIWlxatKLA;
using BhVfuoCFnr4fXxteR2e;
using vqxOoGCJjCgPiev4jWV;
using JpifotWNckcZPQDAwhA;
using vxq5rNWloMGi4sVXESg;
using tcXkjXCENw7QfvyrJX0;
using zRSGlsoWWGN1MsJQhjU;
using MKjgHaC2Leew1jDF1xB;
using StpFLJnf57cKp6fHsI;
using JvUHlvCeFchkec12NvJ;
using p6NvriWvdoPYs8HAZhJ;
using T8ZjkGCpVaUW76FaEyE;
using vYmZx2CApCeeNM9nICa;
using xkT45O4v48BnCYYoZC;
using DUAnQI7mW3dHXiy4HZ;
using oeWgf5Wr2AVO5J5Acc4;
using GqejRACa2xWKutvCAPI;
using DcMZJCWnXc2NAaRxpdE;
using mW6f4qCXcBWaFLuAjhl;
using PpnZJKvaV0ESEAl0L5;
using OoIjcDRuIbvWSV59cQ;
using clJZp3WD0jAgHUcnXYT;
using QsjaYBk4hTtsSiB1lW;
using WXOSVMZHrnG9UiHvYM;
using deJcHvC1JOArBUG0oDQ;
using tGIWHEbOhq97o2wyS6;
using Storage;
using Strings;
using Models;
using ShellLauncher = CalleDor._;
using Localizer = Localization.Localizer;
using ElementSelector = CalleDor._5.Stake;
using ListItemData = CalleDor._5.Step1UserStatInfo;
using KwYgdMoCfrRCJVLQ21K = CalleDor._.GlobalClass;

namespace StatisticsViewer
{
    internal class MainView : UserControl
    {
        /// <summary>
        /// Assigned by the constructor only outside design mode, so in the designer it stays null;
        /// each new instance replaces the previous one.
        /// </summary>
        internal static MainView Instance;

        /// <summary>
        /// Designer locations of step views two to eight, in that order, captured once in the
        /// constructor; the non-summary branch of onClickEvent_Dashboard restores them by index 0
        /// to 6, so both orders must match.
        /// </summary>
        private List<Point> stepViewLocations;

        /// <summary>
        /// Passed to every step refresh; it is set from the game-type selector, from loaded
        /// settings, and when the selector's switch event fires.
        /// </summary>
        internal bool IsSixMaxGame;
        /// <summary>
        /// Null means no single stake is chosen; RefreshAllSteps rebuilds it from selectedSession
        /// before each full refresh.
        /// </summary>
        internal ElementSelector CurrentSession;
        /// <summary>
        /// True while the summary label is the active selection; then all step views are stacked
        /// and the lower chart area is collapsed.
        /// </summary>
        private bool summaryMode;
        /// <summary>
        /// The first entry is used as selectedSession after a run with no chosen stake; RefreshStep
        /// rebuilds the list from a resource string plus the configured stake levels.
        /// </summary>
        private List<string> sessionNames;
        /// <summary>
        /// Compared by RefreshAllSteps with a fixed resource string; when equal, CurrentSession
        /// stays null.
        /// </summary>
        private string selectedSession;
        /// <summary>
        /// Written by the progress thread in openSimpleProgress or bgw_Analysis_DoWork and read on
        /// the UI thread; ShowProgressMessage waits until it is non-null.
        /// </summary>
        private AnalysisProgressForm progressForm;
        internal static bool ResultViewEnabled = true;
        internal static bool TooltipsEnabled = true;
        /// <summary>
        /// True while the step-one view is shown and the step buttons are hidden;
        /// pnlToggleOverview_Click flips it.
        /// </summary>
        private bool tablesHidden;
        /// <summary>
        /// Lets MainView_VisibleChanged call hideTables only on the first visibility change.
        /// </summary>
        private bool firstShow;

        /// <summary>
        /// Owns the tooltip component; Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private SplitContainer tbl_Leaks;
        private StepButton btnLeak1;
        private PictureBox picHeader;
        private StepButton btnBarLose;
        private StepButton btnBarTilt;
        private StepButton btnBarSteal;
        private StepButton btnBarOver;
        private StepButton btnLeak2;
        private PictureBox picSummary;
        private System.Windows.Forms.Label lbl_Summary;
        private GameTypeSelector gameTypeSelector;
        private System.Windows.Forms.Label lbl_patch;
        private StepTwoView stepTwoView;
        private StepThreeView stepThreeView;
        private StepFiveView stepFiveView;
        private StepFourView stepFourView;
        private StepSevenView stepSevenView;
        private StepSixView stepSixView;
        private GroupPanel grpGraph;
        private Splitter splitter1;
        private SplitContainer splitTop;
        private PictureBox picUpdate;
        private ToolTip toolTip1;
        private ZedGraphControl GraphS1_G4;
        private GroupPanel grpSummary;
        private SplitContainer splitSummary;
        private NumericUpDown numMinHands;
        private PictureBox picSummaryTitle;
        private System.Windows.Forms.Label lblHands;
        private System.Windows.Forms.Label lblMinHands;
        private System.Windows.Forms.Label lbl_daysAnalyzed;
        private PanelEx pc_WhatWeDo;
        private BackgroundWorker bgw_Analysis;
        private SplitContainer tbl_Summary;
        private PanelEx pnlRegisterTrial;
        private Splitter splitter2;
        private Splitter splitter3;
        private RadioOption rbSettings;
        private PanelEx pnlMoreInfo;
        private PanelEx pnlNewSession;
        private UCStep1SimpleView stepOneView;
        private PanelEx pnlReports;
        private PanelEx pnlToggleOverview;
        private StepEightView stepEightView;
        private StepButton btnStep8;

        [DllImport("user32.dll", EntryPoint = "SetParent")]
        internal static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Field defaults are set before InitializeComponent, because the designer code and later
        /// handlers read them.
        /// </summary>
        public MainView()
        {
            stepViewLocations = new List<Point>();
            IsSixMaxGame = true;
            CurrentSession = null;
            summaryMode = false;
            sessionNames = new List<string>(new string[] { StringResources.Rq5rrkZBEpY(269148) });
            selectedSession = StringResources.Rq5rrkZBEpY(269166);
            tablesHidden = true;
            firstShow = true;

            InitializeComponent();

            // In the designer, nothing below runs: the chart is not styled, Instance is not set
            // and no handlers are attached.
            if (UCIDE.IsInDesignMode(this))
                return;

            // Prefixes a line break to the label's designer text; ApplyLanguage keeps the same
            // prefix when it translates the label.
            lbl_daysAnalyzed.Text = Environment.NewLine + lbl_daysAnalyzed.Text;

            // Fills the pane and the chart area with the same solid light colour and removes the
            // pane border.
            GraphS1_G4.GraphPane.Fill.Type = FillType.Solid;
            GraphS1_G4.GraphPane.Chart.Fill.Type = FillType.Solid;
            GraphS1_G4.GraphPane.Fill.Color = Color.FromArgb(247, 248, 250);
            GraphS1_G4.GraphPane.Chart.Fill.Color = Color.FromArgb(247, 248, 250);
            GraphS1_G4.GraphPane.Border.IsVisible = false;

            Instance = this;
            this.DoubleBuffered = true;

            // Every step button and the summary label share one handler, which tells the senders
            // apart by reference.
            btnLeak1.DropClick += new EventHandler(onClickEvent_Dashboard);
            btnLeak2.DropClick += new EventHandler(onClickEvent_Dashboard);
            btnBarOver.DropClick += new EventHandler(onClickEvent_Dashboard);
            btnBarSteal.DropClick += new EventHandler(onClickEvent_Dashboard);
            btnBarTilt.DropClick += new EventHandler(onClickEvent_Dashboard);
            btnBarLose.DropClick += new EventHandler(onClickEvent_Dashboard);
            btnStep8.DropClick += new EventHandler(onClickEvent_Dashboard);
            lbl_Summary.Click += new EventHandler(onClickEvent_Dashboard);
            gameTypeSelector.SwitchChanged += new EventHandler(OnChangeTable);

            // Captured before any handler moves the views, so these are the designer positions.
            stepViewLocations.Add(stepTwoView.Location);
            stepViewLocations.Add(stepThreeView.Location);
            stepViewLocations.Add(stepFourView.Location);
            stepViewLocations.Add(stepFiveView.Location);
            stepViewLocations.Add(stepSixView.Location);
            stepViewLocations.Add(stepSevenView.Location);
            stepViewLocations.Add(stepEightView.Location);

            // Each step button keeps its designer position in OriginalLocation.
            btnLeak1.OriginalLocation = btnLeak1.Location;
            btnLeak2.OriginalLocation = btnLeak2.Location;
            btnBarOver.OriginalLocation = btnBarOver.Location;
            btnBarSteal.OriginalLocation = btnBarSteal.Location;
            btnBarTilt.OriginalLocation = btnBarTilt.Location;
            btnBarLose.OriginalLocation = btnBarLose.Location;
            btnStep8.OriginalLocation = btnStep8.Location;

            updateTooltips();
            // Starts in the hidden state: step-one view on top, step buttons not visible, lower
            // area collapsed.
            hideTables();
        }

        /// <summary>
        /// Reloads saved data into the step controls, but only when the settings ask for the
        /// analysis at startup.
        /// </summary>
        internal void RefreshCachedData()
        {
            if (LBSettings.ShouldShowAnalysisOnStartup())
            {
                UCStep2Advanced.instance.LoadSavedData();
                ServiceLocator.ImportService.LoadSavedData();
                ServiceHub.AnalysisService.LoadSavedData();
                UCStep8.instance.LoadSavedData();
            }
        }

        /// <summary>
        /// Raised by the game-type switch; every step is redrawn for the new table size.
        /// </summary>
        private void OnChangeTable(object sender, EventArgs e)
        {
            IsSixMaxGame = gameTypeSelector.Is6Max;

            RefreshAllSteps();
        }

        /// <summary>
        /// Reselecting the active step button or the active summary does nothing, so the layout is
        /// not rebuilt without need.
        /// </summary>
        private void onClickEvent_Dashboard(object sender, EventArgs e)
        {
            if (sender is StepButton && (sender as StepButton).Selected)
                return;

            if (sender.Equals(lbl_Summary) && summaryMode)
                return;

            summaryMode = sender.Equals(lbl_Summary);

            BtnBartclSelected(sender);

            stepOneView.Hide();

            pc_WhatWeDo.Visible = !summaryMode;

            // Summary mode collapses the lower area and stacks all seven views 914 wide, each 20
            // px below the previous one. With designer sizes, step two sits at y 5 with height
            // 205, so step three goes to 230, four to 455, five to 639, six to 838, seven to 1014
            // and eight to 1190.
            if (summaryMode)
            {
                // With Panel2MinSize 0, a splitter distance equal to the full height hides the
                // chart and summary panel.
                tbl_Leaks.SplitterDistance = tbl_Leaks.Height;

                int left = 0;
                int width = 914;

                stepTwoView.Width = width;
                stepThreeView.Width = width;
                stepFourView.Width = width;
                stepFiveView.Width = width;
                stepSixView.Width = width;
                stepSevenView.Width = width;
                stepEightView.Width = width;

                tbl_Leaks.Panel1.AutoScroll = false;
                tbl_Leaks.Panel1.Refresh();
                tbl_Leaks.Panel1.AutoScroll = true;

                int top = stepTwoView.Location.Y + stepTwoView.Height + 20;

                // Only the x position of step two changes; its y is kept as the anchor for the
                // stack below it.
                stepTwoView.Location = new Point(left, stepTwoView.Location.Y);
                stepThreeView.Location = new Point(left, top);

                top += stepThreeView.Height + 20;

                stepFourView.Location = new Point(left, top);

                top += stepFourView.Height + 20;

                stepFiveView.Location = new Point(left, top);

                top += stepFiveView.Height + 20;

                stepSixView.Location = new Point(left, top);

                top += stepSixView.Height + 20;

                stepSevenView.Location = new Point(left, top);

                top += stepSevenView.Height + 20;

                stepEightView.Location = new Point(left, top);
            }
            else
            {
                // 322 is the designer splitter distance. The summary split keeps 84 px at the
                // bottom for its two button panels.
                tbl_Leaks.SplitterDistance = 322;

                tbl_Summary.SplitterDistance = tbl_Summary.Height - 84;

                stepTwoView.Location = stepViewLocations[0];
                stepThreeView.Location = stepViewLocations[1];
                stepFourView.Location = stepViewLocations[2];
                stepFiveView.Location = stepViewLocations[3];
                stepSixView.Location = stepViewLocations[4];
                stepSevenView.Location = stepViewLocations[5];
                stepEightView.Location = stepViewLocations[6];
            }

            // Runs after the layout change so that only the views of the chosen step, or all of
            // them for the summary, end up visible.
            updateStepViews(sender);

            updateTooltips();
        }

        /// <summary>
        /// Sets Selected on the buttons for steps two to seven only, so a null sender clears all
        /// six; btnStep8 is not set here. The summary label turns yellow only when it is the
        /// sender.
        /// </summary>
        private void BtnBartclSelected(object sender)
        {
            btnLeak1.Selected = sender != null && sender.Equals(btnLeak1);
            btnLeak2.Selected = sender != null && sender.Equals(btnLeak2);
            btnBarOver.Selected = sender != null && sender.Equals(btnBarOver);
            btnBarSteal.Selected = sender != null && sender.Equals(btnBarSteal);
            btnBarTilt.Selected = sender != null && sender.Equals(btnBarTilt);
            btnBarLose.Selected = sender != null && sender.Equals(btnBarLose);

            lbl_Summary.ForeColor = sender != null && sender.Equals(lbl_Summary) ? Color.Yellow : Color.White;
        }

        /// <summary>
        /// A null sender hides every step view and the step panel. The summary label shows all
        /// seven views. Any other sender is cast to StepButton: for btnBarOver, StepNumber 4 goes
        /// into Tag and the text, and only stepFourView stays visible.
        /// </summary>
        private void updateStepViews(object sender)
        {
            if (sender != lbl_Summary && sender != null)
            {
                pc_WhatWeDo.Show();
                pc_WhatWeDo.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(269184)) + StringResources.Rq5rrkZBEpY(269196) + (sender as StepButton).StepNumber.ToString();
                // Tag holds the boxed step number; btnAbortOpen_Click casts it back to int, and
                // ApplyLanguage rebuilds the text from it.
                pc_WhatWeDo.Tag = (sender as StepButton).StepNumber;
            }
            else if (sender == null)
            {
                pc_WhatWeDo.Hide();
            }

            stepTwoView.Visible = sender != null && (sender.Equals(btnLeak1) || sender.Equals(lbl_Summary));
            stepThreeView.Visible = sender != null && (sender.Equals(btnLeak2) || sender.Equals(lbl_Summary));
            stepFourView.Visible = sender != null && (sender.Equals(btnBarOver) || sender.Equals(lbl_Summary));
            stepFiveView.Visible = sender != null && (sender.Equals(btnBarSteal) || sender.Equals(lbl_Summary));
            stepSixView.Visible = sender != null && (sender.Equals(btnBarTilt) || sender.Equals(lbl_Summary));
            stepSevenView.Visible = sender != null && (sender.Equals(btnBarLose) || sender.Equals(lbl_Summary));
            stepEightView.Visible = sender != null && (sender.Equals(btnStep8) || sender.Equals(lbl_Summary));
        }

        internal void SetStatusText(string text)
        {
            lbl_patch.Text = text;
        }

        /// <summary>
        /// Hovering over the summary label highlights it. MouseLeave restores white only when the
        /// summary is not selected, so the selection colour survives.
        /// </summary>
        private void panelUpdating_MouseEnter(object sender, EventArgs e)
        {
            lbl_Summary.ForeColor = System.Drawing.Color.Yellow;
            this.Cursor = Cursors.Hand;
        }

        private void panelUpdating_MouseLeave(object sender, EventArgs e)
        {
            if (!summaryMode)
                lbl_Summary.ForeColor = System.Drawing.Color.White;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Startup sequence: registration panel, settings, language, cached data, hidden layout and
        /// finally the startup dialog, which may run a whole analysis before this method returns.
        /// </summary>
        internal void LoadUserSettings()
        {
            ShellLauncher.Logger.Log(StringResources.Rq5rrkZBEpY(269202));

            // The panel is visible only when the global Registered flag is set.
            pnlRegisterTrial.Visible = KwYgdMoCfrRCJVLQ21K.Registered;

            if (KwYgdMoCfrRCJVLQ21K.Registered)
                pnlRegisterTrial.Show();

            ShellLauncher.Logger.Log(StringResources.Rq5rrkZBEpY(269244));

            // Load the saved settings, asking for defaults when none exist.
            LBSettings settings = LBSettings.LoadAppSettings();

            // With no saved settings, a modal defaults dialog is shown; its CurrentSettings is
            // used as returned.
            if (settings == null)
            {
                FrmDefaultSettings defaultSettingsForm = new FrmDefaultSettings();
                defaultSettingsForm.ShowDialog();
                settings = defaultSettingsForm.CurrentSettings;
            }

            ResultViewEnabled = settings.ResultViewBB100;
            VideoControl.CaptionOn = settings.SubtitlesOn;
            Localizer.SetCurrentLanguage(settings.Language);
            gameTypeSelector.Is6Max = settings.GameType6Max;
            IsSixMaxGame = settings.GameType6Max;
            TooltipsEnabled = settings.ShowTooltips;

            // Languages are refreshed before cached data loads and views are hidden, so later text
            // is already translated.
            ShellLauncher.Mainf.instance.RefreshAllLanguages();

            ShellLauncher.Logger.Log(StringResources.Rq5rrkZBEpY(269306));

            RefreshCachedData();

            ShellLauncher.Logger.Log(StringResources.Rq5rrkZBEpY(269354));

            hideTables();

            ShellLauncher.Logger.Log(StringResources.Rq5rrkZBEpY(269404));

            ShowStartupDialog(false);

            ShellLauncher.Logger.Log(StringResources.Rq5rrkZBEpY(269452));
        }

        /// <summary>
        /// Opens a writable key under the current user and creates it if it is missing. Returns
        /// true when the first named value is absent or when the second named value's text differs
        /// from a fixed resource string. ShowStartupDialog treats true as a first start.
        /// </summary>
        private bool checkLBRegKey()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(StringResources.Rq5rrkZBEpY(269490), true);

            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(StringResources.Rq5rrkZBEpY(269580));
            }

            return key.GetValue(StringResources.Rq5rrkZBEpY(269670)) == null || !key.GetValue(StringResources.Rq5rrkZBEpY(269700)).ToString().Equals(StringResources.Rq5rrkZBEpY(269730));
        }

        /// <summary>
        /// Writes the integer 1 under a named value, creating the key when needed;
        /// ShowStartupDialog calls it right after checkLBRegKey, so the check sees the state from
        /// before the current start.
        /// </summary>
        private void updateLBRegKey()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(StringResources.Rq5rrkZBEpY(269736), true);

            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(StringResources.Rq5rrkZBEpY(269826));
            }

            key.SetValue(StringResources.Rq5rrkZBEpY(269916), 1);
        }

        /// <summary>
        /// Runs the whole analysis on the UI thread: dialogs pick the range and stake, steps two to
        /// five always run, and steps six to eight run only when Registered is set. Between steps,
        /// Application.DoEvents keeps windows painting. The thread culture is swapped for the run
        /// and restored in finally, on every path.
        /// </summary>
        internal void RunNewSession()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = GlobalizationHelper.CultureProvider;

            try
            {
                // Cleared so ShowProgressMessage waits for the form created by this run, not one
                // from an earlier run.
                progressForm = null;
                DateRangeDialog dateDialog = new DateRangeDialog(true);

                if (dateDialog.ShowDialog() == DialogResult.OK)
                {
                    // When no stake level is chosen, a filter dialog supplies only the table size
                    // and session stays null, so every analysis call gets a null session.
                    bool selectGame = dateDialog.IsSteakLevel;
                    DateTime fromDate = dateDialog.dtFrom;
                    DateTime toDate = dateDialog.dtTo;
                    bool allGames = dateDialog.ShowAll;
                    string gameName = dateDialog.GameType;
                    int gameType = dateDialog.LastHands;
                    ElementSelector session = null;
                    bool sixMax = true;
                    bool rebuild = dateDialog.Is5Max;

                    if (!selectGame)
                    {
                        // Cancelling either dialog returns before the progress thread starts;
                        // finally still restores the culture.
                        SimpleFilterDialog filterDialog = new SimpleFilterDialog(false);

                        if (filterDialog.ShowDialog() == DialogResult.OK)
                        {
                            sixMax = filterDialog.Is6Max;
                        }
                        else
                            return;
                    }
                    else
                    {
                        // Wait cursor only while the stake list is built for the selection dialog.
                        this.Cursor = Cursors.WaitCursor;

                        GameSelectionDialog gameDialog = new GameSelectionDialog(ElementSelector.GetAllStakes(allGames, fromDate, toDate, gameName, gameType, rebuild));

                        this.Cursor = Cursors.Default;

                        // A dialog that has already disposed itself ends the run like a cancel.
                        if (gameDialog.IsDisposed || gameDialog.ShowDialog() != DialogResult.OK)
                            return;

                        sixMax = gameDialog.SelectedStake.Is6Max;
                        session = gameDialog.SelectedStake;
                    }

                    // The progress form is created and shown modally on its own thread, so its
                    // message loop keeps running while this thread works.
                    Thread thrdopen = new Thread(new ParameterizedThreadStart(openSimpleProgress));
                    thrdopen.Start(true);

                    // Each step follows the same order: switch the shell to step n, post a message
                    // to the progress form, pump messages, run the step's analysis, pump again.
                    ShellLauncher.Mainf.instance.RunStep(2, true);
                    ShowProgressMessage(StringResources.Rq5rrkZBEpY(269952));
                    Application.DoEvents();

                    UCStep2Advanced.instance.ImportData(true, allGames, selectGame, sixMax, rebuild, fromDate, toDate, gameName, gameType, session, null, null, false);

                    Application.DoEvents();

                    // Blocks the UI thread for one second between steps two and three.
                    Thread.Sleep(1000);

                    ShellLauncher.Mainf.instance.RunStep(3, true);
                    ShowProgressMessage(StringResources.Rq5rrkZBEpY(270006));
                    Application.DoEvents();

                    ServiceLocator.ImportService.ImportData(true, allGames, selectGame, sixMax, rebuild, fromDate, toDate, gameName, gameType, session, null, null, false);

                    Application.DoEvents();

                    ShellLauncher.Mainf.instance.RunStep(4, true);
                    ShowProgressMessage(StringResources.Rq5rrkZBEpY(270060));
                    Application.DoEvents();

                    SessionRunnerHub.SessionRunner.RunStep1CompleteAnalysis(session, gameName, allGames, sixMax, rebuild, fromDate, toDate);

                    Application.DoEvents();

                    ShellLauncher.Mainf.instance.RunStep(5, true);
                    ShowProgressMessage(StringResources.Rq5rrkZBEpY(270114));
                    Application.DoEvents();

                    ServiceHub.AnalysisService.ImportData(true, true, session, false, sixMax, rebuild, gameName, allGames, fromDate, toDate, false, null);

                    Application.DoEvents();

                    // Steps six, seven and eight run only for registered use; otherwise the run
                    // goes straight to choosing the session.
                    if (KwYgdMoCfrRCJVLQ21K.Registered)
                    {
                        // Set just around the step-six analysis and cleared after it.
                        ProcessingHub.ProcessingService.FromStep1 = true;

                        ShellLauncher.Mainf.instance.RunStep(6, true);
                        ShowProgressMessage(StringResources.Rq5rrkZBEpY(270168));
                        Application.DoEvents();

                        ProcessingHub.ProcessingService.RunStep1CompleteAnalysis(session, sixMax, rebuild, gameName, fromDate, toDate);

                        ProcessingHub.ProcessingService.FromStep1 = false;

                        Application.DoEvents();

                        ShellLauncher.Mainf.instance.RunStep(7, true);
                        ShowProgressMessage(StringResources.Rq5rrkZBEpY(270222));
                        Application.DoEvents();

                        ShellLauncher.Mainf.instance.RunAllSteps(session, gameName, sixMax, rebuild, allGames, fromDate, toDate);

                        Application.DoEvents();

                        ShellLauncher.Mainf.instance.RunStep(8, true);
                        ShowProgressMessage(StringResources.Rq5rrkZBEpY(270276));
                        Application.DoEvents();

                        UCStep8.instance.RunStep1CompleteAnalysis(session, gameName, allGames, sixMax, rebuild, fromDate, toDate);

                        Application.DoEvents();
                    }

                    // A chosen stake becomes the selected session under its combined name.
                    // Otherwise the first entry of sessionNames is used. Either way the selector
                    // shows the table size used for the run.
                    if (session != null)
                    {
                        selectedSession = session.NameAndCurrencyAndGameType;
                        gameTypeSelector.Is6Max = sixMax;
                    }
                    else
                    {
                        selectedSession = sessionNames[0];
                        gameTypeSelector.Is6Max = sixMax;
                    }

                    hideTables();

                    Thread.Sleep(1000);
                    Application.DoEvents();

                    // The message reaches the progress form through bgw_Analysis_ProgressChanged,
                    // the handler wired to this worker's ProgressChanged event.
                    bgw_Analysis.ReportProgress(4, StringResources.Rq5rrkZBEpY(270330));

                    Application.DoEvents();

                    ShellLauncher.Mainf.instance.RunStep(1, true);

                    Application.DoEvents();

                    // The form belongs to the progress thread, so Close is marshalled with Invoke;
                    // closing it ends that thread's ShowDialog.
                    progressForm.Invoke(new MethodInvoker(progressForm.Close));
                }
            }
            catch (Exception ex)
            {
                // Any exception in the run is only logged. The progress form is closed on that
                // path when it was shown.
                ShellLauncher.Logger.Log(ex.ToString());
                // The handle check means a run that failed before the form existed does not try to
                // close it.
                if (progressForm != null && progressForm.IsHandleCreated)
                    progressForm.Invoke(new MethodInvoker(progressForm.Close));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// The first-start flag is true only when the key check reports it and skipFirstRun is
        /// false. The key is updated before the dialog shows, whatever the user then picks. Only OK
        /// with RunCompleteAnalysis starts a run.
        /// </summary>
        internal void ShowStartupDialog(bool skipFirstRun)
        {
            StartupDialog startupDialog = new StartupDialog(checkLBRegKey() && !skipFirstRun);

            updateLBRegKey();

            if (startupDialog.ShowDialog() == DialogResult.OK)
            {
                if (startupDialog.RunCompleteAnalysis)
                {
                    RunNewSession();
                }
            }
        }

        internal void ShowRegisterPanel()
        {
            if (KwYgdMoCfrRCJVLQ21K.Registered)
                pnlRegisterTrial.Show();
        }

        /// <summary>
        /// CurrentSession is rebuilt from selectedSession, then steps two to eight are refreshed in
        /// order. Only the first call, for step two, also refreshes the step-one view and
        /// sessionNames.
        /// </summary>
        internal void RefreshAllSteps()
        {
            this.Cursor = Cursors.WaitCursor;

            CurrentSession = null;

            if (!selectedSession.Equals(StringResources.Rq5rrkZBEpY(270342)))
            {
                CurrentSession = new ElementSelector(selectedSession);
            }

            for (int i = 2; i <= 8; i++)
                RefreshStep(true, i);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// With the flag true, the step-one view and session list are refreshed only for value 2;
        /// with it false, they are refreshed for any value. For example, (false, 5) refreshes step
        /// one, the names and then step five, while (true, 5) refreshes step five only. Values
        /// outside 2 to 8 touch no step view.
        /// </summary>
        internal void RefreshStep(bool fromBtnIncObsCallB, int value)
        {
            if ((fromBtnIncObsCallB && value == 2) || !fromBtnIncObsCallB)
            {
                stepOneView.RefreshData(IsSixMaxGame, CurrentSession);

                sessionNames = new List<string>();
                sessionNames.Add(StringResources.Rq5rrkZBEpY(270360));
                sessionNames.AddRange(StepInfo.GetAllStakeLevelsFromConfig());
            }

            if (value == 2)
            {
                // Step two also redraws the daily chart and rebuilds the summary list, both from
                // the same session.
                stepTwoView.RefreshStep2Infos(IsSixMaxGame, CurrentSession);
                GraphSix(IsSixMaxGame, CurrentSession);
                RefreshSessionList();
            }
            else if (value == 3)
            {
                stepThreeView.RefreshStep3Infos(IsSixMaxGame, CurrentSession);
            }
            else if (value == 4)
            {
                stepFourView.RefreshStep4Infos(IsSixMaxGame, CurrentSession);
            }
            else if (value == 5)
            {
                stepFiveView.RefreshStep5Infos(IsSixMaxGame, CurrentSession);
            }
            else if (value == 6)
            {
                stepSixView.RefreshStep6Infos(IsSixMaxGame, CurrentSession);
            }
            else if (value == 7)
            {
                stepSevenView.RefreshStep7Infos(IsSixMaxGame, CurrentSession);
            }
            else if (value == 8)
            {
                stepEightView.RefreshStep8Infos(IsSixMaxGame, CurrentSession);
            }
        }

        private void lbl_Updating_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void lbl_Updating_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wired to the update picture's click; it starts the shell's manual update check.
        /// </summary>
        private void panel6_Click(object sender, EventArgs e)
        {
            ShellLauncher.Mainf.instance.CheckForUpdatesManually();
        }

        /// <summary>
        /// The stored interval overwrites the default of 10000. Setting numMinHands.Value raises
        /// ValueChanged when the value differs, which saves it again through
        /// numMinHands_ValueChanged.
        /// </summary>
        internal void RefreshSessionList()
        {
            int value = 10000;
            string text = "";

            Step23Info.GetOverCompensationCheckInfo(ref value, ref text, false, CurrentSession);
            numMinHands.Value = value;

            List<ListItemData> items = Step23Info.GetOverCompensationCheckResults(IsSixMaxGame, CurrentSession);

            // Removes every control except lbl_daysAnalyzed, skipping past it when it sits at
            // index 0. Starting from [splitter3, label, p1, p2], the removals give [label, p1,
            // p2], then [label, p2], then [label].
            while (tbl_Summary.Panel1.Controls.Count > 1)
            {
                if (tbl_Summary.Panel1.Controls[0] == lbl_daysAnalyzed)
                    tbl_Summary.Panel1.Controls.RemoveAt(1);
                else
                    tbl_Summary.Panel1.Controls.RemoveAt(0);
            }

            // Item panels are stacked from y 0, each placed at the running sum of the heights
            // above it. The label is shown only when the list is empty.
            if (items.Count > 0)
            {
                lbl_daysAnalyzed.Hide();

                int top = 0;

                foreach (ListItemData item in items)
                {
                    ItemPanel itemPanel = new ItemPanel(item);
                    itemPanel.Location = new Point(0, top);
                    tbl_Summary.Panel1.Controls.Add(itemPanel);
                    top += itemPanel.Height;
                }
            }
            else
                lbl_daysAnalyzed.Show();
        }

        /// <summary>
        /// Draws one point per daily stat, labelled month, separator, day, on a text axis. The
        /// curve list is cleared and rebuilt, so the red BB100 curve is always index 0 and the blue
        /// score curve index 1; ApplyLanguage relabels index 1 and relies on this having run.
        /// </summary>
        private void GraphSix(bool isSixMax, ElementSelector session)
        {
            GraphS1_G4.Show();

            GraphPane pane = GraphS1_G4.GraphPane;

            pane.Title.Text = "";

            List<DailyStat> dailyStats = ReportHub.GetDailyStats(StringResources.Rq5rrkZBEpY(270898), isSixMax, session);

            pane.Title.FontSpec.Size = 20;

            pane.XAxis.Title.Text = "";
            pane.XAxis.Title.IsVisible = false;
            pane.XAxis.Title.FontSpec.Size = 12;

            pane.XAxis.Type = AxisType.Text;

            pane.Legend.Position = LegendPos.BottomFlushLeft;

            pane.YAxis.Title.Text = "";

            // Set x-Axis
            List<string> xAxis = new List<string>();

            // Set y-Axis
            List<double> BBSelf_LD = new List<double>();
            List<double> BB100_LW = new List<double>();

            for (int i = 0; i < dailyStats.Count; i++)
            {
                DailyStat dailyStat = dailyStats[i];

                string label = dailyStat.ImportDate.Month.ToString() + StringResources.Rq5rrkZBEpY(270934) + dailyStat.ImportDate.Day.ToString();

                xAxis.Add(label);
                BBSelf_LD.Add((double)dailyStat.Score);
                BB100_LW.Add((double)dailyStat.BB100);
            }

            // Set Axis
            pane.XAxis.MajorTic.IsBetweenLabels = false;
            pane.XAxis.Scale.FontSpec.Size = 13;
            pane.YAxis.Scale.FontSpec.Size = 13;

            pane.XAxis.Scale.FontSpec.IsBold = true;
            pane.YAxis.Scale.FontSpec.IsBold = true;

            pane.XAxis.Scale.TextLabels = xAxis.ToArray();

            // Set Curves
            pane.CurveList.Clear();

            // With a text axis and null x values, ZedGraph places the points at ordinal positions
            // that match the text labels.
            LineItem curveBB100 = pane.AddCurve(StringResources.Rq5rrkZBEpY(270940), null, BB100_LW.ToArray(), Color.Red);
            LineItem curveBBSelf = pane.AddCurve(StringResources.Rq5rrkZBEpY(270956), null, BBSelf_LD.ToArray(), Color.FromArgb(3, 91, 171));

            curveBB100.Line.Width = curveBBSelf.Line.Width = 2f;

            // Misc
            pane.XAxis.Scale.MinGrace = 2000;

            pane.Legend.FontSpec.IsBold = true;
            pane.Legend.FontSpec.Size = 13;
            pane.Legend.IsVisible = true;

            // AxisChange recomputes the scales for the new data before Refresh repaints.
            GraphS1_G4.AxisChange();
            GraphS1_G4.Refresh();
        }

        /// <summary>
        /// Wired in the designer to the reports panel's click; it starts the manual update check.
        /// </summary>
        private void btnLeak2_OnChartSelection(object sender, EventArgs e)
        {
            ShellLauncher.Mainf.instance.CheckForUpdatesManually();
        }

        /// <summary>
        /// Persists the interval on every change, including changes made by RefreshSessionList.
        /// </summary>
        private void numMinHands_ValueChanged(object sender, EventArgs e)
        {
            Step23Info.SaveOverCompensationCheckInfo_Interval((int)numMinHands.Value);
        }

        private void label40_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label40_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Tag is the step number stored by updateStepViews. The shell switches to that step; steps
        /// two and three also start their import.
        /// </summary>
        private void btnAbortOpen_Click(object sender, EventArgs e)
        {
            int themeBtn = (int)pc_WhatWeDo.Tag;

            ShellLauncher.Mainf.instance.RunStep(themeBtn, false);

            if (themeBtn == 2 || themeBtn == 3)
            {
                if (themeBtn == 2)
                    UCStep2Advanced.instance.Import();
                else
                    ServiceLocator.ImportService.Import();
            }
        }

        /// <summary>
        /// Runs on the thread started by RunNewSession. The field is assigned before ShowDialog
        /// blocks, which is what ShowProgressMessage waits for.
        /// </summary>
        private void openSimpleProgress(object obj)
        {
            progressForm = new AnalysisProgressForm((bool)obj);
            progressForm.ShowDialog();
        }

        /// <summary>
        /// Same pattern as openSimpleProgress, but on the worker thread, with the worker's argument
        /// as the form's flag.
        /// </summary>
        private void bgw_Analysis_DoWork(object sender, DoWorkEventArgs e)
        {
            progressForm = new AnalysisProgressForm((bool)e.Argument);

            progressForm.ShowDialog();
        }

        private void bgw_Analysis_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Pumps messages until the other thread has assigned progressForm; there is no timeout, so
        /// the loop ends only once the field is set.
        /// </summary>
        internal void ShowProgressMessage(string text)
        {
            while (progressForm == null)
            {
                Application.DoEvents();
            }
            progressForm.ReportProgress(text);
        }

        /// <summary>
        /// Same wait as ShowProgressMessage, then forwards the progress's user state as text.
        /// </summary>
        private void bgw_Analysis_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            while (progressForm == null)
            {
                Application.DoEvents();
            }
            progressForm.ReportProgress(e.UserState.ToString());
        }

        /// <summary>
        /// Wired to the registration panel's click; it opens the members area.
        /// </summary>
        private void resizeLayout(object sender, EventArgs e)
        {
            ShellLauncher.Mainf.instance.OpenMembersArea();
        }

        /// <summary>
        /// Turns tooltips on or off for this view's tooltip component, the six step buttons, the
        /// selector, the toolbar, the step-two and step-three views and several shared services.
        /// </summary>
        private void enableControls(bool yes)
        {
            toolTip1.Active = yes;

            btnLeak1.EnableTooltips(yes);
            btnLeak2.EnableTooltips(yes);
            btnBarOver.EnableTooltips(yes);
            btnBarSteal.EnableTooltips(yes);
            btnBarTilt.EnableTooltips(yes);
            btnBarLose.EnableTooltips(yes);

            gameTypeSelector.EnableTooltips(yes);

            ToolbarHub.ToolbarService.EnableTooltips(yes);

            UCStep2Advanced.instance.EnableTooltips(yes);
            ThemeHub.ThemeService.EnableTooltips(yes);
            ServiceLocator.ImportService.EnableTooltips(yes);

            stepTwoView.EnableTooltips(yes);
            stepThreeView.EnableTooltips(yes);
        }

        /// <summary>
        /// The step number in the step panel's tooltip comes from the selected button: steps two to
        /// seven by button, and 0 when none of those six is selected, for example in summary mode
        /// or for step eight. With btnBarTilt selected, the tooltip gets 6.
        /// </summary>
        private void updateTooltips()
        {
            toolTip1.SetToolTip(lbl_Summary, Localizer.Translate(StringResources.Rq5rrkZBEpY(270970)));

            int selectedStep = btnLeak1.Selected ? 2 : btnLeak2.Selected ? 3 : btnBarOver.Selected ? 4 : btnBarSteal.Selected ? 5 : btnBarTilt.Selected ? 6 : btnBarLose.Selected ? 7 : 0;

            toolTip1.SetToolTip(pc_WhatWeDo, GeneralFuncs.SplitForTooltip(string.Format(Localizer.Translate(StringResources.Rq5rrkZBEpY(270982)), selectedStep.ToString())));
            toolTip1.SetToolTip(pnlRegisterTrial, Localizer.Translate(StringResources.Rq5rrkZBEpY(270994)));
            toolTip1.SetToolTip(picSummaryTitle, GeneralFuncs.SplitForTooltip(Localizer.Translate(StringResources.Rq5rrkZBEpY(271006))));

            btnLeak1.InitTooltips();
            btnLeak2.InitTooltips();
            btnBarOver.InitTooltips();
            btnBarSteal.InitTooltips();
            btnBarTilt.InitTooltips();
            btnBarLose.InitTooltips();
            btnStep8.InitTooltips();
        }

        /// <summary>
        /// Data is refreshed before the texts, so the chart has its curves when CurveList[1] is
        /// relabelled below. The summary title image follows the language, with a default image for
        /// any language not listed.
        /// </summary>
        internal void ApplyLanguage()
        {
            RefreshAllSteps();
            updateTooltips();

            Languages language = Localizer.GetCurrentLanguage();

            picSummaryTitle.Image = language == Languages.French ? CalleDor._5.Properties.Resources.overCompTitleFRA
                : language == Languages.Italian ? CalleDor._5.Properties.Resources.overCompTitleITA
                : language == Languages.Russian ? CalleDor._5.Properties.Resources.overCompTitleRSN
                : language == Languages.Spanish ? CalleDor._5.Properties.Resources.overCompTitleSPN
                : language == Languages.German ? CalleDor._5.Properties.Resources.overCompTitleGERMAN
                : language == Languages.Dutch ? CalleDor._5.Properties.Resources.overCompTitleDUTCH
                : CalleDor._5.Properties.Resources.overCompTitle1;

            stepTwoView.RefreshLanguage();
            stepThreeView.RefreshLanguage();
            stepFourView.RefreshLanguage();
            stepFiveView.RefreshLanguage();
            stepSixView.RefreshLanguage();
            stepSevenView.RefreshLanguage();
            stepEightView.RefreshLanguage();

            pnlNewSession.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271018));
            rbSettings.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271030));
            pnlReports.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271042));
            pnlMoreInfo.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271054));
            pnlRegisterTrial.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271066));
            lbl_daysAnalyzed.Text = Environment.NewLine + Localizer.Translate(StringResources.Rq5rrkZBEpY(271078));
            lblMinHands.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271090));
            lblHands.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271102));
            lbl_Summary.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271114));
            GraphS1_G4.GraphPane.CurveList[1].Label.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271126));
            // The toggle caption uses one of two resource strings, depending on whether the tables
            // are hidden.
            pnlToggleOverview.Text = tablesHidden ? Localizer.Translate(StringResources.Rq5rrkZBEpY(271150)) : Localizer.Translate(StringResources.Rq5rrkZBEpY(271138));

            // Rebuilt only after a step has been chosen, since Tag stays null until then.
            if (pc_WhatWeDo.Tag != null)
                pc_WhatWeDo.Text = Localizer.Translate(StringResources.Rq5rrkZBEpY(271162)) + StringResources.Rq5rrkZBEpY(271174) + pc_WhatWeDo.Tag.ToString();
        }

        /// <summary>
        /// Tells the three analysis services that the result view setting changed.
        /// </summary>
        private void refreshLBSettings()
        {
            SessionRunnerHub.SessionRunner.SwitchBB100NetAmount();
            ServiceHub.AnalysisService.SwitchBB100NetAmount();
            ProcessingHub.ProcessingService.SwitchBB100NetAmount();
        }

        /// <summary>
        /// Puts the view in its hidden state: step buttons hidden, lower area collapsed, step-one
        /// view on top, no step view visible, nothing selected. tablesHidden is left to the caller.
        /// </summary>
        private void hideTables()
        {
            setButtonsVisible(false);
            tbl_Leaks.SplitterDistance = tbl_Leaks.Height;
            stepOneView.Show();
            stepOneView.BringToFront();
            updateStepViews(null);
            BtnBartclSelected(null);
        }

        /// <summary>
        /// Previous result view, language and session are captured first, so that each change
        /// triggers only its own refresh. The order is: services informed, tooltips applied, steps
        /// refreshed on a result-view change, languages refreshed, then the session change.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool previousResultView = ResultViewEnabled;
            SettingsDialog settingsDialog = new SettingsDialog(TooltipsEnabled, ResultViewEnabled, selectedSession, sessionNames);

            Languages previousLanguage = Localizer.GetCurrentLanguage();

            string previousSession = selectedSession;

            if (settingsDialog.ShowDialog() == DialogResult.OK)
            {
                ResultViewEnabled = settingsDialog.ShowBB100;
                refreshLBSettings();
                TooltipsEnabled = settingsDialog.TooltipOn;
                enableControls(TooltipsEnabled);
                if (!(ResultViewEnabled == previousResultView))
                    RefreshAllSteps(); //Condition true only when user changes ResultViewBB100 settings.

                if (!previousLanguage.Equals(settingsDialog.SelectedLanguage))
                {
                    Localizer.SetCurrentLanguage(settingsDialog.SelectedLanguage);
                    ShellLauncher.Mainf.instance.RefreshAllLanguages();
                }
                selectedSession = settingsDialog.SelectedStakeName;
                if (!previousSession.Equals(selectedSession))
                    SQLSubtitleTxt();
            }
        }

        /// <summary>
        /// The game-type selector is shown only when selectedSession equals this resource string;
        /// every step is then refreshed for the new session.
        /// </summary>
        private void SQLSubtitleTxt()
        {
            gameTypeSelector.Visible = selectedSession.Equals(StringResources.Rq5rrkZBEpY(271180));
            RefreshAllSteps();
        }

        /// <summary>
        /// Wired to the more-info panel's click; it starts a process from a resource string.
        /// </summary>
        private void DevCompLimiteBtn(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringResources.Rq5rrkZBEpY(271198));
        }

        /// <summary>
        /// Shows or hides the summary picture and label and all seven step buttons together.
        /// </summary>
        private void setButtonsVisible(bool enable)
        {
            picSummary.Visible = enable;
            lbl_Summary.Visible = enable;
            btnStep8.Visible = enable;
            btnBarLose.Visible = enable;
            btnBarTilt.Visible = enable;
            btnBarSteal.Visible = enable;
            btnBarOver.Visible = enable;
            btnLeak2.Visible = enable;
            btnLeak1.Visible = enable;
        }

        private void pnlNewSession_Click(object sender, EventArgs e)
        {
            RunNewSession();
        }

        /// <summary>
        /// When the tables are visible, this hides them. When they are hidden, it acts as a click
        /// on the step-two button; hideTables cleared its selection, so the click is not ignored.
        /// The flag, caption and button visibility change afterwards.
        /// </summary>
        private void pnlToggleOverview_Click(object sender, EventArgs e)
        {
            if (!tablesHidden)
                hideTables();
            else
                onClickEvent_Dashboard(btnLeak1, null);

            tablesHidden = !tablesHidden;

            pnlToggleOverview.Text = tablesHidden ? Localizer.Translate(StringResources.Rq5rrkZBEpY(271344)) : Localizer.Translate(StringResources.Rq5rrkZBEpY(271332));

            setButtonsVisible(!tablesHidden);
        }

        private void MainView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The first time visibility changes, the hidden layout is applied again, once the control
        /// has its real size.
        /// </summary>
        private void MainView_VisibleChanged(object sender, EventArgs e)
        {
            if (firstShow)
                hideTables();

            firstShow = false;
        }

        /// <summary>
        /// A resize while hidden keeps the lower area collapsed to the new height.
        /// </summary>
        private void MainView_Resize(object sender, EventArgs e)
        {
            if (tablesHidden)
                hideTables();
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
        /// Builds the layout: tbl_Leaks splits the view into a top with splitTop (fixed 102 px
        /// header of buttons above the scrolling step views) and a bottom with the chart group and
        /// the summary group. Step buttons get StepNumbers 2 to 8, which updateStepViews reads.
        /// Panel click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainView));
            this.tbl_Leaks = new SplitContainer();
            this.splitTop = new SplitContainer();
            this.btnStep8 = new StepButton();
            this.pnlReports = new PanelEx();
            this.pnlToggleOverview = new PanelEx();
            this.pnlNewSession = new PanelEx();
            this.gameTypeSelector = new GameTypeSelector();
            this.rbSettings = new RadioOption();
            this.picUpdate = new PictureBox();
            this.lbl_patch = new System.Windows.Forms.Label();
            this.picSummary = new PictureBox();
            this.lbl_Summary = new System.Windows.Forms.Label();
            this.btnLeak1 = new StepButton();
            this.btnLeak2 = new StepButton();
            this.btnBarOver = new StepButton();
            this.btnBarSteal = new StepButton();
            this.btnBarTilt = new StepButton();
            this.btnBarLose = new StepButton();
            this.picHeader = new PictureBox();
            this.pc_WhatWeDo = new PanelEx();
            this.stepEightView = new StepEightView();
            this.stepThreeView = new StepThreeView();
            this.stepSevenView = new StepSevenView();
            this.stepSixView = new StepSixView();
            this.stepFiveView = new StepFiveView();
            this.stepFourView = new StepFourView();
            this.stepTwoView = new StepTwoView();
            this.stepOneView = new UCStep1SimpleView();
            this.splitter1 = new Splitter();
            this.grpSummary = new GroupPanel();
            this.splitSummary = new SplitContainer();
            this.splitter2 = new Splitter();
            this.picSummaryTitle = new PictureBox();
            this.lblHands = new System.Windows.Forms.Label();
            this.lblMinHands = new System.Windows.Forms.Label();
            this.numMinHands = new NumericUpDown();
            this.tbl_Summary = new SplitContainer();
            this.splitter3 = new Splitter();
            this.lbl_daysAnalyzed = new System.Windows.Forms.Label();
            this.pnlMoreInfo = new PanelEx();
            this.pnlRegisterTrial = new PanelEx();
            this.grpGraph = new GroupPanel();
            this.GraphS1_G4 = new ZedGraphControl();
            this.toolTip1 = new ToolTip(this.components);
            this.bgw_Analysis = new BackgroundWorker();
            ((ISupportInitialize)this.tbl_Leaks).BeginInit();
            this.tbl_Leaks.Panel1.SuspendLayout();
            this.tbl_Leaks.Panel2.SuspendLayout();
            this.tbl_Leaks.SuspendLayout();
            ((ISupportInitialize)this.splitTop).BeginInit();
            this.splitTop.Panel1.SuspendLayout();
            this.splitTop.Panel2.SuspendLayout();
            this.splitTop.SuspendLayout();
            ((ISupportInitialize)this.picUpdate).BeginInit();
            ((ISupportInitialize)this.picSummary).BeginInit();
            this.picSummary.SuspendLayout();
            ((ISupportInitialize)this.picHeader).BeginInit();
            this.grpSummary.SuspendLayout();
            ((ISupportInitialize)this.splitSummary).BeginInit();
            this.splitSummary.Panel1.SuspendLayout();
            this.splitSummary.Panel2.SuspendLayout();
            this.splitSummary.SuspendLayout();
            ((ISupportInitialize)this.picSummaryTitle).BeginInit();
            ((ISupportInitialize)this.numMinHands).BeginInit();
            ((ISupportInitialize)this.tbl_Summary).BeginInit();
            this.tbl_Summary.Panel1.SuspendLayout();
            this.tbl_Summary.Panel2.SuspendLayout();
            this.tbl_Summary.SuspendLayout();
            this.grpGraph.SuspendLayout();
            this.SuspendLayout();
            //
            // tbl_Leaks
            //
            this.tbl_Leaks.Dock = DockStyle.Fill;
            this.tbl_Leaks.FixedPanel = FixedPanel.Panel1;
            this.tbl_Leaks.Location = new Point(0, 0);
            this.tbl_Leaks.Name = StringResources.Rq5rrkZBEpY(271356);
            this.tbl_Leaks.Orientation = Orientation.Horizontal;
            this.tbl_Leaks.Panel1.AutoScroll = true;
            this.tbl_Leaks.Panel1.Controls.Add(this.splitTop);
            this.tbl_Leaks.Panel1.Controls.Add(this.splitter1);
            this.tbl_Leaks.Panel2.Controls.Add(this.grpSummary);
            this.tbl_Leaks.Panel2.Controls.Add(this.grpGraph);
            this.tbl_Leaks.Panel2MinSize = 0;
            this.tbl_Leaks.Size = new Size(933, 663);
            this.tbl_Leaks.SplitterDistance = 322;
            this.tbl_Leaks.TabIndex = 0;
            //
            // splitTop
            //
            this.splitTop.Dock = DockStyle.Fill;
            this.splitTop.FixedPanel = FixedPanel.Panel1;
            this.splitTop.IsSplitterFixed = true;
            this.splitTop.Location = new Point(0, 0);
            this.splitTop.Name = StringResources.Rq5rrkZBEpY(271390);
            this.splitTop.Orientation = Orientation.Horizontal;
            this.splitTop.Panel1.Controls.Add(this.btnStep8);
            this.splitTop.Panel1.Controls.Add(this.pnlReports);
            this.splitTop.Panel1.Controls.Add(this.pnlToggleOverview);
            this.splitTop.Panel1.Controls.Add(this.pnlNewSession);
            this.splitTop.Panel1.Controls.Add(this.gameTypeSelector);
            this.splitTop.Panel1.Controls.Add(this.rbSettings);
            this.splitTop.Panel1.Controls.Add(this.picUpdate);
            this.splitTop.Panel1.Controls.Add(this.lbl_patch);
            this.splitTop.Panel1.Controls.Add(this.picSummary);
            this.splitTop.Panel1.Controls.Add(this.btnLeak1);
            this.splitTop.Panel1.Controls.Add(this.btnLeak2);
            this.splitTop.Panel1.Controls.Add(this.btnBarOver);
            this.splitTop.Panel1.Controls.Add(this.btnBarSteal);
            this.splitTop.Panel1.Controls.Add(this.btnBarTilt);
            this.splitTop.Panel1.Controls.Add(this.btnBarLose);
            this.splitTop.Panel1.Controls.Add(this.picHeader);
            this.splitTop.Panel2.AutoScroll = true;
            this.splitTop.Panel2.Controls.Add(this.pc_WhatWeDo);
            this.splitTop.Panel2.Controls.Add(this.stepEightView);
            this.splitTop.Panel2.Controls.Add(this.stepThreeView);
            this.splitTop.Panel2.Controls.Add(this.stepSevenView);
            this.splitTop.Panel2.Controls.Add(this.stepSixView);
            this.splitTop.Panel2.Controls.Add(this.stepFiveView);
            this.splitTop.Panel2.Controls.Add(this.stepFourView);
            this.splitTop.Panel2.Controls.Add(this.stepTwoView);
            this.splitTop.Panel2.Controls.Add(this.stepOneView);
            this.splitTop.Size = new Size(933, 319);
            this.splitTop.SplitterDistance = 102;
            this.splitTop.TabIndex = 18;
            //
            // btnStep8
            //
            this.btnStep8.BackColor = SystemColors.Control;
            this.btnStep8.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(271424));
            this.btnStep8.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnStep8.ForeColor = Color.Black;
            this.btnStep8.Location = new Point(565, 53);
            this.btnStep8.Name = StringResources.Rq5rrkZBEpY(271474);
            this.btnStep8.Selected = false;
            this.btnStep8.Size = new Size(26, 38);
            this.btnStep8.StepNumber = 8;
            this.btnStep8.TabIndex = 25;
            //
            // pnlReports
            //
            this.pnlReports.CanvasColor = SystemColors.Control;
            this.pnlReports.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlReports.Location = new Point(783, 23);
            this.pnlReports.Name = StringResources.Rq5rrkZBEpY(271492);
            this.pnlReports.Size = new Size(133, 21);
            this.pnlReports.Style.Alignment = StringAlignment.Center;
            this.pnlReports.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.pnlReports.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.pnlReports.Style.Border = eBorderType.SingleLine;
            this.pnlReports.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.pnlReports.Style.Font = new Font(StringResources.Rq5rrkZBEpY(271530), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.pnlReports.Style.ForeColor.Color = Color.Black;
            this.pnlReports.Style.GradientAngle = 90;
            this.pnlReports.StyleMouseOver.Alignment = StringAlignment.Center;
            this.pnlReports.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.pnlReports.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.pnlReports.StyleMouseOver.Border = eBorderType.SingleLine;
            this.pnlReports.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.pnlReports.TabIndex = 24;
            this.pnlReports.Text = StringResources.Rq5rrkZBEpY(271574);
            this.pnlReports.Click += new EventHandler(this.btnLeak2_OnChartSelection);
            //
            // pnlToggleOverview
            //
            this.pnlToggleOverview.CanvasColor = SystemColors.Control;
            this.pnlToggleOverview.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlToggleOverview.Location = new Point(783, 67);
            this.pnlToggleOverview.Name = StringResources.Rq5rrkZBEpY(271612);
            this.pnlToggleOverview.Size = new Size(133, 22);
            this.pnlToggleOverview.Style.Alignment = StringAlignment.Center;
            this.pnlToggleOverview.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.pnlToggleOverview.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.pnlToggleOverview.Style.Border = eBorderType.SingleLine;
            this.pnlToggleOverview.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.pnlToggleOverview.Style.Font = new Font(StringResources.Rq5rrkZBEpY(271648), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.pnlToggleOverview.Style.ForeColor.Color = Color.Black;
            this.pnlToggleOverview.Style.GradientAngle = 90;
            this.pnlToggleOverview.StyleMouseOver.Alignment = StringAlignment.Center;
            this.pnlToggleOverview.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.pnlToggleOverview.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.pnlToggleOverview.StyleMouseOver.Border = eBorderType.SingleLine;
            this.pnlToggleOverview.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.pnlToggleOverview.TabIndex = 23;
            this.pnlToggleOverview.Text = StringResources.Rq5rrkZBEpY(271692);
            this.pnlToggleOverview.Click += new EventHandler(this.pnlToggleOverview_Click);
            //
            // pnlNewSession
            //
            this.pnlNewSession.CanvasColor = SystemColors.Control;
            this.pnlNewSession.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlNewSession.Font = new Font(StringResources.Rq5rrkZBEpY(271722), 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.pnlNewSession.Location = new Point(24, 7);
            this.pnlNewSession.Name = StringResources.Rq5rrkZBEpY(271766);
            this.pnlNewSession.Size = new Size(130, 37);
            this.pnlNewSession.Style.Alignment = StringAlignment.Center;
            this.pnlNewSession.Style.BackColor1.Color = Color.DarkRed;
            this.pnlNewSession.Style.BackColor2.Color = Color.Red;
            this.pnlNewSession.Style.Border = eBorderType.SingleLine;
            this.pnlNewSession.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.pnlNewSession.Style.Font = new Font(StringResources.Rq5rrkZBEpY(271806), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.pnlNewSession.Style.ForeColor.Color = Color.White;
            this.pnlNewSession.Style.GradientAngle = 90;
            this.pnlNewSession.Style.MarginBottom = 3;
            this.pnlNewSession.Style.TextTrimming = StringTrimming.None;
            this.pnlNewSession.Style.WordWrap = true;
            this.pnlNewSession.StyleMouseOver.Alignment = StringAlignment.Center;
            this.pnlNewSession.StyleMouseOver.BackColor1.Color = Color.Red;
            this.pnlNewSession.StyleMouseOver.BackColor2.Color = Color.Red;
            this.pnlNewSession.StyleMouseOver.Border = eBorderType.SingleLine;
            this.pnlNewSession.StyleMouseOver.BorderColor.Color = Color.Black;
            this.pnlNewSession.TabIndex = 22;
            this.pnlNewSession.Text = StringResources.Rq5rrkZBEpY(271850);
            this.pnlNewSession.Click += new EventHandler(this.pnlNewSession_Click);
            //
            // gameTypeSelector
            //
            this.gameTypeSelector.Location = new Point(24, 60);
            this.gameTypeSelector.Name = StringResources.Rq5rrkZBEpY(271896);
            this.gameTypeSelector.Size = new Size(94, 27);
            this.gameTypeSelector.TabIndex = 8;
            //
            // rbSettings
            //
            this.rbSettings.Font = new Font(StringResources.Rq5rrkZBEpY(271926), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.rbSettings.Location = new Point(161, 16);
            this.rbSettings.Name = StringResources.Rq5rrkZBEpY(271970);
            this.rbSettings.On = false;
            this.rbSettings.Size = new Size(81, 21);
            this.rbSettings.TabIndex = 15;
            this.rbSettings.Text = StringResources.Rq5rrkZBEpY(271994);
            this.rbSettings.UseVisualStyleBackColor = true;
            this.rbSettings.Click += new EventHandler(this.settingsToolStripMenuItem_Click);
            //
            // picUpdate
            //
            this.picUpdate.Image = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272014));
            this.picUpdate.Location = new Point(906, 49);
            this.picUpdate.Name = StringResources.Rq5rrkZBEpY(272058);
            this.picUpdate.Size = new Size(20, 21);
            this.picUpdate.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picUpdate.TabIndex = 11;
            this.picUpdate.TabStop = false;
            this.toolTip1.SetToolTip(this.picUpdate, StringResources.Rq5rrkZBEpY(272090));
            this.picUpdate.Visible = false;
            this.picUpdate.Click += new EventHandler(this.panel6_Click);
            this.picUpdate.MouseEnter += new EventHandler(this.lbl_Updating_MouseEnter);
            this.picUpdate.MouseLeave += new EventHandler(this.lbl_Updating_MouseLeave);
            //
            // lbl_patch
            //
            this.lbl_patch.Font = new Font(StringResources.Rq5rrkZBEpY(272128), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lbl_patch.ForeColor = Color.FromArgb(155, 0, 0);
            this.lbl_patch.Location = new Point(783, 6);
            this.lbl_patch.Name = StringResources.Rq5rrkZBEpY(272172);
            this.lbl_patch.Size = new Size(133, 13);
            this.lbl_patch.TabIndex = 9;
            this.lbl_patch.Text = StringResources.Rq5rrkZBEpY(272194);
            this.lbl_patch.TextAlign = ContentAlignment.MiddleCenter;
            //
            // picSummary
            //
            this.picSummary.BackColor = Color.Transparent;
            this.picSummary.Controls.Add(this.lbl_Summary);
            this.picSummary.Image = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272230));
            this.picSummary.Location = new Point(605, 49);
            this.picSummary.Name = StringResources.Rq5rrkZBEpY(272274);
            this.picSummary.Size = new Size(50, 50);
            this.picSummary.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picSummary.TabIndex = 7;
            this.picSummary.TabStop = false;
            //
            // lbl_Summary
            //
            this.lbl_Summary.BackColor = Color.Transparent;
            this.lbl_Summary.Font = new Font(StringResources.Rq5rrkZBEpY(272306), 6.5f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lbl_Summary.ForeColor = SystemColors.ControlLightLight;
            this.lbl_Summary.Location = new Point(6, 6);
            this.lbl_Summary.Name = StringResources.Rq5rrkZBEpY(272350);
            this.lbl_Summary.Size = new Size(40, 38);
            this.lbl_Summary.TabIndex = 8;
            this.lbl_Summary.Text = StringResources.Rq5rrkZBEpY(272382);
            this.lbl_Summary.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_Summary.MouseEnter += new EventHandler(this.panelUpdating_MouseEnter);
            this.lbl_Summary.MouseLeave += new EventHandler(this.panelUpdating_MouseLeave);
            //
            // btnLeak1
            //
            this.btnLeak1.BackColor = SystemColors.Control;
            this.btnLeak1.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272402));
            this.btnLeak1.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLeak1.ForeColor = Color.Black;
            this.btnLeak1.Location = new Point(325, 53);
            this.btnLeak1.Name = StringResources.Rq5rrkZBEpY(272452);
            this.btnLeak1.Selected = false;
            this.btnLeak1.Size = new Size(26, 38);
            this.btnLeak1.StepNumber = 2;
            this.btnLeak1.TabIndex = 0;
            //
            // btnLeak2
            //
            this.btnLeak2.BackColor = SystemColors.Control;
            this.btnLeak2.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272470));
            this.btnLeak2.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnLeak2.ForeColor = Color.Black;
            this.btnLeak2.Location = new Point(365, 53);
            this.btnLeak2.Name = StringResources.Rq5rrkZBEpY(272520);
            this.btnLeak2.Selected = false;
            this.btnLeak2.Size = new Size(26, 38);
            this.btnLeak2.StepNumber = 3;
            this.btnLeak2.TabIndex = 2;
            //
            // btnBarOver
            //
            this.btnBarOver.BackColor = SystemColors.Control;
            this.btnBarOver.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272538));
            this.btnBarOver.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBarOver.ForeColor = Color.Black;
            this.btnBarOver.Location = new Point(405, 53);
            this.btnBarOver.Name = StringResources.Rq5rrkZBEpY(272588);
            this.btnBarOver.Selected = false;
            this.btnBarOver.Size = new Size(26, 38);
            this.btnBarOver.StepNumber = 4;
            this.btnBarOver.TabIndex = 3;
            //
            // btnBarSteal
            //
            this.btnBarSteal.BackColor = SystemColors.Control;
            this.btnBarSteal.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272606));
            this.btnBarSteal.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBarSteal.ForeColor = Color.Black;
            this.btnBarSteal.Location = new Point(445, 53);
            this.btnBarSteal.Name = StringResources.Rq5rrkZBEpY(272656);
            this.btnBarSteal.Selected = false;
            this.btnBarSteal.Size = new Size(26, 38);
            this.btnBarSteal.StepNumber = 5;
            this.btnBarSteal.TabIndex = 4;
            //
            // btnBarTilt
            //
            this.btnBarTilt.BackColor = SystemColors.Control;
            this.btnBarTilt.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272674));
            this.btnBarTilt.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBarTilt.ForeColor = Color.Black;
            this.btnBarTilt.Location = new Point(485, 53);
            this.btnBarTilt.Name = StringResources.Rq5rrkZBEpY(272724);
            this.btnBarTilt.Selected = false;
            this.btnBarTilt.Size = new Size(26, 38);
            this.btnBarTilt.StepNumber = 6;
            this.btnBarTilt.TabIndex = 5;
            //
            // btnBarLose
            //
            this.btnBarLose.BackColor = SystemColors.Control;
            this.btnBarLose.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272742));
            this.btnBarLose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnBarLose.ForeColor = Color.Black;
            this.btnBarLose.Location = new Point(525, 53);
            this.btnBarLose.Name = StringResources.Rq5rrkZBEpY(272792);
            this.btnBarLose.Selected = false;
            this.btnBarLose.Size = new Size(26, 38);
            this.btnBarLose.StepNumber = 7;
            this.btnBarLose.TabIndex = 6;
            //
            // picHeader
            //
            this.picHeader.Image = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(272810));
            this.picHeader.Location = new Point(3, 3);
            this.picHeader.Name = StringResources.Rq5rrkZBEpY(272848);
            this.picHeader.Size = new Size(927, 44);
            this.picHeader.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picHeader.TabIndex = 1;
            this.picHeader.TabStop = false;
            //
            // pc_WhatWeDo
            //
            this.pc_WhatWeDo.CanvasColor = SystemColors.Control;
            this.pc_WhatWeDo.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pc_WhatWeDo.Location = new Point(24, 13);
            this.pc_WhatWeDo.Name = StringResources.Rq5rrkZBEpY(272874);
            this.pc_WhatWeDo.Size = new Size(98, 29);
            this.pc_WhatWeDo.Style.Alignment = StringAlignment.Center;
            this.pc_WhatWeDo.Style.BackColor1.Color = Color.DarkRed;
            this.pc_WhatWeDo.Style.BackColor2.Color = Color.Red;
            this.pc_WhatWeDo.Style.Border = eBorderType.SingleLine;
            this.pc_WhatWeDo.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.pc_WhatWeDo.Style.Font = new Font(StringResources.Rq5rrkZBEpY(272896), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.pc_WhatWeDo.Style.ForeColor.Color = Color.White;
            this.pc_WhatWeDo.Style.GradientAngle = 90;
            this.pc_WhatWeDo.StyleMouseOver.Alignment = StringAlignment.Center;
            this.pc_WhatWeDo.StyleMouseOver.BackColor1.Color = Color.Red;
            this.pc_WhatWeDo.StyleMouseOver.BackColor2.Color = Color.Red;
            this.pc_WhatWeDo.StyleMouseOver.Border = eBorderType.SingleLine;
            this.pc_WhatWeDo.StyleMouseOver.BorderColor.Color = Color.DarkRed;
            this.pc_WhatWeDo.StyleMouseOver.ForeColor.Color = Color.WhiteSmoke;
            this.pc_WhatWeDo.TabIndex = 13;
            this.pc_WhatWeDo.Text = StringResources.Rq5rrkZBEpY(272940);
            this.pc_WhatWeDo.Click += new EventHandler(this.btnAbortOpen_Click);
            this.pc_WhatWeDo.MouseEnter += new EventHandler(this.label40_MouseEnter);
            this.pc_WhatWeDo.MouseLeave += new EventHandler(this.label40_MouseLeave);
            //
            // stepEightView
            //
            this.stepEightView.BackColor = SystemColors.Control;
            this.stepEightView.Location = new Point(5, 36);
            this.stepEightView.Name = StringResources.Rq5rrkZBEpY(272964);
            this.stepEightView.Size = new Size(914, 156);
            this.stepEightView.TabIndex = 18;
            this.stepEightView.Visible = false;
            //
            // stepThreeView
            //
            this.stepThreeView.BackColor = SystemColors.Control;
            this.stepThreeView.Location = new Point(5, 5);
            this.stepThreeView.Name = StringResources.Rq5rrkZBEpY(272996);
            this.stepThreeView.Size = new Size(914, 205);
            this.stepThreeView.TabIndex = 12;
            this.stepThreeView.Visible = false;
            //
            // stepSevenView
            //
            this.stepSevenView.BackColor = SystemColors.Control;
            this.stepSevenView.Location = new Point(3, 33);
            this.stepSevenView.Name = StringResources.Rq5rrkZBEpY(273028);
            this.stepSevenView.Size = new Size(914, 156);
            this.stepSevenView.TabIndex = 16;
            this.stepSevenView.Visible = false;
            //
            // stepSixView
            //
            this.stepSixView.BackColor = SystemColors.Control;
            this.stepSixView.Location = new Point(3, 26);
            this.stepSixView.Name = StringResources.Rq5rrkZBEpY(273060);
            this.stepSixView.Size = new Size(914, 156);
            this.stepSixView.TabIndex = 15;
            this.stepSixView.Visible = false;
            //
            // stepFiveView
            //
            this.stepFiveView.BackColor = SystemColors.Control;
            this.stepFiveView.Location = new Point(3, 19);
            this.stepFiveView.Name = StringResources.Rq5rrkZBEpY(273092);
            this.stepFiveView.Size = new Size(914, 179);
            this.stepFiveView.TabIndex = 14;
            this.stepFiveView.Visible = false;
            //
            // stepFourView
            //
            this.stepFourView.BackColor = SystemColors.Control;
            this.stepFourView.Location = new Point(3, 26);
            this.stepFourView.Name = StringResources.Rq5rrkZBEpY(273124);
            this.stepFourView.Size = new Size(914, 164);
            this.stepFourView.TabIndex = 13;
            this.stepFourView.Visible = false;
            //
            // stepTwoView
            //
            this.stepTwoView.BackColor = SystemColors.Control;
            this.stepTwoView.Location = new Point(5, 5);
            this.stepTwoView.Name = StringResources.Rq5rrkZBEpY(273156);
            this.stepTwoView.Size = new Size(921, 205);
            this.stepTwoView.TabIndex = 11;
            //
            // stepOneView
            //
            this.stepOneView.AutoScroll = true;
            this.stepOneView.Dock = DockStyle.Fill;
            this.stepOneView.Location = new Point(0, 0);
            this.stepOneView.Name = StringResources.Rq5rrkZBEpY(273188);
            this.stepOneView.Size = new Size(933, 213);
            this.stepOneView.TabIndex = 17;
            this.stepOneView.Visible = false;
            //
            // splitter1
            //
            this.splitter1.Dock = DockStyle.Bottom;
            this.splitter1.Location = new Point(0, 319);
            this.splitter1.Name = StringResources.Rq5rrkZBEpY(273228);
            this.splitter1.Size = new Size(933, 3);
            this.splitter1.TabIndex = 17;
            this.splitter1.TabStop = false;
            //
            // grpSummary
            //
            this.grpSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grpSummary.AutoScroll = true;
            this.grpSummary.CanvasColor = SystemColors.Control;
            this.grpSummary.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpSummary.Controls.Add(this.splitSummary);
            this.grpSummary.Location = new Point(700, 3);
            this.grpSummary.Name = StringResources.Rq5rrkZBEpY(273250);
            this.grpSummary.Size = new Size(220, 317);
            this.grpSummary.Style.BackColor = Color.FromArgb(238, 241, 246);
            this.grpSummary.Style.BackColor2 = Color.FromArgb(213, 220, 231);
            this.grpSummary.Style.BackColorGradientAngle = 90;
            this.grpSummary.Style.BackColorGradientType = eGradientType.Radial;
            this.grpSummary.Style.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(273330));
            this.grpSummary.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpSummary.Style.BorderBottomWidth = 1;
            this.grpSummary.Style.BorderColor = Color.Gray;
            this.grpSummary.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpSummary.Style.BorderLeftWidth = 1;
            this.grpSummary.Style.BorderRight = eStyleBorderType.Solid;
            this.grpSummary.Style.BorderRightWidth = 1;
            this.grpSummary.Style.BorderTop = eStyleBorderType.Solid;
            this.grpSummary.Style.BorderTopWidth = 1;
            this.grpSummary.Style.Class = "";
            this.grpSummary.Style.CornerDiameter = 4;
            this.grpSummary.Style.CornerType = eCornerType.Rounded;
            this.grpSummary.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpSummary.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpSummary.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpSummary.StyleMouseDown.Class = "";
            this.grpSummary.StyleMouseOver.Class = "";
            this.grpSummary.TabIndex = 77;
            //
            // splitSummary
            //
            this.splitSummary.BackColor = SystemColors.Control;
            this.splitSummary.Dock = DockStyle.Fill;
            this.splitSummary.FixedPanel = FixedPanel.Panel1;
            this.splitSummary.IsSplitterFixed = true;
            this.splitSummary.Location = new Point(0, 0);
            this.splitSummary.Name = StringResources.Rq5rrkZBEpY(273454);
            this.splitSummary.Orientation = Orientation.Horizontal;
            this.splitSummary.Panel1.Controls.Add(this.splitter2);
            this.splitSummary.Panel1.Controls.Add(this.picSummaryTitle);
            this.splitSummary.Panel1.Controls.Add(this.lblHands);
            this.splitSummary.Panel1.Controls.Add(this.lblMinHands);
            this.splitSummary.Panel1.Controls.Add(this.numMinHands);
            this.splitSummary.Panel2.Controls.Add(this.tbl_Summary);
            this.splitSummary.Size = new Size(214, 311);
            this.splitSummary.SplitterDistance = 64;
            this.splitSummary.TabIndex = 0;
            //
            // splitter2
            //
            this.splitter2.Dock = DockStyle.Bottom;
            this.splitter2.Location = new Point(0, 61);
            this.splitter2.Name = StringResources.Rq5rrkZBEpY(273478);
            this.splitter2.Size = new Size(214, 3);
            this.splitter2.TabIndex = 6;
            this.splitter2.TabStop = false;
            //
            // picSummaryTitle
            //
            this.picSummaryTitle.Image = CalleDor._5.Properties.Resources.overCompTitle1;
            this.picSummaryTitle.Location = new Point(0, 0);
            this.picSummaryTitle.Name = StringResources.Rq5rrkZBEpY(273500);
            this.picSummaryTitle.Size = new Size(214, 26);
            this.picSummaryTitle.SizeMode = PictureBoxSizeMode.AutoSize;
            this.picSummaryTitle.TabIndex = 2;
            this.picSummaryTitle.TabStop = false;
            //
            // lblHands
            //
            this.lblHands.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblHands.AutoSize = true;
            this.lblHands.Font = new Font(StringResources.Rq5rrkZBEpY(273560), 7f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblHands.Location = new Point(143, 35);
            this.lblHands.Name = StringResources.Rq5rrkZBEpY(273604);
            this.lblHands.Size = new Size(45, 13);
            this.lblHands.TabIndex = 4;
            this.lblHands.Text = StringResources.Rq5rrkZBEpY(273634);
            //
            // lblMinHands
            //
            this.lblMinHands.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblMinHands.AutoSize = true;
            this.lblMinHands.Font = new Font(StringResources.Rq5rrkZBEpY(273650), 7f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblMinHands.Location = new Point(3, 35);
            this.lblMinHands.MaximumSize = new Size(76, 0);
            this.lblMinHands.Name = StringResources.Rq5rrkZBEpY(273694);
            this.lblMinHands.Size = new Size(76, 13);
            this.lblMinHands.TabIndex = 3;
            this.lblMinHands.Text = StringResources.Rq5rrkZBEpY(273724);
            //
            // numMinHands
            //
            this.numMinHands.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.numMinHands.Location = new Point(80, 34);
            this.numMinHands.Maximum = new decimal(new int[] { 1215752191, 23, 0, 0 });
            this.numMinHands.Name = StringResources.Rq5rrkZBEpY(273750);
            this.numMinHands.Size = new Size(57, 20);
            this.numMinHands.TabIndex = 1;
            this.numMinHands.Value = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numMinHands.ValueChanged += new EventHandler(this.numMinHands_ValueChanged);
            //
            // tbl_Summary
            //
            this.tbl_Summary.BackColor = SystemColors.Control;
            this.tbl_Summary.Dock = DockStyle.Fill;
            this.tbl_Summary.FixedPanel = FixedPanel.Panel2;
            this.tbl_Summary.IsSplitterFixed = true;
            this.tbl_Summary.Location = new Point(0, 0);
            this.tbl_Summary.Name = StringResources.Rq5rrkZBEpY(273810);
            this.tbl_Summary.Orientation = Orientation.Horizontal;
            this.tbl_Summary.Panel1.AutoScroll = true;
            this.tbl_Summary.Panel1.Controls.Add(this.splitter3);
            this.tbl_Summary.Panel1.Controls.Add(this.lbl_daysAnalyzed);
            this.tbl_Summary.Panel2.Controls.Add(this.pnlMoreInfo);
            this.tbl_Summary.Panel2.Controls.Add(this.pnlRegisterTrial);
            this.tbl_Summary.Panel2MinSize = 0;
            this.tbl_Summary.Size = new Size(214, 243);
            this.tbl_Summary.SplitterDistance = 182;
            this.tbl_Summary.TabIndex = 1;
            //
            // splitter3
            //
            this.splitter3.Dock = DockStyle.Bottom;
            this.splitter3.Location = new Point(0, 180);
            this.splitter3.Name = StringResources.Rq5rrkZBEpY(273826);
            this.splitter3.Size = new Size(214, 2);
            this.splitter3.TabIndex = 7;
            this.splitter3.TabStop = false;
            //
            // lbl_daysAnalyzed
            //
            this.lbl_daysAnalyzed.Dock = DockStyle.Fill;
            this.lbl_daysAnalyzed.Font = new Font(StringResources.Rq5rrkZBEpY(273848), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lbl_daysAnalyzed.Location = new Point(0, 0);
            this.lbl_daysAnalyzed.Name = StringResources.Rq5rrkZBEpY(273892);
            this.lbl_daysAnalyzed.Size = new Size(214, 182);
            this.lbl_daysAnalyzed.TabIndex = 0;
            this.lbl_daysAnalyzed.Text = resources.GetString(StringResources.Rq5rrkZBEpY(273914));
            //
            // pnlMoreInfo
            //
            this.pnlMoreInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlMoreInfo.CanvasColor = SystemColors.Control;
            this.pnlMoreInfo.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlMoreInfo.Location = new Point(25, 5);
            this.pnlMoreInfo.Name = StringResources.Rq5rrkZBEpY(273946);
            this.pnlMoreInfo.Size = new Size(163, 22);
            this.pnlMoreInfo.Style.Alignment = StringAlignment.Center;
            this.pnlMoreInfo.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.pnlMoreInfo.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.pnlMoreInfo.Style.Border = eBorderType.SingleLine;
            this.pnlMoreInfo.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.pnlMoreInfo.Style.Font = new Font(StringResources.Rq5rrkZBEpY(273966), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.pnlMoreInfo.Style.ForeColor.Color = Color.Black;
            this.pnlMoreInfo.Style.GradientAngle = 90;
            this.pnlMoreInfo.StyleMouseOver.Alignment = StringAlignment.Center;
            this.pnlMoreInfo.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.pnlMoreInfo.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.pnlMoreInfo.StyleMouseOver.Border = eBorderType.SingleLine;
            this.pnlMoreInfo.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.pnlMoreInfo.TabIndex = 12;
            this.pnlMoreInfo.Text = StringResources.Rq5rrkZBEpY(274010);
            this.pnlMoreInfo.Click += new EventHandler(this.DevCompLimiteBtn);
            //
            // pnlRegisterTrial
            //
            this.pnlRegisterTrial.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pnlRegisterTrial.CanvasColor = SystemColors.Control;
            this.pnlRegisterTrial.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.pnlRegisterTrial.Location = new Point(25, 30);
            this.pnlRegisterTrial.Name = StringResources.Rq5rrkZBEpY(274050);
            this.pnlRegisterTrial.Size = new Size(163, 22);
            this.pnlRegisterTrial.Style.Alignment = StringAlignment.Center;
            this.pnlRegisterTrial.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.pnlRegisterTrial.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.pnlRegisterTrial.Style.Border = eBorderType.SingleLine;
            this.pnlRegisterTrial.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.pnlRegisterTrial.Style.Font = new Font(StringResources.Rq5rrkZBEpY(274080), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.pnlRegisterTrial.Style.ForeColor.Color = Color.Black;
            this.pnlRegisterTrial.Style.GradientAngle = 90;
            this.pnlRegisterTrial.StyleMouseOver.Alignment = StringAlignment.Center;
            this.pnlRegisterTrial.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.pnlRegisterTrial.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.pnlRegisterTrial.StyleMouseOver.Border = eBorderType.SingleLine;
            this.pnlRegisterTrial.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.pnlRegisterTrial.TabIndex = 11;
            this.pnlRegisterTrial.Text = StringResources.Rq5rrkZBEpY(274124);
            this.pnlRegisterTrial.Visible = false;
            this.pnlRegisterTrial.Click += new EventHandler(this.resizeLayout);
            //
            // grpGraph
            //
            this.grpGraph.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.grpGraph.CanvasColor = SystemColors.Control;
            this.grpGraph.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.grpGraph.Controls.Add(this.GraphS1_G4);
            this.grpGraph.Location = new Point(11, 3);
            this.grpGraph.Name = StringResources.Rq5rrkZBEpY(274152);
            this.grpGraph.Size = new Size(671, 320);
            this.grpGraph.Style.BackColor = Color.FromArgb(238, 241, 246);
            this.grpGraph.Style.BackColor2 = Color.FromArgb(213, 220, 231);
            this.grpGraph.Style.BackColorGradientAngle = 90;
            this.grpGraph.Style.BackColorGradientType = eGradientType.Radial;
            this.grpGraph.Style.BackgroundImage = (Image)resources.GetObject(StringResources.Rq5rrkZBEpY(274170));
            this.grpGraph.Style.BorderBottom = eStyleBorderType.Solid;
            this.grpGraph.Style.BorderBottomWidth = 1;
            this.grpGraph.Style.BorderColor = Color.Gray;
            this.grpGraph.Style.BorderLeft = eStyleBorderType.Solid;
            this.grpGraph.Style.BorderLeftWidth = 1;
            this.grpGraph.Style.BorderRight = eStyleBorderType.Solid;
            this.grpGraph.Style.BorderRightWidth = 1;
            this.grpGraph.Style.BorderTop = eStyleBorderType.Solid;
            this.grpGraph.Style.BorderTopWidth = 1;
            this.grpGraph.Style.Class = "";
            this.grpGraph.Style.CornerDiameter = 4;
            this.grpGraph.Style.CornerType = eCornerType.Rounded;
            this.grpGraph.Style.TextAlignment = eStyleTextAlignment.Center;
            this.grpGraph.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.grpGraph.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.grpGraph.StyleMouseDown.Class = "";
            this.grpGraph.StyleMouseOver.Class = "";
            this.grpGraph.TabIndex = 13;
            //
            // GraphS1_G4
            //
            this.GraphS1_G4.BackColor = Color.Transparent;
            this.GraphS1_G4.Dock = DockStyle.Fill;
            this.GraphS1_G4.Font = new Font(StringResources.Rq5rrkZBEpY(274232), 20f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.GraphS1_G4.Location = new Point(0, 0);
            this.GraphS1_G4.Margin = new Padding(8, 7, 8, 7);
            this.GraphS1_G4.Name = StringResources.Rq5rrkZBEpY(274276);
            this.GraphS1_G4.ScrollGrace = 0d;
            this.GraphS1_G4.ScrollMaxX = 0d;
            this.GraphS1_G4.ScrollMaxY = 0d;
            this.GraphS1_G4.ScrollMaxY2 = 0d;
            this.GraphS1_G4.ScrollMinX = 0d;
            this.GraphS1_G4.ScrollMinY = 0d;
            this.GraphS1_G4.ScrollMinY2 = 0d;
            this.GraphS1_G4.Size = new Size(665, 314);
            this.GraphS1_G4.TabIndex = 48;
            this.GraphS1_G4.Visible = false;
            //
            // bgw_Analysis
            //
            this.bgw_Analysis.WorkerReportsProgress = true;
            this.bgw_Analysis.WorkerSupportsCancellation = true;
            this.bgw_Analysis.DoWork += new DoWorkEventHandler(this.bgw_Analysis_DoWork);
            this.bgw_Analysis.ProgressChanged += new ProgressChangedEventHandler(this.bgw_Analysis_ProgressChanged);
            this.bgw_Analysis.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgw_Analysis_RunWorkerCompleted);
            //
            // MainView
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.tbl_Leaks);
            this.Name = StringResources.Rq5rrkZBEpY(274286);
            this.Size = new Size(933, 663);
            this.Load += new EventHandler(this.MainView_Load);
            this.VisibleChanged += new EventHandler(this.MainView_VisibleChanged);
            this.Resize += new EventHandler(this.MainView_Resize);
            this.tbl_Leaks.Panel1.ResumeLayout(false);
            this.tbl_Leaks.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.tbl_Leaks).EndInit();
            this.tbl_Leaks.ResumeLayout(false);
            this.splitTop.Panel1.ResumeLayout(false);
            this.splitTop.Panel1.PerformLayout();
            this.splitTop.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitTop).EndInit();
            this.splitTop.ResumeLayout(false);
            ((ISupportInitialize)this.picUpdate).EndInit();
            ((ISupportInitialize)this.picSummary).EndInit();
            this.picSummary.ResumeLayout(false);
            ((ISupportInitialize)this.picHeader).EndInit();
            this.grpSummary.ResumeLayout(false);
            this.splitSummary.Panel1.ResumeLayout(false);
            this.splitSummary.Panel1.PerformLayout();
            this.splitSummary.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitSummary).EndInit();
            this.splitSummary.ResumeLayout(false);
            ((ISupportInitialize)this.picSummaryTitle).EndInit();
            ((ISupportInitialize)this.numMinHands).EndInit();
            this.tbl_Summary.Panel1.ResumeLayout(false);
            this.tbl_Summary.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.tbl_Summary).EndInit();
            this.tbl_Summary.ResumeLayout(false);
            this.grpGraph.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
