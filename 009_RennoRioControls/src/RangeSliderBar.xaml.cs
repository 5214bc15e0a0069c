/*
 * Lets two draggable thumbs on a canvas set a slider's selection range and keeps the slider's
 * value inside that range. Thumb positions from 0 to 200 pixels map to slider units by x / 200 *
 * 20. For example, a left thumb moved to 50 sets SelectionStart to 5.
 */
using System.Windows;
using System.Windows.Controls;

namespace RennoRio.Controls
{
    /// <summary>
    /// Interaction logic for RangeSliderBar.xaml
    /// </summary>
    public partial class RangeSliderBar : UserControl
    {
        public RangeSliderBar()
        {
            InitializeComponent();
        }

        private void slider1_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Clamping applies only while a non-empty selection exists. Restoring OldValue raises
            // ValueChanged again with an in-range value, so it stops there.
            if ((sender as Slider).SelectionEnd != (sender as Slider).SelectionStart)
            {
                if (e.NewValue > (sender as Slider).SelectionEnd || e.NewValue < (sender as Slider).SelectionStart)
                {
                    (sender as Slider).Value = e.OldValue;
                }
            }
        }

        private void thumbLeft_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            double left = Canvas.GetLeft(thumbLeft);
            double right = Canvas.GetLeft(thumbRight);
            // A drag that would move the left thumb to 0 or less, or onto or past the right thumb,
            // is ignored entirely rather than clamped.
            if (left + e.HorizontalChange < right && left + e.HorizontalChange > 0)
            {
                Canvas.SetLeft(thumbLeft, left + e.HorizontalChange);
                slider1.SelectionStart = (left + e.HorizontalChange) / 200 * 20;
                //check value position
                if (slider1.Value < slider1.SelectionStart)
                {
                    slider1.Value = slider1.SelectionStart;
                }
            }
        }

        private void thumbRight_DragDelta(object sender, System.Windows.Controls.Primitives.DragDeltaEventArgs e)
        {
            double left = Canvas.GetLeft(thumbLeft);
            double right = Canvas.GetLeft(thumbRight);
            // The right thumb must stay below 200 and to the right of the left thumb. Other moves
            // are dropped.
            if (right + e.HorizontalChange > left && right + e.HorizontalChange < 200)
            {
                Canvas.SetLeft(thumbRight, right + e.HorizontalChange);
                slider1.SelectionEnd = (right + e.HorizontalChange) / 200 * 20;
                //check value position
                if (slider1.Value > slider1.SelectionEnd)
                {
                    slider1.Value = slider1.SelectionEnd;
                }
            }
        }
    }
}
