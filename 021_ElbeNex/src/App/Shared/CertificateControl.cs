/*
 * A user control that shows a score gauge, a stack of selectable preview gauges and a panel that
 * expands and collapses, and that starts a report run from a series of dialogs. The constructor
 * fills the export grid's columns from the settings lines and registers the instance in a static
 * field. UpdateGauge maps a score to a 0–100 fill, renders it as a ZedGraph gas gauge and passes
 * the bitmap on. LayoutPreviews stacks the preview controls; clicking one highlights it, collapses
 * the panel and binds its reading. RefreshStats runs the static Session dialog, then either the
 * Cache confirmation or a stake picker, then shows a wait window while it calls ShowResults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZedGraph;
using ScoreGauge;
using Widgets;
using Label = System.Windows.Forms.Label;

namespace App.Shared
{
    internal partial class CertificateControl : UserControl
    {
        /// <summary>
        /// Three header strings from the string table, set once in the constructor.
        /// </summary>
        private List<string> ReportHeaders;
        /// <summary>
        /// Holds the most recently constructed instance; the constructor assigns it only outside
        /// design mode.
        /// </summary>
        internal static CertificateControl Instance;
        /// <summary>
        /// Height of expandedPanel saved on expand, so that collapsing can shrink it back by
        /// exactly the amount it grew.
        /// </summary>
        private int expandedPanelHeight;
        /// <summary>
        /// Current expand state used by SetExpanded; it starts false, so the first call with false
        /// does nothing.
        /// </summary>
        private bool panelExpanded;
        /// <summary>
        /// Dialog that RefreshStats opens first and reads its dates, flags and counts from; it must
        /// be assigned before RefreshStats runs.
        /// </summary>
        internal static Activation.ActivationDialog Session;
        /// <summary>
        /// Confirmation dialog that RefreshStats opens when Session was not confirmed;
        /// GetGameTypeDialog returns it.
        /// </summary>
        internal static PromptDialogs.ConfirmationForm Cache;
        /// <summary>
        /// While true, RunWaitWindow keeps its wait dialog open; the dialog closes once the flag is
        /// false.
        /// </summary>
        private bool isRunning;
        /// <summary>
        /// Modal dialog whose grid gets one column per settings line in the constructor;
        /// ShowGridDialog opens it.
        /// </summary>
        internal GridExport.RowListForm GridHolder;
        private bool isExpanded;
        private string displayTitle;
        internal static List<string> CrxatAn5N;
        private Mail.SeriesData currentState;
        private bool dialogAccepted;
        internal static string[] ColumnHeaders;
        private IContainer components;
        private Splitter splitterGauge;
        private Label titleLabel;
        private DevComponents.DotNetBar.PanelEx valuePanel;
        private Splitter splitterHeader;
        private Label valueLabel;
        private Label captionLabel;
        private Splitter splitterMiddle;
        private DevComponents.DotNetBar.PanelEx previewPanel;
        private Splitter splitterPreview;
        private Label percentLabel;
        private DevComponents.DotNetBar.PanelEx gaugePanel;
        private Label countLabel;
        private DevComponents.DotNetBar.PanelEx listPanel;
        private Splitter splitterList;
        private DevComponents.DotNetBar.PanelEx chartPanel;
        private Label statusLabel;
        private DevComponents.DotNetBar.PanelEx filterPanel;
        private Splitter splitterFilter;
        private Label dateLabel;
        private DevComponents.DotNetBar.Controls.GroupPanel contentPanel;
        private DevComponents.DotNetBar.PanelEx optionsPanel;
        private Splitter splitterOptions;
        private Label optionsLabel;
        private DevComponents.DotNetBar.PanelEx collapsedPanel;
        private DevComponents.DotNetBar.PanelEx expandedPanel;
        private HoverButton rightCallout;
        private DevComponents.DotNetBar.ExpandablePanel detailsPanel;
        private DevComponents.DotNetBar.PanelEx summaryPanel;
        private Label avgPerHandLabel;
        private Label previewValueLabel;
        private Label amountLabel;
        private Label caseNumberLabel;
        private Label minLabel;
        private Label dateLabel2;
        private Label firstCountLabel;
        private System.Windows.Forms.Panel contentPanel2;
        private ListBox filterListBox;
        private HoverButton gameTypeBox;
        private PictureBox expandIcon;
        private Button refreshButton;
        private DevComponents.DotNetBar.PanelEx historyPanel;
        private DevComponents.DotNetBar.PanelEx headerPanel;
        private PictureBox iconBox;
        private Label headerLabelOne;
        private Label headerLabelTwo;
        private Label footerLabel;
        private ZedGraphControl profitChart;
        private DevComponents.DotNetBar.Controls.ComboBoxEx filterCombo;
        private Label periodLabel;
        private LinkLabel helpLink;
        private DevComponents.DotNetBar.PanelEx legendPanel;
        private ZedGraphControl gaugeChart;
        private Label emptyLabel;
        private Label unitLabel;
        private PictureBox gaugeImage;
        private Label gaugeValueLabel;
        private ToolTip toolTip;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CertificateControl()
        {
            // The three header strings go into a new mutable list.
            ReportHeaders = new List<string>((IEnumerable<string>)new string[3]
            {
        StringTable.StringTable.Get(116982),
        StringTable.StringTable.Get(116996),
        StringTable.StringTable.Get(117002)
            });
            panelExpanded = false;
            isRunning = false;
            GridHolder = new GridExport.RowListForm();
            isExpanded = true;
            displayTitle = null;
            currentState = null;
            dialogAccepted = false;
            components = null;
            // Runtime setup below needs the designer-created controls, so it must come after
            // InitializeComponent.
            InitializeComponent();
            // In the designer only the layout is built; the settings read, the static Instance and
            // the tooltips are skipped.
            if (Guards.DesignModeChecker.IsDesignMode(this))
                return;
            // Sizing the chart to the picture box means the bitmap that UpdateGauge renders
            // matches the box it is shown in.
            gaugeChart.Size = gaugeImage.Size;
            statusLabel.Text = "";
            Control.CheckForIllegalCrossThreadCalls = false;
            // Each returned line becomes a grid column whose name and header text are both that
            // line; an empty array adds no columns.
            string[] strArray = SettingsStore.SettingsLoader.ReadSettingLines(true, false);
            int index = 0;
            while (index < strArray.Length)
            {
                string str = strArray[index];
                GridHolder.MainGrid.Columns.Add(str, str);
                ++index;
            }
            Instance = this;
            // ApplySelection is called with null here, before any preview has been chosen.
            ApplySelection(null);
            ApplyTooltips();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetTooltipsActive(bool active)
        {
            // Turns tooltips attached through the shared ToolTip component on or off as a group.
            toolTip.Active = active;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ApplyTooltips()
        {
            // Each text is passed through WrapText before it is attached; the two HoverButtons
            // take their text through their own SetTooltipText.
            toolTip.SetToolTip(helpLink, Utilities.Formatting.WrapText(StringTable.StringTable.Get(117018)));
            toolTip.SetToolTip(summaryPanel, Utilities.Formatting.WrapText(StringTable.StringTable.Get(117176)));
            toolTip.SetToolTip(headerPanel, Utilities.Formatting.WrapText(StringTable.StringTable.Get(117272)));
            toolTip.SetToolTip(historyPanel, Utilities.Formatting.WrapText(StringTable.StringTable.Get(117374)));
            toolTip.SetToolTip(legendPanel, Utilities.Formatting.WrapText(StringTable.StringTable.Get(117476)));
            rightCallout.SetTooltipText(Utilities.Formatting.WrapText(StringTable.StringTable.Get(117550)));
            gameTypeBox.SetTooltipText(Utilities.Formatting.WrapText(StringTable.StringTable.Get(117896)));
            toolTip.SetToolTip(gaugeImage, Utilities.Formatting.WrapText(StringTable.StringTable.Get(118372)));
            toolTip.SetToolTip(headerLabelTwo, Utilities.Formatting.WrapText(StringTable.StringTable.Get(118688)));
            toolTip.SetToolTip(footerLabel, Utilities.Formatting.WrapText(StringTable.StringTable.Get(118852)));
            toolTip.SetToolTip(headerLabelOne, Utilities.Formatting.WrapText(StringTable.StringTable.Get(119188)));
            toolTip.SetToolTip(expandIcon, Utilities.Formatting.WrapText(StringTable.StringTable.Get(119374)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateGauge(int score)
        {
            // The pane is redrawn from scratch on each call: borders, axes, title and legend are
            // hidden and the curve list is cleared, so earlier needles and regions do not pile up.
            gaugeChart.BackColor = Color.Green;
            GraphPane graphPane = gaugeChart.GraphPane;
            graphPane.Title.IsVisible = false;
            graphPane.Title.FontSpec.Size = 80f;
            graphPane.Legend.IsVisible = false;
            gaugeChart.BorderStyle = BorderStyle.None;
            graphPane.Chart.Border.IsVisible = false;
            graphPane.Border.IsVisible = false;
            graphPane.Border.Width = 0.0f;
            graphPane.Chart.Border.Width = 0.0f;
            graphPane.Fill.Type = FillType.Solid;
            graphPane.Chart.Fill.Type = FillType.Solid;
            graphPane.Fill.Color = Color.White;
            graphPane.Chart.Fill.Color = Color.White;
            graphPane.XAxis.IsVisible = false;
            graphPane.Y2Axis.IsVisible = false;
            graphPane.YAxis.IsVisible = false;
            graphPane.CurveList.Clear();
            double num1 = 0.0;
            // Maps the score to a fill in bands that are checked from the highest down. For
            // example, 25000 gives 50·25000/50000 = 25, 60000 gives 50 + 10·10000/50000 = 52,
            // 120000 gives 60 + 10·70000/100000 = 67, 250000 gives 80 + 20·150000/200000 = 95, and
            // 300000 or more gives 100. A negative score matches no band and stays 0.
            if (score >= 300000)
                num1 = 100.0;
            else if (score >= 200000)
                num1 = 80.0 + 20.0 * (double)(score - 100000) / 200000.0;
            else if (score >= 150000)
                num1 = 70.0 + 10.0 * (double)(score - 50000) / 150000.0;
            else if (score >= 100000)
                num1 = 60.0 + 10.0 * (double)(score - 50000) / 100000.0;
            else if (score >= 50000)
                num1 = 50.0 + 10.0 * (double)(score - 50000) / 50000.0;
            else if (score >= 0)
                num1 = 50.0 * (double)score / 50000.0;
            // Clamps the fill to 0–100 before it is used for the label, the needle and the
            // thumbnail.
            double percentageFill = num1 <= 100.0 ? (num1 >= 0.0 ? num1 : 0.0) : 100.0;
            // The label shows the fill rounded to a whole number, for example 52.
            gaugeValueLabel.Text = StringTable.StringTable.Get(119526) + Math.Round(percentageFill).ToString() + StringTable.StringTable.Get(119550);
            // The needle sits at 100 minus the fill, so a fill of 95 puts it at 5, inside the
            // green 0–33 region, and a fill of 25 puts it at 75, in the red region.
            GasGaugeNeedle gasGaugeNeedle = new GasGaugeNeedle(StringTable.StringTable.Get(119556), (double)(float)(100.0 - percentageFill), Color.Black);
            gasGaugeNeedle.LabelDetail.Text = percentageFill.ToString();
            gasGaugeNeedle.LabelDetail.IsVisible = true;
            graphPane.CurveList.Add(gasGaugeNeedle);
            GasGaugeRegion gasGaugeRegion1 = new GasGaugeRegion(StringTable.StringTable.Get(119572), 0.0, 33.0, Color.Green);
            GasGaugeRegion gasGaugeRegion2 = new GasGaugeRegion(StringTable.StringTable.Get(119586), 33.0, 66.0, Color.Yellow);
            GasGaugeRegion gasGaugeRegion3 = new GasGaugeRegion(StringTable.StringTable.Get(119602), 66.0, 100.0, Color.Red);
            graphPane.CurveList.Add(gasGaugeRegion1);
            graphPane.CurveList.Add(gasGaugeRegion2);
            graphPane.CurveList.Add(gasGaugeRegion3);
            // The axes are recalculated for the new curves and the control is repainted before
            // GetImage, so the bitmap shows the current needle.
            gaugeChart.AxisChange();
            gaugeChart.Refresh();
            gaugeChart.Update();
            Bitmap bitmap = graphPane.GetImage();
            // The color at (1,1), taken from the pane's solid white fill since all borders are
            // hidden, is treated as background, and every pixel of that color becomes transparent.
            bitmap.MakeTransparent(bitmap.GetPixel(1, 1));
            gaugeImage.Image = bitmap;
            // The same bitmap and fill are also passed to the results panel's static instance as a
            // thumbnail.
            ReportViewer.ResultsPanel.Instance.SetThumbnail(bitmap, percentageFill);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnIdleEvent(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LayoutPreviews(List<ScoreGaugeControl> allStatPreviews)
        {
            // The panel is emptied and refilled from the list, so calling this again replaces the
            // previous stack.
            contentPanel2.Controls.Clear();
            // An empty list leaves the panel empty and shows emptyLabel instead.
            emptyLabel.Visible = allStatPreviews.Count == 0;
            int num = 0;
            foreach (ScoreGaugeControl allStatPreview in allStatPreviews)
            {
                allStatPreview.RefreshDisplay();
                // The previews are stacked top to bottom at x = 0. Each one is 17 pixels narrower
                // than the panel.
                allStatPreview.Location = new Point(0, num);
                allStatPreview.Width = contentPanel2.Width - 17;
                // Handlers are attached on every call, for each preview passed in.
                allStatPreview.MouseClick += new MouseEventHandler(SelectPreview);
                allStatPreview.MouseEnter += new EventHandler(ShowBlockedCursor);
                allStatPreview.MouseLeave += new EventHandler(ResetCursorOnLeave);
                contentPanel2.Controls.Add(allStatPreview);
                allStatPreview.Refresh();
                // Moving down by height minus 1 makes neighbouring previews share a one-pixel
                // edge; with height 40, the tops fall at 0, 39, 78.
                num += allStatPreview.Height - 1;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ResetCursorOnLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowBlockedCursor(object sender, EventArgs e)
        {
            // Only unavailable previews show the "not allowed" cursor; ResetCursorOnLeave restores
            // the default when the mouse leaves.
            if (!((object)sender as ScoreGaugeControl).IsUnavailable)
                return;
            this.Cursor = Cursors.No;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DrawBorderLines(object sender, PaintEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Brushes.Black, 1f);
            // Draws a black one-pixel vertical line at x = 0 and another at x = Width, each
            // spanning the full height.
            graphics.DrawLine(pen, 0, 0, 0, pictureBox.Height);
            graphics.DrawLine(pen, pictureBox.Width, 0, pictureBox.Width, pictureBox.Height);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SelectPreview(object sender, MouseEventArgs e)
        {
            ScoreGaugeControl preview = sender as ScoreGaugeControl;
            // Clicks on unavailable previews are ignored, so the selection and theme stay as they
            // were.
            if (preview.IsUnavailable)
                return;
            // The clicked preview turns dark and every other preview in the panel turns light, so
            // only one preview looks selected.
            preview.ApplyDarkTheme();
            foreach (Control control in contentPanel2.Controls)
            {
                if (control is ScoreGaugeControl)
                {
                    ScoreGaugeControl other = control as ScoreGaugeControl;
                    if ((object)other != sender)
                        other.ApplyLightTheme();
                }
            }
            // Collapses the expandable panel before the clicked preview's reading is bound.
            SetExpanded(false);
            BindForecast(preview.Reading);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PromptDialogs.ConfirmationForm GetGameTypeDialog()
        {
            return Cache;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnToggleExpandClick(object sender, EventArgs e)
        {
            SetExpanded(!panelExpanded);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetExpanded(bool expanded)
        {
            // Asking for the state already in place does nothing, which keeps expandedPanelHeight
            // from being overwritten by a stretched height.
            if (panelExpanded == expanded)
                return;
            if (expanded)
            {
                // The height is saved before anything moves. Example: expandedPanel top 300,
                // height 200, and collapsedPanel bottom 120 after it moves; the gap is 180, so
                // expandedPanel moves up to 120 and grows to 380, and its bottom stays at 500.
                expandedPanelHeight = expandedPanel.Height;
                expandIcon.Image = ElbeNex.Properties.Resources.LoadBitmap003();
                expandedPanel.BringToFront();
                collapsedPanel.BringToFront();
                collapsedPanel.Location = contentPanel.Location;
                int num = expandedPanel.Top - collapsedPanel.Bottom;
                expandedPanel.Location = new Point(expandedPanel.Location.X, collapsedPanel.Bottom);
                expandedPanel.Height = expandedPanel.Height + num;
            }
            else
            {
                expandIcon.Image = ElbeNex.Properties.Resources.LoadBitmap004();
                // Collapsing reverses the expand: in the example the excess is 380 − 200 = 180, so
                // the height returns to 200, the top moves down to 300, and collapsedPanel sits
                // just above it.
                int num = expandedPanel.Height - expandedPanelHeight;
                expandedPanel.Height = expandedPanel.Height - num;
                expandedPanel.Location = new Point(expandedPanel.Location.X, expandedPanel.Location.Y + num);
                collapsedPanel.Location = new Point(collapsedPanel.Location.X, expandedPanel.Top - collapsedPanel.Height);
            }
            panelExpanded = expanded;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowHandCursor(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowDefaultCursor(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ShowGridDialog()
        {
            // Opens the grid dialog modally and blocks until it is closed.
            GridHolder.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnGridClick(object sender, EventArgs e)
        {
            ShowGridDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void RefreshStats()
        {
            bool isRegistered = true;
            // These dates are used only if Session returns OK, and then they are read again;
            // cancelling Session leaves without any further dialog.
            DateTime absoluteDateFrom = Session.StartDate;
            DateTime absoluteDateTo = Session.NextCheckDate;
            string tournamentTypeID = null;
            int gameNumberToWin = -1;
            string tournamentTypeDescription = null;
            string gameTypeId = null;
            ElbeNex.Stake stake = null;
            bool confirmed;
            if (Session.ShowDialog() == DialogResult.OK)
            {
                confirmed = Session.Confirmed;
                absoluteDateFrom = Session.StartDate;
                absoluteDateTo = Session.NextCheckDate;
                isRegistered = Session.IsRegistered;
                tournamentTypeID = Session.StatusText;
                gameNumberToWin = Session.DaysRemaining;
            }
            else
                return;
            bool isTrialExpired = Session.IsTrialExpired;
            bool is6Max;
            // When Session was not confirmed, only the Cache dialog is shown and its answer sets
            // is6Max. The game type, description and stake then stay null.
            if (!confirmed)
            {
                if (Cache.ShowDialog() == DialogResult.OK)
                {
                    is6Max = Cache.Confirmed;
                }
                else
                    return;
            }
            else
            {
                // A wait cursor shows while GetAllStakes builds the list from the Session values,
                // and the cursor is reset before the picker opens.
                this.Cursor = Cursors.WaitCursor;
                StakeSelector.StakeSelectionDialog stakeDialog = new StakeSelector.StakeSelectionDialog(ElbeNex.Stake.GetAllStakes(isRegistered, absoluteDateFrom, absoluteDateTo, tournamentTypeID, gameNumberToWin, isTrialExpired));
                this.Cursor = Cursors.Default;
                // A picker that is already disposed is treated like a cancel and ends the method.
                if (!stakeDialog.IsDisposed && stakeDialog.ShowDialog() == DialogResult.OK)
                {
                    // The description is a string-table prefix followed by the chosen stake's
                    // description; the id is the stake's GameTypeID as text.
                    tournamentTypeDescription = StringTable.StringTable.Get(119612) + stakeDialog.SelectedStake.GameTypeDescription;
                    gameTypeId = stakeDialog.SelectedStake.GameTypeID.ToString();
                    is6Max = stakeDialog.SelectedStake.Is6Max;
                    stake = stakeDialog.SelectedStake;
                }
                else
                    return;
            }
            Application.DoEvents();
            // The wait window runs on a background worker with the argument false, which
            // RunWaitWindow passes to SetMode.
            BackgroundWorker backgroundWorker = new BackgroundWorker();
            backgroundWorker.DoWork += new DoWorkEventHandler(RunWaitWindow);
            backgroundWorker.RunWorkerAsync(false);
            // Locale overrides apply only around ShowResults and are restored right after it
            // returns.
            LocaleSettings.CultureHelper.ApplyLocaleOverrides();
            this.ShowResults(false, isRegistered, confirmed, is6Max, isTrialExpired, absoluteDateFrom, absoluteDateTo, tournamentTypeID, gameNumberToWin, gameTypeId, tournamentTypeDescription, stake, null, null, false);
            LocaleSettings.CultureHelper.RestoreLocale();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RunWaitWindow(object sender, DoWorkEventArgs e)
        {
            Dialogs.WaitDialog waitDialog = new Dialogs.WaitDialog(false);
            Point point = this.PointToScreen(this.Location);
            // Centres the dialog over this control's screen position, computed from PointToScreen
            // of Location. The position is set again after Show.
            waitDialog.Location = new Point(point.X + this.Width / 2 - waitDialog.Width / 2, point.Y + this.Height / 2 - waitDialog.Height / 2);
            waitDialog.SetMode((bool)e.Argument);
            waitDialog.Show();
            waitDialog.Location = new Point(point.X + this.Width / 2 - waitDialog.Width / 2, point.Y + this.Height / 2 - waitDialog.Height / 2);
            // Pumps messages until isRunning is false; if the flag is already false, the dialog is
            // shown and closed at once.
            while (this.isRunning)
            {
                Application.DoEvents();
            }
            waitDialog.Close();
        }
    }
}
