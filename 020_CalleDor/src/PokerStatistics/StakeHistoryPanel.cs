/*
 * A WinForms panel that shows, for six table positions, the player's best hole-card results as bar
 * controls, derives rule-based leak findings from those results, and lists the individual hands
 * behind a clicked card in a grid. Filters come from three places: the action-filter combo, the
 * game-type combo (whose third entry opens a stake picker) and a date-range dialog. Every filter
 * change ends in RefreshAnalysis, which calls AnalyzePositions. AnalyzePositions fills each bar
 * and stores its hand list in the bar's Tag; FindLeaks later reads those Tags through
 * CollectLosingHands, so bars must be loaded before leaks are sought. Several methods detach and
 * reattach SelectedIndexChanged so that changing a selection in code does not start a reanalysis.
 */
using System;
using Dialogs3 = StakePicker;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Components.Design;
using DateRanges;
using GridControls;
using HandEquityViews;
using HandHistory;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using CalleDor._5;
using CalleDor.Controls;
using LeakReports;
using Leaks;
using Localization;

namespace PokerStatistics {
    using Strings = StringTable.StringTable;
    /// <summary>
    /// Positions are handled through parallel arrays indexed 0 to 5 in the order of positionTypes.
    /// positionNames, positionTypes and positionBars must keep the same length and order. Index 0
    /// (PositionType.BlindBig) is the position that is skipped and hidden when time is included.
    /// </summary>
    internal class StakeHistoryPanel : UserControl {
        
        /// <summary>
        /// Bars in the same order as positionNames and positionTypes. The array is built in the
        /// constructor after InitializeComponent, so it is null until then.
        /// </summary>
        private EquityBarControl[] positionBars;
        
        /// <summary>
        /// Display titles, one per position. They are also passed as the position title to
        /// LoadHands and FindLeaks, so the title comparisons inside FindLeaks and
        /// CollectLosingHands only succeed when they yield the same strings as these entries.
        /// </summary>
        private string[] positionNames;
        
        /// <summary>
        /// Position filters handed to the hand queries; entry i decides which hands appear on
        /// positionBars[i].
        /// </summary>
        private PositionType[] positionTypes;
        
        /// <summary>
        /// Refers to the most recently constructed panel. It is assigned right after
        /// InitializeComponent in the constructor.
        /// </summary>
        internal static StakeHistoryPanel Instance;
        
        /// <summary>
        /// Action-filter keys indexed by actionFilterCombo.SelectedIndex. The combo is built with
        /// four items, so this array must also keep four entries. FindLeaks branches on these key
        /// values.
        /// </summary>
        private string[] actionFilterKeys;
        
        /// <summary>
        /// Stays true until the first non-batch analysis has switched on a default position toggle.
        /// </summary>
        private bool firstLoad;
        
        /// <summary>
        /// Supplies the player name, date range, time option and fixed-label flag to every query.
        /// LoadDateRange loads its settings and OnDateRangeClick lets the user change them.
        /// </summary>
        private DateRangeDialog dateRangeDialog;
        
        /// <summary>
        /// Range start as last applied by ApplyDateRange. With a fixed label, the range runs from a
        /// fixed 1970 date to tomorrow.
        /// </summary>
        private DateTime rangeStart;
        
        private DateTime rangeEnd;
        
        /// <summary>
        /// Stake chosen in the stake picker while game-type index 2 is active. It is null for the
        /// other entries and is passed as the stake argument to all queries.
        /// </summary>
        private CalleDor._5.Stake selectedStake;
        
        /// <summary>
        /// Last accepted game-type index. CydaZoTypeChanged restores it when the stake picker is
        /// cancelled.
        /// </summary>
        private int previousGameTypeIndex;
        
        /// <summary>
        /// Designer container; it owns the tooltip and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// Lists single hands for a clicked hole-card item. Each row's Tag holds its HandSummary so
        /// that a double-click can replay it.
        /// </summary>
        private CellBadgeGrid handsGrid;
        private DevComponents.DotNetBar.Controls.GroupPanel adviceGroup;
        private EquityBarControl bigBlindBar;
        private EquityBarControl smallBlindBar;
        private EquityBarControl buttonBar;
        private EquityBarControl cutoffBar;
        private EquityBarControl hijackBar;
        private EquityBarControl underTheGunBar;
        /// <summary>
        /// Four-item drop-down list whose selected index picks the entry of actionFilterKeys used
        /// in every analysis.
        /// </summary>
        private System.Windows.Forms.ComboBox actionFilterCombo;
        private System.Windows.Forms.Panel filterPanel;
        /// <summary>
        /// Opens the date dialog. Its Tag becomes non-null only after the user confirms the dialog,
        /// and UpdateLanguage uses that to choose between the default caption and the dialog
        /// summary.
        /// </summary>
        private HoverLabelButton dateRangeButton;
        /// <summary>
        /// Index 0 analyses as six-max, index 1 as not six-max, and index 2 prompts for a specific
        /// stake. The constructor and SyncGameType set the index with the handler detached, so
        /// those changes start no analysis.
        /// </summary>
        public System.Windows.Forms.ComboBox gameTypeCombo;
        private System.Windows.Forms.Label viewByLabel;
        private System.Windows.Forms.Panel advicePanel;
        private System.Windows.Forms.Label adviceLabel;
        /// <summary>
        /// The six toggles choose which position's advice fills adviceLabel. OnPositionToggleClick
        /// keeps exactly one of them on after a click.
        /// </summary>
        private HoverLabelButton cutoffToggle;
        private HoverLabelButton underTheGunToggle;
        private HoverLabelButton buttonToggle;
        private HoverLabelButton hijackToggle;
        private HoverLabelButton smallBlindToggle;
        private HoverLabelButton bigBlindToggle;
        private System.Windows.Forms.PictureBox helpPicture;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bigBlindsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountColumn;
        
        /// <summary>
        /// The order of steps matters: the arrays are built first, then the designer controls, then
        /// the bar array that refers to those controls.
        /// </summary>
        public StakeHistoryPanel() {
            positionNames = new string[] {
                    Strings.GetString(318460),
                    Strings.GetString(318468),
                    Strings.GetString(318476),
                    Strings.GetString(318484),
                    Strings.GetString(318494),
                    Strings.GetString(318502)};
            positionTypes = new PositionType[] {
                    PositionType.BlindBig,
                    PositionType.BlindSmall,
                    PositionType.Button,
                    PositionType.Cut,
                    PositionType.HiJack,
                    PositionType.UnderFirst};
            actionFilterKeys = new string[] {
                    Strings.GetString(318510),
                    Strings.GetString(318536),
                    Strings.GetString(318558),
                    Strings.GetString(318574)};
            // Set to true so that the first interactive analysis picks a default position toggle.
            firstLoad = true;
            dateRangeDialog = new DateRangeDialog(true, false, true);
            selectedStake = null;
            previousGameTypeIndex = 0;
            components = null;
            // Must run before any control field is used; before this call every designer field is
            // null.
            InitializeComponent();
            Instance = this;
            // InitializeComponent already attached CydaZoTypeChanged. Without this detach, setting
            // index 0 would call RefreshAnalysis while positionBars is still null and
            // actionFilterCombo has no selection, so actionFilterKeys[-1] would throw outside the
            // try block.
            gameTypeCombo.SelectedIndexChanged -= new System.EventHandler(CydaZoTypeChanged);
            gameTypeCombo.SelectedIndex = 0;
            gameTypeCombo.SelectedIndexChanged += new System.EventHandler(CydaZoTypeChanged);
            {
                // Built only here, after InitializeComponent, because the bar fields are null
                // before that call; the order must match positionNames.
                positionBars = new EquityBarControl[] {
                        bigBlindBar,
                        smallBlindBar,
                        buttonBar,
                        cutoffBar,
                        hijackBar,
                        underTheGunBar};
                // The loop runs over positionNames but indexes positionBars, so both arrays need
                // six entries.
                for (int c = 0; (c < positionNames.Length); c++) {
                    positionBars[c].SetTitle(positionNames[c]);
                    // Clicks on single items inside any bar go to OnBarItemClicked, which refills
                    // handsGrid. Clicks on a bar itself are wired separately to
                    // OnPositionBarClick.
                    positionBars[c].ItemClicked += new EquityBarControl.ItemClickEventHandler(OnBarItemClicked);
                }
				handsGrid.centerText = true;
            }
        }
        
