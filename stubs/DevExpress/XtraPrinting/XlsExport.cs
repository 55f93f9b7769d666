// Stands in for DevExpress.XtraPrinting's spreadsheet export: the options that a grid's
// ExportToXls takes, and the writer that puts the grid's shown columns, rows and footer into a
// real Excel 97-2003 workbook (.xls: BIFF8 records in a compound file).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Export;
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }

    public class XlsExportOptions
    {
        public XlsExportOptions() { }

        public XlsExportOptions(TextExportMode textExportMode)
        {
            TextExportMode = textExportMode;
        }

        public TextExportMode TextExportMode { get; set; } = TextExportMode.Value;
        public string SheetName { get; set; } = "Sheet";
        /// <summary>
        /// Nothing in this stub reads ShowGridLines, so setting it does not change the written
        /// sheet; in DevExpress this option decides whether the exported sheet shows grid lines.
        /// </summary>
        public bool ShowGridLines { get; set; }
        /// <summary>
        /// Nothing in this stub reads ExportHyperlinks, and no cell is ever written as a hyperlink;
        /// in DevExpress this option decides whether hyperlinks in cells are exported.
        /// </summary>
        public bool ExportHyperlinks { get; set; } = true;
    }

    public class XlsExportOptionsEx : XlsExportOptions
    {
        public ExportType ExportType { get; set; } = ExportType.Default;

        /// <summary>Raised for each header, data and footer cell before it is written.</summary>
        public event CustomizeCellEventHandler CustomizeCell;

        internal void RaiseCustomizeCell(CustomizeCellEventArgs e) => CustomizeCell?.Invoke(e);
    }

    /// <summary>Writes a column view as one worksheet: a header row of captions, the shown rows, and the footer summaries when the view shows a footer.</summary>
    internal static class XlsExporter
    {
        public static void Export(ColumnView view, string path, XlsExportOptions options)
        {
            XlsExportOptionsEx ex = options as XlsExportOptionsEx;
            List<GridColumn> columns = view.VisibleColumns.Take(256).ToList();
            BiffSheet sheet = new BiffSheet(string.IsNullOrEmpty(options.SheetName) ? "Sheet" : options.SheetName);
            for (int c = 0; c < columns.Count; c++) sheet.ColumnWidths.Add(columns[c].Width);

            int r = 0;
            for (int c = 0; c < columns.Count; c++)
                Put(sheet, ex, SheetAreaType.Header, r, c, columns[c], GridControlInvalid, columns[c].GetCaption(), columns[c].GetCaption(), BiffSheet.XfHeader);
            r++;
            for (int handle = 0; handle < view.RowCount && r < 65535; handle++, r++)
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = view.GetRowCellValue(handle, columns[c]);
                    string text = view.GetRowCellDisplayText(handle, columns[c]);
                    Put(sheet, ex, SheetAreaType.DataArea, r, c, columns[c], handle, value,
                        options.TextExportMode == TextExportMode.Text ? (object)text : value, AlignXf(columns[c].AppearanceCell.TextOptions.HAlignment));
                }
            if (view.ExportFooter && columns.Any(c => c.Summary.Count > 0))
                for (int c = 0; c < columns.Count; c++)
                {
                    if (columns[c].Summary.Count == 0) continue;
                    GridColumnSummaryItem item = columns[c].Summary[0];
                    object value = item.SummaryValue;
                    // A number is written as such in value mode when the summary shows it; a label-only summary ("합계") is written as its text.
                    bool numeric = value != null && !(value is string) && (string.IsNullOrEmpty(item.DisplayFormat) || item.DisplayFormat.Contains("{0"));
                    Put(sheet, ex, SheetAreaType.TotalFooter, r, c, columns[c], GridControlInvalid, value,
                        options.TextExportMode == TextExportMode.Value && numeric ? value : item.GetDisplayText(), BiffSheet.XfGeneral);
                }

            File.WriteAllBytes(path, BiffWriter.Build(sheet));
        }

        const int GridControlInvalid = DevExpress.XtraGrid.GridControl.InvalidRowHandle;

        static int AlignXf(HorzAlignment align) => align == HorzAlignment.Center ? BiffSheet.XfCenter
            : align == HorzAlignment.Far ? BiffSheet.XfRight : align == HorzAlignment.Near ? BiffSheet.XfLeft : BiffSheet.XfGeneral;

        static void Put(BiffSheet sheet, XlsExportOptionsEx options, SheetAreaType area, int row, int col, GridColumn column, int rowHandle, object value, object written, int xf)
        {
            if (options != null)
            {
                CustomizeCellEventArgs e = new CustomizeCellEventArgs(area, column.FieldName, rowHandle, value);
                options.RaiseCustomizeCell(e);
                // When a handler sets Handled, this stub takes the handler's value but only the
                // horizontal alignment from Formatting; DevExpress also applies the rest of the
                // cell formatting a handler sets, such as font, fill and number format.
                if (e.Handled)
                {
                    written = e.Value;
                    XlHorizontalAlignment? align = e.Formatting?.Alignment?.HorizontalAlignment;
                    if (align == XlHorizontalAlignment.Center) xf = BiffSheet.XfCenter;
                    else if (align == XlHorizontalAlignment.Left) xf = BiffSheet.XfLeft;
                    else if (align == XlHorizontalAlignment.Right) xf = BiffSheet.XfRight;
                }
            }
            sheet.Cells.Add(new BiffCell { Row = row, Col = col, Value = written, Xf = xf });
        }
    }

    internal class BiffCell
    {
        public int Row, Col, Xf;
        public object Value;
    }

    internal class BiffSheet
    {
        // Cell formats (XF indexes) written by BiffWriter after the 15 style formats.
        public const int XfGeneral = 15, XfLeft = 16, XfCenter = 17, XfRight = 18, XfHeader = 19, XfDate = 20;

        public BiffSheet(string name)
        {
            Name = name.Length > 31 ? name.Substring(0, 31) : name;
        }

        public string Name { get; }
        public List<int> ColumnWidths { get; } = new List<int>();
        public List<BiffCell> Cells { get; } = new List<BiffCell>();
    }

    /// <summary>Builds the bytes of a one-sheet BIFF8 workbook inside an OLE compound file.</summary>
    internal static class BiffWriter
    {
        public static byte[] Build(BiffSheet sheet)
        {
            MemoryStream globals = new MemoryStream();
            BinaryWriter g = new BinaryWriter(globals);
            Bof(g, 0x0005);
            Record(g, 0x0042, w => w.Write((ushort)1200));
            Record(g, 0x003D, w => { w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0x4000); w.Write((ushort)0x2000); w.Write((ushort)0x0038); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)1); w.Write((ushort)0x0258); });
            for (int i = 0; i < 4; i++) Font(g, false);
            Font(g, true); // index 5 (Excel skips font index 4)
            for (int i = 0; i < 15; i++) Xf(g, 0, 0, true, 0, i == 0 ? (byte)0x00 : (byte)0xF4);
            Xf(g, 0, 0, false, 0, 0x00);       // 15 general
            Xf(g, 0, 0, false, 1, 0x10);       // 16 left
            Xf(g, 0, 0, false, 2, 0x10);       // 17 center
            Xf(g, 0, 0, false, 3, 0x10);       // 18 right
            Xf(g, 5, 0, false, 2, 0x18);       // 19 header: bold, centred
            Xf(g, 0, 22, false, 0, 0x04);      // 20 date and time (built-in format 22)
            Record(g, 0x0293, w => { w.Write((ushort)0x8000); w.Write((byte)0); w.Write((byte)0xFF); });
            long boundSheetPos = globals.Position;
            byte[] sheetName = Encoding.Unicode.GetBytes(sheet.Name);
            Record(g, 0x0085, w => { w.Write(0); w.Write((byte)0); w.Write((byte)0); w.Write((byte)sheet.Name.Length); w.Write((byte)1); w.Write(sheetName); });
            Record(g, 0x000A, w => { });
            g.Flush();

            MemoryStream sheetStream = new MemoryStream();
            BinaryWriter s = new BinaryWriter(sheetStream);
            Bof(s, 0x0010);
            for (int c = 0; c < sheet.ColumnWidths.Count; c++)
            {
                int width = Math.Min(255 * 256, Math.Max(256, sheet.ColumnWidths[c] * 256 / 7));
                int col = c;
                Record(s, 0x007D, w => { w.Write((ushort)col); w.Write((ushort)col); w.Write((ushort)width); w.Write((ushort)BiffSheet.XfGeneral); w.Write((ushort)0); w.Write((ushort)0); });
            }
            int rows = sheet.Cells.Count == 0 ? 0 : sheet.Cells.Max(c => c.Row) + 1;
            int cols = sheet.Cells.Count == 0 ? 0 : sheet.Cells.Max(c => c.Col) + 1;
            Record(s, 0x0200, w => { w.Write(0); w.Write(rows); w.Write((ushort)0); w.Write((ushort)cols); w.Write((ushort)0); });
            foreach (BiffCell cell in sheet.Cells) Cell(s, cell);
            Record(s, 0x023E, w => { w.Write((ushort)0x06B6); w.Write((ushort)0); w.Write((ushort)0); w.Write(0x40); w.Write((ushort)0); w.Write((ushort)0); w.Write(0); });
            Record(s, 0x000A, w => { });
            s.Flush();

            byte[] workbook = new byte[Math.Max(4096, globals.Length + sheetStream.Length)];
            globals.ToArray().CopyTo(workbook, 0);
            sheetStream.ToArray().CopyTo(workbook, globals.Length);
            // The sheet's BOF offset goes into BOUNDSHEET (first field after the 4-byte record header).
            BitConverter.GetBytes((int)globals.Length).CopyTo(workbook, boundSheetPos + 4);
            return CompoundFile(workbook, (int)(globals.Length + sheetStream.Length));
        }

        static void Record(BinaryWriter w, ushort type, Action<BinaryWriter> body)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter b = new BinaryWriter(ms, Encoding.Unicode);
            body(b);
            b.Flush();
            w.Write(type);
            w.Write((ushort)ms.Length);
            w.Write(ms.ToArray());
        }

        static void Bof(BinaryWriter w, ushort kind)
        {
            Record(w, 0x0809, b => { b.Write((ushort)0x0600); b.Write(kind); b.Write((ushort)0x0DBB); b.Write((ushort)0x07CC); b.Write(0); b.Write(6); });
        }

        static void Font(BinaryWriter w, bool bold)
        {
            byte[] name = Encoding.Unicode.GetBytes("Arial");
            Record(w, 0x0031, b =>
            {
                b.Write((ushort)200); b.Write((ushort)0); b.Write((ushort)0x7FFF); b.Write((ushort)(bold ? 700 : 400));
                b.Write((ushort)0); b.Write((byte)0); b.Write((byte)0); b.Write((byte)1); b.Write((byte)0);
                b.Write((byte)5); b.Write((byte)1); b.Write(name);
            });
        }

        static void Xf(BinaryWriter w, ushort font, ushort format, bool style, byte horizontal, byte used)
        {
            Record(w, 0x00E0, b =>
            {
                b.Write(font); b.Write(format);
                b.Write((ushort)(style ? 0xFFF5 : 0x0001));
                b.Write((byte)(0x20 | horizontal)); b.Write((byte)0); b.Write((byte)0); b.Write(used);
                b.Write(0); b.Write(0); b.Write((ushort)0x20C0);
            });
        }

        static void Cell(BinaryWriter w, BiffCell cell)
        {
            object v = cell.Value;
            if (v == null || v is DBNull) return;
            double number;
            int xf = cell.Xf;
            if (v is DateTime dt)
            {
                number = dt.ToOADate();
                if (xf == BiffSheet.XfGeneral) xf = BiffSheet.XfDate;
            }
            else if (v is bool || !(v is IConvertible) || v is string || v is char)
            {
                string text = Convert.ToString(v, CultureInfo.CurrentCulture);
                if (text.Length > 255) text = text.Substring(0, 255);
                byte[] chars = Encoding.Unicode.GetBytes(text);
                Record(w, 0x0204, b => { b.Write((ushort)cell.Row); b.Write((ushort)cell.Col); b.Write((ushort)xf); b.Write((ushort)text.Length); b.Write((byte)1); b.Write(chars); });
                return;
            }
            else
                number = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            Record(w, 0x0203, b => { b.Write((ushort)cell.Row); b.Write((ushort)cell.Col); b.Write((ushort)xf); b.Write(number); });
        }

        const uint EndOfChain = 0xFFFFFFFE, FreeSect = 0xFFFFFFFF, FatSect = 0xFFFFFFFD, NoStream = 0xFFFFFFFF;

        /// <summary>Wraps the workbook stream in a compound file: the stream's sectors, one directory sector, then the FAT.</summary>
        static byte[] CompoundFile(byte[] workbook, int length)
        {
            int dataSectors = (workbook.Length + 511) / 512;
            int fatSectors = 1;
            while (fatSectors * 128 < dataSectors + 1 + fatSectors) fatSectors++;
            if (fatSectors > 109) throw new InvalidOperationException("The export is too large for one workbook.");
            int dirSector = dataSectors;
            int firstFat = dataSectors + 1;
            int totalSectors = dataSectors + 1 + fatSectors;

            MemoryStream ms = new MemoryStream((totalSectors + 1) * 512);
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(new byte[] { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 });
            w.Write(new byte[16]);
            w.Write((ushort)0x003E); w.Write((ushort)0x0003); w.Write((ushort)0xFFFE); w.Write((ushort)9); w.Write((ushort)6);
            w.Write(new byte[6]);
            w.Write(0); w.Write(fatSectors); w.Write(dirSector); w.Write(0); w.Write(4096);
            w.Write(EndOfChain); w.Write(0); w.Write(EndOfChain); w.Write(0);
            for (int i = 0; i < 109; i++) w.Write(i < fatSectors ? (uint)(firstFat + i) : FreeSect);

            byte[] data = new byte[dataSectors * 512];
            Array.Copy(workbook, data, workbook.Length);
            w.Write(data);

            DirEntry(w, "Root Entry", 5, 1, EndOfChain, 0);
            DirEntry(w, "Workbook", 2, NoStream, 0, (uint)workbook.Length);
            DirEntry(w, "", 0, NoStream, 0, 0);
            DirEntry(w, "", 0, NoStream, 0, 0);

            for (int i = 0; i < fatSectors * 128; i++)
            {
                uint entry;
                if (i < dataSectors) entry = i == dataSectors - 1 ? EndOfChain : (uint)(i + 1);
                else if (i == dirSector) entry = EndOfChain;
                else if (i < totalSectors) entry = FatSect;
                else entry = FreeSect;
                w.Write(entry);
            }
            w.Flush();
            return ms.ToArray();
        }

        static void DirEntry(BinaryWriter w, string name, byte type, uint child, uint start, uint size)
        {
            byte[] nameBytes = new byte[64];
            byte[] n = Encoding.Unicode.GetBytes(name);
            Array.Copy(n, nameBytes, n.Length);
            w.Write(nameBytes);
            w.Write((ushort)(name.Length == 0 ? 0 : n.Length + 2));
            w.Write(type);
            w.Write((byte)1);
            w.Write(NoStream); w.Write(NoStream); w.Write(child);
            w.Write(new byte[16]);
            w.Write(0);
            w.Write(0L); w.Write(0L);
            w.Write(start);
            w.Write(size); w.Write(0);
        }
    }
}

// The shop program names this namespace in a using directive only.
namespace DevExpress.XtraPrinting.BarCode { internal static class NamespaceMarker { } }
