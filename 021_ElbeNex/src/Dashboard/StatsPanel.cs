/*
 * Shows two side-by-side sets of statistics from StatConfig: the first is loaded with the hero
 * flag true, the second with it false. For each set it fills the header cells and builds a
 * horizontal strip of labelled records, each with a toggle and sometimes a link icon. LoadStats is
 * the entry point. It fills the hero side first, because the other side's difference cells need
 * the hero values. Holding an arrow starts timer1, which steps a strip by 80 px through
 * MoveScrollableStatsPanel until release. The up and down arrows page the description text through
 * pokerRangeText, using self as the current index.
 */
using ChartDashboard;
using DevComponents.DotNetBar;
using ElbeNex;
using PokerStats;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ToggleControls;

namespace Dashboard
{
    class StatsPanel : UserControl
    {
        #region Globals

        /// <summary>
        /// Owns toolTip1 and timer1, which were created with it, so Dispose frees them along with
        /// the control.
        /// </summary>
        private IContainer components = null;

        #region Panels

        private PanelEx panel2;
        private PanelEx panel3;
        private PanelEx panel4;
        private PanelEx panel5;
        private PanelEx panel11;
        private PanelEx panel12;
        private PanelEx panel15;
        private PanelEx panel16;
        private PanelEx panel17;
        private PanelEx panel18;
        private PanelEx panel20;
        private PanelEx panel22;
        private PanelEx panel23;
        private PanelEx panel29;
        private PanelEx panel21;
        private PanelEx panel19;
        private PanelEx panel6;
        private PanelEx panel7;
        private PanelEx panel8;
        private PanelEx panel9;
        private PanelEx panelEx4;
        private PanelEx panelEx5;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private PanelEx panelEx6;
        private PanelEx panelEx7;

        #endregion Panels

        #region Buttons

        private Label label2;
        private Label label11;

        private PanelEx addToHand;

        #endregion Buttons

        #region Images

        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PanelEx panel26;
        private PanelEx panel25;
        private PanelEx panel24;
        private ToggleIconButton toggleIconButton1;
        private ToggleIconButton toggleIconButton2;
        private Label label3;
        private Label label4;
        private Splitter splitter1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox5;
        private Label label5;
        private PictureBox pictureBox10;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PanelEx panel30;
        #endregion Images

        private ToolTip toolTip1;
        private Timer timer1;

        private Random myRand;

        /// <summary>
        /// scrollHeroStats and scrollRight are written by MoveStartListener and read by each timer1
        /// tick, so they pick the strip and direction for as long as the arrow is held.
        /// </summary>
        private bool scrollHeroStats;
        private bool scrollRight;
        private Panel txtDescripiton;

        /// <summary>
        /// Description entries paged by the up and down arrows; it is replaced on each LoadStats
        /// call and is empty when neither side has a config.
        /// </summary>
        private List<string> pokerRangeText;
        /// <summary>
        /// Index into pokerRangeText for the entry on display; arrow visibility keeps it between 0
        /// and Count - 1.
        /// </summary>
        private int self;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a font in the control's own family at a point size, with character set 0, so
        /// every cell shares one typeface and only the size and weight vary.
        /// </summary>
        private Font CreateFont(float size, FontStyle style)
        {
            return new Font(Font.FontFamily, size, style, GraphicsUnit.Point, 0);
        }

        /// <summary>
        /// Gives each cell a vertical (90 degree) gradient from white to backColor2 with centred
        /// text. The border colour is always set to black, but a single-line border is drawn only
        /// when border is true; the strip panels pass false.
        /// </summary>
        private static void ApplyPanelStyle(PanelEx panel, Color backColor2, Color foreColor, bool border)
        {
            panel.CanvasColor = SystemColors.Control;
            panel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            panel.Style.Alignment = StringAlignment.Center;
            panel.Style.BackColor1.Color = Color.White;
            panel.Style.BackColor2.Color = backColor2;
            if (border)
            {
                panel.Style.Border = eBorderType.SingleLine;
            }
            panel.Style.BorderColor.Color = Color.Black;
            panel.Style.ForeColor.Color = foreColor;
            panel.Style.GradientAngle = 90;
        }

