/*
 * Draws a small distribution chart onto LineCanvas: each dictionary key is a position on a
 * 150-unit-wide axis, and its count sets the height, scaled so the largest count reaches the top
 * of a 25-unit band. The shorter AddSparkRange overload takes the sample size and average from a
 * NoteDetails and forwards them to the full overload. The full overload plots either coloured line
 * segments or one white polyline. It then adds optional vertical marker lines and a tooltip.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Markup;
using System.Linq;
using RennoRio.Business;

namespace Rennorio.Controls
{
    /// <summary>
    /// Interaction logic for CaddySpark.xaml
    /// </summary>
    public partial class CaddySpark : UserControl
    {
        public CaddySpark()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting false collapses both labels. Setting true changes nothing, and the getter
        /// returns true regardless.
        /// </summary>
        public bool IsShowText
        {
            get { return true; }
            set { if (!value) lblWeak.Visibility = lblStrong.Visibility = Visibility.Collapsed; }
        }

        public void AddSparkRange(Dictionary<int, int> sparkRange, NoteDetails nd, SolidColorBrush background, bool isMultiColor, int poolAverage, bool isShowPoolAverage)
        {
            // The sample size is 170 when the definition's Output text contains "1000" and 101
            // otherwise. AverageStrength is passed on, so the orange line marks it instead of the
            // mean computed from the counts.
            AddSparkRange(sparkRange, background, isMultiColor, poolAverage, isShowPoolAverage, nd.Definition.Output.Contains("1000") ? 170 : 101, nd.AverageStrength);
        }

        /// <summary>
        /// Without an average strength given, the average of the plotted scores is marked.
        /// </summary>
        public void AddSparkRange(Dictionary<int, int> sparkRange, SolidColorBrush background, bool isMultiColor, int poolAverage, bool isShowPoolAverage, int sampleSize, decimal? averageStrength = null)
        {
            // The background is applied before the empty check, so an empty dictionary still
            // recolours the control.
            this.Background = background;


            if (sparkRange.Count == 0)
            {
                return;
            }

            int maxXPosition = 25;
            // The vertical scale comes from the largest count among all keys. With a maximum count
            // of 10, yUnit is 2.5, so a count of 4 is drawn at Y = 25 - 10 = 15. WPF's Y axis
            // points down, so 25 is the baseline.
            decimal yUnit = (decimal)maxXPosition / sparkRange.Values.Max();
            // The horizontal scale spreads sampleSize positions over 150 units. With 101
            // positions, xUnit is about 1.485, so position 50 lands near X = 74.3.
            decimal xUnit = 150m / sampleSize;

            // s is the sum of position times count, and sUnits is the total count. Both include
            // only keys from 0 to sampleSize - 1, because only the loop below touches the
            // dictionary.
            int s = 0;
            int sUnits = 0;

            if (isMultiColor)
            {
                // The first segment starts at the bottom-left corner (0, 25) and runs up to the
                // first point.
                double x1 = 0; double y1 = maxXPosition;
                for (int x = 0; x < sampleSize; x++)
                {
                    Line l = new Line();
                    l.X1 = x1;
                    l.Y1 = y1;
                    l.Style = null;

                    //now get the next line
                    double currentPosition = x * (double)xUnit;
                    double currentYPosition = 0;
                    if (sparkRange.ContainsKey(x))
                    {
                        sUnits += sparkRange[x];
                        s += x * sparkRange[x];
                        currentYPosition = maxXPosition - (double)((decimal)sparkRange[x] * yUnit);
                    }
                    else
                    {
                        currentYPosition = maxXPosition;
                    }
                    l.X2 = currentPosition;
                    l.Y2 = currentYPosition;
                    // Nothing here removes earlier children, so each call draws on top of whatever
                    // is already on the canvas.
                    LineCanvas.Children.Add(l);


                    // The colour depends on the relative position. With 101 positions, 0 to 50 are
                    // green, 51 to 90 are black, and 91 onward are red, because 90/101 is about
                    // 0.891 and 91/101 is about 0.901.
                    if ((double)x / sampleSize <= 0.5)
                    {
                        l.Stroke = new SolidColorBrush(Colors.Green);
                    }
                    else if ((double)x / sampleSize >= 0.9)
                    {
                        l.Stroke = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        l.Stroke = new SolidColorBrush(Colors.Black);
                    }

                    x1 = currentPosition;
                    y1 = currentYPosition;
                }
            }
            else
            {


                Polyline pl = new Polyline();
                pl.StrokeThickness = 1;
                pl.Stroke = new SolidColorBrush(Colors.White);
                pl.Style = null;

                for (int i = 0; i < sampleSize; i++)
                {
                    if (sparkRange.ContainsKey(i))
                    {
                        sUnits += sparkRange[i];
                        s += i * sparkRange[i];
                        pl.Points.Add(new Point(i * (double)xUnit, (double)((decimal)maxXPosition - (decimal)sparkRange[i] * yUnit)));
                    }
                    else
                    {
                        // Positions with no entry sit on the baseline, so gaps show as flat
                        // stretches.
                        pl.Points.Add(new Point(i * (double)xUnit, maxXPosition));
                    }
                }



                LineCanvas.Children.Add(pl);
            }

            // The marker lines need at least one counted entry in range.
            if (sUnits > 0)
            {
                if (isShowPoolAverage)
                {
                    //make dashed line for pool average.

                    Line lpa = new Line();
                    lpa.Stroke = new SolidColorBrush(Colors.DarkTurquoise);

                    // The pool average is converted with the same xUnit, so it lines up with the
                    // plotted positions.
                    lpa.X1 = (double)((decimal)poolAverage * xUnit);
                    lpa.X2 = (double)((decimal)poolAverage * xUnit);

                    lpa.Y1 = maxXPosition;
                    lpa.Y2 = 0;

                    DoubleCollection sds = new DoubleCollection();
                    sds.Add(2);
                    sds.Add(2);
                    lpa.StrokeDashArray = sds;
                    lpa.StrokeDashCap = PenLineCap.Round;

                    LineCanvas.Children.Add(lpa);
                }
                if (sUnits > 1)
                {
                    // With counts {10: 2, 20: 2}, s = 60 and sUnits = 4, so the mean is 15. An
                    // averageStrength passed in replaces that mean.
                    decimal average = averageStrength ?? (decimal)s / sUnits;
                    //Finally, trace a line for the Average Strength
                    Line l2 = new Line();
                    l2.Stroke = new SolidColorBrush(Colors.Orange);
                    l2.X1 = (double)(average * xUnit);
                    l2.X2 = l2.X1;
                    l2.Y1 = maxXPosition;
                    l2.Y2 = 0;

                    LineCanvas.Children.Add(l2);

                    // The tooltip shows the same value the orange line marks, and stays visible
                    // for 20 seconds.
                    System.Windows.Controls.ToolTip tt = new ToolTip();
                    tt.Content = "Pool Average: " + average;

                    this.mainGrid.ToolTip = tt;
                    this.LineCanvas.ToolTip = tt;
                    ToolTipService.SetShowDuration(tt, 20000);
                }
            }
        }
    }
}
