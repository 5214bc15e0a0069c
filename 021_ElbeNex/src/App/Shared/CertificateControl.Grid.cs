/*
 * Builds and manages the grid part of this user control. InitializeGrid creates a row-list form,
 * hands it the dashboard singleton's main grid, then replaces that grid's columns with twenty
 * fixed ones and sizes them. The other members are event handlers and refresh hooks. One redraws
 * this control's stats; the other forwards to a Session reached through the class name, so every
 * instance shares it. Disposal follows the usual WinForms pattern for the designer component
 * container.
 */
using System;
using System.Windows.Forms;

namespace App.Shared
{
    internal partial class CertificateControl : global::System.Windows.Forms.UserControl
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void InitializeGrid()
        {
            // A new holder is assigned on each call, so calling this again leaves the earlier form
            // unreferenced by this field.
            this.GridHolder = new global::GridExport.RowListForm();
            this.GridHolder.PerformLayout();
            this.GridHolder.SetGridSource(false, global::ChartDashboard.ChartDashboardControl.Instance.GridHost.MainGrid);
            // Clearing first means only the twenty columns added below remain, whatever columns
            // the grid already had.
            this.GridHolder.MainGrid.Columns.Clear();
            // Each Add takes a column name, then a header text, both read from the string table at
            // run time. The order of these calls is the order the columns appear in.
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(120896), global::StringTable.StringTable.Get(120904));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(120950), global::StringTable.StringTable.Get(120958));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(120980), global::StringTable.StringTable.Get(120988));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121010), global::StringTable.StringTable.Get(121018));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121040), global::StringTable.StringTable.Get(121048));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121070), global::StringTable.StringTable.Get(121078));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121100), global::StringTable.StringTable.Get(121108));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121130), global::StringTable.StringTable.Get(121138));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121160), global::StringTable.StringTable.Get(121168));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121182), global::StringTable.StringTable.Get(121192));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121206), global::StringTable.StringTable.Get(121216));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121230), global::StringTable.StringTable.Get(121240));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121254), global::StringTable.StringTable.Get(121264));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121278), global::StringTable.StringTable.Get(121288));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121302), global::StringTable.StringTable.Get(121316));
            // The name indexer returns null for a name that matches no column, so this key must
            // name a column already added above. It then sets a display format for that column's
            // cells.
            this.GridHolder.MainGrid.Columns[global::StringTable.StringTable.Get(121328)].DefaultCellStyle.Format = global::StringTable.StringTable.Get(121342);
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121348), global::StringTable.StringTable.Get(121362));
            // Same rule as above: this key must match an added column before its cell format can
            // be set.
            this.GridHolder.MainGrid.Columns[global::StringTable.StringTable.Get(121374)].DefaultCellStyle.Format = global::StringTable.StringTable.Get(121388);
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121394), global::StringTable.StringTable.Get(121404));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121418), global::StringTable.StringTable.Get(121428));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121462), global::StringTable.StringTable.Get(121472));
            this.GridHolder.MainGrid.Columns.Add(global::StringTable.StringTable.Get(121486), global::StringTable.StringTable.Get(121496));
            // Runs after every column exists, so the widths fit all the headers and cell contents.
            this.GridHolder.MainGrid.AutoResizeColumns();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleLinkClicked(object sender, global::System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Moves this control to the back of its parent's z-order, so overlapping sibling
            // controls draw over it. The control is neither hidden nor disposed.
            base.SendToBack();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleRefresh(object sender, global::System.EventArgs e)
        {
            // Refreshes only this instance's statistics, unlike RequestRefresh, which goes through
            // the shared Session.
            this.RefreshStats();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void RequestRefresh()
        {
            // Session is reached through the class rather than this instance, so the status
            // refresh affects state shared by every instance.
            global::App.Shared.CertificateControl.Session.RefreshStatus();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true and the container exists. When
            // disposing is false, managed objects may already be collected, so they are left
            // alone.
            bool skip = !disposing || this.components == null;
            if (!skip)
            {
                this.components.Dispose();
            }
            // Called on both paths, so the base control still releases its own resources even when
            // the components step is skipped.
            base.Dispose(disposing);
        }
    }
}