        /// <summary>
        /// Lays out a 914 x 205 grid. The left column holds a header, the strip and the description
        /// area. Bold Silver cells at y 42 act as column captions over Gainsboro value cells at y
        /// 67. The two strip containers sit side by side at y 94, and the description area spans
        /// the width at y 150. label11 and label2 start hidden and serve only as position and font
        /// templates for the generated strip labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new DevComponents.DotNetBar.PanelEx();
            this.label3 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new DevComponents.DotNetBar.PanelEx();
            this.panel4 = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new DevComponents.DotNetBar.PanelEx();
            this.panel16 = new DevComponents.DotNetBar.PanelEx();
            this.panel17 = new DevComponents.DotNetBar.PanelEx();
            this.panel18 = new DevComponents.DotNetBar.PanelEx();
            this.panel7 = new DevComponents.DotNetBar.PanelEx();
            this.panel20 = new DevComponents.DotNetBar.PanelEx();
            this.panel8 = new DevComponents.DotNetBar.PanelEx();
            this.panel9 = new DevComponents.DotNetBar.PanelEx();
            this.panel25 = new DevComponents.DotNetBar.PanelEx();
            this.panel26 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toggleIconButton1 = new ToggleControls.ToggleIconButton();
            this.label11 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.panel22 = new DevComponents.DotNetBar.PanelEx();
            this.txtDescripiton = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.panel24 = new DevComponents.DotNetBar.PanelEx();
            this.panel30 = new DevComponents.DotNetBar.PanelEx();
            this.toggleIconButton2 = new ToggleControls.ToggleIconButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel29 = new DevComponents.DotNetBar.PanelEx();
            this.panel23 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panel15 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panel11 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel12 = new DevComponents.DotNetBar.PanelEx();
            this.addToHand = new DevComponents.DotNetBar.PanelEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.panel21 = new DevComponents.DotNetBar.PanelEx();
            this.panel19 = new DevComponents.DotNetBar.PanelEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.panel22.SuspendLayout();
            this.txtDescripiton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel24.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.splitter1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Font = CreateFont(10.5F, FontStyle.Bold);
            this.panel2.Location = new System.Drawing.Point(0, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(145, 52);
            ApplyPanelStyle(this.panel2, Color.Silver, Color.DarkRed, true);
            this.panel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Font = CreateFont(10.2F, FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(0, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(145, 23);
            this.label3.TabIndex = 2;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Gray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 25);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(145, 1);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.ForeColor = System.Drawing.Color.DarkRed;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(145, 25);
            this.label4.TabIndex = 0;
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Font = CreateFont(9F, FontStyle.Bold);
            this.panel3.Location = new System.Drawing.Point(0, 150);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(145, 55);
            ApplyPanelStyle(this.panel3, Color.Silver, Color.Black, true);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Font = CreateFont(9F, FontStyle.Bold);
            this.panel4.Location = new System.Drawing.Point(144, 42);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(96, 26);
            ApplyPanelStyle(this.panel4, Color.Silver, Color.Black, true);
            this.panel4.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Font = CreateFont(9F, FontStyle.Bold);
            this.panel6.Location = new System.Drawing.Point(239, 42);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(113, 26);
            ApplyPanelStyle(this.panel6, Color.Silver, Color.Black, true);
            this.panel6.TabIndex = 2;
            // 
            // panel16
            // 
            this.panel16.Font = CreateFont(9F, FontStyle.Regular);
            this.panel16.Location = new System.Drawing.Point(144, 67);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(96, 27);
            ApplyPanelStyle(this.panel16, Color.Gainsboro, Color.Black, true);
            this.panel16.TabIndex = 2;
            // 
            // panel17
            // 
            this.panel17.Font = CreateFont(9F, FontStyle.Regular);
            this.panel17.Location = new System.Drawing.Point(239, 67);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(113, 27);
            ApplyPanelStyle(this.panel17, Color.Gainsboro, Color.Black, true);
            this.panel17.TabIndex = 3;
            // 
            // panel18
            // 
            this.panel18.Font = CreateFont(9F, FontStyle.Regular);
            this.panel18.Location = new System.Drawing.Point(351, 67);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(91, 27);
            ApplyPanelStyle(this.panel18, Color.Gainsboro, Color.Black, true);
            this.panel18.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.Font = CreateFont(9F, FontStyle.Bold);
            this.panel7.Location = new System.Drawing.Point(351, 42);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(91, 26);
            ApplyPanelStyle(this.panel7, Color.Silver, Color.Black, true);
            this.panel7.TabIndex = 4;
            // 
            // panel20
            // 
            this.panel20.Font = CreateFont(9F, FontStyle.Regular);
            this.panel20.Location = new System.Drawing.Point(441, 67);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(88, 27);
            ApplyPanelStyle(this.panel20, Color.Gainsboro, Color.Black, true);
            this.panel20.TabIndex = 7;
            // 
            // panel8
            // 
            this.panel8.Font = CreateFont(9F, FontStyle.Bold);
            this.panel8.Location = new System.Drawing.Point(441, 42);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(88, 26);
            ApplyPanelStyle(this.panel8, Color.Silver, Color.Black, true);
            this.panel8.TabIndex = 6;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel25);
            this.panel9.Controls.Add(this.pictureBox6);
            this.panel9.Controls.Add(this.pictureBox5);
            this.panel9.Font = CreateFont(9F, FontStyle.Bold);
            this.panel9.Location = new System.Drawing.Point(144, 94);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(385, 57);
            ApplyPanelStyle(this.panel9, Color.Gainsboro, Color.Black, true);
            this.panel9.TabIndex = 2;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.panel26);
            this.panel25.Font = CreateFont(9F, FontStyle.Bold);
            this.panel25.Location = new System.Drawing.Point(15, 4);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(355, 53);
            ApplyPanelStyle(this.panel25, Color.Gainsboro, Color.Black, false);
            this.panel25.TabIndex = 4;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.pictureBox1);
            this.panel26.Controls.Add(this.toggleIconButton1);
            this.panel26.Controls.Add(this.label11);
            this.panel26.Font = CreateFont(9F, FontStyle.Bold);
            this.panel26.Location = new System.Drawing.Point(-1, 1);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(355, 52);
            ApplyPanelStyle(this.panel26, Color.Gainsboro, Color.Black, false);
            this.panel26.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ElbeNex.Properties.Resources.LoadBitmap107();
            this.pictureBox1.Location = new System.Drawing.Point(55, 22);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // toggleIconButton1
            // 
            this.toggleIconButton1.BackColor = System.Drawing.Color.Transparent;
            this.toggleIconButton1.SetState(false);
            this.toggleIconButton1.Location = new System.Drawing.Point(16, 35);
            this.toggleIconButton1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toggleIconButton1.Name = "toggleIconButton1";
            this.toggleIconButton1.Size = new System.Drawing.Size(13, 13);
            this.toggleIconButton1.TabIndex = 1;
            this.toggleIconButton1.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = CreateFont(9F, FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(6, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 15);
            this.label11.TabIndex = 0;
            this.label11.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ElbeNex.Properties.Resources.LoadBitmap070();
            this.pictureBox6.Location = new System.Drawing.Point(5, 24);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(7, 12);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox6.TabIndex = 4;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Visible = false;
            this.pictureBox6.MouseLeave += new System.EventHandler(this.MoveRightGoLeft_Leave);
            this.pictureBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveStartListener);
            this.pictureBox6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveEndListener);
            this.pictureBox6.MouseEnter += new System.EventHandler(this.MoveRightGoLeft_Enter);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ElbeNex.Properties.Resources.LoadBitmap088();
            this.pictureBox5.Location = new System.Drawing.Point(373, 24);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(7, 12);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            this.pictureBox5.MouseLeave += new System.EventHandler(this.MoveRightGoLeft_Leave);
            this.pictureBox5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveStartListener);
            this.pictureBox5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveEndListener);
            this.pictureBox5.MouseEnter += new System.EventHandler(this.MoveRightGoLeft_Enter);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.txtDescripiton);
            this.panel22.Controls.Add(this.pictureBox7);
            this.panel22.Controls.Add(this.pictureBox10);
            this.panel22.Font = CreateFont(9F, FontStyle.Bold);
            this.panel22.Location = new System.Drawing.Point(144, 150);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(770, 55);
            ApplyPanelStyle(this.panel22, Color.Gainsboro, Color.Black, true);
            this.panel22.TabIndex = 4;
            // 
            // txtDescripiton
            // 
            this.txtDescripiton.AutoScroll = true;
            this.txtDescripiton.Controls.Add(this.label5);
            this.txtDescripiton.Location = new System.Drawing.Point(23, 3);
            this.txtDescripiton.Name = "txtDescripiton";
            this.txtDescripiton.Size = new System.Drawing.Size(744, 49);
            this.txtDescripiton.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = CreateFont(8F, FontStyle.Regular);
            this.label5.Location = new System.Drawing.Point(0, 0);
            this.label5.MaximumSize = new System.Drawing.Size(681, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(0, 13);
            this.label5.TabIndex = 0;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ElbeNex.Properties.Resources.LoadBitmap036();
            this.pictureBox7.Location = new System.Drawing.Point(5, 31);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(12, 7);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox7.TabIndex = 9;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            this.pictureBox7.MouseLeave += new System.EventHandler(this.DescriptionArrow_MouseLeave);
            this.pictureBox7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DescriptionNavigate_Click);
            this.pictureBox7.MouseEnter += new System.EventHandler(this.DescriptionArrow_MouseEnter);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ElbeNex.Properties.Resources.LoadBitmap104();
            this.pictureBox10.Location = new System.Drawing.Point(5, 18);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(12, 7);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox10.TabIndex = 8;
            this.pictureBox10.TabStop = false;
            this.pictureBox10.Visible = false;
            this.pictureBox10.MouseLeave += new System.EventHandler(this.DescriptionArrow_MouseLeave);
            this.pictureBox10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DescriptionNavigate_Click);
            this.pictureBox10.MouseEnter += new System.EventHandler(this.DescriptionArrow_MouseEnter);
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.pictureBox4);
            this.panelEx1.Controls.Add(this.pictureBox3);
            this.panelEx1.Controls.Add(this.panel24);
            this.panelEx1.Font = CreateFont(9F, FontStyle.Bold);
            this.panelEx1.Location = new System.Drawing.Point(529, 94);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(385, 57);
            ApplyPanelStyle(this.panelEx1, Color.Gainsboro, Color.Black, true);
            this.panelEx1.TabIndex = 11;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ElbeNex.Properties.Resources.LoadBitmap088();
            this.pictureBox4.Location = new System.Drawing.Point(373, 24);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(7, 12);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 7;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Visible = false;
            this.pictureBox4.MouseLeave += new System.EventHandler(this.MoveRightGoLeft_Leave);
            this.pictureBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveStartListener);
            this.pictureBox4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveEndListener);
            this.pictureBox4.MouseEnter += new System.EventHandler(this.MoveRightGoLeft_Enter);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ElbeNex.Properties.Resources.LoadBitmap070();
            this.pictureBox3.Location = new System.Drawing.Point(5, 24);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(7, 12);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            this.pictureBox3.MouseLeave += new System.EventHandler(this.MoveRightGoLeft_Leave);
            this.pictureBox3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveStartListener);
            this.pictureBox3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MoveEndListener);
            this.pictureBox3.MouseEnter += new System.EventHandler(this.MoveRightGoLeft_Enter);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.panel30);
            this.panel24.Font = CreateFont(9F, FontStyle.Bold);
            this.panel24.Location = new System.Drawing.Point(15, 4);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(355, 53);
            ApplyPanelStyle(this.panel24, Color.Gainsboro, Color.Black, false);
            this.panel24.TabIndex = 5;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.toggleIconButton2);
            this.panel30.Controls.Add(this.label2);
            this.panel30.Font = CreateFont(9F, FontStyle.Bold);
            this.panel30.Location = new System.Drawing.Point(-1, 1);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(355, 52);
            ApplyPanelStyle(this.panel30, Color.Gainsboro, Color.Black, false);
            this.panel30.TabIndex = 3;
            // 
            // toggleIconButton2
            // 
            this.toggleIconButton2.BackColor = System.Drawing.Color.Transparent;
            this.toggleIconButton2.SetState(false);
            this.toggleIconButton2.Location = new System.Drawing.Point(11, 35);
            this.toggleIconButton2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.toggleIconButton2.Name = "toggleIconButton2";
            this.toggleIconButton2.Size = new System.Drawing.Size(13, 13);
            this.toggleIconButton2.TabIndex = 1;
            this.toggleIconButton2.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = CreateFont(9F, FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(1, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 15);
            this.label2.TabIndex = 0;
            this.label2.Visible = false;
            // 
            // panel29
            // 
            this.panel29.Font = CreateFont(9F, FontStyle.Regular);
            this.panel29.Location = new System.Drawing.Point(798, 67);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(50, 27);
            ApplyPanelStyle(this.panel29, Color.Gainsboro, Color.Black, true);
            this.panel29.TabIndex = 18;
            // 
            // panel23
            // 
            this.panel23.Font = CreateFont(9F, FontStyle.Regular);
            this.panel23.Location = new System.Drawing.Point(679, 67);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(64, 27);
            ApplyPanelStyle(this.panel23, Color.Gainsboro, Color.Black, true);
            this.panel23.TabIndex = 16;
            // 
            // panelEx2
            // 
            this.panelEx2.Font = CreateFont(9F, FontStyle.Bold);
            this.panelEx2.Location = new System.Drawing.Point(798, 42);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(50, 26);
            ApplyPanelStyle(this.panelEx2, Color.Silver, Color.Black, true);
            this.panelEx2.TabIndex = 17;
            // 
            // panel15
            // 
            this.panel15.Font = CreateFont(9F, FontStyle.Regular);
            this.panel15.Location = new System.Drawing.Point(586, 67);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(94, 27);
            ApplyPanelStyle(this.panel15, Color.Gainsboro, Color.Black, true);
            this.panel15.TabIndex = 12;
            // 
            // panelEx3
            // 
            this.panelEx3.Font = CreateFont(9F, FontStyle.Bold);
            this.panelEx3.Location = new System.Drawing.Point(679, 42);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(64, 26);
            ApplyPanelStyle(this.panelEx3, Color.Silver, Color.Black, true);
            this.panelEx3.TabIndex = 14;
            // 
            // panel11
            // 
            this.panel11.Font = CreateFont(9F, FontStyle.Regular);
            this.panel11.Location = new System.Drawing.Point(529, 67);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(58, 27);
            ApplyPanelStyle(this.panel11, Color.Gainsboro, Color.Black, true);
            this.panel11.TabIndex = 10;
            // 
            // panelEx4
            // 
            this.panelEx4.Font = CreateFont(9F, FontStyle.Bold);
            this.panelEx4.Location = new System.Drawing.Point(586, 42);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(94, 26);
            ApplyPanelStyle(this.panelEx4, Color.Silver, Color.Black, true);
            this.panelEx4.TabIndex = 9;
            // 
            // panelEx5
            // 
            this.panelEx5.Font = CreateFont(9F, FontStyle.Bold);
            this.panelEx5.Location = new System.Drawing.Point(529, 42);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(58, 26);
            ApplyPanelStyle(this.panelEx5, Color.Silver, Color.Black, true);
            this.panelEx5.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Font = CreateFont(10.5F, FontStyle.Bold);
            this.panel5.Location = new System.Drawing.Point(144, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(385, 43);
            ApplyPanelStyle(this.panel5, Color.Silver, Color.DarkRed, true);
            this.panel5.TabIndex = 1;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ElbeNex.Properties.Resources.LoadBitmap034();
            this.pictureBox2.Location = new System.Drawing.Point(3, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new System.EventHandler(this.addToHand_Leave);
            this.pictureBox2.Click += new System.EventHandler(this.addToHand_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.addToHand_Enter);
            // 
            // panel12
            // 
            this.panel12.Font = CreateFont(10.5F, FontStyle.Bold);
            this.panel12.Location = new System.Drawing.Point(529, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(385, 43);
            ApplyPanelStyle(this.panel12, Color.Silver, Color.DarkRed, true);
            this.panel12.TabIndex = 2;
            // 
            // addToHand
            // 
            this.addToHand.Font = CreateFont(9F, FontStyle.Bold);
            this.addToHand.Location = new System.Drawing.Point(0, 93);
            this.addToHand.Name = "addToHand";
            this.addToHand.Size = new System.Drawing.Size(145, 58);
            ApplyPanelStyle(this.addToHand, Color.Silver, Color.Black, true);
            this.addToHand.Style.WordWrap = true;
            this.addToHand.TabIndex = 2;
            // 
            // panelEx6
            // 
            this.panelEx6.Font = CreateFont(9F, FontStyle.Bold);
            this.panelEx6.Location = new System.Drawing.Point(742, 42);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(57, 26);
            ApplyPanelStyle(this.panelEx6, Color.Silver, Color.Black, true);
            this.panelEx6.TabIndex = 15;
            // 
            // panelEx7
            // 
            this.panelEx7.Font = CreateFont(9F, FontStyle.Bold);
            this.panelEx7.Location = new System.Drawing.Point(847, 42);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(67, 26);
            ApplyPanelStyle(this.panelEx7, Color.Silver, Color.Black, true);
            this.panelEx7.TabIndex = 18;
            // 
            // panel21
            // 
            this.panel21.Font = CreateFont(9F, FontStyle.Regular);
            this.panel21.Location = new System.Drawing.Point(742, 67);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(57, 27);
            ApplyPanelStyle(this.panel21, Color.Gainsboro, Color.Black, true);
            this.panel21.TabIndex = 17;
            // 
            // panel19
            // 
            this.panel19.Font = CreateFont(9F, FontStyle.Regular);
            this.panel19.Location = new System.Drawing.Point(847, 67);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(67, 27);
            ApplyPanelStyle(this.panel19, Color.Gainsboro, Color.Black, true);
            this.panel19.TabIndex = 19;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // StatsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.panel21);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx6);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel22);
            this.Controls.Add(this.panel29);
            this.Controls.Add(this.panel23);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panel20);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.addToHand);
            this.Name = "StatsPanel";
            this.Size = new System.Drawing.Size(914, 205);
            this.Load += new System.EventHandler(this.StatsPanel_Load);
            this.panel2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.txtDescripiton.ResumeLayout(false);
            this.txtDescripiton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel24.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion Globals

        #region Constructor
        /// <summary>
        /// DoubleBuffered makes the control paint through an off-screen buffer while the strips are
        /// moved during scrolling.
        /// </summary>
        public StatsPanel()
        {

            InitializeComponent();

            myRand = new Random();

            scrollHeroStats = false;
            scrollRight = false;
            pokerRangeText = new List<string>();
            self = 0;
            DoubleBuffered = true;

            
        }
        #endregion

        #region Main Functions
        /// <summary>
        /// At design time only the Add Action text and the tooltip are set; stats load only when
        /// the runtime check passes, with the first flag true and no stake.
        /// </summary>
        private void StatsPanel_Load(object sender, EventArgs e)
        {
            if (Guards.DesignModeChecker.IsRuntime(this))
            {
                LoadStats(true, null);
            }
            addToHand.Text = "Add Action" + Environment.NewLine + Environment.NewLine + "To Hand";   
            setToolTip();
        }

        /// <summary>
        /// Has the same runtime guard as StatsPanel_Load, so callers can invoke it directly without
        /// triggering config loading in the designer.
        /// </summary>
        internal void LoadStats(bool uh, Stake stake)
        {
            if (!Guards.DesignModeChecker.IsRuntime(this))
            {
                return;
            }

            // The hero side must be filled before the other side, because its config is passed to
            // the second UpdateStatsPanel call to compute the difference cells.
            StatConfig heroStats = StatConfig.LoadConfig(true, true, uh, stake, false);
            UpdateStatsPanel(heroStats, null, true);

            StatConfig villianStats = StatConfig.LoadConfig(false, true, uh, stake, false);
            UpdateStatsPanel(villianStats, heroStats, false);

            if (heroStats != null || villianStats != null)
            {
                // The description list comes from the second config when it exists and falls back
                // to the hero config; paging restarts at the first entry.
                pokerRangeText = StatConfig.GetSortedNames(villianStats == null ? heroStats : villianStats);
                self = 0;
            }
            else
            {
                pokerRangeText = new List<string>();
            }

            setDesriptionNavigate();
        }

        /// <summary>
        /// Turns every tooltip registered on toolTip1 on or off at once. Tooltips created per link
        /// icon in AddStatsInfoToPanels are separate objects and are not affected.
        /// </summary>
        internal void SetHintActive(bool val)
        {
            toolTip1.Active = val;
        }
        #region setToolTip

        private void setToolTip()
        {
            toolTip1.SetToolTip(pictureBox2, "Add Action To Hand, Go To Previous Street And Add Action To It!");
        }
        #endregion
        /// <summary>
        /// Rebuilds one strip from scratch. Width is reset to 0 and the panel is cleared first, so
        /// an empty list leaves a zero-width strip and both scroll arrows hidden.
        /// </summary>
        private void AddStatsInfoToPanels(List<PokerRecords.AnalysisRecord> statsInfos, bool heroStats)
        {
            Panel statsPanel = heroStats ? panel26 : panel30 ;
            statsPanel.Width = 0;
            statsPanel.SendToBack();
            statsPanel.Controls.Clear();

            // Clear() has just removed label11 or label2 from the strip, but their stored Location
            // and Font still serve as the starting point and style for the new labels.
            int leftLocation = heroStats ? label11.Location.X : label2.Location.X;
            int topLocation = heroStats ? label11.Location.Y : label2.Location.Y;

            for (int i = 0; i < statsInfos.Count; i++)
            {
                PokerRecords.AnalysisRecord statsInfo = statsInfos[i];
                if (!ChartDashboardControl.IsNameAllowed(statsInfo.HeroCards))
                {
                    continue;
                }
                // Only records that are all-in or preflop get a label. Like the name filter above,
                // a skipped record takes no space in the strip.
                if (!statsInfo.IsAllIn && !statsInfo.IsPreflop)
                {
                    continue;
                }

                Label label = new Label();
                label.Font = label11.Font;
                label.AutoSize = true;
                label.Text = statsInfo.HeroCards;
                label.Location = new Point(leftLocation, topLocation);
                statsPanel.Controls.Add(label);
                
                 ToggleIconButton cb = new ToggleIconButton();
                    // Centres the toggle 27 px below its label; with the label at x 6 and 40 px
                    // wide and a 13 px toggle, it lands at 6 + 20 - 6 = 20.
                    cb.Location = new Point(leftLocation + label.Width / 2 - cb.Width / 2, topLocation + 27);
                    cb.Tag= statsInfo;
                    cb.SetState(statsInfo.IsFolded);
                    cb.StateChanged += CheckBox_onChangeListener;
                    statsPanel.Controls.Add(cb);


                // A link icon is added only for a non-empty, absolute, well-formed URI; substring
                // checks on the lower-cased value choose one of three icons.
                if (statsInfo.QkhAmsinm != null && !statsInfo.QkhAmsinm.Equals("") && Uri.IsWellFormedUriString(statsInfo.QkhAmsinm, UriKind.Absolute))
                {
                    PictureBox pictureBox = new PictureBox();
                    pictureBox.Image = (statsInfo.QkhAmsinm.ToLower().Contains("twoplustwo")) ? ElbeNex.Properties.Resources.LoadBitmap107() :
                        (statsInfo.QkhAmsinm.ToLower().Contains("handhq")) ? ElbeNex.Properties.Resources.LoadBitmap084() : ElbeNex.Properties.Resources.LoadBitmap006();
                    pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    pictureBox.Size = new Size(13, 13);
                    pictureBox.Location = new Point(leftLocation + label.Width + 2, topLocation);
                    if (statsInfo.BoardCards != null)
                    {
                        // Each icon gets its own ToolTip carrying the board cards, copying
                        // toolTip1's delays so it behaves like the other hints.
                        ToolTip toolTip = new ToolTip();
                        toolTip.AutomaticDelay = toolTip1.AutomaticDelay;
                        toolTip.AutoPopDelay = toolTip1.AutoPopDelay;
                        toolTip.SetToolTip(pictureBox, statsInfo.BoardCards);
                    }
                    pictureBox.Tag = statsInfo;
                    pictureBox.Click += new System.EventHandler(OpenLinkListener);
                    pictureBox.MouseEnter += new System.EventHandler(HandOnMouseEnter);
                    pictureBox.MouseLeave += new System.EventHandler(HandOnMouseLeave);
                    statsPanel.Controls.Add(pictureBox);

                    // The icon's 5 + 13 px is added before the label width. For example, from x 6
                    // with a 40 px label and an icon: 6 + 18 + 40 + 20 = 84 for the next record.
                    leftLocation += 5 + pictureBox.Width;
                }

                // The 20 px gap is added only when the index is not the last in the list, and the
                // strip width is raised to the running position after each record.
                leftLocation += label.Width + (i < statsInfos.Count - 1 ? 20 : 0);
                statsPanel.Width = leftLocation;
            }

            showNavigateButtons(heroStats);
        }

        /// <summary>
        /// Sends the new toggle state for this record's name to StatConfig. Whether the toggle sits
        /// on the hero strip is decided by its parent being panel26, which holds only because
        /// toggles are added straight to the strip panel.
        /// </summary>
        private void CheckBox_onChangeListener(object sender, EventArgs e)
        {
            ToggleIconButton s = sender as ToggleIconButton;
            var row = s.Tag as PokerRecords.AnalysisRecord;
            StatConfig.UpdateNodeValue(row.HeroCards, true, s.Parent.Equals(panel26), UCStep1.Instance.maxSwitchOn, s.IsOn(), UCStep1.Instance.currentStake);
        }


        /// <summary>
        /// Opens the record's link value through Mainf.ShowNote. The record comes from the icon's
        /// Tag, which AddStatsInfoToPanels set.
        /// </summary>
        private void OpenLinkListener(object sender, EventArgs e)
        {
            PictureBox toBox = sender as PictureBox;
            var row = toBox.Tag as PokerRecords.AnalysisRecord;
            if (row.QkhAmsinm != null)
            {
                var url = row.QkhAmsinm;
                Mainf.ShowNote(url);
            }
        }

        private void HandOnMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void HandOnMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        /// <summary>
        /// The right arrow shows while the strip extends past its container's right edge, and the
        /// left arrow shows while the strip has been shifted left of 0.
        /// </summary>
        private void showNavigateButtons(bool heroStats)
        {
            PictureBox moveRightPicture = heroStats ? pictureBox5 : pictureBox4;
            PictureBox moveLeftPicture = heroStats ? pictureBox6 : pictureBox3;
            Panel statsPanel = heroStats ? panel26 : panel30;
            Panel containerPanel = heroStats ? panel25 : panel24;

            moveRightPicture.Visible = statsPanel.Right > containerPanel.Width;
            moveLeftPicture.Visible = statsPanel.Left < 0;
        }

        /// <summary>
        /// A null config blanks every cell but keeps the "Range: " prefix, and it passes an empty
        /// list so that the strip is cleared.
        /// </summary>
        private void UpdateStatsPanel(StatConfig stat, StatConfig heroStat, bool heroStats)
        {
            if (heroStats)
            {
                pictureBox2.Visible = stat != null;
                panel16.Text = stat == null ? "" : stat.Seats.ToString();
                panel17.Text = stat == null ? "" : stat.Players.ToString();
                panel18.Text = stat == null ? "" : stat.BuyIn.ToString();
                panel20.Text = stat == null ? "" : stat.Limit.ToString();
                panel5.Text = "Range: " + (stat == null ? "" : stat.Title);
            }
            else
            {
                panel11.Text = stat == null ? "" : stat.Seats.ToString();
                panel15.Text = stat == null ? "" : stat.Players.ToString();
                panel23.Text = stat == null ? "" : stat.BuyIn.ToString();
                panel29.Text = stat == null ? "" : stat.Limit.ToString();
                panel12.Text = "Range: " + (stat == null ? "" : stat.Title);

                // The difference cells are cleared first, so they stay empty unless both configs
                // exist. For example, a BuyIn of 5.5 against a hero value of 2.123 shows 3.38.
                panel21.Text = "";
                panel19.Text = "";

                if (heroStat != null && stat != null)
                {
                    panel21.Text = Math.Round(stat.BuyIn - heroStat.BuyIn, 2).ToString();
                    panel19.Text = Math.Round(stat.Limit - heroStat.Limit, 2).ToString();
                }
            }

            AddStatsInfoToPanels(stat == null ? new List<PokerRecords.AnalysisRecord>() : stat.Stats, heroStats);
        }

        /// <summary>
        /// Moves the strip by 80 px: scrolling right shifts it left and scrolling left shifts it
        /// right. The early returns stop it once the far edge is in view or it is back at 0. With a
        /// 355 px container and a 600 px strip, the Left value goes 0, -80, -160, -240, -320 and
        /// then stops, overshooting by up to 79 px.
        /// </summary>
        private void MoveScrollableStatsPanel(bool heroStats, bool right, bool restart)
        {
            Panel statsPanel = heroStats ? panel26 : panel30;
            Panel containerPanel = heroStats ? panel25 : panel24;

            if (!right && statsPanel.Left >= 0)
            {
                return;
            }
            else if (right && statsPanel.Right <= containerPanel.Width)
            {
                return;
            }
            else
            {
                statsPanel.Location = new Point(statsPanel.Location.X + (right ? -80 : 80), statsPanel.Location.Y);
                if (statsPanel.Left > containerPanel.Width){
                    statsPanel.Left = containerPanel.Width;
                }
                if(containerPanel.Right < 0)
                {
                    statsPanel.Left = -statsPanel.Width;
                }
                showNavigateButtons(heroStats);
            }
        }
        #endregion

        #region Event Listeners

        private void MoveRightGoLeft_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void MoveRightGoLeft_Leave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs one scroll step per tick; timer1 keeps ticking until MouseUp on the arrow calls
        /// MoveEndListener.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            MoveScrollableStatsPanel(scrollHeroStats, scrollRight, true);
        }
        /// <summary>
        /// pictureBox5 and pictureBox4 are the right-hand arrows, and pictureBox6 and pictureBox5
        /// belong to the hero strip's container, so the sender alone decides both flags.
        /// </summary>
        private void MoveStartListener(object sender, MouseEventArgs e)
        {
            bool right = sender.Equals(pictureBox5) || sender.Equals(pictureBox4);
            bool heroStats = sender.Equals(pictureBox6) || sender.Equals(pictureBox5);
            scrollRight = right;
            scrollHeroStats = heroStats;
            timer1.Start();      
        }
        private void MoveEndListener(object sender, MouseEventArgs e)
        {
            timer1.Stop();
        }

        private void DescriptionArrow_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void DescriptionArrow_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// With no entries it hides the area and both arrows. Otherwise it shows entry self, the up
        /// arrow (pictureBox10) only when earlier entries exist, and the down arrow (pictureBox7)
        /// only when later ones do.
        /// </summary>
        private void setDesriptionNavigate()
        {
            bool displayDescriptionLabel = pokerRangeText.Count == 0;
            if (displayDescriptionLabel)
            {
                pictureBox7.Visible = false;
                pictureBox10.Visible = false;
                label5.Text = "";
                txtDescripiton.Refresh();
                txtDescripiton.Hide();
            }
            else
            {
                txtDescripiton.Show();
                bindpokerRangeText(pokerRangeText[self]);
                pictureBox10.Visible = self > 0;
                pictureBox7.Visible = pokerRangeText.Count > self + 1;
            }
        }

        /// <summary>
        /// No bounds check is done here: a click can only arrive from a visible arrow, and
        /// setDesriptionNavigate hides the arrow at each end of the list.
        /// </summary>
        private void DescriptionNavigate_Click(object sender, MouseEventArgs e)
        {

            if (sender == pictureBox7)
            {
                self++;
            }
            else
            {
                self--;
            }
            setDesriptionNavigate();
        }

        /// <summary>
        /// Resets the scroll position to the top so that a long entry is not shown from partway
        /// down after the previous one was scrolled.
        /// </summary>
        private void bindpokerRangeText(string message)
        {
            label5.Text = message;
            txtDescripiton.VerticalScroll.Value = 0;
            txtDescripiton.Refresh();
        }

        private void addToHand_Enter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void addToHand_Leave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the current stake settings using UCStep1's switch and stake values, then asks
        /// UCStep1 to load step 2.
        /// </summary>
        private void addToHand_Click(object sender, EventArgs e)
        {
            SettingsStore.StakeSettingsStorage.WriteStakeConfig(true, UCStep1.Instance.maxSwitchOn, UCStep1.Instance.currentStake);
            UCStep1.Instance.LoadStep(false, 2);
        }
        #endregion
    }
}
