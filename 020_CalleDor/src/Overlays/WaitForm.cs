/*
 * Borderless, topmost overlay kept out of the taskbar, with a title, a message, a logo and a
 * cancel link. InitializeComponent builds and wires it. Each time the form turns visible,
 * ApplyTranslations overwrites all three texts, so a title set by SetTitle before showing is
 * replaced, and SetTitle must follow Show for its text to stay. Clicking cancel sets
 * PostgresDatabase.IsReady and cancels its current command.
 */
using CalleDor._5.Properties;
using Localization;
using PeriodSelection.Data;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Overlays
{
	internal partial class WaitForm : Form
	{
		private IContainer components;

		private PictureBox logoPictureBox;

		private Label titleLabel;

		private Label messageLabel;

		private LinkLabel cancelLinkLabel;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// StartPosition is Manual, so whoever shows the form must set Location. The cancel link
		/// starts hidden.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WaitForm));
			this.titleLabel = new Label();
			this.messageLabel = new Label();
			this.logoPictureBox = new PictureBox();
			this.cancelLinkLabel = new LinkLabel();
			((ISupportInitialize)this.logoPictureBox).BeginInit();
			base.SuspendLayout();
			this.titleLabel.Font = new Font(StringTable.StringTable.Get(51034), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.titleLabel.Location = new Point(15, 20);
			this.titleLabel.Name = StringTable.StringTable.Get(51078);
			this.titleLabel.Size = new Size(250, 13);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = StringTable.StringTable.Get(51118);
			this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.messageLabel.Font = new Font(StringTable.StringTable.Get(51188), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.messageLabel.Location = new Point(18, 44);
			this.messageLabel.Name = StringTable.StringTable.Get(51232);
			this.messageLabel.Size = new Size(247, 13);
			this.messageLabel.TabIndex = 2;
			this.messageLabel.Text = StringTable.StringTable.Get(51270);
			this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.logoPictureBox.Image = Resources.BitmapResource102();
			this.logoPictureBox.Location = new Point(71, 73);
			this.logoPictureBox.Name = StringTable.StringTable.Get(51308);
			this.logoPictureBox.Size = new Size(128, 15);
			this.logoPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.logoPictureBox.TabIndex = 0;
			this.logoPictureBox.TabStop = false;
			this.cancelLinkLabel.Font = new Font(StringTable.StringTable.Get(51334), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.cancelLinkLabel.Location = new Point(12, 91);
			this.cancelLinkLabel.Name = StringTable.StringTable.Get(51378);
			this.cancelLinkLabel.Size = new Size(253, 19);
			this.cancelLinkLabel.TabIndex = 4;
			this.cancelLinkLabel.TabStop = true;
			this.cancelLinkLabel.Text = StringTable.StringTable.Get(51398);
			this.cancelLinkLabel.TextAlign = ContentAlignment.MiddleCenter;
			this.cancelLinkLabel.Visible = false;
			this.cancelLinkLabel.LinkClicked += this.CancelLinkLabel_LinkClicked;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ControlLightLight;
			base.ClientSize = new Size(277, 111);
			base.Controls.Add(this.cancelLinkLabel);
			base.Controls.Add(this.messageLabel);
			base.Controls.Add(this.titleLabel);
			base.Controls.Add(this.logoPictureBox);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = ((Icon)(resources.GetObject(StringTable.StringTable.Get(51422))));
			base.Name = StringTable.StringTable.Get(51446);
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.Manual;
			this.Text = StringTable.StringTable.Get(51472);
			base.TopMost = true;
			base.VisibleChanged += this.OnFormVisibleChanged;
			base.Paint += this.OnFormPaint;
			((ISupportInitialize)this.logoPictureBox).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public WaitForm(bool isWin)
		{
			this.components = null;
			this.InitializeComponent();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetTitle(bool isWin)
		{
			if (isWin)
			{
				this.titleLabel.Text = StringTable.StringTable.Get(51490);
				return;
			}
			this.titleLabel.Text = StringTable.StringTable.Get(51562);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormPaint(object sender, PaintEventArgs e)
		{
			Graphics graphics = e.Graphics;
			// With no border style the form draws its own one-pixel frame. Width - 1 keeps the
			// right and bottom edges inside, for example a 277-wide form gives x from 0 to 276.
			graphics.DrawRectangle(new Pen(Color.Black, 1f), new Rectangle(0, 0, base.Width - 1, base.Height - 1));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void CancelLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Sets the ready flag first, then cancels whatever command CurrentCommand holds at the
			// moment of the click.
			PostgresDatabase.IsReady = true;
			PostgresDatabase.CurrentCommand.Cancel();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ApplyTranslations()
		{
			this.titleLabel.Text = Localizer.Translate(StringTable.StringTable.Get(51632));
			this.messageLabel.Text = Localizer.Translate(StringTable.StringTable.Get(51644));
			this.cancelLinkLabel.Text = Localizer.Translate(StringTable.StringTable.Get(51656));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void OnFormVisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				this.ApplyTranslations();
			}
		}
	}
}
