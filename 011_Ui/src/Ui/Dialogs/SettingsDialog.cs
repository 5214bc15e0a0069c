/*
 * Asks for the number of Monte Carlo deals per run. The constructor seeds SelectedValue from the
 * calculator options and shows it clamped to the range 1000 to 100000000. OK copies the shown
 * value back and closes with OK, and double-clicking the header cancels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Ui.Dialogs;

internal class SettingsDialog : JaldaVio.FrmDPI
{
	private IContainer components;
	private Panel headerPanel;
	private PictureBox iconPictureBox;
	private Label titleLabel;
	private Panel bodyPanel;
	private Button okButton;
	private NumericUpDown valueUpDown;
	private Label valueLabel;
	/// <summary>
	/// On Cancel this keeps the seeded value unclamped. For example, an option of 500 stays 500
	/// even though the box shows 1000.
	/// </summary>
	internal int SelectedValue;
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		components = new Container();
		headerPanel = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
		iconPictureBox = new PictureBox { Location = new Point(4, 3), Size = new Size(24, 24), Image = JaldaVio.Properties.Resources.Settings_icon_APD_copy };
		titleLabel = new Label { Text = "Settings", Location = new Point(32, 6), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
		headerPanel.Controls.Add(iconPictureBox);
		headerPanel.Controls.Add(titleLabel);
		headerPanel.DoubleClick += OnCloseClick;
		bodyPanel = new Panel { Dock = DockStyle.Fill, BackColor = Color.FromArgb(22, 37, 55) };
		valueLabel = new Label { Text = "Monte Carlo deals per run:", Location = new Point(12, 16), AutoSize = true, ForeColor = Color.White };
		valueUpDown = new NumericUpDown { Location = new Point(12, 40), Width = 150, Minimum = 1000, Maximum = 100000000, Increment = 10000, ThousandsSeparator = true };
		okButton = new Button { Text = "OK", Location = new Point(180, 38), Width = 70, BackColor = SystemColors.Control };
		okButton.Click += OnOkClick;
		bodyPanel.Controls.AddRange(new Control[] { valueLabel, valueUpDown, okButton });
		Controls.Add(bodyPanel);
		Controls.Add(headerPanel);
		FormBorderStyle = FormBorderStyle.FixedToolWindow;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(270, 110);
		AcceptButton = okButton;
		Text = "Settings";
	}
	/// <summary>
	/// Starts from the iteration count in the options (100 000 when none is set).
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal SettingsDialog(){ InitializeComponent(); SelectedValue = Settings.CalculatorOptions.Instance.iterationCount > 0 ? Settings.CalculatorOptions.Instance.iterationCount : 100000; valueUpDown.Value = Math.Max(valueUpDown.Minimum, Math.Min(valueUpDown.Maximum, SelectedValue)); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnOkClick(object sender,EventArgs e){ SelectedValue = (int)valueUpDown.Value; DialogResult = DialogResult.OK; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnCloseClick(object sender,EventArgs e){ DialogResult = DialogResult.Cancel; }
}
