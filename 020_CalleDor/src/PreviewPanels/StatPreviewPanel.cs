/*
 * Shows a map image with six clickable category regions, a welcome strip of action buttons and a
 * full-size statistics panel behind them. UpdateRegionPreviews takes six lists of gauges, averages
 * their strengths into one status icon per region and keeps each region's non-empty stat texts.
 * Clicking a region copies that region's texts into CurrentStats, and ShowStatPage pages through
 * them with the arrow images. One index, 0 to 5, links CategoryRects, the icon array,
 * LoadedStatFilters and the title array, so all four must keep the same order. Most buttons pass
 * straight to statisticsPanel or open a separate window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._;
using Gauges;
using CalleDor.Controls;
using Dashboard.Views;
using Localization;
using Options;
using BrowserHost;
using Ui.Dialogs;
using Components.Design;
using Helpers;
using ErrorReporting;
using GroupPanel = DevComponents.DotNetBar.Controls.GroupPanel;
using PanelEx = DevComponents.DotNetBar.PanelEx;

namespace PreviewPanels
{
    /// <summary>
    /// The last constructed instance is published through CurrentInstance so other code can reach
    /// it.
    /// </summary>
    internal class StatPreviewPanel : UserControl
    {
        private IContainer components = null;
        private PictureBox statusIconD;
        private PictureBox statusIconC;
        private PictureBox statusIconB;
        private PictureBox statusIconA;
        private GroupPanel mainGroupPanel;
        private HoverLabelButton sideToggleButton;
        private PictureBox mapPictureBox;
        private PictureBox ArrowLeft;
        private PictureBox ArrowRight;
        private Label KeyWordLabel;
        private Label FilterTitle;
        private Label hintLabel;
        private StatisticsPanel statisticsPanel;
        private PanelEx backButton;
        private PictureBox stationStrengthIcon;
        private PictureBox positionStrengthIcon;
        private PictureBox actionStrengthIcon;
        private PictureBox stackStrengthIcon;
        private PictureBox villainStrengthIcon;
        private PictureBox situationStrengthIcon;
        private GroupPanel welcomeGroupPanel;
        private PanelEx loadHandsButton;
        private PanelEx changeSettingsButton;
        private HoverLabelButton continueButton;
        private Label settingsInfoLabel;
        private PanelEx advancedFiltersButton;
        private LinkLabel pleaseWaitLink;
        private ToolTip toolTip;

        public StatPreviewPanel()
        {
            // Field initializers have already set the six rectangles, so the array gets their
            // values; this order fixes the category index used by the click, hover and preview
            // code.
            CategoryRects = new Rectangle[] {VillainRect, StackRect, ActionRect, PositionRect, StationRect, SituationRect};
            InitializeComponent();

            // The setup below runs only when this call returns true; otherwise the control keeps
            // just its designer layout and CurrentInstance is not set.
            if (ComponentDesignState.IsDesignModeEnabled(this))
            {
                ReadScreenHeight();
                this.DoubleBuffered = true;
                try
                {
                    // Raising mainGroupPanel puts it above the four status icons, which share the
                    // same parent.
                    mainGroupPanel.BringToFront();
                    PostInitialize();
                }
                catch (Exception ex)
                {
                    // A failure here records a message on Mainf.FilterReadError and is reported,
                    // except when the exception text contains the given marker; either way
                    // construction goes on and CurrentInstance is still set.
                    Mainf.FilterReadError = "Fatal error: could not load some of the CalleDor filters from the XML file. This is very very odd. Perhaps your XML file was corrupted or modified with some external apps";
                    if (!ex.ToString().Contains("IVBDE97w6yfI4prlnfr")) { ErrorReporter.Report(ex, "Fatal LB2 error at startup"); }
                }

                CurrentInstance = this;

                ApplyTooltips();
            }
        }

        /// <summary>
        /// The components container owns the ToolTip created in InitializeComponent, so disposing
        /// it releases the tooltip too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// statisticsPanel is added last to mainGroupPanel and docks to fill it, which leaves it at
        /// the back of the z-order; the handlers that call BringToFront are what make it visible
        /// over the map and welcome panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StatPreviewPanel));
            this.mainGroupPanel = new GroupPanel();
            this.pleaseWaitLink = new LinkLabel();
            this.welcomeGroupPanel = new GroupPanel();
            this.advancedFiltersButton = new PanelEx();
            this.loadHandsButton = new PanelEx();
            this.changeSettingsButton = new PanelEx();
            this.continueButton = new HoverLabelButton();
            this.settingsInfoLabel = new Label();
            this.backButton = new PanelEx();
            this.sideToggleButton = new HoverLabelButton();
            this.mapPictureBox = new PictureBox();
            this.actionStrengthIcon = new PictureBox();
            this.stackStrengthIcon = new PictureBox();
            this.villainStrengthIcon = new PictureBox();
            this.situationStrengthIcon = new PictureBox();
            this.positionStrengthIcon = new PictureBox();
            this.stationStrengthIcon = new PictureBox();
            this.FilterTitle = new Label();
            this.ArrowLeft = new PictureBox();
            this.ArrowRight = new PictureBox();
            this.KeyWordLabel = new Label();
            this.hintLabel = new Label();
            this.statisticsPanel = new StatisticsPanel();
            this.statusIconA = new PictureBox();
            this.statusIconB = new PictureBox();
            this.statusIconC = new PictureBox();
            this.statusIconD = new PictureBox();
            this.toolTip = new ToolTip(this.components);
            this.mainGroupPanel.SuspendLayout();
            this.welcomeGroupPanel.SuspendLayout();
            ((ISupportInitialize)this.mapPictureBox).BeginInit();
            this.mapPictureBox.SuspendLayout();
            ((ISupportInitialize)this.actionStrengthIcon).BeginInit();
            ((ISupportInitialize)this.stackStrengthIcon).BeginInit();
            ((ISupportInitialize)this.villainStrengthIcon).BeginInit();
            ((ISupportInitialize)this.situationStrengthIcon).BeginInit();
            ((ISupportInitialize)this.positionStrengthIcon).BeginInit();
            ((ISupportInitialize)this.stationStrengthIcon).BeginInit();
            ((ISupportInitialize)this.ArrowLeft).BeginInit();
            ((ISupportInitialize)this.ArrowRight).BeginInit();
            ((ISupportInitialize)this.statusIconA).BeginInit();
            ((ISupportInitialize)this.statusIconB).BeginInit();
            ((ISupportInitialize)this.statusIconC).BeginInit();
            ((ISupportInitialize)this.statusIconD).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupPanel
            // 
            this.mainGroupPanel.BackColor = Color.FromArgb(205, 205, 201);
            this.mainGroupPanel.Controls.Add(this.pleaseWaitLink);
            this.mainGroupPanel.Controls.Add(this.welcomeGroupPanel);
            this.mainGroupPanel.Controls.Add(this.backButton);
            this.mainGroupPanel.Controls.Add(this.sideToggleButton);
            this.mainGroupPanel.Controls.Add(this.mapPictureBox);
            this.mainGroupPanel.Controls.Add(this.statisticsPanel);
            this.mainGroupPanel.Dock = DockStyle.Fill;
            this.mainGroupPanel.Location = new Point(0, 0);
            this.mainGroupPanel.Name = "mainGroupPanel";
            this.mainGroupPanel.Size = new Size(933, 663);
            this.mainGroupPanel.Style.BackColor = Color.FromArgb(205, 205, 201);
            this.mainGroupPanel.Style.BackColor2 = Color.FromArgb(205, 205, 201);
            this.mainGroupPanel.Style.BackColorGradientAngle = 90;
            this.mainGroupPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.mainGroupPanel.Style.BorderBottomWidth = 1;
            this.mainGroupPanel.Style.BorderColor = Color.Gray;
            this.mainGroupPanel.Style.BorderLeftWidth = 1;
            this.mainGroupPanel.Style.BorderRightWidth = 1;
            this.mainGroupPanel.Style.BorderTopWidth = 1;
            this.mainGroupPanel.Style.Class = "";
            this.mainGroupPanel.Style.CornerDiameter = 4;
            this.mainGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.mainGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.mainGroupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.mainGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.mainGroupPanel.StyleMouseDown.Class = "";
            this.mainGroupPanel.StyleMouseOver.Class = "";
            this.mainGroupPanel.TabIndex = 25;
            // 
            // pleaseWaitLink
            // 
            this.pleaseWaitLink.ActiveLinkColor = Color.Black;
            this.pleaseWaitLink.AutoSize = true;
            this.pleaseWaitLink.BackColor = Color.DarkRed;
            this.pleaseWaitLink.BorderStyle = BorderStyle.FixedSingle;
            this.pleaseWaitLink.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pleaseWaitLink.ForeColor = Color.White;
            this.pleaseWaitLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.pleaseWaitLink.LinkColor = Color.White;
            this.pleaseWaitLink.Location = new Point(19, 121);
            this.pleaseWaitLink.Name = "pleaseWaitLink";
            this.pleaseWaitLink.Size = new Size(158, 15);
            this.pleaseWaitLink.TabIndex = 68;
            this.pleaseWaitLink.TabStop = true;
            this.pleaseWaitLink.Text = "Please wait until leak buster displays the current data before you proceed";
            this.pleaseWaitLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.pleaseWaitLink_LinkClicked);
            // 
            // welcomeGroupPanel
            // 
            this.welcomeGroupPanel.CanvasColor = SystemColors.Control;
            this.welcomeGroupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.welcomeGroupPanel.Controls.Add(this.advancedFiltersButton);
            this.welcomeGroupPanel.Controls.Add(this.loadHandsButton);
            this.welcomeGroupPanel.Controls.Add(this.changeSettingsButton);
            this.welcomeGroupPanel.Controls.Add(this.continueButton);
            this.welcomeGroupPanel.Controls.Add(this.settingsInfoLabel);
            this.welcomeGroupPanel.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.welcomeGroupPanel.Location = new Point(18, 113);
            this.welcomeGroupPanel.Name = "welcomeGroupPanel";
            this.welcomeGroupPanel.Size = new Size(895, 111);
            this.welcomeGroupPanel.Style.BackColor = Color.White;
            this.welcomeGroupPanel.Style.BackColor2 = Color.Gainsboro;
            this.welcomeGroupPanel.Style.BackColorGradientAngle = 90;
            this.welcomeGroupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.welcomeGroupPanel.Style.BorderBottomWidth = 1;
            this.welcomeGroupPanel.Style.BorderColor = Color.Black;
            this.welcomeGroupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.welcomeGroupPanel.Style.BorderLeftWidth = 1;
            this.welcomeGroupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.welcomeGroupPanel.Style.BorderRightWidth = 1;
            this.welcomeGroupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.welcomeGroupPanel.Style.BorderTopWidth = 1;
            this.welcomeGroupPanel.Style.Class = "";
            this.welcomeGroupPanel.Style.CornerDiameter = 3;
            this.welcomeGroupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.welcomeGroupPanel.Style.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.welcomeGroupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.welcomeGroupPanel.Style.TextColor = Color.Black;
            this.welcomeGroupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.welcomeGroupPanel.StyleMouseDown.Class = "";
            this.welcomeGroupPanel.StyleMouseOver.Class = "";
            this.welcomeGroupPanel.TabIndex = 67;
            this.welcomeGroupPanel.Text = "Welcome";
            // 
            // advancedFiltersButton
            // 
            this.advancedFiltersButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.advancedFiltersButton.CanvasColor = SystemColors.Control;
            this.advancedFiltersButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.advancedFiltersButton.Location = new Point(10, 58);
            this.advancedFiltersButton.Name = "advancedFiltersButton";
            this.advancedFiltersButton.Size = new Size(148, 28);
            this.advancedFiltersButton.Style.Alignment = StringAlignment.Center;
            this.advancedFiltersButton.Style.BackColor1.Color = Color.DarkRed;
            this.advancedFiltersButton.Style.BackColor2.Color = Color.Red;
            this.advancedFiltersButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.advancedFiltersButton.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.advancedFiltersButton.Style.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.advancedFiltersButton.Style.ForeColor.Color = Color.White;
            this.advancedFiltersButton.Style.GradientAngle = 90;
            this.advancedFiltersButton.StyleMouseOver.Alignment = StringAlignment.Center;
            this.advancedFiltersButton.StyleMouseOver.BackColor1.Color = Color.Red;
            this.advancedFiltersButton.StyleMouseOver.BackColor2.Color = Color.Red;
            this.advancedFiltersButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.advancedFiltersButton.StyleMouseOver.BorderColor.Color = Color.DarkRed;
            this.advancedFiltersButton.StyleMouseOver.ForeColor.Color = Color.WhiteSmoke;
            this.advancedFiltersButton.TabIndex = 12;
            this.advancedFiltersButton.Text = "Advanced Filters";
            this.advancedFiltersButton.Click += new EventHandler(this.advancedFiltersButton_Click);
            // 
            // loadHandsButton
            // 
            this.loadHandsButton.CanvasColor = SystemColors.Control;
            this.loadHandsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.loadHandsButton.Location = new Point(330, 58);
            this.loadHandsButton.Name = "loadHandsButton";
            this.loadHandsButton.Size = new Size(230, 28);
            this.loadHandsButton.Style.Alignment = StringAlignment.Center;
            this.loadHandsButton.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.loadHandsButton.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.loadHandsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.loadHandsButton.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.loadHandsButton.Style.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.loadHandsButton.Style.ForeColor.Color = Color.Black;
            this.loadHandsButton.Style.GradientAngle = 90;
            this.loadHandsButton.StyleMouseOver.Alignment = StringAlignment.Center;
            this.loadHandsButton.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.loadHandsButton.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.loadHandsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.loadHandsButton.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.loadHandsButton.TabIndex = 9;
            this.loadHandsButton.Text = "Load New Hands into Leak Buster";
            this.loadHandsButton.Click += new EventHandler(this.loadHandsButton_Click);
            // 
            // changeSettingsButton
            // 
            this.changeSettingsButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.changeSettingsButton.CanvasColor = SystemColors.Control;
            this.changeSettingsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.changeSettingsButton.Location = new Point(731, 58);
            this.changeSettingsButton.Name = "changeSettingsButton";
            this.changeSettingsButton.Size = new Size(148, 28);
            this.changeSettingsButton.Style.Alignment = StringAlignment.Center;
            this.changeSettingsButton.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.changeSettingsButton.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.changeSettingsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.changeSettingsButton.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.changeSettingsButton.Style.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.changeSettingsButton.Style.ForeColor.Color = Color.Black;
            this.changeSettingsButton.Style.GradientAngle = 90;
            this.changeSettingsButton.StyleMouseOver.Alignment = StringAlignment.Center;
            this.changeSettingsButton.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.changeSettingsButton.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.changeSettingsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.changeSettingsButton.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.changeSettingsButton.TabIndex = 7;
            this.changeSettingsButton.Text = "Change Settings";
            this.changeSettingsButton.Click += new EventHandler(this.changeSettingsButton_Click);
            // 
            // continueButton
            // 
            this.continueButton.BackgroundImage = CalleDor._5.Properties.Resources.BitmapResource059();
            this.continueButton.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.continueButton.Image = CalleDor._5.Properties.Resources.BitmapResource140();
            this.continueButton.Location = new Point(574, 58);
            this.continueButton.Name = "continueButton";
            this.continueButton.SetToggled(false);
            this.continueButton.Size = new Size(32, 28);
            this.continueButton.TabIndex = 4;
            this.continueButton.UseVisualStyleBackColor = true;
            this.continueButton.Click += new EventHandler(this.continueButton_Click);
            // 
            // settingsInfoLabel
            // 
            this.settingsInfoLabel.BackColor = Color.Transparent;
            this.settingsInfoLabel.Font = new Font("Tahoma", 8F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.settingsInfoLabel.ForeColor = Color.FromArgb(152, 0, 0);
            this.settingsInfoLabel.Location = new Point(7, 8);
            this.settingsInfoLabel.Name = "settingsInfoLabel";
            this.settingsInfoLabel.Size = new Size(864, 48);
            this.settingsInfoLabel.TabIndex = 0;
            this.settingsInfoLabel.Text = resources.GetString("settingsInfoLabel.Text");
            this.settingsInfoLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // backButton
            // 
            this.backButton.Anchor = AnchorStyles.Right;
            this.backButton.CanvasColor = SystemColors.Control;
            this.backButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backButton.Location = new Point(777, 629);
            this.backButton.Name = "backButton";
            this.backButton.Size = new Size(112, 31);
            this.backButton.Style.Alignment = StringAlignment.Center;
            this.backButton.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            this.backButton.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
            this.backButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backButton.Style.BorderColor.Color = Color.FromArgb(146, 146, 118);
            this.backButton.Style.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.backButton.Style.ForeColor.Color = Color.Black;
            this.backButton.Style.GradientAngle = 90;
            this.backButton.StyleMouseOver.Alignment = StringAlignment.Center;
            this.backButton.StyleMouseOver.BackColor1.Color = Color.FromArgb(155, 186, 237);
            this.backButton.StyleMouseOver.BackColor2.Color = Color.FromArgb(155, 186, 237);
            this.backButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backButton.StyleMouseOver.BorderColor.Color = Color.FromArgb(49, 106, 197);
            this.backButton.TabIndex = 56;
            this.backButton.Text = "Back";
            this.backButton.Visible = false;
            this.backButton.Click += new EventHandler(this.backButton_Click);
            // 
            // sideToggleButton
            // 
            this.sideToggleButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sideToggleButton.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.sideToggleButton.Location = new Point(895, 526);
            this.sideToggleButton.Name = "sideToggleButton";
            this.sideToggleButton.SetToggled(false);
            this.sideToggleButton.Size = new Size(20, 137);
            this.sideToggleButton.TabIndex = 27;
            this.sideToggleButton.Text = "Show";
            this.sideToggleButton.UseVisualStyleBackColor = true;
            this.sideToggleButton.Visible = false;
            this.sideToggleButton.Click += new EventHandler(this.sideToggleButton_Click);
            // 
            // mapPictureBox
            // 
            this.mapPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.mapPictureBox.BackColor = SystemColors.Control;
            this.mapPictureBox.BackgroundImageLayout = ImageLayout.None;
            this.mapPictureBox.Controls.Add(this.actionStrengthIcon);
            this.mapPictureBox.Controls.Add(this.stackStrengthIcon);
            this.mapPictureBox.Controls.Add(this.villainStrengthIcon);
            this.mapPictureBox.Controls.Add(this.situationStrengthIcon);
            this.mapPictureBox.Controls.Add(this.positionStrengthIcon);
            this.mapPictureBox.Controls.Add(this.stationStrengthIcon);
            this.mapPictureBox.Controls.Add(this.FilterTitle);
            this.mapPictureBox.Controls.Add(this.ArrowLeft);
            this.mapPictureBox.Controls.Add(this.ArrowRight);
            this.mapPictureBox.Controls.Add(this.KeyWordLabel);
            this.mapPictureBox.Controls.Add(this.hintLabel);
            this.mapPictureBox.Image = CalleDor._5.Properties.Resources.BitmapResource135();
            this.mapPictureBox.Location = new Point(0, 182);
            this.mapPictureBox.Name = "mapPictureBox";
            this.mapPictureBox.Size = new Size(933, 691);
            this.mapPictureBox.TabIndex = 20;
            this.mapPictureBox.TabStop = false;
            this.mapPictureBox.Paint += new PaintEventHandler(this.mapPictureBox_Paint);
            this.mapPictureBox.MouseClick += new MouseEventHandler(this.mapPictureBox_MouseClick);
            this.mapPictureBox.MouseMove += new MouseEventHandler(this.mapPictureBox_MouseMove);
            // 
            // actionStrengthIcon
            // 
            this.actionStrengthIcon.BackColor = Color.Transparent;
            this.actionStrengthIcon.Image = ((Image)(resources.GetObject("actionStrengthIcon.Image")));
            this.actionStrengthIcon.Location = new Point(598, 440);
            this.actionStrengthIcon.Name = "actionStrengthIcon";
            this.actionStrengthIcon.Size = new Size(47, 34);
            this.actionStrengthIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.actionStrengthIcon.TabIndex = 72;
            this.actionStrengthIcon.TabStop = false;
            this.actionStrengthIcon.Visible = false;
            // 
            // stackStrengthIcon
            // 
            this.stackStrengthIcon.BackColor = Color.Transparent;
            this.stackStrengthIcon.Image = ((Image)(resources.GetObject("stackStrengthIcon.Image")));
            this.stackStrengthIcon.Location = new Point(810, 333);
            this.stackStrengthIcon.Name = "stackStrengthIcon";
            this.stackStrengthIcon.Size = new Size(47, 34);
            this.stackStrengthIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.stackStrengthIcon.TabIndex = 71;
            this.stackStrengthIcon.TabStop = false;
            this.stackStrengthIcon.Visible = false;
            // 
            // villainStrengthIcon
            // 
            this.villainStrengthIcon.BackColor = Color.Transparent;
            this.villainStrengthIcon.Image = ((Image)(resources.GetObject("villainStrengthIcon.Image")));
            this.villainStrengthIcon.Location = new Point(786, 98);
            this.villainStrengthIcon.Name = "villainStrengthIcon";
            this.villainStrengthIcon.Size = new Size(47, 34);
            this.villainStrengthIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.villainStrengthIcon.TabIndex = 70;
            this.villainStrengthIcon.TabStop = false;
            this.villainStrengthIcon.Visible = false;
            // 
            // situationStrengthIcon
            // 
            this.situationStrengthIcon.BackColor = Color.Transparent;
            this.situationStrengthIcon.Image = ((Image)(resources.GetObject("situationStrengthIcon.Image")));
            this.situationStrengthIcon.Location = new Point(85, 98);
            this.situationStrengthIcon.Name = "situationStrengthIcon";
            this.situationStrengthIcon.Size = new Size(47, 34);
            this.situationStrengthIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.situationStrengthIcon.TabIndex = 69;
            this.situationStrengthIcon.TabStop = false;
            this.situationStrengthIcon.Visible = false;
            // 
            // positionStrengthIcon
            // 
            this.positionStrengthIcon.BackColor = Color.Transparent;
            this.positionStrengthIcon.Image = ((Image)(resources.GetObject("positionStrengthIcon.Image")));
            this.positionStrengthIcon.Location = new Point(271, 440);
            this.positionStrengthIcon.Name = "positionStrengthIcon";
            this.positionStrengthIcon.Size = new Size(47, 34);
            this.positionStrengthIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.positionStrengthIcon.TabIndex = 68;
            this.positionStrengthIcon.TabStop = false;
            this.positionStrengthIcon.Visible = false;
            // 
            // stationStrengthIcon
            // 
            this.stationStrengthIcon.BackColor = Color.Transparent;
            this.stationStrengthIcon.Image = ((Image)(resources.GetObject("stationStrengthIcon.Image")));
            this.stationStrengthIcon.Location = new Point(59, 333);
            this.stationStrengthIcon.Name = "stationStrengthIcon";
            this.stationStrengthIcon.Size = new Size(47, 34);
            this.stationStrengthIcon.SizeMode = PictureBoxSizeMode.StretchImage;
            this.stationStrengthIcon.TabIndex = 67;
            this.stationStrengthIcon.TabStop = false;
            this.stationStrengthIcon.Visible = false;
            // 
            // FilterTitle
            // 
            this.FilterTitle.BackColor = Color.Transparent;
            this.FilterTitle.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FilterTitle.ForeColor = Color.White;
            this.FilterTitle.Location = new Point(369, 104);
            this.FilterTitle.Name = "FilterTitle";
            this.FilterTitle.Size = new Size(180, 28);
            this.FilterTitle.TabIndex = 21;
            this.FilterTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // ArrowLeft
            // 
            this.ArrowLeft.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ArrowLeft.BackColor = Color.Transparent;
            this.ArrowLeft.Image = CalleDor._5.Properties.Resources.BitmapResource099();
            this.ArrowLeft.Location = new Point(372, 322);
            this.ArrowLeft.Name = "ArrowLeft";
            this.ArrowLeft.Size = new Size(27, 25);
            this.ArrowLeft.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ArrowLeft.TabIndex = 5;
            this.ArrowLeft.TabStop = false;
            this.ArrowLeft.Visible = false;
            this.ArrowLeft.Click += new EventHandler(this.ArrowLeft_Click);
            this.ArrowLeft.MouseEnter += new EventHandler(this.Arrow_MouseEnter);
            this.ArrowLeft.MouseLeave += new EventHandler(this.Arrow_MouseLeave);
            // 
            // ArrowRight
            // 
            this.ArrowRight.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ArrowRight.BackColor = Color.Transparent;
            this.ArrowRight.Image = CalleDor._5.Properties.Resources.BitmapResource126();
            this.ArrowRight.Location = new Point(527, 322);
            this.ArrowRight.Name = "ArrowRight";
            this.ArrowRight.Size = new Size(27, 25);
            this.ArrowRight.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ArrowRight.TabIndex = 22;
            this.ArrowRight.TabStop = false;
            this.ArrowRight.Visible = false;
            this.ArrowRight.Click += new EventHandler(this.ArrowRight_Click);
            this.ArrowRight.MouseEnter += new EventHandler(this.Arrow_MouseEnter);
            this.ArrowRight.MouseLeave += new EventHandler(this.Arrow_MouseLeave);
            // 
            // KeyWordLabel
            // 
            this.KeyWordLabel.BackColor = Color.Transparent;
            this.KeyWordLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.KeyWordLabel.ForeColor = Color.White;
            this.KeyWordLabel.Location = new Point(281, 152);
            this.KeyWordLabel.Name = "KeyWordLabel";
            this.KeyWordLabel.Size = new Size(359, 126);
            this.KeyWordLabel.TabIndex = 22;
            this.KeyWordLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.KeyWordLabel.Visible = false;
            // 
            // hintLabel
            // 
            this.hintLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.hintLabel.BackColor = Color.Transparent;
            this.hintLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.hintLabel.ForeColor = Color.White;
            this.hintLabel.Location = new Point(372, 321);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new Size(180, 26);
            this.hintLabel.TabIndex = 22;
            this.hintLabel.Text = "Click a region";
            this.hintLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // statisticsPanel
            // 
            this.statisticsPanel.BackColor = SystemColors.Control;
            this.statisticsPanel.Dock = DockStyle.Fill;
            this.statisticsPanel.Location = new Point(0, 0);
            this.statisticsPanel.Name = "statisticsPanel";
            this.statisticsPanel.Padding = new Padding(0, 0, 0, 55);
            this.statisticsPanel.Size = new Size(933, 663);
            this.statisticsPanel.TabIndex = 23;
            // 
            // statusIconA
            // 
            this.statusIconA.Image = CalleDor._5.Properties.Resources.BitmapResource021();
            this.statusIconA.Location = new Point(0, 0);
            this.statusIconA.Name = "statusIconA";
            this.statusIconA.Size = new Size(25, 19);
            this.statusIconA.TabIndex = 24;
            this.statusIconA.TabStop = false;
            this.statusIconA.Visible = false;
            // 
            // statusIconB
            // 
            this.statusIconB.Image = CalleDor._5.Properties.Resources.BitmapResource016();
            this.statusIconB.Location = new Point(2, 0);
            this.statusIconB.Name = "statusIconB";
            this.statusIconB.Size = new Size(25, 19);
            this.statusIconB.TabIndex = 19;
            this.statusIconB.TabStop = false;
            this.statusIconB.Visible = false;
            // 
            // statusIconC
            // 
            this.statusIconC.BackColor = Color.Transparent;
            this.statusIconC.Image = ((Image)(resources.GetObject("statusIconC.Image")));
            this.statusIconC.InitialImage = ((Image)(resources.GetObject("statusIconC.InitialImage")));
            this.statusIconC.Location = new Point(8, 6);
            this.statusIconC.Name = "statusIconC";
            this.statusIconC.Size = new Size(11, 13);
            this.statusIconC.TabIndex = 23;
            this.statusIconC.TabStop = false;
            this.statusIconC.Visible = false;
            // 
            // statusIconD
            // 
            this.statusIconD.BackColor = Color.Transparent;
            this.statusIconD.Image = ((Image)(resources.GetObject("statusIconD.Image")));
            this.statusIconD.InitialImage = ((Image)(resources.GetObject("statusIconD.InitialImage")));
            this.statusIconD.Location = new Point(3, 3);
            this.statusIconD.Name = "statusIconD";
            this.statusIconD.Size = new Size(16, 19);
            this.statusIconD.TabIndex = 22;
            this.statusIconD.TabStop = false;
            this.statusIconD.Visible = false;
            // 
            // StatPreviewPanel
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(205, 205, 201);
            this.Controls.Add(this.mainGroupPanel);
            this.Controls.Add(this.statusIconA);
            this.Controls.Add(this.statusIconB);
            this.Controls.Add(this.statusIconC);
            this.Controls.Add(this.statusIconD);
            this.Name = "StatPreviewPanel";
            this.Size = new Size(933, 663);
            this.mainGroupPanel.ResumeLayout(false);
            this.mainGroupPanel.PerformLayout();
            this.welcomeGroupPanel.ResumeLayout(false);
            ((ISupportInitialize)this.mapPictureBox).EndInit();
            this.mapPictureBox.ResumeLayout(false);
            this.mapPictureBox.PerformLayout();
            ((ISupportInitialize)this.actionStrengthIcon).EndInit();
            ((ISupportInitialize)this.stackStrengthIcon).EndInit();
            ((ISupportInitialize)this.villainStrengthIcon).EndInit();
            ((ISupportInitialize)this.situationStrengthIcon).EndInit();
            ((ISupportInitialize)this.positionStrengthIcon).EndInit();
            ((ISupportInitialize)this.stationStrengthIcon).EndInit();
            ((ISupportInitialize)this.ArrowLeft).EndInit();
            ((ISupportInitialize)this.ArrowRight).EndInit();
            ((ISupportInitialize)this.statusIconA).EndInit();
            ((ISupportInitialize)this.statusIconB).EndInit();
            ((ISupportInitialize)this.statusIconC).EndInit();
            ((ISupportInitialize)this.statusIconD).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Passing keepPage redraws the current stat entry in the new language without changing
        /// CurrentPage, then the tooltips and fixed texts are translated again.
        /// </summary>
        internal void RefreshLabels()
        {
            ShowStatPage(false, true, false);
            ApplyTooltips();
            
            settingsInfoLabel.Text = Localizer.Translate("Leak Buster 2 assumes the following settings regarding your hand history and data parsing. These can be changed via the settings.xml file in case you are using different settings.");
            changeSettingsButton.Text = Localizer.Translate("Change Settings");
            loadHandsButton.Text = Localizer.Translate("Load New Hands into Leak Buster");
            pleaseWaitLink.Text = Localizer.Translate("Please wait until leak buster displays the current data before you proceed");
            advancedFiltersButton.Text = Localizer.Translate("Advanced Filters");
            welcomeGroupPanel.Text = Localizer.Translate("Welcome");
        }

        /// <summary>
        /// Turns the shared toolTip on or off, which covers the texts from ApplyTooltips and the
        /// hover hint on the map.
        /// </summary>
        internal void SetTooltipActive(bool redo)
        {
            toolTip.Active = redo;
        }

        private void ApplyTooltips()
        {
            toolTip.SetToolTip(pleaseWaitLink, Localizer.Translate("Open the statistics overview"));
            toolTip.SetToolTip(backButton, Localizer.Translate("Go back"));
            toolTip.SetToolTip(loadHandsButton, Localizer.Translate("Load new hands from your database"));
            toolTip.SetToolTip(advancedFiltersButton, Localizer.Translate("Run the advanced filters"));
            // continueButton takes its own wrapped tooltip text instead of using the shared
            // toolTip.
            continueButton.SetTooltipText(FormHelpers.WrapText(Localizer.Translate("Continue with the current settings")));
        }

        #region Volatile variables and Autohide variables
        public Mainf mainForm;
        internal static StatPreviewPanel CurrentInstance;

        Rectangle VillainRect = new Rectangle(725, 55, 84, 60);
        Rectangle StationRect = new Rectangle(76, 275, 84, 60);
        Rectangle PositionRect = new Rectangle(307, 398, 84, 60);
        Rectangle ActionRect = new Rectangle(542, 397, 84, 60);
        Rectangle StackRect = new Rectangle(751, 280, 84, 60);
        Rectangle SituationRect = new Rectangle(118, 55, 84, 60);

        /// <summary>
        /// True while the pointer is outside every region, so the hover hint is shown only on the
        /// first move into a region and not again on each move inside it.
        /// </summary>
        bool AutoHideStat = true;
        /// <summary>
        /// Index into CurrentStats of the entry shown in KeyWordLabel.
        /// </summary>
        int CurrentPage = 0;
        List<string> CurrentStats = new List<string>();

        /// <summary>
        /// One list of stat texts per category, filled by UpdateRegionPreviews and read on click.
        /// </summary>
        List<string>[] LoadedStatFilters = new List<string>[] { new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>(), new List<string>() };
        Rectangle[] CategoryRects;
        #endregion

        // this is done on first load
        public void ReadScreenHeight()
        {
            int h = SystemInformation.VirtualScreen.Size.Height; // Y
        }

        public void PostInitialize()
        {
        }

        /// <summary>
        /// allStatPreviews must hold at least six lists in icon order. Example: strengths 0.2, 0.6
        /// and 0.4 give sum 1.2, and 1.2 / 3 = 0.4 is passed to GetStatusImage. Offline gauges
        /// still count toward the average, but their texts are not collected.
        /// </summary>
        public void UpdateRegionPreviews(List<List<LevelGauge>> allStatPreviews)
        {
            // A new array is built instead of clearing the lists, so a CurrentStats copied on an
            // earlier click keeps its entries.
            LoadedStatFilters = new List<string>[]{ new List<string>(), new List<string>(), new List<string>(), 
                                                new List<string>(), new List<string>(), new List<string>() };
            PictureBox[] icons = new PictureBox[] { villainStrengthIcon, stackStrengthIcon, actionStrengthIcon, positionStrengthIcon, stationStrengthIcon, situationStrengthIcon };
            for (int i = 0; i < 6; i++)
            {
                double sum = 0;
                foreach (LevelGauge sp in allStatPreviews[i])
                {
                        sum += sp.Reading.Strength;
                        if(!sp.IsOffline) 
                            { 
                                string stat = sp.Reading.StatText;
                                if (stat != null && !stat.Equals("")) LoadedStatFilters[i].Add(stat); 
                            }
                            
                }

                // The condition reduces to "registered or i >= 2", so unregistered users get no
                // icon for the first two categories; an empty list also hides its icon, which
                // avoids dividing by zero.
                if (allStatPreviews[i].Count > 0 && (AppEnvironment.IsRegistered() || (!AppEnvironment.IsRegistered() && i >= 2)))
                {
                    icons[i].Show();
                    icons[i].Image = LevelGauge.GetStatusImage(sum / allStatPreviews[i].Count);
                }
                else icons[i].Hide();
            }
        }

        private void sideToggleButton_Click(object sender, EventArgs e)
        {
            statisticsPanel.BringToFront();
            statisticsPanel.Show();
        }

        private void mapPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            bool inStat = false;
            Point p = e.Location;
            foreach (Rectangle r in CategoryRects)
            {
                // The edges count as inside, unlike Rectangle.Contains. Example: VillainRect (725,
                // 55, 84, 60) accepts x from 725 to 809 and y from 55 to 115.
                if (p.X < r.Location.X || p.X > r.Location.X + r.Width || p.Y < r.Location.Y || p.Y > r.Location.Y + r.Height) continue;
                inStat = true;
                if(CalleDor._5.UCStep1New.TooltipsEnabled && AutoHideStat) 
                    toolTip.Show(Localizer.Translate(MyConstants.SituMoreInfo), this.mapPictureBox, 1000);
                break;
            }
            // Once the pointer leaves every region the hint is hidden and re-armed for the next
            // entry.
            AutoHideStat = !inStat;
            if (!inStat) toolTip.Hide(this.mapPictureBox);
            Cursor = inStat ? Cursors.Hand : Cursors.Default;
        }

        private void mapPictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            int whichPage = -1;
            Point p = e.Location;
            // The first region hit wins, and whichPage keeps the same index as LoadedStatFilters
            // and titles.
            for (int i = 0; i < CategoryRects.Length; i++)
            {
                Rectangle r = CategoryRects[i];
                if (p.X < r.Location.X || p.X > r.Location.X + r.Width || p.Y < r.Location.Y || p.Y > r.Location.Y + r.Height) continue;
                whichPage = i; break;
            }

            string[] titles = new string[] { MyConstants.FilterEmbaTitle, MyConstants.FilterOppoTitle, MyConstants.FilterActiTitle,
                                             MyConstants.FilterPosiTitle, MyConstants.FilterStatTitle, MyConstants.FilterSituTitle };

            if (whichPage != -1)
            {
                FilterTitle.Text = titles[whichPage];
                // The map image switches according to whether the chosen category has any stat
                // texts.
                if(LoadedStatFilters[whichPage].Count > 0)
                    this.mapPictureBox.Image = CalleDor._5.Properties.Resources.BitmapResource136();
                else
                    this.mapPictureBox.Image = CalleDor._5.Properties.Resources.BitmapResource135();
                // The copy starts at page 0, and getNewSet shows the first entry.
                CurrentStats = new List<string>();
                CurrentStats.AddRange(LoadedStatFilters[whichPage]);
                CurrentPage = 0;
                ShowStatPage(true, false, true);
            }
        }

        private void ShowStatPage(bool getNewSet, bool keepPage, bool stepForward)
        {
            KeyWordLabel.Show();
            List<string> l = CurrentStats;
            if (CurrentStats.Count == 0) { ArrowLeft.Hide(); ArrowRight.Hide(); KeyWordLabel.Text = ""; }
            else
            {
                if (getNewSet)
                {
                    KeyWordLabel.Text = Localizer.Translate(l[0]);
                }
                else
                {
                    // keepPage leaves the page unchanged; otherwise stepForward moves one page
                    // forward or back. The index stays in range only because the arrows are hidden
                    // at the ends.
                    CurrentPage += keepPage ? 0 : stepForward ? 1 : -1;
                    KeyWordLabel.Text = Localizer.Translate(l[CurrentPage]);
                }

            }
            // Example: with 3 entries, page 0 shows only the right arrow, page 1 shows both and
            // page 2 shows only the left. With no entries both are hidden while CurrentPage is 0.
            ArrowRight.Visible = CurrentPage < l.Count - 1;
            ArrowLeft.Visible = CurrentPage > 0;
        }

        private void ArrowLeft_Click(object sender, EventArgs e)
        {
            ShowStatPage(false, false, false);
        }

        private void ArrowRight_Click(object sender, EventArgs e)
        {
            ShowStatPage(false, false, true);
        }

        private void Arrow_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Arrow_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void mapPictureBox_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < CategoryRects.Length; i++)
            {
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registered users get a non-modal BrowserForm loaded with the advanced prefix and suffix;
        /// everyone else gets a modal AboutDialog.
        /// </summary>
        private void loadHandsButton_Click(object sender, EventArgs e)
        {
            if (AppEnvironment.IsRegistered())
            {
                BrowserForm f = new BrowserForm();
                f.Show();
                f.ShowResults(MyConstants.AdvancedPre, MyConstants.AdvancedSuf, false);
            }
            else
            {
                AboutDialog w = new AboutDialog();
                w.ShowDialog();
            }

        }

        private void changeSettingsButton_Click(object sender, EventArgs e)
        {
            // This button only hands off to the statistics panel; it does not bring the panel to
            // the front.
            statisticsPanel.ShowResults();

        }

        private void continueButton_Click(object sender, EventArgs e)
        {
             statisticsPanel.ValidateAndContinue();
        }

        private void advancedFiltersButton_Click(object sender, EventArgs e)
        {
           statisticsPanel.RunAnalysis();
        }

        private void pleaseWaitLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Unlike sideToggleButton, this raises the panel without calling Show, so it appears
            // only if the panel is already visible.
            statisticsPanel.BringToFront();
        }

        internal void SetMapBitmap(Bitmap NewBitmapToTransform, double sec)
        {
          
        }
    }
}
