/*
 * A label that lets the controls beneath show through. The Opaque style skips erasing the
 * background, and ExStyle bit 32 (WS_EX_TRANSPARENT) asks Windows for a transparent window.
 */
using System.Windows.Forms;

namespace ElbeNex.UI.Controls
{
    public class TransparentLabel : Label
    {
        public TransparentLabel()
        {
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, false);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 32; // transpa
                return cp;
            }
        }
    }
}
