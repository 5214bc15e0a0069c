/*
 * Shows per-hand results as a vertical thermometer drawn over a stretched background image.
 * LoadHands and RequestRedraw set the rebuildLabels flag and refresh, which makes the picture's
 * Paint handler run DrawThermometer. When the flag is set, that method removes the old labels,
 * colors the bar and adds a name label and a value label for each hand; on every paint it draws
 * the tick marks. DrawThermometer also replaces the hands list with the result of
 * HandRecord.SortByResult, so the Get methods read hands in the order the last paint left them.
 * Clicking a label raises ResultSelected with that label, whose Tag holds its hand record.
 */
namespace ThermalResultsChart
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Drawing;
    using global::System.Windows.Forms;
    using CalleDor._5.Properties;
    using AllinTendencies; using HandRecord = CalleDor._5.Hand;

    internal class HandResultsChart : UserControl
    {
        private IContainer components = null;
        private ColorBar.ColorBar scaleBar;
        private Panel mainPanel;
        private Label statusLabel;
        private PictureBox thermometerPicture;
        private ColorBar.ColorBar thermometerBar;
        private ToolTip toolTip;
        /// <summary>
        /// LoadHands stores the caller's list here as given, and each paint replaces it with the
        /// sorted result.
        /// </summary>
        private List<HandRecord> hands = new List<HandRecord>();
        /// <summary>
        /// DrawThermometer reads this flag and clears it. Labels, bar colors and bar visibility are
        /// therefore rebuilt once per request, and later paints only redraw the ticks.
        /// </summary>
        private bool rebuildLabels = false;

        public event ResultSelectedHandler ResultSelected;

        public HandResultsChart()
        {
            this.InitializeComponent();
            this.hands = new List<HandRecord>();
            // The bar stays hidden until a rebuild finds at least one hand.
            this.thermometerBar.BorderStyle = BorderStyle.None;
            this.thermometerBar.Style = ColorBar.ColorBar.BarStyle.Flow;
            this.thermometerBar.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.scaleBar = new ColorBar.ColorBar();
            this.mainPanel = new Panel();
            this.thermometerBar = new ColorBar.ColorBar();
            this.thermometerPicture = new PictureBox();
            this.statusLabel = new Label();
            this.toolTip = new ToolTip(this.components);
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize) this.thermometerPicture).BeginInit();
            this.thermometerPicture.SuspendLayout();
            base.SuspendLayout();
            this.scaleBar.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.scaleBar.BorderStyle = BorderStyle.Fixed3D;
            this.scaleBar.ColorList = null;
            this.scaleBar.HeightThickness = 0.2f;
            this.scaleBar.Location = new Point(0x31, 0);
            this.scaleBar.Maximum = 100;
            this.scaleBar.Minimum = 0;
            this.scaleBar.Name = Support.StringDecoder.Decode(21594);
            this.scaleBar.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.scaleBar.Reversed = false;
            this.scaleBar.Size = new Size(13, 0xdd);
            this.scaleBar.Smoothness = 0;
            this.scaleBar.Style = ColorBar.ColorBar.BarStyle.Classic;
            this.scaleBar.TabIndex = 0;
            this.scaleBar.Value = 0;
            this.scaleBar.WidthThickness = 0.2f;
            this.mainPanel.Controls.Add(this.thermometerBar);
            this.mainPanel.Controls.Add(this.thermometerPicture);
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Location = new Point(0, 0);
            this.mainPanel.Name = Support.StringDecoder.Decode(21616);
            this.mainPanel.Size = new Size(0x60, 0x28e);
            this.mainPanel.TabIndex = 4;
            this.thermometerBar.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
            this.thermometerBar.BackColor = SystemColors.ControlLight;
            this.thermometerBar.BackgroundImageLayout = ImageLayout.Stretch;
            this.thermometerBar.BorderStyle = BorderStyle.Fixed3D;
            this.thermometerBar.ColorList = null;
            this.thermometerBar.HeightThickness = 0.1f;
            this.thermometerBar.Location = new Point(0x29, 0x10);
            this.thermometerBar.Maximum = 100;
            this.thermometerBar.Minimum = 0;
            this.thermometerBar.Name = Support.StringDecoder.Decode(21632);
            this.thermometerBar.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.thermometerBar.Reversed = false;
            this.thermometerBar.Size = new Size(14, 0x249);
            this.thermometerBar.Smoothness = 0;
            this.thermometerBar.Style = ColorBar.ColorBar.BarStyle.Flow;
            this.thermometerBar.TabIndex = 5;
            this.thermometerBar.Value = 0;
            this.thermometerBar.WidthThickness = 0.1f;
            this.thermometerBar.Load += new EventHandler(this.ThermometerBar_Load);
            this.thermometerBar.Click += new EventHandler(this.ThermometerBar_Click);
            this.thermometerPicture.Controls.Add(this.statusLabel);
            this.thermometerPicture.Dock = DockStyle.Fill;
            this.thermometerPicture.Image = (Image) Resources.thermFinal;
            this.thermometerPicture.Location = new Point(0, 0);
            this.thermometerPicture.Name = Support.StringDecoder.Decode(21654);
            this.thermometerPicture.Size = new Size(0x60, 0x28e);
            this.thermometerPicture.SizeMode = PictureBoxSizeMode.StretchImage;
            this.thermometerPicture.TabIndex = 5;
            this.thermometerPicture.TabStop = false;
            this.thermometerPicture.Click += new EventHandler(this.ThermometerPicture_Click);
            this.thermometerPicture.Paint += new PaintEventHandler(this.ThermometerPicture_Paint);
            this.statusLabel.BackColor = Color.Transparent;
            this.statusLabel.Font = new Font(Support.StringDecoder.Decode(21674), 11f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
            this.statusLabel.Location = new Point(0x15, 0x255);
            this.statusLabel.Name = Support.StringDecoder.Decode(21718);
            this.statusLabel.Size = new Size(0x36, 0x2f);
            this.statusLabel.TabIndex = 4;
            this.statusLabel.Text = Support.StringDecoder.Decode(21732);
            this.statusLabel.TextAlign = ContentAlignment.MiddleCenter;
            this.statusLabel.Click += new EventHandler(this.StatusLabel_Click);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Controls.Add(this.mainPanel);
            base.Name = Support.StringDecoder.Decode(21740);
            base.Size = new Size(0x60, 0x28e);
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize) this.thermometerPicture).EndInit();
            this.thermometerPicture.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        internal ColorBar.ColorBar GetThermometerBar()
        {
            return this.thermometerBar;
        }

        public void SetStatusText(string tStr)
        {
            this.statusLabel.Text = tStr;
        }

        /// <summary>
        /// Builds items from the leading hands whose BigBlindsWon is negative. It stops at the
        /// first hand that is not negative or after five items, whichever comes first. Amount is
        /// NetAmountWon divided by 100 and rounded to two places, so -1234 becomes -12.34.
        /// BigBlinds is rounded to one place.
        /// </summary>
        internal List<ResultBarItem> GetTopHands(int maxCount)
        {
            List<ResultBarItem> list = new List<ResultBarItem>();
            for (int i = 0; i < this.hands.Count; i++)
            {
                if (this.hands[i].BigBlindsWon >= 0.0)
                {
                    break;
                }
                ResultBarItem item = new ResultBarItem(this.hands[i].HandName);
                item.Amount = Math.Round((double) (this.hands[i].NetAmountWon / 100f), 2);
                item.HandCount = this.hands[i].HandCount;
                item.BigBlinds = Math.Round(this.hands[i].BigBlindsWon, 1);
                list.Add(item);
                if (list.Count == 5)
                {
                    break;
                }
            }
            return list;
        }

        internal double GetLeadingLossAmount()
        {
            double netAmountWon = 0.0;
            for (int i = 0; i < this.hands.Count; i++)
            {
                if (this.hands[i].BigBlindsWon >= 0.0)
                {
                    break;
                }
                // Sums the amounts of the losing groups before the first non-losing one. It
                // returns 0 if the first group did not lose.
                netAmountWon += this.hands[i].NetAmountWon / 100f;
            }
            return netAmountWon;
        }

        /// <summary>
        /// Adds up BigBlindsWon over the leading losing hands and scales the sum by 100 over their
        /// count. For example, -0.5 and -1.5 give -200 / 2 = -100.
        /// </summary>
        internal double GetAverageLeadingPercent()
        {
            double bigBlinds = 0.0;
            int count = 0;
            for (int i = 0; i < this.hands.Count; i++)
            {
                if (this.hands[i].BigBlindsWon >= 0.0)
                {
                    break;
                }
                bigBlinds += this.hands[i].BigBlindsWon;
                count++;
            }
            return (bigBlinds * 100.0) / count;
        }

        public void LoadHands(string tStr, List<HandRecord> allHands)
        {
            // Resetting Value to 0 lets the rebuild's later jump to 100 show the bar filling
            // again.
            this.thermometerBar.Value = 0;
            this.statusLabel.Text = tStr;
            this.hands = allHands;
            // Moves the status label to the front of its parent's child controls.
            this.statusLabel.BringToFront();
            this.rebuildLabels = true;
            // Refresh repaints the control and its children at once, so the rebuild runs before
            // this method returns.
            this.Refresh();
        }

        internal void RequestRedraw()
        {
            this.rebuildLabels = true;
            this.Refresh();
        }

        private void DrawThermometer(Graphics g)
        {
            // These two settings are reapplied on every paint, including paints that stop at the
            // CanPaint check.
            this.thermometerBar.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
            this.thermometerBar.BorderStyle = BorderStyle.None;
            // Returning here, before the flag is cleared, keeps a pending rebuild for the next
            // paint that can draw.
            if (!ControlCheck.CanPaint(this))
            {
                return;
            }
            bool rebuild = this.rebuildLabels;
            this.rebuildLabels = false;
            bool removed = true;
            // Removes one label per pass and then rescans from the start, because RemoveAt shifts
            // the later indexes. The label whose Name equals the decoded string is kept. The loop
            // ends after a pass that removes nothing.
            while (rebuild && removed)
            {
                removed = false;
                for (int i = 0; i < this.thermometerPicture.Controls.Count; i++)
                {
                    if (this.thermometerPicture.Controls[i] is Label && !this.thermometerPicture.Controls[i].Name.Equals(Support.StringDecoder.Decode(21776)))
                    {
                        Control oldLabel = this.thermometerPicture.Controls[i];
                        this.thermometerPicture.Controls.RemoveAt(i);
                        oldLabel.Dispose();
                        removed = true;
                        break;
                    }
                }
            }
            // Each tick is 9 px long. The left tick ends at the bar's left edge, and the right
            // tick starts 9 px to the right of the bar's right edge.
            int tick = 9;
            int leftX = this.thermometerBar.Location.X - tick;
            int rightX = this.thermometerBar.Location.X + this.thermometerBar.Size.Width + tick;
            int spacing = 20;
            Pen pen = new Pen(Brushes.Black, 2f);
            Font font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
            if (rebuild)
            {
                this.thermometerPicture.BorderStyle = BorderStyle.None;
                if (this.hands.Count > 0)
                {
                    this.thermometerBar.ColorList = new List<Color>();
                    this.thermometerBar.Visible = true;
                }
                else
                {
                    this.thermometerBar.ColorList = null;
                    this.thermometerBar.Visible = false;
                }
            }
            // With a single hand, the gap is half of scaleBar's height less 24. Otherwise the
            // bar's height less 24 is split over Count - 1 gaps. With the designer height of 585
            // and four hands, that gives (585 - 24) / 3 = 187. With no hands the loop never runs,
            // so the gap is not used.
            if (this.hands.Count == 1)
            {
                spacing = (this.scaleBar.Height - 0x18) / 2;
            }
            else
            {
                spacing = (this.thermometerBar.Height - 0x18) / (this.hands.Count - 1);
            }
            // Drawing starts 10 px above the bar's bottom and moves up one gap per hand, so the
            // first hand in sorted order is drawn lowest.
            int y = this.thermometerBar.Bottom - 10;
            this.hands = HandRecord.SortByResult(this.hands);
            foreach (HandRecord current in this.hands)
            {
                // winRate is 0 when HandCount is 0. For example, 3 big blinds over 200 hands gives
                // 3 * 100 / 200 = 1.5. AppLogger.ShowBigBlinds chooses whether result is this rate
                // or NetAmountWon / 100.
                double winRate = (current.HandCount == 0L) ? 0.0 : Math.Round((current.BigBlindsWon * 100.0) / current.HandCount, 2);
                double result = AppLogger.ShowBigBlinds ? winRate : Math.Round((double) (current.NetAmountWon / 100f), 2);
                if (rebuild)
                {
                    // Each hand adds one color, starting from the bottom. Negative results are
                    // red, results from 0 to 0.5 inclusive are yellow, and anything above is
                    // green.
                    if (result < 0.0)
                    {
                        // This adds to the ColorList only on paints that rebuild. ColorList is
                        // replaced with a fresh list only when rebuilding.
                        this.thermometerBar.ColorList.Add(Color.Red);
                    }
                    else if ((result >= 0.0) && (result <= 0.5))
                    {
                        this.thermometerBar.ColorList.Add(Color.Yellow);
                    }
                    else
                    {
                        this.thermometerBar.ColorList.Add(Color.Green);
                    }
                }
                // The ticks are drawn with the paint's Graphics, so they must be redrawn on every
                // paint, not only on rebuilds.
                g.DrawLine(pen, leftX, y, leftX + tick, y);
                g.DrawLine(pen, rightX - tick, y, rightX, y);
                if (rebuild)
                {
                    // The name label sits left of the bar and the value label right of it. The
                    // value label is centered on y using the name label's height, since both are
                    // 14 px tall.
                    Label label = new Label();
                    label.Font = font;
                    label.AutoSize = false;
                    label.Text = current.HandName;
                    label.Size = new Size(this.thermometerBar.Left - tick, 14);
                    label.Location = new Point(leftX - 30, y - (label.Height / 2));
                    label.BackColor = Color.Transparent;
                    label.TextAlign = ContentAlignment.MiddleCenter;
                    Label label2 = new Label();
                    label2.Font = font;
                    label2.AutoSize = false;
                    label2.Text = AppLogger.ShowBigBlinds ? winRate.ToString() : Math.Round((double) (current.NetAmountWon / 100f), 2).ToString();
                    label2.Location = new Point(rightX, y - (label.Height / 2));
                    // In big-blind mode the tooltip shows the rate rounded to one place plus a
                    // decoded suffix. Otherwise it shows the amount formatted with a decoded
                    // format string.
                    this.toolTip.SetToolTip(label2, AppLogger.ShowBigBlinds ? (Math.Round(winRate, 1).ToString() + Support.StringDecoder.Decode(21804)) : Math.Round((double) (current.NetAmountWon / 100f), 2).ToString(Support.StringDecoder.Decode(21790)));
                    // The label colors follow the same bands as the bar, except that the middle
                    // band uses black text instead of yellow.
                    if (result < 0.0)
                    {
                        label2.ForeColor = label.ForeColor = Color.Red;
                    }
                    else if ((result >= 0.0) && (result <= 0.5))
                    {
                        label2.ForeColor = label.ForeColor = Color.Black;
                    }
                    else
                    {
                        label2.ForeColor = label.ForeColor = Color.Green;
                    }
                    label2.Size = new Size((this.Width - this.thermometerBar.Right) - tick, 14);
                    label2.TextAlign = ContentAlignment.MiddleCenter;
                    // Both labels carry the hand record in Tag, which lets a ResultSelected
                    // subscriber find the hand from the sender.
                    label.Tag = current;
                    label2.Tag = current;
                    label.MouseEnter += new EventHandler(this.ResultLabel_MouseEnter);
                    label.MouseLeave += new EventHandler(this.ResultLabel_MouseLeave);
                    label2.MouseEnter += new EventHandler(this.ResultLabel_MouseEnter);
                    label2.MouseLeave += new EventHandler(this.ResultLabel_MouseLeave);
                    label.MouseClick += new MouseEventHandler(this.ResultLabel_MouseClick);
                    label2.MouseClick += new MouseEventHandler(this.ResultLabel_MouseClick);
                    this.thermometerPicture.Controls.Add(label);
                    this.thermometerPicture.Controls.Add(label2);
                }
                y -= spacing;
            }
            if (rebuild)
            {
                // After a rebuild the bar is set full at 100 with smoothness 4, so the new color
                // list fills the whole bar.
                this.thermometerBar.Value = 100;
                this.thermometerBar.Smoothness = 4;
            }
        }

        /// <summary>
        /// Restores the 7 pt font that DrawThermometer gives each label. MouseEnter had enlarged
        /// it.
        /// </summary>
        private void ResultLabel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            (sender as Label).Font = new Font(FontFamily.GenericSansSerif, 7f, FontStyle.Bold);
        }

        /// <summary>
        /// On hover, the label grows to 9 pt and the cursor becomes a hand, which shows the label
        /// can be clicked.
        /// </summary>
        private void ResultLabel_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
            (sender as Label).Font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold);
        }

        private void ThermometerPicture_Paint(object sender, PaintEventArgs e)
        {
            // Any exception from DrawThermometer is caught and dropped inside the Paint handler.
            try
            {
                this.DrawThermometer(e.Graphics);
            }
            catch (Exception)
            {
            }
        }

        private void ThermometerBar_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// First raises this control's Click, then ResultSelected with the clicked label as sender.
        /// </summary>
        private void ResultLabel_MouseClick(object sender, MouseEventArgs e)
        {
            base.OnClick(e);
            this.ResultSelected(sender, e);
        }

        /// <summary>
        /// This handler and the two below pass clicks on child controls on as this control's own
        /// Click.
        /// </summary>
        private void ThermometerPicture_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }

        private void ThermometerBar_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }

        private void StatusLabel_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }

        public delegate void ResultSelectedHandler(object sender, EventArgs e);
    }
}
