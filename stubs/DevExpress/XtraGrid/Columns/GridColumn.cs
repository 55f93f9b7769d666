// Stands in for DevExpress.XtraGrid.Columns: a grid column bound to one field of the rows, with
// its caption, width, visibility, editor, sort, filter and footer summary.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
    }

    public class ColumnFilterInfo
    {
        public static readonly ColumnFilterInfo Empty = new ColumnFilterInfo();

        public ColumnFilterInfo() : this("") { }

        /// <summary>A filter written in the criteria language (e.g. "[tel_num] LIKE '%12%'").</summary>
        public ColumnFilterInfo(string filterString)
        {
            FilterString = filterString ?? "";
        }

        public string FilterString { get; }

        public bool IsEmpty => FilterString.Trim().Length == 0;
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption = "", name = "";
        int width = 75, visibleIndex = -1;
        bool visible;
        ColumnSortOrder sortOrder = ColumnSortOrder.None;
        ColumnFilterInfo filterInfo = ColumnFilterInfo.Empty;
        RepositoryItem columnEdit;
        internal int sortIndexStamp;

        public GridColumn()
        {
            Summary = new GridColumnSummaryItemCollection(this);
            AppearanceCell.Changed += (s, e) => View?.LayoutChanged();
            AppearanceHeader.Changed += (s, e) => View?.LayoutChanged();
        }

        public ColumnView View { get; internal set; }

        public string Name { get => name; set => name = value ?? ""; }

        public string FieldName
        {
            get => fieldName;
            set { fieldName = value ?? ""; View?.OnColumnsChanged(); }
        }

        public string Caption
        {
            get => caption;
            set { caption = value ?? ""; View?.LayoutChanged(); }
        }

        /// <summary>The caption shown in the header: the caption, or the field name when it is empty.</summary>
        public string GetCaption() => caption.Length > 0 ? caption : fieldName;

        public int Width
        {
            get => width;
            set { width = Math.Max(0, value); View?.LayoutChanged(); }
        }

        public int MinWidth { get; set; } = 20;

        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value) return;
                visible = value;
                if (visible && visibleIndex < 0) visibleIndex = int.MaxValue;
                if (!visible) visibleIndex = -1;
                View?.OnColumnsChanged();
            }
        }

        /// <summary>Position among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get
            {
                if (!visible) return -1;
                if (View == null) return visibleIndex == int.MaxValue ? 0 : visibleIndex;
                return View.GetVisibleIndex(this);
            }
            set
            {
                if (value < 0) { Visible = false; return; }
                View?.MoveVisibleColumn(this, value);
                visibleIndex = value;
                visible = true;
                View?.OnColumnsChanged();
            }
        }

        internal int StoredVisibleIndex { get => visibleIndex; set => visibleIndex = value; }

        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        public RepositoryItem ColumnEdit
        {
            get => columnEdit;
            set { columnEdit = value; View?.LayoutChanged(); }
        }

        public RepositoryItem RealColumnEdit => columnEdit;

        public AppearanceObjectEx AppearanceCell { get; } = new AppearanceObjectEx();
        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public object Tag { get; set; }

        public ColumnSortOrder SortOrder
        {
            get => sortOrder;
            set
            {
                sortOrder = value;
                sortIndexStamp = value == ColumnSortOrder.None ? 0 : ++ColumnView.SortStampCounter;
                View?.OnDataShapeChanged();
            }
        }

        public int SortIndex
        {
            get => View == null || sortOrder == ColumnSortOrder.None ? -1 : View.SortedColumns.IndexOf(this);
            set { if (value < 0) SortOrder = ColumnSortOrder.None; }
        }

        public ColumnFilterInfo FilterInfo
        {
            get => filterInfo;
            set
            {
                View?.ValidateFilter(value);
                filterInfo = value ?? ColumnFilterInfo.Empty;
                View?.OnDataShapeChanged();
            }
        }

        public void ClearFilter()
        {
            FilterInfo = ColumnFilterInfo.Empty;
        }

        /// <summary>The column's footer summaries; the first one is <see cref="SummaryItem"/>.</summary>
        public GridColumnSummaryItemCollection Summary { get; }

        public GridColumnSummaryItem SummaryItem
        {
            get
            {
                if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem());
                return Summary[0];
            }
        }

        public void BestFit()
        {
            View?.BestFitColumn(this);
        }

        public override string ToString() => GetCaption();
    }

    public class TileViewColumn : GridColumn
    {
    }

    public class GridColumnCollection : IEnumerable<GridColumn>, IList
    {
        readonly List<GridColumn> list = new List<GridColumn>();
        readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public int Count => list.Count;

        public GridColumn this[int index] => list[index];

        /// <summary>The column bound to the given field (or, failing that, named so); null if none.</summary>
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) => list.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal));

        public GridColumn ColumnByName(string name) => list.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.Ordinal));

        public int Add(GridColumn column)
        {
            if (column == null || list.Contains(column)) return list.IndexOf(column);
            column.View = view;
            list.Add(column);
            view?.OnColumnsChanged();
            return list.Count - 1;
        }

        public GridColumn Add()
        {
            GridColumn column = view is Views.Tile.TileView ? new TileViewColumn() : new GridColumn();
            Add(column);
            return column;
        }

        public GridColumn AddField(string fieldName)
        {
            GridColumn column = Add();
            column.FieldName = fieldName;
            return column;
        }

        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);

        public GridColumn AddVisible(string fieldName, string caption)
        {
            GridColumn column = AddField(fieldName);
            column.Caption = caption;
            column.Visible = true;
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            if (columns == null) return;
            foreach (GridColumn column in columns)
            {
                if (column == null || list.Contains(column)) continue;
                column.View = view;
                list.Add(column);
            }
            view?.OnColumnsChanged();
        }

        public void Insert(int index, GridColumn column)
        {
            if (column == null || list.Contains(column)) return;
            column.View = view;
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), column);
            view?.OnColumnsChanged();
        }

        public void Remove(GridColumn column)
        {
            if (column != null && list.Remove(column))
            {
                column.View = null;
                view?.OnColumnsChanged();
            }
        }

        public void RemoveAt(int index) => Remove(list[index]);

        public void Clear()
        {
            foreach (GridColumn column in list) column.View = null;
            list.Clear();
            view?.OnColumnsChanged();
        }

        public bool Contains(GridColumn column) => list.Contains(column);

        public int IndexOf(GridColumn column) => list.IndexOf(column);

        public IEnumerator<GridColumn> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();

        bool IList.IsReadOnly => false;
        bool IList.IsFixedSize => false;
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        object IList.this[int index] { get => list[index]; set => throw new NotSupportedException(); }
        int IList.Add(object value) => Add((GridColumn)value);
        bool IList.Contains(object value) => list.Contains(value as GridColumn);
        int IList.IndexOf(object value) => list.IndexOf(value as GridColumn);
        void IList.Insert(int index, object value) => Insert(index, (GridColumn)value);
        void IList.Remove(object value) => Remove(value as GridColumn);
        void ICollection.CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
    }

    /// <summary>A footer summary of one column, computed over the rows the view shows.</summary>
    public class GridColumnSummaryItem
    {
        string fieldName;

        public GridColumnSummaryItem() : this(SummaryItemType.None, null, null) { }

        public GridColumnSummaryItem(SummaryItemType summaryType) : this(summaryType, null, null) { }

        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            this.fieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        internal GridColumn Column { get; set; }

        public SummaryItemType SummaryType { get; set; }

        public string FieldName
        {
            get => string.IsNullOrEmpty(fieldName) ? Column?.FieldName ?? "" : fieldName;
            set => fieldName = value;
        }

        public string DisplayFormat { get; set; }

        public object Tag { get; set; }

        /// <summary>The summary over the rows shown now (null when the item has no type).</summary>
        public object SummaryValue => Column?.View?.CalcSummaryValue(SummaryType, FieldName);

        public string GetDisplayText(object value)
        {
            string format = DisplayFormat;
            if (!string.IsNullOrEmpty(format) && !format.Contains("{0")) return format;
            if (value == null) return "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value);
            return string.Format(format, value);
        }

        public string GetDisplayText() => SummaryType == SummaryItemType.None ? "" : GetDisplayText(SummaryValue);
    }

    public class GridColumnSummaryItemCollection : IEnumerable<GridColumnSummaryItem>
    {
        readonly List<GridColumnSummaryItem> list = new List<GridColumnSummaryItem>();
        readonly GridColumn column;

        internal GridColumnSummaryItemCollection(GridColumn column)
        {
            this.column = column;
        }

        public int Count => list.Count;

        public GridColumnSummaryItem this[int index] => list[index];

        public int Add(GridColumnSummaryItem item)
        {
            item.Column = column;
            list.Add(item);
            column.View?.LayoutChanged();
            return list.Count - 1;
        }

        public GridColumnSummaryItem Add(SummaryItemType summaryType) => Add(summaryType, null, null);

        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            GridColumnSummaryItem item = new GridColumnSummaryItem(summaryType, fieldName, displayFormat);
            Add(item);
            return item;
        }

        public void AddRange(GridColumnSummaryItem[] items)
        {
            foreach (GridColumnSummaryItem item in items) Add(item);
        }

        public void Remove(GridColumnSummaryItem item) { list.Remove(item); column.View?.LayoutChanged(); }

        public void Clear() { list.Clear(); column.View?.LayoutChanged(); }

        public IEnumerator<GridColumnSummaryItem> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }
}
