/*
 * Holds one shop's record in memory and moves it between the database, DataTable rows and other
 * ObjShop instances. LoadFromDB resets the fields with InitObj, runs the load procedure and fills
 * the fields from the first returned row through SetObj(DataRow). SaveToDB sends the editable
 * fields as named procedure parameters, while the two narrower save methods send one value each
 * and copy the procedure's returned value back into the matching field. MakeTableSchema names one
 * column and type per field, and SetTableData writes an object's fields into a row under those
 * same names. The enums and static helpers read and write single bits in shop_config_flag and
 * shop_order_request_time_flag and turn the state code into display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using TelsaVan.ShopUserPc.Model;
using System.Net.Json;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Fields are public and mutable, and no method takes a lock, so an instance shared between
    /// threads needs coordination from outside. Every DB method catches and reports its own errors
    /// except GetLoginIDCheck, which lets them propagate.
    /// </summary>
    public class ObjShop
    {
        #region member variable

        /// <summary>
        /// 업소 시퀀스
        /// </summary>
        public int shop_id;

        /// <summary>
        /// 회사업체 시퀀스
        /// </summary>
        public int company_id;

        /// <summary>
        /// 업소 담당자 시퀀스
        /// </summary>
        public int shop_biz_person_id;

        /// <summary>
        /// 업소 대표자거래처 <1> / 담당자 <2> 구분 코드
        /// </summary>
        public int shop_biz_person_type_cd;

        /// <summary>
        /// 회사업체 이름
        /// </summary>
        public string company_name;

        /// <summary>
        /// 업소 상태 코드
        /// </summary>
        public int state_cd;

        /// <summary>
        /// 업소 종류 코드
        /// </summary>
        public int shop_type_cd;

        /// <summary>
        /// 업소 이름
        /// </summary>
        public string shop_name;

        /// <summary>
        /// 업소 설정 비트 플래그
        /// </summary>
        public int shop_config_flag;
        
        /// <summary>
        /// 유선 전화번호
        /// </summary>
        public string tel_num;
        
        /// <summary>
        /// 팩스 전화번호
        /// </summary>
        public string fax_num;
        
        /// <summary>
        /// 무선 전화번호
        /// </summary>
        public string mobile_num;
        
        /// <summary>
        /// 이메일 주소
        /// </summary>
        public string email;
        
        /// <summary>
        /// 홈페이지 주소
        /// </summary>
        public string homepage;
        
        /// <summary>
        /// 0차 지역 코드
        /// </summary>
        public string locate_lev_0_code;

        /// <summary>
        /// 0차 지역 이름
        /// </summary>
        public string locate_lev_0_name;
        
        /// <summary>
        /// 1차 지역 코드
        /// </summary>
        public string locate_lev_1_code;

        /// <summary>
        /// 1차 지역 이름
        /// </summary>
        public string locate_lev_1_name;
        
        /// <summary>
        /// 2차 지역 코드
        /// </summary>
        public string locate_lev_2_code;

        /// <summary>
        /// 2차 지역 이름
        /// </summary>
        public string locate_lev_2_name;
        
        /// <summary>
        /// 3차 지역 코드
        /// </summary>
        public string locate_lev_3_code;

        /// <summary>
        /// 3차 지역 이름
        /// </summary>
        public string locate_lev_3_name;
        
        /// <summary>
        /// 지역 좌표 X 위치 ( 암호화된 값 )
        /// </summary>
        public double locate_crypt_x;
        
        /// <summary>
        /// 지역 좌표 Y 위치 ( 암호화된 값 )
        /// </summary>
        public double locate_crypt_y;
        
        /// <summary>
        /// 지역 건물명
        /// </summary>
        public string locate_name;
        
        /// <summary>
        /// 지역 주소
        /// </summary>
        public string locate_address;
        
        /// <summary>
        /// 지역 주소 대체 문구
        /// </summary>
        public string locate_alternative_address;
        
        /// <summary>
        /// 지역 특이사항
        /// </summary>
        public string locate_memo;
        
        /// <summary>
        /// 배차 전화번호
        /// </summary>
        public string locate_person_tel_num;

        /// <summary>
        /// 배차 예약시 확인해야할 사항
        /// </summary>
        public string locate_person_memo;
        
        /// <summary>
        /// 메모
        /// </summary>
        public string memo;

        /// <summary>
        /// 업소 지출관리 그룹 시퀀스
        /// </summary>
        public int shop_management_group_id;

        /// <summary>
        /// 업소 지출관리 그룹 명칭
        /// </summary>
        public string group_name;

        /// <summary>
        /// 업소 적립금
        /// </summary>
        public int shop_cash_amount;

        /// <summary>
        /// 업소 사업자 번호 
        /// </summary>
        public string biz_num;

        /// <summary>
        /// 업소 사업자 이름
        /// </summary>
        public string biz_name;

        /// <summary>
        /// 업소 사업자 업태
        /// </summary>
        public string biz_type;

        /// <summary>
        /// 업소 사업자 종목
        /// </summary>
        public string biz_condition;

        /// <summary>
        /// 업소 대표 이름
        /// </summary>
        public string biz_ceo_name;

        /// <summary>
        /// 업소 대표 전화번호
        /// </summary>
        public string biz_ceo_phone_num;

        /// <summary>
        /// 업소 대표 성별 코드
        /// </summary>
        public int biz_ceo_gender_type;

        /// <summary>
        /// 업소 대표 생일
        /// </summary>
        public string biz_ceo_birthdate;

        /// <summary>
        /// 업소 대표 이메일
        /// </summary>
        public string biz_email;

        /// <summary>
        /// 업소 로그인 상태 코드
        /// </summary>
        public int is_login;

        /// <summary>
        /// 업소 오더 총건 수
        /// </summary>
        public int total_count;

        /// <summary>
        /// 업소 오더 완료 수
        /// </summary>
        public int done_count;

        /// <summary>
        /// 업소 오더 취소 수
        /// </summary>
        public int cancel_count;

        /// <summary>
        /// 업소 밴사 타입 이름
        /// </summary>
        public string van_type_name;

        /// <summary>
        /// 업소 밴사 회사 이름
        /// </summary>
        public string van_company_name;

        /// <summary>
        /// 업소 밴사 터미널 아이디
        /// </summary>
        public string van_terminal_id;

        /// <summary>
        /// 입금은행 이름
        /// </summary>
        public string account_bank_name;

        /// <summary>
        /// 입금은행 계좌번호
        /// </summary>
        public string account_num;

        /// <summary>
        /// 입금은행 예금주
        /// </summary>
        public string account_person_name;

        /// <summary>
        /// 최초등록시간
        /// </summary>
        public DateTime first_datetime;

        /// <summary>
        /// 최종수정시간
        /// </summary>
        public DateTime last_datetime;

        /// <summary>
        /// PC 사용 로그인 계정 ID
        /// </summary>
        public string login_id;

        /// <summary>
        /// PC 사용 로그인 계정 PWD
        /// </summary>
        public string login_pw;

        /// <summary>
        /// 업소 오더 요구 시간 단위 플래그
        /// </summary>
        public int shop_order_request_time_flag;

        /// <summary>
        /// app 조회 시간 범위
        /// </summary>
        public int order_list_open_time;

        /// <summary>
        /// 가상계좌 기관 코드
        /// </summary>
        public int banktransfer_agency_cd;

        #endregion

        #region public enum

        /// <summary>
        /// 업소 설정 비트 플래그 정보
        /// </summary>
        public enum SHOP_CONFIG_FLAG : int
        {
            /// <summary>
            /// ( 0x0000 0001 ) 엑셀 출력 관련
            /// </summary>
            EXPORT_EXCEL = 0x00000001,

            /// <summary>
            /// ( 0x0000 0002 ) 출금계좌 관련
            /// </summary>
            WITHDRAW = 0x00000002,

            /// <summary>
            /// ( 0x0000 0004 ) ' 고객앱 광고 ' 관련
            /// </summary>
            CUSTOMER_APP_ADVERTISEMENT = 0x00000004,

            /// <summary>
            /// ( 0x0000 0008 ) ' 기사 거부 ' 기능 사용 허용 여부
            /// </summary>
            USING_SHOP_DENY_DRIVER = 0x00000008,

            /// <summary>
            /// ( 0x0000 0010 ) ' 업소 → 회사 메시지 ' 기능 사용 여부
            /// </summary>
            USING_SHOP_TO_COMPANY_MESSAGE = 0x00000010,

            /// <summary>
            /// ( 0x0000 0020 ) ' 업소 문자등록 권한 허용 ' 기능 사용 여부
            /// </summary>
            USING_SHOP_PC_AUTHORITY = 0x00000020,

            /// <summary>
            /// ( 0x0000 0040 ) PC사용자 비밀번호 암호화 설정
            /// </summary>
            USING_SHOP_PWD_ENCRYPT = 0x00000040,

            /// <summary>
            /// ( 0x0000 0080 ) 접수 입력시 비용정보 메모정보 ( 지점 )
            /// </summary>
            IS_SHOP_COST_MEMO_HIDE = 0x00000080,

            /// <summary>
            /// ( 0x0000 0100 ) 오더자동접수시 카드결제우선접수 사용 여부
            /// </summary>
            SHOP_TYPE_CHARGE_CASH_WITH_CREDIT_CARD = 0x00000100,

            /// <summary>
            /// ( 0x0000 0800 ) ' 고객앱 적립금 카드 충전 ' 기능 사용 여부
            /// </summary>
            IS_SHOP_CASH_CARD_CHARGE_USE = 0x00000800,

            /// <summary>
            /// ( 0x0000 1000 ) ' 현금결제시 [기사결제]으로 접수등록 '
            /// </summary>
            CASH_ORDER_RECV_DIRVER_CASH = 0x00001000,

            /// <summary>
            /// ( 0x0000 2000 ) ' 가상계좌 입금수수료 업체에서 부담 '
            /// </summary>
            USE_VACCOUNT_DEPOSIT_FEE_FROM_COMPANY = 0x00002000,

            /// <summary>
            /// ( 0x0000 8000 ) ' 지점 가상계좌 정보 숨김 '
            /// </summary>
            IS_VACCOUNT_HIDE = 0x00008000,

            /// <summary>
            /// ( 0x0010 0000 ) ' 세금계산서 대행 '
            /// </summary>
            TAX_MANAGEMENT_IS_USE_TAX_VAT_AGENT = 0x00100000,

            /// <summary>
            /// ( 0x0020 0000 ) ' 원천징수 사용 '
            /// </summary>
            TAX_MANAGEMENT_IS_USE_TAX_WITHHOLD_USE = 0x00200000,

            /// <summary>
            /// ( 0x0040 0000 ) ' 중계 상태 미사용 '
            /// </summary>
            IS_USE_EXTERN_ORDER_FROM_SERVER_STATE_0 = 0x00400000,

            /// <summary>
            /// 제휴 오더 사용 안 함 
            /// </summary>
            IS_NOT_USE_BIND_ORDER = 0x01000000,

            /// <summary>
            /// 배차/B2B 오더만 사용 
            /// </summary>
            IS_B2B_ONLY_SHOP = 0x10000000
        }

        /// <summary>
        /// 업소 요청시간 설정 플래그 정보
        /// </summary>
        public enum SHOP_ORDER_REQUEST_TIME_FLAG : int
        {
            /// <summary>
            /// Every member except NOW is a single distinct bit, so several intervals can be
            /// combined in shop_order_request_time_flag; for example MIN_5 | MIN_30 = 0x0001 |
            /// 0x0020 = 0x0021. NOW is zero, so it can't be stored or tested as a bit, and
            /// getShopOrderRequestTimeFlag(NOW) always returns false.
            /// </summary>
            NOW = 0x0000,
            MIN_5 = 0x0001,
            MIN_10 = 0x0002,
            MIN_15 = 0x0004,
            MIN_20 = 0x0008,
            MIN_25 = 0x0010,
            MIN_30 = 0x0020,
            MIN_35 = 0x0040,
            MIN_40 = 0x0080,
            MIN_45 = 0x0100,
            MIN_50 = 0x0200,
            MIN_55 = 0x0400,
            MIN_60 = 0x0800,
            MIN_65 = 0x2000,
            MIN_70 = 0x4000,
            MIN_75 = 0x8000,
            MIN_80 = 0x10000,
            MIN_85 = 0x20000,
            MIN_90 = 0x40000,
        }

        /// <summary>
        /// 업소 로그인 상태 정보
        /// </summary>
        public enum STATE_TYPE : int
        {
            /// <summary>
            /// The values are not consecutive, and GetStateString is what maps them to text; any
            /// other state_cd, such as 0 or 3, has no member and yields an empty string there.
            /// </summary>
            RUNNING = 1,
            STOP = 2,
            DELETE = 9,
        }
                        
        #endregion

        #region constructor

        /// <summary>
        /// Runs InitObj so a new instance starts with zero numbers, empty strings and
        /// DateTime.MinValue dates for the fields set there, rather than nulls.
        /// </summary>
        public ObjShop()
        {
            InitObj();
        }

        /// <summary>
        /// Gives the fields the same defaults the constructor does. LoadFromDB calls it first, so a
        /// failed or empty load can't leave values from a shop loaded earlier in this object. The
        /// string fields set here become "" rather than null.
        /// </summary>
        public void InitObj()
        {
            shop_id = 0;
            company_id = 0;
            shop_biz_person_id = 0;
            shop_biz_person_type_cd = 0;
            company_name = "";
            state_cd = 0;
            shop_type_cd = 0;
            shop_name = "";
            shop_config_flag = 0;
            tel_num = "";
            fax_num = "";
            mobile_num = "";
            email = "";
            homepage = "";
            locate_lev_0_code = "";
            locate_lev_0_name = "";
            locate_lev_1_code = "";
            locate_lev_1_name = "";
            locate_lev_2_code = "";
            locate_lev_2_name = "";
            locate_lev_3_code = "";
            locate_lev_3_name = "";
            locate_crypt_x = 0;
            locate_crypt_y = 0;
            locate_name = "";
            locate_address = "";
            locate_alternative_address = "";
            locate_memo = "";
            locate_person_memo = "";
            memo = "";
            shop_management_group_id = 0;
            group_name = "";
            shop_cash_amount = 0;
            biz_num = "";
            biz_name = "";
            biz_type = "";
            biz_condition = "";
            biz_ceo_name = "";
            biz_ceo_phone_num = "";
            biz_ceo_gender_type = 0;
            biz_ceo_birthdate = "";
            biz_email = "";
            is_login = 0;
            total_count = 0;
            done_count = 0;
            cancel_count = 0;
            van_type_name = "";
            van_company_name = "";
            van_terminal_id = "";
            account_bank_name = "";
            account_num = "";
            account_person_name = "";
            // DateTime.MinValue marks a time not yet loaded; it stays until SetObj(DataRow) or
            // SetObj(ObjShop) assigns a value.
            first_datetime = DateTime.MinValue;
            last_datetime = DateTime.MinValue;
            login_id = "";
            login_pw = "";
            shop_order_request_time_flag = 0;
            order_list_open_time = 0;
            banktransfer_agency_cd = 0;
        }

        #endregion
                
        #region Table

        /// <summary>
        /// Takes the table by ref and names one column per field, with the field's CLR type.
        /// SetTableData writes to exactly these names, so a column added, renamed or retyped here
        /// needs the matching change there.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "shop_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_biz_person_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_biz_person_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_type_cd", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "shop_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_config_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "tel_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "fax_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "mobile_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "email", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "homepage", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_0_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_0_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_1_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_1_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_2_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_2_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_3_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_lev_3_name", typeof(string));
            // The coordinate columns are double to match locate_crypt_x and locate_crypt_y, which
            // are written as they are held, with no conversion in this class.
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_x", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_y", typeof(double));
            KnUtil.InsureTableColumn(ref _des_table, "locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_alternative_address", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "locate_person_memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "memo", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_management_group_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "group_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_cash_amount", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "biz_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "biz_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "biz_type", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "biz_condition", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "biz_ceo_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "biz_ceo_phone_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "biz_ceo_gender_type", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "biz_ceo_birthdate", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "biz_email", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "is_login", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "total_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "done_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "cancel_count", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "van_type_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "van_company_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "van_terminal_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(string));
            // Dates are typed DateTime, so an object that was never loaded passes
            // DateTime.MinValue for these columns in SetTableData rather than a null.
            KnUtil.InsureTableColumn(ref _des_table, "first_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "last_datetime", typeof(DateTime));
            KnUtil.InsureTableColumn(ref _des_table, "login_id", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "login_pw", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "shop_order_request_time_flag", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "order_list_open_time", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "banktransfer_agency_cd", typeof(int));

        }
        /// <summary>
        /// Writes every field of _src_obj into _des_row under the column names MakeTableSchema
        /// uses, so the row should belong to a table that schema was applied to. _des_row is passed
        /// by ref but is only written into and never replaced. _src_obj is not checked, so a null
        /// object throws at the first field read.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjShop _src_obj)
        {
            // Each value goes in as its field's own type (int, string, double or DateTime),
            // matching the column types declared in MakeTableSchema.
            KnUtil.SetDataRowData(_des_row, "shop_id", _src_obj.shop_id);
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            KnUtil.SetDataRowData(_des_row, "shop_biz_person_id", _src_obj.shop_biz_person_id);
            KnUtil.SetDataRowData(_des_row, "shop_biz_person_type_cd", _src_obj.shop_biz_person_type_cd);
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            KnUtil.SetDataRowData(_des_row, "shop_type_cd", _src_obj.shop_type_cd);
            KnUtil.SetDataRowData(_des_row, "shop_name", _src_obj.shop_name);
            KnUtil.SetDataRowData(_des_row, "shop_config_flag", _src_obj.shop_config_flag);
            KnUtil.SetDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            KnUtil.SetDataRowData(_des_row, "fax_num", _src_obj.fax_num);
            KnUtil.SetDataRowData(_des_row, "mobile_num", _src_obj.mobile_num);
            KnUtil.SetDataRowData(_des_row, "email", _src_obj.email);
            KnUtil.SetDataRowData(_des_row, "homepage", _src_obj.homepage);
            KnUtil.SetDataRowData(_des_row, "locate_lev_0_code", _src_obj.locate_lev_0_code);
            KnUtil.SetDataRowData(_des_row, "locate_lev_0_name", _src_obj.locate_lev_0_name);
            KnUtil.SetDataRowData(_des_row, "locate_lev_1_code", _src_obj.locate_lev_1_code);
            KnUtil.SetDataRowData(_des_row, "locate_lev_1_name", _src_obj.locate_lev_1_name);
            KnUtil.SetDataRowData(_des_row, "locate_lev_2_code", _src_obj.locate_lev_2_code);
            KnUtil.SetDataRowData(_des_row, "locate_lev_2_name", _src_obj.locate_lev_2_name);
            KnUtil.SetDataRowData(_des_row, "locate_lev_3_code", _src_obj.locate_lev_3_code);
            KnUtil.SetDataRowData(_des_row, "locate_lev_3_name", _src_obj.locate_lev_3_name);
            KnUtil.SetDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            KnUtil.SetDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);
            KnUtil.SetDataRowData(_des_row, "locate_name", _src_obj.locate_name);
            KnUtil.SetDataRowData(_des_row, "locate_address", _src_obj.locate_address);
            KnUtil.SetDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);
            KnUtil.SetDataRowData(_des_row, "locate_memo", _src_obj.locate_memo);
            KnUtil.SetDataRowData(_des_row, "locate_person_memo", _src_obj.locate_person_memo);
            KnUtil.SetDataRowData(_des_row, "memo", _src_obj.memo);
            KnUtil.SetDataRowData(_des_row, "shop_management_group_id", _src_obj.shop_management_group_id);
            KnUtil.SetDataRowData(_des_row, "group_name", _src_obj.group_name);
            KnUtil.SetDataRowData(_des_row, "shop_cash_amount", _src_obj.shop_cash_amount);
            KnUtil.SetDataRowData(_des_row, "biz_num", _src_obj.biz_num);
            KnUtil.SetDataRowData(_des_row, "biz_name", _src_obj.biz_name);
            KnUtil.SetDataRowData(_des_row, "biz_type", _src_obj.biz_type);
            KnUtil.SetDataRowData(_des_row, "biz_condition", _src_obj.biz_condition);
            KnUtil.SetDataRowData(_des_row, "biz_ceo_name", _src_obj.biz_ceo_name);
            KnUtil.SetDataRowData(_des_row, "biz_ceo_phone_num", _src_obj.biz_ceo_phone_num);
            KnUtil.SetDataRowData(_des_row, "biz_ceo_gender_type", _src_obj.biz_ceo_gender_type);
            KnUtil.SetDataRowData(_des_row, "biz_ceo_birthdate", _src_obj.biz_ceo_birthdate);
            KnUtil.SetDataRowData(_des_row, "biz_email", _src_obj.biz_email);
            KnUtil.SetDataRowData(_des_row, "is_login", _src_obj.is_login);
            KnUtil.SetDataRowData(_des_row, "total_count", _src_obj.total_count);
            KnUtil.SetDataRowData(_des_row, "done_count", _src_obj.done_count);
            KnUtil.SetDataRowData(_des_row, "cancel_count", _src_obj.cancel_count);
            KnUtil.SetDataRowData(_des_row, "van_type_name", _src_obj.van_type_name);
            KnUtil.SetDataRowData(_des_row, "van_company_name", _src_obj.van_company_name);
            KnUtil.SetDataRowData(_des_row, "van_terminal_id", _src_obj.van_terminal_id);
            KnUtil.SetDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            KnUtil.SetDataRowData(_des_row, "account_num", _src_obj.account_num);
            KnUtil.SetDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
            KnUtil.SetDataRowData(_des_row, "first_datetime", _src_obj.first_datetime);
            KnUtil.SetDataRowData(_des_row, "last_datetime", _src_obj.last_datetime);
            KnUtil.SetDataRowData(_des_row, "login_id", _src_obj.login_id);
            KnUtil.SetDataRowData(_des_row, "login_pw", _src_obj.login_pw);
            KnUtil.SetDataRowData(_des_row, "shop_order_request_time_flag", _src_obj.shop_order_request_time_flag);
            KnUtil.SetDataRowData(_des_row, "order_list_open_time", _src_obj.order_list_open_time);
            KnUtil.SetDataRowData(_des_row, "banktransfer_agency_cd", _src_obj.banktransfer_agency_cd);
        }

        /// <summary>
        /// Copies each field from _obj onto this instance. Value fields are copied and string
        /// fields end up referring to the same immutable strings, so reassigning a field on either
        /// object afterwards doesn't affect the other. _obj is not checked for null, so passing
        /// null throws NullReferenceException at the first read.
        /// </summary>
        public void SetObj(ObjShop _obj)
        {
            shop_id = _obj.shop_id;
            company_id = _obj.company_id;
            shop_biz_person_id = _obj.shop_biz_person_id;
            shop_biz_person_type_cd = _obj.shop_biz_person_type_cd;
            company_name = _obj.company_name;
            state_cd = _obj.state_cd;
            shop_type_cd = _obj.shop_type_cd;
            shop_name = _obj.shop_name;
            shop_config_flag = _obj.shop_config_flag;
            tel_num = _obj.tel_num;
            fax_num = _obj.fax_num;
            mobile_num = _obj.mobile_num;
            email = _obj.email;
            homepage = _obj.homepage;
            locate_lev_0_code = _obj.locate_lev_0_code;
            locate_lev_0_name = _obj.locate_lev_0_name;
            locate_lev_1_code = _obj.locate_lev_1_code;
            locate_lev_1_name = _obj.locate_lev_1_name;
            locate_lev_2_code = _obj.locate_lev_2_code;
            locate_lev_2_name = _obj.locate_lev_2_name;
            locate_lev_3_code = _obj.locate_lev_3_code;
            locate_lev_3_name = _obj.locate_lev_3_name;
            locate_crypt_x = _obj.locate_crypt_x;
            locate_crypt_y = _obj.locate_crypt_y;
            locate_name = _obj.locate_name;
            locate_address = _obj.locate_address;
            locate_alternative_address = _obj.locate_alternative_address;
            locate_memo = _obj.locate_memo;
            locate_person_memo = _obj.locate_person_memo;
            memo = _obj.memo;
            shop_management_group_id = _obj.shop_management_group_id;
            group_name = _obj.group_name;
            shop_cash_amount = _obj.shop_cash_amount;
            biz_num = _obj.biz_num;
            biz_name = _obj.biz_name;
            biz_type = _obj.biz_type;
            biz_condition = _obj.biz_condition;
            biz_ceo_name = _obj.biz_ceo_name;
            biz_ceo_phone_num = _obj.biz_ceo_phone_num;
            biz_ceo_gender_type = _obj.biz_ceo_gender_type;
            biz_ceo_birthdate = _obj.biz_ceo_birthdate;
            biz_email = _obj.biz_email;
            is_login = _obj.is_login;
            total_count = _obj.total_count;
            done_count = _obj.done_count;
            cancel_count = _obj.cancel_count;
            van_type_name = _obj.van_type_name;
            van_company_name = _obj.van_company_name;
            van_terminal_id = _obj.van_terminal_id;
            account_bank_name = _obj.account_bank_name;
            account_num = _obj.account_num;
            account_person_name = _obj.account_person_name;
            // DateTime is a value type, so the two dates are copied rather than shared.
            first_datetime = _obj.first_datetime;
            last_datetime = _obj.last_datetime;
            login_id = _obj.login_id;
            login_pw = _obj.login_pw;
            shop_order_request_time_flag = _obj.shop_order_request_time_flag;
            order_list_open_time = _obj.order_list_open_time;
            banktransfer_agency_cd = _obj.banktransfer_agency_cd;
        }

        /// <summary>
        /// Fills the fields from a row returned by the load procedure; a null row leaves the object
        /// as it was. An exception while reading is passed to DetectException and swallowed, so
        /// fields read before the failing column hold the row's values while the later ones keep
        /// what they held before the call.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null)
                return;

            try
            {
                // shop_id is read first, so even when a later column fails, LoadFromDB can still
                // judge success from it.
                shop_id = KnUtil.GetDataRowInt32(_dr, "shop_id");
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                shop_biz_person_id = KnUtil.GetDataRowInt32(_dr, "shop_biz_person_id");
                shop_biz_person_type_cd = KnUtil.GetDataRowInt32(_dr, "shop_biz_person_type_cd");
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                shop_type_cd = KnUtil.GetDataRowInt32(_dr, "shop_type_cd");
                shop_name = KnUtil.GetDataRowString(_dr, "shop_name");
                shop_config_flag = KnUtil.GetDataRowInt32(_dr, "shop_config_flag");
                tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
                fax_num = KnUtil.GetDataRowString(_dr, "fax_num");
                mobile_num = KnUtil.GetDataRowString(_dr, "mobile_num");
                email = KnUtil.GetDataRowString(_dr, "email");
                homepage = KnUtil.GetDataRowString(_dr, "homepage");
                // The region columns are read under the locate_level_N_code and
                // locate_level_N_name names, not the locate_lev_N_ names MakeTableSchema and
                // SetTableData use, so the source row must carry the locate_level_ names for these
                // eight fields to be filled.
                locate_lev_0_code = KnUtil.GetDataRowString(_dr, "locate_level_0_code");
                locate_lev_0_name = KnUtil.GetDataRowString(_dr, "locate_level_0_name");
                locate_lev_1_code = KnUtil.GetDataRowString(_dr, "locate_level_1_code");
                locate_lev_1_name = KnUtil.GetDataRowString(_dr, "locate_level_1_name");
                locate_lev_2_code = KnUtil.GetDataRowString(_dr, "locate_level_2_code");
                locate_lev_2_name = KnUtil.GetDataRowString(_dr, "locate_level_2_name");
                locate_lev_3_code = KnUtil.GetDataRowString(_dr, "locate_level_3_code");
                locate_lev_3_name = KnUtil.GetDataRowString(_dr, "locate_level_3_name");
                locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "locate_crypt_x");
                locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "locate_crypt_y");
                locate_name = KnUtil.GetDataRowString(_dr, "locate_name");
                locate_address = KnUtil.GetDataRowString(_dr, "locate_address");
                locate_alternative_address = KnUtil.GetDataRowString(_dr, "locate_alternative_address");
                locate_memo = KnUtil.GetDataRowString(_dr, "locate_memo");
                locate_person_memo = KnUtil.GetDataRowString(_dr, "locate_person_memo");
                memo = KnUtil.GetDataRowString(_dr, "memo");
                shop_management_group_id = KnUtil.GetDataRowInt32(_dr, "shop_management_group_id");
                group_name = KnUtil.GetDataRowString(_dr, "group_name");
                shop_cash_amount = KnUtil.GetDataRowInt32(_dr, "shop_cash_amount");
                biz_num = KnUtil.GetDataRowString(_dr, "biz_num");
                biz_name = KnUtil.GetDataRowString(_dr, "biz_name");
                biz_type = KnUtil.GetDataRowString(_dr, "biz_type");
                biz_condition = KnUtil.GetDataRowString(_dr, "biz_condition");
                biz_ceo_name = KnUtil.GetDataRowString(_dr, "biz_ceo_name");
                biz_ceo_phone_num = KnUtil.GetDataRowString(_dr, "biz_ceo_phone_num");
                biz_ceo_gender_type = KnUtil.GetDataRowInt32(_dr, "biz_ceo_gender_type");
                biz_ceo_birthdate = KnUtil.GetDataRowString(_dr, "biz_ceo_birthdate");
                biz_email = KnUtil.GetDataRowString(_dr, "biz_email");
                is_login = KnUtil.GetDataRowInt32(_dr, "is_login");
                total_count = KnUtil.GetDataRowInt32(_dr, "total_count");
                done_count = KnUtil.GetDataRowInt32(_dr, "done_count");
                cancel_count = KnUtil.GetDataRowInt32(_dr, "cancel_count");
                van_type_name = KnUtil.GetDataRowString(_dr, "van_type_name");
                van_company_name = KnUtil.GetDataRowString(_dr, "van_company_name");
                van_terminal_id = KnUtil.GetDataRowString(_dr, "van_terminal_id");
                account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");
                account_num = KnUtil.GetDataRowString(_dr, "account_num");
                account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");
                first_datetime = KnUtil.GetDataRowDateTime(_dr, "first_datetime");
                last_datetime = KnUtil.GetDataRowDateTime(_dr, "last_datetime");
                login_id = KnUtil.GetDataRowString(_dr, "login_id");
                login_pw = KnUtil.GetDataRowString(_dr, "login_pw");
                shop_order_request_time_flag = KnUtil.GetDataRowInt32(_dr, "shop_order_request_time_flag");
                order_list_open_time = KnUtil.GetDataRowInt32(_dr, "order_list_open_time");
                banktransfer_agency_cd = KnUtil.GetDataRowInt32(_dr, "banktransfer_agency_cd");
            }
            catch (Exception exc)
            {
                // The error is reported and not rethrown, so the caller sees no failure from
                // SetObj; the same two false arguments are passed at every DetectException call in
                // this class.
                AppMain.AppCore.DetectException(exc.Message, false, false);
            }
        }

        #endregion
                
        #region DB

        /// <summary>
        /// Sends the editable fields as named parameters to csp_Shop_ObjSave and returns the
        /// procedure's result. Only the dictionary's fields are sent; the order counts, region
        /// level codes and names, VAN fields, shop_cash_amount, shop_type_cd, company_name,
        /// shop_order_request_time_flag and order_list_open_time are not part of this call. Unlike
        /// the two narrower save methods, it copies nothing from the result back into the object.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // If DbConnect throws, SetResult is skipped and this freshly constructed result is
            // what the caller gets back.
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                // shop_id goes in with the other values and this method doesn't branch on it, so
                // whatever differs between a zero id and an existing one is decided by the
                // procedure.
                System.Data.DataTable _table = ModelDBServer.DbConnect

                    (new Dictionary<string, object>
                            { 
                                { "@_shop_id", shop_id }, 
                                { "@_company_id", company_id }, 
                                { "@_shop_management_group_id", shop_management_group_id }, 
                                { "@_shop_name", shop_name }, 
                                { "@_state_cd", state_cd }, 
                                { "@_fax_num", fax_num }, 
                                { "@_mobile_num", mobile_num }, 
                                { "@_email", email }, 
                                { "@_homepage", homepage }, 
                                { "@_locate_name", locate_name }, 
                                { "@_locate_address", locate_address }, 
                                { "@_locate_alternative_address", locate_alternative_address }, 
                                { "@_locate_crypt_x", locate_crypt_x }, 
                                { "@_locate_crypt_y", locate_crypt_y }, 
                                { "@_locate_memo", locate_memo }, 
                                { "@_biz_name", biz_name }, 
                                { "@_biz_num", biz_num }, 
                                { "@_biz_type", biz_type }, 
                                { "@_biz_condition", biz_condition }, 
                                { "@_biz_ceo_name", biz_ceo_name }, 
                                { "@_biz_ceo_gender_type", biz_ceo_gender_type }, 
                                { "@_biz_ceo_birthdate", biz_ceo_birthdate }, 
                                { "@_biz_email", biz_email }, 
                                { "@_login_id", login_id }, 
                                { "@_login_pw", login_pw }, 
                                { "@_shop_biz_person_type_cd", shop_biz_person_type_cd },
                                { "@_shop_biz_person_id", shop_biz_person_id },
                                { "@_account_bank_name", account_bank_name }, 
                                { "@_account_num", account_num }, 
                                { "@_account_person_name", account_person_name }, 
                                { "@_memo", memo }, 
                                { "@_shop_config_flag", shop_config_flag },                          
                            }, ModelDBServer.PROCEDURE.csp_Shop_ObjSave);

                result.SetResult(_table);
            }
            catch (Exception exc)
            {
                // The exception is reported and swallowed; the returned result is the caller's
                // only sign of failure.
                AppMain.AppCore.DetectException(exc.Message, false, false);
            }

            return result;
        }

        /// <summary>
        /// Sets or clears one config item in the database through csp_Shop_ConfigFlagItemSet,
        /// sending _is_set as 1 or 0. _flag_num is passed unchanged; nothing here maps it to or
        /// checks it against SHOP_CONFIG_FLAG. Whether the call took effect is read from ResultCode
        /// afterwards.
        /// </summary>
        public ObjProcedureResult SaveConfigFlagItemSetToDB(int _flag_num, bool _is_set)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                System.Data.DataTable _table = ModelDBServer.DbConnect(
                        new Dictionary<string, object> 
                        {
                            { "@_shop_id", shop_id },
                            { "@_shop_config_flag_num", _flag_num },
                            { "@_shop_config_flag_is_set", _is_set ? 1 : 0 }                            
                        }, ModelDBServer.PROCEDURE.csp_Shop_ConfigFlagItemSet);

                result.SetResult(_table);
            }
            catch (Exception exc)
            {
                AppMain.AppCore.DetectException(exc.Message, false, false);
            }

            // Only a result code of 1 updates the cached shop_config_flag, and then with the value
            // the procedure returned instead of one computed locally, so the object takes on the
            // flags as stored. On any other code, or after an exception, the field keeps its old
            // value.
            if (result.ResultCode == 1)
            {
                // This cast sits outside the try block, so an exception raised by it is not caught
                // here and reaches the caller.
                shop_config_flag = (int)result.ResultValue;
            }

            return result;
        }

        /// <summary>
        /// Stores a new order_list_open_time for this shop through csp_Shop_OrderListOpenTime_Set.
        /// The argument is never written to the field directly; the field takes the procedure's
        /// returned value, and only when ResultCode is 1, following the same pattern as
        /// SaveConfigFlagItemSetToDB.
        /// </summary>
        public ObjProcedureResult SaveShopOrderListOpenTimeToDB(int _order_list_open_time)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            try
            {
                System.Data.DataTable _table = ModelDBServer.DbConnect(
                        new Dictionary<string, object> 
                        {
                            { "@_shop_id", shop_id },
                            { "@_order_list_open_time", _order_list_open_time }                                          
                        }, ModelDBServer.PROCEDURE.csp_Shop_OrderListOpenTime_Set);

                result.SetResult(_table);
            }
            catch (Exception exc)
            {
                AppMain.AppCore.DetectException(exc.Message, false, false);
            }

            if (result.ResultCode == 1)
            {
                // Like the flag save, this cast is outside the try block, so an exception raised
                // by it reaches the caller.
                order_list_open_time = (int)result.ResultValue;
            }

            return result;
        }
                                
        /// <summary>
        /// Loads the shop whose id is _obj_id and reports whether one was found. The object is
        /// reset first, the first returned row, if any, is copied in, and success is judged only by
        /// the loaded shop_id being positive.
        /// </summary>
        public bool LoadFromDB(int _obj_id)
        {
            InitObj();

            try
            {
                System.Data.DataTable _table = ModelDBServer.DbConnect
                    (
                        new Dictionary<string, object> 
                        {
                            { "@_shop_id", _obj_id } 
                        }
                        , ModelDBServer.PROCEDURE.csp_Shop_ObjLoad
                    );
                
                // Rows after the first are ignored, and a null or empty table leaves the reset
                // defaults in place.
                if (_table != null && 0 < _table.Rows.Count)
                {
                    SetObj(_table.Rows[0]);                    
                }
            }
            catch (Exception exc)
            {
                // The error is reported and swallowed; the return value below is the only sign of
                // failure.
                AppMain.AppCore.DetectException(exc.Message, false, false);
            }

            // Traced cases: no row returned, or an exception before SetObj, leaves shop_id at 0
            // and returns false. A row with shop_id 15 returns true even if a later column failed
            // inside SetObj, since that method catches its own errors.
            return 0 < shop_id;
        }

        /// <summary>
        /// Asks csp_ShopUser_LoginID_Check about _login_id for shop _shop_id and returns true only
        /// when ResultCode is 1; any other code gives false. There is no try block, so an exception
        /// from DbConnect or SetResult propagates to the caller instead of going through
        /// DetectException.
        /// </summary>
        public static bool GetLoginIDCheck(int _shop_id, string _login_id)
        {
            ObjProcedureResult result = new ObjProcedureResult(0, 0, "");

            DataTable table = ModelDBServer.DbConnect
            (
                new Dictionary<string, object>
                {
                    { "@_shop_id", _shop_id },
                    { "@_login_id", _login_id }
                }, ModelDBServer.PROCEDURE.csp_ShopUser_LoginID_Check
            );

            result.SetResult(table);

            if (result.ResultCode == 1)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region function

        /// <summary>
        /// Maps a state_cd to its display text. The int is cast to STATE_TYPE without a range
        /// check, which C# allows, so an undefined value such as 0 or 3 matches no case and falls
        /// through to the empty string.
        /// </summary>
        public static string GetStateString(int _state_type)
        {
            switch((STATE_TYPE)_state_type)
            {
                case STATE_TYPE.RUNNING: return "운영";
                case STATE_TYPE.STOP: return "정지";
                case STATE_TYPE.DELETE: return "삭제";
            }

            return "";
        }

        /// <summary>
        /// Chooses between two texts by testing the single bit the caller passes. With
        /// _shop_config_flag 0x1000 and CASH_ORDER_RECV_DIRVER_CASH (0x1000) the AND is 0x1000,
        /// which is positive, so the first text is returned; with 0x0000 the AND is 0 and the
        /// second text is returned.
        /// </summary>
        public static string GetCashOrderRecvDriverCashString(int _shop_config_flag, SHOP_CONFIG_FLAG _compare_flag)
        {
            if (0 < (_shop_config_flag & (int)_compare_flag))
            {
                return "현금결제시 [적립금포인트]로 수금";
            }

            return "현금결제시 [현금]으로 수금";
        }

        /// <summary>
        /// Changes only the in-memory field; the database changes when SaveToDB sends
        /// shop_config_flag. Setting ORs the bit in and clearing ANDs with its complement, so other
        /// bits are untouched: from 0x0005, clearing CUSTOMER_APP_ADVERTISEMENT gives 0x0005 &amp;
        /// ~0x0004 = 0x0001, and setting it again gives 0x0005. Setting a bit that is already set,
        /// or clearing one that is already clear, changes nothing.
        /// </summary>
        public void SetShopConfigFlag(SHOP_CONFIG_FLAG _flag, bool _is_set)
        {
            if (_is_set)
            {
                shop_config_flag |= (int)_flag;
            }
            else
            {
                shop_config_flag &= ~((int)_flag);
            }
        }

        /// <summary>
        /// Static, so it can test a flags value that isn't held in an ObjShop. The 0 &lt; test
        /// works because every SHOP_CONFIG_FLAG member is a single bit below 0x80000000, so a set
        /// bit always gives a positive AND; for example 0x10000005 &amp; IS_B2B_ONLY_SHOP
        /// (0x10000000) = 0x10000000, which is true. If members are combined in _compare_flag, it
        /// returns true when any one of them is set.
        /// </summary>
        public static bool GetShopConfigFlag(int _shop_config_flag, SHOP_CONFIG_FLAG _compare_flag)
        {
            if (0 < (_shop_config_flag & (int)_compare_flag))
            {
                return true;
            }

            return false;
        }

        public void SetShopOrderRequestTimeFlag(SHOP_ORDER_REQUEST_TIME_FLAG _flag, bool _is_set)
        {

        }

        /// <summary>
        /// Tests one bit of this instance's shop_order_request_time_flag. With 0x0021, MIN_5
        /// (0x0001) and MIN_30 (0x0020) return true and MIN_10 (0x0002) returns false. NOW is 0, so
        /// the AND is always 0 and it always tests false.
        /// </summary>
        public bool getShopOrderRequestTimeFlag(SHOP_ORDER_REQUEST_TIME_FLAG _flag)
        {
            if (0 < (shop_order_request_time_flag & (int)_flag))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Prefix that marks a rider's phrase (the same one the setup page's memo list shows).
        /// </summary>
        public string GetDriverPrefix()
        {
            // The returned text ends in a space, so it can be joined directly before a phrase with
            // no separator added.
            return "[라이더] ";
        }

        /// <summary>
        /// Prefix that marks a customer's phrase.
        /// </summary>
        public string GetCustomerPrefix()
        {
            // Ends in a space for the same reason as the rider prefix, so both prefixes join to a
            // phrase the same way.
            return "[고객] ";
        }

        #endregion
    }
}
