/*
 * Gives one grid of this control its own sort order: when the grid compares two source rows, the
 * handler reads the bound data source dynamically, picks a row property according to which column
 * is being sorted, and writes -1, 0 or 1 back into the event arguments.
 */
using System.Windows;
using System.Windows.Controls;
using DorbeRex.Business;
using System.Data.SqlClient;
using RennoRio.Controls;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;
using System.Windows.Threading;

namespace DorbeRex.Contents
{
    public partial class CaddyInterface : UserControl
    {
        #region Event handlers

        private void lbActiveNoteDefinitions_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            try
            {
                // Reading the source as dynamic binds NAME, COLOR and TYPE_IND at runtime;
                // ListSourceRowIndex1 and ListSourceRowIndex2 index the underlying list, not the
                // visible row order.
                dynamic dynamicDataSource = lbActiveNoteDefinitions.DataSource;
                // This first case matches on the column's Name, while the two below match on
                // FieldName.
                if (e.Column.Name == QCY5xNaMqrpfoXjU8k.gRQUhpwMj0c1iCBwN7.DuAxZFPX2h(100202))
                {
                    // Example: if row 1 holds the greater value, Result becomes 1, placing row 1
                    // after row 2 in ascending order.
                    if (dynamicDataSource[e.ListSourceRowIndex1].NAME > dynamicDataSource[e.ListSourceRowIndex2].NAME)
                    {
                        e.Result = 1;
                    }
                    else if (dynamicDataSource[e.ListSourceRowIndex1].NAME < dynamicDataSource[e.ListSourceRowIndex2].NAME)
                    {
                        e.Result = -1;
                    }
                    else
                    {
                        e.Result = 0;
                    }
                }
                else if (e.Column.FieldName == QCY5xNaMqrpfoXjU8k.gRQUhpwMj0c1iCBwN7.DuAxZFPX2h(100360))
                {
                    if (dynamicDataSource[e.ListSourceRowIndex1].COLOR > dynamicDataSource[e.ListSourceRowIndex2].COLOR)
                    {
                        e.Result = 1;
                    }
                    else if (dynamicDataSource[e.ListSourceRowIndex1].COLOR < dynamicDataSource[e.ListSourceRowIndex2].COLOR)
                    {
                        e.Result = -1;
                    }
                    else
                    {
                        e.Result = 0;
                    }
                }
                else if (e.Column.FieldName == QCY5xNaMqrpfoXjU8k.gRQUhpwMj0c1iCBwN7.DuAxZFPX2h(100546))
                {
                    if (dynamicDataSource[e.ListSourceRowIndex1].TYPE_IND > dynamicDataSource[e.ListSourceRowIndex2].TYPE_IND)
                    {
                        e.Result = 1;
                    }
                    else if (dynamicDataSource[e.ListSourceRowIndex1].TYPE_IND < dynamicDataSource[e.ListSourceRowIndex2].TYPE_IND)
                    {
                        e.Result = -1;
                    }
                    else
                    {
                        e.Result = 0;
                    }
                }
                // Handled is set for every column, so a column matching none of the three cases
                // keeps whatever Result arrived; if a lookup or comparison throws, this line is
                // skipped and the empty catch leaves Handled unset.
                e.Handled = true;
            }
            catch
            {
            }
        }
        #endregion
    }
}
