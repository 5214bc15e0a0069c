/*
 * Shows an exception in a fixed dialog, with a short message up front and the full exception text
 * hidden below. Each construction writes the full text to the message log, so the exception is
 * logged even if the dialog is never shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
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
	public ErrorForm(Exception exception) : this(exception, exception.Message){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ErrorForm(Exception exception,string message){ InitializeComponent(); messageLabel.Text = message; detailsTextBox.Text = exception.ToString(); MessageLog.MessageLogWriter.WriteMessage(exception.ToString(), true); }
	/// <summary>
	/// Blocks until the user closes the dialog, then disposes it.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static void ShowException(Exception exception){ using (ErrorForm form = new ErrorForm(exception)) form.ShowDialog(); }
	/// <summary>
	/// Grows the window from 134 to 330 pixels high, so the text box at y 130 with a height of 190
	/// fits.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnDetailsLinkClicked(object sender,LinkLabelLinkClickedEventArgs e){ detailsTextBox.Visible = true; ClientSize = new Size(ClientSize.Width, 330); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		components = new Container();
		iconPictureBox = new PictureBox { Location = new Point(12, 12), Size = new Size(24, 24), Image = JaldaVio.Properties.Resources.stop_error1 };
		logoPictureBox = new PictureBox { Location = new Point(370, 12), Size = new Size(24, 24), Image = JaldaVio.Properties.Resources.calculator_icon };
		headerLabel = new Label { Text = "Something went wrong", Location = new Point(44, 14), AutoSize = true, Font = new Font("Tahoma", 10f, FontStyle.Bold) };
		messageLabel = new Label { Location = new Point(12, 46), Size = new Size(380, 56) };
		detailsLinkLabel = new LinkLabel { Text = "Details", Location = new Point(12, 108), AutoSize = true };
		detailsLinkLabel.LinkClicked += OnDetailsLinkClicked;
		detailsTextBox = new RichTextBox { Location = new Point(12, 130), Size = new Size(380, 190), ReadOnly = true, Visible = false };
		Controls.AddRange(new Control[] { iconPictureBox, logoPictureBox, headerLabel, messageLabel, detailsLinkLabel, detailsTextBox });
		FormBorderStyle = FormBorderStyle.FixedDialog;
		StartPosition = FormStartPosition.CenterScreen;
		ClientSize = new Size(404, 134);
		Text = "JaldaVio";
	}
}
