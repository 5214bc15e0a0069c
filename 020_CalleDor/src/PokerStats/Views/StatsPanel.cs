/*
 * Builds a results matrix of twelve hand groups against four streets and a won/lost total, fills
 * it from hand queries or from saved results, and lists the hands behind a clicked cell in a
 * second grid. RunAnalysis is the central path: it stores its filter arguments in fields, computes
 * each cell, keeps the cell's raw numbers and hands in its Tag array, and can aggregate and save
 * the results per row group. The four street buttons each select a row group. They turn sums over
 * that group's Tag values into message keys, which are then translated into the side label. Cell
 * clicks read the Tag array and re-query hands with the stored filter fields when the cell came
 * from saved results. A background worker keeps a wait form up while the busy flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using DevComponents.DotNetBar;
using Analysis;
using HandHistory;
using Busy;
using PeriodSelection.Data;
using Dialogs2;
using Overlays;
using Activation;
using BrowserHost;
using CalleDor.Controls;
using GridControls;
using Components.Design;
using Localization;

namespace PokerStats.Views
{
    using StakeSelectionForm = CalleDor._5.FrmStep8Config;
    /// <summary>
    /// A user control whose last constructed instance is published through the static instance
    /// field. Before RunAnalysis can write any cell, ResetColumnsAndRows must have added the matrix
    /// rows.
    /// </summary>
    internal class StatsPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The results matrix. Column 0 holds the row label and columns 1 to 5 hold the results.
        /// Each result cell's Tag is an object[] of { amount, hand list, ratio, from-saved-results
        /// flag, row key, street name }, and every reader here indexes into that layout.
        /// </summary>
        private CellBadgeGrid dataGridView1;
        /// <summary>
        /// Lists the individual hands behind the matrix cell last clicked. Each row's Tag holds its
        /// hand object, which is used for replay on double-click.
        /// </summary>
        private CellBadgeGrid dataGridView2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        /// <summary>
        /// One of four toggle buttons that share buttonIMPf_Click. Only one is toggled at a time,
        /// and the toggled one chooses which row group's messages appear in label1.
        /// </summary>
        private HoverLabelButton buttonIMPf;
        private HoverLabelButton buttonIMR;
        private HoverLabelButton buttonIMT;
        private HoverLabelButton buttonIMF;
        private Panel panel1;
        private Label label1;
        private Label titleLabel;
        private ToolTip toolTip1;
        private HoverLabelButton button1;
        private DataGridViewTextBoxColumn dateColumn;
        private DataGridViewTextBoxColumn gameTypeColumn;
        private DataGridViewImageColumn holeCardsColumn;
        private DataGridViewTextBoxColumn preflopActionsColumn;
        private DataGridViewImageColumn flopCardsColumn;
        private DataGridViewTextBoxColumn flopActionsColumn;
        private DataGridViewImageColumn turnCardColumn;
        private DataGridViewTextBoxColumn turnActionsColumn;
        private DataGridViewImageColumn riverCardColumn;
        private DataGridViewTextBoxColumn riverActionsColumn;
        private DataGridViewTextBoxColumn netAmountWonColumn;
        private DataGridViewTextBoxColumn netAmountWonBBColumn;
        private DataGridViewTextBoxColumn evDifferenceColumn;
        private DataGridViewTextBoxColumn positionColumn;
        private DataGridViewTextBoxColumn facingActionColumn;
        private DataGridViewTextBoxColumn preflopActionColumn;
        private DataGridViewTextBoxColumn allInStreetColumn;
        private DataGridViewTextBoxColumn allInEquityColumn;
        private DataGridViewTextBoxColumn winnerNameColumn;
        private DataGridViewImageColumn winnerCardsColumn;
        private DataGridViewTextBoxColumn winnerWonColumn;
        private PictureBox pictureBox1;
        private LinkLabel linkLabel1;
        private DataGridViewTextBoxColumn handGroupColumn;
        private DataGridViewTextBoxColumn preflopColumn;
        private DataGridViewTextBoxColumn flopColumn;
        private DataGridViewTextBoxColumn turnColumn;
        private DataGridViewTextBoxColumn riverColumn;
        private DataGridViewTextBoxColumn wonLostColumn;

        /// <summary>
        /// Display labels for the matrix rows. This array is parallel to rowKeys, and its length
        /// (12) sets how many rows RunAnalysis iterates.
        /// </summary>
        string[] rows = new string[]{
                    "Group 1", "Group 2", "Group 3", "Group 4", "Group 5", "Group 6", "Group 7", "Group 8", "Group 9",
                    "Category 2", "Category 3", "Category 4"
                };

        /// <summary>
        /// Query keys passed to HandSummary.SelectMatchingHands, one for each entry of rows at the
        /// same index. The two arrays must stay the same length and order.
        /// </summary>
        string[] rowKeys = new string[]{
                    "group1", "group2", "group3", "group4", "group5", "group6", "group7", "group8", "group9",
                    "category2", "category3", "category4"
                };

        /// <summary>
        /// Street names used both as query filters and as the matrix result columns. Entry i maps
        /// to grid column i + 1, because column 0 is the row label.
        /// </summary>
        string[] arrActionHead = { "Preflop", "Flop", "Turn", "River", "Won/Lost (BB)" };

        /// <summary>
        /// Used as a sentinel exception message. RunAnalysis throws it to abort its loop, and its
        /// catch block recognises it and then finishes normally rather than reporting an error.
        /// </summary>
        private const string StopMessage = "Stop background worker";

        /// <summary>
        /// Set by the constructor, so the field refers to whichever StatsPanel was created most
        /// recently.
        /// </summary>
        internal static StatsPanel instance;
        /// <summary>
        /// Becomes true once RunAnalysis has filled the grid. Until then, button clicks do not
        /// produce messages, because PopulateCellValueStatsRelatedGrid returns early.
        /// </summary>
        bool isUpdated = false;
        /// <summary>
        /// While this is true, bgw_DoWork keeps the wait form open. RunAnalysis clears it on every
        /// exit path except the unexpected-exception path that returns early after also clearing
        /// it.
        /// </summary>
        bool busyindicator = false;
        bool filterAll = false;
        /// <summary>
        /// The sct*, filterAll, allStakes, confirmed and strDateFrom fields hold a snapshot of the
        /// last RunAnalysis filter arguments. dataGridView1_CellMouseUp reuses them to re-query the
        /// hands behind a cell.
        /// </summary>
        Stake sctStake = null;
        string strDateFrom = null;
        bool allStakes = false;
        bool confirmed = false;
        bool sctIncludeArchived = false;
        DateTime sctFromDate = DateTime.Now;
        DateTime sctToDate = DateTime.Now;

        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before letting the base control
        /// dispose its child controls.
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
        /// Designer-generated layout. The grid column Name values are the keys used by lookups
        /// elsewhere. The matrix's won/lost column is named netAmountWon, which SumStatValues
        /// reads. In the hand list, netAmountWon and preflopAction are also names used by
        /// UpdateSummaryGridView. All four street buttons are wired to the same buttonIMPf_Click
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatsPanel));
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.titleLabel = new Label();
            this.panel1 = new Panel();
            this.button1 = new HoverLabelButton();
            this.label1 = new Label();
            this.buttonIMR = new HoverLabelButton();
            this.buttonIMT = new HoverLabelButton();
            this.buttonIMF = new HoverLabelButton();
            this.buttonIMPf = new HoverLabelButton();
            this.toolTip1 = new ToolTip(this.components);
            this.pictureBox1 = new PictureBox();
            this.linkLabel1 = new LinkLabel();
            this.dataGridView1 = new CellBadgeGrid();
            this.handGroupColumn = new DataGridViewTextBoxColumn();
            this.preflopColumn = new DataGridViewTextBoxColumn();
            this.flopColumn = new DataGridViewTextBoxColumn();
            this.turnColumn = new DataGridViewTextBoxColumn();
            this.riverColumn = new DataGridViewTextBoxColumn();
            this.wonLostColumn = new DataGridViewTextBoxColumn();
            this.dataGridView2 = new CellBadgeGrid();
            this.dateColumn = new DataGridViewTextBoxColumn();
            this.gameTypeColumn = new DataGridViewTextBoxColumn();
            this.holeCardsColumn = new DataGridViewImageColumn();
            this.preflopActionsColumn = new DataGridViewTextBoxColumn();
            this.flopCardsColumn = new DataGridViewImageColumn();
            this.flopActionsColumn = new DataGridViewTextBoxColumn();
            this.turnCardColumn = new DataGridViewImageColumn();
            this.turnActionsColumn = new DataGridViewTextBoxColumn();
            this.riverCardColumn = new DataGridViewImageColumn();
            this.riverActionsColumn = new DataGridViewTextBoxColumn();
            this.netAmountWonColumn = new DataGridViewTextBoxColumn();
            this.netAmountWonBBColumn = new DataGridViewTextBoxColumn();
            this.evDifferenceColumn = new DataGridViewTextBoxColumn();
            this.positionColumn = new DataGridViewTextBoxColumn();
            this.facingActionColumn = new DataGridViewTextBoxColumn();
            this.preflopActionColumn = new DataGridViewTextBoxColumn();
            this.allInStreetColumn = new DataGridViewTextBoxColumn();
            this.allInEquityColumn = new DataGridViewTextBoxColumn();
            this.winnerNameColumn = new DataGridViewTextBoxColumn();
            this.winnerCardsColumn = new DataGridViewImageColumn();
            this.winnerWonColumn = new DataGridViewTextBoxColumn();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.titleLabel);
            this.groupPanel1.Controls.Add(this.panel1);
            this.groupPanel1.Controls.Add(this.buttonIMR);
            this.groupPanel1.Controls.Add(this.buttonIMT);
            this.groupPanel1.Controls.Add(this.buttonIMF);
            this.groupPanel1.Controls.Add(this.buttonIMPf);
            this.groupPanel1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.groupPanel1.Location = new Point(618, 9);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(305, 324);
            this.groupPanel1.Style.BackColor = Color.White;
            this.groupPanel1.Style.BackColor2 = Color.FromArgb(245, 246, 248);
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorGradientType = eGradientType.Radial;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColor = Color.Black;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 10;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColor = Color.DarkRed;
            this.groupPanel1.Style.TextShadowColor = SystemColors.ActiveBorder;
            this.groupPanel1.Style.TextShadowOffset = new Point(1, 1);
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 43;
            this.groupPanel1.Text = "Hands That Were Preflop";
            // 
            // titleLabel
            // 
            this.titleLabel.Font = new Font("Tahoma", 8F, FontStyle.Bold | FontStyle.Underline);
            this.titleLabel.Location = new Point(3, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(287, 32);
            this.titleLabel.TabIndex = 45;
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new Point(3, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(287, 230);
            this.panel1.TabIndex = 44;
            // 
            // button1
            // 
            this.button1.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new Point(79, 3);
            this.button1.Name = "button1";
            this.button1.SetToggled(false);
            this.button1.Size = new Size(135, 22);
            this.button1.TabIndex = 59;
            this.button1.Text = "Show chart";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0, 0);
            this.label1.MaximumSize = new Size(270, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 13);
            this.label1.TabIndex = 5;
            // 
            // buttonIMR
            // 
            this.buttonIMR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.buttonIMR.Location = new Point(223, 271);
            this.buttonIMR.Name = "buttonIMR";
            this.buttonIMR.SetToggled(false);
            this.buttonIMR.Size = new Size(67, 23);
            this.buttonIMR.TabIndex = 3;
            this.buttonIMR.Text = "River";
            this.buttonIMR.UseVisualStyleBackColor = true;
            this.buttonIMR.Click += new System.EventHandler(this.buttonIMPf_Click);
            // 
            // buttonIMT
            // 
            this.buttonIMT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.buttonIMT.Location = new Point(150, 271);
            this.buttonIMT.Name = "buttonIMT";
            this.buttonIMT.SetToggled(false);
            this.buttonIMT.Size = new Size(67, 23);
            this.buttonIMT.TabIndex = 2;
            this.buttonIMT.Text = "Turn";
            this.buttonIMT.UseVisualStyleBackColor = true;
            this.buttonIMT.Click += new System.EventHandler(this.buttonIMPf_Click);
            // 
            // buttonIMF
            // 
            this.buttonIMF.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.buttonIMF.Location = new Point(76, 271);
            this.buttonIMF.Name = "buttonIMF";
            this.buttonIMF.SetToggled(false);
            this.buttonIMF.Size = new Size(67, 23);
            this.buttonIMF.TabIndex = 1;
            this.buttonIMF.Text = "Flop";
            this.buttonIMF.UseVisualStyleBackColor = true;
            this.buttonIMF.Click += new System.EventHandler(this.buttonIMPf_Click);
            // 
            // buttonIMPf
            // 
            this.buttonIMPf.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.buttonIMPf.Location = new Point(3, 271);
            this.buttonIMPf.Name = "buttonIMPf";
            this.buttonIMPf.SetToggled(false);
            this.buttonIMPf.Size = new Size(67, 23);
            this.buttonIMPf.TabIndex = 0;
            this.buttonIMPf.Text = "Preflop";
            this.buttonIMPf.UseVisualStyleBackColor = true;
            this.buttonIMPf.Click += new System.EventHandler(this.buttonIMPf_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.DimGray;
            this.pictureBox1.Image = (Image)CalleDor._5.Properties.Resources.BitmapResource059();
            this.pictureBox1.Location = new Point(15, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(13, 13);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 44;
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.BackColor = Color.DimGray;
            this.linkLabel1.Font = new Font("Microsoft Sans Serif", 6.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.LinkColor = Color.White;
            this.linkLabel1.Location = new Point(11, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(145, 18);
            this.linkLabel1.TabIndex = 46;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Register";
            this.linkLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.handGroupColumn,
            this.preflopColumn,
            this.flopColumn,
            this.turnColumn,
            this.riverColumn,
            this.wonLostColumn});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.GridColor = Color.FromArgb(169, 181, 205);
            this.dataGridView1.Location = new Point(8, 9);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.ShowCellToolTips = false;
            this.dataGridView1.Size = new Size(603, 324);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellMouseEnter += new DataGridViewCellEventHandler(this.dataGridView1_CellMouseEnter);
            this.dataGridView1.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseUp);
            // 
            // handGroupColumn
            // 
            this.handGroupColumn.FillWeight = 170F;
            this.handGroupColumn.HeaderText = "";
            this.handGroupColumn.Name = "handGroup";
            this.handGroupColumn.ReadOnly = true;
            this.handGroupColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.handGroupColumn.Width = 147;
            // 
            // preflopColumn
            // 
            this.preflopColumn.HeaderText = "Preflop";
            this.preflopColumn.Name = "preflopAction";
            this.preflopColumn.ReadOnly = true;
            this.preflopColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.preflopColumn.Width = 91;
            // 
            // flopColumn
            // 
            this.flopColumn.HeaderText = "Flop";
            this.flopColumn.Name = "flopAction";
            this.flopColumn.ReadOnly = true;
            this.flopColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.flopColumn.Width = 90;
            // 
            // turnColumn
            // 
            this.turnColumn.HeaderText = "Turn";
            this.turnColumn.Name = "turnAction";
            this.turnColumn.ReadOnly = true;
            this.turnColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.turnColumn.Width = 90;
            // 
            // riverColumn
            // 
            this.riverColumn.HeaderText = "River";
            this.riverColumn.Name = "riverAction";
            this.riverColumn.ReadOnly = true;
            this.riverColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.riverColumn.Width = 90;
            // 
            // wonLostColumn
            // 
            this.wonLostColumn.HeaderText = "Won/Lost (BB)";
            this.wonLostColumn.Name = "netAmountWon";
            this.wonLostColumn.ReadOnly = true;
            this.wonLostColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.wonLostColumn.Width = 92;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToResizeColumns = false;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dataGridView2.BackgroundColor = SystemColors.ControlLightLight;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.dateColumn,
            this.gameTypeColumn,
            this.holeCardsColumn,
            this.preflopActionsColumn,
            this.flopCardsColumn,
            this.flopActionsColumn,
            this.turnCardColumn,
            this.turnActionsColumn,
            this.riverCardColumn,
            this.riverActionsColumn,
            this.netAmountWonColumn,
            this.netAmountWonBBColumn,
            this.evDifferenceColumn,
            this.positionColumn,
            this.facingActionColumn,
            this.preflopActionColumn,
            this.allInStreetColumn,
            this.allInEquityColumn,
            this.winnerNameColumn,
            this.winnerCardsColumn,
            this.winnerWonColumn});
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Window;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.GridColor = Color.FromArgb(169, 181, 205);
            this.dataGridView2.HighlightSelectedColumnHeaders = false;
            this.dataGridView2.Location = new Point(8, 343);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle5.SelectionBackColor = Color.Red;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(915, 262);
            this.dataGridView2.TabIndex = 42;
            this.dataGridView2.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.summaryDataGridView_CellDoubleClick);
            // 
            // dateColumn
            // 
            this.dateColumn.DataPropertyName = "HandTimestamp";
            this.dateColumn.HeaderText = "Date";
            this.dateColumn.Name = "handTimestamp";
            this.dateColumn.ReadOnly = true;
            // 
            // gameTypeColumn
            // 
            this.gameTypeColumn.DataPropertyName = "GameTypeDescription";
            this.gameTypeColumn.HeaderText = "Game";
            this.gameTypeColumn.Name = "gameType";
            this.gameTypeColumn.ReadOnly = true;
            // 
            // holeCardsColumn
            // 
            this.holeCardsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.holeCardsColumn.DataPropertyName = "HoleCards";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = resources.GetObject("dataGridViewCellStyle6.NullValue");
            this.holeCardsColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.holeCardsColumn.HeaderText = "Hole Cards";
            this.holeCardsColumn.Name = "holeCards";
            this.holeCardsColumn.ReadOnly = true;
            this.holeCardsColumn.Resizable = DataGridViewTriState.True;
            this.holeCardsColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.holeCardsColumn.Width = 5;
            // 
            // preflopActionsColumn
            // 
            this.preflopActionsColumn.DataPropertyName = "PreflopActionsString";
            this.preflopActionsColumn.HeaderText = "";
            this.preflopActionsColumn.Name = "preflopActions";
            this.preflopActionsColumn.ReadOnly = true;
            this.preflopActionsColumn.Width = 5;
            // 
            // flopCardsColumn
            // 
            this.flopCardsColumn.DataPropertyName = "FlopCards";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.NullValue = resources.GetObject("dataGridViewCellStyle7.NullValue");
            this.flopCardsColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.flopCardsColumn.HeaderText = "Flop";
            this.flopCardsColumn.Name = "flop";
            this.flopCardsColumn.ReadOnly = true;
            this.flopCardsColumn.Resizable = DataGridViewTriState.True;
            this.flopCardsColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // flopActionsColumn
            // 
            this.flopActionsColumn.DataPropertyName = "FlopActionsString";
            this.flopActionsColumn.HeaderText = "";
            this.flopActionsColumn.Name = "flopActions";
            this.flopActionsColumn.ReadOnly = true;
            this.flopActionsColumn.Width = 5;
            // 
            // turnCardColumn
            // 
            this.turnCardColumn.DataPropertyName = "TurnCard";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle8.NullValue = resources.GetObject("dataGridViewCellStyle8.NullValue");
            this.turnCardColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.turnCardColumn.HeaderText = "Turn";
            this.turnCardColumn.Name = "turn";
            this.turnCardColumn.ReadOnly = true;
            this.turnCardColumn.Resizable = DataGridViewTriState.True;
            this.turnCardColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // turnActionsColumn
            // 
            this.turnActionsColumn.DataPropertyName = "TurnActionsString";
            this.turnActionsColumn.HeaderText = "";
            this.turnActionsColumn.Name = "turnActions";
            this.turnActionsColumn.ReadOnly = true;
            this.turnActionsColumn.Width = 5;
            // 
            // riverCardColumn
            // 
            this.riverCardColumn.DataPropertyName = "RiverCard";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle9.NullValue = resources.GetObject("dataGridViewCellStyle9.NullValue");
            this.riverCardColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.riverCardColumn.HeaderText = "River";
            this.riverCardColumn.Name = "river";
            this.riverCardColumn.ReadOnly = true;
            this.riverCardColumn.Resizable = DataGridViewTriState.True;
            this.riverCardColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // riverActionsColumn
            // 
            this.riverActionsColumn.DataPropertyName = "RiverActionsString";
            this.riverActionsColumn.HeaderText = "";
            this.riverActionsColumn.Name = "riverActions";
            this.riverActionsColumn.ReadOnly = true;
            this.riverActionsColumn.Width = 5;
            // 
            // netAmountWonColumn
            // 
            this.netAmountWonColumn.DataPropertyName = "NetAmountWon";
            dataGridViewCellStyle10.Format = "N2";
            this.netAmountWonColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.netAmountWonColumn.HeaderText = "Won";
            this.netAmountWonColumn.Name = "netAmountWon";
            this.netAmountWonColumn.ReadOnly = true;
            // 
            // netAmountWonBBColumn
            // 
            this.netAmountWonBBColumn.DataPropertyName = "NetAmountWonBB";
            dataGridViewCellStyle11.Format = "N2";
            this.netAmountWonBBColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.netAmountWonBBColumn.HeaderText = "Won (BB)";
            this.netAmountWonBBColumn.Name = "netAmountWonBB";
            this.netAmountWonBBColumn.ReadOnly = true;
            // 
            // evDifferenceColumn
            // 
            this.evDifferenceColumn.DataPropertyName = "EVDifferenceInCents";
            dataGridViewCellStyle12.Format = "N2";
            this.evDifferenceColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.evDifferenceColumn.HeaderText = "EV Diff";
            this.evDifferenceColumn.Name = "evDifference";
            this.evDifferenceColumn.ReadOnly = true;
            // 
            // positionColumn
            // 
            this.positionColumn.DataPropertyName = "Position";
            this.positionColumn.HeaderText = "Position";
            this.positionColumn.Name = "position";
            this.positionColumn.ReadOnly = true;
            // 
            // facingActionColumn
            // 
            this.facingActionColumn.DataPropertyName = "PreflopActionFacingPlayer";
            this.facingActionColumn.HeaderText = "Facing";
            this.facingActionColumn.Name = "facingAction";
            this.facingActionColumn.ReadOnly = true;
            // 
            // preflopActionColumn
            // 
            this.preflopActionColumn.DataPropertyName = "PreflopActionString";
            this.preflopActionColumn.HeaderText = "Preflop Action";
            this.preflopActionColumn.Name = "preflopAction";
            this.preflopActionColumn.ReadOnly = true;
            // 
            // allInStreetColumn
            // 
            this.allInStreetColumn.DataPropertyName = "StreetWentAllIn";
            this.allInStreetColumn.HeaderText = "All-In Street";
            this.allInStreetColumn.Name = "allInStreet";
            this.allInStreetColumn.ReadOnly = true;
            // 
            // allInEquityColumn
            // 
            this.allInEquityColumn.DataPropertyName = "EquityPCTWhenAllin";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.allInEquityColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.allInEquityColumn.HeaderText = "All-In Equity";
            this.allInEquityColumn.Name = "allInEquity";
            this.allInEquityColumn.ReadOnly = true;
            // 
            // winnerNameColumn
            // 
            this.winnerNameColumn.DataPropertyName = "WinningPlayerName";
            this.winnerNameColumn.HeaderText = "Winner";
            this.winnerNameColumn.Name = "winnerName";
            this.winnerNameColumn.ReadOnly = true;
            // 
            // winnerCardsColumn
            // 
            this.winnerCardsColumn.DataPropertyName = "WinningHoleCards";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle14.NullValue = resources.GetObject("dataGridViewCellStyle14.NullValue");
            this.winnerCardsColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.winnerCardsColumn.HeaderText = "Winner Cards";
            this.winnerCardsColumn.Name = "winnerCards";
            this.winnerCardsColumn.ReadOnly = true;
            this.winnerCardsColumn.Resizable = DataGridViewTriState.True;
            this.winnerCardsColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // winnerWonColumn
            // 
            this.winnerWonColumn.DataPropertyName = "WinningPlayerNetAmountWon";
            dataGridViewCellStyle15.Format = "N2";
            this.winnerWonColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.winnerWonColumn.HeaderText = "Winner Won";
            this.winnerWonColumn.Name = "winnerNetAmountWon";
            this.winnerWonColumn.ReadOnly = true;
            // 
            // StatsPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.Name = "StatsPanel";
            this.Padding = new Padding(0, 0, 0, 55);
            this.Size = new Size(933, 663);
            this.groupPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the designer layout and registers this panel as the static instance.
        /// </summary>
        public StatsPanel()
        {
            InitializeComponent();

            instance = this;

            // The grid display options and the header tooltips below are applied only when
            // ComponentDesignState.IsRuntimeMode returns false. LocalizeText sets the same header
            // tooltips again in translated form.
            if (!ComponentDesignState.IsRuntimeMode(this))
            {
                dataGridView1.centerText = true;
                dataGridView1.firstColumnOnly = true;

                dataGridView1.Columns["preflopAction"].HeaderCell.ToolTipText = "Preflop result";
                dataGridView1.Columns["flopAction"].HeaderCell.ToolTipText = "Flop result";
                dataGridView1.Columns["turnAction"].HeaderCell.ToolTipText = "Turn result";
                dataGridView1.Columns["riverAction"].HeaderCell.ToolTipText = "River result";
                dataGridView1.Columns["netAmountWon"].HeaderCell.ToolTipText = "Total won/lost";

                toolTip1.AutomaticDelay = 100;
                toolTip1.AutoPopDelay = 1000;
                toolTip1.ReshowDelay = 100;
            }
        }

        /// <summary>
        /// Re-applies translated text to the header tooltips, panel title and buttons. Because the
        /// message label holds text that was translated when it was built, it is rebuilt for the
        /// button that is currently toggled.
        /// </summary>
        internal void LocalizeText()
        {
            dataGridView1.Columns["preflopAction"].HeaderCell.ToolTipText = Localizer.Translate("Preflop result");
            dataGridView1.Columns["flopAction"].HeaderCell.ToolTipText = Localizer.Translate("Flop result");
            dataGridView1.Columns["turnAction"].HeaderCell.ToolTipText = Localizer.Translate("Turn result");
            dataGridView1.Columns["riverAction"].HeaderCell.ToolTipText = Localizer.Translate("River result");
            dataGridView1.Columns["netAmountWon"].HeaderCell.ToolTipText = Localizer.Translate("Total won/lost");
            groupPanel1.Text = Localizer.Translate("Hands That Were Preflop").ToUpper();
            button1.Text = string.Format(Localizer.Translate("Show {0}"), "chart");
            buttonIMPf.Text = Localizer.Translate("Preflop") + " >";
            buttonIMF.Text = Localizer.Translate("Flop") + " >";
            buttonIMT.Text = Localizer.Translate("Turn") + " >";
            buttonIMR.Text = Localizer.Translate("River") + " >";
            linkLabel1.Text = "< " + Localizer.Translate("Register") + " >";

            // When no button is toggled, no message text is shown, so there is nothing to rebuild.
            if (buttonIMPf.GetToggled() ||
                buttonIMF.GetToggled() ||
                buttonIMT.GetToggled() ||
                buttonIMR.GetToggled())
            {
                // Chooses the first toggled button in preflop, flop, turn, river order. isGetStats
                // is false, so the label text is rewritten.
                CheckButtonAndEnableFiltering(buttonIMPf.GetToggled() ? buttonIMPf :
                                              buttonIMF.GetToggled() ? buttonIMF :
                                              buttonIMT.GetToggled() ? buttonIMT :
                                              buttonIMR, false);
            }
        }

        /// <summary>
        /// Switches every hand-list column to AllCells auto-size. It then appends one matrix row
        /// per entry in rows, each 25 pixels high. Each call appends another full set of rows, so
        /// it is meant to be called once.
        /// </summary>
        public void ResetColumnsAndRows()
        {
            for (int r = 0; r < dataGridView2.Columns.Count; r++)
            {
                dataGridView2.Columns[r].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }

            foreach (string num in rows)
            {
                // The label goes into column 0, and the result columns stay empty until
                // RunAnalysis fills them.
                int m = this.dataGridView1.Rows.Add(num);
                this.dataGridView1.Rows[m].Height = 25;
            }
        }

        /// <summary>
        /// Empties every result cell, resets its colour, and drops its Tag. A cell without a Tag is
        /// ignored by dataGridView1_CellMouseUp and the stat helpers. Column 0 is skipped so the
        /// row labels survive.
        /// </summary>
        public void ClearCellValues()
        {
            titleLabel.Text = "";
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                for (int j = 1; j < dataGridView1.Columns.Count; j++)
                {
                    dataGridView1.Rows[i].Cells[j].Value = null;
                    dataGridView1.Rows[i].Cells[j].Style.BackColor = Color.White;
                    dataGridView1.Rows[i].Cells[j].Tag = null;
                }
            }
            // Un-toggling all four buttons lets the buttonIMPf_Click call at the end of
            // RunAnalysis get past its already-toggled check.
            buttonIMPf.SetToggled(false);
            buttonIMF.SetToggled(false);
            buttonIMT.SetToggled(false);
            buttonIMR.SetToggled(false);
        }

        /// <summary>
        /// Shows the stake selection dialog and returns false if the user does not confirm.
        /// Otherwise it starts the wait-form worker and runs a fresh query-based analysis with
        /// saving enabled, returning RunAnalysis's result.
        /// </summary>
        public bool RunSetupAndAnalysis()
        {
            StakeSelectionForm dialog = new StakeSelectionForm();
            // Preselects the dialog's mode list: index 0 when UCStep1New reports 6-max, index 1
            // otherwise.
            dialog.ModeComboBox.SelectedIndex = UCStep1New.Instance.Is6Max ? 0 : 1;
            if (dialog.ShowDialog() != DialogResult.OK)
                return false;

            Application.DoEvents();
            BackgroundWorker bgw = new BackgroundWorker();
            bgw.DoWork += new DoWorkEventHandler(bgw_DoWork);
            bgw.RunWorkerAsync();
            // The busy flag is set after the worker starts. The worker loop checks it, and
            // RunAnalysis clears it when finished.
            busyindicator = true;
            this.Cursor = Cursors.WaitCursor;
            // A cancelled dialog selection is treated the same as filter-all. useStepHands is
            // false, so every cell is computed by querying hands.
            return RunAnalysis(false, dialog.HasSelection, dialog.SelectedStake, dialog.IsConfirmed, dialog.IsFilterAll || dialog.IsCancelled,
                dialog.IncludeArchived, dialog.Description, dialog.IsAllStakes, dialog.StartDate, dialog.EndDate, false, null);
        }

        /// <summary>
        /// Redraws the result cells for the current BB/amount display mode from the numbers cached
        /// in each Tag, without re-querying. In BB mode, Tag[2] is rounded to one decimal with a BB
        /// suffix, so 12.345 becomes "12.3BB". Otherwise Tag[0] is shown with no decimals and group
        /// separators, so 1234.5 becomes "1,235" under an English culture.
        /// </summary>
        internal void FormatResultCells()
        {
            // Only the first result column's header changes with the mode. The other headers keep
            // their street names.
            dataGridView1.Columns[1].HeaderText = UCStep1New.isBB ? "Pf (BB)" : "Pf (Amt)";

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                for (int j = 1; j < dataGridView1.Columns.Count; j++)
                {
                    if (this.dataGridView1.Rows[i].Cells[j].Tag != null)
                    {
                        object[] arrObj = (object[])this.dataGridView1.Rows[i].Cells[j].Tag;
                        double res = (double)arrObj[2], result = (double)arrObj[0];
                        dataGridView1.Rows[i].Cells[j].Value = UCStep1New.isBB ? Math.Round(res, 1).ToString() + "BB" : result.ToString("n0");
                    }
                }
            }
        }

        /// <summary>
        /// Redisplays previously saved results instead of querying. It loads the saved per-cell
        /// summaries, and if Step5Info.ParseStep5Info returns null it stops. Otherwise it runs
        /// RunAnalysis in step-hands mode with the recovered filter values. Exceptions are logged
        /// rather than shown.
        /// </summary>
        internal void StartAnalysis()
        {
            try
            {
                bool useAll = true;
                Stake selectedStake = null;
                List<HandSummary> stepHands = Step5Info.LoadHands();
                bool allStakesValue = false;
                bool confirmedValue = false;
                DateTime fromDate = DateTime.Now;
                DateTime toDate = DateTime.Now;
                string description = null;
                // The ref arguments are filled with the saved stake scope, date range, description
                // and confirmation flag. The call then reuses them so later cell clicks can
                // re-query with the same filters.
                Step5Info info = Step5Info.ParseStep5Info(1, useAll, selectedStake, ref allStakesValue, ref fromDate, ref toDate, ref description, ref confirmedValue, true);
                if (info == null)
                    return;
                RunAnalysis(false, false, selectedStake, confirmedValue, useAll, true, description, allStakesValue, fromDate, toDate, true, stepHands);
            }
            catch (Exception ex)
            {
                ErrorReporting.ErrorReporter.LogError(ex);
            }
        }

        /// <summary>
        /// Fills every result cell, either by querying matching hands or by copying the saved
        /// summaries in step1Hands, in row-major order. It returns false only for an unexpected
        /// error. A stop request returns true, leaving the cells filled so far.
        /// </summary>
        internal bool RunAnalysis(bool reportProgress, bool saveResults, Stake stake, bool confirmed, bool filterAll, bool includeArchived,
                string description, bool allStakes, DateTime fromDate, DateTime toDate, bool useStepHands, List<HandSummary> step1Hands)
        {
            this.confirmed = confirmed;
            this.sctIncludeArchived = includeArchived;
            this.allStakes = allStakes;
            this.sctFromDate = fromDate;
            this.sctToDate = toDate;
            this.filterAll = filterAll;
            this.sctStake = stake;
            this.strDateFrom = description;
            // Saved results are never saved again, so step-hands mode always forces saving off.
            if (useStepHands == true)
                saveResults = false;

            button1.Hide();
            ClearCellValues();

            CalleDor._.Logger.Log("Getting hands...");
            try
            {
                // visibleRows is the full row count when the application is licensed, otherwise 5.
                // Rows beyond it still get their Tag data but are not given a displayed value.
                int visibleRows = Options.AppEnvironment.IsLicensed() ? rows.Length : 5;

                // One accumulator per row group (1 to 4), indexed by group minus one. Each entry
                // is created lazily on the first saved cell of its group.
                List<Step5Info> lstOdds = new List<Step5Info> { null, null, null, null };
                List<HandSummary> lstStep1Odds = new List<HandSummary>();

                int stepIndex = 0;
                // Iterates 12 rows by 5 streets, so there are 60 cells in the order row 0 preflop,
                // row 0 flop, and so on. This is the same order in which step1Hands entries are
                // consumed and lstStep1Odds entries are produced.
                for (int row = 0; row < rows.Length; row++)
                    for (int col = 0; col < arrActionHead.Length; col++)
                    {
                        // Setting PostgresDatabase.IsReady elsewhere stops the loop by throwing
                        // the StopMessage sentinel. After the catch, the flag is reset to false
                        // further down.
                        if (PostgresDatabase.IsReady)
                            throw new Exception(StopMessage);

                        // The English culture is applied around each cell's query and formatting,
                        // then restored before the DoEvents call further down.
                        LocaleSwitcher.ApplyEnglishCulture();

                        double combo = 0.0;
                        double hands_won = 0.0;
                        double today_eqty = 0.0;
                        List<IHM2PlayerHand> hands = new List<IHM2PlayerHand>();

                        if (useStepHands == false)
                        {
                            // Returns the matching hands and fills combo and hands_won through
                            // ref.
                            hands = HandSummary.SelectMatchingHands(stake, rowKeys[row], arrActionHead[col],
                                ref combo, ref hands_won, confirmed, filterAll, includeArchived, description, allStakes, fromDate, toDate);
                            // The ratio is hands won as a percentage of hands found, so 3 of 12
                            // gives 25.0. With no hands it is 0 rather than dividing by zero.
                            today_eqty = hands.Count > 0 ? hands_won * 100.0 / hands.Count : 0.0;
                            // The queried amount is divided by 100 before it is stored and
                            // displayed. For example, 2550 becomes 25.5.
                            combo = combo / 100;
                        }
                        else
                        {
                            // When the saved list is shorter than 60, the remaining cells are
                            // skipped and get no Tag. stepIndex is not advanced for them.
                            if (step1Hands.Count <= stepIndex) continue;
                            HandSummary current_step1 = step1Hands[stepIndex];
                            today_eqty = current_step1.Ratio;
                            combo = current_step1.NetAmountWon;
                        }
                        stepIndex++;

                        // This Tag layout is what FormatResultCells, the stat helpers and
                        // dataGridView1_CellMouseUp all rely on. In step-hands mode, the hand list
                        // stored here is empty and Tag[3] is true, which makes a later click
                        // re-query.
                        this.dataGridView1.Rows[row].Cells[col + 1].Tag = new object[] { combo, hands, today_eqty, useStepHands, rowKeys[row], arrActionHead[col] };

                        // Only rows up to visibleRows get a displayed value and colour. Rows past
                        // it keep Value null, which SumStatValues and FindMinStatValue use to
                        // leave them out.
                        if (row <= visibleRows)
                        {
                            dataGridView1.Rows[row].Cells[col + 1].Value = UCStep1New.isBB ?
                                            Math.Round(today_eqty, 1).ToString() + "BB" : combo.ToString("n0");
                            // A negative ratio gets the red background and anything else gets
                            // green. UpdateSummaryGridView uses the same pair for its rows.
                            dataGridView1.Rows[row].Cells[col + 1].Style.BackColor =
                                today_eqty < 0 ?
                                Color.FromArgb(247, 143, 143) :
                                Color.FromArgb(170, 215, 189);
                            dataGridView1.Rows[row].Cells[col + 1].Selected = false;
                        }
                        LocaleSwitcher.RestoreCulture();
                        // Pumps the message loop so the grid repaints cell by cell during the long
                        // query sequence.
                        Application.DoEvents();

                        if (saveResults == true)
                        {
                            // Maps the row to its group: rows 0 to 8 go to group 1, and rows 9, 10
                            // and 11 to groups 2, 3 and 4.
                            int posInx = GetRowGroup(row);

                            if (lstOdds[posInx - 1] == null)
                                lstOdds[posInx - 1] = new Step5Info();

                            // Each street column accumulates into its own trio of Step5Info
                            // fields: amount, hands won, and hand count. The won totals are turned
                            // into percentages after the loop.
                            switch (col)
                            {
                                case 0:
                                    lstOdds[posInx - 1].Equity += combo;
                                    lstOdds[posInx - 1].EquityRatio += hands_won;
                                    lstOdds[posInx - 1].Rank += hands.Count;
                                    break;
                                case 1:
                                    lstOdds[posInx - 1].Pot += combo;
                                    lstOdds[posInx - 1].PotRatio += hands_won;
                                    lstOdds[posInx - 1].Position += hands.Count;
                                    break;
                                case 2:
                                    lstOdds[posInx - 1].Call += combo;
                                    lstOdds[posInx - 1].CallRatio += hands_won;
                                    lstOdds[posInx - 1].Players += hands.Count;
                                    break;
                                case 3:
                                    lstOdds[posInx - 1].Raise += combo;
                                    lstOdds[posInx - 1].RaiseRatio += hands_won;
                                    lstOdds[posInx - 1].Iterations += hands.Count;
                                    break;
                                case 4:
                                    lstOdds[posInx - 1].Fold += combo;
                                    lstOdds[posInx - 1].FoldRatio += hands_won;
                                    lstOdds[posInx - 1].Count += hands.Count;
                                    break;
                            }

                            // One summary per cell, in loop order, holding the amount and ratio.
                            // StartAnalysis later replays these in the same order.
                            var step1Hand = new HandSummary();
                            step1Hand.NetAmountWon = (float)combo;
                            step1Hand.Ratio = (float)today_eqty;
                            lstStep1Odds.Add(step1Hand);
                        }

                        if (reportProgress == true)
                        {
                            UCStep1New.Instance.SetStatusText("Processing odds matrix for " + dataGridView1.Rows[row].Cells[0].Value + ": " + arrActionHead[col]);
                        }
                    }

                // After the matrix is complete, it gathers the message keys for each of the four
                // groups and computes the per-group ratios before saving everything together.
                if (saveResults == true)
                {
                    List<List<string>> allTourneyPositionsList = new List<List<string>>();
                    int pfcnt = 0;
                    int fcnt = 0;
                    int tcnt = 0;
                    int rcnt = 0;

                    // isGetStats is true, so these calls only compute message keys and distinct
                    // game counts and leave the label empty. The keys come back untranslated.
                    allTourneyPositionsList.Add(PopulateCellValueStatsRelatedGrid(buttonIMPf, true, out pfcnt));
                    allTourneyPositionsList.Add(PopulateCellValueStatsRelatedGrid(buttonIMF, true, out fcnt));
                    allTourneyPositionsList.Add(PopulateCellValueStatsRelatedGrid(buttonIMT, true, out tcnt));
                    allTourneyPositionsList.Add(PopulateCellValueStatsRelatedGrid(buttonIMR, true, out rcnt));

                    // Groups that never received a saved cell stay null and are skipped.
                    for (int errii = 0; errii < lstOdds.Count; errii++)
                    {
                        var newEndHandInfo = lstOdds[errii];
                        if (newEndHandInfo == null)
                            continue;

                        // Each won total becomes a percentage of its hand count, rounded to two
                        // places, with 0 when the count is zero. For example, 7 won of 20 hands
                        // gives 35.
                        newEndHandInfo.PotRatio = newEndHandInfo.Position == 0 ? 0 :
                          Math.Round(newEndHandInfo.PotRatio * 100.0 / newEndHandInfo.Position, 2);
                        newEndHandInfo.EquityRatio = newEndHandInfo.Rank == 0 ? 0 :
                            Math.Round(newEndHandInfo.EquityRatio * 100.0 / newEndHandInfo.Rank, 2);
                        newEndHandInfo.CallRatio = newEndHandInfo.Players == 0 ? 0 :
                            Math.Round(newEndHandInfo.CallRatio * 100.0 /
                            newEndHandInfo.Players, 2);
                        newEndHandInfo.RaiseRatio = newEndHandInfo.Iterations == 0 ? 0 :
                            Math.Round(newEndHandInfo.RaiseRatio * 100.0 /
                            newEndHandInfo.Iterations, 2);
                        newEndHandInfo.FoldRatio = newEndHandInfo.Count == 0 ? 0 :
                            Math.Round(newEndHandInfo.FoldRatio * 100.0 /
                            newEndHandInfo.Count, 2);

                        // Group index 0 to 3 takes the distinct game count from the matching
                        // street button's call above.
                        newEndHandInfo.ActionId =
                            errii == 0 ? pfcnt :
                            errii == 1 ? fcnt :
                            errii == 2 ? tcnt :
                            rcnt;
                    }

                    Step5Info.SaveStep5Results(lstOdds, lstStep1Odds, allTourneyPositionsList, filterAll, stake, allStakes, fromDate, toDate, description, confirmed);

                    UCStep1New.Instance.UpdateStepState(false, 5);
                }

                // Marks the grid as filled so the button click below produces messages. Because
                // ClearCellValues un-toggled every button, the click is not skipped and shows the
                // preflop group.
                isUpdated = true;
                buttonIMPf_Click(buttonIMPf, null);
            }
            catch (Exception ex)
            {
                // Only the StopMessage sentinel falls through to the normal cleanup and true
                // result. Any other error resets the cursor and busy flag, shows an error, and
                // returns false.
                if (!ex.Message.Equals(StopMessage))
                {
                    this.Cursor = Cursors.Default;
                    busyindicator = false;
                    ErrorReporting.ErrorReporter.ShowError(ex, "Could not load hands");
                    return false;
                }
            }

            PostgresDatabase.IsReady = false;
            CalleDor._.Logger.Log("DONE Getting hands...");
            // Clears the hand list, because its rows belong to a cell from the previous run.
            dataGridView2.Rows.Clear();

            this.Cursor = Cursors.Default;
            // Clearing the busy flag lets bgw_DoWork leave its loop and close the wait form.
            busyindicator = false;
            return true;
        }

        /// <summary>
        /// Maps 1 to 4 to their category labels and anything else to an empty string.
        /// </summary>
        internal static string GetCategoryLabel(int val)
        {
            switch (val)
            {
                case 1:
                    return "Category 1";
                case 2:
                    return "Category 2";
                case 3:
                    return "Category 3";
                case 4:
                    return "Category 4";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Runs on the worker started by RunSetupAndAnalysis. It shows the wait form centred over
        /// this control and keeps re-centring it while pumping messages until busyindicator turns
        /// false, then closes it.
        /// </summary>
        private void bgw_DoWork(object sender, DoWorkEventArgs e)
        {
            WaitForm frm = new WaitForm(true);
            Point location = this.PointToScreen(this.Location);
            // The centre is computed from this control's screen position. The left edge is
            // location.X plus half the control width minus half the form width.
            frm.Location = new Point(location.X + this.Width / 2 - frm.Width / 2, location.Y + this.Height / 2 - frm.Height / 2);
            frm.ApplyMessages(true);
            frm.Show();
            frm.Location = new Point(location.X + this.Width / 2 - frm.Width / 2, location.Y + this.Height / 2 - frm.Height / 2);
            while (busyindicator == true)
            {
                frm.Location = new Point(location.X + this.Width / 2 - frm.Width / 2, location.Y + this.Height / 2 - frm.Height / 2);
                Application.DoEvents();
            }
            frm.Close();
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Replays the hand stored in the double-clicked row's Tag, looked up by its game number.
        /// Header double-clicks report row -1 and are ignored.
        /// </summary>
        private void summaryDataGridView_CellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
                return;

            IHM2PlayerHand hand = dataGridView2.Rows[e.RowIndex].Tag as IHM2PlayerHand;
            CalleDor._5.LeakBusterControl.PokerReplayerControl.ReplayHand2(hand.GameNumber);
        }

        /// <summary>
        /// Returns the matrix row indexes of a row group. Group 1 is rows 0 to 8, groups 2, 3 and 4
        /// are rows 9, 10 and 11, and any other value gives an empty array. This is the inverse of
        /// GetRowGroup.
        /// </summary>
        public int[] GetPositionIndexes(int pos)
        {
            if (pos == 1)
                return new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
            else if (pos == 2)
                return new int[] { 9 };
            else if (pos == 3)
                return new int[] { 10 };
            else if (pos == 4)
                return new int[] { 11 };
            else
                return new int[] { };
        }

        /// <summary>
        /// Maps a row index to its group. Indexes 0 to 8 go to 1, 9 to 2 and 10 to 3, and
        /// everything from 11 up goes to 4.
        /// </summary>
        public int GetRowGroup(int r)
        {
            if (r <= 8)
                return 1;
            else if (r <= 9)
                return 2;
            else if (r <= 10)
                return 3;
            else
                return 4;
        }

        /// <summary>
        /// Counts the rows in group p whose cell in column v has a Tag amount (Tag[0]) below zero.
        /// Cells without a Tag are not counted.
        /// </summary>
        public int CountPositiveHands(string v, int p)
        {
            int ctn = 0;
            foreach (int nwls in GetPositionIndexes(p))
            {
                if (this.dataGridView1.Rows[nwls].Cells[v].Tag != null &&
                    ((double)((object[])this.dataGridView1.Rows[nwls].Cells[v].Tag)[0]) < 0)
                    ctn++;
            }
            return ctn;
        }

        /// <summary>
        /// Counts distinct game numbers across all result columns of group p, using the hand lists
        /// cached in Tag[1]. Game numbers are compared as strings.
        /// </summary>
        public int CountDistinctGames(int p)
        {
            List<string> names = new List<string>();
            foreach (int nwls in GetPositionIndexes(p))
                for (int col = 1; col < dataGridView1.Columns.Count; col++)
                {
                    if (this.dataGridView1.Rows[nwls].Cells[col].Tag != null)
                    {
                        foreach (IHM2PlayerHand hand in (((object[])this.dataGridView1.Rows[nwls].Cells[col].Tag)[1] as List<IHM2PlayerHand>))
                        {
                            if (!names.Contains(hand.GameNumber.ToString()))
                                names.Add(hand.GameNumber.ToString());
                        }
                    }
                }

            return names.Count;
        }

        /// <summary>
        /// Adds up the Tag amount of each row in group p whose cell in column v has a displayed
        /// value. Rows hidden by the license limit, and cells never filled, add nothing.
        /// </summary>
        public double SumStatValues(string v, int p)
        {
            double ls = 0.0;
            foreach (int nwls in GetPositionIndexes(p))
            {
                if (this.dataGridView1.Rows[nwls].Cells[v].Value != null)
                    ls += (double)((object[])this.dataGridView1.Rows[nwls].Cells[v].Tag)[0];
            }
            return ls;
        }

        /// <summary>
        /// Finds the smallest Tag amount in column v among rows with a displayed value. The scan
        /// starts from row 0, so that row's cell must already have a Tag.
        /// </summary>
        public double FindMinStatValue(string v)
        {
            int minRow = 0;
            for (int nwls = 0; nwls < this.dataGridView1.Rows.Count; nwls++)
            {
                if (this.dataGridView1.Rows[nwls].Cells[v].Value != null)
                {
                    if ((double)((object[])this.dataGridView1.Rows[nwls].Cells[v].Tag)[0] <
                        (double)((object[])this.dataGridView1.Rows[minRow].Cells[v].Tag)[0])
                        minRow = nwls;
                }
            }

            return (double)((object[])this.dataGridView1.Rows[minRow].Cells[v].Tag)[0];
        }

        /// <summary>
        /// A wrapper for callers that do not need the distinct game count.
        /// </summary>
        private List<string> CheckButtonAndEnableFiltering(Button btnGrid, bool isGetStats)
        {
            int cnt = 0;
            return PopulateCellValueStatsRelatedGrid(btnGrid, isGetStats, out cnt);
        }

        /// <summary>
        /// Builds the message keys for the row group matching btnGrid, and writes their translated
        /// text to label1 unless isGetStats is true. It returns the keys when messages are shown
        /// and an empty list otherwise. cnt receives the group's distinct game count.
        /// </summary>
        private List<string> PopulateCellValueStatsRelatedGrid(Button btnGrid, bool isGetStats, out int cnt)
        {
            cnt = 0;

            // Before the first analysis, a button click shows nothing. Stats mode used during
            // saving runs regardless.
            if (isUpdated == false && isGetStats == false)
                return new List<string>();

            label1.Text = "";
            button1.Hide();

            List<string> lstMsgForRedPortion = new List<string>();

            if (btnGrid.Equals(buttonIMPf))
            {
                cnt = CountDistinctGames(1);

                double flop = SumStatValues("flopAction", 1);
                double turn = SumStatValues("turnAction", 1);
                double river = SumStatValues("riverAction", 1);
                double wonLost = SumStatValues("netAmountWon", 1);

                titleLabel.Text = "Not Winning";

                // For example, if the group's flop sum is -3 and its turn sum is -1, PreflopLeak1
                // is added. The checks are independent, so several keys can be added.
                if (flop < 0 && turn < 0) lstMsgForRedPortion.Add("PreflopLeak1");
                if (flop < 0 && river < 0) lstMsgForRedPortion.Add("PreflopLeak2");
                if (flop < 0 && river > 0 && turn > 0) lstMsgForRedPortion.Add("PreflopLeak3");
                if (wonLost < 0) lstMsgForRedPortion.Add("PreflopLeak4");
            }
            else if (btnGrid.Equals(buttonIMF))
            {
                titleLabel.Text = "Not Winning";
                cnt = CountDistinctGames(2);

                int negativePreflop = CountPositiveHands("preflopAction", 2);
                double flop = SumStatValues("flopAction", 2);
                double turn = SumStatValues("turnAction", 2);
                double river = SumStatValues("riverAction", 2);
                double wonLost = SumStatValues("netAmountWon", 2);

                // This fires when at least three cells in the group's preflop column have a
                // negative amount. Group 2 has a single row (index 9), so at most one cell can be
                // counted here.
                if (negativePreflop >= 3) lstMsgForRedPortion.Add("FlopLeak1");
                if (flop < 0 && turn < 0) lstMsgForRedPortion.Add("FlopLeak2");
                if (flop < 0 && river > 0 && turn > 0) lstMsgForRedPortion.Add("FlopLeak3");
                if (wonLost < 0) lstMsgForRedPortion.Add("FlopLeak4");
            }
            else if (btnGrid.Equals(buttonIMT))
            {
                cnt = CountDistinctGames(3);

                double flop = SumStatValues("flopAction", 3);
                double turn = SumStatValues("turnAction", 3);
                double river = SumStatValues("riverAction", 3);
                double wonLost = SumStatValues("netAmountWon", 3);

                titleLabel.Text = "Not Winning";

                if (flop < 0 && turn < 0) lstMsgForRedPortion.Add("TurnLeak1");
                if (flop < 0 && river < 0) lstMsgForRedPortion.Add("TurnLeak2");
                if (wonLost < 0) lstMsgForRedPortion.Add("TurnLeak3");
            }
            else if (btnGrid.Equals(buttonIMR))
            {
                cnt = CountDistinctGames(4);
                titleLabel.Text = "Not Winning";

                double flop = SumStatValues("flopAction", 4);
                double turn = SumStatValues("turnAction", 4);
                double river = SumStatValues("riverAction", 4);
                double wonLost = SumStatValues("netAmountWon", 4);

                if (flop < 0 && turn < 0) lstMsgForRedPortion.Add("RiverLeak1");
                if (flop < 0 && river < 0) lstMsgForRedPortion.Add("RiverLeak2");
                if (wonLost < 0) lstMsgForRedPortion.Add("RiverLeak3");
            }

            // When no condition matched, a single positive message is used, so the list is never
            // empty at this point.
            if (lstMsgForRedPortion.Count == 0)
                lstMsgForRedPortion.Add("You are winning in this position.");

            // Without a license, only the preflop button shows its messages. The other buttons
            // show a fixed text and return no keys.
            bool showMessages = Options.AppEnvironment.IsLicensed() || btnGrid == buttonIMPf;

            string messageText = "";
            if (!showMessages)
                messageText = Localizer.Translate("Currently positive.");
            else
            {
                foreach (string message in lstMsgForRedPortion)
                {
                    // Each key is passed through the translator and followed by a blank line.
                    messageText += Localizer.Translate(message) + System.Environment.NewLine + System.Environment.NewLine;
                }
            }

            if (isGetStats == false)
            {
                label1.Text = messageText;
                // Scrolls the message panel back to the top for the new text.
                panel1.VerticalScroll.Value = 0;
                panel1.Refresh();
            }
            else
                label1.Text = "";

            return showMessages ? lstMsgForRedPortion : new List<string>();
        }

        /// <summary>
        /// Shared handler for the four street buttons. Clicking the button that is already toggled
        /// does nothing. Otherwise it toggles only the sender and rebuilds the messages for its
        /// group under the English culture.
        /// </summary>
        private void buttonIMPf_Click(object sender, EventArgs e)
        {
            if ((sender as HoverLabelButton).GetToggled())
                return;

            buttonIMPf.SetToggled(sender.Equals(buttonIMPf));
            buttonIMF.SetToggled(sender.Equals(buttonIMF));
            buttonIMT.SetToggled(sender.Equals(buttonIMT));
            buttonIMR.SetToggled(sender.Equals(buttonIMR));
            LocaleSwitcher.ApplyEnglishCulture();
            CheckButtonAndEnableFiltering(sender as Button, false);
            LocaleSwitcher.RestoreCulture();
        }

        /// <summary>
        /// Draws a 650 by 480 image with a banner, a title, optionally the registered mail, and a
        /// table copy of the matrix, and returns it to the caller.
        /// </summary>
        internal Image RenderSnapshotImage(bool withRegisteredMail)
        {
            Bitmap bitmap = new Bitmap(650, 480);
            Image image = bitmap;
            Graphics g = Graphics.FromImage(image);
            Font regularFont = new Font(this.Font, FontStyle.Regular);
            Font boldFont = new Font(this.Font, FontStyle.Bold);
            Font titleFont = new Font(this.Font.FontFamily, 16f, FontStyle.Bold);
            Font mailFont = new Font(this.Font.FontFamily, 13f, FontStyle.Regular);

            g.DrawImage(CalleDor._5.Properties.Resources.ReportBanner(), 0, 0, image.Width, CalleDor._5.Properties.Resources.ReportBanner().Height);
            // Paints a black band along the bottom edge of the image.
            g.FillRectangle(Brushes.Black, 0, image.Height - 5, image.Width, image.Height - 5);
            g.DrawString("Hand Statistics", titleFont, Brushes.White, 245f, 65f);

            if (withRegisteredMail && CalleDor._.Mainf.instance.GetRegisteredMail() != null)
                g.DrawString(CalleDor._.Mainf.instance.GetRegisteredMail(), mailFont, Brushes.White, 275f, 89f);

            // The table's left edge is 325 - 201 + 7 = 131 pixels, and its header row starts 180
            // pixels down.
            int left = image.Width / 2 - 201 + 7;
            int top = 180;
            int x = left;

            List<int> widths = new List<int>();
            foreach (DataGridViewColumn column in dataGridView1.Columns)
            {
                // A column with an empty header is given a fixed width of 50. Any other column
                // takes the widest of its header text and its cell texts.
                if (column.HeaderText.Equals(""))
                {
                    widths.Add(50);
                }
                else
                {
                    int maxWidth = (int)g.MeasureString(column.HeaderText, regularFont).Width;
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.Cells[column.Index].Value != null)
                        {
                            int width = (int)g.MeasureString(row.Cells[column.Index].Value.ToString(), regularFont).Width;
                            if (width > maxWidth)
                                maxWidth = width;
                        }
                    }
                    widths.Add(maxWidth);
                }
            }

            for (int col = 0; col < dataGridView1.Columns.Count; col++)
            {
                string header = dataGridView1.Columns[col].HeaderText;
                SizeF size = g.MeasureString(header, boldFont);
                int width = widths[col];
                // Column 0 gets no header box, but x still advances past its width so the other
                // headers line up with their cells.
                if (col != 0)
                {
                    g.FillRectangle(Brushes.Black, x, top, width + 20, 20);
                    g.DrawRectangle(Pens.Black, x, top, width + 20, 20);
                    g.DrawString(header, boldFont, Brushes.White, new PointF(x + (width + 20) / 2 - size.Width / 2f, top + 10 - size.Height / 2f));
                }
                x += width + 20;
            }
            top += 20;

            for (int row = 0; row < dataGridView1.Rows.Count; row++)
            {
                x = left;
                for (int col = 0; col < dataGridView1.Columns.Count; col++)
                {
                    Font cellFont = col == 0 ? boldFont : regularFont;
                    DataGridViewCell cell = dataGridView1.Rows[row].Cells[col];
                    string text = "";
                    if (cell.Value != null)
                        text = cell.Value.ToString();
                    SizeF size = g.MeasureString(text, cellFont);
                    int width = widths[col];
                    // Label cells are black with white bold text. Empty result cells are
                    // transparent, and filled ones reuse the grid cell's background colour. Each
                    // cell is 20 pixels plus its measured width across.
                    g.FillRectangle(new SolidBrush(col == 0 ? Color.Black : cell.Value == null ? Color.Transparent : cell.Style.BackColor), x, top, width + 20, 20);
                    g.DrawRectangle(Pens.Black, x, top, width + 20, 20);
                    g.DrawString(text, cellFont, col == 0 ? Brushes.White : Brushes.Black, new PointF(x + (width + 20) / 2 - size.Width / 2f, top + 10 - size.Height / 2f));
                    x += width + 20;
                }
                top += 20;
            }

            return image;
        }

        /// <summary>
        /// Shows a column's header tooltip when the mouse enters a header cell, which has row index
        /// -1. Exceptions are swallowed.
        /// </summary>
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex == -1)
                    toolTip1.SetToolTip(dataGridView1, this.dataGridView1.Columns[e.ColumnIndex].HeaderCell.ToolTipText.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Loads the hands behind the clicked result cell into the hand list. Header and label-less
        /// positions, and cells without a Tag, are ignored.
        /// </summary>
        private void dataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            CalleDor._.Logger.Log("Start cell mouse");
            LocaleSwitcher.ApplyEnglishCulture();
            dataGridView2.EnableHeadersVisualStyles = false;
            CalleDor._.Logger.Log("Loading hands for cell");

            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            if (this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag == null)
                return;

            this.Cursor = Cursors.WaitCursor;
            this.dataGridView2.Rows.Clear();

            object[] objArr = (object[])this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;

            // Tag[3] is true for cells filled from saved results, which carry no hand list. Those
            // cells are re-queried with their row key and street name and the filter snapshot from
            // the last RunAnalysis, and the result is cached in Tag[1].
            bool all = (bool)objArr[3];

            List<IHM2PlayerHand> allHands = new List<IHM2PlayerHand>();
            if (all == true)
            {
                double combo = 0.0, handsWon = 0.0;
                allHands = HandSummary.SelectMatchingHands(
                    sctStake,
                    objArr[4].ToString(), objArr[5].ToString(),
                    ref combo, ref handsWon, confirmed, filterAll, sctIncludeArchived, strDateFrom, allStakes, sctFromDate, sctToDate);

                objArr[1] = allHands;
                this.dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag = objArr;
            }
            else
            {
                allHands = objArr[1] as List<IHM2PlayerHand>;
            }

            // Cells computed by a query already hold their hands in Tag[1] and are shown directly.
            this.UpdateSummaryGridView(allHands);
            this.Cursor = Cursors.Default;
            LocaleSwitcher.RestoreCulture();

            CalleDor._.Logger.Log("End cell mouse");
        }

        /// <summary>
        /// Appends one hand-list row per hand, in the grid's column order, with card images and
        /// readable position and facing-action text. Each row is coloured by the sign of the amount
        /// won and keeps its hand in the row Tag. An exception stops the loop and shows an error,
        /// leaving the rows already added.
        /// </summary>
        private void UpdateSummaryGridView(List<IHM2PlayerHand> allHands)
        {
            CalleDor._.Logger.Log("Size of hand set (w/o sid pot3s):" + allHands.Count.ToString());

            try
            {
                Image tempImg = null;
                IHM2PlayerHand currentHand = null;

                foreach (var allHand in allHands)
                {
                    currentHand = allHand;

                    tempImg = HandSummary.GetCardsImage(new string[] { currentHand.HoleCardsAsIntArray[0].ToString(),
                                                            currentHand.HoleCardsAsIntArray[1].ToString() });

                    // The winner's cards are drawn only when exactly two are known, and the flop
                    // only when exactly three are known. Otherwise GetCardsImage gets an empty
                    // array.
                    Image imageWin = HandSummary.GetCardsImage((currentHand.WinningHoleCards == null ||
                        currentHand.WinningHoleCards.Length != 2) ? new string[] { } : new string[] { currentHand.WinningHoleCards[0].ToString(), currentHand.WinningHoleCards[1].ToString() });

                    Image imageFlop = HandSummary.GetCardsImage((currentHand.FlopCardsAsIntArray == null ||
                        currentHand.FlopCardsAsIntArray.Length != 3) ? new string[] { } : new string[] { currentHand.FlopCardsAsIntArray[0].ToString(), currentHand.FlopCardsAsIntArray[1].ToString(), currentHand.FlopCardsAsIntArray[2].ToString() });

                    Image imageRiver = HandSummary.GetCardsImage(new string[] { currentHand.RiverCard.ToString() });

                    Image imageTurn = HandSummary.GetCardsImage(new string[] { currentHand.TurnCard.ToString() });

                    string playerToMyPreflopAction = "";
                    // Facing actions not listed below, and positions not listed further down, are
                    // shown as an empty string.
                    switch (currentHand.PreflopActionFacingPlayer)
                    {
                        case PreflopActionFacingPlayerType.AllIn:
                            playerToMyPreflopAction = "All In";
                            break;
                        case PreflopActionFacingPlayerType.ThreeBet:
                            playerToMyPreflopAction = "Three Bet";
                            break;
                        case PreflopActionFacingPlayerType.FourBet:
                            playerToMyPreflopAction = "Four Bet";
                            break;
                        case PreflopActionFacingPlayerType.FiveBet:
                            playerToMyPreflopAction = "Five Bet";
                            break;
                        case PreflopActionFacingPlayerType.Raise:
                            playerToMyPreflopAction = "Raise";
                            break;
                        case PreflopActionFacingPlayerType.CheckOption:
                            playerToMyPreflopAction = "Check Option";
                            break;
                        default:
                            playerToMyPreflopAction = "";
                            break;
                    }

                    string myPosition = "";
                    switch (currentHand.Position)
                    {
                        case PositionType.SmallBlind:
                            myPosition = "Small Blind";
                            break;
                        case PositionType.BigBlind:
                            myPosition = "Big Blind";
                            break;
                        case PositionType.Button:
                            myPosition = "Button";
                            break;
                        case PositionType.Cutoff:
                            myPosition = "Cutoff";
                            break;
                        case PositionType.EarlyPosition:
                            myPosition = "Early Position";
                            break;
                        case PositionType.MiddlePosition:
                            myPosition = "Middle Position";
                            break;
                        default:
                            myPosition = "";
                            break;
                    }

                    // The values follow the designer column order. The BB amount is NetAmountWon
                    // divided by the hand's big blind size, so 12.50 at a 0.50 big blind gives 25.
                    // The EV difference is divided by 100. An all-in street of None and an equity
                    // of -1 are shown blank.
                    int rowIndex = this.dataGridView2.Rows.Add(currentHand.HandTimestamp, currentHand.GameTypeDescription,
                                           tempImg, currentHand.PreflopActionsString,
                                           imageFlop, currentHand.FlopActionsString,
                                           imageTurn, currentHand.TurnActionsString,
                                           imageRiver, currentHand.RiverActionsString,
                                           currentHand.NetAmountWon,
                                           currentHand.NetAmountWon / currentHand.HandBigBlindSize,
                                           Convert.ToDecimal(currentHand.EVDifferenceInCents) / 100M,
                                           myPosition,
                                           playerToMyPreflopAction,
                                           currentHand.preflop_action_string(),
                                           currentHand.StreetWentAllIn == StreetType.None ? "" : currentHand.StreetWentAllIn.ToString(),
                                           currentHand.EquityPCTWhenAllin == -1 ? "" : (currentHand.EquityPCTWhenAllin / 100).ToString(),
                                           currentHand.WinningPlayerName,
                                           imageWin,
                                           currentHand.WinningPlayerNetAmountWon);

                    // The row colour matches the matrix: red when the amount won is negative,
                    // green otherwise. The Won cell also gets a dark red or dark green font.
                    this.dataGridView2.Rows[rowIndex].DefaultCellStyle.BackColor =
                        currentHand.NetAmountWon < 0M ?
                            Color.FromArgb(247, 143, 143) :
                           Color.FromArgb(170, 215, 189);

                    this.dataGridView2.Rows[rowIndex].Cells["netAmountWon"].Style.ForeColor =
                        currentHand.NetAmountWon < 0M ?
                            Color.DarkRed : Color.DarkGreen;

                    this.dataGridView2.Rows[rowIndex].Tag = currentHand;
                    this.dataGridView2.Rows[rowIndex].Selected = false;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                ErrorReporting.ErrorReporter.ShowError(ex, "Could not show hands");
            }
        }

        /// <summary>
        /// Opens the statistics help page in a new browser form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            BrowserForm form = new BrowserForm();
            form.Show();
            form.ShowResults("https://help.example/statistics", "Statistics Help", false);
        }

        /// <summary>
        /// Opens the activation form in mode 5.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ActivationForm.ShowForMode(5);
        }

        /// <summary>
        /// Shows the splash screen through the stake selection form's editor dialog.
        /// </summary>
        internal void ShowSplashScreen()
        {
            StakeSelectionForm.EditorDialog.ShowSplash();
        }
    }
}
