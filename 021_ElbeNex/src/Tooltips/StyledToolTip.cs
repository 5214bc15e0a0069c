using System.Drawing;
using System.Windows.Forms;

namespace Tooltips
{
    // Tooltip drawn in the program's colours.
    internal class StyledToolTip : ToolTip
    {
        public StyledToolTip()
        {
            OwnerDraw = true;
            BackColor = Color.FromArgb(255, 255, 232);
            Draw += (s, e) => { e.DrawBackground(); e.DrawBorder(); e.DrawText(); };
        }
    }
}
