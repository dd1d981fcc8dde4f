// Stand-in for DevExpress (not served by any registry here): DevExpress.XtraGrid, a WinForms DataGridView over the data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows the rows of DataSource (a BindingSource, list or any enumerable, e.g. a collection
    /// view) in a DataGridView with the visible columns of its MainView, and the Count summaries
    /// in a footer line. Rows are refilled when the source raises ListChanged or
    /// CollectionChanged; a double click on a row raises the control's DoubleClick.
    /// </summary>
    public class GridControl : Panel, ISupportInitialize
    {
        private readonly System.Windows.Forms.DataGridView _grid;
        private readonly Label _footer;
        private object _dataSource;
        private BaseView _mainView;
        private object _watched;
        private bool _initializing;
        private bool _filling;
        private int _focusedRow = -1;

        public GridControl()
        {
            _grid = new System.Windows.Forms.DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            _footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false };
            Controls.Add(_grid);
            Controls.Add(_footer);
            ViewCollection = new ViewCollection();
            _grid.CellBeginEdit += OnCellBeginEdit;
            _grid.CellValueChanged += OnCellValueChanged;
            _grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewCheckBoxCell)
                {
                    _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            };
            _grid.CurrentCellChanged += (s, e) => OnFocusedRowMaybeChanged();
            _grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    OnDoubleClick(EventArgs.Empty);
                }
            };
        }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                RefreshData();
            }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                }
                RefreshData();
            }
        }

        /// <summary>
        /// The stub stores the bar manager but never uses it, whereas DevExpress uses it for the
        /// grid's menus.
        /// </summary>
        public BarManager MenuManager { get; set; }

        public ViewCollection ViewCollection { get; private set; }

        internal System.Windows.Forms.DataGridView Grid
        {
            get { return _grid; }
        }

        void ISupportInitialize.BeginInit()
        {
            _initializing = true;
        }

        void ISupportInitialize.EndInit()
        {
            _initializing = false;
            RefreshData();
        }

        internal object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < _grid.Rows.Count ? _grid.Rows[rowHandle].Tag : null;
        }

        internal void SetFocusedRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= _grid.Rows.Count || _grid.Columns.Count == 0)
            {
                _grid.CurrentCell = null;
                return;
            }
            int column = _grid.CurrentCell != null && _grid.CurrentCell.ColumnIndex < _grid.Columns.Count ? _grid.CurrentCell.ColumnIndex : 0;
            _grid.CurrentCell = _grid.Rows[rowHandle].Cells[column];
        }

        /// <summary>
        /// Rebuilds columns and rows, keeping the focused row object focused.
        /// </summary>
        internal void RefreshData()
        {
            var view = _mainView as GridView;
            if (_initializing || view == null)
            {
                return;
            }
            Watch(_dataSource);
            object focused = GetRow(_grid.CurrentCell == null ? -1 : _grid.CurrentCell.RowIndex);
            var rows = new List<object>();
            IEnumerable source = _dataSource is IListSource ? ((IListSource)_dataSource).GetList() : _dataSource as IEnumerable;
            if (source != null)
            {
                foreach (object row in source)
                {
                    rows.Add(row);
                }
            }
            PropertyDescriptorCollection properties = rows.Count > 0
                ? TypeDescriptor.GetProperties(rows[0])
                : (_dataSource == null ? new PropertyDescriptorCollection(null) : ListBindingHelper.GetListItemProperties(_dataSource));
            _filling = true;
            try
            {
                _grid.Rows.Clear();
                _grid.Columns.Clear();
                foreach (GridColumn column in view.GetVisibleColumns())
                {
                    _grid.Columns.Add(CreateColumn(view, column, properties.Find(column.FieldName ?? string.Empty, true)));
                }
                _grid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (_grid.Columns.Count > 0)
                {
                    foreach (object row in rows)
                    {
                        int index = _grid.Rows.Add();
                        _grid.Rows[index].Tag = row;
                        FillCells(_grid.Rows[index]);
                    }
                }
                int focusedIndex = focused == null ? -1 : rows.IndexOf(focused);
                SetFocusedRow(focusedIndex >= 0 ? focusedIndex : (rows.Count > 0 ? 0 : -1));
            }
            finally
            {
                _filling = false;
            }
            ShowFooter(view, rows.Count);
            OnFocusedRowMaybeChanged();
        }

        private static DataGridViewColumn CreateColumn(GridView view, GridColumn column, PropertyDescriptor property)
        {
            Type type = property == null ? typeof(object) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            DataGridViewColumn gridColumn = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            gridColumn.Tag = column;
            gridColumn.Name = column.Name;
            gridColumn.HeaderText = column.Caption ?? column.FieldName;
            gridColumn.ValueType = type;
            gridColumn.ReadOnly = property == null || property.IsReadOnly || !view.OptionsBehavior.Editable || view.OptionsBehavior.ReadOnly
                || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit;
            if (type == typeof(DateTime))
            {
                // This stub fixes every DateTime column to this day.month.year pattern, unlike
                // DevExpress, whose default display format follows the current culture's short
                // date.
                gridColumn.DefaultCellStyle.Format = "dd.MM.yyyy";
            }
            if (column.Width > 0)
            {
                gridColumn.Width = column.Width;
            }
            return gridColumn;
        }

        private void FillCells(DataGridViewRow row)
        {
            var view = _mainView as GridView;
            if (view != null)
            {
                row.DefaultCellStyle.BackColor = view.GetRowBackColor(row.Index);
            }
            foreach (DataGridViewCell cell in row.Cells)
            {
                PropertyDescriptor property = FindProperty(row.Tag, cell.ColumnIndex);
                cell.Value = property == null ? null : property.GetValue(row.Tag);
            }
        }

        private PropertyDescriptor FindProperty(object row, int columnIndex)
        {
            var column = (GridColumn)_grid.Columns[columnIndex].Tag;
            return row == null || string.IsNullOrEmpty(column.FieldName) ? null : TypeDescriptor.GetProperties(row).Find(column.FieldName, true);
        }

        private void ShowFooter(GridView view, int rowCount)
        {
            var texts = new List<string>();
            foreach (GridColumn column in view.Columns)
            {
                foreach (GridSummaryItem item in column.Summary)
                {
                    // Every summary item here is filled with the row count whatever its
                    // SummaryType and FieldName, unlike DevExpress, which computes Sum, Average,
                    // Min, Max or Count over the field. All items also share one footer line
                    // rather than sitting under their columns.
                    texts.Add(string.Format(CultureInfo.CurrentCulture, item.DisplayFormat ?? "{0}", rowCount));
                }
            }
            _footer.Text = string.Join("    ", texts.ToArray());
            _footer.Visible = view.OptionsView.ShowFooter && texts.Count > 0;
        }

        private void OnFocusedRowMaybeChanged()
        {
            int row = _grid.CurrentCell == null ? -1 : _grid.CurrentCell.RowIndex;
            if (_filling || row == _focusedRow)
            {
                return;
            }
            _focusedRow = row;
            var view = _mainView as GridView;
            if (view != null)
            {
                view.RaiseFocusedRowChanged();
            }
        }

        private void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var view = _mainView as GridView;
            if (view == null)
            {
                return;
            }
            var args = new CancelEventArgs();
            view.RaiseShowingEditor(args);
            // The editor, if it opens, shows the row as the handler left it.
            DataGridViewRow gridRow = _grid.Rows[e.RowIndex];
            FillCells(gridRow);
            if (args.Cancel)
            {
                e.Cancel = true;
                // Mono's check box cell flips the state it shows after the cancelled edit too, so the
                // row's values are shown again once the click is done.
                _grid.BeginInvoke(new Action(() => ShowCheckValues(gridRow)));
            }
        }

        private void ShowCheckValues(DataGridViewRow row)
        {
            if (_grid.IsDisposed || row.Index < 0)
            {
                return;
            }
            foreach (DataGridViewCell cell in row.Cells)
            {
                if (cell is DataGridViewCheckBoxCell)
                {
                    ((IDataGridViewEditingCell)cell).EditingCellFormattedValue = Equals(cell.Value, true);
                }
            }
            _grid.InvalidateRow(row.Index);
        }

        private void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0)
            {
                return;
            }
            object row = GetRow(e.RowIndex);
            PropertyDescriptor property = FindProperty(row, e.ColumnIndex);
            if (property != null && !property.IsReadOnly)
            {
                object value = _grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                property.SetValue(row, value is DBNull ? null : value);
            }
        }

        private void Watch(object source)
        {
            DevExpress.XtraEditors.EditorHelper.Watch(ref _watched, source, OnSourceListChanged, OnSourceCollectionChanged);
        }

        private void OnSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < ((IList)sender).Count)
            {
                object changed = ((IList)sender)[e.NewIndex];
                _filling = true;
                try
                {
                    foreach (DataGridViewRow row in _grid.Rows)
                    {
                        if (ReferenceEquals(row.Tag, changed))
                        {
                            FillCells(row);
                        }
                    }
                }
                finally
                {
                    _filling = false;
                }
                return;
            }
            RefreshData();
        }

        private void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            RefreshData();
        }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (BaseView view in views)
            {
                Add(view);
            }
        }
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; protected set; }

        public string FieldName { get; protected set; }

        public string DisplayFormat { get; protected set; }
    }

    /// <summary>
    /// A column summary shown in the grid's footer: DisplayFormat filled with the row count.
    /// </summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnOptions
    {
        public GridColumnOptions()
        {
            AllowEdit = true;
        }

        public bool ReadOnly { get; set; }

        public bool AllowEdit { get; set; }
    }

    /// <summary>
    /// A column over the row property FieldName; shown when Visible, ordered by VisibleIndex.
    /// </summary>
    public class GridColumn
    {
        public GridColumn()
        {
            OptionsColumn = new GridColumnOptions();
            Summary = new GridSummaryItemCollection();
            VisibleIndex = -1;
        }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public string Name { get; set; }

        public GridColumnOptions OptionsColumn { get; private set; }

        public GridSummaryItemCollection Summary { get; private set; }

        /// <summary>
        /// Visible and VisibleIndex are separate here, so a column needs Visible set as well as a
        /// VisibleIndex. DevExpress links the two: a VisibleIndex of -1 hides the column, and
        /// showing it assigns an index.
        /// </summary>
        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }

        public int Width { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn column in columns)
            {
                Add(column);
            }
        }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (GridSummaryItem item in items)
            {
                Add(item);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public GridControl GridControl { get; set; }

        /// <summary>
        /// This empty body suspends nothing, so view changes made during initialization are not
        /// held back as in DevExpress. Only EndInit, which refreshes the grid, has any effect.
        /// </summary>
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            if (GridControl != null)
            {
                GridControl.RefreshData();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GroupFooterShowMode
    {
        /// <summary>
        /// Only one mode is declared, and the stub never reads the value because it draws no group
        /// footers.
        /// </summary>
        VisibleAlways
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
            Appearance = new DevExpress.Utils.AppearanceObject();
        }

        public int RowHandle { get; private set; }

        public DevExpress.Utils.AppearanceObject Appearance { get; private set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }

        public bool ShowFooter { get; set; }
    }

    public class GridOptionsBehavior
    {
        public GridOptionsBehavior()
        {
            Editable = true;
        }

        public bool Editable { get; set; }

        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// The grid's columns and options; the focused row is the current row of its GridControl
    /// (row handles are row indexes, -1 for none).
    /// </summary>
    public class GridView : BaseView
    {
        public GridView()
        {
            Columns = new GridColumnCollection();
            OptionsView = new GridOptionsView();
            OptionsBehavior = new GridOptionsBehavior();
        }

        /// <summary>
        /// Raised before a cell editor opens; the sender is the view, Cancel keeps it closed.
        /// </summary>
        public event CancelEventHandler ShowingEditor;

        /// <summary>
        /// This stub raises the event as a plain EventHandler with empty arguments, unlike
        /// DevExpress, whose FocusedRowChangedEventArgs carry the previous and new row handles.
        /// </summary>
        public event EventHandler FocusedRowChanged;

        /// <summary>
        /// Raised as a row is filled; a BackColor set in its Appearance paints the row.
        /// </summary>
        public event RowStyleEventHandler RowStyle;

        public GridColumnCollection Columns { get; private set; }

        public GroupFooterShowMode GroupFooterShowMode { get; set; }

        public GridOptionsView OptionsView { get; private set; }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        public GridColumn FocusedColumn
        {
            get
            {
                DataGridViewCell cell = GridControl == null ? null : GridControl.Grid.CurrentCell;
                return cell == null ? null : GridControl.Grid.Columns[cell.ColumnIndex].Tag as GridColumn;
            }
        }

        public int FocusedRowHandle
        {
            get
            {
                DataGridViewCell cell = GridControl == null ? null : GridControl.Grid.CurrentCell;
                // With no current cell this stub returns -1, unlike DevExpress, which returns
                // GridControl.InvalidRowHandle when no row is focused and keeps negative handles
                // such as -1 for group rows.
                return cell == null ? -1 : cell.RowIndex;
            }
            set
            {
                if (GridControl != null)
                {
                    GridControl.SetFocusedRow(value);
                }
            }
        }

        internal System.Drawing.Color GetRowBackColor(int rowHandle)
        {
            var args = new RowStyleEventArgs(rowHandle);
            if (RowStyle != null)
            {
                RowStyle(this, args);
            }
            // Only the BackColor of the appearance reaches the row, and only when the row is
            // filled, unlike DevExpress, which raises RowStyle while painting and also applies
            // fore color and font.
            return args.Appearance.BackColor;
        }

        public object GetRow(int rowHandle)
        {
            return GridControl == null ? null : GridControl.GetRow(rowHandle);
        }

        internal List<GridColumn> GetVisibleColumns()
        {
            var visible = new List<GridColumn>();
            foreach (GridColumn column in Columns)
            {
                if (column.Visible)
                {
                    visible.Add(column);
                }
            }
            visible.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            return visible;
        }

        internal void RaiseShowingEditor(CancelEventArgs e)
        {
            CancelEventHandler handler = ShowingEditor;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        internal void RaiseFocusedRowChanged()
        {
            EventHandler handler = FocusedRowChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
