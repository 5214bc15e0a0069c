/*
 * Shows one reading as a horizontal gauge row: a bar filled to the reading's value, two labelled
 * threshold marks above it, and rows of coloured ranges drawn below it that show a tooltip on
 * hover. RefreshDisplay is the entry point: it sets the title, then either shows a message in
 * place of the gauge or calls UpdateScale to pick a scale maximum and place the bar, marks and
 * value marker. Every horizontal position is value × bar width ÷ scaleMaximum. The zoom buttons
 * change scaleMaximum, redo that layout, clear the cached range dots and repaint the range panel;
 * its paint handler rebuilds the dots that the mouse-move handler hit-tests. Reading must be
 * assigned before RefreshDisplay runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElbeNex.Properties;
using Layout;
using ElbeNex;
using Mail;
using Point = System.Drawing.Point;

namespace ScoreGauge
{
    /// <summary>
    /// A row-sized control (865 × 104 px as laid out) whose scale state lives in scaleMaximum and
    /// whose hover state lives in placements and hoveredPlacement.
    /// </summary>
    internal class ScoreGaugeControl : UserControl
    {
        /// <summary>
        /// Read without a null check by RefreshDisplay, UpdateScale and the range paint handler, so
        /// it must be set before any of them runs.
        /// </summary>
        public SeriesData Reading;
        /// <summary>
        /// When true, RefreshDisplay replaces the whole gauge with a message and skips scaling.
        /// </summary>
        public bool IsUnavailable;
        /// <summary>
        /// Row colours used by SetBackground; defaultRowColor matches the BackColor set in
        /// InitializeComponent.
        /// </summary>
        private Color alternateRowColor, highlightColor, defaultRowColor;
        private bool isDarkTheme;
        /// <summary>
        /// Value at the right end of the bar; every x position is value * scoreBar.Width /
        /// scaleMaximum. Zoom keeps it between 10 and 100 in steps of 10.
        /// </summary>
        private int scaleMaximum;
        /// <summary>
        /// Dots drawn by DrawRange, kept for hit-testing in OnRangePanelMouseMove; cleared by Zoom
        /// because a new scale moves every dot.
        /// </summary>
        private List<Placement> placements;
        private bool isHovered;
        /// <summary>
        /// Dot under the cursor at the last mouse move, so the tooltip is shown again only when the
        /// cursor reaches a different dot.
        /// </summary>
        private Placement hoveredPlacement;

        public ScoreGaugeControl()
        {
            alternateRowColor = Color.FromArgb(241, 241, 241);
            highlightColor = Color.FromArgb(222, 222, 222);
            defaultRowColor = Color.FromArgb(253, 254, 255);

            isDarkTheme = false;
            scaleMaximum = 100;
            placements = new List<Placement>();
            isHovered = false;
            hoveredPlacement = null;
            InitializeComponent();
            DoubleBuffered = true;
        }

        public ScoreGaugeControl(SeriesData reading)
        {
            alternateRowColor = Color.FromArgb(241, 241, 241);
            highlightColor = Color.FromArgb(222, 222, 222);
            defaultRowColor = Color.FromArgb(253, 254, 255);
            isDarkTheme = false;
            scaleMaximum = 100;
            placements = new List<Placement>();
            isHovered = false;
            hoveredPlacement = null;
            InitializeComponent();
            DoubleBuffered = true;

            // Only this constructor forwards child mouse events, so clicks and enters on the inner
            // panel and its children reach this control's own MouseClick and MouseEnter handlers.
            HookMouseEvents();
            Reading = reading;
        }

        private void HookMouseEvents()
        {
            mainPanel.MouseClick += OnChildMouseClick;
            mainPanel.MouseEnter += OnChildMouseEnter;
            mainPanel.MouseLeave += OnChildMouseLeave;
            
            // Covers only the panel's direct children; valueLabel sits inside scoreBar, so it is
            // hooked separately below.
            foreach (Control child in mainPanel.Controls)
            {
                child.MouseClick += OnChildMouseClick;
                child.MouseEnter += OnChildMouseEnter;
            }

            valueLabel.MouseClick += OnChildMouseClick;
            valueLabel.MouseEnter += OnChildMouseEnter;
        }

        private void OnChildMouseLeave(object sender, EventArgs args)
        {
            OnMouseLeave(args);
        }

        private void OnChildMouseClick(object sender, MouseEventArgs args)
        {
            OnMouseClick(args);
        }

        private void OnChildMouseEnter(object sender, EventArgs args)
        {
            OnMouseEnter(args);
        }

        /// <summary>
        /// Draws a one-pixel black line down the left edge and one at x = Width.
        /// </summary>
        private void OnControlPaint(object sender, PaintEventArgs args)
        {
            Graphics graphics = args.Graphics;
            Pen pen = new Pen(Brushes.Black, 1);
            graphics.DrawLine(pen, 0, 0, 0, Height);
            graphics.DrawLine(pen, Width, 0, Width, Height);
        }

        public void ApplyDarkTheme()
        {
            isDarkTheme = true;
            mainPanel.Style.BackColor1.Color = Color.DarkGray;
            mainPanel.Style.BackColor2.Color = Color.DimGray;
        }

        public void ApplyLightTheme()
        {
            isDarkTheme = false;
            mainPanel.Style.BackColor1.Color = Color.WhiteSmoke;
            mainPanel.Style.BackColor2.Color = Color.LightGray;
        }

        /// <summary>
        /// Alternating rows get alternateRowColor, others defaultRowColor; in dark theme the call
        /// is ignored so the panel's dark gradient stays.
        /// </summary>
        public void SetBackground(bool alternate)
        {
            if (isDarkTheme == true)
                return;

            BackColor = ((alternate == true) ? alternateRowColor : defaultRowColor);
        }

        private void OnMainPanelPaint(object sender, PaintEventArgs args)
        {
            Graphics graphics = args.Graphics;
            Pen pen = new Pen(Brushes.Black, 1);
            graphics.DrawLine(pen, 0, 0, 0, Height);
            graphics.DrawLine(pen, Width, 0, Width, Height);
        }

        /// <summary>
        /// Fills every visible part of the row from Reading; call after Reading and IsUnavailable
        /// are set.
        /// </summary>
        public void RefreshDisplay()
        {
            // When the model name contains one string from the table, the title keeps only the
            // text before the first occurrence of a second string from the table.
            if (Reading.ModelName.Contains(StringTable.StringTable.Get(88328)))
            {
                titleLabel.Text = Reading.ModelName.Substring(0, Reading.ModelName.IndexOf(StringTable.StringTable.Get(88338)));
            }
            else
            {
                titleLabel.Text = Reading.ModelName;
            }

			// Unavailable or IsTrendUp readings show no scale: the bar is emptied and valueLabel
			// is stretched over the bar's full size to centre a red message, with the unavailable
			// text taking precedence.
			if (IsUnavailable == true || Reading.IsTrendUp == true)
			{
				scoreBar.Value = 0;
				valueLabel.AutoSize = false;
				valueLabel.Location = new Point(0, 0);
				valueLabel.Size = scoreBar.Size;
				valueLabel.TextAlign = ContentAlignment.MiddleCenter;
				valueLabel.Text = ((IsUnavailable) ? StringTable.StringTable.Get(88358) : StringTable.StringTable.Get(88348));
				valueLabel.ForeColor = Color.DarkRed;
				valueLabel.Show();
				markerPanel.Hide();
				rangePanel.Hide();
				zoomOutButton.Hide();
				zoomInButton.Hide();
				weightLabel.Hide();
				scoreImage.Hide();
			}
			else
			{
				// Picks the scale first so the value and marks are placed before the zoom buttons
				// are set up.
				UpdateScale(true);
				// With initializing true neither call changes the scale: zoom-out shows the
				// zoom-in button and zoom-in shows the zoom-out button, so both end up visible.
				Zoom(false, true);
				Zoom(true, true);

				// Exactly one status indicator is shown; normalization wins over smoothing, and
				// the play label is the fallback.
				if (Reading.UseNormalization == true)
				{
					normalizedIcon.Show();
				}
				else if (Reading.UseSmoothing == true)
				{
					smoothedIcon.Show();
				}
				else
				{
					playLabel.Show();
				}

				// A WeightC of exactly -1.0 is treated as "no value" and shows a red text from the
				// table instead of the number.
				if (Reading.WeightC != -1.0)
				{
					weightLabel.Text = Reading.WeightC.ToString();
				}
				else
				{
					weightLabel.ForeColor = Color.Red;
					weightLabel.Text = StringTable.StringTable.Get(88404);
				}

				Image image = GetScoreImage(Reading.WeightB);
				scoreImage.Image = image;
			}
		}

        /// <summary>
        /// Maps a score to one of thirteen bitmaps by one-decimal bands. Example: 8.47 rounds to
        /// 8.5 and falls in the 8.0–8.5 band. Any rounded score above 10.0 or below 5.1, including
        /// negatives, falls to the final bitmap.
        /// </summary>
        internal static Image GetScoreImage(double score)
        {
            score = Math.Round(score, 1);

            if (score >= 9.8 && score <= 10.0)
            {
                return Resources.LoadBitmap049();
            }
            else if (score >= 9.3 && score <= 9.7)
            {
                return Resources.LoadBitmap050();
            }
            else if (score >= 9.0 && score <= 9.2)
            {
                return Resources.LoadBitmap048();
            }
            else if (score >= 8.6 && score <= 8.9)
            {
                return Resources.LoadBitmap052();
            }
            else if (score >= 8.0 && score <= 8.5)
            {
                return Resources.LoadBitmap053();
            }
            else if (score >= 7.6 && score <= 7.9)
            {
                return Resources.LoadBitmap051();
            }
            else if (score >= 7.2 && score <= 7.5)
            {
                return Resources.LoadBitmap055();
            }
            else if (score >= 6.6 && score <= 7.1)
            {
                return Resources.LoadBitmap056();
            }
            else if (score >= 6.3 && score <= 6.5)
            {
                return Resources.LoadBitmap054();
            }
            else if (score >= 6.0 && score <= 6.2)
            {
                return Resources.LoadBitmap058();
            }
            else if (score >= 5.5 && score <= 5.9)
            {
                return Resources.LoadBitmap059();
            }
            else if (score >= 5.1 && score <= 5.4)
            {
                return Resources.LoadBitmap057();
            }
            else
            {
                return Resources.LoadBitmap060();
            }
        }

        /// <summary>
        /// With chooseScale true, picks scaleMaximum from the value and both marks; with false,
        /// keeps the current scale and only resizes the range panel to match. Then places the bar
        /// fill, both mark labels and ticks, and the value marker or label.
        /// </summary>
        private void UpdateScale(bool chooseScale)
        {
            // Both marks switch together between the baseline pair and the threshold pair
            // according to UseAlternateSeries.
            double firstMark = ((Reading.UseAlternateSeries == true) ? Reading.SecondaryBaseline : Reading.SecondaryThreshold);
            double secondMark = ((Reading.UseAlternateSeries == true) ? Reading.PrimaryBaseline : Reading.PrimaryThreshold);

            if (chooseScale == true)
            {
                // Everything at or below 10 uses a scale of 10, except when the selected baseline
                // lies in 7..10, where the scale is raised to 20. Example: value 6, marks 4 and 8,
                // baseline 8 gives a scale of 20.
                if (Reading.WeightA <= 10 && firstMark <= 10 && secondMark <= 10)
                {
                    rangePanel.Width = 445;
                    scaleMaximum = ((Reading.SelectBaseline() >= 7 && Reading.SelectBaseline() <= 10) ? 20 : 10);
                    zoomInButton.Show();
                    zoomOutButton.Show();
                }
                else if (Reading.WeightA <= 20 && firstMark <= 20 && secondMark <= 20)
                {
                    rangePanel.Width = 445;
                    scaleMaximum = ((Reading.SelectBaseline() >= 17 && Reading.SelectBaseline() <= 20) ? 30 : 20);
                    zoomInButton.Show();
                    zoomOutButton.Show();
                }
                else
                {
                    // Values above 20 go on the scale of 100. Only zoom out stays offered here,
                    // and the range panel is 15 px wider.
                    rangePanel.Width = 460;
                    scaleMaximum = 100;
                    zoomInButton.Hide();
                    zoomOutButton.Show();
                }
            }
            else
            {
                // Keeps the range panel width tied to the scale: 460 for 100, 445 otherwise.
                rangePanel.Width = ((scaleMaximum == 100) ? 460 : 445);
            }

            // Bar fill is a percentage of the current scale, cut to an integer after scaling.
            // Example: WeightA 7.5 on a scale of 20 gives 7.5 * 100 / 20 = 37.
            scoreBar.Value = (int)((Reading.WeightA * 100) / scaleMaximum);

            // The 15 is the gap between the marker panel's left edge (103) and the bar's left edge
            // (118). Example: mark 5 on a scale of 20 with the 430 px bar gives 15 + 5 * 21.5 =
            // 122.5, and the label is then shifted left by half its width to centre it.
            double tickX = 15 + (firstMark * ((double)scoreBar.Width / (double)scaleMaximum));
            firstMarkerLabel.Text = firstMark.ToString();
            double labelX = tickX - (firstMarkerLabel.Width / 2);
            tickX = tickX - (firstTickLabel.Width / 2);
            firstMarkerLabel.Location = new Point((int)labelX, firstMarkerLabel.Location.Y);
            firstTickLabel.Location = new Point((int)tickX, firstTickLabel.Location.Y);

            tickX = 15 + (secondMark * ((double)scoreBar.Width / (double)scaleMaximum));
            secondMarkerLabel.Text = secondMark.ToString();
            labelX = tickX - (secondMarkerLabel.Width / 2);
            tickX = tickX - (secondTickLabel.Width / 2);
            secondMarkerLabel.Location = new Point((int)labelX, secondMarkerLabel.Location.Y);
            secondTickLabel.Location = new Point((int)tickX, secondTickLabel.Location.Y);

            if (Reading.UseNormalization == true)
            {
                // valueMarker is a child of scoreBar, so its x is bar-relative and needs no 15 px
                // offset; it is centred on the value.
                valueMarker.Location = new Point((int)(Reading.WeightA * ((double)scoreBar.Width / (double)scaleMaximum) - (valueMarker.Width / 2)), valueMarker.Location.Y);

                valueMarkerLabel.Text = Math.Round(Reading.WeightA, 2).ToString();
                valueToolTip.SetToolTip(valueMarkerLabel, valueMarkerLabel.Text);
                valueToolTip.ToolTipTitle = Reading.ModelName + StringTable.StringTable.Get(88420);
                valueToolTip.ToolTipIcon = ToolTipIcon.Warning;
                // The overflow marker lives in mainPanel, so the bar's own x is added to reach the
                // same spot; it is hidden when that spot lies past the bar's right edge.
                overflowMarker.Location = new Point(scoreBar.Location.X + valueMarker.Left, overflowMarker.Location.Y);
                overflowMarkerLabel.Text = valueMarkerLabel.Text;
                if (overflowMarker.Location.X > (scoreBar.Left + scoreBar.Width))
                {
                    overflowMarker.Hide();
                }
                else
                {
                    overflowMarker.SendToBack();
                    valueMarker.Show();
                    overflowMarker.Show();
                }
            }
            else
            {
                valueLabel.Text = Math.Round(Reading.WeightA, 2).ToString();
                // Without normalization the value is shown as text centred on its bar position
                // instead of the marker.
                valueLabel.Location = new Point((int)(Reading.WeightA * ((double)scoreBar.Width / (double)scaleMaximum)) - (valueLabel.Width / 2), valueLabel.Location.Y);
                valueLabel.Show();
            }

            // When the second mark label's left edge lies inside the first label's horizontal span
            // and the two overlap vertically (within 3 px), it is lifted one pixel at a time until
            // they clear.
            while (secondMarkerLabel.Left >= firstMarkerLabel.Left && secondMarkerLabel.Left <= firstMarkerLabel.Right && secondMarkerLabel.Bottom >= (firstMarkerLabel.Top + 3))
            {
                secondMarkerLabel.Location = new Point(secondMarkerLabel.Location.X, secondMarkerLabel.Location.Y - 1);
            }

            // When the second label ends up right of the marker panel, the scale grows by 10 and
            // the layout is redone once; the recursive call passes false, so it cannot recurse
            // again.
            if (chooseScale == true && secondMarkerLabel.Left > markerPanel.Width)
            {
                scaleMaximum = scaleMaximum + 10;
                UpdateScale(false);
            }
        }

        private void OnValueMarkerClick(object sender, EventArgs args) { }

        /// <summary>
        /// Draws one range below the bar: vertical ticks at low and high from the panel top down to
        /// y, a horizontal line joining them, and a dot of radius 2.5 at the midpoint that is
        /// recorded for hover hit-testing.
        /// </summary>
        private void DrawRange(double low, double high, double value, Graphics graphics, int y, Color color)
        {
            Pen solidPen = Pens.Black;
            Pen dottedPen = new Pen(Color.Black);
            dottedPen.DashStyle = DashStyle.Dot;
            Brush brush = new SolidBrush(color);

            // Converts bar-relative x to range-panel x; with the layout in InitializeComponent
            // this is 118 − 103 = 15.
            int offset = scoreBar.Left - rangePanel.Left;
            float lowX = (float)(offset + (low * (double)((double)scoreBar.Width / (double)scaleMaximum)));
            float highX = (float)(offset + (high * (double)((double)scoreBar.Width / (double)scaleMaximum)));
            float centerX = (float)(lowX + ((highX - lowX) / 2));
            float radius = 2.5f;

            graphics.DrawLine(solidPen, lowX, 0, lowX, y);
            graphics.DrawLine(solidPen, highX, 0, highX, y);

            // A range that starts inside the scale but ends past it is drawn solid for two thirds
            // of the way from lowX to the panel's right edge, then dotted to highX.
            if (low < scaleMaximum && high > scaleMaximum)
            {
                graphics.DrawLine(solidPen, lowX, y, lowX + (2 * ((rangePanel.Width - lowX) / 3)), y);
                graphics.DrawLine(dottedPen, lowX + (2 * ((rangePanel.Width - lowX) / 3)), y, highX, y);
            }
            else
            {
                graphics.DrawLine(solidPen, lowX, y, highX, y);
            }

            graphics.FillEllipse(brush, centerX - radius, y - radius, radius * 2, radius * 2);

            Placement placement = new Placement(low, high, value, new Point((int)centerX, y), radius);
            // Repaints draw the same ranges again, so a placement is added only when the list does
            // not already contain an equal one.
            if (!placements.Contains(placement))
            {
                placements.Add(placement);
            }
        }

        private void OnMarkerPanelPaint(object sender, PaintEventArgs args)
        {
            Graphics graphics = args.Graphics;
            Pen pen = Pens.Black;

            // Connects each mark label to the bottom of the marker panel with a vertical line from
            // the label's horizontal centre, following the label after the overlap loop lifts it.
            graphics.DrawLine(pen, firstMarkerLabel.Location.X + (firstMarkerLabel.Width / 2), firstMarkerLabel.Bottom, firstMarkerLabel.Location.X + (firstMarkerLabel.Width / 2), markerPanel.Height);
            graphics.DrawLine(pen, secondMarkerLabel.Location.X + (secondMarkerLabel.Width / 2), secondMarkerLabel.Bottom, secondMarkerLabel.Location.X + (secondMarkerLabel.Width / 2), markerPanel.Height);
        }

        private void OnRangePanelPaint(object sender, PaintEventArgs args)
        {
            try
            {
                Graphics graphics = args.Graphics;
                // Three groups are drawn at y 15, 20 and 25 (green, blue, red); each group is
                // drawn only when its ranges and values lists have exactly the expected count (3,
                // 4, 4). Each range array holds low at index 0 and high at index 1.
                List<double[]> vectorRanges = ((Reading.UseAlternateSeries == true) ? Reading.PrimaryVectorSeries : Reading.SecondaryVectorSeries);
                List<double> rawValues = ((Reading.UseAlternateSeries == true) ? Reading.RawValues : Reading.AlternateRawValues);

                if (vectorRanges.Count == 3 && rawValues.Count == 3)
                {
                    for (int index = 0; index < 3; index++)
                    {
                        DrawRange(vectorRanges[index][0], vectorRanges[index][1], rawValues[index], graphics, 15, Color.Green);
                    }
                }

                List<double[]> lowerBands = ((Reading.UseAlternateSeries == true) ? Reading.PrimaryLowerBands : Reading.AlternateBands);
                List<double> lowerValues = ((Reading.UseAlternateSeries == true) ? Reading.AlternateSmoothedValues : Reading.AlternateNormalizedValues);

                if (lowerBands.Count == 4 && lowerValues.Count == 4)
                {
                    for (int index = 0; index < 4; index++)
                    {
                        DrawRange(lowerBands[index][0], lowerBands[index][1], lowerValues[index], graphics, 20, Color.Blue);
                    }
                }

                List<double[]> upperBands = ((Reading.UseAlternateSeries == true) ? Reading.PrimaryUpperBands : Reading.ReservedVectorSeries);
                List<double> upperValues = ((Reading.UseAlternateSeries == true) ? Reading.SmoothedValues : Reading.NormalizedValues);

                if (upperBands.Count == 4 && upperValues.Count == 4)
                {
                    for (int index = 0; index < 4; index++)
                    {
                        DrawRange(upperBands[index][0], upperBands[index][1], upperValues[index], graphics, 25, Color.Red);
                    }
                }
            }
            catch (Exception) { }
        }

        private void OnRangePanelMouseMove(object sender, MouseEventArgs args)
        {
            rangeToolTip.ReshowDelay = 1;
            rangeToolTip.AutomaticDelay = 1;
            rangeToolTip.AutoPopDelay = 10000;

            bool found = false;

            // Hit area is a square of half-size Weight around the placement's Origin; the first
            // match in list order wins.
            foreach (Placement placement in placements)
            {
                if ((args.X >= placement.Origin.X - placement.Weight) && ((args.X <= placement.Origin.X + placement.Weight) && (args.Y >= (placement.Origin.Y - placement.Weight) && args.Y <= (placement.Origin.Y + placement.Weight))))
                {
                    // Showing the tooltip only on a change of dot keeps it from being shown again
                    // on every pixel of movement over the same dot.
                    if (hoveredPlacement == null || hoveredPlacement != placement)
                    {
                        rangeToolTip.ToolTipTitle = StringTable.StringTable.Get(88434) + placement.Scale.ToString() + StringTable.StringTable.Get(88452) + placement.Rotation.ToString();
                        rangeToolTip.Show(StringTable.StringTable.Get(88462) + placement.Opacity.ToString() + StringTable.StringTable.Get(88484), rangePanel);
                    }

                    found = true;
                    hoveredPlacement = placement;
                    break;
                }
            }

            // Leaving every dot clears the hover state and all tooltips, so re-entering the same
            // dot shows it again.
            if (found == false)
            {
                hoveredPlacement = null;
                rangeToolTip.RemoveAll();
            }
        }

        /// <summary>
        /// Steps scaleMaximum by 10 and keeps it within 10..100, showing or hiding each button at
        /// the limits. Example: zoom in at 20 gives 10 and hides zoom-in; zoom out at 90 gives 100
        /// and hides zoom-out. With initializing true it only shows the opposite button and changes
        /// nothing else.
        /// </summary>
        private void Zoom(bool zoomIn, bool initializing)
        {
            int step = 10;
            bool changeScale = true;

            if (zoomIn == true && scaleMaximum - step <= 10 && initializing == false)
            {
                scaleMaximum = 10;
                zoomOutButton.Show();
                zoomInButton.Hide();

                changeScale = false;
            }
            else if (zoomIn == true)
            {
                zoomOutButton.Show();
            }
            else if (zoomIn == false && scaleMaximum + step >= 100 && initializing == false)
            {
                scaleMaximum = 100;
                zoomInButton.Show();
                zoomOutButton.Hide();

                changeScale = false;
            }
            else if (zoomIn == false)
            {
                zoomInButton.Show();
            }

            if (changeScale == true && initializing == false)
            {
                scaleMaximum = scaleMaximum + ((zoomIn == false) ? step : -step);
            }

            if (initializing == false)
            {
                UpdateScale(false);
                // Dots cached at the old scale would sit at the wrong x, so the list is emptied
                // before the repaint refills it.
                placements = new List<Placement>();
                rangePanel.Refresh();
            }
        }

        private void OnZoomInClick(object sender, EventArgs args)
        {
            Zoom(true, false);
        }

        private void OnZoomOutClick(object sender, EventArgs args)
        {
            Zoom(false, false);
        }

        /// <summary>
        /// The hand cursor is set on this control while the pointer is over either zoom button.
        /// </summary>
        private void OnButtonMouseEnter(object sender, EventArgs args)
        {
            Cursor = Cursors.Hand;
        }

        private void OnButtonMouseLeave(object sender, EventArgs args)
        {
            Cursor = Cursors.Default;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;

		/// <summary>
		/// Its 430 px width is the pixel span that scaleMaximum maps onto; valueLabel and
		/// valueMarker are its children.
		/// </summary>
		private ProgressBarX scoreBar;

		private Label titleLabel;

		private Splitter bottomSplitter;

		private Panel markerPanel;

		private Label firstTickLabel;

		private Label firstMarkerLabel;

		private Label secondTickLabel;

		private Label secondMarkerLabel;

		private PictureBox normalizedIcon;

		private PictureBox smoothedIcon;

		private PanelEx mainPanel;

		private Label exitLabel;

		private PictureBox valueMarker;

		private Label valueMarkerLabel;

		private Label valueLabel;

		private Label playLabel;

		private PictureBox scoreImage;

		private Label weightLabel;

		private System.Windows.Forms.ToolTip valueToolTip;

		/// <summary>
		/// Its paint handler draws the coloured ranges; its width is set to 445 or 460 by
		/// UpdateScale.
		/// </summary>
		private Panel rangePanel;

		private System.Windows.Forms.ToolTip rangeToolTip;

		/// <summary>
		/// Lives in mainPanel rather than the bar, so it can sit at the value's position in panel
		/// coordinates.
		/// </summary>
		private PictureBox overflowMarker;

		private Label overflowMarkerLabel;

		private PictureBox zoomOutButton;

		private PictureBox zoomInButton;

		/// <summary>
		/// Builds the layout that the position arithmetic relies on: scoreBar at x 118 and the
		/// marker and range panels at x 103 give the 15 px offset used in UpdateScale and
		/// DrawRange.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScoreGaugeControl));
			this.scoreBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.valueLabel = new System.Windows.Forms.Label();
			this.valueMarker = new System.Windows.Forms.PictureBox();
			this.valueMarkerLabel = new System.Windows.Forms.Label();
			this.titleLabel = new System.Windows.Forms.Label();
			this.bottomSplitter = new System.Windows.Forms.Splitter();
			this.markerPanel = new System.Windows.Forms.Panel();
			this.secondTickLabel = new System.Windows.Forms.Label();
			this.secondMarkerLabel = new System.Windows.Forms.Label();
			this.firstTickLabel = new System.Windows.Forms.Label();
			this.firstMarkerLabel = new System.Windows.Forms.Label();
			this.mainPanel = new DevComponents.DotNetBar.PanelEx();
			this.zoomInButton = new System.Windows.Forms.PictureBox();
			this.zoomOutButton = new System.Windows.Forms.PictureBox();
			this.overflowMarker = new System.Windows.Forms.PictureBox();
			this.overflowMarkerLabel = new System.Windows.Forms.Label();
			this.exitLabel = new System.Windows.Forms.Label();
			this.weightLabel = new System.Windows.Forms.Label();
			this.scoreImage = new System.Windows.Forms.PictureBox();
			this.playLabel = new System.Windows.Forms.Label();
			this.smoothedIcon = new System.Windows.Forms.PictureBox();
			this.normalizedIcon = new System.Windows.Forms.PictureBox();
			this.rangePanel = new System.Windows.Forms.Panel();
			this.valueToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.rangeToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.scoreBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.valueMarker)).BeginInit();
			this.valueMarker.SuspendLayout();
			this.markerPanel.SuspendLayout();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zoomInButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomOutButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.overflowMarker)).BeginInit();
			this.overflowMarker.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scoreImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smoothedIcon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.normalizedIcon)).BeginInit();
			this.SuspendLayout();
			// 
			// scoreBar
			// 
			this.scoreBar.BackColor = System.Drawing.Color.Gray;
			this.scoreBar.BackgroundStyle.Class = "";
			this.scoreBar.ChunkColor = System.Drawing.Color.FromArgb(222, 39, 39);
			this.scoreBar.ChunkColor2 = System.Drawing.Color.Red;
			this.scoreBar.Controls.Add(this.valueLabel);
			this.scoreBar.Controls.Add(this.valueMarker);
			this.scoreBar.Location = new System.Drawing.Point(118, 42);
			this.scoreBar.Name = "m2EyEqhtHO7IcqeAJnm";
			this.scoreBar.Padding = new System.Windows.Forms.Padding(100, 100, 1000, 0);
			this.scoreBar.Size = new System.Drawing.Size(430, 23);
			this.scoreBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
			this.scoreBar.TabIndex = 12;
			this.scoreBar.Text = "progressBarX1";
			this.scoreBar.Value = 50;
			// 
			// valueLabel
			// 
			this.valueLabel.AutoSize = true;
			this.valueLabel.BackColor = System.Drawing.Color.Transparent;
			this.valueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.valueLabel.Location = new System.Drawing.Point(0, 5);
			this.valueLabel.Name = "EzmrgJs2fITIDuukWva";
			this.valueLabel.Size = new System.Drawing.Size(21, 13);
			this.valueLabel.TabIndex = 50;
			this.valueLabel.Text = "All";
			this.valueLabel.Visible = false;
			// 
			// valueMarker
			// 
			this.valueMarker.BackColor = System.Drawing.Color.Transparent;
			this.valueMarker.Controls.Add(this.valueMarkerLabel);
			this.valueMarker.Image = ElbeNex.Properties.Resources.LoadBitmap116();
			this.valueMarker.InitialImage = ((System.Drawing.Image)(resources.GetObject("wTF7K7QQO.InitialImage")));
			this.valueMarker.Location = new System.Drawing.Point(34, 0);
			this.valueMarker.Name = "KhFxtrfqrL3MvPAprPl";
			this.valueMarker.Size = new System.Drawing.Size(28, 23);
			this.valueMarker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.valueMarker.TabIndex = 49;
			this.valueMarker.TabStop = false;
			this.valueMarker.Visible = false;
			this.valueMarker.Click += new System.EventHandler(this.OnValueMarkerClick);
			// 
			// valueMarkerLabel
			// 
			this.valueMarkerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.valueMarkerLabel.Location = new System.Drawing.Point(0, 8);
			this.valueMarkerLabel.Name = "HQJLt4fmamC3oem7Vt2";
			this.valueMarkerLabel.Size = new System.Drawing.Size(27, 15);
			this.valueMarkerLabel.TabIndex = 50;
			this.valueMarkerLabel.Text = "label1";
			this.valueMarkerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.valueToolTip.SetToolTip(this.valueMarkerLabel, "");
			// 
			// titleLabel
			// 
			this.titleLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel.Location = new System.Drawing.Point(6, 20);
			this.titleLabel.Name = "g2fM6LfZDXdnZob4RrC";
			this.titleLabel.Size = new System.Drawing.Size(91, 67);
			this.titleLabel.TabIndex = 13;
			this.titleLabel.Text = "Flop Isolators";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bottomSplitter
			// 
			this.bottomSplitter.BackColor = System.Drawing.Color.Green;
			this.bottomSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomSplitter.Location = new System.Drawing.Point(0, 103);
			this.bottomSplitter.Name = "papCFuvlU92pfbRHO2h";
			this.bottomSplitter.Size = new System.Drawing.Size(865, 1);
			this.bottomSplitter.TabIndex = 40;
			this.bottomSplitter.TabStop = false;
			this.bottomSplitter.Visible = false;
			// 
			// markerPanel
			// 
			this.markerPanel.BackColor = System.Drawing.Color.Transparent;
			this.markerPanel.Controls.Add(this.secondTickLabel);
			this.markerPanel.Controls.Add(this.secondMarkerLabel);
			this.markerPanel.Controls.Add(this.firstTickLabel);
			this.markerPanel.Controls.Add(this.firstMarkerLabel);
			this.markerPanel.Location = new System.Drawing.Point(103, 5);
			this.markerPanel.Name = "KbwklrjZEqB2f1o7Css";
			this.markerPanel.Size = new System.Drawing.Size(460, 38);
			this.markerPanel.TabIndex = 41;
			this.markerPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnMarkerPanelPaint);
			// 
			// secondTickLabel
			// 
			this.secondTickLabel.AutoSize = true;
			this.secondTickLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.secondTickLabel.Location = new System.Drawing.Point(193, 25);
			this.secondTickLabel.Name = "oqNjMy2piMfBvwDaJAr";
			this.secondTickLabel.Size = new System.Drawing.Size(9, 13);
			this.secondTickLabel.TabIndex = 3;
			this.secondTickLabel.Text = "-";
			this.secondTickLabel.Visible = false;
			// 
			// secondMarkerLabel
			// 
			this.secondMarkerLabel.AutoSize = true;
			this.secondMarkerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.secondMarkerLabel.Location = new System.Drawing.Point(191, 12);
			this.secondMarkerLabel.Name = "RBNqsAfBXvkgIquAIXJ";
			this.secondMarkerLabel.Size = new System.Drawing.Size(13, 13);
			this.secondMarkerLabel.TabIndex = 2;
			this.secondMarkerLabel.Text = "-";
			// 
			// firstTickLabel
			// 
			this.firstTickLabel.AutoSize = true;
			this.firstTickLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.firstTickLabel.Location = new System.Drawing.Point(15, 25);
			this.firstTickLabel.Name = "jglOx0KKt6Pn72WtCeE";
			this.firstTickLabel.Size = new System.Drawing.Size(9, 13);
			this.firstTickLabel.TabIndex = 1;
			this.firstTickLabel.Text = "-";
			this.firstTickLabel.Visible = false;
			// 
			// firstMarkerLabel
			// 
			this.firstMarkerLabel.AutoSize = true;
			this.firstMarkerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.firstMarkerLabel.Location = new System.Drawing.Point(13, 12);
			this.firstMarkerLabel.Name = "TIHxTDx6F6upILyjERg";
			this.firstMarkerLabel.Size = new System.Drawing.Size(13, 13);
			this.firstMarkerLabel.TabIndex = 0;
			this.firstMarkerLabel.Text = "-";
			// 
			// mainPanel
			// 
			this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.mainPanel.Controls.Add(this.zoomInButton);
			this.mainPanel.Controls.Add(this.zoomOutButton);
			this.mainPanel.Controls.Add(this.overflowMarker);
			this.mainPanel.Controls.Add(this.exitLabel);
			this.mainPanel.Controls.Add(this.weightLabel);
			this.mainPanel.Controls.Add(this.scoreImage);
			this.mainPanel.Controls.Add(this.playLabel);
			this.mainPanel.Controls.Add(this.titleLabel);
			this.mainPanel.Controls.Add(this.smoothedIcon);
			this.mainPanel.Controls.Add(this.scoreBar);
			this.mainPanel.Controls.Add(this.normalizedIcon);
			this.mainPanel.Controls.Add(this.markerPanel);
			this.mainPanel.Controls.Add(this.rangePanel);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "DvXhHOh48o98U17CTpx";
			this.mainPanel.Size = new System.Drawing.Size(865, 103);
			this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
			this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.LightGray;
			this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.mainPanel.Style.GradientAngle = 90;
			this.mainPanel.TabIndex = 45;
			this.mainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnMainPanelPaint);
			// 
			// zoomInButton
			// 
			this.zoomInButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomInButton.Image = ElbeNex.Properties.Resources.LoadBitmap117();
			this.zoomInButton.InitialImage = ((System.Drawing.Image)(resources.GetObject("oVmqLAq4LSUcFfWEbcRq.InitialImage")));
			this.zoomInButton.Location = new System.Drawing.Point(23, 86);
			this.zoomInButton.Name = "XMrjKuvpA3rKXw1Nue7";
			this.zoomInButton.Size = new System.Drawing.Size(14, 15);
			this.zoomInButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.zoomInButton.TabIndex = 56;
			this.zoomInButton.TabStop = false;
			this.zoomInButton.Visible = false;
			this.zoomInButton.MouseLeave += new System.EventHandler(this.OnButtonMouseLeave);
			this.zoomInButton.Click += new System.EventHandler(this.OnZoomInClick);
			this.zoomInButton.MouseEnter += new System.EventHandler(this.OnButtonMouseEnter);
			// 
			// zoomOutButton
			// 
			this.zoomOutButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomOutButton.Image = ElbeNex.Properties.Resources.LoadBitmap118();
			this.zoomOutButton.InitialImage = ((System.Drawing.Image)(resources.GetObject("ct.InitialImage")));
			this.zoomOutButton.Location = new System.Drawing.Point(4, 86);
			this.zoomOutButton.Name = "pOldjKvqJ3oN3duUCil";
			this.zoomOutButton.Size = new System.Drawing.Size(14, 15);
			this.zoomOutButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.zoomOutButton.TabIndex = 55;
			this.zoomOutButton.TabStop = false;
			this.zoomOutButton.Visible = false;
			this.zoomOutButton.MouseLeave += new System.EventHandler(this.OnButtonMouseLeave);
			this.zoomOutButton.Click += new System.EventHandler(this.OnZoomOutClick);
			this.zoomOutButton.MouseEnter += new System.EventHandler(this.OnButtonMouseEnter);
			// 
			// overflowMarker
			// 
			this.overflowMarker.BackColor = System.Drawing.Color.Transparent;
			this.overflowMarker.Controls.Add(this.overflowMarkerLabel);
			this.overflowMarker.Image = ElbeNex.Properties.Resources.LoadBitmap116();
			this.overflowMarker.InitialImage = ((System.Drawing.Image)(resources.GetObject("GWYSrsiGg.InitialImage")));
			this.overflowMarker.Location = new System.Drawing.Point(569, 42);
			this.overflowMarker.Name = "HPnYj8vDuc9XU9XgXm0";
			this.overflowMarker.Size = new System.Drawing.Size(28, 23);
			this.overflowMarker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.overflowMarker.TabIndex = 54;
			this.overflowMarker.TabStop = false;
			this.overflowMarker.Visible = false;
			// 
			// overflowMarkerLabel
			// 
			this.overflowMarkerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.overflowMarkerLabel.Location = new System.Drawing.Point(0, 8);
			this.overflowMarkerLabel.Name = "gAa8IDvIyITRmgIs9iM";
			this.overflowMarkerLabel.Size = new System.Drawing.Size(27, 15);
			this.overflowMarkerLabel.TabIndex = 50;
			this.overflowMarkerLabel.Text = "label1";
			this.overflowMarkerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.valueToolTip.SetToolTip(this.overflowMarkerLabel, "");
			// 
			// exitLabel
			// 
			this.exitLabel.AutoSize = true;
			this.exitLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.exitLabel.Location = new System.Drawing.Point(55, 84);
			this.exitLabel.Name = "iSHYcs3O3kJyLIFqL6r";
			this.exitLabel.Size = new System.Drawing.Size(28, 13);
			this.exitLabel.TabIndex = 45;
			this.exitLabel.Text = "Exit";
			this.exitLabel.Visible = false;
			// 
			// weightLabel
			// 
			this.weightLabel.BackColor = System.Drawing.Color.Transparent;
			this.weightLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.weightLabel.Location = new System.Drawing.Point(733, 45);
			this.weightLabel.Name = "GwPe5hVR07mBZlopPmG";
			this.weightLabel.Size = new System.Drawing.Size(41, 13);
			this.weightLabel.TabIndex = 52;
			this.weightLabel.Text = "-";
			this.weightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// scoreImage
			// 
			this.scoreImage.BackColor = System.Drawing.Color.Transparent;
			this.scoreImage.Image = ElbeNex.Properties.Resources.LoadBitmap060();
			this.scoreImage.InitialImage = ((System.Drawing.Image)(resources.GetObject("VyJYyodAj.InitialImage")));
			this.scoreImage.Location = new System.Drawing.Point(618, 24);
			this.scoreImage.Name = "hjWNWLVND4JZTOExkiC";
			this.scoreImage.Size = new System.Drawing.Size(60, 50);
			this.scoreImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.scoreImage.TabIndex = 51;
			this.scoreImage.TabStop = false;
			// 
			// playLabel
			// 
			this.playLabel.AutoSize = true;
			this.playLabel.BackColor = System.Drawing.Color.LimeGreen;
			this.playLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.playLabel.Location = new System.Drawing.Point(826, 46);
			this.playLabel.Name = "oooo0vVbbSEenQo51M6";
			this.playLabel.Size = new System.Drawing.Size(25, 13);
			this.playLabel.TabIndex = 50;
			this.playLabel.Text = "Play";
			this.playLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.playLabel.Visible = false;
			// 
			// smoothedIcon
			// 
			this.smoothedIcon.BackColor = System.Drawing.Color.Transparent;
			this.smoothedIcon.Image = ElbeNex.Properties.Resources.LoadBitmap091();
			this.smoothedIcon.InitialImage = ((System.Drawing.Image)(resources.GetObject("cq.InitialImage")));
			this.smoothedIcon.Location = new System.Drawing.Point(832, 45);
			this.smoothedIcon.Name = "jLKC4gVcrxrSExc3CbV";
			this.smoothedIcon.Size = new System.Drawing.Size(11, 13);
			this.smoothedIcon.TabIndex = 44;
			this.smoothedIcon.TabStop = false;
			this.smoothedIcon.Visible = false;
			// 
			// normalizedIcon
			// 
			this.normalizedIcon.BackColor = System.Drawing.Color.Transparent;
			this.normalizedIcon.Image = ElbeNex.Properties.Resources.LoadBitmap037();
			this.normalizedIcon.InitialImage = ((System.Drawing.Image)(resources.GetObject("h7Og4ahYl.InitialImage")));
			this.normalizedIcon.Location = new System.Drawing.Point(830, 42);
			this.normalizedIcon.Name = "wyzYrlV88uFQhC4iD1C";
			this.normalizedIcon.Size = new System.Drawing.Size(16, 19);
			this.normalizedIcon.TabIndex = 43;
			this.normalizedIcon.TabStop = false;
			this.normalizedIcon.Visible = false;
			// 
			// rangePanel
			// 
			this.rangePanel.BackColor = System.Drawing.Color.Transparent;
			this.rangePanel.Location = new System.Drawing.Point(103, 65);
			this.rangePanel.Name = "IV5hxHvK0Qpk3IFCetf";
			this.rangePanel.Size = new System.Drawing.Size(445, 32);
			this.rangePanel.TabIndex = 53;
			this.rangePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.OnRangePanelPaint);
			this.rangePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnRangePanelMouseMove);
			// 
			// valueToolTip
			// 
			this.valueToolTip.ToolTipTitle = "Top Opponents";
			// 
			// rangeToolTip
			// 
			this.rangeToolTip.AutomaticDelay = 0;
			// 
			// ScoreGaugeControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(254)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.bottomSplitter);
			this.Name = "HMMvIDZAyXy7ASb7o5c";
			this.Size = new System.Drawing.Size(865, 104);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnControlPaint);
			this.scoreBar.ResumeLayout(false);
			this.scoreBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.valueMarker)).EndInit();
			this.valueMarker.ResumeLayout(false);
			this.markerPanel.ResumeLayout(false);
			this.markerPanel.PerformLayout();
			this.mainPanel.ResumeLayout(false);
			this.mainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.zoomInButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomOutButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.overflowMarker)).EndInit();
			this.overflowMarker.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scoreImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smoothedIcon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.normalizedIcon)).EndInit();
			this.ResumeLayout(false);

		}
    }

}
