// Stand-in for the DevComponents DotNetBar suite (outside code, not served): BubbleBar with its tabs and buttons, TabControl parts.
using System.Collections.Generic;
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

    public class TabControl : System.Windows.Forms.TabControl { }
    public class TabControlPanel : PanelEx { }
    public class TabItem : Component { }
}
