using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ColorBar
{
    // A progress-style bar filled from Minimum to Value; with ColorList it shows those colours in bands
    // (first colour at the bar's start), blended into each other when Smoothness is above 0.
    internal class ColorBar : UserControl
    {
        internal enum enumOrientation { Horizontal, Vertical }
        internal enum BarStyle { Standard, Solid, Lines, Normal, Block, Classic, Flow, Gradient, Multipoint }

        private int value;
        public List<Color> ColorList { get; set; }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Value { get => value; set { this.value = value; Invalidate(); } }
        public enumOrientation Orientation { get; set; }
        public bool Reversed { get; set; }
        public int Smoothness { get; set; }
        public BarStyle Style { get; set; }
        public float HeightThickness { get; set; }
        public float WidthThickness { get; set; }

        public ColorBar()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Maximum <= Minimum || value <= Minimum) return;
            bool vertical = Orientation == enumOrientation.Vertical;
            int length = vertical ? ClientSize.Height : ClientSize.Width;
            int filled = (int)((long)length * (System.Math.Min(value, Maximum) - Minimum) / (Maximum - Minimum));
            List<Color> colors = ColorList != null && ColorList.Count > 0 ? ColorList : new List<Color> { ForeColor };
            float band = (float)filled / colors.Count;
            for (int i = 0; i < colors.Count; i++)
            {
                // Bands run from the bottom (vertical) or the left, reversed from the other end.
                bool fromEnd = vertical != Reversed;
                float start = i * band;
                RectangleF r = vertical
                    ? new RectangleF(0, fromEnd ? ClientSize.Height - start - band : start, ClientSize.Width, band + 1)
                    : new RectangleF(fromEnd ? ClientSize.Width - start - band : start, 0, band + 1, ClientSize.Height);
                Color next = Smoothness > 0 && i + 1 < colors.Count ? colors[i + 1] : colors[i];
                using (Brush brush = next == colors[i] ? (Brush)new SolidBrush(colors[i])
                    : new LinearGradientBrush(r, colors[i], next, vertical ? (fromEnd ? 270f : 90f) : (fromEnd ? 180f : 0f)))
                    e.Graphics.FillRectangle(brush, r);
            }
        }
    }
}
