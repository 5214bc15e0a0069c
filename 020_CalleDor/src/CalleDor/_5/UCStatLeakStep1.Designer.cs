using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5 
{
    partial class UCStatLeakStep1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStatLeakStep1));
            this.pbValue = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lbStatName = new System.Windows.Forms.Label();
            this.lbOptimalRangeValue1 = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbLeakValue1 = new Label();
            this.pbFindCoach = new PictureBox();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pbScore = new System.Windows.Forms.PictureBox();
            this.splitter8 = new System.Windows.Forms.Splitter();
            this.pnlOptimalRanges = new System.Windows.Forms.Panel();

            this.lbOptimalRangeMin = new System.Windows.Forms.Label();
            this.sepOptimalRangeMin = new System.Windows.Forms.Label();
            this.lbOptimalRangeMax = new System.Windows.Forms.Label();
            this.pnlOptRanges = new System.Windows.Forms.Panel();
            this.sepOptimalRangeMax = new System.Windows.Forms.Label();
            this.pbLeak1 = new PictureBox();
            this.pbZoomOut = new PictureBox();
            this.pbZoomIn = new PictureBox();
            this.pbDiff = new PictureBox();
            this.lbDiff = new Label();
            this.lbStep = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbFindCoach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).BeginInit();
            this.pnlOptRanges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak1)).BeginInit();
            this.pbLeak1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiff)).BeginInit();
            this.SuspendLayout();
            //
            // pbValue
            //
            this.pbValue.BackColor = System.Drawing.Color.Gray;
            // 
            // 
            // 
            this.pbValue.BackgroundStyle.Class = "";
            this.pbValue.ChunkColor = System.Drawing.Color.FromArgb(222, 39, 39);
            this.pbValue.ChunkColor2 = System.Drawing.Color.Red;
            this.pbValue.Location = new System.Drawing.Point(229, 38);
            this.pbValue.Name = "pbValue";
            this.pbValue.Padding = new System.Windows.Forms.Padding(100, 100, 1000, 0);
            this.pbValue.Size = new System.Drawing.Size(430, 23);
            this.pbValue.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.pbValue.TabIndex = 59;
            this.pbValue.Text = "progressBarX1";
            this.pbValue.Value = 50;
            // 
            // lbStatName
            // 
            this.lbStatName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStatName.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbStatName.Location = new System.Drawing.Point(3, 46);
            this.lbStatName.Name = "lbStatName";
            this.lbStatName.Size = new System.Drawing.Size(115, 56);
            this.lbStatName.TabIndex = 60;
            this.lbStatName.Text = "VPIP%";
            this.lbStatName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbOptimalRangeValue1
            // 
            this.lbOptimalRangeValue1.AutoSize = true;
            this.lbOptimalRangeValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOptimalRangeValue1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbOptimalRangeValue1.Location = new System.Drawing.Point(179, 79);
            this.lbOptimalRangeValue1.Name = "lbOptimalRangeValue1";
            this.lbOptimalRangeValue1.Size = new System.Drawing.Size(28, 13);
            this.lbOptimalRangeValue1.TabIndex = 64;
            this.lbOptimalRangeValue1.Text = "14.2";
            this.lbOptimalRangeValue1.Visible = false;
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.BackColor = System.Drawing.Color.Transparent;
            this.lbValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValue.ForeColor = System.Drawing.Color.Black;
            this.lbValue.Location = new System.Drawing.Point(0, 5);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(21, 13);
            this.lbValue.TabIndex = 50;
            this.lbValue.Text = "15";
            this.lbValue.Visible = false;
            //
            // toolTip1
            //
            this.toolTip1.ToolTipTitle = "VPIP% Leak";

            this.lbLeakValue1.Font = new Font("Microsoft Sans Serif", 6.5F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLeakValue1.Location = new System.Drawing.Point(0, 8);
            this.lbLeakValue1.Name = "lbLeakValue1";
            this.lbLeakValue1.Size = new System.Drawing.Size(27, 15);
            this.lbLeakValue1.TabIndex = 50;
            this.lbLeakValue1.Text = "15";
            this.lbLeakValue1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(lbLeakValue1, "15");

            // 
            // pbFindCoach
            // 
            this.pbFindCoach.Image = global::CalleDor._5.Properties.Resources.icon_coaching;
            this.pbFindCoach.Location = new System.Drawing.Point(883, 38);
            this.pbFindCoach.Name = "pbFindCoach";
            this.pbFindCoach.Size = new System.Drawing.Size(20, 20);
            this.pbFindCoach.TabIndex = 72;
            this.pbFindCoach.TabStop = false;

            this.pbFindCoach.Click += new System.EventHandler(this.pbFindCoach_Click);
            this.pbFindCoach.MouseEnter += new System.EventHandler(this.pbFindCoach_MouseEnter);
            this.pbFindCoach.MouseLeave += new System.EventHandler(this.pbFindCoach_MouseLeave);
            this.pbFindCoach.Visible = false;
            this.toolTip2.AutomaticDelay = 0;
            // 
            // pbScore
            // 
            this.pbScore.BackColor = System.Drawing.Color.Transparent;
            this.pbScore.Image = global::CalleDor._5.Properties.Resources.grade_circled_f_pt_res;
            this.pbScore.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbScore.InitialImage")));
            this.pbScore.Location = new System.Drawing.Point(733, 20);
            this.pbScore.Name = "pbScore";
            this.pbScore.Size = new System.Drawing.Size(60, 50);
            this.pbScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScore.TabIndex = 66;
            this.pbScore.TabStop = false;


            // 
            // splitter8
            // 
            this.splitter8.BackColor = System.Drawing.Color.Green;
            this.splitter8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter8.Location = new System.Drawing.Point(0, 103);
            this.splitter8.Name = "splitter8";
            this.splitter8.Size = new System.Drawing.Size(1022, 1);
            this.splitter8.TabIndex = 40;
            this.splitter8.TabStop = false;
            this.splitter8.Visible = false;

            // 
            // pnlOptimalRanges
            // 
            this.pnlOptimalRanges.BackColor = System.Drawing.Color.Black;
            this.pnlOptimalRanges.Location = new System.Drawing.Point(213, 61);
            this.pnlOptimalRanges.Name = "pnlOptimalRanges";
            this.pnlOptimalRanges.Size = new System.Drawing.Size(445, 41);
            this.pnlOptimalRanges.TabIndex = 68;
            this.pnlOptimalRanges.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlOptimalRanges_Paint);
            this.pnlOptimalRanges.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlOptimalRanges_MouseMove);

            // 
            // lbOptimalRangeMin
            // 
            this.lbOptimalRangeMin.AutoSize = true;
            this.lbOptimalRangeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOptimalRangeMin.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbOptimalRangeMin.Location = new System.Drawing.Point(13, 12);
            this.lbOptimalRangeMin.Name = "lbOptimalRangeMin";
            this.lbOptimalRangeMin.Size = new System.Drawing.Size(13, 13);
            this.lbOptimalRangeMin.TabIndex = 0;
            this.lbOptimalRangeMin.Text = "0";
            // 
            // sepOptimalRangeMin
            // 
            this.sepOptimalRangeMin.AutoSize = true;
            this.sepOptimalRangeMin.BackColor = System.Drawing.Color.Transparent;
            this.sepOptimalRangeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sepOptimalRangeMin.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.sepOptimalRangeMin.Location = new System.Drawing.Point(15, 25);
            this.sepOptimalRangeMin.Name = "sepOptimalRangeMin";
            this.sepOptimalRangeMin.Size = new System.Drawing.Size(9, 13);
            this.sepOptimalRangeMin.TabIndex = 1;
            this.sepOptimalRangeMin.Text = "|";
            // 
            // lbOptimalRangeMax
            // 
            this.lbOptimalRangeMax.AutoSize = true;
            this.lbOptimalRangeMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOptimalRangeMax.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbOptimalRangeMax.Location = new System.Drawing.Point(191, 12);
            this.lbOptimalRangeMax.Name = "lbOptimalRangeMax";
            this.lbOptimalRangeMax.Size = new System.Drawing.Size(13, 13);
            this.lbOptimalRangeMax.TabIndex = 2;
            this.lbOptimalRangeMax.Text = "0";
            // 
            // pnlOptRanges
            // 
            this.pnlOptRanges.BackColor = System.Drawing.Color.Black;
            this.pnlOptRanges.Controls.Add(this.sepOptimalRangeMax);
            this.pnlOptRanges.Controls.Add(this.lbOptimalRangeMax);
            this.pnlOptRanges.Controls.Add(this.sepOptimalRangeMin);
            this.pnlOptRanges.Controls.Add(this.lbOptimalRangeMin);
            this.pnlOptRanges.Location = new System.Drawing.Point(213, 0);
            this.pnlOptRanges.Name = "pnlOptRanges";
            this.pnlOptRanges.Size = new System.Drawing.Size(460, 38);
            this.pnlOptRanges.TabIndex = 61;

            // 
            // sepOptimalRangeMax
            // 
            this.sepOptimalRangeMax.AutoSize = true;
            this.sepOptimalRangeMax.BackColor = System.Drawing.Color.Transparent;
            this.sepOptimalRangeMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sepOptimalRangeMax.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.sepOptimalRangeMax.Location = new System.Drawing.Point(193, 25);
            this.sepOptimalRangeMax.Name = "sepOptimalRangeMax";
            this.sepOptimalRangeMax.Size = new System.Drawing.Size(9, 13);
            this.sepOptimalRangeMax.TabIndex = 3;
            this.sepOptimalRangeMax.Text = "|";
            this.pbLeak1.BackColor = System.Drawing.Color.Transparent;
            this.pbLeak1.Controls.Add(this.lbLeakValue1);

            this.pbLeak1.Image = global::CalleDor._5.Properties.Resources.water1_drop_small;
            this.pbLeak1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbLeak1.InitialImage")));
            this.pbLeak1.Location = new System.Drawing.Point(679, 38);
            this.pbLeak1.Name = "pbLeak1";
            this.pbLeak1.Size = new System.Drawing.Size(28, 23);
            this.pbLeak1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbLeak1.TabIndex = 69;
            this.pbLeak1.TabStop = false;
            this.pbLeak1.Visible = false;
            // 
            // pbZoomOut
            // 

            this.pbZoomOut.BackColor = System.Drawing.Color.Transparent;
            this.pbZoomOut.Image = global::CalleDor._5.Properties.Resources.zoomOut;
            this.pbZoomOut.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbZoomOut.InitialImage")));
            this.pbZoomOut.Location = new System.Drawing.Point(683, 46);
            this.pbZoomOut.Name = "pbZoomOut";
            this.pbZoomOut.Size = new System.Drawing.Size(14, 15);
            this.pbZoomOut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbZoomOut.TabIndex = 70;
            this.pbZoomOut.TabStop = false;
            this.pbZoomOut.Visible = false;
            this.pbZoomOut.Click += new System.EventHandler(this.pbZoomOut_Click);
            this.pbZoomOut.MouseEnter += new System.EventHandler(this.pbZoom_MouseEnter);
            this.pbZoomOut.MouseLeave += new System.EventHandler(this.pbZoom_MouseLeave);

            // 
            // pbZoomIn
            // 
            this.pbZoomIn.BackColor = System.Drawing.Color.Transparent;

            this.pbZoomIn.Image = global::CalleDor._5.Properties.Resources.zoomIn;
            this.pbZoomIn.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbZoomIn.InitialImage")));
            this.pbZoomIn.Location = new System.Drawing.Point(703, 46);
            this.pbZoomIn.Name = "pbZoomIn";
            this.pbZoomIn.Size = new System.Drawing.Size(14, 15);
            this.pbZoomIn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbZoomIn.TabIndex = 71;
            this.pbZoomIn.TabStop = false;
            this.pbZoomIn.Visible = false;
            this.pbZoomIn.Click += new System.EventHandler(this.pbZoomIn_Click);
            this.pbZoomIn.MouseEnter += new System.EventHandler(this.pbZoom_MouseEnter);
            this.pbZoomIn.MouseLeave += new System.EventHandler(this.pbZoom_MouseLeave);


            // 
            // pbDiff
            // 
            this.pbDiff.Image = global::CalleDor._5.Properties.Resources.arrow_red_up;
            this.pbDiff.Location = new System.Drawing.Point(826, 40);
            this.pbDiff.Name = "pbDiff";
            this.pbDiff.Size = new System.Drawing.Size(13, 17);
            this.pbDiff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDiff.TabIndex = 58;
            this.pbDiff.TabStop = false;

            // 
            // lbDiff
            // 
            this.lbDiff.AutoSize = true;
            this.lbDiff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDiff.ForeColor = System.Drawing.Color.Green;
            this.lbDiff.Location = new System.Drawing.Point(839, 43);
            this.lbDiff.Name = "lbDiff";
            this.lbDiff.Size = new System.Drawing.Size(21, 13);
            this.lbDiff.TabIndex = 59;
            this.lbDiff.Text = "+3";
            this.lbDiff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbStep
            // 
            this.lbStep.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbStep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbStep.ForeColor = System.Drawing.Color.White;
            this.lbStep.Location = new System.Drawing.Point(969, 38);
            this.lbStep.Name = "lbStep";
            this.lbStep.Size = new System.Drawing.Size(50, 23);
            this.lbStep.TabIndex = 73;
            this.lbStep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // UCStatLeakStep1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lbStep);
            this.Controls.Add(this.pbFindCoach);
            this.Controls.Add(this.lbDiff);
            this.Controls.Add(this.pbDiff);
            this.Controls.Add(this.pbZoomIn);
            this.Controls.Add(this.pbZoomOut);
            this.Controls.Add(this.pbLeak1);
            this.Controls.Add(this.lbOptimalRangeValue1);
            this.Controls.Add(this.pbScore);
            this.Controls.Add(this.lbStatName);
            this.Controls.Add(this.pbValue);
            this.Controls.Add(this.pnlOptRanges);
            this.Controls.Add(this.pnlOptimalRanges);
            this.Controls.Add(this.splitter8);
            this.Name = "UCStatLeakStep1";
            this.Size = new System.Drawing.Size(1022, 104);
            ((System.ComponentModel.ISupportInitialize)(this.pbFindCoach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).EndInit();
            this.pnlOptRanges.ResumeLayout(false);
            this.pnlOptRanges.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLeak1)).EndInit();
            this.pbLeak1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        private System.Windows.Forms.Label lbStatName;
        private System.Windows.Forms.PictureBox pbScore;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbValue;
        private Splitter splitter8;
        private Panel pnlOptimalRanges;
        private Panel pnlOptRanges;
        private Label lbOptimalRangeMax;
        private Label sepOptimalRangeMax;
        private Label sepOptimalRangeMin;
        private Label lbOptimalRangeValue1;
        private Label lbOptimalRangeMin;
        private Label lbValue;
        private PictureBox pbZoomIn;
        private PictureBox pbZoomOut;
        private ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbFindCoach;
        private Label lbDiff;
        private PictureBox pbDiff;
        private System.Windows.Forms.ToolTip toolTip2;
        private Label lbStep;

        PictureBox pbLeak1;
        Label lbLeakValue1;
    }
}
