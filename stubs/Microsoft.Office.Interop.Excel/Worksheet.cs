// Stands in for Excel's Worksheet and Range objects (Microsoft.Office.Interop.Excel) without COM:
// a sheet is a grid of cells in memory; a range is a rectangle of it whose values and formats are
// set on its cells. Ranges convert to the Range/Borders/Border interfaces that the program
// declares (see Application.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Dynamic;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Keeps each sheet's cells, column widths, auto-fit columns and merged blocks in memory and
    /// hands out CellRange rectangles over them, which read and set those cells.
    /// </summary>
    public class Worksheet
    {
        internal readonly Dictionary<long, CellData> cells = new Dictionary<long, CellData>();
        internal readonly Dictionary<int, double> columnWidths = new Dictionary<int, double>();
        internal readonly HashSet<int> autoFitColumns = new HashSet<int>();
        internal readonly List<CellRange> merged = new List<CellRange>();
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        internal Worksheet(Workbook wb, string name)
        {
            Parent = wb;
            Name = name;
            Range = new RangeIndexer(this);
        }

        public Workbook Parent { get; }
        public string Name { get; set; }

        /// <summary>All cells; index with [row, column] (1-based).</summary>
        public dynamic Cells => new CellRange(this, 1, 1, MaxRows, MaxColumns);
        /// <summary>
        /// Columns and Rows are the same all-cell range as Cells, so Columns[n] and Rows[n] both
        /// give cell A(n), where Excel gives column n and row n.
        /// </summary>
        public dynamic Columns => new CellRange(this, 1, 1, MaxRows, MaxColumns);
        public dynamic Rows => new CellRange(this, 1, 1, MaxRows, MaxColumns);

        /// <summary>Range["A1"], Range["A1:D5"], Range[cell1, cell2].</summary>
        public RangeIndexer Range { get; }

        public dynamic get_Range(object Cell1, object Cell2 = null) => Range[Cell1, Cell2];

        /// <summary>The rectangle from the first to the last cell that holds anything (A1 on an empty sheet).</summary>
        public dynamic UsedRange
        {
            get
            {
                if (cells.Count == 0) return new CellRange(this, 1, 1, 1, 1);
                int r0 = int.MaxValue, c0 = int.MaxValue, r1 = 0, c1 = 0;
                foreach (long key in cells.Keys)
                {
                    int r = (int)(key >> 16), c = (int)(key & 0xFFFF);
                    r0 = Math.Min(r0, r); c0 = Math.Min(c0, c); r1 = Math.Max(r1, r); c1 = Math.Max(c1, c);
                }
                return new CellRange(this, r0, c0, r1, c1);
            }
        }

        public void Activate() { Parent.Activate(this); }
        public void Select(object Replace = null) { Parent.Activate(this); }

        internal CellData Cell(int row, int col, bool create)
        {
            long key = ((long)row << 16) | (uint)col;
            CellData c;
            if (!cells.TryGetValue(key, out c) && create) cells[key] = c = new CellData();
            return c;
        }

        internal CellRange Parse(object cell)
        {
            if (cell is CellRange r) return r;
            // Whole-column or whole-row addresses such as A:A fail in ParseCell with
            // ArgumentException here, though Excel accepts them.
            string text = Convert.ToString(cell).Replace("$", "").ToUpperInvariant();
            string[] parts = text.Split(':');
            CellRange a = ParseCell(parts[0]);
            return parts.Length > 1 ? Span(a, ParseCell(parts[1])) : a;
        }

        CellRange ParseCell(string a1)
        {
            Match m = Regex.Match(a1, "^([A-Z]+)([0-9]+)$");
            if (!m.Success) throw new ArgumentException("Not a cell address: " + a1);
            int col = 0;
            foreach (char ch in m.Groups[1].Value) col = col * 26 + (ch - 'A' + 1);
            int row = int.Parse(m.Groups[2].Value);
            return new CellRange(this, row, col, row, col);
        }

        internal CellRange Span(CellRange a, CellRange b)
        {
            return new CellRange(this, Math.Min(a.Row, b.Row), Math.Min(a.Column, b.Column),
                Math.Max(a.LastRow, b.LastRow), Math.Max(a.LastColumn, b.LastColumn));
        }
    }

    public class RangeIndexer
    {
        readonly Worksheet sheet;
        internal RangeIndexer(Worksheet sheet) { this.sheet = sheet; }

        public dynamic this[object Cell1, object Cell2 = null]
        {
            get
            {
                CellRange a = sheet.Parse(Cell1);
                return Cell2 == null || Cell2 == Type.Missing ? a : sheet.Span(a, sheet.Parse(Cell2));
            }
        }
    }

    internal class CellData
    {
        public object Value;
        public bool? Bold, Italic, WrapText;
        public double? FontSize;
        public Color? FontColor, Fill;
        public string FontName, NumberFormat;
        public int? HAlign;
        public int? BorderLeft, BorderTop, BorderRight, BorderBottom;
        public Color? BorderColor;
    }

    /// <summary>A rectangle of cells of one sheet (Excel's Range).</summary>
    public class CellRange : DynamicObject, IEnumerable
    {
        internal CellRange(Worksheet sheet, int row, int col, int lastRow, int lastCol)
        {
            Worksheet = sheet;
            Row = row;
            Column = col;
            LastRow = lastRow;
            LastColumn = lastCol;
        }

        public Worksheet Worksheet { get; }
        public int Row { get; }
        public int Column { get; }
        internal int LastRow { get; }
        internal int LastColumn { get; }

        public int Count => (int)Math.Min(int.MaxValue, (long)(LastRow - Row + 1) * (LastColumn - Column + 1));

        /// <summary>The cell at [row, column] counted from this range's top-left cell (1-based); setting it sets that cell's value.</summary>
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get => CellAt(RowIndex, ColumnIndex);
            set => CellAt(RowIndex, ColumnIndex).Value = value;
        }

        CellRange CellAt(object rowIndex, object columnIndex)
        {
            int r = Row + Convert.ToInt32(rowIndex) - 1;
            // With one index the column stays the range's first, so A1:C3[2] is A2, whereas Excel
            // counts across each row first and gives B1.
            int c = Column + (columnIndex == null || columnIndex == Type.Missing ? 0 : Convert.ToInt32(columnIndex) - 1);
            return new CellRange(Worksheet, r, c, r, c);
        }

        /// <summary>
        /// A single cell's value, or for more cells a 1-based object[rows, columns]; setting it sets
        /// every cell (or, with a 2-D array, cell by cell).
        /// </summary>
        public object Value
        {
            get
            {
                if (Count == 1) return Worksheet.Cell(Row, Column, false)?.Value;
                object[,] grid = (object[,])Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        grid[r - Row + 1, c - Column + 1] = Worksheet.Cell(r, c, false)?.Value;
                return grid;
            }
            set
            {
                if (value is object[,] grid)
                {
                    // The array is written at its full size from the top-left cell whatever the
                    // range's size, whereas Excel fills only the range's own cells.
                    int r0 = grid.GetLowerBound(0), c0 = grid.GetLowerBound(1);
                    for (int r = r0; r <= grid.GetUpperBound(0); r++)
                        for (int c = c0; c <= grid.GetUpperBound(1); c++)
                            Worksheet.Cell(Row + r - r0, Column + c - c0, true).Value = grid[r, c];
                    return;
                }
                Each(d => d.Value = value);
            }
        }

        /// <summary>
        /// Dates come back as DateTime here, unlike Excel, which gives Value2 dates as serial
        /// numbers.
        /// </summary>
        public object Value2 { get => Value; set => Value = value; }
        public object get_Value(object RangeValueDataType = null) => Value;
        public void set_Value(object RangeValueDataType, object value) { Value = value; }

        public object NumberFormat { get => Worksheet.Cell(Row, Column, false)?.NumberFormat; set => Each(d => d.NumberFormat = Convert.ToString(value)); }

        /// <summary>Excel's XlHAlign value (xlLeft -4131, xlCenter -4108, xlRight -4152).</summary>
        public object HorizontalAlignment { get => Worksheet.Cell(Row, Column, false)?.HAlign; set => Each(d => d.HAlign = Convert.ToInt32(value)); }

        public object WrapText { get => Worksheet.Cell(Row, Column, false)?.WrapText; set => Each(d => d.WrapText = Convert.ToBoolean(value)); }

        public object ColumnWidth
        {
            get { double w; return Worksheet.columnWidths.TryGetValue(Column, out w) ? w : 8.43; }
            // Only the first 1000 columns get the width, whereas Excel sets every column of the
            // range.
            set { for (int c = Column; c <= Math.Min(LastColumn, 1000); c++) Worksheet.columnWidths[c] = Convert.ToDouble(value); }
        }

        public RangeFont Font => new RangeFont(this);
        public RangeInterior Interior => new RangeInterior(this);
        public RangeBorders Borders => new RangeBorders(this);

        public dynamic EntireColumn => new CellRange(Worksheet, 1, Column, Worksheet.MaxRows, LastColumn);
        public dynamic EntireRow => new CellRange(Worksheet, Row, 1, LastRow, Worksheet.MaxColumns);
        public dynamic Columns => this;
        public dynamic Rows => this;

        /// <summary>Widens the range's columns to their contents when the file is written.</summary>
        public object AutoFit()
        {
            // The columns are only marked and are sized when the file is written, at most up to
            // column 1000, whereas Excel fits them at once.
            for (int c = Column; c <= Math.Min(LastColumn, 1000); c++) Worksheet.autoFitColumns.Add(c);
            return true;
        }

        /// <summary>
        /// Across is ignored, so every range merges into one block, where Excel with Across true
        /// merges each row separately.
        /// </summary>
        public void Merge(object Across = null) { Worksheet.merged.Add(this); }

        public object Select() { Worksheet.Activate(); return true; }

        internal void Each(Action<CellData> action)
        {
            // whole-column and whole-row ranges only touch cells that exist
            if (Count > 100000)
            {
                // Formats given to a whole column therefore miss cells filled in later, which
                // Excel would show with them.
                foreach (KeyValuePair<long, CellData> kv in Worksheet.cells)
                {
                    int r = (int)(kv.Key >> 16), c = (int)(kv.Key & 0xFFFF);
                    if (r >= Row && r <= LastRow && c >= Column && c <= LastColumn) action(kv.Value);
                }
                return;
            }
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                    action(Worksheet.Cell(r, c, true));
        }

        public IEnumerator GetEnumerator()
        {
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                    yield return new CellRange(Worksheet, r, c, r, c);
        }

        /// <summary>Converts to the program's own Range interface (or any interface whose members this range has).</summary>
        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            if (binder.Type.IsInterface)
            {
                result = InterfaceAdapter.Wrap(binder.Type, this);
                return true;
            }
            return base.TryConvert(binder, out result);
        }

        internal static Color ToColor(object value)
        {
            if (value is Color color) return color;
            return ColorTranslator.FromOle(Convert.ToInt32(value));
        }
    }

    public class RangeFont
    {
        readonly CellRange range;
        internal RangeFont(CellRange range) { this.range = range; }
        CellData First => range.Worksheet.Cell(range.Row, range.Column, false);

        public object Bold { get => First?.Bold ?? false; set => range.Each(d => d.Bold = Convert.ToBoolean(value)); }
        public object Italic { get => First?.Italic ?? false; set => range.Each(d => d.Italic = Convert.ToBoolean(value)); }
        public object Size { get => First?.FontSize ?? 11.0; set => range.Each(d => d.FontSize = Convert.ToDouble(value)); }
        public object Name { get => First?.FontName; set => range.Each(d => d.FontName = Convert.ToString(value)); }
        public object Color { get => First?.FontColor; set => range.Each(d => d.FontColor = CellRange.ToColor(value)); }
    }

    public class RangeInterior
    {
        readonly CellRange range;
        internal RangeInterior(CellRange range) { this.range = range; }

        public object Color
        {
            get => range.Worksheet.Cell(range.Row, range.Column, false)?.Fill;
            set => range.Each(d => d.Fill = CellRange.ToColor(value));
        }
    }

    /// <summary>The borders of a range; index with Excel's XlBordersIndex values.</summary>
    public class RangeBorders : IEnumerable
    {
        const int EdgeLeft = 7, EdgeTop = 8, EdgeBottom = 9, EdgeRight = 10, InsideVertical = 11, InsideHorizontal = 12;

        readonly CellRange range;
        internal RangeBorders(CellRange range) { this.range = range; }

        public RangeBorder this[object Index] => new RangeBorder(range, Convert.ToInt32(Index));

        /// <summary>Sets the colour of every border line of the range's cells.</summary>
        public object Color
        {
            get => range.Worksheet.Cell(range.Row, range.Column, false)?.BorderColor;
            set => range.Each(d => d.BorderColor = CellRange.ToColor(value));
        }

        /// <summary>Sets every edge and inside line of the range.</summary>
        public object LineStyle
        {
            get => this[EdgeLeft].LineStyle;
            set
            {
                foreach (int edge in new[] { EdgeLeft, EdgeTop, EdgeBottom, EdgeRight, InsideVertical, InsideHorizontal }) this[edge].LineStyle = value;
            }
        }

        public IEnumerator GetEnumerator()
        {
            foreach (int edge in new[] { EdgeLeft, EdgeTop, EdgeBottom, EdgeRight }) yield return this[edge];
        }
    }

    public class RangeBorder
    {
        readonly CellRange range;
        readonly int edge;

        internal RangeBorder(CellRange range, int edge)
        {
            this.range = range;
            this.edge = edge;
        }

        /// <summary>Excel's XlLineStyle value for this edge of the range.</summary>
        public object LineStyle
        {
            get
            {
                CellData d = range.Worksheet.Cell(range.Row, range.Column, false);
                return d == null ? null : (object)(edge == 7 ? d.BorderLeft : edge == 8 ? d.BorderTop : edge == 9 ? d.BorderBottom : d.BorderRight);
            }
            set
            {
                int style = Convert.ToInt32(value);
                Worksheet s = range.Worksheet;
                for (int r = range.Row; r <= range.LastRow; r++)
                {
                    for (int c = range.Column; c <= range.LastColumn; c++)
                    {
                        switch (edge)
                        {
                            // Diagonal borders (XlBordersIndex 5 and 6) match no case and are
                            // ignored, while Excel draws them.
                            case 7: if (c == range.Column) s.Cell(r, c, true).BorderLeft = style; break;
                            case 8: if (r == range.Row) s.Cell(r, c, true).BorderTop = style; break;
                            case 9: if (r == range.LastRow) s.Cell(r, c, true).BorderBottom = style; break;
                            case 10: if (c == range.LastColumn) s.Cell(r, c, true).BorderRight = style; break;
                            case 11: if (c < range.LastColumn) s.Cell(r, c, true).BorderRight = style; break;
                            case 12: if (r < range.LastRow) s.Cell(r, c, true).BorderBottom = style; break;
                        }
                    }
                }
            }
        }

        public object Color
        {
            get => range.Worksheet.Cell(range.Row, range.Column, false)?.BorderColor;
            // Each cell holds one border colour for all its edges, so colouring one edge recolours
            // every border of the range's cells, unlike Excel.
            set => range.Each(d => d.BorderColor = CellRange.ToColor(value));
        }
    }
}
