/*
 * Draws a button from bitmap resources chosen by its pressed state, hover state and size, with a
 * transparent label docked over it that shows the text. Because the label covers the whole button,
 * it receives the mouse. Its handlers pass hover, enter and click on to the button, and each
 * change to isHovered or IsSelected is followed by a repaint. IsActive, set through
 * SetTextEnabled, stops hover and press from changing but still lets Click through.
 */
using ElbeNex.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    class HoverButton : Button
    {
        IContainer components = null;
        Tooltips.StyledToolTip toolTip;
        Label textLabel;

        public bool IsActive = true;
        public bool IsSelected = false;
        bool isHovered = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            toolTip = new Tooltips.StyledToolTip();
            SuspendLayout();
            ResumeLayout(false);
        }

        public HoverButton()
        {
            InitializeComponent();
            
            textLabel = new Label();
            Controls.Add(textLabel);
            textLabel.BackColor = Color.Transparent;
            textLabel.Location = new Point(0, 0);
            textLabel.Size = this.Size;
            // This placeholder is replaced by the button's Text on each paint.
            textLabel.Text = "Season1 72*4behind" +
              Environment.NewLine + "2^31areof c6c*2adjE";
            textLabel.TextAlign = ContentAlignment.MiddleCenter;
            // Fill docking keeps the label covering the button as it resizes, overriding the size
            // set above.
            textLabel.Dock = DockStyle.Fill;
            textLabel.MouseEnter += OnLabelMouseEnter;
            textLabel.MouseLeave += OnLabelMouseLeave;
            textLabel.MouseClick += OnLabelMouseClick;
            textLabel.MouseHover += OnLabelMouseHover;
        }

        private void OnLabelMouseHover(object sender, EventArgs e)
        {
            this.OnMouseHover(e);
        }

        private void OnLabelMouseClick(object sender, MouseEventArgs e)
        {
            if (!this.Enabled) return;

            // Click is raised for any enabled button, before the IsActive and Tag checks, so
            // inactive buttons still notify Click handlers.
            base.OnClick(e);

            int idx = 0;
            // A press is only latched when Tag parses as an integer: Tag "3" marks the button
            // pressed, while Tag "x" or no Tag only raises Click. Nothing in this class sets
            // Pressed back to false.
            if (!IsActive || this.Tag == null || !int.TryParse(this.Tag.ToString(), out idx)) return;

            Pressed = true;

            isHovered = false;

            this.Refresh();
        }

        public void SetTextEnabled(bool b)
        {
            // Gray text goes with an inactive button, which blocks hover and press but not Click.
            textLabel.ForeColor = b ? Color.Black : Color.Gray;
            IsActive = b;
        }

        public bool Pressed
        {
            get { return IsSelected; }
            set
            {
                IsSelected = value;
                // Repaints at once so the pressed bitmap appears without waiting for another
                // event.
                this.Refresh();
            }
        }

        private void OnLabelMouseLeave(object sender, EventArgs e)
        {
            if (!this.Enabled || !IsActive) return;

            isHovered = false;

            this.Refresh();
        }

        internal void SetTooltipText(string ToolTipMessage)
        {
            toolTip.SetToolTip(this, ToolTipMessage);
            toolTip.SetToolTip(textLabel, ToolTipMessage);
        }

        private void OnLabelMouseEnter(object sender, EventArgs e)
        {
            // The tooltip follows UCStep1.advancedMode on every enter, even when the button is
            // disabled or inactive.
            toolTip.Active = ElbeNex.UCStep1.advancedMode;

            if (!this.Enabled || !IsActive) return;

            isHovered = true;
            
            this.Refresh();

            this.OnMouseEnter(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Pressed takes precedence over hover. A 40×30 button gets button_select_small when
            // pressed or hovered and button_normal_small otherwise. A hovered 15×100 button gets
            // button_select_ver, since the small check comes first and fails on height. A hovered
            // 50×30 button gets button_select_small, but at rest it gets button_normal, because
            // the normal branch tests only width < 50.
            Bitmap bm = Pressed ? ((this.Width <= 50 && this.Height <= 50) ? ElbeNex.Properties.Resources.button_select_small : ElbeNex.Properties.Resources.button_press) : isHovered ? (this.Width >= 260 ? ElbeNex.Properties.Resources.button_select_big : (this.Width <= 50 && this.Height <= 50) ? ElbeNex.Properties.Resources.button_select_small : this.Width <= 20 ? ElbeNex.Properties.Resources.button_select_ver : ElbeNex.Properties.Resources.button_select) : this.Width >= 260 ? ElbeNex.Properties.Resources.button_normal_big : (this.Width <= 20 ? ElbeNex.Properties.Resources.button_normal_vert : (this.Width < 50 ? ElbeNex.Properties.Resources.button_normal_small : ElbeNex.Properties.Resources.button_normal));

            pevent.Graphics.DrawImage(bm, 0, 0, this.Width, this.Height);

            if (this.BackgroundImage != null)
            {
                // Draws the image centred at half the width and two thirds of the height: on a
                // 100×60 button it lands at (25, 10) with size 50×40.
                pevent.Graphics.DrawImage(this.BackgroundImage, this.Width / 2 - this.Width / 4, this.Height / 2 - this.Height * 2 / 6, this.Width / 2, this.Height * 2 / 3);
            }

            // base.OnPaint is never called, so the label is where the text appears; copying Text
            // here keeps it current.
            textLabel.Text = this.Text;
        }
    }
}