        /// <summary>
        /// Makes the game-type combo match the six-max setting held by UCStep1New: index 0 if
        /// six-max, else index 1. Because the handler is detached, no analysis runs, selectedStake
        /// is left as it is, and previousGameTypeIndex is not updated.
        /// </summary>
        public void SyncGameType() {
            gameTypeCombo.SelectedIndexChanged -= new System.EventHandler(CydaZoTypeChanged);
            gameTypeCombo.SelectedIndex = CalleDor._5.UCStep1New.Instance.Is6Max ? 0 : 1;
            gameTypeCombo.SelectedIndexChanged += new System.EventHandler(CydaZoTypeChanged);
        }
        
        /// <summary>
        /// Re-translates captions and the combo items for the current language, then rebuilds the
        /// advice text and the date caption.
        /// </summary>
        internal void UpdateLanguage() {
            adviceGroup.Text = Localizer.Translate(Strings.GetString(318592)).ToUpper();
            toolTip.SetToolTip(helpPicture, Localizer.Translate(Strings.GetString(318604)));
            viewByLabel.Text = Localizer.Translate(Strings.GetString(318616));
            dateColumn.HeaderText = Localizer.Translate(Strings.GetString(318628));
            // Replacing item texts in the combo must not count as a filter change, so the handler
            // is detached until all four items are set.
            actionFilterCombo.SelectedIndexChanged -= new System.EventHandler(OnActionFilterChanged);
            actionFilterCombo.Items[0] = Localizer.Translate(Strings.GetString(318640));
            actionFilterCombo.Items[1] = Localizer.Translate(Strings.GetString(318652));
            actionFilterCombo.Items[2] = Localizer.Translate(Strings.GetString(318664));
            actionFilterCombo.Items[3] = Localizer.Translate(Strings.GetString(318676));
            actionFilterCombo.SelectedIndexChanged += new System.EventHandler(OnActionFilterChanged);
            // Only refreshes the advice text in the new language; the bars are not queried again.
            // It is skipped while no filter is selected, because actionFilterKeys[-1] would throw.
            if ((actionFilterCombo.SelectedIndex != -1)) {
                FindLeaks(-1, actionFilterKeys[actionFilterCombo.SelectedIndex], true);
            }
            // A null Tag means the user never confirmed the date dialog, so a default caption is
            // built from fixed strings. Otherwise ComputeRange brings the dialog's range up to
            // date before its Summary becomes the caption.
            if ((dateRangeButton.Tag == null)) {
                dateRangeButton.Text = Localizer.Translate(Strings.GetString(318688)) + Strings.GetString(318700) + Localizer.Translate(Strings.GetString(318708)) + Strings.GetString(318720);
            }
            else {
                dateRangeDialog.ComputeRange();
                dateRangeButton.Text = dateRangeDialog.Summary;
            }
        }
        
        /// <summary>
        /// Returns a translated caption for an action-filter index. Indices 0, 1 and 2 map to their
        /// own strings; any other value, including 3 or -1, falls through to the last string.
        /// </summary>
        internal string GetActionFilterLabel(int index) {
            string key = ((index == 0) 
                            ? Strings.GetString(318762) 
                            : ((index == 1) 
                                ? Strings.GetString(318750) 
                                : ((index == 2) 
                                    ? Strings.GetString(318738) 
                                    : Strings.GetString(318726))));
            return Localizer.Translate(key);
        }
        
        /// <summary>
        /// Renders an 805×880 report image: a background, a title naming the current action filter,
        /// an optional registered e-mail and all six bars side by side. The caller receives the
        /// bitmap as an Image and owns it.
        /// </summary>
        internal System.Drawing.Image RenderReport(bool includeEmail) {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(805, 880);
            System.Drawing.Image image = bitmap;
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image);
            System.Drawing.Font titleFont = new System.Drawing.Font(this.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font emailFont = new System.Drawing.Font(this.Font.FontFamily, 13F, System.Drawing.FontStyle.Regular);
            // The background is stretched to the full image width but keeps its own height, so the
            // region below it stays as the bitmap's initial contents.
            graphics.DrawImage(CalleDor._5.Properties.Resources.ReportBackground(), 0, 0, image.Width, CalleDor._5.Properties.Resources.ReportBackground().Height);
            graphics.FillRectangle(System.Drawing.Brushes.Black, 0, (image.Height - 5), image.Width, (image.Height - 5));
            string text = Localizer.Translate(Strings.GetString(318774)) + Strings.GetString(318786) + Localizer.Translate(Strings.GetString(318798)) + Strings.GetString(318810) + GetActionFilterLabel(actionFilterCombo.SelectedIndex);
            System.Drawing.SizeF textSize = graphics.MeasureString(text, titleFont);
            // The title is centered in the area to the right of x = 100. With a width of 805, the
            // center is 100 + (705 / 2) = 452 in integer arithmetic, and half the measured text
            // width is then subtracted.
            graphics.DrawString(text, titleFont, System.Drawing.Brushes.White, (100 + ((image.Width - 100) / 2)) - (textSize.Width / 2f), 65f);
            // The e-mail line, centered the same way at y = 89, appears only when the caller asks
            // for it and a registered address exists.
            if (includeEmail && CalleDor._.Mainf.instance.GetRegisteredMail() != null) {
                text = CalleDor._.Mainf.instance.GetRegisteredMail();
                textSize = graphics.MeasureString(text, emailFont);
                graphics.DrawString(text, emailFont, System.Drawing.Brushes.White, (100 + ((image.Width - 100) / 2)) - (textSize.Width / 2f), 89f);
            }
            // Bars are placed left to right from (25, 190), each shifted by its width plus 35.
            // With the designer width of 96, they start at x = 25, 156, 287, 418, 549 and 680, and
            // the last ends at 776, inside the 805 width.
            int left = 25;
            int top = 190;
            EquityBarControl[] bars = positionBars;
            for (int i = 0; i < bars.Length; i++) {
                    EquityBarControl bar = bars[i];
                    ColorBar.ColorBar mainBar = bar.GetMainBar();
                    bar.DrawToBitmap(bitmap, new System.Drawing.Rectangle(left, top, bar.Width, bar.Height));
                    // The bar's main color bar is drawn a second time over the bar image, at its
                    // offset inside the bar, but only while it is visible.
                    if (mainBar.Visible) {
                        mainBar.DrawToBitmap(bitmap, new System.Drawing.Rectangle((left + mainBar.Location.X), (top + mainBar.Location.Y), mainBar.Width, mainBar.Height));
                    }
                    left = (left + (bar.Width + 35));
            }
            return image;
        }

        /// <summary>
        /// Forces exactly one reanalysis with filter 0. It first moves silently to index 1 and then
        /// sets index 0 with the handler attached. The index therefore really changes and
        /// SelectedIndexChanged fires even when 0 was already selected.
        /// </summary>
        internal void ResetActionFilter() {
            this.actionFilterCombo.SelectedIndexChanged -= new System.EventHandler(this.OnActionFilterChanged);
            this.actionFilterCombo.SelectedIndex = 1;
            this.actionFilterCombo.SelectedIndexChanged += new System.EventHandler(this.OnActionFilterChanged);
            this.actionFilterCombo.SelectedIndex = 0;
        }
        
        /// <summary>
        /// Runs a batch analysis once per action filter, from the last combo index down to 0, and
        /// shows a status line for each. The loop uses the combo's item count to index
        /// actionFilterKeys, so both need the same length.
        /// </summary>
        internal void AnalyzeAllActionFilters(CalleDor._5.Stake stake, string playerName, bool allDates, bool sixMax, bool includeTime, System.DateTime from, System.DateTime to) {
            int index = (actionFilterCombo.Items.Count - 1);
            while ((index >= 0)) {
                CalleDor._5.UCStep1New.Instance.ShowStatus(Localizer.Translate(Strings.GetString(318850)) + Strings.GetString(318862) + GetActionFilterLabel(index) + Strings.GetString(318876));
                // batchMode is true, so each run clears the bars afterwards and leaves the advice
                // panel and toggles unchanged. Only the saved step results remain.
                AnalyzePositions(true, stake, playerName, allDates, sixMax, includeTime, from, to, actionFilterKeys[index]);
                index = (index - 1);
            }
        }
        
