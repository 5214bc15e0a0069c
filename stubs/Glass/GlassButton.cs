// Stand-in for the Glass.GlassButton control (outside code, not served): a Button that keeps the glow/shine/fade settings and shows the glow while hovered or focused.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Glass
{
    public class GlassButton : Button
    {
        bool lit;
        public Color GlowColor { get; set; } = Color.FromArgb(141, 189, 255);
        public Color ShineColor { get; set; } = Color.White;
        public Color OuterBorderColor { get; set; } = Color.White;
        public bool FadeOnFocus { get; set; }

        protected override void OnMouseEnter(EventArgs e) { lit = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { lit = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var shine = new SolidBrush(Color.FromArgb(60, ShineColor)))
                e.Graphics.FillRectangle(shine, 1, 1, Width - 2, Height / 2);
            if (lit || (FadeOnFocus && Focused))
                using (var glow = new SolidBrush(Color.FromArgb(70, GlowColor))) e.Graphics.FillRectangle(glow, r);
            using (var pen = new Pen(OuterBorderColor)) e.Graphics.DrawRectangle(pen, r);
        }
    }
}
