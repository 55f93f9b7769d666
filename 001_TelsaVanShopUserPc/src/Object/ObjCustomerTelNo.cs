/*
 * Holds one telephone number registered to a customer within a company; the values company_id,
 * customer_id and tel_num together identify it, with no separate row id. It converts to and from
 * DataTable rows like the other record objects. It offers three procedure calls (save, merge and
 * delete) that each send the same three values and differ only in the procedure they name. Results
 * come back as ObjProcedureResult, and exceptions are reported through AppCore.DetectException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCustomerTelNo
    {
        #region 변수선언부

        #region DB 저장자료
        public int company_id;
		public int customer_id;
		public string tel_num;
		#endregion

        #endregion 변수선언부
        #region 공통함수

        /// <summary>
        /// Starts with zero ids and an empty tel_num rather than null.
        /// </summary>
        public ObjCustomerTelNo()
        {
            InitObj();
        }

        /// <summary>
        /// Copy constructor used by ObjCustomerTelNoList.AddObj so the list stores its own instance
        /// rather than the caller's.
        /// </summary>
        public ObjCustomerTelNo(ObjCustomerTelNo _obj)
        {
            SetObj(_obj);
        }

        public void InitObj()
        {
            company_id = 0;
			customer_id = 0;
			tel_num = "";
        }

        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "customer_id", typeof(int));
			KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(string));
        }

        public static void SetTableData(ref DataRow _des_row, ObjCustomerTelNo _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
			KnUtil.SetDataRowData(_des_row, "customer_id", _src_obj.customer_id);
			KnUtil.SetDataRowData(_des_row, "tel_num", _src_obj.tel_num);
        }

        public void SetObj(ObjCustomerTelNo _obj)
        {
            company_id = _obj.company_id;
			customer_id = _obj.customer_id;
			tel_num = _obj.tel_num;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row changes nothing; a read that throws leaves earlier fields updated and
            // later ones unchanged.
            if(null == _dr) return;
            try
            {
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
				customer_id = KnUtil.GetDataRowInt32(_dr, "customer_id");
				tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
        }
        #endregion
        #region DB처리함수

        /// <summary>
        /// All three DB methods send the current field values, so set company_id, customer_id and
        /// tel_num before calling any of them.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_company_id", company_id },
					{ "@_customer_id", customer_id },
					{ "@_tel_num", tel_num }
				}, ModelDBServer.PROCEDURE.csp_CustomerTelNo_ObjSave, useTrans: true);

                ret.SetResult(dt);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return ret;
        }
        /// <summary>
        /// Same parameters as SaveToDB but runs the merge procedure; what merging does is decided
        /// by that procedure.
        /// </summary>
        public ObjProcedureResult MergerToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
                    { "@_company_id", company_id },
					{ "@_customer_id", customer_id },
					{ "@_tel_num", tel_num }
				}, ModelDBServer.PROCEDURE.csp_CustomerTelNo_ObjMerger, useTrans: true);

                ret.SetResult(dt);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return ret;
        }

        /// <summary>
        /// Identifies the entry only by these three values, since the object carries no other key.
        /// </summary>
        public ObjProcedureResult DelToDB()
        {
            ObjProcedureResult ret = new ObjProcedureResult(0, 0, "");
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>() {
					{ "@_company_id", company_id },
            		{ "@_customer_id", customer_id },
					{ "@_tel_num", tel_num }
				}, ModelDBServer.PROCEDURE.csp_CustomerTelNo_ObjDel, useTrans: true);

                ret.SetResult(dt);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message);
            }
            return ret;
        }
        #endregion DB처리함수
    }
}
