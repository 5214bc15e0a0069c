using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;
using CalleDor.Controls;

namespace StakePicker
{
	/// <summary>
	/// One-stake picker. OK copies the combo text to SelectedText, and fills SelectedStake only
	/// when built from Stake objects.
	/// </summary>
	internal partial class StakeListDialog : Form
	{
		public string SelectedText;

		public Stake SelectedStake;

		private bool holdsStakes;

		private IContainer components;

		private Label stakeLabel;

		private ComboBox stakeComboBox;

		private HoverLabelButton okButton;

		private List<string> stakeLevelNames;

		protected override void Dispose(bool death_grasp)
		{
			if (death_grasp && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(death_grasp);
		}

		private void InitializeComponent()
		{
			this.stakeLabel = new Label();
			this.stakeComboBox = new ComboBox();
			this.okButton = new HoverLabelButton();
			base.SuspendLayout();
			this.stakeLabel.AutoSize = true;
			this.stakeLabel.Font = new System.Drawing.Font(StringTable.StringTable.Get(33184), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.stakeLabel.Location = new System.Drawing.Point(12, 19);
			this.stakeLabel.Name = StringTable.StringTable.Get(33228);
			this.stakeLabel.Size = new System.Drawing.Size(79, 13);
			this.stakeLabel.TabIndex = 5;
			this.stakeLabel.Text = StringTable.StringTable.Get(33266);
			this.stakeComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.stakeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.stakeComboBox.FormattingEnabled = true;
			this.stakeComboBox.Location = new System.Drawing.Point(97, 16);
			this.stakeComboBox.Name = StringTable.StringTable.Get(33294);
			this.stakeComboBox.Size = new System.Drawing.Size(214, 21);
			this.stakeComboBox.TabIndex = 6;
			this.okButton.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Font = new System.Drawing.Font(StringTable.StringTable.Get(33324), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.okButton.Location = new System.Drawing.Point(317, 15);
			this.okButton.Name = StringTable.StringTable.Get(33368);
			this.okButton.SetToggled(false);
			this.okButton.Size = new System.Drawing.Size(66, 23);
			this.okButton.TabIndex = 8;
			this.okButton.Text = StringTable.StringTable.Get(33390);
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += delegate(object sender, EventArgs args)
			{
				this.SelectedText = this.stakeComboBox.Text;
				if (this.holdsStakes)
				{
					this.SelectedStake = (this.stakeComboBox.SelectedItem as Stake);
				}
			};
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new System.Drawing.Size(395, 50);
			base.Controls.Add(this.okButton);
			base.Controls.Add(this.stakeComboBox);
			base.Controls.Add(this.stakeLabel);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = StringTable.StringTable.Get(33398);
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.Get(33446);
			base.Load += delegate(object sender, EventArgs args)
			{
				this.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(33474));
				this.stakeLabel.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(33486)) + StringTable.StringTable.Get(33498);
			};
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Keeps the caller's list itself, not a copy.
		/// </summary>
		public StakeListDialog(List<string> stakeLevels)
		{
			this.components = null;
			this.SelectedText = null;
			this.SelectedStake = null;
			this.holdsStakes = false;
			this.stakeLevelNames = stakeLevels;
			this.InitializeComponent();
			using (List<string>.Enumerator enumerator = stakeLevels.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					this.stakeComboBox.Items.Add(current);
				}
			}
			// The list must not be empty, or setting index 0 throws ArgumentOutOfRangeException.
			this.stakeComboBox.SelectedIndex = 0;
		}

		public StakeListDialog(List<Stake> stakeLevels)
		{
			this.components = null;
			this.SelectedText = null;
			this.SelectedStake = null;
			this.holdsStakes = false;
			this.InitializeComponent();
			// Lets the OK handler cast SelectedItem back to Stake.
			this.holdsStakes = true;
			this.stakeComboBox.DisplayMember = StringTable.StringTable.Get(33504);
			using (List<Stake>.Enumerator enumerator = stakeLevels.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					Stake current = enumerator.Current;
					this.stakeComboBox.Items.Add(current);
				}
			}
			if (this.stakeComboBox.Items.Count > 0)
			{
				this.stakeComboBox.SelectedIndex = 0;
				return;
			}
			// With no stakes there is nothing to select, so the about form is shown and Close is
			// called from the constructor.
			LeakWarning.AboutForm.ShowForm();
			base.Close();
		}
	}
}
