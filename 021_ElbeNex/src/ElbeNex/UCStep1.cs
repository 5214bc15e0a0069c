using System;
using System.Drawing;
using System.Windows.Forms;
using ElbeNex.Step_1;

namespace ElbeNex
{
    // Screen 1: the step drops 2 to 8, the 6-max switch, the run-all button and the summaries of steps 5 and 7,
    // laid out as 020's CalleDor._5.UCStep1 lays out the same children.
    internal class UCStep1 : UserControl
    {
        internal static UCStep1 Instance;
        internal static bool percentMode, advancedMode = true, showAverage;
        internal static bool ShowPercentage => percentMode;
        internal static bool ShowPercent => percentMode;
        internal static bool UseBigBlinds => percentMode;
        internal static bool ShowBigBlindRate => percentMode;
        internal static bool ShowWeightPercent => percentMode;
        internal static readonly AnalysisProgress ProgressTracker = new AnalysisProgress();

        internal bool maxSwitchOn = true;
        internal Stake currentStake;
        private readonly FR6MaxSwitch maxSwitch = new FR6MaxSwitch { Location = new Point(24, 60) };
        private readonly WaterDrop[] drops = new WaterDrop[7];
        private readonly Label statusLabel = new Label { Location = new Point(600, 7), Size = new Size(340, 40) };
        private readonly Button runAllButton = new Button { Text = "Complete Analysis", Location = new Point(24, 7), Size = new Size(130, 37) };
        private readonly CheckBox percentBox = new CheckBox { Text = "%", Location = new Point(170, 12), AutoSize = true };
        private readonly CheckBox tipsBox = new CheckBox { Text = "Tips", Location = new Point(220, 12), AutoSize = true, Checked = true };
        internal readonly UCStep1_Step5 Step5 = new UCStep1_Step5 { Location = new Point(0, 110) };
        internal readonly UCStep1_Step7 Step7 = new UCStep1_Step7 { Location = new Point(0, 290) };

        public UCStep1()
        {
            for (int i = 0; i < drops.Length; i++)
            {
                drops[i] = new WaterDrop { StepNumber = i + 2, Location = new Point(160 + 60 * i, 53) };
                drops[i].homeLocation = drops[i].Location;
                drops[i].DropClick += (s, e) => Mainf.Instance?.SelectView(((WaterDrop)s).StepNumber, false);
            }
            Controls.AddRange(drops);
            Controls.AddRange(new Control[] { maxSwitch, statusLabel, runAllButton, percentBox, tipsBox, Step5, Step7 });
            maxSwitch.SwitchChanged += (s, e) => { maxSwitchOn = maxSwitch.IsOn; RefreshSummaries(); };
            percentBox.CheckedChanged += (s, e) => { percentMode = percentBox.Checked; RefreshSummaries(); };
            tipsBox.CheckedChanged += (s, e) => lwcbOj4r6();
            runAllButton.Click += (s, e) => RunCompleteAnalysis();
            DoubleBuffered = true;
            Instance = this;
        }

        internal string GetBuildLabel() => "Omaha " + Mainf.currentVersionStr;
        internal void SetStatusText(string text) => statusLabel.Text = text;

        // Reports a running step: into the progress window during a complete analysis, else into the status line.
        internal void ReportStatus(string text)
        {
            if (!ProgressTracker.Report(text)) statusLabel.Text = text;
            Application.DoEvents();
        }

        // Marks the step as done and refreshes its summary on this screen (steps 5 and 7 have one).
        internal void LoadStep(bool refreshingAll, int step)
        {
            foreach (WaterDrop drop in drops) drop.Selected = drop.StepNumber == step;
            if (step == 5) Step5.UpdateEquityDisplay(maxSwitchOn, currentStake);
            if (step == 7) Step7.CreateResult(maxSwitchOn, currentStake);
        }

        internal void RefreshSummaries()
        {
            LoadStep(true, 5);
            LoadStep(true, 7);
        }

        internal void CompleteStartup()
        {
            lwcbOj4r6();
            try { RefreshSummaries(); } catch (Exception ex) { ErrorHandling.ErrorReporter.Report(ex, "UCStep1.CompleteStartup"); }
        }

        // Run after start-up and after a licence change: re-applies the tooltip setting to the step controls.
        internal void lwcbOj4r6()
        {
            advancedMode = tipsBox.Checked;
            maxSwitch.SetToolTipActive(advancedMode);
            foreach (WaterDrop drop in drops) drop.SetToolTipActive(advancedMode);
            runAllButton.Enabled = true;
        }

        // Asks for the stake and period (the StakeSelector dialog), then runs steps 2 to 7 on them one after the other.
        internal void RunCompleteAnalysis()
        {
            StakeSelector.StakeSelectionForm choice = new StakeSelector.StakeSelectionForm();
            if (choice.ShowDialog() != DialogResult.OK) return;
            currentStake = choice.SelectedStake;
            ProgressTracker.Start(this);
            try { RunAllSteps(choice, currentStake, choice.SessionName, choice.StartDate, choice.EndDate); }
            finally { ProgressTracker.Stop(); RefreshSummaries(); }
        }

        internal void RunAllSteps(StakeSelector.StakeSelectionForm c, Stake stake, string period, DateTime from, DateTime to)
        {
            Action[] steps =
            {
                () => ChartDashboard.ChartDashboardControl.Instance.DisplaySession(false, c.HasStoredValue, stake != null, maxSwitchOn, c.ShowAll, from, to, period, 0, null, stake?.NameAndCurrencyAndGameType, stake, null, null, false),
                () => App.Shared.CertificateControl.Instance.ShowResults(true, c.HasStoredValue, stake != null, maxSwitchOn, c.ShowAll, from, to, period, 0, null, stake?.NameAndCurrencyAndGameType, stake, null, null, false),
                () => PositionStatsUi.PositionStatsView.Instance.ApplyStakeFilter(stake, period, c.HasStoredValue, c.IsCashGame, c.ShowAll, from, to),
                () => global::Controls.ValueGrid.DateSelectionPanel.Instance.SetSelectedFilter(stake, c.IsCashGame, c.ShowAll, period, from, to),
                () => App.Selection.DateRangePanel.Instance.ApplyFilters(stake, c.IsCashGame, c.ShowAll, period, from, to),
                () => Mainf.Instance.RunAllFilters(stake, period, maxSwitchOn, c.ShowAll, c.HasStoredValue, from, to),
            };
            for (int i = 0; i < steps.Length; i++)
            {
                ReportStatus("Step " + (i + 2));
                try { steps[i](); }
                catch (Exception ex) { ErrorHandling.ErrorReporter.Report(ex, "Step " + (i + 2)); }
            }
        }

        // Drives the progress window of a complete analysis.
        internal class AnalysisProgress
        {
            private Step1CompleteAnalysisProgress window;

            internal void Start(Control owner)
            {
                window = new Step1CompleteAnalysisProgress(true);
                window.Show();
            }

            internal void Stop()
            {
                window?.CloseForm();
                window = null;
            }

            internal bool Report(string text)
            {
                window?.UpdateProgress(text);
                return window != null;
            }

            internal void Advance(bool done, int step)
            {
                Report("Step " + step);
                Instance?.LoadStep(true, step);
            }
        }
    }
}
