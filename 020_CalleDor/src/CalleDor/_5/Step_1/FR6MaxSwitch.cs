using System;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5.Step_1
{
    /// <summary>
    /// The FR6MaxSwitch user control allows the user to toggle between 6-Max and Full Ring data.
    /// </summary>
    internal partial class FR6MaxSwitch : UserControl
    {
        private bool _is6Max = true;
        private bool MoveSliderRight = false;

        public FR6MaxSwitch()
        {
            InitializeComponent();
            InitTooltip();            
        }
        /// <summary>
        /// This method can be used by third parties to enable or disable the tooltips
        /// </summary>
        /// <param name="enable"></param>
        internal void EnableTooltips(bool enable)
        {
            toolTip.Active = enable;
        }

        /// <summary>
        /// The handler (or event) for this event will be called
        /// every time the six-max branch is updated
        /// </summary>
        public event EventHandler SwitchChanged;
        /// <summary>
        /// Controls movement animation and color shift of slider
        /// When the slider comes to a rest, the SwitchChanged event will be called
        /// </summary>

        internal bool skipNextEvent = false;
        private void tmrSwitchSlider_Tick(object sender, EventArgs e)
        {
            // Detached while the tick runs and reattached at the end, so a tick dispatched during
            // SwitchChanged does not reenter this method.
            tmrSwitchSlider.Tick -= new EventHandler(tmrSwitchSlider_Tick);
            // Slider at the right end means 6-Max; at X 0 it means Full Ring.
            if ((MoveSliderRight && pbSwitchSlider.Right < pbSwitch.Width) || (!MoveSliderRight && pbSwitchSlider.Left > 0))
            {
                // Only the first tick after construction waits the designer's 500 ms; every later
                // tick is 25 ms.
                tmrSwitchSlider.Interval = 25;
                pbSwitchSlider.Location = new Point(pbSwitchSlider.Location.X + 2 * (MoveSliderRight ? 1 : -1), pbSwitchSlider.Location.Y);
                if (MoveSliderRight){
                    if(pbSwitchSlider.Left >=lbSwitchFR.Left)lbSwitchFR.Hide();
                }else{
                    if(pbSwitchSlider.Left <= lbSwitchFR.Left)lbSwitchFR.Show();
                }
            }
            else
            {
                pbSwitchSlider.Click += new EventHandler(pbSwitchSlider_Click);
                tmrSwitchSlider.Stop();
                // Steps of 2 px overshoot an odd distance. Moving left from 53 ends at -1, and
                // moving right from 0 ends at 54 (right edge 95 > 94), so the slider is clamped
                // back to 0 or 53.
                if (pbSwitchSlider.Location.X < 0) pbSwitchSlider.Location = new Point(0, 0);
                else if (pbSwitchSlider.Location.X + pbSwitchSlider.Width > pbSwitch.Width) pbSwitchSlider.Location = new Point(pbSwitch.Width - pbSwitchSlider.Width, 0);
                _is6Max = MoveSliderRight;
                // Runs after _is6Max is set so the tooltip offers the other mode.
                InitTooltip();
                this.Cursor = Cursors.WaitCursor;
                EventHandler handler = SwitchChanged;
                // The flag is cleared only when a subscriber exists, so it suppresses the first
                // event raised to a handler.
                if (handler != null) { if (!skipNextEvent) handler(this, null); else skipNextEvent = false; }
                this.Cursor = Cursors.Default;
            }
            tmrSwitchSlider.Tick += new EventHandler(tmrSwitchSlider_Tick);
        }
        /// <summary>
        /// Easy way for clients to retrieve the current switch setting (6-max or FR)
        /// </summary>
        internal bool Is6Max
        {
            get
            {
                return _is6Max;
            }
            set
            {//If not same value, then simulate user click
                if (value != this.Is6Max)
                {
                    // The stored value changes only when the animation ends, so Is6Max still reads
                    // the old value until then.
                    this.pbSwitchSlider_Click(null, null);
                    InitTooltip();
                }
            }
        }

        private void pbSwitchSlider_Click(object sender, EventArgs e)
        {
            // Clicks are ignored until the slider comes to rest; the tick handler reattaches this.
            pbSwitchSlider.Click -= new EventHandler(pbSwitchSlider_Click);
            MoveSliderRight = pbSwitchSlider.Location.X == 0;
            if (MoveSliderRight) lbSwitch6Max.Show();
            tmrSwitchSlider.Start();
        }
        /// <summary>
        /// Change the look of the mouse cursor when mouse is over the slider
        /// </summary>
        private void pbSwitchSlider_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor= Cursors.Hand;
            this.OnMouseEnter(e);
        }
        /// <summary>
        /// Change back the look of the mouse cursor when mouse is no longer over the slider
        /// </summary>
        private void pbSwitchSlider_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;            
        }
        private void InitTooltip()
        {
            string sToolTip = "Click the switch to view your " + (this.Is6Max ? "Full Ring" : "6-Max") + " data";
            toolTip.SetToolTip(pbSwitchSlider, sToolTip);
        }

        private void lb_MouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

    }
}
