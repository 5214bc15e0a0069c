namespace ElbeNex.Step_1
{
    partial class Step1CompleteAnalysisProgress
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step1CompleteAnalysisProgress));
            this.progressBarAnalysis = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressBarAnalysis
            // 
            this.progressBarAnalysis.BackgroundStyle.Class = "";
            this.progressBarAnalysis.ChunkColor = System.Drawing.Color.Firebrick;
            this.progressBarAnalysis.ChunkColor2 = System.Drawing.Color.DarkRed;
            this.progressBarAnalysis.Font = new System.Drawing.Font(StringTable.StringTable.Get(125390), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBarAnalysis.Location = new System.Drawing.Point(56, 71);
            this.progressBarAnalysis.Name = StringTable.StringTable.Get(125434);
            this.progressBarAnalysis.Size = new System.Drawing.Size(312, 23);
            this.progressBarAnalysis.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.progressBarAnalysis.TabIndex = 0;
            this.progressBarAnalysis.Text = StringTable.StringTable.Get(125464);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font(StringTable.StringTable.Get(125494), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.Location = new System.Drawing.Point(12, 9);
            this.lblMessage.Name = StringTable.StringTable.Get(125538);
            this.lblMessage.Size = new System.Drawing.Size(189, 15);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.Text = StringTable.StringTable.Get(125556);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font(StringTable.StringTable.Get(125614), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(56, 55);
            this.lblInfo.Name = StringTable.StringTable.Get(125658);
            this.lblInfo.Size = new System.Drawing.Size(312, 15);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Font = new System.Drawing.Font(StringTable.StringTable.Get(125678), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentage.ForeColor = System.Drawing.Color.DarkRed;
            this.lblPercentage.Location = new System.Drawing.Point(207, 11);
            this.lblPercentage.Name = StringTable.StringTable.Get(125722);
            this.lblPercentage.Size = new System.Drawing.Size(23, 13);
            this.lblPercentage.TabIndex = 3;
            this.lblPercentage.Text = StringTable.StringTable.Get(125746);
            // 
            // Step1CompleteAnalysisProgress
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(417, 112);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.progressBarAnalysis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.Get(125754))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.Get(125778);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = StringTable.StringTable.Get(125840);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Step1CompleteAnalysisProgress_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.Controls.ProgressBarX progressBarAnalysis;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblPercentage;
    }
}
