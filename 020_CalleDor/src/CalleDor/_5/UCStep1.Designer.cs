namespace CalleDor._5
{
    partial class UCStep1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep1));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btDetailView = new DevComponents.DotNetBar.PanelEx();
            this.wdStep8 = new CalleDor._5.Step_1.WaterDrop();
            this.btCheckForUpdates = new DevComponents.DotNetBar.PanelEx();
            this.btCompleteAnalysis = new DevComponents.DotNetBar.PanelEx();
            this.fR6MaxSwitch1 = new CalleDor._5.Step_1.FR6MaxSwitch();
            this.btSettings = new CalleDor.@_.LBButton();
            this.pbManualUpdate = new System.Windows.Forms.PictureBox();
            this.lbVersion = new System.Windows.Forms.Label();
            this.pbShowAllSteps = new System.Windows.Forms.PictureBox();
            this.wdShowAllSteps = new System.Windows.Forms.Label();
            this.wdStep2 = new CalleDor._5.Step_1.WaterDrop();
            this.wdStep3 = new CalleDor._5.Step_1.WaterDrop();
            this.wdStep4 = new CalleDor._5.Step_1.WaterDrop();
            this.wdStep5 = new CalleDor._5.Step_1.WaterDrop();
            this.wdStep6 = new CalleDor._5.Step_1.WaterDrop();
            this.wdStep7 = new CalleDor._5.Step_1.WaterDrop();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ucStep1SimpleView1 = new CalleDor._5.Step_1.Simple.UCStep1SimpleView();
            this.btRunStep = new DevComponents.DotNetBar.PanelEx();
            this.ucStep1_Step81 = new CalleDor._5.Step_1.UCStep1_Step8();
            this.ucStep1_Step31 = new UCStep1_Step3();
            this.ucStep1_Step71 = new CalleDor._5.Step_1.UCStep1_Step7();
            this.ucStep1_Step61 = new CalleDor._5.Step_1.UCStep1_Step6();
            this.ucStep1_Step51 = new CalleDor._5.Step_1.UCStep1_Step5();
            this.ucStep1_Step41 = new CalleDor._5.Step_1.UCStep1_Step4();
            this.ucStep1_Step21 = new UCStep1_Step2();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pnlOverCompensationCheckResultsParent1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.pnlResults = new System.Windows.Forms.SplitContainer();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.pbOverCompensationCheckTitle = new System.Windows.Forms.PictureBox();
            this.lbCompHeader2 = new System.Windows.Forms.Label();
            this.lbCompHeader1 = new System.Windows.Forms.Label();
            this.nudCompensationCheckInterval = new System.Windows.Forms.NumericUpDown();
            this.pnlRes = new System.Windows.Forms.SplitContainer();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.lbCompMsg = new System.Windows.Forms.Label();
            this.btForums = new DevComponents.DotNetBar.PanelEx();
            this.btMembersArea = new DevComponents.DotNetBar.PanelEx();
            this.gpVideo = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.bwCompleteAnalysis = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbManualUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowAllSteps)).BeginInit();
            this.pbShowAllSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlOverCompensationCheckResultsParent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlResults)).BeginInit();
            this.pnlResults.Panel1.SuspendLayout();
            this.pnlResults.Panel2.SuspendLayout();
            this.pnlResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOverCompensationCheckTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompensationCheckInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRes)).BeginInit();
            this.pnlRes.Panel1.SuspendLayout();
            this.pnlRes.Panel2.SuspendLayout();
            this.pnlRes.SuspendLayout();
            this.gpVideo.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel1.Controls.Add(this.splitter1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pnlOverCompensationCheckResultsParent1);
            this.splitContainer1.Panel2.Controls.Add(this.gpVideo);
            this.splitContainer1.Panel2MinSize = 0;
            this.splitContainer1.Size = new System.Drawing.Size(966, 603);
            this.splitContainer1.SplitterDistance = 322;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btDetailView);
            this.splitContainer2.Panel1.Controls.Add(this.wdStep8);
            this.splitContainer2.Panel1.Controls.Add(this.btCheckForUpdates);
            this.splitContainer2.Panel1.Controls.Add(this.btCompleteAnalysis);
            this.splitContainer2.Panel1.Controls.Add(this.fR6MaxSwitch1);
            this.splitContainer2.Panel1.Controls.Add(this.btSettings);
            this.splitContainer2.Panel1.Controls.Add(this.pbManualUpdate);
            this.splitContainer2.Panel1.Controls.Add(this.lbVersion);
            this.splitContainer2.Panel1.Controls.Add(this.pbShowAllSteps);
            this.splitContainer2.Panel1.Controls.Add(this.wdStep2);
            this.splitContainer2.Panel1.Controls.Add(this.wdStep3);
            this.splitContainer2.Panel1.Controls.Add(this.wdStep4);
            this.splitContainer2.Panel1.Controls.Add(this.wdStep5);
            this.splitContainer2.Panel1.Controls.Add(this.wdStep6);
            this.splitContainer2.Panel1.Controls.Add(this.wdStep7);
            this.splitContainer2.Panel1.Controls.Add(this.pictureBox1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.AutoScroll = true;
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1SimpleView1);
            this.splitContainer2.Panel2.Controls.Add(this.btRunStep);
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1_Step81);
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1_Step31);
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1_Step71);
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1_Step61);
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1_Step51);
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1_Step41);
            this.splitContainer2.Panel2.Controls.Add(this.ucStep1_Step21);
            this.splitContainer2.Size = new System.Drawing.Size(966, 319);
            this.splitContainer2.SplitterDistance = 102;
            this.splitContainer2.TabIndex = 18;
            // 
            // btDetailView
            // 
            this.btDetailView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDetailView.CanvasColor = System.Drawing.SystemColors.Control;
            this.btDetailView.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btDetailView.Location = new System.Drawing.Point(821, 65);
            this.btDetailView.Name = "btDetailView";
            this.btDetailView.Size = new System.Drawing.Size(133, 22);
            this.btDetailView.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btDetailView.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.btDetailView.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.btDetailView.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btDetailView.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btDetailView.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDetailView.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btDetailView.Style.GradientAngle = 90;
            this.btDetailView.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btDetailView.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btDetailView.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btDetailView.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btDetailView.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.btDetailView.TabIndex = 26;
            this.btDetailView.Text = "Show Single Leak";
            this.btDetailView.Click += new System.EventHandler(this.btDetailView_Click);
            // 
            // wdStep8
            // 
            this.wdStep8.BackColor = System.Drawing.SystemColors.Control;
            this.wdStep8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wdStep8.BackgroundImage")));
            this.wdStep8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wdStep8.ForeColor = System.Drawing.Color.Black;
            this.wdStep8.Location = new System.Drawing.Point(565, 53);
            this.wdStep8.Name = "wdStep8";
            this.wdStep8.Selected = false;
            this.wdStep8.Size = new System.Drawing.Size(26, 38);
            this.wdStep8.StepNumber = 8;
            this.wdStep8.TabIndex = 25;
            // 
            // btCheckForUpdates
            // 
            this.btCheckForUpdates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCheckForUpdates.CanvasColor = System.Drawing.SystemColors.Control;
            this.btCheckForUpdates.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btCheckForUpdates.Location = new System.Drawing.Point(821, 23);
            this.btCheckForUpdates.Name = "btCheckForUpdates";
            this.btCheckForUpdates.Size = new System.Drawing.Size(133, 21);
            this.btCheckForUpdates.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btCheckForUpdates.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.btCheckForUpdates.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.btCheckForUpdates.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btCheckForUpdates.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btCheckForUpdates.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCheckForUpdates.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btCheckForUpdates.Style.GradientAngle = 90;
            this.btCheckForUpdates.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btCheckForUpdates.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btCheckForUpdates.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btCheckForUpdates.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btCheckForUpdates.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.btCheckForUpdates.TabIndex = 24;
            this.btCheckForUpdates.Text = "Check For Updates";
            this.btCheckForUpdates.Click += new System.EventHandler(this.btCheckForUpdates_Click);
            // 
            // btCompleteAnalysis
            // 
            this.btCompleteAnalysis.CanvasColor = System.Drawing.SystemColors.Control;
            this.btCompleteAnalysis.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btCompleteAnalysis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCompleteAnalysis.Location = new System.Drawing.Point(24, 7);
            this.btCompleteAnalysis.Name = "btCompleteAnalysis";
            this.btCompleteAnalysis.Size = new System.Drawing.Size(130, 37);
            this.btCompleteAnalysis.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btCompleteAnalysis.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.btCompleteAnalysis.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.btCompleteAnalysis.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btCompleteAnalysis.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btCompleteAnalysis.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCompleteAnalysis.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btCompleteAnalysis.Style.GradientAngle = 90;
            this.btCompleteAnalysis.Style.MarginBottom = 3;
            this.btCompleteAnalysis.Style.TextTrimming = System.Drawing.StringTrimming.None;
            this.btCompleteAnalysis.Style.WordWrap = true;
            this.btCompleteAnalysis.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btCompleteAnalysis.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.btCompleteAnalysis.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.btCompleteAnalysis.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btCompleteAnalysis.StyleMouseOver.BorderColor.Color = System.Drawing.Color.Black;
            this.btCompleteAnalysis.TabIndex = 22;
            this.btCompleteAnalysis.Text = "Run Complete Analysis";
            this.btCompleteAnalysis.Click += new System.EventHandler(this.btCompleteAnalysis_Click);
            // 
            // fR6MaxSwitch1
            // 
            this.fR6MaxSwitch1.Location = new System.Drawing.Point(24, 60);
            this.fR6MaxSwitch1.Name = "fR6MaxSwitch1";
            this.fR6MaxSwitch1.Size = new System.Drawing.Size(94, 27);
            this.fR6MaxSwitch1.TabIndex = 8;
            this.fR6MaxSwitch1.SwitchChanged += new System.EventHandler(this.fR6MaxSwitch1_SwitchChanged);
            // 
            // btSettings
            // 
            this.btSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSettings.Location = new System.Drawing.Point(161, 16);
            this.btSettings.Name = "btSettings";
            this.btSettings.On = false;
            this.btSettings.Size = new System.Drawing.Size(81, 21);
            this.btSettings.TabIndex = 15;
            this.btSettings.Text = "Settings";
            this.btSettings.UseVisualStyleBackColor = true;
            this.btSettings.Click += new System.EventHandler(this.btEnableToolTips_Click);
            // 
            // pbManualUpdate
            // 
            this.pbManualUpdate.Image = ((System.Drawing.Image)(resources.GetObject("pbManualUpdate.Image")));
            this.pbManualUpdate.Location = new System.Drawing.Point(906, 49);
            this.pbManualUpdate.Name = "pbManualUpdate";
            this.pbManualUpdate.Size = new System.Drawing.Size(20, 21);
            this.pbManualUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbManualUpdate.TabIndex = 11;
            this.pbManualUpdate.TabStop = false;
            this.toolTip.SetToolTip(this.pbManualUpdate, "Check For Updates");
            this.pbManualUpdate.Visible = false;
            this.pbManualUpdate.Click += new System.EventHandler(this.pbManualUpdate_Click);
            this.pbManualUpdate.MouseEnter += new System.EventHandler(this.pbManualUpdate_MouseEnter);
            this.pbManualUpdate.MouseLeave += new System.EventHandler(this.pbManualUpdate_MouseLeave);
            // 
            // lbVersion
            // 
            this.lbVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.ForeColor = System.Drawing.Color.FromArgb(155, 0, 0);
            this.lbVersion.Location = new System.Drawing.Point(821, 7);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(133, 13);
            this.lbVersion.TabIndex = 9;
            this.lbVersion.Text = "v. 3.0.06d3 BETA";
            this.lbVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbShowAllSteps
            // 
            this.pbShowAllSteps.BackColor = System.Drawing.Color.Transparent;
            this.pbShowAllSteps.Controls.Add(this.wdShowAllSteps);
            this.pbShowAllSteps.Image = ((System.Drawing.Image)(resources.GetObject("pbShowAllSteps.Image")));
            this.pbShowAllSteps.Location = new System.Drawing.Point(605, 49);
            this.pbShowAllSteps.Name = "pbShowAllSteps";
            this.pbShowAllSteps.Size = new System.Drawing.Size(50, 50);
            this.pbShowAllSteps.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShowAllSteps.TabIndex = 7;
            this.pbShowAllSteps.TabStop = false;
            // 
            // wdShowAllSteps
            // 
            this.wdShowAllSteps.BackColor = System.Drawing.Color.Transparent;
            this.wdShowAllSteps.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wdShowAllSteps.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.wdShowAllSteps.Location = new System.Drawing.Point(6, 6);
            this.wdShowAllSteps.Name = "wdShowAllSteps";
            this.wdShowAllSteps.Size = new System.Drawing.Size(40, 38);
            this.wdShowAllSteps.TabIndex = 8;
            this.wdShowAllSteps.Text = "Show All";
            this.wdShowAllSteps.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.wdShowAllSteps.MouseEnter += new System.EventHandler(this.lbShowAllSteps_MouseEnter);
            this.wdShowAllSteps.MouseLeave += new System.EventHandler(this.lbShowAllSteps_MouseLeave);
            // 
            // wdStep2
            // 
            this.wdStep2.BackColor = System.Drawing.SystemColors.Control;
            this.wdStep2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wdStep2.BackgroundImage")));
            this.wdStep2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wdStep2.ForeColor = System.Drawing.Color.Black;
            this.wdStep2.Location = new System.Drawing.Point(325, 53);
            this.wdStep2.Name = "wdStep2";
            this.wdStep2.Selected = false;
            this.wdStep2.Size = new System.Drawing.Size(26, 38);
            this.wdStep2.StepNumber = 2;
            this.wdStep2.TabIndex = 0;
            // 
            // wdStep3
            // 
            this.wdStep3.BackColor = System.Drawing.SystemColors.Control;
            this.wdStep3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wdStep3.BackgroundImage")));
            this.wdStep3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wdStep3.ForeColor = System.Drawing.Color.Black;
            this.wdStep3.Location = new System.Drawing.Point(365, 53);
            this.wdStep3.Name = "wdStep3";
            this.wdStep3.Selected = false;
            this.wdStep3.Size = new System.Drawing.Size(26, 38);
            this.wdStep3.StepNumber = 3;
            this.wdStep3.TabIndex = 2;
            // 
            // wdStep4
            // 
            this.wdStep4.BackColor = System.Drawing.SystemColors.Control;
            this.wdStep4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wdStep4.BackgroundImage")));
            this.wdStep4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wdStep4.ForeColor = System.Drawing.Color.Black;
            this.wdStep4.Location = new System.Drawing.Point(405, 53);
            this.wdStep4.Name = "wdStep4";
            this.wdStep4.Selected = false;
            this.wdStep4.Size = new System.Drawing.Size(26, 38);
            this.wdStep4.StepNumber = 4;
            this.wdStep4.TabIndex = 3;
            // 
            // wdStep5
            // 
            this.wdStep5.BackColor = System.Drawing.SystemColors.Control;
            this.wdStep5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wdStep5.BackgroundImage")));
            this.wdStep5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wdStep5.ForeColor = System.Drawing.Color.Black;
            this.wdStep5.Location = new System.Drawing.Point(445, 53);
            this.wdStep5.Name = "wdStep5";
            this.wdStep5.Selected = false;
            this.wdStep5.Size = new System.Drawing.Size(26, 38);
            this.wdStep5.StepNumber = 5;
            this.wdStep5.TabIndex = 4;
            // 
            // wdStep6
            // 
            this.wdStep6.BackColor = System.Drawing.SystemColors.Control;
            this.wdStep6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wdStep6.BackgroundImage")));
            this.wdStep6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wdStep6.ForeColor = System.Drawing.Color.Black;
            this.wdStep6.Location = new System.Drawing.Point(485, 53);
            this.wdStep6.Name = "wdStep6";
            this.wdStep6.Selected = false;
            this.wdStep6.Size = new System.Drawing.Size(26, 38);
            this.wdStep6.StepNumber = 6;
            this.wdStep6.TabIndex = 5;
            // 
            // wdStep7
            // 
            this.wdStep7.BackColor = System.Drawing.SystemColors.Control;
            this.wdStep7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wdStep7.BackgroundImage")));
            this.wdStep7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.wdStep7.ForeColor = System.Drawing.Color.Black;
            this.wdStep7.Location = new System.Drawing.Point(525, 53);
            this.wdStep7.Name = "wdStep7";
            this.wdStep7.Selected = false;
            this.wdStep7.Size = new System.Drawing.Size(26, 38);
            this.wdStep7.StepNumber = 7;
            this.wdStep7.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(960, 44);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // ucStep1SimpleView1
            // 
            this.ucStep1SimpleView1.AutoScroll = true;
            this.ucStep1SimpleView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStep1SimpleView1.Location = new System.Drawing.Point(0, 0);
            this.ucStep1SimpleView1.Name = "ucStep1SimpleView1";
            this.ucStep1SimpleView1.Size = new System.Drawing.Size(966, 213);
            this.ucStep1SimpleView1.TabIndex = 17;
            this.ucStep1SimpleView1.Visible = false;
            // 
            // btRunStep
            // 
            this.btRunStep.CanvasColor = System.Drawing.SystemColors.Control;
            this.btRunStep.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btRunStep.Location = new System.Drawing.Point(24, 13);
            this.btRunStep.Name = "btRunStep";
            this.btRunStep.Size = new System.Drawing.Size(98, 29);
            this.btRunStep.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btRunStep.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.btRunStep.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.btRunStep.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btRunStep.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btRunStep.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRunStep.Style.ForeColor.Color = System.Drawing.Color.White;
            this.btRunStep.Style.GradientAngle = 90;
            this.btRunStep.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btRunStep.StyleMouseOver.BackColor1.Color = System.Drawing.Color.Red;
            this.btRunStep.StyleMouseOver.BackColor2.Color = System.Drawing.Color.Red;
            this.btRunStep.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btRunStep.StyleMouseOver.BorderColor.Color = System.Drawing.Color.DarkRed;
            this.btRunStep.StyleMouseOver.ForeColor.Color = System.Drawing.Color.WhiteSmoke;
            this.btRunStep.TabIndex = 13;
            this.btRunStep.Text = "Run Step 2";
            this.btRunStep.Click += new System.EventHandler(this.btRunStep_Click);
            this.btRunStep.MouseEnter += new System.EventHandler(this.btImport_MouseEnter);
            this.btRunStep.MouseLeave += new System.EventHandler(this.btImport_MouseLeave);
            // 
            // ucStep1_Step81
            // 
            this.ucStep1_Step81.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep1_Step81.Location = new System.Drawing.Point(5, 36);
            this.ucStep1_Step81.Name = "ucStep1_Step81";
            this.ucStep1_Step81.Size = new System.Drawing.Size(914, 156);
            this.ucStep1_Step81.TabIndex = 18;
            this.ucStep1_Step81.Visible = false;
            // 
            // ucStep1_Step31
            // 
            this.ucStep1_Step31.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep1_Step31.Location = new System.Drawing.Point(5, 5);
            this.ucStep1_Step31.Name = "ucStep1_Step31";
            this.ucStep1_Step31.Size = new System.Drawing.Size(914, 205);
            this.ucStep1_Step31.TabIndex = 12;
            this.ucStep1_Step31.Visible = false;
            // 
            // ucStep1_Step71
            // 
            this.ucStep1_Step71.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep1_Step71.Location = new System.Drawing.Point(3, 33);
            this.ucStep1_Step71.Name = "ucStep1_Step71";
            this.ucStep1_Step71.Size = new System.Drawing.Size(914, 156);
            this.ucStep1_Step71.TabIndex = 16;
            this.ucStep1_Step71.Visible = false;
            // 
            // ucStep1_Step61
            // 
            this.ucStep1_Step61.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep1_Step61.Location = new System.Drawing.Point(3, 26);
            this.ucStep1_Step61.Name = "ucStep1_Step61";
            this.ucStep1_Step61.Size = new System.Drawing.Size(914, 156);
            this.ucStep1_Step61.TabIndex = 15;
            this.ucStep1_Step61.Visible = false;
            // 
            // ucStep1_Step51
            // 
            this.ucStep1_Step51.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep1_Step51.Location = new System.Drawing.Point(3, 19);
            this.ucStep1_Step51.Name = "ucStep1_Step51";
            this.ucStep1_Step51.Size = new System.Drawing.Size(914, 179);
            this.ucStep1_Step51.TabIndex = 14;
            this.ucStep1_Step51.Visible = false;
            // 
            // ucStep1_Step41
            // 
            this.ucStep1_Step41.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep1_Step41.Location = new System.Drawing.Point(3, 26);
            this.ucStep1_Step41.Name = "ucStep1_Step41";
            this.ucStep1_Step41.Size = new System.Drawing.Size(914, 164);
            this.ucStep1_Step41.TabIndex = 13;
            this.ucStep1_Step41.Visible = false;
            // 
            // ucStep1_Step21
            // 
            this.ucStep1_Step21.BackColor = System.Drawing.SystemColors.Control;
            this.ucStep1_Step21.Location = new System.Drawing.Point(5, 5);
            this.ucStep1_Step21.Name = "ucStep1_Step21";
            this.ucStep1_Step21.Size = new System.Drawing.Size(921, 205);
            this.ucStep1_Step21.TabIndex = 11;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 319);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(966, 3);
            this.splitter1.TabIndex = 17;
            this.splitter1.TabStop = false;
            // 
            // pnlOverCompensationCheckResultsParent1
            // 
            this.pnlOverCompensationCheckResultsParent1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlOverCompensationCheckResultsParent1.AutoScroll = true;
            this.pnlOverCompensationCheckResultsParent1.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlOverCompensationCheckResultsParent1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlOverCompensationCheckResultsParent1.Controls.Add(this.pnlResults);
            this.pnlOverCompensationCheckResultsParent1.Location = new System.Drawing.Point(700, 3);
            this.pnlOverCompensationCheckResultsParent1.Name = "pnlOverCompensationCheckResultsParent1";
            this.pnlOverCompensationCheckResultsParent1.Size = new System.Drawing.Size(220, 214);
            this.pnlOverCompensationCheckResultsParent1.Style.BackColor = System.Drawing.Color.FromArgb(238, 241, 246);
            this.pnlOverCompensationCheckResultsParent1.Style.BackColor2 = System.Drawing.Color.FromArgb(213, 220, 231);
            this.pnlOverCompensationCheckResultsParent1.Style.BackColorGradientAngle = 90;
            this.pnlOverCompensationCheckResultsParent1.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.pnlOverCompensationCheckResultsParent1.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlOverCompensationCheckResultsParent1.Style.BackgroundImage")));
            this.pnlOverCompensationCheckResultsParent1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderBottomWidth = 1;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderColor = System.Drawing.Color.Gray;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderLeftWidth = 1;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderRightWidth = 1;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.pnlOverCompensationCheckResultsParent1.Style.BorderTopWidth = 1;
            this.pnlOverCompensationCheckResultsParent1.Style.Class = "";
            this.pnlOverCompensationCheckResultsParent1.Style.CornerDiameter = 4;
            this.pnlOverCompensationCheckResultsParent1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.pnlOverCompensationCheckResultsParent1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.pnlOverCompensationCheckResultsParent1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlOverCompensationCheckResultsParent1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.pnlOverCompensationCheckResultsParent1.StyleMouseDown.Class = "";
            this.pnlOverCompensationCheckResultsParent1.StyleMouseOver.Class = "";
            this.pnlOverCompensationCheckResultsParent1.TabIndex = 77;
            // 
            // pnlResults
            // 
            this.pnlResults.BackColor = System.Drawing.SystemColors.Control;
            this.pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlResults.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.pnlResults.IsSplitterFixed = true;
            this.pnlResults.Location = new System.Drawing.Point(0, 0);
            this.pnlResults.Name = "pnlResults";
            this.pnlResults.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlResults.Panel1
            // 
            this.pnlResults.Panel1.Controls.Add(this.splitter2);
            this.pnlResults.Panel1.Controls.Add(this.pbOverCompensationCheckTitle);
            this.pnlResults.Panel1.Controls.Add(this.lbCompHeader2);
            this.pnlResults.Panel1.Controls.Add(this.lbCompHeader1);
            this.pnlResults.Panel1.Controls.Add(this.nudCompensationCheckInterval);
            // 
            // pnlResults.Panel2
            // 
            this.pnlResults.Panel2.Controls.Add(this.pnlRes);
            this.pnlResults.Size = new System.Drawing.Size(214, 208);
            this.pnlResults.SplitterDistance = 64;
            this.pnlResults.TabIndex = 0;
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter2.Location = new System.Drawing.Point(0, 61);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(214, 3);
            this.splitter2.TabIndex = 6;
            this.splitter2.TabStop = false;
            // 
            // pbOverCompensationCheckTitle
            // 
            this.pbOverCompensationCheckTitle.Image = global::CalleDor._5.Properties.Resources.overCompTitle1;
            this.pbOverCompensationCheckTitle.Location = new System.Drawing.Point(0, 0);
            this.pbOverCompensationCheckTitle.Name = "pbOverCompensationCheckTitle";
            this.pbOverCompensationCheckTitle.Size = new System.Drawing.Size(214, 26);
            this.pbOverCompensationCheckTitle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbOverCompensationCheckTitle.TabIndex = 2;
            this.pbOverCompensationCheckTitle.TabStop = false;
            // 
            // lbCompHeader2
            // 
            this.lbCompHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCompHeader2.AutoSize = true;
            this.lbCompHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompHeader2.Location = new System.Drawing.Point(143, 35);
            this.lbCompHeader2.Name = "lbCompHeader2";
            this.lbCompHeader2.Size = new System.Drawing.Size(45, 13);
            this.lbCompHeader2.TabIndex = 4;
            this.lbCompHeader2.Text = "hands.";
            // 
            // lbCompHeader1
            // 
            this.lbCompHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbCompHeader1.AutoSize = true;
            this.lbCompHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompHeader1.Location = new System.Drawing.Point(3, 35);
            this.lbCompHeader1.MaximumSize = new System.Drawing.Size(76, 0);
            this.lbCompHeader1.Name = "lbCompHeader1";
            this.lbCompHeader1.Size = new System.Drawing.Size(76, 13);
            this.lbCompHeader1.TabIndex = 3;
            this.lbCompHeader1.Text = "Check every";
            // 
            // nudCompensationCheckInterval
            // 
            this.nudCompensationCheckInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.nudCompensationCheckInterval.Location = new System.Drawing.Point(80, 34);
            this.nudCompensationCheckInterval.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.nudCompensationCheckInterval.Name = "nudCompensationCheckInterval";
            this.nudCompensationCheckInterval.Size = new System.Drawing.Size(57, 20);
            this.nudCompensationCheckInterval.TabIndex = 1;
            this.nudCompensationCheckInterval.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCompensationCheckInterval.ValueChanged += new System.EventHandler(this.nudCompensationCheckInterval_ValueChanged);
            // 
            // pnlRes
            // 
            this.pnlRes.BackColor = System.Drawing.SystemColors.Control;
            this.pnlRes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRes.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.pnlRes.IsSplitterFixed = true;
            this.pnlRes.Location = new System.Drawing.Point(0, 0);
            this.pnlRes.Name = "pnlRes";
            this.pnlRes.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // pnlRes.Panel1
            // 
            this.pnlRes.Panel1.AutoScroll = true;
            this.pnlRes.Panel1.Controls.Add(this.splitter3);
            this.pnlRes.Panel1.Controls.Add(this.lbCompMsg);
            // 
            // pnlRes.Panel2
            // 
            this.pnlRes.Panel2.Controls.Add(this.btForums);
            this.pnlRes.Panel2.Controls.Add(this.btMembersArea);
            this.pnlRes.Panel2MinSize = 0;
            this.pnlRes.Size = new System.Drawing.Size(214, 140);
            this.pnlRes.SplitterDistance = 79;
            this.pnlRes.TabIndex = 1;
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 77);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(214, 2);
            this.splitter3.TabIndex = 7;
            this.splitter3.TabStop = false;
            // 
            // lbCompMsg
            // 
            this.lbCompMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCompMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompMsg.Location = new System.Drawing.Point(0, 0);
            this.lbCompMsg.Name = "lbCompMsg";
            this.lbCompMsg.Size = new System.Drawing.Size(214, 79);
            this.lbCompMsg.TabIndex = 0;
            this.lbCompMsg.Text = resources.GetString("lbCompMsg.Text");
            // 
            // btForums
            // 
            this.btForums.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btForums.CanvasColor = System.Drawing.SystemColors.Control;
            this.btForums.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btForums.Location = new System.Drawing.Point(25, 5);
            this.btForums.Name = "btForums";
            this.btForums.Size = new System.Drawing.Size(163, 22);
            this.btForums.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btForums.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.btForums.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.btForums.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btForums.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btForums.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btForums.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btForums.Style.GradientAngle = 90;
            this.btForums.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btForums.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btForums.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btForums.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btForums.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.btForums.TabIndex = 12;
            this.btForums.Text = "Leak Buster Forums";
            this.btForums.Click += new System.EventHandler(this.btForums_Click);
            // 
            // btMembersArea
            // 
            this.btMembersArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btMembersArea.CanvasColor = System.Drawing.SystemColors.Control;
            this.btMembersArea.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btMembersArea.Location = new System.Drawing.Point(25, 30);
            this.btMembersArea.Name = "btMembersArea";
            this.btMembersArea.Size = new System.Drawing.Size(163, 22);
            this.btMembersArea.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btMembersArea.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.btMembersArea.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.btMembersArea.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btMembersArea.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btMembersArea.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMembersArea.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btMembersArea.Style.GradientAngle = 90;
            this.btMembersArea.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btMembersArea.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btMembersArea.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btMembersArea.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btMembersArea.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.btMembersArea.TabIndex = 11;
            this.btMembersArea.Text = "Members Area";
            this.btMembersArea.Visible = false;
            this.btMembersArea.Click += new System.EventHandler(this.btMembersArea_Click);
            // 
            // gpVideo
            // 
            this.gpVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gpVideo.CanvasColor = System.Drawing.SystemColors.Control;
            this.gpVideo.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gpVideo.Controls.Add(this.zg1);
            this.gpVideo.Location = new System.Drawing.Point(11, 3);
            this.gpVideo.Name = "gpVideo";
            this.gpVideo.Size = new System.Drawing.Size(671, 217);
            this.gpVideo.Style.BackColor = System.Drawing.Color.FromArgb(238, 241, 246);
            this.gpVideo.Style.BackColor2 = System.Drawing.Color.FromArgb(213, 220, 231);
            this.gpVideo.Style.BackColorGradientAngle = 90;
            this.gpVideo.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.gpVideo.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpVideo.Style.BackgroundImage")));
            this.gpVideo.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpVideo.Style.BorderBottomWidth = 1;
            this.gpVideo.Style.BorderColor = System.Drawing.Color.Gray;
            this.gpVideo.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpVideo.Style.BorderLeftWidth = 1;
            this.gpVideo.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpVideo.Style.BorderRightWidth = 1;
            this.gpVideo.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpVideo.Style.BorderTopWidth = 1;
            this.gpVideo.Style.Class = "";
            this.gpVideo.Style.CornerDiameter = 4;
            this.gpVideo.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpVideo.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpVideo.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpVideo.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gpVideo.StyleMouseDown.Class = "";
            this.gpVideo.StyleMouseOver.Class = "";
            this.gpVideo.TabIndex = 13;
            // 
            // zg1
            // 
            this.zg1.BackColor = System.Drawing.Color.Transparent;
            this.zg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zg1.Location = new System.Drawing.Point(0, 0);
            this.zg1.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.zg1.Name = "zg1";
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(665, 211);
            this.zg1.TabIndex = 48;
            this.zg1.Visible = false;
            // 
            // bwCompleteAnalysis
            // 
            this.bwCompleteAnalysis.WorkerReportsProgress = true;
            this.bwCompleteAnalysis.WorkerSupportsCancellation = true;
            this.bwCompleteAnalysis.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwCompleteAnalysis_DoWork);
            this.bwCompleteAnalysis.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwCompleteAnalysis_ProgressChanged);
            this.bwCompleteAnalysis.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwCompleteAnalysis_RunWorkerCompleted);
            // 
            // UCStep1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.Name = "UCStep1";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 60);
            this.Size = new System.Drawing.Size(966, 663);
            this.Load += new System.EventHandler(this.UCStep1_Load);
            this.VisibleChanged += new System.EventHandler(this.UCStep1_VisibleChanged);
            this.Resize += new System.EventHandler(this.UCStep1_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbManualUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShowAllSteps)).EndInit();
            this.pbShowAllSteps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlOverCompensationCheckResultsParent1.ResumeLayout(false);
            this.pnlResults.Panel1.ResumeLayout(false);
            this.pnlResults.Panel1.PerformLayout();
            this.pnlResults.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlResults)).EndInit();
            this.pnlResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOverCompensationCheckTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompensationCheckInterval)).EndInit();
            this.pnlRes.Panel1.ResumeLayout(false);
            this.pnlRes.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRes)).EndInit();
            this.pnlRes.ResumeLayout(false);
            this.gpVideo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private CalleDor._5.Step_1.WaterDrop wdStep2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CalleDor._5.Step_1.WaterDrop wdStep7;
        private CalleDor._5.Step_1.WaterDrop wdStep6;
        private CalleDor._5.Step_1.WaterDrop wdStep5;
        private CalleDor._5.Step_1.WaterDrop wdStep4;
        private CalleDor._5.Step_1.WaterDrop wdStep3;
        private System.Windows.Forms.PictureBox pbShowAllSteps;
        private System.Windows.Forms.Label wdShowAllSteps;
        private CalleDor._5.Step_1.FR6MaxSwitch fR6MaxSwitch1;
        private System.Windows.Forms.Label lbVersion;
        private UCStep1_Step2 ucStep1_Step21;
        private UCStep1_Step3 ucStep1_Step31;
        private CalleDor._5.Step_1.UCStep1_Step5 ucStep1_Step51;
        private CalleDor._5.Step_1.UCStep1_Step4 ucStep1_Step41;
        private CalleDor._5.Step_1.UCStep1_Step7 ucStep1_Step71;
        private CalleDor._5.Step_1.UCStep1_Step6 ucStep1_Step61;
        private DevComponents.DotNetBar.Controls.GroupPanel gpVideo;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.PictureBox pbManualUpdate;
        private System.Windows.Forms.ToolTip toolTip;
        private ZedGraph.ZedGraphControl zg1;
        private DevComponents.DotNetBar.Controls.GroupPanel pnlOverCompensationCheckResultsParent1;
        private System.Windows.Forms.SplitContainer pnlResults;
        private System.Windows.Forms.NumericUpDown nudCompensationCheckInterval;
        private System.Windows.Forms.PictureBox pbOverCompensationCheckTitle;
        private System.Windows.Forms.Label lbCompHeader2;
        private System.Windows.Forms.Label lbCompHeader1;
        private System.Windows.Forms.Label lbCompMsg;
        private DevComponents.DotNetBar.PanelEx btRunStep;
        private System.ComponentModel.BackgroundWorker bwCompleteAnalysis;
        private System.Windows.Forms.SplitContainer pnlRes;
        private DevComponents.DotNetBar.PanelEx btMembersArea;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Splitter splitter3;
        private CalleDor.@_.LBButton btSettings;
        private DevComponents.DotNetBar.PanelEx btForums;
        private DevComponents.DotNetBar.PanelEx btCompleteAnalysis;
        private CalleDor._5.Step_1.Simple.UCStep1SimpleView ucStep1SimpleView1;
        private DevComponents.DotNetBar.PanelEx btCheckForUpdates;
        private CalleDor._5.Step_1.UCStep1_Step8 ucStep1_Step81;
        private CalleDor._5.Step_1.WaterDrop wdStep8;
        private DevComponents.DotNetBar.PanelEx btDetailView;
    }
}
