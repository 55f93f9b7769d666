/*
 * Holds one company product record (company, product code, name, price, memo, image URL and shop
 * address) and moves it between plain fields, DataTable columns and DataRow values.
 * MakeTableSchema sets up the columns, SetTableData writes an object into a row, and SetObj copies
 * from another object or reads back from a row. The same eight column-name strings appear in all
 * three table methods, so they must be kept matching.
 */
using System.Data;
using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 업체 상품 선택반환 오브젝트
    /// </summary>
    public class ObjSelectObtainCompany
    {
        /// <summary>
        /// 업체 ID
        /// </summary>
        public int company_id;
        /// <summary>
        /// 업체명
        /// </summary>
        public string company_name;
        /// <summary>
        /// 상품코드
        /// </summary>
        public string product_code;
        /// <summary>
        /// 상품명
        /// </summary>
        public string product_name;
        /// <summary>
        /// 상품 가격
        /// </summary>
        public int product_price;
        /// <summary>
        /// 상품 비고
        /// </summary>
        public string product_memo;
        /// <summary>
        /// 상품 이미지
        /// </summary>
        public string product_img_url;
        /// <summary>
        /// 가게 주소
        /// </summary>
        public string locate_address;

        /// <summary>
        /// 오브젝트 멤버 초기화
        /// </summary>
        public void InitObj()
        {
            // Strings are reset to empty rather than null, so a reset object carries no null
            // string fields.
            company_id = 0;
            company_name = "";
            product_code = "";
            product_name = "";
            product_price = 0;
            product_memo = "";
            product_img_url = "";
            locate_address = "";
        }
        /// <summary>
        /// 테이블 스키마 설정
        /// </summary>
        /// <param name="_des_table">DataTable</param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // The column names and types here (int for id and price, string for the rest) must
            // match those used in SetTableData and SetObj(DataRow). Call this on a table before
            // writing its rows with SetTableData, so every column written to is there.
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "product_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_img_url", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_address", typeof(string));
        }

        /// <summary>
        /// 테이블에 Obj의 데이터를 DataRow에 입력
        /// </summary>
        /// <param name="_des_row">DataRow</param>
        /// <param name="_src_obj">ObjSelectObtainCompany</param>
        public static void SetTableData(ref DataRow _des_row, ObjSelectObtainCompany _src_obj)
        {
            // Each field goes into the column of the same name. The row is passed by ref, but only
            // its contents are set here and the reference is never reassigned. A null _src_obj
            // throws NullReferenceException on this first read.
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "product_code", _src_obj.product_code);
            KnUtil.SetDataRowData(_des_row, "product_name", _src_obj.product_name);
            KnUtil.SetDataRowData(_des_row, "product_price", _src_obj.product_price);
            KnUtil.SetDataRowData(_des_row, "product_memo", _src_obj.product_memo);
            KnUtil.SetDataRowData(_des_row, "product_img_url", _src_obj.product_img_url);
            KnUtil.SetDataRowData(_des_row, "locate_address", _src_obj.locate_address);
        }

        /// <summary>
        /// 입력 오브젝트 반영
        /// </summary>
        /// <param name="_obj">대입할 오브젝트</param>
        public void SetObj(ObjSelectObtainCompany _obj)
        {
            // Copies field by field, and a null _obj throws here. Reference-typed fields end up
            // pointing at the same strings as _obj.
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            product_code = _obj.product_code;
            product_name = _obj.product_name;
            product_price = _obj.product_price;
            product_memo = _obj.product_memo;
            product_img_url = _obj.product_img_url;
            locate_address = _obj.locate_address;
        }

        /// <summary>
        /// DataRow의 내용 반영
        /// </summary>
        /// <param name="_dr">DataRow</param>
        public void SetObj(DataRow _dr)
        {
            // A null row leaves every current field value as it was.
            if (_dr == null)
                return;

            // Fields are read in order, so a failure part-way is a partial update. For example, if
            // reading product_price throws, company_id through product_name already hold the row's
            // values, while product_price, product_memo, product_img_url and locate_address keep
            // their old ones.
            try
            {
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                product_code = KnUtil.GetDataRowString(_dr, "product_code");
                product_name = KnUtil.GetDataRowString(_dr, "product_name");
                product_price = KnUtil.GetDataRowInt32(_dr, "product_price");
                product_memo = KnUtil.GetDataRowString(_dr, "product_memo");
                product_img_url = KnUtil.GetDataRowString(_dr, "product_img_url");
                locate_address = KnUtil.GetDataRowString(_dr, "locate_address");
            }
            catch (System.Exception _e)
            {
                // Only the message is passed on and the exception is not rethrown, so callers get
                // no signal that the read failed.
                AppCore.DetectException(_e.Message, false, false);
            }
        }
    }
}
