// Stand-in for the commercial UI suite's data grid (DevExpress.XtraGrid, DevExpress.Data): a
// GridControl shows its GridView in a DataGridView; each GridView works over a DataView of its
// own, so two grids on one table share rows but not filter or sort.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl
    {
        /// <summary>
        /// ReadOnly makes every cell uneditable, while the library's GridView lets users edit cells
        /// by default; values change only through SetRowCellValue.
        /// </summary>
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, ReadOnly = true };
        private readonly Dictionary<DataGridViewColumn, RepositoryItemButtonEdit> buttons = new Dictionary<DataGridViewColumn, RepositoryItemButtonEdit>();
        private GridView mainView;
        private object dataSource;

        public GridControl()
        {
            RepositoryItems = new ItemCollection<RepositoryItemButtonEdit>(AddButtonColumn);
            Controls.Add(grid);
            grid.CellContentClick += (sender, e) =>
            {
                if (e.RowIndex >= 0 && buttons.TryGetValue(grid.Columns[e.ColumnIndex], out var item))
                {
                    mainView.FocusedRowHandle = e.RowIndex;
                    item.RaiseButtonClick();
                }
            };
            // Focus flows only from the grid to the view: setting FocusedRowHandle in code just
            // stores the number, without moving the grid's current cell or raising an event as the
            // library does.
            grid.CurrentCellChanged += (sender, e) => mainView.FocusedRowHandle = grid.CurrentCell?.RowIndex ?? -1;
        }

        public GridView MainView
        {
            get => mainView;
            set
            {
                mainView = value;
                value.Grid = grid;
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // Anything but a DataTable binds as no data here, though the library also accepts
                // lists; each assignment rebuilds all columns, dropping earlier visibility and
                // sort settings.
                mainView.Bind(value as DataTable);
            }
        }

        /// <summary>Each item added shows as a button column, outside the view's own columns.</summary>
        public ItemCollection<RepositoryItemButtonEdit> RepositoryItems { get; }

        private void AddButtonColumn(RepositoryItemButtonEdit item)
        {
            var column = new DataGridViewButtonColumn { Text = item.NullText, HeaderText = item.NullText, UseColumnTextForButtonValue = true };
            buttons[column] = item;
            grid.Columns.Add(column);
        }

        public void RefreshDataSource() => grid.Refresh();

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (var button in buttons)
            {
                ((DataGridViewButtonColumn)button.Key).Text = button.Key.HeaderText = button.Value.NullText;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private bool visible = true;
        private Data.ColumnSortOrder sortOrder;

        internal GridView View { get; set; }

        internal DataGridViewColumn GridViewColumn { get; set; }

        public string FieldName { get; set; }

        public System.Type ColumnType { get; set; }

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                GridViewColumn.Visible = value;
            }
        }

        public Data.ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set
            {
                sortOrder = value;
                View.SortBy(this);
            }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] => Find(column => column.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class ViewFilter
    {
        private readonly GridView view;

        internal ViewFilter(GridView view)
        {
            this.view = view;
        }

        public void Clear() => view.ActiveFilterString = string.Empty;
    }

    public class GridView : Component
    {
        private readonly List<GridColumn> sortedColumns = new List<GridColumn>();
        private DataView view;

        public GridView()
        {
            ActiveFilter = new ViewFilter(this);
        }

        internal DataGridView Grid { get; set; }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(column => column.Visible);

        public int RowCount => view?.Count ?? 0;

        /// <summary>The handle of the focused row; negative when no row is focused.</summary>
        public int FocusedRowHandle { get; set; } = -1;

        public ViewFilter ActiveFilter { get; }

        /// <summary>Criteria such as "[col] = 'v' AND ..." (quotes doubled); empty removes the filter.</summary>
        public string ActiveFilterString
        {
            get => view?.RowFilter ?? string.Empty;
            // A filter set before DataSource is bound is dropped, and the text is parsed as a
            // DataView RowFilter expression, so library criteria that DataView does not know throw
            // here.
            set
            {
                if (view != null)
                {
                    view.RowFilter = value;
                }
            }
        }

        internal void Bind(DataTable table)
        {
            Grid.Columns.Cast<DataGridViewColumn>().Where(column => !(column is DataGridViewButtonColumn)).ToList().ForEach(Grid.Columns.Remove);
            Columns.Clear();
            sortedColumns.Clear();
            view = table == null ? null : new DataView(table);
            foreach (DataColumn dataColumn in table?.Columns.Cast<DataColumn>() ?? Enumerable.Empty<DataColumn>())
            {
                var gridViewColumn = new DataGridViewTextBoxColumn { DataPropertyName = dataColumn.ColumnName, HeaderText = dataColumn.ColumnName };
                Grid.Columns.Add(gridViewColumn);
                Columns.Add(new GridColumn { View = this, GridViewColumn = gridViewColumn, FieldName = dataColumn.ColumnName, ColumnType = dataColumn.DataType });
            }
            Grid.DataSource = view;
            FocusedRowHandle = RowCount > 0 ? 0 : -1;
        }

        internal void SortBy(GridColumn column)
        {
            sortedColumns.Remove(column);
            if (column.SortOrder != Data.ColumnSortOrder.None)
            {
                sortedColumns.Add(column);
            }
            view.Sort = string.Join(", ", sortedColumns.Select(sorted => $"[{sorted.FieldName}] {(sorted.SortOrder == Data.ColumnSortOrder.Ascending ? "ASC" : "DESC")}"));
        }

        /// <summary>The stored value (DBNull.Value for an empty cell); null when the row or column does not exist.</summary>
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (view == null || rowHandle < 0 || rowHandle >= view.Count || fieldName == null || !view.Table.Columns.Contains(fieldName))
            {
                return null;
            }
            return view[rowHandle].Row[fieldName];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);

        /// <summary>
        /// Writes the value straight into the DataRow, raising no CellValueChanged, unlike the
        /// library's GridView.
        /// </summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => view[rowHandle].Row[column.FieldName] = value;

        public void DeleteRow(int rowHandle) => view[rowHandle].Row.Delete();

        public void RefreshData() => Grid.Refresh();
    }
}
