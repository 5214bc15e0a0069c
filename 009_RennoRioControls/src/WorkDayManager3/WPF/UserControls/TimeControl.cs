using System;
using System.Windows;
using System.Windows.Controls;

namespace WorkDayManager3.WPF.UserControls
{
    /// <summary>
    /// Edits the time of day of DateTimeValue in an hours and a minutes box; the date part is kept.
    /// </summary>
    public class TimeControl : UserControl
    {
        public static readonly DependencyProperty DateTimeValueProperty = DependencyProperty.Register("DateTimeValue", typeof(DateTime?), typeof(TimeControl),
            new PropertyMetadata(null, (d, e) => ((TimeControl)d).Show()));
        readonly TextBox hours = new TextBox { Width = 28 }, minutes = new TextBox { Width = 28 };
        bool showing;

        public DateTime? DateTimeValue
        {
            get { return (DateTime?)GetValue(DateTimeValueProperty); }
            set { SetValue(DateTimeValueProperty, value); }
        }

        public TimeControl()
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            panel.Children.Add(hours);
            panel.Children.Add(new TextBlock { Text = ":", VerticalAlignment = VerticalAlignment.Center });
            panel.Children.Add(minutes);
            Content = panel;
            hours.TextChanged += (s, e) => Edit();
            minutes.TextChanged += (s, e) => Edit();
        }

        void Show()
        {
            showing = true;
            hours.Text = DateTimeValue?.Hour.ToString("00") ?? "";
            minutes.Text = DateTimeValue?.Minute.ToString("00") ?? "";
            showing = false;
        }

        // A box that does not hold a valid hour (0-23) or minute (0-59) leaves the value as it was.
        void Edit()
        {
            int h, m;
            if (!showing && int.TryParse(hours.Text, out h) && int.TryParse(minutes.Text, out m) && h >= 0 && h < 24 && m >= 0 && m < 60)
                DateTimeValue = (DateTimeValue ?? DateTime.Today).Date.AddHours(h).AddMinutes(m);
        }
    }
}
