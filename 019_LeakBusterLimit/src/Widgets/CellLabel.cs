using System.Drawing;
using System.Windows.Forms;

namespace Widgets
{
    // One hand-group cell of the board grid: a label that shows when it is selected (thick frame) or marked.
    internal class CellLabel : Label
    {
        public bool IsSelected;
        public bool IsHighlighted;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsSelected || IsHighlighted)
                using (var pen = new Pen(IsSelected ? Color.Orange : Color.Yellow, 3))
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
        }
    }
}
