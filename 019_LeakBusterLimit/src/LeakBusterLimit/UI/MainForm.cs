using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LeakBusterLimit.UI
{
    // The saved-reports window: one grid of report rows; the rows of this grid and of its partner grid are
    // written to MainfLimit.LHfile (header line first, the partner's lines marked as LoadLogFile reads them).
    internal class MainForm : Form
    {
        internal DataGridView RecordsGrid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true };
        private readonly Button exportButton = new Button { Dock = DockStyle.Bottom };
        private DataGridView otherGrid;
        private bool mainGridFirst;

        internal MainForm()
        {
            Width = 900;
            Height = 500;
            Controls.Add(RecordsGrid);
            Controls.Add(exportButton);
            exportButton.Text = Resources2.StringTable.UKeqML7TX(22912);
            exportButton.Click += (s, e) => ExportRowsToFile();
        }

        internal void ConfigureGrids(bool mainGridFirst, DataGridView otherGrid)
        {
            this.mainGridFirst = mainGridFirst;
            this.otherGrid = otherGrid;
        }

        internal void HideExportButton() => exportButton.Hide();

        internal void ExportRowsToFile()
        {
            var first = mainGridFirst ? RecordsGrid : otherGrid;
            var second = mainGridFirst ? otherGrid : RecordsGrid;
            var lines = new List<string> { string.Join(",", first.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) };
            lines.AddRange(Rows(first, ""));
            lines.AddRange(Rows(second, Resources2.StringTable.UKeqML7TX(18604)));
            File.WriteAllLines(MainfLimit.LHfile, lines);
        }

        private static IEnumerable<string> Rows(DataGridView grid, string marker) =>
            grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => marker + string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value + "")));
    }
}
