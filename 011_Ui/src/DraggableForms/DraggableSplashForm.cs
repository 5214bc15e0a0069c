using JaldaVio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DraggableForms
{
  internal class DraggableSplashForm : FrmDPI
  {
    /// <summary>
    /// 161 is 0xA1, WM_NCLBUTTONDOWN. Sending it with HtCaption (2) after ReleaseCapture makes
    /// Windows move the form as if its title bar were dragged.
    /// </summary>
    internal const int WmNcLButtonDown = 161;
    internal const int HtCaption = 2;
    private Point mouseOffset;
    private bool isDragging;
    private IContainer components;
    private Panel panelMain;
    private Splitter splitter;
    private PictureBox pictureBox;
    private Label labelTitle;
    private Panel panelContent;

    /// <summary>
    /// Releases the mouse capture the clicked control holds, so the system can take over the drag
    /// loop.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    internal static extern bool ReleaseCapture();

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void InitializeControls()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void SetupLayout()
    {
    }

    /// <summary>
    /// mouseOffset and isDragging belong to this handler and the two below; a drag state left
    /// unfinished here affects later moves.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseDown(object sender, MouseEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseMove(object sender, MouseEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseUp(object sender, MouseEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DraggableSplashForm()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleLoad(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
    }
  }
}
