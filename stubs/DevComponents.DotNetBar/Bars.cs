// Stand-in for the DevComponents DotNetBar suite (outside code, not served): BubbleBar with its tabs and buttons, TabControl parts.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class BubbleButton : Component
    {
        public string Name { get; set; }
        public Image Image { get; set; }
        public Image ImageLarge { get; set; }
        public object Tag { get; set; }
        public string TagString { get; set; }
        public string TooltipText { get; set; }
    }

    public class BubbleBarTab : Component
    {
        public BubbleBarTab(IContainer container) { container?.Add(this); }
        public List<BubbleButton> Buttons { get; } = new List<BubbleButton>();
        public string Name { get; set; }
        public string Text { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color DarkBorderColor { get; set; }
        public Color LightBorderColor { get; set; }
        public Color TextColor { get; set; }
        public eTabItemColor PredefinedColor { get; set; }
    }

    public class BubbleBarColors
    {
        public Color BorderColor { get; set; }
    }

    // Shows the buttons of the selected tab in a row, the one under the mouse large, with its tooltip.
    public class BubbleBar : Control, ISupportInitialize
    {
        readonly ToolTip tip = new ToolTip(); BubbleButton hot;
        public BubbleBar() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        public eBubbleButtonAlignment Alignment { get; set; }
        public bool AntiAlias { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle ButtonBackAreaStyle { get; } = new ElementStyle();
        public Size ImageSizeNormal { get; set; } = new Size(24, 24);
        public string LicenseKey { get; set; }
        public BubbleBarColors MouseOverTabColors { get; } = new BubbleBarColors();
        public BubbleBarColors SelectedTabColors { get; } = new BubbleBarColors();
        public List<BubbleBarTab> Tabs { get; } = new List<BubbleBarTab>();
        public BubbleBarTab SelectedTab { get; set; }
        public Font TooltipFont { get; set; }
        public Color TooltipTextColor { get; set; }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        IEnumerable<(BubbleButton b, Rectangle r)> Layout()
        {
            var s = ButtonBackAreaStyle; var sz = ImageSizeNormal;
            int x = s.PaddingLeft + 2, y = Alignment == eBubbleButtonAlignment.Top ? s.PaddingTop : Height - s.PaddingBottom - sz.Height;
            foreach (var b in SelectedTab?.Buttons ?? new List<BubbleButton>()) { yield return (b, new Rectangle(x, y, sz.Width, sz.Height)); x += sz.Width + 4; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            BackgroundStyle.PaintBack(e.Graphics, ClientRectangle);
            foreach (var (b, r) in Layout())
            {
                var img = b == hot && b.ImageLarge != null ? b.ImageLarge : b.Image;
                if (img != null) e.Graphics.DrawImage(img, b == hot ? Rectangle.Inflate(r, 2, 2) : r);
            }
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            BubbleButton h = null;
            foreach (var (b, r) in Layout()) if (r.Contains(e.Location)) h = b;
            if (h != hot) { hot = h; tip.SetToolTip(this, h?.TooltipText); Invalidate(); }
            base.OnMouseMove(e);
        }
        protected override void OnMouseLeave(System.EventArgs e) { hot = null; Invalidate(); base.OnMouseLeave(e); }
    }

    public class TabItem : Component
    {
        public string Text { get; set; }
        public Control AttachedControl { get; set; }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    // A strip of tabs over the panels they attach; the selected tab's panel alone is shown.
    public class TabControl : Control
    {
        public class TabCollection : Collection<TabItem>
        {
            internal TabControl Owner;
            protected override void InsertItem(int index, TabItem item) { base.InsertItem(index, item); Owner.Show(); }
        }
        TabItem selected;
        public TabControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Tabs = new TabCollection { Owner = this };
        }
        public TabCollection Tabs { get; }
        public TabItem SelectedTab { get => selected ?? (Tabs.Count > 0 ? Tabs[0] : null); set { selected = value; Show(); } }
        int StripH => Font.Height + 8;
        public override Rectangle DisplayRectangle => Rectangle.FromLTRB(0, StripH, Width, Height);
        new void Show()
        {
            foreach (var t in Tabs) if (t.AttachedControl != null) t.AttachedControl.Visible = t == SelectedTab;
            Invalidate();
        }
        IEnumerable<(TabItem t, Rectangle r)> Strip(Graphics g)
        {
            int x = 2;
            foreach (var t in Tabs) { int w = TextRenderer.MeasureText(g, t.Text ?? "", Font).Width + 16; yield return (t, new Rectangle(x, 2, w, StripH - 2)); x += w + 1; }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var b = new SolidBrush(ColorScheme.Get(eColorSchemePart.BarBackground2))) g.FillRectangle(b, 0, 0, Width, StripH);
            foreach (var (t, r) in Strip(g))
            {
                using (var b = new SolidBrush(t == SelectedTab ? Color.White : ColorScheme.Get(eColorSchemePart.PanelBackground))) g.FillRectangle(b, r);
                using (var p = new Pen(ColorScheme.Get(eColorSchemePart.PanelBorder))) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height);
                TextRenderer.DrawText(g, t.Text, Font, r, ColorScheme.Get(eColorSchemePart.ItemText), TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            using (var g = CreateGraphics()) foreach (var (t, r) in Strip(g)) if (r.Contains(e.Location)) SelectedTab = t;
            base.OnMouseClick(e);
        }
    }
}
