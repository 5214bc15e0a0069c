using System.Collections.Generic;
using System.Windows.Forms;
using ElbeNex;

namespace Selection
{
    // 020's one-stake picker over a list of names; SelectedStake is the name chosen with OK.
    internal class StakeSelectionDialog : StakePicker.StakeListDialog
    {
        internal new string SelectedStake => SelectedText;

        public StakeSelectionDialog(List<string> items) : base(items) { }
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

namespace StakeSelector
{
    // 020's one-stake picker over the stakes' names; SelectedStake is the stake chosen with OK. With no
    // stakes it shows the about form and closes, as the picker does.
    internal class StakeSelectionDialog : StakePicker.StakeListDialog
    {
        private readonly List<Stake> stakes;
        internal new Stake SelectedStake => stakes.Find(s => s.NameAndCurrencyAndGameType == SelectedText);

        public StakeSelectionDialog(List<Stake> stakes) : base(stakes.Count > 0 ? stakes.ConvertAll(s => s.NameAndCurrencyAndGameType) : new List<string> { "" })
        {
            this.stakes = stakes;
            if (stakes.Count > 0) return;
            LeakWarning.AboutForm.ShowForm();
            Close();
        }
    }
}
