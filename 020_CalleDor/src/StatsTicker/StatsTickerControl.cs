/*
 * Shows a two-sided stats ticker that puts a local report and a site report side by side, each
 * with win, loss, balance and limit values. It also shows a scrollable strip of per-entry
 * indicators and a paged list of advice text. RefreshStats loads the local report first and the
 * site report second, because the site pass needs the local report to compute the balance and
 * limit differences. Each pass rebuilds the matching indicator strip, and the advice list is then
 * ranked from whichever report exists. The arrow handlers and a timer share the scrollLocal and
 * scrollRight flags to slide a strip inside its viewport.
 */
using System;
using StakeReports;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Forms;
using Components.Design;
using Ky0LRbbvISq4C1NaeIO;
using LeakStorage;
using mlWqweJb2JxOQQ59qU1;
using ReportItems;
using StatReports;
using wDRnAHJmpJnJYpvF8Sf;

namespace StatsTicker
{
    using Strings = yFhtasJWjh7Qt5S5K44.StringTable; using StakeMarkerControl = StakeControls.StakeMarkerControl; using Localizer = Localization.Localizer;
    internal class StatsTickerControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx summaryPanel;
        private DevComponents.DotNetBar.PanelEx adviceCaptionPanel;
        private DevComponents.DotNetBar.PanelEx localWinsHeader;
        private DevComponents.DotNetBar.PanelEx localLossesHeader;
        private DevComponents.DotNetBar.PanelEx localWinsValue;
        private DevComponents.DotNetBar.PanelEx localLossesValue;
        private DevComponents.DotNetBar.PanelEx localBalanceValue;
        private DevComponents.DotNetBar.PanelEx localBalanceHeader;
        private DevComponents.DotNetBar.PanelEx localLimitValue;
        private DevComponents.DotNetBar.PanelEx localLimitHeader;
        private DevComponents.DotNetBar.PanelEx localIndicatorHost;
        private DevComponents.DotNetBar.PanelEx adviceHost;
        private DevComponents.DotNetBar.PanelEx siteIndicatorHost;
        private DevComponents.DotNetBar.PanelEx siteLimitValue;
        private DevComponents.DotNetBar.PanelEx siteBalanceValue;
        private DevComponents.DotNetBar.PanelEx siteLimitHeader;
        private DevComponents.DotNetBar.PanelEx siteLossesValue;
        private DevComponents.DotNetBar.PanelEx siteBalanceHeader;
        private DevComponents.DotNetBar.PanelEx siteWinsValue;
        private DevComponents.DotNetBar.PanelEx siteLossesHeader;
        private DevComponents.DotNetBar.PanelEx siteWinsHeader;
        private DevComponents.DotNetBar.PanelEx localTitlePanel;
        private DevComponents.DotNetBar.PanelEx siteTitlePanel;
        private DevComponents.DotNetBar.PanelEx localIndicatorStrip;
        private System.Windows.Forms.Label localTemplateLabel;
        private StakeMarkerControl localMarker;
        private System.Windows.Forms.PictureBox localRightArrow;
        private System.Windows.Forms.PictureBox localLeftArrow;
        private DevComponents.DotNetBar.PanelEx localIndicatorViewport;
        private DevComponents.DotNetBar.PanelEx siteIndicatorViewport;
        private DevComponents.DotNetBar.PanelEx siteIndicatorStrip;
        private StakeMarkerControl siteMarker;
        private System.Windows.Forms.Label siteTemplateLabel;
        private System.Windows.Forms.PictureBox siteRightArrow;
        private System.Windows.Forms.PictureBox siteLeftArrow;
        private System.Windows.Forms.PictureBox localIndicatorPicture;
        private System.Windows.Forms.Label adviceLabel;
        private System.Windows.Forms.PictureBox adviceBackArrow;
        private System.Windows.Forms.PictureBox adviceNextArrow;
        private DevComponents.DotNetBar.PanelEx infoPanel;
        private ToolTip toolTip1;
        private DevComponents.DotNetBar.PanelEx balanceDiffHeader;
        private DevComponents.DotNetBar.PanelEx limitDiffHeader;
        private DevComponents.DotNetBar.PanelEx balanceDiffValue;
        private DevComponents.DotNetBar.PanelEx limitDiffValue;
        private Timer timer1;
        private System.Windows.Forms.Panel adviceScrollPanel;
        private System.Windows.Forms.Label summaryValueLabel;
        private System.Windows.Forms.Splitter summarySplitter;
        private System.Windows.Forms.Label summaryTitleLabel;
        private System.Windows.Forms.PictureBox saveButton;
        /// <summary>
        /// Set by arrowMouseDown and read on every timer tick, so a held arrow keeps scrolling the
        /// same strip in the same direction until mouseUp stops the timer.
        /// </summary>
        private bool scrollLocal = false;
        private bool scrollRight = false;
        /// <summary>
        /// Advice strings paged through by the back and next arrows; curbarresult indexes into it
        /// and must stay below Count whenever the list is non-empty.
        /// </summary>
        private List<string> barresultlist = new List<string>();
        private int curbarresult = 0;

