/*
 * A user control that lays out a table of small panels, with one row for each entry in the
 * positions list and one column for each bucket in HandRecord.allBuckets, and shows a net amount
 * with a summary text. The constructor fills the position labels, sets the starting state and runs
 * the designer setup. Outside design mode it also stores the control in the static Instance.
 * RefreshTable rebuilds the table from HandRecord.FindHandGroupValue, and each filled cell carries
 * a StatNode in its Tag for the mouse handlers it is wired to. ShowNetResult writes a rounded
 * amount, colours it by sign, and builds the summary from BuildSelections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Text;
using DotNetBar = DevComponents.DotNetBar;
using Grid;
using HandGrouping;
using PokerHandRecords;
using Filters;
using Widgets;

namespace App.Selection
{
	internal partial class DateRangePanel : UserControl
	{
		/// <summary>
		/// Set by the constructor to the most recently created instance, but only when it is not
		/// running in the designer.
		/// </summary>
		internal static DateRangePanel Instance;
		/// <summary>
		/// Row labels for the table, in display order; RefreshTable makes one row per entry.
		/// </summary>
		private List<string> positions;
		private List<HandRecord> handRecords;
		private List<StatNode> hands;
		private int activeIndex;
		private RadioButton[] SeatRadioButtons;
		private RadioButton[] FormatRadioButtons;
		private bool isLoaded;
		/// <summary>
		/// Starts as true in the constructor.
		/// </summary>
		private bool isIdleRefreshPending;
		internal bool suppressRefresh;
		private int lastStakeIndex;
		private ElbeNex.Stake currentStake;
		private DateRangeForm filterOptions;
		private DateTime startDate;
		private DateTime endDate;
		private IContainer components;
		private Panel pnlGraphAttachHolder;
		private SplitContainer mainSplitContainer;
		private Splitter splitter;
		private SplitContainer gridSplitContainer;
		private DotNetBar.Controls.GroupPanel filterGroupPanel;
		private RadioButton SeatTwoRadio;
		private StickyGrid handsGrid;
		private RadioButton SeatFiveRadio;
		private RadioButton SeatSixRadio;
		private RadioButton SeatThreeRadio;
		private RadioButton FormatSevenRadio;
		private Panel stakePanel;
		private ComboBox stakeCombo;
		private Label stakeLabel;
		private Label titleLabel;
		private ToolTip toolTip;
		private Panel pnlOffsets;
		private Label summaryLabel;
		private Label statusLabel;
		private Label lblNetSpend2;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private PictureBox pictureBox3;
		private PictureBox pictureBox4;
		private PictureBox pictureBox5;
		private PictureBox pictureBox6;
		private Label legendLabel1;
		private Label legendLabel2;
		private Label legendLabel3;
		private Label legendLabel4;
		private Label legendLabel5;
		private Label legendLabel6;
		private HoverButton rangeLabel;
		private HoverButton infoPopup;
		private DataGridViewTextBoxColumn column1;
		private DataGridViewTextBoxColumn column2;
		private DataGridViewImageColumn column3;
		private DataGridViewTextBoxColumn column4;
		private DataGridViewImageColumn column5;
		private DataGridViewTextBoxColumn column6;
		private DataGridViewImageColumn column7;
		private DataGridViewTextBoxColumn column8;
		private DataGridViewImageColumn column9;
		private DataGridViewTextBoxColumn column10;
		private DataGridViewTextBoxColumn column11;
		private DataGridViewTextBoxColumn column12;
		private DataGridViewTextBoxColumn column13;
		private DataGridViewTextBoxColumn column14;
		private DataGridViewTextBoxColumn column15;
		private DataGridViewTextBoxColumn column16;
		private DataGridViewTextBoxColumn column17;
		private DataGridViewTextBoxColumn column18;
		private DataGridViewTextBoxColumn column19;
		private DataGridViewImageColumn column20;
		private DataGridViewTextBoxColumn column21;
		private DotNetBar.PanelEx panelEx1;
		private DotNetBar.PanelEx pnlTopItemPanel;
		private DotNetBar.PanelEx panelEx2;
		private DotNetBar.PanelEx panelEx3;
		private DotNetBar.PanelEx panelEx4;
		private DotNetBar.PanelEx panelEx5;
		private DotNetBar.PanelEx panelEx6;
		private DotNetBar.PanelEx panelEx7;
		private DotNetBar.PanelEx panelEx8;
		private RadioButton SeatFourRadio;
		private DotNetBar.ExpandablePanel expandablePanel1;
		private RadioButton FormatNineRadio;
		private RadioButton FormatEightRadio;
		private DotNetBar.ExpandablePanel expandablePanel2;
		private DotNetBar.ExpandablePanel expandablePanel3;
		private Label headerLabel1;
		private Label headerLabel2;
		private Label headerLabel3;
		private Label headerLabel4;
		private Label headerLabel5;
		private Label headerLabel6;
		private Label headerLabel7;
		private Label headerLabel8;
		private Label headerLabel9;
		private Label headerLabel10;
		private Label headerLabel11;
		private Label headerLabel12;
		private Label headerLabel13;
		private Label headerLabel14;
		private Label headerLabel15;
		private Label headerLabel16;
		private Label headerLabel17;
		private Label headerLabel18;
		private RadioButton SeatOneRadio;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateRangePanel()
		{
			// Seventeen labels from the string table, so RefreshTable draws seventeen rows.
			positions = new List<string>(new[]
			{
				StringTable.StringTable.GetString(127164),
				StringTable.StringTable.GetString(127170),
				StringTable.StringTable.GetString(127176),
				StringTable.StringTable.GetString(127182),
				StringTable.StringTable.GetString(127188),
				StringTable.StringTable.GetString(127194),
				StringTable.StringTable.GetString(127200),
				StringTable.StringTable.GetString(127206),
				StringTable.StringTable.GetString(127212),
				StringTable.StringTable.GetString(127218),
				StringTable.StringTable.GetString(127226),
				StringTable.StringTable.GetString(127234),
				StringTable.StringTable.GetString(127242),
				StringTable.StringTable.GetString(127250),
				StringTable.StringTable.GetString(127258),
				StringTable.StringTable.GetString(127266),
				StringTable.StringTable.GetString(127274)
			});
			handRecords = new List<HandRecord>();
			hands = new List<StatNode>();
			activeIndex = 0;
			isLoaded = false;
			isIdleRefreshPending = true;
			suppressRefresh = false;
			lastStakeIndex = 0;
			currentStake = null;
			filterOptions = new DateRangeForm(true, false, true);
			components = null;
			InitializeComponent();
			// These arrays group the designer-created radio buttons in the order listed here, so
			// they can be handled by index.
			SeatRadioButtons = new[] { SeatOneRadio, SeatTwoRadio, SeatThreeRadio, SeatFourRadio, SeatSixRadio, SeatFiveRadio };
			FormatRadioButtons = new[] { FormatSevenRadio, FormatEightRadio, FormatNineRadio };
			if (Guards.DesignModeChecker.IsDesignMode(this) == false)
			{
				Instance = this;
				// The stake change handler is detached here and attached in RefreshTable.
				stakeCombo.SelectedIndexChanged -= OnStakeSelectionChanged;
			}
		}

		/// <summary>
		/// Builds one table cell styled from pnlTopItemPanel. With withBorder set it copies that
		/// panel's gradient colours. Otherwise it uses flat silver when withoutHighlight is true,
		/// or a near-white gradient when it is false. Font, border, foreground colour and alignment
		/// are always copied from pnlTopItemPanel.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		DotNetBar.PanelEx MakeGridItem(bool withBorder, bool withoutHighlight)
		{
			var pnlItem = new DotNetBar.PanelEx();
			if (withBorder)
			{
				pnlItem.Style.BackColor1.Color = pnlTopItemPanel.Style.BackColor1.Color;
				pnlItem.Style.BackColor2.Color = pnlTopItemPanel.Style.BackColor2.Color;
			}
			else
			{
				pnlItem.Style.BackColor1.Color = withoutHighlight ? Color.Silver : Color.FromArgb(243, 239, 239);
				pnlItem.Style.BackColor2.Color = withoutHighlight ? Color.Silver : Color.White;
			}
			pnlItem.Style.Font = pnlTopItemPanel.Style.Font;
			pnlItem.Font = pnlTopItemPanel.Font;
			pnlItem.Style.BorderColor.Color=pnlTopItemPanel.Style.BorderColor.Color;
			pnlItem.Style.ForeColor.Color = pnlTopItemPanel.Style.ForeColor.Color;
			pnlItem.Style.Border = pnlTopItemPanel.Style.Border;
			pnlItem.Style.Alignment = pnlTopItemPanel.Style.Alignment;
			
			return pnlItem;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshTable()
		{
			// Rebuilds every cell from scratch, so controls from an earlier call are removed
			// first.
			pnlGraphAttachHolder.Controls.Clear();

			// The combo is reset to its first item before this method attaches
			// OnStakeSelectionChanged, so the reset comes before that subscription exists.
			stakeCombo.SelectedIndex = 0;
			stakeCombo.SelectedIndexChanged += OnStakeSelectionChanged;
			for (int i = 0; i < handsGrid.Columns.Count; i++)
			{
				handsGrid.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			}
			// Each row steps down by height - 1 and each data cell steps right by item_width - 1,
			// so neighbouring cells share a one-pixel border. For example, row index 2 with bucket
			// index 1 lands at y = 70 and x = 21 + 52 = 73.
			int loc_x = 34, loc_y = 0, item_width = 53, height = 36;
			foreach (var position in positions)
			{
				var cell = MakeGridItem(true, false);
				cell.Text = position;
				// The 22-pixel row header at x = 0 overlaps the first data cell, which starts at x
				// = 21, by one pixel.
				cell.Size = new Size(22, height);
				cell.Location = new Point(0, loc_y);
				pnlGraphAttachHolder.Controls.Add(cell);
				loc_x = 21;				
				foreach (var act in HandRecord.allBuckets)
				{
					// The lookup tries the bare position first, then position + "/Y", then
					// position + "/N", and keeps the first non-null result.
					var data = HandRecord.FindHandGroupValue(act, position);
					if (data == null)
						data = HandRecord.FindHandGroupValue(act, position+"/Y");

					if (data == null)
						data = HandRecord.FindHandGroupValue(act, position + "/N");

					// A cell with no value is drawn flat silver with empty text.
					var lbl_data = MakeGridItem(false, data == null ? true : false);
					lbl_data.Text = data == null ? "" : data;
					lbl_data.Size = new Size(item_width, height);
					lbl_data.Location = new Point(loc_x, loc_y);
					// Each data cell gets its own 6.2-point bold font.
					lbl_data.Font = new System.Drawing.Font(StringTable.StringTable.GetString(127294), (float)6.2, FontStyle.Bold);
					// Only cells that have a value respond to the mouse, and their Tag holds the
					// position, bucket and value as a StatNode. Cells without a value keep a null
					// Tag.
					if (data != null)
					{
						lbl_data.MouseEnter += new System.EventHandler(OnPanelMouseEnter);
						lbl_data.MouseLeave += new System.EventHandler(OnPanelMouseLeave);
						lbl_data.MouseDown += new System.Windows.Forms.MouseEventHandler(OnPanelMouseDown);
						lbl_data.MouseUp += new System.Windows.Forms.MouseEventHandler(OnPanelMouseUp);
						lbl_data.MouseClick += new System.Windows.Forms.MouseEventHandler(OnPanelClick);
						var data2 = new StatNode(position, act, data);
						lbl_data.Tag = data2;
					}
					else
					{
						lbl_data.Tag = null;
					}
					loc_x += item_width - 1;
					pnlGraphAttachHolder.Controls.Add(lbl_data);
					// Each new data cell is pushed to the back of the z-order, so controls added
					// before it, including the row header, are drawn over the shared border
					// pixels.
					lbl_data.SendToBack();
				}

				loc_y += height - 1;
			}
		}

		/// <summary>
		/// Shows won rounded to two decimals. Math.Round uses banker's rounding by default, so
		/// 2.345 becomes 2.34. The amount is dark green only when it is strictly positive, so zero
		/// and losses are shown in dark red.
		/// </summary>
		void ShowNetResult(double won, bool allowSwitch)
		{
			statusLabel.Text = Math.Round(won, 2).ToString(StringTable.StringTable.GetString(127308));
			statusLabel.ForeColor = won > 0 ? Color.DarkGreen : Color.DarkRed;
			lblNetSpend2.Show();
			statusLabel.Show();
			string txt = StringTable.StringTable.GetString(127322);
			// An extra fixed string is added to the summary only while infoPopup is visible.
			if (infoPopup.Visible)
			{

				txt += StringTable.StringTable.GetString(127334);
			}
			// Every selection string from BuildSelections is followed by the same separator
			// string, including the last one.
			foreach (string str in BuildSelections(allowSwitch))
				txt += str + StringTable.StringTable.GetString(127350);
			summaryLabel.Text = txt;
			// After the summary is replaced, the scroll position is reset to the top and the panel
			// is repainted.
			pnlOffsets.VerticalScroll.Value = 0;
			pnlOffsets.Refresh();
		}
	}
}
