/*
 * An animated two-position switch: a knob image slides across a track image, moving a few pixels
 * on each timer tick until it reaches one end. A click, or setting IsOn, picks the direction from
 * the knob's position, detaches the click handler and starts the timer. When the knob stops, the
 * tick handler clamps it, stores the new state, refreshes the tooltip and raises SwitchChanged.
 * The knob at the right end means on.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace ElbeNex.Step_1;

public partial class FR6MaxSwitch : UserControl
{
    private bool isOn;
    private bool switchingOn;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FR6MaxSwitch()
    {
        InitializeComponent();

        // This matches the designer's starting knob position at the right end, since 53 + 41 = 94,
        // the track width.
        isOn = true;
        switchingOn = false;

        UpdateToolTip();
    }

    public event EventHandler SwitchChanged;

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal void SetToolTipActive(bool value)
    {
        toolTip1.Active = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void timer_Tick(object sender, EventArgs e)
    {
        timer.Tick -= timer_Tick;

        // The knob keeps stepping while it has room in the chosen direction. The first tick comes
        // after the designer's 500 ms interval and later ones every 25 ms. From 0 the knob reaches
        // 52 after 26 ticks, tick 27 puts it at 54, and tick 28 lands here in the else branch,
        // which clamps it back to 53.
        if (switchingOn && btnSw.Right < pntSw.Width || !switchingOn && btnSw.Left > 0)
        {
            timer.Interval = 25;
            btnSw.Location = new Point(btnSw.Location.X + 2 * (switchingOn ? 1 : -1), btnSw.Location.Y);

            if (switchingOn)
            {
                if (btnSw.Left >= label2.Left)
                {
                    label2.Hide();
                }
            }
            else
            {
                if (btnSw.Left <= label2.Left)
                {
                    label2.Show();
                }
            }
        }
        else
        {
            // Clicks are re-enabled only now, so clicks made during the slide are ignored.
            btnSw.Click += btnSwitch_Click;

            timer.Stop();

            if (btnSw.Location.X < 0)
            {
                btnSw.Location = new Point(0, 0);
            }
            else if (btnSw.Location.X + btnSw.Width > pntSw.Width)
            {
                btnSw.Location = new Point(pntSw.Width - btnSw.Width, 0);
            }

            // isOn changes only here, so IsOn reports the old state for the whole animation.
            isOn = switchingOn;

            UpdateToolTip();

            Cursor = Cursors.WaitCursor;

            SwitchChanged?.Invoke(this, null);

            Cursor = Cursors.Default;
        }

        timer.Tick += timer_Tick;
    }

    internal bool IsOn
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => isOn;
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            if (value != IsOn)
            {
                btnSwitch_Click(null, null);
                UpdateToolTip();
            }
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnSwitch_Click(object sender, EventArgs e)
    {
        btnSw.Click -= btnSwitch_Click;

        // A knob at the left edge slides right, toward on; any other position slides left.
        switchingOn = btnSw.Location.X == 0;

        if (switchingOn)
        {
            label1.Show();
        }

        timer.Start();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnSw_MouseEnter(object sender, EventArgs e)
    {
        Cursor = Cursors.Hand;

        OnMouseEnter(e);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void btnSwitch_MouseLeave(object sender, EventArgs e)
    {
        Cursor = Cursors.Default;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateToolTip()
    {
        var tip = @"Click here to switch between 1 to press 2 or 3-bet strategy.
Current strategy mode is ";
        tip += IsOn ? "1 to press 2-bet" : "1 to press 3-bet";
        tip += ".";

        toolTip1.SetToolTip(btnSw, tip);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void label_MouseEnter(object sender, EventArgs e)
    {
        OnMouseEnter(e);
    }
}
