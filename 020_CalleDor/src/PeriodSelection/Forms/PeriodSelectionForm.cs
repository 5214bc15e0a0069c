/*
 * A small dialog offering two choices and a period picker. Either choice button closes the form
 * with OK and records in IsSecondChosen which one was pressed. The period button opens a
 * DateRangeDialog, and LoadFromPicker applies that dialog's saved settings without showing it.
 * Either path copies the picked range into the public fields the caller reads afterwards. A
 * non-null Tag on the period button marks that a period has been picked, and ApplyLocalizedTexts,
 * which runs on every visibility change, uses it to choose between the translated default label
 * and the range summary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace PeriodSelection.Forms
{
	internal class PeriodSelectionForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private DevComponents.DotNetBar.PanelEx firstOptionButton;

		private DevComponents.DotNetBar.PanelEx secondOptionButton;

		private DevComponents.DotNetBar.PanelEx periodButton;

		/// <summary>
		/// Set to true by the second choice button and to false by the first; both buttons then
		/// close the dialog with OK.
		/// </summary>
		public bool IsSecondChosen;

		/// <summary>
		/// Starts at 1970-01-01, and EndDate starts at tomorrow. Both change only when the picker
		/// returns a range without a fixed label.
		/// </summary>
		public DateTime StartDate;

		public DateTime EndDate;

		public bool IsCustom;

		/// <summary>
		/// True when the picker reports UseFixedLabel. In that case StartDate, EndDate and
		/// SelectedDays keep their earlier values.
		/// </summary>
		public bool UsesPreset;

		private DateRanges.DateRangeDialog dateRangeDialog;

		public string SelectedValue;

		public int SelectedDays;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only the two choice buttons carry DialogResult.OK, so clicking the period button leaves
		/// the form open. The VisibleChanged handler is attached here, and it sets the translated
		/// texts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PeriodSelectionForm));
			this.firstOptionButton = new DevComponents.DotNetBar.PanelEx();
			this.secondOptionButton = new DevComponents.DotNetBar.PanelEx();
			this.periodButton = new DevComponents.DotNetBar.PanelEx();
			base.SuspendLayout();
			this.firstOptionButton.CanvasColor = System.Drawing.SystemColors.Control;
			this.firstOptionButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.firstOptionButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.firstOptionButton.Font = new System.Drawing.Font(StringTable.StringTable.Get(286104), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.firstOptionButton.Location = new System.Drawing.Point(12, 12);
			this.firstOptionButton.Name = StringTable.StringTable.Get(286148);
			this.firstOptionButton.Size = new System.Drawing.Size(169, 23);
			this.firstOptionButton.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.firstOptionButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
			this.firstOptionButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
			this.firstOptionButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstOptionButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
			this.firstOptionButton.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(286170), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.firstOptionButton.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.firstOptionButton.Style.GradientAngle = 90;
			this.firstOptionButton.Style.MarginBottom = 3;
			this.firstOptionButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.firstOptionButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
			this.firstOptionButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
			this.firstOptionButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.firstOptionButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
			this.firstOptionButton.TabIndex = 23;
			this.firstOptionButton.Text = StringTable.StringTable.Get(286214);
			this.firstOptionButton.Click += new System.EventHandler(this.OnFirstOptionClick);
			this.secondOptionButton.CanvasColor = System.Drawing.SystemColors.Control;
			this.secondOptionButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.secondOptionButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.secondOptionButton.Font = new System.Drawing.Font(StringTable.StringTable.Get(286258), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.secondOptionButton.Location = new System.Drawing.Point(187, 12);
			this.secondOptionButton.Name = StringTable.StringTable.Get(286302);
			this.secondOptionButton.Size = new System.Drawing.Size(172, 23);
			this.secondOptionButton.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.secondOptionButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
			this.secondOptionButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
			this.secondOptionButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondOptionButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
			this.secondOptionButton.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(286330), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.secondOptionButton.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.secondOptionButton.Style.GradientAngle = 90;
			this.secondOptionButton.Style.MarginBottom = 3;
			this.secondOptionButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.secondOptionButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
			this.secondOptionButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
			this.secondOptionButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.secondOptionButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
			this.secondOptionButton.TabIndex = 24;
			this.secondOptionButton.Text = StringTable.StringTable.Get(286374);
			this.secondOptionButton.Click += new System.EventHandler(this.OnSecondOptionClick);
			this.periodButton.CanvasColor = System.Drawing.SystemColors.Control;
			this.periodButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.periodButton.Font = new System.Drawing.Font(StringTable.StringTable.Get(286422), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.periodButton.Location = new System.Drawing.Point(12, 41);
			this.periodButton.Name = StringTable.StringTable.Get(286466);
			this.periodButton.Size = new System.Drawing.Size(347, 35);
			this.periodButton.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.periodButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(187, 187, 162);
			this.periodButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(242, 241, 235);
			this.periodButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.periodButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 146, 118);
			this.periodButton.Style.Font = new System.Drawing.Font(StringTable.StringTable.Get(286484), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.periodButton.Style.ForeColor.Color = System.Drawing.Color.Black;
			this.periodButton.Style.GradientAngle = 90;
			this.periodButton.Style.MarginBottom = 3;
			this.periodButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
			this.periodButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(155, 186, 237);
			this.periodButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(155, 186, 237);
			this.periodButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.periodButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(49, 106, 197);
			this.periodButton.TabIndex = 25;
			this.periodButton.Text = StringTable.StringTable.Get(286528);
			this.periodButton.Click += new System.EventHandler(this.OnPeriodClick);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			base.ClientSize = new System.Drawing.Size(371, 83);
			base.Controls.Add(this.periodButton);
			base.Controls.Add(this.secondOptionButton);
			base.Controls.Add(this.firstOptionButton);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.StringTable.Get(286576));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringTable.StringTable.Get(286600);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.Get(286622);
			base.VisibleChanged += new System.EventHandler(this.OnVisibleChanged);
			base.ResumeLayout(false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public PeriodSelectionForm()
		{
			this.components = null;
			this.IsSecondChosen = false;
			this.StartDate = new DateTime(1970, 1, 1);
			this.EndDate = DateTime.Today.AddDays(1.0);
			this.UsesPreset = true;
			this.dateRangeDialog = new DateRanges.DateRangeDialog(true, true, true);
			this.SelectedValue = StringTable.StringTable.Get(286686);
			this.InitializeComponent();
		}

		/// <summary>
		/// When c is true, the picker built a few lines earlier is replaced by one whose second
		/// flag is false. The replacement is safe after InitializeComponent because no control
		/// holds the picker.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public PeriodSelectionForm(bool c)
		{
			this.components = null;
			this.IsSecondChosen = false;
			this.StartDate = new DateTime(1970, 1, 1);
			this.EndDate = DateTime.Today.AddDays(1.0);
			this.UsesPreset = true;
			this.dateRangeDialog = new DateRanges.DateRangeDialog(true, true, true);
			this.SelectedValue = StringTable.StringTable.Get(286708);
			this.InitializeComponent();
			if (c)
			{
				this.dateRangeDialog = new DateRanges.DateRangeDialog(true, false, true);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ApplyLocalizedTexts()
		{
			this.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(286730));
			this.firstOptionButton.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(286742));
			this.secondOptionButton.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(286754));
			// A null Tag means no period has been picked yet. Otherwise ComputeRange runs first so
			// that Summary is up to date before it becomes the label.
			if (this.periodButton.Tag == null)
			{
				this.periodButton.Text = Localization.Localizer.Translate(StringTable.StringTable.Get(286766));
			}
			else
			{
				this.dateRangeDialog.ComputeRange();
				this.periodButton.Text = this.dateRangeDialog.Summary;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnSecondOptionClick(object c, EventArgs e)
		{
			this.IsSecondChosen = true;
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnFirstOptionClick(object c, EventArgs e)
		{
			this.IsSecondChosen = false;
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		/// <summary>
		/// Applies the same field and label updates as OnPeriodClick, using LoadSettings in place
		/// of showing the picker. For example, a fixed label sets UsesPreset to true and uses an
		/// 8pt font, while an explicit range copies RangeStart and RangeEnd and uses a 7pt font.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LoadFromPicker()
		{
			this.dateRangeDialog.LoadSettings();
			this.periodButton.Tag = 1;
			bool useFixedLabel = this.dateRangeDialog.UseFixedLabel;
			if (useFixedLabel)
			{
				this.UsesPreset = true;
				this.periodButton.Font = new System.Drawing.Font(this.periodButton.Font.FontFamily, 8f, System.Drawing.FontStyle.Bold);
				this.periodButton.Text = this.dateRangeDialog.Summary;
			}
			else
			{
				this.UsesPreset = false;
				this.StartDate = this.dateRangeDialog.RangeStart;
				this.EndDate = this.dateRangeDialog.RangeEnd;
				this.periodButton.Text = this.dateRangeDialog.Summary;
				this.SelectedDays = this.dateRangeDialog.CustomAmount;
				this.periodButton.Font = new System.Drawing.Font(this.periodButton.Font.FontFamily, 7f, System.Drawing.FontStyle.Bold);
			}
			this.SelectedValue = this.dateRangeDialog.SelectedValue;
			this.IsCustom = this.dateRangeDialog.IncludeTime;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPeriodClick(object c, EventArgs e)
		{
			// If the picker is cancelled, every field and the label stay unchanged.
			if (this.dateRangeDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				// Any non-null value works here; ApplyLocalizedTexts only checks Tag for null.
				this.periodButton.Tag = 1;
				if (this.dateRangeDialog.UseFixedLabel)
				{
					this.UsesPreset = true;
					this.periodButton.Text = this.dateRangeDialog.Summary;
					this.periodButton.Font = new System.Drawing.Font(this.periodButton.Font.FontFamily, 8f, System.Drawing.FontStyle.Bold);
				}
				else
				{
					this.UsesPreset = false;
					this.StartDate = this.dateRangeDialog.RangeStart;
					this.EndDate = this.dateRangeDialog.RangeEnd;
					this.periodButton.Font = new System.Drawing.Font(this.periodButton.Font.FontFamily, 7f, System.Drawing.FontStyle.Bold);
					this.periodButton.Text = this.dateRangeDialog.Summary;
					this.SelectedDays = this.dateRangeDialog.CustomAmount;
				}
				this.SelectedValue = this.dateRangeDialog.SelectedValue;
				this.IsCustom = this.dateRangeDialog.IncludeTime;
			}
		}

		/// <summary>
		/// Runs when the form is shown and again when it is hidden.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnVisibleChanged(object c, EventArgs e)
		{
			this.ApplyLocalizedTexts();
		}
	}
}
