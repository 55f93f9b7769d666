/*
 * Holds the values of one line of a detailed order report in public fields and converts them to
 * and from DataTable rows. MakeTableSchema, SetTableData and SetObj(DataRow) share the same
 * sixteen column names and types, InitObj resets the fields, and
 * SetObj(ObjCompanyOrderReportDetail) copies another instance field by field. Read errors go to
 * AppCore.DetectException. The class is internal, so only code in the same assembly can use it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;


namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 가맹점 주문실적보고서(상세내역)
    /// </summary>
    internal class ObjCompanyOrderReportDetail
    {
        /// <summary>
        /// order_biz_date is an int from end to end: it has an int column, an int field and a
        /// GetDataRowInt32 read. This differs from the string search_date in the daily and summary
        /// objects.
        /// </summary>
        public int     order_biz_date;                 //주문일자
        /// <summary>
        /// state_cd, customer_pay_type and customer_pay_step are plain int codes. This class stores
        /// and copies them without checking or interpreting their values.
        /// </summary>
        public int     state_cd;                       //상태
        public string  company_name;                   //가맹점명
        public string  call_num;                       //작업번호
        public string  customer_name;                  //체크포인트
        public string  product_name;                   //제품명
        /// <summary>
        /// Each amount is one int per order line and is carried through unchanged; nothing in this
        /// class adds up or derives a value from the others.
        /// </summary>
        public int     customer_cost;                  //작업요금
        public int     customer_pay_type;              //요금지불방법
        public int     customer_pay_step;              //요금지불단계
        public int     supply_company_cost;            //발송요금
        public int     obtain_company_cost;            //수령요금
        public int     customer_use_point;             //포인트사용
        public int     customer_pay_type_card_fee;     //신용카드수수료
        public int     surtax;                         //부가세
        public int     company_benefit;                //가맹점매출액
        public int     center_benefit;                 //대행점수입금

        /// <summary>
        /// Sets the four string fields to "" and the twelve int fields to 0. Without this call a
        /// new instance keeps null strings, because the class declares no defaults of its own.
        /// </summary>
        public void InitObj()
        {
            order_biz_date = 0;
            state_cd = 0;
            company_name = "";
            call_num = "";
            customer_name = "";
            product_name = "";
            customer_cost = 0;
            customer_pay_type = 0;
            customer_pay_step = 0;
            supply_company_cost = 0;
            obtain_company_cost = 0;
            customer_use_point = 0;
            customer_pay_type_card_fee = 0;
            surtax = 0;
            company_benefit = 0;
            center_benefit = 0;

        }

        /// <summary>
        /// DataTable 형에 맞는 스키마 설정.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // The names must match the keys used in SetTableData and SetObj(DataRow) exactly.
            // Unlike the daily and summary tables, this schema has no company_id, account,
            // order_count, order_create_fee or company_point_money columns.
            KnUtil.InsureTableColumn(ref _des_table, "order_biz_date",               typeof(int));        //주문일자
            KnUtil.InsureTableColumn(ref _des_table, "state_cd",                     typeof(int));        //상태
            KnUtil.InsureTableColumn(ref _des_table, "company_name",                 typeof(string));     //가맹점명
            KnUtil.InsureTableColumn(ref _des_table, "call_num",                     typeof(string));     //작업번호
            KnUtil.InsureTableColumn(ref _des_table, "customer_name",                typeof(string));     //체크포인트
            KnUtil.InsureTableColumn(ref _des_table, "product_name",                 typeof(string));     //제품명
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost",                typeof(int));        //작업요금
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type",            typeof(int));        //요금지불방법
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_step",            typeof(int));        //요금지불단계
            KnUtil.InsureTableColumn(ref _des_table, "supply_company_cost",          typeof(int));        //발송요금
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_cost",          typeof(int));        //수령요금
            KnUtil.InsureTableColumn(ref _des_table, "customer_use_point",           typeof(int));        //포인트사용
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type_card_fee",   typeof(int));        //신용카드수수료
            KnUtil.InsureTableColumn(ref _des_table, "surtax",                       typeof(int));        //부가세
            KnUtil.InsureTableColumn(ref _des_table, "company_benefit",              typeof(int));        //가맹점매출액
            KnUtil.InsureTableColumn(ref _des_table, "center_benefit",               typeof(int));        //대행점수입금
        }

        /// <summary>
        /// Writes each of the sixteen fields into _des_row by column name, in schema order. A null
        /// _src_obj throws on the first argument before anything is written, and _des_row is never
        /// reassigned even though it is passed by ref.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjCompanyOrderReportDetail _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "order_biz_date",                  _src_obj.order_biz_date);              //주문일자
            KnUtil.SetDataRowData(_des_row, "state_cd",                        _src_obj.state_cd);                    //상태
            KnUtil.SetDataRowData(_des_row, "company_name",                    _src_obj.company_name);                //가맹점명
            KnUtil.SetDataRowData(_des_row, "call_num",                        _src_obj.call_num);                    //작업번호
            KnUtil.SetDataRowData(_des_row, "customer_name",                   _src_obj.customer_name);               //체크포인트
            KnUtil.SetDataRowData(_des_row, "product_name",                    _src_obj.product_name);                //제품명
            KnUtil.SetDataRowData(_des_row, "customer_cost",                   _src_obj.customer_cost);               //작업요금
            KnUtil.SetDataRowData(_des_row, "customer_pay_type",               _src_obj.customer_pay_type);           //요금지불방법
            KnUtil.SetDataRowData(_des_row, "customer_pay_step",               _src_obj.customer_pay_step);           //요금지불단계
            KnUtil.SetDataRowData(_des_row, "supply_company_cost",             _src_obj.supply_company_cost);         //발송요금
            KnUtil.SetDataRowData(_des_row, "obtain_company_cost",             _src_obj.obtain_company_cost);         //수령요금
            KnUtil.SetDataRowData(_des_row, "customer_use_point",              _src_obj.customer_use_point);          //포인트사용
            KnUtil.SetDataRowData(_des_row, "customer_pay_type_card_fee",      _src_obj.customer_pay_type_card_fee);  //신용카드수수료
            KnUtil.SetDataRowData(_des_row, "surtax",                          _src_obj.surtax);                      //부가세
            KnUtil.SetDataRowData(_des_row, "company_benefit",                 _src_obj.company_benefit);             //가맹점매출액
            KnUtil.SetDataRowData(_des_row, "center_benefit",                  _src_obj.center_benefit);              //대행점수입금
        }


        /// <summary>
        /// 전달객체 값을 세팅해준다.
        /// </summary>
        /// <param name="_obj"></param>
        public void SetObj(ObjCompanyOrderReportDetail _obj)
        {
            // A straight copy with no null check or try block, so a null _obj raises
            // NullReferenceException to the caller before any field changes.
            order_biz_date = _obj.order_biz_date;
            state_cd = _obj.state_cd;
            company_name = _obj.company_name;
            call_num = _obj.call_num;
            customer_name = _obj.customer_name;
            product_name = _obj.product_name;
            customer_cost = _obj.customer_cost;
            customer_pay_type = _obj.customer_pay_type;
            customer_pay_step = _obj.customer_pay_step;
            supply_company_cost = _obj.supply_company_cost;
            obtain_company_cost = _obj.obtain_company_cost;
            customer_use_point = _obj.customer_use_point;
            customer_pay_type_card_fee = _obj.customer_pay_type_card_fee;
            surtax = _obj.surtax;
            company_benefit = _obj.company_benefit;
            center_benefit = _obj.center_benefit;
        }

        /// <summary>
        /// 전달받은 Data Row 값을 이용해 속성값을 세팅해준다.
        /// </summary>
        /// <param name="_dr"></param>
        public void SetObj(DataRow _dr)
        {
            // On a null row every field keeps its current value.
            if (_dr == null)
            {
                return;
            }

            // The assignments run in field order inside one try block, so a failure stops the copy
            // part way. For example, if state_cd cannot be read, order_biz_date already holds the
            // new row's value, while company_name through center_benefit keep their old ones.
            try
            {
                order_biz_date = KnUtil.GetDataRowInt32(_dr, "order_biz_date");          //주문일자
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");                      //상태
                company_name = KnUtil.GetDataRowString(_dr, "company_name");             //가맹점명
                call_num = KnUtil.GetDataRowString(_dr, "call_num");                     //작업번호
                customer_name = KnUtil.GetDataRowString(_dr, "customer_name");           //체크포인트
                product_name = KnUtil.GetDataRowString(_dr, "product_name");             //제품명
                customer_cost = KnUtil.GetDataRowInt32(_dr, "customer_cost");            //작업요금
                customer_pay_type = KnUtil.GetDataRowInt32(_dr, "customer_pay_type");    //요금지불방법
                customer_pay_step = KnUtil.GetDataRowInt32(_dr, "customer_pay_step");    //요금지불단계
                supply_company_cost = KnUtil.GetDataRowInt32(_dr, "supply_company_cost");//발송요금
                obtain_company_cost = KnUtil.GetDataRowInt32(_dr, "obtain_company_cost");//수령요금
                customer_use_point = KnUtil.GetDataRowInt32(_dr, "customer_use_point");  //포인트사용
                customer_pay_type_card_fee = KnUtil.GetDataRowInt32(_dr, "customer_pay_type_card_fee"); //신용카드수수료
                surtax = KnUtil.GetDataRowInt32(_dr, "surtax");                          //부가세
                company_benefit = KnUtil.GetDataRowInt32(_dr, "company_benefit");        //가맹점매출액
                center_benefit = KnUtil.GetDataRowInt32(_dr, "center_benefit");          //대행점수입금
            }
            catch (Exception _e)
            {
                // The message goes to AppCore.DetectException and the exception is not rethrown,
                // so the method returns normally even after a partial read.
                AppCore.DetectException(_e.Message, false, false);
            }
        }

    }

} // namespace TelsaVan.ShopUserPc.Object
