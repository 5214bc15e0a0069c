/*
 * Shows a fixed-size about window with five labels, one of them a link. InitializeComponent builds
 * the window, and clicking the link starts a process from two string-table entries and then closes
 * the form.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AboutDialogs
{
	internal class AboutForm : Form
	{
		private IContainer components;
		private Label titleLabel;
		private Label linkCaptionLabel;
		private LinkLabel websiteLinkLabel;
		private Label infoLabel;
		private Label footerLabel;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AboutForm()
		{
			this.components = null;
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void WebsiteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The program to start and its argument both come from the string table. The form
			// closes right after the launch.
			Process.Start(StringTable.StringTable.GetString(81850), StringTable.StringTable.GetString(81878));
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AboutForm));
			this.titleLabel = new Label();
			this.linkCaptionLabel = new Label();
			this.websiteLinkLabel = new LinkLabel();
			this.infoLabel = new Label();
			this.footerLabel = new Label();
			base.SuspendLayout();
			this.titleLabel.AutoSize = true;
			this.titleLabel.Font = new Font(StringTable.StringTable.GetString(81982), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.titleLabel.Location = new Point(3, 19);
			this.titleLabel.Name = StringTable.StringTable.GetString(82026);
			this.titleLabel.Size = new Size(729, 13);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = StringTable.StringTable.GetString(82042);
			this.linkCaptionLabel.AutoSize = true;
			this.linkCaptionLabel.Font = new Font(StringTable.StringTable.GetString(82302), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.linkCaptionLabel.Location = new Point(3, 47);
			this.linkCaptionLabel.Name = StringTable.StringTable.GetString(82346);
			this.linkCaptionLabel.Size = new System.Drawing.Size(138, 13);
			this.linkCaptionLabel.TabIndex = 1;
			this.linkCaptionLabel.Text = StringTable.StringTable.GetString(82362);
			this.websiteLinkLabel.AutoSize = true;
			this.websiteLinkLabel.Location = new Point(140, 47);
			this.websiteLinkLabel.Name = StringTable.StringTable.GetString(82416);
			this.websiteLinkLabel.Size = new System.Drawing.Size(233, 13);
			this.websiteLinkLabel.TabIndex = 2;
			this.websiteLinkLabel.TabStop = true;
			this.websiteLinkLabel.Text = StringTable.StringTable.GetString(82440);
			this.websiteLinkLabel.LinkClicked += this.WebsiteLinkLabel_LinkClicked;
			this.infoLabel.AutoSize = true;
			this.infoLabel.Font = new Font(StringTable.StringTable.GetString(82536), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.infoLabel.Location = new Point(377, 47);
			this.infoLabel.Name = StringTable.StringTable.GetString(82580);
			this.infoLabel.Size = new System.Drawing.Size(239, 13);
			this.infoLabel.TabIndex = 3;
			this.infoLabel.Text = StringTable.StringTable.GetString(82596);
			this.footerLabel.AutoSize = true;
			this.footerLabel.Font = new Font(StringTable.StringTable.GetString(82684), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.footerLabel.Location = new Point(3, 81);
			this.footerLabel.Name = StringTable.StringTable.GetString(82728);
			this.footerLabel.Size = new System.Drawing.Size(196, 13);
			this.footerLabel.TabIndex = 4;
			this.footerLabel.Text = StringTable.StringTable.GetString(82744);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ControlLightLight;
			base.ClientSize = new Size(726, 105);
			base.Controls.Add(this.footerLabel);
			base.Controls.Add(this.infoLabel);
			base.Controls.Add(this.websiteLinkLabel);
			base.Controls.Add(this.linkCaptionLabel);
			base.Controls.Add(this.titleLabel);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.StringTable.GetString(82812));
			base.Name = StringTable.StringTable.GetString(82836);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.GetString(82872);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
