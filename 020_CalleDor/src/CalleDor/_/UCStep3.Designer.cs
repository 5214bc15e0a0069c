namespace CalleDor._
{
    partial class UCStep3
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep3));
            this.pnlSimple = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lkAdvancedMode = new System.Windows.Forms.LinkLabel();
            this.pnlAdvice = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btImport = new DevComponents.DotNetBar.PanelEx();
            this.btModuleVideo = new DevComponents.DotNetBar.PanelEx();
            this.btLeakHistory = new DevComponents.DotNetBar.PanelEx();
            this.btExport = new LBButton();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.btHistory = new DevComponents.DotNetBar.PanelEx();
            this.btSimple = new LBButton();
            this.pbSimpleTable = new System.Windows.Forms.PictureBox();
            this.pbGradeEP = new System.Windows.Forms.PictureBox();
            this.pbGradeBB = new System.Windows.Forms.PictureBox();
            this.pbGradeSB = new System.Windows.Forms.PictureBox();
            this.pbGradeBTN = new System.Windows.Forms.PictureBox();
            this.pbGradeMP = new System.Windows.Forms.PictureBox();
            this.pbGradeCO = new System.Windows.Forms.PictureBox();
            this.lbPosition = new System.Windows.Forms.Label();
            this.pbLeftSimpleAdvice = new System.Windows.Forms.PictureBox();
            this.pbRightSimpleAdvice = new System.Windows.Forms.PictureBox();
            this.lbSimpleAdvice = new System.Windows.Forms.Label();
            this.lbSimpleAdviceTitle = new System.Windows.Forms.Label();
            this.ucStep3Advanced1 = new CalleDor._5.UCStep3Advanced();
            this.pbChip = new System.Windows.Forms.PictureBox();
            this.pbBack = new System.Windows.Forms.PictureBox();
            this.picDropSmall = new System.Windows.Forms.PictureBox();
            this.picDrop = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlSimple.SuspendLayout();
            this.pnlAdvice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSimpleTable)).BeginInit();
            this.pbSimpleTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeEP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeBTN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftSimpleAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightSimpleAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDropSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDrop)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSimple
            // 
            this.pnlSimple.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            this.pnlSimple.Controls.Add(this.lkAdvancedMode);
            this.pnlSimple.Controls.Add(this.pnlAdvice);
            this.pnlSimple.Controls.Add(this.btHistory);
            this.pnlSimple.Controls.Add(this.btSimple);
            this.pnlSimple.Controls.Add(this.pbSimpleTable);
            this.pnlSimple.Controls.Add(this.ucStep3Advanced1);
            this.pnlSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSimple.Location = new System.Drawing.Point(0, 0);
            this.pnlSimple.Name = "pnlSimple";
            this.pnlSimple.Size = new System.Drawing.Size(933, 663);
            // 
            // 
            // 
            this.pnlSimple.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            this.pnlSimple.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            this.pnlSimple.Style.BackColorGradientAngle = 90;
            this.pnlSimple.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.pnlSimple.Style.BorderBottomWidth = 1;
            this.pnlSimple.Style.BorderColor = System.Drawing.Color.Gray;
            this.pnlSimple.Style.BorderLeftWidth = 1;
            this.pnlSimple.Style.BorderRightWidth = 1;
            this.pnlSimple.Style.BorderTopWidth = 1;
            this.pnlSimple.Style.Class = "";
            this.pnlSimple.Style.CornerDiameter = 4;
            this.pnlSimple.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlSimple.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlSimple.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlSimple.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlSimple.StyleMouseDown.Class = "";
            this.pnlSimple.StyleMouseOver.Class = "";
            this.pnlSimple.TabIndex = 25;
            // 
            // lkAdvancedMode
            // 
            this.lkAdvancedMode.ActiveLinkColor = System.Drawing.Color.Black;
            this.lkAdvancedMode.AutoSize = true;
            this.lkAdvancedMode.BackColor = System.Drawing.Color.DarkRed;
            this.lkAdvancedMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lkAdvancedMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkAdvancedMode.ForeColor = System.Drawing.Color.White;
            this.lkAdvancedMode.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkAdvancedMode.LinkColor = System.Drawing.Color.White;
            this.lkAdvancedMode.Location = new System.Drawing.Point(19, 121);
            this.lkAdvancedMode.Name = "lkAdvancedMode";
            this.lkAdvancedMode.Size = new System.Drawing.Size(158, 15);
            this.lkAdvancedMode.TabIndex = 68;
            this.lkAdvancedMode.TabStop = true;
            this.lkAdvancedMode.Text = "Switch to Advanced Mode";
            this.lkAdvancedMode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkAdvancedMode_LinkClicked);
            // 
            // pnlAdvice
            // 
            this.pnlAdvice.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlAdvice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlAdvice.Controls.Add(this.btImport);
            this.pnlAdvice.Controls.Add(this.btModuleVideo);
            this.pnlAdvice.Controls.Add(this.btLeakHistory);
            this.pnlAdvice.Controls.Add(this.btExport);
            this.pnlAdvice.Controls.Add(this.lbAdvice);
            this.pnlAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvice.Location = new System.Drawing.Point(18, 113);
            this.pnlAdvice.Name = "pnlAdvice";
            this.pnlAdvice.Size = new System.Drawing.Size(895, 111);
            // 
            // 
            // 
            this.pnlAdvice.Style.BackColor = System.Drawing.Color.White;
            this.pnlAdvice.Style.BackColor2 = System.Drawing.Color.Gainsboro;
            this.pnlAdvice.Style.BackColorGradientAngle = 90;
            this.pnlAdvice.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderBottomWidth = 1;
            this.pnlAdvice.Style.BorderColor = System.Drawing.Color.Black;
            this.pnlAdvice.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderLeftWidth = 1;
            this.pnlAdvice.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderRightWidth = 1;
            this.pnlAdvice.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlAdvice.Style.BorderTopWidth = 1;
            this.pnlAdvice.Style.Class = "";
            this.pnlAdvice.Style.CornerDiameter = 3;
            this.pnlAdvice.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlAdvice.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlAdvice.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlAdvice.Style.TextColor = System.Drawing.Color.Black;
            this.pnlAdvice.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlAdvice.StyleMouseDown.Class = "";
            this.pnlAdvice.StyleMouseOver.Class = "";
            this.pnlAdvice.TabIndex = 67;
            this.pnlAdvice.Text = "LEAK BUSTER ADVICE";
            // 
            // btImport
            // 
            this.btImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImport.CanvasColor = System.Drawing.SystemColors.Control;
            this.btImport.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImport.Location = new System.Drawing.Point(10, 58);
            this.btImport.Name = "btImport";
            this.btImport.Size = new System.Drawing.Size(148, 28);
            // 
            // 
            // 
            this.btImport.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btImport.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.btImport.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.btImport.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btImport.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btImport.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImport.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btImport.Style.GradientAngle = 90;
            this.btImport.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btImport.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.btImport.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.btImport.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btImport.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btImport.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.btImport.TabIndex = 12;
            this.btImport.Text = "Find Leaks";
            this.btImport.Click += new System.EventHandler(this.btImport_Click_1);
            // 
            // btModuleVideo
            // 
            this.btModuleVideo.CanvasColor = System.Drawing.SystemColors.Control;
            this.btModuleVideo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btModuleVideo.Location = new System.Drawing.Point(330, 58);
            this.btModuleVideo.Name = "btModuleVideo";
            this.btModuleVideo.Size = new System.Drawing.Size(230, 28);
            // 
            // 
            // 
            this.btModuleVideo.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btModuleVideo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btModuleVideo.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btModuleVideo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btModuleVideo.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btModuleVideo.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btModuleVideo.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btModuleVideo.Style.GradientAngle = 90;
            this.btModuleVideo.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btModuleVideo.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btModuleVideo.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btModuleVideo.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btModuleVideo.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btModuleVideo.TabIndex = 9;
            this.btModuleVideo.Text = "View the Video on Position";
            this.btModuleVideo.Click += new System.EventHandler(this.btModuleVideo_Click);
            // 
            // btLeakHistory
            // 
            this.btLeakHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLeakHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.btLeakHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btLeakHistory.Location = new System.Drawing.Point(731, 58);
            this.btLeakHistory.Name = "btLeakHistory";
            this.btLeakHistory.Size = new System.Drawing.Size(148, 28);
            // 
            // 
            // 
            this.btLeakHistory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btLeakHistory.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btLeakHistory.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btLeakHistory.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btLeakHistory.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btLeakHistory.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLeakHistory.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btLeakHistory.Style.GradientAngle = 90;
            this.btLeakHistory.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btLeakHistory.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btLeakHistory.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btLeakHistory.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btLeakHistory.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btLeakHistory.TabIndex = 7;
            this.btLeakHistory.Text = "Leak History";
            this.btLeakHistory.Click += new System.EventHandler(this.btLeakHistory_Click);
            // 
            // btExport
            // 
            this.btExport.BackgroundImage = global::CalleDor._5.Properties.Resources.export_small;
            this.btExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExport.Image = global::CalleDor._5.Properties.Resources.video;
            this.btExport.Location = new System.Drawing.Point(574, 58);
            this.btExport.Name = "btExport";
            this.btExport.On = false;
            this.btExport.Size = new System.Drawing.Size(32, 28);
            this.btExport.TabIndex = 4;
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // lbAdvice
            // 
            this.lbAdvice.BackColor = System.Drawing.Color.Transparent;
            this.lbAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAdvice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAdvice.Location = new System.Drawing.Point(7, 8);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Size = new System.Drawing.Size(864, 48);
            this.lbAdvice.TabIndex = 0;
            this.lbAdvice.Text = resources.GetString("lbAdvice.Text");
            this.lbAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btHistory
            // 
            this.btHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right)); 
            this.btHistory.CanvasColor = System.Drawing.SystemColors.Control;
            this.btHistory.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btHistory.Location = new System.Drawing.Point(777, 629);
            this.btHistory.Name = "btHistory";
            this.btHistory.Size = new System.Drawing.Size(112, 31);
            // 
            // 
            // 
            this.btHistory.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btHistory.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.btHistory.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.btHistory.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btHistory.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.btHistory.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btHistory.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btHistory.Style.GradientAngle = 90;
            this.btHistory.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btHistory.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btHistory.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.btHistory.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btHistory.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.btHistory.TabIndex = 56;
            this.btHistory.Text = "Leak History";
            this.btHistory.Visible = false;
            this.btHistory.Click += new System.EventHandler(this.btAdvancedSwitch_Click);
            // 
            // btSimple
            // 
            this.btSimple.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSimple.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSimple.Location = new System.Drawing.Point(895, 526);
            this.btSimple.Name = "btSimple";
            this.btSimple.On = false;
            this.btSimple.Size = new System.Drawing.Size(20, 137);
            this.btSimple.TabIndex = 27;
            this.btSimple.Text = "ADVANCED";
            this.btSimple.UseVisualStyleBackColor = true;
            this.btSimple.Visible = false;
            this.btSimple.Click += new System.EventHandler(this.btSimple_Click);
            // 
            // pbSimpleTable
            // 
            this.pbSimpleTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))); 
            this.pbSimpleTable.BackColor = System.Drawing.SystemColors.Control;
            this.pbSimpleTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbSimpleTable.Controls.Add(this.pbGradeEP);
            this.pbSimpleTable.Controls.Add(this.pbGradeBB);
            this.pbSimpleTable.Controls.Add(this.pbGradeSB);
            this.pbSimpleTable.Controls.Add(this.pbGradeBTN);
            this.pbSimpleTable.Controls.Add(this.pbGradeMP);
            this.pbSimpleTable.Controls.Add(this.pbGradeCO);
            this.pbSimpleTable.Controls.Add(this.lbPosition);
            this.pbSimpleTable.Controls.Add(this.pbLeftSimpleAdvice);
            this.pbSimpleTable.Controls.Add(this.pbRightSimpleAdvice);
            this.pbSimpleTable.Controls.Add(this.lbSimpleAdvice);
            this.pbSimpleTable.Controls.Add(this.lbSimpleAdviceTitle);
            this.pbSimpleTable.Image = global::CalleDor._5.Properties.Resources.table_resized;
            this.pbSimpleTable.Location = new System.Drawing.Point(0, 182);
            this.pbSimpleTable.Name = "pbSimpleTable";
            this.pbSimpleTable.Size = new System.Drawing.Size(933, 691);
            this.pbSimpleTable.TabIndex = 20;
            this.pbSimpleTable.TabStop = false;
            this.pbSimpleTable.Paint += new System.Windows.Forms.PaintEventHandler(this.pbSimpleTable_Paint);
            this.pbSimpleTable.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbSimpleTable_MouseClick);
            this.pbSimpleTable.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbSimpleTable_MouseMove);
            // 
            // pbGradeEP
            // 
            this.pbGradeEP.BackColor = System.Drawing.Color.Transparent;
            this.pbGradeEP.Image = ((System.Drawing.Image)(resources.GetObject("pbGradeEP.Image")));
            this.pbGradeEP.Location = new System.Drawing.Point(598, 440);
            this.pbGradeEP.Name = "pbGradeEP";
            this.pbGradeEP.Size = new System.Drawing.Size(47, 34);
            this.pbGradeEP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGradeEP.TabIndex = 72;
            this.pbGradeEP.TabStop = false;
            this.pbGradeEP.Visible = false;
            // 
            // pbGradeBB
            // 
            this.pbGradeBB.BackColor = System.Drawing.Color.Transparent;
            this.pbGradeBB.Image = ((System.Drawing.Image)(resources.GetObject("pbGradeBB.Image")));
            this.pbGradeBB.Location = new System.Drawing.Point(810, 333);
            this.pbGradeBB.Name = "pbGradeBB";
            this.pbGradeBB.Size = new System.Drawing.Size(47, 34);
            this.pbGradeBB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGradeBB.TabIndex = 71;
            this.pbGradeBB.TabStop = false;
            this.pbGradeBB.Visible = false;
            // 
            // pbGradeSB
            // 
            this.pbGradeSB.BackColor = System.Drawing.Color.Transparent;
            this.pbGradeSB.Image = ((System.Drawing.Image)(resources.GetObject("pbGradeSB.Image")));
            this.pbGradeSB.Location = new System.Drawing.Point(786, 98);
            this.pbGradeSB.Name = "pbGradeSB";
            this.pbGradeSB.Size = new System.Drawing.Size(47, 34);
            this.pbGradeSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGradeSB.TabIndex = 70;
            this.pbGradeSB.TabStop = false;
            this.pbGradeSB.Visible = false;
            // 
            // pbGradeBTN
            // 
            this.pbGradeBTN.BackColor = System.Drawing.Color.Transparent;
            this.pbGradeBTN.Image = ((System.Drawing.Image)(resources.GetObject("pbGradeBTN.Image")));
            this.pbGradeBTN.Location = new System.Drawing.Point(85, 98);
            this.pbGradeBTN.Name = "pbGradeBTN";
            this.pbGradeBTN.Size = new System.Drawing.Size(47, 34);
            this.pbGradeBTN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGradeBTN.TabIndex = 69;
            this.pbGradeBTN.TabStop = false;
            this.pbGradeBTN.Visible = false;
            // 
            // pbGradeMP
            // 
            this.pbGradeMP.BackColor = System.Drawing.Color.Transparent;
            this.pbGradeMP.Image = ((System.Drawing.Image)(resources.GetObject("pbGradeMP.Image")));
            this.pbGradeMP.Location = new System.Drawing.Point(271, 440);
            this.pbGradeMP.Name = "pbGradeMP";
            this.pbGradeMP.Size = new System.Drawing.Size(47, 34);
            this.pbGradeMP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGradeMP.TabIndex = 68;
            this.pbGradeMP.TabStop = false;
            this.pbGradeMP.Visible = false;
            // 
            // pbGradeCO
            // 
            this.pbGradeCO.BackColor = System.Drawing.Color.Transparent;
            this.pbGradeCO.Image = ((System.Drawing.Image)(resources.GetObject("pbGradeCO.Image")));
            this.pbGradeCO.Location = new System.Drawing.Point(59, 333);
            this.pbGradeCO.Name = "pbGradeCO";
            this.pbGradeCO.Size = new System.Drawing.Size(47, 34);
            this.pbGradeCO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGradeCO.TabIndex = 67;
            this.pbGradeCO.TabStop = false;
            this.pbGradeCO.Visible = false;
            // 
            // lbPosition
            // 
            this.lbPosition.BackColor = System.Drawing.Color.Transparent;
            this.lbPosition.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPosition.ForeColor = System.Drawing.Color.White;
            this.lbPosition.Location = new System.Drawing.Point(369, 104);
            this.lbPosition.Name = "lbPosition";
            this.lbPosition.Size = new System.Drawing.Size(180, 28);
            this.lbPosition.TabIndex = 21;
            this.lbPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbLeftSimpleAdvice
            // 
            this.pbLeftSimpleAdvice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)); 
            this.pbLeftSimpleAdvice.BackColor = System.Drawing.Color.Transparent;
            this.pbLeftSimpleAdvice.Image = global::CalleDor._5.Properties.Resources.left_black;
            this.pbLeftSimpleAdvice.Location = new System.Drawing.Point(372, 322);
            this.pbLeftSimpleAdvice.Name = "pbLeftSimpleAdvice";
            this.pbLeftSimpleAdvice.Size = new System.Drawing.Size(27, 25);
            this.pbLeftSimpleAdvice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLeftSimpleAdvice.TabIndex = 5;
            this.pbLeftSimpleAdvice.TabStop = false;
            this.pbLeftSimpleAdvice.Visible = false;
            this.pbLeftSimpleAdvice.Click += new System.EventHandler(this.pbLeftSimpleAdvice_Click);
            this.pbLeftSimpleAdvice.MouseEnter += new System.EventHandler(this.pbSimpleAdvice_MouseEnter);
            this.pbLeftSimpleAdvice.MouseLeave += new System.EventHandler(this.pbSimpleAdvice_MouseLeave);
            // 
            // pbRightSimpleAdvice
            // 
            this.pbRightSimpleAdvice.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)); 
            this.pbRightSimpleAdvice.BackColor = System.Drawing.Color.Transparent;
            this.pbRightSimpleAdvice.Image = global::CalleDor._5.Properties.Resources.right_black;
            this.pbRightSimpleAdvice.Location = new System.Drawing.Point(527, 322);
            this.pbRightSimpleAdvice.Name = "pbRightSimpleAdvice";
            this.pbRightSimpleAdvice.Size = new System.Drawing.Size(27, 25);
            this.pbRightSimpleAdvice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRightSimpleAdvice.TabIndex = 22;
            this.pbRightSimpleAdvice.TabStop = false;
            this.pbRightSimpleAdvice.Visible = false;
            this.pbRightSimpleAdvice.Click += new System.EventHandler(this.pbRightSimpleAdvice_Click);
            this.pbRightSimpleAdvice.MouseEnter += new System.EventHandler(this.pbSimpleAdvice_MouseEnter);
            this.pbRightSimpleAdvice.MouseLeave += new System.EventHandler(this.pbSimpleAdvice_MouseLeave);
            // 
            // lbSimpleAdvice
            // 
            this.lbSimpleAdvice.BackColor = System.Drawing.Color.Transparent;
            this.lbSimpleAdvice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSimpleAdvice.ForeColor = System.Drawing.Color.White;
            this.lbSimpleAdvice.Location = new System.Drawing.Point(281, 152);
            this.lbSimpleAdvice.Name = "lbSimpleAdvice";
            this.lbSimpleAdvice.Size = new System.Drawing.Size(359, 126);
            this.lbSimpleAdvice.TabIndex = 22;
            this.lbSimpleAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSimpleAdvice.Visible = false;
            // 
            // lbSimpleAdviceTitle
            // 
            this.lbSimpleAdviceTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)); 
            this.lbSimpleAdviceTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbSimpleAdviceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSimpleAdviceTitle.ForeColor = System.Drawing.Color.White;
            this.lbSimpleAdviceTitle.Location = new System.Drawing.Point(372, 321);
            this.lbSimpleAdviceTitle.Name = "lbSimpleAdviceTitle";
            this.lbSimpleAdviceTitle.Size = new System.Drawing.Size(180, 26);
            this.lbSimpleAdviceTitle.TabIndex = 22;
            this.lbSimpleAdviceTitle.Text = "ADVICE";
            this.lbSimpleAdviceTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucStep3Advanced1
            // 
            this.ucStep3Advanced1.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep3Advanced1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStep3Advanced1.Location = new System.Drawing.Point(0, 0);
            this.ucStep3Advanced1.Name = "ucStep3Advanced1";
            this.ucStep3Advanced1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 55);
            this.ucStep3Advanced1.Size = new System.Drawing.Size(933, 663);
            this.ucStep3Advanced1.TabIndex = 23;
            // 
            // pbChip
            // 
            this.pbChip.Image = global::CalleDor._5.Properties.Resources.BigBlind1;
            this.pbChip.Location = new System.Drawing.Point(0, 0);
            this.pbChip.Name = "pbChip";
            this.pbChip.Size = new System.Drawing.Size(25, 19);
            this.pbChip.TabIndex = 24;
            this.pbChip.TabStop = false;
            this.pbChip.Visible = false;
            // 
            // pbBack
            // 
            this.pbBack.Image = global::CalleDor._5.Properties.Resources.back;
            this.pbBack.Location = new System.Drawing.Point(2, 0);
            this.pbBack.Name = "pbBack";
            this.pbBack.Size = new System.Drawing.Size(25, 19);
            this.pbBack.TabIndex = 19;
            this.pbBack.TabStop = false;
            this.pbBack.Visible = false;
            // 
            // picDropSmall
            // 
            this.picDropSmall.BackColor = System.Drawing.Color.Transparent;
            this.picDropSmall.Image = ((System.Drawing.Image)(resources.GetObject("picDropSmall.Image")));
            this.picDropSmall.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDropSmall.InitialImage")));
            this.picDropSmall.Location = new System.Drawing.Point(8, 6);
            this.picDropSmall.Name = "picDropSmall";
            this.picDropSmall.Size = new System.Drawing.Size(11, 13);
            this.picDropSmall.TabIndex = 23;
            this.picDropSmall.TabStop = false;
            this.picDropSmall.Visible = false;
            // 
            // picDrop
            // 
            this.picDrop.BackColor = System.Drawing.Color.Transparent;
            this.picDrop.Image = ((System.Drawing.Image)(resources.GetObject("picDrop.Image")));
            this.picDrop.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDrop.InitialImage")));
            this.picDrop.Location = new System.Drawing.Point(3, 3);
            this.picDrop.Name = "picDrop";
            this.picDrop.Size = new System.Drawing.Size(16, 19);
            this.picDrop.TabIndex = 22;
            this.picDrop.TabStop = false;
            this.picDrop.Visible = false;
            // 
            // UCStep3
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(201)))));
            this.Controls.Add(this.pnlSimple);
            this.Controls.Add(this.pbChip);
            this.Controls.Add(this.pbBack);
            this.Controls.Add(this.picDropSmall);
            this.Controls.Add(this.picDrop);
            this.Name = "UCStep3";
            this.Size = new System.Drawing.Size(933, 663);
            this.pnlSimple.ResumeLayout(false);
            this.pnlSimple.PerformLayout();
            this.pnlAdvice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSimpleTable)).EndInit();
            this.pbSimpleTable.ResumeLayout(false);
            this.pbSimpleTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeBTN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGradeCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeftSimpleAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRightSimpleAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDropSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDrop)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox picDrop;
        private System.Windows.Forms.PictureBox picDropSmall;
        private System.Windows.Forms.PictureBox pbBack;
        private System.Windows.Forms.PictureBox pbChip;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlSimple;
        private LBButton btSimple;
        private System.Windows.Forms.PictureBox pbSimpleTable;
        private System.Windows.Forms.PictureBox pbLeftSimpleAdvice;
        private System.Windows.Forms.PictureBox pbRightSimpleAdvice;
        private System.Windows.Forms.Label lbSimpleAdvice;
        private System.Windows.Forms.Label lbPosition;
        private System.Windows.Forms.Label lbSimpleAdviceTitle;
        private CalleDor._5.UCStep3Advanced ucStep3Advanced1;
        private DevComponents.DotNetBar.PanelEx btHistory;
        private System.Windows.Forms.PictureBox pbGradeCO;
        private System.Windows.Forms.PictureBox pbGradeMP;
        private System.Windows.Forms.PictureBox pbGradeEP;
        private System.Windows.Forms.PictureBox pbGradeBB;
        private System.Windows.Forms.PictureBox pbGradeSB;
        private System.Windows.Forms.PictureBox pbGradeBTN;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlAdvice;
        private DevComponents.DotNetBar.PanelEx btModuleVideo;
        private DevComponents.DotNetBar.PanelEx btLeakHistory;
        private LBButton btExport;
        private System.Windows.Forms.Label lbAdvice;
        private DevComponents.DotNetBar.PanelEx btImport;
        private System.Windows.Forms.LinkLabel lkAdvancedMode;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
