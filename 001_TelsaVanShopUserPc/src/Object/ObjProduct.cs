/*
 * Holds a product's code, name and group code and maps them to and from a DataRow, with
 * MakeTableSchema, SetTableData and SetObj(DataRow) sharing the column names. It also formats
 * prices for display: GetPriceString shows values of 100 or less as percentages and larger ones as
 * money, while GetCustomerPriceString hides non-positive prices.
 */
using System;
using System.Data;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>상품 정보 객체</summary>
    public class ObjProduct
    {
        /// <summary>상품 코드</summary>
        public string product_code;

        /// <summary>상품명</summary>
        public string product_name;

        /// <summary>상품 그룹 코드</summary>
        public string product_group_code;

        /// <summary>객체 생성자</summary>
        public ObjProduct()
        {
            InitObj();
        }

        /// <summary>객체 복사 생성자</summary>
        public ObjProduct(ObjProduct _src)
        {
            // The copy constructor skips InitObj and copies straight from _src, which must not be
            // null or a NullReferenceException is thrown.
            SetObj(_src);
        }

        /// <summary>객체 초기화</summary>
        public void InitObj()
        {
            product_code = "";
            product_name = "";
            product_group_code = "";
        }

        /// <summary>DataTable DB포맷으로 만들기</summary>
        /// <param name="_des_table" type="DataTable">타겟 테이블</param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "product_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_group_code", typeof(string));
        }

        public static void SetTableData(ref DataRow _des_row, ObjProduct _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "product_code", _src_obj.product_code);
            KnUtil.SetDataRowData(_des_row, "product_name", _src_obj.product_name);
            KnUtil.SetDataRowData(_des_row, "product_group_code", _src_obj.product_group_code);
        }

        public void SetObj(ObjProduct _obj)
        {
            product_code = _obj.product_code;
            product_name = _obj.product_name;
            product_group_code = _obj.product_group_code;
        }

        public void SetObj(DataRow _dr)
        {
            // A null row leaves the fields unchanged; a read failure leaves earlier fields updated
            // and is reported through DetectException.
            if (_dr == null) return;

            try
            {
                product_code = KnUtil.GetDataRowString(_dr, "product_code");
                product_name = KnUtil.GetDataRowString(_dr, "product_name");
                product_group_code = KnUtil.GetDataRowString(_dr, "product_group_code");
            }
            catch (Exception ex)
            {
                AppMain.AppCore.DetectException(ex.Message, false, false);
            }
        }

        public static string GetPriceString(Int32 _price)
        {
            // Any value up to 100, including 0 and negatives, takes the percentage branch: 15
            // gives "15 %" and 100 gives "100 %", while 101 goes to KnUtil.FormatMoney.
            if (100 >= _price) // 100 이하는 비율(%)임.
                return _price.ToString() + " %";
            else
                return KnUtil.FormatMoney(_price);
        }

        public static string GetCustomerPriceString(Int32 _price)
        {
            // Zero and negative prices give an empty string, so 0 gives "" while 5000 goes to
            // KnUtil.FormatMoney.
            if (0 >= _price)
                return "";
            else
                return KnUtil.FormatMoney(_price);
        }
    }
}
