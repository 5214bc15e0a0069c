/*
 * A user control that draws a vertical scale of poker hands beside a gradient bar inside a
 * stretched picture box. Init stores a position text and a hand list, sets a one-shot flag and
 * repaints. Each paint of pbMiddle then runs RefreshGraph, which sorts the hands and draws a pair
 * of tick marks per hand. On the first paint after Init or SwitchBB100NetAmount, it also rebuilds
 * the bar's color list and a pair of labels per hand, showing either bb/100 or net amount
 * depending on UCStep1New.ShowBB100. Clicks on those labels raise this control's Click and the
 * handClicked event, and the loss queries read the stored hand order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;

namespace CalleDor._5Limit
{
    internal class GraphThermometer : UserControl
    {
        #region Properties
        
        private ColorBar.ColorBar colorBar1;
        private Panel panel1;
        /// <summary>
        /// Replaced by the caller's list in Init, then by the sorted list on every paint, so the
        /// loss queries see the order left by the last RefreshGraph.
        /// </summary>
        private List<Hand> allHands = new List<Hand>();
        private Label lbPos;
        private PictureBox pbMiddle;
        private ColorBar.ColorBar colorBar2;
        private ToolTip toolTip1;
        /// <summary>
        /// Disposes the designer container, which owns toolTip1, before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// colorBar1 is configured here but added to no control collection; only its Height is read
        /// later, for the one-hand spacing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colorBar1 = new ColorBar.ColorBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pbMiddle = new System.Windows.Forms.PictureBox();
            this.lbPos = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colorBar2 = new ColorBar.ColorBar();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMiddle)).BeginInit();
            this.pbMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorBar1
            // 
            this.colorBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.colorBar1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.colorBar1.ColorList = null;
            this.colorBar1.HeightThickness = 0.2F;
            this.colorBar1.Location = new System.Drawing.Point(49, 0);
            this.colorBar1.Maximum = 100;
            this.colorBar1.Minimum = 0;
            this.colorBar1.Name = "colorBar1";
            this.colorBar1.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.colorBar1.Reversed = false;
            this.colorBar1.Size = new System.Drawing.Size(13, 221);
            this.colorBar1.Smoothness = 0;
            this.colorBar1.Style = ColorBar.ColorBar.BarStyle.Multipoint;
            this.colorBar1.TabIndex = 0;
            this.colorBar1.Value = 0;
            this.colorBar1.WidthThickness = 0.2F;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.colorBar2);
            this.panel1.Controls.Add(this.pbMiddle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(96, 654);
            this.panel1.TabIndex = 4;
            // 
            // pbMiddle
            // 
            this.pbMiddle.Controls.Add(this.lbPos);
            this.pbMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMiddle.Image = global::CalleDor._5.Properties.Resources.thermFinal;
            this.pbMiddle.Location = new System.Drawing.Point(0, 0);
            this.pbMiddle.Name = "pbMiddle";
            this.pbMiddle.Size = new System.Drawing.Size(96, 654);
            this.pbMiddle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMiddle.TabIndex = 5;
            this.pbMiddle.TabStop = false;
            this.pbMiddle.Click += new System.EventHandler(this.pbMiddle_Click);
            this.pbMiddle.Paint += new System.Windows.Forms.PaintEventHandler(this.pbMiddle_Paint);
            // 
            // lbPos
            // 
            this.lbPos.BackColor = System.Drawing.Color.Transparent;
            this.lbPos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPos.Location = new System.Drawing.Point(21, 597);
            this.lbPos.Name = "lbPos";
            this.lbPos.Size = new System.Drawing.Size(54, 47);
            this.lbPos.TabIndex = 4;
            this.lbPos.Text = "BB";
            this.lbPos.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbPos.Click += new System.EventHandler(this.lbPos_Click);
            // 
            // colorBar2
            // 
            this.colorBar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.colorBar2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.colorBar2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.colorBar2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.colorBar2.ColorList = null;
            this.colorBar2.HeightThickness = 0.1F;
            this.colorBar2.Location = new System.Drawing.Point(41, 16);
            this.colorBar2.Maximum = 100;
            this.colorBar2.Minimum = 0;
            this.colorBar2.Name = "colorBar2";
            this.colorBar2.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.colorBar2.Reversed = false;
            this.colorBar2.Size = new System.Drawing.Size(14, 585);
            this.colorBar2.Smoothness = 0;
            this.colorBar2.Style = ColorBar.ColorBar.BarStyle.Gradient;
            this.colorBar2.TabIndex = 5;
            this.colorBar2.Value = 0;
            this.colorBar2.WidthThickness = 0.1F;
            this.colorBar2.Load += new System.EventHandler(this.colorBar2_Load);
            this.colorBar2.Click += new System.EventHandler(this.colorBar2_Click);
            // 
            // GraphThermometer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = "GraphThermometer";
            this.Size = new System.Drawing.Size(96, 654);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMiddle)).EndInit();
            this.pbMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        internal ColorBar.ColorBar GetColorBar()
        {
            return colorBar2;
        }
        /// <summary>
        /// One-shot flag: true means the next paint rebuilds labels and colors, not just the tick
        /// lines.
        /// </summary>
        bool shouldDraw = false;
        public GraphThermometer()
        {
            InitializeComponent();
            allHands = new List<Hand>();
            colorBar2.BorderStyle = BorderStyle.None;
            colorBar2.Style = ColorBar.ColorBar.BarStyle.Gradient;
            // The bar stays hidden until a paint finds at least one hand.
            colorBar2.Visible = false;
            
        }
        public void SetPosition(string position)
        {
            lbPos.Text = position;
        }
        /// <summary>
        /// Walks from the front and stops at the first hand with TotalBBs &gt;= 0 or after 5 cards.
        /// NetAmountWon is divided by 100, so -1234 gives Amount -12.34.
        /// </summary>
        internal List<Card> GetTopLoosingCards(int limit)
        {
            List<Card> temp = new List<Card>();
            for (int i = 0; i < allHands.Count; i++)
            {
                if (allHands[i].TotalBBs >= 0)
                    break;
                Card c = new Card(allHands[i].HoleCardsString);
                c.Amount = Math.Round((double)(allHands[i].NetAmountWon / 100f), 2);
                c.TotHands = allHands[i].TotalHands;
                c.TotalBBs = (double)Math.Round(allHands[i].TotalBBs, 1);
                temp.Add(c);
                if (temp.Count == 5)
                    break;
            }
            return temp;
        }
        /// <summary>
        /// Sums NetAmountWon / 100 over the same leading run of hands with negative TotalBBs.
        /// </summary>
        internal double GetTotalLoosingAmount()
        {
            double temp = 0;
            for (int i = 0; i < allHands.Count; i++)
            {
                if (allHands[i].TotalBBs >= 0)
                    break;
                temp += allHands[i].NetAmountWon / 100f;
            }
            return temp;
        }
        /// <summary>
        /// Averages TotalBBs * 100 per Hand entry, not per TotalHands, over the leading negative
        /// run. With no such hand this is 0.0 / 0, which gives NaN.
        /// </summary>
        internal double GetTotalLoosingBB100()
        {
            double temp = 0;
            int hands = 0;
            for (int i = 0; i < allHands.Count; i++)
            {
                if (allHands[i].TotalBBs >= 0)
                    break;
                temp += allHands[i].TotalBBs;
                hands++;
            }
            return (double)(temp * 100) / hands;
        }
        /// <summary>
        /// Refresh paints synchronously, so RefreshGraph runs here with shouldDraw already true.
        /// </summary>
        public void Init(string position, List<Hand> allHands)
        {
            colorBar2.Value = 0;
            lbPos.Text = position;
            this.allHands = allHands;
            lbPos.BringToFront();
            shouldDraw = true;
            Refresh();
        }
        /// <summary>
        /// Runs on every paint of pbMiddle; tick lines are drawn each time, while labels and bar
        /// colors are rebuilt only when shouldDraw was set.
        /// </summary>
        void RefreshGraph(Graphics g)
        {
            colorBar2.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
            colorBar2.BorderStyle = BorderStyle.None;
            // Unless UCIDE.IsInRuntimeMode reports true, nothing past here is drawn or built.
            if(!UCIDE.IsInRuntimeMode(this))
                return;
            bool temp = shouldDraw;
            // The flag is cleared before labels are added, so later repaints redraw ticks only and
            // do not add duplicate labels.
            shouldDraw = false;
            bool found = true;
            // Removes every label except lbPos. The scan restarts after each removal because
            // RemoveAt shifts the later indexes.
            while (temp && found)
            {
                found = false;
                for (int j = 0; j < pbMiddle.Controls.Count; j++)
                {
                    if (pbMiddle.Controls[j] is Label && !pbMiddle.Controls[j].Name.Equals("lbPos"))
                    {
                        Control removed = pbMiddle.Controls[j];
                        pbMiddle.Controls.RemoveAt(j);
                        removed.Dispose();
                        found = true;
                        break;
                    }
                }
            }

            int pad = 9;
            // With the designer values (X=41, width 14), left ticks run from 32 to 41 and right
            // ticks from 55 to 64.
            int xPos = colorBar2.Location.X - pad;
            int xPos2 = colorBar2.Location.X + colorBar2.Size.Width + pad;
            int verticalHeight = 20;
            Pen pen = new Pen(Brushes.Black, 2);
            Font drawFont = new System.Drawing.Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
            if (temp)
            {
                pbMiddle.BorderStyle = BorderStyle.None;
                if (allHands.Count > 0)
                {
                    colorBar2.ColorList = new List<Color>();
                    colorBar2.Visible = true;
                }
                else
                {
                    colorBar2.ColorList = null;
                    colorBar2.Visible = false;
                }
            }

            // Spacing spreads the hands over the bar: height 585 with 5 hands gives (585-24)/4 =
            // 140. With zero hands the divisor is -1, but the loop below does not run.
            if (allHands.Count != 1)
                verticalHeight = (colorBar2.Height - 24) / (allHands.Count - 1);
            else
                verticalHeight = (colorBar1.Height-24)/2;
            // The first sorted hand sits 10 px above the bar's bottom, and each later hand moves
            // up by verticalHeight.
            int yPos = colorBar2.Bottom-10;
            allHands = Hand.SortHandsByBB100OrNetAmountWon(allHands);
            foreach (Hand hd in allHands)
            {
                // bb/100 = TotalBBs * 100 / TotalHands, for example 12.5 BBs over 50 hands gives
                // 25. A hand with zero TotalHands shows 0.
                double d = hd.TotalHands == 0 ? 0 : Math.Round((double)hd.TotalBBs * 100 / hd.TotalHands, 2);
                double db = UCStep1New.ShowBB100 ? d : Math.Round((double)(hd.NetAmountWon / 100f), 2);
                if (temp)
                {
                    // One color is added per hand in drawing order: negative is red, 0 to 0.5 is
                    // yellow, above 0.5 is green.
                    if (db < 0)
                        colorBar2.ColorList.Add( Color.Red);
                    else if (db >= 0 && db <= .5)
                        colorBar2.ColorList.Add(Color.Yellow);
                    else
                        colorBar2.ColorList.Add( Color.Green);
                }
                g.DrawLine(pen, xPos, yPos, xPos + pad, yPos);
                g.DrawLine(pen, xPos2 - pad, yPos, xPos2, yPos);
                SizeF size = g.MeasureString(hd.HoleCardsString, drawFont);
                if (temp)
                {
                    Label lb1 = new Label();
                    lb1.Font = drawFont;
                    lb1.AutoSize = false;
                    lb1.Text = hd.HoleCardsString;
                    // The left label spans from x = xPos - 30 across the space left of the bar,
                    // centred vertically on the tick.
                    lb1.Size = new Size(colorBar2.Left - pad, 14);
                    lb1.Location = new Point(xPos-30, yPos - lb1.Height / 2);
                    lb1.BackColor = Color.Transparent;
                    lb1.TextAlign = ContentAlignment.MiddleCenter;

                    size = g.MeasureString(d.ToString(), drawFont);
                    Label lb2 = new Label();
                    lb2.Font = drawFont;
                    lb2.AutoSize = false;
                    lb2.Text = UCStep1New.ShowBB100 ? d.ToString() : Math.Round((double)(hd.NetAmountWon / 100f), 2).ToString();
                    lb2.Location = new Point(xPos2, yPos - lb1.Height / 2);
                    // The tooltip repeats the value to one decimal with a "bb/100" suffix, or
                    // formats it as dollars.
                    toolTip1.SetToolTip(lb2, UCStep1New.ShowBB100 ? Math.Round(d, 1) + " bb/100" : Math.Round((double)(hd.NetAmountWon / 100f), 2).ToString("$0.00"));
                    
                    // Text colors use the same thresholds as the bar, but black replaces yellow.
                    if (db < 0)
                        lb1.ForeColor = lb2.ForeColor = Color.Red;
                    else if (db >= 0 && db <= .5)
                        lb1.ForeColor = lb2.ForeColor = Color.Black;
                    else
                        lb1.ForeColor = lb2.ForeColor = Color.Green;
                    // The right label fills the width from the right tick to the control's edge,
                    // less the padding.
                    lb2.Size = new Size(Width - colorBar2.Right - pad, 14);
                    lb2.TextAlign = ContentAlignment.MiddleCenter;
                    // Both labels carry their Hand in Tag, so handClicked subscribers can read it
                    // from the sender.
                    lb1.Tag = lb2.Tag = hd;
                    lb1.MouseEnter += new EventHandler(lbCard_MouseEnter);
                    lb1.MouseLeave += new EventHandler(lbCard_MouseLeave);
                    lb2.MouseEnter += new EventHandler(lbCard_MouseEnter);
                    lb2.MouseLeave += new EventHandler(lbCard_MouseLeave);
                    lb1.MouseClick += new MouseEventHandler(lbCard_MouseClick);
                    lb2.MouseClick += new MouseEventHandler(lbCard_MouseClick);
                    pbMiddle.Controls.Add(lb1);
                    pbMiddle.Controls.Add(lb2);
                }
                yPos -= verticalHeight;
            }
            if (temp)
            {
                // Set only after the color list is complete.
                colorBar2.Value = 100;
                colorBar2.Smoothness = 4;
            }
        }

        private void lbCard_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            (sender as Label).Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);

        }

        /// <summary>
        /// Hovering enlarges the font from 7 to 9 points and shows the hand cursor; MouseLeave
        /// restores both.
        /// </summary>
        private void lbCard_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
            (sender as Label).Font = new System.Drawing.Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
        }

        /// <summary>
        /// Any exception from RefreshGraph is caught and discarded, so the paint still completes.
        /// </summary>
        private void pbMiddle_Paint(object sender, PaintEventArgs e)
        {

            try
            {
                RefreshGraph(e.Graphics);
            }
            catch (Exception ex)
            {
            }
        }
        public delegate void HandClicked(object sender, EventArgs e);
        /// <summary>
        /// Raised with the clicked label as sender, after the control's own Click.
        /// </summary>
        public event HandClicked handClicked;
        private void colorBar2_Load(object sender, EventArgs e)
        {

        }

        private void lbCard_MouseClick(object sender, MouseEventArgs e)
        {
            this.OnClick(e);
            if (handClicked != null)
                handClicked(sender, e);
        }

        /// <summary>
        /// The picture box, the bar and the position label all forward clicks to this control's
        /// Click event.
        /// </summary>
        private void pbMiddle_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void colorBar2_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        private void lbPos_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }

        /// <summary>
        /// Sets the rebuild flag and repaints, so the labels and colors are recreated using the
        /// current UCStep1New.ShowBB100.
        /// </summary>
        internal void SwitchBB100NetAmount()
        {
            shouldDraw = true;
            Refresh();
        }
    }
}
