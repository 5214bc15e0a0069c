using System.Windows.Forms;

namespace PlayerSelection
{
    // A full-size page of the control that no step shows; its content is not in the tree.
    internal class PlayerSelector : UserControl
    {
        internal void StructTypeBooleanSetting() { }
    }
}
