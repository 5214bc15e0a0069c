/*
 * Shows a borderless message window that can be dragged by its header. The constructor builds the
 * controls and sets the message and title. On Load the window goes back to its base size and then
 * grows to fit the message. Clicking the X or the message closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Ui.DraggableWindows;

internal class DraggableWindow : JaldaVio.FrmDPI
{
	internal const int WmNcLButtonDown=161;
	internal const int HitTestCaption=2;
	private IContainer components;
	private Panel headerPanel;
	private Splitter headerSplitter;
	private PictureBox iconPictureBox;
	private Label titleLabel;
	private Label messageLabel;
	private PictureBox closePictureBox;
	private DevComponents.DotNetBar.PanelEx contentPanel;
	private Point mouseDownLocation;
	private bool isDragging;
	[DllImport("user32.dll", EntryPoint="ReleaseCapture")]
	internal static extern bool ReleaseCapture();
	[DllImport("user32.dll", EntryPoint="SendMessage")]
	internal static extern int SendMessage(nint hWnd,int msg,int wParam,int lParam);
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ if (disposing && components != null) components.Dispose(); base.Dispose(disposing); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		components = new Container();
		headerPanel = new Panel { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
		iconPictureBox = new PictureBox { Location = new Point(4, 3), Size = new Size(24, 24), Image = JaldaVio.Properties.Resources.info_icon2 };
		titleLabel = new Label { Location = new Point(32, 6), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 10f, FontStyle.Bold) };
		closePictureBox = new PictureBox { Dock = DockStyle.Right, Width = 30, Image = RangeModels.HandRange2.CreateTextImage("X"), SizeMode = PictureBoxSizeMode.CenterImage, Cursor = Cursors.Hand };
		headerPanel.Controls.AddRange(new Control[] { iconPictureBox, titleLabel, closePictureBox });
		foreach (Control control in new Control[] { headerPanel, titleLabel }) { control.MouseDown += OnHeaderMouseDown; control.MouseMove += OnHeaderMouseMove; control.MouseUp += OnHeaderMouseUp; }
		closePictureBox.Click += OnCloseClick;
		headerSplitter = new Splitter { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
		contentPanel = new DevComponents.DotNetBar.PanelEx { Dock = DockStyle.Fill };
		contentPanel.Style.BackColor1.Color = contentPanel.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
		contentPanel.BackColor = Color.FromArgb(22, 37, 55);
		messageLabel = new Label { Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(10) };
		messageLabel.Click += OnCloseClick;
		contentPanel.Controls.Add(messageLabel);
		Controls.Add(contentPanel);
		Controls.Add(headerSplitter);
		Controls.Add(headerPanel);
		FormBorderStyle = FormBorderStyle.None;
		StartPosition = FormStartPosition.CenterParent;
		ClientSize = new Size(340, 130);
		Load += OnWindowLoad;
	}
	/// <summary>
	/// Restores the base size of 340 by 130, so a later RefreshLayout measures the text against a
	/// width of 340.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void ResetLayout(){ ClientSize = new Size(340, 130); }
	/// <summary>
	/// Makes the window tall enough for the message at its width.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void RefreshLayout(){ using (Graphics graphics = CreateGraphics()) ClientSize = new Size(ClientSize.Width, Math.Max(130, 60 + (int)graphics.MeasureString(messageLabel.Text, messageLabel.Font, ClientSize.Width - 20).Height)); }
	/// <summary>
	/// Only a left press starts a drag, and the press point is in the pressed control's own
	/// coordinates.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseDown(object sender,MouseEventArgs e){ isDragging = e.Button == MouseButtons.Left; mouseDownLocation = e.Location; }
	/// <summary>
	/// Moves the form by the cursor's offset from the press point, which keeps the grabbed spot
	/// under the cursor.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseMove(object sender,MouseEventArgs e){ if (isDragging) Location = new Point(Location.X + e.X - mouseDownLocation.X, Location.Y + e.Y - mouseDownLocation.Y); }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseUp(object sender,MouseEventArgs e){ isDragging = false; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public DraggableWindow(string message) : this(message, "Message"){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public DraggableWindow(string message,string title){ InitializeComponent(); messageLabel.Text = message; titleLabel.Text = Text = title; }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnCloseClick(object sender,EventArgs e){ Close(); }
	/// <summary>
	/// The new height is the wrapped text height, measured at 320 pixels, plus 60, with a minimum
	/// of 130. A 100-pixel message gives 160, and a 40-pixel message stays at 130.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnWindowLoad(object sender,EventArgs e){ ResetLayout(); RefreshLayout(); }
}
