using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RennoRio.Business;

namespace RennoRio.Controls
{
    /// <summary>
    /// One check box per seat from the small blind to the button; the ticked seats are SelectedPositions.
    /// </summary>
    public class PreflopPositions : UserControl
    {
        static readonly string[] labels = { "SB", "BB", "UTG", "UTG+1", "UTG+2", "MP", "LJ", "HJ", "CO", "BTN" };
        readonly List<CheckBox> boxes = new List<CheckBox>();

        /// <summary>Raised on each tick or untick while ApplyToFilters is set.</summary>
        public event EventHandler<RoutedEventArgs> anyChange;
        public bool ApplyToFilters { get; set; }

        public PreflopPositions()
        {
            var panel = new WrapPanel { Orientation = Orientation.Vertical };
            for (int i = 0; i < labels.Length; i++)
            {
                var box = new CheckBox { Content = labels[i], Tag = (ExactPreflopPosition)i, Margin = new Thickness(2) };
                box.Checked += OnChanged;
                box.Unchecked += OnChanged;
                boxes.Add(box);
                panel.Children.Add(box);
            }
            Content = panel;
        }

        public List<ExactPreflopPosition> SelectedPositions
        {
            get { return boxes.Where(b => b.IsChecked == true).Select(b => (ExactPreflopPosition)b.Tag).ToList(); }
            set { foreach (var b in boxes) b.IsChecked = value != null && value.Contains((ExactPreflopPosition)b.Tag); }
        }

        void OnChanged(object sender, RoutedEventArgs e)
        {
            if (ApplyToFilters && anyChange != null) anyChange(this, new RoutedEventArgs());
        }
    }
}
