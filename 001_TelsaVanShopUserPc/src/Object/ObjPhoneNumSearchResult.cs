/*
 * Carries one phone-number search result and moves it between DataTable rows and plain fields. On
 * one path, a caller prepares a table with MakeTableSchema and then fills its rows with
 * SetTableData. On the reverse path, SetObj(DataRow) reads a query row into the fields, and
 * SetObj(ObjPhoneNumSearchResult) copies one instance into another. InitObj runs from the
 * constructor and gives every string an empty string, every number zero and upd_datetime
 * DateTime.MinValue.
 */
using Lanlabex.Utility;
using System;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{/// <summary>
    /// 전화번호 검색결과 리스트 아이템
    /// </summary>
    public class ObjPhoneNumSearchResult
    {
        /// <summary>
        /// Each method lists these fields one by one, so the field names, the schema columns and
        /// the row columns read and written must all be kept in step when a field is added or
        /// renamed.
        /// </summary>
        public string arv_person_tel_num;
        public string arv_locate_address;
        public string arv_locate_alternative_address;
        public string arv_locate_memo;
        public string arv_locate_name;
        public double locate_crypt_x;
        public double locate_crypt_y;
        public int arv_person_tel_count;
        public string shop_request_memo;
        public int state_cd;
        public DateTime upd_datetime;


        public ObjPhoneNumSearchResult()
        {
            InitObj();
        }
        /// <summary>
        /// Resets the object to the constructor's defaults so an instance can be reused. A caller
        /// can spot a date that was never read by comparing upd_datetime with DateTime.MinValue.
        /// </summary>
        public void InitObj()
        {
            arv_person_tel_num = "";
            arv_locate_address = "";
            arv_locate_alternative_address = "";
            arv_locate_memo = "";
            arv_locate_name = "";
            locate_crypt_x = 0;
            locate_crypt_y = 0;
            arv_person_tel_count = 0;
            shop_request_memo = "";
            state_cd = 0;
            upd_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Column names equal the field names. The types chosen here, double for the two
        /// coordinates and int for the count and state, must agree with the values SetTableData
        /// writes. Every column goes through KnUtil.InsureTableColumn on the table passed by ref.
        /// </summary>
        static public void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "arv_person_tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_alternative_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "arv_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "arv_person_tel_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_request_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "upd_datetime", typeof(DateTime));

        }
        /// <summary>
        /// Writes each field under the same column names MakeTableSchema uses, so the row's table
        /// should get that schema first. Nothing is caught here, so a failing write reaches the
        /// caller.
        /// </summary>
        static public void SetTableData(ref DataRow _des_row, ObjPhoneNumSearchResult _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "arv_person_tel_num", _src_obj.arv_person_tel_num);
            KnUtil.SetDataRowData(_des_row, "arv_locate_address", _src_obj.arv_locate_address);
            KnUtil.SetDataRowData(_des_row, "arv_locate_alternative_address", _src_obj.arv_locate_alternative_address);
            KnUtil.SetDataRowData(_des_row, "arv_locate_memo", _src_obj.arv_locate_memo);
            KnUtil.SetDataRowData(_des_row, "arv_locate_name", _src_obj.arv_locate_name);
            KnUtil.SetDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.SetDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
            KnUtil.SetDataRowData(_des_row, "arv_person_tel_count", _src_obj.arv_person_tel_count);
            KnUtil.SetDataRowData(_des_row, "shop_request_memo", _src_obj.shop_request_memo);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "upd_datetime", _src_obj.upd_datetime);
        }
        /// <summary>
        /// Copies every field from _obj, which is read without a null check and so must not be
        /// null.
        /// </summary>
        public void SetObj(ObjPhoneNumSearchResult _obj)
        {
            arv_person_tel_num = _obj.arv_person_tel_num;
            arv_locate_address = _obj.arv_locate_address;
            arv_locate_alternative_address = _obj.arv_locate_alternative_address;
            arv_locate_memo = _obj.arv_locate_memo;
            arv_locate_name = _obj.arv_locate_name;
            locate_crypt_x = _obj.locate_crypt_x;
            locate_crypt_y = _obj.locate_crypt_y;
            arv_person_tel_count = _obj.arv_person_tel_count;
            shop_request_memo = _obj.shop_request_memo;
            state_cd = _obj.state_cd;
            upd_datetime = _obj.upd_datetime;
        }
        /// <summary>
        /// Reads the upper-case column names a query result uses. A null row leaves the object
        /// unchanged. If a read throws, the message goes to AppCore.DetectException and is not
        /// rethrown. Fields read before the failing column then hold new values, and the rest keep
        /// their old ones.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                arv_person_tel_num = KnUtil.GetDataRowString(_dr, "ARV_PERSON_TEL_NUM");
                arv_locate_address = KnUtil.GetDataRowString(_dr, "ARV_LOCATE_ADDRESS");
                arv_locate_alternative_address = KnUtil.GetDataRowString(_dr, "ARV_LOCATE_ALTERNATIVE_ADDRESS");
                arv_locate_memo = KnUtil.GetDataRowString(_dr, "ARV_LOCATE_MEMO");
                arv_locate_name = KnUtil.GetDataRowString(_dr, "ARV_LOCATE_NAME");
                locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "LOCATE_CRYPT_X");
                locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "LOCATE_CRYPT_Y");
                arv_person_tel_count = KnUtil.GetDataRowInt32(_dr, "ARV_PERSON_TEL_COUNT");
                shop_request_memo = KnUtil.GetDataRowString(_dr, "SHOP_REQUEST_MEMO");
                state_cd = KnUtil.GetDataRowInt32(_dr, "STATE_CD");
                upd_datetime = KnUtil.GetDataRowDateTime(_dr, "UPD_DATETIME");
            }
            catch (Exception exp)
            {
                AppMain.AppCore.DetectException(exp.Message, false, false);
            }
        }
    }

}
