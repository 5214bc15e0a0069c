/*
 * Declares the fields of a Windows Forms user control, declared partial: layout panels and split
 * containers, a set of radio buttons, labels, picture boxes, a badge grid, data grid column
 * objects, and lists, numbers, flags and dates kept as per-panel state. Dispose is the only method
 * declared here; it releases the components container when disposing is requested, then always
 * passes the call on to the base UserControl cleanup.
 */
namespace App.ColumnGrid
{
	internal partial class GridPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Container whose contents are released with the control; it can be null, which Dispose
		/// checks before calling into it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel gridPanel;
		private System.Windows.Forms.Label headerLabel;
		private System.Windows.Forms.SplitContainer mainSplit;
		private System.Windows.Forms.Splitter mainSplitter;
		private System.Windows.Forms.SplitContainer detailSplit;
		private System.Windows.Forms.Panel listPanel;
		private System.Windows.Forms.Panel optionsPanel;
		private DevComponents.DotNetBar.Controls.GroupPanel headerPanel;
		private System.Windows.Forms.RadioButton handTypeAllRadio;
		private System.Windows.Forms.RadioButton handTypeCallRadio;
		private System.Windows.Forms.RadioButton handTypeRaiseRadio;
		private GridControls.CellBadgeGrid handGrid;
		private System.Windows.Forms.RadioButton handTypeBlindRadio;
		private System.Windows.Forms.RadioButton handTypeSqueezeRadio;
		private System.Windows.Forms.RadioButton handTypeFourBetRadio;
		private System.Windows.Forms.RadioButton handTypeThreeBetRadio;
		private System.Windows.Forms.RadioButton handTypeLimpRadio;
		private System.Windows.Forms.Label totalLabel;
		private System.Windows.Forms.Label averageLabel;
		private System.Windows.Forms.RadioButton extraRadio1;
		private System.Windows.Forms.Label dailyLabel;
		private System.Windows.Forms.RadioButton extraRadio2;
		private System.Windows.Forms.Label weeklyLabel;
		private System.Windows.Forms.RadioButton extraRadio3;
		private System.Windows.Forms.Label monthlyLabel;
		private System.Windows.Forms.RadioButton extraRadio4;
		private System.Windows.Forms.Panel summaryPanel;
		/// <summary>
		/// The only public control field here, so code outside the class can reach the date range
		/// combo box directly.
		/// </summary>
		public System.Windows.Forms.ComboBox DateRangeCombo;
		private System.Windows.Forms.Label bankrollLabel;
		private System.Windows.Forms.Label statusLabel;
		private System.Windows.Forms.Label rateLabel;
		private System.Windows.Forms.Label sessionCountLabel;
		private System.Windows.Forms.Label biggestWinLabel;
		private System.Windows.Forms.Label biggestLossLabel;
		private System.Windows.Forms.ToolTip hintTooltip;
		private System.Windows.Forms.Panel chartPanel;
		private System.Windows.Forms.Label summaryLabel;
		private System.Windows.Forms.Label detailLabel;
		private System.Windows.Forms.Label chartLegendLabel;
		private System.Windows.Forms.PictureBox iconPictureBox;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.PictureBox bannerPictureBox;
		private System.Windows.Forms.PictureBox flagPictureBox;
		private System.Windows.Forms.PictureBox trophyPictureBox;
		private System.Windows.Forms.PictureBox warningPictureBox;
		private System.Windows.Forms.Label statusLabel2;
		private System.Windows.Forms.Label timeLabel;
		private System.Windows.Forms.Label dateLabel;
		private System.Windows.Forms.Label durationLabel;
		private System.Windows.Forms.Label playerLabel;
		private System.Windows.Forms.Label tableLabel;
		private CalleDor.Controls.HoverLabelButton infoLabel;
		private CalleDor.Controls.HoverLabelButton exportLabel;
		/// <summary>
		/// Text columns hold cell values as text, while the image columns hold pictures.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn dateColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn gameColumn;
		private System.Windows.Forms.DataGridViewImageColumn iconColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn stakeColumn;
		private System.Windows.Forms.DataGridViewImageColumn statusIconColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn payoutColumn;
		private System.Windows.Forms.DataGridViewImageColumn resultIconColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn balanceColumn;
		private System.Windows.Forms.DataGridViewImageColumn flagColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn profitColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn durationColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn noteColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn tableColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn playerColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn rateColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn timeColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn sessionColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn winColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lossColumn;
		private System.Windows.Forms.DataGridViewImageColumn trendIconColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn remarksColumn;
		/// <summary>
		/// Static, so a single reference is shared by every GridPanel object; it stays null until
		/// something assigns it.
		/// </summary>
		internal static GridPanel Instance;
		/// <summary>
		/// These lists have no initializer, so each is null for a new panel until assigned.
		/// </summary>
		private System.Collections.Generic.List<Lookup.RecordLookup> cells;
		private System.Collections.Generic.List<string> cellIds;
		private System.Collections.Generic.List<string> cellTexts;
		private System.Collections.Generic.List<App.Controls.BorderedLabel> buttons;
		private System.Collections.Generic.List<HandHistory.HandSummary> items;
		/// <summary>
		/// These numeric state fields start at zero until assigned.
		/// </summary>
		private double minValue;
		private double maxValue;
		private double step;
		private double ratio;
		private int level;
		private bool isActive;
		private bool isEnabled;
		/// <summary>
		/// Internal rather than private, so other types in the same assembly can read or set it; it
		/// starts as false.
		/// </summary>
		internal bool IsReady;
		private int lastPeriodIndex;
		private CalleDor._5.Stake currentStake;
		private DateRanges.DateRangeDialog filterOptions;
		/// <summary>
		/// Both dates start as DateTime.MinValue until assigned.
		/// </summary>
		private System.DateTime fromDate;
		private System.DateTime toDate;
		/// <summary>
		/// Keeps the JIT compiler from inlining this method into its callers.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// skip is true when disposing is false, as on a finalizer call, or when no components
			// container exists. Only an explicit dispose with a live container reaches
			// components.Dispose.
			bool skip = !disposing || components == null;
			if (!skip)
			{
				components.Dispose();
			}
			// Runs whether or not the container step was skipped, so the base UserControl always
			// gets to release its own resources.
			base.Dispose(disposing);
		}
	}
}
