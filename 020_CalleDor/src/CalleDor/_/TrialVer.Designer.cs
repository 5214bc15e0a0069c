namespace CalleDor._
{
    partial class TrialVer
    {
        /// Required designer variable.
        private System.ComponentModel.IContainer components = null;

        /// Clean up any resources being used.
        /// true if managed resources should be disposed; otherwise, false.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrialVer));
            this.label1 = new System.Windows.Forms.Label();
            this.glassButton4 = new Glass.GlassButton();
            this.glassButton1 = new Glass.GlassButton();
            this.bBuyNow = new LBButton();
            this.bContinueTrial = new LBButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(27, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(324, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "These features are only available in registered versions.";
            // 
            // glassButton4
            // 
            this.glassButton4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.glassButton4.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.glassButton4.FadeOnFocus = true;
            this.glassButton4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.glassButton4.ForeColor = System.Drawing.Color.Black;
            this.glassButton4.GlowColor = System.Drawing.Color.Red;
            this.glassButton4.Location = new System.Drawing.Point(12, 58);
            this.glassButton4.Name = "glassButton4";
            this.glassButton4.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton4.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.glassButton4.Size = new System.Drawing.Size(156, 23);
            this.glassButton4.TabIndex = 27;
            this.glassButton4.Tag = "3";
            this.glassButton4.Text = "Continue Trial Version";
            this.glassButton4.Click += new System.EventHandler(this.glassButton4_Click);
            // 
            // glassButton1
            // 
            this.glassButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.glassButton1.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.glassButton1.FadeOnFocus = true;
            this.glassButton1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.glassButton1.ForeColor = System.Drawing.Color.Black;
            this.glassButton1.GlowColor = System.Drawing.Color.Red;
            this.glassButton1.Location = new System.Drawing.Point(210, 58);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.glassButton1.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.glassButton1.Size = new System.Drawing.Size(156, 23);
            this.glassButton1.TabIndex = 28;
            this.glassButton1.Tag = "3";
            this.glassButton1.Text = "Buy Now";
            this.glassButton1.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // bBuyNow
            // 
            this.bBuyNow.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.bBuyNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bBuyNow.Location = new System.Drawing.Point(210, 58);
            this.bBuyNow.Name = "bBuyNow";
            this.bBuyNow.On = false;
            this.bBuyNow.Size = new System.Drawing.Size(156, 23);
            this.bBuyNow.TabIndex = 30;
            this.bBuyNow.Text = "Buy Now";
            this.bBuyNow.UseVisualStyleBackColor = true;
            this.bBuyNow.Click += new System.EventHandler(this.bBuyNow_Click);
            // 
            // bContinueTrial
            // 
            this.bContinueTrial.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bContinueTrial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bContinueTrial.Location = new System.Drawing.Point(12, 58);
            this.bContinueTrial.Name = "bContinueTrial";
            this.bContinueTrial.On = false;
            this.bContinueTrial.Size = new System.Drawing.Size(156, 23);
            this.bContinueTrial.TabIndex = 29;
            this.bContinueTrial.Text = "Continue Trial Version";
            this.bContinueTrial.UseVisualStyleBackColor = true;
            // 
            // TrialVer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(378, 93);
            this.Controls.Add(this.bBuyNow);
            this.Controls.Add(this.bContinueTrial);
            this.Controls.Add(this.glassButton1);
            this.Controls.Add(this.glassButton4);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialVer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Trial Version";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Glass.GlassButton glassButton4;
        private Glass.GlassButton glassButton1;
        private LBButton bContinueTrial;
        private LBButton bBuyNow;
    }
}
