/*
 * Hosts the main dashboard. A header row holds step buttons 2 to 8 and an all-steps label. Below
 * it, one or all step panels appear over a simple step-1 view, with a lower area for a session
 * chart and a side list of stat rows. The selected stake name and the 6-max flag drive
 * ReloadStakeData, which reloads every step through UpdateStep. LoadSettings applies saved
 * settings, starts the result services and opens the startup dialog, which can launch
 * RunStakeWizard. The wizard runs each step on the UI thread while a progress dialog runs on its
 * own thread; ReportProgress and CloseProgressDialog pump messages until that dialog publishes
 * itself in the volatile progressDialog field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using CalleDor._5;
using static CalleDor._5.Translations;
using App.Controls;
using AppHost = CalleDor._;
using ResultsPanel = App.Views.Step2ResultsPanel;
using StatPoint = CalleDor._5.Step1UserStatInfo;
using SettingsForm = CalleDor._.SettingsForm;

namespace App.Views
{
    internal class DashboardView : UserControl
    {
        //variable "static", pour que la frame soit la meme pour tout les utilisateurs de l'assembly
        internal static DashboardView instance;

        /// <summary>
        /// Design-time positions of Step2Panel to Step8Panel, stored in that order by the
        /// constructor; the single-step layout restores them by index 0 to 6, so the order here and
        /// there must match.
        /// </summary>
        private List<Point> panelLocations = new List<Point>();

        /// <summary>
        /// Game-type filter passed to every LoadData call and to DrawChart; it is updated from
        /// GameTypeSwitch and from saved settings.
        /// </summary>
        internal bool is6Max = true;
        /// <summary>
        /// Stays null when selectedStakeName equals lookup entry 337264, and that null is passed
        /// unchanged to the step panels, the chart and the side list.
        /// </summary>
        internal Stake currentStake = null;
        private bool allStepsSelected = false; //true si toutes les etapes sont affichees
        /// <summary>
        /// Rebuilt by UpdateStep with one lookup entry first and then every catalog name;
        /// RunStakeWizard reads element 0 when no stake was picked, so the list has to hold at
        /// least one name.
        /// </summary>
        internal List<string> stakeNames = new List<string>(new string[] { "2" });
        internal string selectedStakeName = "2";
        /// <summary>
        /// True only while RunStakeWizard has its progress thread running; the catch block reads it
        /// to decide whether a progress dialog is still open and must be closed.
        /// </summary>
        private bool isLoading = false;
        /// <summary>
        /// Written on the progress thread and polled on the UI thread, which is why it is volatile;
        /// null means no dialog has been shown yet or the current one has just been taken for
        /// closing.
        /// </summary>
        private volatile ProgressForm progressDialog;

        internal static bool showResultView = true; // true = BB/100
        /// <summary>
        /// Mirrors the tooltip setting; SettingsButton_Click passes it to SetControlsEnabled after
        /// the settings dialog closes.
        /// </summary>
        internal static bool showTooltips = true;

        /// <summary>
        /// True while only the step-1 view shows; StepsToggleButton_Click flips it, and Resize
        /// resets the layout for as long as it stays true.
        /// </summary>
        private bool stepsHidden = true;
        /// <summary>
        /// Lets the VisibleChanged handler reset the layout on the first visibility change only.
        /// </summary>
        private bool isFirstShow = true;


        /// <summary>
        /// Win32 SetParent moves a window under a new parent handle and returns the previous
        /// parent's handle, or zero when it fails.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        internal static extern System.IntPtr SetParent(System.IntPtr hWndChild, System.IntPtr hWndNewParent);
        /// <summary>
        /// Disposes the designer container, which owns TtpMain, before the base class disposes the
        /// child controls.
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
        /// All set-up after InitializeComponent is skipped in design mode, so at design time the
        /// static instance is not set and no events are wired.
        /// </summary>
        public DashboardView()
        {
            InitializeComponent();
            if (!DesignModeHelper.IsInDesignMode(this))
            {
                // The leading line break pushes the empty-list message down by one line;
                // ApplyLanguage adds the same prefix when it replaces the text.
                EmptyListLabel.Text = Environment.NewLine + EmptyListLabel.Text;
                ZedGraphControl1.GraphPane.Fill.Type = ZedGraph.FillType.Solid;
                ZedGraphControl1.GraphPane.Chart.Fill.Type = ZedGraph.FillType.Solid;
                ZedGraphControl1.GraphPane.Fill.Color = Color.FromArgb(247, 248, 250);
                ZedGraphControl1.GraphPane.Chart.Fill.Color = Color.FromArgb(247, 248, 250);
                ZedGraphControl1.GraphPane.Border.IsVisible = false;
                // Published before any handler can run, so other classes can reach this view
                // through the static field once construction is under way.
                instance = this;
                this.DoubleBuffered = true;
                // The seven step buttons and the all-steps label share StepButton_Click, which
                // tells them apart by sender.
                Step2Button.StepClicked += new EventHandler(StepButton_Click);
                Step3Button.StepClicked += new EventHandler(StepButton_Click);
                Step4Button.StepClicked += new EventHandler(StepButton_Click);
                Step5Button.StepClicked += new EventHandler(StepButton_Click);
                Step6Button.StepClicked += new EventHandler(StepButton_Click);
                Step7Button.StepClicked += new EventHandler(StepButton_Click);
                Step8Button.StepClicked += new EventHandler(StepButton_Click);
                AllStepsLabel.Click += new EventHandler(StepButton_Click);
                GameTypeSwitch.ValueChanged += new EventHandler(GameTypeSwitch_ValueChanged);
                // Captured before any layout change, because StepButton_Click moves the panels in
                // the all-steps layout and needs these to put them back.
                panelLocations.Add(Step2Panel.Location);
                panelLocations.Add(Step3Panel.Location);
                panelLocations.Add(Step4Panel.Location);
                panelLocations.Add(Step5Panel.Location);
                panelLocations.Add(Step6Panel.Location);
                panelLocations.Add(Step7Panel.Location);
                panelLocations.Add(Step8Panel.Location);
                Step2Button.HomeLocation = Step2Button.Location;
                Step3Button.HomeLocation = Step3Button.Location;
                Step4Button.HomeLocation = Step4Button.Location;
                Step5Button.HomeLocation = Step5Button.Location;
                Step6Button.HomeLocation = Step6Button.Location;
                Step7Button.HomeLocation = Step7Button.Location;
                Step8Button.HomeLocation = Step8Button.Location;
                // No button is selected yet here, so the details tooltip is built with step 0;
                // ResetView then hides the buttons and panels and shows the step-1 view.
                UpdateTooltips();
                ResetView();
            }
        }

        /// <summary>
        /// Starts the four result services only when settings are configured; if they are not,
        /// nothing starts and the services stay idle.
        /// </summary>
        internal void StartServices()
        {
            if (LBSettings.IsConfigured())
            {
                ResultsPanel.Instance.Start();
                Step3ResultsPanel.Instance.Start();
                Step5ResultsPanel.Instance.Start();
                UCStep8.Instance.Start();
            }
        }

        private void GameTypeSwitch_ValueChanged(object sender, EventArgs e)
        {
            is6Max = GameTypeSwitch.Is6Max();
            ReloadStakeData();
        }

        /// <summary>
        /// Builds currentStake from selectedStakeName and reloads steps 2 to 8 in order. Step 2
        /// comes first, and with reload set UpdateStep refreshes the step-1 view and stakeNames
        /// only for step 2, so a full reload does that once. If a step throws, the wait cursor is
        /// not restored.
        /// </summary>
        internal void ReloadStakeData()
        {
            this.Cursor = Cursors.WaitCursor;
            currentStake = null;
            if (!selectedStakeName.Equals(TextLookup.Get(337264)))
            {
                currentStake = new Stake(selectedStakeName);
            }
            for (int step = 2; step <= 8; step++)
            {
                UpdateStep(true, step);
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Returns early when the clicked button is already selected, or when the all-steps label
        /// is clicked while active, so the layout is not rebuilt. Otherwise it switches to the
        /// stacked all-steps layout or the single-panel layout, then shows the matching panels.
        /// </summary>
        private void StepButton_Click(object sender, EventArgs e)
        {
            if (sender is StepButton && (sender as StepButton).IsSelected())
                return;
            if (sender.Equals(AllStepsLabel) && allStepsSelected)
                return;

            allStepsSelected = sender.Equals(AllStepsLabel);
            HighlightStep(sender);
            UCStep1SimpleView1.Hide();
            StepDetailsButton.Visible = !allStepsSelected;
            if (allStepsSelected)
            {
                // Giving the top area the whole height hides the chart area, which is allowed
                // because Panel2MinSize is 0.
                MainSplitter.SplitterDistance = MainSplitter.Height;
                int left = 0;
                // All panels are forced to 914 pixels; Step2Panel is designed 921 wide, so it
                // shrinks in this layout and keeps that width afterwards.
                Step2Panel.Width = 914;
                Step3Panel.Width = 914;
                Step4Panel.Width = 914;
                Step5Panel.Width = 914;
                Step6Panel.Width = 914;
                Step7Panel.Width = 914;
                Step8Panel.Width = 914;
                MainSplitter.Panel1.AutoScroll = false;
                MainSplitter.Panel1.Refresh();
                MainSplitter.Panel1.AutoScroll = true;
                // Panels stack below Step2Panel with 20-pixel gaps: with Step2Panel at Y 5 and
                // height 205, Step3Panel goes to 230, Step4Panel to 230 + 205 + 20 = 455, and
                // Step5Panel to 455 + 164 + 20 = 639.
                int top = Step2Panel.Location.Y + Step2Panel.Height + 20;
                Step2Panel.Location = new Point(left, Step2Panel.Location.Y);
                Step3Panel.Location = new Point(left, top);
                top += Step3Panel.Height + 20;
                Step4Panel.Location = new Point(left, top);
                top += Step4Panel.Height + 20;
                Step5Panel.Location = new Point(left, top);
                top += Step5Panel.Height + 20;
                Step6Panel.Location = new Point(left, top);
                top += Step6Panel.Height + 20;
                Step7Panel.Location = new Point(left, top);
                top += Step7Panel.Height + 20;
                Step8Panel.Location = new Point(left, top);
            }
            else
            {
                // The single-step layout gives the top area 322 pixels, its designed split, and
                // leaves the side list's lower part 84 pixels for the link and advanced buttons.
                MainSplitter.SplitterDistance = 322;
                ItemsSplitter.SplitterDistance = ItemsSplitter.Height - 84;
                Step2Panel.Location = panelLocations[0];
                Step3Panel.Location = panelLocations[1];
                Step4Panel.Location = panelLocations[2];
                Step5Panel.Location = panelLocations[3];
                Step6Panel.Location = panelLocations[4];
                Step7Panel.Location = panelLocations[5];
                Step8Panel.Location = panelLocations[6];
            }
            // Panels are shown after they are positioned, and UpdateTooltips runs last because it
            // reads the new button selection.
            ShowStepPanel(sender);
            UpdateTooltips();
        }

        /// <summary>
        /// Sets the selected state on Step2Button to Step7Button and the label color. With null,
        /// these buttons are deselected and the label turns white; the label turns yellow only when
        /// it is the sender.
        /// </summary>
        private void HighlightStep(object sender)
        {
            Step2Button.SetSelected(sender != null && sender.Equals(Step2Button));
            Step3Button.SetSelected(sender != null && sender.Equals(Step3Button));
            Step4Button.SetSelected(sender != null && sender.Equals(Step4Button));
            Step5Button.SetSelected(sender != null && sender.Equals(Step5Button));
            Step6Button.SetSelected(sender != null && sender.Equals(Step6Button));
            Step7Button.SetSelected(sender != null && sender.Equals(Step7Button));
            AllStepsLabel.ForeColor = sender != null && sender.Equals(AllStepsLabel) ? Color.Yellow : Color.White;
        }

        /// <summary>
        /// For a step button, the details button gets a text ending in that step number, and the
        /// number goes into Tag for StepDetailsButton_Click. For null, the details button hides;
        /// for the all-steps label it is left alone, since StepButton_Click has already hidden it.
        /// Each panel shows when its own button or the label is the sender, so null hides them all.
        /// </summary>
        private void ShowStepPanel(object sender)
        {
            if (sender != AllStepsLabel && sender != null)
            {
                StepDetailsButton.Show();
                // Any sender other than null and the label is cast to StepButton here, so callers
                // must pass one of the step buttons.
                StepDetailsButton.Text = RowLookup.Translate(TextLookup.Get(337282)) + TextLookup.Get(337294) + (sender as StepButton).GetStep().ToString();
                StepDetailsButton.Tag = (sender as StepButton).GetStep();
            }
            else if (sender == null)
            {
                StepDetailsButton.Hide();
            }
            Step2Panel.Visible = sender != null && (sender.Equals(Step2Button) || sender.Equals(AllStepsLabel));
            Step3Panel.Visible = sender != null && (sender.Equals(Step3Button) || sender.Equals(AllStepsLabel));
            Step4Panel.Visible = sender != null && (sender.Equals(Step4Button) || sender.Equals(AllStepsLabel));
            Step5Panel.Visible = sender != null && (sender.Equals(Step5Button) || sender.Equals(AllStepsLabel));
            Step6Panel.Visible = sender != null && (sender.Equals(Step6Button) || sender.Equals(AllStepsLabel));
            Step7Panel.Visible = sender != null && (sender.Equals(Step7Button) || sender.Equals(AllStepsLabel));
            Step8Panel.Visible = sender != null && (sender.Equals(Step8Button) || sender.Equals(AllStepsLabel));
        }

        internal void SetStatusText(string text)
        {
            StatusLabel.Text = text;
        }

        private void AllStepsLabel_MouseEnter(object sender, EventArgs e)
        {
            AllStepsLabel.ForeColor = Color.Yellow;
            this.Cursor = Cursors.Hand;
        }

        private void AllStepsLabel_MouseLeave(object sender, EventArgs e)
        {
            // The yellow hover color is kept on leave only while all steps are selected, matching
            // the color HighlightStep gave it.
            if (!allStepsSelected)
            {
                AllStepsLabel.ForeColor = Color.White;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Startup order: advanced button, saved settings, language, services, reset layout, then
        /// the startup dialog, which may run the whole wizard before this method returns. A log
        /// line is written between stages, so the log shows how far startup got.
        /// </summary>
        internal void LoadSettings()
        {
            AppHost.Logger.Log(TextLookup.Get(337300));
            AdvancedButton.Visible = GameFlags.IsAdvancedEnabled();
            if (GameFlags.IsAdvancedEnabled())
            {
                AdvancedButton.Show();
            }
            AppHost.Logger.Log(TextLookup.Get(337342));
            LBSettings settings = LBSettings.Load();
            // With nothing saved, FrmDefaultSettings gathers defaults in a modal dialog, and its
            // Settings object is used as returned.
            if (settings == null)
            {
                FrmDefaultSettings defaultSettings = new FrmDefaultSettings();
                defaultSettings.ShowDialog();
                settings = defaultSettings.Settings;
            }
            showResultView = settings.ResultViewBB100;
            SubtitleSettings.Enabled = settings.SubtitlesOn;
            RowLookup.SetLanguage(settings.Language);
            // The switch and the is6Max field are both set from the saved game type.
            GameTypeSwitch.SetIs6Max(settings.GameType6Max);
            is6Max = settings.GameType6Max;
            showTooltips = settings.ShowTooltips;
            AppHost.Mainf.instance.ApplyLanguage();
            AppHost.Logger.Log(TextLookup.Get(337404));
            StartServices();
            AppHost.Logger.Log(TextLookup.Get(337452));
            ResetView();
            AppHost.Logger.Log(TextLookup.Get(337502));
            // false marks the dialog as not opened by the user, so IsFirstRun decides whether it
            // opens in first-run mode.
            ShowStartupDialog(false);
            AppHost.Logger.Log(TextLookup.Get(337550));
        }

        /// <summary>
        /// Opens a key under HKEY_CURRENT_USER for writing, creating one when opening gives null.
        /// It reports a first run when the first value is absent or the second value's text differs
        /// from the expected lookup string.
        /// </summary>
        private bool IsFirstRun()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(TextLookup.Get(337588), true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(TextLookup.Get(337678));
            }
            return key.GetValue(TextLookup.Get(337768)) == null || !key.GetValue(TextLookup.Get(337798)).ToString().Equals(TextLookup.Get(337828));
        }

        /// <summary>
        /// Writes the integer 1 under the marker name. ShowStartupDialog calls this right after
        /// IsFirstRun, so the first-run state is used up even if the dialog is then cancelled.
        /// </summary>
        private void MarkFirstRunDone()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(TextLookup.Get(337834), true);
            if (key == null)
            {
                key = Registry.CurrentUser.CreateSubKey(TextLookup.Get(337924));
            }
            key.SetValue(TextLookup.Get(338014), 1);
        }

        /// <summary>
        /// A filter dialog runs first, then either a game-type dialog or a stake picker, then steps
        /// 2 to 5 in order on this thread while a progress dialog on its own thread shows messages.
        /// Steps 6 to 8 run only when advanced features are on. Cancelling any dialog returns
        /// before the progress thread starts.
        /// </summary>
        internal void RunStakeWizard()
        {
            // The data culture is applied for the whole run and restored in the finally block, on
            // early returns and after exceptions too.
            CultureInfo previousCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureHelper.GetDataCulture();
            try
            {
                try
                {
                    SharedState filterDialog = new SharedState(true);
                    if (filterDialog.ShowDialog() != DialogResult.OK)
                        return;

                    bool pickStake = filterDialog.PickStake;
                    DateTime startDate = filterDialog.StartDate;
                    DateTime endDate = filterDialog.EndDate;
                    bool useDates = filterDialog.UseDates;
                    string playerName = filterDialog.PlayerName;
                    int minHands = filterDialog.MinHands;
                    Stake stake = null;
                    bool is6MaxGame = true;
                    bool includeAll = filterDialog.IncludeAll;

                    // Without a picked stake only the game type is asked for, and stake stays null
                    // for every step call.
                    if (!pickStake)
                    {
                        RuntimeOptions gameTypeDialog = new RuntimeOptions(false);
                        if (gameTypeDialog.ShowDialog() == DialogResult.OK)
                        {
                            is6MaxGame = gameTypeDialog.Is6Max;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // The wait cursor covers the stake query, which runs before the picker
                        // opens.
                        this.Cursor = Cursors.WaitCursor;
                        StakeSelectionForm stakeDialog = new StakeSelectionForm(Stake.GetAllStakes(useDates, startDate, endDate, playerName, minHands, includeAll));
                        this.Cursor = Cursors.Default;
                        // A picker that is already disposed after construction is treated like a
                        // cancel.
                        if (stakeDialog.IsDisposed || stakeDialog.ShowDialog() != DialogResult.OK)
                            return;
                        is6MaxGame = stakeDialog.SelectedStake.Is6Max;
                        stake = stakeDialog.SelectedStake;
                    }

                    // Set before the thread starts, so if a step throws, the catch block knows it
                    // must close the dialog.
                    isLoading = true;
                    // The dialog runs its own ShowDialog loop on a separate thread, so it keeps
                    // responding while the steps block this thread; true is handed to the
                    // ProgressForm constructor.
                    Thread progressThread = new Thread(new ParameterizedThreadStart(ShowProgressDialog));
                    progressThread.Start(true);

                    AppHost.Mainf.instance.ShowStep(2, true);
                    // The first ReportProgress blocks, pumping messages, until the progress thread
                    // has shown the dialog and set the field.
                    ReportProgress(TextLookup.Get(338050));
                    // Every step runs on the UI thread, so these DoEvents calls let queued
                    // messages run, repaints included, between and around steps.
                    Application.DoEvents();
                    ResultsPanel.Instance.ShowResults(true, useDates, pickStake, is6MaxGame, includeAll, startDate, endDate, playerName, minHands, stake, null, null, false);
                    Application.DoEvents();
                    Thread.Sleep(1000);

                    AppHost.Mainf.instance.ShowStep(3, true);
                    ReportProgress(TextLookup.Get(338104));
                    Application.DoEvents();
                    Step3ResultsPanel.Instance.ShowResults(true, useDates, pickStake, is6MaxGame, includeAll, startDate, endDate, playerName, minHands, stake, null, null, false);
                    Application.DoEvents();

                    AppHost.Mainf.instance.ShowStep(4, true);
                    ReportProgress(TextLookup.Get(338158));
                    Application.DoEvents();
                    Step4ResultsPanel.Instance.ShowResults(stake, playerName, useDates, is6MaxGame, includeAll, startDate, endDate);
                    Application.DoEvents();

                    AppHost.Mainf.instance.ShowStep(5, true);
                    ReportProgress(TextLookup.Get(338212));
                    Application.DoEvents();
                    Step5ResultsPanel.Instance.ShowResults(true, true, stake, false, is6MaxGame, includeAll, playerName, useDates, startDate, endDate, false, null);
                    Application.DoEvents();

                    if (GameFlags.IsAdvancedEnabled())
                    {
                        // IsRunning is set around the step 6 call and cleared only when
                        // ShowResults returns normally.
                        Step6ResultsPanel.Instance.IsRunning = true;
                        AppHost.Mainf.instance.ShowStep(6, true);
                        ReportProgress(TextLookup.Get(338266));
                        Application.DoEvents();
                        Step6ResultsPanel.Instance.ShowResults(stake, is6MaxGame, includeAll, playerName, startDate, endDate);
                        Step6ResultsPanel.Instance.IsRunning = false;
                        Application.DoEvents();

                        AppHost.Mainf.instance.ShowStep(7, true);
                        ReportProgress(TextLookup.Get(338320));
                        Application.DoEvents();
                        AppHost.Mainf.instance.ShowStep7Results(stake, playerName, is6MaxGame, includeAll, useDates, startDate, endDate);
                        Application.DoEvents();

                        AppHost.Mainf.instance.ShowStep(8, true);
                        ReportProgress(TextLookup.Get(338374));
                        Application.DoEvents();
                        UCStep8.Instance.ShowResults(stake, playerName, useDates, is6MaxGame, includeAll, startDate, endDate);
                        Application.DoEvents();
                    }

                    // A picked stake becomes the dashboard selection; otherwise element 0 of
                    // stakeNames is selected and the switch follows the chosen game type.
                    if (stake != null)
                    {
                        selectedStakeName = stake.NameAndCurrencyAndGameType;
                    }
                    else
                    {
                        selectedStakeName = stakeNames[0];
                        GameTypeSwitch.SetIs6Max(is6MaxGame);
                    }
                    ResetView();
                    Thread.Sleep(1000);
                    Application.DoEvents();
                    // This message goes through BackgroundWorker1, whose ProgressChanged handler
                    // waits for progressDialog the same way ReportProgress does and then forwards
                    // the text.
                    BackgroundWorker1.ReportProgress(4, TextLookup.Get(338428));
                    Application.DoEvents();
                    AppHost.Mainf.instance.ShowStep(1, true);
                    Application.DoEvents();
                    isLoading = false;
                    // Clears the field and closes the dialog on its own thread, which ends
                    // ShowDialog there and lets the progress thread finish.
                    CloseProgressDialog();
                }
                catch (Exception ex)
                {
                    // Any exception from the dialogs or the steps ends here. It is logged, the
                    // progress dialog is closed, and the method returns normally to its caller.
                    AppHost.Logger.Log(ex.ToString());
                    if (isLoading)
                    {
                        isLoading = false;
                        CloseProgressDialog();
                    }
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = previousCulture;
            }
        }

        /// <summary>
        /// The first-run state is read before MarkFirstRunDone clears it, and a user-opened dialog
        /// never opens in first-run mode. The wizard runs only on OK with StartAnalysis set.
        /// </summary>
        internal void ShowStartupDialog(bool openedByUser)
        {
            StartupForm startupForm = new StartupForm(IsFirstRun() && !openedByUser);
            MarkFirstRunDone();
            if (startupForm.ShowDialog() == DialogResult.OK && startupForm.StartAnalysis)
            {
                RunStakeWizard();
            }
        }

        internal void ShowDetailsButton()
        {
            if (GameFlags.IsAdvancedEnabled())
            {
                AdvancedButton.Show();
            }
        }

        /// <summary>
        /// With reload false the step-1 view and stakeNames always refresh; with reload true only
        /// step 2 refreshes them. Step 2 also redraws the chart and the side list. Example:
        /// UpdateStep(false, 5) refreshes the step-1 view, rebuilds stakeNames and reloads
        /// Step5Panel; a step outside 2 to 8 with reload true does nothing.
        /// </summary>
        internal void UpdateStep(bool reload, int step)
        {
            if (!reload || step == 2)
            {
                UCStep1SimpleView1.LoadData(is6Max, currentStake);
                // A new list object replaces the old one, so a reference taken earlier, such as
                // the one given to SettingsForm, keeps the older names.
                stakeNames = new List<string>();
                stakeNames.Add(TextLookup.Get(338440));
                stakeNames.AddRange(StakeCatalog.GetStakeNames());
            }

            switch (step)
            {
                case 2:
                    Step2Panel.LoadData(is6Max, currentStake);
                    DrawChart(is6Max, currentStake);
                    RefreshItemList();
                    break;
                case 3:
                    Step3Panel.LoadData(is6Max, currentStake);
                    break;
                case 4:
                    Step4Panel.LoadData(is6Max, currentStake);
                    break;
                case 5:
                    Step5Panel.LoadData(is6Max, currentStake);
                    break;
                case 6:
                    Step6Panel.LoadData(is6Max, currentStake);
                    break;
                case 7:
                    Step7Panel.LoadData(is6Max, currentStake);
                    break;
                case 8:
                    Step8Panel.LoadData(is6Max, currentStake);
                    break;
            }
        }

        private void SettingsPicture_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void SettingsPicture_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void SettingsPicture_Click(object sender, EventArgs e)
        {
            AppHost.Mainf.instance.ShowOptions();
        }

        /// <summary>
        /// Loads the saved limit into LimitInput, then rebuilds the side list: old rows are
        /// removed, one StatRow per stat point is stacked from the top, and the empty label shows
        /// when there are no points.
        /// </summary>
        internal void RefreshItemList()
        {
            int limit = 10000;
            string limitText = "";
            SessionRecord.LoadLimit(ref limit, ref limitText, false, currentStake);
            // When the value changes, this raises LimitInput_ValueChanged, which writes the same
            // value back through SaveLimit.
            LimitInput.Value = limit;
            List<StatPoint> points = SessionRecord.GetStatPoints(is6Max, currentStake);

            // Each pass removes the first control unless it is EmptyListLabel, in which case it
            // removes the second, so only the label is left; the designer splitter bar in this
            // panel is removed as well.
            while (ItemsSplitter.Panel1.Controls.Count > 1)
            {
                if (ItemsSplitter.Panel1.Controls[0] == EmptyListLabel)
                    ItemsSplitter.Panel1.Controls.RemoveAt(1);
                else
                    ItemsSplitter.Panel1.Controls.RemoveAt(0);
            }

            if (points.Count > 0)
            {
                EmptyListLabel.Hide();
                int top = 0;
                foreach (StatPoint point in points)
                {
                    // Rows stack by their own height from 0; for example, three rows 20 pixels
                    // high land at Y 0, 20 and 40.
                    StatRow row = new StatRow(point);
                    row.Location = new Point(0, top);
                    ItemsSplitter.Panel1.Controls.Add(row);
                    top += row.Height;
                }
            }
            else
            {
                EmptyListLabel.Show();
            }
        }

        /// <summary>
        /// Rebuilds the chart from the session stats, with one text X label per session and two
        /// curves, actual in red and average in blue. CurveList is cleared first, so after each
        /// call index 0 is the actual curve and index 1 the average one; ApplyLanguage relabels
        /// index 1.
        /// </summary>
        private void DrawChart(bool sixMax, Stake stake)
        {
            ZedGraphControl1.Show();
            ZedGraph.GraphPane pane = ZedGraphControl1.GraphPane;
            pane.Title.Text = "";
            List<SessionStats> stats = ResultsPanel.GetSessionStats(TextLookup.Get(338970), sixMax, stake);
            pane.Title.FontSpec.Size = 20f;
            pane.XAxis.Title.Text = "";
            pane.XAxis.Title.IsVisible = false;
            pane.XAxis.Title.FontSpec.Size = 12f;
            pane.XAxis.Type = ZedGraph.AxisType.Text;
            pane.Legend.Position = ZedGraph.LegendPos.BottomFlushLeft;
            pane.YAxis.Title.Text = "";

            List<string> labels = new List<string>();
            List<double> averageValues = new List<double>();
            List<double> actualValues = new List<double>();
            for (int i = 0; i < stats.Count; i++)
            {
                SessionStats stat = stats[i];
                // Labels hold only month and day joined by a lookup separator, so sessions in
                // different years can share a label.
                string label = stat.Date.Month.ToString() + TextLookup.Get(339006) + stat.Date.Day.ToString();
                labels.Add(label);
                averageValues.Add((double)stat.Average);
                actualValues.Add((double)stat.Actual);
            }

            pane.XAxis.MajorTic.IsBetweenLabels = false;
            pane.XAxis.Scale.FontSpec.Size = 13f;
            pane.YAxis.Scale.FontSpec.Size = 13f;
            pane.XAxis.Scale.FontSpec.IsBold = true;
            pane.YAxis.Scale.FontSpec.IsBold = true;
            pane.XAxis.Scale.TextLabels = labels.ToArray();
            pane.CurveList.Clear();
            // X values are null, so ZedGraph numbers the points 1, 2, 3 and the text axis gives
            // each one the label at the same position.
            ZedGraph.LineItem actualCurve = pane.AddCurve(TextLookup.Get(339012), null, actualValues.ToArray(), Color.Red);
            ZedGraph.LineItem averageCurve = pane.AddCurve(TextLookup.Get(339028), null, averageValues.ToArray(), Color.FromArgb(3, 91, 171));
            actualCurve.Line.Width = averageCurve.Line.Width = 2f;
            pane.XAxis.Scale.MinGrace = 2000d;
            pane.Legend.FontSpec.IsBold = true;
            pane.Legend.FontSpec.Size = 13f;
            pane.Legend.IsVisible = true;
            // AxisChange recomputes the scale ranges for the new data before Refresh repaints the
            // control.
            ZedGraphControl1.AxisChange();
            ZedGraphControl1.Refresh();
        }

        private void OptionsButton_Click(object sender, EventArgs e)
        {
            AppHost.Mainf.instance.ShowOptions();
        }

        private void LimitInput_ValueChanged(object sender, EventArgs e)
        {
            // Also runs when RefreshItemList loads a different value, so loading saves the same
            // value back.
            SessionRecord.SaveLimit((int)LimitInput.Value);
        }

        private void StepDetailsButton_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void StepDetailsButton_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void StepDetailsButton_Click(object sender, EventArgs e)
        {
            // Tag holds the step number boxed as an int by ShowStepPanel. The main form shows that
            // step, and only steps 2 and 3 also open a details view.
            int step = (int)StepDetailsButton.Tag;
            AppHost.Mainf.instance.ShowStep(step, false);
            if (step == 2)
            {
                ResultsPanel.Instance.ShowDetails();
            }
            else if (step == 3)
            {
                Step3ResultsPanel.Instance.ShowDetails();
            }
        }

        /// <summary>
        /// Runs on the thread started by RunStakeWizard; state is the bool passed to Thread.Start
        /// and handed on to the ProgressForm constructor.
        /// </summary>
        private void ShowProgressDialog(object state)
        {
            // Assigning the field once the dialog is shown is the signal ReportProgress waits for.
            // ShowDialog blocks this thread until the dialog is closed from RunStakeWizard.
            ProgressForm dialog = new ProgressForm((bool)state);
            dialog.Shown += delegate { progressDialog = dialog; };
            dialog.ShowDialog();
        }

        /// <summary>
        /// Waits, pumping UI messages, until the dialog is published, then takes it out of the
        /// field and closes it through Invoke on the thread that owns it. Clearing the field first
        /// makes any later ReportProgress wait for a new dialog.
        /// </summary>
        private void CloseProgressDialog()
        {
            while (progressDialog == null)
            {
                Application.DoEvents();
            }
            ProgressForm dialog = progressDialog;
            progressDialog = null;
            dialog.Invoke(new MethodInvoker(dialog.Close));
        }

        /// <summary>
        /// Shows a progress dialog on the worker thread and blocks there until it closes;
        /// e.Argument must be a bool. The field is set before ShowDialog, whereas
        /// ShowProgressDialog sets it in Shown.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            progressDialog = new ProgressForm((bool)e.Argument);
            progressDialog.ShowDialog();
        }

        private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Blocks the caller in a DoEvents loop until progressDialog is set, then runs SetMessage
        /// on the dialog's thread with a synchronous Invoke. The local copy keeps the call on the
        /// same dialog even if the field is cleared in the meantime.
        /// </summary>
        internal void ReportProgress(string message)
        {
            while (progressDialog == null)
            {
                Application.DoEvents();
            }
            ProgressForm dialog = progressDialog;
            dialog.Invoke(new MethodInvoker(delegate { dialog.SetMessage(message); }));
        }

        /// <summary>
        /// Same wait and marshalling as ReportProgress, with the text taken from UserState; the
        /// percentage is not used.
        /// </summary>
        private void BackgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            while (progressDialog == null)
            {
                Application.DoEvents();
            }
            ProgressForm dialog = progressDialog;
            string text = e.UserState.ToString();
            dialog.Invoke(new MethodInvoker(delegate { dialog.SetMessage(text); }));
        }

        private void AdvancedButton_Click(object sender, EventArgs e)
        {
            AppHost.Mainf.instance.ShowAdvanced();
        }

        /// <summary>
        /// TtpMain is switched through Active, and each listed child control or result panel
        /// through its own SetTooltipsEnabled.
        /// </summary>
        internal void SetControlsEnabled(bool enabled)
        {
            TtpMain.Active = enabled;
            Step2Button.SetTooltipsEnabled(enabled);
            Step3Button.SetTooltipsEnabled(enabled);
            Step4Button.SetTooltipsEnabled(enabled);
            Step5Button.SetTooltipsEnabled(enabled);
            Step6Button.SetTooltipsEnabled(enabled);
            Step7Button.SetTooltipsEnabled(enabled);
            GameTypeSwitch.SetTooltipsEnabled(enabled);
            RankingPublisher.SetTooltipsEnabled(enabled);
            ResultsPanel.Instance.SetTooltipsEnabled(enabled);
            HudPanel.Instance.SetTooltipsEnabled(enabled);
            Step3ResultsPanel.Instance.SetTooltipsEnabled(enabled);
            Step2Panel.SetTooltipsEnabled(enabled);
            Step3Panel.SetTooltipsEnabled(enabled);
        }

        /// <summary>
        /// Reapplies translated tooltips. The details tooltip gets the first selected step from 2
        /// to 7, or 0 when none is selected; with Step4Button selected, for example, it is
        /// formatted with "4".
        /// </summary>
        private void UpdateTooltips()
        {
            TtpMain.SetToolTip(AllStepsLabel, RowLookup.Translate(TextLookup.Get(339042)));
            int step = Step2Button.IsSelected() ? 2 : Step3Button.IsSelected() ? 3 : Step4Button.IsSelected() ? 4 : Step5Button.IsSelected() ? 5 : Step6Button.IsSelected() ? 6 : Step7Button.IsSelected() ? 7 : 0;
            TtpMain.SetToolTip(StepDetailsButton, TextFitter.Wrap(string.Format(RowLookup.Translate(TextLookup.Get(339054)), step.ToString())));
            TtpMain.SetToolTip(AdvancedButton, RowLookup.Translate(TextLookup.Get(339066)));
            TtpMain.SetToolTip(TitlePicture, TextFitter.Wrap(RowLookup.Translate(TextLookup.Get(339078))));
            Step2Button.RefreshTooltip();
            Step3Button.RefreshTooltip();
            Step4Button.RefreshTooltip();
            Step5Button.RefreshTooltip();
            Step6Button.RefreshTooltip();
            Step7Button.RefreshTooltip();
            Step8Button.RefreshTooltip();
        }

        /// <summary>
        /// ReloadStakeData runs first because its step 2 reload calls DrawChart, which builds the
        /// curve list that the average-curve label below is set on. Languages without their own
        /// title image fall back to the default image.
        /// </summary>
        internal void ApplyLanguage()
        {
            ReloadStakeData();
            UpdateTooltips();
            Languages language = RowLookup.GetLanguage();
            TitlePicture.Image = language == Languages.French ? global::CalleDor._5.Properties.Resources.TitleFrench
                : language == Languages.Italian ? global::CalleDor._5.Properties.Resources.TitleItalian
                : language == Languages.Russian ? global::CalleDor._5.Properties.Resources.TitleRussian
                : language == Languages.Spanish ? global::CalleDor._5.Properties.Resources.TitleSpanish
                : language == Languages.German ? global::CalleDor._5.Properties.Resources.TitleGerman
                : language == Languages.Dutch ? global::CalleDor._5.Properties.Resources.TitleDutch
                : global::CalleDor._5.Properties.Resources.TitleDefault;
            Step2Panel.ApplyLanguage();
            Step3Panel.ApplyLanguage();
            Step4Panel.ApplyLanguage();
            Step5Panel.ApplyLanguage();
            Step6Panel.ApplyLanguage();
            Step7Panel.ApplyLanguage();
            Step8Panel.ApplyLanguage();
            StartAnalysisButton.Text = RowLookup.Translate(TextLookup.Get(339090));
            SettingsButton.Text = RowLookup.Translate(TextLookup.Get(339102));
            OptionsButton.Text = RowLookup.Translate(TextLookup.Get(339114));
            LinkButton.Text = RowLookup.Translate(TextLookup.Get(339126));
            AdvancedButton.Text = RowLookup.Translate(TextLookup.Get(339138));
            EmptyListLabel.Text = Environment.NewLine + RowLookup.Translate(TextLookup.Get(339150));
            LimitLabel.Text = RowLookup.Translate(TextLookup.Get(339162));
            LimitSuffixLabel.Text = RowLookup.Translate(TextLookup.Get(339174));
            AllStepsLabel.Text = RowLookup.Translate(TextLookup.Get(339186));
            ZedGraphControl1.GraphPane.CurveList[1].Label.Text = RowLookup.Translate(TextLookup.Get(339198));
            // The text follows stepsHidden, as it does at the end of StepsToggleButton_Click.
            StepsToggleButton.Text = stepsHidden ? RowLookup.Translate(TextLookup.Get(339222)) : RowLookup.Translate(TextLookup.Get(339210));
            // Tag stays null until a step button has been chosen, so the details text is rebuilt
            // only once a step number exists.
            if (StepDetailsButton.Tag != null)
            {
                StepDetailsButton.Text = RowLookup.Translate(TextLookup.Get(339234)) + TextLookup.Get(339246) + StepDetailsButton.Tag.ToString();
            }
        }

        internal void ResetSession()
        {
            Step4ResultsPanel.Instance.Reset();
            Step5ResultsPanel.Instance.Reset();
            Step6ResultsPanel.Instance.Reset();
        }

        /// <summary>
        /// Back to the step-1 view: step buttons hidden, the top area given the full height so the
        /// chart area is hidden, the step-1 view in front, every step panel and the details button
        /// hidden, and the listed step buttons deselected.
        /// </summary>
        private void ResetView()
        {
            SetStepButtonsVisible(false);
            MainSplitter.SplitterDistance = MainSplitter.Height;
            UCStep1SimpleView1.Show();
            UCStep1SimpleView1.BringToFront();
            ShowStepPanel(null);
            HighlightStep(null);
        }

        /// <summary>
        /// Takes the result view, language and stake before the dialog opens. On OK it applies only
        /// what changed: a data reload for a new result view, the language for a new language, and
        /// stake visibility, which reloads again, for a new stake. ResetSession and the tooltip
        /// flag are applied on every OK.
        /// </summary>
        private void SettingsButton_Click(object sender, EventArgs e)
        {
            bool previousResultView = showResultView;
            SettingsForm settingsForm = new SettingsForm(showTooltips, showResultView, selectedStakeName, stakeNames);
            Languages previousLanguage = RowLookup.GetLanguage();
            string previousStake = selectedStakeName;
            if (settingsForm.ShowDialog() == DialogResult.OK)
            {
                showResultView = settingsForm.ResultViewBB100;
                ResetSession();
                showTooltips = settingsForm.ShowTooltips;
                SetControlsEnabled(showTooltips);
                if (showResultView != previousResultView)
                {
                    ReloadStakeData();
                }
                if (!previousLanguage.Equals(settingsForm.Language))
                {
                    RowLookup.SetLanguage(settingsForm.Language);
                    AppHost.Mainf.instance.ApplyLanguage();
                }
                selectedStakeName = settingsForm.SelectedStake;
                if (!previousStake.Equals(selectedStakeName))
                {
                    UpdateStakeVisibility();
                }
            }
        }

        /// <summary>
        /// The game-type switch is visible only when selectedStakeName equals lookup entry 339252;
        /// the data is then reloaded for the new selection.
        /// </summary>
        internal void UpdateStakeVisibility()
        {
            GameTypeSwitch.Visible = selectedStakeName.Equals(TextLookup.Get(339252));
            ReloadStakeData();
        }

        private void LinkButton_Click(object sender, EventArgs e)
        {
            // Process.Start with a single string hands it to the shell, which opens it with the
            // handler registered for it.
            Process.Start(TextLookup.Get(339270));
        }

        private void SetStepButtonsVisible(bool visible)
        {
            Step2Button.Visible = Step3Button.Visible = Step4Button.Visible = Step5Button.Visible = Step6Button.Visible = Step7Button.Visible = Step8Button.Visible = AllStepsLabel.Visible = AllStepsPicture.Visible = visible;
        }

        private void StartAnalysisButton_Click(object sender, EventArgs e)
        {
            RunStakeWizard();
        }

        /// <summary>
        /// From the hidden state this acts like a click on Step2Button; otherwise it resets the
        /// view. The flag flips after either case, and the buttons then follow the new flag, so
        /// they show only when steps are being shown.
        /// </summary>
        private void StepsToggleButton_Click(object sender, EventArgs e)
        {
            if (stepsHidden)
            {
                StepButton_Click(Step2Button, null);
            }
            else
            {
                ResetView();
            }
            stepsHidden = !stepsHidden;
            StepsToggleButton.Text = stepsHidden ? RowLookup.Translate(TextLookup.Get(339416)) : RowLookup.Translate(TextLookup.Get(339404));
            SetStepButtonsVisible(!stepsHidden);
        }

        private void DashboardView_Load(object sender, EventArgs e)
        {
        }

        private void DashboardView_VisibleChanged(object sender, EventArgs e)
        {
            // Only the first visibility change resets the layout; later show or hide changes leave
            // it as it is.
            if (isFirstShow)
            {
                ResetView();
            }
            isFirstShow = false;
        }

        private void DashboardView_Resize(object sender, EventArgs e)
        {
            // While steps are hidden, every resize reapplies ResetView, so the top area keeps the
            // full new height and the chart area stays hidden.
            if (stepsHidden)
            {
                ResetView();
            }
        }

        private void GameTypeSwitch_Load(object sender, EventArgs e)
        {
        }

        #region code genere par le designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer MainSplitter;
        private StepButton Step2Button;
        private System.Windows.Forms.PictureBox HeaderPicture;
        private StepButton Step7Button;
        private StepButton Step6Button;
        private StepButton Step5Button;
        private StepButton Step4Button;
        private StepButton Step3Button;
        private System.Windows.Forms.PictureBox AllStepsPicture;
        private System.Windows.Forms.Label AllStepsLabel;
        private GameTypeToggle GameTypeSwitch;
        private System.Windows.Forms.Label StatusLabel;
        private Step2View Step2Panel;
        private Step3View Step3Panel;
        private Step5View Step5Panel;
        private Step4View Step4Panel;
        private Step7View Step7Panel;
        private Step6View Step6Panel;
        private DevComponents.DotNetBar.Controls.GroupPanel ChartPanel;
        private System.Windows.Forms.Splitter BottomSplitter;
        private System.Windows.Forms.SplitContainer TopSplitter;
        private System.Windows.Forms.PictureBox SettingsPicture;
        private System.Windows.Forms.ToolTip TtpMain;
        private ZedGraph.ZedGraphControl ZedGraphControl1;
        private DevComponents.DotNetBar.Controls.GroupPanel SidePanel;
        private System.Windows.Forms.SplitContainer SidePanelSplitter;
        private System.Windows.Forms.NumericUpDown LimitInput;
        private System.Windows.Forms.PictureBox TitlePicture;
        private System.Windows.Forms.Label LimitSuffixLabel;
        private System.Windows.Forms.Label LimitLabel;
        private System.Windows.Forms.Label EmptyListLabel;
        /// <summary>
        /// Tag carries the step number set by ShowStepPanel and read by the click handler and
        /// ApplyLanguage.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx StepDetailsButton;
        /// <summary>
        /// Its ProgressChanged handler forwards each message to progressDialog through the same
        /// wait loop that ReportProgress uses.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BackgroundWorker1;
        private System.Windows.Forms.SplitContainer ItemsSplitter;
        private DevComponents.DotNetBar.PanelEx AdvancedButton;
        private System.Windows.Forms.Splitter SideTopSplitter;
        private System.Windows.Forms.Splitter ItemsSplitterBar;
        private StatusPanel SettingsButton;
        private DevComponents.DotNetBar.PanelEx LinkButton;
        private DevComponents.DotNetBar.PanelEx StartAnalysisButton;
        private CalleDor._5.Step_1.Simple.UCStep1SimpleView UCStep1SimpleView1;
        private DevComponents.DotNetBar.PanelEx OptionsButton;
        private DevComponents.DotNetBar.PanelEx StepsToggleButton;
        private Step8View Step8Panel;
        private StepButton Step8Button;

        /// <summary>
        /// Creates and configures every child control with layout suspended and resumes it at the
        /// end. The constructor reads panel and button locations right after this, so those saved
        /// positions are the values set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardView));
            this.MainSplitter = new System.Windows.Forms.SplitContainer();
            this.TopSplitter = new System.Windows.Forms.SplitContainer();
            this.Step8Button = new StepButton();
            this.OptionsButton = new DevComponents.DotNetBar.PanelEx();
            this.StepsToggleButton = new DevComponents.DotNetBar.PanelEx();
            this.StartAnalysisButton = new DevComponents.DotNetBar.PanelEx();
            this.GameTypeSwitch = new GameTypeToggle();
            this.SettingsButton = new StatusPanel();
            this.SettingsPicture = new System.Windows.Forms.PictureBox();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.AllStepsPicture = new System.Windows.Forms.PictureBox();
            this.AllStepsLabel = new System.Windows.Forms.Label();
            this.Step2Button = new StepButton();
            this.Step3Button = new StepButton();
            this.Step4Button = new StepButton();
            this.Step5Button = new StepButton();
            this.Step6Button = new StepButton();
            this.Step7Button = new StepButton();
            this.HeaderPicture = new System.Windows.Forms.PictureBox();
            this.StepDetailsButton = new DevComponents.DotNetBar.PanelEx();
            this.Step8Panel = new Step8View();
            this.Step3Panel = new Step3View();
            this.Step7Panel = new Step7View();
            this.Step6Panel = new Step6View();
            this.Step5Panel = new Step5View();
            this.Step4Panel = new Step4View();
            this.Step2Panel = new Step2View();
            this.UCStep1SimpleView1 = new CalleDor._5.Step_1.Simple.UCStep1SimpleView();
            this.BottomSplitter = new System.Windows.Forms.Splitter();
            this.SidePanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.SidePanelSplitter = new System.Windows.Forms.SplitContainer();
            this.SideTopSplitter = new System.Windows.Forms.Splitter();
            this.TitlePicture = new System.Windows.Forms.PictureBox();
            this.LimitSuffixLabel = new System.Windows.Forms.Label();
            this.LimitLabel = new System.Windows.Forms.Label();
            this.LimitInput = new System.Windows.Forms.NumericUpDown();
            this.ItemsSplitter = new System.Windows.Forms.SplitContainer();
            this.ItemsSplitterBar = new System.Windows.Forms.Splitter();
            this.EmptyListLabel = new System.Windows.Forms.Label();
            this.LinkButton = new DevComponents.DotNetBar.PanelEx();
            this.AdvancedButton = new DevComponents.DotNetBar.PanelEx();
            this.ChartPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ZedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.TtpMain = new System.Windows.Forms.ToolTip(this.components);
            this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).BeginInit();
            this.MainSplitter.Panel1.SuspendLayout();
            this.MainSplitter.Panel2.SuspendLayout();
            this.MainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TopSplitter)).BeginInit();
            this.TopSplitter.Panel1.SuspendLayout();
            this.TopSplitter.Panel2.SuspendLayout();
            this.TopSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllStepsPicture)).BeginInit();
            this.AllStepsPicture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPicture)).BeginInit();
            this.SidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SidePanelSplitter)).BeginInit();
            this.SidePanelSplitter.Panel1.SuspendLayout();
            this.SidePanelSplitter.Panel2.SuspendLayout();
            this.SidePanelSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TitlePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemsSplitter)).BeginInit();
            this.ItemsSplitter.Panel1.SuspendLayout();
            this.ItemsSplitter.Panel2.SuspendLayout();
            this.ItemsSplitter.SuspendLayout();
            this.ChartPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainSplitter
            // 
            this.MainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MainSplitter.Location = new System.Drawing.Point(0, 0);
            this.MainSplitter.Name = "Splitter_FDGP";
            this.MainSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MainSplitter.Panel1
            // 
            this.MainSplitter.Panel1.AutoScroll = true;
            this.MainSplitter.Panel1.Controls.Add(this.TopSplitter);
            this.MainSplitter.Panel1.Controls.Add(this.BottomSplitter);
            // 
            // MainSplitter.Panel2
            // 
            this.MainSplitter.Panel2.Controls.Add(this.SidePanel);
            this.MainSplitter.Panel2.Controls.Add(this.ChartPanel);
            this.MainSplitter.Panel2MinSize = 0;
            this.MainSplitter.Size = new System.Drawing.Size(933, 663);
            this.MainSplitter.SplitterDistance = 322;
            this.MainSplitter.TabIndex = 0;
            // 
            // TopSplitter
            // 
            this.TopSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.TopSplitter.IsSplitterFixed = true;
            this.TopSplitter.Location = new System.Drawing.Point(0, 0);
            this.TopSplitter.Name = "Splitter_NNXU";
            this.TopSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // TopSplitter.Panel1
            // 
            this.TopSplitter.Panel1.Controls.Add(this.Step8Button);
            this.TopSplitter.Panel1.Controls.Add(this.OptionsButton);
            this.TopSplitter.Panel1.Controls.Add(this.StepsToggleButton);
            this.TopSplitter.Panel1.Controls.Add(this.StartAnalysisButton);
            this.TopSplitter.Panel1.Controls.Add(this.GameTypeSwitch);
            this.TopSplitter.Panel1.Controls.Add(this.SettingsButton);
            this.TopSplitter.Panel1.Controls.Add(this.SettingsPicture);
            this.TopSplitter.Panel1.Controls.Add(this.StatusLabel);
            this.TopSplitter.Panel1.Controls.Add(this.AllStepsPicture);
            this.TopSplitter.Panel1.Controls.Add(this.Step2Button);
            this.TopSplitter.Panel1.Controls.Add(this.Step3Button);
            this.TopSplitter.Panel1.Controls.Add(this.Step4Button);
            this.TopSplitter.Panel1.Controls.Add(this.Step5Button);
            this.TopSplitter.Panel1.Controls.Add(this.Step6Button);
            this.TopSplitter.Panel1.Controls.Add(this.Step7Button);
            this.TopSplitter.Panel1.Controls.Add(this.HeaderPicture);
            // 
            // TopSplitter.Panel2
            // 
            this.TopSplitter.Panel2.AutoScroll = true;
            this.TopSplitter.Panel2.Controls.Add(this.StepDetailsButton);
            this.TopSplitter.Panel2.Controls.Add(this.Step8Panel);
            this.TopSplitter.Panel2.Controls.Add(this.Step3Panel);
            this.TopSplitter.Panel2.Controls.Add(this.Step7Panel);
            this.TopSplitter.Panel2.Controls.Add(this.Step6Panel);
            this.TopSplitter.Panel2.Controls.Add(this.Step5Panel);
            this.TopSplitter.Panel2.Controls.Add(this.Step4Panel);
            this.TopSplitter.Panel2.Controls.Add(this.Step2Panel);
            this.TopSplitter.Panel2.Controls.Add(this.UCStep1SimpleView1);
            this.TopSplitter.Size = new System.Drawing.Size(933, 319);
            this.TopSplitter.SplitterDistance = 102;
            this.TopSplitter.TabIndex = 18;
            // 
            // Step8Button
            // 
            this.Step8Button.BackColor = System.Drawing.SystemColors.Control;
            this.Step8Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(334348))));
            this.Step8Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Step8Button.ForeColor = System.Drawing.Color.Black;
            this.Step8Button.Location = new System.Drawing.Point(565, 53);
            this.Step8Button.Name = TextLookup.Get(334398);
            this.Step8Button.SetSelected(false);
            this.Step8Button.Size = new System.Drawing.Size(26, 38);
            this.Step8Button.SetStep(8);
            this.Step8Button.TabIndex = 25;
            // 
            // OptionsButton
            // 
            this.OptionsButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.OptionsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.OptionsButton.Location = new System.Drawing.Point(783, 23);
            this.OptionsButton.Name = "PanelEx1";
            this.OptionsButton.Size = new System.Drawing.Size(133, 21);
            this.OptionsButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.OptionsButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.OptionsButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.OptionsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.OptionsButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.OptionsButton.Style.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OptionsButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.OptionsButton.Style.GradientAngle = 90;
            this.OptionsButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.OptionsButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.OptionsButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.OptionsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.OptionsButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.OptionsButton.TabIndex = 24;
            this.OptionsButton.Text = "Cote";
            this.OptionsButton.Click += new System.EventHandler(this.OptionsButton_Click);
            // 
            // StepsToggleButton
            // 
            this.StepsToggleButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.StepsToggleButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.StepsToggleButton.Location = new System.Drawing.Point(783, 67);
            this.StepsToggleButton.Name = "PnlExTablesNHCf";
            this.StepsToggleButton.Size = new System.Drawing.Size(133, 22);
            this.StepsToggleButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.StepsToggleButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.StepsToggleButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.StepsToggleButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.StepsToggleButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.StepsToggleButton.Style.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StepsToggleButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.StepsToggleButton.Style.GradientAngle = 90;
            this.StepsToggleButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.StepsToggleButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.StepsToggleButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.StepsToggleButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.StepsToggleButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.StepsToggleButton.TabIndex = 23;
            this.StepsToggleButton.Text = "Tables";
            this.StepsToggleButton.Click += new System.EventHandler(this.StepsToggleButton_Click);
            // 
            // StartAnalysisButton
            // 
            this.StartAnalysisButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.StartAnalysisButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.StartAnalysisButton.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartAnalysisButton.Location = new System.Drawing.Point(24, 7);
            this.StartAnalysisButton.Name = "PnlExHudPpgs";
            this.StartAnalysisButton.Size = new System.Drawing.Size(130, 37);
            this.StartAnalysisButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.StartAnalysisButton.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.StartAnalysisButton.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.StartAnalysisButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.StartAnalysisButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.StartAnalysisButton.Style.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StartAnalysisButton.Style.ForeColor.Color = System.Drawing.Color.White;
            this.StartAnalysisButton.Style.GradientAngle = 90;
            this.StartAnalysisButton.Style.MarginBottom = 3;
            this.StartAnalysisButton.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.StartAnalysisButton.Style.WordWrap = true;
            this.StartAnalysisButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.StartAnalysisButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.StartAnalysisButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.StartAnalysisButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.StartAnalysisButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.Black;
            this.StartAnalysisButton.TabIndex = 22;
            this.StartAnalysisButton.Text = "$> HUD Ppgs";
            this.StartAnalysisButton.Click += new System.EventHandler(this.StartAnalysisButton_Click);
            // 
            // GameTypeSwitch
            // 
            this.GameTypeSwitch.Location = new System.Drawing.Point(24, 60);
            this.GameTypeSwitch.Name = "PnlTrackerFtpbs";
            this.GameTypeSwitch.Size = new System.Drawing.Size(94, 27);
            this.GameTypeSwitch.TabIndex = 8;
            this.GameTypeSwitch.Load += new System.EventHandler(this.GameTypeSwitch_Load);
            //
            // SettingsButton
            // 
            this.SettingsButton.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SettingsButton.Location = new System.Drawing.Point(161, 16);
            this.SettingsButton.Name = "LoadingProgressBar";
            this.SettingsButton.SetHighlighted(false);
            this.SettingsButton.Size = new System.Drawing.Size(81, 21);
            this.SettingsButton.TabIndex = 15;
            this.SettingsButton.Text = "En cours";
            this.SettingsButton.UseVisualStyleBackColor = true;
            this.SettingsButton.Click += new System.EventHandler(this.SettingsButton_Click);
            // 
            // SettingsPicture
            // 
            this.SettingsPicture.Image = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(334938))));
            this.SettingsPicture.Location = new System.Drawing.Point(906, 49);
            this.SettingsPicture.Name = "PicBempbtnSettings";
            this.SettingsPicture.Size = new System.Drawing.Size(20, 21);
            this.SettingsPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.SettingsPicture.TabIndex = 11;
            this.SettingsPicture.TabStop = false;
            this.TtpMain.SetToolTip(this.SettingsPicture, TextLookup.Get(335014));
            this.SettingsPicture.Visible = false;
            this.SettingsPicture.Click += new System.EventHandler(this.SettingsPicture_Click);
            this.SettingsPicture.MouseEnter += new System.EventHandler(this.SettingsPicture_MouseEnter);
            this.SettingsPicture.MouseLeave += new System.EventHandler(this.SettingsPicture_MouseLeave);
            // 
            // StatusLabel
            // 
            this.StatusLabel.Font = new System.Drawing.Font(TextLookup.Get(335052), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.StatusLabel.Location = new System.Drawing.Point(783, 6);
            this.StatusLabel.Name = TextLookup.Get(335096);
            this.StatusLabel.Size = new System.Drawing.Size(133, 13);
            this.StatusLabel.TabIndex = 9;
            this.StatusLabel.Text = TextLookup.Get(335118);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AllStepsPicture
            // 
            this.AllStepsPicture.BackColor = System.Drawing.Color.Transparent;
            this.AllStepsPicture.Controls.Add(this.AllStepsLabel);
            this.AllStepsPicture.Image = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335154))));
            this.AllStepsPicture.Location = new System.Drawing.Point(605, 49);
            this.AllStepsPicture.Name = "Lbl_XwpfOptionLimitValue";
            this.AllStepsPicture.Size = new System.Drawing.Size(50, 50);
            this.AllStepsPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.AllStepsPicture.TabIndex = 7;
            this.AllStepsPicture.TabStop = false;
            // 
            // AllStepsLabel
            // 
            this.AllStepsLabel.BackColor = System.Drawing.Color.Transparent;
            this.AllStepsLabel.Font = new System.Drawing.Font(TextLookup.Get(335230), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AllStepsLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.AllStepsLabel.Location = new System.Drawing.Point(6, 6);
            this.AllStepsLabel.Name = TextLookup.Get(335274);
            this.AllStepsLabel.Size = new System.Drawing.Size(40, 38);
            this.AllStepsLabel.TabIndex = 8;
            this.AllStepsLabel.Text = TextLookup.Get(335306);
            this.AllStepsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AllStepsLabel.MouseEnter += new System.EventHandler(this.AllStepsLabel_MouseEnter);
            this.AllStepsLabel.MouseLeave += new System.EventHandler(this.AllStepsLabel_MouseLeave);
            // 
            // Step2Button
            // 
            this.Step2Button.BackColor = System.Drawing.SystemColors.Control;
            this.Step2Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335326))));
            this.Step2Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Step2Button.ForeColor = System.Drawing.Color.Black;
            this.Step2Button.Location = new System.Drawing.Point(325, 53);
            this.Step2Button.Name = "PictureBox8";
            this.Step2Button.SetSelected(false);
            this.Step2Button.Size = new System.Drawing.Size(26, 38);
            this.Step2Button.SetStep(2);
            this.Step2Button.TabIndex = 0;
            // 
            // Step3Button
            // 
            this.Step3Button.BackColor = System.Drawing.SystemColors.Control;
            this.Step3Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335394))));
            this.Step3Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Step3Button.ForeColor = System.Drawing.Color.Black;
            this.Step3Button.Location = new System.Drawing.Point(365, 53);
            this.Step3Button.Name = "PicBtnStakeFTHG2";
            this.Step3Button.SetSelected(false);
            this.Step3Button.Size = new System.Drawing.Size(26, 38);
            this.Step3Button.SetStep(3);
            this.Step3Button.TabIndex = 2;
            // 
            // Step4Button
            // 
            this.Step4Button.BackColor = System.Drawing.SystemColors.Control;
            this.Step4Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335462))));
            this.Step4Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Step4Button.ForeColor = System.Drawing.Color.Black;
            this.Step4Button.Location = new System.Drawing.Point(405, 53);
            this.Step4Button.Name = "PicBtnPreflopLMFHG2";
            this.Step4Button.SetSelected(false);
            this.Step4Button.Size = new System.Drawing.Size(26, 38);
            this.Step4Button.SetStep(4);
            this.Step4Button.TabIndex = 3;
            // 
            // Step5Button
            // 
            this.Step5Button.BackColor = System.Drawing.SystemColors.Control;
            this.Step5Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335530))));
            this.Step5Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Step5Button.ForeColor = System.Drawing.Color.Black;
            this.Step5Button.Location = new System.Drawing.Point(445, 53);
            this.Step5Button.Name = "PicBtnFlopFHG2";
            this.Step5Button.SetSelected(false);
            this.Step5Button.Size = new System.Drawing.Size(26, 38);
            this.Step5Button.SetStep(5);
            this.Step5Button.TabIndex = 4;
            // 
            // Step6Button
            // 
            this.Step6Button.BackColor = System.Drawing.SystemColors.Control;
            this.Step6Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335598))));
            this.Step6Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Step6Button.ForeColor = System.Drawing.Color.Black;
            this.Step6Button.Location = new System.Drawing.Point(485, 53);
            this.Step6Button.Name = "PicBtnTurnFHG2";
            this.Step6Button.SetSelected(false);
            this.Step6Button.Size = new System.Drawing.Size(26, 38);
            this.Step6Button.SetStep(6);
            this.Step6Button.TabIndex = 5;
            // 
            // Step7Button
            // 
            this.Step7Button.BackColor = System.Drawing.SystemColors.Control;
            this.Step7Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335666))));
            this.Step7Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Step7Button.ForeColor = System.Drawing.Color.Black;
            this.Step7Button.Location = new System.Drawing.Point(525, 53);
            this.Step7Button.Name = "PicBtnRiverFHG2";
            this.Step7Button.SetSelected(false);
            this.Step7Button.Size = new System.Drawing.Size(26, 38);
            this.Step7Button.SetStep(7);
            this.Step7Button.TabIndex = 6;
            // 
            // HeaderPicture
            // 
            this.HeaderPicture.Image = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(335734))));
            this.HeaderPicture.Location = new System.Drawing.Point(3, 3);
            this.HeaderPicture.Name = "PChq";
            this.HeaderPicture.Size = new System.Drawing.Size(927, 44);
            this.HeaderPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.HeaderPicture.TabIndex = 1;
            this.HeaderPicture.TabStop = false;
            // 
            // StepDetailsButton
            // 
            this.StepDetailsButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.StepDetailsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.StepDetailsButton.Location = new System.Drawing.Point(24, 13);
            this.StepDetailsButton.Name = TextLookup.Get(335798);
            this.StepDetailsButton.Size = new System.Drawing.Size(98, 29);
            this.StepDetailsButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.StepDetailsButton.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.StepDetailsButton.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.StepDetailsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.StepDetailsButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.StepDetailsButton.Style.Font = new System.Drawing.Font(TextLookup.Get(335820), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StepDetailsButton.Style.ForeColor.Color = System.Drawing.Color.White;
            this.StepDetailsButton.Style.GradientAngle = 90;
            this.StepDetailsButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.StepDetailsButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.StepDetailsButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.StepDetailsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.StepDetailsButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.StepDetailsButton.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.StepDetailsButton.TabIndex = 13;
            this.StepDetailsButton.Text = TextLookup.Get(335864);
            this.StepDetailsButton.Click += new System.EventHandler(this.StepDetailsButton_Click);
            this.StepDetailsButton.MouseEnter += new System.EventHandler(this.StepDetailsButton_MouseEnter);
            this.StepDetailsButton.MouseLeave += new System.EventHandler(this.StepDetailsButton_MouseLeave);
            // 
            // Step8Panel
            // 
            this.Step8Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Step8Panel.Location = new System.Drawing.Point(5, 36);
            this.Step8Panel.Name = TextLookup.Get(335888);
            this.Step8Panel.Size = new System.Drawing.Size(914, 156);
            this.Step8Panel.TabIndex = 18;
            this.Step8Panel.Visible = false;
            // 
            // Step3Panel
            // 
            this.Step3Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Step3Panel.Location = new System.Drawing.Point(5, 5);
            this.Step3Panel.Name = TextLookup.Get(335920);
            this.Step3Panel.Size = new System.Drawing.Size(914, 205);
            this.Step3Panel.TabIndex = 12;
            this.Step3Panel.Visible = false;
            // 
            // Step7Panel
            // 
            this.Step7Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Step7Panel.Location = new System.Drawing.Point(3, 33);
            this.Step7Panel.Name = TextLookup.Get(335952);
            this.Step7Panel.Size = new System.Drawing.Size(914, 156);
            this.Step7Panel.TabIndex = 16;
            this.Step7Panel.Visible = false;
            // 
            // Step6Panel
            // 
            this.Step6Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Step6Panel.Location = new System.Drawing.Point(3, 26);
            this.Step6Panel.Name = TextLookup.Get(335984);
            this.Step6Panel.Size = new System.Drawing.Size(914, 156);
            this.Step6Panel.TabIndex = 15;
            this.Step6Panel.Visible = false;
            // 
            // Step5Panel
            // 
            this.Step5Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Step5Panel.Location = new System.Drawing.Point(3, 19);
            this.Step5Panel.Name = TextLookup.Get(336016);
            this.Step5Panel.Size = new System.Drawing.Size(914, 179);
            this.Step5Panel.TabIndex = 14;
            this.Step5Panel.Visible = false;
            // 
            // Step4Panel
            // 
            this.Step4Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Step4Panel.Location = new System.Drawing.Point(3, 26);
            this.Step4Panel.Name = TextLookup.Get(336048);
            this.Step4Panel.Size = new System.Drawing.Size(914, 164);
            this.Step4Panel.TabIndex = 13;
            this.Step4Panel.Visible = false;
            // 
            // Step2Panel
            // 
            this.Step2Panel.BackColor = System.Drawing.SystemColors.Control;
            this.Step2Panel.Location = new System.Drawing.Point(5, 5);
            this.Step2Panel.Name = TextLookup.Get(336080);
            this.Step2Panel.Size = new System.Drawing.Size(921, 205);
            this.Step2Panel.TabIndex = 11;
            // 
            // UCStep1SimpleView1
            // 
            this.UCStep1SimpleView1.AutoScroll = true;
            this.UCStep1SimpleView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UCStep1SimpleView1.Location = new System.Drawing.Point(0, 0);
            this.UCStep1SimpleView1.Name = TextLookup.Get(336112);
            this.UCStep1SimpleView1.Size = new System.Drawing.Size(933, 213);
            this.UCStep1SimpleView1.TabIndex = 17;
            this.UCStep1SimpleView1.Visible = false;
            // 
            // BottomSplitter
            // 
            this.BottomSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomSplitter.Location = new System.Drawing.Point(0, 319);
            this.BottomSplitter.Name = "SplitterUpFNp";
            this.BottomSplitter.Size = new System.Drawing.Size(933, 3);
            this.BottomSplitter.TabIndex = 17;
            this.BottomSplitter.TabStop = false;
            // 
            // SidePanel
            // 
            this.SidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.SidePanel.AutoScroll = true;
            this.SidePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.SidePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.SidePanel.Controls.Add(this.SidePanelSplitter);
            this.SidePanel.Location = new System.Drawing.Point(700, 3);
            this.SidePanel.Name = "PanelEx2";
            this.SidePanel.Size = new System.Drawing.Size(220, 317);
            this.SidePanel.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.SidePanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            this.SidePanel.Style.BackColorGradientAngle = 90;
            this.SidePanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.SidePanel.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(336254))));
            this.SidePanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.SidePanel.Style.BorderBottomWidth = 1;
            this.SidePanel.Style.BorderColor = System.Drawing.Color.Gray;
            this.SidePanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.SidePanel.Style.BorderLeftWidth = 1;
            this.SidePanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.SidePanel.Style.BorderRightWidth = 1;
            this.SidePanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.SidePanel.Style.BorderTopWidth = 1;
            this.SidePanel.Style.Class = "";
            this.SidePanel.Style.CornerDiameter = 4;
            this.SidePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.SidePanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.SidePanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.SidePanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.SidePanel.StyleMouseDown.Class = "";
            this.SidePanel.StyleMouseOver.Class = "";
            this.SidePanel.TabIndex = 77;
            // 
            // SidePanelSplitter
            // 
            this.SidePanelSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.SidePanelSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SidePanelSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SidePanelSplitter.IsSplitterFixed = true;
            this.SidePanelSplitter.Location = new System.Drawing.Point(0, 0);
            this.SidePanelSplitter.Name = "Splitter_Nmeieq";
            this.SidePanelSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SidePanelSplitter.Panel1
            // 
            this.SidePanelSplitter.Panel1.Controls.Add(this.SideTopSplitter);
            this.SidePanelSplitter.Panel1.Controls.Add(this.TitlePicture);
            this.SidePanelSplitter.Panel1.Controls.Add(this.LimitSuffixLabel);
            this.SidePanelSplitter.Panel1.Controls.Add(this.LimitLabel);
            this.SidePanelSplitter.Panel1.Controls.Add(this.LimitInput);
            // 
            // SidePanelSplitter.Panel2
            // 
            this.SidePanelSplitter.Panel2.Controls.Add(this.ItemsSplitter);
            this.SidePanelSplitter.Size = new System.Drawing.Size(214, 311);
            this.SidePanelSplitter.SplitterDistance = 64;
            this.SidePanelSplitter.TabIndex = 0;
            // 
            // SideTopSplitter
            // 
            this.SideTopSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SideTopSplitter.Location = new System.Drawing.Point(0, 61);
            this.SideTopSplitter.Name = "Splitter_tNMmtq";
            this.SideTopSplitter.Size = new System.Drawing.Size(214, 3);
            this.SideTopSplitter.TabIndex = 6;
            this.SideTopSplitter.TabStop = false;
            // 
            // TitlePicture
            // 
            this.TitlePicture.Image = global::CalleDor._5.Properties.Resources.TitleDefault;
            this.TitlePicture.Location = new System.Drawing.Point(0, 0);
            this.TitlePicture.Name = "LoadingLabel";
            this.TitlePicture.Size = new System.Drawing.Size(214, 26);
            this.TitlePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.TitlePicture.TabIndex = 2;
            this.TitlePicture.TabStop = false;
            // 
            // LimitSuffixLabel
            // 
            this.LimitSuffixLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LimitSuffixLabel.AutoSize = true;
            this.LimitSuffixLabel.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitSuffixLabel.Location = new System.Drawing.Point(143, 35);
            this.LimitSuffixLabel.Name = "Lbl_UpdateInfo";
            this.LimitSuffixLabel.Size = new System.Drawing.Size(45, 13);
            this.LimitSuffixLabel.TabIndex = 4;
            this.LimitSuffixLabel.Text = "MAJ info";
            // 
            // LimitLabel
            // 
            this.LimitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LimitLabel.AutoSize = true;
            this.LimitLabel.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LimitLabel.Location = new System.Drawing.Point(3, 35);
            this.LimitLabel.MaximumSize = new System.Drawing.Size(76, 0);
            this.LimitLabel.Name = "Pqo0Exdex";
            this.LimitLabel.Size = new System.Drawing.Size(76, 13);
            this.LimitLabel.TabIndex = 3;
            this.LimitLabel.Text = "Jambon Rencontré:";
            // 
            // LimitInput
            // 
            this.LimitInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LimitInput.Location = new System.Drawing.Point(80, 34);
            this.LimitInput.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.LimitInput.Name = TextLookup.Get(336674);
            this.LimitInput.Size = new System.Drawing.Size(57, 20);
            this.LimitInput.TabIndex = 1;
            this.LimitInput.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.LimitInput.ValueChanged += new System.EventHandler(this.LimitInput_ValueChanged);
            // 
            // ItemsSplitter
            // 
            this.ItemsSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.ItemsSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ItemsSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.ItemsSplitter.IsSplitterFixed = true;
            this.ItemsSplitter.Location = new System.Drawing.Point(0, 0);
            this.ItemsSplitter.Name = "Splitter_OXrNrP";
            this.ItemsSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // ItemsSplitter.Panel1
            // 
            this.ItemsSplitter.Panel1.AutoScroll = true;
            this.ItemsSplitter.Panel1.Controls.Add(this.ItemsSplitterBar);
            this.ItemsSplitter.Panel1.Controls.Add(this.EmptyListLabel);
            // 
            // ItemsSplitter.Panel2
            // 
            this.ItemsSplitter.Panel2.Controls.Add(this.LinkButton);
            this.ItemsSplitter.Panel2.Controls.Add(this.AdvancedButton);
            this.ItemsSplitter.Panel2MinSize = 0;
            this.ItemsSplitter.Size = new System.Drawing.Size(214, 243);
            this.ItemsSplitter.SplitterDistance = 182;
            this.ItemsSplitter.TabIndex = 1;
            // 
            // ItemsSplitterBar
            // 
            this.ItemsSplitterBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ItemsSplitterBar.Location = new System.Drawing.Point(0, 180);
            this.ItemsSplitterBar.Name = TextLookup.Get(336750);
            this.ItemsSplitterBar.Size = new System.Drawing.Size(214, 2);
            this.ItemsSplitterBar.TabIndex = 7;
            this.ItemsSplitterBar.TabStop = false;
            // 
            // EmptyListLabel
            // 
            this.EmptyListLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmptyListLabel.Font = new System.Drawing.Font(TextLookup.Get(336772), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmptyListLabel.Location = new System.Drawing.Point(0, 0);
            this.EmptyListLabel.Name = TextLookup.Get(336816);
            this.EmptyListLabel.Size = new System.Drawing.Size(214, 182);
            this.EmptyListLabel.TabIndex = 0;
            this.EmptyListLabel.Text = resources.GetString(TextLookup.Get(336838));
            // 
            // LinkButton
            // 
            this.LinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LinkButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.LinkButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.LinkButton.Location = new System.Drawing.Point(25, 5);
            this.LinkButton.Name = "PanelEx3";
            this.LinkButton.Size = new System.Drawing.Size(163, 22);
            this.LinkButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.LinkButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.LinkButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.LinkButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.LinkButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.LinkButton.Style.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.LinkButton.Style.GradientAngle = 90;
            this.LinkButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.LinkButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.LinkButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.LinkButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.LinkButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.LinkButton.TabIndex = 12;
            this.LinkButton.Text = "Option_Limite_Champ_Placage";
            this.LinkButton.Click += new System.EventHandler(this.LinkButton_Click);
            // 
            // AdvancedButton
            // 
            this.AdvancedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AdvancedButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.AdvancedButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.AdvancedButton.Location = new System.Drawing.Point(25, 30);
            this.AdvancedButton.Name = TextLookup.Get(336974);
            this.AdvancedButton.Size = new System.Drawing.Size(163, 22);
            this.AdvancedButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.AdvancedButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.AdvancedButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.AdvancedButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.AdvancedButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.AdvancedButton.Style.Font = new System.Drawing.Font(TextLookup.Get(337004), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdvancedButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.AdvancedButton.Style.GradientAngle = 90;
            this.AdvancedButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.AdvancedButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.AdvancedButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.AdvancedButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.AdvancedButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.AdvancedButton.TabIndex = 11;
            this.AdvancedButton.Text = TextLookup.Get(337048);
            this.AdvancedButton.Visible = false;
            this.AdvancedButton.Click += new System.EventHandler(this.AdvancedButton_Click);
            // 
            // ChartPanel
            // 
            this.ChartPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ChartPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ChartPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ChartPanel.Controls.Add(this.ZedGraphControl1);
            this.ChartPanel.Location = new System.Drawing.Point(11, 3);
            this.ChartPanel.Name = "PanelEx4";
            this.ChartPanel.Size = new System.Drawing.Size(671, 320);
            this.ChartPanel.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.ChartPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            this.ChartPanel.Style.BackColorGradientAngle = 90;
            this.ChartPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.ChartPanel.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(TextLookup.Get(337094))));
            this.ChartPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChartPanel.Style.BorderBottomWidth = 1;
            this.ChartPanel.Style.BorderColor = System.Drawing.Color.Gray;
            this.ChartPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChartPanel.Style.BorderLeftWidth = 1;
            this.ChartPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChartPanel.Style.BorderRightWidth = 1;
            this.ChartPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ChartPanel.Style.BorderTopWidth = 1;
            this.ChartPanel.Style.Class = "";
            this.ChartPanel.Style.CornerDiameter = 4;
            this.ChartPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ChartPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ChartPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ChartPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ChartPanel.StyleMouseDown.Class = "";
            this.ChartPanel.StyleMouseOver.Class = "";
            this.ChartPanel.TabIndex = 13;
            // 
            // ZedGraphControl1
            // 
            this.ZedGraphControl1.BackColor = System.Drawing.Color.Transparent;
            this.ZedGraphControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ZedGraphControl1.Font = new System.Drawing.Font(TextLookup.Get(337156), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ZedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.ZedGraphControl1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.ZedGraphControl1.Name = TextLookup.Get(337200);
            this.ZedGraphControl1.ScrollGrace = 0D;
            this.ZedGraphControl1.ScrollMaxX = 0D;
            this.ZedGraphControl1.ScrollMaxY = 0D;
            this.ZedGraphControl1.ScrollMaxY2 = 0D;
            this.ZedGraphControl1.ScrollMinX = 0D;
            this.ZedGraphControl1.ScrollMinY = 0D;
            this.ZedGraphControl1.ScrollMinY2 = 0D;
            this.ZedGraphControl1.Size = new System.Drawing.Size(665, 314);
            this.ZedGraphControl1.TabIndex = 48;
            this.ZedGraphControl1.Visible = false;
            // 
            // BackgroundWorker1
            // 
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            this.BackgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.BackgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorker1_ProgressChanged);
            this.BackgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // DashboardView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.MainSplitter);
            this.Name = "DashboardView";
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.DashboardView_Load);
            this.VisibleChanged += new System.EventHandler(this.DashboardView_VisibleChanged);
            this.Resize += new System.EventHandler(this.DashboardView_Resize);
            this.MainSplitter.Panel1.ResumeLayout(false);
            this.MainSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).EndInit();
            this.MainSplitter.ResumeLayout(false);
            this.TopSplitter.Panel1.ResumeLayout(false);
            this.TopSplitter.Panel1.PerformLayout();
            this.TopSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TopSplitter)).EndInit();
            this.TopSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SettingsPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllStepsPicture)).EndInit();
            this.AllStepsPicture.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPicture)).EndInit();
            this.SidePanel.ResumeLayout(false);
            this.SidePanelSplitter.Panel1.ResumeLayout(false);
            this.SidePanelSplitter.Panel1.PerformLayout();
            this.SidePanelSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SidePanelSplitter)).EndInit();
            this.SidePanelSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TitlePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitInput)).EndInit();
            this.ItemsSplitter.Panel1.ResumeLayout(false);
            this.ItemsSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemsSplitter)).EndInit();
            this.ItemsSplitter.ResumeLayout(false);
            this.ChartPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
