// Stand-in for DevExpress WPF Grid (outside code, not served): GridControl shows its DataSource in a plain WPF DataGrid
// with the declared columns, custom sorting, total summaries and a column layout file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Xpf.Data;

namespace DevExpress.Xpf.Grid
{
    public enum GridViewNavigationStyle { None, Row, Cell }
    public static class DXGridDataController { public static bool DisableThreadingProblemsDetection { get; set; } }

    public class GridColumn : FrameworkContentElement
    {
        public string FieldName { get; set; }
        public object Header { get; set; }
        public DataTemplate CellTemplate { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        internal DataGridColumn Shown;
        double width = double.NaN;
        // NaN leaves the width to the view.
        public double Width { get => width; set { width = value; if (Shown != null && !double.IsNaN(value)) Shown.Width = new DataGridLength(value); } }
        public double ActualWidth => Shown?.ActualWidth ?? (double.IsNaN(width) ? 0 : width);
    }

    public class GridSummaryItem
    {
        public string FieldName { get; set; }
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class RowData { public object Row { get; internal set; } }

    public class EditGridCellData
    {
        public RowData RowData { get; set; }
        public RowTypeDescriptor Data { get; set; }
        public object Value { get; set; }
    }

    public class GridSelectionChangedEventArgs : RoutedEventArgs { }

    public class CustomColumnSortEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public int ListSourceRowIndex1 { get; internal set; }
        public int ListSourceRowIndex2 { get; internal set; }
        public int Result { get; set; }
        public bool Handled { get; set; }
    }

    public class TableView : DependencyObject
    {
        GridControl grid;
        bool autoWidth, allowEditing = true, showTotalSummary;
        GridViewNavigationStyle navigationStyle = GridViewNavigationStyle.Row;
        public event EventHandler<GridSelectionChangedEventArgs> SelectionChanged;
        internal GridControl Grid { get => grid; set { grid = value; Apply(); } }
        public bool AutoWidth { get => autoWidth; set { autoWidth = value; Apply(); } }
        public bool AllowEditing { get => allowEditing; set { allowEditing = value; Apply(); } }
        public bool ShowGroupPanel { get; set; }
        public bool ShowTotalSummary { get => showTotalSummary; set { showTotalSummary = value; grid?.UpdateSummary(); } }
        public GridViewNavigationStyle NavigationStyle { get => navigationStyle; set { navigationStyle = value; Apply(); } }
        public int FocusedRowHandle { get => grid?.Table.SelectedIndex ?? -1; set => grid.Table.SelectedIndex = value; }
        public ReadOnlyCollection<object> SelectedRows => new ReadOnlyCollection<object>(grid?.Table.SelectedItems.Cast<object>().ToList() ?? new List<object>());
        internal void RaiseSelectionChanged() => SelectionChanged?.Invoke(this, new GridSelectionChangedEventArgs());
        void Apply()
        {
            if (grid == null) return;
            var t = grid.Table;
            t.ColumnWidth = autoWidth ? new DataGridLength(1, DataGridLengthUnitType.Star) : DataGridLength.Auto;
            t.IsReadOnly = !allowEditing;
            t.IsHitTestVisible = navigationStyle != GridViewNavigationStyle.None;
            t.SelectionUnit = navigationStyle == GridViewNavigationStyle.Cell ? DataGridSelectionUnit.Cell : DataGridSelectionUnit.FullRow;
        }
    }

    [ContentProperty("Columns")]
    public class GridControl : ContentControl
    {
        internal readonly DataGrid Table = new DataGrid { AutoGenerateColumns = false };
        readonly TextBlock summary = new TextBlock();
        TableView view;
        object dataSource;

        public GridControl()
        {
            var dock = new DockPanel();
            DockPanel.SetDock(summary, Dock.Bottom);
            dock.Children.Add(summary);
            dock.Children.Add(Table);
            Content = dock;
            Columns.CollectionChanged += (s, e) => BuildColumns();
            TotalSummary.CollectionChanged += (s, e) => UpdateSummary();
            Table.SelectionChanged += (s, e) => view?.RaiseSelectionChanged();
            Table.Sorting += OnSorting;
            View = new TableView();
        }

        public ObservableCollection<GridColumn> Columns { get; } = new ObservableCollection<GridColumn>();
        public ObservableCollection<GridSummaryItem> TotalSummary { get; } = new ObservableCollection<GridSummaryItem>();
        public event EventHandler<CustomColumnSortEventArgs> CustomColumnSort;
        public TableView View { get => view; set { view = value; view.Grid = this; } }
        public bool AutoPopulateColumns { get => Table.AutoGenerateColumns; set => Table.AutoGenerateColumns = value; }
        public IList SelectedItems => Table.SelectedItems;
        public object ItemsSource { get => DataSource; set => DataSource = value; }
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                Table.ItemsSource = value as IEnumerable ?? (value as IListSource)?.GetList();
                UpdateSummary();
            }
        }

