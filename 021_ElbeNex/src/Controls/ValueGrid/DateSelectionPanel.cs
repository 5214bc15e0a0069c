/*
 * Builds a control with legend, chat-filter radios and settings above a read-only grid whose
 * columns bind by property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Controls.ValueGrid
{
    internal partial class DateSelectionPanel : UserControl
    {
        /// <summary>
        /// The radios set AutoCheck false, so their Click handlers must set the checked state
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DateSelectionPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gridPanel = new System.Windows.Forms.Panel();
            this.settingsPanel = new System.Windows.Forms.Panel();
            this.dateButton = new CustomControls.HoverButton();
            this.filterCombo = new System.Windows.Forms.ComboBox();
            this.dailyHudLabel = new System.Windows.Forms.Label();
            this.primaryIconLabel = new System.Windows.Forms.Label();
            this.upperSplit = new System.Windows.Forms.SplitContainer();
            this.colorsPanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.colorValueLabel9 = new System.Windows.Forms.Label();
            this.colorValueLabel8 = new System.Windows.Forms.Label();
            this.colorValueLabel7 = new System.Windows.Forms.Label();
            this.colorValueLabel6 = new System.Windows.Forms.Label();
            this.colorValueLabel5 = new System.Windows.Forms.Label();
            this.colorValueLabel4 = new System.Windows.Forms.Label();
            this.colorValueLabel3 = new System.Windows.Forms.Label();
            this.colorNameLabel9 = new System.Windows.Forms.Label();
            this.colorNameLabel8 = new System.Windows.Forms.Label();
            this.colorNameLabel7 = new System.Windows.Forms.Label();
            this.colorNameLabel6 = new System.Windows.Forms.Label();
            this.colorValueLabel2 = new System.Windows.Forms.Label();
            this.colorValueLabel1 = new System.Windows.Forms.Label();
            this.colorNameLabel5 = new System.Windows.Forms.Label();
            this.colorNameLabel4 = new System.Windows.Forms.Label();
            this.colorNameLabel3 = new System.Windows.Forms.Label();
            this.colorNameLabel2 = new System.Windows.Forms.Label();
            this.colorNameLabel1 = new System.Windows.Forms.Label();
            this.modeGroupPanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.handCountRadio = new System.Windows.Forms.RadioButton();
            this.potSizeRadio = new System.Windows.Forms.RadioButton();
            this.primaryRadio = new System.Windows.Forms.RadioButton();
            this.filterGroupPanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.flopRadio = new System.Windows.Forms.RadioButton();
            this.radioMode6 = new System.Windows.Forms.RadioButton();
            this.freeTopRadio = new System.Windows.Forms.RadioButton();
            this.radioFiveHanded = new System.Windows.Forms.RadioButton();
            this.preflopRadio = new System.Windows.Forms.RadioButton();
            this.sideSplitter = new System.Windows.Forms.Splitter();
            this.templatePanel = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel3 = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel4 = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel5 = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel6 = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel7 = new DevComponents.DotNetBar.PanelEx();
            this.buttonPanel8 = new DevComponents.DotNetBar.PanelEx();
            this.legendLabel6 = new System.Windows.Forms.Label();
            this.legendLabel5 = new System.Windows.Forms.Label();
            this.legendLabel4 = new System.Windows.Forms.Label();
            this.legendLabel3 = new System.Windows.Forms.Label();
            this.legendLabel2 = new System.Windows.Forms.Label();
            this.legendLabel1 = new System.Windows.Forms.Label();
            this.legendSwatch6 = new System.Windows.Forms.PictureBox();
            this.legendSwatch5 = new System.Windows.Forms.PictureBox();
            this.legendSwatch4 = new System.Windows.Forms.PictureBox();
            this.legendSwatch3 = new System.Windows.Forms.PictureBox();
            this.legendSwatch2 = new System.Windows.Forms.PictureBox();
            this.legendSwatch1 = new System.Windows.Forms.PictureBox();
            this.infoGroupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.detailPanel = new System.Windows.Forms.Panel();
            this.badge = new CustomControls.HoverButton();
            this.hintLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.mainSplit = new System.Windows.Forms.SplitContainer();
            this.dataGrid = new Grid.StickyGrid();
            this.tableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.seatColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dealerCaColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.break1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.playerCaColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.break2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selfCaColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.break3Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selfCaCfColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.break4Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.playStyleColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vpipColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pfrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.skinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameActionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lineColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.confidenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.influenceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionsColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.profitPerDollarColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.freeAllRadio = new System.Windows.Forms.RadioButton();
            this.settingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upperSplit)).BeginInit();
            this.upperSplit.Panel1.SuspendLayout();
            this.upperSplit.Panel2.SuspendLayout();
            this.upperSplit.SuspendLayout();
            this.colorsPanel.SuspendLayout();
            this.modeGroupPanel.SuspendLayout();
            this.filterGroupPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch1)).BeginInit();
            this.infoGroupPanel.SuspendLayout();
            this.detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).BeginInit();
            this.mainSplit.Panel1.SuspendLayout();
            this.mainSplit.Panel2.SuspendLayout();
            this.mainSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // gridPanel
            this.gridPanel.AutoScroll = true;
            this.gridPanel.BackColor = System.Drawing.Color.Transparent;
            this.gridPanel.Location = new System.Drawing.Point(2, 66);
            this.gridPanel.Name = "gridPanel";
            this.gridPanel.Size = new System.Drawing.Size(507, 361);
            this.gridPanel.TabIndex = 0;
            // settingsPanel
            this.settingsPanel.BackColor = System.Drawing.Color.Transparent;
            this.settingsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.settingsPanel.Controls.Add(this.dateButton);
            this.settingsPanel.Controls.Add(this.filterCombo);
            this.settingsPanel.Controls.Add(this.dailyHudLabel);
            this.settingsPanel.Controls.Add(this.primaryIconLabel);
            this.settingsPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.settingsPanel.Location = new System.Drawing.Point(515, 360);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(189, 67);
            this.settingsPanel.TabIndex = 15;
            this.settingsPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintGroupBorder);
            // dateButton
            this.dateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateButton.Location = new System.Drawing.Point(6, 36);
            this.dateButton.Name = "dateButton";
            this.dateButton.Pressed = false;
            this.dateButton.Size = new System.Drawing.Size(173, 22);
            this.dateButton.TabIndex = 57;
            this.dateButton.Text = "<a>Daily Hud Reset</a>";
            this.dateButton.UseVisualStyleBackColor = true;
            this.dateButton.Click += new System.EventHandler(this.OnPickDateClick);
            // filterCombo
            this.filterCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterCombo.FormattingEnabled = true;
            this.filterCombo.Items.AddRange(new object[] {
            "Exploitative",
            "Neutral",
            "Punitive"});
            this.filterCombo.Location = new System.Drawing.Point(79, 7);
            this.filterCombo.Name = "filterCombo";
            this.filterCombo.Size = new System.Drawing.Size(100, 21);
            this.filterCombo.TabIndex = 2;
            this.filterCombo.SelectedIndexChanged += new System.EventHandler(this.OnFilterComboChanged);
            // dailyHudLabel
            this.dailyHudLabel.AutoSize = true;
            this.dailyHudLabel.Location = new System.Drawing.Point(3, 40);
            this.dailyHudLabel.Name = "dailyHudLabel";
            this.dailyHudLabel.Size = new System.Drawing.Size(75, 13);
            this.dailyHudLabel.TabIndex = 1;
            this.dailyHudLabel.Text = "Daily Game Hud";
            // primaryIconLabel
            this.primaryIconLabel.AutoSize = true;
            this.primaryIconLabel.Location = new System.Drawing.Point(3, 10);
            this.primaryIconLabel.Name = "primaryIconLabel";
            this.primaryIconLabel.Size = new System.Drawing.Size(70, 13);
            this.primaryIconLabel.TabIndex = 0;
            this.primaryIconLabel.Text = "Primary Icon";
            // upperSplit
            this.upperSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.upperSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.upperSplit.IsSplitterFixed = true;
            this.upperSplit.Location = new System.Drawing.Point(0, 0);
            this.upperSplit.Name = "upperSplit";
            // upperSplit.Panel1
            this.upperSplit.Panel1.Controls.Add(this.colorsPanel);
            this.upperSplit.Panel1.Controls.Add(this.modeGroupPanel);
            this.upperSplit.Panel1.Controls.Add(this.filterGroupPanel);
            this.upperSplit.Panel1.Controls.Add(this.sideSplitter);
            // upperSplit.Panel2
            this.upperSplit.Panel2.Controls.Add(this.templatePanel);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel1);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel2);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel3);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel4);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel5);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel6);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel7);
            this.upperSplit.Panel2.Controls.Add(this.buttonPanel8);
            this.upperSplit.Panel2.Controls.Add(this.settingsPanel);
            this.upperSplit.Panel2.Controls.Add(this.legendLabel6);
            this.upperSplit.Panel2.Controls.Add(this.legendLabel5);
            this.upperSplit.Panel2.Controls.Add(this.legendLabel4);
            this.upperSplit.Panel2.Controls.Add(this.legendLabel3);
            this.upperSplit.Panel2.Controls.Add(this.legendLabel2);
            this.upperSplit.Panel2.Controls.Add(this.legendLabel1);
            this.upperSplit.Panel2.Controls.Add(this.legendSwatch6);
            this.upperSplit.Panel2.Controls.Add(this.legendSwatch5);
            this.upperSplit.Panel2.Controls.Add(this.legendSwatch4);
            this.upperSplit.Panel2.Controls.Add(this.legendSwatch3);
            this.upperSplit.Panel2.Controls.Add(this.legendSwatch2);
            this.upperSplit.Panel2.Controls.Add(this.legendSwatch1);
            this.upperSplit.Panel2.Controls.Add(this.infoGroupPanel);
            this.upperSplit.Panel2.Controls.Add(this.gridPanel);
            this.upperSplit.Size = new System.Drawing.Size(933, 433);
            this.upperSplit.SplitterDistance = 222;
            this.upperSplit.TabIndex = 4;
            // colorsPanel
            this.colorsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.colorsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorsPanel.Controls.Add(this.colorValueLabel9);
            this.colorsPanel.Controls.Add(this.colorValueLabel8);
            this.colorsPanel.Controls.Add(this.colorValueLabel7);
            this.colorsPanel.Controls.Add(this.colorValueLabel6);
            this.colorsPanel.Controls.Add(this.colorValueLabel5);
            this.colorsPanel.Controls.Add(this.colorValueLabel4);
            this.colorsPanel.Controls.Add(this.colorValueLabel3);
            this.colorsPanel.Controls.Add(this.colorNameLabel9);
            this.colorsPanel.Controls.Add(this.colorNameLabel8);
            this.colorsPanel.Controls.Add(this.colorNameLabel7);
            this.colorsPanel.Controls.Add(this.colorNameLabel6);
            this.colorsPanel.Controls.Add(this.colorValueLabel2);
            this.colorsPanel.Controls.Add(this.colorValueLabel1);
            this.colorsPanel.Controls.Add(this.colorNameLabel5);
            this.colorsPanel.Controls.Add(this.colorNameLabel4);
            this.colorsPanel.Controls.Add(this.colorNameLabel3);
            this.colorsPanel.Controls.Add(this.colorNameLabel2);
            this.colorsPanel.Controls.Add(this.colorNameLabel1);
            this.colorsPanel.ExpandButtonVisible = false;
            this.colorsPanel.Location = new System.Drawing.Point(6, 5);
            this.colorsPanel.Name = "colorsPanel";
            this.colorsPanel.Size = new System.Drawing.Size(210, 175);
            this.colorsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.colorsPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.colorsPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.colorsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.colorsPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.colorsPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.colorsPanel.Style.GradientAngle = 90;
            this.colorsPanel.TabIndex = 8;
            this.colorsPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.colorsPanel.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.colorsPanel.TitleStyle.BackColor2.Color = System.Drawing.Color.Silver;
            this.colorsPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.colorsPanel.TitleStyle.BorderColor.Color = System.Drawing.Color.Black;
            this.colorsPanel.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorsPanel.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.colorsPanel.TitleStyle.GradientAngle = 90;
            this.colorsPanel.TitleText = "<font><b> Cards/Chips/Pots </b></font>";
            // colorValueLabel9
            this.colorValueLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel9.Location = new System.Drawing.Point(54, 157);
            this.colorValueLabel9.Name = "colorValueLabel9";
            this.colorValueLabel9.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel9.TabIndex = 19;
            this.colorValueLabel9.Text = "RGB(000,000,000)";
            this.colorValueLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorValueLabel8
            this.colorValueLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel8.Location = new System.Drawing.Point(54, 141);
            this.colorValueLabel8.Name = "colorValueLabel8";
            this.colorValueLabel8.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel8.TabIndex = 18;
            this.colorValueLabel8.Text = "RGB(000,000,000)";
            this.colorValueLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorValueLabel7
            this.colorValueLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel7.Location = new System.Drawing.Point(54, 125);
            this.colorValueLabel7.Name = "colorValueLabel7";
            this.colorValueLabel7.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel7.TabIndex = 17;
            this.colorValueLabel7.Text = "RGB(000,000,000)";
            this.colorValueLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorValueLabel6
            this.colorValueLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel6.Location = new System.Drawing.Point(54, 109);
            this.colorValueLabel6.Name = "colorValueLabel6";
            this.colorValueLabel6.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel6.TabIndex = 16;
            this.colorValueLabel6.Text = "RGB(000,000,000)";
            this.colorValueLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorValueLabel5
            this.colorValueLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel5.Location = new System.Drawing.Point(54, 93);
            this.colorValueLabel5.Name = "colorValueLabel5";
            this.colorValueLabel5.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel5.TabIndex = 15;
            this.colorValueLabel5.Text = "RGB(000,000,000)";
            this.colorValueLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorValueLabel4
            this.colorValueLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel4.Location = new System.Drawing.Point(54, 77);
            this.colorValueLabel4.Name = "colorValueLabel4";
            this.colorValueLabel4.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel4.TabIndex = 14;
            this.colorValueLabel4.Text = "RGB(000,000,000)";
            this.colorValueLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorValueLabel3
            this.colorValueLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel3.Location = new System.Drawing.Point(54, 61);
            this.colorValueLabel3.Name = "colorValueLabel3";
            this.colorValueLabel3.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel3.TabIndex = 13;
            this.colorValueLabel3.Text = "RGB(000,000,000)";
            this.colorValueLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorNameLabel9
            this.colorNameLabel9.AutoSize = true;
            this.colorNameLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel9.Location = new System.Drawing.Point(3, 157);
            this.colorNameLabel9.Name = "colorNameLabel9";
            this.colorNameLabel9.Size = new System.Drawing.Size(29, 13);
            this.colorNameLabel9.TabIndex = 12;
            this.colorNameLabel9.Text = "Blue";
            // colorNameLabel8
            this.colorNameLabel8.AutoSize = true;
            this.colorNameLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel8.Location = new System.Drawing.Point(3, 141);
            this.colorNameLabel8.Name = "colorNameLabel8";
            this.colorNameLabel8.Size = new System.Drawing.Size(37, 13);
            this.colorNameLabel8.TabIndex = 11;
            this.colorNameLabel8.Text = "Green";
            // colorNameLabel7
            this.colorNameLabel7.AutoSize = true;
            this.colorNameLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel7.Location = new System.Drawing.Point(3, 125);
            this.colorNameLabel7.Name = "colorNameLabel7";
            this.colorNameLabel7.Size = new System.Drawing.Size(38, 13);
            this.colorNameLabel7.TabIndex = 10;
            this.colorNameLabel7.Text = "Orange";
            // colorNameLabel6
            this.colorNameLabel6.AutoSize = true;
            this.colorNameLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel6.Location = new System.Drawing.Point(3, 109);
            this.colorNameLabel6.Name = "colorNameLabel6";
            this.colorNameLabel6.Size = new System.Drawing.Size(29, 13);
            this.colorNameLabel6.TabIndex = 9;
            this.colorNameLabel6.Text = "Gold";
            // colorValueLabel2
            this.colorValueLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel2.Location = new System.Drawing.Point(54, 45);
            this.colorValueLabel2.Name = "colorValueLabel2";
            this.colorValueLabel2.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel2.TabIndex = 8;
            this.colorValueLabel2.Text = "RGB(000,000,000)";
            this.colorValueLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorValueLabel1
            this.colorValueLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorValueLabel1.Location = new System.Drawing.Point(54, 29);
            this.colorValueLabel1.Name = "colorValueLabel1";
            this.colorValueLabel1.Size = new System.Drawing.Size(153, 13);
            this.colorValueLabel1.TabIndex = 7;
            this.colorValueLabel1.Text = "RGB(000,000,000)";
            this.colorValueLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // colorNameLabel5
            this.colorNameLabel5.AutoSize = true;
            this.colorNameLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel5.Location = new System.Drawing.Point(3, 93);
            this.colorNameLabel5.Name = "colorNameLabel5";
            this.colorNameLabel5.Size = new System.Drawing.Size(37, 13);
            this.colorNameLabel5.TabIndex = 6;
            this.colorNameLabel5.Text = "Silver";
            // colorNameLabel4
            this.colorNameLabel4.AutoSize = true;
            this.colorNameLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel4.Location = new System.Drawing.Point(3, 77);
            this.colorNameLabel4.Name = "colorNameLabel4";
            this.colorNameLabel4.Size = new System.Drawing.Size(38, 13);
            this.colorNameLabel4.TabIndex = 5;
            this.colorNameLabel4.Text = "Purple";
            // colorNameLabel3
            this.colorNameLabel3.AutoSize = true;
            this.colorNameLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel3.Location = new System.Drawing.Point(3, 61);
            this.colorNameLabel3.Name = "colorNameLabel3";
            this.colorNameLabel3.Size = new System.Drawing.Size(36, 13);
            this.colorNameLabel3.TabIndex = 4;
            this.colorNameLabel3.Text = "Black";
            // colorNameLabel2
            this.colorNameLabel2.AutoSize = true;
            this.colorNameLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel2.Location = new System.Drawing.Point(3, 45);
            this.colorNameLabel2.Name = "colorNameLabel2";
            this.colorNameLabel2.Size = new System.Drawing.Size(44, 13);
            this.colorNameLabel2.TabIndex = 2;
            this.colorNameLabel2.Text = "Crimson";
            // colorNameLabel1
            this.colorNameLabel1.AutoSize = true;
            this.colorNameLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorNameLabel1.Location = new System.Drawing.Point(3, 29);
            this.colorNameLabel1.Name = "colorNameLabel1";
            this.colorNameLabel1.Size = new System.Drawing.Size(45, 13);
            this.colorNameLabel1.TabIndex = 1;
            this.colorNameLabel1.Text = "White";
            // modeGroupPanel
            this.modeGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.modeGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.modeGroupPanel.Controls.Add(this.handCountRadio);
            this.modeGroupPanel.Controls.Add(this.potSizeRadio);
            this.modeGroupPanel.Controls.Add(this.primaryRadio);
            this.modeGroupPanel.ExpandButtonVisible = false;
            this.modeGroupPanel.Location = new System.Drawing.Point(6, 343);
            this.modeGroupPanel.Name = "modeGroupPanel";
            this.modeGroupPanel.Size = new System.Drawing.Size(210, 87);
            this.modeGroupPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.modeGroupPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.modeGroupPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.modeGroupPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.modeGroupPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.modeGroupPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.modeGroupPanel.Style.GradientAngle = 90;
            this.modeGroupPanel.TabIndex = 7;
            this.modeGroupPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.modeGroupPanel.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.modeGroupPanel.TitleStyle.BackColor2.Color = System.Drawing.Color.Silver;
            this.modeGroupPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.modeGroupPanel.TitleStyle.BorderColor.Color = System.Drawing.Color.Black;
            this.modeGroupPanel.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modeGroupPanel.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.modeGroupPanel.TitleStyle.GradientAngle = 90;
            this.modeGroupPanel.TitleText = "<font><b> Chat Log</b></font>";
            // handCountRadio
            this.handCountRadio.AutoCheck = false;
            this.handCountRadio.AutoSize = true;
            this.handCountRadio.Location = new System.Drawing.Point(4, 68);
            this.handCountRadio.Name = "handCountRadio";
            this.handCountRadio.Size = new System.Drawing.Size(112, 17);
            this.handCountRadio.TabIndex = 17;
            this.handCountRadio.Text = "Private (Taboo)";
            this.handCountRadio.UseVisualStyleBackColor = true;
            this.handCountRadio.Click += new System.EventHandler(this.OnRadioChecked);
            // potSizeRadio
            this.potSizeRadio.AutoCheck = false;
            this.potSizeRadio.AutoSize = true;
            this.potSizeRadio.Location = new System.Drawing.Point(4, 48);
            this.potSizeRadio.Name = "potSizeRadio";
            this.potSizeRadio.Size = new System.Drawing.Size(198, 17);
            this.potSizeRadio.TabIndex = 16;
            this.potSizeRadio.Text = "Private (Player and Dealer Only)";
            this.potSizeRadio.UseVisualStyleBackColor = true;
            this.potSizeRadio.Click += new System.EventHandler(this.OnRadioChecked);
            // primaryRadio
            this.primaryRadio.AutoCheck = false;
            this.primaryRadio.AutoSize = true;
            this.primaryRadio.Location = new System.Drawing.Point(4, 28);
            this.primaryRadio.Name = "primaryRadio";
            this.primaryRadio.Size = new System.Drawing.Size(131, 17);
            this.primaryRadio.TabIndex = 15;
            this.primaryRadio.Text = "All Players at the Table";
            this.primaryRadio.UseVisualStyleBackColor = true;
            this.primaryRadio.Click += new System.EventHandler(this.OnRadioChecked);
            // filterGroupPanel
            this.filterGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.filterGroupPanel.Controls.Add(this.flopRadio);
            this.filterGroupPanel.Controls.Add(this.freeAllRadio);
            this.filterGroupPanel.Controls.Add(this.radioMode6);
            this.filterGroupPanel.Controls.Add(this.freeTopRadio);
            this.filterGroupPanel.Controls.Add(this.radioFiveHanded);
            this.filterGroupPanel.Controls.Add(this.preflopRadio);
            this.filterGroupPanel.ExpandButtonVisible = false;
            this.filterGroupPanel.Location = new System.Drawing.Point(6, 186);
            this.filterGroupPanel.Name = "filterGroupPanel";
            this.filterGroupPanel.Size = new System.Drawing.Size(210, 152);
            this.filterGroupPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.filterGroupPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.filterGroupPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.filterGroupPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.filterGroupPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.filterGroupPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.filterGroupPanel.Style.GradientAngle = 90;
            this.filterGroupPanel.TabIndex = 6;
            this.filterGroupPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.filterGroupPanel.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.filterGroupPanel.TitleStyle.BackColor2.Color = System.Drawing.Color.Silver;
            this.filterGroupPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.filterGroupPanel.TitleStyle.BorderColor.Color = System.Drawing.Color.Black;
            this.filterGroupPanel.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterGroupPanel.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.filterGroupPanel.TitleStyle.GradientAngle = 90;
            this.filterGroupPanel.TitleText = "<font><b> Table Chat </b></font>";
            // flopRadio
            this.flopRadio.AutoCheck = false;
            this.flopRadio.AutoSize = true;
            this.flopRadio.Location = new System.Drawing.Point(4, 89);
            this.flopRadio.Name = "flopRadio";
            this.flopRadio.Size = new System.Drawing.Size(96, 17);
            this.flopRadio.TabIndex = 13;
            this.flopRadio.Text = "Admin Actions";
            this.flopRadio.UseVisualStyleBackColor = true;
            this.flopRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // radioMode6
            this.radioMode6.AutoCheck = false;
            this.radioMode6.AutoSize = true;
            this.radioMode6.Location = new System.Drawing.Point(4, 127);
            this.radioMode6.Name = "radioMode6";
            this.radioMode6.Size = new System.Drawing.Size(70, 17);
            this.radioMode6.TabIndex = 12;
            this.radioMode6.Text = "Tournies";
            this.radioMode6.UseVisualStyleBackColor = true;
            this.radioMode6.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // freeTopRadio
            this.freeTopRadio.AutoCheck = false;
            this.freeTopRadio.AutoSize = true;
            this.freeTopRadio.Location = new System.Drawing.Point(4, 51);
            this.freeTopRadio.Name = "freeTopRadio";
            this.freeTopRadio.Size = new System.Drawing.Size(76, 17);
            this.freeTopRadio.TabIndex = 6;
            this.freeTopRadio.Text = "Buy In/Out";
            this.freeTopRadio.UseVisualStyleBackColor = true;
            this.freeTopRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // radioFiveHanded
            this.radioFiveHanded.AutoCheck = false;
            this.radioFiveHanded.AutoSize = true;
            this.radioFiveHanded.Location = new System.Drawing.Point(4, 108);
            this.radioFiveHanded.Name = "radioFiveHanded";
            this.radioFiveHanded.Size = new System.Drawing.Size(50, 17);
            this.radioFiveHanded.TabIndex = 11;
            this.radioFiveHanded.Text = "NOBC";
            this.radioFiveHanded.UseVisualStyleBackColor = true;
            this.radioFiveHanded.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // preflopRadio
            this.preflopRadio.AutoCheck = false;
            this.preflopRadio.AutoSize = true;
            this.preflopRadio.Location = new System.Drawing.Point(4, 70);
            this.preflopRadio.Name = "preflopRadio";
            this.preflopRadio.Size = new System.Drawing.Size(83, 17);
            this.preflopRadio.TabIndex = 10;
            this.preflopRadio.Text = "Hand Entry";
            this.preflopRadio.UseVisualStyleBackColor = true;
            this.preflopRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // sideSplitter
            this.sideSplitter.BackColor = System.Drawing.Color.DarkGray;
            this.sideSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.sideSplitter.Location = new System.Drawing.Point(221, 0);
            this.sideSplitter.Name = "sideSplitter";
            this.sideSplitter.Size = new System.Drawing.Size(1, 433);
            this.sideSplitter.TabIndex = 0;
            this.sideSplitter.TabStop = false;
            // templatePanel
            this.templatePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.templatePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.templatePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.templatePanel.Location = new System.Drawing.Point(23, 41);
            this.templatePanel.Name = "templatePanel";
            this.templatePanel.Size = new System.Drawing.Size(53, 26);
            this.templatePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.templatePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.templatePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.templatePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.templatePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.templatePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.templatePanel.Style.GradientAngle = 90;
            this.templatePanel.TabIndex = 65;
            this.templatePanel.Text = "Clear";
            this.templatePanel.Click += new System.EventHandler(this.OnNoOpClick);
            // buttonPanel1
            this.buttonPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel1.Location = new System.Drawing.Point(75, 41);
            this.buttonPanel1.Name = "buttonPanel1";
            this.buttonPanel1.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel1.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel1.Style.GradientAngle = 90;
            this.buttonPanel1.TabIndex = 64;
            this.buttonPanel1.Text = "Failsafe";
            // buttonPanel2
            this.buttonPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel2.Location = new System.Drawing.Point(127, 41);
            this.buttonPanel2.Name = "buttonPanel2";
            this.buttonPanel2.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel2.Style.GradientAngle = 90;
            this.buttonPanel2.TabIndex = 63;
            this.buttonPanel2.Text = "Errors";
            // buttonPanel3
            this.buttonPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel3.Location = new System.Drawing.Point(179, 41);
            this.buttonPanel3.Name = "buttonPanel3";
            this.buttonPanel3.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel3.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel3.Style.GradientAngle = 90;
            this.buttonPanel3.TabIndex = 62;
            this.buttonPanel3.Text = "Angle";
            // buttonPanel4
            this.buttonPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel4.Location = new System.Drawing.Point(231, 41);
            this.buttonPanel4.Name = "buttonPanel4";
            this.buttonPanel4.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel4.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel4.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel4.Style.GradientAngle = 90;
            this.buttonPanel4.TabIndex = 61;
            this.buttonPanel4.Text = "Debug";
            // buttonPanel5
            this.buttonPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel5.Location = new System.Drawing.Point(283, 41);
            this.buttonPanel5.Name = "buttonPanel5";
            this.buttonPanel5.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel5.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel5.Style.GradientAngle = 90;
            this.buttonPanel5.TabIndex = 60;
            this.buttonPanel5.Text = "Preflop";
            // buttonPanel6
            this.buttonPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel6.Location = new System.Drawing.Point(335, 41);
            this.buttonPanel6.Name = "buttonPanel6";
            this.buttonPanel6.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel6.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel6.Style.GradientAngle = 90;
            this.buttonPanel6.TabIndex = 59;
            this.buttonPanel6.Text = "Flop";
            // buttonPanel7
            this.buttonPanel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel7.Location = new System.Drawing.Point(387, 41);
            this.buttonPanel7.Name = "buttonPanel7";
            this.buttonPanel7.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel7.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel7.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel7.Style.GradientAngle = 90;
            this.buttonPanel7.TabIndex = 58;
            this.buttonPanel7.Text = "Turn";
            // buttonPanel8
            this.buttonPanel8.CanvasColor = System.Drawing.SystemColors.Control;
            this.buttonPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonPanel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPanel8.Location = new System.Drawing.Point(439, 41);
            this.buttonPanel8.Name = "buttonPanel8";
            this.buttonPanel8.Size = new System.Drawing.Size(53, 26);
            this.buttonPanel8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.buttonPanel8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.buttonPanel8.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.buttonPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.buttonPanel8.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.buttonPanel8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.buttonPanel8.Style.GradientAngle = 90;
            this.buttonPanel8.TabIndex = 57;
            this.buttonPanel8.Text = "River";
            // legendLabel6
            this.legendLabel6.AutoSize = true;
            this.legendLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendLabel6.Location = new System.Drawing.Point(590, 7);
            this.legendLabel6.Name = "legendLabel6";
            this.legendLabel6.Size = new System.Drawing.Size(95, 12);
            this.legendLabel6.TabIndex = 56;
            this.legendLabel6.Text = "Rogue Dealer Fold";
            // legendLabel5
            this.legendLabel5.AutoSize = true;
            this.legendLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendLabel5.Location = new System.Drawing.Point(453, 7);
            this.legendLabel5.Name = "legendLabel5";
            this.legendLabel5.Size = new System.Drawing.Size(95, 12);
            this.legendLabel5.TabIndex = 55;
            this.legendLabel5.Text = "Rogue Dealer Call";
            // legendLabel4
            this.legendLabel4.AutoSize = true;
            this.legendLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendLabel4.Location = new System.Drawing.Point(318, 7);
            this.legendLabel4.Name = "legendLabel4";
            this.legendLabel4.Size = new System.Drawing.Size(87, 12);
            this.legendLabel4.TabIndex = 54;
            this.legendLabel4.Text = "Rogue Player Fold";
            // legendLabel3
            this.legendLabel3.AutoSize = true;
            this.legendLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendLabel3.Location = new System.Drawing.Point(185, 7);
            this.legendLabel3.Name = "legendLabel3";
            this.legendLabel3.Size = new System.Drawing.Size(87, 12);
            this.legendLabel3.TabIndex = 53;
            this.legendLabel3.Text = "Rogue Player Call";
            // legendLabel2
            this.legendLabel2.AutoSize = true;
            this.legendLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendLabel2.Location = new System.Drawing.Point(106, 7);
            this.legendLabel2.Name = "legendLabel2";
            this.legendLabel2.Size = new System.Drawing.Size(36, 12);
            this.legendLabel2.TabIndex = 52;
            this.legendLabel2.Text = "Player ";
            // legendLabel1
            this.legendLabel1.AutoSize = true;
            this.legendLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendLabel1.Location = new System.Drawing.Point(31, 7);
            this.legendLabel1.Name = "legendLabel1";
            this.legendLabel1.Size = new System.Drawing.Size(36, 12);
            this.legendLabel1.TabIndex = 51;
            this.legendLabel1.Text = "Dealer";
            // legendSwatch6
            this.legendSwatch6.BackColor = System.Drawing.Color.Black;
            this.legendSwatch6.Location = new System.Drawing.Point(561, 5);
            this.legendSwatch6.Name = "legendSwatch6";
            this.legendSwatch6.Size = new System.Drawing.Size(25, 15);
            this.legendSwatch6.TabIndex = 50;
            this.legendSwatch6.TabStop = false;
            // legendSwatch5
            this.legendSwatch5.BackColor = System.Drawing.Color.Blue;
            this.legendSwatch5.Location = new System.Drawing.Point(422, 5);
            this.legendSwatch5.Name = "legendSwatch5";
            this.legendSwatch5.Size = new System.Drawing.Size(25, 15);
            this.legendSwatch5.TabIndex = 49;
            this.legendSwatch5.TabStop = false;
            // legendSwatch4
            this.legendSwatch4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.legendSwatch4.Location = new System.Drawing.Point(287, 5);
            this.legendSwatch4.Name = "legendSwatch4";
            this.legendSwatch4.Size = new System.Drawing.Size(25, 15);
            this.legendSwatch4.TabIndex = 48;
            this.legendSwatch4.TabStop = false;
            // legendSwatch3
            this.legendSwatch3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(160)))), ((int)(((byte)(86)))));
            this.legendSwatch3.Location = new System.Drawing.Point(157, 5);
            this.legendSwatch3.Name = "legendSwatch3";
            this.legendSwatch3.Size = new System.Drawing.Size(25, 15);
            this.legendSwatch3.TabIndex = 47;
            this.legendSwatch3.TabStop = false;
            // legendSwatch2
            this.legendSwatch2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(143)))));
            this.legendSwatch2.Location = new System.Drawing.Point(78, 5);
            this.legendSwatch2.Name = "legendSwatch2";
            this.legendSwatch2.Size = new System.Drawing.Size(25, 15);
            this.legendSwatch2.TabIndex = 46;
            this.legendSwatch2.TabStop = false;
            // legendSwatch1
            this.legendSwatch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(215)))), ((int)(((byte)(189)))));
            this.legendSwatch1.Location = new System.Drawing.Point(3, 5);
            this.legendSwatch1.Name = "legendSwatch1";
            this.legendSwatch1.Size = new System.Drawing.Size(25, 15);
            this.legendSwatch1.TabIndex = 45;
            this.legendSwatch1.TabStop = false;
            // infoGroupPanel
            this.infoGroupPanel.BackColor = System.Drawing.Color.Transparent;
            this.infoGroupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.infoGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.infoGroupPanel.Controls.Add(this.detailPanel);
            this.infoGroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.infoGroupPanel.Location = new System.Drawing.Point(515, 27);
            this.infoGroupPanel.Name = "infoGroupPanel";
            this.infoGroupPanel.Size = new System.Drawing.Size(189, 327);
            this.infoGroupPanel.Style.BackColor = System.Drawing.Color.White;
            this.infoGroupPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.infoGroupPanel.Style.BackColorGradientAngle = 90;
            this.infoGroupPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.infoGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.infoGroupPanel.Style.BorderBottomWidth = 1;
            this.infoGroupPanel.Style.BorderColor = System.Drawing.Color.Black;
            this.infoGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.infoGroupPanel.Style.BorderLeftWidth = 1;
            this.infoGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.infoGroupPanel.Style.BorderRightWidth = 1;
            this.infoGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.infoGroupPanel.Style.BorderTopWidth = 1;
            this.infoGroupPanel.Style.Class = "";
            this.infoGroupPanel.Style.CornerDiameter = 10;
            this.infoGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.infoGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.infoGroupPanel.Style.TextColor = System.Drawing.Color.DarkRed;
            this.infoGroupPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.infoGroupPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.infoGroupPanel.StyleMouseDown.Class = "";
            this.infoGroupPanel.StyleMouseOver.Class = "";
            this.infoGroupPanel.TabIndex = 44;
            this.infoGroupPanel.Text = "<font><b><I>Leak Buster</I></b></font>";
            // detailPanel
            this.detailPanel.AutoScroll = true;
            this.detailPanel.Controls.Add(this.badge);
            this.detailPanel.Controls.Add(this.hintLabel);
            this.detailPanel.Controls.Add(this.captionLabel);
            this.detailPanel.Controls.Add(this.statusLabel);
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel.Location = new System.Drawing.Point(0, 0);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(177, 300);
            this.detailPanel.TabIndex = 45;
            // badge
            this.badge.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.badge.Location = new System.Drawing.Point(10, 42);
            this.badge.Name = "badge";
            this.badge.Pressed = false;
            this.badge.Size = new System.Drawing.Size(135, 22);
            this.badge.TabIndex = 58;
            this.badge.Text = "<a> Get up to Date </a>";
            this.badge.UseVisualStyleBackColor = true;
            this.badge.Visible = false;
            this.badge.Click += new System.EventHandler(this.OnReportClick);
            // hintLabel
            this.hintLabel.AutoSize = true;
            this.hintLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.hintLabel.Location = new System.Drawing.Point(90, 14);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(75, 12);
            this.hintLabel.TabIndex = 6;
            this.hintLabel.Text = "Check Version";
            this.hintLabel.Visible = false;
            // captionLabel
            this.captionLabel.AutoSize = true;
            this.captionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.captionLabel.Location = new System.Drawing.Point(4, 14);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(76, 12);
            this.captionLabel.TabIndex = 0;
            this.captionLabel.Text = "Update Press";
            this.captionLabel.Visible = false;
            // statusLabel
            this.statusLabel.AutoSize = true;
            this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold);
            this.statusLabel.Location = new System.Drawing.Point(3, 16);
            this.statusLabel.MaximumSize = new System.Drawing.Size(149, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(0, 12);
            this.statusLabel.TabIndex = 5;
            // mainSplit
            this.mainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplit.IsSplitterFixed = true;
            this.mainSplit.Location = new System.Drawing.Point(0, 0);
            this.mainSplit.Name = "mainSplit";
            this.mainSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // mainSplit.Panel1
            this.mainSplit.Panel1.Controls.Add(this.upperSplit);
            // mainSplit.Panel2
            this.mainSplit.Panel2.Controls.Add(this.dataGrid);
            this.mainSplit.Size = new System.Drawing.Size(933, 663);
            this.mainSplit.SplitterDistance = 433;
            this.mainSplit.TabIndex = 5;
            // dataGrid
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeColumns = false;
            this.dataGrid.AllowUserToResizeRows = false;
            this.dataGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dataGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tableColumn,
            this.seatColumn,
            this.dealerCaColumn,
            this.break1Column,
            this.playerCaColumn,
            this.break2Column,
            this.selfCaColumn,
            this.break3Column,
            this.selfCaCfColumn,
            this.break4Column,
            this.playStyleColumn,
            this.vpipColumn,
            this.pfrColumn,
            this.skinColumn,
            this.nameActionColumn,
            this.lineColumn,
            this.nameColumn,
            this.confidenceColumn,
            this.influenceColumn,
            this.actionsColumn,
            this.profitPerDollarColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dataGrid.HighlightSelectedColumnHeaders = false;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(933, 226);
            this.dataGrid.TabIndex = 43;
            this.dataGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.ReplayHandOnCellClick);
            // tableColumn
            this.tableColumn.DataPropertyName = "Table";
            this.tableColumn.HeaderText = "Table";
            this.tableColumn.Name = "tableColumn";
            this.tableColumn.ReadOnly = true;
            // seatColumn
            this.seatColumn.DataPropertyName = "Seat";
            this.seatColumn.HeaderText = "Seat";
            this.seatColumn.Name = "seatColumn";
            this.seatColumn.ReadOnly = true;
            // dealerCaColumn
            this.dealerCaColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.dealerCaColumn.DataPropertyName = "DealerCA";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.NullValue = ((object)(resources.GetObject("dealerCaColumn.DefaultCellStyle.NullValue")));
            this.dealerCaColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.dealerCaColumn.HeaderText = "CA";
            this.dealerCaColumn.Name = "dealerCaColumn";
            this.dealerCaColumn.ReadOnly = true;
            this.dealerCaColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dealerCaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dealerCaColumn.Width = 5;
            // break1Column
            this.break1Column.DataPropertyName = "break1";
            this.break1Column.HeaderText = "";
            this.break1Column.Name = "break1Column";
            this.break1Column.ReadOnly = true;
            this.break1Column.Width = 5;
            // playerCaColumn
            this.playerCaColumn.DataPropertyName = "PlayerCA";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.NullValue = ((object)(resources.GetObject("playerCaColumn.DefaultCellStyle.NullValue")));
            this.playerCaColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.playerCaColumn.HeaderText = "CA";
            this.playerCaColumn.Name = "playerCaColumn";
            this.playerCaColumn.ReadOnly = true;
            this.playerCaColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.playerCaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // break2Column
            this.break2Column.DataPropertyName = "break2";
            this.break2Column.HeaderText = "";
            this.break2Column.Name = "break2Column";
            this.break2Column.ReadOnly = true;
            this.break2Column.Width = 5;
            // selfCaColumn
            this.selfCaColumn.DataPropertyName = "SelfCA";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = ((object)(resources.GetObject("selfCaColumn.DefaultCellStyle.NullValue")));
            this.selfCaColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.selfCaColumn.HeaderText = "CA";
            this.selfCaColumn.Name = "selfCaColumn";
            this.selfCaColumn.ReadOnly = true;
            this.selfCaColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selfCaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // break3Column
            this.break3Column.DataPropertyName = "break3";
            this.break3Column.HeaderText = "";
            this.break3Column.Name = "break3Column";
            this.break3Column.ReadOnly = true;
            this.break3Column.Width = 5;
            // selfCaCfColumn
            this.selfCaCfColumn.DataPropertyName = "SelfCACF";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.NullValue = ((object)(resources.GetObject("selfCaCfColumn.DefaultCellStyle.NullValue")));
            this.selfCaCfColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.selfCaCfColumn.HeaderText = "CA CF";
            this.selfCaCfColumn.Name = "selfCaCfColumn";
            this.selfCaCfColumn.ReadOnly = true;
            this.selfCaCfColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selfCaCfColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // break4Column
            this.break4Column.DataPropertyName = "break4";
            this.break4Column.HeaderText = "";
            this.break4Column.Name = "break4Column";
            this.break4Column.ReadOnly = true;
            this.break4Column.Width = 5;
            // playStyleColumn
            this.playStyleColumn.DataPropertyName = "SkinPlayStyle";
            dataGridViewCellStyle8.Format = "P0";
            dataGridViewCellStyle8.NullValue = null;
            this.playStyleColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.playStyleColumn.HeaderText = "Play Style";
            this.playStyleColumn.Name = "playStyleColumn";
            this.playStyleColumn.ReadOnly = true;
            // vpipColumn
            this.vpipColumn.DataPropertyName = "SkinVPIP";
            dataGridViewCellStyle9.Format = "N1";
            this.vpipColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.vpipColumn.HeaderText = "VPIP %";
            this.vpipColumn.Name = "vpipColumn";
            this.vpipColumn.ReadOnly = true;
            // pfrColumn
            this.pfrColumn.DataPropertyName = "SkinPFR";
            dataGridViewCellStyle10.Format = "N1";
            this.pfrColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.pfrColumn.HeaderText = "PFR %";
            this.pfrColumn.Name = "pfrColumn";
            this.pfrColumn.ReadOnly = true;
            // skinColumn
            this.skinColumn.DataPropertyName = "Skin";
            this.skinColumn.HeaderText = "Skin";
            this.skinColumn.Name = "skinColumn";
            this.skinColumn.ReadOnly = true;
            // nameActionColumn
            this.nameActionColumn.DataPropertyName = "NameAC";
            this.nameActionColumn.HeaderText = "Player-Action";
            this.nameActionColumn.Name = "nameActionColumn";
            this.nameActionColumn.ReadOnly = true;
            // lineColumn
            this.lineColumn.DataPropertyName = "Line";
            this.lineColumn.HeaderText = "Action";
            this.lineColumn.Name = "lineColumn";
            this.lineColumn.ReadOnly = true;
            // nameColumn
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Player";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // confidenceColumn
            this.confidenceColumn.DataPropertyName = "skinConfidence";
            dataGridViewCellStyle11.Format = "N1";
            this.confidenceColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.confidenceColumn.HeaderText = "Confidence";
            this.confidenceColumn.Name = "confidenceColumn";
            this.confidenceColumn.ReadOnly = true;
            // influenceColumn
            this.influenceColumn.DataPropertyName = "Influence";
            this.influenceColumn.HeaderText = "Influence";
            this.influenceColumn.Name = "influenceColumn";
            this.influenceColumn.ReadOnly = true;
            // actionsColumn
            this.actionsColumn.DataPropertyName = "ChunkCAActions";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle12.NullValue = ((object)(resources.GetObject("actionsColumn.DefaultCellStyle.NullValue")));
            this.actionsColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.actionsColumn.HeaderText = "Actions";
            this.actionsColumn.Name = "actionsColumn";
            this.actionsColumn.ReadOnly = true;
            this.actionsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.actionsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // profitPerDollarColumn
            this.profitPerDollarColumn.DataPropertyName = "NobcWlplugProfitPerDollarWager";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.profitPerDollarColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.profitPerDollarColumn.HeaderText = "P/$";
            this.profitPerDollarColumn.Name = "profitPerDollarColumn";
            this.profitPerDollarColumn.ReadOnly = true;
            // toolTip
            this.toolTip.AutomaticDelay = 100;
            // freeAllRadio
            this.freeAllRadio.AutoCheck = false;
            this.freeAllRadio.AutoSize = true;
            this.freeAllRadio.Location = new System.Drawing.Point(4, 32);
            this.freeAllRadio.Name = "freeAllRadio";
            this.freeAllRadio.Size = new System.Drawing.Size(63, 17);
            this.freeAllRadio.TabIndex = 5;
            this.freeAllRadio.TabStop = true;
            this.freeAllRadio.Text = "Mistakes";
            this.freeAllRadio.UseVisualStyleBackColor = true;
            this.freeAllRadio.VisibleChanged += new System.EventHandler(this.RefreshWhenIdle);
            this.freeAllRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // DateSelectionPanel
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.mainSplit);
            this.Name = "DateSelectionPanel";
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.OnGroupClick);
            this.settingsPanel.ResumeLayout(false);
            this.settingsPanel.PerformLayout();
            this.upperSplit.Panel1.ResumeLayout(false);
            this.upperSplit.Panel2.ResumeLayout(false);
            this.upperSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upperSplit)).EndInit();
            this.upperSplit.ResumeLayout(false);
            this.colorsPanel.ResumeLayout(false);
            this.colorsPanel.PerformLayout();
            this.modeGroupPanel.ResumeLayout(false);
            this.modeGroupPanel.PerformLayout();
            this.filterGroupPanel.ResumeLayout(false);
            this.filterGroupPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.legendSwatch1)).EndInit();
            this.infoGroupPanel.ResumeLayout(false);
            this.detailPanel.ResumeLayout(false);
            this.detailPanel.PerformLayout();
            this.mainSplit.Panel1.ResumeLayout(false);
            this.mainSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).EndInit();
            this.mainSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
