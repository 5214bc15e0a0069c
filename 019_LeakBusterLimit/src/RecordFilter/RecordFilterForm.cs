/*
 * Collects query options in a fixed tool-window dialog: a record limit from four radio buttons, an
 * all-categories flag from a two-item drop-down, a date range from a separate date-filter dialog
 * opened by clicking the calendar picture, and one picked date. The constructor seeds the public
 * fields, Load selects the first category, and the OK button, whose DialogResult closes the
 * dialog, copies control states into RecordLimit, IsAllCategories and SelectedDate.
 */
using Buttons;
using DateRangeFilter;
using LeakBusterLimit.Properties;
using Resources2;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RecordFilter
{
    using StringTable = Resources2.StringTable;
	internal partial class RecordFilterForm : Form
	{
		private IContainer components;
		private Label limitLabel;
		private RadioButton limit25Radio;
		private RadioButton limit50Radio;
		private RadioButton limit100Radio;
		private StateButton okButton;
		private ComboBox categoryCombo;
		private Label categoryLabel;
		private Label dateRangeLabel;
		private TextBox dateRangeTextBox;
		private PictureBox calendarPicture;
		private Label selectedDateLabel;
		private DateTimePicker selectedDatePicker;
		private RadioButton limit10Radio;

		public int RecordLimit;
		public bool IsAllCategories;
		public DateTime StartDate;
		public DateTime EndDate;
		public DateTime SelectedDate;

		[DebuggerNonUserCode]
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool A_0)
		{
			try
			{
				if (A_0 && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(A_0);
			}
		}

		[DebuggerNonUserCode]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new LeakBusterLimit.Properties.BlankArt(typeof(RecordFilterForm), false);
			this.limitLabel = new Label();
			this.limit25Radio = new RadioButton();
			this.limit50Radio = new RadioButton();
			this.limit100Radio = new RadioButton();
			this.categoryCombo = new ComboBox();
			this.categoryLabel = new Label();
			this.dateRangeLabel = new Label();
			this.dateRangeTextBox = new TextBox();
			this.calendarPicture = new PictureBox();
			this.selectedDateLabel = new Label();
			this.selectedDatePicker = new DateTimePicker();
			this.limit10Radio = new RadioButton();
			this.okButton = new StateButton();
			((ISupportInitialize)this.calendarPicture).BeginInit();
			base.SuspendLayout();
			this.limitLabel.AutoSize = true;
			this.limitLabel.Location = new Point(13, 47);
			this.limitLabel.Name = StringTable.UKeqML7TX(212106);
			this.limitLabel.Size = new Size(132, 13);
			this.limitLabel.TabIndex = 0;
			this.limitLabel.Text = StringTable.UKeqML7TX(212122);
			this.limit25Radio.AutoSize = true;
			this.limit25Radio.Location = new Point(211, 47);
			this.limit25Radio.Name = StringTable.UKeqML7TX(212166);
			this.limit25Radio.Size = new Size(39, 17);
			this.limit25Radio.TabIndex = 1;
			this.limit25Radio.Text = StringTable.UKeqML7TX(212178);
			this.limit25Radio.UseVisualStyleBackColor = true;
			this.limit50Radio.AutoSize = true;
			this.limit50Radio.Location = new Point(263, 47);
			this.limit50Radio.Name = StringTable.UKeqML7TX(212186);
			this.limit50Radio.Size = new Size(39, 17);
			this.limit50Radio.TabIndex = 2;
			this.limit50Radio.Text = StringTable.UKeqML7TX(212198);
			this.limit50Radio.UseVisualStyleBackColor = true;
			this.limit100Radio.AutoSize = true;
			this.limit100Radio.Location = new Point(319, 47);
			this.limit100Radio.Name = StringTable.UKeqML7TX(212206);
			this.limit100Radio.Size = new Size(46, 17);
			this.limit100Radio.TabIndex = 3;
			this.limit100Radio.Text = StringTable.UKeqML7TX(212220);
			this.limit100Radio.UseVisualStyleBackColor = true;
			this.categoryCombo.DisplayMember = StringTable.UKeqML7TX(212230);
			this.categoryCombo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.categoryCombo.FormattingEnabled = true;
			this.categoryCombo.Items.AddRange(new object[]
			{
				StringTable.UKeqML7TX(212236),
				StringTable.UKeqML7TX(212250)
			});
			this.categoryCombo.Location = new Point(160, 12);
			this.categoryCombo.Name = StringTable.UKeqML7TX(212272);
			this.categoryCombo.Size = new Size(99, 21);
			this.categoryCombo.TabIndex = 21;
			this.categoryLabel.AutoSize = true;
			this.categoryLabel.Location = new Point(13, 15);
			this.categoryLabel.Name = StringTable.UKeqML7TX(212292);
			this.categoryLabel.Size = new Size(75, 13);
			this.categoryLabel.TabIndex = 22;
			this.categoryLabel.Text = StringTable.UKeqML7TX(212308);
			this.dateRangeLabel.AutoSize = true;
			this.dateRangeLabel.Location = new Point(13, 88);
			this.dateRangeLabel.Name = StringTable.UKeqML7TX(212332);
			this.dateRangeLabel.Size = new Size(88, 13);
			this.dateRangeLabel.TabIndex = 23;
			this.dateRangeLabel.Text = StringTable.UKeqML7TX(212348);
			this.dateRangeTextBox.Enabled = false;
			this.dateRangeTextBox.Font = new Font(StringTable.UKeqML7TX(212384), 7f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.dateRangeTextBox.Location = new Point(160, 86);
			this.dateRangeTextBox.Name = StringTable.UKeqML7TX(212428);
			this.dateRangeTextBox.Size = new Size(182, 18);
			this.dateRangeTextBox.TabIndex = 30;
			this.dateRangeTextBox.Text = StringTable.UKeqML7TX(212442);
			this.calendarPicture.Image = (Image)Resources.LoadBitmap17();
			this.calendarPicture.Location = new Point(346, 86);
			this.calendarPicture.Name = StringTable.UKeqML7TX(212482);
			this.calendarPicture.Size = new Size(13, 17);
			this.calendarPicture.SizeMode = PictureBoxSizeMode.AutoSize;
			this.calendarPicture.TabIndex = 29;
			this.calendarPicture.TabStop = false;
			this.calendarPicture.Click += this.CalendarPicture_Click;
			this.selectedDateLabel.AutoSize = true;
			this.selectedDateLabel.Location = new Point(12, 124);
			this.selectedDateLabel.Name = StringTable.UKeqML7TX(212498);
			this.selectedDateLabel.Size = new Size(141, 13);
			this.selectedDateLabel.TabIndex = 31;
			this.selectedDateLabel.Text = StringTable.UKeqML7TX(212514);
			this.selectedDatePicker.Location = new Point(160, 121);
			this.selectedDatePicker.Name = StringTable.UKeqML7TX(212564);
			this.selectedDatePicker.Size = new Size(229, 20);
			this.selectedDatePicker.TabIndex = 32;
			this.limit10Radio.AutoSize = true;
			this.limit10Radio.Checked = true;
			this.limit10Radio.Location = new Point(160, 47);
			this.limit10Radio.Name = StringTable.UKeqML7TX(212584);
			this.limit10Radio.Size = new Size(39, 17);
			this.limit10Radio.TabIndex = 33;
			this.limit10Radio.TabStop = true;
			this.limit10Radio.Text = StringTable.UKeqML7TX(212596);
			this.limit10Radio.UseVisualStyleBackColor = true;
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(141, 158);
			this.okButton.Name = StringTable.UKeqML7TX(212604);
			this.okButton.IsChecked = false;
			this.okButton.Size = new Size(136, 23);
			this.okButton.TabIndex = 4;
			this.okButton.Text = StringTable.UKeqML7TX(212622);
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += this.OkButton_Click;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = SystemColors.Control;
			base.ClientSize = new Size(419, 192);
			base.Controls.Add(this.limit10Radio);
			base.Controls.Add(this.selectedDatePicker);
			base.Controls.Add(this.selectedDateLabel);
			base.Controls.Add(this.dateRangeTextBox);
			base.Controls.Add(this.calendarPicture);
			base.Controls.Add(this.dateRangeLabel);
			base.Controls.Add(this.categoryLabel);
			base.Controls.Add(this.categoryCombo);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.limit100Radio);
			base.Controls.Add(this.limit50Radio);
			base.Controls.Add(this.limit25Radio);
			base.Controls.Add(this.limitLabel);
			this.Font = new Font(StringTable.UKeqML7TX(212652), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.UKeqML7TX(212696));
			this.Name = StringTable.UKeqML7TX(212720);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.UKeqML7TX(212760);
			base.Load += this.RecordFilterForm_Load;
			((ISupportInitialize)this.calendarPicture).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public RecordFilterForm()
		{
			this.components = null;
			// RecordLimit 10 matches limit10Radio starting checked, so the field agrees with the
			// controls even if OK is never clicked.
			this.RecordLimit = 10;
			this.IsAllCategories = true;
			this.StartDate = new DateTime(1970, 1, 10);
			this.EndDate = DateTime.Today.AddDays(1.0);
			this.InitializeComponent();
			// Set after InitializeComponent, since the picker only exists once it has run.
			this.selectedDatePicker.Value = new DateTime(2000, 1, 1);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OkButton_Click(object A_0, EventArgs A_1)
		{
			this.SelectedDate = this.selectedDatePicker.Value;
			// The first checked radio wins; if none of 10, 25 or 50 is checked the result is 100,
			// e.g. limit50Radio checked gives 50.
			this.RecordLimit = (this.limit10Radio.Checked ? 10 : (this.limit25Radio.Checked ? 25 : (this.limit50Radio.Checked ? 50 : 100)));
			// Ordinal, case-sensitive comparison of the displayed text against one table string.
			this.IsAllCategories = this.categoryCombo.Text.Equals(StringTable.UKeqML7TX(212796));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RecordFilterForm_Load(object A_0, EventArgs A_1)
		{
			this.categoryCombo.SelectedIndex = 0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void CalendarPicture_Click(object A_0, EventArgs A_1)
		{
			DateFilterForm dateFilterForm = new DateFilterForm(false, false, false);
			// Any result but OK leaves StartDate, EndDate and the text box unchanged.
			if (dateFilterForm.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Restores the same range the constructor sets.
			if (dateFilterForm.ShowAllRange)
			{
				this.StartDate = new DateTime(1970, 1, 10);
				this.EndDate = DateTime.Today.AddDays(1.0);
				this.dateRangeTextBox.Text = StringTable.UKeqML7TX(212810);
				return;
			}
			this.StartDate = dateFilterForm.RangeStart;
			this.EndDate = dateFilterForm.RangeEnd;
			this.dateRangeTextBox.Text = dateFilterForm.FilterDescription;
		}
	}
}
