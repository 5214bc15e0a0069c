/*
 * Shows a dialog for choosing a stake scope from a three-entry combo box and a date range, and
 * exposes the choice through public fields. The date range lives in one static DateRangeDialog.
 * The static constructor creates it, and every instance shares it. ApplyDateRange copies the
 * editor's range, summary, description and IncludeTime flag into this form. Choosing combo index 2
 * opens a stake list dialog built from that shared range, and cancelling it restores the earlier
 * entry. OK sets the all-stakes flags from the combo index.
 */
using System;
using Dialogs3 = StakePicker;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;

namespace StakeSelector
{
	internal class StakeSelectorForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label stakeLabel;
		private CalleDor.Controls.HoverLabelButton okButton;
		private System.Windows.Forms.ComboBox stakeComboBox;
		private System.Windows.Forms.Label datesLabel;
		private System.Windows.Forms.PictureBox editDatesPictureBox;
		private System.Windows.Forms.TextBox dateRangeTextBox;
		public DateTime StartDate;
		public DateTime EndDate;
		public bool UseAllDates;
		public string Description;
		public bool IsAllStakes;
		public bool IsFiltered;
		public bool SelectAll;
		/// <summary>
		/// Shared by every instance, so date choices made in one form carry over to the next;
		/// ReloadStakeData reloads its settings.
		/// </summary>
		internal static DateRanges.DateRangeDialog SharedEditor;
		/// <summary>
		/// Index restored when the stake list dialog is cancelled; it is updated only after a
		/// selection is accepted.
		/// </summary>
		private int previousStakeIndex;
		internal CalleDor._5.Stake SelectedStake;
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StakeSelectorForm));
			this.stakeLabel = new System.Windows.Forms.Label();
			this.stakeComboBox = new System.Windows.Forms.ComboBox();
			this.datesLabel = new System.Windows.Forms.Label();
			this.dateRangeTextBox = new System.Windows.Forms.TextBox();
			this.editDatesPictureBox = new System.Windows.Forms.PictureBox();
			this.okButton = new CalleDor.Controls.HoverLabelButton();
			((System.ComponentModel.ISupportInitialize)(this.editDatesPictureBox)).BeginInit();
			this.SuspendLayout();
			//stakeLabel
			this.stakeLabel.AutoSize = true;
			this.stakeLabel.Location = new System.Drawing.Point(14, 23);
			this.stakeLabel.Name = StringTable.StringTable.Get(87636);
			this.stakeLabel.Size = new System.Drawing.Size(75, 13);
			this.stakeLabel.TabIndex = 23;
			this.stakeLabel.Text = StringTable.StringTable.Get(87670);
			//stakeComboBox
			this.stakeComboBox.DisplayMember = StringTable.StringTable.Get(87694);
			this.stakeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.stakeComboBox.FormattingEnabled = true;
			System.Windows.Forms.ComboBox.ObjectCollection items = this.stakeComboBox.Items;
			items.AddRange(new object[] { StringTable.StringTable.Get(87700),StringTable.StringTable.Get(87714),StringTable.StringTable.Get(87736) });
			this.stakeComboBox.Location = new System.Drawing.Point(110, 20);
			this.stakeComboBox.Name = StringTable.StringTable.Get(87762);
			this.stakeComboBox.Size = new System.Drawing.Size(107, 21);
			this.stakeComboBox.TabIndex = 25;
			this.stakeComboBox.SelectedIndexChanged += new System.EventHandler(this.StakeComboBox_SelectedIndexChanged);
			//datesLabel
			this.datesLabel.AutoSize = true;
			this.datesLabel.Location = new System.Drawing.Point(14, 53);
			this.datesLabel.Name = StringTable.StringTable.Get(87782);
			this.datesLabel.Size = new System.Drawing.Size(39, 13);
			this.datesLabel.TabIndex = 26;
			this.datesLabel.Text = StringTable.StringTable.Get(87812);
			//dateRangeTextBox
			this.dateRangeTextBox.Enabled = false;
			this.dateRangeTextBox.Font = new System.Drawing.Font(StringTable.StringTable.Get(87830), 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dateRangeTextBox.Location = new System.Drawing.Point(110, 51);
			this.dateRangeTextBox.Name = StringTable.StringTable.Get(87874);
			this.dateRangeTextBox.Size = new System.Drawing.Size(182, 18);
			this.dateRangeTextBox.TabIndex = 28;
			this.dateRangeTextBox.Text = StringTable.StringTable.Get(87888);
			//editDatesPictureBox
			this.editDatesPictureBox.Image = CalleDor._5.Properties.Resources.EditDatesImage();
			this.editDatesPictureBox.Location = new System.Drawing.Point(296, 51);
			this.editDatesPictureBox.Name = StringTable.StringTable.Get(87928);
			this.editDatesPictureBox.Size = new System.Drawing.Size(13, 17);
			this.editDatesPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.editDatesPictureBox.TabIndex = 27;
			this.editDatesPictureBox.TabStop = false;
			this.editDatesPictureBox.Click += new System.EventHandler(this.EditDatesPictureBox_Click);
			this.editDatesPictureBox.MouseEnter += new System.EventHandler(this.EditDatesPictureBox_MouseEnter);
			this.editDatesPictureBox.MouseLeave += new System.EventHandler(this.EditDatesPictureBox_MouseLeave);
			//okButton
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.Location = new System.Drawing.Point(110, 77);
			this.okButton.Name = StringTable.StringTable.Get(87944);
			this.okButton.SetToggled(false);
			this.okButton.Size = new System.Drawing.Size(127, 23);
			this.okButton.TabIndex = 24;
			this.okButton.Text = StringTable.StringTable.Get(87962);
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OkButton_Click);
			//StakeSelectorForm
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(335, 110);
			this.Controls.Add(this.dateRangeTextBox);
			this.Controls.Add(this.editDatesPictureBox);
			this.Controls.Add(this.datesLabel);
			this.Controls.Add(this.stakeComboBox);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.stakeLabel);
			this.Font = new System.Drawing.Font(StringTable.StringTable.Get(87990), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.Get(88034))));
			this.Name = StringTable.StringTable.Get(88058);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.Get(88090);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StakeSelectorForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.editDatesPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		public StakeSelectorForm()
		{
			this.components = null;
			this.StartDate = new DateTime(1970, 1, 1);
			// Defaults that stay in place while the editor's UseFixedLabel is set; for example, a
			// form opened today gets tomorrow at midnight as EndDate.
			this.EndDate = (DateTime.Today).AddDays(1);
			this.UseAllDates = true;
			this.Description = StringTable.StringTable.Get(88106);
			this.previousStakeIndex = 0;
			this.SelectedStake = null;
			this.InitializeComponent();
			// Setting the index fires SelectedIndexChanged, which takes the non-2 branch and
			// leaves SelectedStake null.
			this.stakeComboBox.SelectedIndex = 0;
			this.ApplyDateRange();
			this.ApplyLocalization();
		}
		private void ApplyLocalization()
		{
			this.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(88128));
			this.stakeLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(88140)) + StringTable.StringTable.Get(88152);
			this.datesLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(88158)) + StringTable.StringTable.Get(88170);
			this.okButton.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(88176));
			// Tag stays null until the user accepts the date editor once, so a translated default
			// text is shown until then.
			if (this.dateRangeTextBox.Tag == null) {
				this.dateRangeTextBox.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(88188)) + StringTable.StringTable.Get(88200) + Localization.Localizer.Translate(StringTable.StringTable.Get(88208)) + StringTable.StringTable.Get(88220);
			} else {
				StakeSelectorForm.SharedEditor.ComputeRange();
				this.dateRangeTextBox.Text = StakeSelectorForm.SharedEditor.Summary;
			}
		}
		private void EditDatesPictureBox_Click(object sender, System.EventArgs e)
		{
			if (StakeSelectorForm.SharedEditor.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				// Marks the dates as user-edited; ApplyLocalization checks this.
				this.dateRangeTextBox.Tag = 1;
				this.ApplyDateRange();
			}
		}
		internal void ReloadStakeData()
		{
			StakeSelectorForm.SharedEditor.LoadSettings();
			this.ApplyDateRange();
		}
		private void ApplyDateRange()
		{
			// When set, UseAllDates becomes true and StartDate/EndDate keep their earlier values;
			// otherwise they take the editor's range.
			if (StakeSelectorForm.SharedEditor.UseFixedLabel) {
				this.UseAllDates = true;
				this.dateRangeTextBox.Text = StakeSelectorForm.SharedEditor.Summary;
			} else {
				this.UseAllDates = false;
				this.StartDate = StakeSelectorForm.SharedEditor.RangeStart;
				this.EndDate = StakeSelectorForm.SharedEditor.RangeEnd;
				this.dateRangeTextBox.Text = StakeSelectorForm.SharedEditor.Summary;
			}
			this.Description = StakeSelectorForm.SharedEditor.Description;
			this.IsFiltered = StakeSelectorForm.SharedEditor.IncludeTime;
		}
		private void OkButton_Click(object sender, System.EventArgs e)
		{
			// Index 0 sets both flags, and indexes 1 and 2 clear them.
			this.SelectAll = (this.stakeComboBox.SelectedIndex == 0);
			this.IsAllStakes = (this.stakeComboBox.SelectedIndex == 0);
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
		private void EditDatesPictureBox_MouseEnter(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}
		private void EditDatesPictureBox_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}
		private void StakeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Builds the stake list from the shared editor's current range, description, amount
			// and this form's IsFiltered.
			if (this.stakeComboBox.SelectedIndex == 2) {
				Dialogs3.StakeListDialog dialog = new Dialogs3.StakeListDialog(CalleDor._5.Stake.GetAllStakes(StakeSelectorForm.SharedEditor.UseFixedLabel, StakeSelectorForm.SharedEditor.RangeStart, StakeSelectorForm.SharedEditor.RangeEnd, StakeSelectorForm.SharedEditor.Description, StakeSelectorForm.SharedEditor.CustomAmount, this.IsFiltered));
				if (! dialog.IsDisposed && (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)) {
					this.SelectedStake = dialog.SelectedStake;
				} else {
					// Restoring fires this handler again with the old index, which can't be 2
					// because the selection just changed to 2. That run clears SelectedStake and
					// records the index. The return stops index 2 from being stored as previous.
					this.stakeComboBox.SelectedIndex = this.previousStakeIndex;
					return;
				}
			} else {
				this.SelectedStake = null;
			}
			this.previousStakeIndex = this.stakeComboBox.SelectedIndex;
		}
		private void StakeSelectorForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
		}
		static StakeSelectorForm()
		{
			StakeSelectorForm.SharedEditor = new DateRanges.DateRangeDialog(StringTable.StringTable.Get(88226), false, true);
		}
	}
}
