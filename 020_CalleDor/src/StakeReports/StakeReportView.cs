/*
 * Hosts the report screen, which switches between a simple overview and a tabbed layout of stat
 * panels. The tabbed layout is picked with numbered counters or an "all players" label. Counter
 * clicks go to OnCounterActivated, which highlights the sender, lays out panels and calls
 * ShowPanelFor; ShowOverview hides every panel and counter again and brings simpleView forward.
 * RunStakeImport walks pages 2 to 8 of other singleton panels while a progress form runs on its
 * own thread, then returns to the overview. Settings are read through LBSettings in
 * InitializeSession and changed through the settings dialog, which updates the static flags shared
 * through Instance.
 */
using CalleDor._5;
using Dialogs3 = StakePicker;
using static CalleDor._5.Translations;
using Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
namespace StakeReports
{
    /// <summary>
    /// One instance is expected at a time, because the constructor stores itself in Instance and
    /// other code reaches it through that field.
    /// </summary>
    class StakeReportView : UserControl
    {
        /// <summary>
        /// Mirrors the six-max switch state, and is passed to ParseStatInfos when the stat list is
        /// rebuilt.
        /// </summary>
        public bool sixMaxMode = true;
        /// <summary>
        /// Set by the constructor to the latest constructed view.
        /// </summary>
        internal static StakeReportView Instance;
        /// <summary>
        /// Stays null while selectedStakeKey is the "Non linked Player" sentinel; otherwise
        /// ReloadCurrentStake builds it from the key.
        /// </summary>
        public Stake currentStake = null;
        /// <summary>
        /// Designer positions of the seven panels in fixed order: ticker, stake info, results,
        /// quote, stats table, odds, paged results. OnCounterActivated restores them by index, so
        /// the order must match the Add calls in the constructor.
        /// </summary>
        private List<Point> panelLocations = new List<Point>();
        /// <summary>
        /// True while the all-players label is the active selection; it blocks a repeated click on
        /// the label and keeps its text yellow after the mouse leaves.
        /// </summary>
        bool allPlayersSelected = false;
        /// <summary>
        /// Index 0 is always the "Non linked Player" sentinel, because LoadGameTypes rebuilds the
        /// list with it first. RunStakeImport falls back to gameTypeNames[0] when no stake was
        /// chosen.
        /// </summary>
        internal List<string> gameTypeNames = new List<string> { "Non linked Player" };
        /// <summary>
        /// Either the sentinel or a stake's NameAndCurrencyAndGameType; any other value makes
        /// ReloadCurrentStake construct a Stake and hides the six-max switch.
        /// </summary>
        internal string selectedStakeKey = "Non linked Player";
        /// <summary>
        /// Static, so the setting survives across instances; OnSettingsClick compares its old and
        /// new value to decide whether to reload the stake.
        /// </summary>
        internal static bool resultViewEnabled = true;
        /// <summary>
        /// Static tooltip setting applied by SetControlsEnabled after the settings dialog closes.
        /// </summary>
        internal static bool tooltipsEnabled = true;
        /// <summary>
        /// True only between starting the progress thread and closing the progress form, so the
        /// catch block in RunStakeImport knows whether a form must be closed.
        /// </summary>
        bool importRunning = false;
        /// <summary>
        /// Assigned on the progress thread by ShowProgressForm and read on the UI thread.
        /// UpdateProgress therefore spins until it is non-null, and cross-thread calls go through
        /// Invoke.
        /// </summary>
        private StakeReports.ProgressForm progressForm;
        /// <summary>
        /// Drives OnToggleTimerTick: true means the next tick shows the tabbed counters, false
        /// means it returns to the overview. Resize also reads it.
        /// </summary>
        bool showTabsNext = true;
        /// <summary>
        /// Lets StakeReportView_VisibleChanged skip the first visibility change, which comes when
        /// the control is first shown.
        /// </summary>
        bool firstVisibleChange = true;
        /// <summary>
        /// Win32 SetParent moves a window under a new parent handle and returns the previous parent
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetParent")]
        internal static extern IntPtr SetParent(IntPtr child, IntPtr newParent);
        /// <summary>
        /// Disposes the designer container before the base class, which releases the tooltip
        /// registered with it.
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
        /// Builds the control tree. The upper split holds a header row of counters and buttons
        /// above the stacked stat panels; the lower split holds the graph and the limp stats group.
        /// Each counter gets a count from 2 to 8, and these counts are later used as page numbers
        /// by the upgrade tab button. The decimal array for minHandsUpDown.Maximum packs 23 × 2^32
        /// + 1215752191 = 99,999,999,999, and its start value is 10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StakeReportView));
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.contentSplitContainer = new System.Windows.Forms.SplitContainer();
            this.detailViewButton = new DevComponents.DotNetBar.PanelEx();
            this.pagedResultsCounter = new CounterWidgets.HoverCounter();
            this.versionCheckButton = new DevComponents.DotNetBar.PanelEx();
            this.upgradeButton = new DevComponents.DotNetBar.PanelEx();
            this.sixMaxSwitch = new Ui.Toggles.ToggleSwitch();
            this.settingsButton = new CalleDor.Controls.HoverLabelButton();
            this.upgradePictureBox = new System.Windows.Forms.PictureBox();
            this.upgradeInfoLabel = new System.Windows.Forms.Label();
            this.allPlayersPictureBox = new System.Windows.Forms.PictureBox();
            this.allPlayersLabel = new System.Windows.Forms.Label();
            this.tickerCounter = new CounterWidgets.HoverCounter();
            this.stakeInfoCounter = new CounterWidgets.HoverCounter();
            this.resultsCounter = new CounterWidgets.HoverCounter();
            this.quoteCounter = new CounterWidgets.HoverCounter();
            this.statsTableCounter = new CounterWidgets.HoverCounter();
            this.oddsCounter = new CounterWidgets.HoverCounter();
            this.headerPictureBox = new System.Windows.Forms.PictureBox();
            this.simpleView = new CalleDor._5.Step_1.Simple.UCStep1SimpleView();
            this.upgradeTabButton = new DevComponents.DotNetBar.PanelEx();
            this.pagedResultsView = new ResultsViews.PagedResultsView();
            this.stakeInfoPanel = new StakeInfo.StakeInfoPanel();
            this.oddsPanel = new OddsPanels.StakeOddsPanel();
            this.statsTablePanel = new CalleDor._5.Step_1.UCStep1_Step6();
            this.quotePanel = new QuoteDisplay.QuotePanel();
            this.resultsPanel = new StakeReports.ResultsPanelBase();
            this.tickerPanel = new StatsTicker.StatsTickerControl();
            this.mainSplitter = new System.Windows.Forms.Splitter();
            this.limpGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.limpSplitContainer = new System.Windows.Forms.SplitContainer();
            this.limpHeaderSplitter = new System.Windows.Forms.Splitter();
            this.limpPictureBox = new System.Windows.Forms.PictureBox();
            this.stakeValueLabel = new System.Windows.Forms.Label();
            this.stakesLabel = new System.Windows.Forms.Label();
            this.minHandsUpDown = new System.Windows.Forms.NumericUpDown();
            this.limpStatsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.limpStatsSplitter = new System.Windows.Forms.Splitter();
            this.limpStatsLabel = new System.Windows.Forms.Label();
            this.advancedSettingsButton = new DevComponents.DotNetBar.PanelEx();
            this.changeStakeButton = new DevComponents.DotNetBar.PanelEx();
            this.graphGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.balanceGraph = new ZedGraph.ZedGraphControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.progressWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentSplitContainer)).BeginInit();
            this.contentSplitContainer.Panel1.SuspendLayout();
            this.contentSplitContainer.Panel2.SuspendLayout();
            this.contentSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upgradePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allPlayersPictureBox)).BeginInit();
            this.allPlayersPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).BeginInit();
            this.limpGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limpSplitContainer)).BeginInit();
            this.limpSplitContainer.Panel1.SuspendLayout();
            this.limpSplitContainer.Panel2.SuspendLayout();
            this.limpSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.limpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHandsUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.limpStatsSplitContainer)).BeginInit();
            this.limpStatsSplitContainer.Panel1.SuspendLayout();
            this.limpStatsSplitContainer.Panel2.SuspendLayout();
            this.limpStatsSplitContainer.SuspendLayout();
            this.graphGroupPanel.SuspendLayout();
            this.SuspendLayout();
            // mainSplitContainer
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = "gKFmmM3qn";
            this.mainSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.mainSplitContainer.Panel1.AutoScroll = true;
            this.mainSplitContainer.Panel1.Controls.Add(this.contentSplitContainer);
            this.mainSplitContainer.Panel1.Controls.Add(this.mainSplitter);
            this.mainSplitContainer.Panel2.Controls.Add(this.limpGroupPanel);
            this.mainSplitContainer.Panel2.Controls.Add(this.graphGroupPanel);
            this.mainSplitContainer.Panel2MinSize = 0;
            this.mainSplitContainer.Size = new System.Drawing.Size(966, 603);
            this.mainSplitContainer.SplitterDistance = 322;
            this.mainSplitContainer.TabIndex = 0;
            // contentSplitContainer
            this.contentSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.contentSplitContainer.IsSplitterFixed = true;
            this.contentSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.contentSplitContainer.Name = "EDRvMkK9gU";
            this.contentSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.contentSplitContainer.Panel1.Controls.Add(this.detailViewButton);
            this.contentSplitContainer.Panel1.Controls.Add(this.pagedResultsCounter);
            this.contentSplitContainer.Panel1.Controls.Add(this.versionCheckButton);
            this.contentSplitContainer.Panel1.Controls.Add(this.upgradeButton);
            this.contentSplitContainer.Panel1.Controls.Add(this.sixMaxSwitch);
            this.contentSplitContainer.Panel1.Controls.Add(this.settingsButton);
            this.contentSplitContainer.Panel1.Controls.Add(this.upgradePictureBox);
            this.contentSplitContainer.Panel1.Controls.Add(this.upgradeInfoLabel);
            this.contentSplitContainer.Panel1.Controls.Add(this.allPlayersPictureBox);
            this.contentSplitContainer.Panel1.Controls.Add(this.tickerCounter);
            this.contentSplitContainer.Panel1.Controls.Add(this.stakeInfoCounter);
            this.contentSplitContainer.Panel1.Controls.Add(this.resultsCounter);
            this.contentSplitContainer.Panel1.Controls.Add(this.quoteCounter);
            this.contentSplitContainer.Panel1.Controls.Add(this.statsTableCounter);
            this.contentSplitContainer.Panel1.Controls.Add(this.oddsCounter);
            this.contentSplitContainer.Panel1.Controls.Add(this.headerPictureBox);
            this.contentSplitContainer.Panel2.AutoScroll = true;
            this.contentSplitContainer.Panel2.Controls.Add(this.simpleView);
            this.contentSplitContainer.Panel2.Controls.Add(this.upgradeTabButton);
            this.contentSplitContainer.Panel2.Controls.Add(this.pagedResultsView);
            this.contentSplitContainer.Panel2.Controls.Add(this.stakeInfoPanel);
            this.contentSplitContainer.Panel2.Controls.Add(this.oddsPanel);
            this.contentSplitContainer.Panel2.Controls.Add(this.statsTablePanel);
            this.contentSplitContainer.Panel2.Controls.Add(this.quotePanel);
            this.contentSplitContainer.Panel2.Controls.Add(this.resultsPanel);
            this.contentSplitContainer.Panel2.Controls.Add(this.tickerPanel);
            this.contentSplitContainer.Size = new System.Drawing.Size(966, 319);
            this.contentSplitContainer.SplitterDistance = 102;
            this.contentSplitContainer.TabIndex = 18;
            // detailViewButton
            this.detailViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.detailViewButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.detailViewButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.detailViewButton.Location = new System.Drawing.Point(821, 65);
            this.detailViewButton.Name = "jXivxXiUCE";
            this.detailViewButton.Size = new System.Drawing.Size(133, 22);
            this.detailViewButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.detailViewButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.detailViewButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.detailViewButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.detailViewButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.detailViewButton.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailViewButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.detailViewButton.Style.GradientAngle = 90;
            this.detailViewButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.detailViewButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.detailViewButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.detailViewButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.detailViewButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.detailViewButton.TabIndex = 26;
            this.detailViewButton.Text = "...";
            this.detailViewButton.Click += new System.EventHandler(this.OnDetailViewButtonClick);
            // pagedResultsCounter
            this.pagedResultsCounter.BackColor = System.Drawing.SystemColors.Control;
            this.pagedResultsCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("WsivKxtSST.BackgroundImage")));
            this.pagedResultsCounter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pagedResultsCounter.ForeColor = System.Drawing.Color.Black;
            this.pagedResultsCounter.Location = new System.Drawing.Point(565, 53);
            this.pagedResultsCounter.Name = "WsivKxtSST";
            this.pagedResultsCounter.SetHighlighted(false);
            this.pagedResultsCounter.Size = new System.Drawing.Size(26, 38);
            this.pagedResultsCounter.SetCount(8);
            this.pagedResultsCounter.TabIndex = 25;
            // versionCheckButton
            this.versionCheckButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.versionCheckButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.versionCheckButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.versionCheckButton.Location = new System.Drawing.Point(821, 23);
            this.versionCheckButton.Name = "AIsvHTvAfR";
            this.versionCheckButton.Size = new System.Drawing.Size(133, 21);
            this.versionCheckButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.versionCheckButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.versionCheckButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.versionCheckButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.versionCheckButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.versionCheckButton.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.versionCheckButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.versionCheckButton.Style.GradientAngle = 90;
            this.versionCheckButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.versionCheckButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.versionCheckButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.versionCheckButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.versionCheckButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.versionCheckButton.TabIndex = 24;
            this.versionCheckButton.Text = "--";
            this.versionCheckButton.Click += new System.EventHandler(this.OnVersionCheckButtonClick);
            // upgradeButton
            this.upgradeButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.upgradeButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.upgradeButton.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upgradeButton.Location = new System.Drawing.Point(24, 7);
            this.upgradeButton.Name = "o8avqntbml";
            this.upgradeButton.Size = new System.Drawing.Size(130, 37);
            this.upgradeButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.upgradeButton.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.upgradeButton.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.upgradeButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.upgradeButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.upgradeButton.Style.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upgradeButton.Style.ForeColor.Color = System.Drawing.Color.White;
            this.upgradeButton.Style.GradientAngle = 90;
            this.upgradeButton.Style.MarginBottom = 3;
            this.upgradeButton.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.upgradeButton.Style.WordWrap = true;
            this.upgradeButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.upgradeButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.upgradeButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.upgradeButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.upgradeButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.Black;
            this.upgradeButton.TabIndex = 22;
            this.upgradeButton.Text = "UPGRADE TO PREMIUM";
            this.upgradeButton.Click += new System.EventHandler(this.OnUpgradeButtonClick);
            // sixMaxSwitch
            this.sixMaxSwitch.Location = new System.Drawing.Point(24, 60);
            this.sixMaxSwitch.Name = "aad";
            this.sixMaxSwitch.Size = new System.Drawing.Size(94, 27);
            this.sixMaxSwitch.TabIndex = 8;
            this.sixMaxSwitch.StateChanged += new System.EventHandler(this.OnSixMaxToggled);
            // settingsButton
            this.settingsButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsButton.Location = new System.Drawing.Point(161, 16);
            this.settingsButton.Name = "jqZvj0OdbJ";
            this.settingsButton.SetToggled(false);
            this.settingsButton.Size = new System.Drawing.Size(81, 21);
            this.settingsButton.TabIndex = 15;
            this.settingsButton.Text = "Settings";
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.OnSettingsClick);
            // upgradePictureBox
            this.upgradePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("HgjvdvXO82.Image")));
            this.upgradePictureBox.Location = new System.Drawing.Point(906, 49);
            this.upgradePictureBox.Name = "HgjvdvXO82";
            this.upgradePictureBox.Size = new System.Drawing.Size(20, 21);
            this.upgradePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.upgradePictureBox.TabIndex = 11;
            this.upgradePictureBox.TabStop = false;
            this.toolTip.SetToolTip(this.upgradePictureBox, "Click to upgrade to Premium for $4.99/month to reveal statistics and details for " +
        "more players and to use unlimited features.");
            this.upgradePictureBox.Visible = false;
            this.upgradePictureBox.Click += new System.EventHandler(this.OnUpgradePictureClick);
            this.upgradePictureBox.MouseEnter += new System.EventHandler(this.OnUpgradePictureMouseEnter);
            this.upgradePictureBox.MouseLeave += new System.EventHandler(this.OnUpgradePictureMouseLeave);
            // upgradeInfoLabel
            this.upgradeInfoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.upgradeInfoLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upgradeInfoLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.upgradeInfoLabel.Location = new System.Drawing.Point(821, 7);
            this.upgradeInfoLabel.Name = "aae";
            this.upgradeInfoLabel.Size = new System.Drawing.Size(133, 13);
            this.upgradeInfoLabel.TabIndex = 9;
            this.upgradeInfoLabel.Text = "Upgrade to Premium for   $4.99 / month     and get direct access to details  " +
    "and statistics...";
            this.upgradeInfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // allPlayersPictureBox
            this.allPlayersPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.allPlayersPictureBox.Controls.Add(this.allPlayersLabel);
            this.allPlayersPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("WVNvJI4oDX.Image")));
            this.allPlayersPictureBox.Location = new System.Drawing.Point(605, 49);
            this.allPlayersPictureBox.Name = "WVNvJI4oDX";
            this.allPlayersPictureBox.Size = new System.Drawing.Size(50, 50);
            this.allPlayersPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.allPlayersPictureBox.TabIndex = 7;
            this.allPlayersPictureBox.TabStop = false;
            // allPlayersLabel
            this.allPlayersLabel.BackColor = System.Drawing.Color.Transparent;
            this.allPlayersLabel.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allPlayersLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.allPlayersLabel.Location = new System.Drawing.Point(6, 6);
            this.allPlayersLabel.Name = "RuvvYvSytD";
            this.allPlayersLabel.Size = new System.Drawing.Size(40, 38);
            this.allPlayersLabel.TabIndex = 8;
            this.allPlayersLabel.Text = "ALL PLAYERS";
            this.allPlayersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.allPlayersLabel.MouseEnter += new System.EventHandler(this.OnAllPlayersMouseEnter);
            this.allPlayersLabel.MouseLeave += new System.EventHandler(this.OnAllPlayersMouseLeave);
            // tickerCounter
            this.tickerCounter.BackColor = System.Drawing.SystemColors.Control;
            this.tickerCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RbN7tFTaF.BackgroundImage")));
            this.tickerCounter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tickerCounter.ForeColor = System.Drawing.Color.Black;
            this.tickerCounter.Location = new System.Drawing.Point(325, 53);
            this.tickerCounter.Name = "RbN7tFTaF";
            this.tickerCounter.SetHighlighted(false);
            this.tickerCounter.Size = new System.Drawing.Size(26, 38);
            this.tickerCounter.SetCount(2);
            this.tickerCounter.TabIndex = 0;
            // stakeInfoCounter
            this.stakeInfoCounter.BackColor = System.Drawing.SystemColors.Control;
            this.stakeInfoCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deVvbUuaVD.BackgroundImage")));
            this.stakeInfoCounter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.stakeInfoCounter.ForeColor = System.Drawing.Color.Black;
            this.stakeInfoCounter.Location = new System.Drawing.Point(365, 53);
            this.stakeInfoCounter.Name = "deVvbUuaVD";
            this.stakeInfoCounter.SetHighlighted(false);
            this.stakeInfoCounter.Size = new System.Drawing.Size(26, 38);
            this.stakeInfoCounter.SetCount(3);
            this.stakeInfoCounter.TabIndex = 2;
            // resultsCounter
            this.resultsCounter.BackColor = System.Drawing.SystemColors.Control;
            this.resultsCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("XZKvvqtgBf.BackgroundImage")));
            this.resultsCounter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.resultsCounter.ForeColor = System.Drawing.Color.Black;
            this.resultsCounter.Location = new System.Drawing.Point(405, 53);
            this.resultsCounter.Name = "XZKvvqtgBf";
            this.resultsCounter.SetHighlighted(false);
            this.resultsCounter.Size = new System.Drawing.Size(26, 38);
            this.resultsCounter.SetCount(4);
            this.resultsCounter.TabIndex = 3;
            // quoteCounter
            this.quoteCounter.BackColor = System.Drawing.SystemColors.Control;
            this.quoteCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Plwvupy9Xv.BackgroundImage")));
            this.quoteCounter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.quoteCounter.ForeColor = System.Drawing.Color.Black;
            this.quoteCounter.Location = new System.Drawing.Point(445, 53);
            this.quoteCounter.Name = "Plwvupy9Xv";
            this.quoteCounter.SetHighlighted(false);
            this.quoteCounter.Size = new System.Drawing.Size(26, 38);
            this.quoteCounter.SetCount(5);
            this.quoteCounter.TabIndex = 4;
            // statsTableCounter
            this.statsTableCounter.BackColor = System.Drawing.SystemColors.Control;
            this.statsTableCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aac.BackgroundImage")));
            this.statsTableCounter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statsTableCounter.ForeColor = System.Drawing.Color.Black;
            this.statsTableCounter.Location = new System.Drawing.Point(485, 53);
            this.statsTableCounter.Name = "aac";
            this.statsTableCounter.SetHighlighted(false);
            this.statsTableCounter.Size = new System.Drawing.Size(26, 38);
            this.statsTableCounter.SetCount(6);
            this.statsTableCounter.TabIndex = 5;
            // oddsCounter
            this.oddsCounter.BackColor = System.Drawing.SystemColors.Control;
            this.oddsCounter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("KdJUTUXyn.BackgroundImage")));
            this.oddsCounter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.oddsCounter.ForeColor = System.Drawing.Color.Black;
            this.oddsCounter.Location = new System.Drawing.Point(525, 53);
            this.oddsCounter.Name = "KdJUTUXyn";
            this.oddsCounter.SetHighlighted(false);
            this.oddsCounter.Size = new System.Drawing.Size(26, 38);
            this.oddsCounter.SetCount(7);
            this.oddsCounter.TabIndex = 6;
            // headerPictureBox
            this.headerPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.headerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("p1infLoMH.Image")));
            this.headerPictureBox.Location = new System.Drawing.Point(3, 3);
            this.headerPictureBox.Name = "p1infLoMH";
            this.headerPictureBox.Size = new System.Drawing.Size(960, 44);
            this.headerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.headerPictureBox.TabIndex = 1;
            this.headerPictureBox.TabStop = false;
            // simpleView
            this.simpleView.AutoScroll = true;
            this.simpleView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleView.Location = new System.Drawing.Point(0, 0);
            this.simpleView.Name = "LUpv1cvEwR";
            this.simpleView.Size = new System.Drawing.Size(966, 213);
            this.simpleView.TabIndex = 17;
            this.simpleView.Visible = false;
            // upgradeTabButton
            this.upgradeTabButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.upgradeTabButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.upgradeTabButton.Location = new System.Drawing.Point(24, 13);
            this.upgradeTabButton.Name = "ICSvX2u0lb";
            this.upgradeTabButton.Size = new System.Drawing.Size(98, 29);
            this.upgradeTabButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.upgradeTabButton.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.upgradeTabButton.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.upgradeTabButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.upgradeTabButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.upgradeTabButton.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upgradeTabButton.Style.ForeColor.Color = System.Drawing.Color.White;
            this.upgradeTabButton.Style.GradientAngle = 90;
            this.upgradeTabButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.upgradeTabButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.upgradeTabButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.upgradeTabButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.upgradeTabButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.upgradeTabButton.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.upgradeTabButton.TabIndex = 13;
            this.upgradeTabButton.Text = "Upgrade To Premium";
            this.upgradeTabButton.Click += new System.EventHandler(this.OnUpgradeTabButtonClick);
            this.upgradeTabButton.MouseEnter += new System.EventHandler(this.OnUpgradeTabButtonMouseEnter);
            this.upgradeTabButton.MouseLeave += new System.EventHandler(this.OnUpgradeTabButtonMouseLeave);
            // pagedResultsView
            this.pagedResultsView.BackColor = System.Drawing.SystemColors.Control;
            this.pagedResultsView.Location = new System.Drawing.Point(5, 36);
            this.pagedResultsView.Name = "tggve1R2oX";
            this.pagedResultsView.Size = new System.Drawing.Size(914, 156);
            this.pagedResultsView.TabIndex = 18;
            this.pagedResultsView.Visible = false;
            // stakeInfoPanel
            this.stakeInfoPanel.BackColor = System.Drawing.SystemColors.Control;
            this.stakeInfoPanel.Location = new System.Drawing.Point(5, 5);
            this.stakeInfoPanel.Name = "fvqvSM7JiC";
            this.stakeInfoPanel.Size = new System.Drawing.Size(914, 205);
            this.stakeInfoPanel.TabIndex = 12;
            this.stakeInfoPanel.Visible = false;
            // oddsPanel
            this.oddsPanel.BackColor = System.Drawing.SystemColors.Control;
            this.oddsPanel.Location = new System.Drawing.Point(3, 33);
            this.oddsPanel.Name = "ExWvFTGGst";
            this.oddsPanel.Size = new System.Drawing.Size(914, 156);
            this.oddsPanel.TabIndex = 16;
            this.oddsPanel.Visible = false;
            // statsTablePanel
            this.statsTablePanel.BackColor = System.Drawing.SystemColors.Control;
            this.statsTablePanel.Location = new System.Drawing.Point(3, 26);
            this.statsTablePanel.Name = "aaf";
            this.statsTablePanel.Size = new System.Drawing.Size(914, 156);
            this.statsTablePanel.TabIndex = 15;
            this.statsTablePanel.Visible = false;
            // quotePanel
            this.quotePanel.BackColor = System.Drawing.SystemColors.Control;
            this.quotePanel.Location = new System.Drawing.Point(3, 19);
            this.quotePanel.Name = "IdRvAmTyJ5";
            this.quotePanel.Size = new System.Drawing.Size(914, 179);
            this.quotePanel.TabIndex = 14;
            this.quotePanel.Visible = false;
            // resultsPanel
            this.resultsPanel.BackColor = System.Drawing.SystemColors.Control;
            this.resultsPanel.Location = new System.Drawing.Point(3, 26);
            this.resultsPanel.Name = "qlhvwvE6PF";
            this.resultsPanel.Size = new System.Drawing.Size(914, 164);
            this.resultsPanel.TabIndex = 13;
            this.resultsPanel.Visible = false;
            // tickerPanel
            this.tickerPanel.BackColor = System.Drawing.SystemColors.Control;
            this.tickerPanel.Location = new System.Drawing.Point(5, 5);
            this.tickerPanel.Name = "VPlvsXGqTq";
            this.tickerPanel.Size = new System.Drawing.Size(921, 205);
            this.tickerPanel.TabIndex = 11;
            // mainSplitter
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainSplitter.Location = new System.Drawing.Point(0, 319);
            this.mainSplitter.Name = "V3jvl7nlIU";
            this.mainSplitter.Size = new System.Drawing.Size(966, 3);
            this.mainSplitter.TabIndex = 17;
            this.mainSplitter.TabStop = false;
            // limpGroupPanel
            this.limpGroupPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left))));
            this.limpGroupPanel.AutoScroll = true;
            this.limpGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.limpGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.limpGroupPanel.Controls.Add(this.limpSplitContainer);
            this.limpGroupPanel.Location = new System.Drawing.Point(700, 3);
            this.limpGroupPanel.Name = "aag";
            this.limpGroupPanel.Size = new System.Drawing.Size(220, 214);
            this.limpGroupPanel.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.limpGroupPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            this.limpGroupPanel.Style.BackColorGradientAngle = 90;
            this.limpGroupPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.limpGroupPanel.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aag.Style.BackgroundImage")));
            this.limpGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.limpGroupPanel.Style.BorderBottomWidth = 1;
            this.limpGroupPanel.Style.BorderColor = System.Drawing.Color.Gray;
            this.limpGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.limpGroupPanel.Style.BorderLeftWidth = 1;
            this.limpGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.limpGroupPanel.Style.BorderRightWidth = 1;
            this.limpGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.limpGroupPanel.Style.BorderTopWidth = 1;
            this.limpGroupPanel.Style.Class = "";
            this.limpGroupPanel.Style.CornerDiameter = 4;
            this.limpGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.limpGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.limpGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.limpGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.limpGroupPanel.StyleMouseDown.Class = "";
            this.limpGroupPanel.StyleMouseOver.Class = "";
            this.limpGroupPanel.TabIndex = 77;
            // limpSplitContainer
            this.limpSplitContainer.BackColor = System.Drawing.SystemColors.Control;
            this.limpSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.limpSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.limpSplitContainer.IsSplitterFixed = true;
            this.limpSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.limpSplitContainer.Name = "J02vTmMHCi";
            this.limpSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.limpSplitContainer.Panel1.Controls.Add(this.limpHeaderSplitter);
            this.limpSplitContainer.Panel1.Controls.Add(this.limpPictureBox);
            this.limpSplitContainer.Panel1.Controls.Add(this.stakeValueLabel);
            this.limpSplitContainer.Panel1.Controls.Add(this.stakesLabel);
            this.limpSplitContainer.Panel1.Controls.Add(this.minHandsUpDown);
            this.limpSplitContainer.Panel2.Controls.Add(this.limpStatsSplitContainer);
            this.limpSplitContainer.Size = new System.Drawing.Size(214, 208);
            this.limpSplitContainer.SplitterDistance = 64;
            this.limpSplitContainer.TabIndex = 0;
            // limpHeaderSplitter
            this.limpHeaderSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.limpHeaderSplitter.Location = new System.Drawing.Point(0, 61);
            this.limpHeaderSplitter.Name = "yJqvaENveX";
            this.limpHeaderSplitter.Size = new System.Drawing.Size(214, 3);
            this.limpHeaderSplitter.TabIndex = 6;
            this.limpHeaderSplitter.TabStop = false;
            // limpPictureBox
            this.limpPictureBox.Image = CalleDor._5.Properties.Resources.BitmapResource110();
            this.limpPictureBox.Location = new System.Drawing.Point(0, 0);
            this.limpPictureBox.Name = "O4ovp5fIVK";
            this.limpPictureBox.Size = new System.Drawing.Size(214, 26);
            this.limpPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.limpPictureBox.TabIndex = 2;
            this.limpPictureBox.TabStop = false;
            // stakeValueLabel
            this.stakeValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stakeValueLabel.AutoSize = true;
            this.stakeValueLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stakeValueLabel.Location = new System.Drawing.Point(143, 35);
            this.stakeValueLabel.Name = "DqevZUS6MF";
            this.stakeValueLabel.Size = new System.Drawing.Size(45, 13);
            this.stakeValueLabel.TabIndex = 4;
            this.stakeValueLabel.Text = "0,02/0,05";
            // stakesLabel
            this.stakesLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stakesLabel.AutoSize = true;
            this.stakesLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stakesLabel.Location = new System.Drawing.Point(3, 35);
            this.stakesLabel.MaximumSize = new System.Drawing.Size(76, 0);
            this.stakesLabel.Name = "bXlvNJchgi";
            this.stakesLabel.Size = new System.Drawing.Size(76, 13);
            this.stakesLabel.TabIndex = 3;
            this.stakesLabel.Text = "Stakes / Bets";
            // minHandsUpDown
            this.minHandsUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.minHandsUpDown.Location = new System.Drawing.Point(80, 34);
            this.minHandsUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.minHandsUpDown.Name = "iZMv6cDYRG";
            this.minHandsUpDown.Size = new System.Drawing.Size(57, 20);
            this.minHandsUpDown.TabIndex = 1;
            this.minHandsUpDown.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.minHandsUpDown.ValueChanged += new System.EventHandler(this.OnMinHandsChanged);
            // limpStatsSplitContainer
            this.limpStatsSplitContainer.BackColor = System.Drawing.SystemColors.Control;
            this.limpStatsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.limpStatsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.limpStatsSplitContainer.IsSplitterFixed = true;
            this.limpStatsSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.limpStatsSplitContainer.Name = "LysvDWPAkD";
            this.limpStatsSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.limpStatsSplitContainer.Panel1.AutoScroll = true;
            this.limpStatsSplitContainer.Panel1.Controls.Add(this.limpStatsSplitter);
            this.limpStatsSplitContainer.Panel1.Controls.Add(this.limpStatsLabel);
            this.limpStatsSplitContainer.Panel2.Controls.Add(this.advancedSettingsButton);
            this.limpStatsSplitContainer.Panel2.Controls.Add(this.changeStakeButton);
            this.limpStatsSplitContainer.Panel2MinSize = 0;
            this.limpStatsSplitContainer.Size = new System.Drawing.Size(214, 140);
            this.limpStatsSplitContainer.SplitterDistance = 79;
            this.limpStatsSplitContainer.TabIndex = 1;
            // limpStatsSplitter
            this.limpStatsSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.limpStatsSplitter.Location = new System.Drawing.Point(0, 77);
            this.limpStatsSplitter.Name = "ZAxvhM8Sey";
            this.limpStatsSplitter.Size = new System.Drawing.Size(214, 2);
            this.limpStatsSplitter.TabIndex = 7;
            this.limpStatsSplitter.TabStop = false;
            // limpStatsLabel
            this.limpStatsLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.limpStatsLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limpStatsLabel.Location = new System.Drawing.Point(0, 0);
            this.limpStatsLabel.Name = "EMgvIKXhy7";
            this.limpStatsLabel.Size = new System.Drawing.Size(214, 79);
            this.limpStatsLabel.TabIndex = 0;
            this.limpStatsLabel.Text = resources.GetString("EMgvIKXhy7.Text");
            // advancedSettingsButton
            this.advancedSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.advancedSettingsButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.advancedSettingsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.advancedSettingsButton.Location = new System.Drawing.Point(25, 5);
            this.advancedSettingsButton.Name = "bQcvkLOm98";
            this.advancedSettingsButton.Size = new System.Drawing.Size(163, 22);
            this.advancedSettingsButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.advancedSettingsButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.advancedSettingsButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.advancedSettingsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.advancedSettingsButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.advancedSettingsButton.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.advancedSettingsButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.advancedSettingsButton.Style.GradientAngle = 90;
            this.advancedSettingsButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.advancedSettingsButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.advancedSettingsButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.advancedSettingsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.advancedSettingsButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.advancedSettingsButton.TabIndex = 12;
            this.advancedSettingsButton.Text = "Advanced Settings";
            this.advancedSettingsButton.Click += new System.EventHandler(this.OnAdvancedSettingsClick);
            // changeStakeButton
            this.changeStakeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.changeStakeButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.changeStakeButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.changeStakeButton.Location = new System.Drawing.Point(25, 30);
            this.changeStakeButton.Name = "WhMvcGPwKQ";
            this.changeStakeButton.Size = new System.Drawing.Size(163, 22);
            this.changeStakeButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.changeStakeButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.changeStakeButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.changeStakeButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.changeStakeButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.changeStakeButton.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.changeStakeButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.changeStakeButton.Style.GradientAngle = 90;
            this.changeStakeButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.changeStakeButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.changeStakeButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.changeStakeButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.changeStakeButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.changeStakeButton.TabIndex = 11;
            this.changeStakeButton.Text = "..";
            this.changeStakeButton.Visible = false;
            this.changeStakeButton.Click += new System.EventHandler(this.OnChangeStakeClick);
            // graphGroupPanel
            this.graphGroupPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left))));
            this.graphGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.graphGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.graphGroupPanel.Controls.Add(this.balanceGraph);
            this.graphGroupPanel.Location = new System.Drawing.Point(11, 3);
            this.graphGroupPanel.Name = "Hpwv4YijlD";
            this.graphGroupPanel.Size = new System.Drawing.Size(671, 217);
            this.graphGroupPanel.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.graphGroupPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            this.graphGroupPanel.Style.BackColorGradientAngle = 90;
            this.graphGroupPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.graphGroupPanel.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Hpwv4YijlD.Style.BackgroundImage")));
            this.graphGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.graphGroupPanel.Style.BorderBottomWidth = 1;
            this.graphGroupPanel.Style.BorderColor = System.Drawing.Color.Gray;
            this.graphGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.graphGroupPanel.Style.BorderLeftWidth = 1;
            this.graphGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.graphGroupPanel.Style.BorderRightWidth = 1;
            this.graphGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.graphGroupPanel.Style.BorderTopWidth = 1;
            this.graphGroupPanel.Style.Class = "";
            this.graphGroupPanel.Style.CornerDiameter = 4;
            this.graphGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.graphGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.graphGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.graphGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.graphGroupPanel.StyleMouseDown.Class = "";
            this.graphGroupPanel.StyleMouseOver.Class = "";
            this.graphGroupPanel.TabIndex = 13;
            // balanceGraph
            this.balanceGraph.BackColor = System.Drawing.Color.Transparent;
            this.balanceGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.balanceGraph.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.balanceGraph.Location = new System.Drawing.Point(0, 0);
            this.balanceGraph.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.balanceGraph.Name = "bQTvQJSP7A";
            this.balanceGraph.ScrollGrace = 0D;
            this.balanceGraph.ScrollMaxX = 0D;
            this.balanceGraph.ScrollMaxY = 0D;
            this.balanceGraph.ScrollMaxY2 = 0D;
            this.balanceGraph.ScrollMinX = 0D;
            this.balanceGraph.ScrollMinY = 0D;
            this.balanceGraph.ScrollMinY2 = 0D;
            this.balanceGraph.Size = new System.Drawing.Size(665, 211);
            this.balanceGraph.TabIndex = 48;
            this.balanceGraph.Visible = false;
            // progressWorker
            this.progressWorker.WorkerReportsProgress = true;
            this.progressWorker.WorkerSupportsCancellation = true;
            this.progressWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnProgressWorkerDoWork);
            this.progressWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.OnProgressWorkerProgressChanged);
            this.progressWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnProgressWorkerCompleted);
            // StakeReportView
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.mainSplitContainer);
            this.Name = "_";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 60);
            this.Size = new System.Drawing.Size(966, 663);
            this.Load += new System.EventHandler(this.StakeReportView_Load);
            this.VisibleChanged += new System.EventHandler(this.StakeReportView_VisibleChanged);
            this.Resize += new System.EventHandler(this.StakeReportView_Resize);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            this.contentSplitContainer.Panel1.ResumeLayout(false);
            this.contentSplitContainer.Panel1.PerformLayout();
            this.contentSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentSplitContainer)).EndInit();
            this.contentSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.upgradePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allPlayersPictureBox)).EndInit();
            this.allPlayersPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.headerPictureBox)).EndInit();
            this.limpGroupPanel.ResumeLayout(false);
            this.limpSplitContainer.Panel1.ResumeLayout(false);
            this.limpSplitContainer.Panel1.PerformLayout();
            this.limpSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.limpSplitContainer)).EndInit();
            this.limpSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.limpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minHandsUpDown)).EndInit();
            this.limpStatsSplitContainer.Panel1.ResumeLayout(false);
            this.limpStatsSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.limpStatsSplitContainer)).EndInit();
            this.limpStatsSplitContainer.ResumeLayout(false);
            this.graphGroupPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Designer container that owns the tooltip, so Dispose can release it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        /// <summary>
        /// The seven HoverCounter fields act as tabs; their counts (ticker 2 through paged results
        /// 8) pair each tab with a page number.
        /// </summary>
        private CounterWidgets.HoverCounter tickerCounter;
        private System.Windows.Forms.PictureBox headerPictureBox;
        private CounterWidgets.HoverCounter oddsCounter;
        private CounterWidgets.HoverCounter statsTableCounter;
        private CounterWidgets.HoverCounter quoteCounter;
        private CounterWidgets.HoverCounter resultsCounter;
        private CounterWidgets.HoverCounter stakeInfoCounter;
        private System.Windows.Forms.PictureBox allPlayersPictureBox;
        private System.Windows.Forms.Label allPlayersLabel;
        private Ui.Toggles.ToggleSwitch sixMaxSwitch;
        private System.Windows.Forms.Label upgradeInfoLabel;
        private StatsTicker.StatsTickerControl tickerPanel;
        private StakeInfo.StakeInfoPanel stakeInfoPanel;
        private QuoteDisplay.QuotePanel quotePanel;
        private StakeReports.ResultsPanelBase resultsPanel;
        private OddsPanels.StakeOddsPanel oddsPanel;
        private CalleDor._5.Step_1.UCStep1_Step6 statsTablePanel;
        private DevComponents.DotNetBar.Controls.GroupPanel graphGroupPanel;
        private System.Windows.Forms.Splitter mainSplitter;
        private System.Windows.Forms.SplitContainer contentSplitContainer;
        private System.Windows.Forms.PictureBox upgradePictureBox;
        private System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// ZedGraph chart, hidden until ShowBalanceGraph fills it with two curves.
        /// </summary>
        private ZedGraph.ZedGraphControl balanceGraph;
        private DevComponents.DotNetBar.Controls.GroupPanel limpGroupPanel;
        private System.Windows.Forms.SplitContainer limpSplitContainer;
        /// <summary>
        /// Edits are pushed straight to UpdateAllCounts, and ReloadStakeList writes the persisted
        /// count back into it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown minHandsUpDown;
        private System.Windows.Forms.PictureBox limpPictureBox;
        private System.Windows.Forms.Label stakeValueLabel;
        private System.Windows.Forms.Label stakesLabel;
        private System.Windows.Forms.Label limpStatsLabel;
        private DevComponents.DotNetBar.PanelEx upgradeTabButton;
        private System.ComponentModel.BackgroundWorker progressWorker;
        private System.Windows.Forms.SplitContainer limpStatsSplitContainer;
        private DevComponents.DotNetBar.PanelEx changeStakeButton;
        private System.Windows.Forms.Splitter limpHeaderSplitter;
        private System.Windows.Forms.Splitter limpStatsSplitter;
        private CalleDor.Controls.HoverLabelButton settingsButton;
        private DevComponents.DotNetBar.PanelEx advancedSettingsButton;
        private DevComponents.DotNetBar.PanelEx upgradeButton;
        private CalleDor._5.Step_1.Simple.UCStep1SimpleView simpleView;
        private DevComponents.DotNetBar.PanelEx versionCheckButton;
        private ResultsViews.PagedResultsView pagedResultsView;
        private CounterWidgets.HoverCounter pagedResultsCounter;
        private DevComponents.DotNetBar.PanelEx detailViewButton;
        /// <summary>
        /// Runs the designer setup first, because everything below reads controls and locations it
        /// creates.
        /// </summary>
        public StakeReportView()
        {
            this.components = null;
            this.InitializeComponent();

            // The wiring below runs only when IsRuntimeMode returns false for this control.
            if (!Components.Design.ComponentDesignState.IsRuntimeMode(this))
            {
                // Prefixes a newline so the label text starts one line down, matching the text set
                // later by ApplyLanguage.
                limpStatsLabel.Text = Environment.NewLine + limpStatsLabel.Text;
                #region - graph -
                balanceGraph.GraphPane.Fill.Type = ZedGraph.FillType.Solid;
                balanceGraph.GraphPane.Chart.Fill.Type = ZedGraph.FillType.Solid;

                balanceGraph.GraphPane.Fill.Color = Color.FromArgb(247, 248, 250);
                balanceGraph.GraphPane.Chart.Fill.Color = Color.FromArgb(247, 248, 250);

                balanceGraph.GraphPane.Border.IsVisible = false;
                #endregion

                // Registers this instance globally before any handler can run, since handlers and
                // other panels reach the view through Instance.
                Instance = this;
                this.DoubleBuffered = true;

                // Each counter and the all-players label share one handler, which tells the
                // sources apart by comparing sender.
                tickerCounter.Activated += OnCounterActivated;
                stakeInfoCounter.Activated += OnCounterActivated;
                resultsCounter.Activated += OnCounterActivated;
                quoteCounter.Activated += OnCounterActivated;
                statsTableCounter.Activated += OnCounterActivated;
                oddsCounter.Activated += OnCounterActivated;
                pagedResultsCounter.Activated += OnCounterActivated;

                // The label is wired through Click rather than Activated, so OnCounterActivated
                // receives a Label and must not assume a HoverCounter.
                allPlayersLabel.Click += OnCounterActivated;

                sixMaxSwitch.StateChanged += OnSixMaxToggled;

                // Snapshots the designer locations after InitializeComponent, so the tabbed layout
                // can be restored after the all-players layout moves the panels.
                panelLocations.Add(tickerPanel.Location);
                panelLocations.Add(stakeInfoPanel.Location);
                panelLocations.Add(resultsPanel.Location);
                panelLocations.Add(quotePanel.Location);
                panelLocations.Add(statsTablePanel.Location);
                panelLocations.Add(oddsPanel.Location);
                panelLocations.Add(pagedResultsView.Location);

                // Each counter keeps its own designer location in normalLocation.
                tickerCounter.normalLocation = tickerCounter.Location;
                stakeInfoCounter.normalLocation = stakeInfoCounter.Location;
                resultsCounter.normalLocation = resultsCounter.Location;
                quoteCounter.normalLocation = quoteCounter.Location;
                statsTableCounter.normalLocation = statsTableCounter.Location;
                oddsCounter.normalLocation = oddsCounter.Location;
                pagedResultsCounter.normalLocation = pagedResultsCounter.Location;

                // Starts in overview mode, with the counters hidden and simpleView shown.
                UpdateTooltips();
                ShowOverview();
            }
        }
        internal void SaveAndRefreshSettings()
        {
            // The other panels are rebuilt only when ShouldShowAnalysisOnStartup returns true.
            if (LBSettings.ShouldShowAnalysisOnStartup())
            {
                App.Forms.StatsPanel.Instance.BuildStatistics();
                Dashboard.Views.StatisticsPanel.Instance.RefreshStatistics();
                PokerStats.Views.StatsPanel.instance.StartAnalysis();
                CalleDor._5.UCStep8.instance.LoadSavedData();
            }
        }
        private void SelectAllPlayers()
        {
            OnCounterActivated(allPlayersLabel, null);
        }
        /// <summary>
        /// Handles the switch in two directions. With a real sender it pushes the new state into
        /// UCStep1New, reloads game types and persists GameType6Max. With a null sender it only
        /// copies UCStep1New.Is6Max back onto the switch.
        /// </summary>
        public void OnSixMaxToggled(object sender, EventArgs e)
        {
            // A null sender marks a programmatic sync rather than a user toggle.
            if (sender != null)
            {
                UCStep1New.Instance.Is6Max = sixMaxSwitch.GetIsOn();
                sixMaxMode = sixMaxSwitch.GetIsOn();
                // Reloads simpleView for the new table size using the stake held by UCStep1New.
                LoadGameTypes(false, 1, UCStep1New.Instance.Is6Max, UCStep1New.Instance.Stake);
                LBSettings sett = null;
                sett = LBSettings.LoadAppSettings();
                // When no settings file can be loaded, the change applies for this session only
                // and nothing is saved.
                if (sett != null)
                {
                    sett.GameType6Max = sixMaxMode;
                    sett.SaveAppSettings();
                }
            }
            else
            {
                // Reads state only, so it does not save settings.
                sixMaxSwitch.SetIsOn(UCStep1New.Instance.Is6Max);
            }
        }
        #region Stake
        /// <summary>
        /// Rebuilds currentStake from selectedStakeKey and shows a wait cursor while it does.
        /// </summary>
        internal void ReloadCurrentStake()
        {
            Cursor = Cursors.WaitCursor;
            // Cleared first so the sentinel key leaves no stale stake behind.
            currentStake = null;
            if (!selectedStakeKey.Equals("Non linked Player"))
            {
                currentStake = new Stake(selectedStakeKey);
            }
            // Each pass sets the cursor back to Default, so the wait cursor set above is cleared
            // once this method returns.
            for (int j = 2; j <= 8; j++)
            {
                Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Counter Click
        /// <summary>
        /// Central tab handler. It ignores clicks on the active tab, records whether all players
        /// were chosen, then either stacks all seven panels at full width or restores their saved
        /// locations. After that it shows the matching panel and refreshes tooltips.
        /// </summary>
        private void OnCounterActivated(object sender, EventArgs e)
        {
            // A highlighted counter is already the active tab, so clicking it again does nothing.
            if (sender is CounterWidgets.HoverCounter && (sender as CounterWidgets.HoverCounter).GetHighlighted())
            {
                return;
            }
            // The same guard for the label, which has no highlight state of its own and relies on
            // allPlayersSelected.
            if (sender.Equals(allPlayersLabel) && allPlayersSelected)
            {
                return;
            }
            // Set before HighlightCounter and the layout below, because both branches depend on
            // it.
            allPlayersSelected = sender.Equals(allPlayersLabel);
            HighlightCounter(sender);
            simpleView.Hide();
            upgradeTabButton.Visible = !allPlayersSelected;
            // The all-players layout gives the whole height to the upper split, sets all panels to
            // width 914 and stacks them down one column with 20 pixel gaps.
            if (allPlayersSelected)
            {
                // A SplitterDistance equal to the full height leaves the lower panel with no room,
                // which Panel2MinSize = 0 allows.
                mainSplitContainer.SplitterDistance = mainSplitContainer.Height;
                int x = 0;
                tickerPanel.Width = 914;
                stakeInfoPanel.Width = 914;
                resultsPanel.Width = 914;
                quotePanel.Width = 914;
                statsTablePanel.Width = 914;
                oddsPanel.Width = 914;
                pagedResultsView.Width = 914;
                // Turning AutoScroll off and on around a refresh makes the panel recompute its
                // scroll range for the new stacked height.
                mainSplitContainer.Panel1.AutoScroll = false;
                mainSplitContainer.Panel1.Refresh();
                mainSplitContainer.Panel1.AutoScroll = true;

                // With designer sizes, the ticker at Y 5 and height 205 gives 230 for stake info.
                // The following panels then start at 455, 639, 838, 1014 and 1190.
                int y = tickerPanel.Location.Y + tickerPanel.Height + 20;
                tickerPanel.Location = new Point(x, tickerPanel.Location.Y);
                stakeInfoPanel.Location = new Point(x, y);
                y += stakeInfoPanel.Height + 20;

                resultsPanel.Location = new Point(x, y);
                y += resultsPanel.Height + 20;

                quotePanel.Location = new Point(x, y);
                y += quotePanel.Height + 20;

                statsTablePanel.Location = new Point(x, y);
                y += statsTablePanel.Height + 20;

                oddsPanel.Location = new Point(x, y);
                y += oddsPanel.Height + 20;

                pagedResultsView.Location = new Point(x, y);
            }
            else
            {
                // 322 is the designer SplitterDistance, which restores the graph and limp area
                // below the tabs.
                mainSplitContainer.SplitterDistance = 322;
                // Leaves 84 pixels at the bottom of the limp stats split for the two buttons in
                // its fixed lower panel.
                limpStatsSplitContainer.SplitterDistance = limpStatsSplitContainer.Height - 84;
                tickerPanel.Location = panelLocations[0];
                stakeInfoPanel.Location = panelLocations[1];
                resultsPanel.Location = panelLocations[2];
                quotePanel.Location = panelLocations[3];
                statsTablePanel.Location = panelLocations[4];
                oddsPanel.Location = panelLocations[5];
                pagedResultsView.Location = panelLocations[6];
            }
            // Runs after the layout so the visibility change applies to panels already placed.
            ShowPanelFor(sender);
            UpdateTooltips();
        }
        /// <summary>
        /// Highlights only the counter equal to sender; null clears all of them.
        /// pagedResultsCounter is not set here, so its highlight is left as it was.
        /// </summary>
        private void HighlightCounter(object sender)
        {
            tickerCounter.SetHighlighted(sender != null && sender.Equals(tickerCounter));
            stakeInfoCounter.SetHighlighted(sender != null && sender.Equals(stakeInfoCounter));
            resultsCounter.SetHighlighted(sender != null && sender.Equals(resultsCounter));
            quoteCounter.SetHighlighted(sender != null && sender.Equals(quoteCounter));
            statsTableCounter.SetHighlighted(sender != null && sender.Equals(statsTableCounter));
            oddsCounter.SetHighlighted(sender != null && sender.Equals(oddsCounter));
            // The label has no highlight state, so its text colour stands in for one: yellow when
            // selected, white otherwise.
            allPlayersLabel.ForeColor = sender != null && sender.Equals(allPlayersLabel) ? Color.Yellow : Color.White;
        }
        /// <summary>
        /// Shows exactly the panel that belongs to sender. The all-players label shows all seven
        /// panels, and null hides them all.
        /// </summary>
        private void ShowPanelFor(object sender)
        {
            // Assumes any non-null sender other than the label is a HoverCounter. Its count
            // becomes the button caption suffix and the Tag that OnUpgradeTabButtonClick reads as
            // a page number.
            if (sender != allPlayersLabel && sender != null)
            {
                upgradeTabButton.Show();
                upgradeTabButton.Text = Localizer.Translate("Upgrade") + " " + (sender as CounterWidgets.HoverCounter).GetCount().ToString();
                upgradeTabButton.Tag = (sender as CounterWidgets.HoverCounter).GetCount();
            }
            else if (sender == null)
            {
                upgradeTabButton.Hide();
            }

            // When sender is the label, the upgrade button is left as OnCounterActivated set it,
            // which is hidden.
            tickerPanel.Visible = sender != null && (sender.Equals(tickerCounter) || sender.Equals(allPlayersLabel));
            stakeInfoPanel.Visible = sender != null && (sender.Equals(stakeInfoCounter) || sender.Equals(allPlayersLabel));
            resultsPanel.Visible = sender != null && (sender.Equals(resultsCounter) || sender.Equals(allPlayersLabel));
            quotePanel.Visible = sender != null && (sender.Equals(quoteCounter) || sender.Equals(allPlayersLabel));
            statsTablePanel.Visible = sender != null && (sender.Equals(statsTableCounter) || sender.Equals(allPlayersLabel));
            oddsPanel.Visible = sender != null && (sender.Equals(oddsCounter) || sender.Equals(allPlayersLabel));
            pagedResultsView.Visible = sender != null && (sender.Equals(pagedResultsCounter) || sender.Equals(allPlayersLabel));
        }
        #endregion

        /// <summary>
        /// Lets outside code replace the upgrade message in the header.
        /// </summary>
        internal void SetUpgradeInfoText(string text)
        {
            upgradeInfoLabel.Text = text;
        }
        #region All players label
        /// <summary>
        /// Yellow on hover matches the selected colour, so hovering looks like selecting.
        /// </summary>
        private void OnAllPlayersMouseEnter(object sender, EventArgs e)
        {
            allPlayersLabel.ForeColor = Color.Yellow;
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Keeps the yellow colour while all players are selected, so leaving the label does not
        /// undo the selection look.
        /// </summary>
        private void OnAllPlayersMouseLeave(object sender, EventArgs e)
        {
            if (!allPlayersSelected)
            {
                allPlayersLabel.ForeColor = Color.White;
            }
            Cursor = Cursors.Default;
        }
        #endregion
        /// <summary>
        /// Startup sequence. It sets the change-stake button, loads settings (asking for defaults
        /// when none exist) and applies them to the static flags, language and switch. It then
        /// refreshes other panels, returns to the overview and finally offers the registration
        /// prompt, which may start an import.
        /// </summary>
        internal void InitializeSession()
        {
            CalleDor._.Logger.Log("qf8qKyteW");
            // Visibility follows Options.AppEnvironment.F9XwIJnus, and the same call decides the
            // Show below.
            changeStakeButton.Visible = Options.AppEnvironment.F9XwIJnus();
            if (Options.AppEnvironment.F9XwIJnus())
                changeStakeButton.Show();
            CalleDor._.Logger.Log("Y3777gjCp");
            // A null result means no saved settings exist yet, so FrmDefaultSettings is shown
            // modally and its CurrentSettings are used instead.
            LBSettings sett = LBSettings.LoadAppSettings();
            if (sett == null)
            {
                FrmDefaultSettings dlg = new FrmDefaultSettings();
                dlg.ShowDialog();
                sett = dlg.CurrentSettings;
            }
            // Static flags are set before RefreshAll so that refreshed panels read the loaded
            // values.
            StakeReportView.resultViewEnabled = sett.ResultViewBB100;
            ExternalWindowHost.EmbeddedWindowHost.isRestricted = sett.SubtitlesOn;
            Localizer.SetCurrentLanguage(sett.Language);
            sixMaxSwitch.SetIsOn(sett.GameType6Max);
            sixMaxMode = sett.GameType6Max;
            StakeReportView.tooltipsEnabled = sett.ShowTooltips;
            CalleDor._.Mainf.instance.RefreshAll();

            CalleDor._.Logger.Log("C8GGGukx1");
            // Runs after RefreshAll so the rebuilt panels use the language and flags applied
            // above.
            SaveAndRefreshSettings();
            CalleDor._.Logger.Log("pCSSSao35");
            ShowOverview();
            CalleDor._.Logger.Log("Tj3t3Vbtx");
            ShowRegistrationDialog(false);
            CalleDor._.Logger.Log("XkKKKkIHo");
        }
        /// <summary>
        /// Returns true when the stored flag is missing or its text differs from the fixed expected
        /// string. It opens a subkey under HKEY_CURRENT_USER for writing and creates a subkey when
        /// the open returns null.
        /// </summary>
        private bool IsRegistrationPromptPending()
        {
            // The second argument true requests write access, which MarkRegistrationPromptShown
            // also needs.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("TEN57Bi2fK63DYckmOv/c74KmMOBcO7m8PqZml+YD3mljnq_idfDbKSpQ/gMkZnM", true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(
                    "mo4UGtYULzsMXmA5dtlIfxbgqMJp2LXRgGWtdALu6OSQXGSkfalK+dg+hqwgEolTT1YS/rglUFr3MKkjC7LW78J8qHftBfiDovOS1N5FnHiMQHQDEGG1iWXHyI3QOZzGRdsAwhYojv5Ii7CZYqEs_aXIAXck01/MieIRrBYaQNL03vWrz1s3");
            }
            // The value is read twice: first to test for null, then to compare its string form.
            bool pending = key.GetValue("1HiS5BlWx2izX8lf419CLTqOPjwLj+rme6YlxR+zpoO7Sk+9Adrun0fOhI1Bzxe_Xq1w2YWzA2DaryRR1N6YuQ==") == null ||
                !key.GetValue("1HiS5BlWx2izX8lf419CLTqOPjwLj+rme6YlxR+zpoO7Sk+9Adrun0fOhI1Bzxe_Xq1w2YWzA2DaryRR1N6YuQ==").ToString().Equals("1EmZhPKx7Y/xlxaS+WKJtygG8boDXGFqJkCS4+tHDsA=");
            return pending;
        }
        /// <summary>
        /// Records the flag under the same key path as IsRegistrationPromptPending.
        /// </summary>
        private void MarkRegistrationPromptShown()
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("TEN57Bi2fK63DYckmOv/c74KmMOBcO7m8PqZml+YD3mljnq_idfDbKSpQ/gMkZnM", true);
            if (key == null)
            {
                key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(
                    "mo4UGtYULzsMXmA5dtlIfxbgqMJp2LXRgGWtdALu6OSQXGSkfalK+dg+hqwgEolTT1YS/rglUFr3MKkjC7LW78J8qHftBfiDovOS1N5FnHiMQHQDEGG1iWXHyI3QOZzGRdsAwhYojv5Ii7CZYqEs_aXIAXck01/MieIRrBYaQNL03vWrz1s3");
            }
            // Stores the integer 1 as the value.
            key.SetValue("1HiS5BlWx2izX8lf419CLTqOPjwLj+rme6YlxR+zpoO7Sk+9Adrun0fOhI1Bzxe_Xq1w2YWzA2DaryRR1N6YuQ==", 1);
        }

        #region Import

        /// <summary>
        /// Runs the full import. It asks for a period, then a table size or a stake, then steps
        /// other panels through pages 2 to 8 while a progress form on a separate thread shows each
        /// stage. At the end it selects the imported stake and returns to page 1 and the overview.
        /// The thread culture is swapped for the whole run and restored in finally, even when a
        /// dialog is cancelled.
        /// </summary>
        internal void RunStakeImport()
        {
            // Saved so that finally can restore it whichever way the method exits.
            CultureInfo prev = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = Busy.LocaleSwitcher.GetDateCulture();
            try
            {
                try
                {
                    // The true argument is passed through to PeriodSelectionForm; anything other
                    // than OK skips the import entirely.
                    PeriodSelection.Forms.PeriodSelectionForm periodForm = new PeriodSelection.Forms.PeriodSelectionForm(true);
                    if (periodForm.ShowDialog() == DialogResult.OK)
                    {
                        bool usesPreset = true;
                        DateTime from = periodForm.StartDate;
                        DateTime to = periodForm.EndDate;
                        int days = -1;
                        bool includeMTT = periodForm.IsSecondChosen;
                        from = periodForm.StartDate;
                        to = periodForm.EndDate;
                        usesPreset = periodForm.UsesPreset;
                        string siteName = periodForm.SelectedValue;
                        days = periodForm.SelectedDays;
                        Stake stake = null;
                        bool is6Max = true;
                        bool isCustom = periodForm.IsCustom;

                        // Without the second option chosen, only the table size is asked for and
                        // stake stays null. Otherwise a concrete stake is picked from a list.
                        if (!includeMTT)
                        {
                            ExportOptions.ExportOptionsDialog exportDialog = new ExportOptions.ExportOptionsDialog(false);
                            if (exportDialog.ShowDialog() == DialogResult.OK)
                            {
                                is6Max = exportDialog.Is6Max;
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            // Building the stake list can take a while, so the wait cursor covers
                            // the GetAllStakes call.
                            Cursor = Cursors.WaitCursor;
                            Dialogs3.StakeListDialog stakeDialog = new Dialogs3.StakeListDialog(Stake.GetAllStakes(usesPreset, from, to, siteName, days, isCustom));
                            Cursor = Cursors.Default;
                            // The dialog is shown only if it was not disposed during construction;
                            // a disposed dialog or any result other than OK cancels the import.
                            if (!(stakeDialog.IsDisposed == false && stakeDialog.ShowDialog() == DialogResult.OK))
                            {
                                return;
                            }
                            is6Max = stakeDialog.SelectedStake.Is6Max;
                            stake = stakeDialog.SelectedStake;
                        }

                        // Set before the progress thread starts, so a failure anywhere after this
                        // point closes the form in the catch block.
                        importRunning = true;
                        progressForm = null;
                        // The form is shown with ShowDialog on its own thread, so its message loop
                        // keeps running while this thread does the heavy calls below.
                        Thread show = new Thread(new ParameterizedThreadStart(ShowProgressForm));
                        show.Start(true);
                        // Each stage moves the main window to the next page (2, 3, 4 ...) before
                        // updating the progress text and running that page's analysis.
                        CalleDor._.Mainf.instance.OnPageChanged(2, true);
                        UpdateProgress("GetPlayerNames");
                        Application.DoEvents();

                        // The trailing null, null, false arguments match those passed to
                        // PopulateStatistics in the next stage.
                        App.Forms.StatsPanel.Instance.PopulateStats(true, usesPreset, includeMTT, is6Max, isCustom, from, to, siteName, days, stake, null, null, false);
                        Application.DoEvents();
                        Thread.Sleep(1000);
                        CalleDor._.Mainf.instance.OnPageChanged(3, true);
                        UpdateProgress("GetPositionAndSeatNo");
                        Application.DoEvents();

                        Dashboard.Views.StatisticsPanel.Instance.PopulateStatistics(true, usesPreset, includeMTT, is6Max, isCustom, from, to, siteName, days, stake, null, null, false);
                        Application.DoEvents();
                        CalleDor._.Mainf.instance.OnPageChanged(4, true);
                        UpdateProgress("GetIpAddress");
                        Application.DoEvents();
                        PokerStatistics.StakeHistoryPanel.Instance.AnalyzeAllActionFilters(stake, siteName, usesPreset, is6Max, isCustom, from, to);
                        Application.DoEvents();

                        CalleDor._.Mainf.instance.OnPageChanged(5, true);
                        UpdateProgress("FillDbWithMTTs");
                        Application.DoEvents();
                        PokerStats.Views.StatsPanel.instance.RunAnalysis(true, true, stake, false, is6Max, isCustom, siteName, usesPreset, from, to, false, null);
                        Application.DoEvents();
                        // Pages 6 to 8 run only when F9XwIJnus returns true; otherwise the import
                        // ends after page 5.
                        if (Options.AppEnvironment.F9XwIJnus())
                        {
                            App.ColumnGrid.GridPanel.Instance.IsReady = true;
                            CalleDor._.Mainf.instance.OnPageChanged(6, true);
                            UpdateProgress("YourActions");
                            Application.DoEvents();
                            App.ColumnGrid.GridPanel.Instance.ApplyFilters(stake, is6Max, isCustom, siteName, from, to);

                            App.ColumnGrid.GridPanel.Instance.IsReady = false;
                            Application.DoEvents();
                            CalleDor._.Mainf.instance.OnPageChanged(7, true);
                            UpdateProgress("FillDbWithTournaments");
                            Application.DoEvents();
                            CalleDor._.Mainf.instance.RunAllSteps(stake, siteName, is6Max, isCustom, usesPreset, from, to);
                            Application.DoEvents();
                            CalleDor._.Mainf.instance.OnPageChanged(8, true);
                            UpdateProgress("FillDbWithKOs");
                            Application.DoEvents();
                            CalleDor._5.UCStep8.instance.RunStep1CompleteAnalysis(stake, siteName, usesPreset, is6Max, isCustom, from, to);
                            Application.DoEvents();
                        }
                        // Selecting the imported stake by its key makes later ReloadCurrentStake
                        // calls rebuild it. With no stake, the sentinel is selected and the switch
                        // shows the chosen table size.
                        if (stake != null)
                        {
                            selectedStakeKey = stake.NameAndCurrencyAndGameType;
                        }
                        else
                        {
                            selectedStakeKey = gameTypeNames[0];
                            sixMaxSwitch.SetIsOn(is6Max);
                        }

                        // Runs before the progress form closes, so the overview is ready when the
                        // form goes away.
                        ShowOverview();

                        Thread.Sleep(1000);
                        Application.DoEvents();
                        // Posts a final progress message through progressWorker before the form is
                        // closed.
                        progressWorker.ReportProgress(4, "showreportNOW");
                        Application.DoEvents();
                        CalleDor._.Mainf.instance.OnPageChanged(1, true);
                        Application.DoEvents();
                        // Cleared before the close, so the catch block will not try to close the
                        // form a second time.
                        importRunning = false;
                        progressForm.Invoke(new MethodInvoker(progressForm.Close));
                        OnImportFinished();
                    }
                }
                catch (Exception eks)
                {
                    // Errors are logged and the import stops; the form is closed only if it was
                    // opened.
                    CalleDor._.Logger.Log(eks.ToString());
                    if (importRunning)
                    {
                        importRunning = false;
                        // The form may still be starting on its own thread, so this loop pumps
                        // messages until the handle exists and Invoke can run.
                        while (progressForm == null || !progressForm.IsHandleCreated)
                        {
                            Application.DoEvents();
                        }
                        progressForm.Invoke(new MethodInvoker(progressForm.Close));
                    }
                }
            }
            finally
            {
                // Restores the culture captured at entry, including after cancels and caught
                // errors.
                Thread.CurrentThread.CurrentCulture = prev;
            }
        }
        private void OnImportFinished()
        {
        }
        #endregion

        /// <summary>
        /// Shows PromptDialog and runs RunStakeImport when it closes with OK and Confirmed set. The
        /// flag is marked shown before the dialog opens, so closing it in any way still counts as
        /// shown.
        /// </summary>
        internal void ShowRegistrationDialog(bool force)
        {
            // Passes true only when the prompt is still pending and force is false.
            Dialogs.PromptDialog dialog = new Dialogs.PromptDialog(IsRegistrationPromptPending() && !force);
            MarkRegistrationPromptShown();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.Confirmed)
                {
                    RunStakeImport();
                }
            }

        }
        /// <summary>
        /// Shows the change-stake button only when F9XwIJnus returns true; it never hides it.
        /// </summary>
        internal void ShowSecondaryButton()
        {
            if (Options.AppEnvironment.F9XwIJnus())
            {
                changeStakeButton.Show();
            }
        }
        #region LoadGameTypes
        /// <summary>
        /// Refreshes simpleView for the table size and stake, then rebuilds gameTypeNames with the
        /// sentinel first, followed by every name from ReadAllNames.
        /// </summary>
        public void LoadGameTypes(bool refresh, int page, bool is6Max, Stake stake)
        {
            // Looks up a child of simpleView by its control name and turns off its horizontal
            // scroll bar before the refresh.
            DevComponents.DotNetBar.PanelEx ghun = (DevComponents.DotNetBar.PanelEx)simpleView.Controls["UCSnl7LpyxusL7OZt+Woa3bNatxhlrds8Aq/mmU="];
            ghun.HorizontalScroll.Visible = false;
            ghun.HorizontalScroll.Enabled = false;
            simpleView.RefreshData(is6Max, stake);
            // A new list replaces the old one, so previous names do not remain.
            gameTypeNames = new List<string>();
            gameTypeNames.Add("Non linked Player");
            gameTypeNames.AddRange(LeakStorage.LeakXmlHelper.ReadAllNames());
        }
        #endregion

        /// <summary>
        /// Passes a fixed key to Mainf.OpenItem.
        /// </summary>
        private void OnOpenItemClick(object sender, EventArgs e)
        {
            CalleDor._.Mainf.OpenItem("121242uU62yB3JUA");
        }
        /// <summary>
        /// Starts the default handler for an address built from Options.AppEnvironment.tgoD56ZE4
        /// plus a suffix. Any exception falls back to a message box that includes the same base
        /// value.
        /// </summary>
        private void OnOpenWebsiteClick(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Options.AppEnvironment.tgoD56ZE4 + "p2QruShZ3uYrMhzfLYksM7922GsZ926OJ37GvKfiMmh8=");
            }
            catch (Exception)
            {
                MessageBox.Show("UfG0xx7s2F+53kE7LYzg3r77S4Upto2vssSduTbA1Kh4Bc278OBYvQ==" + Options.AppEnvironment.tgoD56ZE4 + "moPJ0u1g0WaZ148xunYFGAl6OIKBCF5AeDyx+7VhyKM=");
            }
        }
        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("+euHzkl8WwIfpWmJGYC5bw==", "wCIetJUcNQuJM1PCPNGYOg==");
        }
        /// <summary>
        /// Hands version checking and any relaunch to the main form.
        /// </summary>
        private void OnVersionLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CalleDor._.Mainf.instance.CheckVersionAndRelaunch();
        }

        private void OnUpgradePictureMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void OnUpgradePictureMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void OnUpgradePictureClick(object sender, EventArgs e)
        {
            CalleDor._.Mainf.instance.CheckVersionAndRelaunch();
        }

        /// <summary>
        /// Rebuilds the limp stats area. It loads the persisted minimum-hands count into the
        /// spinner, parses the report items for the current table size and stake, clears old
        /// indicators and stacks one DeltaIndicator per item, or shows limpStatsLabel when none
        /// exist.
        /// </summary>
        internal void ReloadStakeList()
        {
            // Defaults used when ReadPersistedCount leaves the ref values unchanged.
            int minHands = 10000;
            string urlString = "";
            StatReports.StatReport.ReadPersistedCount(ref minHands, ref urlString, false, currentStake);
            minHandsUpDown.Value = (decimal)minHands;

            // Uses sixMaxMode and currentStake, so ReloadCurrentStake must run first for a new
            // stake to be picked up.
            List<ReportItems.ReportItem> reportItems = StatReports.StatReport.ParseStatInfos(sixMaxMode, currentStake);

            // Remove statistics no longer used
            while (limpStatsSplitContainer.Panel1.Controls.Count > 1)
            {
                // Removes controls until one remains, keeping limpStatsLabel. On first use
                // Controls[0] is limpStatsSplitter and [1] is the label, so index 0 is removed and
                // the splitter goes. On later calls the label is at index 0, so indicators are
                // removed from index 1.
                if (limpStatsSplitContainer.Panel1.Controls[0] == limpStatsLabel)
                {
                    limpStatsSplitContainer.Panel1.Controls.RemoveAt(1);
                }
                else
                {
                    limpStatsSplitContainer.Panel1.Controls.RemoveAt(0);
                }
            }

            //If there are stats to show, add
            if (reportItems.Count > 0)
            {
                // The label stays in the panel but hidden, so the removal loop above can still
                // find it next time.
                limpStatsLabel.Hide();
                // Each indicator goes directly below the previous one, so with heights of 20 the
                // tops would be 0, 20, 40.
                int top = 0;
                foreach (ReportItems.ReportItem item in reportItems)
                {
                    Ui.Indicators.DeltaIndicator indicator = new Ui.Indicators.DeltaIndicator(item);
                    indicator.Location = new Point(0, top);
                    limpStatsSplitContainer.Panel1.Controls.Add(indicator);
                    top += indicator.Height;
                }
            }
            else
            {
                limpStatsLabel.Show();
            }
        }
        #region Balance graph
        /// <summary>
        /// Plots two percentage curves over time for the stake and table size. Match dates become
        /// text labels on the X axis, and the active and raise percentages become the red and blue
        /// curves.
        /// </summary>
        private void ShowBalanceGraph(bool is6Max, Stake stake)
        {
            balanceGraph.Show();
            ZedGraph.GraphPane pane = balanceGraph.GraphPane;
            pane.Title.Text = "";
            // The returned list sets the number of X labels and points; an empty list gives empty
            // curves.
            System.Collections.Generic.List<PokerHandRules.PlayerStats> matches = App.Forms.StatsPanel.BuildMatchList("dCDVltBtliZBifhnSZEalIIqlTZBc8eO6dCmCXsBsc0QBapIIOGLfA==", is6Max, stake);
            pane.Title.FontSpec.Size = 20;
            pane.XAxis.Title.Text = "";
            pane.XAxis.Title.IsVisible = false;
            pane.XAxis.Title.FontSpec.Size = 12;
            pane.XAxis.Type = ZedGraph.AxisType.Text;
            pane.Legend.Position = ZedGraph.LegendPos.BottomFlushLeft;
            pane.YAxis.Title.Text = "";
            System.Collections.Generic.List<string> labels = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<double> raiseValues = new System.Collections.Generic.List<double>();
            System.Collections.Generic.List<double> activeValues = new System.Collections.Generic.List<double>();
            // Labels and both value lists are filled in the same pass, so index j refers to the
            // same match in all three.
            for (int j = 0; j < matches.Count; j++)
            {
                PokerHandRules.PlayerStats match = matches[j];
                string label = match.Date.Month.ToString() + "3lquFoaCapcQzlQ6d9vcbA==" + match.Date.Day.ToString();
                labels.Add(label);
                raiseValues.Add(match.RaisePercent);
                activeValues.Add(match.ActivePercent);
            }
            pane.XAxis.MajorTic.IsBetweenLabels = false;
            pane.XAxis.Scale.FontSpec.Size = 13;
            pane.YAxis.Scale.FontSpec.Size = 13;
            pane.XAxis.Scale.FontSpec.IsBold = true;
            pane.YAxis.Scale.FontSpec.IsBold = true;
            // With a Text axis, the points are placed by index and these strings become their
            // labels.
            pane.XAxis.Scale.TextLabels = labels.ToArray();
            // Clearing first keeps repeated calls from adding more curves; ApplyLanguage relies on
            // index 1 being the raise curve added second.
            pane.CurveList.Clear();
            ZedGraph.LineItem activeCurve = pane.AddCurve("BKz/B2QKSOiukOvFqKGS5w==", null, activeValues.ToArray(), System.Drawing.Color.Red);
            ZedGraph.LineItem raiseCurve = pane.AddCurve("b0vh2ExKAMBPpgFpv1Fqtg==", null, raiseValues.ToArray(), System.Drawing.Color.FromArgb(3, 91, 171));
            // The chained assignment gives both curves a line width of 2.
            activeCurve.Line.Width = raiseCurve.Line.Width = 2;
            // Sets MinGrace on the X scale to 2000.
            pane.XAxis.Scale.MinGrace = 2000;
            pane.Legend.FontSpec.IsBold = true;
            pane.Legend.FontSpec.Size = 13;
            pane.Legend.IsVisible = true;
            // AxisChange recomputes axis ranges from the new data, and must come before Refresh
            // for the chart to fit.
            balanceGraph.AxisChange();
            balanceGraph.Refresh();

        }
        #endregion
        /// <summary>
        /// Same action as the upgrade picture: version check and relaunch through the main form.
        /// </summary>
        private void OnVersionCheckButtonClick(object sender, EventArgs e)
        {
            CalleDor._.Mainf.instance.CheckVersionAndRelaunch();
        }
        /// <summary>
        /// The value is truncated to int; the spinner's maximum of 99,999,999,999 is larger than
        /// int can hold.
        /// </summary>
        private void OnMinHandsChanged(object sender, EventArgs e)
        {
            StatReports.StatReport.UpdateAllCounts((int)minHandsUpDown.Value);
        }
        private void OnUpgradeTabButtonMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        private void OnUpgradeTabButtonMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Jumps to the page number that ShowPanelFor stored in the Tag. Pages 2 and 3 also start
        /// loading on their panel.
        /// </summary>
        private void OnUpgradeTabButtonClick(object sender, EventArgs e)
        {
            // Unboxes the count set by ShowPanelFor, for example 4 after the results counter was
            // clicked.
            int page = (int)upgradeTabButton.Tag;
            CalleDor._.Mainf.instance.OnPageChanged(page, false);
            // The nested check splits the two pages: 2 loads StatsPanel statistics and 3 runs the
            // Dashboard analysis.
            if (page == 2 || page == 3)
            {
                if (page == 2)
                {
                    App.Forms.StatsPanel.Instance.LoadStatistics();
                }
                else
                {
                    Dashboard.Views.StatisticsPanel.Instance.RunAnalysis();
                }
            }
        }

        /// <summary>
        /// Thread entry started by RunStakeImport with true. It assigns progressForm on this thread
        /// and blocks in ShowDialog until the UI thread invokes Close.
        /// </summary>
        private void ShowProgressForm(object state)
        {
            progressForm = new StakeReports.ProgressForm((bool)state);
            progressForm.ShowDialog();
        }

        /// <summary>
        /// Worker version of the same setup, taking the flag from e.Argument.
        /// </summary>
        private void OnProgressWorkerDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            progressForm = new StakeReports.ProgressForm((bool)e.Argument);
            progressForm.ShowDialog();
        }

        private void OnProgressWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

        }
        /// <summary>
        /// Busy-waits with DoEvents until the progress thread has assigned the form, then forwards
        /// the stage text.
        /// </summary>
        internal void UpdateProgress(string text)
        {
            while (progressForm == null)
            {
                Application.DoEvents();
            }
            progressForm.ReportProgress(text);
        }
        /// <summary>
        /// Same wait as UpdateProgress, but the text comes from the UserState passed to
        /// ReportProgress.
        /// </summary>
        private void OnProgressWorkerProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            while (progressForm == null)
            {
                Application.DoEvents();
            }
            progressForm.ReportProgress(e.UserState.ToString());
        }

        private void OnChangeStakeClick(object sender, EventArgs e)
        {
            CalleDor._.Mainf.instance.ShowRegistrationDetails();
        }
        /// <summary>
        /// Turns tooltips on or off for this view, its counters and switch, and several other
        /// singleton panels. Each of those Instance fields must be set before this runs.
        /// </summary>
        internal void SetControlsEnabled(bool active)
        {
            toolTip.Active = active;

            tickerCounter.SetTooltipActive(active);
            stakeInfoCounter.SetTooltipActive(active);
            resultsCounter.SetTooltipActive(active);
            quoteCounter.SetTooltipActive(active);
            statsTableCounter.SetTooltipActive(active);
            oddsCounter.SetTooltipActive(active);
            sixMaxSwitch.SetTooltipActive(active);
            Previews.Ui.PreviewListControl.Instance.SetToolTipsActive(active);
            App.Forms.StatsPanel.Instance.SetTooltipsActive(active);
            PreviewPanels.StatPreviewPanel.CurrentInstance.SetTooltipActive(active);
            Dashboard.Views.StatisticsPanel.Instance.SetToolTipsActive(active);

            tickerPanel.SetToolTipActive(active);
            stakeInfoPanel.SetTooltipsActive(active);

        }
        /// <summary>
        /// Refreshes translated tooltips. The upgrade tab tip includes the count of the highlighted
        /// counter: ticker 2, stake info 3, results 4, quote 5, stats table 6, odds 7, and 0 when
        /// none (including paged results) is highlighted.
        /// </summary>
        private void UpdateTooltips()
        {
            toolTip.SetToolTip(allPlayersLabel, Localizer.Translate("Click to select all users."));
            // The nested conditional returns the first highlighted counter in this fixed order, so
            // two highlights at once would report the earlier one.
            int j = tickerCounter.GetHighlighted() ? 2 :
                    stakeInfoCounter.GetHighlighted() ? 3 :
                    resultsCounter.GetHighlighted() ? 4 :
                    quoteCounter.GetHighlighted() ? 5 :
                    statsTableCounter.GetHighlighted() ? 6 :
                    oddsCounter.GetHighlighted() ? 7 : 0;

            // {0} receives j; with the quote counter highlighted the tip shows 5.
            toolTip.SetToolTip(upgradeTabButton, Helpers.FormHelpers.WrapText(string.Format(Localizer.Translate("Click to upgrade to Premium for $4.99/month to reveal this statistics of {0} and for all players."), j.ToString())));

            toolTip.SetToolTip(changeStakeButton, Localizer.Translate("This button enables to change the stake limits that will be central for the supercalculations."));
            toolTip.SetToolTip(limpPictureBox, Helpers.FormHelpers.WrapText(Localizer.Translate("If a player LIMPS, the non linear regression models will start prediciting a greater aggression for him (UB peaks" + Environment.NewLine + "around 25k) whereas when he is about to fold, the predictions for his future calculated equity will" + Environment.NewLine + "be PESSIMISTIC!" + Environment.NewLine + "This statistics takes this facts into account and calculates the overall situation. If you see red numbers, LIMPERS are" + Environment.NewLine + "weaker than we think. If you see green numbers that means that players are stronger than the formulas imply if we" + Environment.NewLine + "use all the players in the scale.")));

            tickerCounter.UpdateTooltip();
            stakeInfoCounter.UpdateTooltip();
            resultsCounter.UpdateTooltip();
            quoteCounter.UpdateTooltip();
            statsTableCounter.UpdateTooltip();
            oddsCounter.UpdateTooltip();
            pagedResultsCounter.UpdateTooltip();
        }
        /// <summary>
        /// Reapplies the current language to every text on the view and its panels. It reloads the
        /// stake first, then picks the limp header image for the language.
        /// </summary>
        internal void ApplyLanguage()
        {
            ReloadCurrentStake();
            UpdateTooltips();
            // French, Italian, Russian, Spanish, German and Dutch each have their own bitmap; any
            // other language uses the designer image, BitmapResource110.
            limpPictureBox.Image = (Localizer.GetCurrentLanguage() == Languages.French ? CalleDor._5.Properties.Resources.BitmapResource112() :
                                     Localizer.GetCurrentLanguage() == Languages.Italian ? CalleDor._5.Properties.Resources.BitmapResource114() :
                                     Localizer.GetCurrentLanguage() == Languages.Russian ? CalleDor._5.Properties.Resources.BitmapResource115() :
                                     Localizer.GetCurrentLanguage() == Languages.Spanish ? CalleDor._5.Properties.Resources.BitmapResource116() :
                                     Localizer.GetCurrentLanguage() == Languages.German ? CalleDor._5.Properties.Resources.BitmapResource113() :
                                     Localizer.GetCurrentLanguage() == Languages.Dutch ? CalleDor._5.Properties.Resources.BitmapResource111() : CalleDor._5.Properties.Resources.BitmapResource110());
            tickerPanel.RefreshLocalizedText();
            stakeInfoPanel.ApplyLabels();
            resultsPanel.RefreshLanguage();
            quotePanel.RefreshHeaderText();
            statsTablePanel.RefreshLanguage();
            oddsPanel.UpdateCaptions();
            pagedResultsView.UpdateTexts();
            upgradeButton.Text = Localizer.Translate("Upgrade To Premium");
            settingsButton.Text = Localizer.Translate("Settings");
            versionCheckButton.Text = Localizer.Translate("--");
            advancedSettingsButton.Text = Localizer.Translate("Advanced_Settings");
            changeStakeButton.Text = Localizer.Translate("Change stake");
            limpStatsLabel.Text = Environment.NewLine + Localizer.Translate("Limp stats");
            stakesLabel.Text = Localizer.Translate("Stakes_Bets");
            stakeValueLabel.Text = Localizer.Translate("0,02/0,05");
            allPlayersLabel.Text = Localizer.Translate("ALL PLAYERS");

            // Only relabels when the chart has at least two curves, as after ShowBalanceGraph.
            if (balanceGraph.GraphPane.CurveList.Count > 1)
            {
                balanceGraph.GraphPane.CurveList[1].Label.Text = Localizer.Translate(" Balance (in $ : 'aggregated') ");
            }
            // The Tag holds the last counter count, so the caption can be rebuilt in the new
            // language without a click.
            if (upgradeTabButton.Tag != null)
            {
                upgradeTabButton.Text = Localizer.Translate("Upgrade") + " " + upgradeTabButton.Tag.ToString();
            }

        }
        /// <summary>
        /// Redraws three panels so they pick up changed settings; OnSettingsClick calls it after
        /// storing the new result view flag.
        /// </summary>
        internal void PersistSettings()
        {
            PokerStatistics.StakeHistoryPanel.Instance.RedrawBars();
            PokerStats.Views.StatsPanel.instance.FormatResultCells();
            App.ColumnGrid.GridPanel.Instance.RefreshLabelTexts();
        }
        /// <summary>
        /// Overview mode: hides the counters and every panel, gives the upper split the whole
        /// height, and brings simpleView to the front.
        /// </summary>
        public void ShowOverview()
        {
            SetCountersVisible(false);
            // Same collapse as the all-players branch; Panel2MinSize = 0 lets the lower panel
            // shrink to nothing.
            mainSplitContainer.SplitterDistance = mainSplitContainer.Height;
            simpleView.Show();
            simpleView.BringToFront();
            ShowPanelFor(null);
            HighlightCounter(null);
        }
        /// <summary>
        /// Opens the settings dialog with the current flags, stake key and game types. On OK it
        /// applies only what changed: tooltips always, stake reload on a result view change, a full
        /// refresh on a language change, and a switch update on a stake change.
        /// </summary>
        private void OnSettingsClick(object sender, EventArgs e)
        {
            // Captured before the dialog so the later comparison can detect a change.
            bool previousResultView = StakeReportView.resultViewEnabled;

            SettingsDialogs.SettingsDialog dlg = new SettingsDialogs.SettingsDialog(StakeReportView.tooltipsEnabled, StakeReportView.resultViewEnabled, selectedStakeKey, gameTypeNames);
            Languages previousLanguage = Localizer.GetCurrentLanguage();
            string previousStakeKey = selectedStakeKey;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                StakeReportView.resultViewEnabled = dlg.ResultViewEnabled;
                PersistSettings();
                StakeReportView.tooltipsEnabled = dlg.ShowTooltips;
                SetControlsEnabled(StakeReportView.tooltipsEnabled);
                // Stake data depends on the result view setting, so it is rebuilt only when that
                // flag flipped.
                if (StakeReportView.resultViewEnabled != previousResultView)
                {
                    ReloadCurrentStake();
                }
                if (!previousLanguage.Equals(dlg.SelectedLanguage))
                {
                    Localizer.SetCurrentLanguage(dlg.SelectedLanguage);
                    CalleDor._.Mainf.instance.RefreshAll();
                }
                // Assigned before the comparison, so UpdateToggleVisibility sees the new key.
                selectedStakeKey = dlg.SelectedStakeName;
                if (!previousStakeKey.Equals(selectedStakeKey))
                {
                    UpdateToggleVisibility();
                }
            }
        }
        /// <summary>
        /// The six-max switch applies only to the sentinel key, so it is hidden for a real stake;
        /// the stake is then rebuilt from the key.
        /// </summary>
        internal void UpdateToggleVisibility()
        {
            sixMaxSwitch.Visible = selectedStakeKey.Equals("Non linked Player");
            ReloadCurrentStake();
        }
        /// <summary>
        /// Opens a fixed web address in the default handler.
        /// </summary>
        private void OnAdvancedSettingsClick(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.shop.example/");
        }

        /// <summary>
        /// One chained assignment shows or hides all seven counters and both all-players controls
        /// together.
        /// </summary>
        private void SetCountersVisible(bool visible)
        {
            tickerCounter.Visible = stakeInfoCounter.Visible = resultsCounter.Visible = quoteCounter.Visible = statsTableCounter.Visible = oddsCounter.Visible = pagedResultsCounter.Visible = allPlayersLabel.Visible = allPlayersPictureBox.Visible = visible;
        }

        /// <summary>
        /// Switches the main form to detail view. It shows UCStep1New, hides this view and pumps
        /// messages so the swap paints before the analysis starts.
        /// </summary>
        private void OnUpgradeButtonClick(object sender, EventArgs e)
        {
            CalleDor._.Mainf.instance.IsDetailView = true;
            UCStep1New.Instance.Visible = true;
            UCStep1New.Instance.BringToFront();
            UCStep1New.Instance.Show();
            // Visible = false also raises VisibleChanged, which calls ShowOverview once the first
            // change has passed.
            Visible = false;
            this.SendToBack();
            this.Hide();
            // Without this, the screen would not repaint until RunCompleteAnalysis returned.
            Application.DoEvents();
            UCStep1New.Instance.RunCompleteAnalysis();
        }
        #region Tick
        /// <summary>
        /// Each tick alternates between the overview and the ticker tab, then flips showTabsNext.
        /// </summary>
        private void OnToggleTimerTick(object sender, EventArgs e)
        {
            bool showTabs = showTabsNext;
            if (!showTabs)
            {
                ShowOverview();
            }
            else
            {
                OnCounterActivated(tickerCounter, null);
            }
            showTabsNext = !showTabsNext;
            // After the flip, counters become visible when the tabs were just shown (showTabsNext
            // now false) and are hidden after an overview tick.
            SetCountersVisible(!showTabsNext);
        }
        #endregion
        #region Load, visibility and resize

        private void StakeReportView_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every visibility change after the first returns the view to its overview.
        /// </summary>
        private void StakeReportView_VisibleChanged(object sender, EventArgs e)
        {
            bool notFirst = !firstVisibleChange;
            if (notFirst)
            {
                this.ShowOverview();
            }
            firstVisibleChange = false;
        }
        /// <summary>
        /// When the tabs are showing (showTabsNext false), any resize returns to the overview,
        /// since the panel positions are fixed pixel values. showTabsNext is left unchanged.
        /// </summary>
        private void StakeReportView_Resize(object sender, EventArgs e)
        {
            bool tabsShown = !showTabsNext;
            if (tabsShown)
            {
                ShowOverview();
            }
        }
        #endregion
        #region Detail view

        /// <summary>
        /// Switches to detail view like OnUpgradeButtonClick, but first syncs UCStep1New's switch
        /// and does not start an analysis.
        /// </summary>
        private void OnDetailViewButtonClick(object sender, EventArgs e)
        {
            CalleDor._.Mainf.instance.IsDetailView = true;
            // Called with an empty sender and null arguments, which runs that handler's switch
            // logic directly.
            UCStep1New.Instance.fR6MaxSwitch1_SwitchChanged("", null);
            UCStep1New.Instance.Visible = true;
            UCStep1New.Instance.BringToFront();
            UCStep1New.Instance.Show();
            Visible = false;
            this.Hide();
            this.SendToBack();

        }

        #endregion
    }
}
