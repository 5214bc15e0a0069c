namespace CalleDor._ {
    partial class DataType2 {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataType2));
            this.btOverall = new DevComponents.DotNetBar.PanelEx();
            this.btStakeLevel = new DevComponents.DotNetBar.PanelEx();
            this.btnDate = new DevComponents.DotNetBar.PanelEx();
            this.SuspendLayout();
            // 
            // btOverall
            // 
            this.btOverall.CanvasColor = System.Drawing.SystemColors.Control;
            this.btOverall.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btOverall.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOverall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOverall.Location = new System.Drawing.Point(12, 12);
            this.btOverall.Name = "btOverall";
            this.btOverall.Size = new System.Drawing.Size(169, 23);
            this.btOverall.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btOverall.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.btOverall.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.btOverall.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btOverall.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btOverall.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOverall.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btOverall.Style.GradientAngle = 90;
            this.btOverall.Style.MarginBottom = 3;
            this.btOverall.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btOverall.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btOverall.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btOverall.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btOverall.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.btOverall.TabIndex = 23;
            this.btOverall.Text = "Analyze all my hands";
            this.btOverall.Click += new System.EventHandler(this.btOverall_Click);
            // 
            // btStakeLevel
            // 
            this.btStakeLevel.CanvasColor = System.Drawing.SystemColors.Control;
            this.btStakeLevel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btStakeLevel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btStakeLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStakeLevel.Location = new System.Drawing.Point(187, 12);
            this.btStakeLevel.Name = "btStakeLevel";
            this.btStakeLevel.Size = new System.Drawing.Size(172, 23);
            this.btStakeLevel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btStakeLevel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.btStakeLevel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.btStakeLevel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btStakeLevel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btStakeLevel.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btStakeLevel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btStakeLevel.Style.GradientAngle = 90;
            this.btStakeLevel.Style.MarginBottom = 3;
            this.btStakeLevel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btStakeLevel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btStakeLevel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btStakeLevel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btStakeLevel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.btStakeLevel.TabIndex = 24;
            this.btStakeLevel.Text = "Analyze by Stake Level";
            this.btStakeLevel.Click += new System.EventHandler(this.btStakeLevel_Click);
            // 
            // btnDate
            // 
            this.btnDate.CanvasColor = System.Drawing.SystemColors.Control;
            this.btnDate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDate.Location = new System.Drawing.Point(12, 41);
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(347, 35);
            this.btnDate.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDate.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
            this.btnDate.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
            this.btnDate.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDate.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
            this.btnDate.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDate.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.btnDate.Style.GradientAngle = 90;
            this.btnDate.Style.MarginBottom = 3;
            this.btnDate.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.btnDate.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btnDate.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
            this.btnDate.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnDate.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
            this.btnDate.TabIndex = 25;
            this.btnDate.Text = "Analyze by Stake Level";
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // DataType2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(371, 83);
            this.Controls.Add(this.btnDate);
            this.Controls.Add(this.btStakeLevel);
            this.Controls.Add(this.btOverall);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataType2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Please choose analysis options";
            this.VisibleChanged += new System.EventHandler(this.DataType2_VisibleChanged);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx btOverall;
        private DevComponents.DotNetBar.PanelEx btStakeLevel;
        private DevComponents.DotNetBar.PanelEx btnDate;
    }
}
