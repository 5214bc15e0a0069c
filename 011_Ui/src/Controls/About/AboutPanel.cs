/*
 * Declares the fields of a user control: a component container, one DotNetBar panel, one picture
 * box and three labels.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Controls.About
{
    internal partial class AboutPanel : UserControl
    {
        private IContainer components;
        private PanelEx panelEx1;
        private Label label1;
        private PictureBox pictureBox1;
        private Label label2;
        private Label label3;
    }
}
