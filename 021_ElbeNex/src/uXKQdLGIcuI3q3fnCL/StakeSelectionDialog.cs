using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ElbeNex;

namespace Selection
{
    // Picks one entry from a list (stake names here); SelectedStake holds the text chosen when the dialog closes with OK.
    internal class StakeSelectionDialog : Form
    {
        internal string SelectedStake;
        protected readonly ComboBox Choices = new ComboBox { Left = 10, Top = 12, Width = 260, DropDownStyle = ComboBoxStyle.DropDownList };

        public StakeSelectionDialog(IEnumerable items)
        {
            foreach (object item in items) Choices.Items.Add(item);
            if (Choices.Items.Count > 0) Choices.SelectedIndex = 0;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 280, Top = 11 };
            ok.Click += (s, e) => OnPicked();
            Controls.Add(Choices);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(365, 45);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected virtual void OnPicked() => SelectedStake = Choices.Text;
    }

    // Asks whether the chart takes all saved rows or the rows of one stake.
    internal class SourceDialog : Form
    {
        internal bool UseAllRows => allRows.Checked;
        private readonly RadioButton allRows = new RadioButton { Text = "All rows", Left = 10, Top = 10, Checked = true, AutoSize = true };

        public SourceDialog()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 10, Top = 70 };
            Controls.AddRange(new Control[] { allRows, new RadioButton { Text = "One stake", Left = 10, Top = 35, AutoSize = true }, ok });
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(200, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}

namespace uXKQdLGIcuI3q3fnCL
{
    // Picks one stake from a list; bz (also SelectedStake) holds the stake chosen when the dialog closes with OK.
    internal class StakeSelectionDialog : Selection.StakeSelectionDialog
    {
        internal Stake bz;
        internal new Stake SelectedStake => bz;

        public StakeSelectionDialog(List<Stake> stakes) : base(stakes)
        {
            Choices.Format += (s, e) => e.Value = ((Stake)e.ListItem).NameAndCurrencyAndGameType;
        }

        protected override void OnPicked() => bz = Choices.SelectedItem as Stake;
    }
}
