using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5
{
    public class LBGrid : DataGridView
    {
        public bool AlignCenter { get; set; }
        public bool FirstColHeader { get; set; }
        public bool HighlightSelectedColumnHeaders { get; set; }

        public LBGrid()
        {
            AllowUserToAddRows = false;
            RowHeadersVisible = false;
            EnableHeadersVisualStyles = false;
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            if (AlignCenter) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (FirstColHeader && e.ColumnIndex == 0) e.CellStyle.Font = new Font(Font, FontStyle.Bold);
            base.OnCellFormatting(e);
        }

        protected override void OnSelectionChanged(System.EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (!HighlightSelectedColumnHeaders) return;
            foreach (DataGridViewColumn c in Columns)
                c.HeaderCell.Style.BackColor = CurrentCell != null && CurrentCell.ColumnIndex == c.Index ? Color.FromArgb(255, 214, 120) : Color.Empty;
        }
    }

    public class LBCheckBox : CheckBox
    {
        // Names StatsTicker.StatsTickerControl (the renamed copy of UCStep1_Step2) uses for this box.
        internal event System.EventHandler ExplanationWasClicked;
        protected override void OnCheckedChanged(System.EventArgs e) { base.OnCheckedChanged(e); ExplanationWasClicked?.Invoke(this, e); }
        internal bool IsChecked() => Checked;
        internal bool IsPositive() => Checked;
        internal void SetChecked(bool value) => Checked = value;
        internal void SetPositive(bool value) => Checked = value;
    }
}
