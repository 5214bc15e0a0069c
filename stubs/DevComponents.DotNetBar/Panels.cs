// Stand-in for the DevComponents DotNetBar suite (outside code, not served): PanelEx, ExpandablePanel, GroupPanel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        bool over;
        public PanelEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Style = new ItemStyle { Changed = Invalidate }; StyleMouseOver = new ItemStyle();
        }
        public ItemStyle Style { get; }
        public ItemStyle StyleMouseOver { get; }
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; } = eDotNetBarStyle.Office2007;
        public DialogResult DialogResult { get; set; }
        internal virtual Rectangle StyleBounds => ClientRectangle;
        ItemStyle Over => over ? StyleMouseOver : null;

        protected override void OnPaint(PaintEventArgs e)
        {
            Style.Paint(e.Graphics, StyleBounds, Text, Font, ForeColor, Over, RightToLeft == RightToLeft.Yes);
            base.OnPaint(e);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnClick(EventArgs e) { var f = FindForm(); if (DialogResult != DialogResult.None && f != null) f.DialogResult = DialogResult; base.OnClick(e); }
        void Hover(bool o) { if (o != over && (!StyleMouseOver.BackColor1.Value.IsEmpty || !StyleMouseOver.BorderColor.Value.IsEmpty || !StyleMouseOver.ForeColor.Value.IsEmpty)) Invalidate(); over = o; }
        protected override void OnMouseEnter(EventArgs e) { Hover(true); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { Hover(false); base.OnMouseLeave(e); }
    }

    public class ExpandablePanel : PanelEx
    {
        bool expanded = true, titleOver;
        public ExpandablePanel() { TitleStyle = new ItemStyle { Changed = Invalidate }; TitleStyleMouseOver = new ItemStyle(); }
        public ItemStyle TitleStyle { get; }
        public ItemStyle TitleStyleMouseOver { get; }
        public int TitleHeight { get => titleHeight; set { titleHeight = value; PerformLayout(); Invalidate(); } }
        int titleHeight = 26;
        public string TitleText { get => titleText; set { titleText = value; Invalidate(); } }
        string titleText = "";
        public eCollapseDirection CollapseDirection { get; set; } = eCollapseDirection.BottomToTop;
        public bool ExpandButtonVisible { get; set; } = true;
        bool Horizontal => CollapseDirection == eCollapseDirection.RightToLeft;
        Rectangle Title => !expanded && Horizontal ? ClientRectangle : new Rectangle(0, 0, Width, Math.Min(TitleHeight, Height));
        internal override Rectangle StyleBounds => Rectangle.FromLTRB(0, Title.Bottom, Width, Height);
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; return Rectangle.FromLTRB(r.Left, Math.Max(r.Top, TitleHeight), r.Right, r.Bottom); } }

        public Rectangle ExpandedBounds { get; set; }
        public bool Expanded
        {
            get => expanded;
            set
            {
                if (value == expanded) return;
                expanded = value;
                if (!value) { ExpandedBounds = Bounds; if (Horizontal) Width = TitleHeight; else Height = TitleHeight; }
                else if (!ExpandedBounds.IsEmpty) Bounds = ExpandedBounds;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var t = Title;
            TitleStyle.Paint(e.Graphics, t, TitleText, Font, ForeColor, titleOver ? TitleStyleMouseOver : null);
            if (!ExpandButtonVisible) return;
            int cx = t.Right - 14, cy = t.Height / 2;
            var pts = expanded ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) } : new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) };
            Color fc = TitleStyle.ForeColor.Value;
            using (var b = new SolidBrush(fc.IsEmpty ? ForeColor : fc)) e.Graphics.FillPolygon(b, pts);
        }
        protected override void OnMouseMove(MouseEventArgs e) { bool o = Title.Contains(e.Location); if (o != titleOver) { titleOver = o; Invalidate(Title); } base.OnMouseMove(e); }
        protected override void OnMouseLeave(EventArgs e) { if (titleOver) { titleOver = false; Invalidate(Title); } base.OnMouseLeave(e); }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (Title.Contains(e.Location) && ExpandButtonVisible && e.X >= Width - 28) Expanded = !Expanded;
            base.OnMouseClick(e);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    // Border and title lie in the non-client area, as child locations assume.
    public class GroupPanel : Panel
    {
        static readonly Type xp = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
        static object Xp(string name, params object[] a) => xp?.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)?.Invoke(null, a);
        [StructLayout(LayoutKind.Sequential)] struct RECT { public int L, T, R, B; }

        public GroupPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Style = new ElementStyle { Changed = Frame }; StyleMouseOver = new ElementStyle(); StyleMouseDown = new ElementStyle();
        }
        public ElementStyle Style { get; }
        public ElementStyle StyleMouseOver { get; }
        public ElementStyle StyleMouseDown { get; }
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; } = eDotNetBarStyle.Office2007;
        public bool IsShadowEnabled { get; set; }
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Frame(); } }
        int TitleH => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4;
        Padding Nc { get { var p = Style.BorderPadding; return new Padding(p.Left + 1, Math.Max(TitleH, p.Top) + 1, p.Right + 1, p.Bottom + 1); } }
        void Frame() { if (IsHandleCreated) { Xp("RequestNCRecalc", Handle); Xp("InvalidateNC", Handle); } Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); Frame(); }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x83) // WM_NCCALCSIZE
            {
                base.WndProc(ref m);
                var r = (RECT)Marshal.PtrToStructure(m.LParam, typeof(RECT)); var n = Nc;
                r.L += n.Left; r.T += n.Top; r.R -= n.Right; r.B -= n.Bottom;
                Marshal.StructureToPtr(r, m.LParam, false);
                return;
            }
            if (m.Msg == 0x85 && xp != null) // WM_NCPAINT
            {
                var a = new object[] { m, Handle, false };
                if (Xp("PaintEventStart", a) is PaintEventArgs pe) { PaintAll(pe.Graphics, true); Xp("PaintEventEnd", a[0], Handle, false, pe); }
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var n = Nc;
            e.Graphics.TranslateTransform(-n.Left, -n.Top);
            PaintAll(e.Graphics, false);
            e.Graphics.ResetTransform();
            base.OnPaint(e);
        }

        void PaintAll(Graphics g, bool canvas)
        {
            if (canvas) using (var b = new SolidBrush(BackColor.A == 0 ? CanvasColor : BackColor)) g.FillRectangle(b, 0, 0, Width, Height);
            int th = TitleH;
            Style.PaintBack(g, new Rectangle(0, th / 2, Width, Height - th / 2));
            if (th == 0) return;
            int w = Math.Min(Width - 16, (int)g.MeasureString(Text, Font).Width + 8);
            var ta = Style.TextAlignment;
            var tr = new Rectangle(ta == eStyleTextAlignment.Center ? (Width - w) / 2 : 8, 0, w, th);
            Color bc = !Style.BackColor.IsEmpty ? Style.BackColor : BackColor.A == 0 ? CanvasColor : BackColor;
            using (var b = new SolidBrush(bc)) g.FillRectangle(b, tr);
            using (var p = new Pen(Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor)) g.DrawRectangle(p, tr.X, tr.Y, tr.Width - 1, tr.Height - 1);
            Style.PaintText(g, tr, Text, Font, ForeColor, StringAlignment.Center);
        }
    }
}
