/*
 * Holds one per-company row of an order results summary in public fields and moves it between the
 * object and DataTable rows. Its twenty fields, column names and column types are the same as
 * those of ObjCompanyOrderReportDaily. MakeTableSchema sets up the columns, SetTableData fills a
 * row from an instance, SetObj(DataRow) reads one back, and InitObj and
 * SetObj(ObjCompanyOrderReportSummary) reset or copy an instance. A failed row read is reported to
 * AppCore.DetectException and not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;


namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 가맹점 주문실적보고서(집계표)
    /// </summary>
    public class ObjCompanyOrderReportSummary
    {
        /// <summary>
        /// With no initializers or constructor here, these strings are null on a fresh instance
        /// until InitObj or a SetObj overload assigns them.
        /// </summary>
        public string              search_date;                    //조회일자
        public string              owner_company_name;             //배송센터
        public int                 company_id;                     //가맹점ID
        public string              company_name;                   //가맹점명
        public string              ceo_name;                       //대표자명
        public string              tel_num;                        //전화번호
        public string              account_bank_name;              //입금은행
        public string              account_person_name;            //예금주
        public string              account_num;                    //계좌번호
        /// <summary>
        /// order_count and every amount after it are C# ints, so each value must fit in 32 bits,
        /// from -2,147,483,648 to 2,147,483,647, in the field, the table column and the row read.
        /// </summary>
        public int                 order_count;                    //주문건수
        public int                 customer_cost;                  //작업요금합계
        public int                 supply_company_cost;            //발송요금합계
        public int                 obtain_company_cost;            //수령요금합계
        public int                 customer_use_point;             //포인트사용
        public int                 customer_pay_type_card_fee;     //신용카드수수료
        public int                 surtax;                         //부가세
        public int                 order_create_fee;               //작업요금합계
        public int                 company_benefit;                //가맹점매출액
        public int                 company_point_money;            //누적포인트지급
        public int                 center_benefit;                 //대행점수입금

        /// <summary>
        /// Sets all nine string fields to "" and all eleven int fields to 0 on this object only;
        /// rows written from it earlier are not affected.
        /// </summary>
        public void InitObj()
        {
            search_date = "";
            owner_company_name = "";
            company_id = 0;
            company_name = "";
            ceo_name = "";
            tel_num = "";
            account_bank_name = "";
            account_person_name = "";
            account_num = "";
            order_count = 0;
            customer_cost = 0;
            supply_company_cost = 0;
            obtain_company_cost = 0;
            customer_use_point = 0;
            customer_pay_type_card_fee = 0;
            surtax = 0;
            order_create_fee = 0;
            company_benefit = 0;
            company_point_money = 0;
            center_benefit = 0;

        }

        /// <summary>
        /// DataTable 형에 맞는 스키마 설정.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // Each call passes a column name and a CLR type to KnUtil.InsureTableColumn.
            // SetTableData and SetObj(DataRow) address columns by these same strings, so a name or
            // type changed here has to be changed in both of them as well.
            KnUtil.InsureTableColumn(ref _des_table, "search_date",            typeof(string));             //조회일자
            KnUtil.InsureTableColumn(ref _des_table, "owner_company_name",     typeof(string));             //배송센터
            KnUtil.InsureTableColumn(ref _des_table, "company_id",             typeof(int));                //가맹점ID
            KnUtil.InsureTableColumn(ref _des_table, "company_name",           typeof(string));             //가맹점명
            KnUtil.InsureTableColumn(ref _des_table, "ceo_name",               typeof(string));             //대표자명
            KnUtil.InsureTableColumn(ref _des_table, "tel_num",                typeof(string));             //전화번호
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name",      typeof(string));             //입금은행
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name",    typeof(string));             //예금주
            KnUtil.InsureTableColumn(ref _des_table, "account_num",            typeof(string));             //계좌번호
            KnUtil.InsureTableColumn(ref _des_table, "order_count",            typeof(int));                //주문건수
            KnUtil.InsureTableColumn(ref _des_table, "customer_cost",          typeof(int));                //작업요금합계
            KnUtil.InsureTableColumn(ref _des_table, "supply_company_cost",    typeof(int));                //발송요금합계
            KnUtil.InsureTableColumn(ref _des_table, "obtain_company_cost",    typeof(int));                //수령요금합계
            KnUtil.InsureTableColumn(ref _des_table, "customer_use_point",     typeof(int));                //포인트사용
            KnUtil.InsureTableColumn(ref _des_table, "customer_pay_type_card_fee", typeof(int));            //신용카드수수료
            KnUtil.InsureTableColumn(ref _des_table, "surtax",                 typeof(int));                //부가세
            KnUtil.InsureTableColumn(ref _des_table, "order_create_fee",       typeof(int));                //작업요금합계
            KnUtil.InsureTableColumn(ref _des_table, "company_benefit",        typeof(int));                //가맹점매출액
            KnUtil.InsureTableColumn(ref _des_table, "company_point_money",    typeof(int));                //누적포인트지급
            KnUtil.InsureTableColumn(ref _des_table, "center_benefit",         typeof(int));                //대행점수입금
        }

        /// <summary>
        /// Sets all twenty columns of _des_row from _src_obj, using the names MakeTableSchema
        /// declares. A null _src_obj throws NullReferenceException while the first argument is
        /// being evaluated, so no column is set. The ref on _des_row is never used to replace the
        /// row.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjCompanyOrderReportSummary _src_obj)
        {
            KnUtil.SetDataRowData(_des_row, "search_date",             _src_obj.search_date);                      //조회일자
            KnUtil.SetDataRowData(_des_row, "owner_company_name",      _src_obj.owner_company_name);               //배송센터
            KnUtil.SetDataRowData(_des_row, "company_id",              _src_obj.company_id);                       //가맹점ID
            KnUtil.SetDataRowData(_des_row, "company_name",            _src_obj.company_name);                     //가맹점명
            KnUtil.SetDataRowData(_des_row, "ceo_name",                _src_obj.ceo_name);                         //대표자명
            KnUtil.SetDataRowData(_des_row, "tel_num",                 _src_obj.tel_num);                          //전화번호
            KnUtil.SetDataRowData(_des_row, "account_bank_name",       _src_obj.account_bank_name);                //입금은행
            KnUtil.SetDataRowData(_des_row, "account_person_name",     _src_obj.account_person_name);              //예금주
            KnUtil.SetDataRowData(_des_row, "account_num",             _src_obj.account_num);                      //계좌번호
            KnUtil.SetDataRowData(_des_row, "order_count",             _src_obj.order_count);                      //주문건수
            KnUtil.SetDataRowData(_des_row, "customer_cost",           _src_obj.customer_cost);                    //작업요금합계
            KnUtil.SetDataRowData(_des_row, "supply_company_cost",     _src_obj.supply_company_cost);              //발송요금합계
            KnUtil.SetDataRowData(_des_row, "obtain_company_cost",     _src_obj.obtain_company_cost);              //수령요금합계
            KnUtil.SetDataRowData(_des_row, "customer_use_point",      _src_obj.customer_use_point);               //포인트사용
            KnUtil.SetDataRowData(_des_row, "customer_pay_type_card_fee",  _src_obj.customer_pay_type_card_fee);   //신용카드수수료
            KnUtil.SetDataRowData(_des_row, "surtax",                  _src_obj.surtax);                           //부가세
            KnUtil.SetDataRowData(_des_row, "order_create_fee",        _src_obj.order_create_fee);                 //작업요금합계
            KnUtil.SetDataRowData(_des_row, "company_benefit",         _src_obj.company_benefit);                  //가맹점매출액
            KnUtil.SetDataRowData(_des_row, "company_point_money",     _src_obj.company_point_money);              //누적포인트지급
            KnUtil.SetDataRowData(_des_row, "center_benefit",          _src_obj.center_benefit);                   //대행점수입금
        }


        /// <summary>
        /// 전달객체 값을 세팅해준다.
        /// </summary>
        /// <param name="_obj"></param>
        public void SetObj(ObjCompanyOrderReportSummary _obj)
        {
            // Copies all twenty fields with no null check and no exception handling, so a null
            // _obj throws here before anything changes. The strings end up shared with _obj, which
            // is harmless because strings are immutable.
            search_date = _obj.search_date;
            owner_company_name = _obj.owner_company_name;
            company_id = _obj.company_id;
            company_name = _obj.company_name;
            ceo_name = _obj.ceo_name;
            tel_num = _obj.tel_num;
            account_bank_name = _obj.account_bank_name;
            account_person_name = _obj.account_person_name;
            account_num = _obj.account_num;
            order_count = _obj.order_count;
            customer_cost = _obj.customer_cost;
            supply_company_cost = _obj.supply_company_cost;
            obtain_company_cost = _obj.obtain_company_cost;
            customer_use_point = _obj.customer_use_point;
            customer_pay_type_card_fee = _obj.customer_pay_type_card_fee;
            surtax = _obj.surtax;
            order_create_fee = _obj.order_create_fee;
            company_benefit = _obj.company_benefit;
            company_point_money = _obj.company_point_money;
            center_benefit = _obj.center_benefit;
        }

        /// <summary>
        /// 전달받은 Data Row 값을 이용해 속성값을 세팅해준다.
        /// </summary>
        /// <param name="_dr"></param>
        public void SetObj(DataRow _dr)
        {
            // A null row makes the method return at once and changes nothing, so earlier values
            // survive.
            if (_dr == null)
            {
                return;
            }

            // One try block wraps all twenty reads in field order, so an exception partway through
            // leaves a partly updated object. For example, if reading tel_num throws, search_date
            // through ceo_name hold the row's values, while tel_num through center_benefit keep
            // what they had before.
            try
            {
                // GetDataRowString is used for the nine string columns and GetDataRowInt32 for the
                // eleven int columns, matching the types given in MakeTableSchema.
                search_date = KnUtil.GetDataRowString(_dr, "search_date");                 //조회일자
                owner_company_name = KnUtil.GetDataRowString(_dr, "owner_company_name");   //배송센터
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");                    //가맹점ID
                company_name = KnUtil.GetDataRowString(_dr, "company_name");               //가맹점명
                ceo_name = KnUtil.GetDataRowString(_dr, "ceo_name");                       //대표자명
                tel_num = KnUtil.GetDataRowString(_dr, "tel_num");                         //전화번호
                account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");     //입금은행
                account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name"); //예금주
                account_num = KnUtil.GetDataRowString(_dr, "account_num");                 //계좌번호
                order_count = KnUtil.GetDataRowInt32(_dr, "order_count");                  //주문건수
                customer_cost = KnUtil.GetDataRowInt32(_dr, "customer_cost");              //작업요금합계
                supply_company_cost = KnUtil.GetDataRowInt32(_dr, "supply_company_cost");  //발송요금합계
                obtain_company_cost = KnUtil.GetDataRowInt32(_dr, "obtain_company_cost");  //수령요금합계
                customer_use_point = KnUtil.GetDataRowInt32(_dr, "customer_use_point");    //포인트사용
                customer_pay_type_card_fee = KnUtil.GetDataRowInt32(_dr, "customer_pay_type_card_fee");  //신용카드수수료
                surtax = KnUtil.GetDataRowInt32(_dr, "surtax");                            //부가세
                order_create_fee = KnUtil.GetDataRowInt32(_dr, "order_create_fee");        //작업요금합계
                company_benefit = KnUtil.GetDataRowInt32(_dr, "company_benefit");          //가맹점매출액
                company_point_money = KnUtil.GetDataRowInt32(_dr, "company_point_money");  //누적포인트지급
                center_benefit = KnUtil.GetDataRowInt32(_dr, "center_benefit");            //대행점수입금
            }
            catch (Exception _e)
            {
                // The exception is reduced to its message, passed on and not rethrown. The method
                // then returns normally, so a partial read looks the same to the caller as a
                // complete one.
                AppCore.DetectException(_e.Message, false, false);
            }
        }

    }

} // namespace TelsaVan.ShopUserPc.Object
