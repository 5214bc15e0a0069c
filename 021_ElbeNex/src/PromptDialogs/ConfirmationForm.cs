/*
 * Presents a two-button confirmation dialog. Both buttons close it with DialogResult.OK, so
 * callers tell the answers apart through Confirmed, which each button's Click handler sets. The
 * constructor fills in default dates, the message and a private DateRangeForm that GetSettings
 * exposes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Filters;
using LocaleSettings;
using Widgets;
using xnUFey56tuCMmBRVrod;

namespace PromptDialogs
{
    using StringTable = xnUFey56tuCMmBRVrod.StringTable;
	internal class ConfirmationForm : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ConfirmationForm));
			this.rememberCheckBox = new CheckBox();
			this.noButton = new HoverButton();
			this.yesButton = new HoverButton();
			base.SuspendLayout();
			this.rememberCheckBox.AutoSize = true;
			this.rememberCheckBox.Location = new Point(12, 59);
			this.rememberCheckBox.Name = StringTable.GetString(3862);
			this.rememberCheckBox.Size = new Size(80, 17);
			this.rememberCheckBox.TabIndex = 4;
			this.rememberCheckBox.Text = StringTable.GetString(3884);
			this.rememberCheckBox.UseVisualStyleBackColor = true;
			this.noButton.DialogResult = DialogResult.OK;
			this.noButton.Font = new Font(StringTable.GetString(3906), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.noButton.Location = new Point(130, 12);
			this.noButton.Name = StringTable.GetString(3950);
			this.noButton.IsActivated = false;
			this.noButton.Size = new Size(102, 23);
			this.noButton.TabIndex = 3;
			this.noButton.Text = StringTable.GetString(3974);
			this.noButton.UseVisualStyleBackColor = true;
			this.noButton.Click += new EventHandler(this.noButton_Click);
			this.yesButton.DialogResult = DialogResult.OK;
			this.yesButton.Font = new Font(StringTable.GetString(3996), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.yesButton.Location = new Point(10, 12);
			this.yesButton.Name = StringTable.GetString(4040);
			this.yesButton.IsActivated = false;
			this.yesButton.Size = new Size(102, 23);
			this.yesButton.TabIndex = 2;
			this.yesButton.Text = StringTable.GetString(4056);
			this.yesButton.UseVisualStyleBackColor = true;
			this.yesButton.Click += new EventHandler(this.yesButton_Click);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.ButtonFace;
			base.ClientSize = new Size(243, 46);
			base.Controls.Add(this.rememberCheckBox);
			base.Controls.Add(this.noButton);
			base.Controls.Add(this.yesButton);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString(4074));
			this.Name = StringTable.GetString(4098);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.GetString(4118);
			base.Load += new EventHandler(this.ConfirmationForm_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public ConfirmationForm(bool option)
		{
			this.components = null;
			this.rememberChoice = false;
			// Each instance gets its own settings form, unlike ExportOptionsForm's shared static
			// one.
			this.settings = new DateRangeForm(true, true, true);
			this.MinDate = new DateTime(1970, 1, 1);
			this.MaxDate = DateTime.Today.AddDays(1.0);
			this.AllowRemember = true;
			this.Message = StringTable.GetString(4140);
			this.InitializeComponent();
		}

		private void yesButton_Click(object sender, EventArgs e)
		{
			// Confirmed keeps its default false if the dialog closes without either button.
			this.Confirmed = true;
		}

		private void noButton_Click(object sender, EventArgs e)
		{
			this.Confirmed = false;
		}

		private void ConfirmationForm_Load(object sender, EventArgs e)
		{
		}

		public DateRangeForm GetSettings()
		{
			// The same instance is returned on every call, so changes persist for this form's
			// lifetime.
			return this.settings;
		}

		private void OnOptionChanged(object sender, EventArgs e)
		{
		}

		private System.ComponentModel.IContainer components;

		private HoverButton yesButton;

		private HoverButton noButton;

		private CheckBox rememberCheckBox;

		private bool rememberChoice;

		public bool Confirmed;

		private DateRangeForm settings;

		public DateTime MinDate;

		public DateTime MaxDate;

		public bool AllowRemember;

		public string Message;

		public int DelaySeconds;
	}
}
