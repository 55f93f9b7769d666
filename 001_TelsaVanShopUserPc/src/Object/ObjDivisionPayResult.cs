/*
 * Holds one payment-result record as public fields and moves it between a DataTable row and the
 * object. MakeTableSchema prepares the columns, SetTableData writes the fields into a row, and
 * SetObj reads either a row or another instance back into this one. The same ten column names and
 * types appear in all three methods, so a field that is added or renamed must change in each
 * place, or rows written by one method will not be read back by another.
 */
using System;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjDivisionPayResult
    {
        /// <summary>
        /// Order id and approval number are held as double, and their columns are typed double too,
        /// so the field and column types match.
        /// </summary>
        public double order_id;
        public double res_approval_num;
        public Int32 state_cd;
        public Int32 pay_request_amount;
        public Int32 pay_request_type_cd;
        public string res_acquirer_name;
        public Int32 cancel_flag;
        public Int32 reg_person_id;
        public string reg_person_name;
        public DateTime reg_datetime;
        /// <summary>
        /// The constructor resets every field through InitObj, so a new instance starts with empty
        /// strings rather than null.
        /// </summary>
        public ObjDivisionPayResult()
        {
            this.InitObj();
        }
        public void InitObj()
        {
            order_id = 0;
            res_approval_num = 0;
            state_cd = 0;
            pay_request_amount = 0;
            pay_request_type_cd = 0;
            res_acquirer_name = "";
            cancel_flag = 0;
            reg_person_id = 0;
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }
        /// <summary>
        /// Registers the ten columns with the same types as the matching fields; these are the
        /// names that SetTableData writes and SetObj(DataRow) reads.
        /// </summary>
        public static void MakeTableSchema(
          ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "order_id", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "res_approval_num", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "pay_request_amount", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "pay_request_type_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "res_acquirer_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "cancel_flag", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }
        /// <summary>
        /// Writes each field into the column of the same name; there is no null check here, so both
        /// the row and the source object must be non-null.
        /// </summary>
        public static void SetTableData(
          ref DataRow _des_row, ObjDivisionPayResult _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "order_id", _src_obj.order_id);
            KnUtil.SetDataRowData(_des_row, "res_approval_num", _src_obj.res_approval_num);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "pay_request_amount", _src_obj.pay_request_amount);
            KnUtil.SetDataRowData(_des_row, "pay_request_type_cd", _src_obj.pay_request_type_cd);
            KnUtil.SetDataRowData(_des_row, "res_acquirer_name", _src_obj.res_acquirer_name);
            KnUtil.SetDataRowData(_des_row, "cancel_flag", _src_obj.cancel_flag);
            KnUtil.SetDataRowData(_des_row, "reg_person_id", _src_obj.reg_person_id);
            KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }
        /// <summary>
        /// Copies every field from another instance; _obj must be non-null.
        /// </summary>
        public void SetObj(ObjDivisionPayResult _obj)
        {
            this.order_id = _obj.order_id;
            this.res_approval_num = _obj.res_approval_num;
            this.state_cd = _obj.state_cd;
            this.pay_request_amount = _obj.pay_request_amount;
            this.pay_request_type_cd = _obj.pay_request_type_cd;
            this.res_acquirer_name = _obj.res_acquirer_name;
            this.cancel_flag = _obj.cancel_flag;
            this.reg_person_id = _obj.reg_person_id;
            this.reg_person_name = _obj.reg_person_name;
            this.reg_datetime = _obj.reg_datetime;
        }
        public void SetObj(DataRow _dr)
        {
            // A null row leaves the current values as they are rather than resetting them.
            if (_dr == null)
            {
                return;
            }
            // Fields are read in order, so if one read throws, the earlier fields already hold the
            // row's values and the later ones keep their previous values; the error is reported
            // through AppCore.DetectException instead of being rethrown.
            try
            {
                this.order_id = KnUtil.GetDataRowDouble(_dr, "order_id");
                this.res_approval_num = KnUtil.GetDataRowDouble(_dr, "res_approval_num");
                this.state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                this.pay_request_amount = KnUtil.GetDataRowInt32(_dr, "pay_request_amount");
                this.pay_request_type_cd = KnUtil.GetDataRowInt32(_dr, "pay_request_type_cd");
                this.res_acquirer_name = KnUtil.GetDataRowString(_dr, "res_acquirer_name");
                this.cancel_flag = KnUtil.GetDataRowInt32(_dr, "cancel_flag");
                this.reg_person_id = KnUtil.GetDataRowInt32(_dr, "reg_person_id");
                this.reg_person_name = KnUtil.GetDataRowString(_dr, "reg_person_name");
                this.reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            }
            catch (System.Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
        }
    }
}
