namespace CalleDor._5
{
    partial class DataLoading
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

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataLoading));
            this.lbFindingYourLeaks = new System.Windows.Forms.Label();
            this.lbPleaseBePatient = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lkCancel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbFindingYourLeaks
            // 
            this.lbFindingYourLeaks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFindingYourLeaks.Location = new System.Drawing.Point(15, 20);
            this.lbFindingYourLeaks.Name = "lbFindingYourLeaks";
            this.lbFindingYourLeaks.Size = new System.Drawing.Size(250, 13);
            this.lbFindingYourLeaks.TabIndex = 1;
            this.lbFindingYourLeaks.Text = "Leak Buster is finding your leaks";
            this.lbFindingYourLeaks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbPleaseBePatient
            // 
            this.lbPleaseBePatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPleaseBePatient.Location = new System.Drawing.Point(18, 44);
            this.lbPleaseBePatient.Name = "lbPleaseBePatient";
            this.lbPleaseBePatient.Size = new System.Drawing.Size(247, 13);
            this.lbPleaseBePatient.TabIndex = 2;
            this.lbPleaseBePatient.Text = "Please be patient";
            this.lbPleaseBePatient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::CalleDor._5.Properties.Resources.loader;
            this.pictureBox1.Location = new System.Drawing.Point(71, 73);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 15);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lkCancel
            // 
            this.lkCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkCancel.Location = new System.Drawing.Point(12, 91);
            this.lkCancel.Name = "lkCancel";
            this.lkCancel.Size = new System.Drawing.Size(253, 19);
            this.lkCancel.TabIndex = 4;
            this.lkCancel.TabStop = true;
            this.lkCancel.Text = "[ Cancel ]";
            this.lkCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lkCancel.Visible = false;
            this.lkCancel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkCancel_LinkClicked);
            // 
            // DataLoading
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(277, 111);
            this.Controls.Add(this.lkCancel);
            this.Controls.Add(this.lbPleaseBePatient);
            this.Controls.Add(this.lbFindingYourLeaks);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DataLoading";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Loading";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.DataLoading_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DataLoading_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbFindingYourLeaks;
        private System.Windows.Forms.Label lbPleaseBePatient;
        private System.Windows.Forms.LinkLabel lkCancel;
    }
}
