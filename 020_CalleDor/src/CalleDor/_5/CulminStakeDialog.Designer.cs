namespace CalleDor._5
{
    partial class CulminStakeDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CulminStakeDialog));
            this.bStake = new CalleDor._.LBButton();
            this.bCulmin = new CalleDor._.LBButton();
            this.SuspendLayout();
            // 
            // bStake
            // 
            this.bStake.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bStake.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bStake.Location = new System.Drawing.Point(161, 18);
            this.bStake.Name = "bStake";
            this.bStake.On = false;
            this.bStake.Size = new System.Drawing.Size(111, 23);
            this.bStake.TabIndex = 4;
            this.bStake.Text = "Stake Levels";
            this.bStake.UseVisualStyleBackColor = true;
            this.bStake.Click += new System.EventHandler(this.bStake_Click);
            // 
            // bCulmin
            // 
            this.bCulmin.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bCulmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bCulmin.Location = new System.Drawing.Point(12, 18);
            this.bCulmin.Name = "bCulmin";
            this.bCulmin.On = false;
            this.bCulmin.Size = new System.Drawing.Size(111, 23);
            this.bCulmin.TabIndex = 3;
            this.bCulmin.Text = "Cumulative Stats";
            this.bCulmin.UseVisualStyleBackColor = true;
            this.bCulmin.Click += new System.EventHandler(this.bCulmin_Click);
            // 
            // CulminStakeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(284, 58);
            this.Controls.Add(this.bStake);
            this.Controls.Add(this.bCulmin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CulminStakeDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Game Type";
            this.ResumeLayout(false);
        }

        #endregion

        private CalleDor._.LBButton bCulmin;
        private CalleDor._.LBButton bStake;
    }
}
