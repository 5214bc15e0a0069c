/*
 * Holds the state of a dashboard user control built from panels, splitters, labels, two ZedGraph
 * charts and three lists of score gauge controls, and releases its component container on
 * disposal. One static instance is created when the class is first used, and the static dialog
 * fields and static column-name list are shared by every instance of the class.
 */
namespace ChartDashboard
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Security.Principal;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using Activation;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Npgsql;
    using NpgsqlTypes;
    using PromptDialogs;
    using ScoreGauge;
    using System.Data.SqlClient;
    using Tooltips;
    using Widgets;

    #endregion

    internal partial class ChartDashboardControl : UserControl
    {
        /// <summary>
        /// Created by a static initializer, so the constructor runs on first access to the class;
        /// the field is not readonly, so other code can replace this object.
        /// </summary>
        internal static ChartDashboardControl Instance = new ChartDashboardControl();
        private int savedPanelHeight;
        private bool isExpanded;
        internal static ActivationDialog SessionManager;
        internal static ConfirmationForm Preferences;
        private bool isLoading;
        /// <summary>
        /// Each of these three gauge lists starts empty and belongs to one control instance; a
        /// gauge can be in more than one list because nothing here keeps them apart.
        /// </summary>
        private List<ScoreGaugeControl> ActiveRecords = new List<ScoreGaugeControl>();
        private List<ScoreGaugeControl> SmoothedRecords = new List<ScoreGaugeControl>();
        private List<ScoreGaugeControl> hiddenPreviews = new List<ScoreGaugeControl>();
        internal GridExport.RowListForm GridHost;
        internal bool ShowDetails;
        private string ItemTitle;
        /// <summary>
        /// Setting false explicitly gives the same value a bool field would have by default.
        /// </summary>
        private bool isFirstRun = false;
        /// <summary>
        /// Container released in Dispose; it may stay null, which is why Dispose checks it first.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Distinct from the static ColumnNames below, since C# names are case-sensitive; this list
        /// is per instance and starts null.
        /// </summary>
        private List<string> columnNames;
        private Splitter topSplitter;
        private Label TitleLabel;
        private PanelEx LeftPanel;
        private Splitter leftSplitter;
        private Label nameLabel;
        private Label valueLabel;
        private Splitter middleSplitter;
        private PanelEx middlePanel;
        private Splitter rightSplitter;
        private Label rightLabel;
        private PanelEx rightPanel;
        private Label HeaderLabel;
        private PanelEx headerPanel;
        private Splitter bottomSplitter;
        private PanelEx bottomPanel;
        private Label DetailLabel;
        private PanelEx ContentPanel;
        private Splitter contentSplitter;
        private Label AmountLabel;
        private GroupPanel ContentGroup;
        private PanelEx RatingPanel;
        private Splitter DividerSplitter;
        private Label WarningLabel;
        private PanelEx ActionPanel;
        private PanelEx expandPanel;
        private HoverButton ChartHost;
        private ExpandablePanel DetailsPanel;
        private PanelEx filterPanel;
        private Label StatusValueLabel;
        private Label TitleColumnLabel;
        private Label SecondColumnLabel;
        private Mail.SeriesData CurrentItem;
        internal bool IsAdvanced;
        private Label AmountValueLabel;
        private Label ThirdColumnLabel;
        private Label DateValueLabel;
        private Label NameValueLabel;
        private Panel ScrollPanel;
        private ListBox FilterList;
        private HoverButton PreviousButton;
        private PictureBox expandIcon;
        private PanelEx SecondaryPanel;
        private PanelEx PrimaryPanel;
        private PictureBox trendPictureBox;
        private Label headerLabel;
        private Label subHeaderLabel;
        private Label countLabel;
        private ZedGraph.ZedGraphControl ReportChart;
        private PanelEx legendPanel;
        private ZedGraph.ZedGraphControl GaugeChart;
        private PictureBox GaugeImage;
        private Label GaugeValueLabel;
        private Label gaugeCaptionLabel;
        private LinkLabel helpLink;
        private StyledToolTip toolTip;
        /// <summary>
        /// Static and initialized empty, so every instance reads and writes the same list.
        /// </summary>
        internal static List<string> ColumnNames = new List<string>();

        /// <summary>
        /// NoInlining stops the JIT from inlining this override into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool e)
        {
            // A true argument means managed resources should be released; with false only the base
            // class cleanup runs.
            if (e && this.components != null)
            {
                this.components.Dispose();
            }

            // Reached on both paths so the base control still releases its own resources.
            base.Dispose(e);
        }
    }
}
