using System.Windows.Forms;

namespace Catalog
{
    // Asks for the date, time and name of the event the support tag is filed under.
    internal class ProductCatalogModel : Form
    {
        internal TextBox DateBox = new TextBox { Top = 10 }, TimeBox = new TextBox { Top = 40 }, NameBox = new TextBox { Top = 70 };

        public ProductCatalogModel()
        {
            foreach (TextBox box in new[] { DateBox, TimeBox, NameBox }) { box.Left = 10; box.Width = 200; Controls.Add(box); }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 10, Top = 100 };
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(220, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
