/*
 * Builds this control's whole layout: it creates every child control, suspends layout, sets
 * properties and handlers, nests children into panels and the splitter, then resumes layout once
 * everything is attached.
 */
using ElbeNex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;


namespace ElbeNex
{
    public partial class Mainf : UserControl
    {
    /// <summary>
    /// Each SuspendLayout or BeginInit near the top pairs with a ResumeLayout or EndInit at the
    /// end; remove them together.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]

        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainf));
            this.TrayMenu = new System.Windows.Forms.ContextMenuStrip(this.Components);
            this.ExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DownloadWorker = new System.ComponentModel.BackgroundWorker();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.HelpTooltip = new System.Windows.Forms.ToolTip(this.Components);
            this.LicensePanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.BackButton = new DevComponents.DotNetBar.ButtonX();
            this.SpotButton = new DevComponents.DotNetBar.ButtonX();
            this.NextButton = new DevComponents.DotNetBar.ButtonX();
            this.InfoPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ReportBuilder = new Docking.DockedContent();
            this.FooterPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.RightPanel = new System.Windows.Forms.Panel();
            this.HeadingLabel = new System.Windows.Forms.Label();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.HintLabel = new System.Windows.Forms.Label();
            this.ErrorLabel = new System.Windows.Forms.Label();
            this.Slot17 = new Widgets.HoverButton();
            this.SearchBox = new System.Windows.Forms.TextBox();
            this.FilterComboBox = new System.Windows.Forms.ComboBox();
            this.FilterLabel = new System.Windows.Forms.Label();
            this.ExportService = new Grid.StickyGrid();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountLabel = new System.Windows.Forms.Label();
            this.handsGrid = new System.Windows.Forms.DataGridView();
            this.IdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ServerComboBox = new System.Windows.Forms.ComboBox();
            this.ActivationPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.Slot16 = new Widgets.HoverButton();
            this.Slot14 = new Widgets.HoverButton();
            this.SupportLink = new System.Windows.Forms.LinkLabel();
            this.VersionLabel = new System.Windows.Forms.Label();
            this.DescriptionLabel = new System.Windows.Forms.Label();
            this.SubtitleLabel = new System.Windows.Forms.Label();
            this.Slot12 = new Widgets.HoverButton();
            this.Slot11 = new Widgets.HoverButton();
            this.Slot10 = new Widgets.HoverButton();
            this.Slot9 = new Widgets.HoverButton();
            this.TitleLabel = new System.Windows.Forms.Label();
            this.HeaderPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.HelpButton = new Glass.GlassButton();
            this.ContentPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.StepOnePanel = new ElbeNex.UCStep1();
            this.ThemeSettings = new Controls.ValueGrid.DateSelectionPanel();
            this.DefaultConfig = new ReportViewer.ResultsPanel();
            this.SecondaryConfigSource = new PositionStatsUi.PositionStatsView();
            this.ResultModel = new App.Selection.DateRangePanel();
            this.StepTwoPanel = new ElbeNex.UCStep2();
            this.ProgressTracker = new HandHistory.HandHistoryView();
            this.ProgressWorker = new System.ComponentModel.BackgroundWorker();
            this.MainSplitter = new System.Windows.Forms.SplitContainer();
            this.RefreshButton = new System.Windows.Forms.Button();
            this.Slot1 = new Widgets.HoverButton();
            this.Slot15 = new Widgets.HoverButton();
            this.Slot2 = new Widgets.HoverButton();
            this.Slot3 = new Widgets.HoverButton();
            this.Slot7 = new Widgets.HoverButton();
            this.Slot5 = new Widgets.HoverButton();
            this.Slot13 = new Widgets.HoverButton();
            this.Slot4 = new Widgets.HoverButton();
            this.Slot6 = new Widgets.HoverButton();
            this.Slot8 = new Widgets.HoverButton();
            this.ErrorIcon = new System.Windows.Forms.PictureBox();
            this.InfoIcon = new System.Windows.Forms.PictureBox();
            this.WarningIcon = new System.Windows.Forms.PictureBox();
            this.CheckMark = new System.Windows.Forms.PictureBox();
            this.BottomIcon = new System.Windows.Forms.PictureBox();
            this.CloseIcon = new System.Windows.Forms.PictureBox();
            this.RightIcon = new System.Windows.Forms.PictureBox();
            this.CornerIcon = new System.Windows.Forms.PictureBox();
            this.BannerPicture = new System.Windows.Forms.PictureBox();
            this.LogoPicture = new System.Windows.Forms.PictureBox();
            this.TrayMenu.SuspendLayout();
            this.LicensePanel.SuspendLayout();
            this.InfoPanel.SuspendLayout();
            this.FooterPanel.SuspendLayout();
            this.RightPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExportService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).BeginInit();
            this.ActivationPanel.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).BeginInit();
            this.MainSplitter.Panel1.SuspendLayout();
            this.MainSplitter.Panel2.SuspendLayout();
            this.MainSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckMark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CornerIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BannerPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            System.Windows.Forms.ToolStripItemCollection trayMenuItems = this.TrayMenu.Items;
            System.Windows.Forms.ToolStripItem[] newTrayMenuItems = new System.Windows.Forms.ToolStripItem[] {
            this.ExitMenuItem};
            trayMenuItems.AddRange(newTrayMenuItems);
            this.TrayMenu.Name = "contextMenuStrip1";
            this.TrayMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.TrayMenu.Size = new System.Drawing.Size(100, 26);
            // 
            // TestToolStripMenuItem
            // 
            this.ExitMenuItem.Name = "TestToolStripMenuItem";
            this.ExitMenuItem.Size = new System.Drawing.Size(99, 22);
            this.ExitMenuItem.Text = "Test";
            // 
            // DownloadWorker
            // 
            this.DownloadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnBackgroundWork);
            // 
            // tP75hKOtNEVeK
            // 
            this.StatusLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.StatusLabel.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.StatusLabel.ForeColor = System.Drawing.Color.Red;
            this.StatusLabel.Location = new System.Drawing.Point(867, 9);
            this.StatusLabel.Name = "tP75hKOtNEVeK";
            this.StatusLabel.Size = new System.Drawing.Size(81, 45);
            this.StatusLabel.TabIndex = 26;
            this.StatusLabel.Text = "Stopped";
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.StatusLabel.Visible = false;
            this.StatusLabel.Click += new System.EventHandler(this.CheckLicenseOnLoad);
            // 
            // toolTip1
            // 
            this.HelpTooltip.AutomaticDelay = 1000;
            this.HelpTooltip.AutoPopDelay = 1000;
            this.HelpTooltip.InitialDelay = 1000;
            this.HelpTooltip.ReshowDelay = 1000;
            // 
            // GroupPanel4
            // 
            this.LicensePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LicensePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.LicensePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.LicensePanel.Controls.Add(this.BackButton);
            this.LicensePanel.Controls.Add(this.SpotButton);
            this.LicensePanel.Controls.Add(this.NextButton);
            this.LicensePanel.Controls.Add(this.InfoPanel);
            this.LicensePanel.Controls.Add(this.FooterPanel);
            this.LicensePanel.Controls.Add(this.ActivationPanel);
            this.LicensePanel.Location = new System.Drawing.Point(0, 0);
            this.LicensePanel.Name = "GroupPanel4";
            this.LicensePanel.Size = new System.Drawing.Size(944, 596);
            this.LicensePanel.Style.BackColor = Color.FromArgb(234, 233, 224);
            this.LicensePanel.Style.BackColor2 = Color.Silver;
            this.LicensePanel.Style.BackColorGradientAngle = 90;
            this.LicensePanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.LicensePanel.Style.BorderBottomWidth = 1;
            this.LicensePanel.Style.BorderColor = Color.Gray;
            this.LicensePanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.LicensePanel.Style.BorderLeftWidth = 1;
            this.LicensePanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.LicensePanel.Style.BorderRightWidth = 1;
            this.LicensePanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.LicensePanel.Style.BorderTopWidth = 1;
            this.LicensePanel.Style.Class = "";
            this.LicensePanel.Style.CornerDiameter = 4;
            this.LicensePanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.LicensePanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.LicensePanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.LicensePanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.LicensePanel.StyleMouseDown.Class = "";
            this.LicensePanel.StyleMouseOver.Class = "";
            this.LicensePanel.TabIndex = 11;
            this.LicensePanel.Visible = false;
            // 
            // ButtonX7
            // 
            this.BackButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BackButton.BackColor = System.Drawing.Color.Khaki;
            this.BackButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.BackButton.Location = new System.Drawing.Point(581, 626);
            this.BackButton.Name = "ButtonX7";
            this.BackButton.Size = new System.Drawing.Size(150, 23);
            this.BackButton.TabIndex = 18;
            this.BackButton.Tag = "1";
            this.BackButton.Text = "Spot 9 vs 2 Players";
            this.BackButton.Visible = false;
            this.BackButton.Click += new System.EventHandler(this.OnInfoButtonClick);
            // 
            // ButtonX6
            // 
            this.SpotButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.SpotButton.BackColor = System.Drawing.Color.Khaki;
            this.SpotButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.SpotButton.Location = new System.Drawing.Point(209, 626);
            this.SpotButton.Name = "ButtonX6";
            this.SpotButton.Size = new System.Drawing.Size(150, 23);
            this.SpotButton.TabIndex = 16;
            this.SpotButton.Tag = "2";
            this.SpotButton.Text = "Spot 5 vs 6 Players";
            this.SpotButton.Visible = false;
            this.SpotButton.Click += new System.EventHandler(this.OnInfoButtonClick);
            // 
            // ButtonX5
            // 
            this.NextButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.NextButton.BackColor = System.Drawing.Color.Khaki;
            this.NextButton.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.NextButton.Location = new System.Drawing.Point(23, 626);
            this.NextButton.Name = "ButtonX5";
            this.NextButton.Size = new System.Drawing.Size(150, 23);
            this.NextButton.TabIndex = 15;
            this.NextButton.Tag = "0";
            this.NextButton.Text = "Spot 1 vs 6 Players";
            this.NextButton.Visible = false;
            this.NextButton.Click += new System.EventHandler(this.OnInfoButtonClick);
            // 
            // GroupPanel7
            // 
            this.InfoPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.InfoPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.InfoPanel.Controls.Add(this.ReportBuilder);
            this.InfoPanel.Location = new System.Drawing.Point(10, 24);
            this.InfoPanel.Name = "GroupPanel7";
            this.InfoPanel.Size = new System.Drawing.Size(674, 556);
            this.InfoPanel.Style.BackColor = System.Drawing.Color.FromArgb(238, 241, 246);
            this.InfoPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(213, 220, 231);
            this.InfoPanel.Style.BackColorGradientAngle = 90;
            this.InfoPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.InfoPanel.Style.BackgroundImage = Resources.LoadBitmap007();
            this.InfoPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.InfoPanel.Style.BorderBottomWidth = 1;
            this.InfoPanel.Style.BorderColor = Color.Gray;
            this.InfoPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.InfoPanel.Style.BorderLeftWidth = 1;
            this.InfoPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.InfoPanel.Style.BorderRightWidth = 1;
            this.InfoPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.InfoPanel.Style.BorderTopWidth = 1;
            this.InfoPanel.Style.Class = "";
            this.InfoPanel.Style.CornerDiameter = 4;
            this.InfoPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.InfoPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.InfoPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.InfoPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.InfoPanel.StyleMouseDown.Class = "";
            this.InfoPanel.StyleMouseOver.Class = "";
            this.InfoPanel.TabIndex = 12;
            // 
            // Hf96aH8t7sLbFdWM
            // 
            this.ReportBuilder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportBuilder.Location = new System.Drawing.Point(0, 0);
            this.ReportBuilder.Name = "Hf96aH8t7sLbFdWM";
            this.ReportBuilder.Size = new System.Drawing.Size(668, 550);
            this.ReportBuilder.TabIndex = 0;
            // 
            // GroupPanel3
            // 
            this.FooterPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.FooterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.FooterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.FooterPanel.Controls.Add(this.RightPanel);
            this.FooterPanel.Controls.Add(this.LeftPanel);
            this.FooterPanel.Controls.Add(this.Slot17);
            this.FooterPanel.Controls.Add(this.SearchBox);
            this.FooterPanel.Controls.Add(this.FilterComboBox);
            this.FooterPanel.Controls.Add(this.FilterLabel);
            this.FooterPanel.Controls.Add(this.ExportService);
            this.FooterPanel.Controls.Add(this.CountLabel);
            this.FooterPanel.Controls.Add(this.handsGrid);
            this.FooterPanel.Controls.Add(this.ServerComboBox);
            this.FooterPanel.Location = new System.Drawing.Point(694, 24);
            this.FooterPanel.Name = "GroupPanel3";
            this.FooterPanel.Size = new System.Drawing.Size(227, 556);
            this.FooterPanel.Style.BackColor = System.Drawing.Color.Silver;
            this.FooterPanel.Style.BackColor2 = System.Drawing.Color.Silver;
            this.FooterPanel.Style.BackColorGradientAngle = 90;
            this.FooterPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.FooterPanel.Style.BackgroundImage = Resources.LoadBitmap007();
            this.FooterPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.FooterPanel.Style.BorderBottomWidth = 1;
            this.FooterPanel.Style.BorderColor = Color.Gray;
            this.FooterPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.FooterPanel.Style.BorderLeftWidth = 1;
            this.FooterPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.FooterPanel.Style.BorderRightWidth = 1;
            this.FooterPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.FooterPanel.Style.BorderTopWidth = 1;
            this.FooterPanel.Style.Class = "";
            this.FooterPanel.Style.CornerDiameter = 4;
            this.FooterPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.FooterPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.FooterPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.FooterPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.FooterPanel.StyleMouseDown.Class = "";
            this.FooterPanel.StyleMouseOver.Class = "";
            this.FooterPanel.TabIndex = 19;
            // 
            // Panel1
            // 
            this.RightPanel.BackgroundImage = Resources.LoadBitmap007();
            this.RightPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RightPanel.Controls.Add(this.HeadingLabel);
            this.RightPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RightPanel.Location = new System.Drawing.Point(82, 161);
            this.RightPanel.Name = "Panel1";
            this.RightPanel.Size = new System.Drawing.Size(65, 33);
            this.RightPanel.TabIndex = 79;
            this.RightPanel.Visible = false;
            // 
            // Label13
            // 
            this.HeadingLabel.BackColor = System.Drawing.Color.Transparent;
            this.HeadingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeadingLabel.Location = new System.Drawing.Point(0, 0);
            this.HeadingLabel.Name = "Label13";
            this.HeadingLabel.Size = new System.Drawing.Size(63, 31);
            this.HeadingLabel.TabIndex = 0;
            this.HeadingLabel.Text = "Re-open Player Stats";
            this.HeadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Panel2
            // 
            this.LeftPanel.BackgroundImage = Resources.LoadBitmap007();
            this.LeftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LeftPanel.Controls.Add(this.HintLabel);
            this.LeftPanel.Controls.Add(this.ErrorLabel);
            this.LeftPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LeftPanel.Location = new System.Drawing.Point(147, 161);
            this.LeftPanel.Name = "Panel2";
            this.LeftPanel.Size = new System.Drawing.Size(71, 33);
            this.LeftPanel.TabIndex = 78;
            this.LeftPanel.Visible = false;
            // 
            // Label19
            // 
            this.HintLabel.AutoSize = true;
            this.HintLabel.BackColor = System.Drawing.Color.Transparent;
            this.HintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HintLabel.Location = new System.Drawing.Point(1, 19);
            this.HintLabel.Name = "Label19";
            this.HintLabel.Size = new System.Drawing.Size(68, 12);
            this.HintLabel.TabIndex = 1;
            this.HintLabel.Text = "Profiler Search";
            // 
            // Label20
            // 
            this.ErrorLabel.AutoSize = true;
            this.ErrorLabel.BackColor = System.Drawing.Color.Transparent;
            this.ErrorLabel.Location = new System.Drawing.Point(7, 2);
            this.ErrorLabel.Name = "Label20";
            this.ErrorLabel.Size = new System.Drawing.Size(45, 13);
            this.ErrorLabel.TabIndex = 0;
            this.ErrorLabel.Text = "Options";
            // 
            // Tw8nmeQxwWwLop6V67p
            // 
            this.Slot17.Font = new System.Drawing.Font("Courier New", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot17.Location = new System.Drawing.Point(42, 126);
            this.Slot17.Name = "Tw8nmeQxwWwLop6V67p";
            this.Slot17.IsActivated = false;
            this.Slot17.Size = new System.Drawing.Size(175, 22);
            this.Slot17.TabIndex = 77;
            this.Slot17.Text = "View Selected Player";
            this.Slot17.UseVisualStyleBackColor = true;
            this.Slot17.Click += new System.EventHandler(this.OnPeriodClick);
            // 
            // TextBox1
            // 
            this.SearchBox.Location = new System.Drawing.Point(43, 100);
            this.SearchBox.Name = "TextBox1";
            this.SearchBox.ReadOnly = true;
            this.SearchBox.Size = new System.Drawing.Size(157, 20);
            this.SearchBox.TabIndex = 76;
            this.SearchBox.Text = "Search Options";
            // 
            // ComboBox1
            // 
            this.FilterComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterComboBox.FormattingEnabled = true;
            this.FilterComboBox.Items.AddRange(new object[] {
            "All HUD Position",
            "Big Blind",
            "Small Blind",
            "Button"});
            this.FilterComboBox.Location = new System.Drawing.Point(42, 99);
            this.FilterComboBox.Name = "ComboBox1";
            this.FilterComboBox.Size = new System.Drawing.Size(175, 21);
            this.FilterComboBox.TabIndex = 75;
            this.FilterComboBox.SelectedIndexChanged += new System.EventHandler(this.OnFilterSelectedIndexChanged);
            // 
            // Label11
            // 
            this.FilterLabel.AutoSize = true;
            this.FilterLabel.BackColor = System.Drawing.Color.Transparent;
            this.FilterLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FilterLabel.Location = new System.Drawing.Point(2, 102);
            this.FilterLabel.Name = "Label11";
            this.FilterLabel.Size = new System.Drawing.Size(39, 13);
            this.FilterLabel.TabIndex = 74;
            this.FilterLabel.Text = "Spot: ";
            // 
            // DataGridView1
            // 
            this.ExportService.AllowUserToAddRows = false;
            this.ExportService.AllowUserToDeleteRows = false;
            this.ExportService.AllowUserToResizeColumns = false;
            this.ExportService.AllowUserToResizeRows = false;
            this.ExportService.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ExportService.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ExportService.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExportService.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ExportService.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ExportService.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameColumn,
            this.ValueColumn,
            this.DateColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ExportService.DefaultCellStyle = dataGridViewCellStyle2;
            this.ExportService.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.ExportService.Location = new System.Drawing.Point(9, 386);
            this.ExportService.Name = "DataGridView1";
            this.ExportService.ReadOnly = true;
            this.ExportService.RowHeadersVisible = false;
            this.ExportService.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ExportService.ShowCellToolTips = false;
            this.ExportService.Size = new System.Drawing.Size(209, 151);
            this.ExportService.TabIndex = 73;
            this.ExportService.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnHandsGridCellDoubleClick);
            // 
            // DataGridViewTextBoxColumn38
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.NameColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.NameColumn.HeaderText = "Name";
            this.NameColumn.Name = "DataGridViewTextBoxColumn38";
            this.NameColumn.ReadOnly = true;
            this.NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewTextBoxColumn39
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ValueColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.ValueColumn.HeaderText = "TP";
            this.ValueColumn.Name = "DataGridViewTextBoxColumn39";
            this.ValueColumn.ReadOnly = true;
            this.ValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataGridViewTextBoxColumn40
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.DateColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.DateColumn.HeaderText = "BP";
            this.DateColumn.Name = "DataGridViewTextBoxColumn40";
            this.DateColumn.ReadOnly = true;
            // 
            // Label7
            // 
            this.CountLabel.BackColor = System.Drawing.Color.Transparent;
            this.CountLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.CountLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CountLabel.Location = new System.Drawing.Point(3, 33);
            this.CountLabel.Name = "Label7";
            this.CountLabel.Size = new System.Drawing.Size(215, 46);
            this.CountLabel.TabIndex = 13;
            this.CountLabel.Text = resources.GetString("Label7.Text");
            // 
            // MyDataGridView1
            // 
            this.handsGrid.AllowUserToDeleteRows = false;
            this.handsGrid.AllowUserToResizeColumns = false;
            this.handsGrid.AllowUserToResizeRows = false;
            this.handsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.handsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handsGrid.ColumnHeadersVisible = false;
            this.handsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IdColumn,
            this.StatusColumn,
            this.AmountColumn});
            this.handsGrid.Location = new System.Drawing.Point(9, 193);
            this.handsGrid.Name = "MyDataGridView1";
            this.handsGrid.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handsGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.handsGrid.RowHeadersVisible = false;
            this.handsGrid.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.handsGrid.Size = new System.Drawing.Size(209, 160);
            this.handsGrid.TabIndex = 27;
            this.handsGrid.Visible = false;
            this.handsGrid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.PaintStatusCell);
            this.handsGrid.VisibleChanged += new System.EventHandler(this.OnHudButtonClick);
            // 
            // DataGridViewTextBoxColumn24
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.IdColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.IdColumn.FillWeight = 104.5685F;
            this.IdColumn.HeaderText = "";
            this.IdColumn.Name = "DataGridViewTextBoxColumn24";
            this.IdColumn.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn25
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.StatusColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.StatusColumn.FillWeight = 95.43147F;
            this.StatusColumn.HeaderText = "";
            this.StatusColumn.Name = "DataGridViewTextBoxColumn25";
            this.StatusColumn.ReadOnly = true;
            // 
            // DataGridViewTextBoxColumn26
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AmountColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.AmountColumn.HeaderText = "";
            this.AmountColumn.Name = "DataGridViewTextBoxColumn26";
            this.AmountColumn.ReadOnly = true;
            // 
            // ncOHyXmbpfcf
            // 
            this.ServerComboBox.BackColor = System.Drawing.Color.White;
            this.ServerComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServerComboBox.FormattingEnabled = true;
            this.ServerComboBox.Items.AddRange(new object[] {
            "Black Chip"});
            this.ServerComboBox.Location = new System.Drawing.Point(3, 8);
            this.ServerComboBox.Name = "ComboBox1";
            this.ServerComboBox.Size = new System.Drawing.Size(215, 21);
            this.ServerComboBox.TabIndex = 21;
            this.ServerComboBox.Visible = false;
            this.ServerComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // Panel5
            // 
            this.ActivationPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ActivationPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ActivationPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ActivationPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ActivationPanel.Controls.Add(this.Slot16);
            this.ActivationPanel.Controls.Add(this.Slot14);
            this.ActivationPanel.Controls.Add(this.SupportLink);
            this.ActivationPanel.Controls.Add(this.VersionLabel);
            this.ActivationPanel.Controls.Add(this.DescriptionLabel);
            this.ActivationPanel.Controls.Add(this.SubtitleLabel);
            this.ActivationPanel.Controls.Add(this.Slot12);
            this.ActivationPanel.Controls.Add(this.Slot11);
            this.ActivationPanel.Controls.Add(this.Slot10);
            this.ActivationPanel.Controls.Add(this.Slot9);
            this.ActivationPanel.Controls.Add(this.TitleLabel);
            this.ActivationPanel.Location = new System.Drawing.Point(694, 24);
            this.ActivationPanel.MaximumSize = new System.Drawing.Size(227, 556);
            this.ActivationPanel.Name = "Panel5";
            this.ActivationPanel.Size = new System.Drawing.Size(227, 543);
            this.ActivationPanel.Style.BackColor = System.Drawing.Color.Silver;
            this.ActivationPanel.Style.BackColor2 = System.Drawing.Color.Silver;
            this.ActivationPanel.Style.BackColorGradientAngle = 90;
            this.ActivationPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.ActivationPanel.Style.BackgroundImage = Resources.LoadBitmap007();
            this.ActivationPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ActivationPanel.Style.BorderBottomWidth = 1;
            this.ActivationPanel.Style.BorderColor = Color.Gray;
            this.ActivationPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ActivationPanel.Style.BorderLeftWidth = 1;
            this.ActivationPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ActivationPanel.Style.BorderRightWidth = 1;
            this.ActivationPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ActivationPanel.Style.BorderTopWidth = 1;
            this.ActivationPanel.Style.Class = "";
            this.ActivationPanel.Style.CornerDiameter = 4;
            this.ActivationPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ActivationPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ActivationPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ActivationPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ActivationPanel.StyleMouseDown.Class = "";
            this.ActivationPanel.StyleMouseOver.Class = "";
            this.ActivationPanel.TabIndex = 14;
            // 
            // Ee8pXg
            // 
            this.Slot16.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot16.Location = new System.Drawing.Point(33, 275);
            this.Slot16.Name = "Ee8pXg";
            this.Slot16.IsActivated = false;
            this.Slot16.Size = new System.Drawing.Size(151, 23);
            this.Slot16.TabIndex = 72;
            this.Slot16.Tag = "3";
            this.Slot16.Text = "View Summary";
            this.Slot16.UseVisualStyleBackColor = true;
            this.Slot16.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // Esqa5Af63
            // 
            this.Slot14.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Slot14.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot14.Location = new System.Drawing.Point(33, 412);
            this.Slot14.Name = "Esqa5Af63";
            this.Slot14.IsActivated = false;
            this.Slot14.Size = new System.Drawing.Size(151, 23);
            this.Slot14.TabIndex = 70;
            this.Slot14.Tag = "11";
            this.Slot14.Text = "View Hosted Files";
            this.Slot14.UseVisualStyleBackColor = true;
            this.Slot14.Visible = false;
            this.Slot14.Click += new System.EventHandler(this.OnRegisterClick);
            // 
            // LinkLabel1
            // 
            this.SupportLink.AutoSize = true;
            this.SupportLink.BackColor = System.Drawing.Color.Transparent;
            this.SupportLink.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.SupportLink.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.SupportLink.Location = new System.Drawing.Point(64, 374);
            this.SupportLink.Name = "LinkLabel1";
            this.SupportLink.Size = new System.Drawing.Size(33, 19);
            this.SupportLink.TabIndex = 68;
            this.SupportLink.TabStop = true;
            this.SupportLink.Text = "www\r\n";
            this.SupportLink.UseCompatibleTextRendering = true;
            this.SupportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnWebsiteLinkClicked);
            // 
            // Kd1OJz3re4
            // 
            this.VersionLabel.AutoSize = true;
            this.VersionLabel.BackColor = System.Drawing.Color.Transparent;
            this.VersionLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.VersionLabel.Location = new System.Drawing.Point(4, 329);
            this.VersionLabel.Name = "Kd1OJz3re4";
            this.VersionLabel.Size = new System.Drawing.Size(48, 15);
            this.VersionLabel.TabIndex = 69;
            this.VersionLabel.Text = "Website:";
            // 
            // Label8
            // 
            this.DescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.DescriptionLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.DescriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.DescriptionLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DescriptionLabel.Location = new System.Drawing.Point(4, 329);
            this.DescriptionLabel.Name = "Label8";
            this.DescriptionLabel.Size = new System.Drawing.Size(214, 63);
            this.DescriptionLabel.TabIndex = 66;
            this.DescriptionLabel.Text = "LeakBuster for Omaha \r\nNL and PLO\r\n";
            // 
            // tpJvQ5MsPEExh5P
            // 
            this.SubtitleLabel.AutoSize = true;
            this.SubtitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.SubtitleLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SubtitleLabel.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.SubtitleLabel.ForeColor = System.Drawing.Color.Red;
            this.SubtitleLabel.Location = new System.Drawing.Point(5, 14);
            this.SubtitleLabel.Name = "tpJvQ5MsPEExh5P";
            this.SubtitleLabel.Size = new System.Drawing.Size(0, 13);
            this.SubtitleLabel.TabIndex = 65;
            this.SubtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wSSeN65qqLfNS
            // 
            this.Slot12.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot12.Location = new System.Drawing.Point(33, 246);
            this.Slot12.Name = "wSSeN65qqLfNS";
            this.Slot12.IsActivated = false;
            this.Slot12.Size = new System.Drawing.Size(151, 23);
            this.Slot12.TabIndex = 32;
            this.Slot12.Tag = "8";
            this.Slot12.Text = "Help Documents";
            this.Slot12.UseVisualStyleBackColor = true;
            this.Slot12.Visible = false;
            this.Slot12.Click += new System.EventHandler(this.OnOpenFixedDocument);
            // 
            // v9ptWQ6c
            // 
            this.Slot11.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Slot11.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot11.Location = new System.Drawing.Point(33, 441);
            this.Slot11.Name = "v9ptWQ6c";
            this.Slot11.IsActivated = false;
            this.Slot11.Size = new System.Drawing.Size(151, 23);
            this.Slot11.TabIndex = 31;
            this.Slot11.Tag = "5";
            this.Slot11.Text = "Exit";
            this.Slot11.UseVisualStyleBackColor = true;
            this.Slot11.Click += new System.EventHandler(this.OnOpenDefaultDocument);
            // 
            // FFExeuUmRHvE
            // 
            this.Slot10.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Slot10.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot10.Location = new System.Drawing.Point(33, 471);
            this.Slot10.Name = "FFExeuUmRHvE";
            this.Slot10.IsActivated = false;
            this.Slot10.Size = new System.Drawing.Size(151, 23);
            this.Slot10.TabIndex = 30;
            this.Slot10.Tag = "4";
            this.Slot10.Text = "Settings";
            this.Slot10.UseVisualStyleBackColor = true;
            this.Slot10.Click += new System.EventHandler(this.OpenHelpFile);
            // 
            // JXYhL8pGQ8p5v
            // 
            this.Slot9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Slot9.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot9.Location = new System.Drawing.Point(33, 501);
            this.Slot9.Name = "JXYhL8pGQ8p5v";
            this.Slot9.IsActivated = false;
            this.Slot9.Size = new System.Drawing.Size(151, 23);
            this.Slot9.TabIndex = 29;
            this.Slot9.Tag = "2";
            this.Slot9.Text = "User Guide";
            this.Slot9.UseVisualStyleBackColor = true;
            this.Slot9.Click += new System.EventHandler(this.ShowCenteredDialog);
            // 
            // Label1
            // 
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.TitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TitleLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TitleLabel.Location = new System.Drawing.Point(3, 19);
            this.TitleLabel.Name = "Label1";
            this.TitleLabel.Size = new System.Drawing.Size(221, 398);
            this.TitleLabel.TabIndex = 13;
            // 
            // Panel3
            // 
            this.HeaderPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.HeaderPanel.Controls.Add(this.HelpButton);
            this.HeaderPanel.Controls.Add(this.ContentPanel);
            this.HeaderPanel.Controls.Add(this.StepOnePanel);
            this.HeaderPanel.Controls.Add(this.LicensePanel);
            this.HeaderPanel.Controls.Add(this.ThemeSettings);
            this.HeaderPanel.Controls.Add(this.DefaultConfig);
            this.HeaderPanel.Controls.Add(this.SecondaryConfigSource);
            this.HeaderPanel.Controls.Add(this.ResultModel);
            this.HeaderPanel.Controls.Add(this.StepTwoPanel);
            this.HeaderPanel.Controls.Add(this.ProgressTracker);
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "Panel3";
            this.HeaderPanel.Size = new System.Drawing.Size(950, 723);
            this.HeaderPanel.Style.BackColor = Color.FromArgb(234, 233, 224);
            this.HeaderPanel.Style.BackColor2 = Color.Silver;
            this.HeaderPanel.Style.BackColorGradientAngle = 90;
            this.HeaderPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.HeaderPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HeaderPanel.Style.BorderBottomWidth = 1;
            this.HeaderPanel.Style.BorderColor = Color.Gray;
            this.HeaderPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HeaderPanel.Style.BorderLeftWidth = 1;
            this.HeaderPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HeaderPanel.Style.BorderRightWidth = 1;
            this.HeaderPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.HeaderPanel.Style.BorderTopWidth = 1;
            this.HeaderPanel.Style.Class = "";
            this.HeaderPanel.Style.CornerDiameter = 4;
            this.HeaderPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.HeaderPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.HeaderPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.HeaderPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.HeaderPanel.StyleMouseDown.Class = "";
            this.HeaderPanel.StyleMouseOver.Class = "";
            this.HeaderPanel.TabIndex = 1;
            // 
            // uwPaHRyfE181Tf
            // 
            this.HelpButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HelpButton.FadeOnFocus = true;
            this.HelpButton.GlowColor = System.Drawing.Color.Red;
            this.HelpButton.Image = Resources.LoadBitmap106();
            this.HelpButton.Location = new System.Drawing.Point(664, -668);
            this.HelpButton.Name = "uwPaHRyfE181Tf";
            this.HelpButton.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.HelpButton.ShineColor = System.Drawing.Color.FromArgb(210, 210, 210);
            this.HelpButton.Size = new System.Drawing.Size(0, 32);
            this.HelpButton.TabIndex = 19;
            this.HelpButton.Tag = "Continue";
            // 
            // Panel4
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.Transparent;
            this.ContentPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.ContentPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ContentPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.ContentPanel.Location = new System.Drawing.Point(1000, 352);
            this.ContentPanel.Name = "Panel4";
            this.ContentPanel.Size = new System.Drawing.Size(260, 207);
            this.ContentPanel.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.ContentPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.Border;
            this.ContentPanel.Style.BackColorGradientAngle = 90;
            this.ContentPanel.Style.BorderBottomWidth = 1;
            this.ContentPanel.Style.BorderColor = Color.DarkSalmon;
            this.ContentPanel.Style.BorderLeftWidth = 1;
            this.ContentPanel.Style.BorderRightWidth = 1;
            this.ContentPanel.Style.BorderTopWidth = 1;
            this.ContentPanel.Style.Class = "";
            this.ContentPanel.Style.CornerDiameter = 10;
            this.ContentPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ContentPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ContentPanel.Style.TextColor = System.Drawing.Color.DarkRed;
            this.ContentPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.ContentPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.ContentPanel.StyleMouseDown.Class = "";
            this.ContentPanel.StyleMouseOver.Class = "";
            this.ContentPanel.TabIndex = 17;
            this.ContentPanel.Visible = false;
            // 
            // UCStep11
            // 
            this.StepOnePanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.StepOnePanel.AutoScroll = true;
            this.StepOnePanel.BackColor = System.Drawing.SystemColors.Control;
            this.StepOnePanel.Location = new System.Drawing.Point(0, 0);
            this.StepOnePanel.Name = "UCStep11";
            this.StepOnePanel.Size = new System.Drawing.Size(944, 665);
            this.StepOnePanel.TabIndex = 19;
            // 
            // UCStep91
            // 
            this.ThemeSettings.BackColor = System.Drawing.SystemColors.Control;
            this.ThemeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ThemeSettings.Location = new System.Drawing.Point(0, 0);
            this.ThemeSettings.Name = "UCStep91";
            this.ThemeSettings.Size = new System.Drawing.Size(944, 717);
            this.ThemeSettings.TabIndex = 19;
            this.ThemeSettings.Visible = false;
            // 
            // UCStep71
            // 
            this.DefaultConfig.BackColor = System.Drawing.SystemColors.Control;
            this.DefaultConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DefaultConfig.Location = new System.Drawing.Point(0, 0);
            this.DefaultConfig.Name = "UCStep71";
            this.DefaultConfig.Size = new System.Drawing.Size(944, 717);
            this.DefaultConfig.TabIndex = 49;
            this.DefaultConfig.Visible = false;
            // 
            // UCStep81
            // 
            this.SecondaryConfigSource.BackColor = System.Drawing.SystemColors.Control;
            this.SecondaryConfigSource.Location = new System.Drawing.Point(0, 0);
            this.SecondaryConfigSource.Name = "UCStep81";
            this.SecondaryConfigSource.Size = new System.Drawing.Size(944, 664);
            this.SecondaryConfigSource.TabIndex = 19;
            this.SecondaryConfigSource.Visible = false;
            // 
            // UCStep51
            // 
            this.ResultModel.BackColor = System.Drawing.SystemColors.Control;
            this.ResultModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResultModel.Location = new System.Drawing.Point(0, 0);
            this.ResultModel.Name = "UCStep51";
            this.ResultModel.Size = new System.Drawing.Size(944, 717);
            this.ResultModel.TabIndex = 53;
            this.ResultModel.Visible = false;
            // 
            // UCStep21
            // 
            this.StepTwoPanel.BackColor = System.Drawing.SystemColors.Control;
            this.StepTwoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StepTwoPanel.Location = new System.Drawing.Point(0, 0);
            this.StepTwoPanel.Name = "UCStep21";
            this.StepTwoPanel.Size = new System.Drawing.Size(944, 717);
            this.StepTwoPanel.TabIndex = 55;
            this.StepTwoPanel.Visible = false;
            // 
            // UCStep61
            // 
            this.ProgressTracker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressTracker.Location = new System.Drawing.Point(0, 0);
            this.ProgressTracker.Name = "UCStep61";
            this.ProgressTracker.Size = new System.Drawing.Size(944, 717);
            this.ProgressTracker.TabIndex = 1;
            this.ProgressTracker.Visible = false;
            // 
            // UpdateRefresh
            // 
            this.ProgressWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.CheckForUpdate);
            // 
            // SplitContainer1
            // 
            this.MainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.MainSplitter.IsSplitterFixed = true;
            this.MainSplitter.Location = new System.Drawing.Point(0, 0);
            this.MainSplitter.Name = "SplitContainer1";
            this.MainSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer1.Panel1
            // 
            this.MainSplitter.Panel1.Controls.Add(this.RefreshButton);
            this.MainSplitter.Panel1.Controls.Add(this.Slot1);
            this.MainSplitter.Panel1.Controls.Add(this.StatusLabel);
            this.MainSplitter.Panel1.Controls.Add(this.Slot15);
            this.MainSplitter.Panel1.Controls.Add(this.Slot2);
            this.MainSplitter.Panel1.Controls.Add(this.Slot3);
            this.MainSplitter.Panel1.Controls.Add(this.Slot7);
            this.MainSplitter.Panel1.Controls.Add(this.Slot5);
            this.MainSplitter.Panel1.Controls.Add(this.Slot13);
            this.MainSplitter.Panel1.Controls.Add(this.Slot4);
            this.MainSplitter.Panel1.Controls.Add(this.Slot6);
            this.MainSplitter.Panel1.Controls.Add(this.Slot8);
            // 
            // SplitContainer1.Panel2
            // 
            this.MainSplitter.Panel2.Controls.Add(this.HeaderPanel);
            this.MainSplitter.Size = new System.Drawing.Size(950, 733);
            this.MainSplitter.SplitterDistance = 56;
            this.MainSplitter.SplitterWidth = 2;
            this.MainSplitter.TabIndex = 66;
            // 
            // Button2
            // 
            this.RefreshButton.Location = new System.Drawing.Point(50, 0);
            this.RefreshButton.Name = "Button2";
            this.RefreshButton.Size = new System.Drawing.Size(75, 23);
            this.RefreshButton.TabIndex = 66;
            this.RefreshButton.Text = "Button2";
            this.RefreshButton.UseVisualStyleBackColor = true;
            this.RefreshButton.Visible = false;
            this.RefreshButton.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // ButtonX04
            // 
            this.Slot1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot1.Location = new System.Drawing.Point(10, 9);
            this.Slot1.Name = "ButtonX04";
            this.Slot1.IsActivated = false;
            this.Slot1.Size = new System.Drawing.Size(80, 45);
            this.Slot1.TabIndex = 56;
            this.Slot1.Tag = "1";
            this.Slot1.Text = "Home";
            this.Slot1.UseVisualStyleBackColor = true;
            this.Slot1.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX02
            // 
            this.Slot15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot15.Location = new System.Drawing.Point(268, 9);
            this.Slot15.Name = "ButtonX02";
            this.Slot15.IsActivated = false;
            this.Slot15.Size = new System.Drawing.Size(79, 45);
            this.Slot15.TabIndex = 65;
            this.Slot15.Tag = "3";
            this.Slot15.Text = "Spot Check";
            this.Slot15.UseVisualStyleBackColor = true;
            this.Slot15.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX12
            // 
            this.Slot2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot2.Location = new System.Drawing.Point(96, 9);
            this.Slot2.Name = "ButtonX12";
            this.Slot2.IsActivated = false;
            this.Slot2.Size = new System.Drawing.Size(80, 45);
            this.Slot2.TabIndex = 57;
            this.Slot2.Tag = "2";
            this.Slot2.Text = "Perform Study";
            this.Slot2.UseVisualStyleBackColor = true;
            this.Slot2.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX2
            // 
            this.Slot3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot3.Location = new System.Drawing.Point(182, 9);
            this.Slot3.Name = "ButtonX2";
            this.Slot3.IsActivated = false;
            this.Slot3.Size = new System.Drawing.Size(80, 45);
            this.Slot3.TabIndex = 58;
            this.Slot3.Tag = "6";
            this.Slot3.Text = "Social Media Assessment";
            this.Slot3.UseVisualStyleBackColor = true;
            this.Slot3.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX8
            // 
            this.Slot7.Enabled = false;
            this.Slot7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot7.Location = new System.Drawing.Point(529, 9);
            this.Slot7.Name = "ButtonX8";
            this.Slot7.IsActivated = false;
            this.Slot7.Size = new System.Drawing.Size(80, 45);
            this.Slot7.TabIndex = 61;
            this.Slot7.Tag = "9";
            this.Slot7.Text = "Profiler";
            this.Slot7.UseVisualStyleBackColor = true;
            this.Slot7.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX7
            // 
            this.Slot5.Enabled = false;
            this.Slot5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot5.Location = new System.Drawing.Point(444, 9);
            this.Slot5.Name = "ButtonX7";
            this.Slot5.IsActivated = false;
            this.Slot5.Size = new System.Drawing.Size(79, 45);
            this.Slot5.TabIndex = 60;
            this.Slot5.Tag = "8";
            this.Slot5.Text = "Player Reporting";
            this.Slot5.UseVisualStyleBackColor = true;
            this.Slot5.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX1
            // 
            this.Slot13.Enabled = false;
            this.Slot13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot13.Location = new System.Drawing.Point(787, 9);
            this.Slot13.Name = "ButtonX1";
            this.Slot13.IsActivated = false;
            this.Slot13.Size = new System.Drawing.Size(80, 45);
            this.Slot13.TabIndex = 64;
            this.Slot13.Tag = "10";
            this.Slot13.Text = "Report Builder";
            this.Slot13.UseVisualStyleBackColor = true;
            this.Slot13.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX10
            // 
            this.Slot4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot4.Location = new System.Drawing.Point(353, 9);
            this.Slot4.Name = "ButtonX10";
            this.Slot4.IsActivated = false;
            this.Slot4.Size = new System.Drawing.Size(85, 45);
            this.Slot4.TabIndex = 59;
            this.Slot4.Tag = "7";
            this.Slot4.Text = "Switch Players Reporting";
            this.Slot4.UseVisualStyleBackColor = true;
            this.Slot4.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX4
            // 
            this.Slot6.Enabled = false;
            this.Slot6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot6.Location = new System.Drawing.Point(615, 9);
            this.Slot6.Name = "ButtonX4";
            this.Slot6.IsActivated = false;
            this.Slot6.Size = new System.Drawing.Size(80, 45);
            this.Slot6.TabIndex = 62;
            this.Slot6.Tag = "4";
            this.Slot6.Text = "About";
            this.Slot6.UseVisualStyleBackColor = true;
            this.Slot6.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // ButtonX3
            // 
            this.Slot8.Enabled = false;
            this.Slot8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Slot8.Location = new System.Drawing.Point(701, 9);
            this.Slot8.Name = "ButtonX3";
            this.Slot8.IsActivated = false;
            this.Slot8.Size = new System.Drawing.Size(80, 45);
            this.Slot8.TabIndex = 63;
            this.Slot8.Tag = "5";
            this.Slot8.Text = "Support and Feedback";
            this.Slot8.UseVisualStyleBackColor = true;
            this.Slot8.Click += new System.EventHandler(this.OnMenuItemClick);
            // 
            // cbCWIlIAxLDmk7MLNIw
            // 
            this.ErrorIcon.Image = Resources.LoadBitmap039();
            this.ErrorIcon.Location = new System.Drawing.Point(3, 9);
            this.ErrorIcon.Name = "cbCWIlIAxLDmk7MLNIw";
            this.ErrorIcon.Size = new System.Drawing.Size(25, 22);
            this.ErrorIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ErrorIcon.TabIndex = 54;
            this.ErrorIcon.TabStop = false;
            this.ErrorIcon.Visible = false;
            // 
            // PictureBox4
            // 
            this.InfoIcon.Image = Resources.LoadBitmap041();
            this.InfoIcon.Location = new System.Drawing.Point(3, 9);
            this.InfoIcon.Name = "PictureBox4";
            this.InfoIcon.Size = new System.Drawing.Size(25, 22);
            this.InfoIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.InfoIcon.TabIndex = 55;
            this.InfoIcon.TabStop = false;
            this.InfoIcon.Visible = false;
            // 
            // PictureBox10
            // 
            this.WarningIcon.Image = Resources.LoadBitmap042();
            this.WarningIcon.Location = new System.Drawing.Point(3, 9);
            this.WarningIcon.Name = "PictureBox10";
            this.WarningIcon.Size = new System.Drawing.Size(25, 22);
            this.WarningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.WarningIcon.TabIndex = 53;
            this.WarningIcon.TabStop = false;
            this.WarningIcon.Visible = false;
            // 
            // PictureBox1
            // 
            this.CheckMark.Image = Resources.LoadBitmap044();
            this.CheckMark.Location = new System.Drawing.Point(3, 9);
            this.CheckMark.Name = "PictureBox1";
            this.CheckMark.Size = new System.Drawing.Size(25, 22);
            this.CheckMark.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CheckMark.TabIndex = 52;
            this.CheckMark.TabStop = false;
            this.CheckMark.Visible = false;
            // 
            // PictureBox3
            // 
            this.BottomIcon.Image = Resources.LoadBitmap045();
            this.BottomIcon.Location = new System.Drawing.Point(3, 9);
            this.BottomIcon.Name = "PictureBox3";
            this.BottomIcon.Size = new System.Drawing.Size(25, 22);
            this.BottomIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BottomIcon.TabIndex = 51;
            this.BottomIcon.TabStop = false;
            this.BottomIcon.Visible = false;
            // 
            // menu_close
            // 
            this.CloseIcon.Image = Resources.LoadBitmap007();
            this.CloseIcon.Location = new System.Drawing.Point(925, 0);
            this.CloseIcon.Name = "menu_close";
            this.CloseIcon.Size = new System.Drawing.Size(25, 19);
            this.CloseIcon.TabIndex = 28;
            this.CloseIcon.TabStop = false;
            this.CloseIcon.Visible = false;
            // 
            // BLSmsbhHOehqoTtMLVD
            // 
            this.RightIcon.Image = ((System.Drawing.Image)(resources.GetObject("BLSmsbhHOehqoTtMLVD.Image")));
            this.RightIcon.Location = new System.Drawing.Point(925, 0);
            this.RightIcon.Name = "BLSmsbhHOehqoTtMLVD";
            this.RightIcon.Size = new System.Drawing.Size(25, 19);
            this.RightIcon.TabIndex = 49;
            this.RightIcon.TabStop = false;
            this.RightIcon.Visible = false;
            // 
            // BMWMJaTpIspJDQIwoUj
            // 
            this.CornerIcon.Image = Resources.LoadBitmap009();
            this.CornerIcon.Location = new System.Drawing.Point(925, 0);
            this.CornerIcon.Name = "BMWMJaTpIspJDQIwoUj";
            this.CornerIcon.Size = new System.Drawing.Size(25, 19);
            this.CornerIcon.TabIndex = 50;
            this.CornerIcon.TabStop = false;
            this.CornerIcon.Visible = false;
            // 
            // ueBuStOayxS5xUwjJBV
            // 
            this.BannerPicture.BackColor = System.Drawing.Color.Transparent;
            this.BannerPicture.Image = ((System.Drawing.Image)(resources.GetObject("ueBuStOayxS5xUwjJBV.Image")));
            this.BannerPicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("ueBuStOayxS5xUwjJBV.InitialImage")));
            this.BannerPicture.Location = new System.Drawing.Point(50, 17);
            this.BannerPicture.Name = "ueBuStOayxS5xUwjJBV";
            this.BannerPicture.Size = new System.Drawing.Size(11, 13);
            this.BannerPicture.TabIndex = 8;
            this.BannerPicture.TabStop = false;
            this.BannerPicture.Visible = false;
            // 
            // ygwGZq2zMFSLmoIMkQW
            // 
            this.LogoPicture.BackColor = System.Drawing.Color.Transparent;
            this.LogoPicture.Image = ((System.Drawing.Image)(resources.GetObject("ygwGZq2zMFSLmoIMkQW.Image")));
            this.LogoPicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("ygwGZq2zMFSLmoIMkQW.InitialImage")));
            this.LogoPicture.Location = new System.Drawing.Point(3, 9);
            this.LogoPicture.Name = "ygwGZq2zMFSLmoIMkQW";
            this.LogoPicture.Size = new System.Drawing.Size(16, 19);
            this.LogoPicture.TabIndex = 7;
            this.LogoPicture.TabStop = false;
            this.LogoPicture.Visible = false;
            // 
            // Mainf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.MainSplitter);
            this.Controls.Add(this.ErrorIcon);
            this.Controls.Add(this.InfoIcon);
            this.Controls.Add(this.WarningIcon);
            this.Controls.Add(this.CheckMark);
            this.Controls.Add(this.BottomIcon);
            this.Controls.Add(this.CloseIcon);
            this.Controls.Add(this.RightIcon);
            this.Controls.Add(this.CornerIcon);
            this.Controls.Add(this.BannerPicture);
            this.Controls.Add(this.LogoPicture);
            this.Name = "Mainf";
            this.Size = new System.Drawing.Size(950, 733);
            this.Load += new System.EventHandler(this.OnControlLoad);
            this.TrayMenu.ResumeLayout(false);
            this.LicensePanel.ResumeLayout(false);
            this.InfoPanel.ResumeLayout(false);
            this.FooterPanel.ResumeLayout(false);
            this.FooterPanel.PerformLayout();
            this.RightPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExportService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).EndInit();
            this.ActivationPanel.ResumeLayout(false);
            this.ActivationPanel.PerformLayout();
            this.HeaderPanel.ResumeLayout(false);
            this.MainSplitter.Panel1.ResumeLayout(false);
            this.MainSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitter)).EndInit();
            this.MainSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InfoIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckMark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CornerIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BannerPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
