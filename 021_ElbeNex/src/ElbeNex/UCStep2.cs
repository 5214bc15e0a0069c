/*
 * Lays out a grid of stat series, one row per setting name, with a detail group panel beside it,
 * all inside a panel that can be stacked behind a full-size dashboard control. LoadStatRows or
 * RefreshGridRows fill the grid, and each row's Tag holds the ScoreGaugeControl for that row.
 * Entering a cell, clicking the header button or returning from the dashboard options passes that
 * Tag to PlayerTypeListClickHandler. That handler fills the site list, the description label and
 * up to two note buttons, then rebuilds tooltips and centres the buttons. Both handler paths share
 * selectedGauge and the static Instance, and both rely on the dashboard's IsAdvanced flag.
 */
namespace ElbeNex
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using DevComponents.DotNetBar;
  using DevComponents.DotNetBar.Controls;
  using Activation2;
  using ChartDashboard;
  using Mail;
  using ScoreGauge;
  using SettingsStore;
  using Widgets;
  using ElbeNex;

  public class UCStep2 : UserControl
  {
    private IContainer components;
    private DataGridViewX dgPlayers;
    private Panel panelMain;
    private ChartDashboardControl AllStatsPreviewControl_DataGridViewColumns;
    private GroupPanel GP_ActionsPerHandMain;
    private ExpandablePanel AddEditSearchViewStats;
    private ListBox lstSearchPokerSites;
    private Label label1;
    private HoverButton btnForward;
    private HoverButton btnHome;
    private PanelEx HideableFlyingPanelButton;
    private PictureBox pictureBox1;
    private LinkLabel linkLabel1;
    private ToolTip toolTip_preStatLink;
    private DataGridViewTextBoxColumn Player;
    private DataGridViewTextBoxColumn HndCnt;
    private DataGridViewTextBoxColumn VPIP;
    private DataGridViewImageColumn Series;
    private DataGridViewTextBoxColumn PFR;
    private DataGridViewImageColumn Sample;
    /// <summary>
    /// Set to the most recently constructed instance, so other code reaches the live control
    /// through it.
    /// </summary>
    internal static UCStep2 Instance = null;
    /// <summary>
    /// The gauge whose details the side panel shows; it is null after a reset or before any row has
    /// been entered.
    /// </summary>
    private ScoreGaugeControl selectedGauge;
    private PanelEx backButtonInPlayerTypeExpanded;
    private PanelEx panelEx2;
    private PanelEx btnRightShiftPlayerType;

    /// <summary>
    /// Disposes the designer container only on an explicit dispose, then lets the base class
    /// release the control itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the grid columns and the side panel. The Player column is frozen at 210 pixels with
    /// AutoSizeMode None, so the other five columns share the remaining width by equal FillWeight.
    /// The dashboard is added after panelMain, which puts it lower in the z-order until the
    /// constructor swaps them. The two note buttons share PlayerType_click, and the site list's
    /// DoubleClick goes to the (object, EventArgs) overload of PlayerTypeListClickHandler.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep2));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      this.dgPlayers = new DevComponents.DotNetBar.Controls.DataGridViewX();
      this.Player = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.HndCnt = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.VPIP = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Series = new System.Windows.Forms.DataGridViewImageColumn();
      this.PFR = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Sample = new System.Windows.Forms.DataGridViewImageColumn();
      this.panelMain = new System.Windows.Forms.Panel();
      this.linkLabel1 = new System.Windows.Forms.LinkLabel();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.HideableFlyingPanelButton = new DevComponents.DotNetBar.PanelEx();
      this.GP_ActionsPerHandMain = new DevComponents.DotNetBar.Controls.GroupPanel();
      this.AddEditSearchViewStats = new DevComponents.DotNetBar.ExpandablePanel();
      this.lstSearchPokerSites = new System.Windows.Forms.ListBox();
      this.btnRightShiftPlayerType = new DevComponents.DotNetBar.PanelEx();
      this.backButtonInPlayerTypeExpanded = new DevComponents.DotNetBar.PanelEx();
      this.label1 = new System.Windows.Forms.Label();
      this.btnForward = new Widgets.HoverButton();
      this.btnHome = new Widgets.HoverButton();
      this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
      this.toolTip_preStatLink = new System.Windows.Forms.ToolTip(this.components);
      this.AllStatsPreviewControl_DataGridViewColumns = new ChartDashboard.ChartDashboardControl();
      ((System.ComponentModel.ISupportInitialize)(this.dgPlayers)).BeginInit();
      this.panelMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.Windows.Forms.Control)(this.GP_ActionsPerHandMain)).SuspendLayout();
      ((System.Windows.Forms.Control)(this.AddEditSearchViewStats)).SuspendLayout();
      base.SuspendLayout();
      this.dgPlayers.AllowUserToAddRows = false;
      this.dgPlayers.AllowUserToDeleteRows = false;
      this.dgPlayers.AllowUserToResizeColumns = false;
      this.dgPlayers.AllowUserToResizeRows = false;
      this.dgPlayers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.dgPlayers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.StringTable.Get(430784), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgPlayers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgPlayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgPlayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
      {
        this.Player,
        this.HndCnt,
        this.VPIP,
        this.Series,
        this.PFR,
        this.Sample
      });
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
      dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.StringTable.Get(430828), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgPlayers.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgPlayers.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
      this.dgPlayers.HighlightSelectedColumnHeaders = false;
      this.dgPlayers.Location = new System.Drawing.Point(19, 8);
      this.dgPlayers.Name = StringTable.StringTable.Get(430872);
      this.dgPlayers.ReadOnly = true;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.StringTable.Get(430892), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgPlayers.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dgPlayers.RowHeadersVisible = false;
      this.dgPlayers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dgPlayers.Size = new System.Drawing.Size(572, 528);
      this.dgPlayers.TabIndex = 0;
      this.dgPlayers.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewFindStart_CellEnter);
      this.dgPlayers.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dataGridViewFindStart_Scroll);
      this.dgPlayers.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.dgSimple_SortCompare);
      this.Player.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
      dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.StringTable.Get(430936), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.Player.DefaultCellStyle = dataGridViewCellStyle4;
      this.Player.FillWeight = 169.0356f;
      this.Player.Frozen = true;
      this.Player.HeaderText = StringTable.StringTable.Get(430980);
      this.Player.Name = StringTable.StringTable.Get(430992);
      this.Player.ReadOnly = true;
      this.Player.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.Player.Width = 210;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.HndCnt.DefaultCellStyle = dataGridViewCellStyle5;
      this.HndCnt.FillWeight = 26.19285f;
      this.HndCnt.HeaderText = StringTable.StringTable.Get(431006);
      this.HndCnt.Name = StringTable.StringTable.Get(431020);
      this.HndCnt.ReadOnly = true;
      this.HndCnt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.VPIP.DefaultCellStyle = dataGridViewCellStyle6;
      this.VPIP.FillWeight = 26.19285f;
      this.VPIP.HeaderText = StringTable.StringTable.Get(431036);
      this.VPIP.Name = StringTable.StringTable.Get(431050);
      this.VPIP.ReadOnly = true;
      this.VPIP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle7.NullValue = resources.GetObject(StringTable.StringTable.Get(431066));
      this.Series.DefaultCellStyle = dataGridViewCellStyle7;
      this.Series.FillWeight = 26.19285f;
      this.Series.HeaderText = StringTable.StringTable.Get(431134);
      this.Series.Name = StringTable.StringTable.Get(431176);
      this.Series.ReadOnly = true;
      this.Series.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.Series.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle8.Format = StringTable.StringTable.Get(431216);
      this.PFR.DefaultCellStyle = dataGridViewCellStyle8;
      this.PFR.FillWeight = 26.19285f;
      this.PFR.HeaderText = StringTable.StringTable.Get(431224);
      this.PFR.Name = StringTable.StringTable.Get(431268);
      this.PFR.ReadOnly = true;
      this.Sample.FillWeight = 26.19285f;
      this.Sample.HeaderText = StringTable.StringTable.Get(431288);
      this.Sample.Name = StringTable.StringTable.Get(431300);
      this.Sample.ReadOnly = true;
      this.Sample.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.panelMain.Controls.Add(this.linkLabel1);
      this.panelMain.Controls.Add(this.pictureBox1);
      this.panelMain.Controls.Add(this.HideableFlyingPanelButton);
      this.panelMain.Controls.Add(this.GP_ActionsPerHandMain);
      this.panelMain.Controls.Add(this.btnForward);
      this.panelMain.Controls.Add(this.btnHome);
      this.panelMain.Controls.Add(this.dgPlayers);
      this.panelMain.Controls.Add(this.panelEx2);
      this.panelMain.Location = new System.Drawing.Point(0, 110);
      this.panelMain.Name = StringTable.StringTable.Get(431318);
      this.panelMain.Size = new System.Drawing.Size(933, 550);
      this.panelMain.TabIndex = 1;
      this.linkLabel1.ActiveLinkColor = System.Drawing.Color.Black;
      this.linkLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.linkLabel1.AutoSize = true;
      this.linkLabel1.BackColor = System.Drawing.Color.DarkRed;
      this.linkLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.linkLabel1.Font = new System.Drawing.Font(StringTable.StringTable.Get(431340), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.linkLabel1.ForeColor = System.Drawing.Color.White;
      this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
      this.linkLabel1.LinkColor = System.Drawing.Color.White;
      this.linkLabel1.Location = new System.Drawing.Point(684, 11);
      this.linkLabel1.Name = StringTable.StringTable.Get(431384);
      this.linkLabel1.Size = new System.Drawing.Size(146, 15);
      this.linkLabel1.TabIndex = 44;
      this.linkLabel1.TabStop = true;
      this.linkLabel1.Text = StringTable.StringTable.Get(431416);
      this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
      this.pictureBox1.Image = global::ElbeNex.Properties.Resources.LoadBitmap068();
      this.pictureBox1.Location = new System.Drawing.Point(636, 26);
      this.pictureBox1.Name = StringTable.StringTable.Get(431462);
      this.pictureBox1.Size = new System.Drawing.Size(244, 182);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 43;
      this.pictureBox1.TabStop = false;
      this.HideableFlyingPanelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.HideableFlyingPanelButton.CanvasColor = System.Drawing.SystemColors.Control;
      this.HideableFlyingPanelButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.HideableFlyingPanelButton.Location = new System.Drawing.Point(643, 510);
      this.HideableFlyingPanelButton.Name = StringTable.StringTable.Get(431488);
      this.HideableFlyingPanelButton.Size = new System.Drawing.Size(148, 27);
      this.HideableFlyingPanelButton.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.HideableFlyingPanelButton.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
      this.HideableFlyingPanelButton.Style.BackColor2.Color = System.Drawing.Color.Red;
      this.HideableFlyingPanelButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.HideableFlyingPanelButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.HideableFlyingPanelButton.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(431508), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.HideableFlyingPanelButton.Style.ForeColor.Color = System.Drawing.Color.White;
      this.HideableFlyingPanelButton.Style.GradientAngle = 90;
      this.HideableFlyingPanelButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
      this.HideableFlyingPanelButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
      this.HideableFlyingPanelButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
      this.HideableFlyingPanelButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.HideableFlyingPanelButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
      this.HideableFlyingPanelButton.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
      this.HideableFlyingPanelButton.TabIndex = 42;
      this.HideableFlyingPanelButton.Text = StringTable.StringTable.Get(431552);
      this.HideableFlyingPanelButton.Click += new System.EventHandler(this.panelHeader_Click);
      this.GP_ActionsPerHandMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
      this.GP_ActionsPerHandMain.CanvasColor = System.Drawing.SystemColors.Control;
      this.GP_ActionsPerHandMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.GP_ActionsPerHandMain.Controls.Add(this.AddEditSearchViewStats);
      this.GP_ActionsPerHandMain.Controls.Add(this.btnRightShiftPlayerType);
      this.GP_ActionsPerHandMain.Controls.Add(this.backButtonInPlayerTypeExpanded);
      this.GP_ActionsPerHandMain.Controls.Add(this.label1);
      this.GP_ActionsPerHandMain.Font = new System.Drawing.Font(StringTable.StringTable.Get(431576), 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.GP_ActionsPerHandMain.Location = new System.Drawing.Point(605, 222);
      this.GP_ActionsPerHandMain.Name = StringTable.StringTable.Get(431620);
      this.GP_ActionsPerHandMain.Size = new System.Drawing.Size(314, 281);
      this.GP_ActionsPerHandMain.Style.BackColor = System.Drawing.Color.White;
      this.GP_ActionsPerHandMain.Style.BackColor2 = System.Drawing.Color.Gainsboro;
      this.GP_ActionsPerHandMain.Style.BackColorGradientAngle = 90;
      this.GP_ActionsPerHandMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GP_ActionsPerHandMain.Style.BorderBottomWidth = 1;
      this.GP_ActionsPerHandMain.Style.BorderColor = System.Drawing.Color.Black;
      this.GP_ActionsPerHandMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GP_ActionsPerHandMain.Style.BorderLeftWidth = 1;
      this.GP_ActionsPerHandMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GP_ActionsPerHandMain.Style.BorderRightWidth = 1;
      this.GP_ActionsPerHandMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
      this.GP_ActionsPerHandMain.Style.BorderTopWidth = 1;
      this.GP_ActionsPerHandMain.Style.Class = "";
      this.GP_ActionsPerHandMain.Style.CornerDiameter = 3;
      this.GP_ActionsPerHandMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
      this.GP_ActionsPerHandMain.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(431642), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.GP_ActionsPerHandMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
      this.GP_ActionsPerHandMain.Style.TextColor = System.Drawing.Color.Black;
      this.GP_ActionsPerHandMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
      this.GP_ActionsPerHandMain.StyleMouseDown.Class = "";
      this.GP_ActionsPerHandMain.StyleMouseOver.Class = "";
      this.GP_ActionsPerHandMain.TabIndex = 41;
      this.GP_ActionsPerHandMain.Text = StringTable.StringTable.Get(431686);
      this.AddEditSearchViewStats.CanvasColor = System.Drawing.SystemColors.Control;
      this.AddEditSearchViewStats.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
      this.AddEditSearchViewStats.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
      this.AddEditSearchViewStats.Controls.Add(this.lstSearchPokerSites);
      this.AddEditSearchViewStats.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.AddEditSearchViewStats.Expanded = false;
      this.AddEditSearchViewStats.ExpandedBounds = new System.Drawing.Rectangle(0, 105, 310, 156);
      this.AddEditSearchViewStats.Location = new System.Drawing.Point(0, 235);
      this.AddEditSearchViewStats.Name = StringTable.StringTable.Get(431726);
      this.AddEditSearchViewStats.Size = new System.Drawing.Size(310, 26);
      this.AddEditSearchViewStats.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.AddEditSearchViewStats.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
      this.AddEditSearchViewStats.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
      this.AddEditSearchViewStats.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.AddEditSearchViewStats.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.AddEditSearchViewStats.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
      this.AddEditSearchViewStats.Style.GradientAngle = 90;
      this.AddEditSearchViewStats.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
      this.AddEditSearchViewStats.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.AddEditSearchViewStats.TabIndex = 6;
      this.AddEditSearchViewStats.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
      this.AddEditSearchViewStats.TitleStyle.BackColor1.Color = System.Drawing.Color.FromArgb(245, 244, 239);
      this.AddEditSearchViewStats.TitleStyle.BackColor2.Color = System.Drawing.Color.FromArgb(187, 187, 162);
      this.AddEditSearchViewStats.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.AddEditSearchViewStats.TitleStyle.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.AddEditSearchViewStats.TitleStyle.Font = new System.Drawing.Font(StringTable.StringTable.Get(431750), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.AddEditSearchViewStats.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
      this.AddEditSearchViewStats.TitleStyle.GradientAngle = 90;
      this.AddEditSearchViewStats.TitleStyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
      this.AddEditSearchViewStats.TitleStyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.AddEditSearchViewStats.TitleText = StringTable.StringTable.Get(431794);
      this.AddEditSearchViewStats.Visible = false;
      this.lstSearchPokerSites.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstSearchPokerSites.FormattingEnabled = true;
      this.lstSearchPokerSites.Location = new System.Drawing.Point(0, 26);
      this.lstSearchPokerSites.Name = StringTable.StringTable.Get(431832);
      this.lstSearchPokerSites.Size = new System.Drawing.Size(310, 4);
      this.lstSearchPokerSites.TabIndex = 1;
      this.lstSearchPokerSites.DoubleClick += new System.EventHandler(this.PlayerTypeListClickHandler);
      this.btnRightShiftPlayerType.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnRightShiftPlayerType.CanvasColor = System.Drawing.SystemColors.Control;
      this.btnRightShiftPlayerType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.btnRightShiftPlayerType.Font = new System.Drawing.Font(StringTable.StringTable.Get(431854), 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.btnRightShiftPlayerType.Location = new System.Drawing.Point(29, 206);
      this.btnRightShiftPlayerType.Name = StringTable.StringTable.Get(431898);
      this.btnRightShiftPlayerType.Size = new System.Drawing.Size(238, 24);
      this.btnRightShiftPlayerType.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.btnRightShiftPlayerType.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
      this.btnRightShiftPlayerType.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
      this.btnRightShiftPlayerType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.btnRightShiftPlayerType.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.btnRightShiftPlayerType.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(431942), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.btnRightShiftPlayerType.Style.ForeColor.Color = System.Drawing.Color.Black;
      this.btnRightShiftPlayerType.Style.GradientAngle = 90;
      this.btnRightShiftPlayerType.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
      this.btnRightShiftPlayerType.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
      this.btnRightShiftPlayerType.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
      this.btnRightShiftPlayerType.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.btnRightShiftPlayerType.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
      this.btnRightShiftPlayerType.TabIndex = 10;
      this.btnRightShiftPlayerType.Text = StringTable.StringTable.Get(431986);
      this.btnRightShiftPlayerType.Visible = false;
      this.btnRightShiftPlayerType.Click += new System.EventHandler(this.PlayerType_click);
      this.backButtonInPlayerTypeExpanded.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.backButtonInPlayerTypeExpanded.CanvasColor = System.Drawing.SystemColors.Control;
      this.backButtonInPlayerTypeExpanded.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.backButtonInPlayerTypeExpanded.Font = new System.Drawing.Font(StringTable.StringTable.Get(432018), 7.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      this.backButtonInPlayerTypeExpanded.Location = new System.Drawing.Point(29, 187);
      this.backButtonInPlayerTypeExpanded.Name = StringTable.StringTable.Get(432062);
      this.backButtonInPlayerTypeExpanded.Size = new System.Drawing.Size(238, 28);
      this.backButtonInPlayerTypeExpanded.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.backButtonInPlayerTypeExpanded.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
      this.backButtonInPlayerTypeExpanded.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
      this.backButtonInPlayerTypeExpanded.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.backButtonInPlayerTypeExpanded.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.backButtonInPlayerTypeExpanded.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(432104), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.backButtonInPlayerTypeExpanded.Style.ForeColor.Color = System.Drawing.Color.Black;
      this.backButtonInPlayerTypeExpanded.Style.GradientAngle = 90;
      this.backButtonInPlayerTypeExpanded.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
      this.backButtonInPlayerTypeExpanded.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
      this.backButtonInPlayerTypeExpanded.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
      this.backButtonInPlayerTypeExpanded.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.backButtonInPlayerTypeExpanded.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
      this.backButtonInPlayerTypeExpanded.TabIndex = 9;
      this.backButtonInPlayerTypeExpanded.Text = StringTable.StringTable.Get(432148);
      this.backButtonInPlayerTypeExpanded.Click += new System.EventHandler(this.PlayerType_click);
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Transparent;
      this.label1.Font = new System.Drawing.Font(StringTable.StringTable.Get(432180), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.label1.ForeColor = System.Drawing.Color.FromArgb(152, 0, 0);
      this.label1.Location = new System.Drawing.Point(3, 13);
      this.label1.MaximumSize = new System.Drawing.Size(304, 1161);
      this.label1.Name = StringTable.StringTable.Get(432224);
      this.label1.Size = new System.Drawing.Size(302, 91);
      this.label1.TabIndex = 0;
      this.label1.Text = resources.GetString(StringTable.StringTable.Get(432244));
      this.btnForward.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnForward.BackgroundImage = global::ElbeNex.Properties.Resources.LoadBitmap038();
      this.btnForward.Font = new System.Drawing.Font(StringTable.StringTable.Get(432274), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.btnForward.Image = global::ElbeNex.Properties.Resources.LoadBitmap106();
      this.btnForward.Location = new System.Drawing.Point(887, 510);
      this.btnForward.Name = StringTable.StringTable.Get(432318);
      this.btnForward.IsActivated = false;
      this.btnForward.Size = new System.Drawing.Size(32, 27);
      this.btnForward.TabIndex = 4;
      this.btnForward.UseVisualStyleBackColor = true;
      this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
      this.btnHome.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnHome.BackgroundImage = global::ElbeNex.Properties.Resources.LoadBitmap106();
      this.btnHome.Font = new System.Drawing.Font(StringTable.StringTable.Get(432338), 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.btnHome.Image = global::ElbeNex.Properties.Resources.LoadBitmap106();
      this.btnHome.Location = new System.Drawing.Point(605, 510);
      this.btnHome.Name = StringTable.StringTable.Get(432382);
      this.btnHome.IsActivated = false;
      this.btnHome.Size = new System.Drawing.Size(32, 27);
      this.btnHome.TabIndex = 9;
      this.btnHome.UseVisualStyleBackColor = true;
      this.btnHome.Click += new System.EventHandler(this.GoHomeHandler_1);
      this.panelEx2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
      this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
      this.panelEx2.Location = new System.Drawing.Point(797, 510);
      this.panelEx2.Name = StringTable.StringTable.Get(432430);
      this.panelEx2.Size = new System.Drawing.Size(84, 27);
      this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
      this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
      this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
      this.panelEx2.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(432452), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.Black;
      this.panelEx2.Style.GradientAngle = 90;
      this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
      this.panelEx2.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
      this.panelEx2.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
      this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
      this.panelEx2.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
      this.panelEx2.TabIndex = 7;
      this.panelEx2.Text = StringTable.StringTable.Get(432496);
      this.panelEx2.Click += new System.EventHandler(this.GoHomeHandler);
      this.AllStatsPreviewControl_DataGridViewColumns.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AllStatsPreviewControl_DataGridViewColumns.Location = new System.Drawing.Point(0, 0);
      this.AllStatsPreviewControl_DataGridViewColumns.Name = StringTable.StringTable.Get(432524);
      this.AllStatsPreviewControl_DataGridViewColumns.Size = new System.Drawing.Size(933, 663);
      this.AllStatsPreviewControl_DataGridViewColumns.TabIndex = 2;
      base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      base.Controls.Add(this.panelMain);
      base.Controls.Add(this.AllStatsPreviewControl_DataGridViewColumns);
      base.Name = StringTable.StringTable.Get(432560);
      base.Size = new System.Drawing.Size(933, 663);
      ((System.ComponentModel.ISupportInitialize)(this.dgPlayers)).EndInit();
      this.panelMain.ResumeLayout(false);
      this.panelMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.Windows.Forms.Control)(this.GP_ActionsPerHandMain)).ResumeLayout(false);
      ((System.Windows.Forms.Control)(this.GP_ActionsPerHandMain)).PerformLayout();
      ((System.Windows.Forms.Control)(this.AddEditSearchViewStats)).ResumeLayout(false);
      base.ResumeLayout(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public UCStep2()
    {
      this.components = null;
      this.selectedGauge = null;
      this.InitializeComponent();
      // Assigned before the design-mode check, so Instance is set even inside the designer.
      UCStep2.Instance = this;
      // In the designer the tooltip setup and the z-order swap below are skipped.
      if (Guards.DesignModeChecker.IsDesignMode(this))
      {
        return;
      }
      this.setToolTips();
      // Puts the dashboard in front of panelMain; both fill the same area, so the dashboard is
      // what is seen first.
      this.panelMain.SendToBack();
      this.AllStatsPreviewControl_DataGridViewColumns.BringToFront();
    }

    /// <summary>
    /// Switches only the tooltips registered on toolTip_preStatLink; the two HoverButtons get
    /// theirs through SetTooltipText instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void SetToolTipsActive(bool value)
    {
      this.toolTip_preStatLink.Active = value;
    }

    /// <summary>
    /// Must run again whenever the note buttons change visibility or text, because their tooltips
    /// depend on both.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void setToolTips()
    {
      this.toolTip_preStatLink.SetToolTip(this.linkLabel1, Utilities.Formatting.WrapText(StringTable.StringTable.Get(432578)));
      this.toolTip_preStatLink.SetToolTip(this.panelEx2, Utilities.Formatting.WrapText(StringTable.StringTable.Get(432736)));
      // A hidden or blank button gets a null caption, which clears any tooltip left over from an
      // earlier selection.
      this.toolTip_preStatLink.SetToolTip(this.backButtonInPlayerTypeExpanded, (this.backButtonInPlayerTypeExpanded.Visible && !this.backButtonInPlayerTypeExpanded.Text.Equals("")) ? StringTable.StringTable.Get(432832) : null);
      this.toolTip_preStatLink.SetToolTip(this.btnRightShiftPlayerType, (this.btnRightShiftPlayerType.Visible && !this.btnRightShiftPlayerType.Text.Equals("")) ? StringTable.StringTable.Get(432934) : null);
      this.toolTip_preStatLink.SetToolTip(this.HideableFlyingPanelButton, StringTable.StringTable.Get(433036));
      this.btnForward.SetTooltipText(Utilities.Formatting.WrapText(StringTable.StringTable.Get(433110)));
      this.btnHome.SetTooltipText(Utilities.Formatting.WrapText(StringTable.StringTable.Get(433456)));
    }

    /// <summary>
    /// Fills the grid with only a name per row plus placeholders, and builds a gauge for each
    /// series. It then selects row 0 and shows its details, so at least one setting line must
    /// exist.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void LoadStatRows()
    {
      Hashtable hashtable = SettingsLoader.LoadSettings(false);
      List<SeriesData> list = new List<SeriesData>();
      // The row order follows the order of ReadSettingLines, and each line is looked up by name in
      // the loaded settings table.
      List<string> list2 = new List<string>(SettingsLoader.ReadSettingLines(false, false));
      foreach (string key in list2)
      {
        list.Add(hashtable[key] as SeriesData);
      }
      foreach (SeriesData seriesData in list)
      {
        seriesData.UseAlternateSeries = true;
        ScoreGaugeControl allStatsPreview = new ScoreGaugeControl(seriesData);
        int index = this.dgPlayers.Rows.Add(new object[]
        {
          seriesData.ModelName
        });
        // A series counts as available if the dashboard knows its column name or the application
        // state is active.
        bool flag = ChartDashboardControl.ColumnNames.Contains(seriesData.ModelName) || AppState.GetIsActive();
        if (!flag)
        {
          // A 1×1 bitmap fills both image cells, so the cell shows a blank instead of the column's
          // null image.
          this.dgPlayers.Rows[index].Cells[3].Value = this.dgPlayers.Rows[index].Cells[5].Value = new Bitmap(1, 1);
          allStatsPreview.IsUnavailable = true;
        }
        else
        {
          // Only available rows get the threshold-and-baseline text in column 2.
          this.dgPlayers.Rows[index].Cells[2].Value = seriesData.SelectThreshold() + StringTable.StringTable.Get(433932) + seriesData.SelectBaseline();
          this.dgPlayers.Rows[index].Cells[3].Value = this.dgPlayers.Rows[index].Cells[5].Value = new Bitmap(1, 1);
        }
        // The Tag is set after Rows.Add, so a CellEnter raised during Add sees a null Tag and
        // resets the panel.
        this.dgPlayers.Rows[index].Tag = allStatsPreview;
      }
      this.dgPlayers.Rows[0].Selected = true;
      this.PlayerTypeListClickHandler(this.dgPlayers.Rows[0].Tag as ScoreGaugeControl);
    }

    /// <summary>
    /// Scales to a fixed height and keeps the aspect ratio. For example, a 120×60 image with
    /// newHeight 30 gives a ratio of 2.0 and a 60×30 bitmap. The caller owns the returned bitmap,
    /// and the source image is not disposed.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Image Resize(Image img, int newHeight)
    {
      int width = img.Width;
      int height = img.Height;
      double num = (double)height / (double)newHeight;
      int num2 = (int)((double)width / num);
      int num3 = newHeight;
      Bitmap bitmap = new Bitmap(num2, num3);
      Graphics graphics = Graphics.FromImage(bitmap);
      graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
      graphics.DrawImage(img, 0, 0, num2, num3);
      graphics.Dispose();
      return bitmap;
    }

    /// <summary>
    /// Rebuilds every row from the given gauges, ordered by the setting lines. A name with no
    /// matching gauge is skipped, and only the first gauge with a given name is used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void RefreshGridRows(List<ScoreGaugeControl> allStatsPreviews)
    {
      List<ScoreGaugeControl> list = new List<ScoreGaugeControl>();
      string[] array = SettingsLoader.ReadSettingLines(false, false);
      foreach (string strA in array)
      {
        foreach (ScoreGaugeControl allStatsPreview in allStatsPreviews)
        {
          if (allStatsPreview.Reading.ModelName.Equals(strA))
          {
            list.Add(allStatsPreview);
            break;
          }
        }
      }
      // Clearing first keeps rows from being duplicated when this runs more than once.
      this.dgPlayers.Rows.Clear();
      foreach (ScoreGaugeControl allStatsPreview2 in list)
      {
        SeriesData cn = allStatsPreview2.Reading;
        // The score image is scaled to 30 pixels high to match the row height set below.
        Image image = ScoreGaugeControl.GetScoreImage(cn.WeightB);
        image = this.Resize(image, 30);
        int index = 0;
        // Unavailable rows show only the name on a WhiteSmoke background and get blank image
        // cells.
        if (allStatsPreview2.IsUnavailable)
        {
          index = this.dgPlayers.Rows.Add(new object[]
          {
            cn.ModelName
          });
          this.dgPlayers.Rows[index].Cells[3].Value = this.dgPlayers.Rows[index].Cells[5].Value = new Bitmap(1, 1);
          this.dgPlayers.Rows[index].DefaultCellStyle.BackColor = Color.WhiteSmoke;
        }
        else
        {
          // Cells in column order: name, WeightA rounded to two decimals (3.14159 shows as 3.14),
          // the threshold/baseline text, the score image, WeightC, and a marker icon. The icon is
          // the normalization one if set, else the smoothing one, else blank.
          index = this.dgPlayers.Rows.Add(new object[]
          {
            cn.ModelName,
            Math.Round(cn.WeightA, 2),
            cn.SelectThreshold() + StringTable.StringTable.Get(433942) + cn.SelectBaseline(),
            image,
            cn.WeightC,
            cn.UseNormalization ? Properties.Resources.LoadBitmap037() : (cn.UseSmoothing ? Properties.Resources.LoadBitmap091() : new Bitmap(1, 1))
          });
          this.dgPlayers.Rows[index].Frozen = false;
        }
        this.dgPlayers.Rows[index].Tag = allStatsPreview2;
        this.dgPlayers.Rows[index].Height = 30;
      }
    }

    /// <summary>
    /// Clears the label, blanks and untags the note button, hides both buttons and the site list,
    /// and forgets the selection.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void setSummaryPanelBelow(bool show)
    {
      this.label1.Text = "";
      ChartDashboardControl.FitTabText(this.backButtonInPlayerTypeExpanded, "", 8, 238, 304);
      this.backButtonInPlayerTypeExpanded.Tag = null;
      this.backButtonInPlayerTypeExpanded.Hide();
      this.btnRightShiftPlayerType.Hide();
      this.selectedGauge = null;
      this.AddEditSearchViewStats.Hide();
      this.setToolTips();
    }

    /// <summary>
    /// Shows the details of one gauge; a null or unavailable gauge resets the panel instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlayerTypeListClickHandler(ScoreGaugeControl ap)
    {
      this.selectedGauge = ap;
      if (ap == null || ap.IsUnavailable)
      {
        this.setSummaryPanelBelow(ap != null);
        return;
      }
      SeriesData cn = ap.Reading;
      this.lstSearchPokerSites.Items.Clear();
      // Combo text indices are offset by one from the stored indices. Trough entries already
      // listed as peaks are skipped, so peaks {0,2} and troughs {2,5} list ComboTexts[1], [3] and
      // [6].
      foreach (int num2 in cn.PeakIndices)
      {
        this.lstSearchPokerSites.Items.Add(Mainf.Instance.ComboTexts[num2 + 1]);
      }
      foreach (int num in cn.TroughIndices)
      {
        if (!cn.PeakIndices.Contains(num))
        {
          this.lstSearchPokerSites.Items.Add(Mainf.Instance.ComboTexts[num + 1]);
        }
      }
      // The single-button position is y=187 with the forward button's height. The two-button
      // layout moves the first button up to y=172 with the second button's height.
      Point location = new Point(35, 187);
      Point location2 = new Point(35, 172);
      int height = btnForward.Height;
      int height2 = btnRightShiftPlayerType.Height;
      label1.Text = cn.SourceUrl;
      this.btnRightShiftPlayerType.Hide();
      this.backButtonInPlayerTypeExpanded.Hide();
      this.backButtonInPlayerTypeExpanded.Location = location;
      this.backButtonInPlayerTypeExpanded.Height = height;
      // In basic mode at most one note shows: the label note if IsEnabled, else the report note if
      // IsCalibrated. The button's visibility follows whether that text is empty.
      if (!this.AllStatsPreviewControl_DataGridViewColumns.IsAdvanced)
      {
        if (cn.IsEnabled)
        {
          this.backButtonInPlayerTypeExpanded.Visible = !cn.LabelFormat.Equals("");
          ChartDashboardControl.FitTabText(this.backButtonInPlayerTypeExpanded, cn.LabelFormat, 8, 238, 304);
          this.backButtonInPlayerTypeExpanded.Tag = cn.NoteText;
        }
        else if (cn.IsCalibrated)
        {
          this.backButtonInPlayerTypeExpanded.Visible = !cn.ReportHeader.Equals("");
          ChartDashboardControl.FitTabText(this.backButtonInPlayerTypeExpanded, cn.ReportHeader, 8, 238, 304);
          this.backButtonInPlayerTypeExpanded.Tag = cn.FooterText;
        }
      }
      else if (!cn.LabelFormat.Equals("") && !cn.ReportHeader.Equals("") && !cn.NoteText.Equals(cn.FooterText))
      {
        // Advanced mode shows both buttons only when both texts exist and their notes differ;
        // otherwise it falls through to whichever text is non-empty.
        this.backButtonInPlayerTypeExpanded.Show();
        this.btnRightShiftPlayerType.Show();
        this.backButtonInPlayerTypeExpanded.Location = location2;
        this.backButtonInPlayerTypeExpanded.Height = height2;
        ChartDashboardControl.FitTabText(this.backButtonInPlayerTypeExpanded, cn.LabelFormat, 8, 238, 304);
        this.backButtonInPlayerTypeExpanded.Tag = cn.NoteText;
        ChartDashboardControl.FitTabText(this.btnRightShiftPlayerType, cn.ReportHeader, 8, 238, 304);
        this.btnRightShiftPlayerType.Tag = cn.FooterText;
      }
      else if (!cn.LabelFormat.Equals(""))
      {
        this.backButtonInPlayerTypeExpanded.Show();
        ChartDashboardControl.FitTabText(this.backButtonInPlayerTypeExpanded, cn.LabelFormat, 8, 238, 304);
        this.backButtonInPlayerTypeExpanded.Tag = cn.NoteText;
      }
      else if (!cn.ReportHeader.Equals(""))
      {
        this.backButtonInPlayerTypeExpanded.Show();
        ChartDashboardControl.FitTabText(this.backButtonInPlayerTypeExpanded, cn.ReportHeader, 8, 238, 304);
        this.backButtonInPlayerTypeExpanded.Tag = cn.FooterText;
      }
      // The back button ends up visible on every path that reaches here. When no note applies it
      // is blank with a null Tag, so a click does nothing.
      if (!this.backButtonInPlayerTypeExpanded.Visible)
      {
        ChartDashboardControl.FitTabText(this.backButtonInPlayerTypeExpanded, "", 8, 238, 304);
        this.backButtonInPlayerTypeExpanded.Tag = null;
        this.backButtonInPlayerTypeExpanded.Show();
      }
      // The expandable site list appears only when at least one peak or trough entry was added.
      this.AddEditSearchViewStats.Visible = (this.lstSearchPokerSites.Items.Count > 0);
      // Tooltips are rebuilt after the layout, then the buttons are centred using their final
      // widths.
      this.setToolTips();
      this.setDistanceFromMouseToSummaryPanelBelow();
    }

    /// <summary>
    /// Centres both buttons horizontally in the group panel, 3 pixels left of the exact middle. For
    /// width 314 and a 238-wide button, x = 154 − 119 = 35.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void setDistanceFromMouseToSummaryPanelBelow()
    {
      int num = this.GP_ActionsPerHandMain.Width / 2 - 3;
      this.backButtonInPlayerTypeExpanded.Location = new Point(num - this.backButtonInPlayerTypeExpanded.Width / 2, this.backButtonInPlayerTypeExpanded.Location.Y);
      this.btnRightShiftPlayerType.Location = new Point(num - this.btnRightShiftPlayerType.Width / 2, this.btnRightShiftPlayerType.Location.Y);
    }

    /// <summary>
    /// Repaints the whole grid on every scroll step.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void dataGridViewFindStart_Scroll(object sender, ScrollEventArgs e)
    {
      this.dgPlayers.Refresh();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void dataGridViewFindStart_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      // Any cell entry, including keyboard moves, refreshes the detail panel for that row's gauge.
      ScoreGaugeControl preview = this.dgPlayers.Rows[e.RowIndex].Tag as ScoreGaugeControl;
      this.PlayerTypeListClickHandler(preview);
    }

    /// <summary>
    /// Opens the dashboard options, then repeats the layout for the stored selection, because that
    /// layout branches on the dashboard's IsAdvanced.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GoHomeHandler_1(object sender, EventArgs e)
    {
      this.AllStatsPreviewControl_DataGridViewColumns.ShowOptions();
      this.PlayerTypeListClickHandler(this.selectedGauge);
    }

    /// <summary>
    /// Reloads the dashboard configuration, then selects row 0 and shows its details; the grid must
    /// have at least one row.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void panelHeader_Click(object sender, EventArgs e)
    {
      this.AllStatsPreviewControl_DataGridViewColumns.LoadFromStatConfig();
      this.dgPlayers.Rows[0].Selected = true;
      this.PlayerTypeListClickHandler(this.dgPlayers.Rows[0].Tag as ScoreGaugeControl);
    }

    /// <summary>
    /// Delegates to the dashboard's data choice.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GoHomeHandler(object sender, EventArgs e)
    {
      this.AllStatsPreviewControl_DataGridViewColumns.ChooseData();
    }

    /// <summary>
    /// Delegates to the dashboard's checks.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnForward_Click(object sender, EventArgs e)
    {
      this.AllStatsPreviewControl_DataGridViewColumns.RunChecks();
    }

    /// <summary>
    /// The Tag holds the note text assigned by PlayerTypeListClickHandler; a null Tag means the
    /// button is blank.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlayerType_click(object sender, EventArgs e)
    {
      if ((sender as PanelEx).Tag != null)
      {
        string text = (sender as PanelEx).Tag.ToString();
        Mainf.ShowNote(text);
      }
    }

    /// <summary>
    /// Runs the main form's filter with the text of the selected site; SelectedIndex is −1 when
    /// nothing is selected.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlayerTypeListClickHandler(object sender, EventArgs e)
    {
      ListBox listBox = sender as ListBox;
      if (listBox.SelectedIndex >= 0)
      {
        Mainf.Instance.RunFilter(this.lstSearchPokerSites.Text);
      }
    }

    /// <summary>
    /// Puts panelMain behind the dashboard again, so the dashboard becomes visible.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      this.panelMain.SendToBack();
    }

    /// <summary>
    /// Custom sorting for column 3 by WeightB and column 4 by WeightC; other columns keep the
    /// grid's default comparison.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void dgSimple_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
    {
      if (e.Column.Index == 3)
      {
        ScoreGaugeControl allStatsPreview = this.dgPlayers.Rows[e.RowIndex1].Tag as ScoreGaugeControl;
        ScoreGaugeControl allStatsPreview2 = this.dgPlayers.Rows[e.RowIndex2].Tag as ScoreGaugeControl;
        // For a mixed pair, the sign comes from the header's glyph direction. Swapping the two
        // rows gives the mirrored sign, so the result stays consistent for any pair.
        if (!allStatsPreview.IsUnavailable && allStatsPreview2.IsUnavailable)
        {
          e.SortResult = ((this.dgPlayers.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending) ? (-1) : 1);
        }
        else if (!allStatsPreview2.IsUnavailable && allStatsPreview.IsUnavailable)
        {
          e.SortResult = ((this.dgPlayers.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending) ? 1 : (-1));
        }
        else if (allStatsPreview.Reading.WeightB > allStatsPreview2.Reading.WeightB)
        {
          // For two rows in the same state, the plain weight comparison applies; WeightB 0.7
          // against 0.4 gives 1.
          e.SortResult = 1;
        }
        else if (allStatsPreview.Reading.WeightB == allStatsPreview2.Reading.WeightB)
        {
          e.SortResult = 0;
        }
        else
        {
          e.SortResult = -1;
        }
        e.Handled = true;
      }
      else if (e.Column.Index == 4)
      {
        // Same rules as the column 3 branch above, applied to WeightC.
        ScoreGaugeControl allStatsPreview = this.dgPlayers.Rows[e.RowIndex1].Tag as ScoreGaugeControl;
        ScoreGaugeControl allStatsPreview2 = this.dgPlayers.Rows[e.RowIndex2].Tag as ScoreGaugeControl;
        if (!allStatsPreview.IsUnavailable && allStatsPreview2.IsUnavailable)
        {
          e.SortResult = ((this.dgPlayers.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending) ? (-1) : 1);
        }
        else if (!allStatsPreview2.IsUnavailable && allStatsPreview.IsUnavailable)
        {
          e.SortResult = ((this.dgPlayers.Columns[e.Column.Index].HeaderCell.SortGlyphDirection == SortOrder.Ascending) ? 1 : (-1));
        }
        else if (allStatsPreview.Reading.WeightC > allStatsPreview2.Reading.WeightC)
        {
          e.SortResult = 1;
        }
        else if (allStatsPreview.Reading.WeightC == allStatsPreview2.Reading.WeightC)
        {
          e.SortResult = 0;
        }
        else
        {
          e.SortResult = -1;
        }
        e.Handled = true;
      }
    }
  }
}
