/*
 * Label that draws a black outline when its Selected field is true.
 */
using System.Windows.Forms;
using System.Drawing;

namespace CalleDor._5
{
    class PreflopCardLB:Label
    {
        public bool Selected = false;
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Selected)
            {
                Pen pen = new Pen(Brushes.Black);
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 3, Height - 3);
            }
            // Runs after the outline, so the label's text is painted over it.
            base.OnPaint(e);
        }
    }
}
