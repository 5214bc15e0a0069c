/*
 * Draws a button from bitmap resources that are chosen by its pressed state, hover state and size.
 * A transparent Label fills the whole button and shows the text. Because the label covers the
 * button, its mouse events are handled here and passed on as the button's own hover, enter and
 * click events. A click latches the pressed state only when TmpEnabled is true and Tag holds an
 * integer. RefreshState greys the label text and turns off hover highlighting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._ {
    class LBButton : Button {
        private ToolTip toolTip;
        private System.ComponentModel.IContainer components = null;
        Label lb;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new ToolTip(this.components);
            this.SuspendLayout();
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ResumeLayout(false);

        }

        /// <summary>
        /// When false, hover highlighting is skipped and a click no longer sets the pressed state;
        /// RefreshState sets this flag.
        /// </summary>
        public bool TmpEnabled = true;

        /// <summary>
        /// Flag to indicate whether the button is
        /// in the pressed state.
        /// </summary>
        public bool on = false;

        //flag to indicate whether the mouse is over the button
        private bool selected = false;

        public LBButton()
        {
            InitializeComponent();
            lb = new Label();
            this.Controls.Add(lb);
            lb.BackColor = Color.Transparent;
            lb.Location = new Point(0, 0);
            // Dock Fill, set below, makes the label follow the button's size from then on, so it
            // always covers the whole button.
            lb.Size = this.Size;
            lb.Text = "Step 1" + Environment.NewLine + "(Setup)";
            lb.TextAlign = ContentAlignment.MiddleCenter;
            lb.Dock = DockStyle.Fill;
            lb.MouseEnter += new EventHandler(lb_MouseEnter);
            lb.MouseLeave += new EventHandler(lb_MouseLeave);
            lb.MouseClick += new MouseEventHandler(lb_MouseClick);
            lb.MouseHover += new EventHandler(lb_MouseHover);
        }

        void lb_MouseHover(object sender, EventArgs e) {
            OnMouseHover(e);
        }

        void lb_MouseClick(object sender, MouseEventArgs e)
        {
            // A disabled button ignores the click; otherwise Click is raised before the pressed
            // check, so handlers still see the old On value.
            if (!Enabled) return;
            OnClick(e);
            int i;

            // Only a Tag whose string parses as an integer, such as 3 or "3", makes the click
            // latch the button pressed; nothing here sets On back to false.
            if (TmpEnabled && Tag != null && int.TryParse(Tag.ToString(), out i))
            {
                On = true;
                selected = false;
            }
        }

        public void RefreshState(bool enable)
        {
            lb.ForeColor = enable ? Color.Black : Color.Gray;
            TmpEnabled = enable;            
        }

        public bool On
        {
            get { return on; }
            set
            {
                on = value;
                // Refresh repaints at once, so the new bitmap appears without waiting for another
                // invalidation.
                Refresh();
            }
        }

        void lb_MouseLeave(object sender, EventArgs e)
        {
            if (!Enabled || !TmpEnabled) return;
            lb.ForeColor = Color.Black;
            selected = false;            
        }

        internal void SetTooltipMsg(string msg)
        {
            toolTip.SetToolTip(this, msg);
            toolTip.SetToolTip(lb, msg);
        }

        void lb_MouseEnter(object sender, EventArgs e)
        {
            // Tooltip visibility follows the static ShowTooltips flag on UCStep1New and is updated
            // on every enter, even for disabled buttons.
            toolTip.Active = CalleDor._5.UCStep1New.ShowTooltips;
            if (!Enabled || !TmpEnabled) return;
            lb.ForeColor = Color.White;
            selected = true;
            OnMouseEnter(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Pressed takes priority over hovered, and hovered over normal; within each state the
            // size decides, e.g. a hovered 40x40 button gets button_select_small, a normal
            // 300-wide one gets button_normal_big and a pressed 100x30 one gets button_press.
            Bitmap temp = on 
                        ?  (Width <= 50 && Height <=50)? CalleDor._5.Properties.Resources.button_select_small: CalleDor._5.Properties.Resources.button_press
                        : selected 
                            ? Width >= 260 ? CalleDor._5.Properties.Resources.button_select_big
                            : (Width <= 50 && Height <= 50) ? CalleDor._5.Properties.Resources.button_select_small
                            : Width <= 20 ? CalleDor._5.Properties.Resources.button_select_ver : CalleDor._5.Properties.Resources.button_select
                        : Width >= 260 ? CalleDor._5.Properties.Resources.button_normal_big
                        : (Width <= 20 ? CalleDor._5.Properties.Resources.button_normal_vert
                            : (Width < 50 ? CalleDor._5.Properties.Resources.button_normal_small : CalleDor._5.Properties.Resources.button_normal));
            lb.ForeColor = on ? Color.White : lb.ForeColor;
            e.Graphics.DrawImage(temp, 0, 0, Width, Height);
            if (BackgroundImage != null)
            {
                // The image is centred at half the width and two thirds of the height: for a
                // 100x60 button it is drawn at (25, 10) with size 50x40.
                e.Graphics.DrawImage(BackgroundImage, Width / 2 - Width / 4, Height / 2 - (Height * 2) / 6, Width / 2, (Height * 2) / 3);
            }
            // Copying Text on every paint means the label shows the button's Text from the first
            // paint on, replacing the placeholder set in the constructor.
            lb.Text = Text;
        }
    }
}
