using UiControls;
using JaldaVio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SidebarForms
{
  internal class SidebarForm : FrmDPI
  {
    /// <summary>
    /// The same WM_NCLBUTTONDOWN / HTCAPTION pair as in the splash form. It lets the borderless
    /// sidebar be dragged from any panel wired to HandleMouseDown.
    /// </summary>
    internal const int WmNcLButtonDown = 161;
    internal const int HtCaption = 2;
    private Point mouseOffset;
    private bool isDragging;
    /// <summary>
    /// Set from the constructor argument; it records which tab this window was opened for.
    /// </summary>
    internal int ActiveTab;
    /// <summary>
    /// Records the state chosen through toggleControl, which HandleToggleStateChanged reacts to.
    /// </summary>
    internal bool IsExpanded;
    private IContainer components;
    private Panel panelMain;
    private Splitter splitter;
    private Panel panelTop;
    private Panel panelBottom;
    private DevComponents.DotNetBar.PanelEx panelEx1;
    private DevComponents.DotNetBar.PanelEx panelEx2;
    private DevComponents.DotNetBar.PanelEx panelEx3;
    private DevComponents.DotNetBar.PanelEx panelEx4;
    private Label labelTitle;
    private ToggleImageControl toggleControl;
    private Label labelStatus;

    [DllImport("user32.dll", EntryPoint = "ReleaseCapture")]
    internal static extern bool ReleaseCapture();

    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    internal static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void InitializeControls()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void InitializeLayout()
    {
    }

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

    /// <summary>
    /// activeTab picks which tab the window shows first.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public SidebarForm(int activeTab)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleLoad(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleToggleStateChanged(object sender, EventArgs e)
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
