// Stands in for Excel's file saving: writes the in-memory workbook as an .xlsx file with ClosedXML.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    internal static class WorkbookWriter
    {
        internal static void Write(Workbook workbook, string path)
        {
            using (XLWorkbook xl = new XLWorkbook())
            {
                foreach (Worksheet sheet in workbook.Worksheets.All)
                {
                    IXLWorksheet ws = xl.Worksheets.Add(sheet.Name);
                    foreach (KeyValuePair<long, CellData> kv in sheet.cells)
                    {
                        WriteCell(ws.Cell((int)(kv.Key >> 16), (int)(kv.Key & 0xFFFF)), kv.Value);
                    }
                    foreach (CellRange m in sheet.merged) ws.Range(m.Row, m.Column, m.LastRow, m.LastColumn).Merge();
                    foreach (KeyValuePair<int, double> w in sheet.columnWidths) ws.Column(w.Key).Width = w.Value;
                    int lastUsed = ws.LastColumnUsed()?.ColumnNumber() ?? 0;
                    foreach (int c in sheet.autoFitColumns) if (c <= lastUsed) ws.Column(c).AdjustToContents();
                }
                // the file name may say .xls; the content is always .xlsx
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                {
                    xl.SaveAs(fs);
                }
            }
        }

        static void WriteCell(IXLCell cell, CellData d)
        {
            object v = d.Value;
            if (v == null || v is DBNull) { }
            else if (v is string s) cell.SetValue(s);
            else if (v is DateTime dt) cell.SetValue(dt);
            else if (v is bool b) cell.SetValue(b);
            else if (v is IConvertible && IsNumber(v)) cell.SetValue(Convert.ToDouble(v));
            else cell.SetValue(Convert.ToString(v));

            IXLStyle style = cell.Style;
            if (d.Bold.HasValue) style.Font.Bold = d.Bold.Value;
            if (d.Italic.HasValue) style.Font.Italic = d.Italic.Value;
            if (d.FontSize.HasValue) style.Font.FontSize = d.FontSize.Value;
            if (d.FontName != null) style.Font.FontName = d.FontName;
            if (d.FontColor.HasValue) style.Font.FontColor = XLColor.FromColor(d.FontColor.Value);
            if (d.Fill.HasValue) style.Fill.BackgroundColor = XLColor.FromColor(d.Fill.Value);
            if (d.NumberFormat != null) style.NumberFormat.Format = d.NumberFormat;
            if (d.WrapText.HasValue) style.Alignment.WrapText = d.WrapText.Value;
            if (d.HAlign.HasValue)
            {
                switch (d.HAlign.Value)
                {
                    case -4108: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center; break;
                    case -4131: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Left; break;
                    case -4152: style.Alignment.Horizontal = XLAlignmentHorizontalValues.Right; break;
                }
            }
            XLColor borderColor = d.BorderColor.HasValue ? XLColor.FromColor(d.BorderColor.Value) : null;
            if (d.BorderLeft.HasValue) { style.Border.LeftBorder = Line(d.BorderLeft.Value); if (borderColor != null) style.Border.LeftBorderColor = borderColor; }
            if (d.BorderTop.HasValue) { style.Border.TopBorder = Line(d.BorderTop.Value); if (borderColor != null) style.Border.TopBorderColor = borderColor; }
            if (d.BorderRight.HasValue) { style.Border.RightBorder = Line(d.BorderRight.Value); if (borderColor != null) style.Border.RightBorderColor = borderColor; }
            if (d.BorderBottom.HasValue) { style.Border.BottomBorder = Line(d.BorderBottom.Value); if (borderColor != null) style.Border.BottomBorderColor = borderColor; }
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

        /// <summary>Excel's XlLineStyle value as a ClosedXML border style.</summary>
        static XLBorderStyleValues Line(int lineStyle)
        {
            switch (lineStyle)
            {
                case 1: return XLBorderStyleValues.Thin;
                case -4115: return XLBorderStyleValues.Dashed;
                case 4: return XLBorderStyleValues.DashDot;
                case 5: return XLBorderStyleValues.DashDotDot;
                case -4118: return XLBorderStyleValues.Dotted;
                case -4119: return XLBorderStyleValues.Double;
                case 13: return XLBorderStyleValues.SlantDashDot;
                default: return XLBorderStyleValues.None;
            }
        }
    }
}
