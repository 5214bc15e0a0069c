/*
 * Shows a borderless, draggable tool window with a title bar (title plus an on/off toggle), a row
 * of tab labels and four pages (About, Seats, Board, Results), only one of them visible at a time.
 * Page builds each page hidden and adds a tab label whose click calls ShowPage, which shows only
 * that page and copies its title into the bar. On Load, the page picked by ActiveTab is shown and
 * the toggle is switched on; through StateChanged the toggle then expands the window or folds it
 * down to the bar. Dragging works as in the splash window, through the shared mouseOffset and
 * isDragging.
 */
using UiControls;
using JaldaVio;
using Controls.About;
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
    internal const int WmNcLButtonDown = 161;
    internal const int HtCaption = 2;
    private Point mouseOffset;
    private bool isDragging;
    /// <summary>
    /// Index of the page shown at load: 0 About, 1 Seats, 2 Board, 3 Results. Values outside 0–3
    /// are clamped.
    /// </summary>
    internal int ActiveTab;
    /// <summary>
    /// Follows the toggle and is updated only in HandleToggleStateChanged.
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
      this.panelMain = new Panel() { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
      this.labelTitle = new Label() { Location = new Point(8, 6), AutoSize = true, Font = new Font("Tahoma", 10f, FontStyle.Bold), ForeColor = Color.FromArgb(135, 206, 235) };
      // Docked right, so the toggle stays at the bar's right edge however wide the window is.
      this.toggleControl = new ToggleImageControl() { Dock = DockStyle.Right, Width = 34 };
      this.splitter = new Splitter() { Dock = DockStyle.Top, Height = 2, Enabled = false, BackColor = Color.FromArgb(135, 206, 235) };
      this.panelTop = new Panel() { Dock = DockStyle.Top, Height = 30, BackColor = Color.FromArgb(0, 41, 70) };
      this.panelBottom = new Panel() { Dock = DockStyle.Fill, BackColor = Color.FromArgb(22, 37, 55) };
      this.labelStatus = new Label() { Dock = DockStyle.Bottom, Height = 20, ForeColor = Color.White };
      this.panelEx1 = this.Page("About", new AboutPanel() { Dock = DockStyle.Fill });
      this.panelEx2 = this.Page("Seats", new Label() { Dock = DockStyle.Fill, ForeColor = Color.White, Text = "Left click a seat to pick its hands; right click for a range chart, a combo chart or to clear it. A single filled seat plays against a random hand." });
      this.panelEx3 = this.Page("Board", new Label() { Dock = DockStyle.Fill, ForeColor = Color.White, Text = "Click the board to pick up to five cards on the Cards tab." });
      // The Results text is read once, when the form is built. It is "" when there is no main form
      // or no message.
      this.panelEx4 = this.Page("Results", new Label() { Dock = DockStyle.Fill, ForeColor = Color.White, Text = FrmMain.Instance?.statusMessage ?? "" });
    }

    private DevComponents.DotNetBar.PanelEx Page(string title, Control content)
    {
      DevComponents.DotNetBar.PanelEx page = new DevComponents.DotNetBar.PanelEx() { Dock = DockStyle.Fill, Visible = false, Tag = title };
      // The control and both of its style colours get the same dark blue, so the page is drawn
      // flat.
      page.BackColor = page.Style.BackColor1.Color = page.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
      page.Controls.Add(content);
      Label label = new Label() { Text = title, Dock = DockStyle.Left, Width = 64, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
      // The lambda holds this page, so each tab label opens its own page.
      label.Click += (sender, e) => this.ShowPage(page);
      this.panelTop.Controls.Add(label);
      // Left-docked labels brought to the front are laid out last, so the tabs run left to right
      // in creation order: About, Seats, Board, Results.
      label.BringToFront();
      return page;
    }

    private void ShowPage(DevComponents.DotNetBar.PanelEx page)
    {
      foreach (DevComponents.DotNetBar.PanelEx panelEx in new DevComponents.DotNetBar.PanelEx[4]{ this.panelEx1, this.panelEx2, this.panelEx3, this.panelEx4 })
        panelEx.Visible = panelEx == page;
      // The Tag holds the title that Page stored, so the bar shows the open page's name.
      this.labelTitle.Text = (string) page.Tag;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void InitializeLayout()
    {
      this.panelMain.Controls.Add(this.labelTitle);
      this.panelMain.Controls.Add(this.toggleControl);
      this.panelBottom.Controls.AddRange(new Control[4]{ this.panelEx1, this.panelEx2, this.panelEx3, this.panelEx4 });
      // Added after the pages, the status label is docked first and keeps a 20-pixel strip at the
      // bottom, while the pages fill the space above it.
      this.panelBottom.Controls.Add(this.labelStatus);
      foreach (Control control in new Control[2]{ this.panelMain, this.labelTitle })
      {
        control.MouseDown += new MouseEventHandler(this.HandleMouseDown);
        control.MouseMove += new MouseEventHandler(this.HandleMouseMove);
        control.MouseUp += new MouseEventHandler(this.HandleMouseUp);
      }
      // The handler is hooked before Load, so the SetChecked(true) call there fires it.
      this.toggleControl.StateChanged += new EventHandler(this.HandleToggleStateChanged);
      this.Controls.Add(this.panelBottom);
      this.Controls.Add(this.panelTop);
      this.Controls.Add(this.splitter);
      // Added last, the title bar docks first at the top, followed by the splitter, the tab row,
      // and the page area filling the rest.
      this.Controls.Add(this.panelMain);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseDown(object sender, MouseEventArgs e)
    {
      this.isDragging = e.Button == MouseButtons.Left;
      this.mouseOffset = e.Location;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseMove(object sender, MouseEventArgs e)
    {
      if (!this.isDragging)
        return;
      // Moves the form by the mouse's offset from the press point; for example, a press at (8,6)
      // and a move to (20,6) move it 12 pixels right.
      this.Location = new Point(this.Location.X + e.X - this.mouseOffset.X, this.Location.Y + e.Y - this.mouseOffset.Y);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleMouseUp(object sender, MouseEventArgs e)
    {
      this.isDragging = false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public SidebarForm(int activeTab)
    {
      // Set before the controls are built; it is read only when the form loads.
      this.ActiveTab = activeTab;
      this.InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleLoad(object sender, EventArgs e)
    {
      // Clamps the tab index; for example, ActiveTab 7 opens Results and -1 opens About.
      this.ShowPage(new DevComponents.DotNetBar.PanelEx[4]{ this.panelEx1, this.panelEx2, this.panelEx3, this.panelEx4 }[Math.Max(0, Math.Min(3, this.ActiveTab))]);
      // The toggle starts off, so switching it on here is a real change. That fires StateChanged,
      // which sets IsExpanded and the status text.
      this.toggleControl.SetChecked(true);
    }

    /// <summary>
    /// The toggle folds the window down to its title bar and opens it again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void HandleToggleStateChanged(object sender, EventArgs e)
    {
      this.IsExpanded = this.toggleControl.GetChecked();
      this.panelTop.Visible = this.panelBottom.Visible = this.IsExpanded;
      // The folded height of 32 is the 30-pixel bar plus the 2-pixel splitter, so only the title
      // bar stays visible.
      this.ClientSize = new Size(this.ClientSize.Width, this.IsExpanded ? 300 : 32);
      this.labelStatus.Text = this.IsExpanded ? "Click the toggle to fold the window." : "";
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.components = new Container();
      this.InitializeControls();
      this.InitializeLayout();
      this.FormBorderStyle = FormBorderStyle.None;
      this.StartPosition = FormStartPosition.CenterParent;
      this.ClientSize = new Size(320, 300);
      this.Text = "JaldaVio";
      this.Load += new EventHandler(this.HandleLoad);
    }
  }
}
