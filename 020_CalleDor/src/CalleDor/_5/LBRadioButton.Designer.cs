namespace CalleDor._5
{
    partial class LBRadioButton
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbRadioButton = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbRadioButton)).BeginInit();
            this.SuspendLayout();
            // 
            // pbRadioButton
            // 
            this.pbRadioButton.Image = global::CalleDor._5.Properties.Resources.APC_CheckOff;
            this.pbRadioButton.Location = new System.Drawing.Point(0, 0);
            this.pbRadioButton.Name = "pbRadioButton";
            this.pbRadioButton.Size = new System.Drawing.Size(12, 12);
            this.pbRadioButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbRadioButton.TabIndex = 0;
            this.pbRadioButton.TabStop = false;
            this.pbRadioButton.MouseLeave += new System.EventHandler(this.pbRadioButton_MouseLeave);
            this.pbRadioButton.Click += new System.EventHandler(this.pbRadioButton_Click);
            this.pbRadioButton.MouseEnter += new System.EventHandler(this.pbRadioButton_MouseEnter);
            // 
            // LBRadioButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbRadioButton);
            this.Name = "APCRadioButton";
            this.Size = new System.Drawing.Size(12, 12);
            ((System.ComponentModel.ISupportInitialize)(this.pbRadioButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbRadioButton;
    }
}
