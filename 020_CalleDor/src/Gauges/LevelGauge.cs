/*
 * A Windows Forms control that shows one reading as a horizontal bar, with value and average
 * markers above it, coloured band ranges below it, a score, a status icon and a rating image. The
 * caller sets Reading (and IsOffline if needed) and then calls RefreshDisplay. RefreshDisplay
 * either covers the bar with an offline or locked message, or lays out the markers through
 * UpdatePositions. The field maxRange is shared state: UpdatePositions sets it when auto-scaling,
 * ChangeRange steps it by 10 from the shrink and expand buttons, and every x position in
 * UpdatePositions and DrawRange is scaled by progressBar.Width / maxRange. Painting the range
 * panel rebuilds the markers list, and mouse moves over that panel hit-test the list to show band
 * tooltips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CalleDor._5.Properties;

namespace Gauges
{
	internal class LevelGauge : UserControl
	{
		#region MEMEBERS

		/// <summary>
		/// RefreshDisplay reads this without a null check, so it must be set before that call. The
		/// parameterless constructor leaves it unset.
		/// </summary>
		public Measurements.ChartQuery Reading;
		/// <summary>
		/// When true, RefreshDisplay takes the same path as a locked reading but shows the offline
		/// text instead.
		/// </summary>
		public bool IsOffline;

		/// <summary>
		/// UpdateBackColor alternates between normalColor and baseColor. baseColor is the same
		/// value InitializeComponent assigns to BackColor.
		/// </summary>
		Color normalColor = Color.FromArgb(241, 241, 241); //normal color
		Color hoverColor = Color.FromArgb(222, 222, 222);
		Color baseColor = Color.FromArgb(253, 254, 255);

		/// <summary>
		/// While this is set, UpdateBackColor returns early, so a highlighted gauge keeps its look.
		/// </summary>
		bool isHighlighted = false;

		// X max value - range
		int maxRange = 100;

		// Ranges list
		List<Gauges.DataMarker> markers = new List<Gauges.DataMarker>();

		bool isMouseOver = false;
		/// <summary>
		/// Holds the marker whose tooltip is already showing, so RangePanel_MouseMove does not
		/// re-show the same tooltip on every move. It is reset to null when the pointer is over no
		/// marker.
		/// </summary>
		Gauges.DataMarker currentMarker = null;

		#endregion

		#region POSTCOMPONET CTOR & OVERRIDES

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LevelGauge()
		{
			InitializeComponent();
			// Double buffering reduces flicker from the custom Paint handlers and from the
			// frequent label moves.
			this.DoubleBuffered = true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LevelGauge(Measurements.ChartQuery reading)
		{
			InitializeComponent();
			this.DoubleBuffered = true;

			// Only this constructor forwards child mouse events, so a gauge built with the
			// parameterless constructor raises no click or enter events from its children.
			InitOtherStuff();
			Reading = reading;
		}

		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitOtherStuff()
		{
			//
			// Mouse Map for self
			//
			mainPanel.MouseClick += Child_MouseClick;
			// mainPanel is docked to fill the control, so without forwarding the gauge's own mouse
			// events would rarely fire. Only mainPanel forwards MouseLeave.
			mainPanel.MouseEnter += Child_MouseEnter;
			mainPanel.MouseLeave += Child_MouseLeave;
			
			//
			// Mouse Map for self children
			//

			foreach (Control child in mainPanel.Controls)
			{
				// This loop covers only the direct children of mainPanel, and each child forwards
				// click and enter but not leave.
				child.MouseClick += Child_MouseClick;
				child.MouseEnter += Child_MouseEnter;
			}
			
			//
			// Mouse Map for self 2nd position indicator
			//
			overlayLabel.MouseClick += Child_MouseClick;
			// overlayLabel sits inside progressBar rather than mainPanel, so the loop above does
			// not reach it and it is wired here.
			overlayLabel.MouseEnter += Child_MouseEnter;
		}

		#region MOUSE MAP SELF / CHILDREN
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Child_MouseLeave(object sender, EventArgs e)
		{
			// Re-raises the event on the gauge itself, so subscribers to the gauge see events that
			// start in any wired child.
			this.OnMouseLeave(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Child_MouseClick(object sender, MouseEventArgs e)
		{
			this.OnMouseClick(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Child_MouseEnter(object sender, EventArgs e)
		{
			this.OnMouseEnter(e);
		}
		#endregion /MOUSE MAP SELF / CHILDREN

		// when we paint on self...
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LevelGauge_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Pen p = new Pen(Brushes.Black, 1);
			// border lines for self
			g.DrawLine(p, 0, 0, 0, this.Height);
			g.DrawLine(p, this.Width, 0, this.Width, this.Height);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ApplyHighlight()
		{
			isHighlighted = true;
			// ClearHighlight restores the WhiteSmoke/LightGray gradient that InitializeComponent
			// first sets on mainPanel.
			mainPanel.Style.BackColor1.Color = Color.DarkGray;
			mainPanel.Style.BackColor2.Color = Color.DimGray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearHighlight()
		{
			isHighlighted = false;
			mainPanel.Style.BackColor1.Color = Color.WhiteSmoke;
			mainPanel.Style.BackColor2.Color = Color.LightGray;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void UpdateBackColor(bool alternate)
		{
			if (isHighlighted)
				return;
			// true gives the light grey normalColor and false gives the near-white baseColor.
			this.BackColor = alternate ? normalColor : baseColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void MainPanel_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Pen p = new Pen(Brushes.Black, 1);
			// border lines for self
			g.DrawLine(p, 0, 0, 0, this.Height);
			g.DrawLine(p, this.Width, 0, this.Width, this.Height);
		}

		// Set Data on self from the reading we own
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RefreshDisplay()
		{
			// If the key contains one table text, the label shows the key up to the first
			// occurrence of a second table text. Otherwise the whole key is shown.
			if (Reading.Key.Contains(StringTable.StringTable.G5uvKZJvJ(143574)))
			{
				nameLabel.Text = Reading.Key.Substring(0, Reading.Key.IndexOf(StringTable.StringTable.G5uvKZJvJ(143584)));
			}
			else
				nameLabel.Text = Reading.Key;
			
			// This branch empties the bar, stretches the overlay over it with centred dark red
			// text, and hides the markers, ranges, scale buttons, score and rating image.
			if (IsOffline || Reading.IsLocked)
			{
				progressBar.Value = 0;
				// AutoSize is turned off so the next two lines can set the size to cover the whole
				// bar.
				overlayLabel.AutoSize = false;
				overlayLabel.Location = new Point(0, 0);
				overlayLabel.Size = progressBar.Size;

				overlayLabel.TextAlign = ContentAlignment.MiddleCenter;
				overlayLabel.Text = IsOffline ? StringTable.StringTable.G5uvKZJvJ(143604) : StringTable.StringTable.G5uvKZJvJ(143594);
				overlayLabel.ForeColor = Color.DarkRed;
				overlayLabel.Show();

				valuePanel.Hide();
				rangePanel.Hide();
				expandButton.Hide();
				shrinkButton.Hide();
				timesValueLabel.Hide();
				levelPicture.Hide();
			}
			else
			{
				// UpdatePositions(true) picks maxRange first. With initial true, neither
				// ChangeRange call changes maxRange or re-lays out; they only show shrinkButton
				// and then expandButton. That leaves both visible even when UpdatePositions hid
				// shrinkButton for the scale of 100.
				UpdatePositions(true);

				ChangeRange(false, true);
				ChangeRange(true, true);

				// Only one status indicator is shown: the leak icon takes priority, then the
				// warning flag, then the status label.
				if (Reading.IsLeak)
				{
					activeIcon.Show();
				}
				else
				{
					if (Reading.IsWarning)
					{
						flagIcon.Show();
					}
					else
					{
						statusLabel.Show();
					}
				}

				// A score of -1 means no score; the label then turns red and shows table text
				// instead of a number.
				if (Reading.Score != -1)
				{
					timesValueLabel.Text = Reading.Score.ToString();
				}
				else
				{
					timesValueLabel.ForeColor = Color.Red;
					timesValueLabel.Text = StringTable.StringTable.G5uvKZJvJ(143650);
				}

				// user skill icon
				var v = GetStatusImage(Reading.Rating);
				levelPicture.Image = v;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Image GetStatusImage(double score)
		{
			// Rounding to one decimal lets each band end at x.x and the next begin a tenth higher
			// with no gap. For example, 9.74 rounds to 9.7 and falls in the 9.3 to 9.7 band.
			score = Math.Round(score, 1);

			if (score >= 9.8 && score <= 10)
			{
				return Resources.BitmapResource071();
			}
			else if (score >= 9.3 && score <= 9.7)
			{
				return Resources.BitmapResource072();
			}
			else if (score >= 9d && score <= 9.2)
			{
				return Resources.BitmapResource070();
			}
			else if (score >= 8.6 && score <= 8.9)
			{
				return Resources.SdNbEHOsup();
			}
			else if (score >= 8d && score <= 8.5)
			{
				return Resources.BitmapResource075();
			}
			else if (score >= 7.6 && score <= 7.9)
			{
				return Resources.BitmapResource073();
			}
			else if (score >= 7.2 && score <= 7.5)
			{
				return Resources.BitmapResource077();
			}
			else if (score >= 6.6 && score <= 7.1)
			{
				return Resources.BitmapResource078();
			}
			else if (score >= 6.3 && score <= 6.5)
			{
				return Resources.BitmapResource076();
			}
			else if (score >= 6.0 && score <= 6.2)
			{
				return Resources.BitmapResource080();
			}
			else if (score >= 5.5 && score <= 5.9)
			{
				return Resources.BitmapResource081();
			}
			else if (score >= 5.1 && score <= 5.4)
			{
				return Resources.BitmapResource079();
			}
			else
			{
				// Scores above 10 or below 5.1 after rounding, and NaN, reach this image.
				return Resources.BitmapResource082();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdatePositions(bool autoScale)
		{
			// IsPrimary picks which of the two value sets drives the whole display. The range
			// panel uses the same flag, so both stay in step.
			double value = Reading.IsPrimary ? Reading.OptimalLow : Reading.AltOptimalLow;
			double average = Reading.IsPrimary ? Reading.OptimalHigh : Reading.AltOptimalHigh;

			if (autoScale)
			{
				// Picks a scale of 10, 20 or 100 from the position, value and average. When
				// OptimalHigh falls in the top part of the smaller scale, one step larger is used
				// instead, for example 8 on a scale of 10 becomes 20.
				if (Reading.Value <= 10 && value <= 10 && average <= 10)
				{
					rangePanel.Width = 445;
					maxRange = (Reading.OptimalHigh >= 7 && Reading.OptimalHigh <= 10) ? 20 : 10;
					shrinkButton.Show();
					expandButton.Show();
				}
				else if (Reading.Value <= 20 && value <= 20 && average <= 20)
				{
					rangePanel.Width = 445;
					maxRange = (Reading.OptimalHigh >= 17 && Reading.OptimalHigh <= 20) ? 30 : 20;
					shrinkButton.Show();
					expandButton.Show();
				}
				else
				{
					// The wider panel and a hidden shrink button go with the scale of 100.
					rangePanel.Width = 460;
					maxRange = 100;
					shrinkButton.Hide();
					expandButton.Show();
				}
			}
			else
			{
				// Without auto-scaling, maxRange stays as the caller set it and only the panel
				// width follows it.
				rangePanel.Width = maxRange == 100 ? 460 : 445;
			}

			// The bar shows the position value as a percent of the scale: position 15 with
			// maxRange 20 gives (15*100)/20 = 75. The cast applies after scaling, so 7.9 on a scale
			// of 10 gives 79.
			progressBar.Value = (int)((Reading.Value * 100) / maxRange);

			// The 15 is progressBar.Left (118) minus valuePanel.Left (103), which turns bar x into
			// valuePanel x. For value 5, maxRange 10 and a bar width of 430, this gives 15 + 215 =
			// 230; each label is then centred there by subtracting half its width.
			double num1 = 15 + (value * (progressBar.Width / (double)maxRange));
			valueLabel.Text = value.ToString();
			double number1_hold = num1 - (valueLabel.Width / 2);
			num1 = num1 - valueMarkLabel.Width / 2;
			valueLabel.Location = new Point((int)number1_hold, valueLabel.Location.Y);
			valueMarkLabel.Location = new Point((int)num1, valueMarkLabel.Location.Y);
			double num2 = 15 + (average * (progressBar.Width / (double)maxRange));
			averageLabel.Text = average.ToString();
			double number2_hold = num2 - (averageLabel.Width / 2);
			num2 = num2 - (averageMarkLabel.Width / 2);
			averageLabel.Location = new Point((int)number2_hold, averageLabel.Location.Y);
			averageMarkLabel.Location = new Point((int)num2, averageMarkLabel.Location.Y);

			if (Reading.IsLeak)
			{
				positionMarker.Location = new Point((int)(Reading.Value * (progressBar.Width / (double)maxRange) - positionMarker.Width / 2), positionMarker.Location.Y);
				positionLabel.Text = Math.Round(Reading.Value, 2).ToString();
				positionToolTip.SetToolTip(positionLabel, positionLabel.Text);
				positionToolTip.ToolTipTitle = Reading.Key + StringTable.StringTable.G5uvKZJvJ(143666);
				positionToolTip.ToolTipIcon = ToolTipIcon.Warning;

				outerMarker.Location = new Point(progressBar.Location.X + positionMarker.Left, outerMarker.Location.Y);
				outerLabel.Text = positionLabel.Text;

				// outerMarker and positionMarker are shown only while the outer marker's x is no
				// further right than the bar's right edge; otherwise outerMarker is hidden.
				if (outerMarker.Location.X <= progressBar.Left + progressBar.Width)
				{
					outerMarker.SendToBack();
					positionMarker.Show();
					outerMarker.Show();
				}
				else
					outerMarker.Hide();
			}
			else
			{
				// Without a leak, the rounded value is drawn as overlay text centred on its bar
				// position.
				overlayLabel.Text = Math.Round(Reading.Value, 2).ToString();
				overlayLabel.Location = new Point((int)(Reading.Value * (progressBar.Width / (double)maxRange)) - (overlayLabel.Width / 2), overlayLabel.Location.Y);
				overlayLabel.Show();
			}

			// X position labels overlap..
			if (averageLabel.Left >= valueLabel.Left && averageLabel.Left <= valueLabel.Right)
			{
				// This lifts the average label one pixel at a time until its bottom sits at
				// valueLabel.Top + 2, so the two labels overlap by at most 2 pixels.
				while (averageLabel.Bottom >= valueLabel.Top + 3)
				{
					// move up one pixel
					averageLabel.Location = new Point(averageLabel.Location.X, averageLabel.Location.Y - 1);
				}
			}

			// X position labels outside...
			// expand scale
			if (autoScale && averageLabel.Left > valuePanel.Width)
			{
				// The recursive call passes false, so the scale grows by at most 10 per
				// auto-scaled refresh; for example, 20 becomes 30.
				maxRange += 10;
				UpdatePositions(false);
			}
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void PositionMarker_Click(object sender, EventArgs e)
		{
			
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void DrawRange(double start, double end, double percent, Graphics g, int y, Color color)
		{
			// colors and brushes
			Pen solidPen = Pens.Black;
			// The dotted pen draws the part of a band that runs past the right end of the scale.
			Pen dotPen = new Pen(Color.Black);
			dotPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			Brush brush = new SolidBrush(color);

			// This offset turns bar coordinates into rangePanel coordinates: 118 − 103 = 15.
			int offset = progressBar.Left - rangePanel.Left;

			// For a band from 2 to 6 with maxRange 10 and width 430: startX = 15 + 86 = 101, endX
			// = 15 + 258 = 273, and middleX = 187.
			float startX = (float)(offset + start * ((double)progressBar.Width / (double)maxRange));
			float endX = (float)(offset + end * ((double)progressBar.Width / (double)maxRange));
			float middleX = (float)(startX + (endX - startX) / 2f);
			float radius = 2.5f;

			// vertical lines
			g.DrawLine(solidPen, startX, 0, startX, y);
			g.DrawLine(solidPen, endX, 0, endX, y);

			// When a band crosses the scale's end, the line is solid for two thirds of the way
			// from startX to the panel's right edge and dotted from there to endX.
			if (start < maxRange && end > maxRange)
			{
				g.DrawLine(solidPen, startX, y, startX + 2f * ((rangePanel.Width - startX) / 3f), y);
				g.DrawLine(dotPen, startX + 2f * ((rangePanel.Width - startX) / 3f), y, endX, y);
			}
			else
			{
				g.DrawLine(solidPen, startX, y, endX, y);
			}

			g.FillEllipse(brush, middleX - (radius), y - (radius), radius * 2f, radius * 2f);

			// for mouse-over displaying values
			var marker = new Gauges.DataMarker(start, end, percent, new Point((int)middleX, y), radius);
			// Contains compares with DataMarker's Equals, so repeated paints add a marker only
			// when no existing entry matches.
			if (!markers.Contains(marker))
			{
				markers.Add(marker);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ValuePanel_Paint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Pen p = Pens.Black;

			// Each tick is drawn from the horizontal centre of its label, down from the label's
			// bottom to the bottom of the panel.
			g.DrawLine(p, valueLabel.Location.X + valueLabel.Width / 2, valueLabel.Bottom, valueLabel.Location.X + (valueLabel.Width / 2), valuePanel.Height);
			g.DrawLine(p, averageLabel.Location.X + averageLabel.Width / 2, averageLabel.Bottom, averageLabel.Location.X + averageLabel.Width / 2, valuePanel.Height);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RangePanel_Paint(object sender, PaintEventArgs eventArgs)
		{
			try
			{
				Graphics g = eventArgs.Graphics;

				// Each band set is a list of [start, end] pairs with a matching score list. It is
				// drawn only when both lists have the exact count expected (3, 4, 4), at y 15, 20
				// and 25 in green, blue and red.
				var firstRanges = Reading.IsPrimary ? Reading.LowBands : Reading.AltLowBands;
				var firstPercents = Reading.IsPrimary ? Reading.LowBandScores : Reading.AltLowBandScores;
				if (firstRanges.Count == 3 && firstPercents.Count == 3)
				{
					for (int i = 0; i < 3; i++)
						DrawRange(firstRanges[i][0], firstRanges[i][1], firstPercents[i], g, 15, Color.Green);
				}

				var secondRanges = Reading.IsPrimary ? Reading.MidBands : Reading.AltMidBands;
				var secondPercents = Reading.IsPrimary ? Reading.MidBandScores : Reading.AltMidBandScores;
				if (secondRanges.Count == 4 && secondPercents.Count == 4)
				{
					for (int j = 0; j < 4; j++)
						DrawRange(secondRanges[j][0], secondRanges[j][1], secondPercents[j], g, 20, Color.Blue);
				}

				var thirdRanges = Reading.IsPrimary ? Reading.HighBands : Reading.AltHighBands;
				var thirdPercents = Reading.IsPrimary ? Reading.HighBandScores : Reading.AltHighBandScores;
				if (thirdRanges.Count == 4 && thirdPercents.Count == 4)
				{
					for (int k = 0; k < 4; k++)
						DrawRange(thirdRanges[k][0], thirdRanges[k][1], thirdPercents[k], g, 25, Color.Red);
				}
			}
			catch (Exception) { }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void RangePanel_MouseMove(object sender, MouseEventArgs e)
		{
			// The delays are set again on every move, so the band tooltip appears almost at once
			// and stays up for up to 10 seconds.
			rangeToolTip.ReshowDelay = 1;
			rangeToolTip.AutomaticDelay = 1;
			rangeToolTip.AutoPopDelay = 10000;

			bool willShowTooltip = false;

			//
			// Find which record we're in
			//
			foreach (Gauges.DataMarker marker in markers)
			{
				// if value is between value-range & value+range
				if (e.X >= marker.Origin.X - marker.Opacity && e.X <= marker.Origin.X + marker.Opacity && e.Y >= marker.Origin.Y - marker.Opacity && e.Y <= marker.Origin.Y + marker.Opacity)
				{
					// if currentMarker == marker <=> this record & tooltip is the same
					// and making it redundant to show the tooltip again
					if ((currentMarker == null) || (currentMarker != marker))
					{
						rangeToolTip.ToolTipTitle = StringTable.StringTable.G5uvKZJvJ(143680) + marker.Scale + StringTable.StringTable.G5uvKZJvJ(143698) + marker.Offset;
						rangeToolTip.Show(StringTable.StringTable.G5uvKZJvJ(143708) + marker.Angle + StringTable.StringTable.G5uvKZJvJ(143730), rangePanel);
					}

					// SHOW
					willShowTooltip = true;
					// break means the first marker in list order wins where hit boxes overlap.
					// Each hit box is a square of half-width marker.Opacity around marker.Origin.
					currentMarker = marker;
					break;
				}
			}

			// When the pointer is over no marker, the tooltip is removed so it does not linger.
			if (!willShowTooltip)
			{
				currentMarker = null;
				rangeToolTip.RemoveAll();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ChangeRange(bool shrink, bool initial)
		{
			// Each button press steps maxRange by 10, clamped to a range of 10 to 100.
			int num = 10;

			bool rangeUpdated = true;

			// User Extends Range To MIN
			if (shrink && maxRange - num <= 10 && !initial)
			{
				maxRange = 10;
				expandButton.Show();
				shrinkButton.Hide();
				rangeUpdated = false;
			}
			// User shrink Range
			else if (shrink)
			{
				expandButton.Show();
			}
			// User Extends Range To MAX
			else if (!shrink && maxRange + num >= 100 && !initial)
			{
				// From 90, an expand gives 90 + 10 = 100, which is at least 100, so the scale
				// snaps to 100 and expandButton hides.
				maxRange = 100;
				shrinkButton.Show();
				expandButton.Hide();
				rangeUpdated = false;
			}
			// User Extends Range
			else if (!shrink)
			{
				shrinkButton.Show();
			}

			// rangeUpdated is false after a clamp, which stops the step being applied again on top
			// of the clamped value.
			if (rangeUpdated && !initial)
				maxRange = maxRange + ((shrink) ? -num : num);

			if (!initial)
			{
				UpdatePositions(false);

				// clear all records 4 tooltip mouse-map
				markers = new List<Gauges.DataMarker>();
				rangePanel.Refresh();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ShrinkButton_Click(object sender, EventArgs e)
		{
			ChangeRange(true, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExpandButton_Click(object sender, EventArgs e)
		{
			ChangeRange(false, false);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_MouseEnter(object sender, EventArgs e)
		{
			// The hand cursor marks the two picture boxes as clickable.
			this.Cursor = Cursors.Hand;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Button_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// components owns the two tooltips, so disposing it releases them.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Positions and sizes set here are fixed pixels that the code above relies on. In
		/// particular, progressBar at x 118 and valuePanel and rangePanel at x 103 produce the
		/// 15-pixel offset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(LevelGauge));
			progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			overlayLabel = new Label();
			positionMarker = new PictureBox();
			positionLabel = new Label();
			nameLabel = new Label();
			splitter = new Splitter();
			valuePanel = new Panel();
			averageMarkLabel = new Label();
			averageLabel = new Label();
			valueMarkLabel = new Label();
			valueLabel = new Label();
			mainPanel = new DevComponents.DotNetBar.PanelEx();
			shrinkButton = new PictureBox();
			expandButton = new PictureBox();
			outerMarker = new PictureBox();
			outerLabel = new Label();
			timesLabel = new Label();
			timesValueLabel = new Label();
			levelPicture = new PictureBox();
			statusLabel = new Label();
			flagIcon = new PictureBox();
			activeIcon = new PictureBox();
			rangePanel = new Panel();
			positionToolTip = new ToolTip(components);
			rangeToolTip = new ToolTip(components);
			progressBar.SuspendLayout();
			((ISupportInitialize)positionMarker).BeginInit();
			positionMarker.SuspendLayout();
			valuePanel.SuspendLayout();
			mainPanel.SuspendLayout();
			((ISupportInitialize)shrinkButton).BeginInit();
			((ISupportInitialize)expandButton).BeginInit();
			((ISupportInitialize)outerMarker).BeginInit();
			outerMarker.SuspendLayout();
			((ISupportInitialize)levelPicture).BeginInit();
			((ISupportInitialize)flagIcon).BeginInit();
			((ISupportInitialize)activeIcon).BeginInit();
			SuspendLayout();
			// 
			// progressBar
			// 
			progressBar.BackColor = Color.Gray;
			progressBar.BackgroundStyle.Class = "";
			progressBar.ChunkColor = Color.FromArgb(222, 39, 39);
			progressBar.ChunkColor2 = Color.Red;
			progressBar.Controls.Add(overlayLabel);
			progressBar.Controls.Add(positionMarker);
			progressBar.Location = new Point(118, 42);
			progressBar.Name = StringTable.StringTable.G5uvKZJvJ(143760);
			progressBar.Padding = new Padding(100, 100, 1000, 0);
			progressBar.Size = new Size(430, 23);
			progressBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
			progressBar.TabIndex = 12;
			progressBar.Text = StringTable.StringTable.G5uvKZJvJ(143778);
			progressBar.Value = 50;
			// 
			// overlayLabel
			// 
			overlayLabel.AutoSize = true;
			overlayLabel.BackColor = Color.Transparent;
			overlayLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(143808), 7.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			overlayLabel.Location = new Point(0, 5);
			overlayLabel.Name = StringTable.StringTable.G5uvKZJvJ(143852);
			overlayLabel.Size = new Size(21, 13);
			overlayLabel.TabIndex = 50;
			overlayLabel.Text = StringTable.StringTable.G5uvKZJvJ(143870);
			overlayLabel.Visible = false;
			// 
			// positionMarker
			// 
			positionMarker.BackColor = Color.Transparent;
			positionMarker.Controls.Add(positionLabel);
			positionMarker.Image = Resources.BitmapResource151();
			positionMarker.InitialImage = ((Image)(resources.GetObject(StringTable.StringTable.G5uvKZJvJ(143878))));
			positionMarker.Location = new Point(34, 0);
			positionMarker.Name = StringTable.StringTable.G5uvKZJvJ(143920);
			positionMarker.Size = new Size(28, 23);
			positionMarker.SizeMode = PictureBoxSizeMode.StretchImage;
			positionMarker.TabIndex = 49;
			positionMarker.TabStop = false;
			positionMarker.Visible = false;
			positionMarker.Click += new EventHandler(PositionMarker_Click);
			// 
			// positionLabel
			// 
			positionLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(143936), 6.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			positionLabel.Location = new Point(0, 8);
			positionLabel.Name = StringTable.StringTable.G5uvKZJvJ(143980);
			positionLabel.Size = new Size(27, 15);
			positionLabel.TabIndex = 50;
			positionLabel.Text = StringTable.StringTable.G5uvKZJvJ(144006);
			positionLabel.TextAlign = ContentAlignment.MiddleCenter;
			positionToolTip.SetToolTip(positionLabel, StringTable.StringTable.G5uvKZJvJ(144014));
			// 
			// nameLabel
			// 
			nameLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144022), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			nameLabel.Location = new Point(6, 20);
			nameLabel.Name = StringTable.StringTable.G5uvKZJvJ(144066);
			nameLabel.Size = new Size(91, 67);
			nameLabel.TabIndex = 13;
			nameLabel.Text = StringTable.StringTable.G5uvKZJvJ(144090);
			nameLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// splitter
			// 
			splitter.BackColor = Color.Green;
			splitter.Dock = DockStyle.Bottom;
			splitter.Location = new Point(0, 103);
			splitter.Name = StringTable.StringTable.G5uvKZJvJ(144104);
			splitter.Size = new Size(865, 1);
			splitter.TabIndex = 40;
			splitter.TabStop = false;
			splitter.Visible = false;
			// 
			// valuePanel
			// 
			valuePanel.BackColor = Color.Transparent;
			valuePanel.Controls.Add(averageMarkLabel);
			valuePanel.Controls.Add(averageLabel);
			valuePanel.Controls.Add(valueMarkLabel);
			valuePanel.Controls.Add(valueLabel);
			valuePanel.Location = new Point(103, 5);
			valuePanel.Name = StringTable.StringTable.G5uvKZJvJ(144126);
			valuePanel.Size = new Size(460, 38);
			valuePanel.TabIndex = 41;
			valuePanel.Paint += new PaintEventHandler(ValuePanel_Paint);
			// 
			// averageMarkLabel
			// 
			averageMarkLabel.AutoSize = true;
			averageMarkLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144154), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			averageMarkLabel.Location = new Point(193, 25);
			averageMarkLabel.Name = StringTable.StringTable.G5uvKZJvJ(144198);
			averageMarkLabel.Size = new Size(9, 13);
			averageMarkLabel.TabIndex = 3;
			averageMarkLabel.Text = StringTable.StringTable.G5uvKZJvJ(144238);
			averageMarkLabel.Visible = false;
			// 
			// averageLabel
			// 
			averageLabel.AutoSize = true;
			averageLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144244), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			averageLabel.Location = new Point(191, 12);
			averageLabel.Name = StringTable.StringTable.G5uvKZJvJ(144288);
			averageLabel.Size = new Size(13, 13);
			averageLabel.TabIndex = 2;
			averageLabel.Text = StringTable.StringTable.G5uvKZJvJ(144326);
			// 
			// valueMarkLabel
			// 
			valueMarkLabel.AutoSize = true;
			valueMarkLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144332), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			valueMarkLabel.Location = new Point(15, 25);
			valueMarkLabel.Name = StringTable.StringTable.G5uvKZJvJ(144376);
			valueMarkLabel.Size = new Size(9, 13);
			valueMarkLabel.TabIndex = 1;
			valueMarkLabel.Text = StringTable.StringTable.G5uvKZJvJ(144416);
			valueMarkLabel.Visible = false;
			// 
			// valueLabel
			// 
			valueLabel.AutoSize = true;
			valueLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144422), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			valueLabel.Location = new Point(13, 12);
			valueLabel.Name = StringTable.StringTable.G5uvKZJvJ(144466);
			valueLabel.Size = new Size(13, 13);
			valueLabel.TabIndex = 0;
			valueLabel.Text = StringTable.StringTable.G5uvKZJvJ(144504);
			// 
			// mainPanel
			// 
			mainPanel.CanvasColor = Color.Transparent;
			mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
			mainPanel.Controls.Add(shrinkButton);
			mainPanel.Controls.Add(expandButton);
			mainPanel.Controls.Add(outerMarker);
			mainPanel.Controls.Add(timesLabel);
			mainPanel.Controls.Add(timesValueLabel);
			mainPanel.Controls.Add(levelPicture);
			mainPanel.Controls.Add(statusLabel);
			mainPanel.Controls.Add(nameLabel);
			mainPanel.Controls.Add(flagIcon);
			mainPanel.Controls.Add(progressBar);
			mainPanel.Controls.Add(activeIcon);
			mainPanel.Controls.Add(valuePanel);
			mainPanel.Controls.Add(rangePanel);
			mainPanel.Dock = DockStyle.Fill;
			mainPanel.Location = new Point(0, 0);
			mainPanel.Name = StringTable.StringTable.G5uvKZJvJ(144510);
			mainPanel.Size = new Size(865, 103);
			mainPanel.Style.Alignment = StringAlignment.Center;
			mainPanel.Style.BackColor1.Color = Color.WhiteSmoke;
			mainPanel.Style.BackColor2.Color = Color.LightGray;
			mainPanel.Style.BorderColor.Color = Color.Black;
			mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			mainPanel.Style.GradientAngle = 90;
			mainPanel.TabIndex = 45;
			mainPanel.Paint += new PaintEventHandler(MainPanel_Paint);
			// 
			// shrinkButton
			// 
			shrinkButton.BackColor = Color.Transparent;
			shrinkButton.Image = Resources.BitmapResource152();
			shrinkButton.InitialImage = ((Image)(resources.GetObject(StringTable.StringTable.G5uvKZJvJ(144530))));
			shrinkButton.Location = new Point(23, 86);
			shrinkButton.Name = StringTable.StringTable.G5uvKZJvJ(144576);
			shrinkButton.Size = new Size(14, 15);
			shrinkButton.SizeMode = PictureBoxSizeMode.AutoSize;
			shrinkButton.TabIndex = 56;
			shrinkButton.TabStop = false;
			shrinkButton.Visible = false;
			shrinkButton.Click += ShrinkButton_Click;
			shrinkButton.MouseEnter += Button_MouseEnter;
			shrinkButton.MouseLeave += Button_MouseLeave;
			// 
			// expandButton
			// 
			expandButton.BackColor = Color.Transparent;
			expandButton.Image = Resources.BitmapResource153();
			expandButton.InitialImage = ((Image)(resources.GetObject(StringTable.StringTable.G5uvKZJvJ(144596))));
			expandButton.Location = new Point(4, 86);
			expandButton.Name = StringTable.StringTable.G5uvKZJvJ(144644);
			expandButton.Size = new Size(14, 15);
			expandButton.SizeMode = PictureBoxSizeMode.AutoSize;
			expandButton.TabIndex = 55;
			expandButton.TabStop = false;
			expandButton.Visible = false;
			expandButton.Click += ExpandButton_Click;
			expandButton.MouseEnter += Button_MouseEnter;
			expandButton.MouseLeave += Button_MouseLeave;
			// 
			// outerMarker
			// 
			outerMarker.BackColor = Color.Transparent;
			outerMarker.Controls.Add(outerLabel);
			outerMarker.Image = Resources.BitmapResource151();
			outerMarker.InitialImage = ((Image)(resources.GetObject(StringTable.StringTable.G5uvKZJvJ(144666))));
			outerMarker.Location = new Point(569, 42);
			outerMarker.Name = StringTable.StringTable.G5uvKZJvJ(144710);
			outerMarker.Size = new Size(28, 23);
			outerMarker.SizeMode = PictureBoxSizeMode.StretchImage;
			outerMarker.TabIndex = 54;
			outerMarker.TabStop = false;
			outerMarker.Visible = false;
			// 
			// outerLabel
			// 
			outerLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144728), 6.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			outerLabel.Location = new Point(0, 8);
			outerLabel.Name = StringTable.StringTable.G5uvKZJvJ(144772);
			outerLabel.Size = new Size(27, 15);
			outerLabel.TabIndex = 50;
			outerLabel.Text = StringTable.StringTable.G5uvKZJvJ(144800);
			outerLabel.TextAlign = ContentAlignment.MiddleCenter;
			positionToolTip.SetToolTip(outerLabel, StringTable.StringTable.G5uvKZJvJ(144808));
			// 
			// timesLabel
			// 
			timesLabel.AutoSize = true;
			timesLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144816), 7.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			timesLabel.Location = new Point(55, 84);
			timesLabel.Name = StringTable.StringTable.G5uvKZJvJ(144860);
			timesLabel.Size = new Size(28, 13);
			timesLabel.TabIndex = 45;
			timesLabel.Text = StringTable.StringTable.G5uvKZJvJ(144904);
			timesLabel.Visible = false;
			// 
			// timesValueLabel
			// 
			timesValueLabel.BackColor = Color.Transparent;
			timesValueLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(144916), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			timesValueLabel.Location = new Point(733, 45);
			timesValueLabel.Name = StringTable.StringTable.G5uvKZJvJ(144960);
			timesValueLabel.Size = new Size(41, 13);
			timesValueLabel.TabIndex = 52;
			timesValueLabel.Text = StringTable.StringTable.G5uvKZJvJ(144984);
			timesValueLabel.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// levelPicture
			// 
			levelPicture.BackColor = Color.Transparent;
			levelPicture.Image = Resources.BitmapResource082();
			levelPicture.InitialImage = ((Image)(resources.GetObject(StringTable.StringTable.G5uvKZJvJ(144992))));
			levelPicture.Location = new Point(618, 24);
			levelPicture.Name = StringTable.StringTable.G5uvKZJvJ(145036);
			levelPicture.Size = new Size(60, 50);
			levelPicture.SizeMode = PictureBoxSizeMode.StretchImage;
			levelPicture.TabIndex = 51;
			levelPicture.TabStop = false;
			// 
			// statusLabel
			// 
			statusLabel.AutoSize = true;
			statusLabel.BackColor = Color.LimeGreen;
			statusLabel.Font = new Font(StringTable.StringTable.G5uvKZJvJ(145054), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			statusLabel.Location = new Point(826, 46);
			statusLabel.Name = StringTable.StringTable.G5uvKZJvJ(145098);
			statusLabel.Size = new Size(25, 13);
			statusLabel.TabIndex = 50;
			statusLabel.Text = StringTable.StringTable.G5uvKZJvJ(145118);
			statusLabel.TextAlign = ContentAlignment.MiddleCenter;
			statusLabel.Visible = false;
			// 
			// flagIcon
			// 
			flagIcon.BackColor = Color.Transparent;
			flagIcon.Image = Resources.BitmapResource128();
			flagIcon.InitialImage = ((Image)(resources.GetObject(StringTable.StringTable.G5uvKZJvJ(145126))));
			flagIcon.Location = new Point(832, 45);
			flagIcon.Name = StringTable.StringTable.G5uvKZJvJ(145180);
			flagIcon.Size = new Size(11, 13);
			flagIcon.TabIndex = 44;
			flagIcon.TabStop = false;
			flagIcon.Visible = false;
			// 
			// activeIcon
			// 
			activeIcon.BackColor = Color.Transparent;
			activeIcon.Image = Resources.BitmapResource054();
			activeIcon.InitialImage = ((Image)(resources.GetObject(StringTable.StringTable.G5uvKZJvJ(145208))));
			activeIcon.Location = new Point(830, 42);
			activeIcon.Name = StringTable.StringTable.G5uvKZJvJ(145252);
			activeIcon.Size = new Size(16, 19);
			activeIcon.TabIndex = 43;
			activeIcon.TabStop = false;
			activeIcon.Visible = false;
			// 
			// rangePanel
			// 
			rangePanel.BackColor = Color.Transparent;
			rangePanel.Location = new Point(103, 65);
			rangePanel.Name = StringTable.StringTable.G5uvKZJvJ(145270);
			rangePanel.Size = new Size(445, 32);
			rangePanel.TabIndex = 53;
			rangePanel.Paint += new PaintEventHandler(RangePanel_Paint);
			rangePanel.MouseMove += new MouseEventHandler(RangePanel_MouseMove);
			// 
			// positionToolTip
			// 
			positionToolTip.ToolTipTitle = StringTable.StringTable.G5uvKZJvJ(145306);
			// 
			// rangeToolTip
			// 
			rangeToolTip.AutomaticDelay = 0;
			// 
			// LevelGauge
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(253, 254, 255);
			Controls.Add(mainPanel);
			Controls.Add(splitter);
			Name = StringTable.StringTable.G5uvKZJvJ(145330);
			Size = new Size(865, 104);
			Paint += new PaintEventHandler(LevelGauge_Paint);
			progressBar.ResumeLayout(false);
			progressBar.PerformLayout();
			((ISupportInitialize)positionMarker).EndInit();
			positionMarker.ResumeLayout(false);
			valuePanel.ResumeLayout(false);
			valuePanel.PerformLayout();
			mainPanel.ResumeLayout(false);
			mainPanel.PerformLayout();
			((ISupportInitialize)shrinkButton).EndInit();
			((ISupportInitialize)expandButton).EndInit();
			((ISupportInitialize)outerMarker).EndInit();
			outerMarker.ResumeLayout(false);
			((ISupportInitialize)levelPicture).EndInit();
			((ISupportInitialize)flagIcon).EndInit();
			((ISupportInitialize)activeIcon).EndInit();
			ResumeLayout(false);
		}

		/// <summary>
		/// The two tooltips are created with this container, so Dispose reaches them through it.
		/// </summary>
		private IContainer components;
		private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
		private Label nameLabel;
		private Splitter splitter;
		private Panel valuePanel;
		private Label valueMarkLabel;
		private Label valueLabel;
		private Label averageMarkLabel;
		private Label averageLabel;
		private PictureBox activeIcon;
		private PictureBox flagIcon;
		private DevComponents.DotNetBar.PanelEx mainPanel;
		private Label timesLabel;
		private PictureBox positionMarker;
		private Label positionLabel;
		private Label overlayLabel;
		private Label statusLabel;
		private PictureBox levelPicture;
		private Label timesValueLabel;
		private ToolTip positionToolTip;
		/// <summary>
		/// Its width switches between 445 and 460 depending on whether maxRange is 100.
		/// </summary>
		private Panel rangePanel;
		private ToolTip rangeToolTip;
		private PictureBox outerMarker;
		private Label outerLabel;
		private PictureBox expandButton;
		private PictureBox shrinkButton;
	}
}
