/*
 * Builds a fixed-size summary panel that shows two loaded stat sets side by side, an "in position"
 * set on the left and a "behind" set on the right, plus scrollable strips of hand entries with
 * fold toggles and a pager of text notes. ShowStake loads both configurations and passes each one
 * to ShowStats, which fills that side's value cells and calls BuildFoldStrip to rebuild its strip.
 * The behind pass also receives the position stats as a baseline for the two difference columns.
 * Holding a strip arrow starts scrollTimer and releasing it stops the timer; each tick reads the
 * shared scrollingPosition and scrollingForward flags. Notes come from the loaded stats, and
 * ShowCurrentNote shows the entry at noteIndex along with the arrows that can move it.
 */
namespace StakeViews
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Every child is placed in absolute pixels and AutoScaleMode is None, so the layout is not
    /// rescaled for font or DPI changes.
    /// </summary>
    internal class StakeSummaryPanel : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx situationPanel;
        private DevComponents.DotNetBar.PanelEx behindCaptionPanel;
        private DevComponents.DotNetBar.PanelEx vpipHeaderPanel;
        private DevComponents.DotNetBar.PanelEx pfrHeaderPanel;
        private DevComponents.DotNetBar.PanelEx vpipValuePanel;
        private DevComponents.DotNetBar.PanelEx pfrValuePanel;
        private DevComponents.DotNetBar.PanelEx afValuePanel;
        private DevComponents.DotNetBar.PanelEx afHeaderPanel;
        private DevComponents.DotNetBar.PanelEx bbAfValuePanel;
        private DevComponents.DotNetBar.PanelEx bbAfHeaderPanel;
        private DevComponents.DotNetBar.PanelEx positionFoldsPanel;
        private DevComponents.DotNetBar.PanelEx notesPanel;
        private DevComponents.DotNetBar.PanelEx behindFoldsPanel;
        private DevComponents.DotNetBar.PanelEx handValuePanel;
        private DevComponents.DotNetBar.PanelEx loseValuePanel;
        private DevComponents.DotNetBar.PanelEx handHeaderPanel;
        private DevComponents.DotNetBar.PanelEx equityValuePanel;
        private DevComponents.DotNetBar.PanelEx loseHeaderPanel;
        private DevComponents.DotNetBar.PanelEx winValuePanel;
        private DevComponents.DotNetBar.PanelEx equityHeaderPanel;
        private DevComponents.DotNetBar.PanelEx winHeaderPanel;
        private DevComponents.DotNetBar.PanelEx positionTitlePanel;
        private DevComponents.DotNetBar.PanelEx behindTitlePanel;
        private DevComponents.DotNetBar.PanelEx positionFoldsStrip;
        private Label positionFoldLabel;
        private ToggleControls.ToggleIconButton positionToggle;
        private PictureBox positionScrollRight;
        private PictureBox positionScrollLeft;
        private DevComponents.DotNetBar.PanelEx positionFoldsViewport;
        private DevComponents.DotNetBar.PanelEx behindFoldsViewport;
        private DevComponents.DotNetBar.PanelEx behindFoldsStrip;
        private ToggleControls.ToggleIconButton behindToggle;
        private Label behindFoldLabel;
        private PictureBox behindScrollRight;
        private PictureBox behindScrollLeft;
        private PictureBox positionLinkPicture;
        private PictureBox previousNotePicture;
        private PictureBox nextNotePicture;
        private DevComponents.DotNetBar.PanelEx positionCaptionPanel;
        private DevComponents.DotNetBar.PanelEx evcomValuePanel;
        private DevComponents.DotNetBar.PanelEx evcomHeaderPanel;
        private DevComponents.DotNetBar.PanelEx evcomXValuePanel;
        private DevComponents.DotNetBar.PanelEx evcomXHeaderPanel;
        /// <summary>
        /// While an arrow is held, each tick moves a strip 80 pixels; no Interval is set, so the
        /// WinForms default of 100 ms applies.
        /// </summary>
        private Timer scrollTimer;
        private Panel notesScrollPanel;
        private Label notesLabel;
        private Label situationLabel;
        private Splitter situationSplitter;
        private Label situationCaptionLabel;
        private PictureBox infoPicture;
        private ToolTip toolTip;

        private Random random;
        /// <summary>
        /// Written by ScrollArrow_MouseDown and read on every timer tick to choose the strip and
        /// its direction.
        /// </summary>
        private bool scrollingPosition = false;
        private bool scrollingForward = false;
        /// <summary>
        /// Replaced whenever stats load; noteIndex is reset to 0 only when at least one
        /// configuration loaded.
        /// </summary>
        private System.Collections.Generic.List<string> notes = new System.Collections.Generic.List<string>();
        private int noteIndex = 0;

        /// <summary>
        /// Disposing the container also disposes scrollTimer and toolTip, because both were
        /// constructed with components; child controls are disposed by the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Header cells sit at y=42 and value cells at y=67, and neighbours overlap by one pixel so
        /// their borders coincide: the VPIP cell spans 144 to 240 and the PFR cell starts at 239.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            situationPanel = new DevComponents.DotNetBar.PanelEx();
            situationLabel = new System.Windows.Forms.Label();
            situationSplitter = new System.Windows.Forms.Splitter();
            situationCaptionLabel = new System.Windows.Forms.Label();
            behindCaptionPanel = new DevComponents.DotNetBar.PanelEx();
            vpipHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            pfrHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            vpipValuePanel = new DevComponents.DotNetBar.PanelEx();
            pfrValuePanel = new DevComponents.DotNetBar.PanelEx();
            afValuePanel = new DevComponents.DotNetBar.PanelEx();
            afHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            bbAfValuePanel = new DevComponents.DotNetBar.PanelEx();
            bbAfHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            positionFoldsPanel = new DevComponents.DotNetBar.PanelEx();
            positionFoldsViewport = new DevComponents.DotNetBar.PanelEx();
            positionFoldsStrip = new DevComponents.DotNetBar.PanelEx();
            positionLinkPicture = new System.Windows.Forms.PictureBox();
            positionToggle = new ToggleControls.ToggleIconButton();
            positionFoldLabel = new System.Windows.Forms.Label();
            positionScrollLeft = new System.Windows.Forms.PictureBox();
            positionScrollRight = new System.Windows.Forms.PictureBox();
            notesPanel = new DevComponents.DotNetBar.PanelEx();
            notesScrollPanel = new System.Windows.Forms.Panel();
            notesLabel = new System.Windows.Forms.Label();
            nextNotePicture = new System.Windows.Forms.PictureBox();
            previousNotePicture = new System.Windows.Forms.PictureBox();
            behindFoldsPanel = new DevComponents.DotNetBar.PanelEx();
            behindScrollRight = new System.Windows.Forms.PictureBox();
            behindScrollLeft = new System.Windows.Forms.PictureBox();
            behindFoldsViewport = new DevComponents.DotNetBar.PanelEx();
            behindFoldsStrip = new DevComponents.DotNetBar.PanelEx();
            behindToggle = new ToggleControls.ToggleIconButton();
            behindFoldLabel = new System.Windows.Forms.Label();
            handValuePanel = new DevComponents.DotNetBar.PanelEx();
            loseValuePanel = new DevComponents.DotNetBar.PanelEx();
            handHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            equityValuePanel = new DevComponents.DotNetBar.PanelEx();
            loseHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            winValuePanel = new DevComponents.DotNetBar.PanelEx();
            equityHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            winHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            positionTitlePanel = new DevComponents.DotNetBar.PanelEx();
            infoPicture = new System.Windows.Forms.PictureBox();
            behindTitlePanel = new DevComponents.DotNetBar.PanelEx();
            positionCaptionPanel = new DevComponents.DotNetBar.PanelEx();
            evcomValuePanel = new DevComponents.DotNetBar.PanelEx();
            evcomHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            evcomXValuePanel = new DevComponents.DotNetBar.PanelEx();
            evcomXHeaderPanel = new DevComponents.DotNetBar.PanelEx();
            scrollTimer = new System.Windows.Forms.Timer(components);
            toolTip = new System.Windows.Forms.ToolTip(components);
            this.situationPanel.SuspendLayout();
            this.positionFoldsPanel.SuspendLayout();
            this.positionFoldsViewport.SuspendLayout();
            this.positionFoldsStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionLinkPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionScrollLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionScrollRight)).BeginInit();
            this.notesPanel.SuspendLayout();
            this.notesScrollPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextNotePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousNotePicture)).BeginInit();
            this.behindFoldsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behindScrollRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behindScrollLeft)).BeginInit();
            this.behindFoldsViewport.SuspendLayout();
            this.behindFoldsStrip.SuspendLayout();
            this.positionTitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPicture)).BeginInit();
            this.SuspendLayout();
            //
            //situationPanel
            //
            this.situationPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.situationPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.situationPanel.Controls.Add(this.situationLabel);
            this.situationPanel.Controls.Add(this.situationSplitter);
            this.situationPanel.Controls.Add(this.situationCaptionLabel);
            this.situationPanel.Font = new System.Drawing.Font("Tahoma", 10.50F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.situationPanel.Location = new System.Drawing.Point(0, 42);
            this.situationPanel.Name = ("pMAbJVG2C");
            this.situationPanel.Size = new System.Drawing.Size(145, 52);
            this.situationPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.situationPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.situationPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.situationPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.situationPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.situationPanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.situationPanel.Style.GradientAngle = 90;
            this.situationPanel.TabIndex = 0;
            //
            //situationLabel
            //
            this.situationLabel.Font = new System.Drawing.Font("Tahoma", 10.20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            this.situationLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.situationLabel.Location = new System.Drawing.Point(0, 28);
            this.situationLabel.Name = ("K69pSKuKZU");
            this.situationLabel.Size = new System.Drawing.Size(145, 23);
            this.situationLabel.TabIndex = 5;
            this.situationLabel.Text = ("Poker Before Flop");
            this.situationLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //situationSplitter
            //
            this.situationSplitter.BackColor = System.Drawing.Color.Gray;
            this.situationSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.situationSplitter.Location = new System.Drawing.Point(0, 25);
            this.situationSplitter.Name = ("BBLpEAQTf9");
            this.situationSplitter.Size = new System.Drawing.Size(145, 1);
            this.situationSplitter.TabIndex = 4;
            this.situationSplitter.TabStop = false;
            //
            //situationCaptionLabel
            //
            this.situationCaptionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.situationCaptionLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.situationCaptionLabel.Location = new System.Drawing.Point(0, 0);
            this.situationCaptionLabel.Name = ("LFOp1KZ6FA");
            this.situationCaptionLabel.Size = new System.Drawing.Size(145, 25);
            this.situationCaptionLabel.TabIndex = 3;
            this.situationCaptionLabel.Text = ("After Raise From");
            this.situationCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //behindCaptionPanel
            //
            this.behindCaptionPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.behindCaptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.behindCaptionPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.behindCaptionPanel.Location = new System.Drawing.Point(0, 150);
            this.behindCaptionPanel.Name = ("jdmGTIGZd");
            this.behindCaptionPanel.Size = new System.Drawing.Size(145, 55);
            this.behindCaptionPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.behindCaptionPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.behindCaptionPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.behindCaptionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.behindCaptionPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.behindCaptionPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.behindCaptionPanel.Style.GradientAngle = 90;
            this.behindCaptionPanel.TabIndex = 3;
            this.behindCaptionPanel.Text = ("After CALL on Flop BEHIND (Against 1 player)");
            //
            //vpipHeaderPanel
            //
            this.vpipHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.vpipHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.vpipHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vpipHeaderPanel.Location = new System.Drawing.Point(144, 42);
            this.vpipHeaderPanel.Name = ("cx");
            this.vpipHeaderPanel.Size = new System.Drawing.Size(96, 26);
            this.vpipHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vpipHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.vpipHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.vpipHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vpipHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.vpipHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.vpipHeaderPanel.Style.GradientAngle = 90;
            this.vpipHeaderPanel.TabIndex = 1;
            this.vpipHeaderPanel.Text = ("VPIP");
            //
            //pfrHeaderPanel
            //
            this.pfrHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.pfrHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pfrHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pfrHeaderPanel.Location = new System.Drawing.Point(239, 42);
            this.pfrHeaderPanel.Name = ("wPCmvnvmR");
            this.pfrHeaderPanel.Size = new System.Drawing.Size(113, 26);
            this.pfrHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pfrHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pfrHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.pfrHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pfrHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pfrHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pfrHeaderPanel.Style.GradientAngle = 90;
            this.pfrHeaderPanel.TabIndex = 2;
            this.pfrHeaderPanel.Text = ("PFR");
            //
            //vpipValuePanel
            //
            this.vpipValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.vpipValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.vpipValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vpipValuePanel.Location = new System.Drawing.Point(144, 67);
            this.vpipValuePanel.Name = ("kwKNGNOfk");
            this.vpipValuePanel.Size = new System.Drawing.Size(96, 27);
            this.vpipValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.vpipValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.vpipValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.vpipValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.vpipValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.vpipValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.vpipValuePanel.Style.GradientAngle = 90;
            this.vpipValuePanel.TabIndex = 2;
            //
            //pfrValuePanel
            //
            this.pfrValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.pfrValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.pfrValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pfrValuePanel.Location = new System.Drawing.Point(239, 67);
            this.pfrValuePanel.Name = ("cy");
            this.pfrValuePanel.Size = new System.Drawing.Size(113, 27);
            this.pfrValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pfrValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pfrValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.pfrValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pfrValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.pfrValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.pfrValuePanel.Style.GradientAngle = 90;
            this.pfrValuePanel.TabIndex = 3;
            //
            //afValuePanel
            //
            this.afValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.afValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.afValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.afValuePanel.Location = new System.Drawing.Point(351, 67);
            this.afValuePanel.Name = ("YAY06jxLE");
            this.afValuePanel.Size = new System.Drawing.Size(91, 27);
            this.afValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.afValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.afValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.afValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.afValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.afValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.afValuePanel.Style.GradientAngle = 90;
            this.afValuePanel.TabIndex = 5;
            //
            //afHeaderPanel
            //
            this.afHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.afHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.afHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.afHeaderPanel.Location = new System.Drawing.Point(351, 42);
            this.afHeaderPanel.Name = ("XwgLAMCkd");
            this.afHeaderPanel.Size = new System.Drawing.Size(91, 26);
            this.afHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.afHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.afHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.afHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.afHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.afHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.afHeaderPanel.Style.GradientAngle = 90;
            this.afHeaderPanel.TabIndex = 4;
            this.afHeaderPanel.Text = ("AF (+CB)");
            //
            //bbAfValuePanel
            //
            this.bbAfValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bbAfValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bbAfValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bbAfValuePanel.Location = new System.Drawing.Point(441, 67);
            this.bbAfValuePanel.Name = ("BQSR4gagE");
            this.bbAfValuePanel.Size = new System.Drawing.Size(88, 27);
            this.bbAfValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bbAfValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.bbAfValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.bbAfValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bbAfValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.bbAfValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.bbAfValuePanel.Style.GradientAngle = 90;
            this.bbAfValuePanel.TabIndex = 7;
            //
            //bbAfHeaderPanel
            //
            this.bbAfHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bbAfHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bbAfHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bbAfHeaderPanel.Location = new System.Drawing.Point(441, 42);
            this.bbAfHeaderPanel.Name = ("oHD9uM0W5");
            this.bbAfHeaderPanel.Size = new System.Drawing.Size(88, 26);
            this.bbAfHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bbAfHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.bbAfHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.bbAfHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.bbAfHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.bbAfHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.bbAfHeaderPanel.Style.GradientAngle = 90;
            this.bbAfHeaderPanel.TabIndex = 6;
            this.bbAfHeaderPanel.Text = ("BB/AF");
            //
            //positionFoldsPanel
            //
            this.positionFoldsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.positionFoldsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.positionFoldsPanel.Controls.Add(this.positionFoldsViewport);
            this.positionFoldsPanel.Controls.Add(this.positionScrollLeft);
            this.positionFoldsPanel.Controls.Add(this.positionScrollRight);
            this.positionFoldsPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.positionFoldsPanel.Location = new System.Drawing.Point(144, 94);
            this.positionFoldsPanel.Name = ("TwZhmwVDN");
            this.positionFoldsPanel.Size = new System.Drawing.Size(385, 57);
            this.positionFoldsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.positionFoldsPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.positionFoldsPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.positionFoldsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.positionFoldsPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.positionFoldsPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.positionFoldsPanel.Style.GradientAngle = 90;
            this.positionFoldsPanel.TabIndex = 2;
            //
            //positionFoldsViewport
            //
            this.positionFoldsViewport.CanvasColor = System.Drawing.SystemColors.Control;
            this.positionFoldsViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.positionFoldsViewport.Controls.Add(this.positionFoldsStrip);
            this.positionFoldsViewport.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.positionFoldsViewport.Location = new System.Drawing.Point(15, 4);
            this.positionFoldsViewport.Name = ("CrxatAn5N");
            this.positionFoldsViewport.Size = new System.Drawing.Size(355, 53);
            this.positionFoldsViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.positionFoldsViewport.Style.BackColor1.Color = System.Drawing.Color.White;
            this.positionFoldsViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.positionFoldsViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.positionFoldsViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.positionFoldsViewport.Style.GradientAngle = 90;
            this.positionFoldsViewport.TabIndex = 4;
            //
            //positionFoldsStrip
            //
            this.positionFoldsStrip.CanvasColor = System.Drawing.SystemColors.Control;
            this.positionFoldsStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.positionFoldsStrip.Controls.Add(this.positionLinkPicture);
            this.positionFoldsStrip.Controls.Add(this.positionToggle);
            this.positionFoldsStrip.Controls.Add(this.positionFoldLabel);
            this.positionFoldsStrip.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.positionFoldsStrip.Location = new System.Drawing.Point(-1, 1);
            this.positionFoldsStrip.Name = ("ToDBx6huY");
            this.positionFoldsStrip.Size = new System.Drawing.Size(355, 52);
            this.positionFoldsStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.positionFoldsStrip.Style.BackColor1.Color = System.Drawing.Color.White;
            this.positionFoldsStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.positionFoldsStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.positionFoldsStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.positionFoldsStrip.Style.GradientAngle = 90;
            this.positionFoldsStrip.TabIndex = 3;
            //
            //positionLinkPicture
            //
            this.positionLinkPicture.Image = ElbeNex.Properties.Resources.LoadBitmap084();
            this.positionLinkPicture.Location = new System.Drawing.Point(55, 26);
            this.positionLinkPicture.Name = ("jalp5YMPMS");
            this.positionLinkPicture.Size = new System.Drawing.Size(20, 20);
            this.positionLinkPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.positionLinkPicture.TabIndex = 2;
            this.positionLinkPicture.TabStop = false;
            this.positionLinkPicture.Visible = false;
            //
            //positionToggle
            //
            this.positionToggle.BackColor = System.Drawing.Color.Transparent;
            this.positionToggle.SetState(false);
            this.positionToggle.Location = new System.Drawing.Point(11, 39);
            this.positionToggle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.positionToggle.Name = ("vRBuTlgna");
            this.positionToggle.Size = new System.Drawing.Size(13, 13);
            this.positionToggle.TabIndex = 1;
            this.positionToggle.Visible = false;
            //
            //positionFoldLabel
            //
            this.positionFoldLabel.AutoSize = true;
            this.positionFoldLabel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.positionFoldLabel.Location = new System.Drawing.Point(1, 6);
            this.positionFoldLabel.Name = ("da");
            this.positionFoldLabel.Size = new System.Drawing.Size(37, 15);
            this.positionFoldLabel.TabIndex = 0;
            this.positionFoldLabel.Text = ("Fold:");
            this.positionFoldLabel.Visible = false;
            //
            //positionScrollLeft
            //
            this.positionScrollLeft.Image = ElbeNex.Properties.Resources.LoadBitmap070();
            this.positionScrollLeft.Location = new System.Drawing.Point(5, 24);
            this.positionScrollLeft.Name = ("FQNM5jJ3t");
            this.positionScrollLeft.Size = new System.Drawing.Size(7, 12);
            this.positionScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.positionScrollLeft.TabIndex = 4;
            this.positionScrollLeft.TabStop = false;
            this.positionScrollLeft.Visible = false;
            this.positionScrollLeft.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.positionScrollLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.positionScrollLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            this.positionScrollLeft.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            //
            //positionScrollRight
            //
            this.positionScrollRight.Image = ElbeNex.Properties.Resources.LoadBitmap088();
            this.positionScrollRight.Location = new System.Drawing.Point(373, 24);
            this.positionScrollRight.Name = ("bEv61llYt");
            this.positionScrollRight.Size = new System.Drawing.Size(7, 12);
            this.positionScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.positionScrollRight.TabIndex = 0;
            this.positionScrollRight.TabStop = false;
            this.positionScrollRight.Visible = false;
            this.positionScrollRight.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.positionScrollRight.Click += new System.EventHandler(ScrollArrow_Click);
            this.positionScrollRight.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.positionScrollRight.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            this.positionScrollRight.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            //
            //notesPanel
            //
            this.notesPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.notesPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.notesPanel.Controls.Add(this.notesScrollPanel);
            this.notesPanel.Controls.Add(this.nextNotePicture);
            this.notesPanel.Controls.Add(this.previousNotePicture);
            this.notesPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesPanel.Location = new System.Drawing.Point(144, 150);
            this.notesPanel.Name = ("mMivi4l4K");
            this.notesPanel.Size = new System.Drawing.Size(770, 55);
            this.notesPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.notesPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.notesPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.notesPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.notesPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.notesPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.notesPanel.Style.GradientAngle = 90;
            this.notesPanel.TabIndex = 4;
            //
            //notesScrollPanel
            //
            this.notesScrollPanel.AutoScroll = true;
            this.notesScrollPanel.Controls.Add(this.notesLabel);
            this.notesScrollPanel.Location = new System.Drawing.Point(23, 3);
            this.notesScrollPanel.Name = ("mLRpOfyfd5");
            this.notesScrollPanel.Size = new System.Drawing.Size(744, 49);
            this.notesScrollPanel.TabIndex = 11;
            //
            //notesLabel
            //
            this.notesLabel.AutoSize = true;
            this.notesLabel.Font = new System.Drawing.Font("Tahoma", 8.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notesLabel.Location = new System.Drawing.Point(0, 0);
            this.notesLabel.MaximumSize = new System.Drawing.Size(681, 0);
            this.notesLabel.Name = ("jlypYQ8xhI");
            this.notesLabel.Size = new System.Drawing.Size(0, 13);
            this.notesLabel.TabIndex = 0;
            //
            //nextNotePicture
            //
            this.nextNotePicture.Image = ElbeNex.Properties.Resources.LoadBitmap036();
            this.nextNotePicture.Location = new System.Drawing.Point(5, 31);
            this.nextNotePicture.Name = ("iICpn2850e");
            this.nextNotePicture.Size = new System.Drawing.Size(12, 7);
            this.nextNotePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nextNotePicture.TabIndex = 9;
            this.nextNotePicture.TabStop = false;
            this.nextNotePicture.Visible = false;
            this.nextNotePicture.MouseLeave += new System.EventHandler(NoteArrow_MouseLeave);
            this.nextNotePicture.MouseClick += new System.Windows.Forms.MouseEventHandler(NoteArrow_MouseClick);
            this.nextNotePicture.MouseEnter += new System.EventHandler(NoteArrow_MouseEnter);
            //
            //previousNotePicture
            //
            this.previousNotePicture.Image = ElbeNex.Properties.Resources.LoadBitmap104();
            this.previousNotePicture.Location = new System.Drawing.Point(5, 18);
            this.previousNotePicture.Name = ("HWUpAIrXcj");
            this.previousNotePicture.Size = new System.Drawing.Size(12, 7);
            this.previousNotePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.previousNotePicture.TabIndex = 8;
            this.previousNotePicture.TabStop = false;
            this.previousNotePicture.Visible = false;
            this.previousNotePicture.MouseLeave += new System.EventHandler(NoteArrow_MouseLeave);
            this.previousNotePicture.MouseClick += new System.Windows.Forms.MouseEventHandler(NoteArrow_MouseClick);
            this.previousNotePicture.MouseEnter += new System.EventHandler(NoteArrow_MouseEnter);
            //
            //behindFoldsPanel
            //
            this.behindFoldsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.behindFoldsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.behindFoldsPanel.Controls.Add(this.behindScrollRight);
            this.behindFoldsPanel.Controls.Add(this.behindScrollLeft);
            this.behindFoldsPanel.Controls.Add(this.behindFoldsViewport);
            this.behindFoldsPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.behindFoldsPanel.Location = new System.Drawing.Point(529, 94);
            this.behindFoldsPanel.Name = ("cz");
            this.behindFoldsPanel.Size = new System.Drawing.Size(385, 57);
            this.behindFoldsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.behindFoldsPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.behindFoldsPanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.behindFoldsPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.behindFoldsPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.behindFoldsPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.behindFoldsPanel.Style.GradientAngle = 90;
            this.behindFoldsPanel.TabIndex = 11;
            //
            //behindScrollRight
            //
            this.behindScrollRight.Image = ElbeNex.Properties.Resources.LoadBitmap088();
            this.behindScrollRight.Location = new System.Drawing.Point(373, 24);
            this.behindScrollRight.Name = ("upapl9mf1g");
            this.behindScrollRight.Size = new System.Drawing.Size(7, 12);
            this.behindScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.behindScrollRight.TabIndex = 7;
            this.behindScrollRight.TabStop = false;
            this.behindScrollRight.Visible = false;
            this.behindScrollRight.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.behindScrollRight.Click += new System.EventHandler(ScrollArrow_Click);
            this.behindScrollRight.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.behindScrollRight.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            this.behindScrollRight.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            //
            //behindScrollLeft
            //
            this.behindScrollLeft.Image = ElbeNex.Properties.Resources.LoadBitmap070();
            this.behindScrollLeft.Location = new System.Drawing.Point(5, 24);
            this.behindScrollLeft.Name = ("db");
            this.behindScrollLeft.Size = new System.Drawing.Size(7, 12);
            this.behindScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.behindScrollLeft.TabIndex = 6;
            this.behindScrollLeft.TabStop = false;
            this.behindScrollLeft.Visible = false;
            this.behindScrollLeft.MouseLeave += new System.EventHandler(ScrollArrow_MouseLeave);
            this.behindScrollLeft.Click += new System.EventHandler(ScrollArrow_Click);
            this.behindScrollLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseDown);
            this.behindScrollLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(ScrollArrow_MouseUp);
            this.behindScrollLeft.MouseEnter += new System.EventHandler(ScrollArrow_MouseEnter);
            //
            //behindFoldsViewport
            //
            this.behindFoldsViewport.CanvasColor = System.Drawing.SystemColors.Control;
            this.behindFoldsViewport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.behindFoldsViewport.Controls.Add(this.behindFoldsStrip);
            this.behindFoldsViewport.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.behindFoldsViewport.Location = new System.Drawing.Point(15, 4);
            this.behindFoldsViewport.Name = ("fg7cQ30hO");
            this.behindFoldsViewport.Size = new System.Drawing.Size(355, 53);
            this.behindFoldsViewport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.behindFoldsViewport.Style.BackColor1.Color = System.Drawing.Color.White;
            this.behindFoldsViewport.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.behindFoldsViewport.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.behindFoldsViewport.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.behindFoldsViewport.Style.GradientAngle = 90;
            this.behindFoldsViewport.TabIndex = 5;
            //
            //behindFoldsStrip
            //
            this.behindFoldsStrip.CanvasColor = System.Drawing.SystemColors.Control;
            this.behindFoldsStrip.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.behindFoldsStrip.Controls.Add(this.behindToggle);
            this.behindFoldsStrip.Controls.Add(this.behindFoldLabel);
            this.behindFoldsStrip.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.behindFoldsStrip.Location = new System.Drawing.Point(-2, 1);
            this.behindFoldsStrip.Name = ("I0rqnAEXA");
            this.behindFoldsStrip.Size = new System.Drawing.Size(355, 52);
            this.behindFoldsStrip.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.behindFoldsStrip.Style.BackColor1.Color = System.Drawing.Color.White;
            this.behindFoldsStrip.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.behindFoldsStrip.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.behindFoldsStrip.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.behindFoldsStrip.Style.GradientAngle = 90;
            this.behindFoldsStrip.TabIndex = 3;
            //
            //behindToggle
            //
            this.behindToggle.BackColor = System.Drawing.Color.Transparent;
            this.behindToggle.SetState(false);
            this.behindToggle.Location = new System.Drawing.Point(11, 39);
            this.behindToggle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.behindToggle.Name = ("CcMDQR8xp");
            this.behindToggle.Size = new System.Drawing.Size(13, 13);
            this.behindToggle.TabIndex = 1;
            this.behindToggle.Visible = false;
            //
            //behindFoldLabel
            //
            this.behindFoldLabel.AutoSize = true;
            this.behindFoldLabel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.behindFoldLabel.Location = new System.Drawing.Point(1, 6);
            this.behindFoldLabel.Name = ("PwqzDLiuC");
            this.behindFoldLabel.Size = new System.Drawing.Size(37, 15);
            this.behindFoldLabel.TabIndex = 0;
            this.behindFoldLabel.Text = ("Fold:");
            this.behindFoldLabel.Visible = false;
            //
            //handValuePanel
            //
            this.handValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.handValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.handValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.handValuePanel.Location = new System.Drawing.Point(798, 67);
            this.handValuePanel.Name = ("FLiChA1rt");
            this.handValuePanel.Size = new System.Drawing.Size(50, 27);
            this.handValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.handValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.handValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.handValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.handValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.handValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.handValuePanel.Style.GradientAngle = 90;
            this.handValuePanel.TabIndex = 18;
            //
            //loseValuePanel
            //
            this.loseValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.loseValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.loseValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loseValuePanel.Location = new System.Drawing.Point(679, 67);
            this.loseValuePanel.Name = ("MwdXW3pmO");
            this.loseValuePanel.Size = new System.Drawing.Size(64, 27);
            this.loseValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.loseValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.loseValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.loseValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.loseValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.loseValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.loseValuePanel.Style.GradientAngle = 90;
            this.loseValuePanel.TabIndex = 16;
            //
            //handHeaderPanel
            //
            this.handHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.handHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.handHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.handHeaderPanel.Location = new System.Drawing.Point(798, 42);
            this.handHeaderPanel.Name = ("KyM2G8UmB");
            this.handHeaderPanel.Size = new System.Drawing.Size(50, 26);
            this.handHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.handHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.handHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.handHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.handHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.handHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.handHeaderPanel.Style.GradientAngle = 90;
            this.handHeaderPanel.TabIndex = 17;
            this.handHeaderPanel.Text = ("HAND");
            //
            //equityValuePanel
            //
            this.equityValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.equityValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.equityValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equityValuePanel.Location = new System.Drawing.Point(586, 67);
            this.equityValuePanel.Name = ("dlcwsDZDb");
            this.equityValuePanel.Size = new System.Drawing.Size(94, 27);
            this.equityValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.equityValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.equityValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.equityValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.equityValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.equityValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.equityValuePanel.Style.GradientAngle = 90;
            this.equityValuePanel.TabIndex = 12;
            //
            //loseHeaderPanel
            //
            this.loseHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.loseHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.loseHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loseHeaderPanel.Location = new System.Drawing.Point(679, 42);
            this.loseHeaderPanel.Name = ("vxMtp4tGP");
            this.loseHeaderPanel.Size = new System.Drawing.Size(64, 26);
            this.loseHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.loseHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.loseHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.loseHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.loseHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.loseHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.loseHeaderPanel.Style.GradientAngle = 90;
            this.loseHeaderPanel.TabIndex = 14;
            this.loseHeaderPanel.Text = ("LOSE%");
            //
            //winValuePanel
            //
            this.winValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.winValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.winValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.winValuePanel.Location = new System.Drawing.Point(529, 67);
            this.winValuePanel.Name = ("QM2etwhJV");
            this.winValuePanel.Size = new System.Drawing.Size(58, 27);
            this.winValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.winValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.winValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.winValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.winValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.winValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.winValuePanel.Style.GradientAngle = 90;
            this.winValuePanel.TabIndex = 10;
            //
            //equityHeaderPanel
            //
            this.equityHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.equityHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.equityHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equityHeaderPanel.Location = new System.Drawing.Point(586, 42);
            this.equityHeaderPanel.Name = ("dcprHpiJl");
            this.equityHeaderPanel.Size = new System.Drawing.Size(94, 26);
            this.equityHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.equityHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.equityHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.equityHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.equityHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.equityHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.equityHeaderPanel.Style.GradientAngle = 90;
            this.equityHeaderPanel.TabIndex = 9;
            this.equityHeaderPanel.Text = ("Equity%");
            //
            //winHeaderPanel
            //
            this.winHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.winHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.winHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.winHeaderPanel.Location = new System.Drawing.Point(529, 42);
            this.winHeaderPanel.Name = ("uZYxw3DLP");
            this.winHeaderPanel.Size = new System.Drawing.Size(58, 26);
            this.winHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.winHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.winHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.winHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.winHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.winHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.winHeaderPanel.Style.GradientAngle = 90;
            this.winHeaderPanel.TabIndex = 8;
            this.winHeaderPanel.Text = ("WIN%");
            //
            //positionTitlePanel
            //
            this.positionTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.positionTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.positionTitlePanel.Controls.Add(this.infoPicture);
            this.positionTitlePanel.Font = new System.Drawing.Font("Tahoma", 10.50F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.positionTitlePanel.Location = new System.Drawing.Point(144, 0);
            this.positionTitlePanel.Name = ("AANk9HsFy");
            this.positionTitlePanel.Size = new System.Drawing.Size(385, 43);
            this.positionTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.positionTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.positionTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.positionTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.positionTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.positionTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.positionTitlePanel.Style.GradientAngle = 90;
            this.positionTitlePanel.TabIndex = 1;
            this.positionTitlePanel.Text = ("Overall Stats");
            //
            //infoPicture
            //
            this.infoPicture.Image = ElbeNex.Properties.Resources.LoadBitmap034();
            this.infoPicture.Location = new System.Drawing.Point(3, 13);
            this.infoPicture.Name = ("laIpoTwrSM");
            this.infoPicture.Size = new System.Drawing.Size(20, 20);
            this.infoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.infoPicture.TabIndex = 1;
            this.infoPicture.TabStop = false;
            this.infoPicture.MouseLeave += new System.EventHandler(InfoPicture_MouseLeave);
            this.infoPicture.Click += new System.EventHandler(InfoPicture_Click);
            this.infoPicture.MouseEnter += new System.EventHandler(InfoPicture_MouseEnter);
            //
            //behindTitlePanel
            //
            this.behindTitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.behindTitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.behindTitlePanel.Font = new System.Drawing.Font("Tahoma", 10.50F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.behindTitlePanel.Location = new System.Drawing.Point(529, 0);
            this.behindTitlePanel.Name = ("apZdNM2ec");
            this.behindTitlePanel.Size = new System.Drawing.Size(385, 43);
            this.behindTitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.behindTitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.behindTitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.behindTitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.behindTitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.behindTitlePanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.behindTitlePanel.Style.GradientAngle = 90;
            this.behindTitlePanel.TabIndex = 2;
            this.behindTitlePanel.Text = ("Hand/Stats Detail");
            //
            //positionCaptionPanel
            //
            this.positionCaptionPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.positionCaptionPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.positionCaptionPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.positionCaptionPanel.Location = new System.Drawing.Point(0, 93);
            this.positionCaptionPanel.Name = ("a4SpWC8pA4");
            this.positionCaptionPanel.Size = new System.Drawing.Size(145, 58);
            this.positionCaptionPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.positionCaptionPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.positionCaptionPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.positionCaptionPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.positionCaptionPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.positionCaptionPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.positionCaptionPanel.Style.GradientAngle = 90;
            this.positionCaptionPanel.Style.WordWrap = true;
            this.positionCaptionPanel.TabIndex = 3;
            this.positionCaptionPanel.Text = ("After CALL on FLOP IN POSITION (Against 1 player)\r\nDRILL:\r\nCheck decision and equi" +
                "ty strength to after THE FLOP\r\n+9% - +12% OPEN\r\n+13% - +16% LIMPER\r\n");
            //
            //evcomValuePanel
            //
            this.evcomValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.evcomValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.evcomValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.evcomValuePanel.Location = new System.Drawing.Point(742, 67);
            this.evcomValuePanel.Name = ("ckPpPy5WaU");
            this.evcomValuePanel.Size = new System.Drawing.Size(57, 27);
            this.evcomValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.evcomValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.evcomValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.evcomValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.evcomValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.evcomValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.evcomValuePanel.Style.GradientAngle = 90;
            this.evcomValuePanel.TabIndex = 20;
            //
            //evcomHeaderPanel
            //
            this.evcomHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.evcomHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.evcomHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.evcomHeaderPanel.Location = new System.Drawing.Point(742, 42);
            this.evcomHeaderPanel.Name = ("spBpiZmgh7");
            this.evcomHeaderPanel.Size = new System.Drawing.Size(57, 26);
            this.evcomHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.evcomHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.evcomHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.evcomHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.evcomHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.evcomHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.evcomHeaderPanel.Style.GradientAngle = 90;
            this.evcomHeaderPanel.TabIndex = 19;
            this.evcomHeaderPanel.Text = ("EVCOM");
            //
            //evcomXValuePanel
            //
            this.evcomXValuePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.evcomXValuePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.evcomXValuePanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.evcomXValuePanel.Location = new System.Drawing.Point(847, 67);
            this.evcomXValuePanel.Name = ("tDJpJsJpjr");
            this.evcomXValuePanel.Size = new System.Drawing.Size(67, 27);
            this.evcomXValuePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.evcomXValuePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.evcomXValuePanel.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this.evcomXValuePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.evcomXValuePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.evcomXValuePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.evcomXValuePanel.Style.GradientAngle = 90;
            this.evcomXValuePanel.TabIndex = 22;
            //
            //evcomXHeaderPanel
            //
            this.evcomXHeaderPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.evcomXHeaderPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.evcomXHeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.00F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.evcomXHeaderPanel.Location = new System.Drawing.Point(847, 42);
            this.evcomXHeaderPanel.Name = ("dc");
            this.evcomXHeaderPanel.Size = new System.Drawing.Size(67, 26);
            this.evcomXHeaderPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.evcomXHeaderPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.evcomXHeaderPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.evcomXHeaderPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.evcomXHeaderPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.evcomXHeaderPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.evcomXHeaderPanel.Style.GradientAngle = 90;
            this.evcomXHeaderPanel.TabIndex = 21;
            this.evcomXHeaderPanel.Text = ("EVCOM (x)");
            //
            //scrollTimer
            //
            this.scrollTimer.Tick += new System.EventHandler(ScrollTimer_Tick);
            //
            //StakeSummaryPanel
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.evcomXValuePanel);
            this.Controls.Add(this.evcomXHeaderPanel);
            this.Controls.Add(this.handHeaderPanel);
            this.Controls.Add(this.evcomValuePanel);
            this.Controls.Add(this.evcomHeaderPanel);
            this.Controls.Add(this.equityHeaderPanel);
            this.Controls.Add(this.positionCaptionPanel);
            this.Controls.Add(this.behindTitlePanel);
            this.Controls.Add(this.positionTitlePanel);
            this.Controls.Add(this.notesPanel);
            this.Controls.Add(this.handValuePanel);
            this.Controls.Add(this.loseValuePanel);
            this.Controls.Add(this.bbAfValuePanel);
            this.Controls.Add(this.equityValuePanel);
            this.Controls.Add(this.behindCaptionPanel);
            this.Controls.Add(this.loseHeaderPanel);
            this.Controls.Add(this.afValuePanel);
            this.Controls.Add(this.winValuePanel);
            this.Controls.Add(this.bbAfHeaderPanel);
            this.Controls.Add(this.pfrValuePanel);
            this.Controls.Add(this.winHeaderPanel);
            this.Controls.Add(this.afHeaderPanel);
            this.Controls.Add(this.vpipValuePanel);
            this.Controls.Add(this.pfrHeaderPanel);
            this.Controls.Add(this.vpipHeaderPanel);
            this.Controls.Add(this.situationPanel);
            this.Controls.Add(this.positionFoldsPanel);
            this.Controls.Add(this.behindFoldsPanel);
            this.Name = "t6On0KZVjx1kxQp8gC";
            this.Size = new System.Drawing.Size(914, 205);
            this.Load += new System.EventHandler(StakeSummaryPanel_Load);
            this.situationPanel.ResumeLayout(false);
            this.positionFoldsPanel.ResumeLayout(false);
            this.positionFoldsPanel.PerformLayout();
            this.positionFoldsViewport.ResumeLayout(false);
            this.positionFoldsStrip.ResumeLayout(false);
            this.positionFoldsStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.positionLinkPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionScrollLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionScrollRight)).EndInit();
            this.notesPanel.ResumeLayout(false);
            this.notesPanel.PerformLayout();
            this.notesScrollPanel.ResumeLayout(false);
            this.notesScrollPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nextNotePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.previousNotePicture)).EndInit();
            this.behindFoldsPanel.ResumeLayout(false);
            this.behindFoldsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behindScrollRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behindScrollLeft)).EndInit();
            this.behindFoldsViewport.ResumeLayout(false);
            this.behindFoldsStrip.ResumeLayout(false);
            this.behindFoldsStrip.PerformLayout();
            this.positionTitlePanel.ResumeLayout(false);
            this.positionTitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoPicture)).EndInit();
            this.ResumeLayout(false);
        }

        public StakeSummaryPanel()
        {
            components = null;
            random = new Random();
            scrollingPosition = false;
            scrollingForward = false;
            notes = new System.Collections.Generic.List<string>();
            noteIndex = 0;
            // Fields are reset before the controls exist; DoubleBuffered is set afterwards so the
            // control paints through an off-screen buffer.
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        internal void SetTooltipsActive(bool active)
        {
            // Affects only the shared tooltip; the per-link tooltips created in BuildFoldStrip are
            // separate instances and keep their own state.
            toolTip.Active = active;
        }

        private void SetInfoToolTip()
        {
            toolTip.SetToolTip(infoPicture, ("The 'N' after a data value indicates the number of hands viewed, or the hand count N."));
        }

        private void StakeSummaryPanel_Load(object sender, EventArgs e)
        {
            // ShowStake repeats the same check and returns without loading when IsRuntime is
            // false, so the call here only acts when that check passes.
            if (Guards.DesignModeChecker.IsRuntime(this))
            {
                ShowStake(true, null);
            }
            // Runs whether or not the runtime check passed, and replaces the longer caption text
            // set in InitializeComponent.
            positionCaptionPanel.Text = ("After CALL on FLOP IN POSITION (Against 1 player)") + Environment.NewLine + Environment.NewLine +
                ("DRILL:");
            SetInfoToolTip();
        }

        internal void ShowStake(bool refresh, ElbeNex.Stake stake)
        {
            if (!Guards.DesignModeChecker.IsRuntime(this)) return;
            // The first argument selects which configuration is loaded: true here for the position
            // side, false for the behind side.
            PokerStats.StatConfig positionStats = PokerStats.StatConfig.LoadConfig(true, false, refresh, stake, false);
            ShowStats(positionStats, null, true);
            PokerStats.StatConfig behindStats = PokerStats.StatConfig.LoadConfig(false, false, refresh, stake, false);
            // The behind pass receives positionStats as its baseline, so the position
            // configuration must be loaded first.
            ShowStats(behindStats, positionStats, false);
            if ((positionStats != null) || (behindStats != null))
            {
                // Notes come from the behind stats when they exist and otherwise from the position
                // stats.
                notes = PokerStats.StatConfig.GetSortedNamesFallback((behindStats == null) ? positionStats : behindStats);
                noteIndex = 0;
            }
            else
            {
                // noteIndex keeps its old value here, but ShowCurrentNote never reads it while the
                // list is empty.
                notes = new System.Collections.Generic.List<string>();
            }
            ShowCurrentNote();
        }

        /// <summary>
        /// Clears the strip, then lays out entries left to right starting from the template label's
        /// location (1,6), widening the strip as each entry is added.
        /// </summary>
        private void BuildFoldStrip(System.Collections.Generic.List<PokerRecords.AnalysisRecord> records, bool inPosition)
        {
            Panel strip = (inPosition ? positionFoldsStrip : behindFoldsStrip);
            Panel viewport = (inPosition ? positionFoldsViewport : behindFoldsViewport);
            strip.Width = 0;
            strip.SendToBack();
            strip.Controls.Clear();
            // The template label's Location is still readable after Controls.Clear, so it serves
            // as the origin for the first entry.
            int x = (inPosition ? positionFoldLabel.Location.X : behindFoldLabel.Location.X);
            int y = (inPosition ? positionFoldLabel.Location.Y : behindFoldLabel.Location.Y);
            for (int i = 0; i < records.Count; i++)
            {
                PokerRecords.AnalysisRecord record = records[i];
                // Records for which this check returns false are skipped and take no space in the
                // strip.
                if (!App.Shared.CertificateControl.mMivi4l4K(record.HeroCards)) continue;
                if (record.IsPreflop || record.IsAllIn)
                {
                    Label label = new Label();
                    label.Font = positionFoldLabel.Font;
                    label.AutoSize = true;
                    label.Text = record.HeroCards;
                    label.Location = new System.Drawing.Point(x, y);
                    strip.Controls.Add(label);
                    ToggleControls.ToggleIconButton toggle = new ToggleControls.ToggleIconButton();
                    // The toggle is centred under its label using integer division: a label at x=1
                    // that is 30 wide with a 13-wide toggle gives 1+15-6 = 10.
                    toggle.Location = new System.Drawing.Point(x + label.Width / 2 - toggle.Width / 2, y + 27);
                    toggle.Tag = record;
                    // SetState is called before StateChanged is subscribed, so setting the initial
                    // value is not routed to FoldToggle_StateChanged.
                    toggle.SetState(record.IsFolded);
                    toggle.StateChanged += new EventHandler(FoldToggle_StateChanged);
                    strip.Controls.Add(toggle);

                    // A link icon is added only for a non-empty string that parses as an absolute
                    // URI.
                    if ((record.QkhAmsinm != null) && (!record.QkhAmsinm.Equals("")) && (Uri.IsWellFormedUriString(record.QkhAmsinm, UriKind.Absolute)))
                    {
                        PictureBox picture = new PictureBox();
                        // One of three icons is chosen by checking whether the lowercased string
                        // contains either of two host substrings.
                        picture.Image = (record.QkhAmsinm.ToLower().Contains("homesite.example")) ? ElbeNex.Properties.Resources.LoadBitmap107() :
                            ((record.QkhAmsinm.ToLower().Contains("partnersite.example")) ? ElbeNex.Properties.Resources.LoadBitmap084() :
                            ElbeNex.Properties.Resources.LoadBitmap006());
                        picture.SizeMode = PictureBoxSizeMode.StretchImage;
                        picture.Size = new System.Drawing.Size(13, 13);
                        picture.Location = new System.Drawing.Point(x + label.Width + 2, y);
                        if (record.BoardCards != null)
                        {
                            // Each icon gets its own ToolTip, with delays copied from the shared
                            // one, that shows the board cards.
                            System.Windows.Forms.ToolTip linkToolTip = new System.Windows.Forms.ToolTip();
                            linkToolTip.AutomaticDelay = toolTip.AutomaticDelay;
                            linkToolTip.AutoPopDelay = toolTip.AutoPopDelay;
                            linkToolTip.SetToolTip(picture, record.BoardCards);
                        }
                        picture.Tag = record;
                        picture.Click += new EventHandler(LinkPicture_Click);
                        picture.MouseEnter += new EventHandler(LinkPicture_MouseEnter);
                        picture.MouseLeave += new EventHandler(LinkPicture_MouseLeave);
                        strip.Controls.Add(picture);
                        // The icon sits two pixels after the label, and x advances by 5 plus its
                        // width before the label width is added.
                        x += 5 + picture.Width;
                    }

                    // The 20-pixel gap is dropped only when i is the last index of records.
                    // Example: x=1 with a 30-wide label and no icon gives x=51, and the strip
                    // width becomes 51.
                    x += label.Width + ((i < records.Count - 1) ? 20 : 0);
                    strip.Width = x;
                }
            }
            // Arrows are recomputed only after the strip width is final.
            UpdateScrollArrows(inPosition);
        }

        private void LinkPicture_Click(object sender, EventArgs e)
        {
            // The record travels on the PictureBox Tag, set in BuildFoldStrip.
            PokerRecords.AnalysisRecord record = ((PictureBox)sender).Tag as PokerRecords.AnalysisRecord;
            if (record.QkhAmsinm != null)
            {
                string url = record.QkhAmsinm;
                ElbeNex.Mainf.ShowNote(url);
            }
        }

        private void LinkPicture_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void LinkPicture_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void FoldToggle_StateChanged(object sender, EventArgs e)
        {
            ToggleControls.ToggleIconButton toggle = (sender as ToggleControls.ToggleIconButton);
            PokerRecords.AnalysisRecord record = toggle.Tag as PokerRecords.AnalysisRecord;
            // The side is taken from the toggle's parent: true when the toggle sits in
            // positionFoldsStrip. The new IsOn state is passed along with the switch and stake
            // values from UCStep1.Instance.
            PokerStats.StatConfig.UpdateNodeValue(record.HeroCards, false, toggle.Parent.Equals(positionFoldsStrip),
                ElbeNex.UCStep1.Instance.maxSwitchOn, toggle.IsOn(), ElbeNex.UCStep1.Instance.currentStake);
        }

        private void UpdateScrollArrows(bool inPosition)
        {
            PictureBox rightArrow = (inPosition ? positionScrollRight : behindScrollRight);
            PictureBox leftArrow = (inPosition ? positionScrollLeft : behindScrollLeft);
            Panel strip = (inPosition ? positionFoldsStrip : behindFoldsStrip);
            Panel viewport = (inPosition ? positionFoldsViewport : behindFoldsViewport);
            // A strip 500 wide at Left 0 has Right 500, which exceeds the viewport width of 355,
            // so the right arrow shows; the left arrow shows whenever the strip has moved left of
            // 0.
            rightArrow.Visible = strip.Right > viewport.Width;
            leftArrow.Visible = strip.Left < 0;
        }

        /// <summary>
        /// Fills the four value cells for one side from Seats, Players, BuyIn and Limit, and
        /// appends Title after "N = ". Null stats blank the cells and empty the strip.
        /// </summary>
        private void ShowStats(PokerStats.StatConfig stats, PokerStats.StatConfig baseline, bool inPosition)
        {
            if (inPosition)
            {
                infoPicture.Visible = (stats != null);
                vpipValuePanel.Text = (stats == null) ? "" : stats.Seats.ToString();
                pfrValuePanel.Text = (stats == null) ? "" : stats.Players.ToString();
                afValuePanel.Text = (stats == null) ? "" : stats.BuyIn.ToString();
                bbAfValuePanel.Text = (stats == null) ? "" : stats.Limit.ToString();
                positionTitlePanel.Text = ("Overall Stats") + "   (After CALL on FLOP IN POSITION)    N = " + ((stats == null) ? "" : stats.Title);
            }
            else
            {
                winValuePanel.Text = (stats == null) ? "" : stats.Seats.ToString();
                equityValuePanel.Text = (stats == null) ? "" : stats.Players.ToString();
                loseValuePanel.Text = (stats == null) ? "" : stats.BuyIn.ToString();
                handValuePanel.Text = (stats == null) ? "" : stats.Limit.ToString();
                behindTitlePanel.Text = ("Overall Stats") + "   (After CALL on FLOP BEHIND)    N = " + ((stats == null) ? "" : stats.Title);
                // Both difference cells are cleared first, so they stay empty unless both
                // configurations loaded.
                evcomXValuePanel.Text = "";
                evcomValuePanel.Text = "";
                if ((baseline != null) && (stats != null))
                {
                    // Behind minus position, rounded to two places: a BuyIn of 5.237 against 3.1
                    // shows 2.14.
                    evcomValuePanel.Text = Math.Round(stats.BuyIn - baseline.BuyIn, 2).ToString();
                    evcomXValuePanel.Text = Math.Round(stats.Limit - baseline.Limit, 2).ToString();
                }
            }
            BuildFoldStrip((stats == null) ? new System.Collections.Generic.List<PokerRecords.AnalysisRecord>() : stats.Stats, inPosition);
        }

        /// <summary>
        /// A forward step moves the strip 80 pixels left. Example with width 500 in a 355 viewport:
        /// Left 0 goes to -80, then to -160 (Right 340), after which forward steps stop because
        /// Right is at most 355.
        /// </summary>
        private void ScrollStrip(bool inPosition, bool forward)
        {
            Panel strip = (inPosition ? positionFoldsStrip : behindFoldsStrip);
            Panel viewport = (inPosition ? positionFoldsViewport : behindFoldsViewport);
            // A backward step is refused once the left edge is at or right of 0.
            if ((!forward) && (strip.Location.X >= 0)) return;
            if ((forward) && (strip.Right <= viewport.Width)) return;
            strip.Location = new System.Drawing.Point(strip.Location.X + ((forward) ? -80 : 80), strip.Location.Y);
            // Keeps the left edge from moving past the viewport's width.
            if (strip.Left > viewport.Width) strip.Left = viewport.Width;
            if (viewport.Right < 0) strip.Left = -strip.Width;
            UpdateScrollArrows(inPosition);
        }

        private void ScrollArrow_Click(object sender, EventArgs e)
        {

        }

        private void ScrollArrow_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void ScrollArrow_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void ScrollArrow_MouseDown(object sender, MouseEventArgs e)
        {
            bool forward, positionStrip;
            // The right arrows mean forward and the position arrows select the left strip; the
            // first move happens on the first tick, not on mouse-down.
            forward = (sender.Equals(positionScrollRight) || sender.Equals(behindScrollRight));
            positionStrip = (sender.Equals(positionScrollLeft) || sender.Equals(positionScrollRight));
            scrollingForward = forward;
            scrollingPosition = positionStrip;
            scrollTimer.Start();
        }

        private void ScrollTimer_Tick(object sender, EventArgs e)
        {
            ScrollStrip(scrollingPosition, scrollingForward);
        }

        private void ScrollArrow_MouseUp(object sender, MouseEventArgs e)
        {
            // Stops any scroll regardless of which arrow is released.
            scrollTimer.Stop();
        }

        private void NoteArrow_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void NoteArrow_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// With three notes and noteIndex 2, the previous arrow shows and the next arrow hides
        /// because 3 &gt; 3 is false.
        /// </summary>
        private void ShowCurrentNote()
        {
            if (notes.Count == 0)
            {
                nextNotePicture.Visible = previousNotePicture.Visible = false;
                notesLabel.Text = "";
                notesScrollPanel.Refresh();
                // An empty list hides the whole notes area, not just the text.
                notesScrollPanel.Hide();
            }
            else
            {
                notesScrollPanel.Show();
                ShowNoteText(notes[noteIndex]);
                previousNotePicture.Visible = (noteIndex > 0);
                nextNotePicture.Visible = (notes.Count > noteIndex + 1);
            }
        }

        private void ShowNoteText(string text)
        {
            notesLabel.Text = text;
            // Each newly shown note starts scrolled to the top.
            notesScrollPanel.VerticalScroll.Value = 0;
            notesScrollPanel.Refresh();
        }

        private void NoteArrow_MouseClick(object sender, MouseEventArgs e)
        {
            // An arrow is visible only when its move stays in range, so clicks cannot push
            // noteIndex outside the list.
            if (sender == nextNotePicture)
            {
                noteIndex++;
            }
            else
            {
                noteIndex--;
            }
            ShowCurrentNote();
        }

        private void InfoPicture_Click(object sender, EventArgs e)
        {
            // The stake configuration is written before step 3 is loaded through UCStep1.Instance.
            SettingsStore.StakeSettingsStorage.WriteStakeConfig(false, ElbeNex.UCStep1.Instance.maxSwitchOn, ElbeNex.UCStep1.Instance.currentStake);
            ElbeNex.UCStep1.Instance.LoadStep(false, 3);
        }

        private void InfoPicture_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        private void InfoPicture_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

    }
}
