using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Tooltips;
using Widgets;

namespace ChartDashboard
{
    internal partial class ChartDashboardControl : UserControl
    {
        // The designer part of the dashboard (missing from the tree): the gauge header, the stat tabs with their
        // navigation buttons, the reading details and the scrolling list of stat previews.
        private void InitializeComponent()
        {
            components = new Container();
            toolTip = new StyledToolTip();
            ContentGroup = new GroupPanel { Dock = DockStyle.Top, Height = 150, Text = "" };
            headerLabel = new Label { Location = new Point(8, 6), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold) };
            subHeaderLabel = new Label { Location = new Point(8, 28), AutoSize = true };
            countLabel = new Label { Location = new Point(8, 48), AutoSize = true };
            GaugeImage = new PictureBox { Location = new Point(700, 4), Size = new Size(120, 90), SizeMode = PictureBoxSizeMode.StretchImage };
            GaugeChart = new ZedGraph.ZedGraphControl { Location = new Point(700, 4), Size = new Size(120, 90), Visible = false };
            GaugeValueLabel = new Label { Location = new Point(830, 30), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold) };
            trendPictureBox = new PictureBox { Location = new Point(830, 60), Size = new Size(24, 24), SizeMode = PictureBoxSizeMode.StretchImage };
            helpLink = new LinkLabel { Location = new Point(8, 70), AutoSize = true, Text = "?" };
            legendPanel = new PanelEx { Location = new Point(300, 6), Size = new Size(380, 24) };
            filterPanel = new PanelEx { Location = new Point(8, 92), Size = new Size(260, 54) };
            FilterList = new ListBox { Dock = DockStyle.Fill };
            PrimaryPanel = new PanelEx { Location = new Point(380, 100), Size = new Size(160, 22) };
            SecondaryPanel = new PanelEx { Location = new Point(380, 124), Size = new Size(160, 22) };
            PreviousButton = new HoverButton { Location = new Point(300, 100), Size = new Size(70, 22), Text = "<" };
            ChartHost = new HoverButton { Location = new Point(550, 100), Size = new Size(70, 22), Text = ">" };
            ReportChart = new ZedGraph.ZedGraphControl { Location = new Point(630, 96), Size = new Size(300, 50), Visible = false };
            ActionPanel = new PanelEx { Dock = DockStyle.Top, Height = 110 };
            NameValueLabel = new Label { Location = new Point(8, 6), AutoSize = true, Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold) };
            AmountValueLabel = new Label { Location = new Point(8, 26), AutoSize = true };
            DateValueLabel = new Label { Location = new Point(200, 26), AutoSize = true };
            StatusValueLabel = new Label { Location = new Point(400, 26), AutoSize = true };
            ThirdColumnLabel = new Label { Location = new Point(600, 26), AutoSize = true };
            DetailLabel = new Label { Location = new Point(8, 48), Size = new Size(900, 58) };
            expandPanel = new PanelEx { Dock = DockStyle.Fill };
            expandIcon = new PictureBox { Dock = DockStyle.Top, Height = 16, SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
            ScrollPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BorderStyle = BorderStyle.FixedSingle };
            DetailsPanel = new ExpandablePanel { Dock = DockStyle.Bottom, Height = 24, Visible = false };
            SuspendLayout();
            filterPanel.Controls.Add(FilterList);
            ContentGroup.Controls.AddRange(new Control[] { headerLabel, subHeaderLabel, countLabel, GaugeImage, GaugeChart, GaugeValueLabel, trendPictureBox,
                helpLink, legendPanel, filterPanel, PrimaryPanel, SecondaryPanel, PreviousButton, ChartHost, ReportChart });
            ActionPanel.Controls.AddRange(new Control[] { NameValueLabel, AmountValueLabel, DateValueLabel, StatusValueLabel, ThirdColumnLabel, DetailLabel });
            expandPanel.Controls.Add(ScrollPanel);
            expandPanel.Controls.Add(expandIcon);
            Controls.Add(expandPanel);
            Controls.Add(DetailsPanel);
            Controls.Add(ActionPanel);
            Controls.Add(ContentGroup);
            expandIcon.Click += OnExpandClick;
            helpLink.MouseEnter += OnLinkMouseEnter;
            helpLink.MouseLeave += OnLinkMouseLeave;
            FilterList.SelectedIndexChanged += OnFilterSelectionChanged;
            PrimaryPanel.Click += OnTabClick;
            SecondaryPanel.Click += OnTabClick;
            PreviousButton.Click += OnRefresh;
            ChartHost.Click += OnShowGridClick;
            GaugeImage.Click += OnRunClick;
            Name = "ChartDashboardControl";
            Size = new Size(944, 717);
            ResumeLayout(false);
        }
    }
}
