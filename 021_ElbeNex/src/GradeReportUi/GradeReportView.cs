/*
 * Shows a graded report of player statistics: seven summary tiles, a ranked stack of per-stat
 * preview panels, advice buttons, a history graph and a sample-size gauge. RunReport gathers date
 * and filter choices through modal dialogs and hands them to PopulateReport, which either computes
 * fresh stats or, via LoadSavedReports, replays a saved report. Each stat is graded by
 * SetBestActionIndicator and ComputeGrade, then sorted into major leaks, minor leaks, other graded
 * stats, and locked or failed stats before the panels are stacked. A fresh run also inserts a row
 * at the top of the results grid and saves a summary record, and ReadStatsFromGrid later reads
 * that grid back for the history graph, so the written and read column layouts must stay in step.
 * The shared WaitToSendMsg flag keeps a loading overlay, run on a worker thread, open while a
 * report is computed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CustomControls;
using Evaluation;
using ElbeNex;
using LocaleSettings;
using Guards;
using ErrorHandling;
using StatEntry = Mail.SeriesData;
using StatPreviewPanel = ScoreGauge.ScoreGaugeControl;
using StatSummary = PokerRecords.AnalysisRecord;
using StatRow = PokerStats2.PlayerStats;
using GameFilter = ElbeNex.Stake;
using SavedReport = PokerStats.StatConfig;
using DateRangeDialog = Activation.ActivationDialog;
using ConfigItem = PromptDialogs.ConfirmationForm;
using ResultsGridDialog = GridExport.RowListForm;
using HandFilterDialog = StakeSelector.StakeSelectionDialog;
using LoadingOverlay = Dialogs.WaitDialog;
using SettingsDialog = Dialogs.ModuleBrowserForm;
using StatCatalog = SettingsStore.SettingsLoader;
using FormatHelper = Utilities.Formatting;
using UpgradePrompt = Navigation.UploadForm;

namespace GradeReportUi
{
    /// <summary>
    /// Holds one report at a time. Each PopulateReport call rebuilds the panel lists, labels and
    /// gauge. The static dialogs and the results grid persist across reports, and the static
    /// instance field exposes the current view to the static helpers.
    /// </summary>
    internal class GradeReportView : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Splitter winLossSplitter;
        private System.Windows.Forms.Label winLossTitleLabel;
        private DevComponents.DotNetBar.PanelEx gradePanel;
        private System.Windows.Forms.Splitter gradeSplitter;
        private System.Windows.Forms.Label gradeTitleLabel;
        private System.Windows.Forms.Label handsTitleLabel;
        private System.Windows.Forms.Splitter bb100Splitter;
        private DevComponents.DotNetBar.PanelEx handsPanel;
        private System.Windows.Forms.Splitter handsSplitter;
        private System.Windows.Forms.Label bb100TitleLabel;
        private DevComponents.DotNetBar.PanelEx winLossPanel;
        private System.Windows.Forms.Label scoreTitleLabel;
        private DevComponents.DotNetBar.PanelEx scorePanel;
        private System.Windows.Forms.Splitter scoreSplitter;
        private DevComponents.DotNetBar.PanelEx bb100Panel;
        private System.Windows.Forms.Label lblTop;
        private DevComponents.DotNetBar.PanelEx minorLeaksPanel;
        private System.Windows.Forms.Splitter minorLeaksSplitter;
        private System.Windows.Forms.Label minorLeaksTitleLabel;
        /// <summary>
        /// Group box holding the advice text, both advice buttons, the settings and export buttons
        /// and the collapsible position list. AlignButtons centres the buttons on its width, and
        /// SetListExpanded moves the header strip onto its location.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel Panel_CtrnLBox;
        private DevComponents.DotNetBar.PanelEx majorLeaksPanel;
        private System.Windows.Forms.Splitter majorLeaksSplitter;
        private System.Windows.Forms.Label majorLeaksTitleLabel;
        /// <summary>
        /// Header strip with the run button, the gauge picture and the column titles. It sits
        /// directly above Panel_CtrtPreview, and SetListExpanded moves the two together.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx Panel_CtrnFrt;
        /// <summary>
        /// Scrollable frame around the stat panel list. SetListExpanded grows its height when
        /// expanded and restores it when collapsed.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx Panel_CtrtPreview;
        private CustomControls.HoverButton exportButton;
        /// <summary>
        /// Collapsible panel wrapping lbPosition. SetDataFromStatPreviewObj makes it visible only
        /// when the selected stat lists at least one position.
        /// </summary>
        private DevComponents.DotNetBar.ExpandablePanel Panel_CtrnAll;
        private DevComponents.DotNetBar.PanelEx resultsButton;
        private System.Windows.Forms.Label averageGradeLabel;
        private System.Windows.Forms.Label lblNumberOfHands;
        private System.Windows.Forms.Label lblWinLoss;
        private System.Windows.Forms.Label scoreLabel;
        private System.Windows.Forms.Label lblBB100;
        private System.Windows.Forms.Label minorLeaksLabel;
        private System.Windows.Forms.Label majorLeaksLabel;
        /// <summary>
        /// Client area holding the stacked stat preview panels. PopulateReport clears it before
        /// adding the new report's panels, and settingsButton_Click keeps its scroll position
        /// across a settings change.
        /// </summary>
        private System.Windows.Forms.Panel Panel_CtrlClntCln;
        /// <summary>
        /// Positions of the selected stat, filled from its peak and trough indices. Double-clicking
        /// an item runs a filter with the item text.
        /// </summary>
        private System.Windows.Forms.ListBox lbPosition;
        private CustomControls.HoverButton settingsButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Second advice button, shown only in advanced mode when both advice texts exist. Its Tag
        /// holds the note opened on click, or null when there is nothing to open.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx btnBets;
        /// <summary>
        /// Main advice button. Its Tag carries the note text that adviceButton_Click opens, and a
        /// null Tag makes clicks do nothing.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx btnMenuBets;
        private System.Windows.Forms.PictureBox gradePictureBox;
        private System.Windows.Forms.Label columnTitleLabel1;
        private System.Windows.Forms.Label columnTitleLabel2;
        private System.Windows.Forms.Label columnTitleLabel3;
        /// <summary>
        /// Line chart of the selected stat across earlier report rows in the results grid.
        /// DrawHistoryGraph redraws it.
        /// </summary>
        private ZedGraph.ZedGraphControl historyGraph;
        private DevComponents.DotNetBar.PanelEx runButton;
        /// <summary>
        /// Hidden chart used only for rendering. DrawScoreGauge draws on it and copies the result
        /// as a bitmap into gaugePictureBox.
        /// </summary>
        private ZedGraph.ZedGraphControl gaugeGraph;
        private System.Windows.Forms.PictureBox gaugePictureBox;
        private System.Windows.Forms.Label gaugeLabel;
        private System.Windows.Forms.Label gaugeTitleLabel;
        private System.Windows.Forms.LinkLabel helpLinkLabel;
        private Tooltips.StyledToolTip helpTips;

        private List<string> lPositionNames = new List<string>
        { TextResources.lteveJY1T1(4924), TextResources.lteveJY1T1(4940), TextResources.lteveJY1T1(4946) };
        /// <summary>
        /// Set by the runtime constructor. The static ReadStatsFromGrid reaches the results grid
        /// through it, so that method needs a view to have been built first.
        /// </summary>
        internal static GradeReportView instance;

        /// <summary>
        /// Holds the preview frame's height (not a width) from before expansion, so that collapsing
        /// can restore it exactly.
        /// </summary>
        int previousWidth;
        /// <summary>
        /// True while the stat list is expanded. SetListExpanded compares against it so that
        /// repeated calls for the same state change nothing.
        /// </summary>
        bool butwindow = false;

        /// <summary>
        /// Static dialogs shared by every view and kept between runs, so the choices made in them
        /// carry over to the next RunReport. ResetDateRange refreshes the date dialog.
        /// </summary>
        internal static DateRangeDialog dateRangeDialog = new DateRangeDialog(true);
        internal static ConfigItem selectionDialog = new ConfigItem(true);

        /// <summary>
        /// Raised by PopulateReport while stats are computed and cleared when it ends or fails.
        /// bw_DoWork2 keeps the loading overlay open while it is true.
        /// </summary>
        bool WaitToSendMsg = false;

        /// <summary>
        /// Major-leak panels from the last report. ExportReport and CreateReportImage read this
        /// list together with the minor list below.
        /// </summary>
        List<StatPreviewPanel> TORDERED1 = new List<StatPreviewPanel>();
        /// <summary>
        /// Minor-leak panels from the last report.
        /// </summary>
        List<StatPreviewPanel> TORDERED2 = new List<StatPreviewPanel>();
        /// <summary>
        /// All panels in display order: major, minor, other graded, then locked or failed.
        /// PopulateReport selects its first entry.
        /// </summary>
        List<StatPreviewPanel> OrderedStatPreviews = new List<StatPreviewPanel>();

        /// <summary>
        /// Results grid dialog. Each fresh report inserts a row at index 0, so newer rows come
        /// first, and ReadStatsFromGrid reads these rows back.
        /// </summary>
        internal ResultsGridDialog resultsDialog = new ResultsGridDialog();
        /// <summary>
        /// Mode of the last report. It picks the history graph title suffix and the grid rows that
        /// ReadStatsFromGrid keeps.
        /// </summary>
        internal bool isPercentMode = true;
        /// <summary>
        /// Table name of the last report, or a fixed text for a non-group run. It is used as the
        /// graph title prefix and as the alias filter for grid rows.
        /// </summary>
        string currentSelectedOnlineTable = null;
        bool hasReport = true;

        /// <summary>
        /// Stat names usable without registration. When ConnectionSettings.Registered is false, any
        /// other stat is shown as locked, saved as 0 and written to the grid as an empty cell.
        /// </summary>
        internal static List<string> freeStatNames = new List<string>
        {
            TextResources.lteveJY1T1(8796), TextResources.lteveJY1T1(8810),
            TextResources.lteveJY1T1(8822), TextResources.lteveJY1T1(8854),
            TextResources.lteveJY1T1(8868), TextResources.lteveJY1T1(8904),
            TextResources.lteveJY1T1(8940), TextResources.lteveJY1T1(8976)
        };

        /// <summary>
        /// Stat last shown in the detail area. settingsButton_Click reapplies it so that a mode
        /// change re-lays out the advice buttons.
        /// </summary>
        StatEntry currentStatPanelSelected = null;
        /// <summary>
        /// Advanced mode, set from the settings dialog. When true, SetDataFromStatPreviewObj can
        /// show both advice buttons at once.
        /// </summary>
        internal bool showAdvancedStats = false;

        /// <summary>
        /// Disposes the designer container's components, then lets the base class release the
        /// control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Seven summary tiles run across the top at y 14, from x 19 to 791.
        /// The advice group sits at y 113, the header strip at y 283 and the preview frame at y
        /// 319. historyGraph sits beside the advice group at 716,122, and gaugeGraph stays hidden.
        /// Every Click, DoubleClick and LinkClicked handler of this view is wired here, so renaming
        /// a handler means editing this method too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GradeReportView));
            this.winLossSplitter = new System.Windows.Forms.Splitter();
            this.winLossTitleLabel = new System.Windows.Forms.Label();
            this.gradePanel = new DevComponents.DotNetBar.PanelEx();
            this.gradePictureBox = new System.Windows.Forms.PictureBox();
            this.averageGradeLabel = new System.Windows.Forms.Label();
            this.gradeSplitter = new System.Windows.Forms.Splitter();
            this.gradeTitleLabel = new System.Windows.Forms.Label();
            this.handsTitleLabel = new System.Windows.Forms.Label();
            this.bb100Splitter = new System.Windows.Forms.Splitter();
            this.handsPanel = new DevComponents.DotNetBar.PanelEx();
            this.lblNumberOfHands = new System.Windows.Forms.Label();
            this.handsSplitter = new System.Windows.Forms.Splitter();
            this.bb100TitleLabel = new System.Windows.Forms.Label();
            this.winLossPanel = new DevComponents.DotNetBar.PanelEx();
            this.lblWinLoss = new System.Windows.Forms.Label();
            this.scoreTitleLabel = new System.Windows.Forms.Label();
            this.scorePanel = new DevComponents.DotNetBar.PanelEx();
            this.scoreLabel = new System.Windows.Forms.Label();
            this.scoreSplitter = new System.Windows.Forms.Splitter();
            this.bb100Panel = new DevComponents.DotNetBar.PanelEx();
            this.lblBB100 = new System.Windows.Forms.Label();
            this.lblTop = new System.Windows.Forms.Label();
            this.minorLeaksPanel = new DevComponents.DotNetBar.PanelEx();
            this.minorLeaksLabel = new System.Windows.Forms.Label();
            this.minorLeaksSplitter = new System.Windows.Forms.Splitter();
            this.minorLeaksTitleLabel = new System.Windows.Forms.Label();
            this.Panel_CtrnLBox = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Panel_CtrnAll = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbPosition = new System.Windows.Forms.ListBox();
            this.btnBets = new DevComponents.DotNetBar.PanelEx();
            this.btnMenuBets = new DevComponents.DotNetBar.PanelEx();
            this.settingsButton = new CustomControls.HoverButton();
            this.resultsButton = new DevComponents.DotNetBar.PanelEx();
            this.exportButton = new CustomControls.HoverButton();
            this.majorLeaksPanel = new DevComponents.DotNetBar.PanelEx();
            this.majorLeaksLabel = new System.Windows.Forms.Label();
            this.majorLeaksSplitter = new System.Windows.Forms.Splitter();
            this.majorLeaksTitleLabel = new System.Windows.Forms.Label();
            this.Panel_CtrnFrt = new DevComponents.DotNetBar.PanelEx();
            this.gaugePictureBox = new System.Windows.Forms.PictureBox();
            this.gaugeLabel = new System.Windows.Forms.Label();
            this.gaugeTitleLabel = new System.Windows.Forms.Label();
            this.runButton = new DevComponents.DotNetBar.PanelEx();
            this.columnTitleLabel1 = new System.Windows.Forms.Label();
            this.columnTitleLabel2 = new System.Windows.Forms.Label();
            this.columnTitleLabel3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Panel_CtrtPreview = new DevComponents.DotNetBar.PanelEx();
            this.Panel_CtrlClntCln = new System.Windows.Forms.Panel();
            this.historyGraph = new ZedGraph.ZedGraphControl();
            this.gaugeGraph = new ZedGraph.ZedGraphControl();
            this.helpLinkLabel = new System.Windows.Forms.LinkLabel();
            this.helpTips = new Tooltips.StyledToolTip();
            this.gradePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradePictureBox)).BeginInit();
            this.handsPanel.SuspendLayout();
            this.winLossPanel.SuspendLayout();
            this.scorePanel.SuspendLayout();
            this.bb100Panel.SuspendLayout();
            this.minorLeaksPanel.SuspendLayout();
            this.Panel_CtrnLBox.SuspendLayout();
            this.Panel_CtrnAll.SuspendLayout();
            this.majorLeaksPanel.SuspendLayout();
            this.Panel_CtrnFrt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gaugePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Panel_CtrtPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // winLossSplitter
            // 
            this.winLossSplitter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.winLossSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.winLossSplitter.Location = new System.Drawing.Point(0, 39);
            this.winLossSplitter.Name = TextResources.lteveJY1T1(1516);
            this.winLossSplitter.Size = new System.Drawing.Size(128, 1);
            this.winLossSplitter.TabIndex = 32;
            this.winLossSplitter.TabStop = false;
            // 
            // winLossTitleLabel
            // 
            this.winLossTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.winLossTitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(1538), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.winLossTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.winLossTitleLabel.Name = TextResources.lteveJY1T1(1582);
            this.winLossTitleLabel.Size = new System.Drawing.Size(128, 39);
            this.winLossTitleLabel.TabIndex = 31;
            this.winLossTitleLabel.Text = TextResources.lteveJY1T1(1598);
            this.winLossTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gradePanel
            // 
            this.gradePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.gradePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gradePanel.Controls.Add(this.gradePictureBox);
            this.gradePanel.Controls.Add(this.averageGradeLabel);
            this.gradePanel.Controls.Add(this.gradeSplitter);
            this.gradePanel.Controls.Add(this.gradeTitleLabel);
            this.gradePanel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(1604), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradePanel.Location = new System.Drawing.Point(396, 14);
            this.gradePanel.Name = TextResources.lteveJY1T1(1648);
            this.gradePanel.Size = new System.Drawing.Size(142, 89);
            this.gradePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.gradePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.gradePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.gradePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.gradePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.gradePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.gradePanel.Style.GradientAngle = 90;
            this.gradePanel.TabIndex = 43;
            // 
            // gradePictureBox
            // 
            this.gradePictureBox.Location = new System.Drawing.Point(32, 41);
            this.gradePictureBox.Name = TextResources.lteveJY1T1(1668);
            this.gradePictureBox.Size = new System.Drawing.Size(75, 46);
            this.gradePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradePictureBox.TabIndex = 32;
            this.gradePictureBox.TabStop = false;
            // 
            // averageGradeLabel
            // 
            this.averageGradeLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.averageGradeLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(1700), 27F, System.Drawing.FontStyle.Bold);
            this.averageGradeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.averageGradeLabel.Location = new System.Drawing.Point(0, 40);
            this.averageGradeLabel.Name = TextResources.lteveJY1T1(1714);
            this.averageGradeLabel.Size = new System.Drawing.Size(142, 49);
            this.averageGradeLabel.TabIndex = 31;
            this.averageGradeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.averageGradeLabel.Visible = false;
            // 
            // gradeSplitter
            // 
            this.gradeSplitter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gradeSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradeSplitter.Location = new System.Drawing.Point(0, 39);
            this.gradeSplitter.Name = TextResources.lteveJY1T1(1746);
            this.gradeSplitter.Size = new System.Drawing.Size(142, 1);
            this.gradeSplitter.TabIndex = 29;
            this.gradeSplitter.TabStop = false;
            // 
            // gradeTitleLabel
            // 
            this.gradeTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradeTitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(1768), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradeTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.gradeTitleLabel.Name = TextResources.lteveJY1T1(1812);
            this.gradeTitleLabel.Size = new System.Drawing.Size(142, 39);
            this.gradeTitleLabel.TabIndex = 28;
            this.gradeTitleLabel.Text = TextResources.lteveJY1T1(1828);
            this.gradeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // handsTitleLabel
            // 
            this.handsTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.handsTitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(1858), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.handsTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.handsTitleLabel.Name = TextResources.lteveJY1T1(1902);
            this.handsTitleLabel.Size = new System.Drawing.Size(123, 39);
            this.handsTitleLabel.TabIndex = 31;
            this.handsTitleLabel.Text = TextResources.lteveJY1T1(1918);
            this.handsTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bb100Splitter
            // 
            this.bb100Splitter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.bb100Splitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.bb100Splitter.Location = new System.Drawing.Point(0, 39);
            this.bb100Splitter.Name = TextResources.lteveJY1T1(1944);
            this.bb100Splitter.Size = new System.Drawing.Size(128, 1);
            this.bb100Splitter.TabIndex = 30;
            this.bb100Splitter.TabStop = false;
            // 
            // handsPanel
            // 
            this.handsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.handsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.handsPanel.Controls.Add(this.lblNumberOfHands);
            this.handsPanel.Controls.Add(this.handsSplitter);
            this.handsPanel.Controls.Add(this.handsTitleLabel);
            this.handsPanel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(1966), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.handsPanel.Location = new System.Drawing.Point(791, 14);
            this.handsPanel.Name = TextResources.lteveJY1T1(2010);
            this.handsPanel.Size = new System.Drawing.Size(123, 89);
            this.handsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.handsPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.handsPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.handsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.handsPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.handsPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.handsPanel.Style.GradientAngle = 90;
            this.handsPanel.TabIndex = 46;
            // 
            // lblNumberOfHands
            // 
            this.lblNumberOfHands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumberOfHands.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2030), 21F, System.Drawing.FontStyle.Bold);
            this.lblNumberOfHands.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNumberOfHands.Location = new System.Drawing.Point(0, 40);
            this.lblNumberOfHands.Name = TextResources.lteveJY1T1(2044);
            this.lblNumberOfHands.Size = new System.Drawing.Size(123, 49);
            this.lblNumberOfHands.TabIndex = 33;
            this.lblNumberOfHands.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // handsSplitter
            // 
            this.handsSplitter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.handsSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.handsSplitter.Location = new System.Drawing.Point(0, 39);
            this.handsSplitter.Name = TextResources.lteveJY1T1(2072);
            this.handsSplitter.Size = new System.Drawing.Size(123, 1);
            this.handsSplitter.TabIndex = 32;
            this.handsSplitter.TabStop = false;
            // 
            // bb100TitleLabel
            // 
            this.bb100TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.bb100TitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2094), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bb100TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.bb100TitleLabel.Name = TextResources.lteveJY1T1(2138);
            this.bb100TitleLabel.Size = new System.Drawing.Size(128, 39);
            this.bb100TitleLabel.TabIndex = 29;
            this.bb100TitleLabel.Text = TextResources.lteveJY1T1(2154);
            this.bb100TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // winLossPanel
            // 
            this.winLossPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.winLossPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.winLossPanel.Controls.Add(this.lblWinLoss);
            this.winLossPanel.Controls.Add(this.winLossSplitter);
            this.winLossPanel.Controls.Add(this.winLossTitleLabel);
            this.winLossPanel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2170), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.winLossPanel.Location = new System.Drawing.Point(664, 14);
            this.winLossPanel.Name = TextResources.lteveJY1T1(2214);
            this.winLossPanel.Size = new System.Drawing.Size(128, 89);
            this.winLossPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.winLossPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.winLossPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.winLossPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.winLossPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.winLossPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.winLossPanel.Style.GradientAngle = 90;
            this.winLossPanel.TabIndex = 45;
            // 
            // lblWinLoss
            // 
            this.lblWinLoss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWinLoss.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2234), 21F, System.Drawing.FontStyle.Bold);
            this.lblWinLoss.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblWinLoss.Location = new System.Drawing.Point(0, 40);
            this.lblWinLoss.Name = TextResources.lteveJY1T1(2248);
            this.lblWinLoss.Size = new System.Drawing.Size(128, 49);
            this.lblWinLoss.TabIndex = 33;
            this.lblWinLoss.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scoreTitleLabel
            // 
            this.scoreTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.scoreTitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2278), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scoreTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.scoreTitleLabel.Name = TextResources.lteveJY1T1(2322);
            this.scoreTitleLabel.Size = new System.Drawing.Size(132, 39);
            this.scoreTitleLabel.TabIndex = 31;
            this.scoreTitleLabel.Text = TextResources.lteveJY1T1(2338);
            this.scoreTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scorePanel
            // 
            this.scorePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.scorePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.scorePanel.Controls.Add(this.scoreLabel);
            this.scorePanel.Controls.Add(this.scoreSplitter);
            this.scorePanel.Controls.Add(this.scoreTitleLabel);
            this.scorePanel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2364), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.scorePanel.Location = new System.Drawing.Point(267, 14);
            this.scorePanel.Name = TextResources.lteveJY1T1(2408);
            this.scorePanel.Size = new System.Drawing.Size(132, 89);
            this.scorePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.scorePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.scorePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.scorePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.scorePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.scorePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.scorePanel.Style.GradientAngle = 90;
            this.scorePanel.TabIndex = 42;
            // 
            // scoreLabel
            // 
            this.scoreLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scoreLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2430), 27F, System.Drawing.FontStyle.Bold);
            this.scoreLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.scoreLabel.Location = new System.Drawing.Point(0, 40);
            this.scoreLabel.Name = TextResources.lteveJY1T1(2444);
            this.scoreLabel.Size = new System.Drawing.Size(132, 49);
            this.scoreLabel.TabIndex = 33;
            this.scoreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // scoreSplitter
            // 
            this.scoreSplitter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.scoreSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.scoreSplitter.Location = new System.Drawing.Point(0, 39);
            this.scoreSplitter.Name = TextResources.lteveJY1T1(2472);
            this.scoreSplitter.Size = new System.Drawing.Size(132, 1);
            this.scoreSplitter.TabIndex = 32;
            this.scoreSplitter.TabStop = false;
            // 
            // bb100Panel
            // 
            this.bb100Panel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bb100Panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bb100Panel.Controls.Add(this.lblBB100);
            this.bb100Panel.Controls.Add(this.bb100Splitter);
            this.bb100Panel.Controls.Add(this.bb100TitleLabel);
            this.bb100Panel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2494), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bb100Panel.Location = new System.Drawing.Point(537, 14);
            this.bb100Panel.Name = TextResources.lteveJY1T1(2538);
            this.bb100Panel.Size = new System.Drawing.Size(128, 89);
            this.bb100Panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bb100Panel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.bb100Panel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.bb100Panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bb100Panel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.bb100Panel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.bb100Panel.Style.GradientAngle = 90;
            this.bb100Panel.TabIndex = 44;
            // 
            // lblBB100
            // 
            this.lblBB100.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBB100.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2558), 27F, System.Drawing.FontStyle.Bold);
            this.lblBB100.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblBB100.Location = new System.Drawing.Point(0, 40);
            this.lblBB100.Name = TextResources.lteveJY1T1(2572);
            this.lblBB100.Size = new System.Drawing.Size(128, 49);
            this.lblBB100.TabIndex = 31;
            this.lblBB100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTop
            // 
            this.lblTop.BackColor = System.Drawing.Color.Transparent;
            this.lblTop.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2590), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTop.Location = new System.Drawing.Point(9, 8);
            this.lblTop.Name = TextResources.lteveJY1T1(2634);
            this.lblTop.Size = new System.Drawing.Size(668, 90);
            this.lblTop.TabIndex = 0;
            this.lblTop.Text = resources.GetString(TextResources.lteveJY1T1(2654));
            this.lblTop.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // minorLeaksPanel
            // 
            this.minorLeaksPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.minorLeaksPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.minorLeaksPanel.Controls.Add(this.minorLeaksLabel);
            this.minorLeaksPanel.Controls.Add(this.minorLeaksSplitter);
            this.minorLeaksPanel.Controls.Add(this.minorLeaksTitleLabel);
            this.minorLeaksPanel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2684), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minorLeaksPanel.Location = new System.Drawing.Point(139, 14);
            this.minorLeaksPanel.Name = TextResources.lteveJY1T1(2728);
            this.minorLeaksPanel.Size = new System.Drawing.Size(129, 89);
            this.minorLeaksPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.minorLeaksPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.minorLeaksPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.minorLeaksPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.minorLeaksPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.minorLeaksPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.minorLeaksPanel.Style.GradientAngle = 90;
            this.minorLeaksPanel.TabIndex = 41;
            // 
            // minorLeaksLabel
            // 
            this.minorLeaksLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.minorLeaksLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2748), 27F, System.Drawing.FontStyle.Bold);
            this.minorLeaksLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.minorLeaksLabel.Location = new System.Drawing.Point(0, 40);
            this.minorLeaksLabel.Name = TextResources.lteveJY1T1(2762);
            this.minorLeaksLabel.Size = new System.Drawing.Size(129, 49);
            this.minorLeaksLabel.TabIndex = 31;
            this.minorLeaksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // minorLeaksSplitter
            // 
            this.minorLeaksSplitter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.minorLeaksSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.minorLeaksSplitter.Location = new System.Drawing.Point(0, 39);
            this.minorLeaksSplitter.Name = TextResources.lteveJY1T1(2786);
            this.minorLeaksSplitter.Size = new System.Drawing.Size(129, 1);
            this.minorLeaksSplitter.TabIndex = 30;
            this.minorLeaksSplitter.TabStop = false;
            // 
            // minorLeaksTitleLabel
            // 
            this.minorLeaksTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.minorLeaksTitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2808), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minorLeaksTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.minorLeaksTitleLabel.Name = TextResources.lteveJY1T1(2852);
            this.minorLeaksTitleLabel.Size = new System.Drawing.Size(129, 39);
            this.minorLeaksTitleLabel.TabIndex = 29;
            this.minorLeaksTitleLabel.Text = TextResources.lteveJY1T1(2868);
            this.minorLeaksTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_CtrnLBox
            // 
            this.Panel_CtrnLBox.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_CtrnLBox.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_CtrnLBox.Controls.Add(this.Panel_CtrnAll);
            this.Panel_CtrnLBox.Controls.Add(this.btnBets);
            this.Panel_CtrnLBox.Controls.Add(this.btnMenuBets);
            this.Panel_CtrnLBox.Controls.Add(this.settingsButton);
            this.Panel_CtrnLBox.Controls.Add(this.resultsButton);
            this.Panel_CtrnLBox.Controls.Add(this.exportButton);
            this.Panel_CtrnLBox.Controls.Add(this.lblTop);
            this.Panel_CtrnLBox.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2902), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_CtrnLBox.Location = new System.Drawing.Point(19, 113);
            this.Panel_CtrnLBox.Name = TextResources.lteveJY1T1(2946);
            this.Panel_CtrnLBox.Size = new System.Drawing.Size(691, 164);
            this.Panel_CtrnLBox.Style.BackColor = System.Drawing.Color.White;
            this.Panel_CtrnLBox.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.Panel_CtrnLBox.Style.BackColorGradientAngle = 90;
            this.Panel_CtrnLBox.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Panel_CtrnLBox.Style.BorderBottomWidth = 1;
            this.Panel_CtrnLBox.Style.BorderColor = System.Drawing.Color.Black;
            this.Panel_CtrnLBox.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Panel_CtrnLBox.Style.BorderLeftWidth = 1;
            this.Panel_CtrnLBox.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Panel_CtrnLBox.Style.BorderRightWidth = 1;
            this.Panel_CtrnLBox.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.Panel_CtrnLBox.Style.BorderTopWidth = 1;
            this.Panel_CtrnLBox.Style.Class = "";
            this.Panel_CtrnLBox.Style.CornerDiameter = 3;
            this.Panel_CtrnLBox.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.Panel_CtrnLBox.Style.Font = new System.Drawing.Font(TextResources.lteveJY1T1(2968), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_CtrnLBox.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.Panel_CtrnLBox.Style.TextColor = System.Drawing.Color.Black;
            this.Panel_CtrnLBox.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.Panel_CtrnLBox.StyleMouseDown.Class = "";
            this.Panel_CtrnLBox.StyleMouseOver.Class = "";
            this.Panel_CtrnLBox.TabIndex = 40;
            this.Panel_CtrnLBox.Text = TextResources.lteveJY1T1(3012);
            // 
            // Panel_CtrnAll
            // 
            this.Panel_CtrnAll.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_CtrnAll.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.Panel_CtrnAll.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.Panel_CtrnAll.Controls.Add(this.lbPosition);
            this.Panel_CtrnAll.Expanded = false;
            this.Panel_CtrnAll.ExpandedBounds = new System.Drawing.Rectangle(527, 24, 150, 104);
            this.Panel_CtrnAll.Location = new System.Drawing.Point(527, 102);
            this.Panel_CtrnAll.Name = TextResources.lteveJY1T1(3052);
            this.Panel_CtrnAll.Size = new System.Drawing.Size(150, 26);
            this.Panel_CtrnAll.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_CtrnAll.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.Panel_CtrnAll.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.Panel_CtrnAll.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_CtrnAll.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.Panel_CtrnAll.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.Panel_CtrnAll.Style.GradientAngle = 90;
            this.Panel_CtrnAll.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_CtrnAll.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.Panel_CtrnAll.TabIndex = 6;
            this.Panel_CtrnAll.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_CtrnAll.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(239)))));
            this.Panel_CtrnAll.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.Panel_CtrnAll.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_CtrnAll.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.Panel_CtrnAll.TitleStyle.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3076), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_CtrnAll.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.Panel_CtrnAll.TitleStyle.GradientAngle = 90;
            this.Panel_CtrnAll.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_CtrnAll.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.Panel_CtrnAll.TitleText = TextResources.lteveJY1T1(3120);
            this.Panel_CtrnAll.Visible = false;
            // 
            // lbPosition
            // 
            this.lbPosition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPosition.FormattingEnabled = true;
            this.lbPosition.Location = new System.Drawing.Point(0, 26);
            this.lbPosition.Name = TextResources.lteveJY1T1(3138);
            this.lbPosition.Size = new System.Drawing.Size(150, 4);
            this.lbPosition.TabIndex = 1;
            this.lbPosition.DoubleClick += new System.EventHandler(this.lbPosition_DoubleClick);
            // 
            // btnBets
            // 
            this.btnBets.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBets.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnBets.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnBets.Location = new System.Drawing.Point(224, 118);
            this.btnBets.Name = TextResources.lteveJY1T1(3160);
            this.btnBets.Size = new System.Drawing.Size(238, 24);
            this.btnBets.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnBets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btnBets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btnBets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnBets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btnBets.Style.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3204), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBets.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btnBets.Style.GradientAngle = 90;
            this.btnBets.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btnBets.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btnBets.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btnBets.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnBets.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btnBets.TabIndex = 10;
            this.btnBets.Text = TextResources.lteveJY1T1(3248);
            this.btnBets.Visible = false;
            this.btnBets.Click += new System.EventHandler(this.adviceButton_Click);
            // 
            // btnMenuBets
            // 
            this.btnMenuBets.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMenuBets.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnMenuBets.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenuBets.Location = new System.Drawing.Point(224, 102);
            this.btnMenuBets.Name = TextResources.lteveJY1T1(3280);
            this.btnMenuBets.Size = new System.Drawing.Size(238, 28);
            this.btnMenuBets.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnMenuBets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btnMenuBets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btnMenuBets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnMenuBets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btnMenuBets.Style.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3322), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMenuBets.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btnMenuBets.Style.GradientAngle = 90;
            this.btnMenuBets.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btnMenuBets.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btnMenuBets.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btnMenuBets.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnMenuBets.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btnMenuBets.TabIndex = 9;
            this.btnMenuBets.Text = TextResources.lteveJY1T1(3366);
            this.btnMenuBets.Click += new System.EventHandler(this.adviceButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.settingsButton.BackgroundImage = ElbeNex.Properties.Resources.video;
            this.settingsButton.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3398), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsButton.Image = ElbeNex.Properties.Resources.video;
            this.settingsButton.Location = new System.Drawing.Point(186, 102);
            this.settingsButton.Name = TextResources.lteveJY1T1(3442);
            this.settingsButton.Pressed = false;
            this.settingsButton.Size = new System.Drawing.Size(32, 28);
            this.settingsButton.TabIndex = 9;
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // resultsButton
            // 
            this.resultsButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.resultsButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.resultsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.resultsButton.Location = new System.Drawing.Point(9, 102);
            this.resultsButton.Name = TextResources.lteveJY1T1(3490);
            this.resultsButton.Size = new System.Drawing.Size(148, 28);
            this.resultsButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.resultsButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.resultsButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.resultsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.resultsButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.resultsButton.Style.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3512), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resultsButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.resultsButton.Style.GradientAngle = 90;
            this.resultsButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.resultsButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.resultsButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.resultsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.resultsButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.resultsButton.TabIndex = 7;
            this.resultsButton.Text = TextResources.lteveJY1T1(3556);
            this.resultsButton.Click += new System.EventHandler(this.AdvancedStatWindow);
            // 
            // exportButton
            // 
            this.exportButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.exportButton.BackgroundImage = ElbeNex.Properties.Resources.export_small;
            this.exportButton.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3584), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exportButton.Image = ElbeNex.Properties.Resources.video;
            this.exportButton.Location = new System.Drawing.Point(468, 102);
            this.exportButton.Name = TextResources.lteveJY1T1(3628);
            this.exportButton.Pressed = false;
            this.exportButton.Size = new System.Drawing.Size(32, 28);
            this.exportButton.TabIndex = 4;
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Click += new System.EventHandler(this.exportButton_Click);
            // 
            // majorLeaksPanel
            // 
            this.majorLeaksPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.majorLeaksPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.majorLeaksPanel.Controls.Add(this.majorLeaksLabel);
            this.majorLeaksPanel.Controls.Add(this.majorLeaksSplitter);
            this.majorLeaksPanel.Controls.Add(this.majorLeaksTitleLabel);
            this.majorLeaksPanel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3648), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.majorLeaksPanel.Location = new System.Drawing.Point(19, 14);
            this.majorLeaksPanel.Name = TextResources.lteveJY1T1(3692);
            this.majorLeaksPanel.Size = new System.Drawing.Size(121, 89);
            this.majorLeaksPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.majorLeaksPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.majorLeaksPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.majorLeaksPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.majorLeaksPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.majorLeaksPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.majorLeaksPanel.Style.GradientAngle = 90;
            this.majorLeaksPanel.TabIndex = 39;
            // 
            // majorLeaksLabel
            // 
            this.majorLeaksLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.majorLeaksLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3712), 27F, System.Drawing.FontStyle.Bold);
            this.majorLeaksLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.majorLeaksLabel.Location = new System.Drawing.Point(0, 40);
            this.majorLeaksLabel.Name = TextResources.lteveJY1T1(3726);
            this.majorLeaksLabel.Size = new System.Drawing.Size(121, 49);
            this.majorLeaksLabel.TabIndex = 30;
            this.majorLeaksLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // majorLeaksSplitter
            // 
            this.majorLeaksSplitter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.majorLeaksSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.majorLeaksSplitter.Location = new System.Drawing.Point(0, 39);
            this.majorLeaksSplitter.Name = TextResources.lteveJY1T1(3744);
            this.majorLeaksSplitter.Size = new System.Drawing.Size(121, 1);
            this.majorLeaksSplitter.TabIndex = 29;
            this.majorLeaksSplitter.TabStop = false;
            // 
            // majorLeaksTitleLabel
            // 
            this.majorLeaksTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.majorLeaksTitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3766), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.majorLeaksTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.majorLeaksTitleLabel.Name = TextResources.lteveJY1T1(3810);
            this.majorLeaksTitleLabel.Size = new System.Drawing.Size(121, 39);
            this.majorLeaksTitleLabel.TabIndex = 28;
            this.majorLeaksTitleLabel.Text = TextResources.lteveJY1T1(3826);
            this.majorLeaksTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel_CtrnFrt
            // 
            this.Panel_CtrnFrt.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_CtrnFrt.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_CtrnFrt.Controls.Add(this.gaugePictureBox);
            this.Panel_CtrnFrt.Controls.Add(this.gaugeLabel);
            this.Panel_CtrnFrt.Controls.Add(this.gaugeTitleLabel);
            this.Panel_CtrnFrt.Controls.Add(this.runButton);
            this.Panel_CtrnFrt.Controls.Add(this.columnTitleLabel1);
            this.Panel_CtrnFrt.Controls.Add(this.columnTitleLabel2);
            this.Panel_CtrnFrt.Controls.Add(this.columnTitleLabel3);
            this.Panel_CtrnFrt.Controls.Add(this.pictureBox1);
            this.Panel_CtrnFrt.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3840), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_CtrnFrt.Location = new System.Drawing.Point(19, 283);
            this.Panel_CtrnFrt.Name = TextResources.lteveJY1T1(3884);
            this.Panel_CtrnFrt.Size = new System.Drawing.Size(895, 36);
            this.Panel_CtrnFrt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_CtrnFrt.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_CtrnFrt.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.Panel_CtrnFrt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_CtrnFrt.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.Panel_CtrnFrt.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.Panel_CtrnFrt.Style.GradientAngle = 90;
            this.Panel_CtrnFrt.TabIndex = 38;
            // 
            // gaugePictureBox
            // 
            this.gaugePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.gaugePictureBox.Location = new System.Drawing.Point(454, 11);
            this.gaugePictureBox.Name = TextResources.lteveJY1T1(3914);
            this.gaugePictureBox.Size = new System.Drawing.Size(91, 25);
            this.gaugePictureBox.TabIndex = 11;
            this.gaugePictureBox.TabStop = false;
            // 
            // gaugeLabel
            // 
            this.gaugeLabel.BackColor = System.Drawing.Color.Transparent;
            this.gaugeLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(3938), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugeLabel.Location = new System.Drawing.Point(454, 0);
            this.gaugeLabel.Name = TextResources.lteveJY1T1(3982);
            this.gaugeLabel.Size = new System.Drawing.Size(91, 18);
            this.gaugeLabel.TabIndex = 12;
            this.gaugeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gaugeTitleLabel
            // 
            this.gaugeTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gaugeTitleLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4006), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugeTitleLabel.Location = new System.Drawing.Point(277, 3);
            this.gaugeTitleLabel.Name = TextResources.lteveJY1T1(4050);
            this.gaugeTitleLabel.Size = new System.Drawing.Size(121, 30);
            this.gaugeTitleLabel.TabIndex = 13;
            this.gaugeTitleLabel.Text = TextResources.lteveJY1T1(4066);
            this.gaugeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // runButton
            // 
            this.runButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.runButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.runButton.Location = new System.Drawing.Point(15, 5);
            this.runButton.Name = TextResources.lteveJY1T1(4080);
            this.runButton.Size = new System.Drawing.Size(148, 27);
            this.runButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.runButton.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.runButton.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.runButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.runButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.runButton.Style.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4100), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runButton.Style.ForeColor.Color = System.Drawing.Color.White;
            this.runButton.Style.GradientAngle = 90;
            this.runButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.runButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.runButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.runButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.runButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.runButton.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.runButton.TabIndex = 8;
            this.runButton.Text = TextResources.lteveJY1T1(4144);
            this.runButton.Click += new System.EventHandler(this.runButton_Click);
            // 
            // columnTitleLabel1
            // 
            this.columnTitleLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.columnTitleLabel1.AutoSize = true;
            this.columnTitleLabel1.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4168), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnTitleLabel1.Location = new System.Drawing.Point(819, 11);
            this.columnTitleLabel1.Name = TextResources.lteveJY1T1(4212);
            this.columnTitleLabel1.Size = new System.Drawing.Size(35, 13);
            this.columnTitleLabel1.TabIndex = 6;
            this.columnTitleLabel1.Text = TextResources.lteveJY1T1(4240);
            // 
            // columnTitleLabel2
            // 
            this.columnTitleLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.columnTitleLabel2.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4252), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnTitleLabel2.Location = new System.Drawing.Point(586, 3);
            this.columnTitleLabel2.Name = TextResources.lteveJY1T1(4296);
            this.columnTitleLabel2.Size = new System.Drawing.Size(121, 30);
            this.columnTitleLabel2.TabIndex = 7;
            this.columnTitleLabel2.Text = TextResources.lteveJY1T1(4352);
            this.columnTitleLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // columnTitleLabel3
            // 
            this.columnTitleLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.columnTitleLabel3.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4394), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.columnTitleLabel3.Location = new System.Drawing.Point(718, 0);
            this.columnTitleLabel3.Name = TextResources.lteveJY1T1(4438);
            this.columnTitleLabel3.Size = new System.Drawing.Size(85, 36);
            this.columnTitleLabel3.TabIndex = 5;
            this.columnTitleLabel3.Text = TextResources.lteveJY1T1(4484);
            this.columnTitleLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ElbeNex.Properties.Resources.arrowUp;
            this.pictureBox1.Location = new System.Drawing.Point(880, 2);
            this.pictureBox1.Name = TextResources.lteveJY1T1(4528);
            this.pictureBox1.Size = new System.Drawing.Size(13, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // Panel_CtrtPreview
            // 
            this.Panel_CtrtPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.Panel_CtrtPreview.AutoScroll = true;
            this.Panel_CtrtPreview.CanvasColor = System.Drawing.SystemColors.Control;
            this.Panel_CtrtPreview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Panel_CtrtPreview.Controls.Add(this.Panel_CtrlClntCln);
            this.Panel_CtrtPreview.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4558), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Panel_CtrtPreview.Location = new System.Drawing.Point(19, 319);
            this.Panel_CtrtPreview.Name = TextResources.lteveJY1T1(4602);
            this.Panel_CtrtPreview.Size = new System.Drawing.Size(895, 328);
            this.Panel_CtrtPreview.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Panel_CtrtPreview.Style.BackColor1.Color = System.Drawing.Color.White;
            this.Panel_CtrtPreview.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.Panel_CtrtPreview.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Panel_CtrtPreview.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.Panel_CtrtPreview.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.Panel_CtrtPreview.Style.GradientAngle = 90;
            this.Panel_CtrtPreview.TabIndex = 37;
            // 
            // Panel_CtrlClntCln
            // 
            this.Panel_CtrlClntCln.AutoScroll = true;
            this.Panel_CtrlClntCln.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel_CtrlClntCln.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel_CtrlClntCln.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_CtrlClntCln.Location = new System.Drawing.Point(0, 0);
            this.Panel_CtrlClntCln.Name = TextResources.lteveJY1T1(4634);
            this.Panel_CtrlClntCln.Size = new System.Drawing.Size(895, 328);
            this.Panel_CtrlClntCln.TabIndex = 0;
            // 
            // historyGraph
            // 
            this.historyGraph.BackColor = System.Drawing.Color.Transparent;
            this.historyGraph.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4654), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.historyGraph.Location = new System.Drawing.Point(716, 122);
            this.historyGraph.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.historyGraph.Name = TextResources.lteveJY1T1(4698);
            this.historyGraph.ScrollGrace = 0D;
            this.historyGraph.ScrollMaxX = 0D;
            this.historyGraph.ScrollMaxY = 0D;
            this.historyGraph.ScrollMaxY2 = 0D;
            this.historyGraph.ScrollMinX = 0D;
            this.historyGraph.ScrollMinY = 0D;
            this.historyGraph.ScrollMinY2 = 0D;
            this.historyGraph.Size = new System.Drawing.Size(198, 155);
            this.historyGraph.TabIndex = 47;
            this.historyGraph.Visible = false;
            // 
            // gaugeGraph
            // 
            this.gaugeGraph.BackColor = System.Drawing.Color.Transparent;
            this.gaugeGraph.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4708), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugeGraph.Location = new System.Drawing.Point(0, 0);
            this.gaugeGraph.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gaugeGraph.Name = TextResources.lteveJY1T1(4752);
            this.gaugeGraph.ScrollGrace = 0D;
            this.gaugeGraph.ScrollMaxX = 0D;
            this.gaugeGraph.ScrollMaxY = 0D;
            this.gaugeGraph.ScrollMaxY2 = 0D;
            this.gaugeGraph.ScrollMinX = 0D;
            this.gaugeGraph.ScrollMinY = 0D;
            this.gaugeGraph.ScrollMinY2 = 0D;
            this.gaugeGraph.Size = new System.Drawing.Size(91, 27);
            this.gaugeGraph.TabIndex = 48;
            this.gaugeGraph.Visible = false;
            // 
            // helpLinkLabel
            // 
            this.helpLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
            this.helpLinkLabel.AutoSize = true;
            this.helpLinkLabel.BackColor = System.Drawing.Color.DarkRed;
            this.helpLinkLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.helpLinkLabel.Font = new System.Drawing.Font(TextResources.lteveJY1T1(4776), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpLinkLabel.ForeColor = System.Drawing.Color.White;
            this.helpLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.helpLinkLabel.LinkColor = System.Drawing.Color.White;
            this.helpLinkLabel.Location = new System.Drawing.Point(19, 122);
            this.helpLinkLabel.Name = TextResources.lteveJY1T1(4820);
            this.helpLinkLabel.Size = new System.Drawing.Size(126, 15);
            this.helpLinkLabel.TabIndex = 12;
            this.helpLinkLabel.TabStop = true;
            this.helpLinkLabel.Text = TextResources.lteveJY1T1(4848);
            this.helpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.helpLinkLabel_LinkClicked);
            // 
            // GradeReportView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.helpLinkLabel);
            this.Controls.Add(this.gradePanel);
            this.Controls.Add(this.Panel_CtrnFrt);
            this.Controls.Add(this.handsPanel);
            this.Controls.Add(this.winLossPanel);
            this.Controls.Add(this.scorePanel);
            this.Controls.Add(this.bb100Panel);
            this.Controls.Add(this.minorLeaksPanel);
            this.Controls.Add(this.Panel_CtrnLBox);
            this.Controls.Add(this.majorLeaksPanel);
            this.Controls.Add(this.Panel_CtrtPreview);
            this.Controls.Add(this.historyGraph);
            this.Controls.Add(this.gaugeGraph);
            this.Name = TextResources.lteveJY1T1(4890);
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.GradeReportView_Load);
            this.gradePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gradePictureBox)).EndInit();
            this.handsPanel.ResumeLayout(false);
            this.winLossPanel.ResumeLayout(false);
            this.scorePanel.ResumeLayout(false);
            this.bb100Panel.ResumeLayout(false);
            this.minorLeaksPanel.ResumeLayout(false);
            this.Panel_CtrnLBox.ResumeLayout(false);
            this.Panel_CtrnAll.ResumeLayout(false);
            this.majorLeaksPanel.ResumeLayout(false);
            this.Panel_CtrnFrt.ResumeLayout(false);
            this.Panel_CtrnFrt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gaugePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Panel_CtrtPreview.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Builds the layout and, when running for real, prepares the results grid columns, the
        /// gauge size, the static instance, an empty history graph and the tooltips.
        /// </summary>
        public GradeReportView()
        {
            InitializeComponent();

            lblTop.Text = "";

            // Under the designer this returns early, so catalog reads, grid columns and the static
            // instance are set up only in the running application.
            if (!DesignModeChecker.IsRuntime(this))
                return;

            // Turns off WinForms cross-thread checks for the whole process. bw_DoWork2 reads this
            // control's size and screen position from a worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            // Each catalog stat name becomes a grid column after the dialog's existing columns.
            // The row layout in PopulateReport and ReadStatsFromGrid puts the first stat at column
            // 11, so the catalog order must match the order of BuildStatPairs.
            string[] statNames = StatCatalog.ReadSettingLines(false, false);
            foreach (string statName in statNames)
            {
                resultsDialog.MainGrid.Columns.Add(statName, statName);
            }

            // Matches the hidden chart to the picture box, so that the bitmap DrawScoreGauge
            // copies over fills the box without scaling.
            gaugeGraph.Size = gaugePictureBox.Size;

            instance = this;

            // A null stat gives an empty title and no rows, leaving a blank chart until a panel is
            // selected.
            DrawHistoryGraph(null);
            InitializeToolTips();
        }

        internal void SetToolTipsActive(bool active)
        {
            helpTips.Active = active;
        }

        /// <summary>
        /// Hover buttons keep their own tooltip text, while every other control goes through
        /// helpTips. SetToolTipsActive therefore switches only the helpTips ones on and off.
        /// </summary>
        private void InitializeToolTips()
        {
            helpTips.SetToolTip(helpLinkLabel, FormatHelper.WrapText(TextResources.lteveJY1T1(4962)));
            helpTips.SetToolTip(resultsButton, FormatHelper.WrapText(TextResources.lteveJY1T1(5120)));
            helpTips.SetToolTip(btnMenuBets, FormatHelper.WrapText(TextResources.lteveJY1T1(5216)));
            helpTips.SetToolTip(btnBets, FormatHelper.WrapText(TextResources.lteveJY1T1(5318)));
            helpTips.SetToolTip(runButton, FormatHelper.WrapText(TextResources.lteveJY1T1(5420)));
            exportButton.SetTooltipText(FormatHelper.WrapText(TextResources.lteveJY1T1(5494)));
            settingsButton.SetTooltipText(FormatHelper.WrapText(TextResources.lteveJY1T1(5840)));
            helpTips.SetToolTip(gaugePictureBox, FormatHelper.WrapText(TextResources.lteveJY1T1(6316)));
            helpTips.SetToolTip(columnTitleLabel2, FormatHelper.WrapText(TextResources.lteveJY1T1(6632)));
            helpTips.SetToolTip(columnTitleLabel3, FormatHelper.WrapText(TextResources.lteveJY1T1(6796)));
            helpTips.SetToolTip(columnTitleLabel1, FormatHelper.WrapText(TextResources.lteveJY1T1(7132)));
            helpTips.SetToolTip(pictureBox1, FormatHelper.WrapText(TextResources.lteveJY1T1(7318)));
        }

        /// <summary>
        /// Grades one stat and sets its leak flags and advice texts in place. The flag picks one of
        /// two bound sets: baseline values when true, threshold values when false.
        /// ComputeRatingScore turns the value and the weak and strong bounds into WeightB, and
        /// ComputeGrade then turns it into WeightC. Minor leak is UseSmoothing, major leak is
        /// UseNormalization, and the exception path of ComputeGrade marks failure through
        /// IsTrendUp.
        /// </summary>
        private void SetBestActionIndicator(StatEntry statPanel, bool isHU)
        {
            statPanel.UseAlternateSeries = isHU;
            // The catalog objects are reused from run to run, so the last run's leak and failed
            // flags are cleared before this run sets them.
            statPanel.UseNormalization = statPanel.UseSmoothing = statPanel.IsTrendUp = false;
            double dWeak = isHU ? statPanel.StdDeviation : statPanel.MaximumBound;
            double dStrong = isHU ? statPanel.MinimumBound : statPanel.SmoothingFactor;
            double dBest = isHU ? statPanel.PrimaryBaseline : statPanel.PrimaryThreshold;
            double dWorst = isHU ? statPanel.SecondaryBaseline : statPanel.SecondaryThreshold;

            // Builds a lookup key from two of the stat's values joined by a resource separator,
            // and passes it to the rating call with the value and bounds.
            string iprefix = (isHU ? statPanel.DecayRate : statPanel.OffsetValue).ToString();
            iprefix = string.Concat(iprefix, TextResources.lteveJY1T1(8020), (isHU ? statPanel.ScaleFactor : statPanel.RiskLimit));

            int i = Mainf.ComputeRatingScore((float)statPanel.WeightA, (float)dWeak, (float)dStrong, iprefix);
                
            statPanel.WeightB = i;

            float mgrade;

            // WeightB must be stored before this call, because ComputeGrade averages its own band
            // grade with stat.WeightB.
            mgrade = ComputeGrade(statPanel);

            statPanel.WeightC = mgrade;

            // The cutoffs depend on whether the rating reached 8. For example, WeightB 6 with
            // WeightC 6.5 sets both flags, and the step below keeps only major. WeightB 9 with
            // WeightC 6 sets only minor, since 6 is not below 5.
            if (statPanel.WeightB < 8 && statPanel.WeightC < 8.5)
                statPanel.UseSmoothing = true;

            if (statPanel.WeightB < 8 && statPanel.WeightC < 7.0)
                statPanel.UseNormalization = true;

            if (statPanel.WeightB >= 8 && statPanel.WeightC < 7.0)
                statPanel.UseSmoothing = true;

            if (statPanel.WeightB >= 8 && statPanel.WeightC < 5.0)
                statPanel.UseNormalization = true;

            // A stat counts in one group only, so major wins when both cutoffs are met.
            if (statPanel.UseSmoothing && statPanel.UseNormalization)
                statPanel.UseSmoothing = false;

            if (statPanel.UseNormalization || statPanel.UseSmoothing)
            {
                // With worst 10 and best 30 the midpoint is 20, so a value of 25 is enabled and 15
                // is calibrated. A value of exactly 20 sets neither flag, which leaves all advice
                // texts empty.
                double dMid = dWorst + (dBest - dWorst) / 2.0;

                statPanel.IsEnabled = statPanel.WeightA > dMid;
                statPanel.IsCalibrated = statPanel.WeightA < dMid;


                // The range-specific text is used only when the value lies within worst to best.
                // Outside that span, or when that text is empty, the general above or below text
                // is used instead. The last run's text is cleared first, as the stat is reused.
                statPanel.SourceUrl = "";
                if (statPanel.WeightA >= dWorst && statPanel.WeightA <= dBest)
                    statPanel.SourceUrl = statPanel.IsEnabled ? statPanel.SymbolName : statPanel.CurrencyCode;

                if (statPanel.SourceUrl == null || statPanel.SourceUrl.Equals(""))
                    statPanel.SourceUrl = statPanel.IsEnabled ? statPanel.TitleText : statPanel.IsCalibrated ? statPanel.ExportPath : "";

                // These texts end up on the advice buttons, and BuildStatSummaries saves them. A
                // stat on neither side of the midpoint gets empty strings.
                statPanel.ResultLabel = statPanel.IsEnabled ? statPanel.LabelFormat : statPanel.IsCalibrated ? statPanel.ReportHeader : "";
                statPanel.StatusMessage = statPanel.IsEnabled ? statPanel.NoteText : statPanel.IsCalibrated ? statPanel.FooterText : "";

            }

        }

        /// <summary>
        /// Returns a grade from 1 to 10, or 0 if any step throws. One named model gets a fixed 8, 9
        /// or 10 when its value lies inside its selected range. Otherwise the value's band picks a
        /// stat value, nine difficulty bands rank that value, and the result is averaged with
        /// WeightB. Any exception marks the stat as failed through IsTrendUp, and PopulateReport
        /// then files it with the locked panels.
        /// </summary>
        private float ComputeGrade(StatEntry stat)
        {
            try
            {
                // For this model, a value within the threshold-to-baseline range is graded only by
                // its place among the first two vector series bounds. Anything outside that range
                // falls through to the general path.
                if (stat.ModelName.Equals(TextResources.lteveJY1T1(8026)))
                {
                    if (stat.WeightA >= stat.SelectThreshold() &&
                        stat.WeightA <= stat.SelectBaseline())
                    {

                        if (stat.WeightA <= stat.SelectVectorSeriesA()[0][1])
                        {
                            return 8f;
                        }
                        else if (stat.WeightA <= stat.SelectVectorSeriesA()[1][1])
                        {
                            return 9f;
                        }
                        else
                        {
                            return 10f;
                        }
                    }
                }

                // Averages the first three entries of each value series. The raw average sets the
                // band width below, and the smoothed average sets where the bands start.
                double dWeakAvg = (stat.SelectRawValues()[0] + stat.SelectRawValues()[1] + stat.SelectRawValues()[2]) / 3.0;
                double dAvg = (stat.SelectSmoothedValues()[0] + stat.SelectSmoothedValues()[1] + stat.SelectSmoothedValues()[2]) / 3.0;
                double dStrongAvg = (stat.SelectNormalizedValues()[0] + stat.SelectNormalizedValues()[1] + stat.SelectNormalizedValues()[2]) / 3.0;

                // Builds two index-aligned lists: bounds are the reversed lower bands, then series
                // A, then the upper bands. Values are the reversed normalized, raw and smoothed
                // entries, so range i selects value i. The series lengths must match pairwise.
                List<double[]> vRangeSets = new List<double[]>();
                vRangeSets.AddRange(stat.SelectLowerBands());
                vRangeSets.Reverse();
                vRangeSets.AddRange(stat.SelectVectorSeriesA());
                vRangeSets.AddRange(stat.SelectUpperBands());

                List<double> dStatVals = new List<double>();
                dStatVals.AddRange(stat.SelectNormalizedValues());
                dStatVals.Reverse();
                dStatVals.AddRange(stat.SelectRawValues());
                dStatVals.AddRange(stat.SelectSmoothedValues());

                List<double[]> dDifficulty = new List<double[]>();
                double dHighest = Math.Max(Math.Max(dWeakAvg, dAvg), dStrongAvg);
                dHighest = dWeakAvg;

                // Band width is 30 percent of the raw average, taken as positive. A raw average of
                // 20 gives 6, and a smoothed average of 30 then gives bands [24,30] graded 9,
                // [18,24] graded 8, and so on down to grade 1.
                double dVariance = dHighest * 0.3;
                if (dVariance < 0)
                    dVariance = -dVariance;

                for (int i = 9; i >= 1; i--)
                {

                    dDifficulty.Add(new double[] { (Math.Min(dAvg - dVariance, dAvg)), (Math.Max(dAvg - dVariance, dAvg)), i });
                    dAvg -= dVariance;
                }


                // NaN stays if the value lies in no range. NaN fails every comparison below, so
                // the grade stays 0 and is clamped to 1.
                double dValue = double.NaN;
                for (int i = 0; i < vRangeSets.Count; i++)
                {
                    if (stat.WeightA >= vRangeSets[i][0] &&
                        stat.WeightA <= vRangeSets[i][1])
                    {

                        dValue = dStatVals[i];
                        break;
                    }
                }


                float mgrade = 0;

                // A value above the top of the first, highest band scores 10. Bands are checked
                // from the highest down, so a value on a shared edge takes the higher grade.
                for (int i = 0; i < dDifficulty.Count; i++)
                {
                    double[] vValues = dDifficulty[i];
                    if (i == 0 && dValue > vValues[1])
                    {
                        mgrade = 10;
                        break;
                    }

                    if (dValue >= vValues[0] && dValue <= vValues[1])
                    {
                        mgrade = (float)vValues[2];
                        break;
                    }
                }

                if (mgrade < 1)
                    mgrade = 1;

                // Averages the band grade with the rating: band grade 8 and WeightB 6 give 7. The
                // clamp keeps a low or negative rating from pulling the result under 1.
                mgrade = (mgrade + (float)stat.WeightB) / 2;

                if (mgrade < 1)
                    mgrade = 1;

                return mgrade;
            }
            catch (Exception )
            {
                // The failure flag set here keeps the stat out of the grade totals and makes its
                // panel unselectable.
                stat.IsTrendUp = true;
            }
            return 0;

        }

        /// <summary>
        /// Loads one stat into the detail area: history graph, position list, advice text and
        /// buttons. It stores the stat so that settingsButton_Click can reapply it. Button
        /// visibility depends on showAdvancedStats and on which advice texts are non-empty.
        /// </summary>
        private void SetDataFromStatPreviewObj(StatEntry stat)
        {
            currentStatPanelSelected = stat;

            DrawHistoryGraph(stat);

            lbPosition.Items.Clear();

            // Peak positions are listed first, then trough positions not already listed. Each
            // index is offset by one into ComboTexts.
            foreach (int pn in stat.PeakIndices)
            {
                lbPosition.Items.Add(Mainf.Instance.ComboTexts[pn + 1]);
            }

            foreach (int pn in stat.TroughIndices)
            {
                if (stat.PeakIndices.Contains(pn))
                    continue;
                lbPosition.Items.Add(Mainf.Instance.ComboTexts[pn + 1]);
            }

            // Two layouts for the main advice button: a single button at y 102, or y 88 when a
            // second button sits below it. Both buttons are hidden and reset to the single layout
            // first, so state from the last stat does not linger.
            Point noBest = new Point(220, 102);
            Point bestOnly = new Point(220, 88);


            int menuButtonHeights = exportButton.Height;
            int switchBestWorstButtonHeight = btnBets.Height;


            lblTop.Text = stat.SourceUrl;

            btnBets.Hide();
            btnMenuBets.Hide();

            btnMenuBets.Location = noBest;
            btnMenuBets.Height = menuButtonHeights;


            // In normal mode, one button shows the text for the side of the midpoint the value is
            // on. Its Tag holds the matching note, and an empty label leaves it hidden.
            if (!showAdvancedStats)
            {
                if (stat.IsEnabled)
                {
                    btnMenuBets.Visible = !stat.LabelFormat.Equals("");
                    FitAdviceText(btnMenuBets, stat.LabelFormat, 8, 238, 260);
                    btnMenuBets.Tag = stat.NoteText;
                }
                else if (stat.IsCalibrated)
                {
                    btnMenuBets.Visible = !stat.ReportHeader.Equals("");
                    FitAdviceText(btnMenuBets, stat.ReportHeader, 8, 238, 260);
                    btnMenuBets.Tag = stat.FooterText;
                }
            
            }
            else

            {
                // In advanced mode, both buttons are shown only when both labels exist and their
                // notes differ. Otherwise the main button shows whichever label is present,
                // preferring LabelFormat.
                if (!(stat.LabelFormat.Equals("")) &&
                        !(stat.ReportHeader.Equals("")) &&
                        !(stat.NoteText.Equals(stat.FooterText)))
                {
                    btnMenuBets.Show();

                    btnBets.Show();
                    btnMenuBets.Location = bestOnly;
                    btnMenuBets.Height = switchBestWorstButtonHeight;
                    FitAdviceText(btnMenuBets, stat.LabelFormat, 8, 238, 260);
                    btnMenuBets.Tag = stat.NoteText;

                    FitAdviceText(btnBets, stat.ReportHeader, 8, 238, 260);
                    btnBets.Tag = stat.FooterText;
                }


                else if (!stat.LabelFormat.Equals(""))
                {
                    btnMenuBets.Show();

                    FitAdviceText(btnMenuBets, stat.LabelFormat, 8, 238, 260);
                    btnMenuBets.Tag = stat.NoteText;
                }




                else if (!stat.ReportHeader.Equals(""))
                {
                    btnMenuBets.Show();

                    FitAdviceText(btnMenuBets, stat.ReportHeader, 8, 238, 260);
                    btnMenuBets.Tag = stat.FooterText;
                }
  
            }


            // A hidden main button comes back blank with a null Tag, which keeps its slot in the
            // layout while adviceButton_Click ignores clicks on it.
            if (!btnMenuBets.Visible)
            {
                FitAdviceText(btnMenuBets, "", 8, 238, 260);
                btnMenuBets.Tag = null;
                btnMenuBets.Show();
            }


            // Hides the position list when the stat has no peak or trough indices.
            Panel_CtrnAll.Visible = lbPosition.Items.Count > 0;



            AlignButtons();
        }

        private void GradeReportView_VisibleChanged(object sender, EventArgs e)
        {
            this.SendToBack();
        }

        private void GradeReportView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stacks the panels top to bottom in list order and hooks their mouse handlers. The panels
        /// are new for each report, so the handlers are not attached twice.
        /// </summary>
        private void CreateStatPanelForClientArea(List<StatPreviewPanel> allStatPreviews)
        {
            int yLoc = 0;
            foreach (StatPreviewPanel sp in allStatPreviews)
            {
                sp.RefreshDisplay();

                sp.Location = new Point(0, yLoc);
                sp.Width = Panel_CtrlClntCln.Width - 17;

                sp.MouseClick += sp_MouseClick;
                sp.MouseEnter += sp_MouseEnter;
                sp.MouseLeave += sp_MouseLeave;

                Panel_CtrlClntCln.Controls.Add(sp);

                sp.Refresh();

                // Each panel starts one pixel above the previous panel's bottom, so adjacent
                // borders overlap into a single line.
                yLoc += sp.Height - 1;
            }
        }

        void sp_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the no-entry cursor over locked or failed panels, the same two conditions that
        /// make sp_MouseClick ignore a click.
        /// </summary>
        void sp_MouseEnter(object sender, EventArgs e)
        {
            if ((sender as StatPreviewPanel).IsUnavailable || (sender as StatPreviewPanel).Reading.IsTrendUp)
                this.Cursor = Cursors.No;
        }

        void PictureBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox PB = sender as PictureBox;
            Graphics g = e.Graphics;
            Pen p = new Pen(Brushes.Black, 1);
            g.DrawLine(p, 0, 0, 0, PB.Height);
            g.DrawLine(p, PB.Width, 0, PB.Width, PB.Height);
        }


        /// <summary>
        /// Selects a panel: dark theme on it, light theme on every other panel, list collapsed,
        /// then details loaded. PopulateReport also calls this with null event args to select the
        /// first panel.
        /// </summary>
        void sp_MouseClick(object sender, MouseEventArgs e)
        {
            StatPreviewPanel osp = sender as StatPreviewPanel;


            if (osp.IsUnavailable || osp.Reading.IsTrendUp)
                return;

            osp.ApplyDarkTheme();

            foreach (Control _control in Panel_CtrlClntCln.Controls)
            {
                if (!(_control is StatPreviewPanel))
                    continue;

                StatPreviewPanel op = _control as StatPreviewPanel;
                if (op != sender)
                    op.ApplyLightTheme();
            }

            // Collapses the list before loading, so that the detail area is visible again after
            // choosing a stat from the expanded view.
            SetListExpanded(false);

            SetDataFromStatPreviewObj(osp.Reading);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            SetListExpanded(!butwindow);
        }

        /// <summary>
        /// Expanding moves the header strip up to the advice group's location and stretches the
        /// preview frame to start right below it. With the designer layout, the header moves to y
        /// 113 (bottom 149), the gap is 319−149=170, and the frame goes to top 149 with height 498.
        /// Collapsing subtracts 498−328=170 from the height, shifts the frame back to 319 and puts
        /// the header at 319−36=283.
        /// </summary>
        private void SetListExpanded(bool flag)
        {
            // Returning on an unchanged state keeps a second expand from overwriting the stored
            // height with the already stretched one.
            if (butwindow == flag)
                return;

            int diff;

            if (flag)
            {
                previousWidth = (Panel_CtrtPreview.Height);

                pictureBox1.Image = ElbeNex.Properties.Resources.arrowDown;

                Panel_CtrtPreview.BringToFront();
                Panel_CtrnFrt.BringToFront();

                Panel_CtrnFrt.Location = Panel_CtrnLBox.Location;

                diff = (Panel_CtrtPreview.Top - Panel_CtrnFrt.Bottom);

                Panel_CtrtPreview.Location = new Point(Panel_CtrtPreview.Location.X, Panel_CtrnFrt.Bottom);
                Panel_CtrtPreview.Height = Panel_CtrtPreview.Height + diff;
            }
            else
            {

                pictureBox1.Image = ElbeNex.Properties.Resources.arrowUp;

                diff = Panel_CtrtPreview.Height - previousWidth;

                Panel_CtrtPreview.Height = Panel_CtrtPreview.Height - diff;
                Panel_CtrtPreview.Location = new Point(Panel_CtrtPreview.Location.X, Panel_CtrtPreview.Location.Y + diff);

                Panel_CtrnFrt.Location = new Point(Panel_CtrnFrt.Location.X, Panel_CtrtPreview.Top - Panel_CtrnFrt.Height);
            }

            butwindow = flag;

        }

        void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        internal void ShowSelectionDialog()
        {
            resultsDialog.ShowDialog();
        }

        private void AdvancedStatWindow(object sender, EventArgs e)
        {
            ShowSelectionDialog();
        }

        /// <summary>
        /// Runs a fresh report from dialog choices. The date dialog gives group mode, dates,
        /// filters and an id, and a cancel returns without changes. Non-group runs then ask for the
        /// mode. Group runs pick a stake, whose description, game type and 6-max flag become the
        /// alias, hand selection and mode. The loading overlay is started before the report is
        /// built.
        /// </summary>
        internal void RunReport()
        {
            bool bIsGroup;
            bool bHide2p = true;
            DateTime dsAlias = dateRangeDialog.StartDate;
            DateTime deAlias = dateRangeDialog.NextCheckDate;
            string mlAlias;
            int iMMCId = -1;

            if (dateRangeDialog.ShowDialog() == DialogResult.OK)
            {
                bIsGroup = dateRangeDialog.Confirmed;
                dsAlias = dateRangeDialog.StartDate;
                deAlias = dateRangeDialog.NextCheckDate;
                bHide2p = dateRangeDialog.IsRegistered;
                mlAlias = dateRangeDialog.StatusText;
                iMMCId = dateRangeDialog.DaysRemaining;
            }
            else
                return;

            bool bPercentMode = true;

            bool bHideHU = dateRangeDialog.IsTrialExpired;

            int iAdHandSelect = -1;

            string sStatName = null;

            GameFilter SelsctedDaysAliases = null;

            // Only the non-group path reads the mode from the selection dialog. The group path
            // takes it from the chosen stake's Is6Max.
            if (!bIsGroup)
            {
                if (selectionDialog.ShowDialog() == DialogResult.OK)
                    bPercentMode = selectionDialog.Confirmed;
                else
                    return;
            }
            else
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Building the stake list can take time, so the wait cursor covers only that
                // construction. The dialog may already be disposed when built, and that counts as
                // a cancel.
                HandFilterDialog AGW = new HandFilterDialog(GameFilter.GetAllStakes(bHide2p, dsAlias, deAlias, mlAlias, iMMCId, bHideHU));

                this.Cursor = System.Windows.Forms.Cursors.Default;

                if (AGW.IsDisposed || AGW.ShowDialog() != DialogResult.OK)
                    return;

                SelsctedDaysAliases = AGW.SelectedStake;

                sStatName = TextResources.lteveJY1T1(7470) + AGW.SelectedStake.GameTypeDescription;

                iAdHandSelect = AGW.SelectedStake.GameTypeID;

                bPercentMode = AGW.SelectedStake.Is6Max;
            }

            Application.DoEvents();

            // The worker shows the overlay and waits on WaitToSendMsg, which PopulateReport raises
            // while it computes and clears when it finishes.
            BackgroundWorker bw = new BackgroundWorker();
            bw.DoWork += new DoWorkEventHandler(bw_DoWork2);

            bw.RunWorkerAsync(false);

            // Locale overrides cover only the report build and are restored afterwards, so the
            // formatting of numbers and dates written during the report follows the override.
            CultureHelper.ApplyLocaleOverrides();
            PopulateReport(false,
                    bHide2p,
                    bIsGroup,
                    bPercentMode,
                    bHideHU,
                    dsAlias,
                    deAlias,
                    mlAlias,
                    iMMCId,
                    iAdHandSelect.ToString(), sStatName, SelsctedDaysAliases, null, null, false);

            CultureHelper.RestoreLocale();
        }

        /// <summary>
        /// Runs on the worker thread. It shows a loading overlay centred over this control's screen
        /// position, then pumps messages until WaitToSendMsg is cleared and closes the overlay. The
        /// position is set again after Show, so the size the overlay has once shown is also taken
        /// into account.
        /// </summary>
        private void bw_DoWork2(object sender, DoWorkEventArgs e)
        {
            LoadingOverlay wForm = new LoadingOverlay(false);
            Point position = this.PointToScreen(this.Location);
            wForm.Location = new Point((position.X) + this.Width / 2 - wForm.Width / 2,

                                   (position.Y) + this.Height / 2 - wForm.Height / 2);



            wForm.SetTitle((bool)e.Argument);

            wForm.Show();
            wForm.Location = new Point((position.X) + this.Width / 2 - wForm.Width / 2,

                                   (position.Y) + this.Height / 2 - wForm.Height / 2);

            while (WaitToSendMsg)
            {
                Application.DoEvents();
            }

            wForm.Close();
        }

        /// <summary>
        /// Replays the saved report chosen by SelectBestConfig without recomputing. The alias text
        /// is cut at a separator, and stat values come from the saved summaries matched by name.
        /// Any error goes to ErrorReporter instead of propagating.
        /// </summary>
        internal void LoadSavedReports()
        {
            try
            {
                bool bHide2p = true;
                bool bHideHU = true;
                string strCurrentShowingAliasCopy = null;

                bool bContinue = false;
                SavedReport Status = SavedReport.SelectBestConfig(true, ref bHide2p, ref bHideHU, 
                    ref strCurrentShowingAliasCopy);

                if (Status == null)
                    return;

                bContinue = !(strCurrentShowingAliasCopy == null);

                // When the alias holds the separator text, only the trimmed part before it is
                // kept. A null alias stays null, which also makes the report non-group.
                string strN = strCurrentShowingAliasCopy == null ? null :
                   (strCurrentShowingAliasCopy.Contains(TextResources.lteveJY1T1(7476))) ?
                            strCurrentShowingAliasCopy.Substring(0,
                            strCurrentShowingAliasCopy.IndexOf(TextResources.lteveJY1T1(7482))).Trim() :
                            strCurrentShowingAliasCopy;

                string[] LAllPos = StatCatalog.ReadSettingLines(false, false);

                List<object[]> savedStatsArray = new List<object[]>();

                // Locked stats are added with 0. A stat with no saved summary of the same name is
                // left out entirely, so its panel will not appear.
                foreach (string sPos in LAllPos)
                {
                    if (!ConnectionSettings.Registered &&
                        !freeStatNames.Contains(sPos))
                    {
                        savedStatsArray.Add(new object[] { sPos, 0f });
                        continue;
                    }

                    foreach (StatSummary summary in Status.Stats)
                    {
                        if (summary.HeroCards.Equals(sPos))
                        {
                            savedStatsArray.Add(new object[] { sPos, (float)summary.Bet });
                            break;
                        }
                    }
                }

                // The arguments are positional: bContinue becomes bIsGroup and the local bHide2p
                // is passed into the bPercentMode slot. The last argument selects the saved-data
                // path of PopulateReport.
                PopulateReport(false, false, bContinue,
                    bHide2p, bHideHU,
                    DateTime.Now, DateTime.Now,
                    strN,
                    -1, null, strN, null, savedStatsArray, Status, true);

            }
            catch (Exception ex)
            {
                ErrorReporter.HandleError(ex);
            }
        }

        /// <summary>
        /// Builds the report UI from either saved or freshly computed stats. The fresh path parses
        /// stats, saves differences and afterwards records a grid row and a saved summary. Both
        /// paths grade each stat, group and sort the panels, fill the tiles and gauge, and select
        /// the first panel. Errors are reported, not thrown, and WaitToSendMsg is always cleared at
        /// the end.
        /// </summary>
        internal void PopulateReport(bool bSkipFallback, bool bHide2p, bool bIsGroup, bool bPercentMode, bool bHideHU,
            DateTime dsAlias, DateTime deAlias, string mlAlias, int iMMCId, 
            string strHandSelect, string aliasName,
            GameFilter SelsctedDaysAliases,
            List<object[]> savedStatsArray, SavedReport Status,
            bool bNoCalculationStatsObj)
        {
            List<object[]> StatsArray = new List<object[]>();

            try
            {
                int handCount = 0;
                float winLoss = 0;
                float bb100 = 0;

                // The saved path trusts Status for hands, win/loss and bb100. Its major and minor
                // counts and its total grade replace the counted ones further down.
                if (bNoCalculationStatsObj)
                {
                    StatsArray.AddRange(savedStatsArray);
                    
                    handCount = Status.Rounds;
                    winLoss = (float)Status.Weight;
                    bb100 = (float)Status.Limit;
                }
                else
                {
                    Logger.LogMessage(TextResources.lteveJY1T1(7488));

                    // Parsing runs under a fixed culture taken from a resource text, so the
                    // numbers parse the same way whatever the user's culture is.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(TextResources.lteveJY1T1(7516));

                    WaitToSendMsg = true;

                    StatRow pObj = null;

                    try
                    {
                        pObj = StatRow.ParseStatsFromReport(bPercentMode,
                                bHideHU, bHide2p,
                                dsAlias, deAlias,
                                mlAlias, iMMCId,
                                SelsctedDaysAliases);
                    }

                    catch (Exception ex)
                    {
                        WaitToSendMsg = false;
                        throw ex;
                    }

                    // No parsed stats leaves the current report untouched. The navigation view is
                    // reset unless the caller asked to skip that fallback.
                    if (pObj == null)
                    {
                        WaitToSendMsg = false;

                        Logger.LogMessage(TextResources.lteveJY1T1(7530));

                        this.Focus();

                        if (!bSkipFallback)
                            Navigation.ViewReset.Reset();

                        return;
                    }

                    handCount = pObj.Hands;

                    SaveStatDifferences(pObj,
                        bHide2p, bPercentMode,
                        bHideHU, mlAlias,
                        strHandSelect, SelsctedDaysAliases);

                    StatsArray = pObj.BuildStatPairs(false);

                    winLoss = pObj.Winnings;
                    bb100 = pObj.VpipPercent;
                }

                DrawScoreGauge(handCount);

                Panel_CtrlClntCln.BorderStyle = BorderStyle.None;

                exportButton.Visible = true;

                HoverButton btnS = settingsButton;
                PanelEx btnP = btnMenuBets;

                btnP.Visible  = btnS.Visible = true;

                isPercentMode = bPercentMode;

                currentSelectedOnlineTable = bIsGroup ? aliasName : TextResources.lteveJY1T1(7564);

                columnTitleLabel3.Visible = columnTitleLabel2.Visible = columnTitleLabel1.Visible = true;

                settingsButton.Show();
                exportButton.Show();
                Panel_CtrnAll.Show();

                // Removes the previous report's panels before the new ones are created.
                Panel_CtrlClntCln.Controls.Clear();

                Hashtable statTable = StatCatalog.GetSettings();
                int majorCount = 0;
                int minorCount = 0;
                int gradedCount = 0;
                double totalGrade = 0;
                List<StatPreviewPanel> allPreviews = new List<StatPreviewPanel>();

                for (int i = 0; i < StatsArray.Count; i++)
                {
                    string statName = StatsArray[i][0].ToString();
                    // Every name from BuildStatPairs or the saved list must exist in the catalog.
                    // A missing one leaves pStat null and ends the report through the catch below.
                    StatEntry pStat = statTable[statName] as StatEntry;
                    pStat.WeightA = (float)StatsArray[i][1];

                    SetBestActionIndicator(pStat, bPercentMode);

                    // A named stat hidden by the HU option, or any stat whose threshold and
                    // baseline are both 0, is marked failed with grade 0 and no leak flags.
                    if (bHideHU && statName.Equals(TextResources.lteveJY1T1(7600)) ||
                        pStat.SelectThreshold() == 0 && pStat.SelectBaseline() == 0)
                    {
                        pStat.WeightC = 0;
                        pStat.UseNormalization = pStat.UseSmoothing = false;
                        pStat.IsTrendUp = true;
                    }

                    StatPreviewPanel op = new StatPreviewPanel(pStat);
                    // Locked panels still hold their graded stat, but sp_MouseClick ignores them
                    // and they are sorted last.
                    op.IsUnavailable = !freeStatNames.Contains(statName) &&
                        !ConnectionSettings.Registered;

                    allPreviews.Add(op);

                    // Only non-zero grades count towards the average, so failed stats do not pull
                    // it down.
                    if (pStat.WeightC != 0)
                    {
                        totalGrade += pStat.WeightC;
                        gradedCount++;
                    }

                    if (pStat.UseNormalization)
                        majorCount++;
                    else if (pStat.UseSmoothing)
                        minorCount++;
                }

                TORDERED1 = new List<StatPreviewPanel>();
                TORDERED2 = new List<StatPreviewPanel>();

                List<StatPreviewPanel> lFStat = new List<StatPreviewPanel>();
                List<StatPreviewPanel> lFStat2 = new List<StatPreviewPanel>();
                // Locked or failed panels go last whatever their flags are. Major leaks come
                // first, then minor leaks, then the other graded stats.
                foreach (StatPreviewPanel op in allPreviews)
                {
                    if (op.IsUnavailable || op.Reading.IsTrendUp)
                        lFStat2.Add(op);
                    else if (op.Reading.UseNormalization)
                        TORDERED1.Add(op);
                    else if (op.Reading.UseSmoothing)
                        TORDERED2.Add(op);
                    else
                        lFStat.Add(op);
                }

                foreach (List<StatPreviewPanel> group in new List<StatPreviewPanel>[] { TORDERED1, TORDERED2, lFStat })
                {
                    // Selection sort by grade ascending within each group, so the worst stats come
                    // first: grades 5, 3, 5 become 3, 5, 5. The pass below then reorders runs of
                    // equal grades.
                    for (int l = 0; l < group.Count - 1; l++)
                    {
                        int min = l;
                        for (int j = l + 1; j < group.Count; j++)
                        {
                            if (group[j].Reading.WeightC < group[min].Reading.WeightC)
                                min = j;
                        }
                        if (l != min)
                        {
                            StatPreviewPanel temp = group[min];
                            group[min] = group[l];
                            group[l] = temp;
                        }
                    }

                    for (int l = 0; l < group.Count - 1; l++)
                    {
                        int min = l;
                        for (int j = l + 1; j < group.Count; j++) //among equal grades the higher second score comes first
                        {
                            if (group[j].Reading.WeightC == group[min].Reading.WeightC &&
                                group[j].Reading.WeightB > group[min].Reading.WeightB)
                            {
                                min = j;
                            }
                        }
                        if (l != min)
                        {
                            StatPreviewPanel temp = group[min];
                            group[min] = group[l];
                            group[l] = temp;
                        }
                    }
                }

                OrderedStatPreviews = new List<StatPreviewPanel>();

                OrderedStatPreviews.AddRange(TORDERED1);
                OrderedStatPreviews.AddRange(TORDERED2);
                OrderedStatPreviews.AddRange(lFStat);
                OrderedStatPreviews.AddRange(lFStat2);

                CreateStatPanelForClientArea(OrderedStatPreviews);

                isPercentMode = bPercentMode;
                hasReport = true;

                // Saved reports overwrite the counted values with the stored totals. Panels and
                // the average still come from the per-stat grades.
                if (bNoCalculationStatsObj)
                {
                    majorCount = Status.Seats;
                    minorCount = Status.Players;
                    totalGrade = Status.BuyIn;
                }

                majorLeaksLabel.Text = majorCount.ToString();
                minorLeaksLabel.Text = minorCount.ToString();
                scoreLabel.Text = ((int)Math.Round(totalGrade)).ToString();

                // The average is the total grade over the number of graded stats. With no graded
                // stats the divisor is 0, and float division gives NaN or infinity here rather
                // than an exception.
                float averageGrade = (float)totalGrade / gradedCount;
                string averageText = Math.Round((double)averageGrade, 2).ToString();
                averageGradeLabel.Text = averageText;

                gradePictureBox.Image = GetGradeImage(bb100, totalGrade, bHideHU);

                lblBB100.Text = Math.Round((double)bb100, 2).ToString();

                FormatHelper.FitLabelText(winLoss.ToString(), 21f, lblWinLoss);
                FormatHelper.FitLabelText(handCount.ToString(), 21f, lblNumberOfHands);

                ElbeNex.UCStep2.Instance.RefreshGridRows(OrderedStatPreviews);

                if (!bNoCalculationStatsObj)
                {
                    Logger.LogMessage(TextResources.lteveJY1T1(7628));

                    string gameType = bPercentMode ? TextResources.lteveJY1T1(7688) : TextResources.lteveJY1T1(7666);
                    string tableName = bIsGroup ? SelsctedDaysAliases.GameTypeDescription : TextResources.lteveJY1T1(7706);

                    // Row layout read back by ReadStatsFromGrid: 0 table, 1 game type, 2 hands, 3
                    // win/loss, 4 bb100, 5 date, 6 time, 7 major, 8 minor, 9 total grade, 10
                    // average, then stat values from column 11. Number texts go through a
                    // character replacement before they are stored.
                    List<object> insertParams = new List<object>();
                    insertParams.Add(tableName);
                    insertParams.Add(gameType);
                    insertParams.Add(handCount);
                    insertParams.Add(winLoss.ToString().Replace(TextResources.lteveJY1T1(7742), TextResources.lteveJY1T1(7748)));
                    insertParams.Add(bb100.ToString().Replace(TextResources.lteveJY1T1(7754), TextResources.lteveJY1T1(7760)));
                    insertParams.Add(DateTime.Today.ToString(FormatHelper.CreateUsCulture()));
                    insertParams.Add(DateTime.Now.ToString(FormatHelper.CreateUsCulture()));
                    insertParams.Add(majorCount);
                    insertParams.Add(minorCount);
                    insertParams.Add(totalGrade);
                    insertParams.Add(averageText);

                    // Locked stats write an empty cell, so that ReadStatsFromGrid skips parsing
                    // them. Other values are rounded to two places.
                    for (int i = 0; i < StatsArray.Count; i++)
                    {
                        if (!ConnectionSettings.Registered &&
                             !freeStatNames.Contains(StatsArray[i][0].ToString()))
                            insertParams.Add("");
                        else
                            insertParams.Add(Math.Round((double)(float)StatsArray[i][1], 2).ToString().Replace(TextResources.lteveJY1T1(7766), TextResources.lteveJY1T1(7772)));
                    }

                    // Inserting at 0 keeps the newest report at the top of the grid, and the grid
                    // is written to file right away.
                    resultsDialog.MainGrid.Rows.Insert(0, insertParams.ToArray());

                    resultsDialog.SaveGridToFile();

                    // Saved fields are reused with report meanings: BuyIn is the total grade,
                    // Seats the major count, Players the minor count, Limit bb100, Weight win/loss
                    // and Rounds the hand count. The saved-data path and LoadSavedReports read
                    // them back with these meanings.
                    SavedReport pObj4 = new SavedReport();
                    pObj4.BuyIn = Math.Round(totalGrade, 2);
                    pObj4.Title = FormatHelper.GetTimestamp();
                    pObj4.Seats = majorCount;
                    pObj4.Limit = Math.Round((double)bb100, 2);
                    pObj4.Players = minorCount;
                    pObj4.Weight = winLoss;
                    pObj4.Rounds = handCount;

                    pObj4.Stats = 
                       BuildStatSummaries(OrderedStatPreviews);

                    Logger.LogMessage(TextResources.lteveJY1T1(7778));

                    SavedReport.SaveConfig(pObj4,
                        true, bPercentMode, bHideHU, SelsctedDaysAliases);

                    ElbeNex.UCStep1.Instance.LoadStep(false, 2);

                }

                // Selects the first ordered panel as if clicked, or does nothing if it is locked
                // or failed. An empty report makes this index throw, and the catch below reports
                // it.
                sp_MouseClick(OrderedStatPreviews[0], null);
            }

            catch (Exception exc)
            {
                ErrorReporter.Report(exc, TextResources.lteveJY1T1(7814));
            }

            Logger.LogMessage(TextResources.lteveJY1T1(7838));

            // Cleared on every path that reaches here, including after a reported error, so the
            // loading overlay always closes.
            WaitToSendMsg = false;
        }

        /// <summary>
        /// Maps the total grade to one of 13 images ordered from A-plus to F. Each step is 10
        /// points above a base of 152 or 160, depending on bHideHU. With base 160, a total of 175
        /// falls under 180 and gets index 10, a total of 270 or more gets index 0, and 160 or less
        /// gets F.
        /// </summary>
        internal static Image GetGradeImage(double bb100, double totalGrade, bool bHideHU)
        {
            List<Image> gradeImages = new List<Image>
            {
                ElbeNex.Properties.Resources.grade_circled_a_plus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_a_pt_res,
                ElbeNex.Properties.Resources.grade_circled_a_minus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_b_plus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_b_pt_res,
                ElbeNex.Properties.Resources.grade_circled_b_minus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_c_plus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_c_pt_res,
                ElbeNex.Properties.Resources.grade_circled_c_minus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_d_plus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_d_pt_res,
                ElbeNex.Properties.Resources.grade_circled_d_minus_pt_res,
                ElbeNex.Properties.Resources.grade_circled_f_pt_res
            };

            int baseScore = bHideHU ? 152 : 160;
            int index = 12;

            if (totalGrade <= baseScore)
                index = 12;
            else if (totalGrade < baseScore + 10)
                index = 11;
            else if (totalGrade < baseScore + 20)
                index = 10;
            else if (totalGrade < baseScore + 30)
                index = 9;
            else if (totalGrade < baseScore + 40)
                index = 8;
            else if (totalGrade < baseScore + 50)
                index = 7;
            else if (totalGrade < baseScore + 60)
                index = 6;
            else if (totalGrade < baseScore + 70)
                index = 5;
            else if (totalGrade < baseScore + 80)
                index = 4;
            else if (totalGrade < baseScore + 90)
                index = 3;
            else if (totalGrade < baseScore + 100)
                index = 2;
            else if (totalGrade < baseScore + 110)
                index = 1;
            else
                index = 0;

            // A negative bb100 drops the image one step lower, except at F, which stays F.
            if (bb100 < 0 && index < gradeImages.Count - 1)
                return gradeImages[index + 1];

            return gradeImages[index];
        }

        /// <summary>
        /// Saves per-stat before and after values when enough new hands have come in since the last
        /// saved status. It runs only when bHide2p is true. The previous stats cover the time from
        /// the last entry's date up to now, and they are paired by index with the current stats.
        /// </summary>
        private void SaveStatDifferences(StatRow pObj, bool bHide2p, bool bPercentMode, bool bHideHU,
            string mlAlias, string strHandSelect, GameFilter SelsctedDaysAliases)
        {
            if (!bHide2p)
                return;

            int iDuplicateMaxValue = 10000;
            string sLastEntry = null;

            SavedReport.ReadStatus(ref iDuplicateMaxValue, ref sLastEntry, bPercentMode, SelsctedDaysAliases);

            DateTime tsAlias = DateTime.MinValue;

            // The last entry holds a date, a separator and a hand count. A missing or unparsable
            // entry leaves the start date at DateTime.MinValue, so the previous stats cover all
            // time.
            if (sLastEntry != null && sLastEntry.Contains(TextResources.lteveJY1T1(7866)))
            {
                int lastHandCount = 0;

                if (int.TryParse(sLastEntry.Substring(sLastEntry.IndexOf(TextResources.lteveJY1T1(7872)) + 1), out lastHandCount))
                {
                    // With a threshold of 10000, a last count of 42000 and now 50000, the gap of
                    // 8000 is too small and nothing is saved.
                    if (pObj.Hands - lastHandCount < iDuplicateMaxValue)
                        return;

                    tsAlias = FormatHelper.ParseDate(sLastEntry.Substring(0, sLastEntry.IndexOf(TextResources.lteveJY1T1(7878))));
                }
            }

            DateTime ds_Alias = tsAlias;

            DateTime de_Alias = DateTime.Now;

            // Uses the stake's 6-max flag when a stake was chosen, or the caller's mode otherwise,
            // and a fixed alias text in place of the caller's.
            StatRow previous = StatRow.ParseStatsFromReport(SelsctedDaysAliases == null ? bPercentMode : SelsctedDaysAliases.Is6Max,
                bHideHU, bHide2p, ds_Alias, de_Alias, TextResources.lteveJY1T1(7884), -1, SelsctedDaysAliases);

            if (previous == null)
                return;

            List<object[]> previousStats = previous.BuildStatPairs(false);
            List<object[]> currentStats = pObj.BuildStatPairs(false);

            List<StatSummary> differences = new List<StatSummary>();

            // Loops over the previous stat list and indexes the current list with the same i, so
            // both lists must have the same length and order. Stack holds the previous value and
            // Pot the current one.
            for (int i = 0; i < previousStats.Count; i++)
            {
                StatSummary item = new StatSummary();
                item.HeroCards = currentStats[i][0].ToString();
                item.Stack = (float)previousStats[i][1];
                item.Pot = (float)currentStats[i][1];
                differences.Add(item);
            }

            SavedReport.SaveStats(differences, bPercentMode, pObj.Hands, SelsctedDaysAliases);
        }

        /// <summary>
        /// Reads report rows from the results grid that match one alias and mode. Rows with the
        /// same date are reduced to one, and the result is sorted oldest first for the history
        /// graph. A filter, when given, overrides both the alias and the mode. Stat columns from
        /// index 11 map to record fields in the same order DrawHistoryGraph uses.
        /// </summary>
        internal static List<StatRow> ReadStatsFromGrid(string aliasName, bool bPercentMode, GameFilter filter)
        {
            List<StatRow> array = new List<StatRow>();

            // The mode comes from whether the filter's combined name contains a resource text. The
            // alias is the lower-cased name with three texts removed. When the alias contains a
            // further marker, it is cut at that marker and rebuilt with a prefix text.
            if (filter != null)
            {
                bPercentMode = filter.NameAndCurrencyAndGameType.ToLower().Contains(TextResources.lteveJY1T1(7906));
                aliasName = filter.Name.ToLower()
                    .Replace(TextResources.lteveJY1T1(7920), "")
                    .Replace(TextResources.lteveJY1T1(7934), "")
                    .Replace(TextResources.lteveJY1T1(7956), "").Trim();
                if (aliasName.Contains(TextResources.lteveJY1T1(7962)))
                {
                    aliasName = aliasName.Substring(0, aliasName.IndexOf(TextResources.lteveJY1T1(7968)));
                    aliasName = TextResources.lteveJY1T1(7974) + aliasName.Substring(1);
                }
            }

            StatRow record;
            foreach (DataGridViewRow DGR in instance.resultsDialog.MainGrid.Rows)
            {
                record = new StatRow();

                // Skips blank rows. Any other row must parse cells 4 and 9 as floats before the
                // alias check, so one unparsable row anywhere throws for all callers.
                if (DGR.Cells[0].Value == null && DGR.Cells[1].Value == null)
                    continue;

                record.VpipPercent = float.Parse(DGR.Cells[4].Value.ToString());
                record.Score = float.Parse(DGR.Cells[9].Value.ToString());

                // A row is kept only when column 0 equals the alias, ignoring case and outer
                // spaces, and column 1 equals the first game type text in percent mode or the
                // second one otherwise.
                if (!DGR.Cells[0].Value.ToString().ToLower().Trim().Equals(aliasName.ToLower()) ||
                    ((!DGR.Cells[1].Value.ToString().ToLower().Equals(TextResources.lteveJY1T1(7980)) || !bPercentMode) &&
                    ((!DGR.Cells[1].Value.ToString().ToLower().Equals(TextResources.lteveJY1T1(7998)) || bPercentMode))))
                {
                    continue;
                }

                if (DGR.Cells[5].Value is DateTime)
                    record.ImportedAt = (DateTime)DGR.Cells[5].Value;
                else
                    record.ImportedAt = FormatHelper.ParseDate(DGR.Cells[5].Value.ToString());

                // Stats start at column 11, after the eleven report columns PopulateReport writes.
                // Index 0 fills PfrPercent, and so on up to index 31. Columns past that are read
                // but stored nowhere.
                int firstStatColumn = 11;
                for (int i = firstStatColumn; i < instance.resultsDialog.MainGrid.Columns.Count; i++)
                {
                    if (DGR.Cells[i].Value == null)
                        continue;

                    int statIndex = i - firstStatColumn;
                    float value = float.NaN;

                    // TryParse sets the value to 0 when it fails, so a non-numeric cell becomes 0,
                    // not NaN. Null cells skip assignment and keep the record's default.
                    float.TryParse(DGR.Cells[i].Value.ToString(), out value);
                    if (statIndex == 0)
                    {
                        record.PfrPercent = value;
                    }
                    else if (statIndex == 1)
                    {
                        record.ThreeBetPercent = value;
                    }
                    else if (statIndex == 2)
                    {
                        record.FourBetPercent = value;
                    }
                    else if (statIndex == 3)
                    {
                        record.FoldToThreeBetPercent = value;
                    }
                    else if (statIndex == 4)
                    {
                        record.SqueezePercent = value;
                    }
                    else if (statIndex == 5)
                    {
                        record.AggressionPercent = value;
                    }
                    else if (statIndex == 6)
                    {
                        record.StealPercent = value;
                    }
                    else if (statIndex == 7)
                    {
                        record.CbetPercent = value;
                    }
                    else if (statIndex == 8)
                    {
                        record.FoldToCbetPercent = value;
                    }
                    else if (statIndex == 9)
                    {
                        record.DonkBetPercent = value;
                    }
                    else if (statIndex == 10)
                    {
                        record.AggressionFactor = value;
                    }
                    else if (statIndex == 11)
                    {
                        record.FlopBetPercent = value;
                    }
                    else if (statIndex == 12)
                    {
                        record.TurnBetPercent = value;
                    }
                    else if (statIndex == 13)
                    {
                        record.RiverBetPercent = value;
                    }
                    else if (statIndex == 14)
                    {
                        record.CallFacingBetPercent = value;
                    }
                    else if (statIndex == 15)
                    {
                        record.CallLimpPercent = value;
                    }
                    else if (statIndex == 16)
                    {
                        record.FlopRaisedContinuationBetPercent2 = value;
                    }
                    else if (statIndex == 17)
                    {
                        record.FlopRaisedContinuationBetPercent = value;
                    }
                    else if (statIndex == 18)
                    {
                        record.PreflopRaisePercent = value;
                    }
                    else if (statIndex == 19)
                    {
                        record.SqueezeBasePercent = value;
                    }
                    else if (statIndex == 20)
                    {
                        record.FoldToSqueezePercent = value;
                    }
                    else if (statIndex == 21)
                    {
                        record.FoldToFourBetPercent = value;
                    }
                    else if (statIndex == 22)
                    {
                        record.FourBetBasePercent = value;
                    }
                    else if (statIndex == 23)
                    {
                        record.FoldToFourBetBasePercent = value;
                    }
                    else if (statIndex == 24)
                    {
                        record.FiveBetPercent = value;
                    }
                    else if (statIndex == 25)
                    {
                        record.ColdCallPercent = value;
                    }
                    else if (statIndex == 26)
                    {
                        record.SqueezeFoldRate = value;
                    }
                    else if (statIndex == 27)
                    {
                        record.ShowdownRate = value;
                    }
                    else if (statIndex == 28)
                    {
                        record.WtsdPercent = value;
                    }
                    else if (statIndex == 29)
                    {
                        record.TurnFoldPercent = value;
                    }
                    else if (statIndex == 30)
                    {
                        record.WtsdWinPercent = value;
                    }
                    else if (statIndex == 31)
                    {
                        record.RiverFoldPercent = value;
                    }
                }

                array.Add(record);
            }

            // Only the first row seen for each date is kept. The grid holds the newest rows first,
            // so the newest of the same-dated rows survives.
            List<DateTime> DuplicatedDates = new List<DateTime>();
            List<StatRow> duplicatedRecords = new List<StatRow>();

            foreach (StatRow item in array)
            {
                record = item;

                if (DuplicatedDates.Contains(record.ImportedAt))
                    duplicatedRecords.Add(record);
                else
                    DuplicatedDates.Add(record.ImportedAt);
            }

            while (duplicatedRecords.Count > 0)
            {
                array.Remove(duplicatedRecords[0]);
                duplicatedRecords.RemoveAt(0);
            }

            // Selection sort by date ascending, so that the graph's x labels run oldest to newest.
            for (int i = 0; i < array.Count - 1; i++)
            {
                int min = i;
                for (int j = i + 1; j < array.Count; j++)
                {
                    if (array[j].ImportedAt < array[min].ImportedAt)
                        min = j;
                }

                if (min != i)
                {
                    record = array[i];
                    array[i] = array[min];
                    array[min] = record;
                }
            }

            return array;
        }

        /// <summary>
        /// Returns true when the stat is usable: either the user is registered or the name is in
        /// freeStatNames.
        /// </summary>
        internal static bool IsStatLocked(string player)
        {
            bool flag = !ConnectionSettings.Registered && !freeStatNames.Contains(player);
            return !flag;
        }

        /// <summary>
        /// Converts the ordered panels into summaries for the saved report, in display order. The
        /// fields carry the leak flags, grade, name, value and advice texts.
        /// </summary>
        private List<StatSummary> BuildStatSummaries(List<StatPreviewPanel> orderedStatPreviews)
        {
            List<StatSummary> list = new List<StatSummary>();
            foreach (StatPreviewPanel onlineStatPreview in orderedStatPreviews)
            {
                StatEntry statisticsParameterModel = onlineStatPreview.Reading;
                StatSummary item = new StatSummary();
                item.IsAllIn = statisticsParameterModel.UseNormalization;
                item.IsPreflop = statisticsParameterModel.UseSmoothing;
                item.Pot = statisticsParameterModel.WeightC;
                item.HeroCards = statisticsParameterModel.ModelName;
                item.Bet = statisticsParameterModel.WeightA;
                // Set when the value is above the best bound of whichever bound set
                // SetBestActionIndicator chose for the stat.
                item.IsBlind = (statisticsParameterModel.UseAlternateSeries && statisticsParameterModel.WeightA > statisticsParameterModel.PrimaryBaseline) || (!statisticsParameterModel.UseAlternateSeries && statisticsParameterModel.WeightA > statisticsParameterModel.PrimaryThreshold);
                item.BoardCards = statisticsParameterModel.ResultLabel;
                item.Message = statisticsParameterModel.StatusMessage;
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Redraws the history chart for one stat, or clears it for null. The values come from
        /// ReadStatsFromGrid for the last report's table and mode, one point per dated row labelled
        /// month, separator, day. stat.SampleCount picks the field out of the 32-value row and must
        /// stay within 0 to 31.
        /// </summary>
        private void DrawHistoryGraph(StatEntry stat)
        {
            historyGraph.Show();

            ZedGraph.GraphPane pane = historyGraph.GraphPane;

            if (stat != null)
                pane.Title.Text = currentSelectedOnlineTable + TextResources.lteveJY1T1(8066) +
                    (isPercentMode ? TextResources.lteveJY1T1(8098) : TextResources.lteveJY1T1(8076));
            else
                pane.Title.Text = "";

            List<StatRow> rows = stat == null ? new List<StatRow>() :
                ReadStatsFromGrid(currentSelectedOnlineTable, isPercentMode, null);

            pane.Title.FontSpec.Size = 40f;
            pane.XAxis.Title.Text = "";
            pane.XAxis.Title.IsVisible = false;
            pane.XAxis.Title.FontSpec.Size = 12f;
            pane.XAxis.Type = ZedGraph.AxisType.Text;
            pane.Legend.Position = ZedGraph.LegendPos.BottomFlushLeft;
            pane.YAxis.Title.Text = "";

            List<string> labels = new List<string>();
            List<double> values = new List<double>();

            for (int i = 0; i < rows.Count; i++)
            {
                StatRow row = rows[i];
                double[] rowValues = new double[]
                {
                    row.PfrPercent, row.ThreeBetPercent, row.FourBetPercent, row.FoldToThreeBetPercent,
                    row.SqueezePercent, row.AggressionPercent, row.StealPercent, row.CbetPercent,
                    row.FoldToCbetPercent, row.DonkBetPercent, row.AggressionFactor, row.FlopBetPercent,
                    row.TurnBetPercent, row.RiverBetPercent, row.CallFacingBetPercent, row.CallLimpPercent,
                    row.FlopRaisedContinuationBetPercent2, row.FlopRaisedContinuationBetPercent, row.PreflopRaisePercent, row.SqueezeBasePercent,
                    row.FoldToSqueezePercent, row.FoldToFourBetPercent, row.FourBetBasePercent, row.FoldToFourBetBasePercent,
                    row.FiveBetPercent, row.ColdCallPercent, row.SqueezeFoldRate, row.ShowdownRate,
                    row.WtsdPercent, row.TurnFoldPercent, row.WtsdWinPercent, row.RiverFoldPercent
                };

                double value = rowValues[stat.SampleCount];
                string label = rows[i].ImportedAt.Month.ToString() + TextResources.lteveJY1T1(8110) + rows[i].ImportedAt.Day.ToString();

                labels.Add(label);
                values.Add(value);
            }

            pane.Chart.Fill.Color = Color.FromArgb(240, 240, 240);
            pane.Fill.Color = Color.FromArgb(240, 240, 240);
            pane.Fill.Type = ZedGraph.FillType.Solid;
            pane.Chart.Fill.Type = ZedGraph.FillType.Solid;
            pane.Fill.Color = Color.FromName(TextResources.lteveJY1T1(8116));
            pane.Chart.Fill.Color = Color.FromName(TextResources.lteveJY1T1(8134));

            pane.XAxis.MajorTic.IsBetweenLabels = false;
            pane.XAxis.Scale.FontSpec.Size = 25f;
            pane.YAxis.Scale.FontSpec.Size = 30f;
            pane.XAxis.Scale.FontSpec.IsBold = true;
            pane.YAxis.Scale.FontSpec.IsBold = true;
            pane.XAxis.Scale.TextLabels = labels.ToArray();

            pane.CurveList.Clear();

            ZedGraph.LineItem curve = pane.AddCurve(TextResources.lteveJY1T1(8152), null, values.ToArray(), Color.Red);
            curve.Line.Width = 2f;

            pane.XAxis.Scale.MinGrace = 2000d;
            pane.Legend.IsVisible = false;

            historyGraph.AxisChange();
            historyGraph.Refresh();
        }

        /// <summary>
        /// The dialog receives the current advanced and percent modes. Only the advanced flag is
        /// copied back from it.
        /// </summary>
        internal void ShowSettingsDialog()
        {
            SettingsDialog dialog = new SettingsDialog(false, showAdvancedStats, isPercentMode);
            dialog.ShowDialog();
            showAdvancedStats = dialog.advancedMode;
        }

        /// <summary>
        /// The settings dialog can change advanced mode, so the selected stat is reapplied to
        /// re-lay out its advice buttons. The saved scroll position is then restored, capped at the
        /// new maximum in case the content got shorter.
        /// </summary>
        private void settingsButton_Click(object sender, EventArgs e)
        {
            int scrollValue = Panel_CtrlClntCln.VerticalScroll.Value;

            ShowSettingsDialog();

            if (currentStatPanelSelected != null)
                SetDataFromStatPreviewObj(currentStatPanelSelected);

            Panel_CtrlClntCln.Refresh();
            Panel_CtrlClntCln.VerticalScroll.Value = Math.Min(scrollValue, Panel_CtrlClntCln.VerticalScroll.Maximum);
            Panel_CtrlClntCln.Refresh();
            Panel_CtrlClntCln.Invalidate();
            Panel_CtrlClntCln.Update();
        }

        /// <summary>
        /// Passes the selected item's text to RunFilter, and does nothing when no item is selected.
        /// </summary>
        private void lbPosition_DoubleClick(object sender, EventArgs e)
        {
            ListBox listBox = sender as ListBox;
            if (listBox.SelectedIndex >= 0)
                Mainf.Instance.RunFilter(lbPosition.Text);
        }

        /// <summary>
        /// Sizes an advice button to its text, then shrinks the font until it fits. The width
        /// starts at minWidth and grows to the measured width plus 20, capped at maxWidth. With 238
        /// and 260, a text measuring 250 gives 270, capped to 260, while one measuring 200 gives
        /// 220 and stays 238. ShrinkFontToFit restarts at 8 points, so the fontSize argument
        /// affects only the measurement.
        /// </summary>
        internal static void FitAdviceText(PanelEx buttonAdv, string text, int fontSize, int minWidth, int maxWidth)
        {
            buttonAdv.Font = new Font(buttonAdv.Font.FontFamily, fontSize);
            buttonAdv.Width = minWidth;

            Graphics g = buttonAdv.CreateGraphics();
            SizeF name_size;
            name_size = g.MeasureString(text, buttonAdv.Font);


            name_size.Width += 20;
            if (name_size.Width > buttonAdv.Width || name_size.Width > maxWidth)
            {

                if (name_size.Width > maxWidth)
                    name_size.Width = maxWidth;
                buttonAdv.Width = (Int32)name_size.Width;
            }
            buttonAdv.Text = text;
            ShrinkFontToFit(buttonAdv);
        }

        /// <summary>
        /// Centres both advice buttons in the group box: a width of 691 gives centre 345, so a
        /// 238-wide button starts at 226. Settings goes 6 pixels left of the wider visible button
        /// and export 6 pixels right of it.
        /// </summary>
        void AlignButtons()
        {
            int iX = Panel_CtrnLBox.Width / 2;

            btnMenuBets.Location = new Point(iX - (btnMenuBets.Width / 2), btnMenuBets.Location.Y);
            btnBets.Location = new Point(iX - (btnBets.Width / 2), btnBets.Location.Y);

            PanelEx rightMost = (btnBets.Width > btnMenuBets.Width) && (btnBets.Visible) ? btnBets : btnMenuBets;
            settingsButton.Location = new Point(rightMost.Left - (settingsButton.Width + 6), settingsButton.Location.Y);

            exportButton.Location = new Point(rightMost.Right + 6, exportButton.Location.Y);
        }

        /// <summary>
        /// Starts at 8 point bold and steps down by 0.5 until the text fits the button width or the
        /// size reaches 0.5. The same font is set on both the control and its style, since either
        /// can be used for drawing.
        /// </summary>
        internal static void ShrinkFontToFit(PanelEx button)
        {
            string text = button.Text;
            float fontSize = 8f;
            Font font = new Font(button.Font.FontFamily, fontSize, FontStyle.Bold);
            Graphics g = button.CreateGraphics();

            while (g.MeasureString(text, font).Width > button.Width && fontSize > 0.5f)
            {
                fontSize -= 0.5f;
                font = new Font(button.Font.FontFamily, fontSize, FontStyle.Bold);
            }

            button.Font = font;
            button.Text = text;
            button.Style.Font = font;
            button.Refresh();
        }

        /// <summary>
        /// A null Tag marks a blank placeholder button, and the click is ignored.
        /// </summary>
        private void adviceButton_Click(object sender, EventArgs e)
        {
            PanelEx button = sender as PanelEx;
            if (button.Tag == null)
                return;

            string target = button.Tag.ToString();
            Mainf.ShowNote(target);
        }

        /// <summary>
        /// Maps the hand count to 0–100 and draws a needle gauge into the hidden chart, then copies
        /// it as an image. Below 50000 hands the value rises linearly to 70, to 80 at 100000 hands
        /// and to 100 at 200000. For example, 75000 hands gives 70+10×25000/50000=75, and 150000
        /// gives 90.
        /// </summary>
        public void DrawScoreGauge(int handCount)
        {
            gaugeGraph.BackColor = Color.Green;

            ZedGraph.GraphPane pane = gaugeGraph.GraphPane;

            pane.Title.IsVisible = false;
            pane.Title.FontSpec.Size = 80f;
            pane.Legend.IsVisible = false;
            gaugeGraph.BorderStyle = BorderStyle.None;
            pane.Chart.Border.IsVisible = false;
            pane.Border.IsVisible = false;
            pane.Border.Width = 0f;
            pane.Chart.Border.Width = 0f;
            pane.Fill.Type = ZedGraph.FillType.Solid;
            pane.Chart.Fill.Type = ZedGraph.FillType.Solid;
            pane.Fill.Color = Color.White;
            pane.Chart.Fill.Color = Color.White;
            pane.XAxis.IsVisible = false;
            pane.Y2Axis.IsVisible = false;
            pane.YAxis.IsVisible = false;

            pane.CurveList.Clear();

            double percent = 0;
            if (handCount >= 200000)
                percent = 100;
            else if (handCount >= 100000)
                percent = 80 + 20 * (handCount - 100000) / 100000d;
            else if (handCount >= 50000)
                percent = 70 + 10 * (handCount - 50000) / 50000d;
            else
                percent = 70 * handCount / 50000d;

            percent = percent > 100 ? 100 : percent < 0 ? 0 : percent;

            gaugeLabel.Text = TextResources.lteveJY1T1(8168) + Math.Round(percent).ToString() + TextResources.lteveJY1T1(8192);

            // The needle is placed at 100 minus the value, so 75 points at 25 on the 0–100 scale
            // with its green, yellow and red thirds.
            ZedGraph.GasGaugeNeedle needle = new ZedGraph.GasGaugeNeedle(TextResources.lteveJY1T1(8198), (float)(100 - percent), Color.Black);
            needle.LabelDetail.Text = percent.ToString();
            needle.LabelDetail.IsVisible = true;
            pane.CurveList.Add(needle);

            ZedGraph.GasGaugeRegion greenRegion = new ZedGraph.GasGaugeRegion(TextResources.lteveJY1T1(8214), 0, 33, Color.Green);
            ZedGraph.GasGaugeRegion yellowRegion = new ZedGraph.GasGaugeRegion(TextResources.lteveJY1T1(8228), 33, 66, Color.Yellow);
            ZedGraph.GasGaugeRegion redRegion = new ZedGraph.GasGaugeRegion(TextResources.lteveJY1T1(8244), 66, 100, Color.Red);

            pane.CurveList.Add(greenRegion);
            pane.CurveList.Add(yellowRegion);
            pane.CurveList.Add(redRegion);

            gaugeGraph.AxisChange();
            gaugeGraph.Refresh();
            gaugeGraph.Update();

            Bitmap gaugeImage = pane.GetImage();
            // The colour of pixel (1,1), the white pane fill, becomes transparent, so the picture
            // box background shows around the gauge.
            gaugeImage.MakeTransparent(gaugeImage.GetPixel(1, 1));
            gaugePictureBox.Image = gaugeImage;
        }

        /// <summary>
        /// With no major or minor leaks it shows a message. Otherwise it opens the prompt form in
        /// mode 2.
        /// </summary>
        internal void ExportReport()
        {
            if (TORDERED1.Count <= 0 && TORDERED2.Count <= 0)
                MessageBox.Show(TextResources.lteveJY1T1(8254), TextResources.lteveJY1T1(8308), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
                UpgradePrompt.ShowForMode(2);
        }

        private void exportButton_Click(object sender, EventArgs e)
        {
            ExportReport();
        }

        /// <summary>
        /// Draws the exported report: a background strip, title, optional registered mail, a
        /// summary box of the four leak and grade labels, and a table with one row per major then
        /// minor leak. Totals rows for hands, win/loss and bb100 are optional. The text comes from
        /// the current labels, so the image matches the last PopulateReport.
        /// </summary>
        internal Image CreateReportImage(bool includeTotals, bool includeMail)
        {
            int rowCount = TORDERED1.Count + TORDERED2.Count;
            if (includeTotals)
                rowCount += 3;

            // The height fits the rows plus header and title rows, at least 145, plus 205 for the
            // top area. For example, 4 leaks with totals make 7 rows, so (7+2)×23=207 and the
            // height is 412.
            Image image = new Bitmap(850, Math.Max((rowCount + 2) * 23, 145) + 205);
            Graphics g = Graphics.FromImage(image);

            Font boldFont = new Font(this.Font, FontStyle.Bold);
            Font titleFont = new Font(this.Font.FontFamily, 16f, FontStyle.Bold);
            Font mailFont = new Font(this.Font.FontFamily, 13f, FontStyle.Regular);

            g.DrawImage(ElbeNex.Properties.Resources.Step2_Back, 0, 0, image.Width, ElbeNex.Properties.Resources.Step2_Back.Height);
            g.DrawString(TextResources.lteveJY1T1(8330), titleFont, Brushes.White, 320f, 65f);

            if (includeMail && Mainf.Instance.GetRegisteredMail() != null)
                g.DrawString(Mainf.Instance.GetRegisteredMail(), mailFont, Brushes.White, 350f, 89f);

            List<StatEntry> leaks = new List<StatEntry>();
            foreach (StatPreviewPanel op in TORDERED1)
                leaks.Add(op.Reading);
            foreach (StatPreviewPanel op in TORDERED2)
                leaks.Add(op.Reading);

            g.FillRectangle(Brushes.Black, 0, image.Height - 5, image.Width, image.Height - 5);

            // summary box
            int boxLeft = 545;
            int boxTop = 190;

            g.FillRectangle(Brushes.White, new Rectangle(boxLeft, boxTop, 250, 145));
            g.DrawRectangle(Pens.Black, new Rectangle(boxLeft, boxTop, 250, 145));
            g.FillRectangle(Brushes.Black, new Rectangle(boxLeft + 25, boxTop - 10, 200, 20));
            g.DrawRectangle(Pens.Black, new Rectangle(boxLeft + 25, boxTop - 10, 200, 20));
            g.DrawString(TextResources.lteveJY1T1(8372), boldFont, Brushes.White, new PointF(boxLeft + 70, boxTop - 6));

            string[] summaryCaptions = new string[]
            {
                TextResources.lteveJY1T1(8416), TextResources.lteveJY1T1(8452),
                TextResources.lteveJY1T1(8508), TextResources.lteveJY1T1(8536)
            };
            string[] summaryValues = new string[]
            {
                majorLeaksLabel.Text, minorLeaksLabel.Text, scoreLabel.Text, averageGradeLabel.Text
            };
            // Summary lines are 25 pixels apart starting 35 below the box top, with the captions
            // at x+20 and the values at x+195.
            for (int i = 0; i < summaryCaptions.Length; i++)
            {
                int lineTop = boxTop + 35 + i * 25;
                g.DrawString(summaryCaptions[i], boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(boxLeft + 20, lineTop));
                g.DrawString(summaryValues[i], boldFont, Brushes.Black, new PointF(boxLeft + 195, lineTop));
            }

            // leak table
            int tableLeft = 60;
            int x = tableLeft;
            int y = boxTop;
            int[] columnWidths = new int[] { 160, 50, 70, 50, 50 };
            int column = 0;

            SizeF headerSize = g.MeasureString(TextResources.lteveJY1T1(8568), boldFont);
            g.FillRectangle(Brushes.Black, x - 5, y - 5, 430, 23);
            g.DrawRectangle(Pens.Black, x - 5, y - 5, 430, 23);
            g.DrawString(TextResources.lteveJY1T1(8606), boldFont, Brushes.White, x - 5 + 215 - headerSize.Width / 2f, y);
            g.DrawLine(new Pen(Color.FromArgb(205, 32, 38)), x - 5, y + 17, x - 5 + 430, y + 17);
            y += 23;

            string[] columnTitles = new string[]
            {
                TextResources.lteveJY1T1(8646), TextResources.lteveJY1T1(8658), TextResources.lteveJY1T1(8672),
                TextResources.lteveJY1T1(8686), TextResources.lteveJY1T1(8702)
            };

            foreach (string title in columnTitles)
            {
                string text = title.Trim();
                SizeF size = g.MeasureString(text, boldFont);
                g.FillRectangle(Brushes.Black, x - 5, y - 5, columnWidths[column] + 10, size.Height + 10f);
                g.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[column] + 10, size.Height + 10f);
                g.DrawString(text, boldFont, Brushes.White, x - 5 + (columnWidths[column] + 10) / 2 - size.Width / 2f, y);
                x += columnWidths[column++] + 10;
            }
            y += 23;

            // Three totals rows fill only the caption and value columns. The remaining columns are
            // drawn as empty cells, so the grid lines stay continuous.
            if (includeTotals)
            {
                for (int i = 0; i < 3; i++)
                {
                    x = tableLeft;
                    Brush totalsBrush = new SolidBrush(Color.WhiteSmoke);

                    string caption = i == 0 ? TextResources.lteveJY1T1(8738) :
                        i == 1 ? TextResources.lteveJY1T1(8732) : TextResources.lteveJY1T1(8716);
                    SizeF size = g.MeasureString(caption, boldFont);
                    g.FillRectangle(totalsBrush, x - 5, y - 5, columnWidths[0] + 10, 23);
                    g.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[0] + 10, 23);
                    g.DrawString(caption, boldFont, Brushes.Black, new PointF(x + (columnWidths[0] / 2 - size.Width / 2f), y));
                    x += columnWidths[0] + 10;

                    string value = i == 0 ? lblNumberOfHands.Text : i == 1 ? lblWinLoss.Text : lblBB100.Text;
                    size = g.MeasureString(value, boldFont);
                    g.FillRectangle(totalsBrush, x - 5, y - 5, columnWidths[1] + 10, 23);
                    g.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[1] + 10, 23);
                    g.DrawString(value, boldFont, Brushes.Black, new PointF(x + (columnWidths[1] / 2 - size.Width / 2f), y));
                    x += columnWidths[1] + 10;

                    for (int c = 2; c < columnWidths.Length; c++)
                    {
                        g.FillRectangle(totalsBrush, x - 5, y - 5, columnWidths[c] + 10, 23);
                        g.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[c] + 10, 23);
                        x += columnWidths[c] + 10;
                    }

                    y += 23;
                }
            }

            // Every cell is 10 pixels wider than its column width and 23 high. Column 0 shows the
            // name, 1 the rounded value, 2 the best and worst range of the chosen bound set, 3 an
            // image and 4 the grade.
            foreach (StatEntry stat in leaks)
            {
                x = tableLeft;
                column = 0;

                for (int j = 0; j < columnTitles.Length; j++)
                {
                    string range = stat.UseAlternateSeries ?
                        string.Concat(stat.PrimaryBaseline, TextResources.lteveJY1T1(8762), stat.SecondaryBaseline) :
                        string.Concat(stat.PrimaryThreshold, TextResources.lteveJY1T1(8752), stat.SecondaryThreshold);

                    string text;
                    switch (j)
                    {
                        case 0:
                            text = stat.ModelName;
                            break;
                        case 1:
                            text = Math.Round(stat.WeightA, 2).ToString();
                            break;
                        case 2:
                            text = range;
                            break;
                        case 4:
                            text = stat.WeightC.ToString();
                            break;
                        default:
                            text = "";
                            break;
                    }

                    SizeF size = g.MeasureString(text, boldFont);
                    g.FillRectangle(new SolidBrush(Color.White), x - 5, y - 5, columnWidths[column] + 10, 23);
                    g.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[column] + 10, 23);

                    // Column 3 shows a drop image instead of text: 16 by 15 for a major leak and
                    // 13 by 13 for a minor one, centred in the cell.
                    if (j != 3)
                    {
                        g.DrawString(text, boldFont, Brushes.Black, new PointF(x + (columnWidths[column] / 2 - size.Width / 2f), y));
                    }
                    else
                    {
                        Image dropImage = stat.UseNormalization ? ElbeNex.Properties.Resources.drop : ElbeNex.Properties.Resources.smallDrop;
                        int dropWidth = 13;
                        int dropHeight = 13;
                        if (stat.UseNormalization)
                        {
                            dropWidth = 16;
                            dropHeight = 15;
                        }
                        g.DrawImage(dropImage, x + (columnWidths[column] / 2 - dropWidth / 2), y - 5 + 11 - dropHeight / 2, dropWidth, dropHeight);
                    }

                    x += columnWidths[column++] + 10;
                }

                y += 23;
            }

            return image;
        }

        private void runButton_Click(object sender, EventArgs e)
        {
            RunReport();
        }

        private void helpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.SendToBack();
        }

        /// <summary>
        /// Refreshes the shared date dialog, so that later runs start from its updated state.
        /// </summary>
        internal void ResetDateRange()
        {
            dateRangeDialog.RefreshStatus();
        }

    }

}
