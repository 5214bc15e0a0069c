using System.Windows.Forms;

namespace ConfigDialogs
{
    // Takes one value from the user; PendingValue hands it back after OK.
    internal class ConfigForm : Form
    {
        private readonly TextBox valueBox = new TextBox { Left = 10, Top = 10, Width = 260 };

        public ConfigForm()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 10, Top = 40 };
            Controls.Add(valueBox);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(280, 75);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        internal string PendingValue() => valueBox.Text;
    }
}
