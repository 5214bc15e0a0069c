using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Ui.Errors;

internal class ErrorForm : JaldaVio.FrmDPI
{
	private IContainer components;
	private PictureBox iconPictureBox;
	private PictureBox logoPictureBox;
	private LinkLabel detailsLinkLabel;
	private RichTextBox detailsTextBox;
	private Label headerLabel;
	private Label messageLabel;
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrorForm(Exception exception){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrorForm(Exception exception,string message){ }
	/// <summary>
	/// Static entry point, so callers can show an exception without building the form first.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ShowException(Exception exception){ }
	/// <summary>
	/// The full details are shown only when the user clicks this link.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnDetailsLinkClicked(object sender,LinkLabelLinkClickedEventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent(){ }
}
