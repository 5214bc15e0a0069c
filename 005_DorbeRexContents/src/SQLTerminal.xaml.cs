/*
 * Runs the text typed into txtInput, trimmed, as a manual query against the first database of the
 * given model, then lists the result in txtOutput; any exception, including from the query itself,
 * is only shown in a message box.
 */
using System.Data;
using System.Windows;
using DorbeRex.Business;

namespace DorbeRex.Contents
{
    public partial class SQLTerminal : Window
    {
        private CaddyModel _model;
        public SQLTerminal(CaddyModel model)
        {
            _model = model;
            InitializeComponent();
        }

        private void btnRun_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Data.DataTable table = _model.Databases[0].RunManualQuery(txtInput.Text.Trim());
                string results = "";

                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        results += column.Caption + ":";
                        // Each cell becomes its own "caption:value" line with nothing between
                        // rows, so 2 rows of 3 columns give 6 lines; the cell is looked up by the
                        // column's caption.
                        results += row[column.Caption].ToString() + "\n";
                    }
                }

                txtOutput.Text = results;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
    }
}
