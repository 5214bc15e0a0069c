/*
 * A vertical thermometer control that shows a list of hand records as one coloured band and a pair
 * of labels per entry. Init or SwitchBB100NetAmount stores the data, sets the rebuild flag and
 * calls Refresh. The picture box's paint handler then runs DrawThermometer, which sorts the list,
 * draws tick marks and, only on a rebuild pass, recreates the labels and the bar colours. The
 * GetTotal and GetTop helpers read the list in whatever order the last paint left it. Clicking a
 * label raises handClicked with that label as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CalleDor._5.Properties;
using KHBQ3tStIktLS24qmZI;
using aFqmGlbXU7wxYjnUXiI;
using Iidp0PGZKeZMRj93bCS;
using RWvRYYSf3ddrU3tm0Ev;
using ColorBar;
namespace Thermometers
{
    using HandRecord = CalleDor._5.Hand;
    class GraphThermometer : UserControl
    {
        public delegate void HandClicked(object sender, EventArgs e);
        /// <summary>
        /// Raised from Label_MouseClick. The sender is the clicked label, whose Tag holds its
        /// HandRecord.
        /// </summary>
        public event GraphThermometer.HandClicked handClicked;
        List<HandRecord> hands;
        /// <summary>
        /// Set by Init and SwitchBB100NetAmount. DrawThermometer reads it once and clears it, so
        /// later repaints only redraw the tick lines and keep the existing labels.
        /// </summary>
        bool needsRebuild;
        internal ColorBar.ColorBar GetColorBar()
        {
            return colorBar1;
        }
        public GraphThermometer()
        {
            l38WGnb4e0E2whoIBbG.fK2AINborl8lRRHbYe2.RrkZeFfzUO1sD();
            hands = new List<HandRecord>();
            InitializeComponent();
            // The list is assigned again after the designer setup, so hands is an empty list until
            // Init supplies data.
            hands = new List<HandRecord>();
            colorBar1.BorderStyle = BorderStyle.None;
            colorBar1.Style = ColorBar.ColorBar.BarStyle.Normal;
            colorBar1.Visible = false;
        }
        public void SetPosition(string count)
        {
            lblCount.Text = count;
        }
        internal List<CalleDor._5.Card> GetTopLoosingCards(int total)
        {
            // Walks from the start of the list and stops at the first entry whose BigBlindsWon is
            // not negative, or once five cards have been collected.
            List<CalleDor._5.Card> handHits = new List<CalleDor._5.Card>();
            for (int i = 0; i < hands.Count; i++)
            {
                if (hands[i].BigBlindsWon >= 0)
                    break;
                CalleDor._5.Card qqe = new CalleDor._5.Card(hands[i].handTitle);
                // NetAmountWon is divided by 100, so for example -250 becomes -2.5 after rounding
                // to two places.
                qqe.Amount = Math.Round((double)(hands[i].NetAmountWon / 100f), 2);
                qqe.BB100 = hands[i].BB100;
                qqe.TotalBBs = Math.Round(hands[i].BigBlindsWon, 1);

                handHits.Add(qqe);

                if (handHits.Count == 5)
                {
                    break;
                }
            }
            return handHits;
        }
        internal double GetTotalLoosingAmount()
        {
            double dollarBuster = 0.0;
            for (int i = 0; i < hands.Count; i++)
            {
                // Stopping here makes the sum cover only the leading run of negative entries, so
                // the result depends on the current list order.
                if (hands[i].BigBlindsWon >= 0)
                    break;

                // Sums the amounts of the losing entries before the first non-negative one.
                dollarBuster += (hands[i].NetAmountWon / 100f);
            }
            return dollarBuster;
        }
        internal double GetTotalLoosingBB100()
        {
            double dollarBuster = 0.0;
            int count = 0;
            for (int i = 0; i < hands.Count; i++)
            {
                if (hands[i].BigBlindsWon >= 0)
                    break;

                // As above, the losing entries' BigBlindsWon are summed and counted.
                dollarBuster += hands[i].BigBlindsWon;
                count++;
            }
            // The negative BigBlindsWon values are averaged and scaled by 100. For example, -3 and
            // -5 over two entries give -8 * 100 / 2 = -400.
            return (double)dollarBuster * 100 / count;
        }

        public void Init(string count, List<HandRecord> allHands)
        {
            colorBar1.Value = 0;
            lblCount.Text = count;
            // The caller's list is stored directly. A later paint replaces this field with the
            // sorted list that SortHandsByBB100OrNetAmountWon returns.
            this.hands = allHands;
            lblCount.BringToFront();
            needsRebuild = true;
            // Refresh forces a repaint, and pictureBox1_Paint then rebuilds the labels because
            // needsRebuild is now true.
            Refresh();
        }
        private void DrawThermometer(Graphics e)
        {
            colorBar1.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
            colorBar1.BorderStyle = BorderStyle.None;

            // Nothing is drawn unless UCIDE.IsInRuntimeMode returns true for this control.
            if (!CalleDor._5.UCIDE.IsInRuntimeMode(this))
                return;

            bool foo = needsRebuild;
            needsRebuild = false;

            bool removedLabel = true;
            int index;
            // The scan restarts after each removal because RemoveAt shifts the later indices.
            // Labels whose Name matches the looked-up string are kept, and every other label on
            // pictureBox1 is disposed.
            while (foo && removedLabel != false)
            {
                removedLabel = false;
                for (index = 0; index < pictureBox1.Controls.Count; index++)
                {
                    if (pictureBox1.Controls[index] is Label && !pictureBox1.Controls[index].Name.Equals(p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7682)))
                    {
                        Control removed = pictureBox1.Controls[index];
                        pictureBox1.Controls.RemoveAt(index);
                        removed.Dispose();
                        removedLabel = true;
                        break;
                    }
                }
            }

            int _upperPadding = 9;
            int _leftStart;
            int _rightStart;

            int _handHeight = 20;

            Pen _brush = new Pen(Brushes.Black, 2f);
            Font _displayFont = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
            Font _displayFont2 = new Font(FontFamily.GenericSansSerif, 5f, FontStyle.Bold);

            // With the designer layout (bar at x 41, width 14), this gives a left tick start of 32
            // and a right tick end of 64.
            _leftStart = (colorBar1.Location.X - _upperPadding);
            _rightStart = colorBar1.Location.X + colorBar1.Size.Width + _upperPadding;

            if (foo)
            {
                pictureBox1.BorderStyle = BorderStyle.None;
                if (hands.Count > 0)
                {
                    colorBar1.ColorList = new List<Color>();
                    colorBar1.Visible = true;
                }
                else
                {
                    colorBar1.ColorList = null;
                    colorBar1.Visible = false;
                }
            }
            if (hands.Count != 1)
            {
                // Entries are spread evenly over the bar height less 24 pixels. With a height of
                // 585 and 6 entries, (585 - 24) / 5 gives a spacing of 112 in integer division.
                _handHeight = (colorBar1.Height - 24) / (hands.Count - 1);
            }
            else
            {
                // A single entry would divide by zero in the formula above, so half of colorBar2's
                // usable height is used instead.
                _handHeight = (colorBar2.Height - 24) / 2;
            }

            // Drawing starts near the bottom of the bar and moves up by _handHeight per entry, so
            // the first sorted entry sits lowest.
            int _currentY = colorBar1.Bottom - 10;

            hands = HandRecord.SortHandsByBB100OrNetAmountWon(hands);
            foreach (HandRecord handItem in hands)
            {
                // BigBlindsWon is scaled by 100 and divided by BB100. For example, 3 and 50 give
                // 6; a BB100 of 0 yields 0.
                double RealBB = handItem.BB100 == 0 ? 0 : Math.Round((double)handItem.BigBlindsWon * 100 / handItem.BB100, 2);
                double WinLoss = (CalleDor._5.UCStep1New.ShowBB100) ? (RealBB) : Math.Round((double)(handItem.NetAmountWon / 100f), 2);

                if (foo)
                {
                    // Negative values give a red band, values from 0 to 0.5 give yellow, and
                    // larger values give green. The bar gets one colour per entry, in sorted
                    // order.
                    if (WinLoss < 0)
                        colorBar1.ColorList.Add(Color.Red);
                    else if (WinLoss >= 0 && WinLoss <= 0.5)
                        colorBar1.ColorList.Add(Color.Yellow);
                    else
                        colorBar1.ColorList.Add(Color.Green);
                }


                // Short tick marks are drawn on both sides of the bar at this entry's height on
                // every paint, not only on a rebuild.
                e.DrawLine(_brush, _leftStart, _currentY, _leftStart + _upperPadding, _currentY);
                e.DrawLine(_brush, _rightStart - _upperPadding, _currentY, _rightStart, _currentY);

                SizeF _handStringSize = e.MeasureString(handItem.handTitle, _displayFont);

                if (foo)
                {
                    Label lbl = new Label();
                    lbl.Font = _displayFont;
                    lbl.AutoSize = false;
                    lbl.Text = handItem.handTitle;

                    lbl.Size = new System.Drawing.Size(this.colorBar1.Left - _upperPadding, 14);
                    // The title label sits 30 pixels left of the left tick and is vertically
                    // centred on the tick's y.
                    lbl.Location = new Point((_leftStart - (30)), _currentY - (lbl.Height / 2));
                    lbl.BackColor = System.Drawing.Color.Transparent;
                    lbl.TextAlign = ContentAlignment.MiddleCenter;


                    SizeF _winLossSize = e.MeasureString(RealBB.ToString(), _displayFont);

                    Label lbl2 = new Label();
                    // Text of five or more characters, such as "12.34", gets the 5pt font so it
                    // fits in the 14-pixel-high label. Label_MouseLeave repeats the same rule.
                    if (RealBB.ToString().Length >= 5)
                    {
                        lbl2.Font = _displayFont2;
                    }
                    else
                    {
                        lbl2.Font = _displayFont;
                    }
                    lbl2.AutoSize = false;
                    // The value label shows RealBB or the amount divided by 100, depending on the
                    // same ShowBB100 switch used for WinLoss.
                    lbl2.Text = CalleDor._5.UCStep1New.ShowBB100 ? RealBB.ToString() : Math.Round((double)(handItem.NetAmountWon / 100f), 2).ToString();

                    lbl2.Location = new Point((_rightStart), (_currentY - (lbl.Height / 2)));

                    toolTip1.SetToolTip(lbl2, CalleDor._5.UCStep1New.ShowBB100 ? (Math.Round(RealBB, 1)).ToString() + " bb/100" : Math.Round((double)(handItem.NetAmountWon / 100f), 2).ToString("C"));

                    // Label text follows the bar colours, except that the 0 to 0.5 band is shown
                    // in black rather than yellow.
                    if (WinLoss < 0)
                        lbl.ForeColor = lbl2.ForeColor = Color.Red;
                    else if (WinLoss >= 0 && WinLoss <= 0.5)
                        lbl.ForeColor = lbl2.ForeColor = Color.Black;
                    else
                        lbl.ForeColor = lbl2.ForeColor = Color.Green;

                    lbl2.Size = new Size(this.Width - (colorBar1.Right) - _upperPadding, 14);
                    lbl2.TextAlign = ContentAlignment.MiddleCenter;

                    // The HandRecord is stored in Tag so that a handClicked subscriber can find
                    // which entry was clicked.
                    lbl.Tag = handItem;
                    lbl2.Tag = handItem;

                    lbl.MouseEnter += Label_MouseEnter;
                    lbl.MouseLeave += Label_MouseLeave;
                    lbl2.MouseEnter += Label_MouseEnter;
                    lbl2.MouseLeave += Label_MouseLeave;
                    lbl.MouseClick += Label_MouseClick;
                    lbl2.MouseClick += Label_MouseClick;

                    pictureBox1.Controls.Add(lbl);
                    pictureBox1.Controls.Add(lbl2);

                }
                _currentY -= _handHeight;
            }

            if (foo)
            {
                // Value 100 fills the whole bar, so the ColorList built above shows along its full
                // length.
                colorBar1.Value = 100;
                colorBar1.Smoothness = 4;
            }
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            // Restores the font chosen when the label was built: 5pt for text of five or more
            // characters, otherwise 7pt.
            if ((sender as Label).Text.Length >= 5)
            {
                (sender as Label).Font = new Font(FontFamily.GenericSansSerif, 5f, FontStyle.Bold);
            }
            else
            {
                (sender as Label).Font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
            }

        }

        private void Label_MouseEnter(object sender, EventArgs e)
        {
            // Enlarges the hovered label to 9pt. Label_MouseLeave sets it back.
            Cursor = Cursors.Hand;
            (sender as Label).Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);
        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Any exception from drawing is caught here, so a paint ends without the exception
                // leaving the handler.
                DrawThermometer(e.Graphics);
            }
            catch (Exception)
            {
            }
        }

        private void colorBar1_Load(object sender, EventArgs e)
        {
        }

        private void Label_MouseClick(object sender, MouseEventArgs e)
        {
            // The control's own Click is raised before handClicked is invoked with the label as
            // sender.
            base.OnClick(e);
            handClicked(sender, e);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // This handler and the two below forward clicks on the child controls as a Click of
            // this control.
            base.OnClick(e);
        }

        private void colorBar1_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }


        private void lblCount_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }


        internal void SwitchBB100NetAmount()
        {
            // Forces a full rebuild so that labels, tooltips and bar colours pick up the current
            // ShowBB100 setting.
            needsRebuild = true;
            Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // components owns toolTip1, so disposing it releases the tooltip as well.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the child controls. colorBar1 and pictureBox1 sit inside panel1, lblCount sits
        /// inside pictureBox1, and pictureBox1's Paint event drives DrawThermometer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorBar2 = new ColorBar.ColorBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.colorBar1 = new ColorBar.ColorBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pictureBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorBar2
            // 
            this.colorBar2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.colorBar2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.colorBar2.ColorList = null;
            this.colorBar2.HeightThickness = 0.2f;
            this.colorBar2.Location = new System.Drawing.Point(49, 0);
            this.colorBar2.Maximum = 100;
            this.colorBar2.Minimum = 0;
            this.colorBar2.Name = p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7728);
            this.colorBar2.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.colorBar2.Reversed = false;
            this.colorBar2.Size = new System.Drawing.Size(13, 221);
            this.colorBar2.Smoothness = 0;
            this.colorBar2.Style = ColorBar.ColorBar.BarStyle.Block;
            this.colorBar2.TabIndex = 0;
            this.colorBar2.Value = 0;
            this.colorBar2.WidthThickness = 0.2f;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.colorBar1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7750);
            this.panel1.Size = new System.Drawing.Size(96, 654);
            this.panel1.TabIndex = 4;
            // 
            // colorBar1
            // 
            this.colorBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.colorBar1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.colorBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.colorBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.colorBar1.ColorList = null;
            this.colorBar1.HeightThickness = 0.1f;
            this.colorBar1.Location = new System.Drawing.Point(41, 16);
            this.colorBar1.Maximum = 100;
            this.colorBar1.Minimum = 0;
            this.colorBar1.Name = p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7766);
            this.colorBar1.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.colorBar1.Reversed = false;
            this.colorBar1.Size = new System.Drawing.Size(14, 585);
            this.colorBar1.Smoothness = 0;
            this.colorBar1.Style = ColorBar.ColorBar.BarStyle.Normal;
            this.colorBar1.TabIndex = 5;
            this.colorBar1.Value = 0;
            this.colorBar1.WidthThickness = 0.1f;
            this.colorBar1.Load += new System.EventHandler(this.colorBar1_Load);
            this.colorBar1.Click += new System.EventHandler(this.colorBar1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Controls.Add(this.lblCount);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = CalleDor._5.Properties.Resources.thermFinal;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7788);
            this.pictureBox1.Size = new System.Drawing.Size(96, 654);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // lblCount
            // 
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Font = new System.Drawing.Font(p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7808), 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCount.Location = new System.Drawing.Point(21, 597);
            this.lblCount.Name = p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7852);
            this.lblCount.Size = new System.Drawing.Size(54, 47);
            this.lblCount.TabIndex = 4;
            this.lblCount.Text = p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7866);
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCount.Click += new System.EventHandler(this.lblCount_Click);
            // 
            // GraphThermometer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = p3wrhXb1Hf8UD4BKavO.r0juanbttm7A6FAMtJ1.ULw2ZqGV4DE(7874);
            this.Size = new System.Drawing.Size(96, 654);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pictureBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Not added to any container. Its height is used only for spacing when there is a single
        /// entry.
        /// </summary>
        private ColorBar.ColorBar colorBar2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCount;
        /// <summary>
        /// Hosts the generated labels and lblCount. Its Paint event triggers all drawing.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// The visible bar. Its position and height set where tick marks and labels are placed.
        /// </summary>
        private ColorBar.ColorBar colorBar1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
