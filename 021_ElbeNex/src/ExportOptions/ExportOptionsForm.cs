/*
 * Shows a dialog that collects export options: page size, whether all items or only a selection
 * are exported, a date range and an include-hidden flag. The date range and hidden flag come from
 * one static DateRangeForm shared by every instance. ApplyDateRange copies that shared form's
 * values into the public fields and the period text box. It runs on construction, after the shared
 * dialog returns OK, and after ResetSettings reloads it. The OK button closes the form with
 * DialogResult.OK after its Click handler stores the page size and selection mode, and callers
 * then read the public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Filters;
using LocaleSettings;
using xnUFey56tuCMmBRVrod;
using Widgets;
using ElbeNex.Properties;

namespace ExportOptions
{
    using StringTable = xnUFey56tuCMmBRVrod.StringTable;
	internal class ExportOptionsForm : Form
	{
		public ExportOptionsForm()
		{
			this.PageSize = 10;
			this.IsAllSelected = true;
			this.StartDate = new DateTime(1970, 1, 10);
			this.EndDate = DateTime.Today.AddDays(1.0);
			this.components = null;
			this.InitializeComponent();
			this.ApplyDateRange();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Radios are tested in order 10, 25, 50, with 100 as the fallback. For example, with
			// only the 50 radio checked the result is 50. If no radio were checked it would still
			// give 100.
			this.PageSize = ((!this.pageSize10Radio.Checked) ? (this.pageSize25Radio.Checked ? 25 : (this.pageSize50Radio.Checked ? 50 : 100)) : 10);
			// String.Equals(string) is ordinal and case-sensitive, so only an exact match with
			// table entry 3244 sets IsAllSelected.
			this.IsAllSelected = this.selectionComboBox.Text.Equals(StringTable.GetString(3244));
		}

		private void ExportOptionsForm_Load(object sender, EventArgs e)
		{
			// The combo is a DropDownList, so choosing the first item gives Text a defined value
			// before OK is read.
			this.selectionComboBox.SelectedIndex = 0;
		}

		private void periodPictureBox_Click(object sender, EventArgs e)
		{
			// Because the settings form is static, a range chosen here is kept for later
			// ExportOptionsForm instances too.
			if (ExportOptionsForm.SharedSettings.ShowDialog() == DialogResult.OK)
			{
				this.ApplyDateRange();
			}
		}

		internal void ResetSettings()
		{
			ExportOptionsForm.SharedSettings.LoadFromSettings();
			this.ApplyDateRange();
		}

		private void ApplyDateRange()
		{
			if (ExportOptionsForm.SharedSettings.IsAllTime)
			{
				this.StartDate = new DateTime(1970, 1, 10);
				// End is tomorrow at midnight, so the all-time range covers the whole of today.
				this.EndDate = DateTime.Today.AddDays(1.0);
				this.periodTextBox.Text = ExportOptionsForm.SharedSettings.PeriodDescription;
			}
			else
			{
				this.StartDate = ExportOptionsForm.SharedSettings.RangeStart;
				this.EndDate = ExportOptionsForm.SharedSettings.RangeEnd;
				this.periodTextBox.Text = ExportOptionsForm.SharedSettings.PeriodDescription;
			}
			this.IncludeHidden = ExportOptionsForm.SharedSettings.IncludeHidden;
		}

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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ExportOptionsForm));
			this.pageSizeLabel = new Label();
			this.pageSize25Radio = new RadioButton();
			this.pageSize50Radio = new RadioButton();
			this.pageSize100Radio = new RadioButton();
			this.selectionComboBox = new ComboBox();
			this.selectionLabel = new Label();
			this.periodLabel = new Label();
			this.periodTextBox = new TextBox();
			this.periodPictureBox = new PictureBox();
			this.okButton = new HoverButton();
			this.pageSize10Radio = new RadioButton();
			((ISupportInitialize)this.periodPictureBox).BeginInit();
			this.SuspendLayout();
			this.pageSizeLabel.AutoSize = true;
			this.pageSizeLabel.Location = new Point(13, 47);
			this.pageSizeLabel.Name = StringTable.GetString(3258);
			this.pageSizeLabel.Size = new Size(132, 13);
			this.pageSizeLabel.TabIndex = 0;
			this.pageSizeLabel.Text = StringTable.GetString(3274);
			this.pageSize25Radio.AutoSize = true;
			this.pageSize25Radio.Location = new Point(205, 47);
			this.pageSize25Radio.Name = StringTable.GetString(3318);
			this.pageSize25Radio.Size = new Size(39, 17);
			this.pageSize25Radio.TabIndex = 1;
			this.pageSize25Radio.Text = StringTable.GetString(3330);
			this.pageSize25Radio.UseVisualStyleBackColor = true;
			this.pageSize50Radio.AutoSize = true;
			this.pageSize50Radio.Location = new Point(250, 47);
			this.pageSize50Radio.Name = StringTable.GetString(3338);
			this.pageSize50Radio.Size = new Size(39, 17);
			this.pageSize50Radio.TabIndex = 2;
			this.pageSize50Radio.Text = StringTable.GetString(3350);
			this.pageSize50Radio.UseVisualStyleBackColor = true;
			this.pageSize100Radio.AutoSize = true;
			this.pageSize100Radio.Location = new Point(295, 47);
			this.pageSize100Radio.Name = StringTable.GetString(3358);
			this.pageSize100Radio.Size = new Size(46, 17);
			this.pageSize100Radio.TabIndex = 3;
			this.pageSize100Radio.Text = StringTable.GetString(3372);
			this.pageSize100Radio.UseVisualStyleBackColor = true;
			this.selectionComboBox.DisplayMember = StringTable.GetString(3382);
			this.selectionComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.selectionComboBox.FormattingEnabled = true;
			this.selectionComboBox.Items.AddRange(new object[]
			{
				StringTable.GetString(3388),
				StringTable.GetString(3402)
			});
			this.selectionComboBox.Location = new Point(160, 12);
			this.selectionComboBox.Name = StringTable.GetString(3424);
			this.selectionComboBox.Size = new Size(99, 21);
			this.selectionComboBox.TabIndex = 21;
			this.selectionLabel.AutoSize = true;
			this.selectionLabel.Location = new Point(13, 15);
			this.selectionLabel.Name = StringTable.GetString(3444);
			this.selectionLabel.Size = new Size(75, 13);
			this.selectionLabel.TabIndex = 22;
			this.selectionLabel.Text = StringTable.GetString(3460);
			this.periodLabel.AutoSize = true;
			this.periodLabel.Location = new Point(13, 88);
			this.periodLabel.Name = StringTable.GetString(3484);
			this.periodLabel.Size = new Size(88, 13);
			this.periodLabel.TabIndex = 23;
			this.periodLabel.Text = StringTable.GetString(3500);
			this.periodTextBox.Enabled = false;
			this.periodTextBox.Font = new Font(StringTable.GetString(3536), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.periodTextBox.Location = new Point(160, 86);
			this.periodTextBox.Name = StringTable.GetString(3580);
			this.periodTextBox.Size = new Size(182, 18);
			this.periodTextBox.TabIndex = 30;
			this.periodTextBox.Text = StringTable.GetString(3594);
			this.periodPictureBox.Image = Resources.LoadBitmap028();
			this.periodPictureBox.Location = new Point(346, 86);
			this.periodPictureBox.Name = StringTable.GetString(3634);
			this.periodPictureBox.Size = new Size(13, 17);
			this.periodPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.periodPictureBox.TabIndex = 29;
			this.periodPictureBox.TabStop = false;
			this.periodPictureBox.Click += new EventHandler(this.periodPictureBox_Click);
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(141, 126);
			this.okButton.Name = StringTable.GetString(3650);
			this.okButton.IsActivated = false;
			this.okButton.Size = new Size(136, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = StringTable.GetString(3668);
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new EventHandler(this.okButton_Click);
			this.pageSize10Radio.AutoSize = true;
			this.pageSize10Radio.Checked = true;
			this.pageSize10Radio.Location = new Point(160, 47);
			this.pageSize10Radio.Name = StringTable.GetString(3698);
			this.pageSize10Radio.Size = new Size(39, 17);
			this.pageSize10Radio.TabIndex = 33;
			this.pageSize10Radio.TabStop = true;
			this.pageSize10Radio.Text = StringTable.GetString(3710);
			this.pageSize10Radio.UseVisualStyleBackColor = true;
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new Size(419, 160);
			base.Controls.Add(this.pageSize10Radio);
			base.Controls.Add(this.periodTextBox);
			base.Controls.Add(this.periodPictureBox);
			base.Controls.Add(this.periodLabel);
			base.Controls.Add(this.selectionLabel);
			base.Controls.Add(this.selectionComboBox);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.pageSize100Radio);
			base.Controls.Add(this.pageSize50Radio);
			base.Controls.Add(this.pageSize25Radio);
			base.Controls.Add(this.pageSizeLabel);
			this.Font = new Font(StringTable.GetString(3718), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.GetString(3762));
			this.Name = StringTable.GetString(3786);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.GetString(3826);
			base.Load += new EventHandler(this.ExportOptionsForm_Load);
			((ISupportInitialize)this.periodPictureBox).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		static ExportOptionsForm()
		{
			// Built once, before the class is first used; every instance reads and edits this same
			// form.
			ExportOptionsForm.SharedSettings = new DateRangeForm(false, false, true);
		}

		public int PageSize;

		public bool IsAllSelected;

		public bool IncludeHidden;

		public DateTime StartDate;

		public DateTime EndDate;

		internal static DateRangeForm SharedSettings;

		private System.ComponentModel.IContainer components;

		private Label pageSizeLabel;

		private RadioButton pageSize25Radio;

		private RadioButton pageSize50Radio;

		private RadioButton pageSize100Radio;

		private HoverButton okButton;

		private ComboBox selectionComboBox;

		private Label selectionLabel;

		private Label periodLabel;

		private TextBox periodTextBox;

		private PictureBox periodPictureBox;

		private RadioButton pageSize10Radio;
	}
}
