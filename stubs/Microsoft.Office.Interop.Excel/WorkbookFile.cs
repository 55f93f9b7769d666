// Stands in for Excel's file reading and saving: the in-memory workbook is written as an Excel
// 97-2003 file (.xls) or an .xlsx file, by the file name's extension, and workbooks are read from
// either, with NPOI.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Saves the in-memory sheets as an .xls file, or as .xlsx for any other name, and loads either
    /// back, carrying only values, merges, column widths and the cell formats that CellData holds.
    /// </summary>
    internal static class WorkbookFile
    {
        static readonly HSSFPalette palette = new HSSFWorkbook().GetCustomPalette();

        internal static void Write(Workbook workbook, string path)
        {
            IWorkbook book = path.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            foreach (Worksheet sheet in workbook.Worksheets.All)
            {
                ISheet s = book.CreateSheet(sheet.Name);
                foreach (KeyValuePair<long, CellData> kv in sheet.cells)
                {
                    int r = (int)(kv.Key >> 16), c = (int)(kv.Key & 0xFFFF);
                    IRow row = s.GetRow(r - 1) ?? s.CreateRow(r - 1);
                    WriteCell(book, styles, row.CreateCell(c - 1), kv.Value);
                }
                foreach (CellRange m in sheet.merged) s.AddMergedRegion(new CellRangeAddress(m.Row - 1, m.LastRow - 1, m.Column - 1, m.LastColumn - 1));
                foreach (KeyValuePair<int, double> w in sheet.columnWidths) s.SetColumnWidth(w.Key - 1, (int)Math.Min(255 * 256, w.Value * 256));
                int lastUsed = 0;
                foreach (long key in sheet.cells.Keys) lastUsed = Math.Max(lastUsed, (int)(key & 0xFFFF));
                foreach (int c in sheet.autoFitColumns) if (c <= lastUsed) s.AutoSizeColumn(c - 1);
            }
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }

        /// <summary>Reads the cell values of every sheet of an .xls or .xlsx file.</summary>
        internal static void Read(Workbook workbook, string path)
        {
            IWorkbook book;
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                book = WorkbookFactory.Create(fs);
            }
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet s = book.GetSheetAt(i);
                Worksheet sheet = i == 0 ? workbook.Worksheets[1] : workbook.Worksheets.Add();
                sheet.Name = s.SheetName;
                for (int r = s.FirstRowNum; r <= s.LastRowNum; r++)
                {
                    IRow row = s.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells)
                    {
                        object value = ReadValue(cell, cell.CellType);
                        if (value != null) sheet.Cell(r + 1, cell.ColumnIndex + 1, true).Value = value;
                    }
                }
            }
            workbook.Activate(workbook.Worksheets[1]);
        }

        static object ReadValue(ICell cell, CellType type)
        {
            switch (type)
            {
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                case CellType.Numeric: return DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                // Only the cached result of a formula is read, so the sheet keeps its value where
                // Excel would keep the formula.
                case CellType.Formula: return ReadValue(cell, cell.CachedFormulaResultType);
                default: return null;
            }
        }

        static void WriteCell(IWorkbook book, Dictionary<string, ICellStyle> styles, ICell cell, CellData d)
        {
            object v = d.Value;
            string numberFormat = d.NumberFormat;
            // A string that begins with = is written as plain text here, whereas Excel would have
            // stored it as a formula when it was assigned.
            if (v == null || v is DBNull) { }
            else if (v is string s) cell.SetCellValue(s);
            else if (v is DateTime dt) { cell.SetCellValue(dt); if (numberFormat == null) numberFormat = "yyyy-mm-dd hh:mm"; }
            else if (v is bool b) cell.SetCellValue(b);
            else if (IsNumber(v)) cell.SetCellValue(Convert.ToDouble(v));
            else cell.SetCellValue(Convert.ToString(v));

            string key = string.Join("|", d.Bold, d.Italic, d.FontSize, d.FontName, d.FontColor, d.Fill, numberFormat, d.WrapText, d.HAlign,
                d.BorderLeft, d.BorderTop, d.BorderRight, d.BorderBottom, d.BorderColor);
            if (key.Replace("|", "").Length == 0) return;
            ICellStyle style;
            if (!styles.TryGetValue(key, out style))
            {
                styles[key] = style = book.CreateCellStyle();
                if (d.Bold.HasValue || d.Italic.HasValue || d.FontSize.HasValue || d.FontName != null || d.FontColor.HasValue)
                {
                    IFont font = book.CreateFont();
                    if (d.Bold == true) font.Boldweight = (short)FontBoldWeight.Bold;
                    if (d.Italic.HasValue) font.IsItalic = d.Italic.Value;
                    // The size is rounded to whole points, so 10.5 is written as 10 or 11, whereas
                    // Excel keeps half points.
                    if (d.FontSize.HasValue) font.FontHeightInPoints = (short)Math.Round(d.FontSize.Value);
                    if (d.FontName != null) font.FontName = d.FontName;
                    if (d.FontColor.HasValue) font.Color = Indexed(d.FontColor.Value);
                    style.SetFont(font);
                }
                if (d.Fill.HasValue)
                {
                    style.FillForegroundColor = Indexed(d.Fill.Value);
                    style.FillPattern = FillPattern.SolidForeground;
                }
                if (numberFormat != null) style.DataFormat = book.CreateDataFormat().GetFormat(numberFormat);
                if (d.WrapText.HasValue) style.WrapText = d.WrapText.Value;
                if (d.HAlign == -4108) style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
                else if (d.HAlign == -4131) style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Left;
                else if (d.HAlign == -4152) style.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Right;
                short borderColor = d.BorderColor.HasValue ? Indexed(d.BorderColor.Value) : IndexedColors.Black.Index;
                if (d.BorderLeft.HasValue) { style.BorderLeft = Line(d.BorderLeft.Value); style.LeftBorderColor = borderColor; }
                if (d.BorderTop.HasValue) { style.BorderTop = Line(d.BorderTop.Value); style.TopBorderColor = borderColor; }
                if (d.BorderRight.HasValue) { style.BorderRight = Line(d.BorderRight.Value); style.RightBorderColor = borderColor; }
                if (d.BorderBottom.HasValue) { style.BorderBottom = Line(d.BorderBottom.Value); style.BottomBorderColor = borderColor; }
            }
            cell.CellStyle = style;
        }

        /// <summary>The nearest colour of the standard palette, which both file formats index.</summary>
        static short Indexed(Color color)
        {
            // Colours become the nearest palette entry here, whereas Excel keeps the exact RGB
            // colour in .xlsx files.
            return palette.FindSimilarColor(color.R, color.G, color.B).Indexed;
        }

        static bool IsNumber(object v)
        {
            switch (Type.GetTypeCode(v.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Excel's XlLineStyle value as a cell border style.</summary>
        static BorderStyle Line(int lineStyle)
        {
            switch (lineStyle)
            {
                case 1: return BorderStyle.Thin;
                case -4115: return BorderStyle.Dashed;
                case 4: return BorderStyle.DashDot;
                case 5: return BorderStyle.DashDotDot;
                case -4118: return BorderStyle.Dotted;
                case -4119: return BorderStyle.Double;
                case 13: return BorderStyle.SlantedDashDot;
                default: return BorderStyle.None;
            }
        }
    }
}
