/*
 * A WinForms control that draws a vertical colored bar with one tick row per StatNode, with a name
 * label on the left and a value label on the right. LoadRanges and RequestRedraw set needsRebuild
 * and call Refresh. The canvas Paint handler then calls DrawBar, which on a rebuild pass removes
 * the old row labels, recolors the bar and creates new labels; other paints only redraw the tick
 * lines. Rows are sorted ascending by percent or by weight, depending on UCStep1.ShowPercent, and
 * are laid out from the bottom of the bar upward. The summary getters walk handRanges in the order
 * the last paint left it, and clicking a row label raises LabelClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ElbeNex.UI.Controls;
using ElbeNex;
using HoldemManager.Infrastructure;
using HandGrouping;
using Caching;



namespace PokerRangeViewer
{
  class RangeBarPanel : UserControl
  {
    internal const int PanelHeight = 654;
    internal const int BarWidth = 14;
    /// <summary>
    /// Minimum pixel gap between rows; EnsureHeight grows the control whenever the computed step
    /// falls below this.
    /// </summary>
    internal const int RowSpacing = 15;
    /// <summary>
    /// Pixels taken off the bar height before it is divided among the rows.
    /// </summary>
    internal const int ListMargin = 24;

    private System.ComponentModel.IContainer components;
    private ColorBar.ColorBar referenceBar;
    private Panel canvasPanel;
    private ColorBar.ColorBar rangeBar;
    private TransparentLabel totalLabel;
    private PictureBox middlePicture;
    private PictureBox bottomPicture;
    private PictureBox topPicture;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.referenceBar = new ColorBar.ColorBar();
      this.canvasPanel = new System.Windows.Forms.Panel();
      this.rangeBar = new ColorBar.ColorBar();
      this.middlePicture = new System.Windows.Forms.PictureBox();
      this.bottomPicture = new System.Windows.Forms.PictureBox();
      this.topPicture = new System.Windows.Forms.PictureBox();
      this.totalLabel = new ElbeNex.UI.Controls.TransparentLabel();
      this.canvasPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.middlePicture)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bottomPicture)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.topPicture)).BeginInit();
      this.SuspendLayout();
      // 
      // referenceBar
      // 
      this.referenceBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.referenceBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.referenceBar.ColorList = null;
      this.referenceBar.HeightThickness = 0.2F;
      this.referenceBar.Location = new System.Drawing.Point(49, 0);
      this.referenceBar.Maximum = 100;
      this.referenceBar.Minimum = 0;
      this.referenceBar.Name = "eg";
      this.referenceBar.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
      this.referenceBar.Reversed = false;
      this.referenceBar.Size = new System.Drawing.Size(13, 221);
      this.referenceBar.Smoothness = 0;
      this.referenceBar.Style = ColorBar.ColorBar.BarStyle.Standard;
      this.referenceBar.TabIndex = 0;
      this.referenceBar.Value = 0;
      this.referenceBar.WidthThickness = 0.2F;
      // 
      // canvasPanel
      // 
      this.canvasPanel.BackColor = System.Drawing.Color.Transparent;
      this.canvasPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.canvasPanel.Controls.Add(this.totalLabel);
      this.canvasPanel.Controls.Add(this.rangeBar);
      this.canvasPanel.Controls.Add(this.middlePicture);
      this.canvasPanel.Controls.Add(this.bottomPicture);
      this.canvasPanel.Controls.Add(this.topPicture);
      this.canvasPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.canvasPanel.Location = new System.Drawing.Point(0, 0);
      this.canvasPanel.Name = "panEquityCanvas";
      this.canvasPanel.Size = new System.Drawing.Size(112, 654);
      this.canvasPanel.TabIndex = 4;
      this.canvasPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.canvasPanel_Paint);
      // 
      // rangeBar
      // 
      this.rangeBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.rangeBar.BackColor = System.Drawing.SystemColors.ControlLight;
      this.rangeBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.rangeBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.rangeBar.ColorList = null;
      this.rangeBar.HeightThickness = 0.1F;
      this.rangeBar.Location = new System.Drawing.Point(49, 13);
      this.rangeBar.Maximum = 100;
      this.rangeBar.Minimum = 0;
      this.rangeBar.Name = "hved43";
      this.rangeBar.Orientation = ColorBar.ColorBar.enumOrientation.Vertical;
      this.rangeBar.Reversed = false;
      this.rangeBar.Size = new System.Drawing.Size(BarWidth, 585);
      this.rangeBar.Smoothness = 0;
      this.rangeBar.Style = ColorBar.ColorBar.BarStyle.Solid;
      this.rangeBar.TabIndex = 5;
      this.rangeBar.Value = 0;
      this.rangeBar.WidthThickness = 0.1F;
      this.rangeBar.Load += new System.EventHandler(this.rangeBar_Load);
      this.rangeBar.Click += new System.EventHandler(this.rangeBar_Click);
      // 
      // middlePicture
      // 
      this.middlePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.middlePicture.BackgroundImage = global::ElbeNex.Properties.Resources.LoadBitmap102();
      this.middlePicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.middlePicture.Location = new System.Drawing.Point(0, 50);
      this.middlePicture.Name = "pictureBox1";
      this.middlePicture.Size = new System.Drawing.Size(112, 517);
      this.middlePicture.TabIndex = 5;
      this.middlePicture.TabStop = false;
      // 
      // bottomPicture
      // 
      this.bottomPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.bottomPicture.BackgroundImage = global::ElbeNex.Properties.Resources.LoadBitmap101();
      this.bottomPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.bottomPicture.Location = new System.Drawing.Point(0, 567);
      this.bottomPicture.Name = "pictureBox4";
      this.bottomPicture.Size = new System.Drawing.Size(112, 87);
      this.bottomPicture.TabIndex = 5;
      this.bottomPicture.TabStop = false;
      // 
      // topPicture
      // 
      this.topPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.topPicture.BackgroundImage = global::ElbeNex.Properties.Resources.LoadBitmap103();
      this.topPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.topPicture.Location = new System.Drawing.Point(0, 0);
      this.topPicture.Name = "pictureBox2";
      this.topPicture.Size = new System.Drawing.Size(112, 50);
      this.topPicture.TabIndex = 5;
      this.topPicture.TabStop = false;
      // 
      // totalLabel
      // 
      this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.totalLabel.BackColor = System.Drawing.Color.Transparent;
      this.totalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.totalLabel.Location = new System.Drawing.Point(34, 610);
      this.totalLabel.Name = "transparentLabel1";
      this.totalLabel.Size = new System.Drawing.Size(43, 23);
      this.totalLabel.TabIndex = 6;
      this.totalLabel.Text = "transparentLabel1";
      this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // RangeBarPanel
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.canvasPanel);
      this.Name = "s56Dca4EKgpB6xPspl";
      this.Size = new System.Drawing.Size(112, 654);
      this.canvasPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.middlePicture)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bottomPicture)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.topPicture)).EndInit();
      this.ResumeLayout(false);

    }


    internal ColorBar.ColorBar GetRightBar() {
      return rangeBar;
    }

    /// <summary>
    /// Holds the caller's list itself, not a copy, so SortRanges reorders the caller's list in
    /// place.
    /// </summary>
    private List<StatNode> handRanges;
    /// <summary>
    /// Set by LoadRanges and RequestRedraw; the next DrawBar reads it and clears it, so only one
    /// paint rebuilds the labels and colors.
    /// </summary>
    private bool needsRebuild;
    private int leftTickX;
    private int tickLength;

    public RangeBarPanel() {
      this.components = null;
      handRanges = new List<StatNode>();
      needsRebuild = false;
      leftTickX = 0;
      tickLength = 9;
      InitializeComponent();

      handRanges = new List<StatNode>();

      rangeBar.BorderStyle = System.Windows.Forms.BorderStyle.None;
      rangeBar.Style = ColorBar.ColorBar.BarStyle.Solid;
      // The bar stays hidden until a rebuild runs with at least one range.
      rangeBar.Visible = false;
    }


    public void SetTotalText(string text) {
      totalLabel.Text = text;
    }

    /// <summary>
    /// Takes rows from the start of the list until the first one whose percent is not negative, and
    /// stops after five. The limit is fixed in the loop rather than taken from count. Amount comes
    /// from Weight, Count from Total, and Total from Count rounded to two places.
    /// </summary>
    internal List<ValueLookup> GetTopHandSummaries(int count) {
      List<ValueLookup> summaries = new List<ValueLookup>();

      for (int index = 0; index < handRanges.Count; index++) {
        if (handRanges[index].GetPercent() >= 0)
          break;
        ValueLookup summary = new ValueLookup(handRanges[index].GetFullName());
        summary.Amount = handRanges[index].Weight;
        summary.Count = handRanges[index].Total;
        summary.Total = System.Math.Round(handRanges[index].Count, 2);
        summaries.Add(summary);
        if (summaries.Count == 5)
          break;
      }
      return summaries;
    }

    /// <summary>
    /// Returns the Weight of the last leading row with a negative percent, or 0 when the list is
    /// empty or its first row is not negative.
    /// </summary>
    internal double GetLastEquity() {
      double equity = 0;
      for (int index = 0; index < handRanges.Count; index++) {
        if (handRanges[index].GetPercent() >= 0)
          break;
        equity = handRanges[index].Weight;
      }
      return equity;
    }

    /// <summary>
    /// Averages Count over the leading negative-percent rows and scales it by 100. With no such
    /// rows this computes 0.0/0, which gives NaN for doubles.
    /// </summary>
    internal double GetAverageWeightPercent() {
      double weight = 0;
      int count = 0;

      for (int index = 0; index < handRanges.Count; index++) {
        if (handRanges[index].GetPercent() >= 0)
          break;
        weight += handRanges[index].Count;
        count++;
      }

      double result = ((double)weight * 100.0) / count;
      return result;
    }

    /// <summary>
    /// Replaces the rows and the total text, then repaints at once with a rebuild.
    /// </summary>
    public void LoadRanges(string title, List<StatNode> allHandRanges) {
      this.rangeBar.Value = 0;
      this.totalLabel.Text = title;

      handRanges = allHandRanges;

      totalLabel.BringToFront();
      needsRebuild = true;

      this.Refresh();
    }

    private void DrawBar(Graphics graphics) {
      rangeBar.BackColor = Color.FromKnownColor(KnownColor.ControlLight);
      rangeBar.BorderStyle = System.Windows.Forms.BorderStyle.None;

      if (!Guards.DesignModeChecker.IsRuntime(this))
        return;

      // The flag is cleared before any drawing, so an exception later in this pass still leaves
      // the next paint as a plain redraw.
      bool rebuild = needsRebuild;
      needsRebuild = false;

      RemoveRowLabels(rebuild);
      tickLength = 9;
      // Ticks sit just outside the bar. With the bar at x 49 and width 14, left ticks span 40–49
      // and right ticks span 63–72.
      this.leftTickX = rangeBar.Location.X - tickLength;
      int rightTickX = rangeBar.Location.X + rangeBar.Size.Width + tickLength;

      Pen pen = new Pen(Brushes.Black, 2);
      Font font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);

      if (rebuild) {

        if (handRanges.Count > 0) {
          rangeBar.ColorList = new List<Color>();
          rangeBar.Visible = true;
        } else {
          rangeBar.ColorList = null;
          rangeBar.Visible = false;
        }
      }

      // This must run before GetRowStep so that the step is measured after any growth.
      EnsureHeight();
      int rowStep = GetRowStep();
      // The first (lowest sorted) row sits 10 px above the bar bottom, and each later row moves up
      // by rowStep.
      int rowY = rangeBar.Bottom - 10;

      SortRanges();

      foreach (StatNode node in handRanges) {
        double percent = Math.Round(node.GetPercent(), 2);
        double value = ElbeNex.UCStep1.ShowPercent ? percent : Math.Round(node.Weight, 2);

        if (rebuild) {
          // Below 0 is red, 0 to 0.5 inclusive is yellow (black text), and above that is green.
          // ColorList gets one entry per row, in sorted order.
          if (value < 0)
            rangeBar.ColorList.Add(Color.Red);
          else
            if (value >= 0.0 && value <= 0.5)
              rangeBar.ColorList.Add(Color.Yellow);
            else
              rangeBar.ColorList.Add(Color.Green);
        }

        //draw line from graph to text
        graphics.DrawLine(pen, this.leftTickX, rowY, this.leftTickX + tickLength, rowY);
        graphics.DrawLine(pen, rightTickX - tickLength, rowY, rightTickX, rowY);

        if (rebuild) {
          TransparentLabel nameLabel = new TransparentLabel();
          nameLabel.Font = new Font(font.FontFamily, 6.2F, System.Drawing.FontStyle.Bold);
          nameLabel.AutoSize = false;
          nameLabel.Text = node.GetFullName().ToString();
          nameLabel.Size = new Size(rangeBar.Left - tickLength, BarWidth);

          // The name label starts 40 px left of the left tick and is centered vertically on the
          // row line.
          nameLabel.Location = new Point(this.leftTickX - 40, rowY - nameLabel.Height / 2);
          nameLabel.BackColor = Color.Transparent;
          nameLabel.TextAlign = ContentAlignment.MiddleCenter;

          TransparentLabel valueLabel = new TransparentLabel();
          valueLabel.Font = font;
          valueLabel.AutoSize = false;
          valueLabel.Text = ElbeNex.UCStep1.ShowPercent ? percent.ToString() : Math.Round(node.Weight, 2).ToString();
          valueLabel.Location = new Point(rightTickX, rowY - nameLabel.Height / 2);


          if (value < 0) nameLabel.ForeColor = valueLabel.ForeColor = Color.Red;
          else if (value >= 0.0 && value <= 0.5) nameLabel.ForeColor = valueLabel.ForeColor = Color.Black;
          else nameLabel.ForeColor = valueLabel.ForeColor = Color.Green;

          valueLabel.Size = new Size(this.Width - rangeBar.Right - tickLength, BarWidth);
          valueLabel.TextAlign = ContentAlignment.MiddleCenter;

          // Both labels carry the node, so click handlers can tell which row was clicked.
          nameLabel.Tag = valueLabel.Tag = node;

          nameLabel.MouseEnter += new EventHandler(this.Label_MouseEnter);
          nameLabel.MouseLeave += new EventHandler(this.Label_MouseLeave);
          valueLabel.MouseEnter += new EventHandler(this.Label_MouseEnter);
          valueLabel.MouseLeave += new EventHandler(this.Label_MouseLeave);
          nameLabel.MouseClick += new MouseEventHandler(this.Label_MouseClick);
          valueLabel.MouseClick += new MouseEventHandler(this.Label_MouseClick);

          canvasPanel.Controls.Add(nameLabel);
          canvasPanel.Controls.Add(valueLabel);
          nameLabel.BringToFront();
          valueLabel.BringToFront();
        }

        rowY -= rowStep;
      }

      if (rebuild) {
        rangeBar.Value = 100;
        rangeBar.Smoothness = 4;
      }
    }


    /// <summary>
    /// Spreads the rows over the bar height. At the designer size, 40 rows give (585-24)/39 = 14 in
    /// integer math. A single row uses the reference bar: (221-24)/2 = 98. No rows gives 120.
    /// </summary>
    private int GetRowStep() {
      int step;

      if (handRanges.Count == 0) step = 120;
      else if (handRanges.Count != 1) step = (rangeBar.Height - ListMargin) / (handRanges.Count - 1);
      else step = (referenceBar.Height - ListMargin) / 2;

      return step;
    }

    /// <summary>
    /// Continuing the 40-row case, the step of 14 is below 15, so the needed height is 39*15+24 =
    /// 609 and the control grows by 609-585 = 24 px. The bar is anchored top and bottom in the
    /// fill-docked canvas, so it stretches with the control.
    /// </summary>
    private void EnsureHeight() {
      int step = GetRowStep();
      if (step < RowSpacing) {
        int neededHeight = (handRanges.Count - 1) * RowSpacing + ListMargin;
        int extra = neededHeight - rangeBar.Height;
        this.Height += extra;
      }
    }

    /// <summary>
    /// Disposes every Label on the canvas except the one named "transparentLabel1", which is
    /// totalLabel. Each pass removes one label and rescans from the start, because RemoveAt shifts
    /// the indices after it.
    /// </summary>
    private void RemoveRowLabels(bool remove) {
      bool removed = true;

      while (remove && removed) {
        removed = false;
        for (int index = 0; index < canvasPanel.Controls.Count; index++)
          if (canvasPanel.Controls[index] is Label && !canvasPanel.Controls[index].Name.Equals("transparentLabel1")) {
            Control label = canvasPanel.Controls[index];
            canvasPanel.Controls.RemoveAt(index);
            label.Dispose();
            removed = true;
            break;
          }
      }
    }

    /// <summary>
    /// Selection sort, ascending by percent when ShowPercent is set and by Weight otherwise. Equal
    /// keys may change order because of the swaps.
    /// </summary>
    private void SortRanges() {
      for (int index = 0; index < handRanges.Count - 1; index++) {
        int minIndex = index;
        for (int other = index + 1; other < handRanges.Count; other++) {
          double percent = handRanges[other].GetPercent();
          double weight = handRanges[other].Weight;
          double minPercent = handRanges[minIndex].GetPercent();
          double minWeight = handRanges[minIndex].Weight;
          if (ElbeNex.UCStep1.ShowPercent && percent < minPercent || !ElbeNex.UCStep1.ShowPercent && weight < minWeight)
            minIndex = other;
        }
        if (minIndex != index)
        {
          StatNode node = handRanges[minIndex];
          handRanges[minIndex] = handRanges[index];
          handRanges[index] = node;
        }
      }
    }

    private void Label_MouseLeave(object sender, EventArgs args) {
      Label label = sender as Label;
      if (label == null) return;
      this.Cursor = Cursors.Default;

      // Labels with five or more characters go back to 5 pt so longer names fit; shorter ones go
      // back to 7 pt.
      if (label.Text.Length >= 5)
        label.Font = new Font(FontFamily.GenericSansSerif, 5, FontStyle.Bold);
      else
        label.Font = new Font(FontFamily.GenericSansSerif, 7, FontStyle.Bold);
      Rectangle area = new Rectangle(label.Location, label.Size);
      // Only the label's rectangle is repainted, which redraws the ticks beneath it without
      // rebuilding.
      this.canvasPanel.Invalidate(area);
    }

    private void Label_MouseEnter(object sender, EventArgs args) {
      Label label = sender as Label;
      if (label == null) return;
      this.Cursor = Cursors.Hand;
      // The label grows to 9 pt while hovered.
      label.Font = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold);
      Rectangle area = new Rectangle(label.Location, label.Size);
      this.canvasPanel.Invalidate(area);
    }

    private void canvasPanel_Paint(object sender, System.Windows.Forms.PaintEventArgs args) {
      // Any exception from DrawBar is swallowed, so a failed paint leaves the canvas partly drawn
      // rather than stopping the form.
      try {
        DrawBar(args.Graphics);
      } catch (Exception) {
      }
    }

    private void rangeBar_Load(object sender, EventArgs args) {

    }

    private void Label_MouseClick(object sender, MouseEventArgs args) {
     
      // Raises this control's Click first, then LabelClicked, passing the label as sender so its
      // Tag gives the node.
      base.OnClick(args);
      if (this.labelClicked != null)
        labelClicked(sender, args);
    }

    private void rangeBar_Click(object sender, EventArgs args) {
      base.OnClick(args);
    }

    private ClickHandler labelClicked;
    public event ClickHandler LabelClicked {
      // Lock-free add: the loop retries Combine until CompareExchange sees that no other thread
      // changed the field between the read and the write.
      add {
        ClickHandler current, combined;
        do {
          current = labelClicked;
          combined = (ClickHandler)Delegate.Combine(current, value);
        } while (System.Threading.Interlocked.CompareExchange<ClickHandler>(ref labelClicked, combined, current) != current);
      }
      // Lock-free remove, using the same retry loop with Delegate.Remove.
      remove {
        ClickHandler current, remaining;
        do {
          current = labelClicked;
          remaining = (ClickHandler)Delegate.Remove(current, value);
        } while (System.Threading.Interlocked.CompareExchange<ClickHandler>(ref labelClicked, remaining, current) != current);
      }
    }

    public delegate void ClickHandler(object sender, EventArgs e);
    /// <summary>
    /// Forces the next paint to re-sort the rows and rebuild the labels and colors, and repaints
    /// synchronously.
    /// </summary>
    internal void RequestRedraw() {
      needsRebuild = true;

      this.Refresh();
    }
  }
}
