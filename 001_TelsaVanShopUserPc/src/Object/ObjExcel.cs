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
        public DataTable dt;

        public ObjExcel()
        {
        }

        public ObjExcel(DataTable _dt)
        {
            dt = _dt;
        }

        /// <summary>
        /// Assigning null to obj only clears the local copy; the caller still holds its own
        /// reference.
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
                // Runs even when the release throws, so the exception is still rethrown after the
                // collection.
                GC.Collect();
            }
        }

        /// <summary>
        /// Compares the sheet's first row against the grid's visible column captions, both joined
        /// with no separator, so a split of the same letters across different cells still matches.
        /// </summary>
        private bool CheckForm(object[,] _data, GridColumnCollection columns)
        {
            string headerCaption = "";
            // Excel Interop value arrays are 1-based, so row 1 is the header row and columns run
            // from 1 to GetLength(1).
            for (var s = 1; s <= _data.GetLength(1); s++)
                headerCaption += (_data[1, s] == null ? "" : _data[1, s].ToString());
            // Aggregate with no seed throws when no column is visible.
            string columnCaption = columns.Where(w => w.Visible).Select(s => s.Caption).Aggregate((a, b) => a + b);
            if (headerCaption != columnCaption)
            {
                return false;
            }
            return true;
        }
    }
}
