using System.Windows.Forms;

namespace Catalog
{
    // Asks for the date, time and name of the event the support tag is filed under.
    internal class ProductCatalogModel : Form
    {
        internal TextBox tq4OOPIKd = new TextBox { Top = 10 }, GRw3ueTAc = new TextBox { Top = 40 }, N178TjHRL = new TextBox { Top = 70 };

        public ProductCatalogModel()
        {
            foreach (TextBox box in new[] { tq4OOPIKd, GRw3ueTAc, N178TjHRL }) { box.Left = 10; box.Width = 200; Controls.Add(box); }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 10, Top = 100 };
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(220, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
