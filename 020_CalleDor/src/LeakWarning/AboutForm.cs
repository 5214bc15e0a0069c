/*
 * A small fixed-size dialog shows an icon, a bold message and a link, and ShowForm opens it
 * modally. The constructor builds the controls, replaces their designer texts with translated
 * ones, and then checks the app environment. Unless the environment is enabled and not suppressed,
 * the message is swapped for another translated text and the link is hidden. Clicking the link
 * starts a process and closes the dialog.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using CalleDor._5;
using Leaks;
using Localization;
namespace LeakWarning
{
	internal class AboutForm : Form
	{
		private IContainer components;
		private PictureBox iconPictureBox;
		private Label messageLabel;
		private LinkLabel linkLabel;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AboutForm()
		{
			this.components = null;
			this.InitializeComponent();
			// This has to run after InitializeComponent, because the controls don't exist until
			// then and their placeholder texts would otherwise remain.
			this.ApplyLocalization();
			// The condition is true when the environment is disabled or suppressed.
			if (!(Options.AppEnvironment.IsEnabled() && !Options.AppEnvironment.IsSuppressed()))
			{
				this.messageLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(410660));
				this.linkLabel.Hide();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyLocalization()
		{
			this.messageLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(410672));
			base.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(410684));
			this.linkLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(410696));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ShowForm()
		{
			AboutForm aboutForm = new AboutForm();
			// ShowDialog blocks the caller until the dialog closes.
			aboutForm.ShowDialog();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(StringTable.StringTable.Get(410708), StringTable.StringTable.Get(410736));
			base.Close();
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.iconPictureBox = new PictureBox();
			this.messageLabel = new Label();
			this.linkLabel = new LinkLabel();
			((ISupportInitialize)this.iconPictureBox).BeginInit();
			base.SuspendLayout();
			this.iconPictureBox.Image = CalleDor._5.Properties.Resources.BitmapResource089();
			this.iconPictureBox.Location = new Point(12, 9);
			this.iconPictureBox.Name = StringTable.StringTable.Get(410832);
			this.iconPictureBox.Size = new Size(37, 37);
			this.iconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			this.iconPictureBox.TabIndex = 0;
			this.iconPictureBox.TabStop = false;
			this.messageLabel.Font = new Font(StringTable.StringTable.Get(410858), 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.messageLabel.Location = new Point(57, 12);
			this.messageLabel.Name = StringTable.StringTable.Get(410902);
			this.messageLabel.Size = new Size(429, 37);
			this.messageLabel.TabIndex = 1;
			this.messageLabel.Text = StringTable.StringTable.Get(410916);
			this.linkLabel.AutoSize = true;
			this.linkLabel.Font = new Font(StringTable.StringTable.Get(411162), 8f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			this.linkLabel.Location = new Point(353, 25);
			this.linkLabel.Name = StringTable.StringTable.Get(411206);
			this.linkLabel.Size = new Size(32, 13);
			this.linkLabel.TabIndex = 2;
			this.linkLabel.TabStop = true;
			this.linkLabel.Text = StringTable.StringTable.Get(411222);
			this.linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLinkClicked);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ControlLightLight;
			base.ClientSize = new Size(490, 54);
			base.Controls.Add(this.linkLabel);
			base.Controls.Add(this.messageLabel);
			base.Controls.Add(this.iconPictureBox);
			this.Font = new Font(StringTable.StringTable.Get(411234), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = StringTable.StringTable.Get(411278);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.Get(411312);
			((ISupportInitialize)this.iconPictureBox).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
