/*
 * Hosts one VideoControl that fills the client area and passes the constructor's four arguments
 * straight to its PlaySource, so playback is set up as soon as the form is built.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FlashApp
{
    public class Form1 : Form
    {
        private VideoControl videoControl1;
        private System.ComponentModel.IContainer components = null;

        public Form1(String flvUrl, String imgUrl, String captionUrl, bool autoStart)
        {
            InitializeComponent();
            // InitializeComponent must run first, because videoControl1 stays null until it does.
            videoControl1.PlaySource(flvUrl,imgUrl, captionUrl,autoStart);
        }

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
            this.videoControl1 = new VideoControl();
            this.SuspendLayout();
            // 
            // videoControl1
            // 
            this.videoControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.videoControl1.Location = new System.Drawing.Point(0, 0);
            this.videoControl1.Name = "videoControl1";
            this.videoControl1.Size = new System.Drawing.Size(284, 262);
            this.videoControl1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.videoControl1);
            this.Location = new System.Drawing.Point(-300, -300);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "LB Video";
            this.ResumeLayout(false);
        }
    }
}
