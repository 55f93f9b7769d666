/*
 * Holds one request message between companies, with sender and target, state codes, text, an
 * optional image and registration info. It has only the default constructor, so its string fields
 * stay null until InitObj, a copy or a row fills them. Objects are filled from a DataRow, copied
 * from another instance, or written into a table row, always through the same column names.
 * LoadFromDB resets the object, reads the first row the load procedure returns, and reports
 * success by whether nid ended up positive. The image byte array is cloned on every copy so two
 * objects or rows never share one array.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.Object {
    public class ObjCompanyBoardRequest {
        public int nid;
        public int state_cd;
        public int company_id;
        public String company_name;
        public int target_company_id;
        public String target_company_name;
        public int proceed_state_cd;
        public int message_type;
        public String message_head;
        public String message_body;
        /// <summary>
        /// Raw image bytes, or null when there is no image. Every copy path clones the array, so
        /// changing one holder's bytes does not affect another.
        /// </summary>
        public byte[] message_img;
        public String reg_person_name;
        /// <summary>
        /// InitObj sets this to DateTime.MinValue, which LoadFromDB leaves in place when no row is
        /// found.
        /// </summary>
        public DateTime reg_datetime;

        /// <summary>
        /// Sets the "empty" state used before a load. A zero nid here is what makes LoadFromDB
        /// return false when no row is read.
        /// </summary>
        public void InitObj() {
            nid = 0;
            state_cd = 0;
            company_id = 0;
            company_name = "";
            target_company_id = 0;
            target_company_name = "";
            proceed_state_cd = 0;
            message_type = 0;
            message_head = "";
            message_body = "";
            message_img = null;
            reg_person_name = "";
            reg_datetime = DateTime.MinValue;
        }

        /// <summary>
        /// Byte[] is the column type for the image; the other names and types mirror the fields so
        /// SetTableData and SetObj(DataRow) line up.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "nid", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "target_company_id", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "target_company_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "proceed_state_cd", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "message_type", typeof(Int32));
            KnUtil.InsureTableColumn(ref _des_table, "message_head", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "message_body", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "message_img", typeof(Byte[]));
            KnUtil.InsureTableColumn(ref _des_table, "reg_person_name", typeof(String));
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(DateTime));
        }
        public static void SetTableData(ref DataRow _des_row, ObjCompanyBoardRequest _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "nid", _src_obj.nid);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "target_company_id", _src_obj.target_company_id);
            KnUtil.SetDataRowData(_des_row, "target_company_name", _src_obj.target_company_name);
            KnUtil.SetDataRowData(_des_row, "proceed_state_cd", _src_obj.proceed_state_cd);
            KnUtil.SetDataRowData(_des_row, "message_type", _src_obj.message_type);
            KnUtil.SetDataRowData(_des_row, "message_head", _src_obj.message_head);
            KnUtil.SetDataRowData(_des_row, "message_body", _src_obj.message_body);
            // A null image is stored as null. Otherwise a clone is stored so the row does not
            // share the object's array.
            KnUtil.SetDataRowData(_des_row, "message_img", _src_obj.message_img == null ? null : (Byte[])_src_obj.message_img.Clone());
            KnUtil.SetDataRowData(_des_row, "reg_person_name", _src_obj.reg_person_name);
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
        }

        /// <summary>
        /// All fields are value types or immutable strings except the image, which is cloned so the
        /// two objects stay independent.
        /// </summary>
        public void SetObj(ObjCompanyBoardRequest _obj) {
            nid = _obj.nid;
            state_cd = _obj.state_cd;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            target_company_id = _obj.target_company_id;
            target_company_name = _obj.target_company_name;
            proceed_state_cd = _obj.proceed_state_cd;
            message_type = _obj.message_type;
            message_head = _obj.message_head;
            message_body = _obj.message_body;
            message_img = _obj.message_img == null ? null : (Byte[])_obj.message_img.Clone();
            reg_person_name = _obj.reg_person_name;
            reg_datetime = _obj.reg_datetime;
        }

        /// <summary>
        /// A null row changes nothing. An exception while reading leaves the earlier fields updated
        /// and the later ones as they were.
        /// </summary>
        public void SetObj(DataRow _dr) {
            if (_dr == null) {
                return;
            }

            try {
                nid = KnUtil.GetDataRowInt32(_dr, "nid");
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                target_company_id = KnUtil.GetDataRowInt32(_dr, "target_company_id");
                target_company_name = KnUtil.GetDataRowString(_dr, "target_company_name");
                proceed_state_cd = KnUtil.GetDataRowInt32(_dr, "proceed_state_cd");
                message_type = KnUtil.GetDataRowInt32(_dr, "message_type");
                message_head = KnUtil.GetDataRowString(_dr, "message_head");
                message_body = KnUtil.GetDataRowString(_dr, "message_body");
                // A database null is checked first and mapped to a null array; only non-null
                // values go through KnUtil.ParseSqlBinary.
                if (!_dr.IsNull("message_img"))
                {
                    message_img = KnUtil.ParseSqlBinary(_dr["message_img"]);
                }
                else
                {
                    message_img = null;
                }
                reg_person_name = KnUtil.GetDataRowString(_dr, "reg_person_name");
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
            } catch (Exception ex) {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        /// <summary>
        /// Calling InitObj first means a missing row or a thrown error leaves a blank object with
        /// nid 0. Only the first row of the result is used.
        /// </summary>
        public bool LoadFromDB(int _nid)
        {
            InitObj();

            try {
                Dictionary<String, object> param = new Dictionary<String, object>() {
                            {"@_nid",_nid}
                }; DataTable dt_result = TelsaVan.ShopUserPc.Model.ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyBoardRequest_ObjLoad);

                if (dt_result != null && 0 < dt_result.Rows.Count) {
                    SetObj(dt_result.Rows[0]);
                }
            } catch (Exception ex) {
                AppCore.DetectException(ex.Message, false, false);
            }
            // True only when a row was read with nid above 0. For example, an empty result leaves
            // nid 0 and returns false.
            return 0 < this.nid;
        }
    }
}
