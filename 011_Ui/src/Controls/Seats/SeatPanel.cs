/*
 * Declares the fields of a user control that pairs a hand Entry with a seat name and an input
 * flag. The rest are its visual parts: three DotNetBar panels, a ProgressBarX, two labels, two
 * picture boxes and a tooltip.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Hands;

namespace Controls.Seats
{
    internal partial class SeatPanel : UserControl
    {
        private Entry currentHand;
        private string seatName;
        private bool allowInput;
        private IContainer components;
        private PanelEx panelEx1;
        private ProgressBarX progressBarX1;
        private Label label1;
        private PanelEx panelEx2;
        private Label label2;
        private PanelEx panelEx3;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private ToolTip toolTip1;
    }
}
