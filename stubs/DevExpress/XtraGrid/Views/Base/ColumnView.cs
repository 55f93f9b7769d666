// Stands in for DevExpress.XtraGrid.Views.Base.ColumnView: the rows of the grid's data source as
// the view shows them (filtered by the columns' filters and the find text, sorted by the sorted
// columns), addressed by row handles 0..RowCount-1, with the focused row, selection, display text
// and cell values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        internal static int SortStampCounter;

        object dataSource;
        DataView dataView;
        IList list;
        PropertyDescriptorCollection listProperties;
        List<object> rows = new List<object>();
        readonly Dictionary<object, int> sourceIndex = new Dictionary<object, int>();
        readonly HashSet<object> selection = new HashSet<object>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        object focusedKey;
        string findFilterText = "";
        bool rebuilding;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanged;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;

        // ---- columns ----

        /// <summary>The shown columns in their visible order.</summary>
        public List<GridColumn> VisibleColumns
        {
            get
            {
                List<GridColumn> cols = Columns.Where(c => c.Visible).ToList();
                return cols.OrderBy(c => c.StoredVisibleIndex).ThenBy(c => Columns.IndexOf(c)).ToList();
            }
        }

        protected virtual int VisibleIndexOffset => 0;

        internal virtual int GetVisibleIndex(GridColumn column)
        {
            int i = VisibleColumns.IndexOf(column);
            return i < 0 ? -1 : i + VisibleIndexOffset;
        }

        internal void MoveVisibleColumn(GridColumn column, int index)
        {
            foreach (GridColumn c in Columns)
                if (c != column && c.Visible && c.StoredVisibleIndex >= index && c.StoredVisibleIndex != int.MaxValue) c.StoredVisibleIndex++;
        }

        internal void OnColumnsChanged()
        {
            List<GridColumn> cols = VisibleColumns;
            for (int i = 0; i < cols.Count; i++) cols[i].StoredVisibleIndex = i;
            OnDataShapeChanged();
        }

        public GridColumn FocusedColumn { get; set; }

        public List<GridColumn> SortedColumns => Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.sortIndexStamp).ToList();

        public void ClearSorting()
        {
            foreach (GridColumn c in Columns.ToList()) if (c.SortOrder != ColumnSortOrder.None) c.SortOrder = ColumnSortOrder.None;
        }

        public void ClearColumnsFilter()
        {
            foreach (GridColumn c in Columns.ToList()) if (!c.FilterInfo.IsEmpty) c.ClearFilter();
        }

        public void PopulateColumns()
        {
            BeginUpdate();
            Columns.Clear();
            foreach (string field in GetFieldNames())
            {
                GridColumn column = Columns.AddField(field);
                column.Caption = field;
                column.Visible = true;
            }
            EndUpdate();
        }

        // ---- data source ----

        internal override void SetDataSource(object value)
        {
            if (dataView != null) dataView.ListChanged -= OnListChanged;
            if (list is IBindingList oldBinding) oldBinding.ListChanged -= OnListChanged;
            dataView = null;
            list = null;
            listProperties = null;
            selection.Clear();
            filterChecks.Clear();
            dataSource = value;

            object source = value;
            if (source is DataSet ds) source = ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (source is DataTable table)
                dataView = new DataView(table);
            else if (source is DataView view)
                dataView = new DataView(view.Table, view.RowFilter, view.Sort, view.RowStateFilter);
            else if (source is IListSource listSource)
                source = listSource.GetList();
            if (dataView == null && source is IList l)
            {
                list = l;
                listProperties = ListBindingHelper.GetListItemProperties(l);
            }

            if (dataView != null) dataView.ListChanged += OnListChanged;
            if (list is IBindingList binding) binding.ListChanged += OnListChanged;

            if (Columns.Count == 0 && (dataView != null || list != null)) PopulateColumns();
            focusedKey = null;
            int prev = focusedRowHandle;
            focusedRowHandle = GridControl.InvalidRowHandle;
            Rebuild(prev, true);
        }

        IEnumerable<string> GetFieldNames()
        {
            if (dataView != null) return dataView.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName);
            if (listProperties != null) return listProperties.Cast<PropertyDescriptor>().Select(p => p.Name);
            return Enumerable.Empty<string>();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (rebuilding || IsLockUpdate) return;
            Rebuild(focusedRowHandle, false);
        }

        internal void OnDataShapeChanged()
        {
            if (IsLockUpdate || IsLoading) return;
            Rebuild(focusedRowHandle, false);
        }

        public override void EndUpdate()
        {
            base.EndUpdate();
            if (!IsLockUpdate) Rebuild(focusedRowHandle, false);
        }

        public override void RefreshData()
        {
            Rebuild(focusedRowHandle, false);
        }

        public void RefreshRow(int rowHandle) => LayoutChanged();

        static object KeyOf(object row) => row is DataRowView v ? v.Row : row;

        /// <summary>Recomputes the shown rows and keeps the focused row on the same data row when it is still shown.</summary>
        void Rebuild(int prevHandle, bool bound)
        {
            if (rebuilding) return;
            object prevKey = focusedKey;
            rebuilding = true;
            try
            {
                List<object> newRows = new List<object>();
                sourceIndex.Clear();
                if (dataView != null)
                {
                    DataTable table = dataView.Table;
                    for (int i = 0; i < table.Rows.Count; i++)
                        if (table.Rows[i].RowState != DataRowState.Deleted && !sourceIndex.ContainsKey(table.Rows[i])) sourceIndex[table.Rows[i]] = i;
                    string filter = BuildRowFilter();
                    string sort = string.Join(", ", SortedColumns.Where(c => table.Columns.Contains(c.FieldName))
                        .Select(c => "[" + c.FieldName.Replace("]", "\\]") + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : " ASC")));
                    if (dataView.RowFilter != filter)
                    {
                        try { dataView.RowFilter = filter; }
                        catch (Exception) { dataView.RowFilter = ""; }
                    }
                    if (dataView.Sort != sort) dataView.Sort = sort;
                    foreach (DataRowView v in dataView) newRows.Add(v);
                }
                else if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        object item = list[i];
                        newRows.Add(item);
                        if (item != null && !sourceIndex.ContainsKey(item)) sourceIndex[item] = i;
                    }
                    List<GridColumn> sorted = SortedColumns;
                    if (sorted.Count > 0)
                    {
                        Comparison<object> cmp = (a, b) =>
                        {
                            foreach (GridColumn c in sorted)
                            {
                                int r = CompareValues(GetValue(a, c.FieldName), GetValue(b, c.FieldName));
                                if (r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
                            }
                            return sourceIndex[KeyOf(a)].CompareTo(sourceIndex[KeyOf(b)]);
                        };
                        newRows.Sort(cmp);
                    }
                }
                rows = newRows;
                if (findFilterText.Length > 0) rows = rows.Where((r, i) => MatchesFind(r, i)).ToList();

                selection.RemoveWhere(k => !rows.Any(r => KeyOf(r) == k));

                int newHandle = GridControl.InvalidRowHandle;
                if (focusedKey != null)
                {
                    int i = rows.FindIndex(r => KeyOf(r) == focusedKey);
                    if (i >= 0) newHandle = i;
                }
                if (newHandle < 0 && rows.Count > 0)
                    newHandle = bound || prevHandle < 0 ? 0 : Math.Min(prevHandle, rows.Count - 1);
                focusedRowHandle = newHandle;
                focusedKey = newHandle >= 0 ? KeyOf(rows[newHandle]) : null;
            }
            finally
            {
                rebuilding = false;
            }
            OnRowsChanged();
            if (prevHandle != focusedRowHandle || prevKey != focusedKey) RaiseFocusedRowChanged(prevHandle, focusedRowHandle);
        }

        /// <summary>Called after the shown rows were recomputed.</summary>
        protected virtual void OnRowsChanged() => LayoutChanged();

        string BuildRowFilter()
        {
            List<string> parts = new List<string>();
            foreach (GridColumn c in Columns)
                if (!c.FilterInfo.IsEmpty && IsValidFilter(c.FilterInfo.FilterString)) parts.Add("(" + TextLike(c.FilterInfo.FilterString) + ")");
            return string.Join(" AND ", parts);
        }

        /// <summary>LIKE compares a number column by its text, as the criteria language does.</summary>
        string TextLike(string filter)
        {
            if (dataView == null) return filter;
            return System.Text.RegularExpressions.Regex.Replace(filter, @"\[([^\]]+)\](?=\s+LIKE\b)", m =>
            {
                DataColumn dc = dataView.Table.Columns[m.Groups[1].Value];
                return dc != null && dc.DataType != typeof(string) ? "CONVERT(" + m.Value + ", 'System.String')" : m.Value;
            }, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        readonly Dictionary<string, bool> filterChecks = new Dictionary<string, bool>();

        bool IsValidFilter(string filter)
        {
            if (dataView == null) return true;
            if (filterChecks.TryGetValue(filter, out bool valid)) return valid;
            try
            {
                using (DataView probe = new DataView(dataView.Table.Clone())) probe.RowFilter = filter;
                valid = true;
            }
            catch (Exception) { valid = false; }
            filterChecks[filter] = valid;
            return valid;
        }

        /// <summary>Throws when the filter can't be read against the bound table, as the column's FilterInfo setter does.</summary>
        internal void ValidateFilter(ColumnFilterInfo filter)
        {
            if (dataView == null || filter == null || filter.IsEmpty) return;
            using (DataView probe = new DataView(dataView.Table.Clone())) probe.RowFilter = filter.FilterString;
        }

        bool MatchesFind(object row, int handle)
        {
            foreach (GridColumn c in VisibleColumns)
            {
                string text = GetDisplayText(row, handle, c);
                if (text != null && text.IndexOf(findFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0) return true;
            }
            return false;
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        object GetValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            if (row is DataRowView v)
            {
                if (!v.Row.Table.Columns.Contains(fieldName) || v.Row.RowState == DataRowState.Deleted) return null;
                object o = v[fieldName];
                return o is DBNull ? null : o;
            }
            PropertyDescriptor p = listProperties?.Find(fieldName, false);
            return p?.GetValue(row);
        }

        /// <summary>Sets the find text: only rows whose display text in some shown column contains it stay shown ("" shows all).</summary>
        public void ApplyFindFilter(string filter)
        {
            findFilterText = filter ?? "";
            Rebuild(focusedRowHandle, false);
        }

        public string FindFilterText { get => findFilterText; set => ApplyFindFilter(value); }

        /// <summary>
        /// Gives the column filters as a DataView RowFilter joined with AND, with LIKE on non-text
        /// columns wrapped in CONVERT and unreadable filters left out, rather than the
        /// criteria-language string DevExpress returns.
        /// </summary>
        public string ActiveFilterString => BuildRowFilter();

        public object DataSource => dataSource;

        // ---- rows ----

        public int RowCount => rows.Count;

        public int DataRowCount => rows.Count;

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;

        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);

        /// <summary>
        /// Always false in this stub, which has no grouping, so every valid handle is a data row
        /// and DataRowCount equals RowCount; in DevExpress, group rows have negative handles and
        /// this returns true for them.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;

        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;

        internal object GetRowObject(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;

        /// <summary>The list row behind the handle: a DataRowView for tables, the item for lists.</summary>
        public object GetRow(int rowHandle) => GetRowObject(rowHandle);

        public DataRow GetDataRow(int rowHandle) => (GetRowObject(rowHandle) as DataRowView)?.Row;

        public DataRow GetFocusedDataRow() => GetDataRow(focusedRowHandle);

        public object GetFocusedRow() => GetRow(focusedRowHandle);

        public int GetDataSourceRowIndex(int rowHandle)
        {
            object r = GetRowObject(rowHandle);
            return r != null && sourceIndex.TryGetValue(KeyOf(r), out int i) ? i : -1;
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            for (int i = 0; i < rows.Count; i++)
                if (sourceIndex.TryGetValue(KeyOf(rows[i]), out int s) && s == dataSourceIndex) return i;
            return GridControl.InvalidRowHandle;
        }

        public object GetRowCellValue(int rowHandle, string fieldName) => GetValue(GetRowObject(rowHandle), fieldName);

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);

        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValue(rowHandle, Columns[fieldName], fieldName, value);

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null) SetRowCellValue(rowHandle, column, column.FieldName, value);
        }

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);

        void SetRowCellValue(int rowHandle, GridColumn column, string fieldName, object value)
        {
            object row = GetRowObject(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName)) return;
            if (row is DataRowView v)
            {
                DataColumn dc = v.Row.Table.Columns[fieldName];
                if (dc == null) return;
                v.Row[dc] = ConvertTo(value, dc.DataType);
            }
            else
            {
                PropertyDescriptor p = listProperties?.Find(fieldName, false);
                if (p == null || p.IsReadOnly) return;
                p.SetValue(row, ConvertTo(value, p.PropertyType) is DBNull ? null : ConvertTo(value, p.PropertyType));
            }
            int handle = rows.FindIndex(r => KeyOf(r) == KeyOf(row));
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle >= 0 ? handle : rowHandle, column, value));
            LayoutChanged();
        }

        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull || value is string s && s.Length == 0 && type != typeof(string)) return DBNull.Value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (t == typeof(bool) && value is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase);
            try { return Convert.ChangeType(value, t, CultureInfo.CurrentCulture); }
            catch (Exception) { return DBNull.Value; }
        }

        internal bool CanAddRows => dataView != null;

        /// <summary>Adds a row to the bound table with one field set (the new-item row's first edit) and focuses it.</summary>
        internal void AddNewRow(GridColumn column, object value)
        {
            if (dataView == null || column == null) return;
            DataTable table = dataView.Table;
            DataColumn dc = table.Columns[column.FieldName];
            if (dc == null) return;
            DataRow row = table.NewRow();
            try
            {
                row[dc] = ConvertTo(value, dc.DataType);
                table.Rows.Add(row);
            }
            catch (Exception)
            {
                return;
            }
            int handle = rows.FindIndex(r => KeyOf(r) == row);
            if (handle < 0) return;
            FocusedRowHandle = handle;
            FocusedColumn = column;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(handle, column, value));
        }

        public void DeleteRow(int rowHandle)
        {
            object row = GetRowObject(rowHandle);
            if (row is DataRowView v) v.Row.Delete();
            else if (row != null && list != null && !list.IsFixedSize) list.Remove(row);
            if (!(list is IBindingList)) RefreshData();
        }

        /// <summary>
        /// In this stub only rows of a bound table are deleted, and items of a plain list stay;
        /// DevExpress also removes selected items from a list data source.
        /// </summary>
        public void DeleteSelectedRows()
        {
            foreach (object row in GetSelectedRows().Select(h => GetRowObject(h)).ToList())
                if (row is DataRowView v) v.Row.Delete();
        }

        // ---- focus ----

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                int handle = IsValidRowHandle(value) ? value : rows.Count == 0 ? GridControl.InvalidRowHandle : value < 0 ? focusedRowHandle : rows.Count - 1;
                if (value == GridControl.InvalidRowHandle) handle = GridControl.InvalidRowHandle;
                if (handle == focusedRowHandle) return;
                int prev = focusedRowHandle;
                focusedRowHandle = handle;
                focusedKey = handle >= 0 ? KeyOf(rows[handle]) : null;
                MakeRowVisible(handle);
                RaiseFocusedRowChanged(prev, handle);
                LayoutChanged();
            }
        }

        public virtual void MakeRowVisible(int rowHandle) { }

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = rows.Count - 1;
        public void MoveNext() { if (focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }

        void RaiseFocusedRowChanged(int prev, int handle)
        {
            if (!IsMultiSelect && prev != handle) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(handle));
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
        }

        // ---- selection ----

        protected virtual bool IsMultiSelect => false;

        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>The selected rows; without multi-selection, the focused row.</summary>
        public int[] GetSelectedRows()
        {
            if (!IsMultiSelect) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            List<int> handles = new List<int>();
            for (int i = 0; i < rows.Count; i++) if (selection.Contains(KeyOf(rows[i]))) handles.Add(i);
            return handles.ToArray();
        }

        public bool IsRowSelected(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return false;
            if (!IsMultiSelect) return rowHandle == focusedRowHandle;
            return selection.Contains(KeyOf(rows[rowHandle]));
        }

        public void SelectRow(int rowHandle)
        {
            if (!IsMultiSelect || !IsValidRowHandle(rowHandle)) return;
            if (selection.Add(KeyOf(rows[rowHandle]))) OnSelectionChanged(rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (selection.Remove(KeyOf(rows[rowHandle]))) OnSelectionChanged(rowHandle);
        }

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            if (!IsMultiSelect) return;
            for (int i = Math.Max(0, Math.Min(startRowHandle, endRowHandle)); i <= Math.Min(rows.Count - 1, Math.Max(startRowHandle, endRowHandle)); i++)
                selection.Add(KeyOf(rows[i]));
            OnSelectionChanged(endRowHandle);
        }

        public void SelectAll() => SelectRange(0, rows.Count - 1);

        public void ClearSelection()
        {
            if (selection.Count == 0) return;
            selection.Clear();
            OnSelectionChanged(GridControl.InvalidRowHandle);
        }

        void OnSelectionChanged(int rowHandle)
        {
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(rowHandle));
            LayoutChanged();
        }

        // ---- display text ----

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : GetDisplayText(GetRowObject(rowHandle), rowHandle, column);

        public string GetFocusedDisplayText() => GetRowCellDisplayText(focusedRowHandle, FocusedColumn);

        /// <summary>The text a cell shows: the value as text, then whatever CustomColumnDisplayText makes of it.</summary>
        internal string GetDisplayText(object row, int rowHandle, GridColumn column)
        {
            object value = GetValue(row, column.FieldName);
            string text = FormatValue(value);
            if (CustomColumnDisplayText != null)
            {
                int listIndex = row != null && sourceIndex.TryGetValue(KeyOf(row), out int i) ? i : -1;
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, value, text, listIndex, rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        internal static string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "";
            if (value is DateTime dt) return dt.TimeOfDay == TimeSpan.Zero ? dt.ToString("d") : dt.ToString("g");
            if (value is byte[]) return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        // ---- summaries ----

        internal object CalcSummaryValue(SummaryItemType type, string fieldName)
        {
            if (type == SummaryItemType.None || type == SummaryItemType.Custom) return null;
            if (type == SummaryItemType.Count) return rows.Count;
            List<object> values = rows.Select(r => GetValue(r, fieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            switch (type)
            {
                case SummaryItemType.Sum:
                    return values.Sum(v => ToDecimal(v));
                case SummaryItemType.Average:
                    return values.Count == 0 ? (object)null : values.Average(v => ToDecimal(v));
                case SummaryItemType.Min:
                    return values.Count == 0 ? null : values.Aggregate((a, b) => CompareValues(a, b) <= 0 ? a : b);
                case SummaryItemType.Max:
                    return values.Count == 0 ? null : values.Aggregate((a, b) => CompareValues(a, b) >= 0 ? a : b);
            }
            return null;
        }

        static decimal ToDecimal(object v)
        {
            try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
            catch (Exception) { return 0m; }
        }

        // ---- layout ----

        internal virtual void BestFitColumn(GridColumn column) { }

        public virtual void BestFitColumns()
        {
            BeginUpdate();
            foreach (GridColumn c in VisibleColumns) BestFitColumn(c);
            EndUpdate();
        }

        internal void RaiseColumnFilterChanged() => ColumnFilterChanged?.Invoke(this, EventArgs.Empty);

        // ---- export ----

        /// <summary>Writes the shown columns and rows (and the footer summaries when shown) as an Excel workbook.</summary>
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptions options)
        {
            DevExpress.XtraPrinting.XlsExporter.Export(this, filePath, options ?? new DevExpress.XtraPrinting.XlsExportOptions());
        }

        public void ExportToXls(string filePath) => ExportToXls(filePath, null);

        internal virtual bool ExportFooter => false;
    }
}
