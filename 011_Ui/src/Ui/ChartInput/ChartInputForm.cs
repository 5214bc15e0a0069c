using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Ui.ChartInput;

internal class ChartInputForm : JaldaVio.FrmDPI
{
	/// <summary>
	/// Same Win32 values as DraggableWindow. These are separate copies, so a change to one does not
	/// reach the other.
	/// </summary>
	internal const int WmNcLButtonDown=161;
	internal const int HitTestCaption=2;
	private Point mouseDownLocation;
	private bool isDragging;
	/// <summary>
	/// Holds the value passed to the constructor, so the form can show it in the up-down controls.
	/// </summary>
	private float initialValue;
	/// <summary>
	/// Holds the count passed to the constructor.
	/// </summary>
	private int initialCount;
	private IContainer components;
	private Panel headerPanel;
	private Splitter headerSplitter;
	private PictureBox iconPictureBox;
	private Label titleLabel;
	private Label valueLabel;
	private Label countLabel;
	private NumericUpDown valueUpDown;
	private NumericUpDown countUpDown;
	private Label hintLabel;
	private DevComponents.DotNetBar.PanelEx contentPanel;
	private PictureBox closePictureBox;
	/// <summary>
	/// Same user32 drag calls as DraggableWindow. ReleaseCapture must run before SendMessage.
	/// </summary>
	[DllImport("user32.dll", EntryPoint="ReleaseCapture")]
	internal static extern bool ReleaseCapture();
	[DllImport("user32.dll", EntryPoint="SendMessage")]
	internal static extern int SendMessage(nint hWnd,int msg,int wParam,int lParam);
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void InitializeComponent(){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	internal void ResetLayout(){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseDown(object sender,MouseEventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseMove(object sender,MouseEventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnHeaderMouseUp(object sender,MouseEventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ChartInputForm(float value,int count){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnOkClick(object sender,EventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void OnCloseClick(object sender,EventArgs e){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing){ }
	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeLayout(){ }
}
