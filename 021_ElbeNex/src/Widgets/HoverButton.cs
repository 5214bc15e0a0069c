/*
 * A button whose face is drawn entirely from bitmaps, chosen by activation, hover state and size.
 * A docked, transparent label on top carries the text and receives the mouse. The label's enter,
 * leave, click and hover events are forwarded. A click raises the button's Click and, on an
 * interactive button whose Tag parses as an integer, latches IsActivated. Tooltips show only while
 * UCStep1.advancedMode is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ElbeNex;
using ElbeNex.Properties;
using Tooltips;
namespace Widgets;
internal class HoverButton : Button
{
    private IContainer components;
    private StyledToolTip toolTip;
    private Label label6;
    public bool isInteractive;
    public bool isActivated;
    /// <summary>
    /// Despite its name, this is true while the pointer is over the label, not while a mouse button
    /// is held.
    /// </summary>
    private bool mouseDown;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
        components = new Container();
        toolTip = new StyledToolTip();
        SuspendLayout();

        ResumeLayout(false);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public HoverButton()
    {
        components = null;
        isInteractive = true;
        isActivated = false;
        mouseDown = false;

        InitializeComponent();

        label6 = new Label();

        Controls.Add(label6);

        label6.BackColor = Color.Transparent;
        label6.Location = new Point(0, 0);
        label6.Size = Size;
        // This is placeholder text; OnPaint replaces it with the button's Text on every paint.
        label6.Text = "-" + Environment.NewLine + "+";
        label6.TextAlign = ContentAlignment.MiddleCenter;
        label6.Dock = DockStyle.Fill;

        label6.MouseEnter += label6_MouseEnter;
        label6.MouseLeave += label6_MouseLeave;
        label6.MouseClick += label6_MouseClick;
        label6.MouseHover += label6_MouseHover;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void label6_MouseHover(object sender, EventArgs e)
    {
        OnMouseHover(e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void label6_MouseClick(object sender, MouseEventArgs e)
    {
        if (!Enabled)
            return;

        base.OnClick(e);

        var value = 0;

        // Only buttons with a numeric Tag latch on. Nothing in this class clears the flag except
        // the IsActivated setter.
        if (isInteractive && Tag != null && int.TryParse(Tag.ToString(), out value))
        {
            IsActivated = true;
            mouseDown = false;
            Refresh();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetInteractive(bool value)
    {
        label6.ForeColor = value ? Color.Black : Color.Gray;
        isInteractive = value;
    }

    public bool IsActivated
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => isActivated;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            isActivated = value;
            Refresh();
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void label6_MouseLeave(object sender, EventArgs e)
    {
        if (!Enabled || !isInteractive)
            return;

        mouseDown = false;
        Refresh();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void SetTooltipText(string s)
    {
        toolTip.SetToolTip(this, s);
        toolTip.SetToolTip(label6, s);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void label6_MouseEnter(object sender, EventArgs e)
    {
        // This runs before the Enabled check, so the tooltip follows the mode even on disabled or
        // non-interactive buttons.
        toolTip.Active = UCStep1.advancedMode;

        if (!Enabled || !isInteractive)
            return;

        mouseDown = true;
        Refresh();

        OnMouseEnter(e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnPaint(PaintEventArgs e)
    {
        // Activated takes precedence over hover, and hover over normal, and within each state the
        // size tests run in order. So a hovered 20x20 button gets the small-square image rather
        // than the narrow one, and a normal 40x60 button gets the under-50-width image.
        var img = IsActivated ? 
            Width <= 50 && Height <= 50 ? Resources.LoadBitmap025() :
            Resources.LoadBitmap022() :
            mouseDown ? Width >= 260 ? Resources.LoadBitmap024() :
            Width <= 50 && Height <= 50 ? Resources.LoadBitmap025() :
            Width <= 20 ? Resources.ghaeFNF3Q() :
            Resources.WIUsfiT20() : 
            Width >= 260 ? Resources.LoadBitmap019() :
            Width <= 20 ? Resources.LoadBitmap021() :
            Width < 50 ? Resources.LoadBitmap020() :
            Resources.LoadBitmap018();

        e.Graphics.DrawImage(img, 0, 0, Width, Height);

        if (BackgroundImage != null)
        {
            // The background image is centered at half the width and two-thirds the height, so a
            // 100x60 button draws it at (25, 10) sized 50x40.
            e.Graphics.DrawImage(BackgroundImage, Width / 2 - Width / 4, Height / 2 - (Height * 2) / 6,
                Width / 2, (Height * 2) / 3);
        }

        label6.Text = Text;
    }
}
