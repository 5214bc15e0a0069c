/*
 * Holds the state and child controls of a dashboard user control built from Windows Forms,
 * DotNetBar panels and ZedGraph charts, and releases its component container on disposal. Static
 * fields such as the period selection form and the export options dialog are shared by every
 * instance, while the remaining fields belong to each panel. Dispose frees the container before
 * handing off to the base control.
 */
using System.Collections.Generic;
using ExportOptions;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;


namespace Dashboard.Views
{
	internal partial class StatisticsPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Static, so one reference is shared across all instances of the panel; until something
		/// assigns it, reading it gives null.
		/// </summary>
		internal static StatisticsPanel Instance;
		
		private Gauges.LevelGauge selectedPreview;
		private int savedContentHeight;
		private bool isExpanded;
		/// <summary>
		/// Created once when the type is first initialized and then shared, so every panel works
		/// with the same form object and its selections.
		/// </summary>
		internal static PeriodSelection.Forms.PeriodSelectionForm Filters = new PeriodSelection.Forms.PeriodSelectionForm();
		/// <summary>
		/// Also built once at type initialization and shared by all instances; the true argument is
		/// passed to the dialog's constructor as it stands.
		/// </summary>
		internal static ExportOptionsDialog Options = new ExportOptionsDialog(true);
		private bool isRendering;
		internal RowMergeTool.RowMergeForm Results;
		private bool hasDetails;
		private string lastTitle;
		/// <summary>
		/// Static and not initialized here, so it is null until assigned and any change to it is
		/// seen by every panel.
		/// </summary>
		internal static System.Collections.Generic.List<string> excludedItems;
		private Measurements.ChartQuery currentMeasurement;
		private bool includeAll;
		/// <summary>
		/// Static array with no initializer; code reading it must allow for null before it is
		/// assigned.
		/// </summary>
		internal static string[] keywords;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Follows the standard dispose pattern: when disposing is false the call comes from
			// finalization, where other managed objects may already be gone, so the container is
			// left alone; a null container also skips disposal.
			bool skipDispose = !disposing || components == null;
			if (!skipDispose)
			{
				components.Dispose();
			}
			// Runs on every path, including when the container was skipped, so the base control
			// still releases its own resources.
			base.Dispose(disposing);
		}

		private System.Windows.Forms.PictureBox GaugeImage;

		private System.Windows.Forms.Label GaugeValueLabel;
		
		/// <summary>
		/// Container for components registered with this control; Dispose frees it together with
		/// everything it holds.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Splitter splitterTop;
		private System.Windows.Forms.Label labelTitle;
		private DevComponents.DotNetBar.PanelEx panelHeader;
		private System.Windows.Forms.Splitter splitterLeft;
		private System.Windows.Forms.Label LeftCaptionLabel;
		private System.Windows.Forms.Label RightCaptionLabel;
		private System.Windows.Forms.Splitter splitterMiddle;
		private DevComponents.DotNetBar.PanelEx panelFilters;
		private System.Windows.Forms.Splitter splitterRight;
		private System.Windows.Forms.Label labelFilter;
		private DevComponents.DotNetBar.PanelEx panelSummary;
		private System.Windows.Forms.Label SummaryCaptionLabel;
		private DevComponents.DotNetBar.PanelEx panelBody;
		private System.Windows.Forms.Splitter splitterBottom;
		private DevComponents.DotNetBar.PanelEx panelChart;
		private System.Windows.Forms.Label StatusLabel;
		private DevComponents.DotNetBar.PanelEx panelLegend;
		private System.Windows.Forms.Splitter splitterLegend;
		private System.Windows.Forms.Label FilterCaptionLabel;
		private DevComponents.DotNetBar.Controls.GroupPanel FilterGroup;
		private DevComponents.DotNetBar.PanelEx panelDetails;
		private System.Windows.Forms.Splitter splitterDetails;
		private System.Windows.Forms.Label TitleLabel;
		private DevComponents.DotNetBar.PanelEx ExpandHeaderPanel;
		private DevComponents.DotNetBar.PanelEx ExpandContentPanel;
		private CalleDor.Controls.HoverLabelButton HeaderSection;
		private DevComponents.DotNetBar.ExpandablePanel detailsPanel;
		private DevComponents.DotNetBar.PanelEx ActionPanel;
		private System.Windows.Forms.Label averageLabel;
		private System.Windows.Forms.Label totalLabel;
		private System.Windows.Forms.Label scoreLabel;
		private System.Windows.Forms.Label thirdValueLabel;
		private System.Windows.Forms.Label percentLabel;
		private System.Windows.Forms.Label failCountLabel;
		private System.Windows.Forms.Label firstValueLabel;
		private System.Windows.Forms.Panel PreviewList;
		private System.Windows.Forms.ListBox filterList;
		private CalleDor.Controls.HoverLabelButton FooterSection;
		private System.Windows.Forms.PictureBox ExpandToggle;
		private System.Windows.Forms.Button buttonRefresh;
		private DevComponents.DotNetBar.PanelEx LeftPanel;
		private DevComponents.DotNetBar.PanelEx RightPanel;
		private System.Windows.Forms.PictureBox gradePicture;
		private System.Windows.Forms.Label ScoreLabel;
		private System.Windows.Forms.Label HandsLabel;
		private System.Windows.Forms.Label ProfitLabel;
		private ZedGraph.ZedGraphControl chartPrimary;
		private DevComponents.DotNetBar.Controls.ComboBoxEx historyCombo;
		private System.Windows.Forms.Label labelPeriod;
		private System.Windows.Forms.LinkLabel HelpLink;
		private DevComponents.DotNetBar.PanelEx StatusPanel;
		private ZedGraph.ZedGraphControl GaugeChart;
		private System.Windows.Forms.Label EmptyLabel;
		private System.Windows.Forms.Label labelAxisY;
		private System.Windows.Forms.ToolTip ToolTips;
		/// <summary>
		/// Instance list with no initializer, so it starts as null for each new panel.
		/// </summary>
		private System.Collections.Generic.List<string> ColumnNames;
	}
}
