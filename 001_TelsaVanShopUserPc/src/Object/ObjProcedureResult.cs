using System.Data;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// The result row that saving procedures return: a code (callers treat values below 1 as
    /// failure), a value (usually the id of the saved row) and a message to show.
    /// </summary>
    public class ObjProcedureResult
    {
        public int ResultCode { get; private set; }

        public long ResultValue { get; private set; }

        public string ResultMessage { get; private set; }

        public ObjProcedureResult() : this(0, 0, "")
        {
        }

        public ObjProcedureResult(int code) : this(code, 0, "")
        {
        }

        public ObjProcedureResult(int code, long value, string msg)
        {
            ResultCode = code;
            ResultValue = value;
            ResultMessage = msg;
        }

        /// <summary>
        /// Takes result_code, result_value and result_message from the table's first row and
        /// returns true. Without a row the result keeps its current values and false is returned.
        /// </summary>
        public bool SetResult(DataTable table)
        {
            if (table == null || table.Rows.Count == 0)
            {
                return false;
            }

            DataRow row = table.Rows[0];
            ResultCode = KnUtil.GetDataRowInt32(row, "result_code");
            ResultValue = KnUtil.GetDataRowInt64(row, "result_value");
            ResultMessage = KnUtil.GetDataRowString(row, "result_message");
            return true;
        }
    }
}
