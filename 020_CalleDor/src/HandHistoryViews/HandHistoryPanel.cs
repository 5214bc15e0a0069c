/*
 * A Windows Forms panel that lists opponents chosen by a filter in a summary grid and, for the
 * selected opponent, that player's hands in a second grid. ShowFilterDialog copies the dialog's
 * options into fields, starts a background worker that keeps a wait form up while isBusy is true,
 * and calls LoadHands on the UI thread. LoadHands fills one summary row per OpponentRecord, tags
 * the row with it and shades stat cells that fall outside their warning band. Selecting a summary
 * row makes SummaryGrid_SelectionChanged rebuild the hand grid from that record's Hands, and
 * double-clicking a hand row replays it by game number.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Stats;
using ErrorReporting;
using Busy;
using GridControls;
using HandHistory;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using Localization;
using Overlays;
using PokerHandRules;
using Qg75SCbscvWqbgrLQPX;
namespace HandHistoryViews
{
	internal class HandHistoryPanel : UserControl
	{
		private System.ComponentModel.IContainer components;
		#region "Windows Form Designer generated code "
		/// <summary>
		/// The designer container is disposed only on an explicit dispose and only if it was
		/// created; base disposal always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Set by the constructor, so it refers to the most recently built panel.
		/// </summary>
		internal static HandHistoryPanel Instance;
		/// <summary>
		/// Raised by ShowFilterDialog around LoadHands and polled by WaitWorker_DoWork, whose loop
		/// ends when it drops back to false.
		/// </summary>
		private bool isBusy;
		/// <summary>
		/// Passed to the opponent query and used in LoadHands to choose the primary thresholds
		/// (true) or the Alt thresholds (false); starts as true.
		/// </summary>
		private bool firstOption;
		/// <summary>
		/// Passed unchanged to the opponent query; starts as true.
		/// </summary>
		private bool secondOption;
		/// <summary>
		/// Together with toDate, the date range taken from the filter dialog and passed to the
		/// opponent query.
		/// </summary>
		private DateTime fromDate;
		private DateTime toDate;
		private DateTime referenceDate;
		private DevComponents.DotNetBar.Controls.GroupPanel resultsGroupPanel;
		private CellBadgeGrid handDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn timestampColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn gameTypeColumn;
		private System.Windows.Forms.DataGridViewImageColumn holeCardsColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn preflopActionsColumn;
		private System.Windows.Forms.DataGridViewImageColumn flopCardsColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn flopActionsColumn;
		private System.Windows.Forms.DataGridViewImageColumn turnCardColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn turnActionsColumn;
		private System.Windows.Forms.DataGridViewImageColumn riverCardColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn riverActionsColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn netAmountWonColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn netBBWonColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn preflopStackColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn preflopActionColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn allInStreetColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn allInEquityColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn winningPlayerColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn winningHandColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn winningPlayerNetWonColumn;
		private System.Windows.Forms.DataGridViewImageColumn winningHand1Column;
		private System.Windows.Forms.DataGridViewTextBoxColumn winningHand2Column;
		private System.Windows.Forms.Panel buttonBarPanel;
		private DevComponents.DotNetBar.Controls.GroupPanel betterGroupPanel;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.ExpandableSplitter splitter;
		private CellBadgeGrid summaryDataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn playerNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lossCountColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn handCountColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn minAmountWonColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn totalAmountWonColumn;
		private System.Windows.Forms.Panel footerPanel;
		private System.Windows.Forms.Label infoLabel;
		/// <summary>
		/// The summary grid is docked to the top (397 px high), the splitter sits below it and the
		/// hand grid starts at y 403. The footer with the info label is docked to the bottom. The
		/// hand grid gets 21 columns here; the summary grid gets only its first five, and
		/// BuildSummaryColumns adds the rest.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandHistoryPanel));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			resultsGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			handDataGridView = new CellBadgeGrid();
			timestampColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			gameTypeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			holeCardsColumn = new System.Windows.Forms.DataGridViewImageColumn();
			preflopActionsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			flopCardsColumn = new System.Windows.Forms.DataGridViewImageColumn();
			flopActionsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			turnCardColumn = new System.Windows.Forms.DataGridViewImageColumn();
			turnActionsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			riverCardColumn = new System.Windows.Forms.DataGridViewImageColumn();
			riverActionsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			netAmountWonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			netBBWonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			preflopStackColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			preflopActionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			allInStreetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			allInEquityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			winningPlayerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			winningHandColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			winningPlayerNetWonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			winningHand1Column = new System.Windows.Forms.DataGridViewImageColumn();
			winningHand2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
			buttonBarPanel = new System.Windows.Forms.Panel();
			splitter = new DevComponents.DotNetBar.ExpandableSplitter();
			betterGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
			groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			summaryDataGridView = new CellBadgeGrid();
			playerNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			lossCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			handCountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			minAmountWonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			totalAmountWonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			footerPanel = new System.Windows.Forms.Panel();
			infoLabel = new System.Windows.Forms.Label();
			resultsGroupPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)handDataGridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)summaryDataGridView).BeginInit();
			footerPanel.SuspendLayout();
			this.SuspendLayout();
			resultsGroupPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			resultsGroupPanel.Controls.Add(handDataGridView);
			resultsGroupPanel.Controls.Add(buttonBarPanel);
			resultsGroupPanel.Controls.Add(splitter);
			resultsGroupPanel.Controls.Add(betterGroupPanel);
			resultsGroupPanel.Controls.Add(groupPanel1);
			resultsGroupPanel.Controls.Add(summaryDataGridView);
			resultsGroupPanel.Location = new System.Drawing.Point(0, 5);
			resultsGroupPanel.Name = "ResultsGroupPanel";
			resultsGroupPanel.Size = new System.Drawing.Size(930, 535);
			resultsGroupPanel.Style.BackColor = System.Drawing.Color.FromArgb(234, 233, 224);
			resultsGroupPanel.Style.BackColor2 = System.Drawing.Color.Silver;
			resultsGroupPanel.Style.BackColorGradientAngle = 90;
			resultsGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			resultsGroupPanel.Style.BorderBottomWidth = 1;
			resultsGroupPanel.Style.BorderColor = System.Drawing.Color.Gray;
			resultsGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			resultsGroupPanel.Style.BorderLeftWidth = 1;
			resultsGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			resultsGroupPanel.Style.BorderRightWidth = 1;
			resultsGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			resultsGroupPanel.Style.BorderTopWidth = 1;
			resultsGroupPanel.Style.Class = "";
			resultsGroupPanel.Style.CornerDiameter = 4;
			resultsGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			resultsGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			resultsGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			resultsGroupPanel.StyleMouseDown.Class = "";
			resultsGroupPanel.StyleMouseOver.Class = "";
			resultsGroupPanel.TabIndex = 41;
			handDataGridView.AllowUserToAddRows = false;
			handDataGridView.AllowUserToDeleteRows = false;
			handDataGridView.AllowUserToResizeColumns = false;
			handDataGridView.AllowUserToResizeRows = false;
			handDataGridView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			handDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			handDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			handDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				timestampColumn,
				gameTypeColumn,
				holeCardsColumn,
				preflopActionsColumn,
				flopCardsColumn,
				flopActionsColumn,
				turnCardColumn,
				turnActionsColumn,
				riverCardColumn,
				riverActionsColumn,
				netAmountWonColumn,
				netBBWonColumn,
				preflopStackColumn,
				preflopActionColumn,
				allInStreetColumn,
				allInEquityColumn,
				winningPlayerColumn,
				winningHandColumn,
				winningPlayerNetWonColumn,
				winningHand1Column,
				winningHand2Column});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			handDataGridView.DefaultCellStyle = dataGridViewCellStyle1;
			handDataGridView.GridColor = System.Drawing.Color.FromArgb(169, 181, 205);
			handDataGridView.HighlightSelectedColumnHeaders = false;
			handDataGridView.Location = new System.Drawing.Point(0, 403);
			handDataGridView.MultiSelect = false;
			handDataGridView.Name = "hhandDataGridView";
			handDataGridView.ReadOnly = true;
			handDataGridView.RowHeadersVisible = false;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Red;
			handDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle2;
			handDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			handDataGridView.Size = new System.Drawing.Size(928, 128);
			handDataGridView.TabIndex = 41;
			handDataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(HandGrid_CellMouseDoubleClick);
			timestampColumn.HeaderText = "Column1";
			timestampColumn.Name = "hhand_timestamp_utc";
			timestampColumn.ReadOnly = true;
			gameTypeColumn.HeaderText = "Column2";
			gameTypeColumn.Name = "game_type_desc";
			gameTypeColumn.ReadOnly = true;
			holeCardsColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle3.NullValue = resources.GetObject("DataGridViewImageColumn11");
			holeCardsColumn.DefaultCellStyle = dataGridViewCellStyle3;
			holeCardsColumn.HeaderText = "hand1_1";
			holeCardsColumn.Name = "hand1_1";
			holeCardsColumn.ReadOnly = true;
			holeCardsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			holeCardsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			holeCardsColumn.Width = 5;
			preflopActionsColumn.HeaderText = "";
			preflopActionsColumn.Name = "hand1_2";
			preflopActionsColumn.ReadOnly = true;
			preflopActionsColumn.Width = 5;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle4.NullValue = resources.GetObject("DataGridViewImageColumn21");
			flopCardsColumn.DefaultCellStyle = dataGridViewCellStyle4;
			flopCardsColumn.HeaderText = "hand2_1";
			flopCardsColumn.Name = "hand2_1";
			flopCardsColumn.ReadOnly = true;
			flopCardsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			flopCardsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			flopActionsColumn.HeaderText = "";
			flopActionsColumn.Name = "hand2_2";
			flopActionsColumn.ReadOnly = true;
			flopActionsColumn.Width = 5;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle5.NullValue = resources.GetObject("DataGridViewImageColumn31");
			turnCardColumn.DefaultCellStyle = dataGridViewCellStyle5;
			turnCardColumn.HeaderText = "hand3_1";
			turnCardColumn.Name = "hand3_1";
			turnCardColumn.ReadOnly = true;
			turnCardColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			turnCardColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			turnActionsColumn.HeaderText = "";
			turnActionsColumn.Name = "hand3_2";
			turnActionsColumn.ReadOnly = true;
			turnActionsColumn.Width = 5;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle6.NullValue = resources.GetObject("DataGridViewImageColumn41");
			riverCardColumn.DefaultCellStyle = dataGridViewCellStyle6;
			riverCardColumn.HeaderText = "hand4_1";
			riverCardColumn.Name = "hand4_1";
			riverCardColumn.ReadOnly = true;
			riverCardColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			riverCardColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			riverActionsColumn.HeaderText = "";
			riverActionsColumn.Name = "hand4_2";
			riverActionsColumn.ReadOnly = true;
			riverActionsColumn.Width = 5;
			dataGridViewCellStyle7.Format = "N2";
			netAmountWonColumn.DefaultCellStyle = dataGridViewCellStyle7;
			netAmountWonColumn.HeaderText = "net_amount_won";
			netAmountWonColumn.Name = "net_amount_won";
			netAmountWonColumn.ReadOnly = true;
			dataGridViewCellStyle8.Format = "N2";
			netBBWonColumn.DefaultCellStyle = dataGridViewCellStyle8;
			netBBWonColumn.HeaderText = "net_BB_won";
			netBBWonColumn.Name = "net_BB_won";
			netBBWonColumn.ReadOnly = true;
			preflopStackColumn.HeaderText = "preflop_stack";
			preflopStackColumn.Name = "preflop_stack";
			preflopStackColumn.ReadOnly = true;
			preflopActionColumn.HeaderText = "preflop_actions";
			preflopActionColumn.Name = "preflop_actions";
			preflopActionColumn.ReadOnly = true;
			allInStreetColumn.HeaderText = "all_in_stage";
			allInStreetColumn.Name = "allin_street";
			allInStreetColumn.ReadOnly = true;
			allInEquityColumn.HeaderText = "allin_equity";
			allInEquityColumn.Name = "allin_equity";
			allInEquityColumn.ReadOnly = true;
			winningPlayerColumn.HeaderText = "winning_player";
			winningPlayerColumn.Name = "winning_player";
			winningPlayerColumn.ReadOnly = true;
			winningHandColumn.HeaderText = "winning_hand";
			winningHandColumn.Name = "winning_hand";
			winningHandColumn.ReadOnly = true;
			winningPlayerNetWonColumn.HeaderText = "winning_player_net_amount_won";
			winningPlayerNetWonColumn.Name = "winning_player_net_amount_won";
			winningPlayerNetWonColumn.ReadOnly = true;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle9.NullValue = resources.GetObject("DataGridViewImageColumn51");
			winningHand1Column.DefaultCellStyle = dataGridViewCellStyle9;
			winningHand1Column.HeaderText = "winning_hand1";
			winningHand1Column.Name = "winning_hand1";
			winningHand1Column.ReadOnly = true;
			winningHand1Column.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			winningHand1Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			winningHand2Column.HeaderText = "winning_hand2";
			winningHand2Column.Name = "winning_hand2";
			winningHand2Column.ReadOnly = true;
			buttonBarPanel.Location = new System.Drawing.Point(3, 594);
			buttonBarPanel.Name = "hButtonBarPanel";
			buttonBarPanel.Size = new System.Drawing.Size(913, 60);
			buttonBarPanel.TabIndex = 42;
			splitter.BackColor2 = System.Drawing.Color.FromArgb(39, 47, 57);
			splitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			splitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			splitter.Dock = System.Windows.Forms.DockStyle.Top;
			splitter.Expandable = false;
			splitter.ExpandActionDoubleClick = true;
			splitter.ExpandFillColor = System.Drawing.Color.FromArgb(39, 47, 57);
			splitter.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			splitter.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			splitter.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			splitter.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
			splitter.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			splitter.GripLightColor = System.Drawing.Color.FromArgb(253, 253, 255);
			splitter.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			splitter.HotBackColor = System.Drawing.Color.FromArgb(205, 233, 249);
			splitter.HotBackColor2 = System.Drawing.Color.FromArgb(42, 125, 188);
			splitter.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			splitter.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			splitter.HotExpandFillColor = System.Drawing.Color.FromArgb(39, 47, 57);
			splitter.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			splitter.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			splitter.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			splitter.HotGripDarkColor = System.Drawing.Color.FromArgb(39, 47, 57);
			splitter.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			splitter.HotGripLightColor = System.Drawing.Color.FromArgb(253, 253, 255);
			splitter.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			splitter.Location = new System.Drawing.Point(0, 397);
			splitter.Name = "expandableSplitter2";
			splitter.Size = new System.Drawing.Size(928, 6);
			splitter.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
			splitter.TabIndex = 40;
			splitter.TabStop = false;
			betterGroupPanel.BackColor = System.Drawing.Color.Transparent;
			betterGroupPanel.CanvasColor = System.Drawing.Color.Transparent;
			betterGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			betterGroupPanel.Font = new System.Drawing.Font("Georgia", 10f, System.Drawing.FontStyle.Bold);
			betterGroupPanel.Location = new System.Drawing.Point(1000, 352);
			betterGroupPanel.Name = "grpPanelBetter";
			betterGroupPanel.Size = new System.Drawing.Size(260, 207);
			betterGroupPanel.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
			betterGroupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBackground;
			betterGroupPanel.Style.BackColorGradientAngle = 90;
			betterGroupPanel.Style.BorderBottomWidth = 1;
			betterGroupPanel.Style.BorderColor = System.Drawing.Color.DarkSalmon;
			betterGroupPanel.Style.BorderLeftWidth = 1;
			betterGroupPanel.Style.BorderRightWidth = 1;
			betterGroupPanel.Style.BorderTopWidth = 1;
			betterGroupPanel.Style.Class = "";
			betterGroupPanel.Style.CornerDiameter = 10;
			betterGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			betterGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			betterGroupPanel.Style.TextColor = System.Drawing.Color.DarkRed;
			betterGroupPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
			betterGroupPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			betterGroupPanel.StyleMouseDown.Class = "";
			betterGroupPanel.StyleMouseOver.Class = "";
			betterGroupPanel.TabIndex = 17;
			betterGroupPanel.Visible = false;
			groupPanel1.BackColor = System.Drawing.Color.Transparent;
			groupPanel1.CanvasColor = System.Drawing.Color.Transparent;
			groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			groupPanel1.Font = new System.Drawing.Font("Georgia", 10f, System.Drawing.FontStyle.Bold);
			groupPanel1.Location = new System.Drawing.Point(1000, 56);
			groupPanel1.Name = "GroupPanel1";
			groupPanel1.Size = new System.Drawing.Size(276, 213);
			groupPanel1.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
			groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.GroupBackground;
			groupPanel1.Style.BackColorGradientAngle = 90;
			groupPanel1.Style.BorderBottomWidth = 1;
			groupPanel1.Style.BorderColor = System.Drawing.Color.DarkSalmon;
			groupPanel1.Style.BorderLeftWidth = 1;
			groupPanel1.Style.BorderRightWidth = 1;
			groupPanel1.Style.BorderTopWidth = 1;
			groupPanel1.Style.Class = "";
			groupPanel1.Style.CornerDiameter = 10;
			groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			groupPanel1.Style.TextColor = System.Drawing.Color.DarkRed;
			groupPanel1.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
			groupPanel1.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			groupPanel1.StyleMouseDown.Class = "";
			groupPanel1.StyleMouseOver.Class = "";
			groupPanel1.TabIndex = 18;
			summaryDataGridView.AllowUserToAddRows = false;
			summaryDataGridView.AllowUserToDeleteRows = false;
			summaryDataGridView.AllowUserToResizeColumns = false;
			summaryDataGridView.AllowUserToResizeRows = false;
			summaryDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			summaryDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			summaryDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				playerNameColumn,
				lossCountColumn,
				handCountColumn,
				minAmountWonColumn,
				totalAmountWonColumn});
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			summaryDataGridView.DefaultCellStyle = dataGridViewCellStyle10;
			summaryDataGridView.Dock = System.Windows.Forms.DockStyle.Top;
			summaryDataGridView.GridColor = System.Drawing.Color.FromArgb(169, 181, 205);
			summaryDataGridView.HighlightSelectedColumnHeaders = false;
			summaryDataGridView.Location = new System.Drawing.Point(0, 0);
			summaryDataGridView.MultiSelect = false;
			summaryDataGridView.Name = "myHandDataGridView";
			summaryDataGridView.ReadOnly = true;
			summaryDataGridView.RowHeadersVisible = false;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Red;
			summaryDataGridView.RowsDefaultCellStyle = dataGridViewCellStyle11;
			summaryDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			summaryDataGridView.Size = new System.Drawing.Size(928, 397);
			summaryDataGridView.TabIndex = 38;
			summaryDataGridView.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(SummaryGrid_CellMouseEnter);
			summaryDataGridView.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(SummaryGrid_CellMouseLeave);
			summaryDataGridView.SelectionChanged += new System.EventHandler(SummaryGrid_SelectionChanged);
			playerNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			playerNameColumn.DefaultCellStyle = dataGridViewCellStyle12;
			playerNameColumn.HeaderText = StringTable.StringTable.GetString(122702);
			playerNameColumn.Name = StringTable.StringTable.GetString(122722);
			playerNameColumn.ReadOnly = true;
			playerNameColumn.Width = 79;
			lossCountColumn.HeaderText = StringTable.StringTable.GetString(122750);
			lossCountColumn.Name = StringTable.StringTable.GetString(122762);
			lossCountColumn.ReadOnly = true;
			handCountColumn.HeaderText = StringTable.StringTable.GetString(122782);
			handCountColumn.Name = StringTable.StringTable.GetString(122798);
			handCountColumn.ReadOnly = true;
			minAmountWonColumn.HeaderText = StringTable.StringTable.GetString(122822);
			minAmountWonColumn.Name = StringTable.StringTable.GetString(122850);
			minAmountWonColumn.ReadOnly = true;
			totalAmountWonColumn.HeaderText = StringTable.StringTable.GetString(122884);
			totalAmountWonColumn.Name = StringTable.StringTable.GetString(122908);
			totalAmountWonColumn.ReadOnly = true;
			footerPanel.BackgroundImage = CalleDor._5.Properties.Resources.BitmapResource016();
			footerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			footerPanel.Controls.Add(infoLabel);
			footerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			footerPanel.Location = new System.Drawing.Point(0, 537);
			footerPanel.Name = "pbxOk";
			footerPanel.Size = new System.Drawing.Size(933, 71);
			footerPanel.TabIndex = 42;
			infoLabel.BackColor = System.Drawing.Color.Transparent;
			infoLabel.Dock = System.Windows.Forms.DockStyle.Fill;
			infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
			infoLabel.Location = new System.Drawing.Point(0, 0);
			infoLabel.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
			infoLabel.Name = "Label1";
			infoLabel.Size = new System.Drawing.Size(933, 71);
			infoLabel.TabIndex = 0;
			infoLabel.Text = "Cliquez sur Run pour lancer l'analyse.\r\nEst considéré comme main gagnante: la ma" + "in ou le joueur qui a pris le plus dans le pot." + "\r\nSi plusieurs joueurs ont p" + "ris le même montant, je considère chacun gagnant." + "\r\nNombre de mains analysées" + ": " + "0" + "";
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(footerPanel);
			this.Controls.Add(resultsGroupPanel);
			this.Name = "EvDiffForm";
			Padding = new System.Windows.Forms.Padding(0, 0, 0, 55);
			Size = new System.Drawing.Size(933, 663);
			resultsGroupPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)handDataGridView).EndInit();
			((System.ComponentModel.ISupportInitialize)summaryDataGridView).EndInit();
			footerPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// The user locale is cached and English culture applied before the controls are built.
		/// LoadHands and SummaryGrid_SelectionChanged call RestoreUserLocale when they finish.
		/// </summary>
		public HandHistoryPanel() : base()
		{
			Bootstrap.Helpers2.DoNothing();
			components = null;
			isBusy = false;
			firstOption = true;
			secondOption = true;
			LocaleSwitcher.CacheUserLocale();
			LocaleSwitcher.ApplyEnglishCulture();
			InitializeComponent();
			Instance = this;
			// Set after InitializeComponent because the grid does not exist before it.
			summaryDataGridView.centerText = true;
		}
		/// <summary>
		/// Overwrites the header texts set by the designer for the five fixed summary columns with
		/// translated strings; the total column's header gets ten trailing spaces.
		/// </summary>
		internal void ApplyLocalizedText()
		{
			infoLabel.Text = Localizer.Translate(StringTable.StringTable.GetString(123054));
			playerNameColumn.HeaderText = Localizer.Translate(StringTable.StringTable.GetString(123066));
			lossCountColumn.HeaderText = Localizer.Translate(StringTable.StringTable.GetString(123078));
			handCountColumn.HeaderText = Localizer.Translate(StringTable.StringTable.GetString(123090));
			minAmountWonColumn.HeaderText = Localizer.Translate(StringTable.StringTable.GetString(123102));
			totalAmountWonColumn.HeaderText = Localizer.Translate(StringTable.StringTable.GetString(123114)) + "          ";
		}
		/// <summary>
		/// Appends 32 stat columns after the five designer columns, each using the same string as
		/// name and header, so the summary grid holds 37 columns. LoadHands adds 37 values per row
		/// and reads stat i at cell i + 5, so this must run once before loading. A second call
		/// would append the columns again. Both grids then size every column to its cells.
		/// </summary>
		public void BuildSummaryColumns()
		{
			string[] columnNames = new string[] {
				StringTable.StringTable.GetString(123138),
				StringTable.StringTable.GetString(123152),
				StringTable.StringTable.GetString(123164),
				StringTable.StringTable.GetString(123196),
				StringTable.StringTable.GetString(123210),
				StringTable.StringTable.GetString(123240),
				StringTable.StringTable.GetString(123264),
				StringTable.StringTable.GetString(123276),
				StringTable.StringTable.GetString(123290),
				StringTable.StringTable.GetString(123304),
				StringTable.StringTable.GetString(123318),
				StringTable.StringTable.GetString(123328),
				StringTable.StringTable.GetString(123340),
				StringTable.StringTable.GetString(123362),
				StringTable.StringTable.GetString(123384),
				StringTable.StringTable.GetString(123408),
				StringTable.StringTable.GetString(123432),
				StringTable.StringTable.GetString(123472),
				StringTable.StringTable.GetString(123496),
				StringTable.StringTable.GetString(123534),
				StringTable.StringTable.GetString(123576),
				StringTable.StringTable.GetString(123598),
				StringTable.StringTable.GetString(123626),
				StringTable.StringTable.GetString(123656),
				StringTable.StringTable.GetString(123686),
				StringTable.StringTable.GetString(123716),
				StringTable.StringTable.GetString(123738),
				StringTable.StringTable.GetString(123798),
				StringTable.StringTable.GetString(123844),
				StringTable.StringTable.GetString(123880),
				StringTable.StringTable.GetString(123916),
				StringTable.StringTable.GetString(123952)
			};
			string[] names = columnNames;
			foreach (string name in names) {
				string column = name;
				int newitem = summaryDataGridView.Columns.Add(column, column);
			}
			int i = 0;
			int lastSummaryIndex = summaryDataGridView.Columns.Count - 1;
			for (i = 0; i <= lastSummaryIndex; i++) {
				summaryDataGridView.Columns[i].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			}
			int lastHandIndex = handDataGridView.Columns.Count - 1;
			for (i = 0; i <= lastHandIndex; i++) {
				handDataGridView.Columns[i].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			}
		}
		/// <summary>
		/// Returns true only when the dialog closes with OK. The load itself runs synchronously on
		/// the UI thread while the worker shows the wait form.
		/// </summary>
		public bool ShowFilterDialog()
		{
			FilterDialog filterDialog = new FilterDialog();
			if (filterDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				// Processes pending window messages so the area under the closed dialog can
				// repaint before the blocking load starts.
				Application.DoEvents();
				var worker = new System.ComponentModel.BackgroundWorker();
				worker.DoWork += WaitWorker_DoWork;
				worker.RunWorkerAsync();
				isBusy = true;
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				// LoadHands reads these fields, not parameters, so they must be copied before it
				// is called.
				firstOption = filterDialog.FirstOption;
				secondOption = filterDialog.SecondOption;
				fromDate = filterDialog.FromDate;
				toDate = filterDialog.ToDate;
				LoadHands(filterDialog.TopCount);
				this.Cursor = System.Windows.Forms.Cursors.Default;
				isBusy = false;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Runs on the worker thread. The wait form is centred horizontally on the panel and
		/// vertically on the summary grid. For example, with origin (100, 200), Width 933, a
		/// 200×100 form and grid height 397, the form is placed at (466, 348). The position is
		/// recomputed on every pass of a message-pumping loop that exits once isBusy is false.
		/// </summary>
		private void WaitWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			WaitForm waitForm = new WaitForm(false);
			System.Drawing.Point origin = PointToScreen(summaryDataGridView.Location);
			waitForm.Location = new System.Drawing.Point(origin.X + Width / 2 - waitForm.Width / 2, origin.Y + summaryDataGridView.Height / 2 - waitForm.Height / 2);
			waitForm.SetTopMost(true);
			waitForm.Show();
			waitForm.Location = new System.Drawing.Point(origin.X + Width / 2 - waitForm.Width / 2, origin.Y + summaryDataGridView.Height / 2 - waitForm.Height / 2);
			while (isBusy) {
				waitForm.Location = new System.Drawing.Point(origin.X + Width / 2 - waitForm.Width / 2, origin.Y + summaryDataGridView.Height / 2 - waitForm.Height / 2);
				Application.DoEvents();
			}
			waitForm.Close();
		}
		/// <summary>
		/// Clears both grids, then adds one summary row per opponent returned for the given count,
		/// options and date range. Any exception is reported rather than thrown, and the locale is
		/// restored in both cases.
		/// </summary>
		public void LoadHands(int count)
		{
			CalleDor.@_.Logger.Log(StringTable.StringTable.GetString(123988) + count.ToString() + StringTable.StringTable.GetString(124024) + firstOption.ToString());
			// English culture stays active for the whole fill, so the double.Parse further down
			// reads cell text under the same culture that formatted it.
			LocaleSwitcher.ApplyEnglishCulture();
			try {
				string[] statNames = Localizer.GetStatNames(false, false);
				System.Collections.Hashtable statRanges = Localizer.GetStatRanges();
				System.Collections.Generic.List<OpponentRecord> opponents = OpponentRecord.GetTopOpponents(count, firstOption, secondOption, fromDate, toDate);
				summaryDataGridView.Rows.Clear();
				handDataGridView.Rows.Clear();
				foreach (OpponentRecord item in opponents) {
					PlayerStats stats = item.Stats;
					// The 37 values go into the columns in order: five record fields, then 32
					// stats. Each stat at or below zero shows as 0; any other stat is rounded to
					// two places, so 23.456 becomes 23.46 and -1.5 becomes 0.
					int rowIndex = summaryDataGridView.Rows.Add(item.PlayerName, item.LossCount, item.WinCount, item.MinAmountWon, item.TotalAmountWon, (stats.VpipPercent <= 0f ? 0 : Math.Round((double)stats.VpipPercent, 2)), (stats.PfrPercent <= 0f ? 0 : Math.Round((double)stats.PfrPercent, 2)), (stats.AggressionPercent <= 0f ? 0 : Math.Round((double)stats.AggressionPercent, 2)), (stats.CheckPercent <= 0f ? 0 : Math.Round((double)stats.CheckPercent, 2)), (stats.FoldToBetPercent <= 0f ? 0 : Math.Round((double)stats.FoldToBetPercent, 2)), (stats.FourthAltPercent <= 0f ? 0 : Math.Round((double)stats.FourthAltPercent, 2)), (stats.FoldToStealPercent <= 0f ? 0 : Math.Round((double)stats.FoldToStealPercent, 2)), (stats.CBetPercent <= 0f ? 0 : Math.Round((double)stats.CBetPercent, 2)), (stats.CBetFoldPercent <= 0f ? 0 : Math.Round((double)stats.CBetFoldPercent, 2)), (stats.CallTwoBetPercent <= 0f ? 0 : Math.Round((double)stats.CallTwoBetPercent, 2)), (stats.AggressionFactor <= 0f ? 0 : Math.Round((double)stats.AggressionFactor, 2)), (stats.DonkPercent2 <= 0f ? 0 : Math.Round((double)stats.DonkPercent2, 2)), (stats.LimpPercent <= 0f ? 0 : Math.Round((double)stats.LimpPercent, 2)), (stats.FourBetPercent <= 0f ? 0 : Math.Round((double)stats.FourBetPercent, 2)), (stats.ColdCallPercent <= 0f ? 0 : Math.Round((double)stats.ColdCallPercent, 2)), (stats.ColdCallPercent2 <= 0f ? 0 : Math.Round((double)stats.ColdCallPercent2, 2)), (stats.CheckRaisePercent <= 0f ? 0 : Math.Round((double)stats.CheckRaisePercent, 2)), (stats.CBetFlopPercent <= 0f ? 0 : Math.Round((double)stats.CBetFlopPercent, 2)), (stats.CBetTurnPercent <= 0f ? 0 : Math.Round((double)stats.CBetTurnPercent, 2)), (stats.AggressionFrequency <= 0f ? 0 : Math.Round((double)stats.AggressionFrequency, 2)), (stats.DonkPercent <= 0f ? 0 : Math.Round((double)stats.DonkPercent, 2)), (stats.CheckRaisePercent2 <= 0f ? 0 : Math.Round((double)stats.CheckRaisePercent2, 2)), (stats.DelayedCBetPercent <= 0f ? 0 : Math.Round((double)stats.DelayedCBetPercent, 2)), (stats.AllInPercent <= 0f ? 0 : Math.Round((double)stats.AllInPercent, 2)), (stats.RiverBetPercent <= 0f ? 0 : Math.Round((double)stats.RiverBetPercent, 2)), (stats.LuckFactor <= 0f ? 0 : Math.Round((double)stats.LuckFactor, 2)), (stats.NetWon <= 0f ? 0 : Math.Round((double)stats.NetWon, 2)), (stats.AggressionIndex <= 0f ? 0 : Math.Round((double)stats.AggressionIndex, 2)), (stats.BlindStealPercent <= 0f ? 0 : Math.Round((double)stats.BlindStealPercent, 2)), (stats.Confidence <= 0f ? 0 : Math.Round((double)stats.Confidence, 2)), (stats.BlindStealSuccessPercent <= 0f ? 0 : Math.Round((double)stats.BlindStealSuccessPercent, 2)), (stats.Momentum <= 0f ? 0 : Math.Round((double)stats.Momentum, 2)));
					int lastStatIndex = statNames.Length - 1;
					// statNames[i] is assumed to describe the stat in column i + 5, so the stat
					// names must follow the column order. A name list longer than 32 would index
					// past the last column; the exception is caught and reported.
					for (int i = 0; i <= lastStatIndex; i++) {
						// If the name has no entry in the table, range is null and the threshold
						// reads below throw into the catch block.
						Measurements.ChartQuery range = statRanges[statNames[i]] as Measurements.ChartQuery;
						double limit1 = 0d;
						double limit2 = 0d;
						double limit3 = 0d;
						double limit4 = 0d;
						double warnHigh = 0d;
						double warnLow = 0d;
						double normalHigh = 0d;
						double normalLow = 0d;
						// Only the fifth to eighth thresholds take part in the comparisons below.
						if (firstOption) {
							limit1 = range.Threshold1;
							limit2 = range.Threshold2;
							limit3 = range.Threshold3;
							limit4 = range.Threshold4;
							warnHigh = range.Threshold5;
							warnLow = range.Threshold6;
							normalHigh = range.Threshold7;
							normalLow = range.Threshold8;
						} else {
							limit1 = range.AltThreshold1;
							limit2 = range.AltThreshold2;
							limit3 = range.AltThreshold3;
							limit4 = range.AltThreshold4;
							warnHigh = range.AltThreshold5;
							warnLow = range.AltThreshold6;
							normalHigh = range.AltThreshold7;
							normalLow = range.AltThreshold8;
						}
						// Reads back the value that was just displayed, so a value clamped to 0
						// above is compared as 0.
						double currlvl = double.Parse(summaryDataGridView.Rows[rowIndex].Cells[i + 5].Value.ToString());
						// There are three bands. Values inside [normalLow, normalHigh] and values
						// between the normal and warning bounds are left as they are; only values
						// beyond the warning bounds are shaded. With normal 15–30 and warn 10–40,
						// 35 stays plain, while 45 or 0 turns red.
						if ((((currlvl <= normalHigh) && (currlvl >= normalLow))))
						{
						} else if ((((currlvl > normalHigh & currlvl <= warnHigh)) | ((currlvl < normalLow & currlvl >= warnLow)))) {
						} else if ((((currlvl > warnHigh | currlvl < warnLow))))
						{
							summaryDataGridView.Rows[rowIndex].Cells[i + 5].Style.BackColor = Color.FromArgb(247, 143, 143);
						}
						// Colours the total cell, which is looked up by a string-table name: dark
						// red when the total is negative, dark green otherwise.
						summaryDataGridView.Rows[rowIndex].Cells[StringTable.StringTable.GetString(124030)].Style.ForeColor = item.TotalAmountWon < 0 ? Color.DarkRed : Color.DarkGreen;
						// The tag is what SummaryGrid_SelectionChanged reads to find this
						// opponent's hands.
						summaryDataGridView.Rows[rowIndex].Tag = item;
						// With no row selected, SelectionChanged returns early, so the hand grid
						// stays empty after a load until a row is picked.
						summaryDataGridView.Rows[rowIndex].Selected = false;
					}
				}
			} catch (Exception ex) {
				// Ends the wait loop even if the load failed; ShowFilterDialog still returns true
				// because the exception is handled here.
				isBusy = false;
				ErrorReporter.Report(ex, StringTable.StringTable.GetString(124054));
			}
			LocaleSwitcher.RestoreUserLocale();
			CalleDor.@_.Logger.Log(StringTable.StringTable.GetString(124086));
		}
		private void SummaryGrid_CellMouseEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}
		private void SummaryGrid_CellMouseLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
		}
		/// <summary>
		/// Rebuilds the hand grid for the first selected summary row. An exception is reported, and
		/// rows added before it stay in the grid.
		/// </summary>
		private void SummaryGrid_SelectionChanged(object sender, System.EventArgs e)
		{
			if (summaryDataGridView.SelectedRows.Count == 0) {
				return;
			}
			try {
				handDataGridView.Rows.Clear();
				OpponentRecord opponent = summaryDataGridView.SelectedRows[0].Tag as OpponentRecord;
				// This return comes before the culture switch, so no locale needs restoring.
				if (opponent == null) {
					return;
				}
				LocaleSwitcher.ApplyEnglishCulture();
				foreach (IHM2PlayerHand hand in opponent.Hands) {
					// The code assumes at least two hole cards; fewer throws, and the exception is
					// reported.
					Image holecard1 = HandSummary.BuildCardsImage(new string[] { hand.HoleCardsAsIntArray[0].ToString(), hand.HoleCardsAsIntArray[1].ToString() });
					Image winninghandcard1 = null;
					// Winning cards are drawn only when there are exactly two, and flop cards only
					// when there are exactly three; otherwise an empty card image is used.
					if ((hand.WinningHoleCards == null || hand.WinningHoleCards.Length != 2)) {
						winninghandcard1 = HandSummary.BuildCardsImage(new string[] { });
					} else {
						winninghandcard1 = HandSummary.BuildCardsImage(new string[] { hand.WinningHoleCards[0].ToString(), hand.WinningHoleCards[1].ToString() });
					}
					Image flopcard1 = null;
					if ((hand.FlopCardsAsIntArray == null || hand.FlopCardsAsIntArray.Length != 3)) {
						flopcard1 = HandSummary.BuildCardsImage(new string[] { });
					} else {
						flopcard1 = HandSummary.BuildCardsImage(new string[] { hand.FlopCardsAsIntArray[0].ToString(), hand.FlopCardsAsIntArray[1].ToString(), hand.FlopCardsAsIntArray[2].ToString() });
					}
					Image riverthenturncard1 = HandSummary.BuildCardsImage(new string[] { hand.RiverCard.ToString() });
					Image turncard1 = HandSummary.BuildCardsImage(new string[] { hand.TurnCard.ToString() });
					string preflopActionFacingStr = "";
					// Facing-action types not listed here show as an empty string.
					switch (hand.PreflopActionFacingPlayer) {
						case PreflopActionFacingPlayerType.ThreeBet:
							preflopActionFacingStr = "3B";
							break;
						case PreflopActionFacingPlayerType.LimpSingle:
							preflopActionFacingStr = "L";
							break;
						case PreflopActionFacingPlayerType.LimpMultiway:
							preflopActionFacingStr = "MW";
							break;
						case PreflopActionFacingPlayerType.FourBet:
							preflopActionFacingStr = "4B";
							break;
						case PreflopActionFacingPlayerType.FiveBet:
							preflopActionFacingStr = "5B";
							break;
						case PreflopActionFacingPlayerType.Raise:
							preflopActionFacingStr = "R";
							break;
						default:
							preflopActionFacingStr = "";
							break;
					}
					string posStr = "";
					// Positions not listed here show as an empty string.
					switch (hand.Position) {
						case PositionType.Small_Blind:
							posStr = "SB";
							break;
						case PositionType.Dealer:
							posStr = "BU";
							break;
						case PositionType.Cutoff:
							posStr = "CO";
							break;
						case PositionType.Big_Blind:
							posStr = "BB";
							break;
						case PositionType.Early:
							posStr = "ERLY";
							break;
						case PositionType.Middle:
							posStr = "MID";
							break;
						default:
							posStr = "";
							break;
					}
					// The 21 values fill the columns by position, not by column name. For example,
					// the EV difference is the 13th value and lands in the column built as
					// preflopStackColumn. Net big blinds are the net amount over the big blind
					// size, so 12.50 at a 0.50 blind gives 25. 250 cents of EV difference shows as
					// 2.5. An all-in street of NONE and an equity of -1 both show blank.
					int rindex = handDataGridView.Rows.Add(hand.HandTimestamp, hand.GameTypeDescription, holecard1, hand.PreflopActionsString, flopcard1, hand.FlopActionsString, turncard1, hand.TurnActionsString, riverthenturncard1, hand.RiverActionsString, hand.NetAmountWon, (hand.NetAmountWon / hand.HandBigBlindSize), (hand.EVDifferenceInCents / 100.0), posStr, preflopActionFacingStr, hand.preflop_action_string(), (hand.StreetWentAllIn == StreetType.NONE ? "" : hand.StreetWentAllIn.ToString()), (hand.EquityPCTWhenAllin == -1 ? "" : (hand.EquityPCTWhenAllin / 100).ToString()), hand.WinningPlayerName, winninghandcard1, hand.WinningPlayerNetAmountWon);
					// Losing hands get a red row and all others, including break-even hands, a
					// green row.
					handDataGridView.Rows[rindex].DefaultCellStyle.BackColor = (hand.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189));
					handDataGridView.Rows[rindex].Cells[StringTable.StringTable.GetString(124320)].Style.ForeColor = (hand.NetAmountWon < 0 ? Color.DarkRed : Color.DarkGreen);
					// The tag is what the double-click handler reads to find the game number.
					handDataGridView.Rows[rindex].Tag = hand;
					handDataGridView.Rows[rindex].Selected = false;
				}
			} catch (Exception ex) {
				ErrorReporter.Report(ex, StringTable.StringTable.GetString(124344));
			}
			LocaleSwitcher.RestoreUserLocale();
		}
		private void HandGrid_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			// A double-click on the header row has RowIndex -1 and does nothing.
			if (e.RowIndex == -1) {
				return;
			}
			IHM2PlayerHand hand = handDataGridView.Rows[e.RowIndex].Tag as IHM2PlayerHand;
			CalleDor._5.LeakBusterControl.Instance.ReplayHand2(hand.GameNumber);
		}
		/// <summary>
		/// Asks the shared filter dialog instance to reload its contents.
		/// </summary>
		internal void RefreshFilters()
		{
			FilterDialog.Instance.Reload();
		}
	}
}
