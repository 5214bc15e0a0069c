/*
 * Shows a grid of stat gauges, one row per stat name, beside a detail group that describes the
 * selected row and offers links to related stats and filter steps. LoadPreviews or PopulateGrid
 * fill the grid and tag every row with its LevelGauge. Entering a cell passes that tag to
 * ShowPreview, which fills the description, the one or two stat link panels and the filter list,
 * then refreshes tooltips and centers the panels. currentPreview holds the gauge on display so
 * that localization and settings changes can redraw it. Most button handlers forward to the
 * StatsPanel that shares this control's area with panelMain, and the front-to-back order of those
 * two decides which one is seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using App.Forms;
using Components.Design;
using Gauges;
using Helpers;
using CalleDor.Controls;
using CalleDor._;
using Localization;
using Measurements;
using Options;


namespace Previews.Ui
{
    using Strings = StringTable.StringTable;
    /// <summary>
    /// The layout is built entirely in InitializeComponent. statsPanel docks to fill the whole
    /// control, while panelMain starts 110 pixels down.
    /// </summary>
    internal class PreviewListControl : UserControl
    {
        /// <summary>
        /// Container that owns the tooltip, so Dispose releases it along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX gridPreviews;
        private System.Windows.Forms.Panel panelMain;
        private StatsPanel statsPanel;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.ExpandablePanel panelFilters;
        private System.Windows.Forms.ListBox listFilters;
        private DevComponents.DotNetBar.PanelEx panelSecondStat;
        private DevComponents.DotNetBar.PanelEx panelFirstStat;
        private System.Windows.Forms.Label labelDescription;
        private HoverLabelButton buttonValidate;
        private HoverLabelButton buttonSettings;
        private DevComponents.DotNetBar.PanelEx panelCopy;
        private DevComponents.DotNetBar.PanelEx panelAddReplace;
        private System.Windows.Forms.PictureBox pictureBanner;
        private System.Windows.Forms.LinkLabel linkThanks;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStats;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPostFlop;
        private System.Windows.Forms.DataGridViewImageColumn columnRating;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHands;
        private System.Windows.Forms.DataGridViewImageColumn columnMark;

        /// <summary>
        /// Set by each constructor run, so it refers to the most recently created instance.
        /// </summary>
        internal static PreviewListControl Instance;
        /// <summary>
        /// Gauge shown in the detail group. It is null when nothing is shown, including after
        /// ClearDetails for offline or IsLocked gauges.
        /// </summary>
        LevelGauge currentPreview = null;

        /// <summary>
        /// Instance is assigned before the IsRuntimeMode check, so it is set on both paths. When
        /// that check returns true, tooltips are set only by later calls to setupTooltips, such as
        /// from ApplyLocalizedText.
        /// </summary>
        public PreviewListControl() {
            InitializeComponent();
            Instance = this;
            if (ComponentDesignState.IsRuntimeMode(this))
                return;
            setupTooltips();
            // Putting statsPanel in front means it covers panelMain, since it fills the whole
            // control.
            panelMain.SendToBack();
            statsPanel.BringToFront();

        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of columns passed to AddRange fixes the cell indices used elsewhere: 0 name, 1
        /// value, 2 optimal range, 3 rating image, 4 hands (Score), 5 mark image. Column 3 is set
        /// to automatic sorting, which OnSortCompare handles.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewListControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            gridPreviews = new DevComponents.DotNetBar.Controls.DataGridViewX();
            columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnStats = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnPostFlop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnRating = new System.Windows.Forms.DataGridViewImageColumn();
            columnHands = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnMark = new System.Windows.Forms.DataGridViewImageColumn();
            panelMain = new System.Windows.Forms.Panel();
            linkThanks = new System.Windows.Forms.LinkLabel();
            pictureBanner = new System.Windows.Forms.PictureBox();
            panelAddReplace = new DevComponents.DotNetBar.PanelEx();
            groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            panelFilters = new DevComponents.DotNetBar.ExpandablePanel();
            listFilters = new System.Windows.Forms.ListBox();
            panelSecondStat = new DevComponents.DotNetBar.PanelEx();
            panelFirstStat = new DevComponents.DotNetBar.PanelEx();
            labelDescription = new System.Windows.Forms.Label();
            buttonValidate = new HoverLabelButton();
            buttonSettings = new HoverLabelButton();
            panelCopy = new DevComponents.DotNetBar.PanelEx();
            toolTip = new System.Windows.Forms.ToolTip(components);
            statsPanel = new StatsPanel();
            ((System.ComponentModel.ISupportInitialize)(gridPreviews)).BeginInit();
            panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBanner)).BeginInit();
            groupPanel2.SuspendLayout();
            panelFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridPreviews
            // 
            gridPreviews.AllowUserToAddRows = false;
            gridPreviews.AllowUserToDeleteRows = false;
            gridPreviews.AllowUserToResizeRows = false;
            gridPreviews.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gridPreviews.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(35896), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridPreviews.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            gridPreviews.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridPreviews.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                columnName,
                columnStats,
                columnPostFlop,
                columnRating,
                columnHands,
                columnMark});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            dataGridViewCellStyle2.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(35940), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            gridPreviews.DefaultCellStyle = dataGridViewCellStyle2;
            gridPreviews.GridColor = System.Drawing.Color.FromArgb(169, 181, 205);
            gridPreviews.HighlightSelectedColumnHeaders = false;
            gridPreviews.Location = new System.Drawing.Point(19, 8);
            gridPreviews.Name = Strings.G5uvKZJvJ(35984);
            gridPreviews.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36004), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridPreviews.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            gridPreviews.RowHeadersVisible = false;
            gridPreviews.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            gridPreviews.Size = new System.Drawing.Size(572, 472);
            gridPreviews.TabIndex = 0;
            gridPreviews.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(OnGridCellEnter);
            gridPreviews.Scroll += new System.Windows.Forms.ScrollEventHandler(OnGridScroll);
            gridPreviews.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(OnSortCompare);
            // 
            // columnName
            // 
            columnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36048), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnName.DefaultCellStyle = dataGridViewCellStyle4;
            columnName.FillWeight = 152.0356F;
            columnName.Frozen = true;
            columnName.HeaderText = Strings.G5uvKZJvJ(36092);
            columnName.Name = Strings.G5uvKZJvJ(36104);
            columnName.ReadOnly = true;
            columnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            columnName.Width = 195;
            // 
            // columnStats
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnStats.DefaultCellStyle = dataGridViewCellStyle5;
            columnStats.FillWeight = 26.19285F;
            columnStats.HeaderText = Strings.G5uvKZJvJ(36118);
            columnStats.Name = Strings.G5uvKZJvJ(36132);
            columnStats.ReadOnly = true;
            columnStats.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnPostFlop
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnPostFlop.DefaultCellStyle = dataGridViewCellStyle6;
            columnPostFlop.FillWeight = 41.19285F;
            columnPostFlop.HeaderText = Strings.G5uvKZJvJ(36148);
            columnPostFlop.Name = Strings.G5uvKZJvJ(36162);
            columnPostFlop.ReadOnly = true;
            columnPostFlop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnRating
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = resources.GetObject(Strings.G5uvKZJvJ(36178));
            columnRating.DefaultCellStyle = dataGridViewCellStyle7;
            columnRating.FillWeight = 26.19285F;
            columnRating.HeaderText = Strings.G5uvKZJvJ(36246);
            columnRating.Name = Strings.G5uvKZJvJ(36288);
            columnRating.ReadOnly = true;
            columnRating.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            columnRating.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // columnHands
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = Strings.G5uvKZJvJ(36328);
            columnHands.DefaultCellStyle = dataGridViewCellStyle8;
            columnHands.FillWeight = 26.19285F;
            columnHands.HeaderText = Strings.G5uvKZJvJ(36336);
            columnHands.Name = Strings.G5uvKZJvJ(36380);
            columnHands.ReadOnly = true;
            // 
            // columnMark
            // 
            columnMark.FillWeight = 24.19285F;
            columnMark.HeaderText = Strings.G5uvKZJvJ(36400);
            columnMark.Name = Strings.G5uvKZJvJ(36412);
            columnMark.ReadOnly = true;
            columnMark.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panelMain
            // 
            panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            panelMain.Controls.Add(linkThanks);
            panelMain.Controls.Add(pictureBanner);
            panelMain.Controls.Add(panelAddReplace);
            panelMain.Controls.Add(groupPanel2);
            panelMain.Controls.Add(buttonValidate);
            panelMain.Controls.Add(buttonSettings);
            panelMain.Controls.Add(gridPreviews);
            panelMain.Controls.Add(panelCopy);
            panelMain.Location = new System.Drawing.Point(0, 110);
            panelMain.Name = Strings.G5uvKZJvJ(36430);
            panelMain.Size = new System.Drawing.Size(933, 553);
            panelMain.TabIndex = 1;
            // 
            // linkThanks
            // 
            linkThanks.ActiveLinkColor = System.Drawing.Color.Black;
            linkThanks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            linkThanks.BackColor = System.Drawing.Color.DarkRed;
            linkThanks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            linkThanks.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36452), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkThanks.ForeColor = System.Drawing.Color.White;
            linkThanks.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkThanks.LinkColor = System.Drawing.Color.White;
            linkThanks.Location = new System.Drawing.Point(677, 8);
            linkThanks.Name = Strings.G5uvKZJvJ(36496);
            linkThanks.Size = new System.Drawing.Size(171, 17);
            linkThanks.TabIndex = 44;
            linkThanks.TabStop = true;
            linkThanks.Text = Strings.G5uvKZJvJ(36528);
            linkThanks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            linkThanks.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnThanksLinkClicked);
            // 
            // pictureBanner
            // 
            pictureBanner.Image = CalleDor._5.Properties.Resources.BitmapResource095();
            pictureBanner.Location = new System.Drawing.Point(636, 26);
            pictureBanner.Name = Strings.G5uvKZJvJ(36574);
            pictureBanner.Size = new System.Drawing.Size(244, 182);
            pictureBanner.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBanner.TabIndex = 43;
            pictureBanner.TabStop = false;
            // 
            // panelAddReplace
            // 
            panelAddReplace.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            panelAddReplace.CanvasColor = System.Drawing.SystemColors.Control;
            panelAddReplace.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelAddReplace.Location = new System.Drawing.Point(643, 453);
            panelAddReplace.Name = Strings.G5uvKZJvJ(36600);
            panelAddReplace.Size = new System.Drawing.Size(148, 27);
            panelAddReplace.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelAddReplace.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            panelAddReplace.Style.BackColor2.Color = System.Drawing.Color.Red;
            panelAddReplace.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelAddReplace.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelAddReplace.Style.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36620), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelAddReplace.Style.ForeColor.Color = System.Drawing.Color.White;
            panelAddReplace.Style.GradientAngle = 90;
            panelAddReplace.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            panelAddReplace.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            panelAddReplace.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            panelAddReplace.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelAddReplace.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            panelAddReplace.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            panelAddReplace.TabIndex = 42;
            panelAddReplace.Text = Strings.G5uvKZJvJ(36664);
            panelAddReplace.Click += new System.EventHandler(OnAddReplaceClick);
            // 
            // groupPanel2
            // 
            groupPanel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(panelFilters);
            groupPanel2.Controls.Add(panelSecondStat);
            groupPanel2.Controls.Add(panelFirstStat);
            groupPanel2.Controls.Add(labelDescription);
            groupPanel2.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36688), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupPanel2.Location = new System.Drawing.Point(605, 222);
            groupPanel2.Name = Strings.G5uvKZJvJ(36732);
            groupPanel2.Size = new System.Drawing.Size(314, 224);
            groupPanel2.Style.BackColor = System.Drawing.Color.White;
            groupPanel2.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColor = System.Drawing.Color.Black;
            groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.Class = "";
            groupPanel2.Style.CornerDiameter = 3;
            groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            groupPanel2.Style.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36754), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            groupPanel2.Style.TextColor = System.Drawing.Color.Black;
            groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.Class = "";
            groupPanel2.StyleMouseOver.Class = "";
            groupPanel2.TabIndex = 41;
            groupPanel2.Text = Strings.G5uvKZJvJ(36798);
            // 
            // panelFilters
            // 
            panelFilters.CanvasColor = System.Drawing.SystemColors.Control;
            panelFilters.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            panelFilters.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            panelFilters.Controls.Add(listFilters);
            panelFilters.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelFilters.Expanded = false;
            panelFilters.ExpandedBounds = new System.Drawing.Rectangle(0, 105, 310, 156);
            panelFilters.Location = new System.Drawing.Point(0, 178);
            panelFilters.Name = Strings.G5uvKZJvJ(36838);
            panelFilters.Size = new System.Drawing.Size(310, 26);
            panelFilters.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelFilters.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            panelFilters.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            panelFilters.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelFilters.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelFilters.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelFilters.Style.GradientAngle = 90;
            panelFilters.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            panelFilters.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelFilters.TabIndex = 6;
            panelFilters.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            panelFilters.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(245, 244, 239);
            panelFilters.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            panelFilters.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelFilters.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelFilters.TitleStyle.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36862), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelFilters.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            panelFilters.TitleStyle.GradientAngle = 90;
            panelFilters.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            panelFilters.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelFilters.TitleText = Strings.G5uvKZJvJ(36906);
            panelFilters.Visible = false;
            // 
            // listFilters
            // 
            listFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            listFilters.FormattingEnabled = true;
            listFilters.Location = new System.Drawing.Point(0, 26);
            listFilters.Name = Strings.G5uvKZJvJ(36944);
            listFilters.Size = new System.Drawing.Size(310, 4);
            listFilters.TabIndex = 1;
            listFilters.DoubleClick += new System.EventHandler(OnFilterDoubleClick);
            // 
            // panelSecondStat
            // 
            panelSecondStat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            panelSecondStat.CanvasColor = System.Drawing.SystemColors.Control;
            panelSecondStat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelSecondStat.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(36966), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelSecondStat.Location = new System.Drawing.Point(36, 143);
            panelSecondStat.Name = Strings.G5uvKZJvJ(37010);
            panelSecondStat.Size = new System.Drawing.Size(238, 24);
            panelSecondStat.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelSecondStat.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            panelSecondStat.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            panelSecondStat.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelSecondStat.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelSecondStat.Style.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(37054), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelSecondStat.Style.ForeColor.Color = System.Drawing.Color.Black;
            panelSecondStat.Style.GradientAngle = 90;
            panelSecondStat.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            panelSecondStat.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            panelSecondStat.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            panelSecondStat.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelSecondStat.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            panelSecondStat.TabIndex = 10;
            panelSecondStat.Text = Strings.G5uvKZJvJ(37098);
            panelSecondStat.Visible = false;
            panelSecondStat.Click += new System.EventHandler(OnStatPanelClick);
            // 
            // panelFirstStat
            // 
            panelFirstStat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            panelFirstStat.CanvasColor = System.Drawing.SystemColors.Control;
            panelFirstStat.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelFirstStat.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(37130), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelFirstStat.Location = new System.Drawing.Point(36, 124);
            panelFirstStat.Name = Strings.G5uvKZJvJ(37174);
            panelFirstStat.Size = new System.Drawing.Size(238, 28);
            panelFirstStat.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelFirstStat.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            panelFirstStat.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            panelFirstStat.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelFirstStat.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelFirstStat.Style.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(37216), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelFirstStat.Style.ForeColor.Color = System.Drawing.Color.Black;
            panelFirstStat.Style.GradientAngle = 90;
            panelFirstStat.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            panelFirstStat.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            panelFirstStat.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            panelFirstStat.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelFirstStat.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            panelFirstStat.TabIndex = 9;
            panelFirstStat.Text = Strings.G5uvKZJvJ(37260);
            panelFirstStat.Visible = false;
            panelFirstStat.Click += new System.EventHandler(OnStatPanelClick);
            // 
            // labelDescription
            // 
            labelDescription.BackColor = System.Drawing.Color.Transparent;
            labelDescription.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(37292), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelDescription.ForeColor = System.Drawing.Color.FromArgb(152, 0, 0);
            labelDescription.Location = new System.Drawing.Point(3, 0);
            labelDescription.Name = Strings.G5uvKZJvJ(37336);
            labelDescription.Size = new System.Drawing.Size(304, 118);
            labelDescription.TabIndex = 0;
            labelDescription.Text = resources.GetString(Strings.G5uvKZJvJ(37356));
            labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonValidate
            // 
            buttonValidate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonValidate.BackgroundImage = CalleDor._5.Properties.Resources.BitmapResource059();
            buttonValidate.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(37386), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonValidate.Image = CalleDor._5.Properties.Resources.BitmapResource140();
            buttonValidate.Location = new System.Drawing.Point(887, 453);
            buttonValidate.Name = Strings.G5uvKZJvJ(37430);
            buttonValidate.SetToggled(false);
            buttonValidate.Size = new System.Drawing.Size(32, 27);
            buttonValidate.TabIndex = 4;
            buttonValidate.UseVisualStyleBackColor = true;
            buttonValidate.Click += new System.EventHandler(OnValidateClick);
            // 
            // buttonSettings
            // 
            buttonSettings.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            buttonSettings.BackgroundImage = CalleDor._5.Properties.Resources.BitmapResource140();
            buttonSettings.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(37450), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            buttonSettings.Image = CalleDor._5.Properties.Resources.BitmapResource140();
            buttonSettings.Location = new System.Drawing.Point(605, 453);
            buttonSettings.Name = Strings.G5uvKZJvJ(37494);
            buttonSettings.SetToggled(false);
            buttonSettings.Size = new System.Drawing.Size(32, 27);
            buttonSettings.TabIndex = 9;
            buttonSettings.UseVisualStyleBackColor = true;
            buttonSettings.Click += new System.EventHandler(OnSettingsClick);
            // 
            // panelCopy
            // 
            panelCopy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            panelCopy.CanvasColor = System.Drawing.SystemColors.Control;
            panelCopy.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelCopy.Location = new System.Drawing.Point(797, 453);
            panelCopy.Name = Strings.G5uvKZJvJ(37542);
            panelCopy.Size = new System.Drawing.Size(84, 27);
            panelCopy.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelCopy.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            panelCopy.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            panelCopy.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelCopy.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            panelCopy.Style.Font = new System.Drawing.Font(Strings.G5uvKZJvJ(37564), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panelCopy.Style.ForeColor.Color = System.Drawing.Color.Black;
            panelCopy.Style.GradientAngle = 90;
            panelCopy.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            panelCopy.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            panelCopy.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            panelCopy.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelCopy.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            panelCopy.TabIndex = 7;
            panelCopy.Text = Strings.G5uvKZJvJ(37608);
            panelCopy.Click += new System.EventHandler(OnCopyClick);
            // 
            // statsPanel
            // 
            statsPanel.BackColor = System.Drawing.SystemColors.Control;
            statsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            statsPanel.Location = new System.Drawing.Point(0, 0);
            statsPanel.Name = Strings.G5uvKZJvJ(37636);
            statsPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            statsPanel.Size = new System.Drawing.Size(933, 663);
            statsPanel.TabIndex = 2;
            // 
            // PreviewListControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(panelMain);
            this.Controls.Add(statsPanel);
            this.Name = Strings.G5uvKZJvJ(37672);
            this.Size = new System.Drawing.Size(933, 663);
            ((System.ComponentModel.ISupportInitialize)(gridPreviews)).EndInit();
            panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pictureBanner)).EndInit();
            groupPanel2.ResumeLayout(false);
            panelFilters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal void SetToolTipsActive(bool showTooltip) {
            toolTip.Active = showTooltip;
        }
        
        /// <summary>
        /// Redraws the current preview first so its caption and link titles follow the current
        /// language, then rebuilds tooltips and translates headers. The name column header is not
        /// set here.
        /// </summary>
        internal void ApplyLocalizedText() {
            if (currentPreview != null)
                ShowPreview(currentPreview);
            setupTooltips();

            columnStats.HeaderText = Localizer.Translate("Stats ");
            columnPostFlop.HeaderText = Localizer.Translate("PostFl ");
            columnRating.HeaderText = Localizer.Translate("Favorite ");
            columnHands.HeaderText = Localizer.Translate("Hands ");
            columnMark.HeaderText = Localizer.Translate("%M ");
            linkThanks.Text = Localizer.Translate("Thank you ");
            groupPanel2.Text = Localizer.Translate("Stats ");
            panelFilters.TitleText = Localizer.Translate("Possible HUDs ");
            panelCopy.Text = Localizer.Translate("Copy ");
            panelAddReplace.Text = Localizer.Translate("Add/Replace ");
        }

        /// <summary>
        /// Stat panel tooltips depend on each panel's Visible and Text at call time, so this must
        /// run after those are set. A null text removes the tooltip from a hidden or empty panel.
        /// </summary>
        private void setupTooltips()
        {
            toolTip.SetToolTip(linkThanks, Localizer.Translate("Thank you "));
            toolTip.SetToolTip(panelCopy, Localizer.Translate("Copy "));
            toolTip.SetToolTip(panelFirstStat, panelFirstStat.Visible && !panelFirstStat.Text.Equals("") ? Localizer.Translate("Stat xxx ") : null);
            toolTip.SetToolTip(panelSecondStat, panelSecondStat.Visible && !panelSecondStat.Text.Equals("") ? Localizer.Translate("Stat xxx ") : null);
            toolTip.SetToolTip(panelAddReplace, Localizer.Translate("Add/Replace "));
            buttonSettings.SetTooltipText(FormHelpers.WrapText(Localizer.Translate("Add ")));
            buttonValidate.SetTooltipText(FormHelpers.WrapText(Localizer.Translate("Replace ")));
        }

        /// <summary>
        /// Builds one row per stat name from the primary records table, in the order GetStatNames
        /// returns. Each name must map to a ChartQuery in the table, since entries are used without
        /// a null check. At least one row must result, because row 0 is selected at the end.
        /// </summary>
        internal void LoadPreviews() {
            Hashtable hashtable = Localizer.GetPrimaryRecords();
            List<ChartQuery> statsList = new List<ChartQuery>();
            List<string> list = new List<string>(Localizer.GetStatNames(false, false));
            foreach (string str in list)
                statsList.Add(hashtable[str] as ChartQuery);
            foreach (ChartQuery statsProxy in statsList)
            {
                statsProxy.IsPrimary = true;
                LevelGauge statsPreview = new LevelGauge(statsProxy);
                int index = gridPreviews.Rows.Add(new object[1]
        {
          statsProxy.Key
        });
                // Excluded names, or a true F9XwIJnus result, get their optimal range in cell 2.
                // Every other gauge is marked IsOffline, which ShowPreview and OnSortCompare then
                // treat as having no details. Both paths put a 1x1 bitmap in the two image cells.
                if (StatsPanel.ExcludedNames.Contains(statsProxy.rTvvT7fyqk) || AppEnvironment.F9XwIJnus())
                {
                    gridPreviews.Rows[index].Cells[2].Value = statsProxy.OptimalLow + " - " + statsProxy.OptimalHigh;
                    gridPreviews.Rows[index].Cells[3].Value = gridPreviews.Rows[index].Cells[5].Value = new Bitmap(1, 1);
                }
                else
                {
                    gridPreviews.Rows[index].Cells[3].Value = gridPreviews.Rows[index].Cells[5].Value = new Bitmap(1, 1);
                    statsPreview.IsOffline = true;
                }
                // The Tag is how every handler gets from a row back to its gauge.
                gridPreviews.Rows[index].Tag = statsPreview;
            }
            gridPreviews.Rows[0].Selected = true;
            ShowPreview(gridPreviews.Rows[0].Tag as LevelGauge);
        }

        /// <summary>
        /// Orders the given gauges by the stat name list. For each name, the first gauge whose
        /// Reading.Key matches is taken, so gauges without a listed key are dropped and later
        /// duplicates are ignored. Example: names [A, B] with gauges [B, C, A] gives rows A, B. The
        /// grid is cleared only after this list is built.
        /// </summary>
        internal void PopulateGrid(List<LevelGauge> allStatsPreviews) {
            List<LevelGauge> statsPreviewList = new List<LevelGauge>();
            string[] strArray1 = Localizer.GetStatNames(false, false);
            foreach (string str1 in strArray1)
            {
                string str2 = str1;
                foreach (LevelGauge statsPreview in allStatsPreviews)
                {
                    if (statsPreview.Reading.Key.Equals(str2))
                    {
                        statsPreviewList.Add(statsPreview);
                        break;
                    }
                }
            }
            gridPreviews.Rows.Clear();
            foreach (LevelGauge statsPreview1 in statsPreviewList)
            {
                ChartQuery statsProxy = statsPreview1.Reading;
                // The rating image is scaled to 30 pixels high, matching the row height set at the
                // end of the loop.
                Image image = LevelGauge.GetStatusImage(statsProxy.Rating);
                Image original = ResizeImage(image, 30);
                int index = 0;
                // Offline rows and rows flagged IsLocked get only a name, or a name and a fixed
                // label. Their image cells (3 and 5) get a 1x1 bitmap, because an image cell would
                // otherwise show its default null image.
                if (statsPreview1.IsOffline || statsPreview1.Reading.IsLocked)
                {
                    if (statsPreview1.IsOffline)
                    {
                        index = gridPreviews.Rows.Add(new object[1]
            {
              statsProxy.Key
            });
                    }
                    else
                    {
                        index = gridPreviews.Rows.Add(new object[2]
            {
              statsProxy.Key,
              "Your Poker Stats "
            });
                    }
                    gridPreviews.Rows[index].Cells[3].Value = gridPreviews.Rows[index].Cells[5].Value = new Bitmap(1, 1);
                    gridPreviews.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
                }
                else
                {
                    // Normal rows fill all six cells. The mark cell shows the leak image when
                    // IsLeak is set, otherwise the warning image when IsWarning is set, otherwise
                    // a 1x1 bitmap.
                    index = gridPreviews.Rows.Add(new object[6]
          {
            statsProxy.Key,
            Math.Round(statsProxy.Value, 2),
            statsProxy.OptimalLow + Strings.G5uvKZJvJ(37914) + statsProxy.OptimalHigh,
            original,
            statsProxy.Score,
            statsProxy.IsLeak ? CalleDor._5.Properties.Resources.BitmapResource054() : (statsProxy.IsWarning ? CalleDor._5.Properties.Resources.BitmapResource128() : new Bitmap(1, 1))
          });
                    gridPreviews.Rows[index].Frozen = false;
                }
                gridPreviews.Rows[index].Tag = statsPreview1;
                gridPreviews.Rows[index].Height = 30;
            }
        }

        /// <summary>
        /// Scales to the target height while keeping the aspect ratio: the factor is height /
        /// targetHeight, and the width is divided by it and truncated. Example: 100x40 to 30 gives
        /// a factor of about 1.333 and a 75x30 result. The caller gets a new bitmap, and the source
        /// image is left as is.
        /// </summary>
        public Image ResizeImage(Image image, int targetHeight) {
            int width = image.Width;
            int height = image.Height;
            double num1 = (double)height / (double)targetHeight;
            int num2 = (int)((double)width / num1);
            int num3 = targetHeight;
            Bitmap bitmap = new Bitmap(num2, num3);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graphics.DrawImage(image, 0, 0, num2, num3);
            graphics.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Setting Tag to null makes OnStatPanelClick ignore the first panel. Tooltips are rebuilt
        /// after the panels are hidden, so the panels' tooltips are removed.
        /// </summary>
        private void ClearDetails(bool hasPreview)
        {
            labelDescription.Text = "";
            StatsPanel.FitLabelText(panelFirstStat, "", 8, 238, 304);
            panelFirstStat.Tag = null;
            panelFirstStat.Hide();
            panelSecondStat.Hide();
            currentPreview = null;
            panelFilters.Hide();
            setupTooltips();
        }

        private void ShowPreview(LevelGauge preview) {
            currentPreview = preview;
            // Offline gauges and readings flagged IsLocked show no details, the same as having
            // no selection. ClearDetails also resets currentPreview, so a later ApplyLocalizedText
            // does not redraw them.
            if (preview == null || preview.IsOffline || preview.Reading.IsLocked)
            {
                ClearDetails(preview != null);
            }
            else
            {
                ChartQuery query = preview.Reading;
                listFilters.Items.Clear();
                // Filter entries list primary steps first, then secondary steps not already among
                // them. Each step id is looked up at id + 1 in Mainf.stepNames.
                foreach (int primaryId in query.PrimarySteps)
                    listFilters.Items.Add(Mainf.stepNames[primaryId + 1]);
                foreach (int primaryId in query.SecondarySteps)
                {
                    if (!query.PrimarySteps.Contains(primaryId))
                        listFilters.Items.Add(Mainf.stepNames[primaryId + 1]);
                }
                // There are two layouts. A single link panel sits at y 181 with the button's
                // height; when both are shown, the first sits at y 169 with the second panel's
                // height. Both panels start hidden and are shown by whichever branch applies.
                Point point = new Point(36, 181);
                Point location = new Point(36, 169);
                int height = buttonValidate.Height;
                int height2 = panelSecondStat.Height;
                labelDescription.Text = query.GetCaption();
                panelSecondStat.Hide();
                panelFirstStat.Hide();
                panelFirstStat.Location = point;
                panelFirstStat.Height = height;
                // When statsPanel is not showing details, a link appears only for a reading that
                // IsTooHigh or IsTooLow. It uses that side's title and key, and shows only if the
                // title is not empty.
                if (!statsPanel.IsDetailVisible)
                {
                    if (query.IsTooHigh)
                    {
                        panelFirstStat.Visible = !query.HighTitle.Equals("");
                        StatsPanel.FitLabelText(panelFirstStat, query.HighTitle, 8, 238, 304);
                        panelFirstStat.Tag = query.HighKey;
                    }
                    else if (query.IsTooLow)
                    {
                        panelFirstStat.Visible = !query.LowTitle.Equals("");
                        StatsPanel.FitLabelText(panelFirstStat, query.LowTitle, 8, 238, 304);
                        panelFirstStat.Tag = query.LowKey;
                    }
                }
                else if (!query.HighTitle.Equals("") && !query.LowTitle.Equals("") && !query.HighKey.Equals(query.LowKey))
                {
                    panelFirstStat.Show();
                    panelSecondStat.Show();
                    panelFirstStat.Location = location;
                    panelFirstStat.Height = height2;
                    StatsPanel.FitLabelText(panelFirstStat, query.HighTitle, 8, 238, 304);
                    panelFirstStat.Tag = query.HighKey;
                    StatsPanel.FitLabelText(panelSecondStat, query.LowTitle, 8, 238, 304);
                    panelSecondStat.Tag = query.LowKey;
                }
                else
                {
                    if (!query.HighTitle.Equals(""))
                    {
                        panelFirstStat.Show();
                        StatsPanel.FitLabelText(panelFirstStat, query.HighTitle, 8, 238, 304);
                        panelFirstStat.Tag = query.HighKey;
                    }
                    else if (!query.LowTitle.Equals(""))
                    {
                        panelFirstStat.Show();
                        StatsPanel.FitLabelText(panelFirstStat, query.LowTitle, 8, 238, 304);
                        panelFirstStat.Tag = query.LowKey;
                    }
                }
                // Tooltips are rebuilt after visibility is final. Centering comes last because it
                // replaces the fixed x of 36 set above.
                panelFilters.Visible = listFilters.Items.Count > 0;
                setupTooltips();
                CenterStatPanels();
            }
        }

        /// <summary>
        /// Centers both panels horizontally on groupPanel2 and keeps their y. Example: a width of
        /// 314 gives a center of 154, so a 238-wide panel moves to x 35.
        /// </summary>
        private void CenterStatPanels() {
            int num = (groupPanel2.Width / 2) - 3;
            panelFirstStat.Location = new Point(num - panelFirstStat.Width / 2, panelFirstStat.Location.Y);
            panelSecondStat.Location = new Point(num - panelSecondStat.Width / 2, panelSecondStat.Location.Y);
        }

        /// <summary>
        /// Repaints the whole grid on each scroll event.
        /// </summary>
        private void OnGridScroll(object sender, ScrollEventArgs e)
        {
          gridPreviews.Refresh();
        }

        /// <summary>
        /// Runs for any cell entered, so moving between cells of the same row also re-shows that
        /// row's gauge.
        /// </summary>
        private void OnGridCellEnter(object sender, DataGridViewCellEventArgs e)
        {
          LevelGauge preview = gridPreviews.Rows[e.RowIndex].Tag as LevelGauge;
          ShowPreview(preview);
        }

        /// <summary>
        /// After the settings, ShowPreview runs again on the same gauge. Its layout then follows
        /// any change to the statsPanel state it reads, such as IsDetailVisible.
        /// </summary>
        private void OnSettingsClick(object sender, EventArgs e)
        {
            statsPanel.OpenSettings();
            ShowPreview(currentPreview);
        }

        /// <summary>
        /// After reloading, the first row is selected and shown, which needs at least one row in
        /// the grid.
        /// </summary>
        private void OnAddReplaceClick(object sender, EventArgs e)
        {
            statsPanel.LoadStatistics();
            gridPreviews.Rows[0].Selected = true;
            ShowPreview(gridPreviews.Rows[0].Tag as LevelGauge);
        }

        private void OnCopyClick(object sender, EventArgs e)
        {
            statsPanel.ShowResultsDialog();
        }

        private void OnValidateClick(object sender, EventArgs e) {
            statsPanel.ValidateSelection();
        }

        /// <summary>
        /// Shared by both link panels, whose Tag holds a HighKey or LowKey. Unless UseAlternateView
        /// is set, a panel text ending in "(d)" opens a fixed key instead; the check runs after
        /// lowercasing and trimming. For example, "Bet (D) " becomes "bet (d)" and matches.
        /// </summary>
        private void OnStatPanelClick(object sender, EventArgs e)
        {
          DevComponents.DotNetBar.PanelEx panel = sender as DevComponents.DotNetBar.PanelEx;
          if (panel.Tag == null)
            return;
          string s = panel.Tag.ToString();
          if (!statsPanel.UseAlternateView && panel.Text.ToLower().Trim().EndsWith("(d)"))
            s = "Hudder_collectorDONK ";
          Mainf.OpenItem(s);
        }

        /// <summary>
        /// The index check ignores double-clicks when no item is selected. The selected item's text
        /// is passed to RunFilter.
        /// </summary>
        private void OnFilterDoubleClick(object sender, EventArgs e) {
          ListBox listBox = sender as ListBox;
          if (listBox.SelectedIndex < 0)
                return;
            Mainf.instance.RunFilter(listFilters.Text);
        }

        /// <summary>
        /// Sending panelMain back leaves statsPanel, which fills the control, in front of it.
        /// </summary>
        private void OnThanksLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
          panelMain.SendToBack();
        }

        /// <summary>
        /// Custom comparison for column 3 (rating) and column 4 (hands, which holds Score). A pair
        /// with exactly one offline gauge gets a result chosen by the header's SortGlyphDirection:
        /// Ascending gives -1 when the first gauge is offline and 1 when the second is. Otherwise
        /// the pair compares by Rating or Score; for example, Rating 2 against 5 gives -1. Setting
        /// Handled makes the grid use this result instead of comparing cell values, and other
        /// columns keep the default comparison.
        /// </summary>
        public void OnSortCompare(object sender, DataGridViewSortCompareEventArgs e) {
            if (e.Column.Index == 3) {
                LevelGauge statPreview1 = gridPreviews.Rows[e.RowIndex1].Tag as LevelGauge;
                LevelGauge statPreview2 = gridPreviews.Rows[e.RowIndex2].Tag as LevelGauge;
                if (statPreview1.IsOffline && !statPreview2.IsOffline)
                    e.SortResult = gridPreviews.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? -1 : 1;
                else if (statPreview2.IsOffline && !statPreview1.IsOffline)
                    e.SortResult = gridPreviews.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? 1 : -1;
                else if (statPreview1.Reading.Rating > statPreview2.Reading.Rating)
                    e.SortResult = 1;
                else if (statPreview1.Reading.Rating == statPreview2.Reading.Rating)
                    e.SortResult = 0;
                else
                    e.SortResult = -1;
                e.Handled = true;
            } else if (e.Column.Index == 4) {
                LevelGauge statPreview1 = gridPreviews.Rows[e.RowIndex1].Tag as LevelGauge;
                LevelGauge statPreview2 = gridPreviews.Rows[e.RowIndex2].Tag as LevelGauge;
                if (statPreview1.IsOffline && !statPreview2.IsOffline)
                    e.SortResult = gridPreviews.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? -1 : 1;
                else if (statPreview2.IsOffline && !statPreview1.IsOffline)
                    e.SortResult = gridPreviews.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending ? 1 : -1;
                else if (statPreview1.Reading.Score > statPreview2.Reading.Score)
                    e.SortResult = 1;
                else if (statPreview1.Reading.Score == statPreview2.Reading.Score)
                    e.SortResult = 0;
                else
                    e.SortResult = -1;
                e.Handled = true;
            }
        }
    }
}
