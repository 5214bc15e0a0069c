/*
 * Shows a poker review panel with two grids: an upper grid of opponents with per-opponent stat
 * columns, and a lower grid listing the hands of whichever opponent row is selected.
 * ApplyFilterAndLoad takes date and option filters from an ExportOptionsForm, runs a wait dialog
 * on a BackgroundWorker while PopulateStatsGrid fills the upper grid, and the shared
 * m_busy_processing flag tells that worker when to close. PopulateStatsGrid tags each row with its
 * OpponentRecord, and the selection handler reads that tag to build hand rows. Each hand row is
 * tagged with its hand so a double-click can ask the host to replay it.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using ElbeNex;
using ElbeNex.HM2;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using ElbeNex.Properties;
using System.ComponentModel;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
using DevComponents.DotNetBar.Controls;
using LocaleSettings;
using OpponentStatistics;
using PokerStats2;
using PokerHandRecords;
using Mail;
using SettingsStore;
using ExportOptions;
using Grid;
using Dialogs;
using ErrorHandling;
using Strings;
namespace HandHistory
{
    using StringTable = global::StringTable.StringTable;
    internal class HandHistoryView : UserControl
    {
		/// <summary>
		/// Set by every constructor call, so it refers to the most recently created view.
		/// </summary>
		internal static HandHistoryView Instance;
		/// <summary>
		/// True while the grid is being loaded. DoWork_ShowWaitBar polls it to know when to close
		/// the wait dialog, and both the normal path and the catch block in PopulateStatsGrid clear
		/// it.
		/// </summary>
		private bool m_busy_processing;
		/// <summary>
		/// Set from the dialog's IsAllSelected and passed to GetTopOpponents. It also picks which
		/// of the two bound sets in each SeriesData is used for cell colouring.
		/// </summary>
		private bool m_include_preflop_allin;
		/// <summary>
		/// Set from the dialog's IncludeHidden and passed on to GetTopOpponents.
		/// </summary>
		private bool m_skip_preflop_sitout;
		/// <summary>
		/// Date window passed to GetTopOpponents, copied from the dialog's StartDate and EndDate.
		/// </summary>
		private System.DateTime m_beginDate;
		private System.DateTime m_endDate;
		private System.DateTime m_begin_last_refresh;

		public HandHistoryView()
		{
			CultureHelper.ReadLocaleSeparators();
			m_busy_processing = false;
			m_include_preflop_allin = true;
			m_skip_preflop_sitout = true;
			components = null;
			// Overrides are applied before InitializeComponent, so the designer setup runs with
			// them in place.
			CultureHelper.ApplyLocaleOverrides();
			InitializeComponent();
			dataGridViewPlayerStats.centerValues = true;
			Instance = this;
		}

		#region InitializeStatsColumns
		/// <summary>
		/// Appends 32 stat columns after the five designer columns, giving 37 columns to match the
		/// 37 values PopulateStatsGrid adds per row. Row values are matched to columns by position,
		/// so the heading order must follow that value order. Both grids then size every column to
		/// fit all cells.
		/// </summary>
		public void InitializeStatsColumns()
		{
			// Setup all columns for the opponent statistics
			string[] columnHeadings = new string[] {
				StringTable.GetString(5152),
				StringTable.GetString(5166),
				StringTable.GetString(5178),
				StringTable.GetString(5210),
				StringTable.GetString(5224),
				StringTable.GetString(5254),
				StringTable.GetString(5278),
				StringTable.GetString(5290),
				StringTable.GetString(5304),
				StringTable.GetString(5318),
				StringTable.GetString(5332),
				StringTable.GetString(5342),
				StringTable.GetString(5354),
				StringTable.GetString(5376),
				StringTable.GetString(5398),
				StringTable.GetString(5422),
				StringTable.GetString(5446),
				StringTable.GetString(5486),
				StringTable.GetString(5510),
				StringTable.GetString(5548),
				StringTable.GetString(5590),
				StringTable.GetString(5612),
				StringTable.GetString(5640),
				StringTable.GetString(5670),
				StringTable.GetString(5700),
				StringTable.GetString(5730),
				StringTable.GetString(5752),
				StringTable.GetString(5812),
				StringTable.GetString(5858),
				StringTable.GetString(5894),
				StringTable.GetString(5930),
				StringTable.GetString(5966),
			};

			foreach (string heading in columnHeadings)
			{
				dataGridViewPlayerStats.Columns.Add(heading, heading);
			}

			for (int ctr = 0; ctr < dataGridViewPlayerStats.Columns.Count; ctr++)
				dataGridViewPlayerStats.Columns[ctr].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			for (int ctr = 0; ctr < dataGridView1.Columns.Count; ctr++)
				dataGridView1.Columns[ctr].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

		}
		#endregion InitializeStatsColumns

		#region PopulateStatsGrid
		/// <summary>
		/// Returns false and changes nothing if the dialog is cancelled. On OK it copies the filter
		/// values into fields and loads the grid on the calling thread under a wait cursor. It then
		/// clears m_busy_processing so the wait-dialog worker stops.
		/// </summary>
		public bool ApplyFilterAndLoad()
		{
			ExportOptionsForm filters = new ExportOptionsForm();

			if (filters.ShowDialog() == DialogResult.OK)
			{
				System.Windows.Forms.Application.DoEvents();

				BackgroundWorker worker = new BackgroundWorker();
				worker.DoWork += DoWork_ShowWaitBar;
				// The flag is set before the worker starts, so its polling loop cannot see false
				// and exit at once.
				m_busy_processing = true;
				worker.RunWorkerAsync();

				this.Cursor = Cursors.WaitCursor;

				m_include_preflop_allin = filters.IsAllSelected;
				m_skip_preflop_sitout = filters.IncludeHidden;
				m_beginDate = filters.StartDate;
				m_endDate = filters.EndDate;

				// The dialog's PageSize becomes the hand count passed to GetTopOpponents.
				PopulateStatsGrid(filters.PageSize);

				this.Cursor = Cursors.Default;
				m_busy_processing = false;


				return true;
			}

			return false;
		}

		/// <summary>
		/// Runs on the worker thread. It centres the wait dialog horizontally on this control and
		/// vertically on the stats grid: screen X 100, control width 933 and dialog width 300 give
		/// X = 100 + 466 - 150 = 416. It keeps recentring and pumping messages until
		/// m_busy_processing is false, then closes the dialog.
		/// </summary>
		void DoWork_ShowWaitBar(object sender, DoWorkEventArgs e)
		{
			WaitDialog waitBar = new WaitDialog(true);
			Point screenPoint = PointToScreen(dataGridViewPlayerStats.Location);
			waitBar.Location = new Point(screenPoint.X + this.Width / 2 - waitBar.Width / 2, screenPoint.Y + dataGridViewPlayerStats.Height / 2 - waitBar.Height / 2);
			waitBar.ShowAllInFilter(true);
			waitBar.Show();
			waitBar.Location = new Point(screenPoint.X + this.Width / 2 - waitBar.Width / 2, screenPoint.Y + dataGridViewPlayerStats.Height / 2 - waitBar.Height / 2);

			while (m_busy_processing)
			{
				waitBar.Location = new Point(screenPoint.X + this.Width / 2 - waitBar.Width / 2, screenPoint.Y + dataGridViewPlayerStats.Height / 2 - waitBar.Height / 2);
				System.Windows.Forms.Application.DoEvents();
			}
			waitBar.Close();
		}

		/// <summary>
		/// Loads the settings keys and ranges, fetches the opponents, rebuilds both grids and
		/// colours the stat cells. The stat key at index i is checked against column i + 5, because
		/// the first five columns hold name, hands, wins, minimum won and total won, so the key
		/// order must follow the column order.
		/// </summary>
		public void PopulateStatsGrid(int amountHands)
		{
			Logger.LogMessage(StringTable.GetString(6002) + amountHands.ToString() + StringTable.GetString(6038) + m_include_preflop_allin.ToString());

			// The overrides stay in effect through the loop, including the double.Parse of each
			// cell. RestoreLocale runs after the catch on both success and failure.
			CultureHelper.ApplyLocaleOverrides();
			try
			{
				string[] stat_keys = SettingsLoader.ReadSettingLines(false, false);
				Hashtable stat_ranges = SettingsLoader.LoadSettings(false);

				List<OpponentRecord> opponent_list = OpponentRecord.GetTopOpponents(amountHands, m_include_preflop_allin, m_skip_preflop_sitout, m_beginDate, m_endDate);
				dataGridViewPlayerStats.Rows.Clear();
				// The lower grid is cleared too, because its rows belong to the previous opponent
				// selection.
				dataGridView1.Rows.Clear();
				foreach (OpponentRecord opponent in opponent_list)
				{
					PlayerStats stats = opponent.Stats;

					int rowindex = dataGridViewPlayerStats.Rows.Add(
							opponent.OpponentName,
							opponent.HandCount,
							opponent.WinCount,
							opponent.MinAmountWon,
							opponent.TotalAmountWon,
							stats.PfrPercent,
							stats.ThreeBetPercent,
							stats.FourBetPercent,
							stats.FoldToThreeBetPercent,
							stats.SqueezePercent,
							stats.AggressionPercent,
							stats.StealPercent,
							stats.CbetPercent,
							stats.FoldToCbetPercent,
							stats.DonkBetPercent,
							stats.AggressionFactor,
							stats.FlopBetPercent,
							stats.TurnBetPercent,
							stats.RiverBetPercent,
							stats.CallFacingBetPercent,
							stats.CallLimpPercent,
							stats.AllInPercent,
							stats.LimpPercent,
							stats.PreflopRaisePercent,
							stats.SqueezeBasePercent,
							stats.FoldToSqueezePercent,
							stats.FoldToFourBetPercent,
							stats.FourBetBasePercent,
							stats.FoldToFourBetBasePercent,
							stats.FiveBetPercent,
							stats.ColdCallPercent,
							stats.SqueezeFoldRate,
							stats.ShowdownRate,
							stats.WtsdPercent,
							stats.TurnFoldPercent,
							stats.WtsdWinPercent,
							stats.RiverFoldPercent
							);

					for (int ctr = 0; ctr < stat_keys.Length; ctr++)
					{
						// Bounds come from whichever SeriesData the settings table holds under
						// this key.
						SeriesData range = stat_ranges[stat_keys[ctr]] as SeriesData;
						double warn_high;
						double warn_low;
						double normal_high;
						double normal_low;
						if (m_include_preflop_allin)
						{
							warn_high = range.ClosePrice;
							warn_low = range.VolumeWeight;
							normal_high = range.PrimaryBaseline;
							normal_low = range.SecondaryBaseline;
						}
						else
						{
							warn_high = range.MeanValue;
							warn_low = range.VarianceValue;
							normal_high = range.PrimaryThreshold;
							normal_low = range.SecondaryThreshold;
						}

						DataGridViewCell cell = dataGridViewPlayerStats.Rows[rowindex].Cells[ctr + 5];
						double value = double.Parse(cell.Value.ToString());
						// A cell is tinted only when its value is outside both the normal and the
						// warning bounds. With normal 10 to 20 and warning 5 to 30, a value of 25
						// is only slightly out and stays plain, while 35 or 3 turns red.
						if (value > normal_high || value < normal_low)
						{
							bool slightly_out = (value > normal_high && value <= warn_high) || (value < normal_low && value >= warn_low);
							if (!slightly_out && (value > warn_high || value < warn_low))
								cell.Style.BackColor = Color.FromArgb(247, 143, 143);
						}

						// Total won is drawn dark red when negative and dark green otherwise,
						// including zero. The Tag lets the selection handler fetch this opponent.
						dataGridViewPlayerStats.Rows[rowindex].Cells[StringTable.GetString(6044)].Style.ForeColor = (opponent.TotalAmountWon < 0 ? Color.DarkRed : Color.DarkGreen);
						dataGridViewPlayerStats.Rows[rowindex].Tag = opponent;
						dataGridViewPlayerStats.Rows[rowindex].Selected = false;
					}
				}
			}
			catch (Exception e)
			{
				// Clearing the flag here lets the wait dialog close even though the load failed.
				m_busy_processing = false;
				ErrorReporter.ReportError(e, StringTable.GetString(6062));
			}
			CultureHelper.RestoreLocale();

			Logger.LogMessage(StringTable.GetString(6094));
		}

		private void dataGridViewPlayerStats_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
		{

		}

		private void dataGridViewPlayerStats_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
		{
		}
		#endregion PopulateStatsGrid

		/// <summary>
		/// Rebuilds the hand grid from the selected opponent's Hands. The grid is cleared before
		/// the tag check, so a selected row without an OpponentRecord leaves it empty.
		/// </summary>
		private void dataGridViewPlayerStats_SelectionChanged(object sender, EventArgs e)
		{
			if (dataGridViewPlayerStats.SelectedRows.Count == 0)
				return;

			try
			{
				dataGridView1.Rows.Clear();
				OpponentRecord opponent = dataGridViewPlayerStats.SelectedRows[0].Tag as OpponentRecord;
				if (opponent == null)
					return;

				// Applied only after the early returns, so leaving at either return never skips a
				// needed RestoreLocale.
				CultureHelper.ApplyLocaleOverrides();
				foreach (IHM2PlayerHand hand in opponent.Hands)
				{
					// Render the cards as images for the DataGridView
					string[] holeCards;
					// The accepted lengths are four hole-card values, two winner values and three
					// flop values. Any other length renders from an empty array rather than from
					// partial cards.
					if (hand.HoleCardsAsIntArray.Length == 4)
						holeCards = new string[] { hand.HoleCardsAsIntArray[0].ToString(), hand.HoleCardsAsIntArray[1].ToString(), hand.HoleCardsAsIntArray[2].ToString(), hand.HoleCardsAsIntArray[3].ToString() };
					else
						holeCards = new string[] { };
					Image holeCardsImage = HandRecord.RenderHandImage(holeCards);
					string[] hole_cards_winner;
					if (hand.WinningHoleCards != null && hand.WinningHoleCards.Length == 2)
						hole_cards_winner = new string[] { hand.WinningHoleCards[0].ToString(), hand.WinningHoleCards[1].ToString() };
					else
						hole_cards_winner = new string[] { };
					Image holeCardsWinnerImage = HandRecord.RenderHandImage(hole_cards_winner);
					string[] flopCards;
					if (hand.FlopCardsAsIntArray != null && hand.FlopCardsAsIntArray.Length == 3)
						flopCards = new string[] { hand.FlopCardsAsIntArray[0].ToString(), hand.FlopCardsAsIntArray[1].ToString(), hand.FlopCardsAsIntArray[2].ToString() };
					else
						flopCards = new string[] { };
					Image flopCardsImage = HandRecord.RenderHandImage(flopCards);
					Image riverCardImage = HandRecord.RenderHandImage(new string[] { hand.RiverCard.ToString() });
					Image turnCardImage = HandRecord.RenderHandImage(new string[] { hand.TurnCard.ToString() });

					string preflop_from;
					switch (hand.PreflopActionFacingPlayer)
					{
						case PreflopActionFacingPlayerType.Player1: preflop_from = StringTable.GetString(6134); break;
						case PreflopActionFacingPlayerType.Player3: preflop_from = StringTable.GetString(6154); break;
						case PreflopActionFacingPlayerType.Player4: preflop_from = StringTable.GetString(6174); break;
						case PreflopActionFacingPlayerType.Player2: preflop_from = StringTable.GetString(6210); break;
						case PreflopActionFacingPlayerType.Player5: preflop_from = StringTable.GetString(6234); break;
						case PreflopActionFacingPlayerType.Hero: preflop_from = StringTable.GetString(6258); break;
						default: preflop_from = ""; break;
					}
					string position;
					switch (hand.Position)
					{
						case PositionType.Button: position = StringTable.GetString(6278); break;
						case PositionType.MiddlePosition: position = StringTable.GetString(6286); break;
						case PositionType.UnderTheGun: position = StringTable.GetString(6296); break;
						case PositionType.SmallBlind: position = StringTable.GetString(6304); break;
						case PositionType.BigBlind: position = StringTable.GetString(6312); break;
						case PositionType.CutOff: position = StringTable.GetString(6320); break;
						default: position = ""; break;
					}
					// Net won is divided by the hand's big blind, so 150 won at a big blind of 50
					// shows 3. The EV difference in cents is divided by 100, so 250 shows 2.5. An
					// all-in street of Invalid and an equity of -1 both show as blank.
					int rowindex = dataGridView1.Rows.Add(
							hand.HandTimestamp,
							hand.GameTypeDescription,
							holeCardsImage,
							hand.PreflopActionsString,
							flopCardsImage,
							hand.FlopActionsString,
							turnCardImage,
							hand.TurnActionsString,
							riverCardImage,
							hand.RiverActionsString,
							hand.NetAmountWon,
							(hand.NetAmountWon / hand.HandBigBlindSize),
							(hand.EVDifferenceInCents / 100.0),
							position,
							preflop_from,
							hand.preflop_action_string(),
							hand.StreetWentAllIn == StreetType.Invalid ? "" : hand.StreetWentAllIn.ToString(),
							hand.EquityPCTWhenAllin == -1 ? "" : (hand.EquityPCTWhenAllin/100).ToString(),
							hand.WinningPlayerName,
							holeCardsWinnerImage,
							hand.WinningPlayerNetAmountWon
							);
					// Losing rows get a red background and all others, break-even included, a
					// green one. The Tag feeds the double-click replay.
					dataGridView1.Rows[rowindex].DefaultCellStyle.BackColor = (hand.NetAmountWon < 0 ? Color.FromArgb(247, 143, 143) : Color.FromArgb(170, 215, 189));
					dataGridView1.Rows[rowindex].Cells[StringTable.GetString(6328)].Style.ForeColor = (hand.NetAmountWon < 0 ? Color.DarkRed : Color.DarkGreen);
					dataGridView1.Rows[rowindex].Tag = hand;
					dataGridView1.Rows[rowindex].Selected = false;
				}
			}
			catch (Exception ex)
			{
				ErrorReporter.ReportError(ex, StringTable.GetString(6352));
			}
			CultureHelper.RestoreLocale();
		}

		/// <summary>
		/// Double-clicks on the header arrive with RowIndex -1 and are ignored. Otherwise the row's
		/// hand game number goes to the host's ReplayHand2 callback.
		/// </summary>
		private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex == -1)
				return;

			IHM2PlayerHand hand = dataGridView1.Rows[e.RowIndex].Tag as IHM2PlayerHand;
			AppEnv.Instance.LeakBusterCallback.ReplayHand2(hand.GameNumber);
		}

		/// <summary>
		/// Only asks the shared export settings to refresh; neither grid is reloaded here.
		/// </summary>
		internal void RefreshFilter()
		{
			ExportOptionsForm.SharedSettings.Refresh();
		}

		/// <summary>
		/// Disposes the designer container on explicit disposal, then lets the base class release
		/// the control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds a horizontal split container whose fixed bottom panel holds the footer label and
		/// whose top panel holds groupPanel1. Inside that panel the stats grid is docked at the top
		/// at 397 pixels, the disabled splitter sits below it, and the hands grid fills the rest.
		/// groupPanel2 starts hidden, and all grid event handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HandHistoryView));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
			this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.panelFooter = new System.Windows.Forms.Panel();
			this.labelFooter = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.dataGridView1 = new StickyGrid();
			this.columnTimestamp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnGameType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnHoleCards = new System.Windows.Forms.DataGridViewImageColumn();
			this.columnPreflopActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnFlopCards = new System.Windows.Forms.DataGridViewImageColumn();
			this.columnFlopActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnTurnCard = new System.Windows.Forms.DataGridViewImageColumn();
			this.columnTurnActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnRiverCard = new System.Windows.Forms.DataGridViewImageColumn();
			this.columnRiverActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnNetWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnNetWonBB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnEVDifference = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnFacingPlayer = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnPreflopAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnAllInStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnAllInEquity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnWinnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnWinnerCards = new System.Windows.Forms.DataGridViewImageColumn();
			this.columnWinnerWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewPlayerStats = new StickyGrid();
			this.columnOpponentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnHands = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnWins = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnMinWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.columnTotalWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupPanel1.SuspendLayout();
			this.panelFooter.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPlayerStats)).BeginInit();
			this.SuspendLayout();
			//
			// groupPanel1
			//
			this.groupPanel1.Controls.Add(this.dataGridView1);
			this.groupPanel1.Controls.Add(this.expandableSplitter1);
			this.groupPanel1.Controls.Add(this.groupPanel2);
			this.groupPanel1.Controls.Add(this.groupPanel3);
			this.groupPanel1.Controls.Add(this.dataGridViewPlayerStats);
			this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupPanel1.Location = new System.Drawing.Point(0, 0);
			this.groupPanel1.Name = StringTable.GetString(6386);
			this.groupPanel1.Size = new System.Drawing.Size(933, 610);
			this.groupPanel1.Style.BackColor = System.Drawing.Color.FromArgb(234, 233, 224);
			this.groupPanel1.Style.BackColor2 = System.Drawing.Color.Silver;
			this.groupPanel1.Style.BackColorGradientAngle = 90;
			this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderBottomWidth = 1;
			this.groupPanel1.Style.BorderColor = System.Drawing.Color.Gray;
			this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderLeftWidth = 1;
			this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderRightWidth = 1;
			this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.groupPanel1.Style.BorderTopWidth = 1;
			this.groupPanel1.Style.Class = "";
			this.groupPanel1.Style.CornerDiameter = 4;
			this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.groupPanel1.StyleMouseDown.Class = "";
			this.groupPanel1.StyleMouseOver.Class = "";
			this.groupPanel1.TabIndex = 41;
			//
			// expandableSplitter1
			//
			this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandableSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
			this.expandableSplitter1.Enabled = false;
			this.expandableSplitter1.Expandable = false;
			this.expandableSplitter1.ExpandActionDoubleClick = true;
			this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
			this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
			this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
			this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
			this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.Location = new System.Drawing.Point(0, 397);
			this.expandableSplitter1.Name = StringTable.GetString(6402);
			this.expandableSplitter1.Size = new System.Drawing.Size(931, 6);
			this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
			this.expandableSplitter1.TabIndex = 40;
			this.expandableSplitter1.TabStop = false;
			//
			// groupPanel2
			//
			this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel2.CanvasColor = System.Drawing.Color.Transparent;
			this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel2.Font = new System.Drawing.Font(StringTable.GetString(6444), 10f, System.Drawing.FontStyle.Bold);
			this.groupPanel2.Location = new System.Drawing.Point(1000, 352);
			this.groupPanel2.Name = StringTable.GetString(6460);
			this.groupPanel2.Size = new System.Drawing.Size(260, 207);
			this.groupPanel2.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel2.Style.BackColorGradientAngle = 90;
			this.groupPanel2.Style.BorderBottomWidth = 1;
			this.groupPanel2.Style.BorderColor = System.Drawing.Color.DarkSalmon;
			this.groupPanel2.Style.BorderLeftWidth = 1;
			this.groupPanel2.Style.BorderRightWidth = 1;
			this.groupPanel2.Style.BorderTopWidth = 1;
			this.groupPanel2.Style.Class = "";
			this.groupPanel2.Style.CornerDiameter = 10;
			this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel2.Style.TextColor = System.Drawing.Color.DarkRed;
			this.groupPanel2.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
			this.groupPanel2.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			this.groupPanel2.StyleMouseDown.Class = "";
			this.groupPanel2.StyleMouseOver.Class = "";
			this.groupPanel2.TabIndex = 17;
			this.groupPanel2.Visible = false;
			//
			// groupPanel3
			//
			this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
			this.groupPanel3.CanvasColor = System.Drawing.Color.Transparent;
			this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.groupPanel3.Font = new System.Drawing.Font(StringTable.GetString(6494), 10f, System.Drawing.FontStyle.Bold);
			this.groupPanel3.Location = new System.Drawing.Point(1000, 56);
			this.groupPanel3.Name = StringTable.GetString(6510);
			this.groupPanel3.Size = new System.Drawing.Size(276, 213);
			this.groupPanel3.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
			this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.groupPanel3.Style.BackColorGradientAngle = 90;
			this.groupPanel3.Style.BorderBottomWidth = 1;
			this.groupPanel3.Style.BorderColor = System.Drawing.Color.DarkSalmon;
			this.groupPanel3.Style.BorderLeftWidth = 1;
			this.groupPanel3.Style.BorderRightWidth = 1;
			this.groupPanel3.Style.BorderTopWidth = 1;
			this.groupPanel3.Style.Class = "";
			this.groupPanel3.Style.CornerDiameter = 10;
			this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.groupPanel3.Style.TextColor = System.Drawing.Color.DarkRed;
			this.groupPanel3.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
			this.groupPanel3.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			this.groupPanel3.StyleMouseDown.Class = "";
			this.groupPanel3.StyleMouseOver.Class = "";
			this.groupPanel3.TabIndex = 18;
			//
			// panelFooter
			//
			this.panelFooter.BackgroundImage = Resources.LoadBitmap007();
			this.panelFooter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panelFooter.Controls.Add(this.labelFooter);
			this.panelFooter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFooter.Location = new System.Drawing.Point(0, 0);
			this.panelFooter.Name = StringTable.GetString(6540);
			this.panelFooter.Size = new System.Drawing.Size(933, 49);
			this.panelFooter.TabIndex = 42;
			//
			// labelFooter
			//
			this.labelFooter.BackColor = System.Drawing.Color.Transparent;
			this.labelFooter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelFooter.Font = new System.Drawing.Font(StringTable.GetString(6558), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelFooter.Location = new System.Drawing.Point(0, 0);
			this.labelFooter.Name = StringTable.GetString(6602);
			this.labelFooter.Size = new System.Drawing.Size(933, 49);
			this.labelFooter.TabIndex = 0;
			this.labelFooter.Text = resources.GetString(StringTable.GetString(6618));
			//
			// splitContainer1
			//
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = StringTable.GetString(6644);
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer1.Panel1.Controls.Add(this.groupPanel1);
			this.splitContainer1.Panel2.Controls.Add(this.panelFooter);
			this.splitContainer1.Size = new System.Drawing.Size(933, 663);
			this.splitContainer1.SplitterDistance = 610;
			this.splitContainer1.TabIndex = 9999;
			this.splitContainer1.TabStop = false;
			//
			// dataGridView1
			//
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.columnTimestamp,
			this.columnGameType,
			this.columnHoleCards,
			this.columnPreflopActions,
			this.columnFlopCards,
			this.columnFlopActions,
			this.columnTurnCard,
			this.columnTurnActions,
			this.columnRiverCard,
			this.columnRiverActions,
			this.columnNetWon,
			this.columnNetWonBB,
			this.columnEVDifference,
			this.columnPosition,
			this.columnFacingPlayer,
			this.columnPreflopAction,
			this.columnAllInStreet,
			this.columnAllInEquity,
			this.columnWinnerName,
			this.columnWinnerCards,
			this.columnWinnerWon});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.GetString(6678), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGridView1.HighlightSelectedColumnHeaders = false;
			this.dataGridView1.Location = new System.Drawing.Point(0, 403);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = StringTable.GetString(6722);
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Red;
			this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(931, 205);
			this.dataGridView1.TabIndex = 41;
			this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
			//
			// columnTimestamp
			//
			this.columnTimestamp.HeaderText = StringTable.GetString(6740);
			this.columnTimestamp.Name = StringTable.GetString(6752);
			this.columnTimestamp.ReadOnly = true;
			//
			// columnGameType
			//
			this.columnGameType.HeaderText = StringTable.GetString(6770);
			this.columnGameType.Name = StringTable.GetString(6786);
			this.columnGameType.ReadOnly = true;
			//
			// columnHoleCards
			//
			this.columnHoleCards.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle3.NullValue = resources.GetObject(StringTable.GetString(6806));
			this.columnHoleCards.DefaultCellStyle = dataGridViewCellStyle3;
			this.columnHoleCards.HeaderText = StringTable.GetString(6874);
			this.columnHoleCards.Name = StringTable.GetString(6888);
			this.columnHoleCards.ReadOnly = true;
			this.columnHoleCards.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.columnHoleCards.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.columnHoleCards.Width = 5;
			//
			// columnPreflopActions
			//
			this.columnPreflopActions.HeaderText = "";
			this.columnPreflopActions.Name = StringTable.GetString(6908);
			this.columnPreflopActions.ReadOnly = true;
			this.columnPreflopActions.Width = 5;
			//
			// columnFlopCards
			//
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle4.NullValue = resources.GetObject(StringTable.GetString(6928));
			this.columnFlopCards.DefaultCellStyle = dataGridViewCellStyle4;
			this.columnFlopCards.HeaderText = StringTable.GetString(6996);
			this.columnFlopCards.Name = StringTable.GetString(7008);
			this.columnFlopCards.ReadOnly = true;
			this.columnFlopCards.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.columnFlopCards.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			// columnFlopActions
			//
			this.columnFlopActions.HeaderText = "";
			this.columnFlopActions.Name = StringTable.GetString(7028);
			this.columnFlopActions.ReadOnly = true;
			this.columnFlopActions.Width = 5;
			//
			// columnTurnCard
			//
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle5.NullValue = resources.GetObject(StringTable.GetString(7048));
			this.columnTurnCard.DefaultCellStyle = dataGridViewCellStyle5;
			this.columnTurnCard.HeaderText = StringTable.GetString(7116);
			this.columnTurnCard.Name = StringTable.GetString(7128);
			this.columnTurnCard.ReadOnly = true;
			this.columnTurnCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.columnTurnCard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			// columnTurnActions
			//
			this.columnTurnActions.HeaderText = "";
			this.columnTurnActions.Name = StringTable.GetString(7148);
			this.columnTurnActions.ReadOnly = true;
			this.columnTurnActions.Width = 5;
			//
			// columnRiverCard
			//
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle6.NullValue = resources.GetObject(StringTable.GetString(7168));
			this.columnRiverCard.DefaultCellStyle = dataGridViewCellStyle6;
			this.columnRiverCard.HeaderText = StringTable.GetString(7236);
			this.columnRiverCard.Name = StringTable.GetString(7250);
			this.columnRiverCard.ReadOnly = true;
			this.columnRiverCard.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.columnRiverCard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			// columnRiverActions
			//
			this.columnRiverActions.HeaderText = "";
			this.columnRiverActions.Name = StringTable.GetString(7270);
			this.columnRiverActions.ReadOnly = true;
			this.columnRiverActions.Width = 5;
			//
			// columnNetWon
			//
			dataGridViewCellStyle7.Format = StringTable.GetString(7290);
			this.columnNetWon.DefaultCellStyle = dataGridViewCellStyle7;
			this.columnNetWon.HeaderText = StringTable.GetString(7304);
			this.columnNetWon.Name = StringTable.GetString(7310);
			this.columnNetWon.ReadOnly = true;
			//
			// columnNetWonBB
			//
			dataGridViewCellStyle8.Format = StringTable.GetString(7334);
			this.columnNetWonBB.DefaultCellStyle = dataGridViewCellStyle8;
			this.columnNetWonBB.HeaderText = StringTable.GetString(7346);
			this.columnNetWonBB.Name = StringTable.GetString(7356);
			this.columnNetWonBB.ReadOnly = true;
			//
			// columnEVDifference
			//
			this.columnEVDifference.HeaderText = StringTable.GetString(7376);
			this.columnEVDifference.Name = StringTable.GetString(7398);
			this.columnEVDifference.ReadOnly = true;
			//
			// columnPosition
			//
			this.columnPosition.HeaderText = StringTable.GetString(7418);
			this.columnPosition.Name = StringTable.GetString(7428);
			this.columnPosition.ReadOnly = true;
			//
			// columnFacingPlayer
			//
			this.columnFacingPlayer.HeaderText = StringTable.GetString(7448);
			this.columnFacingPlayer.Name = StringTable.GetString(7480);
			this.columnFacingPlayer.ReadOnly = true;
			//
			// columnPreflopAction
			//
			this.columnPreflopAction.HeaderText = StringTable.GetString(7500);
			this.columnPreflopAction.Name = StringTable.GetString(7516);
			this.columnPreflopAction.ReadOnly = true;
			//
			// columnAllInStreet
			//
			this.columnAllInStreet.HeaderText = StringTable.GetString(7536);
			this.columnAllInStreet.Name = StringTable.GetString(7552);
			this.columnAllInStreet.ReadOnly = true;
			//
			// columnAllInEquity
			//
			this.columnAllInEquity.HeaderText = StringTable.GetString(7572);
			this.columnAllInEquity.Name = StringTable.GetString(7592);
			this.columnAllInEquity.ReadOnly = true;
			//
			// columnWinnerName
			//
			this.columnWinnerName.HeaderText = StringTable.GetString(7612);
			this.columnWinnerName.Name = StringTable.GetString(7628);
			this.columnWinnerName.ReadOnly = true;
			//
			// columnWinnerCards
			//
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle9.NullValue = resources.GetObject(StringTable.GetString(7648));
			this.columnWinnerCards.DefaultCellStyle = dataGridViewCellStyle9;
			this.columnWinnerCards.HeaderText = StringTable.GetString(7716);
			this.columnWinnerCards.Name = StringTable.GetString(7730);
			this.columnWinnerCards.ReadOnly = true;
			this.columnWinnerCards.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.columnWinnerCards.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			//
			// columnWinnerWon
			//
			this.columnWinnerWon.HeaderText = StringTable.GetString(7750);
			this.columnWinnerWon.Name = StringTable.GetString(7764);
			this.columnWinnerWon.ReadOnly = true;
			//
			// dataGridViewPlayerStats
			//
			this.dataGridViewPlayerStats.AllowUserToAddRows = false;
			this.dataGridViewPlayerStats.AllowUserToDeleteRows = false;
			this.dataGridViewPlayerStats.AllowUserToResizeColumns = false;
			this.dataGridViewPlayerStats.AllowUserToResizeRows = false;
			this.dataGridViewPlayerStats.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
			this.dataGridViewPlayerStats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewPlayerStats.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.columnOpponentName,
			this.columnHands,
			this.columnWins,
			this.columnMinWon,
			this.columnTotalWon});
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font(StringTable.GetString(7784), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewPlayerStats.DefaultCellStyle = dataGridViewCellStyle10;
			this.dataGridViewPlayerStats.Dock = System.Windows.Forms.DockStyle.Top;
			this.dataGridViewPlayerStats.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dataGridViewPlayerStats.HighlightSelectedColumnHeaders = false;
			this.dataGridViewPlayerStats.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewPlayerStats.MultiSelect = false;
			this.dataGridViewPlayerStats.Name = StringTable.GetString(7828);
			this.dataGridViewPlayerStats.ReadOnly = true;
			this.dataGridViewPlayerStats.RowHeadersVisible = false;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.Red;
			this.dataGridViewPlayerStats.RowsDefaultCellStyle = dataGridViewCellStyle11;
			this.dataGridViewPlayerStats.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewPlayerStats.Size = new System.Drawing.Size(931, 397);
			this.dataGridViewPlayerStats.TabIndex = 38;
			this.dataGridViewPlayerStats.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPlayerStats_CellMouseLeave);
			this.dataGridViewPlayerStats.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPlayerStats_CellMouseEnter);
			this.dataGridViewPlayerStats.SelectionChanged += new System.EventHandler(this.dataGridViewPlayerStats_SelectionChanged);
			//
			// columnOpponentName
			//
			this.columnOpponentName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			dataGridViewCellStyle12.Font = new System.Drawing.Font(StringTable.GetString(7854), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.columnOpponentName.DefaultCellStyle = dataGridViewCellStyle12;
			this.columnOpponentName.HeaderText = StringTable.GetString(7898);
			this.columnOpponentName.Name = StringTable.GetString(7918);
			this.columnOpponentName.ReadOnly = true;
			this.columnOpponentName.Width = 79;
			//
			// columnHands
			//
			this.columnHands.HeaderText = StringTable.GetString(7936);
			this.columnHands.Name = StringTable.GetString(7948);
			this.columnHands.ReadOnly = true;
			//
			// columnWins
			//
			this.columnWins.HeaderText = StringTable.GetString(7966);
			this.columnWins.Name = StringTable.GetString(7982);
			this.columnWins.ReadOnly = true;
			//
			// columnMinWon
			//
			this.columnMinWon.HeaderText = StringTable.GetString(8000);
			this.columnMinWon.Name = StringTable.GetString(8028);
			this.columnMinWon.ReadOnly = true;
			//
			// columnTotalWon
			//
			this.columnTotalWon.HeaderText = StringTable.GetString(8046);
			this.columnTotalWon.Name = StringTable.GetString(8066);
			this.columnTotalWon.ReadOnly = true;
			//
			// HandHistoryView
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.splitContainer1);
			this.Name = StringTable.GetString(8084);
			this.Size = new System.Drawing.Size(933, 663);
			this.groupPanel1.ResumeLayout(false);
			this.panelFooter.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewPlayerStats)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
		private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
		/// <summary>
		/// Lower grid: one row per hand of the selected opponent, each row tagged with its
		/// IHM2PlayerHand.
		/// </summary>
		private StickyGrid dataGridView1;
		/// <summary>
		/// Upper grid: one row per opponent, tagged with its OpponentRecord. It holds the designer
		/// columns followed by the stat columns from InitializeStatsColumns.
		/// </summary>
		private StickyGrid dataGridViewPlayerStats;
		private System.Windows.Forms.Panel panelFooter;
		private System.Windows.Forms.Label labelFooter;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnOpponentName;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnHands;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnWins;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnMinWon;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnTotalWon;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnTimestamp;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnGameType;
		private System.Windows.Forms.DataGridViewImageColumn columnHoleCards;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnPreflopActions;
		private System.Windows.Forms.DataGridViewImageColumn columnFlopCards;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnFlopActions;
		private System.Windows.Forms.DataGridViewImageColumn columnTurnCard;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnTurnActions;
		private System.Windows.Forms.DataGridViewImageColumn columnRiverCard;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnRiverActions;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnNetWon;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnNetWonBB;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnEVDifference;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnPosition;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnFacingPlayer;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnPreflopAction;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnAllInStreet;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnAllInEquity;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnWinnerName;
		private System.Windows.Forms.DataGridViewImageColumn columnWinnerCards;
		private System.Windows.Forms.DataGridViewTextBoxColumn columnWinnerWon;
		private System.Windows.Forms.SplitContainer splitContainer1;
	}
}
