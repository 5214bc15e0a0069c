using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Controls.About
{
    internal partial class AboutPanel
    {
        public AboutPanel()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new PanelEx { Dock = DockStyle.Fill };
            this.panelEx1.BackColor = this.panelEx1.Style.BackColor1.Color = this.panelEx1.Style.BackColor2.Color = Color.FromArgb(22, 37, 55);
            this.pictureBox1 = new PictureBox { Location = new Point(10, 10), Size = new Size(24, 24), Image = JaldaVio.Properties.Resources.calculator_icon };
            this.label1 = new Label { Text = "JaldaVio", Location = new Point(42, 10), AutoSize = true, ForeColor = Color.FromArgb(135, 206, 235), Font = new Font("Tahoma", 12f, FontStyle.Bold) };
            this.label2 = new Label { Text = "Version " + Application.ProductVersion, Location = new Point(42, 38), AutoSize = true, ForeColor = Color.White };
            this.label3 = new Label { Text = "Hold'em equity of hands and ranges, by dealing every board or by sampling.", Location = new Point(10, 64), Size = new Size(280, 60), ForeColor = Color.White };
            this.panelEx1.Controls.AddRange(new Control[] { this.pictureBox1, this.label1, this.label2, this.label3 });
            this.Controls.Add(this.panelEx1);
            this.Size = new Size(300, 140);
        }
    }
}
