namespace LeakBusterLauncher
{
    partial class LauncherForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent() {
            this.mainLimit = new LeakBusterLimit.UI.MainfLimit();
            this.toggleButton = new System.Windows.Forms.Button();
            this.reloadButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.mainLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLimit.Location = new System.Drawing.Point(0, 0);
            this.mainLimit.Name = "mainLimit";
            this.mainLimit.Size = new System.Drawing.Size(954, 684);
            this.mainLimit.TabIndex = 0;
            this.toggleButton.Location = new System.Drawing.Point(0, 0);
            this.toggleButton.Name = "button1";
            this.toggleButton.Size = new System.Drawing.Size(75, 23);
            this.toggleButton.TabIndex = 1;
            this.toggleButton.Text = "button1";
            this.toggleButton.UseVisualStyleBackColor = true;
            this.toggleButton.Click += new System.EventHandler(this.ToggleButton_Click);
            this.reloadButton.Location = new System.Drawing.Point(81, 0);
            this.reloadButton.Name = "button2";
            this.reloadButton.Size = new System.Drawing.Size(75, 23);
            this.reloadButton.TabIndex = 2;
            this.reloadButton.Text = "button2";
            this.reloadButton.UseVisualStyleBackColor = true;
            this.reloadButton.Click += new System.EventHandler(this.ReloadButton_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 684);
            this.Controls.Add(this.reloadButton);
            this.Controls.Add(this.toggleButton);
            this.Controls.Add(this.mainLimit);
            this.Name = "Form0";
            this.Text = "HM2 Hand Parser";
            this.Load += new System.EventHandler(this.LauncherForm_Load);
            this.ResumeLayout(false);
        }

        private LeakBusterLimit.UI.MainfLimit mainLimit;
        private System.Windows.Forms.Button toggleButton;
        private System.Windows.Forms.Button reloadButton;
    }
}
