/*
 * A dialog for choosing a game type and a date period. A static DateRangeForm holds the period and
 * is shared by every instance; ApplyPeriod copies its range, label and hidden-items flag into the
 * public fields. ApplyPeriod runs from the constructor, after the period dialog returns OK, and
 * from ReloadPeriod. Choosing the third game type opens a StakeSelectionDialog over the stakes for
 * the current period, and cancelling it puts the previous choice back. OK records the game type
 * and marks the dialog accepted.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ElbeNex;
namespace StakeSelector;
internal class StakeSelectionForm : Form
{
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.Label gameTypeLabel;
	private Widgets.HoverButton okButton;
	private System.Windows.Forms.ComboBox gameTypeComboBox;
	private System.Windows.Forms.Label periodLabel;
	private System.Windows.Forms.PictureBox periodPictureBox;
	private System.Windows.Forms.TextBox periodTextBox;
	private System.Windows.Forms.Panel optionsPanel;
	private System.Windows.Forms.RadioButton secondRadioButton;
	private System.Windows.Forms.ComboBox optionComboBox;
	private System.Windows.Forms.RadioButton firstRadioButton;
	public DateTime StartDate;
	public DateTime EndDate;
	public bool HasStoredValue;
	public string SessionName;
	public bool IsCashGame;
	public bool ShowAll;
	public bool Pending;
	public bool Accepted;
	public bool Cancelled;
	/// <summary>
	/// Built once in the static constructor, so the chosen period carries over between instances of
	/// this form.
	/// </summary>
	internal static Filters.DateRangeForm Session;
	/// <summary>
	/// The last game-type index that stuck. It is used to undo a cancelled stake choice.
	/// </summary>
	private int previousIndex;
	internal ElbeNex.Stake SelectedStake;
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StakeSelectionForm));
		this.gameTypeLabel = new System.Windows.Forms.Label();
		this.gameTypeComboBox = new System.Windows.Forms.ComboBox();
		this.periodLabel = new System.Windows.Forms.Label();
		this.periodTextBox = new System.Windows.Forms.TextBox();
		this.okButton = new Widgets.HoverButton();
		this.periodPictureBox = new System.Windows.Forms.PictureBox();
		this.optionsPanel = new System.Windows.Forms.Panel();
		this.secondRadioButton = new System.Windows.Forms.RadioButton();
		this.optionComboBox = new System.Windows.Forms.ComboBox();
		this.firstRadioButton = new System.Windows.Forms.RadioButton();
		((System.ComponentModel.ISupportInitialize)this.periodPictureBox).BeginInit();
		this.optionsPanel.SuspendLayout();
		base.SuspendLayout();
		this.gameTypeLabel.AutoSize = true;
		this.gameTypeLabel.Location = new System.Drawing.Point(14, 23);
		this.gameTypeLabel.Name = StringTable.StringTable.n6IpLpbJd(240614);
		this.gameTypeLabel.Size = new System.Drawing.Size(75, 13);
		this.gameTypeLabel.TabIndex = 23;
		this.gameTypeLabel.Text = StringTable.StringTable.n6IpLpbJd(240630);
		this.gameTypeComboBox.DisplayMember = StringTable.StringTable.n6IpLpbJd(240654);
		this.gameTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.gameTypeComboBox.FormattingEnabled = true;
		System.Windows.Forms.ComboBox.ObjectCollection items = this.gameTypeComboBox.Items;
		object[] obj = new object[3]
		{
			StringTable.StringTable.n6IpLpbJd(240660),
			StringTable.StringTable.n6IpLpbJd(240674),
			StringTable.StringTable.n6IpLpbJd(240696)
		};
		items.AddRange(obj);
		this.gameTypeComboBox.Location = new System.Drawing.Point(110, 20);
		this.gameTypeComboBox.Name = StringTable.StringTable.n6IpLpbJd(240722);
		this.gameTypeComboBox.Size = new System.Drawing.Size(107, 21);
		this.gameTypeComboBox.TabIndex = 25;
		this.gameTypeComboBox.SelectedIndexChanged += new System.EventHandler(gameTypeComboBox_SelectedIndexChanged);
		this.periodLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.periodLabel.AutoSize = true;
		this.periodLabel.Location = new System.Drawing.Point(14, 107);
		this.periodLabel.Name = StringTable.StringTable.n6IpLpbJd(240742);
		this.periodLabel.Size = new System.Drawing.Size(39, 13);
		this.periodLabel.TabIndex = 26;
		this.periodLabel.Text = StringTable.StringTable.n6IpLpbJd(240758);
		this.periodTextBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.periodTextBox.Enabled = false;
		this.periodTextBox.Font = new System.Drawing.Font(StringTable.StringTable.n6IpLpbJd(240776), 7f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		this.periodTextBox.Location = new System.Drawing.Point(110, 105);
		this.periodTextBox.Name = StringTable.StringTable.n6IpLpbJd(240820);
		this.periodTextBox.Size = new System.Drawing.Size(182, 18);
		this.periodTextBox.TabIndex = 28;
		this.periodTextBox.Text = StringTable.StringTable.n6IpLpbJd(240834);
		this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.okButton.Location = new System.Drawing.Point(110, 137);
		this.okButton.Name = StringTable.StringTable.n6IpLpbJd(240874);
		this.okButton.IsActivated = false;
		this.okButton.Size = new System.Drawing.Size(136, 23);
		this.okButton.TabIndex = 24;
		this.okButton.Text = StringTable.StringTable.n6IpLpbJd(240892);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new System.EventHandler(okButton_Click);
		this.periodPictureBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
		this.periodPictureBox.Image = ElbeNex.Properties.Resources.LoadBitmap028();
		this.periodPictureBox.Location = new System.Drawing.Point(296, 105);
		this.periodPictureBox.Name = StringTable.StringTable.n6IpLpbJd(240922);
		this.periodPictureBox.Size = new System.Drawing.Size(13, 17);
		this.periodPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.periodPictureBox.TabIndex = 27;
		this.periodPictureBox.TabStop = false;
		this.periodPictureBox.MouseLeave += new System.EventHandler(periodPictureBox_MouseLeave);
		this.periodPictureBox.Click += new System.EventHandler(periodPictureBox_Click);
		this.periodPictureBox.MouseEnter += new System.EventHandler(periodPictureBox_MouseEnter);
		this.optionsPanel.Controls.Add(this.secondRadioButton);
		this.optionsPanel.Controls.Add(this.optionComboBox);
		this.optionsPanel.Controls.Add(this.firstRadioButton);
		this.optionsPanel.Font = new System.Drawing.Font(StringTable.StringTable.n6IpLpbJd(240938), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.optionsPanel.Location = new System.Drawing.Point(110, 45);
		this.optionsPanel.Name = StringTable.StringTable.n6IpLpbJd(240982);
		this.optionsPanel.Size = new System.Drawing.Size(224, 49);
		this.optionsPanel.TabIndex = 29;
		this.secondRadioButton.AutoSize = true;
		this.secondRadioButton.Location = new System.Drawing.Point(4, 27);
		this.secondRadioButton.Name = StringTable.StringTable.n6IpLpbJd(241010);
		this.secondRadioButton.Size = new System.Drawing.Size(78, 17);
		this.secondRadioButton.TabIndex = 31;
		this.secondRadioButton.Text = StringTable.StringTable.n6IpLpbJd(241044);
		this.secondRadioButton.UseVisualStyleBackColor = true;
		this.optionComboBox.DisplayMember = StringTable.StringTable.n6IpLpbJd(241068);
		this.optionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.optionComboBox.FormattingEnabled = true;
		System.Windows.Forms.ComboBox.ObjectCollection items2 = this.optionComboBox.Items;
		obj = new object[2]
		{
			StringTable.StringTable.n6IpLpbJd(241074),
			StringTable.StringTable.n6IpLpbJd(241088)
		};
		items2.AddRange(obj);
		this.optionComboBox.Location = new System.Drawing.Point(132, 4);
		this.optionComboBox.Name = StringTable.StringTable.n6IpLpbJd(241110);
		this.optionComboBox.Size = new System.Drawing.Size(87, 21);
		this.optionComboBox.TabIndex = 30;
		this.firstRadioButton.AutoSize = true;
		this.firstRadioButton.Checked = true;
		this.firstRadioButton.Location = new System.Drawing.Point(4, 4);
		this.firstRadioButton.Name = StringTable.StringTable.n6IpLpbJd(241152);
		this.firstRadioButton.Size = new System.Drawing.Size(125, 17);
		this.firstRadioButton.TabIndex = 0;
		this.firstRadioButton.TabStop = true;
		this.firstRadioButton.Text = StringTable.StringTable.n6IpLpbJd(241178);
		this.firstRadioButton.UseVisualStyleBackColor = true;
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.BackColor = System.Drawing.SystemColors.Control;
		base.ClientSize = new System.Drawing.Size(335, 169);
		base.Controls.Add(this.periodTextBox);
		base.Controls.Add(this.periodPictureBox);
		base.Controls.Add(this.periodLabel);
		base.Controls.Add(this.gameTypeComboBox);
		base.Controls.Add(this.okButton);
		base.Controls.Add(this.gameTypeLabel);
		base.Controls.Add(this.optionsPanel);
		base.Font = new System.Drawing.Font(StringTable.StringTable.n6IpLpbJd(241222), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		base.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.StringTable.n6IpLpbJd(241266));
		base.Name = StringTable.StringTable.n6IpLpbJd(241290);
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = StringTable.StringTable.n6IpLpbJd(241326);
		((System.ComponentModel.ISupportInitialize)this.periodPictureBox).EndInit();
		this.optionsPanel.ResumeLayout(performLayout: false);
		this.optionsPanel.PerformLayout();
		base.ResumeLayout(performLayout: false);
		base.PerformLayout();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public StakeSelectionForm()
	{
		Bootstrapper.AppInitializer.Initialize();
		// Defaults run from 1970 to tomorrow. ApplyPeriod replaces them only when the shared
		// period is not all-time.
		StartDate = new DateTime(1970, 1, 1);
		EndDate = DateTime.Today.AddDays(1.0);
		HasStoredValue = true;
		SessionName = StringTable.StringTable.n6IpLpbJd(241370);
		previousIndex = 0;
		SelectedStake = null;
		InitializeComponent();
		// Setting the index raises SelectedIndexChanged. Index 0 hides the panel, resizes the form
		// and clears SelectedStake without opening the stake dialog.
		gameTypeComboBox.SelectedIndex = 0;
		optionComboBox.SelectedIndex = 0;
		ApplyPeriod();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void periodPictureBox_Click(object sender, EventArgs e)
	{
		if (Session.ShowDialog() == System.Windows.Forms.DialogResult.OK)
		{
			ApplyPeriod();
		}
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void ReloadPeriod()
	{
		Session.LoadFromSettings();
		ApplyPeriod();
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void ApplyPeriod()
	{
		// In the all-time case StartDate and EndDate keep their earlier values.
		if (!Session.IsAllTime)
		{
			HasStoredValue = false;
			StartDate = Session.RangeStart;
			EndDate = Session.RangeEnd;
			periodTextBox.Text = Session.PeriodDescription;
		}
		else
		{
			HasStoredValue = true;
			periodTextBox.Text = Session.PeriodDescription;
		}
		SessionName = Session.PeriodLabel;
		ShowAll = Session.IncludeHidden;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void okButton_Click(object sender, EventArgs e)
	{
		Pending = false;
		// Only the first entry counts as cash game. Entries 1 and 2 both give false.
		IsCashGame = gameTypeComboBox.SelectedIndex == 0;
		Accepted = true;
		Cancelled = false;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void periodPictureBox_MouseEnter(object sender, EventArgs e)
	{
		base.Cursor = System.Windows.Forms.Cursors.Hand;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void periodPictureBox_MouseLeave(object sender, EventArgs e)
	{
		base.Cursor = System.Windows.Forms.Cursors.Default;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void gameTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
	{
		optionsPanel.Hide();
		// The options panel is hidden and the form resized on every change, whichever entry is
		// picked.
		base.Size = new System.Drawing.Size(341, 144);
		if (gameTypeComboBox.SelectedIndex == 2)
		{
			StakeSelector.StakeSelectionDialog stakeDialog = new StakeSelector.StakeSelectionDialog(ElbeNex.Stake.GetAllStakes(Session.IsAllTime, Session.RangeStart, Session.RangeEnd, Session.PeriodLabel, Session.LastNumber, ShowAll));
			// A dialog that has already disposed itself is treated like a cancel. Reverting the
			// index raises this handler again for the old entry, which clears SelectedStake.
			if (stakeDialog.IsDisposed || stakeDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				gameTypeComboBox.SelectedIndex = previousIndex;
				return;
			}
			SelectedStake = stakeDialog.SelectedStake;
		}
		else
		{
			SelectedStake = null;
		}
		previousIndex = gameTypeComboBox.SelectedIndex;
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	static StakeSelectionForm()
	{
		Bootstrapper.AppInitializer.Initialize();
		Session = new Filters.DateRangeForm(StringTable.StringTable.n6IpLpbJd(241392), false, true);
	}
}
