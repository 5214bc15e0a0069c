using System;
using System.ComponentModel;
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
	/// Only an int is exposed, so the caller reads the chosen value as a whole number.
	/// </summary>
	internal int SelectedValue;
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent(){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal SettingsDialog(){ }
	/// <summary>
	/// The value is confirmed here; closing through the header does not go through this handler.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnOkClick(object sender,EventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnCloseClick(object sender,EventArgs e){ }
}
