using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Ui.DraggableWindows;

internal class DraggableWindow : JaldaVio.FrmDPI
{
	/// <summary>
	/// Win32 WM_NCLBUTTONDOWN (0xA1). Sent together with HitTestCaption, it makes Windows treat a
	/// click as a press on the title bar.
	/// </summary>
	internal const int WmNcLButtonDown=161;
	/// <summary>
	/// Win32 HTCAPTION. With this hit-test code, Windows moves the window itself after a click on
	/// the header.
	/// </summary>
	internal const int HitTestCaption=2;
	private IContainer components;
	private Panel headerPanel;
	private Splitter headerSplitter;
	private PictureBox iconPictureBox;
	private Label titleLabel;
	private Label messageLabel;
	private PictureBox closePictureBox;
	private DevComponents.DotNetBar.PanelEx contentPanel;
	/// <summary>
	/// The press point, kept so the mouse-move handler can compute how far the pointer moved.
	/// </summary>
	private Point mouseDownLocation;
	private bool isDragging;
	/// <summary>
	/// Mouse capture must be released before the caption message is sent, or Windows will not start
	/// its own move loop.
	/// </summary>
	[DllImport("user32.dll", EntryPoint="ReleaseCapture")]
	internal static extern bool ReleaseCapture();
	/// <summary>
	/// wParam and lParam are int here, so only values that fit in 32 bits can be passed.
	/// </summary>
	[DllImport("user32.dll", EntryPoint="SendMessage")]
	internal static extern int SendMessage(nint hWnd,int msg,int wParam,int lParam);
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent(){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void ResetLayout(){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void RefreshLayout(){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseDown(object sender,MouseEventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseMove(object sender,MouseEventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseUp(object sender,MouseEventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public DraggableWindow(string message){ }
	/// <summary>
	/// The single-argument overload takes only the message; this one also sets the title.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public DraggableWindow(string message,string title){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnCloseClick(object sender,EventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnWindowLoad(object sender,EventArgs e){ }
}
