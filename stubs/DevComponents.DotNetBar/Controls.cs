// Stand-in for the DevComponents DotNetBar suite (outside code, not served): ButtonX, LabelX, ProgressBarX, ComboBoxEx, DataGridViewX, ExpandableSplitter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        bool over, down;
        public ButtonX() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public eButtonColor ColorTable { get; set; } = eButtonColor.Orange;

        Color[] Colors()
        {
            bool blue = ColorTable == eButtonColor.BlueWithBackground;
            if (!Enabled) return new[] { Color.FromArgb(240, 240, 240), Color.FromArgb(220, 220, 220), Color.FromArgb(180, 180, 180) };
            if (down) return new[] { Color.FromArgb(248, 181, 106), Color.FromArgb(251, 140, 60), Color.FromArgb(142, 129, 101) };
            if (over) return new[] { Color.FromArgb(255, 245, 204), Color.FromArgb(255, 214, 112), Color.FromArgb(219, 206, 153) };
            return blue || ColorTable == eButtonColor.OrangeWithBackground
                ? new[] { Color.FromArgb(236, 244, 255), Color.FromArgb(190, 215, 246), Color.FromArgb(101, 147, 207) }
                : new[] { Color.FromArgb(250, 250, 250), Color.FromArgb(221, 226, 236), Color.FromArgb(150, 160, 180) };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var b = new SolidBrush(Parent?.BackColor ?? BackColor)) g.FillRectangle(b, ClientRectangle);
            var c = Colors();
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var path = Rendering.Painter.Shape(r, 2, false))
            using (var br = new LinearGradientBrush(ClientRectangle, c[0], c[1], 90f))
            using (var p = new Pen(c[2]))
            {
                g.FillPath(br, path); g.DrawPath(p, path);
            }
            g.SmoothingMode = SmoothingMode.Default;
            var tr = ClientRectangle;
            if (Image != null)
            {
                int y = (Height - Image.Height) / 2;
                if (string.IsNullOrEmpty(Text)) g.DrawImage(Image, (Width - Image.Width) / 2, y, Image.Width, Image.Height);
                else { g.DrawImage(Image, 4, y, Image.Width, Image.Height); tr = Rectangle.FromLTRB(Image.Width + 6, 0, Width, Height); }
            }
            TextRenderer.DrawText(g, Text, Font, tr, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.WordBreak);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -3, -3));
        }
        void State(bool o, bool d) { over = o; down = d; Invalidate(); }
        protected override void OnMouseEnter(EventArgs e) { State(true, down); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { State(false, false); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { if (e.Button == MouseButtons.Left) State(over, true); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { State(over, false); base.OnMouseUp(e); }
    }

    public class LabelX : Label
    {
        public LabelX() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); BackgroundStyle = new ElementStyle { Changed = Invalidate }; }
        public ElementStyle BackgroundStyle { get; }
        public StringAlignment TextLineAlignment { get; set; } = StringAlignment.Center;
        public bool WordWrap { get; set; }
        public Color SingleLineColor { get; set; } = SystemColors.ControlDark;
        protected override void OnPaint(PaintEventArgs e)
        {
            BackgroundStyle.PaintBack(e.Graphics, ClientRectangle);
            var f = TextFormatFlags.EndEllipsis | (WordWrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            var ta = TextAlign;
            f |= ta == ContentAlignment.TopCenter || ta == ContentAlignment.MiddleCenter || ta == ContentAlignment.BottomCenter ? TextFormatFlags.HorizontalCenter
                : ta == ContentAlignment.TopRight || ta == ContentAlignment.MiddleRight || ta == ContentAlignment.BottomRight ? TextFormatFlags.Right : 0;
            f |= TextLineAlignment == StringAlignment.Center ? TextFormatFlags.VerticalCenter : TextLineAlignment == StringAlignment.Far ? TextFormatFlags.Bottom : 0;
            var p = BackgroundStyle.BorderPadding;
            TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.FromLTRB(p.Left + Padding.Left, p.Top + Padding.Top, Width - p.Right - Padding.Right, Height - p.Bottom - Padding.Bottom), Enabled ? ForeColor : SystemColors.GrayText, f);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class ProgressBarX : ProgressBar
    {
        public ProgressBarX() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); BackgroundStyle = new ElementStyle { Changed = Invalidate }; }
        public ElementStyle BackgroundStyle { get; }
        public Color ChunkColor { get; set; } = Color.FromArgb(110, 195, 80);
        public Color ChunkColor2 { get; set; } = Color.Empty;
        public new eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.Office2007;
        public new int Value { get => base.Value; set { base.Value = value; Invalidate(); } }
        // Mono can leave a sibling meant to lie below this bar stacked above it (next to a zero-size sibling window):
        // once shown, bring the bar to the front when nothing meant to lie above it overlaps it.
        bool stacked;
        void Restack()
        {
            var p = Parent; if (p == null) return;
            int me = p.Controls.GetChildIndex(this); bool under = false;
            for (int i = 0; i < p.Controls.Count; i++)
            {
                var c = p.Controls[i];
                if (c == this || !c.Visible || !c.Bounds.IntersectsWith(Bounds)) continue;
                if (i < me) return;
                under = true;
            }
            if (under) BringToFront();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (!stacked) { stacked = true; BeginInvoke(new MethodInvoker(Restack)); }
            var g = e.Graphics;
            using (var b = new SolidBrush(BackgroundStyle.BackColor.IsEmpty ? SystemColors.Control : BackgroundStyle.BackColor)) g.FillRectangle(b, ClientRectangle);
            BackgroundStyle.PaintBack(g, ClientRectangle);
            var p = BackgroundStyle.BorderPadding;
            var inner = Rectangle.FromLTRB(p.Left, p.Top, Width - p.Right, Height - p.Bottom);
            int span = Maximum - Minimum;
            int w = span <= 0 ? 0 : (int)((long)inner.Width * (Value - Minimum) / span);
            if (w > 0)
            {
                var cr = new Rectangle(inner.X, inner.Y, w, inner.Height);
                using (var b = new LinearGradientBrush(inner, ChunkColor, ChunkColor2.IsEmpty ? ChunkColor : ChunkColor2, 0f)) g.FillRectangle(b, cr);
            }
        }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; } = eDotNetBarStyle.Office2007;
    }

    public class DataGridViewX : DataGridView
    {
        public bool HighlightSelectedColumnHeaders { get; set; } = true;
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (HighlightSelectedColumnHeaders && e.RowIndex < 0 && e.ColumnIndex >= 0 && Columns[e.ColumnIndex].Selected) e.CellStyle.BackColor = ColorScheme.Get(eColorSchemePart.ItemPressedBackground2);
            base.OnCellPainting(e);
        }
    }
}

