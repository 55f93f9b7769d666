/*
 * Imports rows from an Excel workbook into a DataTable shaped after a DevExpress grid's visible
 * columns, driving Excel through COM interop. GetDataList opens the file and reads the used range
 * of the first sheet as a 2-D value array. It uses CheckForm to require that the header row text
 * matches the grid captions, then copies each further row as text. Whether or not reading
 * succeeds, the finally block closes the workbook without saving, quits Excel and releases each
 * COM object it obtained.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.Runtime.InteropServices;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjExcel
    {
        /// <summary>
        /// Result of GetDataList; set only on a successful read, otherwise null.
        /// </summary>
        public DataTable dt;

        public ObjExcel()
        {
        }

        public ObjExcel(DataTable _dt)
        {
            dt = _dt;
        }

        /// <summary>
        /// Reads the first sheet of the workbook into dt: one column per visible grid column (named
        /// by its FieldName, in grid order) and one row per sheet row below the header. dt stays
        /// null when the header row does not match the grid's captions.
        /// </summary>
        public void GetDataList(string fileName, GridColumnCollection columns)
        {
            // Cleared first so that a failed header check or an exception leaves it null rather
            // than holding an earlier import.
            dt = null;

            Excel.Application app = null;
            Excel.Workbook workbook = null;
            Excel.Worksheet sheet = null;
            Excel.Range range = null;
            try
            {
                app = new Excel.Application();
                workbook = app.Workbooks.Open(fileName);
                sheet = (Excel.Worksheet)workbook.Worksheets[1];
                range = sheet.UsedRange;

                // For a multi-cell range get_Value returns a 1-based object[,]. For a single cell
                // it returns a plain value, so the cast gives null and the method returns with dt
                // null.
                object[,] data = range.get_Value(Type.Missing) as object[,];
                if (data == null || !CheckForm(data, columns))
                {
                    return;
                }

                string[] fieldNames = columns.Where(w => w.Visible).Select(s => s.FieldName).ToArray();
                DataTable table = new DataTable();
                foreach (string fieldName in fieldNames)
                {
                    table.Columns.Add(fieldName);
                }

                // Value arrays are 1-based: row 1 is the header.
                int colCount = Math.Min(fieldNames.Length, data.GetLength(1));
                // Data rows start at 2, below the header. colCount caps the copy at the smaller of
                // the grid and sheet column counts; for example, 5 visible grid columns and a
                // 7-column sheet copy columns 1 to 5 and drop the rest.
                for (var r = 2; r <= data.GetLength(0); r++)
                {
                    DataRow row = table.NewRow();
                    for (var c = 1; c <= colCount; c++)
                    {
                        // Empty cells become empty strings rather than DBNull; every other value
                        // is stored as its ToString text.
                        row[c - 1] = (data[r, c] == null ? "" : data[r, c].ToString());
                    }
                    table.Rows.Add(row);
                }

                dt = table;
            }
            finally
            {
                // Close(false) discards any changes and Quit asks the Excel instance to exit; both
                // run before the COM references are released.
                if (workbook != null) workbook.Close(false);
                if (app != null) app.Quit();
                // Only objects of a running Excel (COM) hold anything to release.
                foreach (object excelObject in new object[] { range, sheet, workbook, app })
                {
                    if (excelObject != null && Marshal.IsComObject(excelObject))
                    {
                        ReleaseExcelObject(excelObject);
                    }
                }
            }
        }

        /// <summary>
        /// Releases one COM reference and then forces a garbage collection. A release failure is
        /// rethrown and so escapes the finally block in GetDataList.
        /// </summary>
        private void ReleaseExcelObject(object obj)
        {
            try
            {
                if (obj != null)
                {
                    Marshal.ReleaseComObject(obj);
                    obj = null;
                }
            }
            catch (Exception)
            {
                obj = null;
                throw;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Joins the header row's cell texts (empty cells as nothing) and the visible grid
        /// captions, each in order, and compares the two strings. Example: header cells "A","B" and
        /// captions "A","B" both give "AB" and pass; because cells are not compared one by one,
        /// header cells "AB","" also pass. With no visible grid column, Aggregate throws.
        /// </summary>
        private bool CheckForm(object[,] _data, GridColumnCollection columns)
        {
            string headerCaption = "";
            for (var s = 1; s <= _data.GetLength(1); s++)
                headerCaption += (_data[1, s] == null ? "" : _data[1, s].ToString());
            string columnCaption = columns.Where(w => w.Visible).Select(s => s.Caption).Aggregate((a, b) => a + b);
            if (headerCaption != columnCaption)
            {
                return false;
            }
            return true;
        }
    }
}