        public object GetFocusedRow() => Table.SelectedItem;
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < Table.Items.Count ? Table.Items[rowHandle] : null;
        public void RefreshData() { Table.Items.Refresh(); UpdateSummary(); }

        internal static object Field(object row, string field) =>
            row == null || string.IsNullOrEmpty(field) ? null : TypeDescriptor.GetProperties(row)[field]?.GetValue(row);

        void BuildColumns()
        {
            Table.Columns.Clear();
            foreach (var c in Columns)
            {
                Table.Columns.Add(c.Shown = new Column(this, c) { Header = c.Header ?? c.FieldName, SortMemberPath = c.FieldName });
                c.Width = c.Width;
            }
        }

        internal void UpdateSummary()
        {
            var rows = Table.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            summary.Visibility = view?.ShowTotalSummary == true && TotalSummary.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            summary.Text = string.Join("   ", TotalSummary.Select(s =>
            {
                var total = rows.Select(r => Field(r, s.FieldName)).Where(v => v != null).Sum(Convert.ToDecimal);
                return string.Format(s.DisplayFormat ?? "{0}", total);
            }));
        }

        // With a CustomColumnSort handler the rows are ordered by it; a pair it leaves unhandled keeps the field order.
        void OnSorting(object sender, DataGridSortingEventArgs e)
        {
            var column = (e.Column as Column)?.Source;
            var list = Table.ItemsSource as IList;
            if (CustomColumnSort == null || column == null || list == null) return;
            e.Handled = true;
            var direction = e.Column.SortDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
            e.Column.SortDirection = direction;
            ((ListCollectionView)CollectionViewSource.GetDefaultView(Table.ItemsSource)).CustomSort = Comparer<object>.Create((a, b) =>
            {
                var args = new CustomColumnSortEventArgs
                {
                    Column = column, ListSourceRowIndex1 = list.IndexOf(a), ListSourceRowIndex2 = list.IndexOf(b)
                };
                CustomColumnSort(this, args);
                int r = args.Handled ? args.Result : Comparer.Default.Compare(Field(a, column.FieldName), Field(b, column.FieldName));
                return direction == ListSortDirection.Descending ? -r : r;
            });
        }

        // The layout file keeps each column's field, position and width.
        public void SaveLayoutToXml(string path)
        {
            new XElement("Layout", Table.Columns.OfType<Column>().Select(c => new XElement("Column", new XAttribute("FieldName", c.Source.FieldName ?? ""),
                new XAttribute("Index", c.DisplayIndex), new XAttribute("Width", c.ActualWidth)))).Save(path);
        }
        public void RestoreLayoutFromXml(string path)
        {
            foreach (var x in XElement.Load(path).Elements("Column"))
            {
                var c = Table.Columns.OfType<Column>().FirstOrDefault(k => k.Source.FieldName == (string)x.Attribute("FieldName"));
                if (c == null) continue;
                c.DisplayIndex = Math.Min((int)x.Attribute("Index"), Table.Columns.Count - 1);
                c.Width = new DataGridLength((double)x.Attribute("Width"));
            }
        }

        // A cell shows its field, or the column's CellTemplate over an EditGridCellData whose Data describes the row and RowData.Row is it.
        class Column : DataGridTemplateColumn
        {
            readonly GridControl grid;
            internal readonly GridColumn Source;
            public Column(GridControl grid, GridColumn source) { this.grid = grid; Source = source; }
            protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
            {
                if (Source.CellTemplate == null)
                {
                    var text = new TextBlock();
                    if (!string.IsNullOrEmpty(Source.FieldName)) text.SetBinding(TextBlock.TextProperty, new Binding(Source.FieldName) { Mode = BindingMode.OneWay });
                    return text;
                }
                var data = new EditGridCellData { RowData = new RowData { Row = dataItem }, Data = new RowTypeDescriptor(grid.Table.Items.IndexOf(dataItem), dataItem), Value = Field(dataItem, Source.FieldName) };
                return new ContentPresenter { Content = data, ContentTemplate = Source.CellTemplate };
            }
        }
    }
}

namespace DevExpress.Xpf.Data
{
    public class RowHandle
    {
        public RowHandle(int value) { Value = value; }
        public int Value { get; }
    }

    // Describes a grid row to bindings: its properties are the row object's, plus the row's handle.
    public class RowTypeDescriptor : CustomTypeDescriptor
    {
        public RowTypeDescriptor(int rowHandle, object row) : base(TypeDescriptor.GetProvider(row).GetTypeDescriptor(row))
        {
            RowHandle = new RowHandle(rowHandle);
            Row = row;
        }
        public RowHandle RowHandle { get; }
        public object Row { get; }
    }
}
