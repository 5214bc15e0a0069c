/*
 * A vertical bar control that shows a list of hand ranges as tick marks, each with a name label on
 * the left and a value label on the right, coloured by value. LoadHandRanges or RequestRepaint
 * sets the refill flag and calls Refresh, which raises panel1_Paint and so runs updatePanel. On a
 * refill pass, updatePanel removes the old labels, rebuilds the bar's colour list, sorts the
 * shared list and creates new labels; later paints only redraw the ticks. The Get* methods read
 * the list in the order the last paint left it. Clicking a label raises RangeClicked with that
 * label as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ColorBar;
using ElbeNex;
using ElbeNex.UI.Controls;
using Guards;
using HandGroupKey = HandGrouping.StatNode;
using RangeSummary = Caching.ValueLookup;

namespace HandRangeChart
{
    internal class HandRangeBarControl : UserControl
    {
        /// <summary>
        /// PanelHeight sizes both the panel and the control. LabelHeight is the height of every
        /// created label and also the width of the range bar. Row spacing below MinRowSpacing grows
        /// the control. BarPadding is subtracted from the bar height before it is split into rows.
        /// </summary>
        internal const int PanelHeight = 654, LabelHeight = 14, MinRowSpacing = 15, BarPadding = 24;

        private IContainer components;
        private ColorBar.ColorBar colorBar;
        private Panel panel1;
        private ColorBar.ColorBar colorBarLoseRate;
        private TransparentLabel labelWinsLossesInfo;
        private PictureBox pictureBoxMiddle;
        private PictureBox pictureBoxBottom;
        private PictureBox pictureBoxTop;

        /// <summary>
        /// Holds the caller's list itself once LoadHandRanges has run, and updatePanel reorders it
        /// in place.
        /// </summary>
        private List<HandGroupKey> handRanges;
        /// <summary>
        /// Set by LoadHandRanges and RequestRepaint, and cleared at the start of the next drawing
        /// pass, so only that pass rebuilds labels and colours.
        /// </summary>
        private bool refillLabels;
        /// <summary>
        /// Horizontal tick geometry, recomputed from the range bar's position on every drawing
        /// pass.
        /// </summary>
        private int leftTickX, tickLength;

        /// <summary>
        /// Raised from HandleClickLabels with the clicked label as sender. That label's Tag holds
        /// its HandGroupKey.
        /// </summary>
        public event RangeClickedEventHandler RangeClicked;

        /// <summary>
        /// The field values are set before InitializeComponent runs. Afterwards the range bar is
        /// made borderless, drawn as lines and hidden until a non-empty list is loaded.
        /// </summary>
        public HandRangeBarControl()
        {
            components = null;
            handRanges = new List<HandGroupKey>();
            refillLabels = false;
            leftTickX = 0;
            tickLength = 9;
            InitializeComponent();
            handRanges = new List<HandGroupKey>();
            colorBarLoseRate.BorderStyle = BorderStyle.None;
            colorBarLoseRate.Style = ColorBar.ColorBar.BarStyle.Lines;
            colorBarLoseRate.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.colorBar = new ColorBar.ColorBar();
            this.panel1 = new Panel();
            this.colorBarLoseRate = new ColorBar.ColorBar();
            this.pictureBoxMiddle = new PictureBox();
            this.pictureBoxBottom = new PictureBox();
            this.pictureBoxTop = new PictureBox();
            this.labelWinsLossesInfo = new TransparentLabel();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxMiddle)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxBottom)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxTop)).BeginInit();
            this.SuspendLayout();
            // 
            // colorBar
            // 
            this.colorBar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.colorBar.BorderStyle = BorderStyle.Fixed3D;
            this.colorBar.ColorList = null;
            this.colorBar.HeightThickness = 0.2f;
            this.colorBar.Location = new Point(49, 0);
            this.colorBar.Maximum = 100;
            this.colorBar.Minimum = 0;
            this.colorBar.Name = Localization.StringResolver.Uah6B7R5hD(854072);
            this.colorBar.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.colorBar.Reversed = false;
            this.colorBar.Size = new Size(13, 221);
            this.colorBar.Smoothness = 0;
            this.colorBar.Style = ColorBar.ColorBar.BarStyle.Solid;
            this.colorBar.TabIndex = 0;
            this.colorBar.Value = 0;
            this.colorBar.WidthThickness = 0.2f;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.labelWinsLossesInfo);
            this.panel1.Controls.Add(this.colorBarLoseRate);
            this.panel1.Controls.Add(this.pictureBoxMiddle);
            this.panel1.Controls.Add(this.pictureBoxBottom);
            this.panel1.Controls.Add(this.pictureBoxTop);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = Localization.StringResolver.Uah6B7R5hD(854094);
            this.panel1.Size = new Size(112, PanelHeight);
            this.panel1.TabIndex = 4;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            // 
            // colorBarLoseRate
            // 
            this.colorBarLoseRate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.colorBarLoseRate.BackColor = SystemColors.ControlLight;
            this.colorBarLoseRate.BackgroundImageLayout = ImageLayout.Stretch;
            this.colorBarLoseRate.BorderStyle = BorderStyle.Fixed3D;
            this.colorBarLoseRate.ColorList = null;
            this.colorBarLoseRate.HeightThickness = 0.1f;
            this.colorBarLoseRate.Location = new Point(49, 13);
            this.colorBarLoseRate.Maximum = 100;
            this.colorBarLoseRate.Minimum = 0;
            this.colorBarLoseRate.Name = Localization.StringResolver.Uah6B7R5hD(854114);
            this.colorBarLoseRate.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
            this.colorBarLoseRate.Reversed = false;
            this.colorBarLoseRate.Size = new Size(LabelHeight, 585);
            this.colorBarLoseRate.Smoothness = 0;
            this.colorBarLoseRate.Style = ColorBar.ColorBar.BarStyle.Lines;
            this.colorBarLoseRate.TabIndex = 5;
            this.colorBarLoseRate.Value = 0;
            this.colorBarLoseRate.WidthThickness = 0.1f;
            this.colorBarLoseRate.Load += new EventHandler(this.colorBarLoseRate_Load);
            this.colorBarLoseRate.Click += new EventHandler(this.colorBarLoseRate_Click);
            // 
            // pictureBoxMiddle
            // 
            this.pictureBoxMiddle.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBoxMiddle.BackgroundImage = ElbeNex.Properties.Resources.thermFinalMiddle;
            this.pictureBoxMiddle.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBoxMiddle.Location = new Point(0, 50);
            this.pictureBoxMiddle.Name = Localization.StringResolver.Uah6B7R5hD(854136);
            this.pictureBoxMiddle.Size = new Size(112, 517);
            this.pictureBoxMiddle.TabIndex = 5;
            this.pictureBoxMiddle.TabStop = false;
            // 
            // pictureBoxBottom
            // 
            this.pictureBoxBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBoxBottom.BackgroundImage = ElbeNex.Properties.Resources.thermFinalBottom;
            this.pictureBoxBottom.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBoxBottom.Location = new Point(0, 567);
            this.pictureBoxBottom.Name = Localization.StringResolver.Uah6B7R5hD(854158);
            this.pictureBoxBottom.Size = new Size(112, 87);
            this.pictureBoxBottom.TabIndex = 5;
            this.pictureBoxBottom.TabStop = false;
            // 
            // pictureBoxTop
            // 
            this.pictureBoxTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBoxTop.BackgroundImage = ElbeNex.Properties.Resources.thermFinalUp;
            this.pictureBoxTop.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBoxTop.Location = new Point(0, 0);
            this.pictureBoxTop.Name = Localization.StringResolver.Uah6B7R5hD(854180);
            this.pictureBoxTop.Size = new Size(112, 50);
            this.pictureBoxTop.TabIndex = 5;
            this.pictureBoxTop.TabStop = false;
            // 
            // labelWinsLossesInfo
            // 
            this.labelWinsLossesInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelWinsLossesInfo.BackColor = Color.Transparent;
            this.labelWinsLossesInfo.Font = new Font(Localization.StringResolver.Uah6B7R5hD(854196), 11f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelWinsLossesInfo.Location = new Point(34, 610);
            this.labelWinsLossesInfo.Name = Localization.StringResolver.Uah6B7R5hD(854240);
            this.labelWinsLossesInfo.Size = new Size(43, 23);
            this.labelWinsLossesInfo.TabIndex = 6;
            this.labelWinsLossesInfo.Text = Localization.StringResolver.Uah6B7R5hD(854254);
            this.labelWinsLossesInfo.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // HandRangeBarControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Name = Localization.StringResolver.Uah6B7R5hD(854262);
            this.Size = new Size(112, PanelHeight);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBoxMiddle)).EndInit();
            ((ISupportInitialize)(this.pictureBoxBottom)).EndInit();
            ((ISupportInitialize)(this.pictureBoxTop)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gives callers direct access to the bar that holds the per-range colours.
        /// </summary>
        internal ColorBar.ColorBar GetRangeBar()
        {
            return colorBarLoseRate;
        }

        public void SetTitle(string title)
        {
            labelWinsLossesInfo.Text = title;
        }

        /// <summary>
        /// Walks the sorted ranges and stops at the first entry whose GetPercent() is zero or more.
        /// It returns at most 5 summaries, with Count rounded to 2 places.
        /// </summary>
        internal List<RangeSummary> GetTopRanges(int height)
        {
            List<RangeSummary> summaries = new List<RangeSummary>();
            for (int i = 0; i < handRanges.Count; i++)
                if (handRanges[i].GetPercent() >= 0.0)
                    break;
                else
                {
                    // The summary takes the range's full name. Amount comes from Weight, Count
                    // from Total, and Total from Count rounded to two places.
                    RangeSummary summary = new RangeSummary(handRanges[i].GetFullName());
                    summary.Amount = handRanges[i].Weight;
                    summary.Count = handRanges[i].Total;
                    summary.Total = Math.Round(handRanges[i].Count, 2);
                    summaries.Add(summary);
                    if (summaries.Count == 5)
                        break;
                }
            return summaries;
        }

        /// <summary>
        /// Returns Weight of the last entry before the first non-negative one, not a running
        /// total. It returns 0 when the first entry is already non-negative or the list is empty.
        /// </summary>
        internal double GetLastValueBeforeThreshold()
        {
            double sum = 0;
            for (int i = 0; i < handRanges.Count; i++)
                if (handRanges[i].GetPercent() >= 0.0)
                    break;
                else
                    sum = handRanges[i].Weight;
            return sum;
        }

        /// <summary>
        /// Sums Count of the entries before the threshold, times 100, divided by their number.
        /// For example, 0.1, 0.2 and 0.3 give 60 / 3 = 20. With no entries this is 0.0 / 0 in
        /// double arithmetic, which is NaN.
        /// </summary>
        internal double GetPercentOfRange()
        {
            double percentage = 0;
            int controlVariable = 0;
            for (int i = 0; i < handRanges.Count; i++)
                if (handRanges[i].GetPercent() >= 0.0)
                    break;
                else
                {
                    percentage += handRanges[i].Count;
                    controlVariable++;
                }
            return (double)percentage * 100 / controlVariable;
        }

        /// <summary>
        /// Stores the list and sets the title, then forces an immediate repaint that rebuilds
        /// labels and colours. Resetting Value to 0 clears the bar until that pass sets it back to
        /// 100.
        /// </summary>
        public void LoadHandRanges(string cat, List<HandGroupKey> allHandRanges)
        {
            colorBarLoseRate.Value = 0;
            labelWinsLossesInfo.Text = cat;
            // The list is kept by reference, so the sort inside updatePanel also reorders the
            // caller's list.
            handRanges = allHandRanges;
            labelWinsLossesInfo.BringToFront();
            refillLabels = true;
            this.Refresh();
        }

        /// <summary>
        /// Draws one pair of ticks per range, from the bar's bottom upward. When the refill flag
        /// was set, it also rebuilds the colour list and the labels.
        /// </summary>
        private void updatePanel(Graphics g)
        {
            colorBarLoseRate.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
            colorBarLoseRate.BorderStyle = BorderStyle.None;
            // Drawing goes ahead only when DesignModeChecker.IsRuntime returns true for this
            // control. Otherwise the bar keeps whatever it last showed.
            if (!DesignModeChecker.IsRuntime(this))
                return;
            // The flag is copied and cleared first, so only this pass treats itself as a refill,
            // even if a later step fails.
            bool fill = refillLabels;
            refillLabels = false;
            removeAllLabelsExceptFirst(fill);
            tickLength = 9;
            // With the bar at X 49 and width 14, the left tick runs from 40 to 49 and the right
            // tick from 63 to 72. tempWeWantPowerCW is that right end, 72.
            leftTickX = colorBarLoseRate.Location.X - tickLength;
            int tempWeWantPowerCW = colorBarLoseRate.Location.X + colorBarLoseRate.Size.Width + tickLength;
            Pen pen = new Pen(Brushes.Black, 2);
            System.Drawing.Font f = new System.Drawing.Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
            if (fill)
            {
                // ColorList is replaced only when labels are refilled. Each refill adds one colour
                // per range to it.
                if (handRanges.Count > 0)
                {
                    // A new list is created here, and the loop below adds one colour per range in
                    // sorted order.
                    colorBarLoseRate.ColorList = new List<Color>();
                    colorBarLoseRate.Visible = true;
                }
                else
                {
                    colorBarLoseRate.ColorList = null;
                    colorBarLoseRate.Visible = false;
                }
            }
            // Runs before the spacing is computed, so a control grown here is measured at its new
            // height.
            processPanelHeight();
            int countIncrementY = getRowSpacing();
            // The first range sits 10 pixels above the bar's bottom. Each later range is placed
            // countIncrementY pixels higher.
            int tmpY = colorBarLoseRate.Bottom - 10;
            // Sorting happens after the colour list is reset and before colours are added, so
            // colours, ticks and labels all follow the ascending order.
            sortByExploitAbsOrBAC();
            foreach (HandGroupKey handRange in handRanges)
            {
                double percentageRounded = Math.Round(handRange.GetPercent(), 2);
                // The value used for colouring is the rounded percent when UseBigBlinds is set,
                // and the rounded Weight otherwise.
                double bettingActionRounded = UCStep1.UseBigBlinds ? percentageRounded : Math.Round(handRange.Weight, 2);
                if (fill)
                {
                    // A value below 0 gives red, a value from 0 to 0.5 gives yellow, and anything
                    // above gives green. For example, 0.3 gives a yellow bar entry and black label
                    // text.
                    if (bettingActionRounded < 0)
                        colorBarLoseRate.ColorList.Add(Color.Red);
                    else if (bettingActionRounded >= 0 && bettingActionRounded <= 0.5)
                        colorBarLoseRate.ColorList.Add(Color.Yellow);
                    else
                        colorBarLoseRate.ColorList.Add(Color.Green);
                }
                g.DrawLine(pen, leftTickX, tmpY, leftTickX + tickLength, tmpY);
                g.DrawLine(pen, tempWeWantPowerCW - tickLength, tmpY, tempWeWantPowerCW, tmpY);
                if (fill)
                {
                    // With the bar at X 49, this label is 40 wide and starts at X 0 (leftTickX 40
                    // minus 40). It is vertically centred on the tick.
                    TransparentLabel handLabel = new TransparentLabel { Font = new Font(f.FontFamily, 6.2f, FontStyle.Bold), AutoSize = false, Text = handRange.GetFullName(), Size = new System.Drawing.Size(colorBarLoseRate.Left - tickLength, LabelHeight) };
                    handLabel.Location = new Point(leftTickX - 40, tmpY - handLabel.Height / 2);
                    handLabel.BackColor = Color.Transparent;
                    handLabel.TextAlign = ContentAlignment.MiddleCenter;
                    TransparentLabel valueLabel = new TransparentLabel { Font = f, AutoSize = false, Text = UCStep1.UseBigBlinds ? percentageRounded.ToString() : Math.Round(handRange.Weight, 2).ToString(), Location = new Point(tempWeWantPowerCW, tmpY - handLabel.Height / 2) };
                    if (bettingActionRounded < 0)
                        handLabel.ForeColor = valueLabel.ForeColor = Color.Red;
                    else if (bettingActionRounded >= 0 && bettingActionRounded <= 0.5)
                        handLabel.ForeColor = valueLabel.ForeColor = Color.Black;
                    else
                        handLabel.ForeColor = valueLabel.ForeColor = Color.Green;
                    // The value label starts at the right tick's end and fills the rest of the
                    // control's width.
                    valueLabel.Size = new System.Drawing.Size(Width - colorBarLoseRate.Right - tickLength, LabelHeight);
                    valueLabel.TextAlign = ContentAlignment.MiddleCenter;
                    // Both labels carry the range in Tag so click handlers can tell which range
                    // was chosen.
                    handLabel.Tag = handRange;
                    valueLabel.Tag = handRange;
                    handLabel.MouseEnter += label_MouseEnter;
                    handLabel.MouseLeave += label_MouseLeave;
                    valueLabel.MouseEnter += label_MouseEnter;
                    valueLabel.MouseLeave += label_MouseLeave;
                    handLabel.MouseClick += HandleClickLabels;
                    valueLabel.MouseClick += HandleClickLabels;
                    panel1.Controls.Add(handLabel);
                    panel1.Controls.Add(valueLabel);
                    handLabel.BringToFront();
                    valueLabel.BringToFront();
                }
                tmpY -= countIncrementY;
            }
            // The bar's value and smoothness are set only after all colours have been added.
            if (fill)
            {
                colorBarLoseRate.Value = 100;
                colorBarLoseRate.Smoothness = 4;
            }
        }

        /// <summary>
        /// With 4 ranges and a bar height of 585, rows are (585 - 24) / 3 = 187 apart. With exactly
        /// one range, the spacing comes from colorBar's height instead: 221 gives 98. An empty list
        /// gives 120.
        /// </summary>
        private int getRowSpacing()
        {
            if (handRanges.Count == 0)
                return 120;
            else if (!(handRanges.Count == 1))
                return (colorBarLoseRate.Height - BarPadding) / (handRanges.Count - 1);
            else
                return (colorBar.Height - BarPadding) / 2;
        }

        /// <summary>
        /// With 50 ranges on a 585-pixel bar, the spacing is 561 / 49 = 11, below 15. The needed
        /// height is 49 * 15 + 24 = 759, so the control grows by 174. The bar is anchored top and
        /// bottom inside a filled panel, so it stretches by the same amount.
        /// </summary>
        private void processPanelHeight()
        {
            int controlVariable = getRowSpacing();
            if (controlVariable < MinRowSpacing)
            {
                int neededHeight = (handRanges.Count - 1) * MinRowSpacing + BarPadding;
                int factor = neededHeight - colorBarLoseRate.Height;
                this.Height += factor;
            }
        }

        /// <summary>
        /// Each pass removes the first Label whose Name is not "labelWinsLossesInfo" and restarts
        /// the scan, because removal shifts the indices. The loop ends after a pass that removes
        /// nothing. It does nothing when fill is false.
        /// </summary>
        private void removeAllLabelsExceptFirst(bool fill)
        {
            bool controlVar = true;
            while (fill && controlVar)
            {
                controlVar = false;
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    if (panel1.Controls[i] is System.Windows.Forms.Label && !panel1.Controls[i].Name.Equals("labelWinsLossesInfo"))
                    {
                        Control removed = panel1.Controls[i];
                        panel1.Controls.RemoveAt(i);
                        removed.Dispose();
                        controlVar = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// In-place selection sort, ascending by GetPercent() when UseBigBlinds is set and by
        /// Weight otherwise. handRanges is the caller's list, so the caller sees the new order.
        /// The Get* methods rely on this order to stop at the first non-negative entry.
        /// </summary>
        private void sortByExploitAbsOrBAC()
        {
            for (int i = 0; i < handRanges.Count - 1; i++)
            {
                int j = i;
                for (int z = i + 1; z < handRanges.Count; z++)
                {
                    double candidateExploit = handRanges[z].GetPercent();
                    double candidateBettingAction = handRanges[z].Weight;
                    double currentExploit = handRanges[j].GetPercent();
                    double currentBettingAction = handRanges[j].Weight;
                    // A strictly smaller key is needed to replace the current minimum, so among
                    // equal keys the earliest one is chosen.
                    if (UCStep1.UseBigBlinds && candidateExploit < currentExploit || !UCStep1.UseBigBlinds && candidateBettingAction < currentBettingAction)
                        j = z;
                }
                if (!(j == i))
                {
                    HandGroupKey temp = handRanges[j];
                    handRanges[j] = handRanges[i];
                    handRanges[i] = temp;
                }
            }
        }

        /// <summary>
        /// Restores the cursor and picks the font by text length: text of 5 or more characters gets
        /// 5 pt, shorter text such as "AKs" gets 7 pt. Only the label's area is repainted.
        /// </summary>
        private void label_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.Label label = sender as System.Windows.Forms.Label;
            if (label == null)
                return;
            this.Cursor = Cursors.Default;
            if (!(label.Text.Length < 5))
                label.Font = new Font(FontFamily.GenericSansSerif, 5, FontStyle.Bold);
            else
                label.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
            Rectangle area = new Rectangle(label.Location, label.Size);
            panel1.Invalidate(area);
        }

        /// <summary>
        /// Enlarges the hovered label to 9 pt and shows a hand cursor. Only the label's area is
        /// invalidated, to avoid a full redraw.
        /// </summary>
        private void label_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.Label label = sender as System.Windows.Forms.Label;
            if (label == null)
                return;
            this.Cursor = Cursors.Hand;
            label.Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
            Rectangle area = new Rectangle(label.Location, label.Size);
            panel1.Invalidate(area);
        }

        /// <summary>
        /// Every panel repaint goes through updatePanel. Any exception it throws is caught and
        /// discarded here, so the paint ends without further drawing.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                updatePanel(e.Graphics);
            }
            catch (Exception)
            {
            }
        }

        private void colorBarLoseRate_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raises the control's own Click first, then RangeClicked with the label as sender.
        /// </summary>
        private void HandleClickLabels(object sender, MouseEventArgs e)
        {
            base.OnClick(e);
            RangeClicked.Invoke(sender, e);
        }

        /// <summary>
        /// Forwards a click on the range bar as a Click on this control.
        /// </summary>
        private void colorBarLoseRate_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }

        /// <summary>
        /// Rebuilds labels and colours from the current list without replacing it, for example
        /// after UseBigBlinds changes.
        /// </summary>
        internal void RequestRepaint()
        {
            refillLabels = true;
            this.Refresh();
        }

        /// <summary>
        /// The signature for RangeClicked handlers. The sender is the clicked label.
        /// </summary>
        public delegate void RangeClickedEventHandler(object sender, EventArgs e);
    }
}
