// Stand-in for DevExpress WPF Charts (outside code, not served): the chart model (diagram, series, points, palette) on
// plain WPF bases; ChartControl draws each series' points as bars, or as slices for a pie.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace DevExpress.Xpf.Charts
{
    public class SeriesPoint
    {
        public SeriesPoint() { }
        public SeriesPoint(string argument, double value) { Argument = argument; Value = value; }
        public string Argument { get; set; }
        public double Value { get; set; }
    }
    public class SeriesLabel { public bool Visible { get; set; } = true; }
    public class CustomPalette { public List<Color> Colors { get; } = new List<Color>(); }

    public abstract class Series : FrameworkContentElement
    {
        public ObservableCollection<SeriesPoint> Points { get; } = new ObservableCollection<SeriesPoint>();
        public SeriesLabel Label { get; set; }
        public string DisplayName { get; set; }
    }
    public class BarSideBySideSeries2D : Series { }
    public class BarStackedSeries2D : Series { }
    public class LineSeries2D : Series { public bool MarkerVisible { get; set; } = true; }
    public class PieSeries2D : Series { }

    [ContentProperty("Series")]
    public abstract class Diagram : FrameworkContentElement
    {
        public ObservableCollection<Series> Series { get; } = new ObservableCollection<Series>();
    }
    public class XYDiagram2D : Diagram { }
    public class SimpleDiagram2D : Diagram { }

    [ContentProperty("Diagram")]
    public class ChartControl : Control
    {
        Diagram diagram;
        CustomPalette palette;
        public Diagram Diagram { get => diagram; set { diagram = value; value.Series.CollectionChanged += (s, e) => Watch(); Watch(); } }
        public CustomPalette Palette { get => palette; set { palette = value; InvalidateVisual(); } }

        void Watch()
        {
            foreach (var s in diagram.Series) { s.Points.CollectionChanged -= Redraw; s.Points.CollectionChanged += Redraw; }
            InvalidateVisual();
        }
        void Redraw(object sender, EventArgs e) => InvalidateVisual();

        Brush BrushAt(int i) => new SolidColorBrush(palette != null && palette.Colors.Count > 0 ? palette.Colors[i % palette.Colors.Count] : Color.FromRgb((byte)(60 * i % 255), 120, 200));

        protected override void OnRender(DrawingContext dc)
        {
            var points = diagram?.Series.SelectMany(s => s.Points).ToList();
            if (points == null || points.Count == 0 || ActualWidth == 0 || ActualHeight == 0) return;
            if (diagram.Series[0] is PieSeries2D)
            {
                double total = points.Sum(p => Math.Max(0, p.Value)), angle = 0, r = Math.Min(ActualWidth, ActualHeight) / 2;
                var c = new Point(ActualWidth / 2, ActualHeight / 2);
                for (int i = 0; i < points.Count && total > 0; i++)
                {
                    double sweep = Math.Max(0, points[i].Value) / total * 2 * Math.PI;
                    var g = new StreamGeometry();
                    using (var ctx = g.Open())
                    {
                        ctx.BeginFigure(c, true, true);
                        ctx.LineTo(new Point(c.X + r * Math.Sin(angle), c.Y - r * Math.Cos(angle)), false, false);
                        ctx.ArcTo(new Point(c.X + r * Math.Sin(angle + sweep), c.Y - r * Math.Cos(angle + sweep)), new Size(r, r), 0, sweep > Math.PI, SweepDirection.Clockwise, false, false);
                    }
                    dc.DrawGeometry(BrushAt(i), null, g);
                    angle += sweep;
                }
                return;
            }
            double max = Math.Max(points.Max(p => p.Value), 1e-9), w = ActualWidth / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                double h = Math.Max(0, points[i].Value) / max * ActualHeight;
                dc.DrawRectangle(BrushAt(i), null, new Rect(i * w + 1, ActualHeight - h, Math.Max(1, w - 2), h));
            }
        }
    }
}
