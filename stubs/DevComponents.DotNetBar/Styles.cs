// Stand-in for the DevComponents DotNetBar suite (outside code, not served): colours, style objects and their painting.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ColorEx
    {
        Color color = Color.Empty; eColorSchemePart part;
        internal Action Changed;
        public Color Color { get => color; set { color = value; Changed?.Invoke(); } }
        public eColorSchemePart ColorSchemePart { get => part; set { part = value; Changed?.Invoke(); } }
        internal Color Value => !color.IsEmpty ? color : ColorScheme.Get(part);
    }

    internal static class ColorScheme
    {
        internal static Color Get(eColorSchemePart p)
        {
            switch (p)
            {
                case eColorSchemePart.BarBackground: return Color.FromArgb(227, 239, 255);
                case eColorSchemePart.BarBackground2: return Color.FromArgb(175, 210, 255);
                case eColorSchemePart.BarDockedBorder: case eColorSchemePart.Border: case eColorSchemePart.PanelBorder: return Color.FromArgb(101, 147, 207);
                case eColorSchemePart.BarShadow: return Color.FromArgb(128, 128, 128);
                case eColorSchemePart.FormBackground: case eColorSchemePart.GroupBackground: return Color.FromArgb(191, 219, 255);
                case eColorSchemePart.ItemPressedBackground: return Color.FromArgb(248, 181, 106);
                case eColorSchemePart.ItemPressedBackground2: return Color.FromArgb(255, 208, 134);
                case eColorSchemePart.ItemSeparator: case eColorSchemePart.MenuUnfocusedBorder: return Color.FromArgb(154, 198, 255);
                case eColorSchemePart.ItemText: case eColorSchemePart.PanelText: return Color.FromArgb(21, 66, 139);
                case eColorSchemePart.MenuUnusedSide: return Color.FromArgb(233, 238, 238);
                case eColorSchemePart.PanelBackground: return Color.FromArgb(219, 231, 247);
                case eColorSchemePart.PanelBackground2: return Color.FromArgb(194, 217, 247);
                default: return Color.Empty;
            }
        }
    }

    // Style of PanelEx / ExpandablePanel (DotNetBar's ItemStyle).
    public class ItemStyle
    {
        internal Action Changed;
        T Set<T>(ref T f, T v) { f = v; Changed?.Invoke(); return v; }
        ColorEx New() => new ColorEx { Changed = () => Changed?.Invoke() };
        public ItemStyle() { BackColor1 = New(); BackColor2 = New(); ForeColor = New(); BorderColor = New(); LineColor = New(); }
        public ColorEx BackColor1 { get; }
        public ColorEx BackColor2 { get; }
        public ColorEx ForeColor { get; }
        public ColorEx BorderColor { get; }
        public ColorEx LineColor { get; }
        StringAlignment align; int angle = 90, borderWidth = 1; eBorderType border; eBorderSide side = eBorderSide.All;
        Font font; StringTrimming trim = StringTrimming.EllipsisCharacter; bool wrap; Image image; Padding arc;
        public StringAlignment Alignment { get => align; set => Set(ref align, value); }
        public int GradientAngle { get => angle; set => Set(ref angle, value); }
        public eBorderType Border { get => border; set => Set(ref border, value); }
        public int BorderWidth { get => borderWidth; set => Set(ref borderWidth, value); }
        public eBorderSide BorderSide { get => side; set => Set(ref side, value); }
        public Font Font { get => font; set => Set(ref font, value); }
        public StringTrimming Trimming { get => trim; set => Set(ref trim, value); }
        public StringTrimming TextTrimming { get => trim; set => Set(ref trim, value); }
        public int MarginBottom { get; set; }
        public bool WordWrap { get => wrap; set => Set(ref wrap, value); }
        public Image BackgroundImage { get => image; set => Set(ref image, value); }
        public Padding Arc { get => arc; set => Set(ref arc, value); }
        public Color TextColor { get => ForeColor.Color; set => ForeColor.Color = value; }

        static Color Pick(ColorEx a, ColorEx over) => over != null && !over.Value.IsEmpty ? over.Value : a.Value;

        // Paints the background, border and text of r with this style, taking set colours and font from the over style.
        internal void Paint(Graphics g, Rectangle r, string text, Font defFont, Color defFore, ItemStyle over, bool rightToLeft = false)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            Color c1 = Pick(BackColor1, over?.BackColor1), c2 = Pick(BackColor2, over?.BackColor2);
            Rendering.Painter.FillGradient(g, r, c1, c2, angle);
            if (image != null) g.DrawImage(image, r);
            Color bc = Pick(BorderColor, over?.BorderColor);
            if (border == eBorderType.SingleLine && side != eBorderSide.None)
            {
                Rendering.Painter.DrawSides(g, r, bc.IsEmpty ? SystemColors.ControlDark : bc, borderWidth, side);
                r.Inflate(-borderWidth, -borderWidth);
            }
            if (string.IsNullOrEmpty(text)) return;
            Color fc = Pick(ForeColor, over?.ForeColor);
            using (var sf = new StringFormat { Alignment = align, LineAlignment = StringAlignment.Center, Trimming = trim })
            using (var br = new SolidBrush(fc.IsEmpty ? defFore : fc))
            {
                if (!wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                if (rightToLeft) sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                r.Inflate(-2, -1);
                g.DrawString(text, over?.font ?? font ?? defFont, br, r, sf);
            }
        }
    }

    // Style of GroupPanel, LabelX, ProgressBarX, MonthCalendar parts (DotNetBar's ElementStyle).
    public class ElementStyle
    {
        internal Action Changed;
        T Set<T>(ref T f, T v) { f = v; Changed?.Invoke(); return v; }
        Color back = Color.Empty, back2 = Color.Empty, border = Color.Empty, bt = Color.Empty, bl = Color.Empty, br = Color.Empty, bb = Color.Empty, text = Color.Empty, shadow = Color.Empty;
        eColorSchemePart backPart, back2Part, borderPart, btPart, textPart; eGradientType gtype; int angle = 90, corner = 4, wt = 1, wl = 1, wr = 1, wb = 1;
        eStyleBorderType sb, st, sl, sr; eCornerType ctype; eStyleTextAlignment ta, tla = eStyleTextAlignment.Center; Point shadowOff; string cls = "";
        Image image; Font font;
        public Color BackColor { get => back; set => Set(ref back, value); }
        public Color BackColor2 { get => back2; set => Set(ref back2, value); }
        public eColorSchemePart BackColorSchemePart { get => backPart; set => Set(ref backPart, value); }
        public eColorSchemePart BackColor2SchemePart { get => back2Part; set => Set(ref back2Part, value); }
        public int BackColorGradientAngle { get => angle; set => Set(ref angle, value); }
        public eGradientType BackColorGradientType { get => gtype; set => Set(ref gtype, value); }
        public Color BorderColor { get => border; set => Set(ref border, value); }
        public eColorSchemePart BorderColorSchemePart { get => borderPart; set => Set(ref borderPart, value); }
        public eColorSchemePart BorderTopColorSchemePart { get => btPart; set => Set(ref btPart, value); }
        public Color BorderTopColor { get => bt; set => Set(ref bt, value); }
        public Color BorderLeftColor { get => bl; set => Set(ref bl, value); }
        public Color BorderRightColor { get => br; set => Set(ref br, value); }
        public Color BorderBottomColor { get => bb; set => Set(ref bb, value); }
        public eStyleBorderType BorderTop { get => st; set => Set(ref st, value); }
        public eStyleBorderType BorderLeft { get => sl; set => Set(ref sl, value); }
        public eStyleBorderType BorderRight { get => sr; set => Set(ref sr, value); }
        public eStyleBorderType BorderBottom { get => sb; set => Set(ref sb, value); }
        public int BorderTopWidth { get => wt; set => Set(ref wt, value); }
        public int BorderLeftWidth { get => wl; set => Set(ref wl, value); }
        public int BorderRightWidth { get => wr; set => Set(ref wr, value); }
        public int BorderBottomWidth { get => wb; set => Set(ref wb, value); }
        public eCornerType CornerType { get => ctype; set => Set(ref ctype, value); }
        public int CornerDiameter { get => corner; set => Set(ref corner, value); }
        public eStyleTextAlignment TextAlignment { get => ta; set => Set(ref ta, value); }
        public eStyleTextAlignment TextLineAlignment { get => tla; set => Set(ref tla, value); }
        public Color TextColor { get => text; set => Set(ref text, value); }
        public eColorSchemePart TextColorSchemePart { get => textPart; set => Set(ref textPart, value); }
        public Color TextShadowColor { get => shadow; set => Set(ref shadow, value); }
        public Point TextShadowOffset { get => shadowOff; set => Set(ref shadowOff, value); }
        public string Class { get => cls; set => Set(ref cls, value); }
        public Image BackgroundImage { get => image; set => Set(ref image, value); }
        public Font Font { get => font; set => Set(ref font, value); }
        public int PaddingTop { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingBottom { get; set; }

        static Color C(Color c, eColorSchemePart p) => !c.IsEmpty ? c : ColorScheme.Get(p);
        internal Color Text => C(text, textPart);
        internal bool HasBorder => st != eStyleBorderType.None || sl != eStyleBorderType.None || sr != eStyleBorderType.None || sb != eStyleBorderType.None;
        internal Padding BorderPadding => new Padding(sl != 0 ? wl : 0, st != 0 ? wt : 0, sr != 0 ? wr : 0, sb != 0 ? wb : 0);
        internal static StringAlignment Align(eStyleTextAlignment a) => a == eStyleTextAlignment.Near ? StringAlignment.Near : StringAlignment.Center;

        internal void PaintBack(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            bool round = ctype == eCornerType.Rounded || ctype == eCornerType.Diagonal;
            g.SmoothingMode = round ? SmoothingMode.AntiAlias : SmoothingMode.Default;
            Color c1 = C(back, backPart), c2 = C(back2, back2Part);
            using (var path = Rendering.Painter.Shape(r, round ? corner : 0, ctype == eCornerType.Diagonal))
            {
                if (!c1.IsEmpty)
                {
                    if (c2.IsEmpty) c2 = c1;
                    if (gtype == eGradientType.Radial)
                        using (var pb = new PathGradientBrush(path) { CenterColor = c1, SurroundColors = new[] { c2 } }) g.FillPath(pb, path);
                    else
                        using (var b = new LinearGradientBrush(r, c1, c2, gtype == eGradientType.Vertical ? 90 : angle)) g.FillPath(b, path);
                }
                if (image != null) g.DrawImage(image, r);
                if (!HasBorder) return;
                Color all = C(border, borderPart);
                if (round)
                    using (var p = new Pen(all.IsEmpty ? SystemColors.ControlDark : all, Math.Max(1, wt))) g.DrawPath(p, Rendering.Painter.Shape(Rectangle.FromLTRB(r.Left, r.Top, r.Right - 1, r.Bottom - 1), corner, ctype == eCornerType.Diagonal));
                else
                {
                    Side(g, st, wt, C(C(bt, btPart), borderPart).IsEmpty ? all : C(C(bt, btPart), borderPart), r.Left, r.Top, r.Right, r.Top, 0, 1);
                    Side(g, sb, wb, bb.IsEmpty ? all : bb, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1, 0, -1);
                    Side(g, sl, wl, bl.IsEmpty ? all : bl, r.Left, r.Top, r.Left, r.Bottom, 1, 0);
                    Side(g, sr, wr, br.IsEmpty ? all : br, r.Right - 1, r.Top, r.Right - 1, r.Bottom, -1, 0);
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
        }

        static void Side(Graphics g, eStyleBorderType t, int w, Color c, int x1, int y1, int x2, int y2, int dx, int dy)
        {
            if (t == eStyleBorderType.None || w <= 0) return;
            using (var p = new Pen(c.IsEmpty ? SystemColors.ControlDark : c))
                for (int i = 0; i < w; i++) g.DrawLine(p, x1 + dx * i, y1 + dy * i, x2 + dx * i, y2 + dy * i);
        }

        internal void PaintText(Graphics g, Rectangle r, string s, Font f, Color fore, StringAlignment? h = null)
        {
            if (string.IsNullOrEmpty(s)) return;
            using (var sf = new StringFormat { Alignment = h ?? Align(ta), LineAlignment = h ?? Align(tla), Trimming = StringTrimming.EllipsisCharacter })
            {
                sf.FormatFlags |= StringFormatFlags.NoWrap;
                if (!shadow.IsEmpty) using (var sb2 = new SolidBrush(shadow)) { var rs = r; rs.Offset(shadowOff); g.DrawString(s, font ?? f, sb2, rs, sf); }
                Color c = Text;
                using (var b = new SolidBrush(c.IsEmpty ? fore : c)) g.DrawString(s, font ?? f, b, r, sf);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    internal static class Painter
    {
        internal static void FillGradient(Graphics g, Rectangle r, Color c1, Color c2, int angle)
        {
            if (c1.IsEmpty || c1.A == 0 && (c2.IsEmpty || c2.A == 0)) return;
            if (c2.IsEmpty) c2 = c1;
            using (var b = new LinearGradientBrush(r, c1, c2, angle)) g.FillRectangle(b, r);
        }

        internal static void DrawSides(Graphics g, Rectangle r, Color c, int w, eBorderSide s)
        {
            using (var b = new SolidBrush(c))
            {
                if ((s & eBorderSide.Top) != 0) g.FillRectangle(b, r.X, r.Y, r.Width, w);
                if ((s & eBorderSide.Bottom) != 0) g.FillRectangle(b, r.X, r.Bottom - w, r.Width, w);
                if ((s & eBorderSide.Left) != 0) g.FillRectangle(b, r.X, r.Y, w, r.Height);
                if ((s & eBorderSide.Right) != 0) g.FillRectangle(b, r.Right - w, r.Y, w, r.Height);
            }
        }

        internal static GraphicsPath Shape(Rectangle r, int d, bool diagonal)
        {
            var p = new GraphicsPath();
            d = Math.Min(d, Math.Min(r.Width, r.Height) / 2);
            if (d <= 0) { p.AddRectangle(r); return p; }
            if (diagonal)
                p.AddPolygon(new[] { new Point(r.X + d, r.Y), new Point(r.Right - d, r.Y), new Point(r.Right, r.Y + d), new Point(r.Right, r.Bottom - d), new Point(r.Right - d, r.Bottom), new Point(r.X + d, r.Bottom), new Point(r.X, r.Bottom - d), new Point(r.X, r.Y + d) });
            else
            {
                int a = d * 2;
                p.AddArc(r.X, r.Y, a, a, 180, 90); p.AddArc(r.Right - a, r.Y, a, a, 270, 90);
                p.AddArc(r.Right - a, r.Bottom - a, a, a, 0, 90); p.AddArc(r.X, r.Bottom - a, a, a, 90, 90);
                p.CloseFigure();
            }
            return p;
        }
    }
}
