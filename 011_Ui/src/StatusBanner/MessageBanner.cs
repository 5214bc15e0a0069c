/*
 * Shows one message as black, centered text in a label that fills a fixed-size yellow banner, and
 * raises clicks on the label as clicks on the banner.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace StatusBanner
{
    internal class MessageBanner : System.Windows.Forms.UserControl
    {
        
        private System.Windows.Forms.Label messageLabel;
        
        private System.ComponentModel.IContainer components;
        
        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent runs, hence the check.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.messageLabel = new System.Windows.Forms.Label();
            this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageLabel.ForeColor = System.Drawing.Color.Black;
            this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.messageLabel.Click += (sender, e) => this.OnClick(e);
            this.BackColor = System.Drawing.Color.FromArgb(255, 230, 140);
            this.Controls.Add(this.messageLabel);
            this.Size = new System.Drawing.Size(400, 24);
        }
        
        public MessageBanner(string message)
        {
            this.InitializeComponent();
            // The label exists only after InitializeComponent, so its text must be set afterwards.
            this.messageLabel.Text = message;
        }
    }
}
