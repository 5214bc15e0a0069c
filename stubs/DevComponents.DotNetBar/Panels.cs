// Stand-in for the DevComponents DotNetBar suite (outside code, not served): PanelEx, ExpandablePanel, GroupPanel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class PanelEx : Panel
    {
        bool over, down;
        public PanelEx()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Style = new ItemStyle { Changed = Invalidate }; StyleMouseOver = new ItemStyle(); StyleMouseDown = new ItemStyle();
        }
        public ItemStyle Style { get; }
        public ItemStyle StyleMouseOver { get; }
        public ItemStyle StyleMouseDown { get; }
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; } = eDotNetBarStyle.Office2007;
        public DialogResult DialogResult { get; set; }
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        internal virtual Rectangle StyleBounds => ClientRectangle;
        ItemStyle Over => down && !StyleMouseDown.BackColor1.Value.IsEmpty ? StyleMouseDown : over ? StyleMouseOver : null;

        protected override void OnPaint(PaintEventArgs e)
        {
            Style.Paint(e.Graphics, StyleBounds, Text, Font, ForeColor, Over, RightToLeft == RightToLeft.Yes);
            base.OnPaint(e);
        }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnClick(EventArgs e) { var f = FindForm(); if (DialogResult != DialogResult.None && f != null) f.DialogResult = DialogResult; base.OnClick(e); }
        void Hover(bool o, bool d) { bool redo = o != over || d != down; over = o; down = d; if (redo && (!StyleMouseOver.BackColor1.Value.IsEmpty || !StyleMouseOver.BorderColor.Value.IsEmpty || !StyleMouseOver.ForeColor.Value.IsEmpty)) Invalidate(); }
        protected override void OnMouseEnter(EventArgs e) { Hover(true, down); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { Hover(false, false); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { Hover(over, true); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { Hover(over, false); base.OnMouseUp(e); }
    }

    public class ExpandablePanel : PanelEx
    {
        bool expanded = true, titleOver;
        public ExpandablePanel() { TitleStyle = new ItemStyle { Changed = Invalidate }; TitleStyleMouseOver = new ItemStyle(); }
        public ItemStyle TitleStyle { get; }
        public ItemStyle TitleStyleMouseOver { get; }
        public int TitleHeight { get; set; } = 26;
        public string TitleText { get => titleText; set { titleText = value; Invalidate(); } }
        string titleText = "";
        public eCollapseDirection CollapseDirection { get; set; } = eCollapseDirection.BottomToTop;
        public bool ExpandButtonVisible { get; set; } = true;
        public bool ExpandOnTitleClick { get; set; }
        public bool HideControlsWhenCollapsed { get; set; }
        public int AnimationTime { get; set; }
        public event EventHandler ExpandedChanged;
        bool Horizontal => CollapseDirection == eCollapseDirection.LeftToRight || CollapseDirection == eCollapseDirection.RightToLeft;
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
                if (HideControlsWhenCollapsed) foreach (Control c in Controls) c.Visible = value;
                Invalidate();
                ExpandedChanged?.Invoke(this, EventArgs.Empty);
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
            if (Title.Contains(e.Location) && (ExpandOnTitleClick || ExpandButtonVisible && e.X >= Width - 28)) Expanded = !Expanded;
            base.OnMouseClick(e);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class GroupPanel : Panel
    {
        public GroupPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Style = new ElementStyle { Changed = Invalidate }; StyleMouseOver = new ElementStyle(); StyleMouseDown = new ElementStyle();
        }
        public ElementStyle Style { get; }
        public ElementStyle StyleMouseOver { get; }
        public ElementStyle StyleMouseDown { get; }
        public Color CanvasColor { get; set; } = SystemColors.Control;
        public eDotNetBarStyle ColorSchemeStyle { get; set; } = eDotNetBarStyle.Office2007;
        public bool DrawTitleBox { get; set; } = true;
        public bool IsShadowEnabled { get; set; }
        [Browsable(true)] public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        int TitleH => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4;
        public override Rectangle DisplayRectangle
        {
            get { var p = Style.BorderPadding; var r = base.DisplayRectangle; return Rectangle.FromLTRB(r.Left + p.Left + 2, r.Top + TitleH + p.Top + 1, r.Right - p.Right - 2, r.Bottom - p.Bottom - 2); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int th = TitleH;
            var r = new Rectangle(0, th / 2, Width, Height - th / 2);
            Style.PaintBack(e.Graphics, r);
            if (th > 0)
            {
                var size = e.Graphics.MeasureString(Text, Font);
                var tr = new Rectangle(8, 0, Math.Min(Width - 16, (int)size.Width + 6), th);
                if (DrawTitleBox)
                {
                    Color bc = Style.BackColor.IsEmpty ? BackColor : Style.BackColor;
                    using (var b = new SolidBrush(bc)) e.Graphics.FillRectangle(b, tr);
                    using (var p = new Pen(Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor)) e.Graphics.DrawRectangle(p, tr.X, tr.Y, tr.Width - 1, tr.Height - 1);
                }
                Color tc = Style.Text;
                TextRenderer.DrawText(e.Graphics, Text, Font, tr, tc.IsEmpty ? ForeColor : tc, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            base.OnPaint(e);
        }
    }
}