        /// <summary>
        /// Reanalyses interactively using the current panel state: selectedStake, the dialog's
        /// player and range, six-max when game-type index is 0, and the selected action filter. It
        /// throws if no action filter is selected, because the key index is then -1.
        /// </summary>
        internal void RefreshAnalysis() {
            AnalyzePositions(false, selectedStake, dateRangeDialog.PlayerName, dateRangeDialog.UseFixedLabel, (gameTypeCombo.SelectedIndex == 0), dateRangeDialog.IncludeTime, dateRangeDialog.RangeStart, dateRangeDialog.RangeEnd, actionFilterKeys[actionFilterCombo.SelectedIndex]);
        }
        
        /// <summary>
        /// For each position it queries and aggregates hole-card stats, loads them into the bar,
        /// finds leaks and records a StepResult. It then saves all results and leak rows and moves
        /// the step display on. In batch mode each bar is emptied right after its results are
        /// taken. Any exception is reported, and the cursor is then reset to Default.
        /// </summary>
        private void AnalyzePositions(bool batchMode, CalleDor._5.Stake stake, string playerName, bool allDates, bool sixMax, bool includeTime, System.DateTime from, System.DateTime to, string actionFilter) {
            try {
                // The method does nothing unless ComponentDesignState.IsDesignModeEnabled(this)
                // returns true. This return happens before the wait cursor is set.
                if (!ComponentDesignState.IsDesignModeEnabled(this)) {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                // When time is included, the BlindBig toggle is hidden together with its bar,
                // which the loop below skips.
                bigBlindToggle.Visible = !includeTime;
                System.Collections.Generic.List<StepResult> results = new System.Collections.Generic.List<StepResult>();
                // Sets the last position index whose leaks are analysed with analyze = true.
                // Outside the full version it is 2, so only indices 0 to 2 pass true. In the full
                // version it is 6, which covers all six.
                int lastAnalyzedIndex = !(Options.AppEnvironment.IsFullVersion())
                            ? 2
                            : positionNames.Length;
                System.Collections.Generic.List<object[]> leakRows = new System.Collections.Generic.List<object[]>();
                for (int i = 0; (i < positionNames.Length); i++) {
                        // When time is included, position 0 is skipped. Its bar is hidden only
                        // outside batch mode and is not added to the results.
                        if (((i == 0) 
                                    && includeTime)) {
                            if (!batchMode) {
                                positionBars[i].Hide();
                            }
                            continue;
                        }
                        positionBars[i].Show();
						// The raw per-hand stats are merged by AggregateHands before display. The
						// merged list is what the bar, its Tag and the top summaries are built
						// from.
						System.Collections.Generic.List<HandSummary> hands = HandSummary.GetTopHoleCardStats(stake, playerName, allDates, sixMax, includeTime, from, to, actionFilter, positionTypes[i]);
						hands = HandSummary.AggregateHands(hands);
                        positionBars[i].LoadHands(positionNames[i], hands);
                        // The Tag must hold this list before FindLeaks runs on the next lines,
                        // because CollectLosingHands reads the bar's hands from this Tag.
                        positionBars[i].Tag = hands;
                        // Passing index i makes FindLeaks use positionNames[i] as the title and
                        // return the leaks without touching adviceLabel.
                        System.Collections.Generic.List<LeakRecord> leaks = FindLeaks(i, actionFilter, (i <= lastAnalyzedIndex));
                        StepResult result = new StepResult();
                        result.Name = actionFilter;
                        result.ElementName = positionNames[i];
                        // Only the bar's top 5 summaries are kept in the step result.
                        result.Entries = positionBars[i].GetTopSummaries(5);
                        result.Leaks = leaks;
                        results.Add(result);
                        if ((leaks.Count > 0)) {
                            System.Collections.Generic.List<object[]> rows = leakRows;
                            foreach (LeakRecord leak in leaks) {
                                    // One leak row per leak. It holds the bar's average, as a
                                    // percent or as a ratio depending on UCStep1New.ShowPercent,
                                    // and the leak's first advice note, or an empty string if it
                                    // has none.
                                    rows.Add(new object[] {
                                                    (UCStep1New.ShowPercent 
                                                                ? positionBars[i].AveragePercent() 
                                                                : positionBars[i].AverageRatio()),
                                                    ((leak.adviceNotes.Count > 0) ? leak.adviceNotes[0] : "")});
                            }
                        }
                        // In batch mode the bar and its Tag are reset to empty lists once
                        // recorded, so the next action filter's run and the visible panel do not
                        // show stale hands.
                        if (batchMode) {
                            positionBars[i].Tag = new System.Collections.Generic.List<HandSummary>();
                            positionBars[i].LoadHands(positionNames[i], new System.Collections.Generic.List<HandSummary>());
                        }
                        // Lets pending window messages run between positions so the UI repaints
                        // during long queries.
                        System.Windows.Forms.Application.DoEvents();
                }
                if (!batchMode) {
                    // On the first interactive analysis one toggle is switched on: the SmallBlind
                    // toggle when time is included (the BlindBig toggle is hidden then), otherwise
                    // the BlindBig toggle. This is so that FindLeaks(-1) has a position to show.
                    if (firstLoad) {
                        if (includeTime) {
                            smallBlindToggle.SetToggled(true);
                        }
                        else {
                            bigBlindToggle.SetToggled(true);
                        }
                        firstLoad = false;
                    }
                    // Rebuilds the advice panel for the toggled position. It uses the combo's
                    // selected filter, which equals actionFilter when called from RefreshAnalysis.
                    FindLeaks(-1, actionFilterKeys[actionFilterCombo.SelectedIndex], true);
                }
                // Saved in batch and interactive mode alike, with the six-max flag and stake of
                // this run.
                StepResult.SaveStepResults(results, leakRows, sixMax, stake);
                UCStep1New.Instance.UpdateStep(false, 4);
            }
            catch (System.Exception ex) {
                // Failures anywhere in the analysis are reported instead of thrown, and execution
                // continues to the cursor reset below.
                ErrorReporting.ErrorReporter.Report(ex, Strings.GetString(318882));
            }

            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Every action-filter change made with the handler attached triggers a full interactive
        /// reanalysis.
        /// </summary>
        private void OnActionFilterChanged(object sender, System.EventArgs e) {
            RefreshAnalysis();
        }
        
        /// <summary>
        /// Cancelling the dialog leaves the range, the button caption and the analysis unchanged.
        /// </summary>
        private void OnDateRangeClick(object sender, System.EventArgs e) {
            if ((dateRangeDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
                // Marks that a user-confirmed range exists, so UpdateLanguage later shows the
                // dialog summary instead of the default caption.
                dateRangeButton.Tag = 1;
                ApplyDateRange();
                RefreshAnalysis();
            }
        }

        /// <summary>
        /// Loads the stored dialog settings and updates the caption. It starts no analysis and does
        /// not set the button's Tag.
        /// </summary>
        internal void LoadDateRange() {
            dateRangeDialog.LoadSettings();
            ApplyDateRange();
        }
        
        /// <summary>
        /// Copies the dialog's range into rangeStart and rangeEnd, sets the button caption to the
        /// dialog summary, and shrinks the caption font as the text gets longer.
        /// </summary>
        private void ApplyDateRange() {
            if (dateRangeDialog.UseFixedLabel) {
                // With a fixed label the range is fixed: it starts on 10 January 1970 and ends
                // tomorrow, so hands from today are included.
                rangeStart = new System.DateTime(1970, 1, 10);
                rangeEnd = System.DateTime.Today.AddDays(1);
                dateRangeButton.Text = dateRangeDialog.Summary;
            }
            else {
                rangeStart = dateRangeDialog.RangeStart;
                rangeEnd = dateRangeDialog.RangeEnd;
                dateRangeButton.Text = dateRangeDialog.Summary;
            }
            int length = dateRangeButton.Text.Length;
            // Font size by caption length: under 30 characters 7 pt, 30 to 39 characters 6.5 pt,
            // 40 or more 6 pt. For example, a 35-character summary uses 6.5 pt.
            dateRangeButton.Font = new System.Drawing.Font(dateRangeButton.Font.FontFamily, (((length < 30) ? 7F : ((length < 40) ? 6.5F : 6F))), System.Drawing.FontStyle.Bold);
            // Processes pending messages so the new caption and font are painted at once.
            System.Windows.Forms.Application.DoEvents();
        }
        
        /// <summary>
        /// Replaces hands with a new list holding those hands among the bar's first maxHands
        /// entries whose hole cards appear in the comma-separated holeCardList and whose net amount
        /// won is below zero. Returns how many it added.
        /// </summary>
        private int CollectLosingHands(ref System.Collections.Generic.List<HandSummary> hands, string positionTitle, int maxHands, string holeCardList) {
            hands = new System.Collections.Generic.List<HandSummary>();
            // Entries are split on commas and trimmed, and matching then uses exact string
            // equality. " AKs, AQs" therefore matches "AKs" and "AQs", but not "aks".
            System.Collections.Generic.List<string> holeCards = new System.Collections.Generic.List<string>(holeCardList.Split(','));
            for (int i = 0; (i < holeCards.Count); i++) {
                    holeCards[i] = holeCards[i].Trim();
            }
            // The title picks a bar by comparing it with five fixed strings; any title that
            // matches none of them falls to underTheGunBar.
            EquityBarControl bar = (positionTitle.Equals(Strings.GetString(318918)) ? bigBlindBar :
                            (positionTitle.Equals(Strings.GetString(318926)) ? smallBlindBar :
                            (positionTitle.Equals(Strings.GetString(318934)) ? buttonBar :
                            (positionTitle.Equals(Strings.GetString(318942)) ? cutoffBar :
                            (positionTitle.Equals(Strings.GetString(318952)) ? hijackBar : underTheGunBar)))));
            // Returns 0 with an empty list while the bar's Tag is not a HandSummary list, for
            // example before any analysis has loaded the bar.
            System.Collections.Generic.List<HandSummary> barHands = (bar.Tag as System.Collections.Generic.List<HandSummary>);
            if ((barHands == null)) {
                return 0;
            }
            int count = 0;
            // Only the first maxHands entries are scanned. Example: with 12 hands and maxHands 8,
            // only indices 0 to 7 are checked; if two of those match the list and lost money, the
            // result is 2, which meets FindLeaks's threshold.
            for (int i = 0; (i < System.Math.Min(barHands.Count, maxHands)); i++) {
                    HandSummary hand = barHands[i];
                    if ((holeCards.Contains(hand.HoleCards) 
                                && (hand.NetAmountWon < 0))) {
                        count = (count + 1);
                        hands.Add(hand);
                    }
            }
            return count;
        }
        
        /// <summary>
        /// Game-type change: index 2 asks for a stake and indices 0 and 1 clear it. A full
        /// reanalysis follows unless the picker is cancelled.
        /// </summary>
        private void CydaZoTypeChanged(object sender, System.EventArgs e) {
            // The stake list offered is built from the date dialog's current range, player, custom
            // amount and time option.
            if ((gameTypeCombo.SelectedIndex == 2)) {
                Dialogs3.StakeListDialog dialog = new Dialogs3.StakeListDialog(CalleDor._5.Stake.GetAllStakes(dateRangeDialog.UseFixedLabel, dateRangeDialog.RangeStart, dateRangeDialog.RangeEnd, dateRangeDialog.PlayerName, dateRangeDialog.CustomAmount, dateRangeDialog.IncludeTime));
                // If the dialog disposed itself or was not confirmed, the combo goes back to the
                // previous index with the handler detached, and nothing is reanalysed.
                if ((dialog.IsDisposed || (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK))) {
                    gameTypeCombo.SelectedIndexChanged -= new System.EventHandler(CydaZoTypeChanged);
                    gameTypeCombo.SelectedIndex = previousGameTypeIndex;
                    gameTypeCombo.SelectedIndexChanged += new System.EventHandler(CydaZoTypeChanged);
                    return;
                }
                // Only a confirmed pick replaces selectedStake.
                selectedStake = dialog.SelectedStake;
            }
            else {
                selectedStake = null;
            }
            // The index is remembered only after the analysis, so a later cancelled stake pick
            // returns to this accepted choice.
            RefreshAnalysis();
            previousGameTypeIndex = gameTypeCombo.SelectedIndex;
        }
        
        /// <summary>
        /// Sums HandCount over the list; an empty list gives 0.
        /// </summary>
        private int CountHands(System.Collections.Generic.List<HandSummary> allHands) {
            int count = 0;
            foreach (HandSummary hand in allHands) {
                    count = (count + hand.HandCount);
            }
            return count;
        }
        
        /// <summary>
        /// Builds the leak list for one position and action filter from a fixed table of rules.
        /// Each rule calls CollectLosingHands on the bar's top 8 hands with a hole-card list and
        /// adds a LeakRecord when at least 2 of those hands lost. A positionIndex of -1 means the
        /// position comes from the toggles, and the advice panel is then refreshed; a real index
        /// only returns the list.
        /// </summary>
        private System.Collections.Generic.List<LeakRecord> FindLeaks(int positionIndex, string actionFilter, bool analyze = true) {
            string positionTitle = null;
            // The toggles are checked in the order BlindBig, SmallBlind, Button, Cutoff, Hijack.
            // If none of them is on, the last string is used as the position title.
            if ((positionIndex == -1)) {
                positionTitle = bigBlindToggle.GetToggled()
                                ? Strings.GetString(319044)
                                : smallBlindToggle.GetToggled()
                                ? Strings.GetString(319036)
                                : buttonToggle.GetToggled()
                                ? Strings.GetString(319028)
                                : cutoffToggle.GetToggled()
                                ? Strings.GetString(319018)
                                : hijackToggle.GetToggled()
                                ? Strings.GetString(319010)
                                : Strings.GetString(319002);
            }
            else {
                positionTitle = positionNames[positionIndex];
            }
            // The advice scroll position is reset on every call, even when positionIndex is not -1
            // and the label text stays unchanged.
            advicePanel.VerticalScroll.Value = 0;
            System.Collections.Generic.List<HandSummary> hands = new System.Collections.Generic.List<HandSummary>();
            System.Collections.Generic.List<LeakRecord> leaks = new System.Collections.Generic.List<LeakRecord>();
            // The rule table is nested first by action-filter key and then by position title. A
            // filter or title that matches no branch yields an empty list.
            if (actionFilter.Equals(Strings.GetString(319052))) {
                if (positionTitle.Equals(Strings.GetString(319078))) {
                    // Pattern for every rule below: CollectLosingHands replaces hands with that
                    // rule's losing hands, and when there are 2 or more, the LeakRecord receives
                    // two rule strings, the weighted average win percent and the summed hand count
                    // of exactly those hands, plus the analyze flag.
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(319086)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(319216), Strings.GetString(319296), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(319308)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(319340), Strings.GetString(319392), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(319404)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(319454), Strings.GetString(319530), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(319542)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(319608), Strings.GetString(319664), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(319676)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(319728), Strings.GetString(319804), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                }
                else {
                    // Within this filter the first two titles are tested as if/else, while the
                    // later title blocks are independent ifs.
                    if (positionTitle.Equals(Strings.GetString(319816))) {
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(319824)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(319954), Strings.GetString(320030), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(320042)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(320074), Strings.GetString(320126), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(320138)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(320188), Strings.GetString(320264), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(320276)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(320342), Strings.GetString(320398), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(320410)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(320462), Strings.GetString(320538), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                    }
                }
                // The remaining title blocks of this filter follow the same five-rule pattern,
                // each with its own hole-card lists.
                if (positionTitle.Equals(Strings.GetString(320550))) {
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(320558)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(320690), Strings.GetString(320766), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(320778)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(320810), Strings.GetString(320862), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(320874)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(320926), Strings.GetString(321002), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(321014)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(321080), Strings.GetString(321136), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(321148)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(321200), Strings.GetString(321276), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                }
                if (positionTitle.Equals(Strings.GetString(321288))) {
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(321298)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(321430), Strings.GetString(321508), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(321520)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(321552), Strings.GetString(321606), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(321618)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(321670), Strings.GetString(321748), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(321760)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(321826), Strings.GetString(321884), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(321896)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(321948), Strings.GetString(322026), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                }
                if (positionTitle.Equals(Strings.GetString(322038))) {
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(322046)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(322178), Strings.GetString(322254), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(322266)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(322298), Strings.GetString(322350), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(322362)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(322414), Strings.GetString(322490), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(322502)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(322568), Strings.GetString(322624), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                    if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(322636)) >= 2)) {
                        leaks.Add(new LeakRecord(Strings.GetString(322688), Strings.GetString(322764), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                    }
                }
            }
            else {
                // Second action-filter key. Its title blocks have five or four rules each, in the
                // same pattern.
                if (actionFilter.Equals(Strings.GetString(322776))) {
                    if (positionTitle.Equals(Strings.GetString(322798))) {
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(322806)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(322938), Strings.GetString(323010), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(323022)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(323054), Strings.GetString(323102), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(323114)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(323164), Strings.GetString(323236), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(323248)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(323314), Strings.GetString(323366), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(323378)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(323430), Strings.GetString(323502), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                    }
                    if (positionTitle.Equals(Strings.GetString(323514))) {
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(323522)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(323654), Strings.GetString(323726), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(323738)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(323806), Strings.GetString(323878), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(323890)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(323956), Strings.GetString(324008), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(324020)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(324072), Strings.GetString(324144), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                    }
                    if (positionTitle.Equals(Strings.GetString(324156))) {
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(324166)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(324298), Strings.GetString(324372), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(324384)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(324436), Strings.GetString(324510), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(324522)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(324588), Strings.GetString(324642), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(324654)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(324706), Strings.GetString(324780), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                    }
                    if (positionTitle.Equals(Strings.GetString(324792))) {
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(324800)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(324932), Strings.GetString(325004), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(325016)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(325048), Strings.GetString(325096), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(325108)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(325160), Strings.GetString(325232), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(325244)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(325376), Strings.GetString(325448), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(325460)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(325512), Strings.GetString(325584), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                    }
                    if (positionTitle.Equals(Strings.GetString(325596))) {
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(325604)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(325736), Strings.GetString(325808), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(325820)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(325852), Strings.GetString(325900), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(325912)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(325964), Strings.GetString(326036), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(326048)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(326180), Strings.GetString(326252), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                        if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(326264)) >= 2)) {
                            leaks.Add(new LeakRecord(Strings.GetString(326316), Strings.GetString(326388), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                        }
                    }
                }
                else {
                    // Third action-filter key. The last title block here has only three rules.
                    if (actionFilter.Equals(Strings.GetString(326400))) {
                        if (positionTitle.Equals(Strings.GetString(326416))) {
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(326424)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(326556), Strings.GetString(326622), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(326634)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(326666), Strings.GetString(326708), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(326720)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(326772), Strings.GetString(326838), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(326850)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(326916), Strings.GetString(326962), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(326974)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(327026), Strings.GetString(327092), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                        }
                        if (positionTitle.Equals(Strings.GetString(327104))) {
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(327112)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(327244), Strings.GetString(327310), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(327322)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(327354), Strings.GetString(327396), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(327408)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(327460), Strings.GetString(327526), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(327538)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(327604), Strings.GetString(327650), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(327662)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(327714), Strings.GetString(327780), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                        }
                        if (positionTitle.Equals(Strings.GetString(327792))) {
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(327800)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(327932), Strings.GetString(327998), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328010)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328042), Strings.GetString(328084), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328096)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328148), Strings.GetString(328214), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328226)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328292), Strings.GetString(328338), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328350)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328402), Strings.GetString(328468), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                        }
                        if (positionTitle.Equals(Strings.GetString(328480))) {
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328490)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328622), Strings.GetString(328690), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328702)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328734), Strings.GetString(328778), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328790)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328842), Strings.GetString(328910), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(328922)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(328988), Strings.GetString(329036), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(329048)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(329100), Strings.GetString(329168), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                        }
                        if (positionTitle.Equals(Strings.GetString(329180))) {
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(329188)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(329320), Strings.GetString(329386), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(329398)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(329464), Strings.GetString(329530), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                            if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(329542)) >= 2)) {
                                leaks.Add(new LeakRecord(Strings.GetString(329594), Strings.GetString(329660), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                            }
                        }
                    }
                    else {
                        // Fourth action-filter key, with five rules for each of its five title
                        // blocks.
                        if (actionFilter.Equals(Strings.GetString(329672))) {
                            if (positionTitle.Equals(Strings.GetString(329690))) {
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(329698)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(329830), Strings.GetString(329858), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(329870)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(329902), Strings.GetString(329946), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(329958)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330010), Strings.GetString(330078), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(330090)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330156), Strings.GetString(330204), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(330216)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330268), Strings.GetString(330336), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                            }
                            if (positionTitle.Equals(Strings.GetString(330348))) {
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(330356)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330488), Strings.GetString(330556), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(330568)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330600), Strings.GetString(330644), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(330656)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330708), Strings.GetString(330778), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(330790)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330856), Strings.GetString(330904), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(330916)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(330968), Strings.GetString(331036), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                            }
                            if (positionTitle.Equals(Strings.GetString(331048))) {
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(331058)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(331190), Strings.GetString(331260), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(331272)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(331304), Strings.GetString(331350), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(331362)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(331414), Strings.GetString(331484), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(331496)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(331562), Strings.GetString(331612), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(331624)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(331676), Strings.GetString(331746), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                            }
                            if (positionTitle.Equals(Strings.GetString(331758))) {
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(331766)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(331898), Strings.GetString(331966), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(331978)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332010), Strings.GetString(332054), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(332066)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332118), Strings.GetString(332186), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(332198)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332264), Strings.GetString(332312), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(332324)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332376), Strings.GetString(332444), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                            }
                            if (positionTitle.Equals(Strings.GetString(332456))) {
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(332464)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332596), Strings.GetString(332664), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(332676)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332708), Strings.GetString(332752), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(332764)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332816), Strings.GetString(332884), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(332896)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(332962), Strings.GetString(333010), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                                if ((CollectLosingHands(ref hands, positionTitle, 8, Strings.GetString(333022)) >= 2)) {
                                    leaks.Add(new LeakRecord(Strings.GetString(333074), Strings.GetString(333142), HandSummary.WeightedAverageWinPercent(hands), CountHands(hands), analyze));
                                }
                            }
                        }
                    }
                }
            }
            string adviceText = "";
            // Outside the full version, only two specific position titles show their advice; every
            // other title gets one translated notice instead of its leak notes.
            if (!(Options.AppEnvironment.IsFullVersion() 
                        || positionTitle.Equals(Strings.GetString(333154)) 
                        || positionTitle.Equals(Strings.GetString(333162)))) {
                adviceText = Localizer.Translate(Strings.GetString(333170));
            }
            else {
                // Joins the translated first advice note of each leak, each followed by a blank
                // line. Leaks without notes add nothing.
                foreach (LeakRecord leak in leaks) {
                        if ((leak.adviceNotes.Count > 0)) {
                            adviceText = (adviceText + (Localizer.Translate(leak.adviceNotes[0]) + (System.Environment.NewLine + System.Environment.NewLine)));
                        }
                }
            }
            // Only the toggled-position call writes to the advice label. It then scrolls to the
            // top and repaints, so the new text shows from its first line.
            if ((positionIndex == -1)) {
                adviceLabel.Text = adviceText;
                advicePanel.VerticalScroll.Value = 0;
                advicePanel.Refresh();
            }
            return leaks;
        }
        
        /// <summary>
        /// Clicks on a toggle that is already on are ignored, so a toggle cannot be switched off by
        /// clicking it. Otherwise exactly the clicked toggle is turned on and the advice panel is
        /// rebuilt.
        /// </summary>
        private void OnPositionToggleClick(object sender, System.EventArgs e) {
            if ((sender as HoverLabelButton).GetToggled()) {
                return;
            }
            bigBlindToggle.SetToggled(sender.Equals(bigBlindToggle));
            smallBlindToggle.SetToggled(sender.Equals(smallBlindToggle));
            buttonToggle.SetToggled(sender.Equals(buttonToggle));
            cutoffToggle.SetToggled(sender.Equals(cutoffToggle));
            hijackToggle.SetToggled(sender.Equals(hijackToggle));
            underTheGunToggle.SetToggled(sender.Equals(underTheGunToggle));
            // FindLeaks runs between ApplyEnglishCulture and RestoreCulture. Keep this pairing so
            // that the culture is restored after the call.
            Busy.LocaleSwitcher.ApplyEnglishCulture();
            FindLeaks(-1, actionFilterKeys[actionFilterCombo.SelectedIndex], true);
			Busy.LocaleSwitcher.RestoreCulture();
        }
        
        /// <summary>
        /// Forwards a click on a bar to its matching toggle, so clicking a bar selects that
        /// position's advice. Senders that are none of the six bars are ignored.
        /// </summary>
        private void OnPositionBarClick(object sender, System.EventArgs e) {
            if (sender.Equals(bigBlindBar)) {
                OnPositionToggleClick(bigBlindToggle, e);
            }
            else {
                if (sender.Equals(smallBlindBar)) {
                    OnPositionToggleClick(smallBlindToggle, e);
                }
                else {
                    if (sender.Equals(buttonBar)) {
                        OnPositionToggleClick(buttonToggle, e);
                    }
                    else {
                        if (sender.Equals(cutoffBar)) {
                            OnPositionToggleClick(cutoffToggle, e);
                        }
                        else {
                            if (sender.Equals(hijackBar)) {
                                OnPositionToggleClick(hijackToggle, e);
                            }
                            else {
                                if (sender.Equals(underTheGunBar)) {
                                    OnPositionToggleClick(underTheGunToggle, e);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Handles a click on an item label inside a bar. The label's Tag holds a HandSummary whose
        /// position and hole cards are used to query the matching hands under the current filters,
        /// and the grid is rebuilt from them. Labels without a Tag leave the grid as it is.
        /// </summary>
        private void OnBarItemClicked(object sender, System.EventArgs e) {
            System.Windows.Forms.Label itemLabel = (sender as System.Windows.Forms.Label);
            if ((itemLabel.Tag != null)) {
                HandSummary hand = (itemLabel.Tag as HandSummary);
				// Uses the same filters as RefreshAnalysis (stake, player, fixed-label flag,
				// six-max, time, range, selected action filter), narrowed to the clicked hand's
				// position and hole cards.
				System.Collections.Generic.List<HandSummary> matchingHands = HandSummary.FilterHandsByBigBlinds(selectedStake, dateRangeDialog.PlayerName, dateRangeDialog.UseFixedLabel, (gameTypeCombo.SelectedIndex == 0), dateRangeDialog.IncludeTime, dateRangeDialog.RangeStart, dateRangeDialog.RangeEnd, actionFilterKeys[actionFilterCombo.SelectedIndex], hand.Position, hand.HoleCards);
                handsGrid.Rows.Clear();
                foreach (HandSummary matchingHand in matchingHands) {
						// The amount is rounded to 2 decimals before display and before the sign
						// check that picks the row color.
						double amountWon = System.Math.Round(matchingHand.NetAmountWon, 2);
                    int rowIndex = handsGrid.Rows.Add(new object[] {
                                    matchingHand.HandTimestamp,
									System.Math.Round(matchingHand.BigBlindsWon, 2),
                                    amountWon});
                    handsGrid.Rows[rowIndex].Tag = matchingHand;
                    // Rows with a negative amount get a red background. Zero and positive amounts
                    // get a green one.
                    handsGrid.Rows[rowIndex].DefaultCellStyle.BackColor = ((amountWon < 0) 
                                    ? Color.FromArgb(247, 143, 143)
                                    : Color.FromArgb(170, 215, 189));
                    handsGrid.Rows[rowIndex].Height = 30;
                }
                // Leaves the first row unselected after refilling, so no row appears highlighted.
                if ((handsGrid.Rows.Count > 0)) {
                    handsGrid.Rows[0].Selected = false;
                }
            }
        }
        
        /// <summary>
        /// Asks every bar to redraw itself; it queries no data.
        /// </summary>
        internal void RedrawBars() {
            EquityBarControl[] bars = positionBars;
            for (int i = 0; (i < bars.Length); i++) {
                    EquityBarControl bar = bars[i];
                    bar.RequestRedraw();
            }
        }
        
        /// <summary>
        /// Double-clicking a data row replays that hand by its game number. The header row (index
        /// -1) is ignored.
        /// </summary>
        private void OnHandsGridCellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            if ((e.RowIndex == -1)) {
                return;
            }
            HandSummary hand = (handsGrid.Rows[e.RowIndex].Tag as HandSummary);
            // Relies on the row's Tag that OnBarItemClicked set to the HandSummary.
            CalleDor._5.LeakBusterControl.Instance.ReplayHand2(hand.PlayerHand.GameNumber);
        }
        
        /// <summary>
        /// Shows a hand cursor over the help picture; OnHelpMouseLeave sets it back.
        /// </summary>
        private void OnHelpMouseEnter(object sender, System.EventArgs e) {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }
        
        private void OnHelpMouseLeave(object sender, System.EventArgs e) {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        
        /// <summary>
        /// The help picture opens the activation form in mode 4.
        /// </summary>
        private void OnHelpClick(object sender, System.EventArgs e) {
            Activation.ActivationForm.ShowForMode(4);
        }
        
        /// <summary>
        /// Disposes the designer container and the components it holds when disposing explicitly.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing 
                        && (components != null))) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout: the six bars sit at y = 2, 114 pixels apart from x = 10, and are each
        /// 96×654. On the right are the advice group (action combo, scrollable advice panel with a
        /// label that wraps at 184 pixels, six toggles and the help picture), the filter panel
        /// (three-item game-type combo and date button) and the three-column hands grid. All event
        /// handlers used above are attached here.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle bigBlindsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle amountCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.adviceGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.helpPicture = new System.Windows.Forms.PictureBox();
            this.cutoffToggle = new HoverLabelButton();
            this.underTheGunToggle = new HoverLabelButton();
            this.buttonToggle = new HoverLabelButton();
            this.hijackToggle = new HoverLabelButton();
            this.smallBlindToggle = new HoverLabelButton();
            this.bigBlindToggle = new HoverLabelButton();
            this.advicePanel = new System.Windows.Forms.Panel();
            this.adviceLabel = new System.Windows.Forms.Label();
            this.actionFilterCombo = new System.Windows.Forms.ComboBox();
            this.filterPanel = new System.Windows.Forms.Panel();
            this.dateRangeButton = new HoverLabelButton();
            this.gameTypeCombo = new System.Windows.Forms.ComboBox();
            this.viewByLabel = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.cutoffBar = new EquityBarControl();
            this.hijackBar = new EquityBarControl();
            this.underTheGunBar = new EquityBarControl();
            this.buttonBar = new EquityBarControl();
            this.smallBlindBar = new EquityBarControl();
            this.bigBlindBar = new EquityBarControl();
            this.handsGrid = new CellBadgeGrid();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bigBlindsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adviceGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpPicture)).BeginInit();
            this.advicePanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // adviceGroup
            // 
            this.adviceGroup.BackColor = System.Drawing.Color.Transparent;
            this.adviceGroup.Style.BackColor = System.Drawing.Color.White;
            this.adviceGroup.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.adviceGroup.Style.BackColorGradientAngle = 90;
            this.adviceGroup.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.adviceGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adviceGroup.Style.BorderBottomWidth = 1;
            this.adviceGroup.Style.BorderColor = System.Drawing.Color.Black;
            this.adviceGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adviceGroup.Style.BorderLeftWidth = 1;
            this.adviceGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adviceGroup.Style.BorderRightWidth = 1;
            this.adviceGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.adviceGroup.Style.BorderTopWidth = 1;
            this.adviceGroup.Style.Class = "";
            this.adviceGroup.Style.CornerDiameter = 10;
            this.adviceGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.adviceGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.adviceGroup.Style.TextColor = System.Drawing.Color.DarkRed;
            this.adviceGroup.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.adviceGroup.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.adviceGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.adviceGroup.Controls.Add(this.helpPicture);
            this.adviceGroup.Controls.Add(this.cutoffToggle);
            this.adviceGroup.Controls.Add(this.underTheGunToggle);
            this.adviceGroup.Controls.Add(this.buttonToggle);
            this.adviceGroup.Controls.Add(this.hijackToggle);
            this.adviceGroup.Controls.Add(this.smallBlindToggle);
            this.adviceGroup.Controls.Add(this.bigBlindToggle);
            this.adviceGroup.Controls.Add(this.advicePanel);
            this.adviceGroup.Controls.Add(this.actionFilterCombo);
            this.adviceGroup.Font = new System.Drawing.Font(Strings.GetString(333182), 8F, System.Drawing.FontStyle.Bold);
            this.adviceGroup.Location = new System.Drawing.Point(689, 9);
            this.adviceGroup.Name = Strings.GetString(333198);
            this.adviceGroup.Size = new System.Drawing.Size(227, 337);
            this.adviceGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.adviceGroup.StyleMouseDown.Class = "";
            this.adviceGroup.StyleMouseOver.Class = "";
            this.adviceGroup.TabIndex = 45;
            this.adviceGroup.Text = Strings.GetString(333224);
            // 
            // helpPicture
            // 
            this.helpPicture.Image = CalleDor._5.Properties.Resources.BitmapResource059();
            this.helpPicture.Location = new System.Drawing.Point(190, 13);
            this.helpPicture.Name = Strings.GetString(333268);
            this.helpPicture.Size = new System.Drawing.Size(17, 18);
            this.helpPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.helpPicture.TabIndex = 52;
            this.helpPicture.TabStop = false;
            this.toolTip.SetToolTip(this.helpPicture, Strings.GetString(333288));
            this.helpPicture.Click += new System.EventHandler(this.OnHelpClick);
            this.helpPicture.MouseEnter += new System.EventHandler(this.OnHelpMouseEnter);
            this.helpPicture.MouseLeave += new System.EventHandler(this.OnHelpMouseLeave);
            // 
            // cutoffToggle
            // 
            this.cutoffToggle.Font = new System.Drawing.Font(Strings.GetString(333348), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cutoffToggle.Location = new System.Drawing.Point(109, 290);
            this.cutoffToggle.Name = Strings.GetString(333392);
            this.cutoffToggle.SetToggled(false);
            this.cutoffToggle.Size = new System.Drawing.Size(29, 20);
            this.cutoffToggle.TabIndex = 49;
            this.cutoffToggle.Text = Strings.GetString(333406);
            this.cutoffToggle.UseVisualStyleBackColor = true;
            this.cutoffToggle.Click += new System.EventHandler(this.OnPositionToggleClick);
            // 
            // underTheGunToggle
            // 
            this.underTheGunToggle.Font = new System.Drawing.Font(Strings.GetString(333416), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.underTheGunToggle.Location = new System.Drawing.Point(178, 290);
            this.underTheGunToggle.Name = Strings.GetString(333460);
            this.underTheGunToggle.SetToggled(false);
            this.underTheGunToggle.Size = new System.Drawing.Size(29, 20);
            this.underTheGunToggle.TabIndex = 51;
            this.underTheGunToggle.Text = Strings.GetString(333472);
            this.underTheGunToggle.UseVisualStyleBackColor = true;
            this.underTheGunToggle.Click += new System.EventHandler(this.OnPositionToggleClick);
            // 
            // buttonToggle
            // 
            this.buttonToggle.Font = new System.Drawing.Font(Strings.GetString(333480), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonToggle.Location = new System.Drawing.Point(74, 290);
            this.buttonToggle.Name = Strings.GetString(333524);
            this.buttonToggle.SetToggled(false);
            this.buttonToggle.Size = new System.Drawing.Size(29, 20);
            this.buttonToggle.TabIndex = 48;
            this.buttonToggle.Text = Strings.GetString(333536);
            this.buttonToggle.UseVisualStyleBackColor = true;
            this.buttonToggle.Click += new System.EventHandler(this.OnPositionToggleClick);
            // 
            // hijackToggle
            // 
            this.hijackToggle.Font = new System.Drawing.Font(Strings.GetString(333544), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.hijackToggle.Location = new System.Drawing.Point(143, 290);
            this.hijackToggle.Name = Strings.GetString(333588);
            this.hijackToggle.SetToggled(false);
            this.hijackToggle.Size = new System.Drawing.Size(29, 20);
            this.hijackToggle.TabIndex = 50;
            this.hijackToggle.Text = Strings.GetString(333600);
            this.hijackToggle.UseVisualStyleBackColor = true;
            this.hijackToggle.Click += new System.EventHandler(this.OnPositionToggleClick);
            // 
            // smallBlindToggle
            // 
            this.smallBlindToggle.Font = new System.Drawing.Font(Strings.GetString(333608), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.smallBlindToggle.Location = new System.Drawing.Point(39, 290);
            this.smallBlindToggle.Name = Strings.GetString(333652);
            this.smallBlindToggle.SetToggled(false);
            this.smallBlindToggle.Size = new System.Drawing.Size(29, 20);
            this.smallBlindToggle.TabIndex = 47;
            this.smallBlindToggle.Text = Strings.GetString(333664);
            this.smallBlindToggle.UseVisualStyleBackColor = true;
            this.smallBlindToggle.Click += new System.EventHandler(this.OnPositionToggleClick);
            // 
            // bigBlindToggle
            // 
            this.bigBlindToggle.Font = new System.Drawing.Font(Strings.GetString(333672), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.bigBlindToggle.Location = new System.Drawing.Point(4, 290);
            this.bigBlindToggle.Name = Strings.GetString(333716);
            this.bigBlindToggle.SetToggled(false);
            this.bigBlindToggle.Size = new System.Drawing.Size(29, 20);
            this.bigBlindToggle.TabIndex = 46;
            this.bigBlindToggle.Text = Strings.GetString(333728);
            this.bigBlindToggle.UseVisualStyleBackColor = true;
            this.bigBlindToggle.Click += new System.EventHandler(this.OnPositionToggleClick);
            // 
            // advicePanel
            // 
            this.advicePanel.AutoScroll = true;
            this.advicePanel.Controls.Add(this.adviceLabel);
            this.advicePanel.Location = new System.Drawing.Point(3, 40);
            this.advicePanel.Name = Strings.GetString(333736);
            this.advicePanel.Size = new System.Drawing.Size(205, 244);
            this.advicePanel.TabIndex = 45;
            // 
            // adviceLabel
            // 
            this.adviceLabel.AutoSize = true;
            this.adviceLabel.Location = new System.Drawing.Point(0, 0);
            this.adviceLabel.MaximumSize = new System.Drawing.Size(184, 0);
            this.adviceLabel.Name = Strings.GetString(333758);
            this.adviceLabel.Size = new System.Drawing.Size(0, 13);
            this.adviceLabel.TabIndex = 5;
            // 
            // actionFilterCombo
            // 
            this.actionFilterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.actionFilterCombo.FormattingEnabled = true;
            this.actionFilterCombo.Items.AddRange(new object[] {
            Strings.GetString(333778),
            Strings.GetString(333804),
            Strings.GetString(333826),
            Strings.GetString(333842)});
            this.actionFilterCombo.Location = new System.Drawing.Point(3, 12);
            this.actionFilterCombo.Name = Strings.GetString(333860);
            this.actionFilterCombo.Size = new System.Drawing.Size(184, 21);
            this.actionFilterCombo.TabIndex = 0;
            this.actionFilterCombo.SelectedIndexChanged += new System.EventHandler(this.OnActionFilterChanged);
            // 
            // filterPanel
            // 
            this.filterPanel.BackColor = System.Drawing.Color.Transparent;
            this.filterPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.filterPanel.Controls.Add(this.dateRangeButton);
            this.filterPanel.Controls.Add(this.gameTypeCombo);
            this.filterPanel.Controls.Add(this.viewByLabel);
            this.filterPanel.Font = new System.Drawing.Font(Strings.GetString(333884), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterPanel.Location = new System.Drawing.Point(689, 361);
            this.filterPanel.Name = Strings.GetString(333928);
            this.filterPanel.Size = new System.Drawing.Size(227, 67);
            this.filterPanel.TabIndex = 58;
            // 
            // dateRangeButton
            // 
            this.dateRangeButton.Font = new System.Drawing.Font(Strings.GetString(333954), 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateRangeButton.Location = new System.Drawing.Point(11, 38);
            this.dateRangeButton.Name = Strings.GetString(333998);
            this.dateRangeButton.SetToggled(false);
            this.dateRangeButton.Size = new System.Drawing.Size(204, 22);
            this.dateRangeButton.TabIndex = 57;
            this.dateRangeButton.Text = Strings.GetString(334016);
            this.dateRangeButton.UseVisualStyleBackColor = true;
            this.dateRangeButton.Click += new System.EventHandler(this.OnDateRangeClick);
            // 
            // gameTypeCombo
            // 
            this.gameTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gameTypeCombo.FormattingEnabled = true;
            this.gameTypeCombo.Items.AddRange(new object[] {
            Strings.GetString(334056),
            Strings.GetString(334070),
            Strings.GetString(334092)});
            this.gameTypeCombo.Location = new System.Drawing.Point(92, 7);
            this.gameTypeCombo.Name = Strings.GetString(334124);
            this.gameTypeCombo.Size = new System.Drawing.Size(121, 21);
            this.gameTypeCombo.TabIndex = 2;
            this.gameTypeCombo.SelectedIndexChanged += new System.EventHandler(this.CydaZoTypeChanged);
            // 
            // viewByLabel
            // 
            this.viewByLabel.AutoSize = true;
            this.viewByLabel.Location = new System.Drawing.Point(8, 11);
            this.viewByLabel.Name = Strings.GetString(334148);
            this.viewByLabel.Size = new System.Drawing.Size(70, 13);
            this.viewByLabel.TabIndex = 0;
            this.viewByLabel.Text = Strings.GetString(334184);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 1000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 100;
            // 
            // cutoffBar
            // 
            this.cutoffBar.Location = new System.Drawing.Point(352, 2);
            this.cutoffBar.Name = Strings.GetString(334208);
            this.cutoffBar.Size = new System.Drawing.Size(96, 654);
            this.cutoffBar.TabIndex = 57;
            this.cutoffBar.Click += new System.EventHandler(this.OnPositionBarClick);
            // 
            // hijackBar
            // 
            this.hijackBar.Location = new System.Drawing.Point(466, 2);
            this.hijackBar.Name = Strings.GetString(334250);
            this.hijackBar.Size = new System.Drawing.Size(96, 654);
            this.hijackBar.TabIndex = 56;
            this.hijackBar.Click += new System.EventHandler(this.OnPositionBarClick);
            // 
            // underTheGunBar
            // 
            this.underTheGunBar.Location = new System.Drawing.Point(580, 2);
            this.underTheGunBar.Name = Strings.GetString(334290);
            this.underTheGunBar.Size = new System.Drawing.Size(96, 654);
            this.underTheGunBar.TabIndex = 55;
            this.underTheGunBar.Click += new System.EventHandler(this.OnPositionBarClick);
            // 
            // buttonBar
            // 
            this.buttonBar.Location = new System.Drawing.Point(238, 2);
            this.buttonBar.Name = Strings.GetString(334330);
            this.buttonBar.Size = new System.Drawing.Size(96, 654);
            this.buttonBar.TabIndex = 54;
            this.buttonBar.Click += new System.EventHandler(this.OnPositionBarClick);
            // 
            // smallBlindBar
            // 
            this.smallBlindBar.Location = new System.Drawing.Point(124, 2);
            this.smallBlindBar.Name = Strings.GetString(334370);
            this.smallBlindBar.Size = new System.Drawing.Size(96, 654);
            this.smallBlindBar.TabIndex = 53;
            this.smallBlindBar.Click += new System.EventHandler(this.OnPositionBarClick);
            // 
            // bigBlindBar
            // 
            this.bigBlindBar.Location = new System.Drawing.Point(10, 2);
            this.bigBlindBar.Name = Strings.GetString(334410);
            this.bigBlindBar.Size = new System.Drawing.Size(96, 654);
            this.bigBlindBar.TabIndex = 52;
            this.bigBlindBar.Click += new System.EventHandler(this.OnPositionBarClick);
            // 
            // handsGrid
            // 
            this.handsGrid.AllowUserToAddRows = false;
            this.handsGrid.AllowUserToDeleteRows = false;
            this.handsGrid.AllowUserToResizeColumns = false;
            this.handsGrid.AllowUserToResizeRows = false;
            this.handsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left));
            this.handsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.handsGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.handsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.bigBlindsColumn,
            this.amountColumn});
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font(Strings.GetString(334450), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handsGrid.DefaultCellStyle = gridCellStyle;
            this.handsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.handsGrid.Location = new System.Drawing.Point(689, 448);
            this.handsGrid.Name = Strings.GetString(334494);
            this.handsGrid.ReadOnly = true;
            this.handsGrid.RowHeadersVisible = false;
            this.handsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.handsGrid.ShowCellToolTips = false;
            this.handsGrid.Size = new System.Drawing.Size(227, 153);
            this.handsGrid.TabIndex = 1;
            this.handsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnHandsGridCellDoubleClick);
            // 
            // dateColumn
            // 
            dateCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dateCellStyle.Font = new System.Drawing.Font(Strings.GetString(334512), 8F, System.Drawing.FontStyle.Bold);
            dateCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dateColumn.DefaultCellStyle = dateCellStyle;
            this.dateColumn.HeaderText = Strings.GetString(334526);
            this.dateColumn.Name = Strings.GetString(334538);
            this.dateColumn.ReadOnly = true;
            this.dateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bigBlindsColumn
            // 
            bigBlindsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            bigBlindsCellStyle.Font = new System.Drawing.Font(Strings.GetString(334556), 8F, System.Drawing.FontStyle.Bold);
            bigBlindsCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.bigBlindsColumn.DefaultCellStyle = bigBlindsCellStyle;
            this.bigBlindsColumn.HeaderText = Strings.GetString(334570);
            this.bigBlindsColumn.Name = Strings.GetString(334580);
            this.bigBlindsColumn.ReadOnly = true;
            this.bigBlindsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // amountColumn
            // 
            amountCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            amountCellStyle.Font = new System.Drawing.Font(Strings.GetString(334598), 8F, System.Drawing.FontStyle.Bold);
            this.amountColumn.DefaultCellStyle = amountCellStyle;
            this.amountColumn.HeaderText = Strings.GetString(334612);
            this.amountColumn.Name = Strings.GetString(334618);
            this.amountColumn.ReadOnly = true;
            // 
            // StakeHistoryPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.cutoffBar);
            this.Controls.Add(this.hijackBar);
            this.Controls.Add(this.underTheGunBar);
            this.Controls.Add(this.buttonBar);
            this.Controls.Add(this.smallBlindBar);
            this.Controls.Add(this.bigBlindBar);
            this.Controls.Add(this.adviceGroup);
            this.Controls.Add(this.handsGrid);
            this.Name = Strings.GetString(334636);
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 55);
            this.Size = new System.Drawing.Size(933, 663);
            this.adviceGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpPicture)).EndInit();
            this.advicePanel.ResumeLayout(false);
            this.advicePanel.PerformLayout();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
