// Stands in for Excel's automation objects (Microsoft.Office.Interop.Excel: Application, Workbooks,
// Workbook, Sheets, Worksheet and ranges) without COM: the workbook that the program fills in memory
// is written as a real file through NPOI (.xls as Excel 97-2003, otherwise .xlsx) when the program
// calls Workbook.SaveAs/Save or sets Application.Visible (then into EXCEL_OUTPUT_DIR, default
// /tmp/excel, and handed to the desktop's viewer when there is one); Workbooks.Open reads the cell
// values of an .xls or .xlsx file.
//
// The program declares Excel's Range, Borders and Border interfaces itself
// (001_TelsaVanShopUserPc/src/Microsoft/Office/Interop/Excel); they are not defined here. Ranges
// are handed out as `dynamic` CellRange objects, which convert to those interfaces (Range r =
// sheet.Cells[1, 1]; Range r = sheet.get_Range("A1", "D5"); SetAllBorders(r.Borders)).
//
// Use: var app = new Application(); Workbook wb = app.Workbooks.Add(); Worksheet ws = wb.Worksheets[1];
// ws.Cells[row, col] = value; ws.get_Range(ws.Cells[1, 1], ws.Cells[n, m]) (or ws.Range[...]) with
// Value, Font.Bold/Size/Color, Interior.Color, HorizontalAlignment, NumberFormat, ColumnWidth,
// WrapText, Merge(), Borders[...].LineStyle, Borders.Color, EntireColumn/Columns.AutoFit();
// wb.SaveAs(path); app.Visible = true; wb.Close(); app.Quit(). Reading: app.Workbooks.Open(path),
// sheet.UsedRange.get_Value(Type.Missing) as object[,] (1-based).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        bool visible;

        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public Workbooks Workbooks { get; }
        public bool DisplayAlerts { get; set; } = true;
        public bool ScreenUpdating { get; set; } = true;

        public Workbook ActiveWorkbook => Workbooks.Count > 0 ? Workbooks[Workbooks.Count] : null;
        public dynamic ActiveSheet => ActiveWorkbook?.ActiveSheet;

        /// <summary>Showing Excel: every open workbook is written to a file (unless already saved) and handed to the desktop's viewer.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (!value) return;
                foreach (Workbook wb in Workbooks) wb.Show();
            }
        }

        /// <summary>Closes the workbooks without writing them.</summary>
        public void Quit()
        {
            Workbooks.Close();
        }
    }

    public class Workbooks : IEnumerable
    {
        readonly Application app;
        readonly List<Workbook> list = new List<Workbook>();
        int created;

        internal Workbooks(Application app) { this.app = app; }

        public int Count => list.Count;

        /// <summary>1-based, or by workbook name.</summary>
        public Workbook this[object index]
        {
            get
            {
                if (index is string name) return list.Find(w => w.Name == name);
                return list[Convert.ToInt32(index) - 1];
            }
        }

        /// <summary>A new workbook with one sheet; a template file is not read.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook(app, "Book" + (++created));
            list.Add(wb);
            return wb;
        }

        /// <summary>Opens a workbook file (.xls or .xlsx) with its cell values.</summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null, object Password = null,
            object WriteResPassword = null, object IgnoreReadOnlyRecommended = null, object Origin = null, object Delimiter = null,
            object Editable = null, object Notify = null, object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            string path = Path.GetFullPath(Filename);
            Workbook wb = new Workbook(app, Path.GetFileName(path));
            WorkbookFile.Read(wb, path);
            wb.Opened(path);
            list.Add(wb);
            return wb;
        }

        public void Close()
        {
            foreach (Workbook wb in list.ToArray()) wb.Close();
        }

        internal void Remove(Workbook wb) { list.Remove(wb); }

        public IEnumerator GetEnumerator() => list.ToArray().GetEnumerator();
    }

    public class Workbook
    {
        readonly Application app;
        Worksheet active;

        internal Workbook(Application app, string name)
        {
            this.app = app;
            Name = name;
            Worksheets = new Sheets(this);
            active = Worksheets.Add();
        }

        public Application Application => app;
        public string Name { get; private set; }
        public string FullName { get; private set; }
        public bool Saved { get; set; }
        public Sheets Worksheets { get; }
        public Sheets Sheets => Worksheets;

        public dynamic ActiveSheet => active;

        internal void Activate(Worksheet sheet) { active = sheet; }

        internal void Opened(string path)
        {
            FullName = path;
            Saved = true;
        }

        /// <summary>Writes the workbook to the file, .xls as Excel 97-2003 and otherwise .xlsx (the other arguments of Excel's SaveAs are taken and not used).</summary>
        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            string path = Path.GetFullPath(Convert.ToString(Filename));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            WorkbookFile.Write(this, path);
            FullName = path;
            Name = Path.GetFileName(path);
            Saved = true;
        }

        public void Save()
        {
            if (FullName == null) SaveAs(DefaultPath());
            else SaveAs(FullName);
        }

        /// <summary>Closes the workbook; with SaveChanges true it is written first.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool save && save)
            {
                if (Filename is string file && file.Length > 0) SaveAs(file);
                else Save();
            }
            app.Workbooks.Remove(this);
        }

        internal void Show()
        {
            if (!Saved) Save();
            try
            {
                Process.Start(new ProcessStartInfo(FullName) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // no desktop viewer for .xlsx on this machine: the file stays where it was written
            }
        }

        string DefaultPath()
        {
            string dir = Environment.GetEnvironmentVariable("EXCEL_OUTPUT_DIR") is string d && d.Length > 0 ? d : "/tmp/excel";
            return Path.Combine(dir, string.Format("{0}-{1:yyyyMMdd-HHmmss}.xlsx", Path.GetFileNameWithoutExtension(Name), DateTime.Now));
        }
    }

    public class Sheets : IEnumerable
    {
        readonly Workbook wb;
        readonly List<Worksheet> list = new List<Worksheet>();

        internal Sheets(Workbook wb) { this.wb = wb; }

        public int Count => list.Count;

        /// <summary>1-based, or by sheet name.</summary>
        public dynamic this[object index]
        {
            get
            {
                if (index is string name) return list.Find(s => s.Name == name);
                return list[Convert.ToInt32(index) - 1];
            }
        }

        /// <summary>Adds a sheet at the end and makes it the active one.</summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            Worksheet sheet = new Worksheet(wb, UniqueName());
            list.Add(sheet);
            wb.Activate(sheet);
            return sheet;
        }

        internal IEnumerable<Worksheet> All => list;

        string UniqueName()
        {
            for (int i = list.Count + 1; ; i++)
            {
                string name = "Sheet" + i;
                if (list.Find(s => s.Name == name) == null) return name;
            }
        }

        public IEnumerator GetEnumerator() => list.ToArray().GetEnumerator();
    }
}
