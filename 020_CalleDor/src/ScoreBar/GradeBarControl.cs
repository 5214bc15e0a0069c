/*
 * Draws one row of a score chart: a name, a horizontal bar showing a measured value against a
 * lower and upper bound, rows of sub-range markers under the bar, a leak indicator, a sample count
 * and a letter-grade image. Once Data is set, RefreshDisplay either shows an error message and
 * hides the chart, or calls LayoutScale to choose the scale and place the labels, then sets the
 * indicators and the grade. The scaleMax field is state shared by LayoutScale, Zoom, DrawRange and
 * the paint handlers, which all turn data units into pixels as value times bar width divided by
 * scaleMax. DrawRange fills the markers list while painting, and the mouse-move handler hit-tests
 * that list to show range tooltips.
 */
using System;

namespace ScoreBar
{
	using ScoreData = Measurements.ChartQuery;
	/// <summary>
	/// A user control that is laid out by the designer code and filled in from a ChartQuery.
	/// </summary>
	internal class GradeBarControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// This constructor neither hooks the child mouse events nor sets Data, so Data must be
		/// assigned before RefreshDisplay is called.
		/// </summary>
		public GradeBarControl() : base()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			this.DoubleBuffered = true;
		}
		
		public GradeBarControl(ScoreData data) : base()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
			this.DoubleBuffered = true;
			// Hooks the child events before Data is assigned, so mouse events work even before the
			// first RefreshDisplay.
			setEventHandlers();
			Data = data;

		}

		public ScoreData Data;
		/// <summary>
		/// When set, RefreshDisplay shows the error text instead of the chart; it takes precedence
		/// over Data.IsUnavailable in choosing the message.
		/// </summary>
		public bool HasError;
		/// <summary>
		/// Alternating row background used by SetBackground; normalColor matches the BackColor set
		/// in the designer code.
		/// </summary>
		System.Drawing.Color alternateColor = System.Drawing.Color.FromArgb(241, 241, 241);

		System.Drawing.Color normalColor = System.Drawing.Color.FromArgb(253,254,255);
		bool isAlertStyle = false;

		/// <summary>
		/// Re-raises clicks and mouse entry from mainPanel and its direct children as this
		/// control's own events, so a subscriber to the control sees them wherever the pointer is.
		/// valueLabel sits inside valueBar rather than directly in mainPanel, so the loop misses it
		/// and it is hooked separately; only mainPanel forwards MouseLeave.
		/// </summary>
		void setEventHandlers()
		{
			mainPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(ChildMouseClick);
			mainPanel.MouseEnter += new System.EventHandler(ChildMouseEnter);
			mainPanel.MouseLeave += new System.EventHandler(ChildMouseLeave);
			foreach (System.Windows.Forms.Control child in mainPanel.Controls)
			{
				child.MouseClick += new System.Windows.Forms.MouseEventHandler(ChildMouseClick);
				child.MouseEnter += new System.EventHandler(ChildMouseEnter);
			}
			valueLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(ChildMouseClick);
			valueLabel.MouseEnter += new System.EventHandler(ChildMouseEnter);
		}
		void ChildMouseLeave(object sender, System.EventArgs e)
		
		{
			this.OnMouseLeave(e);
		}

		
		void ChildMouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.OnMouseClick(e);
		}

		void ChildMouseEnter(object sender, System.EventArgs e)
		{
			this.OnMouseEnter(e);
		}

		/// <summary>
		/// Draws vertical lines at x = 0 and x = Width, using this control's size.
		/// </summary>
		void DrawSideBorders(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics graphics = e.Graphics;
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1.0f);

			graphics.DrawLine(pen, 0, 0, 0, Height);
			graphics.DrawLine(pen, Width, 0, Width, Height);

		}

		/// <summary>
		/// Sets isAlertStyle, so SetBackground leaves the background alone until SetNormalStyle is
		/// called.
		/// </summary>
		public void SetAlertStyle()
		{
			isAlertStyle = true;
			mainPanel.Style.BackColor1.Color = System.Drawing.Color.DarkGray;
			mainPanel.Style.BackColor2.Color = System.Drawing.Color.DimGray;
		}

        public void SetNormalStyle()
		{
			isAlertStyle = false;

			// These two colours match the gradient set in the designer code.
			mainPanel.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
			mainPanel.Style.BackColor2.Color = System.Drawing.Color.LightGray;

        }

		public void SetBackground(bool alternate)
		{
            if (isAlertStyle)
                return;
			BackColor = alternate ? alternateColor : normalColor;
		}

		private void MainPanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Uses this control's Width and Height rather than the panel's, drawing the same lines
			// as DrawSideBorders.
			System.Drawing.Graphics graphics = e.Graphics;
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1.0f);

			graphics.DrawLine(pen, 0, 0, 0, Height);
			graphics.DrawLine(pen, Width, 0, Width, Height);
		}

		/// <summary>
		/// Upper end of the bar in data units. The bar fill is Data.Value * 100 / scaleMax, so a
		/// value of 4.5 on a scale of 10 gives 45. It starts at 100 and is changed by LayoutScale
		/// and Zoom.
		/// </summary>
		int scaleMax = 100;
		public void RefreshDisplay()
		{
			// When the name contains the first resource string, the label shows only the part
			// before the first occurrence of the second one.
			if (Data.Name.Contains(Strings.StringResources.GetString(257904)))
				nameLabel.Text = Data.Name.Substring(0, Data.Name.IndexOf(Strings.StringResources.GetString(257914)));
			else
				nameLabel.Text = Data.Name;

            if (HasError || Data.IsUnavailable)
			{
				// Error path: valueLabel is a child of valueBar, so placing it at (0,0) with the
				// bar's size covers the whole bar with the centred message. The early return skips
				// LayoutScale, so scaleMax and the markers stay as they were.
				valueBar.Value = 0;
				valueLabel.AutoSize = false;
				valueLabel.Location = new System.Drawing.Point(0,0);
				valueLabel.Size = valueBar.Size;
				valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				valueLabel.Text = HasError ? Strings.StringResources.GetString(257934) : Strings.StringResources.GetString(257924);
				valueLabel.ForeColor = System.Drawing.Color.DarkRed;
				valueLabel.Show();

				rangePanel.Hide(); rangeGraphPanel.Hide(); zoomOutButton.Hide(); zoomInButton.Hide();
				countLabel.Hide(); gradePicture.Hide();
				return;
			}

			// Lets LayoutScale choose scaleMax from the value and bounds before anything is
			// placed.
			LayoutScale(true);

			// With scaleOnly set, Zoom leaves scaleMax alone and only shows buttons: the first
			// call shows zoom-in and the second shows zoom-out. Both end up visible even when
			// LayoutScale has just hidden zoom-in.
			Zoom(false, true);
			Zoom(true, true);

			if (Data.IsLeak)
				leakPicture.Show();
			else if (Data.IsMinorLeak)
				smallLeakPicture.Show();
			else
				okLabel.Show();

			// A SampleCount of -1 marks a missing count and shows the red resource text instead of
			// a number.
			if (Data.SampleCount != -1)
				countLabel.Text = Data.SampleCount.ToString();
			else
			{
				countLabel.ForeColor = System.Drawing.Color.Red;
				countLabel.Text = Strings.StringResources.GetString(257980);
			}

			System.Drawing.Image gradeImage = GetGradeImage(Data.Grade);
			gradePicture.Image = gradeImage;
		}

		/// <summary>
		/// Rounds to one decimal first, which makes the one-decimal bands meet: 9.74 becomes 9.7
		/// and gets A, while 9.25 becomes 9.2 under Math.Round's default round-half-to-even and
		/// gets A minus. Anything outside 5.1 to 10 after rounding, including NaN and 10.06 (which
		/// rounds to 10.1), falls through to F.
		/// </summary>
		internal static System.Drawing.Image GetGradeImage(double grade)
		{
			grade = System.Math.Round(grade, 1);
			if (grade >= 9.8 && grade <= 10)
				return CalleDor._5.Properties.Resources.grade_circled_a_plus_pt_res;
			else if (grade >= 9.3 && grade <= 9.7)
				return CalleDor._5.Properties.Resources.grade_circled_a_pt_res;
			else if (grade >= 9 && grade <= 9.2)
				return CalleDor._5.Properties.Resources.grade_circled_a_minus_pt_res;
			else if (grade >= 8.6 && grade <= 8.9)
				return CalleDor._5.Properties.Resources.grade_circled_b_plus_pt_res;
			else if (grade >= 8 && grade <= 8.5)
				return CalleDor._5.Properties.Resources.grade_circled_b_pt_res;
			else if (grade >= 7.6 && grade <= 7.9)
				return CalleDor._5.Properties.Resources.grade_circled_b_minus_pt_res;
			else if (grade >= 7.2 && grade <= 7.5)
				return CalleDor._5.Properties.Resources.grade_circled_c_plus_pt_res;
			else if (grade >= 6.6 && grade <= 7.1)
				return CalleDor._5.Properties.Resources.grade_circled_c_pt_res;
			else if (grade >= 6.3 && grade <= 6.5)
				return CalleDor._5.Properties.Resources.grade_circled_c_minus_pt_res;
			else if (grade >= 6 && grade <= 6.2)
				return CalleDor._5.Properties.Resources.grade_circled_d_plus_pt_res;
			else if (grade >= 5.5 && grade <= 5.9)
				return CalleDor._5.Properties.Resources.grade_circled_d_pt_res;
			else if (grade >= 5.1 && grade <= 5.4)
				return CalleDor._5.Properties.Resources.grade_circled_d_minus_pt_res;
			else
				return CalleDor._5.Properties.Resources.grade_circled_f_pt_res;
		}

		/// <summary>
		/// Places the bar fill, the bound labels and the value marker for the current scaleMax.
		/// With scaleResize set, it first picks scaleMax from the data.
		/// </summary>
		private void LayoutScale(bool scaleResize)
		{
			double lower = Data.UseAlternateRanges ? Data.AlternateLowerBound : Data.LowerBound;
			double upper = Data.UseAlternateRanges ? Data.AlternateUpperBound : Data.UpperBound;	
			
			if (scaleResize)
			{
				// When the value and both bounds fit in 10, the scale is 10, or 20 if
				// Data.GetMaxValue() lies from 7 to 10. The second branch does the same with 20
				// and 30. Larger data keeps the current scaleMax and widens the graph panel to
				// 460.
				if (Data.Value <= 10 && lower <= 10 && upper <= 10)
				{
					rangeGraphPanel.Width = 445;
					scaleMax = (Data.GetMaxValue() >= 7 && Data.GetMaxValue() <= 10) ? 20 : 10;

					zoomInButton.Show(); zoomOutButton.Show();
				}
				else if (Data.Value <= 20 && lower <= 20 && upper <= 20)
				{
					rangeGraphPanel.Width = 445;
					scaleMax = (Data.GetMaxValue() >= 17 && Data.GetMaxValue() <= 20) ? 30 : 20;
					zoomInButton.Show(); zoomOutButton.Show();
				}
				else
				{
					rangeGraphPanel.Width = 460;
					zoomInButton.Hide();
					zoomOutButton.Show();
				}
			}

			else
			{
				// Panel width follows the scale: 460 only at the full scale of 100, otherwise 445.
				rangeGraphPanel.Width = scaleMax == 100 ? 460 : 445;
			}

			valueBar.Value = (int)(Data.Value * 100 / scaleMax);
			// The 15 is valueBar's x (118) minus rangePanel's x (103), which lines the tick up
			// with the bar's origin. For example, lower 3 on a scale of 10 with the 430-pixel bar
			// gives 15 + 3 * 43 = 144, and the label is then centred on that by subtracting half
			// its width.
			double tickX = 15 + lower * ((double)valueBar.Width / (double)scaleMax);
			lowValueLabel.Text = lower.ToString();
			double labelX = tickX - lowValueLabel.Width / 2;
			tickX -= lowTickLabel.Width / 2;
			
			lowValueLabel.Location = new System.Drawing.Point((int)labelX, lowValueLabel.Location.Y);
			lowTickLabel.Location = new System.Drawing.Point((int)tickX, lowTickLabel.Location.Y);

			tickX = 15 + upper * ((double)valueBar.Width / (double)scaleMax);
			highValueLabel.Text = upper.ToString();
			labelX = tickX - highValueLabel.Width / 2; 
			tickX -= highTickLabel.Width / 2;

			highValueLabel.Location = new System.Drawing.Point((int)labelX, highValueLabel.Location.Y);
			highTickLabel.Location = new System.Drawing.Point((int)tickX, highTickLabel.Location.Y);
			
			if (Data.IsLeak)
			{
				// dropMarker is a child of valueBar, so its x is in bar coordinates with no 15
				// offset. A value of 5 on a scale of 10 gives 5 * 43 - 14 = 201.
				dropMarker.Location = new System.Drawing.Point((int)((Data.Value) * ((double)valueBar.Width / (double)scaleMax) - dropMarker.Width / 2), dropMarker.Location.Y);
				dropValueLabel.Text = System.Math.Round(Data.Value, 2).ToString();
				dropToolTip.SetToolTip(dropValueLabel, dropValueLabel.Text);
				dropToolTip.ToolTipTitle = Data.Name + Strings.StringResources.GetString(257996);
				dropToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;

				// Converts the marker position to mainPanel coordinates by adding the bar's x. The
				// copy is hidden when it starts past the bar's right edge (118 + 430 = 548), and
				// in that case dropMarker is not shown either.
				overflowDropMarker.Location = new System.Drawing.Point(valueBar.Location.X + dropMarker.Left, overflowDropMarker.Location.Y);
				overflowDropLabel.Text = dropValueLabel.Text;
				if (overflowDropMarker.Location.X > valueBar.Left + valueBar.Width)
					overflowDropMarker.Hide();
				else
				{

					
					overflowDropMarker.SendToBack();
					dropMarker.Show();
					overflowDropMarker.Show();
				}
			}
			else
			{
				valueLabel.Text = System.Math.Round(Data.Value, 2).ToString();				
				valueLabel.Location = new System.Drawing.Point((int)(Data.Value * ((double)valueBar.Width / (double)scaleMax)) - valueLabel.Width / 2, valueLabel.Location.Y);
				valueLabel.Show();
			}


			// If the high label starts inside the low label's horizontal extent, it is lifted one
			// pixel at a time until its bottom is above the low label's top + 3. With both labels
			// at y 12 and 13 high, it ends at y 1.
			if (highValueLabel.Left >= lowValueLabel.Left && highValueLabel.Left <= lowValueLabel.Right)
			{
				while (highValueLabel.Bottom >= (lowValueLabel.Top + 3))
				{
					highValueLabel.Location = new System.Drawing.Point(highValueLabel.Location.X, highValueLabel.Location.Y - 1);
				}
			}
			// If the high label still starts past the panel's right edge, the scale is widened
			// once by 10. Passing false prevents any further widening.
			if (scaleResize && highValueLabel.Left > rangePanel.Width)
			{
				scaleMax += 10;
				LayoutScale(false);
			}
		}

		void DropMarkerClick(object sender, System.EventArgs e)
		{
		}




		/// <summary>
		/// Draws one sub-range as two vertical lines from the top down to row y, a horizontal line
		/// between them and a dot at its midpoint. It also records the dot for hover tooltips.
		/// offset is 15 in the designer layout, for the same reason as in LayoutScale.
		/// </summary>
		void DrawRange(double lower, double upper, double value, System.Drawing.Graphics graphics, int y, System.Drawing.Color color)
		{
			float offset = valueBar.Left - rangeGraphPanel.Left;
			float startX = (float)(offset + lower * ((double)valueBar.Width / (double)scaleMax));
			float endX = (float)(offset + upper *((double)valueBar.Width / (double)scaleMax));
			float centerX = (float)(startX + (endX - startX) / (float)2.0);
			float radius = (float)2.5;
			System.Drawing.Pen solidPen = System.Drawing.Pens.Black;
			System.Drawing.Pen dottedPen = new System.Drawing.Pen(System.Drawing.Color.Black);
			dottedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

			System.Drawing.Brush brush = new System.Drawing.SolidBrush(color);
			graphics.DrawLine(solidPen, startX, 0, startX, y);
			graphics.DrawLine(solidPen, endX, 0, endX, y);
			// A range that crosses scaleMax is drawn solid for two thirds of the way from its
			// start to the panel's right edge, and dotted from there to endX.
			if (lower < scaleMax && upper > scaleMax)
			{
				graphics.DrawLine(solidPen, startX, y, startX + 2 * (rangeGraphPanel.Width - startX) / 3, y);
				graphics.DrawLine(dottedPen, startX + 2 * (rangeGraphPanel.Width - startX) / 3, y, endX, y);	
			}
			else
			{
				graphics.DrawLine(solidPen, startX, y, endX, y);
			}
			graphics.FillEllipse(brush, centerX - radius, y - radius, radius * 2, radius * 2);
			
		
			MarkerPoint marker = new MarkerPoint(lower, upper, value, new System.Drawing.Point((int)(centerX), y), radius);
			// Adds the marker unless the list already holds one that counts as equal under
			// MarkerPoint's equality, because every repaint calls DrawRange again.
			if (!markers.Contains(marker))
				markers.Add(marker);
		}
		void RangePanelPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			System.Drawing.Graphics graphics = e.Graphics;
			System.Drawing.Pen pen = System.Drawing.Pens.Black;
			// Connects the centre of each bound label, from its bottom down to the bottom of the
			// panel, so the line meets the bar.
			graphics.DrawLine(pen, lowValueLabel.Location.X + lowValueLabel.Width / 2, lowValueLabel.Bottom, lowValueLabel.Location.X + lowValueLabel.Width / 2, rangePanel.Height);
			graphics.DrawLine(pen, highValueLabel.Location.X + highValueLabel.Width / 2, highValueLabel.Bottom, highValueLabel.Location.X + highValueLabel.Width / 2, rangePanel.Height);

		}

		void RangeGraphPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

			try
			{
				System.Drawing.Graphics graphics = e.Graphics;

                // Each range entry holds the low bound at index 0 and the high bound at index 1,
                // paired by index with a value list of the same length.
                System.Collections.Generic.List<double[]> smallRanges = Data.UseAlternateRanges ? Data.AlternateSmallRanges : Data.SmallRanges;
                System.Collections.Generic.List<double> smallValues = Data.UseAlternateRanges ? Data.AlternateSmallValues : Data.SmallValues;

                System.Collections.Generic.List<double[]> mediumRanges = Data.UseAlternateRanges ? Data.AlternateMediumRanges : Data.MediumRanges;
                System.Collections.Generic.List<double> mediumValues = Data.UseAlternateRanges ? Data.AlternateMediumValues : Data.MediumValues;

                System.Collections.Generic.List<double[]> largeRanges = Data.UseAlternateRanges ? Data.AlternateLargeRanges : Data.LargeRanges;
                System.Collections.Generic.List<double> largeValues = Data.UseAlternateRanges ? Data.AlternateLargeValues : Data.LargeValues;

                // A group is drawn only when both lists have exactly the expected count: 3 small
                // ranges in green at row 15, and 4 medium in blue at 20 and 4 large in red at 25.
                if (smallRanges.Count == 3 && smallValues.Count == 3)
					for (int i = 0; i < 3; i++)
						DrawRange(smallRanges[i][0], smallRanges[i][1], smallValues[i], graphics, 15, System.Drawing.Color.Green);

				if (mediumRanges.Count == 4 && mediumValues.Count == 4)
					for (int i = 0; i < 4; i++)
						DrawRange(mediumRanges[i][0], mediumRanges[i][1], mediumValues[i], graphics, 20, System.Drawing.Color.Blue);
				if (largeRanges.Count == 4 && largeValues.Count == 4)
					for (int i = 0; i < 4; i++)
						DrawRange(largeRanges[i][0], largeRanges[i][1], largeValues[i], graphics, 25, System.Drawing.Color.Red);        
            }
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Marker under the pointer at the previous mouse move, kept so the tooltip is shown once
		/// per marker instead of on every move.
		/// </summary>
		MarkerPoint hoveredMarker = null;
		void RangeGraphMouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			rangeToolTip.ReshowDelay = 1;
			rangeToolTip.AutomaticDelay = 1;
			rangeToolTip.AutoPopDelay = 10000;
			
			bool found = false;
			foreach (MarkerPoint marker in markers)
			{
				// The hit test is the square of side 2 * Radius around the centre, and the first
				// match in list order wins.
				if (e.X >= marker.Center.X - marker.Radius && e.X <= marker.Center.X + marker.Radius
				    && e.Y >= marker.Center.Y - marker.Radius && e.Y <= marker.Center.Y + marker.Radius)
				{
					if (hoveredMarker == null || !ReferenceEquals(hoveredMarker, marker))
					{
						rangeToolTip.ToolTipTitle = Strings.StringResources.GetString(258010) + marker.Low.ToString() + Strings.StringResources.GetString(258028) + marker.High.ToString();
						rangeToolTip.Show(Strings.StringResources.GetString(258038) + marker.Value.ToString() + Strings.StringResources.GetString(258060), rangeGraphPanel);
					}
					found = true;
					hoveredMarker = marker;
					break;
				}
			}
			// Leaving every marker clears the remembered marker and closes the tooltip.
			if (!found)
			{
				hoveredMarker = null;
				rangeToolTip.RemoveAll();
			}
		}
		
		/// <summary>
		/// Steps scaleMax by 10 and clamps it to the range 10 to 100, hiding the button that would
		/// pass the limit. For example, zooming in from 20 gives 10 and hides zoom-in, and zooming
		/// out from 90 gives 100 and hides zoom-out. With scaleOnly set, only the opposite button
		/// is shown and nothing else changes.
		/// </summary>
		void Zoom(bool zoomIn, bool scaleOnly)
		{
            int step = 10;

            bool applyStep = true;
			if (zoomIn && scaleMax - step <= 10 && !scaleOnly)
			{
				scaleMax = 10;

				zoomOutButton.Show(); zoomInButton.Hide();
				applyStep = false;
			}
			else if (zoomIn)
                zoomOutButton.Show();
            else if (!zoomIn && scaleMax + step >= 100 && !scaleOnly)
            {
                scaleMax = 100;

				zoomInButton.Show(); zoomOutButton.Hide();
				applyStep = false;
            }
            else if (!zoomIn)
                zoomInButton.Show();

            if (applyStep && !scaleOnly)
				scaleMax += (zoomIn == true) ? -step : step;

            // After a real zoom, the bound labels are laid out again and the markers list is
            // emptied, because the old dot positions no longer match the new scale. Refresh then
            // repaints the graph, which fills the list again through DrawRange.
            if (!scaleOnly)
            {
                LayoutScale(false);
                markers = new System.Collections.Generic.List<MarkerPoint>();
                rangeGraphPanel.Refresh();
            }
		}

		void ZoomInClick(object sender, System.EventArgs e)
		{
			Zoom(true, false);
		}

		void ZoomOutClick(object sender, System.EventArgs e)
		{
			Zoom(false, false);
		}

		void ZoomButtonMouseEnter(object sender, System.EventArgs e)
		{
			// Sets the cursor of the whole control, and ZoomButtonMouseLeave restores it.
			Cursor = System.Windows.Forms.Cursors.Hand;
		}

		void ZoomButtonMouseLeave(object sender, System.EventArgs e)
		{
			Cursor = System.Windows.Forms.Cursors.Default;
		}

		

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// components owns the two tooltips created in InitializeComponent.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GradeBarControl));
			this.valueBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.valueLabel = new System.Windows.Forms.Label();
			this.dropMarker = new System.Windows.Forms.PictureBox();
			this.dropValueLabel = new System.Windows.Forms.Label();
			this.nameLabel = new System.Windows.Forms.Label();
			this.bottomSplitter = new System.Windows.Forms.Splitter();
			this.rangePanel = new System.Windows.Forms.Panel();
			this.highTickLabel = new System.Windows.Forms.Label();
			this.highValueLabel = new System.Windows.Forms.Label();
			this.lowTickLabel = new System.Windows.Forms.Label();
			this.lowValueLabel = new System.Windows.Forms.Label();
			this.mainPanel = new DevComponents.DotNetBar.PanelEx();
			this.zoomInButton = new System.Windows.Forms.PictureBox();
			this.zoomOutButton = new System.Windows.Forms.PictureBox();
			this.overflowDropMarker = new System.Windows.Forms.PictureBox();
			this.overflowDropLabel = new System.Windows.Forms.Label();
			this.infoLabel = new System.Windows.Forms.Label();
			this.countLabel = new System.Windows.Forms.Label();
			this.gradePicture = new System.Windows.Forms.PictureBox();
			this.okLabel = new System.Windows.Forms.Label();
			this.smallLeakPicture = new System.Windows.Forms.PictureBox();
			this.leakPicture = new System.Windows.Forms.PictureBox();
			this.rangeGraphPanel = new System.Windows.Forms.Panel();
			this.dropToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.rangeToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.valueBar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dropMarker)).BeginInit();
			this.dropMarker.SuspendLayout();
			this.rangePanel.SuspendLayout();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zoomInButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomOutButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.overflowDropMarker)).BeginInit();
			this.overflowDropMarker.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gradePicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.smallLeakPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.leakPicture)).BeginInit();
			this.SuspendLayout();
			// 
			// valueBar
			// 
			this.valueBar.BackColor = System.Drawing.Color.Gray;
			this.valueBar.BackgroundStyle.Class = "";
			this.valueBar.ChunkColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(39)))), ((int)(((byte)(39)))));
			this.valueBar.ChunkColor2 = System.Drawing.Color.Red;
			this.valueBar.Controls.Add(this.valueLabel);
			this.valueBar.Controls.Add(this.dropMarker);
			this.valueBar.Location = new System.Drawing.Point(118, 42);
			this.valueBar.Name = "valueBar";
			this.valueBar.Padding = new System.Windows.Forms.Padding(100, 100, 1000, 0);
			this.valueBar.Size = new System.Drawing.Size(430, 23);
			this.valueBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
			this.valueBar.TabIndex = 12;
			this.valueBar.Text = "progressBarX1";
			this.valueBar.Value = 50;
			// 
			// valueLabel
			// 
			this.valueLabel.AutoSize = true;
			this.valueLabel.BackColor = System.Drawing.Color.Transparent;
			this.valueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.valueLabel.Location = new System.Drawing.Point(0, 5);
			this.valueLabel.Name = "valueLabel";
			this.valueLabel.Size = new System.Drawing.Size(21, 13);
			this.valueLabel.TabIndex = 50;
			this.valueLabel.Text = "HM2";
			this.valueLabel.Visible = false;
			// 
			// dropMarker
			// 
			this.dropMarker.BackColor = System.Drawing.Color.Transparent;
			this.dropMarker.Controls.Add(this.dropValueLabel);
			this.dropMarker.Image = CalleDor._5.Properties.Resources.water1_drop_small;
			this.dropMarker.InitialImage = ((System.Drawing.Image)(resources.GetObject("v6megr5NNS.InitialImage")));
			this.dropMarker.Location = new System.Drawing.Point(34, 0);
			this.dropMarker.Name = "dropMarker";
			this.dropMarker.Size = new System.Drawing.Size(28, 23);
			this.dropMarker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.dropMarker.TabIndex = 49;
			this.dropMarker.TabStop = false;
			this.dropMarker.Visible = false;
			this.dropMarker.Click += new System.EventHandler(this.DropMarkerClick);
			// 
			// dropValueLabel
			// 
			this.dropValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dropValueLabel.Location = new System.Drawing.Point(0, 8);
			this.dropValueLabel.Name = "dropValueLabel";
			this.dropValueLabel.Size = new System.Drawing.Size(27, 15);
			this.dropValueLabel.TabIndex = 50;
			this.dropValueLabel.Text = "HM2";
			this.dropValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dropToolTip.SetToolTip(this.dropValueLabel, "HM2");
			// 
			// nameLabel
			// 
			this.nameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nameLabel.Location = new System.Drawing.Point(6, 20);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(91, 67);
			this.nameLabel.TabIndex = 13;
			this.nameLabel.Text = "SamplePlayer";
			this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bottomSplitter
			// 
			this.bottomSplitter.BackColor = System.Drawing.Color.Green;
			this.bottomSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomSplitter.Location = new System.Drawing.Point(0, 103);
			this.bottomSplitter.Name = "bottomSplitter";
			this.bottomSplitter.Size = new System.Drawing.Size(865, 1);
			this.bottomSplitter.TabIndex = 40;
			this.bottomSplitter.TabStop = false;
			this.bottomSplitter.Visible = false;
			// 
			// rangePanel
			// 
			this.rangePanel.BackColor = System.Drawing.Color.Transparent;
			this.rangePanel.Controls.Add(this.highTickLabel);
			this.rangePanel.Controls.Add(this.highValueLabel);
			this.rangePanel.Controls.Add(this.lowTickLabel);
			this.rangePanel.Controls.Add(this.lowValueLabel);
			this.rangePanel.Location = new System.Drawing.Point(103, 5);
			this.rangePanel.Name = "rangePanel";
			this.rangePanel.Size = new System.Drawing.Size(460, 38);
			this.rangePanel.TabIndex = 41;
			this.rangePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RangePanelPaint);
			// 
			// highTickLabel
			// 
			this.highTickLabel.AutoSize = true;
			this.highTickLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.highTickLabel.Location = new System.Drawing.Point(193, 25);
			this.highTickLabel.Name = "highTickLabel";
			this.highTickLabel.Size = new System.Drawing.Size(9, 13);
			this.highTickLabel.TabIndex = 3;
			this.highTickLabel.Text = "-";
			this.highTickLabel.Visible = false;
			// 
			// highValueLabel
			// 
			this.highValueLabel.AutoSize = true;
			this.highValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.highValueLabel.Location = new System.Drawing.Point(191, 12);
			this.highValueLabel.Name = "highValueLabel";
			this.highValueLabel.Size = new System.Drawing.Size(13, 13);
			this.highValueLabel.TabIndex = 2;
			this.highValueLabel.Text = "|";
			// 
			// lowTickLabel
			// 
			this.lowTickLabel.AutoSize = true;
			this.lowTickLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lowTickLabel.Location = new System.Drawing.Point(15, 25);
			this.lowTickLabel.Name = "lowTickLabel";
			this.lowTickLabel.Size = new System.Drawing.Size(9, 13);
			this.lowTickLabel.TabIndex = 1;
			this.lowTickLabel.Text = "-";
			this.lowTickLabel.Visible = false;
			// 
			// lowValueLabel
			// 
			this.lowValueLabel.AutoSize = true;
			this.lowValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lowValueLabel.Location = new System.Drawing.Point(13, 12);
			this.lowValueLabel.Name = "lowValueLabel";
			this.lowValueLabel.Size = new System.Drawing.Size(13, 13);
			this.lowValueLabel.TabIndex = 0;
			this.lowValueLabel.Text = "|";
			// 
			// mainPanel
			// 
			this.mainPanel.CanvasColor = System.Drawing.SystemColors.Control;
			this.mainPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.mainPanel.Controls.Add(this.zoomInButton);
			this.mainPanel.Controls.Add(this.zoomOutButton);
			this.mainPanel.Controls.Add(this.overflowDropMarker);
			this.mainPanel.Controls.Add(this.infoLabel);
			this.mainPanel.Controls.Add(this.countLabel);
			this.mainPanel.Controls.Add(this.gradePicture);
			this.mainPanel.Controls.Add(this.okLabel);
			this.mainPanel.Controls.Add(this.nameLabel);
			this.mainPanel.Controls.Add(this.smallLeakPicture);
			this.mainPanel.Controls.Add(this.valueBar);
			this.mainPanel.Controls.Add(this.leakPicture);
			this.mainPanel.Controls.Add(this.rangePanel);
			this.mainPanel.Controls.Add(this.rangeGraphPanel);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(0, 0);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(865, 103);
			this.mainPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.mainPanel.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
			this.mainPanel.Style.BackColor2.Color = System.Drawing.Color.LightGray;
			this.mainPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
			this.mainPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.mainPanel.Style.GradientAngle = 90;
			this.mainPanel.TabIndex = 45;
			this.mainPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.MainPanelPaint);
			// 
			// zoomInButton
			// 
			this.zoomInButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomInButton.Image = CalleDor._5.Properties.Resources.zoomIn;
			this.zoomInButton.InitialImage = ((System.Drawing.Image)(resources.GetObject("JT8e4CTWRp.InitialImage")));
			this.zoomInButton.Location = new System.Drawing.Point(23, 86);
			this.zoomInButton.Name = "zoomInButton";
			this.zoomInButton.Size = new System.Drawing.Size(14, 15);
			this.zoomInButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.zoomInButton.TabIndex = 56;
			this.zoomInButton.TabStop = false;
			this.zoomInButton.Visible = false;
			this.zoomInButton.Click += new System.EventHandler(this.ZoomInClick);
			this.zoomInButton.MouseEnter += new System.EventHandler(this.ZoomButtonMouseEnter);
			this.zoomInButton.MouseLeave += new System.EventHandler(this.ZoomButtonMouseLeave);
			// 
			// zoomOutButton
			// 
			this.zoomOutButton.BackColor = System.Drawing.Color.Transparent;
			this.zoomOutButton.Image = CalleDor._5.Properties.Resources.zoomOut;
			this.zoomOutButton.InitialImage = ((System.Drawing.Image)(resources.GetObject("a8Se36sZis.InitialImage")));
			this.zoomOutButton.Location = new System.Drawing.Point(4, 86);
			this.zoomOutButton.Name = "zoomOutButton";
			this.zoomOutButton.Size = new System.Drawing.Size(14, 15);
			this.zoomOutButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.zoomOutButton.TabIndex = 55;
			this.zoomOutButton.TabStop = false;
			this.zoomOutButton.Visible = false;
			this.zoomOutButton.Click += new System.EventHandler(this.ZoomOutClick);
			this.zoomOutButton.MouseEnter += new System.EventHandler(this.ZoomButtonMouseEnter);
			this.zoomOutButton.MouseLeave += new System.EventHandler(this.ZoomButtonMouseLeave);
			// 
			// overflowDropMarker
			// 
			this.overflowDropMarker.BackColor = System.Drawing.Color.Transparent;
			this.overflowDropMarker.Controls.Add(this.overflowDropLabel);
			this.overflowDropMarker.Image = CalleDor._5.Properties.Resources.water1_drop_small;
			this.overflowDropMarker.InitialImage = ((System.Drawing.Image)(resources.GetObject("tVJeAheCIa.InitialImage")));
			this.overflowDropMarker.Location = new System.Drawing.Point(569, 42);
			this.overflowDropMarker.Name = "overflowDropMarker";
			this.overflowDropMarker.Size = new System.Drawing.Size(28, 23);
			this.overflowDropMarker.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.overflowDropMarker.TabIndex = 54;
			this.overflowDropMarker.TabStop = false;
			this.overflowDropMarker.Visible = false;
			// 
			// overflowDropLabel
			// 
			this.overflowDropLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.overflowDropLabel.Location = new System.Drawing.Point(0, 8);
			this.overflowDropLabel.Name = "overflowDropLabel";
			this.overflowDropLabel.Size = new System.Drawing.Size(27, 15);
			this.overflowDropLabel.TabIndex = 50;
			this.overflowDropLabel.Text = "HM2";
			this.overflowDropLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.dropToolTip.SetToolTip(this.overflowDropLabel, "HM2");
			// 
			// infoLabel
			// 
			this.infoLabel.AutoSize = true;
			this.infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.infoLabel.Location = new System.Drawing.Point(55, 84);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new System.Drawing.Size(28, 13);
			this.infoLabel.TabIndex = 45;
			this.infoLabel.Text = "HM2";
			this.infoLabel.Visible = false;
			// 
			// countLabel
			// 
			this.countLabel.BackColor = System.Drawing.Color.Transparent;
			this.countLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.countLabel.Location = new System.Drawing.Point(733, 45);
			this.countLabel.Name = "countLabel";
			this.countLabel.Size = new System.Drawing.Size(41, 13);
			this.countLabel.TabIndex = 52;
			this.countLabel.Text = "label3";
			this.countLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gradePicture
			// 
			this.gradePicture.BackColor = System.Drawing.Color.Transparent;
			this.gradePicture.Image = CalleDor._5.Properties.Resources.grade_circled_f_pt_res;
			this.gradePicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("WobeuQvofY.InitialImage")));
			this.gradePicture.Location = new System.Drawing.Point(618, 24);
			this.gradePicture.Name = "gradePicture";
			this.gradePicture.Size = new System.Drawing.Size(60, 50);
			this.gradePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.gradePicture.TabIndex = 51;
			this.gradePicture.TabStop = false;
			// 
			// okLabel
			// 
			this.okLabel.AutoSize = true;
			this.okLabel.BackColor = System.Drawing.Color.LimeGreen;
			this.okLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.okLabel.Location = new System.Drawing.Point(826, 46);
			this.okLabel.Name = "okLabel";
			this.okLabel.Size = new System.Drawing.Size(25, 13);
			this.okLabel.TabIndex = 50;
			this.okLabel.Text = "M2A";
			this.okLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.okLabel.Visible = false;
			// 
			// smallLeakPicture
			// 
			this.smallLeakPicture.BackColor = System.Drawing.Color.Transparent;
			this.smallLeakPicture.Image = CalleDor._5.Properties.Resources.smallDrop;
			this.smallLeakPicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("pjYnzxF4Dy.InitialImage")));
			this.smallLeakPicture.Location = new System.Drawing.Point(832, 45);
			this.smallLeakPicture.Name = "smallLeakPicture";
			this.smallLeakPicture.Size = new System.Drawing.Size(11, 13);
			this.smallLeakPicture.TabIndex = 44;
			this.smallLeakPicture.TabStop = false;
			this.smallLeakPicture.Visible = false;
			// 
			// leakPicture
			// 
			this.leakPicture.BackColor = System.Drawing.Color.Transparent;
			this.leakPicture.Image = CalleDor._5.Properties.Resources.drop;
			this.leakPicture.InitialImage = ((System.Drawing.Image)(resources.GetObject("nFiniXfLsg.InitialImage")));
			this.leakPicture.Location = new System.Drawing.Point(830, 42);
			this.leakPicture.Name = "leakPicture";
			this.leakPicture.Size = new System.Drawing.Size(16, 19);
			this.leakPicture.TabIndex = 43;
			this.leakPicture.TabStop = false;
			this.leakPicture.Visible = false;
			// 
			// rangeGraphPanel
			// 
			this.rangeGraphPanel.BackColor = System.Drawing.Color.Transparent;
			this.rangeGraphPanel.Location = new System.Drawing.Point(103, 65);
			this.rangeGraphPanel.Name = "rangeGraphPanel";
			this.rangeGraphPanel.Size = new System.Drawing.Size(445, 32);
			this.rangeGraphPanel.TabIndex = 53;
			this.rangeGraphPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.RangeGraphPaint);
			this.rangeGraphPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RangeGraphMouseMove);
			// 
			// dropToolTip
			// 
			this.dropToolTip.ToolTipTitle = "LeakBuster";
			// 
			// rangeToolTip
			// 
			this.rangeToolTip.AutomaticDelay = 0;
			// 
			// GradeBarControl
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(254)))), ((int)(((byte)(255)))));
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.bottomSplitter);
			this.Name = "GradeBarControl";
			this.Size = new System.Drawing.Size(865, 104);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawSideBorders);
			this.valueBar.ResumeLayout(false);
			this.valueBar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dropMarker)).EndInit();
			this.dropMarker.ResumeLayout(false);
			this.rangePanel.ResumeLayout(false);
			this.rangePanel.PerformLayout();
			this.mainPanel.ResumeLayout(false);
			this.mainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.zoomInButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zoomOutButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.overflowDropMarker)).EndInit();
			this.overflowDropMarker.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gradePicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.smallLeakPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.leakPicture)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The bar's Value is a percentage of scaleMax and is set in LayoutScale.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ProgressBarX valueBar;
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Splitter bottomSplitter;
		private System.Windows.Forms.Panel rangePanel;
		private System.Windows.Forms.Label lowTickLabel;
		private System.Windows.Forms.Label lowValueLabel;
		private System.Windows.Forms.Label highTickLabel;
		private System.Windows.Forms.Label highValueLabel;
		private System.Windows.Forms.PictureBox leakPicture;
		private System.Windows.Forms.PictureBox smallLeakPicture;
		private DevComponents.DotNetBar.PanelEx mainPanel;
		private System.Windows.Forms.Label infoLabel;
		private System.Windows.Forms.PictureBox dropMarker;
		private System.Windows.Forms.Label dropValueLabel;
		private System.Windows.Forms.Label valueLabel;
		private System.Windows.Forms.Label okLabel;
		private System.Windows.Forms.PictureBox gradePicture;
		private System.Windows.Forms.Label countLabel;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolTip dropToolTip;
		private System.Windows.Forms.Panel rangeGraphPanel;
		private System.Windows.Forms.ToolTip rangeToolTip;
		/// <summary>
		/// A copy of the drop marker placed in mainPanel coordinates, so it can be drawn outside
		/// the bar's bounds.
		/// </summary>
		private System.Windows.Forms.PictureBox overflowDropMarker;
		private System.Windows.Forms.Label overflowDropLabel;
		private System.Windows.Forms.PictureBox zoomOutButton;
		private System.Windows.Forms.PictureBox zoomInButton;
		#endregion

		/// <summary>
		/// Dot positions recorded by DrawRange in rangeGraphPanel coordinates, and read by
		/// RangeGraphMouseMove for hit-testing.
		/// </summary>
		private System.Collections.Generic.List<MarkerPoint> markers =
			new System.Collections.Generic.List<MarkerPoint>();
	}
}
