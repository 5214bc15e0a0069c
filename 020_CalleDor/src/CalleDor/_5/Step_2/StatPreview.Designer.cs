namespace CalleDor._5.Step_2
{
    partial class StatPreview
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatPreview));
            this.pbValue = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lbValue = new System.Windows.Forms.Label();
            this.pbLeak = new System.Windows.Forms.PictureBox();
            this.lbLeakValue = new System.Windows.Forms.Label();
            this.lbStatName = new System.Windows.Forms.Label();
            this.splitter8 = new System.Windows.Forms.Splitter();
            this.pnlOptRanges = new System.Windows.Forms.Panel();
            this.sepOptimalRangeMax = new System.Windows.Forms.Label();
            this.lbOptimalRangeMax = new System.Windows.Forms.Label();
            this.sepOptimalRangeMin = new System.Windows.Forms.Label();
            this.lbOptimalRangeMin = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.pbZoomIn = new System.Windows.Forms.PictureBox();
            this.pbZoomOut = new System.Windows.Forms.PictureBox();
            this.pbLeak1 = new System.Windows.Forms.PictureBox();
            this.lbLeakValue1 = new System.Windows.Forms.Label();
            this.lbOptimalRangeValue1 = new System.Windows.Forms.Label();
            this.lbLISScore = new System.Windows.Forms.Label();
            this.pbScore = new System.Windows.Forms.PictureBox();
            this.lbNoLeak = new System.Windows.Forms.Label();
            this.picDropSmall = new System.Windows.Forms.PictureBox();
            this.picDrop = new System.Windows.Forms.PictureBox();
            this.pnlOptimalRanges = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pbValue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak)).BeginInit();
            this.pbLeak.SuspendLayout();
            this.pnlOptRanges.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak1)).BeginInit();
            this.pbLeak1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDropSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDrop)).BeginInit();
            this.SuspendLayout();
            // 
            // pbValue
            // 
            this.pbValue.BackColor = System.Drawing.Color.Gray;
            this.pbValue.BackgroundStyle.Class = "";
            this.pbValue.ChunkColor = System.Drawing.Color.FromArgb(222, 39, 39);
            this.pbValue.ChunkColor2 = System.Drawing.Color.Red;
            this.pbValue.Controls.Add(this.lbValue);
            this.pbValue.Controls.Add(this.pbLeak);
            this.pbValue.Location = new System.Drawing.Point(118, 42);
            this.pbValue.Name = "pbValue";
            this.pbValue.Padding = new System.Windows.Forms.Padding(100, 100, 1000, 0);
            this.pbValue.Size = new System.Drawing.Size(430, 23);
            this.pbValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.pbValue.TabIndex = 12;
            this.pbValue.Text = "progressBarX1";
            this.pbValue.Value = 50;
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.BackColor = System.Drawing.Color.Transparent;
            this.lbValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue.Location = new System.Drawing.Point(0, 5);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(21, 13);
            this.lbValue.TabIndex = 50;
            this.lbValue.Text = "15";
            this.lbValue.Visible = false;
            // 
            // pbLeak
            // 
            this.pbLeak.BackColor = System.Drawing.Color.Transparent;
            this.pbLeak.Controls.Add(this.lbLeakValue);
            this.pbLeak.Image = global::CalleDor._5.Properties.Resources.water1_drop_small;
            this.pbLeak.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbLeak.InitialImage")));
            this.pbLeak.Location = new System.Drawing.Point(34, 0);
            this.pbLeak.Name = "pbLeak";
            this.pbLeak.Size = new System.Drawing.Size(28, 23);
            this.pbLeak.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLeak.TabIndex = 49;
            this.pbLeak.TabStop = false;
            this.pbLeak.Visible = false;
            this.pbLeak.Click += new System.EventHandler(this.pbLeak_Click);
            // 
            // lbLeakValue
            // 
            this.lbLeakValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeakValue.Location = new System.Drawing.Point(0, 8);
            this.lbLeakValue.Name = "lbLeakValue";
            this.lbLeakValue.Size = new System.Drawing.Size(27, 15);
            this.lbLeakValue.TabIndex = 50;
            this.lbLeakValue.Text = "15";
            this.lbLeakValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lbLeakValue, "15");
            // 
            // lbStatName
            // 
            this.lbStatName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatName.Location = new System.Drawing.Point(6, 20);
            this.lbStatName.Name = "lbStatName";
            this.lbStatName.Size = new System.Drawing.Size(91, 67);
            this.lbStatName.TabIndex = 13;
            this.lbStatName.Text = "VPIP%";
            this.lbStatName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitter8
            // 
            this.splitter8.BackColor = System.Drawing.Color.Green;
            this.splitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter8.Location = new System.Drawing.Point(0, 103);
            this.splitter8.Name = "splitter8";
            this.splitter8.Size = new System.Drawing.Size(865, 1);
            this.splitter8.TabIndex = 40;
            this.splitter8.TabStop = false;
            this.splitter8.Visible = false;
            // 
            // pnlOptRanges
            // 
            this.pnlOptRanges.BackColor = System.Drawing.Color.Transparent;
            this.pnlOptRanges.Controls.Add(this.sepOptimalRangeMax);
            this.pnlOptRanges.Controls.Add(this.lbOptimalRangeMax);
            this.pnlOptRanges.Controls.Add(this.sepOptimalRangeMin);
            this.pnlOptRanges.Controls.Add(this.lbOptimalRangeMin);
            this.pnlOptRanges.Location = new System.Drawing.Point(103, 5);
            this.pnlOptRanges.Name = "pnlOptRanges";
            this.pnlOptRanges.Size = new System.Drawing.Size(460, 38);
            this.pnlOptRanges.TabIndex = 41;
            this.pnlOptRanges.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlOptimalRange_Paint);
            // 
            // sepOptimalRangeMax
            // 
            this.sepOptimalRangeMax.AutoSize = true;
            this.sepOptimalRangeMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sepOptimalRangeMax.Location = new System.Drawing.Point(193, 25);
            this.sepOptimalRangeMax.Name = "sepOptimalRangeMax";
            this.sepOptimalRangeMax.Size = new System.Drawing.Size(9, 13);
            this.sepOptimalRangeMax.TabIndex = 3;
            this.sepOptimalRangeMax.Text = "|";
            this.sepOptimalRangeMax.Visible = false;
            // 
            // lbOptimalRangeMax
            // 
            this.lbOptimalRangeMax.AutoSize = true;
            this.lbOptimalRangeMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOptimalRangeMax.Location = new System.Drawing.Point(191, 12);
            this.lbOptimalRangeMax.Name = "lbOptimalRangeMax";
            this.lbOptimalRangeMax.Size = new System.Drawing.Size(13, 13);
            this.lbOptimalRangeMax.TabIndex = 2;
            this.lbOptimalRangeMax.Text = "0";
            // 
            // sepOptimalRangeMin
            // 
            this.sepOptimalRangeMin.AutoSize = true;
            this.sepOptimalRangeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sepOptimalRangeMin.Location = new System.Drawing.Point(15, 25);
            this.sepOptimalRangeMin.Name = "sepOptimalRangeMin";
            this.sepOptimalRangeMin.Size = new System.Drawing.Size(9, 13);
            this.sepOptimalRangeMin.TabIndex = 1;
            this.sepOptimalRangeMin.Text = "|";
            this.sepOptimalRangeMin.Visible = false;
            // 
            // lbOptimalRangeMin
            // 
            this.lbOptimalRangeMin.AutoSize = true;
            this.lbOptimalRangeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOptimalRangeMin.Location = new System.Drawing.Point(13, 12);
            this.lbOptimalRangeMin.Name = "lbOptimalRangeMin";
            this.lbOptimalRangeMin.Size = new System.Drawing.Size(13, 13);
            this.lbOptimalRangeMin.TabIndex = 0;
            this.lbOptimalRangeMin.Text = "0";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.pbZoomIn);
            this.panelEx1.Controls.Add(this.pbZoomOut);
            this.panelEx1.Controls.Add(this.pbLeak1);
            this.panelEx1.Controls.Add(this.lbOptimalRangeValue1);
            this.panelEx1.Controls.Add(this.lbLISScore);
            this.panelEx1.Controls.Add(this.pbScore);
            this.panelEx1.Controls.Add(this.lbNoLeak);
            this.panelEx1.Controls.Add(this.lbStatName);
            this.panelEx1.Controls.Add(this.picDropSmall);
            this.panelEx1.Controls.Add(this.pbValue);
            this.panelEx1.Controls.Add(this.picDrop);
            this.panelEx1.Controls.Add(this.pnlOptRanges);
            this.panelEx1.Controls.Add(this.pnlOptimalRanges);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(865, 103);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.LightGray;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 45;
            this.panelEx1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelEx1_Paint);
            // 
            // pbZoomIn
            // 
            this.pbZoomIn.BackColor = System.Drawing.Color.Transparent;
            this.pbZoomIn.Image = global::CalleDor._5.Properties.Resources.zoomIn;
            this.pbZoomIn.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbZoomIn.InitialImage")));
            this.pbZoomIn.Location = new System.Drawing.Point(23, 86);
            this.pbZoomIn.Name = "pbZoomIn";
            this.pbZoomIn.Size = new System.Drawing.Size(14, 15);
            this.pbZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbZoomIn.TabIndex = 56;
            this.pbZoomIn.TabStop = false;
            this.pbZoomIn.Visible = false;
            this.pbZoomIn.Click += new System.EventHandler(this.pbZoomIn_Click);
            this.pbZoomIn.MouseEnter += new System.EventHandler(this.pbZoom_MouseEnter);
            this.pbZoomIn.MouseLeave += new System.EventHandler(this.pbZoom_MouseLeave);
            // 
            // pbZoomOut
            // 
            this.pbZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.pbZoomOut.Image = global::CalleDor._5.Properties.Resources.zoomOut;
            this.pbZoomOut.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbZoomOut.InitialImage")));
            this.pbZoomOut.Location = new System.Drawing.Point(4, 86);
            this.pbZoomOut.Name = "pbZoomOut";
            this.pbZoomOut.Size = new System.Drawing.Size(14, 15);
            this.pbZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbZoomOut.TabIndex = 55;
            this.pbZoomOut.TabStop = false;
            this.pbZoomOut.Visible = false;
            this.pbZoomOut.Click += new System.EventHandler(this.pbZoomOut_Click);
            this.pbZoomOut.MouseEnter += new System.EventHandler(this.pbZoom_MouseEnter);
            this.pbZoomOut.MouseLeave += new System.EventHandler(this.pbZoom_MouseLeave);
            // 
            // pbLeak1
            // 
            this.pbLeak1.BackColor = System.Drawing.Color.Transparent;
            this.pbLeak1.Controls.Add(this.lbLeakValue1);
            this.pbLeak1.Image = global::CalleDor._5.Properties.Resources.water1_drop_small;
            this.pbLeak1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbLeak1.InitialImage")));
            this.pbLeak1.Location = new System.Drawing.Point(569, 42);
            this.pbLeak1.Name = "pbLeak1";
            this.pbLeak1.Size = new System.Drawing.Size(28, 23);
            this.pbLeak1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLeak1.TabIndex = 54;
            this.pbLeak1.TabStop = false;
            this.pbLeak1.Visible = false;
            // 
            // lbLeakValue1
            // 
            this.lbLeakValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeakValue1.Location = new System.Drawing.Point(0, 8);
            this.lbLeakValue1.Name = "lbLeakValue1";
            this.lbLeakValue1.Size = new System.Drawing.Size(27, 15);
            this.lbLeakValue1.TabIndex = 50;
            this.lbLeakValue1.Text = "15";
            this.lbLeakValue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lbLeakValue1, "15");
            // 
            // lbOptimalRangeValue1
            // 
            this.lbOptimalRangeValue1.AutoSize = true;
            this.lbOptimalRangeValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOptimalRangeValue1.Location = new System.Drawing.Point(55, 84);
            this.lbOptimalRangeValue1.Name = "lbOptimalRangeValue1";
            this.lbOptimalRangeValue1.Size = new System.Drawing.Size(28, 13);
            this.lbOptimalRangeValue1.TabIndex = 45;
            this.lbOptimalRangeValue1.Text = "14.2";
            this.lbOptimalRangeValue1.Visible = false;
            // 
            // lbLISScore
            // 
            this.lbLISScore.BackColor = System.Drawing.Color.Transparent;
            this.lbLISScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLISScore.Location = new System.Drawing.Point(733, 45);
            this.lbLISScore.Name = "lbLISScore";
            this.lbLISScore.Size = new System.Drawing.Size(41, 13);
            this.lbLISScore.TabIndex = 52;
            this.lbLISScore.Text = "15";
            this.lbLISScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbScore
            // 
            this.pbScore.BackColor = System.Drawing.Color.Transparent;
            this.pbScore.Image = global::CalleDor._5.Properties.Resources.grade_circled_f_pt_res;
            this.pbScore.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbScore.InitialImage")));
            this.pbScore.Location = new System.Drawing.Point(618, 24);
            this.pbScore.Name = "pbScore";
            this.pbScore.Size = new System.Drawing.Size(60, 50);
            this.pbScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScore.TabIndex = 51;
            this.pbScore.TabStop = false;
            // 
            // lbNoLeak
            // 
            this.lbNoLeak.AutoSize = true;
            this.lbNoLeak.BackColor = System.Drawing.Color.LimeGreen;
            this.lbNoLeak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNoLeak.Location = new System.Drawing.Point(826, 46);
            this.lbNoLeak.Name = "lbNoLeak";
            this.lbNoLeak.Size = new System.Drawing.Size(25, 13);
            this.lbNoLeak.TabIndex = 50;
            this.lbNoLeak.Text = "NO";
            this.lbNoLeak.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbNoLeak.Visible = false;
            // 
            // picDropSmall
            // 
            this.picDropSmall.BackColor = System.Drawing.Color.Transparent;
            this.picDropSmall.Image = global::CalleDor._5.Properties.Resources.smallDrop;
            this.picDropSmall.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDropSmall.InitialImage")));
            this.picDropSmall.Location = new System.Drawing.Point(832, 45);
            this.picDropSmall.Name = "picDropSmall";
            this.picDropSmall.Size = new System.Drawing.Size(11, 13);
            this.picDropSmall.TabIndex = 44;
            this.picDropSmall.TabStop = false;
            this.picDropSmall.Visible = false;
            // 
            // picDrop
            // 
            this.picDrop.BackColor = System.Drawing.Color.Transparent;
            this.picDrop.Image = global::CalleDor._5.Properties.Resources.drop;
            this.picDrop.InitialImage = ((System.Drawing.Image)(resources.GetObject("picDrop.InitialImage")));
            this.picDrop.Location = new System.Drawing.Point(830, 42);
            this.picDrop.Name = "picDrop";
            this.picDrop.Size = new System.Drawing.Size(16, 19);
            this.picDrop.TabIndex = 43;
            this.picDrop.TabStop = false;
            this.picDrop.Visible = false;
            // 
            // pnlOptimalRanges
            // 
            this.pnlOptimalRanges.BackColor = System.Drawing.Color.Transparent;
            this.pnlOptimalRanges.Location = new System.Drawing.Point(103, 65);
            this.pnlOptimalRanges.Name = "pnlOptimalRanges";
            this.pnlOptimalRanges.Size = new System.Drawing.Size(445, 32);
            this.pnlOptimalRanges.TabIndex = 53;
            this.pnlOptimalRanges.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlOptimalRanges_Paint);
            this.pnlOptimalRanges.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlOptimalRanges_MouseMove);
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipTitle = "VPIP% Leak";
            // 
            // toolTip2
            // 
            this.toolTip2.AutomaticDelay = 0;
            // 
            // StatPreview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(253, 254, 255);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.splitter8);
            this.Name = "StatPreview";
            this.Size = new System.Drawing.Size(865, 104);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.StatPreview_Paint);
            this.pbValue.ResumeLayout(false);
            this.pbValue.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak)).EndInit();
            this.pbLeak.ResumeLayout(false);
            this.pnlOptRanges.ResumeLayout(false);
            this.pnlOptRanges.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak1)).EndInit();
            this.pbLeak1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDropSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDrop)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.ProgressBarX pbValue;
        private System.Windows.Forms.Label lbStatName;
        private System.Windows.Forms.Splitter splitter8;
        private System.Windows.Forms.Panel pnlOptRanges;
        private System.Windows.Forms.Label sepOptimalRangeMin;
        private System.Windows.Forms.Label lbOptimalRangeMin;
        private System.Windows.Forms.Label sepOptimalRangeMax;
        private System.Windows.Forms.Label lbOptimalRangeMax;
        private System.Windows.Forms.PictureBox picDrop;
        private System.Windows.Forms.PictureBox picDropSmall;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label lbOptimalRangeValue1;
        private System.Windows.Forms.PictureBox pbLeak;
        private System.Windows.Forms.Label lbLeakValue;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.Label lbNoLeak;
        private System.Windows.Forms.PictureBox pbScore;
        private System.Windows.Forms.Label lbLISScore;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlOptimalRanges;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.PictureBox pbLeak1;
        private System.Windows.Forms.Label lbLeakValue1;
        private System.Windows.Forms.PictureBox pbZoomOut;
        private System.Windows.Forms.PictureBox pbZoomIn;
    }
}
