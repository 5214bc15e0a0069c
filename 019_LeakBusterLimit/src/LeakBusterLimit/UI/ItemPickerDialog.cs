using System.Collections.Generic;
using System.Windows.Forms;

namespace LeakBusterLimit.UI
{
    // Lets the user pick one stake; with no stakes to offer it closes at once.
    internal class ItemPickerDialog : Form
    {
        private readonly ListBox list = new ListBox { Dock = DockStyle.Fill };
        internal Stake HmOWRHqOS => list.SelectedItem as Stake;

        internal ItemPickerDialog(List<Stake> stakes)
        {
            if (stakes.Count == 0)
            {
                Dispose();
                return;
            }
            list.Items.AddRange(stakes.ToArray());
            list.SelectedIndex = 0;
            list.DoubleClick += (s, e) => DialogResult = DialogResult.OK;
            var ok = new Button { Dock = DockStyle.Bottom, Text = "OK", DialogResult = DialogResult.OK };
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
