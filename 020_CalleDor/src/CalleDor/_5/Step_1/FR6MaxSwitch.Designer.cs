namespace CalleDor._5.Step_1
{
    partial class FR6MaxSwitch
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
            this.tmrSwitchSlider = new System.Windows.Forms.Timer(this.components);
            this.pbSwitch = new System.Windows.Forms.PictureBox();
            this.pbSwitchSlider = new System.Windows.Forms.PictureBox();
            this.lbSwitch6Max = new System.Windows.Forms.Label();
            this.lbSwitchFR = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbSwitch)).BeginInit();
            this.pbSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSwitchSlider)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrSwitchSlider
            // 
            this.tmrSwitchSlider.Interval = 500;
            this.tmrSwitchSlider.Tick += new System.EventHandler(this.tmrSwitchSlider_Tick);
            // 
            // pbSwitch
            // 
            this.pbSwitch.Controls.Add(this.pbSwitchSlider);
            this.pbSwitch.Controls.Add(this.lbSwitch6Max);
            this.pbSwitch.Controls.Add(this.lbSwitchFR);
            this.pbSwitch.Image = global::CalleDor._5.Properties.Resources.switch_back;
            this.pbSwitch.Location = new System.Drawing.Point(0, 0);
            this.pbSwitch.Name = "pbSwitch";
            this.pbSwitch.Size = new System.Drawing.Size(94, 27);
            this.pbSwitch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSwitch.TabIndex = 1;
            this.pbSwitch.TabStop = false;
            // 
            // pbSwitchSlider
            // 
            this.pbSwitchSlider.BackColor = System.Drawing.Color.Transparent;
            this.pbSwitchSlider.Image = global::CalleDor._5.Properties.Resources.switch_slider1;
            this.pbSwitchSlider.Location = new System.Drawing.Point(53, 0);
            this.pbSwitchSlider.Name = "pbSwitchSlider";
            this.pbSwitchSlider.Size = new System.Drawing.Size(41, 27);
            this.pbSwitchSlider.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSwitchSlider.TabIndex = 15;
            this.pbSwitchSlider.TabStop = false;
            this.pbSwitchSlider.MouseLeave += new System.EventHandler(this.pbSwitchSlider_MouseLeave);
            this.pbSwitchSlider.Click += new System.EventHandler(this.pbSwitchSlider_Click);
            this.pbSwitchSlider.MouseEnter += new System.EventHandler(this.pbSwitchSlider_MouseEnter);
            // 
            // lbSwitch6Max
            // 
            this.lbSwitch6Max.AutoSize = true;
            this.lbSwitch6Max.BackColor = System.Drawing.Color.Transparent;
            this.lbSwitch6Max.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSwitch6Max.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbSwitch6Max.Location = new System.Drawing.Point(7, 8);
            this.lbSwitch6Max.Name = "lbSwitch6Max";
            this.lbSwitch6Max.Size = new System.Drawing.Size(37, 12);
            this.lbSwitch6Max.TabIndex = 15;
            this.lbSwitch6Max.Text = "6-Max";
            this.lbSwitch6Max.MouseEnter += new System.EventHandler(this.lb_MouseEnter);
            // 
            // lbSwitchFR
            // 
            this.lbSwitchFR.AutoSize = true;
            this.lbSwitchFR.BackColor = System.Drawing.Color.Transparent;
            this.lbSwitchFR.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSwitchFR.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lbSwitchFR.Location = new System.Drawing.Point(42, 8);
            this.lbSwitchFR.Name = "lbSwitchFR";
            this.lbSwitchFR.Size = new System.Drawing.Size(50, 12);
            this.lbSwitchFR.TabIndex = 16;
            this.lbSwitchFR.Text = "Full Ring";
            this.lbSwitchFR.Visible = false;
            this.lbSwitchFR.MouseEnter += new System.EventHandler(this.lb_MouseEnter);
            // 
            // FR6MaxSwitch
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbSwitch);
            this.Name = "FR6MaxSwitch";
            this.Size = new System.Drawing.Size(94, 27);
            ((System.ComponentModel.ISupportInitialize)(this.pbSwitch)).EndInit();
            this.pbSwitch.ResumeLayout(false);
            this.pbSwitch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSwitchSlider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbSwitch;
        private System.Windows.Forms.PictureBox pbSwitchSlider;
        private System.Windows.Forms.Label lbSwitch6Max;
        private System.Windows.Forms.Label lbSwitchFR;
        private System.Windows.Forms.Timer tmrSwitchSlider;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
