/*
 * Dialog form with a public statistics grid, closed by OK or Cancel, which set its DialogResult.
 */
using System.Windows.Forms;

namespace CalleDor._
{
    partial class DataGrid : Form
    {
        public DataGrid()
        {
            // Must run first: it creates dgDataGrid and its columns.
            InitializeComponent();
        }
    }
}
