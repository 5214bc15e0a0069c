using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CustomWPFColorPicker
{
    /// <summary>
    /// A colour swatch; a click or right click opens the menu of named colours, and picking one sets CurrentColor.
    /// </summary>
    public class ColorPickerControlView : UserControl
    {
        public static readonly DependencyProperty CurrentColorProperty = DependencyProperty.Register("CurrentColor", typeof(SolidColorBrush), typeof(ColorPickerControlView),
            new PropertyMetadata(Brushes.Black, (d, e) => ((ColorPickerControlView)d).swatch.Background = (Brush)e.NewValue));
        readonly Button swatch = new Button { Width = 40, Height = 18, Background = Brushes.Black };

        public SolidColorBrush CurrentColor
        {
            get { return (SolidColorBrush)GetValue(CurrentColorProperty); }
            set { SetValue(CurrentColorProperty, value); }
        }

        public ColorPickerControlView()
        {
            var menu = new ContextMenu();
            foreach (var p in typeof(Colors).GetProperties())
            {
                var brush = new SolidColorBrush((Color)p.GetValue(null, null));
                var item = new MenuItem { Header = p.Name, Icon = new Border { Width = 16, Height = 12, Background = brush } };
                item.Click += (s, e) => CurrentColor = brush;
                menu.Items.Add(item);
            }
            ContextMenu = menu;
            swatch.Click += (s, e) => { menu.PlacementTarget = this; menu.IsOpen = true; };
            Content = swatch;
        }
    }
}