        /// <summary>
        /// Releases the designer container, which owns toolTip1 and timer1. Labels, markers and
        /// picture boxes added at runtime go away with their parent controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the summary and info column at x 0 to 145, the local group at x 144 to 529 and
        /// the site group at x 529 to 914, with the advice row at y 150. Each indicator area nests
        /// host &gt; viewport &gt; strip, so scrolling only moves the strip inside its 355 px
        /// viewport. The scroll arrows start hidden and are shown later by updateIndicators_Arrow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.summaryPanel = new DevComponents.DotNetBar.PanelEx();
            this.summaryValueLabel = new System.Windows.Forms.Label();
            this.summarySplitter = new System.Windows.Forms.Splitter();
            this.summaryTitleLabel = new System.Windows.Forms.Label();
            this.adviceCaptionPanel = new DevComponents.DotNetBar.PanelEx();
            this.localWinsHeader = new DevComponents.DotNetBar.PanelEx();
            this.localLossesHeader = new DevComponents.DotNetBar.PanelEx();
            this.localWinsValue = new DevComponents.DotNetBar.PanelEx();
            this.localLossesValue = new DevComponents.DotNetBar.PanelEx();
            this.localBalanceValue = new DevComponents.DotNetBar.PanelEx();
            this.localBalanceHeader = new DevComponents.DotNetBar.PanelEx();
            this.localLimitValue = new DevComponents.DotNetBar.PanelEx();
            this.localLimitHeader = new DevComponents.DotNetBar.PanelEx();
            this.localIndicatorHost = new DevComponents.DotNetBar.PanelEx();
            this.localIndicatorViewport = new DevComponents.DotNetBar.PanelEx();
            this.localIndicatorStrip = new DevComponents.DotNetBar.PanelEx();
            this.localIndicatorPicture = new System.Windows.Forms.PictureBox();
            this.localMarker = new StakeMarkerControl();
            this.localTemplateLabel = new System.Windows.Forms.Label();
            this.localLeftArrow = new System.Windows.Forms.PictureBox();
            this.localRightArrow = new System.Windows.Forms.PictureBox();
            this.adviceHost = new DevComponents.DotNetBar.PanelEx();
            this.adviceScrollPanel = new System.Windows.Forms.Panel();
            this.adviceLabel = new System.Windows.Forms.Label();
            this.adviceNextArrow = new System.Windows.Forms.PictureBox();
            this.adviceBackArrow = new System.Windows.Forms.PictureBox();
            this.siteIndicatorHost = new DevComponents.DotNetBar.PanelEx();
            this.siteRightArrow = new System.Windows.Forms.PictureBox();
            this.siteLeftArrow = new System.Windows.Forms.PictureBox();
            this.siteIndicatorViewport = new DevComponents.DotNetBar.PanelEx();
            this.siteIndicatorStrip = new DevComponents.DotNetBar.PanelEx();
            this.siteMarker = new StakeMarkerControl();
            this.siteTemplateLabel = new System.Windows.Forms.Label();
            this.siteLimitValue = new DevComponents.DotNetBar.PanelEx();
            this.siteBalanceValue = new DevComponents.DotNetBar.PanelEx();
            this.siteLimitHeader = new DevComponents.DotNetBar.PanelEx();
            this.siteLossesValue = new DevComponents.DotNetBar.PanelEx();
            this.siteBalanceHeader = new DevComponents.DotNetBar.PanelEx();
            this.siteWinsValue = new DevComponents.DotNetBar.PanelEx();
            this.siteLossesHeader = new DevComponents.DotNetBar.PanelEx();
            this.siteWinsHeader = new DevComponents.DotNetBar.PanelEx();
            this.localTitlePanel = new DevComponents.DotNetBar.PanelEx();
            this.saveButton = new System.Windows.Forms.PictureBox();
            this.siteTitlePanel = new DevComponents.DotNetBar.PanelEx();
            this.infoPanel = new DevComponents.DotNetBar.PanelEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.balanceDiffHeader = new DevComponents.DotNetBar.PanelEx();
            this.limitDiffHeader = new DevComponents.DotNetBar.PanelEx();
            this.balanceDiffValue = new DevComponents.DotNetBar.PanelEx();
            this.limitDiffValue = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.summaryPanel.SuspendLayout();
            this.localIndicatorHost.SuspendLayout();
            this.localIndicatorViewport.SuspendLayout();
            this.localIndicatorStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localIndicatorPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localLeftArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localRightArrow)).BeginInit();
            this.adviceHost.SuspendLayout();
            this.adviceScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adviceNextArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adviceBackArrow)).BeginInit();
            this.siteIndicatorHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.siteRightArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteLeftArrow)).BeginInit();
            this.siteIndicatorViewport.SuspendLayout();
            this.siteIndicatorStrip.SuspendLayout();
            this.localTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveButton)).BeginInit();
            this.SuspendLayout();
            // 
            // summaryPanel
            // 
            this.summaryPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.summaryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.summaryPanel.Controls.Add(this.summaryValueLabel);
            this.summaryPanel.Controls.Add(this.summarySplitter);
            this.summaryPanel.Controls.Add(this.summaryTitleLabel);
            this.summaryPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryPanel.Location = new System.Drawing.Point(0, 42);
            this.summaryPanel.Name = Strings.Get(256594);
            this.summaryPanel.Size = new System.Drawing.Size(145, 52);
            this.summaryPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.summaryPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.summaryPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.summaryPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.summaryPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.summaryPanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.summaryPanel.Style.GradientAngle = 90;
            this.summaryPanel.TabIndex = 0;
            // 
            // summaryValueLabel
            // 
            this.summaryValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.summaryValueLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.summaryValueLabel.Location = new System.Drawing.Point(0, 27);
            this.summaryValueLabel.Name = Strings.Get(256658);
            this.summaryValueLabel.Size = new System.Drawing.Size(145, 23);
            this.summaryValueLabel.TabIndex = 2;
            this.summaryValueLabel.Text = Strings.Get(256674);
            this.summaryValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // summarySplitter
            // 
            this.summarySplitter.BackColor = System.Drawing.Color.Gray;
            this.summarySplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.summarySplitter.Location = new System.Drawing.Point(0, 25);
            this.summarySplitter.Name = Strings.Get(256700);
            this.summarySplitter.Size = new System.Drawing.Size(145, 1);
            this.summarySplitter.TabIndex = 1;
            this.summarySplitter.TabStop = false;
            // 
            // summaryTitleLabel
            // 
            this.summaryTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.summaryTitleLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.summaryTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.summaryTitleLabel.Name = Strings.Get(256722);
            this.summaryTitleLabel.Size = new System.Drawing.Size(145, 25);
            this.summaryTitleLabel.TabIndex = 0;
            this.summaryTitleLabel.Text = Strings.Get(256738);
            this.summaryTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // adviceCaptionPanel
            // 
            this.adviceCaptionPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.adviceCaptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.adviceCaptionPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adviceCaptionPanel.Location = new System.Drawing.Point(0, 150);
            this.adviceCaptionPanel.Name = Strings.Get(256798);
            this.adviceCaptionPanel.Size = new System.Drawing.Size(145, 55);
            this.adviceCaptionPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.adviceCaptionPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.adviceCaptionPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.adviceCaptionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.adviceCaptionPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.adviceCaptionPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.adviceCaptionPanel.Style.GradientAngle = 90;
            this.adviceCaptionPanel.TabIndex = 3;
            this.adviceCaptionPanel.Text = Strings.Get(256848);
            // 
            // localWinsHeader
            // 
            this.localWinsHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.localWinsHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localWinsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localWinsHeader.Location = new System.Drawing.Point(144, 42);
            this.localWinsHeader.Name = Strings.Get(256926);
            this.localWinsHeader.Size = new System.Drawing.Size(96, 26);
            this.localWinsHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localWinsHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localWinsHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.localWinsHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localWinsHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localWinsHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localWinsHeader.Style.GradientAngle = 90;
            this.localWinsHeader.TabIndex = 1;
            this.localWinsHeader.Text = Strings.Get(256964);
            // 
            // localLossesHeader
            // 
            this.localLossesHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.localLossesHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localLossesHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localLossesHeader.Location = new System.Drawing.Point(239, 42);
            this.localLossesHeader.Name = Strings.Get(257022);
            this.localLossesHeader.Size = new System.Drawing.Size(113, 26);
            this.localLossesHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localLossesHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localLossesHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.localLossesHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localLossesHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localLossesHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localLossesHeader.Style.GradientAngle = 90;
            this.localLossesHeader.TabIndex = 2;
            this.localLossesHeader.Text = Strings.Get(257066);
            // 
            // localWinsValue
            // 
            this.localWinsValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.localWinsValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localWinsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localWinsValue.Location = new System.Drawing.Point(144, 67);
            this.localWinsValue.Name = Strings.Get(257144);
            this.localWinsValue.Size = new System.Drawing.Size(96, 27);
            this.localWinsValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localWinsValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localWinsValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.localWinsValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localWinsValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localWinsValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localWinsValue.Style.GradientAngle = 90;
            this.localWinsValue.TabIndex = 2;
            // 
            // localLossesValue
            // 
            this.localLossesValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.localLossesValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localLossesValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localLossesValue.Location = new System.Drawing.Point(239, 67);
            this.localLossesValue.Name = Strings.Get(257216);
            this.localLossesValue.Size = new System.Drawing.Size(113, 27);
            this.localLossesValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localLossesValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localLossesValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.localLossesValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localLossesValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localLossesValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localLossesValue.Style.GradientAngle = 90;
            this.localLossesValue.TabIndex = 3;
            // 
            // localBalanceValue
            // 
            this.localBalanceValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.localBalanceValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localBalanceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localBalanceValue.Location = new System.Drawing.Point(351, 67);
            this.localBalanceValue.Name = Strings.Get(257306);
            this.localBalanceValue.Size = new System.Drawing.Size(91, 27);
            this.localBalanceValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localBalanceValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localBalanceValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.localBalanceValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localBalanceValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localBalanceValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localBalanceValue.Style.GradientAngle = 90;
            this.localBalanceValue.TabIndex = 5;
            // 
            // localBalanceHeader
            // 
            this.localBalanceHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.localBalanceHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localBalanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localBalanceHeader.Location = new System.Drawing.Point(351, 42);
            this.localBalanceHeader.Name = Strings.Get(257388);
            this.localBalanceHeader.Size = new System.Drawing.Size(91, 26);
            this.localBalanceHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localBalanceHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localBalanceHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.localBalanceHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localBalanceHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localBalanceHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localBalanceHeader.Style.GradientAngle = 90;
            this.localBalanceHeader.TabIndex = 4;
            this.localBalanceHeader.Text = Strings.Get(257432);
            // 
            // localLimitValue
            // 
            this.localLimitValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.localLimitValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localLimitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localLimitValue.Location = new System.Drawing.Point(441, 67);
            this.localLimitValue.Name = Strings.Get(257502);
            this.localLimitValue.Size = new System.Drawing.Size(88, 27);
            this.localLimitValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localLimitValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localLimitValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.localLimitValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localLimitValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localLimitValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localLimitValue.Style.GradientAngle = 90;
            this.localLimitValue.TabIndex = 7;
            // 
            // localLimitHeader
            // 
            this.localLimitHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.localLimitHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localLimitHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localLimitHeader.Location = new System.Drawing.Point(441, 42);
            this.localLimitHeader.Name = Strings.Get(257578);
            this.localLimitHeader.Size = new System.Drawing.Size(88, 26);
            this.localLimitHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localLimitHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localLimitHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.localLimitHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localLimitHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localLimitHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localLimitHeader.Style.GradientAngle = 90;
            this.localLimitHeader.TabIndex = 6;
            this.localLimitHeader.Text = Strings.Get(257620);
            // 
            // localIndicatorHost
            // 
            this.localIndicatorHost.CanvasColor = System.Drawing.SystemColors.Control;
            this.localIndicatorHost.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localIndicatorHost.Controls.Add(this.localIndicatorViewport);
            this.localIndicatorHost.Controls.Add(this.localLeftArrow);
            this.localIndicatorHost.Controls.Add(this.localRightArrow);
            this.localIndicatorHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localIndicatorHost.Location = new System.Drawing.Point(144, 94);
            this.localIndicatorHost.Name = Strings.Get(257682);
            this.localIndicatorHost.Size = new System.Drawing.Size(385, 57);
            this.localIndicatorHost.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localIndicatorHost.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localIndicatorHost.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.localIndicatorHost.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localIndicatorHost.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localIndicatorHost.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localIndicatorHost.Style.GradientAngle = 90;
            this.localIndicatorHost.TabIndex = 2;
            // 
            // localIndicatorViewport
            // 
            this.localIndicatorViewport.CanvasColor = System.Drawing.SystemColors.Control;
            this.localIndicatorViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localIndicatorViewport.Controls.Add(this.localIndicatorStrip);
            this.localIndicatorViewport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localIndicatorViewport.Location = new System.Drawing.Point(15, 4);
            this.localIndicatorViewport.Name = Strings.Get(257748);
            this.localIndicatorViewport.Size = new System.Drawing.Size(355, 53);
            this.localIndicatorViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localIndicatorViewport.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localIndicatorViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.localIndicatorViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localIndicatorViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localIndicatorViewport.Style.GradientAngle = 90;
            this.localIndicatorViewport.TabIndex = 4;
            // 
            // localIndicatorStrip
            // 
            this.localIndicatorStrip.CanvasColor = System.Drawing.SystemColors.Control;
            this.localIndicatorStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localIndicatorStrip.Controls.Add(this.localIndicatorPicture);
            this.localIndicatorStrip.Controls.Add(this.localMarker);
            this.localIndicatorStrip.Controls.Add(this.localTemplateLabel);
            this.localIndicatorStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localIndicatorStrip.Location = new System.Drawing.Point(-1, 1);
            this.localIndicatorStrip.Name = Strings.Get(257848);
            this.localIndicatorStrip.Size = new System.Drawing.Size(355, 52);
            this.localIndicatorStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localIndicatorStrip.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localIndicatorStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.localIndicatorStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localIndicatorStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.localIndicatorStrip.Style.GradientAngle = 90;
            this.localIndicatorStrip.TabIndex = 3;
            // 
            // localIndicatorPicture
            // 
            this.localIndicatorPicture.Image = CalleDor._5.Properties.Resources.BitmapResource141();
            this.localIndicatorPicture.Location = new System.Drawing.Point(55, 22);
            this.localIndicatorPicture.Name = Strings.Get(257892);
            this.localIndicatorPicture.Size = new System.Drawing.Size(20, 20);
            this.localIndicatorPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.localIndicatorPicture.TabIndex = 2;
            this.localIndicatorPicture.TabStop = false;
            this.localIndicatorPicture.Visible = false;
            // 
            // localMarker
            // 
            this.localMarker.BackColor = System.Drawing.Color.Transparent;
            this.localMarker.SetPositive(false);
            this.localMarker.Location = new System.Drawing.Point(16, 35);
            this.localMarker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.localMarker.Name = Strings.Get(257918);
            this.localMarker.Size = new System.Drawing.Size(13, 13);
            this.localMarker.TabIndex = 1;
            this.localMarker.Visible = false;
            // 
            // localTemplateLabel
            // 
            this.localTemplateLabel.AutoSize = true;
            this.localTemplateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localTemplateLabel.Location = new System.Drawing.Point(6, 2);
            this.localTemplateLabel.Name = Strings.Get(258004);
            this.localTemplateLabel.Size = new System.Drawing.Size(37, 15);
            this.localTemplateLabel.TabIndex = 0;
            this.localTemplateLabel.Text = Strings.Get(258038);
            this.localTemplateLabel.Visible = false;
            // 
            // localLeftArrow
            // 
            this.localLeftArrow.Image = CalleDor._5.Properties.Resources.BitmapResource098();
            this.localLeftArrow.Location = new System.Drawing.Point(5, 24);
            this.localLeftArrow.Name = Strings.Get(258050);
            this.localLeftArrow.Size = new System.Drawing.Size(7, 12);
            this.localLeftArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.localLeftArrow.TabIndex = 4;
            this.localLeftArrow.TabStop = false;
            this.localLeftArrow.Visible = false;
            this.localLeftArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.arrowMouseDown);
            this.localLeftArrow.MouseEnter += new System.EventHandler(this.labelOver);
            this.localLeftArrow.MouseLeave += new System.EventHandler(this.labelOut);
            this.localLeftArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp);
            // 
            // localRightArrow
            // 
            this.localRightArrow.Image = CalleDor._5.Properties.Resources.BitmapResource125();
            this.localRightArrow.Location = new System.Drawing.Point(373, 24);
            this.localRightArrow.Name = Strings.Get(258086);
            this.localRightArrow.Size = new System.Drawing.Size(7, 12);
            this.localRightArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.localRightArrow.TabIndex = 0;
            this.localRightArrow.TabStop = false;
            this.localRightArrow.Visible = false;
            this.localRightArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.arrowMouseDown);
            this.localRightArrow.MouseEnter += new System.EventHandler(this.labelOver);
            this.localRightArrow.MouseLeave += new System.EventHandler(this.labelOut);
            this.localRightArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp);
            // 
            // adviceHost
            // 
            this.adviceHost.CanvasColor = System.Drawing.SystemColors.Control;
            this.adviceHost.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.adviceHost.Controls.Add(this.adviceScrollPanel);
            this.adviceHost.Controls.Add(this.adviceNextArrow);
            this.adviceHost.Controls.Add(this.adviceBackArrow);
            this.adviceHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adviceHost.Location = new System.Drawing.Point(144, 150);
            this.adviceHost.Name = Strings.Get(258168);
            this.adviceHost.Size = new System.Drawing.Size(770, 55);
            this.adviceHost.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.adviceHost.Style.BackColor1.Color = System.Drawing.Color.White;
            this.adviceHost.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.adviceHost.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.adviceHost.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.adviceHost.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.adviceHost.Style.GradientAngle = 90;
            this.adviceHost.TabIndex = 4;
            // 
            // adviceScrollPanel
            // 
            this.adviceScrollPanel.AutoScroll = true;
            this.adviceScrollPanel.Controls.Add(this.adviceLabel);
            this.adviceScrollPanel.Location = new System.Drawing.Point(23, 3);
            this.adviceScrollPanel.Name = Strings.Get(258190);
            this.adviceScrollPanel.Size = new System.Drawing.Size(744, 49);
            this.adviceScrollPanel.TabIndex = 10;
            // 
            // adviceLabel
            // 
            this.adviceLabel.AutoSize = true;
            this.adviceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adviceLabel.Location = new System.Drawing.Point(0, 0);
            this.adviceLabel.MaximumSize = new System.Drawing.Size(710, 0);
            this.adviceLabel.Name = Strings.Get(258268);
            this.adviceLabel.Size = new System.Drawing.Size(0, 13);
            this.adviceLabel.TabIndex = 0;
            // 
            // adviceNextArrow
            // 
            this.adviceNextArrow.Image = CalleDor._5.Properties.Resources.BitmapResource053();
            this.adviceNextArrow.Location = new System.Drawing.Point(5, 31);
            this.adviceNextArrow.Name = Strings.Get(258288);
            this.adviceNextArrow.Size = new System.Drawing.Size(12, 7);
            this.adviceNextArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.adviceNextArrow.TabIndex = 9;
            this.adviceNextArrow.TabStop = false;
            this.adviceNextArrow.Visible = false;
            this.adviceNextArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.clickMove);
            this.adviceNextArrow.MouseEnter += new System.EventHandler(this.adviceArrowOver);
            this.adviceNextArrow.MouseLeave += new System.EventHandler(this.adviceArrowOut);
            // 
            // adviceBackArrow
            // 
            this.adviceBackArrow.Image = CalleDor._5.Properties.Resources.BitmapResource138();
            this.adviceBackArrow.Location = new System.Drawing.Point(5, 18);
            this.adviceBackArrow.Name = Strings.Get(258316);
            this.adviceBackArrow.Size = new System.Drawing.Size(12, 7);
            this.adviceBackArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.adviceBackArrow.TabIndex = 8;
            this.adviceBackArrow.TabStop = false;
            this.adviceBackArrow.Visible = false;
            this.adviceBackArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.clickMove);
            this.adviceBackArrow.MouseEnter += new System.EventHandler(this.adviceArrowOver);
            this.adviceBackArrow.MouseLeave += new System.EventHandler(this.adviceArrowOut);
            // 
            // siteIndicatorHost
            // 
            this.siteIndicatorHost.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteIndicatorHost.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteIndicatorHost.Controls.Add(this.siteRightArrow);
            this.siteIndicatorHost.Controls.Add(this.siteLeftArrow);
            this.siteIndicatorHost.Controls.Add(this.siteIndicatorViewport);
            this.siteIndicatorHost.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteIndicatorHost.Location = new System.Drawing.Point(529, 94);
            this.siteIndicatorHost.Name = Strings.Get(258384);
            this.siteIndicatorHost.Size = new System.Drawing.Size(385, 57);
            this.siteIndicatorHost.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteIndicatorHost.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteIndicatorHost.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.siteIndicatorHost.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteIndicatorHost.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteIndicatorHost.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteIndicatorHost.Style.GradientAngle = 90;
            this.siteIndicatorHost.TabIndex = 11;
            // 
            // siteRightArrow
            // 
            this.siteRightArrow.Image = CalleDor._5.Properties.Resources.BitmapResource125();
            this.siteRightArrow.Location = new System.Drawing.Point(373, 24);
            this.siteRightArrow.Name = Strings.Get(258406);
            this.siteRightArrow.Size = new System.Drawing.Size(7, 12);
            this.siteRightArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.siteRightArrow.TabIndex = 7;
            this.siteRightArrow.TabStop = false;
            this.siteRightArrow.Visible = false;
            this.siteRightArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.arrowMouseDown);
            this.siteRightArrow.MouseEnter += new System.EventHandler(this.labelOver);
            this.siteRightArrow.MouseLeave += new System.EventHandler(this.labelOut);
            this.siteRightArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp);
            // 
            // siteLeftArrow
            // 
            this.siteLeftArrow.Image = CalleDor._5.Properties.Resources.BitmapResource098();
            this.siteLeftArrow.Location = new System.Drawing.Point(5, 24);
            this.siteLeftArrow.Name = Strings.Get(258442);
            this.siteLeftArrow.Size = new System.Drawing.Size(7, 12);
            this.siteLeftArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.siteLeftArrow.TabIndex = 6;
            this.siteLeftArrow.TabStop = false;
            this.siteLeftArrow.Visible = false;
            this.siteLeftArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.arrowMouseDown);
            this.siteLeftArrow.MouseEnter += new System.EventHandler(this.labelOver);
            this.siteLeftArrow.MouseLeave += new System.EventHandler(this.labelOut);
            this.siteLeftArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mouseUp);
            // 
            // siteIndicatorViewport
            // 
            this.siteIndicatorViewport.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteIndicatorViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteIndicatorViewport.Controls.Add(this.siteIndicatorStrip);
            this.siteIndicatorViewport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteIndicatorViewport.Location = new System.Drawing.Point(15, 4);
            this.siteIndicatorViewport.Name = Strings.Get(258520);
            this.siteIndicatorViewport.Size = new System.Drawing.Size(355, 53);
            this.siteIndicatorViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteIndicatorViewport.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteIndicatorViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.siteIndicatorViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteIndicatorViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteIndicatorViewport.Style.GradientAngle = 90;
            this.siteIndicatorViewport.TabIndex = 5;
            // 
            // siteIndicatorStrip
            // 
            this.siteIndicatorStrip.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteIndicatorStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteIndicatorStrip.Controls.Add(this.siteMarker);
            this.siteIndicatorStrip.Controls.Add(this.siteTemplateLabel);
            this.siteIndicatorStrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteIndicatorStrip.Location = new System.Drawing.Point(-1, 1);
            this.siteIndicatorStrip.Name = Strings.Get(258618);
            this.siteIndicatorStrip.Size = new System.Drawing.Size(355, 52);
            this.siteIndicatorStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteIndicatorStrip.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteIndicatorStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.siteIndicatorStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteIndicatorStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteIndicatorStrip.Style.GradientAngle = 90;
            this.siteIndicatorStrip.TabIndex = 3;
            // 
            // siteMarker
            // 
            this.siteMarker.BackColor = System.Drawing.Color.Transparent;
            this.siteMarker.SetPositive(false);
            this.siteMarker.Location = new System.Drawing.Point(11, 35);
            this.siteMarker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.siteMarker.Name = Strings.Get(258660);
            this.siteMarker.Size = new System.Drawing.Size(13, 13);
            this.siteMarker.TabIndex = 1;
            this.siteMarker.Visible = false;
            // 
            // siteTemplateLabel
            // 
            this.siteTemplateLabel.AutoSize = true;
            this.siteTemplateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteTemplateLabel.Location = new System.Drawing.Point(1, 2);
            this.siteTemplateLabel.Name = Strings.Get(258744);
            this.siteTemplateLabel.Size = new System.Drawing.Size(37, 15);
            this.siteTemplateLabel.TabIndex = 0;
            this.siteTemplateLabel.Text = Strings.Get(258776);
            this.siteTemplateLabel.Visible = false;
            // 
            // siteLimitValue
            // 
            this.siteLimitValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteLimitValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteLimitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteLimitValue.Location = new System.Drawing.Point(798, 67);
            this.siteLimitValue.Name = Strings.Get(258832);
            this.siteLimitValue.Size = new System.Drawing.Size(50, 27);
            this.siteLimitValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteLimitValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteLimitValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.siteLimitValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteLimitValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteLimitValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteLimitValue.Style.GradientAngle = 90;
            this.siteLimitValue.TabIndex = 18;
            // 
            // siteBalanceValue
            // 
            this.siteBalanceValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteBalanceValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteBalanceValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteBalanceValue.Location = new System.Drawing.Point(679, 67);
            this.siteBalanceValue.Name = Strings.Get(258906);
            this.siteBalanceValue.Size = new System.Drawing.Size(64, 27);
            this.siteBalanceValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteBalanceValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteBalanceValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.siteBalanceValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteBalanceValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteBalanceValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteBalanceValue.Style.GradientAngle = 90;
            this.siteBalanceValue.TabIndex = 16;
            // 
            // siteLimitHeader
            // 
            this.siteLimitHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteLimitHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteLimitHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteLimitHeader.Location = new System.Drawing.Point(798, 42);
            this.siteLimitHeader.Name = Strings.Get(258986);
            this.siteLimitHeader.Size = new System.Drawing.Size(50, 26);
            this.siteLimitHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteLimitHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteLimitHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.siteLimitHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteLimitHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteLimitHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteLimitHeader.Style.GradientAngle = 90;
            this.siteLimitHeader.TabIndex = 17;
            this.siteLimitHeader.Text = Strings.Get(259026);
            // 
            // siteLossesValue
            // 
            this.siteLossesValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteLossesValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteLossesValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteLossesValue.Location = new System.Drawing.Point(586, 67);
            this.siteLossesValue.Name = Strings.Get(259088);
            this.siteLossesValue.Size = new System.Drawing.Size(94, 27);
            this.siteLossesValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteLossesValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteLossesValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.siteLossesValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteLossesValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteLossesValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteLossesValue.Style.GradientAngle = 90;
            this.siteLossesValue.TabIndex = 12;
            // 
            // siteBalanceHeader
            // 
            this.siteBalanceHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteBalanceHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteBalanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteBalanceHeader.Location = new System.Drawing.Point(679, 42);
            this.siteBalanceHeader.Name = Strings.Get(259176);
            this.siteBalanceHeader.Size = new System.Drawing.Size(64, 26);
            this.siteBalanceHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteBalanceHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteBalanceHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.siteBalanceHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteBalanceHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteBalanceHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteBalanceHeader.Style.GradientAngle = 90;
            this.siteBalanceHeader.TabIndex = 14;
            this.siteBalanceHeader.Text = Strings.Get(259218);
            // 
            // siteWinsValue
            // 
            this.siteWinsValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteWinsValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteWinsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteWinsValue.Location = new System.Drawing.Point(529, 67);
            this.siteWinsValue.Name = Strings.Get(259286);
            this.siteWinsValue.Size = new System.Drawing.Size(58, 27);
            this.siteWinsValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteWinsValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteWinsValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.siteWinsValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteWinsValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteWinsValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteWinsValue.Style.GradientAngle = 90;
            this.siteWinsValue.TabIndex = 10;
            // 
            // siteLossesHeader
            // 
            this.siteLossesHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteLossesHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteLossesHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteLossesHeader.Location = new System.Drawing.Point(586, 42);
            this.siteLossesHeader.Name = Strings.Get(259356);
            this.siteLossesHeader.Size = new System.Drawing.Size(94, 26);
            this.siteLossesHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteLossesHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteLossesHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.siteLossesHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteLossesHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteLossesHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteLossesHeader.Style.GradientAngle = 90;
            this.siteLossesHeader.TabIndex = 9;
            this.siteLossesHeader.Text = Strings.Get(259398);
            // 
            // siteWinsHeader
            // 
            this.siteWinsHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteWinsHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteWinsHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteWinsHeader.Location = new System.Drawing.Point(529, 42);
            this.siteWinsHeader.Name = Strings.Get(259476);
            this.siteWinsHeader.Size = new System.Drawing.Size(58, 26);
            this.siteWinsHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteWinsHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteWinsHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.siteWinsHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteWinsHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteWinsHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.siteWinsHeader.Style.GradientAngle = 90;
            this.siteWinsHeader.TabIndex = 8;
            this.siteWinsHeader.Text = Strings.Get(259512);
            // 
            // localTitlePanel
            // 
            this.localTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.localTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.localTitlePanel.Controls.Add(this.saveButton);
            this.localTitlePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.localTitlePanel.Location = new System.Drawing.Point(144, 0);
            this.localTitlePanel.Name = Strings.Get(259570);
            this.localTitlePanel.Size = new System.Drawing.Size(385, 43);
            this.localTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.localTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.localTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.localTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.localTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.localTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.localTitlePanel.Style.GradientAngle = 90;
            this.localTitlePanel.TabIndex = 1;
            this.localTitlePanel.Text = Strings.Get(259602);
            // 
            // saveButton
            // 
            this.saveButton.Image = CalleDor._5.Properties.Resources.BitmapResource051();
            this.saveButton.Location = new System.Drawing.Point(3, 13);
            this.saveButton.Name = Strings.Get(259634);
            this.saveButton.Size = new System.Drawing.Size(20, 20);
            this.saveButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.saveButton.TabIndex = 0;
            this.saveButton.TabStop = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            this.saveButton.MouseEnter += new System.EventHandler(this.buttonOver);
            this.saveButton.MouseLeave += new System.EventHandler(this.buttonOut);
            // 
            // siteTitlePanel
            // 
            this.siteTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.siteTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.siteTitlePanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.siteTitlePanel.Location = new System.Drawing.Point(529, 0);
            this.siteTitlePanel.Name = Strings.Get(259696);
            this.siteTitlePanel.Size = new System.Drawing.Size(385, 43);
            this.siteTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.siteTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.siteTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.siteTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.siteTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.siteTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.siteTitlePanel.Style.GradientAngle = 90;
            this.siteTitlePanel.TabIndex = 2;
            this.siteTitlePanel.Text = Strings.Get(259726);
            // 
            // infoPanel
            // 
            this.infoPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.infoPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.infoPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoPanel.Location = new System.Drawing.Point(0, 93);
            this.infoPanel.Name = Strings.Get(259800);
            this.infoPanel.Size = new System.Drawing.Size(145, 58);
            this.infoPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.infoPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.infoPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.infoPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.infoPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.infoPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.infoPanel.Style.GradientAngle = 90;
            this.infoPanel.Style.WordWrap = true;
            this.infoPanel.TabIndex = 2;
            this.infoPanel.Text = Strings.Get(259844);
            // 
            // balanceDiffHeader
            // 
            this.balanceDiffHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.balanceDiffHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.balanceDiffHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.balanceDiffHeader.Location = new System.Drawing.Point(742, 42);
            this.balanceDiffHeader.Name = Strings.Get(259918);
            this.balanceDiffHeader.Size = new System.Drawing.Size(57, 26);
            this.balanceDiffHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.balanceDiffHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.balanceDiffHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.balanceDiffHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.balanceDiffHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.balanceDiffHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.balanceDiffHeader.Style.GradientAngle = 90;
            this.balanceDiffHeader.TabIndex = 15;
            this.balanceDiffHeader.Text = Strings.Get(259962);
            // 
            // limitDiffHeader
            // 
            this.limitDiffHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.limitDiffHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.limitDiffHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitDiffHeader.Location = new System.Drawing.Point(847, 42);
            this.limitDiffHeader.Name = Strings.Get(260028);
            this.limitDiffHeader.Size = new System.Drawing.Size(67, 26);
            this.limitDiffHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.limitDiffHeader.Style.BackColor1.Color = System.Drawing.Color.White;
            this.limitDiffHeader.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.limitDiffHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.limitDiffHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.limitDiffHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.limitDiffHeader.Style.GradientAngle = 90;
            this.limitDiffHeader.TabIndex = 18;
            this.limitDiffHeader.Text = Strings.Get(260076);
            // 
            // balanceDiffValue
            // 
            this.balanceDiffValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.balanceDiffValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.balanceDiffValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.balanceDiffValue.Location = new System.Drawing.Point(742, 67);
            this.balanceDiffValue.Name = Strings.Get(260146);
            this.balanceDiffValue.Size = new System.Drawing.Size(57, 27);
            this.balanceDiffValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.balanceDiffValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.balanceDiffValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.balanceDiffValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.balanceDiffValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.balanceDiffValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.balanceDiffValue.Style.GradientAngle = 90;
            this.balanceDiffValue.TabIndex = 17;
            // 
            // limitDiffValue
            // 
            this.limitDiffValue.CanvasColor = System.Drawing.SystemColors.Control;
            this.limitDiffValue.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.limitDiffValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.limitDiffValue.Location = new System.Drawing.Point(847, 67);
            this.limitDiffValue.Name = Strings.Get(260216);
            this.limitDiffValue.Size = new System.Drawing.Size(67, 27);
            this.limitDiffValue.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.limitDiffValue.Style.BackColor1.Color = System.Drawing.Color.White;
            this.limitDiffValue.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.limitDiffValue.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.limitDiffValue.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.limitDiffValue.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.limitDiffValue.Style.GradientAngle = 90;
            this.limitDiffValue.TabIndex = 19;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // StatsTickerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.limitDiffValue);
            this.Controls.Add(this.balanceDiffValue);
            this.Controls.Add(this.limitDiffHeader);
            this.Controls.Add(this.balanceDiffHeader);
            this.Controls.Add(this.siteTitlePanel);
            this.Controls.Add(this.localTitlePanel);
            this.Controls.Add(this.adviceHost);
            this.Controls.Add(this.siteLimitValue);
            this.Controls.Add(this.siteBalanceValue);
            this.Controls.Add(this.siteLimitHeader);
            this.Controls.Add(this.localLimitValue);
            this.Controls.Add(this.siteLossesValue);
            this.Controls.Add(this.adviceCaptionPanel);
            this.Controls.Add(this.siteBalanceHeader);
            this.Controls.Add(this.localBalanceValue);
            this.Controls.Add(this.siteWinsValue);
            this.Controls.Add(this.localLimitHeader);
            this.Controls.Add(this.siteLossesHeader);
            this.Controls.Add(this.localLossesValue);
            this.Controls.Add(this.siteWinsHeader);
            this.Controls.Add(this.localBalanceHeader);
            this.Controls.Add(this.localWinsValue);
            this.Controls.Add(this.localLossesHeader);
            this.Controls.Add(this.localWinsHeader);
            this.Controls.Add(this.summaryPanel);
            this.Controls.Add(this.localIndicatorHost);
            this.Controls.Add(this.siteIndicatorHost);
            this.Controls.Add(this.infoPanel);
            this.Name = Strings.Get(260246);
            this.Size = new System.Drawing.Size(914, 205);
            this.Load += new System.EventHandler(this.StatsTickerControl_Load);
            this.summaryPanel.ResumeLayout(false);
            this.localIndicatorHost.ResumeLayout(false);
            this.localIndicatorHost.PerformLayout();
            this.localIndicatorViewport.ResumeLayout(false);
            this.localIndicatorStrip.ResumeLayout(false);
            this.localIndicatorStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.localIndicatorPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localLeftArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localRightArrow)).EndInit();
            this.adviceHost.ResumeLayout(false);
            this.adviceHost.PerformLayout();
            this.adviceScrollPanel.ResumeLayout(false);
            this.adviceScrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adviceNextArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adviceBackArrow)).EndInit();
            this.siteIndicatorHost.ResumeLayout(false);
            this.siteIndicatorHost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.siteRightArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.siteLeftArrow)).EndInit();
            this.siteIndicatorViewport.ResumeLayout(false);
            this.siteIndicatorStrip.ResumeLayout(false);
            this.siteIndicatorStrip.PerformLayout();
            this.localTitlePanel.ResumeLayout(false);
            this.localTitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveButton)).EndInit();
            this.ResumeLayout(false);

        }

        public StatsTickerControl()
        {
            components = null;
            InitializeComponent();
            // Set after the child controls exist to reduce flicker while the strips are moved by
            // the timer.
            DoubleBuffered = true;
        }

        private void StatsTickerControl_Load(object sender, EventArgs e)
        {
            if (!ComponentDesignState.IsDesignModeEnabled(this)) RefreshStats(true, null);
            // Fills the info panel from the string table without translation; RefreshLocalizedText
            // later replaces it with translated text.
            infoPanel.Text = Strings.Get(260276) + Environment.NewLine + Environment.NewLine + Strings.Get(260306);
            updateToolTips();
        }

        internal void RefreshStats(bool clear, CalleDor._5.Stake stake)
        {
            if (!ComponentDesignState.IsDesignModeEnabled(this))
                return;

            // The local report loads and renders first because the site pass below takes it as the
            // parent for the difference columns.
            StatReport localInformation = StatReport.LoadReport(true, true, clear, stake, false);
            updateInformations(localInformation, null, true);
            StatReport siteInformation = StatReport.LoadReport(false, true, clear, stake, false);
            updateInformations(siteInformation, localInformation, false);

            if (localInformation == null && siteInformation == null)
            {
                // A fresh empty list makes barNavigation hide the advice area, without touching
                // curbarresult.
                barresultlist = new List<string>();
            }
            else
            {
                // Ranks from the site report when it exists and falls back to the local one. The
                // index resets so the first ranked entry is shown.
                barresultlist = StatReport.RankSymbols(siteInformation == null ? localInformation : siteInformation);
                curbarresult = 0;
            }
            barNavigation();
        }

        internal void SetToolTipActive(bool active)
        {
            toolTip1.Active = active;
        }

        private void updateToolTips()
        {
            toolTip1.SetToolTip(saveButton, Localizer.Translate(Strings.Get(260342)));
        }

        /// <summary>
        /// Re-translates every header and mirrors each header text into its tooltip, so a header
        /// too narrow for its text can still be read on hover. The two difference headers and the
        /// summary title append an untranslated suffix after the translated part.
        /// </summary>
        internal void RefreshLocalizedText()
        {
            updateToolTips();

            localWinsHeader.Text = Localizer.Translate(Strings.Get(260354));
            toolTip1.SetToolTip(localWinsHeader, localWinsHeader.Text);

            localLossesHeader.Text = Localizer.Translate(Strings.Get(260366));
            toolTip1.SetToolTip(localLossesHeader, localLossesHeader.Text);

            localBalanceHeader.Text = Localizer.Translate(Strings.Get(260378));
            toolTip1.SetToolTip(localBalanceHeader, localBalanceHeader.Text);

            localLimitHeader.Text = Localizer.Translate(Strings.Get(260390));
            toolTip1.SetToolTip(localLimitHeader, localLimitHeader.Text);

            siteWinsHeader.Text = Localizer.Translate(Strings.Get(260402));
            toolTip1.SetToolTip(siteWinsHeader, siteWinsHeader.Text);

            siteLossesHeader.Text = Localizer.Translate(Strings.Get(260414));
            toolTip1.SetToolTip(siteLossesHeader, siteLossesHeader.Text);

            siteBalanceHeader.Text = Localizer.Translate(Strings.Get(260426));
            toolTip1.SetToolTip(siteBalanceHeader, siteBalanceHeader.Text);

            balanceDiffHeader.Text = Localizer.Translate(Strings.Get(260438)) + Strings.Get(260450);
            toolTip1.SetToolTip(balanceDiffHeader, balanceDiffHeader.Text);

            siteLimitHeader.Text = Localizer.Translate(Strings.Get(260462));
            toolTip1.SetToolTip(siteLimitHeader, siteLimitHeader.Text);

            limitDiffHeader.Text = Localizer.Translate(Strings.Get(260474)) + Strings.Get(260486);
            toolTip1.SetToolTip(limitDiffHeader, limitDiffHeader.Text);

            summaryTitleLabel.Text = Localizer.Translate(Strings.Get(260498)) + Strings.Get(260510);
            infoPanel.Text = Localizer.Translate(Strings.Get(260518)) + Environment.NewLine + Environment.NewLine + Localizer.Translate(Strings.Get(260530));
            adviceCaptionPanel.Text = Localizer.Translate(Strings.Get(260542));
        }

        /// <summary>
        /// Rebuilds one strip from scratch. Clearing removes the designer template label and marker
        /// as well, but their fields still supply the font and the starting X and Y. Width starts
        /// at 0, so a list with no shown entries leaves an empty strip and both arrows hidden.
        /// </summary>
        private void updateIndicators(List<ReportItem> statsInfos, bool local)
        {
            Panel indicatorPanel = local ? localIndicatorStrip : siteIndicatorStrip;

            indicatorPanel.Width = 0;
            indicatorPanel.SendToBack();
            indicatorPanel.Controls.Clear();

            int X = local ? localTemplateLabel.Location.X : siteTemplateLabel.Location.X;
            int Y = local ? localTemplateLabel.Location.Y : siteTemplateLabel.Location.Y;
            for (int i = 0; i < statsInfos.Count; i++)
            {
                ReportItem statsInfo = statsInfos[i];
                if (!StatsPanel.IsNameAllowed(statsInfo.Code)) continue;
                // Only entries flagged hidden or pinned get an indicator; any other entry is
                // skipped without using up horizontal space.
                if (!statsInfo.IsHidden && !statsInfo.IsPinned) continue;

                Label newLabel = new Label();
                newLabel.Font = localTemplateLabel.Font;
                newLabel.AutoSize = true;
                newLabel.Text = statsInfo.Code;
                newLabel.Location = new Point(X, Y);
                indicatorPanel.Controls.Add(newLabel);

                StakeMarkerControl stat = new StakeMarkerControl();
                // Centres the marker under its label, 27 px lower. For example, a 37 px label at X
                // 6 with a 13 px marker puts the marker at 6 + 18 - 6 = 18.
                stat.Location = new Point(X + newLabel.Width / 2 - stat.Width / 2, Y + 27);
                stat.SetPositive(statsInfo.IsActive);
                stat.Tag = statsInfo;
                stat.ExplanationWasClicked += new EventHandler(stat_Click);
                indicatorPanel.Controls.Add(stat);

                // A picture is added only when Key parses as an absolute URI; a null, empty or
                // relative key gets no link icon.
                if (statsInfo.Key != null && !statsInfo.Key.Equals("") && Uri.IsWellFormedUriString(statsInfo.Key, UriKind.Absolute))
                {
                    PictureBox newPicBox = new PictureBox();
                    // The icon is picked by a case-insensitive substring match on the key, with
                    // the first match winning and a third image as the fallback.
                    newPicBox.Image = statsInfo.Key.ToLower().Contains(Strings.Get(260554)) ? CalleDor._5.Properties.Resources.BitmapResource141() : statsInfo.Key.ToLower().Contains(Strings.Get(260566)) ? CalleDor._5.Properties.Resources.BitmapResource118() : CalleDor._5.Properties.Resources.BitmapResource015();
                    newPicBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    newPicBox.Size = new Size(13, 13);
                    newPicBox.Location = new Point(X + newLabel.Width + 2, Y);

                    if (statsInfo.Title() != null)
                    {
                        // Each icon gets its own ToolTip that copies the shared tooltip's delays.
                        ToolTip newPicBoxTooltip = new ToolTip();
                        newPicBoxTooltip.AutomaticDelay = toolTip1.AutomaticDelay;
                        newPicBoxTooltip.AutoPopDelay = toolTip1.AutoPopDelay;
                        newPicBoxTooltip.SetToolTip(newPicBox, statsInfo.Title());
                    }

                    newPicBox.Tag = statsInfo;
                    newPicBox.Click += new EventHandler(stat_Click2);
                    newPicBox.MouseEnter += new EventHandler(Page_MouseEnter);
                    newPicBox.MouseLeave += new System.EventHandler(Page_MouseLeave);
                    indicatorPanel.Controls.Add(newPicBox);
                    // Makes room for the icon before the label width is added. With a 13 px icon
                    // and a 37 px label starting at X 6, X becomes 24 here and then 81 after the
                    // next step.
                    X += 5 + newPicBox.Width;
                }

                // The 20 px gap is skipped only for the last list position, so it is still added
                // when later entries are filtered out.
                X += newLabel.Width + (i < statsInfos.Count - 1 ? 20 : 0);

                // Tracking X as the width lets updateIndicators_Arrow compare the strip's right
                // edge against the viewport.
                indicatorPanel.Width = X;
            }

            updateIndicators_Arrow(local);
        }

        private void stat_Click(object sender, EventArgs e)
        {
            StakeMarkerControl marker = sender as StakeMarkerControl;
            ReportItem info = marker.Tag as ReportItem;
            // The strip the marker sits in decides the local or site flag. The marker's current
            // state and the view's mode and stake are passed along with the entry code.
            StatReport.UpdateEntryValue(info.Code, true, marker.Parent.Equals(localIndicatorStrip), StakeReportView.Instance.sixMaxMode, marker.IsPositive(), StakeReportView.Instance.currentStake);
        }

        private void stat_Click2(object sender, EventArgs e)
        {
            ReportItem info = (sender as PictureBox).Tag as ReportItem;
            if (info.Key != null)
            {
                // The key is opened as-is, unless the view is not in six-max mode and the title
                // ends with a specific string-table suffix; in that case a fixed address from the
                // table is opened instead.
                String url = info.Key;
                if (!StakeReportView.Instance.sixMaxMode && info.Title() != null && info.Title().ToLower().Trim().EndsWith(Strings.Get(260578)))
                {
                    url = Strings.Get(260602);
                }
                CalleDor._.Mainf.OpenItem(url);
            }
        }

        private void Page_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Page_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void updateIndicators_Arrow(bool local)
        {
            PictureBox right = local ? localRightArrow : siteRightArrow;
            PictureBox left = local ? localLeftArrow : siteLeftArrow;
            Panel indicatorPanel = local ? localIndicatorStrip : siteIndicatorStrip;
            Panel viewport = local ? localIndicatorViewport : siteIndicatorViewport;

            // Right arrow shows while content overflows past the viewport's right edge; left arrow
            // shows while the strip is shifted left. For example, strip Left -80 with width 500
            // gives Right 420 > 355, so both arrows show.
            right.Visible = indicatorPanel.Right > viewport.Width;
            left.Visible = indicatorPanel.Left < 0;
        }

        /// <summary>
        /// Fills one side's values; a null report blanks them and builds an empty strip. The save
        /// button tracks only whether the local report exists.
        /// </summary>
        private void updateInformations(StatReport statsInfo, StatReport parent, bool local)
        {
            siteTitlePanel.Tag = null;
            localTitlePanel.Tag = null;

            if (local)
            {
                saveButton.Visible = statsInfo != null;
                localWinsValue.Text = statsInfo == null ? "" : statsInfo.Wins.ToString();
                localLossesValue.Text = statsInfo == null ? "" : statsInfo.Losses.ToString();
                localBalanceValue.Text = statsInfo == null ? "" : statsInfo.Balance.ToString();
                localLimitValue.Text = statsInfo == null ? "" : statsInfo.Limit.ToString();
                localTitlePanel.Text = Localizer.Translate(Strings.Get(260762)) + (statsInfo == null ? "" : Strings.Get(260774) + statsInfo.AccountName);
                localTitlePanel.Tag = (statsInfo == null ? "" : statsInfo.AccountName);
            }
            else
            {
                siteWinsValue.Text = statsInfo == null ? "" : statsInfo.Wins.ToString();
                siteLossesValue.Text = statsInfo == null ? "" : statsInfo.Losses.ToString();
                siteBalanceValue.Text = statsInfo == null ? "" : statsInfo.Balance.ToString();
                siteLimitValue.Text = statsInfo == null ? "" : statsInfo.Limit.ToString();
                siteTitlePanel.Text = Localizer.Translate(Strings.Get(260782)) + (statsInfo == null ? "" : Strings.Get(260794) + statsInfo.AccountName);
                siteTitlePanel.Tag = (statsInfo == null ? "" : statsInfo.AccountName);
                // Both difference cells are cleared first, so they stay blank unless both the site
                // and local reports are present.
                limitDiffValue.Text = "";
                balanceDiffValue.Text = "";

                if (parent != null && statsInfo != null)
                {
                    // Site minus local, rounded to two places; for example, site balance 120.456
                    // against local 100 shows 20.46.
                    balanceDiffValue.Text = Math.Round(statsInfo.Balance - parent.Balance, 2).ToString();
                    limitDiffValue.Text = Math.Round(statsInfo.Limit - parent.Limit, 2).ToString();
                }
            }

            updateIndicators(statsInfo == null ? new List<ReportItem>() : statsInfo.Entries, local);
        }

        /// <summary>
        /// Moves a strip 80 px per call. rightmove slides the content left to reveal the right end,
        /// and the opposite direction slides it back. Called from the timer tick while an arrow is
        /// held.
        /// </summary>
        private void doMove(bool local, bool rightmove, bool fromTimer)
        {
            Panel bounds = local ? localIndicatorStrip : siteIndicatorStrip;
            Panel peloton = local ? localIndicatorViewport : siteIndicatorViewport;

            // Leftward scrolling proceeds only while the strip is shifted left of 0.
            bool dofailMove = rightmove || bounds.Location.X < 0;
            if (!dofailMove) return;
            // Rightward scrolling proceeds only while the strip's right edge is still beyond the
            // viewport. For example, a 500 px strip at X -160 has Right 340, so it stops.
            dofailMove = !rightmove || bounds.Right > peloton.Width;
            if (dofailMove)
            {
                bounds.Location = new System.Drawing.Point(bounds.Location.X + (rightmove ? -80 : 80), bounds.Location.Y);
                // Clamps the strip so its left edge never passes the viewport's right edge.
                dofailMove = bounds.Left <= peloton.Width;
                if (!dofailMove) bounds.Left = peloton.Width;
                dofailMove = peloton.Right >= 0;
                if (!dofailMove) bounds.Left = -bounds.Width;
                // Arrow visibility is recomputed after each move so an arrow disappears once its
                // end is reached.
                updateIndicators_Arrow(local);
            }
        }

        private void labelOver(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void labelOut(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            doMove(scrollLocal, scrollRight, true);
        }

        private void arrowMouseDown(object sender, MouseEventArgs e)
        {
            // Which arrow was pressed is found by comparing the sender against the four arrow
            // fields; both left arrows give right = false.
            bool right = sender.Equals(localRightArrow) || sender.Equals(siteRightArrow);
            bool local = sender.Equals(localLeftArrow) || sender.Equals(localRightArrow);
            scrollRight = right;
            scrollLocal = local;
            // The timer has no interval set here, so the Windows Forms default of 100 ms applies.
            // Scrolling repeats at that rate until mouseUp.
            timer1.Start();
        }

        private void mouseUp(object sender, MouseEventArgs e)
        {
            timer1.Stop();
        }

        private void adviceArrowOver(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void adviceArrowOut(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shows the entry at curbarresult, or hides the advice area entirely when the list is
        /// empty. Each arrow is shown only when a step in its direction stays in range, which keeps
        /// clickMove from moving the index out of bounds.
        /// </summary>
        private void barNavigation()
        {
            if (barresultlist.Count == 0)
            {
                adviceNextArrow.Visible = false;
                adviceBackArrow.Visible = false;
                adviceLabel.Text = "";
                adviceScrollPanel.Refresh();
                adviceScrollPanel.Hide();
            }
            else
            {
                adviceScrollPanel.Show();
                setAdviceText(barresultlist[curbarresult]);
                adviceBackArrow.Visible = curbarresult > 0;
                adviceNextArrow.Visible = barresultlist.Count > curbarresult + 1;
            }
        }

        private void clickMove(object sender, MouseEventArgs e)
        {
            // Any sender other than the next arrow counts as back; only the two advice arrows are
            // wired to this handler.
            if (sender == adviceNextArrow)
            {
                curbarresult++;
            }
            else
            {
                curbarresult--;
            }
            barNavigation();
        }

        private void setAdviceText(string param)
        {
            adviceLabel.Text = param;
            // Resets the scroll position so a long new text starts at its top rather than at the
            // previous entry's offset.
            adviceScrollPanel.VerticalScroll.Value = 0;
            adviceScrollPanel.Refresh();
        }

        private void buttonOver(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void buttonOut(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Writes the stake configuration for the current mode and stake held by the shared
            // report view.
            LeakXmlHelper.WriteStakeConfig(true, StakeReportView.Instance.sixMaxMode, StakeReportView.Instance.currentStake);
        }
    }
}
