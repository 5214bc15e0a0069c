using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using HoldemManager;
using Npgsql;
using VariablePot;
using DevComponents.DotNetBar;
using System.Windows.Controls;
namespace App.Shared
{
    using StringTable = global::StringTable.StringTable;
    internal partial class CertificateControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Top-docked children stack in reverse order of Controls.Add, so each card's last-added
        /// label sits topmost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
       System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(App.Shared.CertificateControl));
            this.splitterGauge = new System.Windows.Forms.Splitter();
            this.titleLabel = new System.Windows.Forms.Label();
            this.valuePanel = new DevComponents.DotNetBar.PanelEx();
            this.iconBox = new System.Windows.Forms.PictureBox();
            this.avgPerHandLabel = new System.Windows.Forms.Label();
            this.splitterHeader = new System.Windows.Forms.Splitter();
            this.valueLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.splitterMiddle = new System.Windows.Forms.Splitter();
            this.previewPanel = new DevComponents.DotNetBar.PanelEx();
            this.previewValueLabel = new System.Windows.Forms.Label();
            this.splitterPreview = new System.Windows.Forms.Splitter();
            this.percentLabel = new System.Windows.Forms.Label();
            this.gaugePanel = new DevComponents.DotNetBar.PanelEx();
            this.amountLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.listPanel = new DevComponents.DotNetBar.PanelEx();
            this.caseNumberLabel = new System.Windows.Forms.Label();
            this.splitterList = new System.Windows.Forms.Splitter();
            this.chartPanel = new DevComponents.DotNetBar.PanelEx();
            this.minLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.filterPanel = new DevComponents.DotNetBar.PanelEx();
            this.dateLabel2 = new System.Windows.Forms.Label();
            this.splitterFilter = new System.Windows.Forms.Splitter();
            this.dateLabel = new System.Windows.Forms.Label();
            this.contentPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.detailsPanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.filterListBox = new System.Windows.Forms.ListBox();
            this.historyPanel = new DevComponents.DotNetBar.PanelEx();
            this.headerPanel = new DevComponents.DotNetBar.PanelEx();
            this.summaryPanel = new DevComponents.DotNetBar.PanelEx();
            this.optionsPanel = new DevComponents.DotNetBar.PanelEx();
            this.firstCountLabel = new System.Windows.Forms.Label();
            this.splitterOptions = new System.Windows.Forms.Splitter();
            this.optionsLabel = new System.Windows.Forms.Label();
            this.collapsedPanel = new DevComponents.DotNetBar.PanelEx();
            this.gaugeImage = new System.Windows.Forms.PictureBox();
            this.gaugeValueLabel = new System.Windows.Forms.Label();
            this.unitLabel = new System.Windows.Forms.Label();
            this.legendPanel = new DevComponents.DotNetBar.PanelEx();
            this.filterCombo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.periodLabel = new System.Windows.Forms.Label();
            this.headerLabelOne = new System.Windows.Forms.Label();
            this.headerLabelTwo = new System.Windows.Forms.Label();
            this.footerLabel = new System.Windows.Forms.Label();
            this.expandIcon = new System.Windows.Forms.PictureBox();
            this.expandedPanel = new DevComponents.DotNetBar.PanelEx();
            this.emptyLabel = new System.Windows.Forms.Label();
            this.contentPanel2 = new System.Windows.Forms.Panel();
            this.refreshButton = new System.Windows.Forms.Button();
            this.profitChart = new ZedGraph.ZedGraphControl();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.gaugeChart = new ZedGraph.ZedGraphControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.gameTypeBox = new Widgets.HoverButton();
            this.rightCallout = new Widgets.HoverButton();
            this.valuePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).BeginInit();
            this.previewPanel.SuspendLayout();
            this.gaugePanel.SuspendLayout();
            this.listPanel.SuspendLayout();
            this.chartPanel.SuspendLayout();
            this.filterPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.detailsPanel.SuspendLayout();
            this.optionsPanel.SuspendLayout();
            this.collapsedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandIcon)).BeginInit();
            this.expandedPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitterGauge
            // 
            this.splitterGauge.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitterGauge.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterGauge.Location = new System.Drawing.Point(0, 39);
            this.splitterGauge.Name = StringTable.n6IpLpbJd(121526);
            this.splitterGauge.Size = new System.Drawing.Size(128, 1);
            this.splitterGauge.TabIndex = 32;
            this.splitterGauge.TabStop = false;
            // 
            // titleLabel
            // 
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(121548), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = StringTable.n6IpLpbJd(121592);
            this.titleLabel.Size = new System.Drawing.Size(128, 39);
            this.titleLabel.TabIndex = 31;
            this.titleLabel.Text = StringTable.n6IpLpbJd(121608);
            this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // valuePanel
            // 
            this.valuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.valuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.valuePanel.Controls.Add(this.iconBox);
            this.valuePanel.Controls.Add(this.avgPerHandLabel);
            this.valuePanel.Controls.Add(this.splitterHeader);
            this.valuePanel.Controls.Add(this.valueLabel);
            this.valuePanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(121614), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valuePanel.Location = new System.Drawing.Point(396, 14);
            this.valuePanel.Name = StringTable.n6IpLpbJd(121658);
            this.valuePanel.Size = new System.Drawing.Size(142, 89);
            this.valuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.valuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.valuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.valuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.valuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.valuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.valuePanel.Style.GradientAngle = 90;
            this.valuePanel.TabIndex = 43;
            // 
            // iconBox
            // 
            this.iconBox.Location = new System.Drawing.Point(32, 41);
            this.iconBox.Name = StringTable.n6IpLpbJd(121678);
            this.iconBox.Size = new System.Drawing.Size(75, 46);
            this.iconBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.iconBox.TabIndex = 32;
            this.iconBox.TabStop = false;
            // 
            // avgPerHandLabel
            // 
            this.avgPerHandLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.avgPerHandLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(121710), 27F, System.Drawing.FontStyle.Bold);
            this.avgPerHandLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.avgPerHandLabel.Location = new System.Drawing.Point(0, 40);
            this.avgPerHandLabel.Name = StringTable.n6IpLpbJd(121724);
            this.avgPerHandLabel.Size = new System.Drawing.Size(142, 49);
            this.avgPerHandLabel.TabIndex = 31;
            this.avgPerHandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.avgPerHandLabel.Visible = false;
            // 
            // splitterHeader
            // 
            this.splitterHeader.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitterHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterHeader.Location = new System.Drawing.Point(0, 39);
            this.splitterHeader.Name = StringTable.n6IpLpbJd(121756);
            this.splitterHeader.Size = new System.Drawing.Size(142, 1);
            this.splitterHeader.TabIndex = 29;
            this.splitterHeader.TabStop = false;
            // 
            // valueLabel
            // 
            this.valueLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.valueLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(121778), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueLabel.Location = new System.Drawing.Point(0, 0);
            this.valueLabel.Name = StringTable.n6IpLpbJd(121822);
            this.valueLabel.Size = new System.Drawing.Size(142, 39);
            this.valueLabel.TabIndex = 28;
            this.valueLabel.Text = StringTable.n6IpLpbJd(121838);
            this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // captionLabel
            // 
            this.captionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.captionLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(121868), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.captionLabel.Location = new System.Drawing.Point(0, 0);
            this.captionLabel.Name = StringTable.n6IpLpbJd(121912);
            this.captionLabel.Size = new System.Drawing.Size(123, 39);
            this.captionLabel.TabIndex = 31;
            this.captionLabel.Text = StringTable.n6IpLpbJd(121928);
            this.captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterMiddle
            // 
            this.splitterMiddle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitterMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterMiddle.Location = new System.Drawing.Point(0, 39);
            this.splitterMiddle.Name = StringTable.n6IpLpbJd(121954);
            this.splitterMiddle.Size = new System.Drawing.Size(128, 1);
            this.splitterMiddle.TabIndex = 30;
            this.splitterMiddle.TabStop = false;
            // 
            // previewPanel
            // 
            this.previewPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.previewPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.previewPanel.Controls.Add(this.previewValueLabel);
            this.previewPanel.Controls.Add(this.splitterPreview);
            this.previewPanel.Controls.Add(this.captionLabel);
            this.previewPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(121976), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.previewPanel.Location = new System.Drawing.Point(791, 14);
            this.previewPanel.Name = StringTable.n6IpLpbJd(122020);
            this.previewPanel.Size = new System.Drawing.Size(123, 89);
            this.previewPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.previewPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.previewPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.previewPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.previewPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.previewPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.previewPanel.Style.GradientAngle = 90;
            this.previewPanel.TabIndex = 46;
            // 
            // previewValueLabel
            // 
            this.previewValueLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.previewValueLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122040), 21F, System.Drawing.FontStyle.Bold);
            this.previewValueLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.previewValueLabel.Location = new System.Drawing.Point(0, 40);
            this.previewValueLabel.Name = StringTable.n6IpLpbJd(122054);
            this.previewValueLabel.Size = new System.Drawing.Size(123, 49);
            this.previewValueLabel.TabIndex = 33;
            this.previewValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterPreview
            // 
            this.splitterPreview.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitterPreview.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterPreview.Location = new System.Drawing.Point(0, 39);
            this.splitterPreview.Name = StringTable.n6IpLpbJd(122082);
            this.splitterPreview.Size = new System.Drawing.Size(123, 1);
            this.splitterPreview.TabIndex = 32;
            this.splitterPreview.TabStop = false;
            // 
            // percentLabel
            // 
            this.percentLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.percentLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122104), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percentLabel.Location = new System.Drawing.Point(0, 0);
            this.percentLabel.Name = StringTable.n6IpLpbJd(122148);
            this.percentLabel.Size = new System.Drawing.Size(128, 39);
            this.percentLabel.TabIndex = 29;
            this.percentLabel.Text = StringTable.n6IpLpbJd(122164);
            this.percentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gaugePanel
            // 
            this.gaugePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.gaugePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gaugePanel.Controls.Add(this.amountLabel);
            this.gaugePanel.Controls.Add(this.splitterGauge);
            this.gaugePanel.Controls.Add(this.titleLabel);
            this.gaugePanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122180), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugePanel.Location = new System.Drawing.Point(664, 14);
            this.gaugePanel.Name = StringTable.n6IpLpbJd(122224);
            this.gaugePanel.Size = new System.Drawing.Size(128, 89);
            this.gaugePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.gaugePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.gaugePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.gaugePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.gaugePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.gaugePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.gaugePanel.Style.GradientAngle = 90;
            this.gaugePanel.TabIndex = 45;
            // 
            // amountLabel
            // 
            this.amountLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.amountLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122244), 21F, System.Drawing.FontStyle.Bold);
            this.amountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.amountLabel.Location = new System.Drawing.Point(0, 40);
            this.amountLabel.Name = StringTable.n6IpLpbJd(122258);
            this.amountLabel.Size = new System.Drawing.Size(128, 49);
            this.amountLabel.TabIndex = 33;
            this.amountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // countLabel
            // 
            this.countLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.countLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122288), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel.Location = new System.Drawing.Point(0, 0);
            this.countLabel.Name = StringTable.n6IpLpbJd(122332);
            this.countLabel.Size = new System.Drawing.Size(132, 39);
            this.countLabel.TabIndex = 31;
            this.countLabel.Text = StringTable.n6IpLpbJd(122348);
            this.countLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listPanel
            // 
            this.listPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.listPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.listPanel.Controls.Add(this.caseNumberLabel);
            this.listPanel.Controls.Add(this.splitterList);
            this.listPanel.Controls.Add(this.countLabel);
            this.listPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122374), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listPanel.Location = new System.Drawing.Point(267, 14);
            this.listPanel.Name = StringTable.n6IpLpbJd(122418);
            this.listPanel.Size = new System.Drawing.Size(132, 89);
            this.listPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.listPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.listPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.listPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.listPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.listPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.listPanel.Style.GradientAngle = 90;
            this.listPanel.TabIndex = 42;
            // 
            // caseNumberLabel
            // 
            this.caseNumberLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.caseNumberLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122440), 27F, System.Drawing.FontStyle.Bold);
            this.caseNumberLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.caseNumberLabel.Location = new System.Drawing.Point(0, 40);
            this.caseNumberLabel.Name = StringTable.n6IpLpbJd(122454);
            this.caseNumberLabel.Size = new System.Drawing.Size(132, 49);
            this.caseNumberLabel.TabIndex = 33;
            this.caseNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterList
            // 
            this.splitterList.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitterList.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterList.Location = new System.Drawing.Point(0, 39);
            this.splitterList.Name = StringTable.n6IpLpbJd(122482);
            this.splitterList.Size = new System.Drawing.Size(132, 1);
            this.splitterList.TabIndex = 32;
            this.splitterList.TabStop = false;
            // 
            // chartPanel
            // 
            this.chartPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.chartPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chartPanel.Controls.Add(this.minLabel);
            this.chartPanel.Controls.Add(this.splitterMiddle);
            this.chartPanel.Controls.Add(this.percentLabel);
            this.chartPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122504), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chartPanel.Location = new System.Drawing.Point(537, 14);
            this.chartPanel.Name = StringTable.n6IpLpbJd(122548);
            this.chartPanel.Size = new System.Drawing.Size(128, 89);
            this.chartPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.chartPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.chartPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.chartPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.chartPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.chartPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.chartPanel.Style.GradientAngle = 90;
            this.chartPanel.TabIndex = 44;
            // 
            // minLabel
            // 
            this.minLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.minLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122568), 27F, System.Drawing.FontStyle.Bold);
            this.minLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.minLabel.Location = new System.Drawing.Point(0, 40);
            this.minLabel.Name = StringTable.n6IpLpbJd(122582);
            this.minLabel.Size = new System.Drawing.Size(128, 49);
            this.minLabel.TabIndex = 31;
            this.minLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.Color.Transparent;
            this.statusLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122600), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.statusLabel.Location = new System.Drawing.Point(17, 11);
            this.statusLabel.Name = StringTable.n6IpLpbJd(122644);
            this.statusLabel.Size = new System.Drawing.Size(835, 83);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = resources.GetString(StringTable.n6IpLpbJd(122664));
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // filterPanel
            // 
            this.filterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.filterPanel.Controls.Add(this.dateLabel2);
            this.filterPanel.Controls.Add(this.splitterFilter);
            this.filterPanel.Controls.Add(this.dateLabel);
            this.filterPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122694), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterPanel.Location = new System.Drawing.Point(139, 14);
            this.filterPanel.Name = StringTable.n6IpLpbJd(122738);
            this.filterPanel.Size = new System.Drawing.Size(129, 89);
            this.filterPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.filterPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.filterPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.filterPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.filterPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.filterPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.filterPanel.Style.GradientAngle = 90;
            this.filterPanel.TabIndex = 41;
            // 
            // dateLabel2
            // 
            this.dateLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateLabel2.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122758), 27F, System.Drawing.FontStyle.Bold);
            this.dateLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateLabel2.Location = new System.Drawing.Point(0, 40);
            this.dateLabel2.Name = StringTable.n6IpLpbJd(122772);
            this.dateLabel2.Size = new System.Drawing.Size(129, 49);
            this.dateLabel2.TabIndex = 31;
            this.dateLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterFilter
            // 
            this.splitterFilter.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitterFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterFilter.Location = new System.Drawing.Point(0, 39);
            this.splitterFilter.Name = StringTable.n6IpLpbJd(122796);
            this.splitterFilter.Size = new System.Drawing.Size(129, 1);
            this.splitterFilter.TabIndex = 30;
            this.splitterFilter.TabStop = false;
            // 
            // dateLabel
            // 
            this.dateLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.dateLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122818), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateLabel.Location = new System.Drawing.Point(0, 0);
            this.dateLabel.Name = StringTable.n6IpLpbJd(122862);
            this.dateLabel.Size = new System.Drawing.Size(129, 39);
            this.dateLabel.TabIndex = 29;
            this.dateLabel.Text = StringTable.n6IpLpbJd(122878);
            this.dateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contentPanel
            // 
            this.contentPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.contentPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contentPanel.Controls.Add(this.detailsPanel);
            this.contentPanel.Controls.Add(this.historyPanel);
            this.contentPanel.Controls.Add(this.headerPanel);
            this.contentPanel.Controls.Add(this.gameTypeBox);
            this.contentPanel.Controls.Add(this.summaryPanel);
            this.contentPanel.Controls.Add(this.rightCallout);
            this.contentPanel.Controls.Add(this.statusLabel);
            this.contentPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122912), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contentPanel.Location = new System.Drawing.Point(19, 113);
            this.contentPanel.Name = StringTable.n6IpLpbJd(122956);
            this.contentPanel.Size = new System.Drawing.Size(895, 164);
            this.contentPanel.Style.BackColor = System.Drawing.Color.White;
            this.contentPanel.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.contentPanel.Style.BackColorGradientAngle = 90;
            this.contentPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderBottomWidth = 1;
            this.contentPanel.Style.BorderColor = System.Drawing.Color.Black;
            this.contentPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderLeftWidth = 1;
            this.contentPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderRightWidth = 1;
            this.contentPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.contentPanel.Style.BorderTopWidth = 1;
            this.contentPanel.Style.Class = "";
            this.contentPanel.Style.CornerDiameter = 3;
            this.contentPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.contentPanel.Style.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(122978), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contentPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.contentPanel.Style.TextColor = System.Drawing.Color.Black;
            this.contentPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.contentPanel.StyleMouseDown.Class = "";
            this.contentPanel.StyleMouseOver.Class = "";
            this.contentPanel.TabIndex = 40;
            this.contentPanel.Text = StringTable.n6IpLpbJd(123022);
            // 
            // detailsPanel
            // 
            this.detailsPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.detailsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.detailsPanel.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.detailsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.detailsPanel.Controls.Add(this.filterListBox);
            this.detailsPanel.Expanded = false;
            this.detailsPanel.ExpandedBounds = new System.Drawing.Rectangle(705, 24, 150, 104);
            this.detailsPanel.Location = new System.Drawing.Point(703, 102);
            this.detailsPanel.Name = StringTable.n6IpLpbJd(123062);
            this.detailsPanel.Size = new System.Drawing.Size(150, 26);
            this.detailsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.detailsPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.detailsPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.detailsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.detailsPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.detailsPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.detailsPanel.Style.GradientAngle = 90;
            this.detailsPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.detailsPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.detailsPanel.TabIndex = 6;
            this.detailsPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.detailsPanel.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(244)))), ((int)(((byte)(239)))));
            this.detailsPanel.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.detailsPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.detailsPanel.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.detailsPanel.TitleStyle.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123086), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailsPanel.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.detailsPanel.TitleStyle.GradientAngle = 90;
            this.detailsPanel.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.detailsPanel.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.detailsPanel.TitleText = StringTable.n6IpLpbJd(123130);
            this.detailsPanel.Visible = false;
            // 
            // filterListBox
            // 
            this.filterListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterListBox.FormattingEnabled = true;
            this.filterListBox.Location = new System.Drawing.Point(0, 26);
            this.filterListBox.Name = StringTable.n6IpLpbJd(123148);
            this.filterListBox.Size = new System.Drawing.Size(150, 4);
            this.filterListBox.TabIndex = 1;
            this.filterListBox.DoubleClick += new System.EventHandler(this.OnFilterSelected);
            // 
            // historyPanel
            // 
            this.historyPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.historyPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.historyPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.historyPanel.Location = new System.Drawing.Point(316, 118);
            this.historyPanel.Name = StringTable.n6IpLpbJd(123170);
            this.historyPanel.Size = new System.Drawing.Size(238, 24);
            this.historyPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.historyPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.historyPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.historyPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.historyPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.historyPanel.Style.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123214), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.historyPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.historyPanel.Style.GradientAngle = 90;
            this.historyPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.historyPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.historyPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.historyPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.historyPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.historyPanel.TabIndex = 10;
            this.historyPanel.Text = StringTable.n6IpLpbJd(123258);
            this.historyPanel.Visible = false;
            this.historyPanel.Click += new System.EventHandler(this.OnPanelClicked);
            // 
            // headerPanel
            // 
            this.headerPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel.Location = new System.Drawing.Point(316, 102);
            this.headerPanel.Name = StringTable.n6IpLpbJd(123290);
            this.headerPanel.Size = new System.Drawing.Size(238, 28);
            this.headerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.headerPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.headerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.headerPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.headerPanel.Style.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123332), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.headerPanel.Style.GradientAngle = 90;
            this.headerPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.headerPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.headerPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.headerPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.headerPanel.TabIndex = 9;
            this.headerPanel.Text = StringTable.n6IpLpbJd(123376);
            this.headerPanel.Click += new System.EventHandler(this.OnPanelClicked);
            // 
            // summaryPanel
            // 
            this.summaryPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.summaryPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.summaryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.summaryPanel.Location = new System.Drawing.Point(11, 102);
            this.summaryPanel.Name = StringTable.n6IpLpbJd(123408);
            this.summaryPanel.Size = new System.Drawing.Size(148, 28);
            this.summaryPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.summaryPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.summaryPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.summaryPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.summaryPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.summaryPanel.Style.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123430), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.summaryPanel.Style.GradientAngle = 90;
            this.summaryPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.summaryPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.summaryPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.summaryPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.summaryPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.summaryPanel.TabIndex = 7;
            this.summaryPanel.Text = StringTable.n6IpLpbJd(123474);
            this.summaryPanel.Click += new System.EventHandler(this.OnGridClick);
            // 
            // optionsPanel
            // 
            this.optionsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.optionsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionsPanel.Controls.Add(this.firstCountLabel);
            this.optionsPanel.Controls.Add(this.splitterOptions);
            this.optionsPanel.Controls.Add(this.optionsLabel);
            this.optionsPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123502), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsPanel.Location = new System.Drawing.Point(19, 14);
            this.optionsPanel.Name = StringTable.n6IpLpbJd(123546);
            this.optionsPanel.Size = new System.Drawing.Size(121, 89);
            this.optionsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.optionsPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.optionsPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.optionsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.optionsPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.optionsPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.optionsPanel.Style.GradientAngle = 90;
            this.optionsPanel.TabIndex = 39;
            // 
            // firstCountLabel
            // 
            this.firstCountLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.firstCountLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123566), 27F, System.Drawing.FontStyle.Bold);
            this.firstCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.firstCountLabel.Location = new System.Drawing.Point(0, 40);
            this.firstCountLabel.Name = StringTable.n6IpLpbJd(123580);
            this.firstCountLabel.Size = new System.Drawing.Size(121, 49);
            this.firstCountLabel.TabIndex = 30;
            this.firstCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterOptions
            // 
            this.splitterOptions.BackColor = System.Drawing.SystemColors.ControlDark;
            this.splitterOptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterOptions.Location = new System.Drawing.Point(0, 39);
            this.splitterOptions.Name = StringTable.n6IpLpbJd(123598);
            this.splitterOptions.Size = new System.Drawing.Size(121, 1);
            this.splitterOptions.TabIndex = 29;
            this.splitterOptions.TabStop = false;
            // 
            // optionsLabel
            // 
            this.optionsLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.optionsLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123620), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optionsLabel.Location = new System.Drawing.Point(0, 0);
            this.optionsLabel.Name = StringTable.n6IpLpbJd(123664);
            this.optionsLabel.Size = new System.Drawing.Size(121, 39);
            this.optionsLabel.TabIndex = 28;
            this.optionsLabel.Text = StringTable.n6IpLpbJd(123680);
            this.optionsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // collapsedPanel
            // 
            this.collapsedPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.collapsedPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.collapsedPanel.Controls.Add(this.gaugeImage);
            this.collapsedPanel.Controls.Add(this.gaugeValueLabel);
            this.collapsedPanel.Controls.Add(this.unitLabel);
            this.collapsedPanel.Controls.Add(this.legendPanel);
            this.collapsedPanel.Controls.Add(this.filterCombo);
            this.collapsedPanel.Controls.Add(this.periodLabel);
            this.collapsedPanel.Controls.Add(this.headerLabelOne);
            this.collapsedPanel.Controls.Add(this.headerLabelTwo);
            this.collapsedPanel.Controls.Add(this.footerLabel);
            this.collapsedPanel.Controls.Add(this.expandIcon);
            this.collapsedPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123694), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsedPanel.Location = new System.Drawing.Point(19, 283);
            this.collapsedPanel.Name = StringTable.n6IpLpbJd(123738);
            this.collapsedPanel.Size = new System.Drawing.Size(895, 36);
            this.collapsedPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.collapsedPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.collapsedPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.collapsedPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.collapsedPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.collapsedPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.collapsedPanel.Style.GradientAngle = 90;
            this.collapsedPanel.TabIndex = 38;
            // 
            // gaugeImage
            // 
            this.gaugeImage.BackColor = System.Drawing.Color.Transparent;
            this.gaugeImage.Location = new System.Drawing.Point(470, 11);
            this.gaugeImage.Name = StringTable.n6IpLpbJd(123768);
            this.gaugeImage.Size = new System.Drawing.Size(91, 25);
            this.gaugeImage.TabIndex = 15;
            this.gaugeImage.TabStop = false;
            // 
            // gaugeValueLabel
            // 
            this.gaugeValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.gaugeValueLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123792), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugeValueLabel.Location = new System.Drawing.Point(470, 0);
            this.gaugeValueLabel.Name = StringTable.n6IpLpbJd(123836);
            this.gaugeValueLabel.Size = new System.Drawing.Size(91, 18);
            this.gaugeValueLabel.TabIndex = 16;
            this.gaugeValueLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // unitLabel
            // 
            this.unitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.unitLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123860), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.unitLabel.Location = new System.Drawing.Point(329, 3);
            this.unitLabel.Name = StringTable.n6IpLpbJd(123904);
            this.unitLabel.Size = new System.Drawing.Size(121, 30);
            this.unitLabel.TabIndex = 14;
            this.unitLabel.Text = StringTable.n6IpLpbJd(123920);
            this.unitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // legendPanel
            // 
            this.legendPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.legendPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.legendPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.legendPanel.Location = new System.Drawing.Point(208, 9);
            this.legendPanel.Name = StringTable.n6IpLpbJd(123934);
            this.legendPanel.Size = new System.Drawing.Size(94, 21);
            this.legendPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.legendPanel.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.legendPanel.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.legendPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.legendPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.legendPanel.Style.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(123954), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.legendPanel.Style.GradientAngle = 90;
            this.legendPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.legendPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.legendPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.legendPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.legendPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.legendPanel.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.legendPanel.TabIndex = 11;
            this.legendPanel.Text = StringTable.n6IpLpbJd(123998);
            this.legendPanel.Click += new System.EventHandler(this.HandleRefresh);
            // 
            // filterCombo
            // 
            this.filterCombo.DisplayMember = StringTable.n6IpLpbJd(124022);
            this.filterCombo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.filterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterCombo.FormattingEnabled = true;
            this.filterCombo.ItemHeight = 15;
            this.filterCombo.Location = new System.Drawing.Point(81, 9);
            this.filterCombo.Name = StringTable.n6IpLpbJd(124034);
            this.filterCombo.Size = new System.Drawing.Size(121, 21);
            this.filterCombo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.filterCombo.TabIndex = 9;
            this.filterCombo.SelectedIndexChanged += new System.EventHandler(this.SelectSection);
            // 
            // periodLabel
            // 
            this.periodLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.periodLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124060), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.periodLabel.Location = new System.Drawing.Point(3, 3);
            this.periodLabel.Name = StringTable.n6IpLpbJd(124104);
            this.periodLabel.Size = new System.Drawing.Size(92, 30);
            this.periodLabel.TabIndex = 8;
            this.periodLabel.Text = StringTable.n6IpLpbJd(124120);
            this.periodLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // headerLabelOne
            // 
            this.headerLabelOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabelOne.AutoSize = true;
            this.headerLabelOne.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124142), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabelOne.Location = new System.Drawing.Point(819, 11);
            this.headerLabelOne.Name = StringTable.n6IpLpbJd(124186);
            this.headerLabelOne.Size = new System.Drawing.Size(35, 13);
            this.headerLabelOne.TabIndex = 6;
            this.headerLabelOne.Text = StringTable.n6IpLpbJd(124214);
            // 
            // headerLabelTwo
            // 
            this.headerLabelTwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabelTwo.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124226), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabelTwo.Location = new System.Drawing.Point(586, 3);
            this.headerLabelTwo.Name = StringTable.n6IpLpbJd(124270);
            this.headerLabelTwo.Size = new System.Drawing.Size(121, 30);
            this.headerLabelTwo.TabIndex = 7;
            this.headerLabelTwo.Text = StringTable.n6IpLpbJd(124326);
            this.headerLabelTwo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // footerLabel
            // 
            this.footerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.footerLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124368), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.footerLabel.Location = new System.Drawing.Point(718, 0);
            this.footerLabel.Name = StringTable.n6IpLpbJd(124412);
            this.footerLabel.Size = new System.Drawing.Size(85, 36);
            this.footerLabel.TabIndex = 5;
            this.footerLabel.Text = StringTable.n6IpLpbJd(124458);
            this.footerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // expandIcon
            // 
            this.expandIcon.Image = (System.Drawing.Image)global::ElbeNex.Properties.Resources.AREQYRedL();
            this.expandIcon.Location = new System.Drawing.Point(880, 2);
            this.expandIcon.Name = StringTable.n6IpLpbJd(124502);
            this.expandIcon.Size = new System.Drawing.Size(13, 13);
            this.expandIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.expandIcon.TabIndex = 0;
            this.expandIcon.TabStop = false;
            this.expandIcon.MouseLeave += new System.EventHandler(this.ShowDefaultCursor);
            this.expandIcon.Click += new System.EventHandler(this.OnToggleExpandClick);
            this.expandIcon.MouseEnter += new System.EventHandler(this.ShowHandCursor);
            // 
            // expandedPanel
            // 
            this.expandedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.expandedPanel.AutoScroll = true;
            this.expandedPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandedPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandedPanel.Controls.Add(this.emptyLabel);
            this.expandedPanel.Controls.Add(this.contentPanel2);
            this.expandedPanel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124532), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandedPanel.Location = new System.Drawing.Point(19, 319);
            this.expandedPanel.Name = StringTable.n6IpLpbJd(124576);
            this.expandedPanel.Size = new System.Drawing.Size(895, 328);
            this.expandedPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandedPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.expandedPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.expandedPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandedPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.expandedPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.expandedPanel.Style.GradientAngle = 90;
            this.expandedPanel.TabIndex = 37;
            // 
            // emptyLabel
            // 
            this.emptyLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.emptyLabel.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124608), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emptyLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.emptyLabel.Location = new System.Drawing.Point(0, 0);
            this.emptyLabel.Name = StringTable.n6IpLpbJd(124652);
            this.emptyLabel.Size = new System.Drawing.Size(895, 328);
            this.emptyLabel.TabIndex = 0;
            this.emptyLabel.Text = StringTable.n6IpLpbJd(124674);
            this.emptyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.emptyLabel.Visible = false;
            // 
            // contentPanel2
            // 
            this.contentPanel2.AutoScroll = true;
            this.contentPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.contentPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.contentPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel2.Location = new System.Drawing.Point(0, 0);
            this.contentPanel2.Name = StringTable.n6IpLpbJd(124706);
            this.contentPanel2.Size = new System.Drawing.Size(895, 328);
            this.contentPanel2.TabIndex = 0;
            // 
            // refreshButton
            // 
            this.refreshButton.Location = new System.Drawing.Point(-14, 94);
            this.refreshButton.Name = StringTable.n6IpLpbJd(124726);
            this.refreshButton.Size = new System.Drawing.Size(75, 23);
            this.refreshButton.TabIndex = 10;
            this.refreshButton.Text = StringTable.n6IpLpbJd(124744);
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Visible = false;
            this.refreshButton.Click += new System.EventHandler(this.HandleResetClick);
            // 
            // profitChart
            // 
            this.profitChart.BackColor = System.Drawing.Color.Transparent;
            this.profitChart.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124762), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profitChart.Location = new System.Drawing.Point(716, 122);
            this.profitChart.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.profitChart.Name = StringTable.n6IpLpbJd(124806);
            this.profitChart.ScrollGrace = 0;
            this.profitChart.ScrollMaxX = 0;
            this.profitChart.ScrollMaxY = 0;
            this.profitChart.ScrollMaxY2 = 0;
            this.profitChart.ScrollMinX = 0;
            this.profitChart.ScrollMinY = 0;
            this.profitChart.ScrollMinY2 = 0;
            this.profitChart.Size = new System.Drawing.Size(198, 155);
            this.profitChart.TabIndex = 47;
            this.profitChart.Visible = false;
            // 
            // helpLink
            // 
            this.helpLink.ActiveLinkColor = System.Drawing.Color.Black;
            this.helpLink.AutoSize = true;
            this.helpLink.BackColor = System.Drawing.Color.DarkRed;
            this.helpLink.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.helpLink.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124816), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.helpLink.ForeColor = System.Drawing.Color.White;
            this.helpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.helpLink.LinkColor = System.Drawing.Color.White;
            this.helpLink.Location = new System.Drawing.Point(19, 122);
            this.helpLink.Name = StringTable.n6IpLpbJd(124860);
            this.helpLink.Size = new System.Drawing.Size(138, 15);
            this.helpLink.TabIndex = 11;
            this.helpLink.TabStop = true;
            this.helpLink.Text = StringTable.n6IpLpbJd(124888);
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HandleLinkClicked);
            // 
            // gaugeChart
            // 
            this.gaugeChart.BackColor = System.Drawing.Color.Transparent;
            this.gaugeChart.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(124934), 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gaugeChart.Location = new System.Drawing.Point(0, 0);
            this.gaugeChart.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.gaugeChart.Name = StringTable.n6IpLpbJd(124978);
            this.gaugeChart.ScrollGrace = 0;
            this.gaugeChart.ScrollMaxX = 0;
            this.gaugeChart.ScrollMaxY = 0;
            this.gaugeChart.ScrollMaxY2 = 0;
            this.gaugeChart.ScrollMinX = 0;
            this.gaugeChart.ScrollMinY = 0;
            this.gaugeChart.ScrollMinY2 = 0;
            this.gaugeChart.Size = new System.Drawing.Size(91, 27);
            this.gaugeChart.TabIndex = 49;
            this.gaugeChart.Visible = false;
            // 
            // gameTypeBox
            // 
            this.gameTypeBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gameTypeBox.BackgroundImage = (System.Drawing.Image)global::ElbeNex.Properties.Resources.LoadBitmap106();
            this.gameTypeBox.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(125002), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gameTypeBox.Image = (System.Drawing.Image)global::ElbeNex.Properties.Resources.LoadBitmap106();
            this.gameTypeBox.Location = new System.Drawing.Point(278, 102);
            this.gameTypeBox.Name = StringTable.n6IpLpbJd(125046);
            this.gameTypeBox.IsActivated = false;
            this.gameTypeBox.Size = new System.Drawing.Size(32, 28);
            this.gameTypeBox.TabIndex = 9;
            this.gameTypeBox.UseVisualStyleBackColor = true;
            this.gameTypeBox.Click += new System.EventHandler(this.EditSettings);
            // 
            // rightCallout
            // 
            this.rightCallout.BackgroundImage = (System.Drawing.Image)global::ElbeNex.Properties.Resources.LoadBitmap038();
            this.rightCallout.Font = new System.Drawing.Font(StringTable.n6IpLpbJd(125094), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightCallout.Image = (System.Drawing.Image)global::ElbeNex.Properties.Resources.LoadBitmap106();
            this.rightCallout.Location = new System.Drawing.Point(570, 102);
            this.rightCallout.Name = StringTable.n6IpLpbJd(125138);
            this.rightCallout.IsActivated = false;
            this.rightCallout.Size = new System.Drawing.Size(32, 28);
            this.rightCallout.TabIndex = 4;
            this.rightCallout.UseVisualStyleBackColor = true;
            this.rightCallout.Click += new System.EventHandler(this.OnSubmitClicked);
            // 
            // CertificateControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.helpLink);
            this.Controls.Add(this.refreshButton);
            this.Controls.Add(this.valuePanel);
            this.Controls.Add(this.collapsedPanel);
            this.Controls.Add(this.previewPanel);
            this.Controls.Add(this.gaugePanel);
            this.Controls.Add(this.listPanel);
            this.Controls.Add(this.chartPanel);
            this.Controls.Add(this.filterPanel);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.optionsPanel);
            this.Controls.Add(this.expandedPanel);
            this.Controls.Add(this.profitChart);
            this.Controls.Add(this.gaugeChart);
            this.Name = StringTable.n6IpLpbJd(125158);
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.OnIdleEvent);
            this.valuePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.iconBox)).EndInit();
            this.previewPanel.ResumeLayout(false);
            this.gaugePanel.ResumeLayout(false);
            this.listPanel.ResumeLayout(false);
            this.chartPanel.ResumeLayout(false);
            this.filterPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.detailsPanel.ResumeLayout(false);
            this.optionsPanel.ResumeLayout(false);
            this.collapsedPanel.ResumeLayout(false);
            this.collapsedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gaugeImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandIcon)).EndInit();
            this.expandedPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