namespace DevComponents.DotNetBar
{
    public class ExpandableSplitter : Splitter
    {
        bool hot;
        public ExpandableSplitter() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true); }
        public bool Expandable { get; set; } = true;
        public bool ExpandActionDoubleClick { get; set; }
        public eSplitterStyle Style { get; set; }
        public Color BackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public Color GripDarkColor { get; set; } = Color.Empty;
        public eColorSchemePart GripDarkColorSchemePart { get; set; }
        public Color GripLightColor { get; set; } = Color.Empty;
        public eColorSchemePart GripLightColorSchemePart { get; set; }
        public Color ExpandFillColor { get; set; }
        public eColorSchemePart ExpandFillColorSchemePart { get; set; }
        public Color ExpandLineColor { get; set; }
        public eColorSchemePart ExpandLineColorSchemePart { get; set; }
        public Color HotBackColor { get; set; } = Color.Empty;
        public eColorSchemePart HotBackColorSchemePart { get; set; }
        public Color HotBackColor2 { get; set; } = Color.Empty;
        public eColorSchemePart HotBackColor2SchemePart { get; set; }
        public Color HotGripDarkColor { get; set; } = Color.Empty;
        public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
        public Color HotGripLightColor { get; set; } = Color.Empty;
        public eColorSchemePart HotGripLightColorSchemePart { get; set; }
        public Color HotExpandFillColor { get; set; }
        public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
        public Color HotExpandLineColor { get; set; }
        public eColorSchemePart HotExpandLineColorSchemePart { get; set; }

        static Color C(Color c, eColorSchemePart p) => !c.IsEmpty ? c : ColorScheme.Get(p);
        protected override void OnPaint(PaintEventArgs e)
        {
            bool h = hot && Enabled;
            Color c1 = h ? C(HotBackColor, HotBackColorSchemePart) : C(BackColor, BackColorSchemePart), c2 = h ? C(HotBackColor2, HotBackColor2SchemePart) : C(BackColor2, BackColor2SchemePart);
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            if (Width > 0 && Height > 0) Rendering.Painter.FillGradient(e.Graphics, ClientRectangle, c1, c2, vertical ? 0 : 90);
            Color dark = h ? C(HotGripDarkColor, HotGripDarkColorSchemePart) : C(GripDarkColor, GripDarkColorSchemePart), light = h ? C(HotGripLightColor, HotGripLightColorSchemePart) : C(GripLightColor, GripLightColorSchemePart);
            if (dark.IsEmpty) return;
            using (var bd = new SolidBrush(dark))
            using (var bl = new SolidBrush(light.IsEmpty ? dark : light))
                for (int i = -4; i <= 4; i++)
                {
                    int x = vertical ? Width / 2 - 1 : Width / 2 + i * 4, y = vertical ? Height / 2 + i * 4 : Height / 2 - 1;
                    e.Graphics.FillRectangle(bl, x + 1, y + 1, 2, 2); e.Graphics.FillRectangle(bd, x, y, 2, 2);
                }
        }
        protected override void OnMouseEnter(EventArgs e) { hot = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { hot = false; Invalidate(); base.OnMouseLeave(e); }
    }
}
