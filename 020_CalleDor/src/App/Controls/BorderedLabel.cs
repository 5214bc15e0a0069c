/*
 * A Windows Forms label that can draw a thin black rectangle inside its edges before painting its
 * text.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Drawing;

namespace App.Controls
{
    class BorderedLabel : Label
    {
        public bool ShowBorder = false;
       [MethodImpl(MethodImplOptions.NoInlining)] protected override void OnPaint(PaintEventArgs e)
        {
            if (ShowBorder)
            {
                Pen pen = new Pen(Brushes.Black);
                // The right and bottom edges are drawn three pixels short of the size so the whole
                // outline stays inside the client area. It is drawn before base.OnPaint, so the
                // text paints over it.
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 3, Height - 3);
            }
            base.OnPaint(e);
        }
       [MethodImpl(MethodImplOptions.NoInlining)] public BorderedLabel()
        {
        }
    }
}
