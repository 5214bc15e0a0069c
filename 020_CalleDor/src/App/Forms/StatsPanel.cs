/*
 * Hosts a statistics panel that lets the user pick a date range, preset and stake, then fills the
 * panel and its results grid through PopulateStats. It stacks LevelGauge previews in a scrolling
 * host; clicking one highlights it, collapses the filter area and shows that gauge's reading.
 * LoadStatistics drives a chain of modal dialogs and shows a wait form from a BackgroundWorker,
 * which stays open while isBusy is true. BuildStatistics fills the same view from the latest
 * stored report instead of from dialogs. The constructor stores the instance in the static
 * Instance field so other code can reach it.
 */
using System;
using Reports = StatReports;
using Dialogs3 = StakePicker;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using CalleDor._5;

namespace App.Forms
{
    internal partial class StatsPanel : UserControl
    {
        /// <summary>
        /// Three localized column captions, resolved once when the panel is constructed.
        /// </summary>
        List<string> columnNames = new List<string>(new string[] {
        StringTable.StringTable.Get(137756),
        StringTable.StringTable.Get(137772),
        StringTable.StringTable.Get(137778)
        });

        /// <summary>
        /// Set only by the constructor, and only on the path that runs past the design-state check.
        /// </summary>
        internal static StatsPanel Instance = null;

        /// <summary>
        /// Last preview the user selected; ApplyLocalizedText selects it again so its display is
        /// rebuilt in the new language.
        /// </summary>
        Gauges.LevelGauge selectedPreview = null;

        /// <summary>
        /// Height of panelFilterContent saved before expanding, so collapsing can restore the exact
        /// original size.
        /// </summary>
        int expandedHeight = 0;

        /// <summary>
        /// Tracks the filter area state so SetFilterExpanded can ignore requests that would not
        /// change it.
        /// </summary>
        bool isFilterExpanded = false;

        /// <summary>
        /// The wait form on the worker thread keeps pumping messages for as long as this flag is
        /// true.
        /// </summary>
        bool isBusy = false;

        List<Gauges.LevelGauge> SelectedItems = new List<Gauges.LevelGauge>();

        List<Gauges.LevelGauge> PendingItems = new List<Gauges.LevelGauge>();

        List<Gauges.LevelGauge> allRows = new List<Gauges.LevelGauge>();

        /// <summary>
        /// Results dialog whose grid receives one column per stat name in the constructor.
        /// </summary>
        internal RowMergeTool.RowMergeForm Results = new RowMergeTool.RowMergeForm();

        internal bool UseAlternateView = true;

        string CategoryName = null;

        bool hasLoaded = true;

        Measurements.ChartQuery ActiveSelection = null;

        internal bool IsDetailVisible = false;

        private IContainer components = null;
        private Splitter splitterSummary;
        private Label labelSummaryTitle;
        private DevComponents.DotNetBar.PanelEx panelSummary;
        private Splitter splitterDetails;
        private Label labelDetailsTitle;
        private Label labelPeriodTitle;
        private Splitter splitterPeriod;
        private DevComponents.DotNetBar.PanelEx panelPeriod;
        private Splitter splitterTotals;
        private Label labelTotalsTitle;
        private DevComponents.DotNetBar.PanelEx panelTotals;
        private Label labelStakesTitle;
        private DevComponents.DotNetBar.PanelEx panelStakes;
        private Splitter splitterStakes;
        private DevComponents.DotNetBar.PanelEx panelHeader;
        private Label labelStatus;
        private DevComponents.DotNetBar.PanelEx panelFooter;
        private Splitter splitterFooter;
        private Label labelCaption;
        private DevComponents.DotNetBar.Controls.GroupPanel GroupContainer;
        private DevComponents.DotNetBar.PanelEx panelFiltersBody;
        private Splitter splitterFilters;
        private Label labelDateTitle;
        private DevComponents.DotNetBar.PanelEx panelFilterToggle;
        private DevComponents.DotNetBar.PanelEx panelFilterContent;
        private CalleDor.Controls.HoverLabelButton RightArrow;
        private DevComponents.DotNetBar.ExpandablePanel detailsPanel;
        private DevComponents.DotNetBar.PanelEx panelHelp;
        private Label averageLabel;
        private Label labelWins;
        private Label labelLosses;
        private Label labelPushes;
        private Label labelVoids;
        private Label labelAverage;
        private Label firstCountLabel;
        private Panel ScrollHost;
        private ListBox FilterList;
        private CalleDor.Controls.HoverLabelButton LeftArrow;
        private PictureBox expandIcon;
        private DevComponents.DotNetBar.PanelEx SecondaryLabel;
        private DevComponents.DotNetBar.PanelEx PrimaryLabel;
        public PictureBox logoPicture;
        private Label labelRange;
        private Label labelRangeValue;
        private Label hintLabel;
        private ZedGraph.ZedGraphControl ChartControl;
        private DevComponents.DotNetBar.PanelEx panelChart;
        private ZedGraph.ZedGraphControl GaugeControl;
        private PictureBox GaugeImage;
        private Label GaugeValueLabel;
        private Label labelSubtitle;
        private LinkLabel linkHelp;
        private ToolTip tooltips;

