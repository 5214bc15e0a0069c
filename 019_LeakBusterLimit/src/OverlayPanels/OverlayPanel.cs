using System.Windows.Forms;

namespace OverlayPanels
{
    // A full-size page of the control that no step shows; its content is not in the tree.
    internal class OverlayPanel : UserControl
    {
        internal void UpdateTextBoxValueIfProfitLeak() { }
    }
}