        public StatsPanel()
        {
            InitializeComponent();

            labelStatus.Text = string.Empty;

            // The remaining setup (grid columns, gauge sizing, chart, tooltips, Instance) runs
            // only when IsDesignModeEnabled returns true for this control.
            if (!Components.Design.ComponentDesignState.IsDesignModeEnabled(this)) return;

            // This is a static switch, so it turns off cross-thread checks for every control in
            // the process, not just this panel.
            Control.CheckForIllegalCrossThreadCalls = false;
            string[] names = Localization.Localizer.GetStatNames(false, false);
            foreach (string name in names)
                Results.mainGrid.Columns.Add(name, name);
            // Makes the chart control the same size as the gauge picture box.
            GaugeControl.Size = GaugeImage.Size;
            Instance = this;

            // Draws the chart with no data so it is not blank at start.
            RenderChart(null);

            AssignTooltips();
        }

        internal void ApplyLocalizedText()
        {
            // Passing null mouse arguments is enough because SelectPreview only reads the sender.
            if (selectedPreview != null) SelectPreview(selectedPreview, null);
            AssignTooltips();
            labelDateTitle.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137794)).ToUpper();
            labelCaption.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137806)).ToUpper();
            labelStakesTitle.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137818)).ToUpper();
            labelDetailsTitle.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137830)).ToUpper();
            labelPeriodTitle.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137842)).ToUpper();
            linkHelp.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137854));
            GroupContainer.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137866));
            panelHelp.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137878));
            detailsPanel.TitleText = Localization.Localizer.Translate(StringTable.StringTable.Get(137890));
            panelChart.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137902));
            labelRangeValue.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137914));
            hintLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137926));
            labelRange.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(137938));
            // Forwards the language change to the shared preview list.
            Previews.Ui.PreviewListControl.Instance.ApplyLocalizedText();
        }

        internal void SetTooltipsActive(bool active) { tooltips.Active = active; }

        /// <summary>
        /// Longer hints are passed through WrapText so their tooltips break across several lines.
        /// </summary>
        void AssignTooltips()
        {
            tooltips.SetToolTip(linkHelp, Localization.Localizer.Translate(StringTable.StringTable.Get(137950)));
            tooltips.SetToolTip(panelHelp, Localization.Localizer.Translate(StringTable.StringTable.Get(137962)));
            tooltips.SetToolTip(PrimaryLabel, Localization.Localizer.Translate(StringTable.StringTable.Get(137974)));
            tooltips.SetToolTip(SecondaryLabel, Localization.Localizer.Translate(StringTable.StringTable.Get(137986)));
            tooltips.SetToolTip(panelChart, Localization.Localizer.Translate(StringTable.StringTable.Get(137998)));
            // The arrow buttons are custom controls with their own tooltip setter, not the shared
            // ToolTip component.
            RightArrow.SetTooltipText(Helpers.FormHelpers.WrapText(Localization.Localizer.Translate(StringTable.StringTable.Get(138010))));
            LeftArrow.SetTooltipText(Helpers.FormHelpers.WrapText(Localization.Localizer.Translate(StringTable.StringTable.Get(138022))));
            tooltips.SetToolTip(GaugeImage, Helpers.FormHelpers.WrapText(Localization.Localizer.Translate(StringTable.StringTable.Get(138034))));
            tooltips.SetToolTip(labelRangeValue, Helpers.FormHelpers.WrapText(Localization.Localizer.Translate(StringTable.StringTable.Get(138046))));
            tooltips.SetToolTip(hintLabel, Helpers.FormHelpers.WrapText(Localization.Localizer.Translate(StringTable.StringTable.Get(138058))));
            tooltips.SetToolTip(labelRange, Helpers.FormHelpers.WrapText(Localization.Localizer.Translate(StringTable.StringTable.Get(138070))));
            tooltips.SetToolTip(expandIcon, Helpers.FormHelpers.WrapText(Localization.Localizer.Translate(StringTable.StringTable.Get(138082))));
        }

        void OnPlaceholder(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stacks the previews top to bottom, each overlapping the one above by one pixel. With
        /// heights of 40 the tops are 0, 39 and 78. Each call attaches new click, enter and leave
        /// handlers to every preview it is given.
        /// </summary>
        void LayoutPreviews(List<Gauges.LevelGauge> allStatPreviews)
        {
            int num = 0;
            var enumerator = allStatPreviews.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    var preview = enumerator.Current;
                    preview.RefreshDisplay();
                    preview.Location = new Point(0, num);
                    // Each preview is made 17 pixels narrower than the scrolling host.
                    preview.Width = ScrollHost.Width - 17;
                    preview.MouseClick += new MouseEventHandler(SelectPreview);
                    preview.MouseEnter += new EventHandler(OnPreviewMouseEnter);
                    preview.MouseLeave += new EventHandler(OnPreviewMouseLeave);
                    ScrollHost.Controls.Add(preview);
                    preview.Refresh();
                    num += preview.Height - 1;
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }

        void OnPreviewMouseLeave(object sender, EventArgs e) { this.Cursor = Cursors.Default; }

        void OnPreviewMouseEnter(object sender, EventArgs e)
        {
            if (!(sender as Gauges.LevelGauge).IsOffline && !(sender as Gauges.LevelGauge).Reading.IsLocked) this.Cursor = Cursors.No;
        }

        /// <summary>
        /// Paint handler that draws a one-pixel black vertical line at the left edge and at the
        /// right edge of the sender picture box.
        /// </summary>
        void DrawSeparatorLines(object sender, PaintEventArgs e)
        {
            PictureBox picture = sender as PictureBox;
            Graphics graphics = e.Graphics;
            Pen p = new Pen(Brushes.Black, 1f);
            graphics.DrawLine(p, 0, 0, 0, picture.Height);
            graphics.DrawLine(p, picture.Width, 0, picture.Width, picture.Height);
        }

        /// <summary>
        /// Shows the clicked gauge's reading in the detail area. Offline or locked gauges are
        /// ignored. Otherwise the clicked gauge is highlighted and remembered, every other gauge in
        /// the host loses its highlight, and the filter area collapses.
        /// </summary>
        void SelectPreview(object sender, MouseEventArgs e)
        {
            Gauges.LevelGauge clicked = (sender as Gauges.LevelGauge);

            if (clicked.IsOffline || clicked.Reading.IsLocked) return;

            clicked.ApplyHighlight();
            selectedPreview = clicked;

            // Controls that are not gauges, if any are in the host, are skipped.
            foreach (Control obj in ScrollHost.Controls)
            {
                if (!(obj is Gauges.LevelGauge)) continue;
                Gauges.LevelGauge other = (obj as Gauges.LevelGauge);
                if (other != sender) other.ClearHighlight();
            }
            // Collapses the filter panel so the details for the new selection are not hidden
            // behind it.
            SetFilterExpanded(false);
            RefreshDisplay(clicked.Reading);
        }

        void OnFilterToggleClick(object sender, EventArgs e) { SetFilterExpanded(!isFilterExpanded); }

        /// <summary>
        /// Moves the filter toggle and content panels instead of resizing the group. Expanding pins
        /// the toggle to the group's top and stretches the content upward while its bottom edge
        /// stays put. Collapsing reverses this and puts the toggle directly above the content.
        /// </summary>
        void SetFilterExpanded(bool expand)
        {
            // Returning early keeps a second expand from overwriting expandedHeight with the
            // already stretched height.
            if (isFilterExpanded == expand) return;

            if (expand)
            {
                // Saved now because the height is about to grow.
                expandedHeight = panelFilterContent.Height;
                expandIcon.Image = global::CalleDor._5.Properties.Resources.BitmapResource009();
                panelFilterContent.BringToFront();
                panelFilterToggle.BringToFront();

                panelFilterToggle.Location = GroupContainer.Location;

                // Gap between the content's current top and the moved toggle. Example: content top
                // 200, height 100, toggle bottom now 50, so the gap is 150; the content moves to
                // top 50 with height 250, and its bottom stays at 300.
                int cha = panelFilterContent.Top - panelFilterToggle.Bottom;
                panelFilterContent.Location = new Point(panelFilterContent.Location.X, panelFilterToggle.Bottom);
                panelFilterContent.Height += cha;
            }
            else
            {
                expandIcon.Image = global::CalleDor._5.Properties.Resources.BitmapResource013();

                // Amount the content grew while expanded: with the numbers above, 250 - 100 = 150.
                int cha = panelFilterContent.Height - expandedHeight;
                panelFilterContent.Height -= cha;

                // Shifting the top down by the same 150 puts the content back at 200 with height
                // 100.
                panelFilterContent.Location = new Point(panelFilterContent.Location.X, panelFilterContent.Location.Y + cha);
                // The toggle sits directly above the restored content.
                panelFilterToggle.Location = new Point(panelFilterToggle.Location.X, panelFilterContent.Top - panelFilterToggle.Height);
            }
            isFilterExpanded = expand;
        }

        void OnHelpLinkEnter(object sender, EventArgs e) { this.Cursor = Cursors.Hand; }

        void OnHelpLinkLeave(object sender, EventArgs e) { this.Cursor = Cursors.Default; }

        internal void ShowResultsDialog() { Results.ShowDialog(); }

        void OnResultsClick(object sender, EventArgs e) { ShowResultsDialog(); }

        /// <summary>
        /// Runs a chain of modal dialogs, and the user cancelling any of them ends the load with
        /// nothing changed. The settings dialog supplies the date range, preset flag, selected
        /// value and day count. Its IsSecondChosen flag then decides between a chart-option dialog
        /// and a stake picker. After that, the stats are filled while the wait form is shown.
        /// </summary>
        internal void LoadStatistics()
        {
            bool useStakeList = true;
            bool includeAll = true;
            DateTime FromDate = ConfigStore.StartDate;
            DateTime ToDate = ConfigStore.EndDate;
            string selectedValue = null;
            int maxstakes = -1;

            // The dates are read before the dialog as defaults and read again after OK in case the
            // user changed them.
            if (ConfigStore.ShowDialog() == DialogResult.OK)
            {
                useStakeList = ConfigStore.IsSecondChosen;
                FromDate = ConfigStore.StartDate;
                ToDate = ConfigStore.EndDate;
                includeAll = ConfigStore.UsesPreset;
                selectedValue = ConfigStore.SelectedValue;
                maxstakes = ConfigStore.SelectedDays;
            }
            else return;

            bool toRemoveEd2Graph = true;
            bool isCustom = ConfigStore.IsCustom;
            Stake selectedStake = null;

            // Without the stake list, only the chart option is asked for and selectedStake stays
            // null.
            if (!useStakeList)
            {
                if (StartupLogger.ShowDialog() == DialogResult.OK) toRemoveEd2Graph = StartupLogger.IncludeChart;
                else return;
            }
            else
            {
                // Loading all stakes for the range can take a while, so the wait cursor is shown
                // only around that call.
                this.Cursor = Cursors.WaitCursor;
                Dialogs3.StakeListDialog stakeDialog = new Dialogs3.StakeListDialog(Stake.GetAllStakes(includeAll, FromDate, ToDate, selectedValue, maxstakes, isCustom));
                this.Cursor = Cursors.Default;

                // Checking IsDisposed first means ShowDialog is never called on a picker that is
                // already disposed.
                if (stakeDialog.IsDisposed || stakeDialog.ShowDialog() != DialogResult.OK) return;
                selectedStake = stakeDialog.SelectedStake;
            }

            // Lets pending paint messages run so the closed dialogs vanish before the heavy work
            // starts.
            Application.DoEvents();
            // The worker only shows the wait form; the stats themselves are filled on the calling
            // thread below.
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(OnLoadingWorkDoWork);
            worker.RunWorkerAsync(false);

            // PopulateStats runs under the English culture, and the previous culture is put back
            // as soon as it returns.
            Busy.LocaleSwitcher.ApplyEnglishCulture();
            PopulateStats(false, includeAll, useStakeList, toRemoveEd2Graph, isCustom, FromDate, ToDate, selectedValue, maxstakes, selectedStake, null, null, false);
            Busy.LocaleSwitcher.RestoreCulture();
        }

        /// <summary>
        /// Shows a wait form centred on the panel and keeps it alive by pumping messages while
        /// isBusy is true. The boolean worker argument is passed to Configure.
        /// </summary>
        void OnLoadingWorkDoWork(object sender, DoWorkEventArgs e)
        {
            Overlays.WaitForm waitForm = new Overlays.WaitForm(false);
            Point p = this.PointToScreen(this.Location);
            // Centre point is the panel's screen position plus half its size, minus half the
            // form's size.
            waitForm.Location = new Point((p.X + (this.Width / 2)) - (waitForm.Width / 2), (p.Y + (this.Height / 2)) - (waitForm.Height / 2));
            waitForm.Configure((bool)e.Argument);
            waitForm.Show();
            // The same centred position is set again after Show, so the form ends up centred.
            waitForm.Location = new Point((p.X + (this.Width / 2)) - (waitForm.Width / 2), (p.Y + (this.Height / 2)) - (waitForm.Height / 2));
            while (isBusy) Application.DoEvents();
            waitForm.Close();
        }

        /// <summary>
        /// Fills the panel from the latest stored report instead of from user dialogs. Any
        /// exception is passed to the error reporter instead of reaching the caller.
        /// </summary>
        internal void BuildStatistics()
        {
            try
            {
                bool showChart = true;
                bool isCustom = true;
                string pokerFileText = null;
                bool hasFileText = false;
                // The ref arguments are filled in by the report selector, so their starting values
                // here are only defaults.
                var report = Reports.StatReport.SelectLatestReport(true, ref showChart, ref isCustom, ref pokerFileText);
                if (report == null) return;
                hasFileText = pokerFileText != null;
                // When the text contains the first marker, the name is the trimmed text before the
                // second marker. If the second marker is absent, IndexOf returns -1, Substring
                // throws, and the catch below reports it.
                var pokerFileName = pokerFileText == null ? null : pokerFileText.Contains(StringTable.StringTable.Get(138094)) ? pokerFileText.Substring(0, pokerFileText.IndexOf(StringTable.StringTable.Get(138100))).Trim() : pokerFileText;
                string[] statNames = Localization.Localizer.GetStatNames(false, false);
                List<object[]> rows = new List<object[]>();
                foreach (string statName in statNames)
                {
                    // When the full-version check is false, names not in ExcludedNames get a zero
                    // row. Names in that list, or every name when the check is true, take their
                    // value from the report.
                    if (!Options.AppEnvironment.IsFullVersion() && !ExcludedNames.Contains(statName))
                        rows.Add(new object[] { statName, 0f });
                    else
                    {
                        // The first entry whose code matches wins. A name with no matching entry
                        // gets no row at all, so rows can be shorter than statNames.
                        foreach (var entry in report.Entries)
                        {
                            if (entry.Code.Equals(statName))
                            {
                                rows.Add(new object[] { statName, (float)entry.Weight });
                                break;
                            }
                        }
                    }
                }
                // The third argument, which LoadStatistics uses for the stake-list flag, here is
                // whether the report supplied file text. Both range dates are the current time,
                // the day count is -1 and no stake is given; the built rows, the report and true
                // are passed last.
                PopulateStats(false, false, hasFileText, showChart, isCustom, DateTime.Now, DateTime.Now, pokerFileName, -1, null, rows, report, true);
            }
            catch (Exception ex)
            {
                // Reports the failure; BuildStatistics itself returns normally.
                ErrorReporting.ErrorReporter.Report(ex);
            }
        }
    }
}
