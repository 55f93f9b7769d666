using System;
using System.Collections.Generic;
using System.Data;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Member company record as the shop client holds it. Every field exists in four parallel
    /// lists: the declarations, InitObj, MakeTableSchema with SetTableData, and the two SetObj
    /// overloads. A new field has to be added to each list under the same column name, or it will
    /// silently stay at its default on one of the paths.
    /// </summary>
    public class ObjCompany
    {
        /// <summary>
        /// Zero means no record. InitObj sets it and LoadFromDB treats only a positive id as
        /// loaded.
        /// </summary>
        public int company_id;                  // (0)_회사번호
        public int state_cd;                    // (1)_상태코드
        /// <summary>
        /// The level 0–4 ids hold this company's ancestor at each depth, or the company itself at
        /// its own depth. IsGroupCompany and the other level checks compare them with company_id.
        /// </summary>
        public int company_level_0_id;          // (2)_(그룹사) ''      id (1 차 )
        public int company_level_1_id;          // (3)_(본부)   ''      id (2 차 )
        public int company_level_2_id;          // (4)_(본등입)  ''        id (3 차 )
        public int company_level_3_id;          // (5)_(센터)   ''        id (4 차 )
        public int company_level_4_id;          // (6)_(지사)   ''        id (5 차 )
        /// <summary>
        /// Checked by IsParentCompany and IsChildCompany. It covers a direct parent whatever its
        /// level.
        /// </summary>
        public int company_parent_id;           // (7)_상위회사번호
        public int company_type_cd;             // (8)_회원사종류코드
        /// <summary>
        /// Its values line up with COMPANY_LEVEL positions 0 to 4.
        /// </summary>
        public int company_level_cd;            // (9)_회사단계코드
        public int extra_flag;                  // (10)_부가플래그
        public DateTime reg_datetime;           // (11)_등록일시

        public string company_name;             // (12)_회사명
        /// <summary>
        /// Takes priority over company_name in GetOpenCompanyName when it is non-empty. It must
        /// stay non-null for that check.
        /// </summary>
        public string company_public_name;      // (12)_회사명
        public string compnay_num;              // (13)_사업자번호

        public string manager_name;             // (14)_담당자명
        public string manager_contact_num;      // (15)_담당자연락처
        public string manager_email;            // (16)_담당자 이메일

        public string tel_num;                  // (17)_전화번호
        public string tel_counselling_num;      // (18)_상담센터번호
        public string fax_num;                  // (19)_팩스번호
        public string homepage;                 // (20)_홈페이지주소
        

        public int locate_level_0_code;         // (21)_지역정보_0차 시도
        public int locate_level_1_code;         // (22)_지역정보_1차 시군구
        public int locate_level_2_code;         // (23)_지역정보_2차 읍면동
        public int locate_level_3_code;         // (24)_지역정보_3차 리
        
        /// <summary>
        /// Double in memory and in the table column. X is the longitude axis and Y the latitude
        /// axis.
        /// </summary>
        public double locate_crypt_x;           // (25)_지역정보 경도(golong)(가로) X
        public double locate_crypt_y;           // (26)_지역정보 위도(wido)(세록) Y

        public string locate_address;           // (27)_회사 주소
        public string locate_alternative_address; // (28)_회사 부가주소

        public int customer_point_save_type_cd; // (29)_고객포인트적립_종류_코드
        public int customer_point_save_amount;  // (30)_고객포인트적립_금액/퍼센트
        public int customer_point_save_measure; // (31)_고객포인트적립_적립계산값
        public int customer_point_min_use_amount; // (32)_고객포인트최소사용금액 // >0 고객포인트 -  최소사용금액 체크 

        public int basic_order_time;            // 3분    (33)_기본배차_배차대기시간
        public int basic_order_cost;            // 6500원  (34)_기본_요금   (콜 들어올때 기본요금 - 초기값.)
        public int basic_order_additional_cost; // (35)_기본배차_할증요금
        public int basic_order_support_cost;    // (36)_기본배차_지원금

        public int basic_shop_order_fee;        // (37)_기본_대리점뱅크비
        public int basic_shop_order_fee_measure;// (38)_기본_대리점 뱅크비 계산 방식
                                                //better(0) : 요금전체 받고 대리점비 제외. 
                                                // good(1) : 기사운임 - 본사비(+프로그램사용료 ) 제외. 
        public int basic_driver_order_fee;      // (39)_기본_기사운임

        public int prog_fee_to_company_level_0; // (40)_사용료 (그룹사에 지급해야할)
        // (값: 모든 뱅크비를 계산하고 남은 점영자 관리비 - 그룹사에서 사용하지 않을때는(콜박스를 운영하지 않으면. 0 ) 
        
        public int prog_fee_to_company_level_1; // (41)_사용료 (본사에 줘야할)
                                                // (값: 모든 뱅크비를 계산하고 남은 점영자 관리비 - 그룹사에서 사용하지 않을때는(콜박스를 운영하지 않으면. 0 ) 
                                                // 점영자 관리비 : 기사운임 * % or 고정 
        public int prog_fee_to_company_level_2; // (45)_사용료 (본등에 줘야할)
        public int prog_fee_to_company_level_3; // (42)_사용료 (센터에 줘야할)
        public int prog_fee_to_company_level_4; // (43)_사용료 (지사에 줘야할)

        public int prog_fee_to_parent;          // (44)_사용료 (본사에 줘야할) 미사용

        public string account_bank_code;        // (46)_계좌의료기관_코드
        public string account_bank_name;        // (47)_계좌은행명
        public string account_num;              // (48)_계좌번호

        public string account_person_name;      // (49)_계좌예금주

        public string keyphone_recv_line_num;   // (50)_회선번호 수신1
        public string keyphone_send_line_num;   // (51)_회선번호 발신1
        
        public int message_service_type_cd;     // (52)_수신인 문자 서비스 설정 코드
        public int message_service_config_flag; // (53)_문자서비스 설정 플래그 
        public int message_service_cost_pay_type;// (54)_문자서비스 비용 부담 타입 
        public string message_service_callback_num;// (55)_문자서비스 비용 회신 번호 

        public string memo;                     // (56)_메모

        public int login_option_flag;           // (57)_로그인_옵션_플래그
        public int order_additional_cost_flag;  // (58)_배차_부가요금_옵션_플래그
        public int order_obtain_flag;           // (59)_배차_받기_옵션_플래그

        public int order_notify_flag;           // (60)_배차_요청 공지사항_옵션_플래그
        public string order_notify_memo;        // (61)_배차_요청 배차 공지사항


        public int operating_time_is_use;       // (62)_영업_시간_사용여부
        public int operating_time_f;            // (63)_영업_시작_시간
        public int operating_time_t;            // (64)_영업_끝_시간
        

        /// <summary>
        /// Bit set described by COMPANY_CONFIG_FLAG.
        /// </summary>
        public int company_config_flag;         // (65)_회사_옵션_설정_플래그
        /// <summary>
        /// Bit set described by COMPANY_ORDER_CONFIG_FLAG. IsUseDeliveryCostRouteDistance reads its
        /// 0x08 bit.
        /// </summary>
        public int company_order_config_flag;   // (66)_회사_배차_설정_플래그


        // 기사설정
        public int driver_reorder_penalty_type_cd;  // (67)_기사_재배차_패널티_타입 코드
        public int driver_reorder_penalty_count;    // (68)_기사_재배차_패널티_회수
        public int driver_reorder_penalty_lock_sec; // (69)_기사_재배차_패널티_잠금_시간(초)
        public int driver_reorder_penalty_point;    // (70)_기사_재배차_패널티_점수(건)

        public int driver_config_flag;              // (71)_기사_설정_플래그
        public int driver_order_listup_delay_sec;   // (72)_기사_지도_콜_리스트업_딜레이_시간(초)
        public int driver_order_click_lock_sec;     // (73)_기사_지도_콜_클릭_잠금_시간(초)
        public int driver_order_show_max_count;     // (74)_기사_지도_콜_표시_최대_갯수(건)

        public int shop_cash_under_alert_amount;     // (75)_캐쉬충전시_잔액금액미만_인출경고

        /// <summary>
        /// Bit set described by SHOP_CONFIG_FLAG, changed only through SetShopConfigFlag in this
        /// class.
        /// </summary>
        public int shop_config_flag;                // (76)_대리점_설정_플래그
                                                    // 최상위부터 대리점까지의 설정

        public int my_level_1_company_config_flag;  // (77)_1단계_부여사_회사_설정_플래그
        /// <summary>
        /// Declared long to hold COMPANY_CONFIG_EXTEND_FLAG, whose underlying type is long. Its
        /// table column is long as well.
        /// </summary>
        public long my_level_1_company_config_extend_flag;// (78)_1단계_부여사_회사_설정_확장_플래그
        /// <summary>
        /// The level-1 company's order flags. IsUseDeliveryCostRouteDistance reads its 0x04 bit as
        /// the grant that enables this company's own switch.
        /// </summary>
        public int my_level_1_company_order_config_flag;// (79)_1단계_부여사_회사_배차_설정_플래그
        public int my_level_1_company_shop_config_flag;// (80)_1단계_부여사_회사_대리점_설꼉_플래그

        public string biz_name;                 // (81)_owner name
        public string biz_num;                  // (82)_owner service number
        public string biz_type;                 // (83)_owner biz type
        public string biz_condition;            // (84)_owner biz condition category

        public string biz_ceo_name;             // (85)_owner ceo name
        public int biz_ceo_gender_type;         // (86)_owner ceo gender type
        public string biz_ceo_birthdate;        // (87)_owner ceo birthdate

        public string biz_email;                // (88)_owner email name

        /// <summary>
        /// Declared long to carry balances beyond the Int32 range. It is read with GetDataRowInt64
        /// and stored in a long column.
        /// </summary>
        public long cash_point_amount;          // (89) : 콜비 현금잔액
        /// <summary>
        /// Int32 in memory and in the table, unlike the long cash balance above.
        /// </summary>
        public int prog_point_amount;           // (90) : 프로그램사용 포인트
        

        #region 공용 & 메모리
        //========================== 함수 =========================
        /// <summary>
        /// 초기화.
        /// </summary> 
        public void InitObj()
        {
            // (0)_회사번호
            company_id = 0;
            // (1)_상태코드
            state_cd = 0;
            // (2)_(그룹사) 회사ID_대(1 차 )
            company_level_0_id = 0;
            // (3)_(본부)   회사ID_대(2 차 )
            company_level_1_id = 0;
            // (4)_(본등입)  회사ID_대(3 차 )
            company_level_2_id = 0;
            // (5)_(센터)   회사ID_대(4 차 )
            company_level_3_id = 0;
            // (6)_(지사)   회사ID_대(5 차 )
            company_level_4_id = 0;
            // (7)_상위회사번호
            company_parent_id = 0;
            // (8)_회원사종류코드
            company_type_cd = 0;
            // (9)_회사단계코드
            company_level_cd = 0;
            // (10)_부가플래그
            extra_flag = 0;
            // (11)_등록일시
            reg_datetime = DateTime.MinValue;

            // (2)_회사명
            company_name = "";
            // (2)_회사명
            company_public_name = "";
            // (3)_사업자번호
            compnay_num = "";
            
            // (4)_담당자명
            manager_name = "";
            // (5)_담당자연락처
            manager_contact_num = "";
            manager_email = "";

            // (6)_전화번호
            tel_num = "";
            // (7)_상담센터번호
            tel_counselling_num = "";
            // (8)_팩스번호
            fax_num = "";
            // (9)_홈페이지주소
            homepage = "";

            // (10)_지역정보_0차 시도
            locate_level_0_code = 0;
            // (11)_지역정보_1차 시군구
            locate_level_1_code = 0;
            // (12)_지역정보_2차 읍면동
            locate_level_2_code = 0;
            // (13)_지역정보_3차 리
            locate_level_3_code = 0;

            // (14)_지역정보 경도(가로=long) X
            locate_crypt_x = 0;
            // (15)_지역정보 위도(세로=lai) Y
            locate_crypt_y = 0;
            
            // (16)_회사 주소
            locate_address = "";
            // (17)_회사 부가주소
            locate_alternative_address = "";

            // (18)_고객포인트-적립_종류_코드
            customer_point_save_type_cd = 0;
            // (19)_고객포인트-적립_금액/퍼센트
            customer_point_save_amount = 0;
            // (20)_고객포인트-적립_적립계산값
            customer_point_save_measure = 0;
            // (21)_고객포인트-사용_최소사용금액
            customer_point_min_use_amount = 0;

            // (22)_기본배차_배차대기시간
            basic_order_time = 0;
            // 6500원  (23)_기본_요금   (콜 들어올때 기본요금 - 초기값.)
            basic_order_cost = 0;
            // (24)_기본배차_할증요금
            basic_order_additional_cost = 0;
            // (25)_기본배차_지원금
            basic_order_support_cost = 0;

            // (26)_기본_대리점뱅크비
            basic_shop_order_fee = 0;
            // (27)_기본_대리점 뱅크비 계산 방식
            basic_shop_order_fee_measure = 0;
            // (28)_기본_기사운임
            basic_driver_order_fee = 0;

            // (29)_사용료 (본사에 줘야할)
            prog_fee_to_company_level_0 = 0;

            // (30)_사용료 ( 본부에 줘야할)
            prog_fee_to_company_level_1 = 0;
            // (31)_사용료 ( 본등에 줘야할)
            prog_fee_to_company_level_2 = 0;

            // (32)_사용료 (센터에 줘야할)
            prog_fee_to_company_level_3 = 0;
            // (33)_사용료 (지사에 줘야할)
            prog_fee_to_company_level_4 = 0;
            // 미사용 (34)_사용료 (본사에 줘야할)
            prog_fee_to_parent = 0;
            
            // (35)_계좌-의료기관_코드
            account_bank_code = "";
            // (36)_계좌-은행명
            account_bank_name = "";
            // (37)_계좌-번호
            account_num = "";
            // (38)_계좌-예금주
            account_person_name = "";

            // (39)_회선번호 수신1
            keyphone_recv_line_num = "";
            // (40)_회선번호 발신1
            keyphone_send_line_num = "";
            // (41)_수신인 문자 서비스 설정 코드
            message_service_type_cd = 0;
            // (42)_문자서비스_설정 플래그
            message_service_config_flag = 0;
            // (43)_문자서비스_비용_부담_타입
            message_service_cost_pay_type = 0;
            // (44)_문자서비스_비용_회신_번호
            message_service_callback_num = "";
            // (45)_메모
            memo = "";

            // (46)_로그인_옵션_플래그
            login_option_flag = 0;
            // (47)_배차_부가요금_옵션_플래그
            order_additional_cost_flag = 0;
            // (48)_배차_받기_옵션_플래그
            order_obtain_flag = 0;
            // (49)_배차_요청 공지사항_옵션_플래그
            // (50)_배차_요청 배차 공지사항
            order_notify_flag = 0;
            order_notify_memo = "";

            // (51)_영업_시간_사용여부
            operating_time_is_use = 0;
            // (52)_영업_시작_시간
            operating_time_f = 0;
            // (53)_영업_끝_시간
            operating_time_t = 0;
            
            // (54)_회사_옵션_설정_플래그
            company_config_flag = 0;
            // (55)_회사_배차_설정_플래그
            company_order_config_flag = 0;


            // (56)_기사_재배차_패널티_타입
            driver_reorder_penalty_type_cd = 0;
            // (57)_기사_재배차_패널티_회수
            driver_reorder_penalty_count = 0;
            // (58)_기사_재배차_패널티_잠금_시간(초)
            driver_reorder_penalty_lock_sec = 0;
            // (59)_기사_재배차_패널티_점수(건)
            driver_reorder_penalty_point = 0;

            // (60)_기사_설정_플래그
            driver_config_flag = 0;
            // (61)_기사_지도_콜_리스트업_딜레이_시간(초)
            driver_order_listup_delay_sec = 0;
            // (62)_기사_지도_콜_클릭_잠금_시간(초)
            driver_order_click_lock_sec = 0;
            // (63)_기사_지도_콜_표시_최대_갯수(건)
            driver_order_show_max_count = 0;
            
            // (64)_캐쉬-잔액미만시_경고금액
            shop_cash_under_alert_amount = 0;

            // (65)_대리점_설정_플래그
            shop_config_flag = 0;

            // (66)_1단계_부여사_회사_설정_플래그
            my_level_1_company_config_flag = 0;
            // (67)_1단계_부여사_회사_설정_확장_플래그
            my_level_1_company_config_extend_flag = 0;
            // (68)_1단계_부여사_회사_배차_설정_플래그
            my_level_1_company_order_config_flag = 0;
            // (69)_1단계_부여사_회사_대리점_설꼉_플래그
            my_level_1_company_shop_config_flag = 0;

            // (70)_owner register no
            biz_name = "";
            // (71)_owner representive no
            biz_num = "";
            // (72)_owner biz type
            biz_type = "";
            // (73)_owner biz condition category
            biz_condition = "";

            // (74)_owner ceo name
            biz_ceo_name = "";
            // (75)_owner ceo sex
            biz_ceo_gender_type = 0;
            // (76)_owner ceo birthday
            biz_ceo_birthdate = "";

            // (77)_owner email name
            biz_email = "";

            // 78) : 콜비 현금잔액
            cash_point_amount = 0;
            // 79) : 프로그램사용 포인트
            prog_point_amount = 0;
        }

        /// <summary>
        /// 테이블 구조 정의.
        /// </summary>
        /// <param name="_des_table"></param>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            // (0)_회사번호
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(Int32));
            // (1)_상태코드
            KnUtil.InsureTableColumn(ref _des_table, "state_cd", typeof(Int32));
            // (2)_(그룹사) 회사ID_대(1 차 )
            KnUtil.InsureTableColumn(ref _des_table, "company_level_0_id", typeof(Int32));
            // (3)_(본부)   회사ID_대(2 차 )
            KnUtil.InsureTableColumn(ref _des_table, "company_level_1_id", typeof(Int32));
            // (4)_(본등입)  회사ID_대(3 차 )
            KnUtil.InsureTableColumn(ref _des_table, "company_level_2_id", typeof(Int32));
            // (5)_(센터)   회사ID_대(4 차 )
            KnUtil.InsureTableColumn(ref _des_table, "company_level_3_id", typeof(Int32));
            // (6)_(지사)   회사ID_대(5 차 )
            KnUtil.InsureTableColumn(ref _des_table, "company_level_4_id", typeof(Int32));
            // (7)_상위회사번호
            KnUtil.InsureTableColumn(ref _des_table, "company_parent_id", typeof(Int32));
            // (8)_회원사종류코드
            KnUtil.InsureTableColumn(ref _des_table, "company_type_cd", typeof(Int32));
            // (9)_회사단계코드
            KnUtil.InsureTableColumn(ref _des_table, "company_level_cd", typeof(Int32));
            // (10)_부가플래그
            KnUtil.InsureTableColumn(ref _des_table, "extra_flag", typeof(Int32));
            // (11)_등록일시
            KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", (typeof(DateTime)));

            // (12)_회사명
            KnUtil.InsureTableColumn(ref _des_table, "company_name", (typeof(string)));
            // (13)_회사명
            KnUtil.InsureTableColumn(ref _des_table, "company_public_name", (typeof(string)));
            // (13)_사업자번호
            KnUtil.InsureTableColumn(ref _des_table, "compnay_num", (typeof(string)));

            // (14)_담당자명
            KnUtil.InsureTableColumn(ref _des_table, "manager_name", (typeof(string)));
            // (15)_담당자연락처
            KnUtil.InsureTableColumn(ref _des_table, "manager_contact_num", (typeof(string)));
            // (16)_담당자 이메일
            KnUtil.InsureTableColumn(ref _des_table, "manager_email", (typeof(string)));

            // (17)_전화번호
            KnUtil.InsureTableColumn(ref _des_table, "tel_num", (typeof(string)));
            // (18)_상담센터번호
            KnUtil.InsureTableColumn(ref _des_table, "tel_counselling_num", (typeof(string)));
            // (19)_팩스번호
            KnUtil.InsureTableColumn(ref _des_table, "fax_num", (typeof(string)));
            // (20)_홈페이지주소
            KnUtil.InsureTableColumn(ref _des_table, "homepage", (typeof(string)));
                        
            // (21)_지역정보_0차 시도
            KnUtil.InsureTableColumn(ref _des_table, "locate_level_0_code", (typeof(Int32)));
            // (22)_지역정보_1차 시군구
            KnUtil.InsureTableColumn(ref _des_table, "locate_level_1_code", (typeof(Int32)));
            // (23)_지역정보_2차 읍면동
            KnUtil.InsureTableColumn(ref _des_table, "locate_level_2_code", (typeof(Int32)));
            // (24)_지역정보_3차 리
            KnUtil.InsureTableColumn(ref _des_table, "locate_level_3_code", (typeof(Int32)));
            
            // (25)_지역정보 경도(golng=long)(가로) X
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_x", (typeof(double)));
            // (26)_지역정보 위도(lai=세로) Y
            KnUtil.InsureTableColumn(ref _des_table, "locate_crypt_y", (typeof(double)));

            // (27)_주소
            KnUtil.InsureTableColumn(ref _des_table, "locate_address", (typeof(string)));
            // (28)_부가주소
            KnUtil.InsureTableColumn(ref _des_table, "locate_alternative_address", (typeof(string)));

            // (29)_고객포인트적립_종류_코드
            KnUtil.InsureTableColumn(ref _des_table, "customer_point_save_type_cd", (typeof(Int32)));
            // (30)_고객포인트적립_금액/퍼센트
            KnUtil.InsureTableColumn(ref _des_table, "customer_point_save_amount", (typeof(Int32)));
            // (31)_고객포인트적립_적립계산값
            KnUtil.InsureTableColumn(ref _des_table, "customer_point_save_measure", (typeof(Int32)));
            // (32)_고객포인트-사용_최소사용금액
            KnUtil.InsureTableColumn(ref _des_table, "customer_point_min_use_amount", (typeof(Int32)));

            // (33)_기본배차_배차대기시간
            KnUtil.InsureTableColumn(ref _des_table, "basic_order_time", (typeof(Int32)));
            // (34)_기본_요금
            KnUtil.InsureTableColumn(ref _des_table, "basic_order_cost", (typeof(Int32)));
            // (35)_기본배차_할증요금
            KnUtil.InsureTableColumn(ref _des_table, "basic_order_additional_cost", (typeof(Int32)));
            // (36)_기본배차_지원금
            KnUtil.InsureTableColumn(ref _des_table, "basic_order_support_cost", (typeof(Int32)));

            // (37)_기본_대리점뱅크비
            KnUtil.InsureTableColumn(ref _des_table, "basic_shop_order_fee", (typeof(Int32)));
            // (38)_기본_대리점 뱅크비 계산 방식
            KnUtil.InsureTableColumn(ref _des_table, "basic_shop_order_fee_measure", (typeof(Int32)));
            // (39)_기본_기사운임
            KnUtil.InsureTableColumn(ref _des_table, "basic_driver_order_fee", (typeof(Int32)));

            // (40)_사용료 (본사에 줘야할)
            KnUtil.InsureTableColumn(ref _des_table, "prog_fee_to_company_level_0", (typeof(Int32)));
            // (41)_사용료 (본부가 줘야할)
            KnUtil.InsureTableColumn(ref _des_table, "prog_fee_to_company_level_1", (typeof(Int32)));
            // (45)_사용료 (본등이 줘야할)
            KnUtil.InsureTableColumn(ref _des_table, "prog_fee_to_company_level_2", (typeof(Int32)));
           

            // (42)_사용료 (센터에 줘야할)
            KnUtil.InsureTableColumn(ref _des_table, "prog_fee_to_company_level_3", (typeof(Int32)));
            // (43)_사용료 (지사에 줘야할)
            KnUtil.InsureTableColumn(ref _des_table, "prog_fee_to_company_level_4", (typeof(Int32)));
            // 미사용
            KnUtil.InsureTableColumn(ref _des_table, "prog_fee_to_parent", (typeof(Int32)));

            // (46)_계좌-의료기관_코드
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_code", (typeof(string)));
            // (47)_계좌-은행명
            KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", (typeof(string)));
            // (48)_계좌-번호
            KnUtil.InsureTableColumn(ref _des_table, "account_num", (typeof(string)));
            // (49)_계좌-예금주
            KnUtil.InsureTableColumn(ref _des_table, "account_person_name", (typeof(string)));

            // (50)_회선번호 수신1
            KnUtil.InsureTableColumn(ref _des_table, "keyphone_recv_line_num", (typeof(string)));
            // (51)_회선번호 발신1
            KnUtil.InsureTableColumn(ref _des_table, "keyphone_send_line_num", (typeof(string)));

            // (52)_수신인 문자 서비스 설정 코드
            KnUtil.InsureTableColumn(ref _des_table, "message_service_type_cd", (typeof(Int32)));
            // (53)_문자서비스_설정 플래그
            KnUtil.InsureTableColumn(ref _des_table, "message_service_config_flag", (typeof(Int32)));
            // (54)_문자서비스_비용_부담_타입
            KnUtil.InsureTableColumn(ref _des_table, "message_service_cost_pay_type", (typeof(Int32)));
            // (55)_문자서비스_비용_번회신_번호
            KnUtil.InsureTableColumn(ref _des_table, "message_service_callback_num", (typeof(string)));


            // (56)_메모
            KnUtil.InsureTableColumn(ref _des_table, "memo", (typeof(string)));

            // (57)_로그인_옵션_플래그
            KnUtil.InsureTableColumn(ref _des_table, "login_option_flag", (typeof(Int32)));
            // (58)_배차_부가요금_옵션_플래그
            KnUtil.InsureTableColumn(ref _des_table, "order_additional_cost_flag", (typeof(Int32)));
            // (59)_배차_받기_옵션_플래그
            KnUtil.InsureTableColumn(ref _des_table, "order_obtain_flag", (typeof(Int32)));


            // (60)_배차_요청 공지사항_옵션_플래그
            KnUtil.InsureTableColumn(ref _des_table, "order_notify_flag", (typeof(Int32)));
            // (61)_배차_요청 배차 공지사항
            KnUtil.InsureTableColumn(ref _des_table, "order_notify_memo", (typeof(string)));


            // (62)_영업_시간_사용
            KnUtil.InsureTableColumn(ref _des_table, "operating_time_is_use", (typeof(Int32)));
            // (63)_영업_시작_시간
            KnUtil.InsureTableColumn(ref _des_table, "operating_time_f", (typeof(Int32)));
            // (64)_영업_끝_시간
            KnUtil.InsureTableColumn(ref _des_table, "operating_time_t", (typeof(Int32)));
            

            // (65)_회사_옵션_설정_플래그
            KnUtil.InsureTableColumn(ref _des_table, "company_config_flag", (typeof(Int32)));
            // (66)_회사_배차_설정_플래그
            KnUtil.InsureTableColumn(ref _des_table, "company_order_config_flag", (typeof(Int32)));

            // (67)_기사_재배차_패널티_타입
            KnUtil.InsureTableColumn(ref _des_table, "driver_reorder_penalty_type_cd", (typeof(Int32)));
            // (68)_기사_재배차_패널티_회수
            KnUtil.InsureTableColumn(ref _des_table, "driver_reorder_penalty_count", (typeof(Int32)));
            // (69)_기사_재배차_패널티_잠금_시간(초)
            KnUtil.InsureTableColumn(ref _des_table, "driver_reorder_penalty_lock_sec", (typeof(Int32)));
            // (70)_기사_재배차_패널티_점수(건)
            KnUtil.InsureTableColumn(ref _des_table, "driver_reorder_penalty_point", (typeof(Int32)));

            // (71)_기사_설정_플래그
            KnUtil.InsureTableColumn(ref _des_table, "driver_config_flag", (typeof(Int32)));
            // (72)_기사_지도_콜_리스트업_딜레이_시간(초)
            KnUtil.InsureTableColumn(ref _des_table, "driver_order_listup_delay_sec", (typeof(Int32)));
            // (73)_기사_지도_콜_클릭_잠금_시간(초)
            KnUtil.InsureTableColumn(ref _des_table, "driver_order_click_lock_sec", (typeof(Int32)));
            // (74)_기사_지도_콜_표시_최대_갯수(건)
            KnUtil.InsureTableColumn(ref _des_table, "driver_order_show_max_count", (typeof(Int32)));


            // (75)_캐쉬-잔액미만시_경고금액
            KnUtil.InsureTableColumn(ref _des_table, "shop_cash_under_alert_amount", (typeof(Int32)));


            // (76)_대리점-설정_플래그
            KnUtil.InsureTableColumn(ref _des_table, "shop_config_flag", (typeof(Int32)));

            // (77)_1단계_부여사_회사_설정_플래그
            KnUtil.InsureTableColumn(ref _des_table, "my_level_1_company_config_flag", (typeof(Int32)));
            // (78)_1단계_부여사_회사_설정_확장_플래그
            KnUtil.InsureTableColumn(ref _des_table, "my_level_1_company_config_extend_flag", (typeof(long)));
            // (79)_1단계_부여사_회사_배차_설정_플래그
            KnUtil.InsureTableColumn(ref _des_table, "my_level_1_company_order_config_flag", (typeof(Int32)));
            // (80)_1단계_부여사_회사_대리점_설꼉_플래그
            KnUtil.InsureTableColumn(ref _des_table, "my_level_1_company_shop_config_flag", (typeof(Int32)));

            // (81)_owner register no
            KnUtil.InsureTableColumn(ref _des_table, "biz_name", (typeof(string)));
            // (82)_owner representive no
            KnUtil.InsureTableColumn(ref _des_table, "biz_num", (typeof(string)));
            // (83)_owner biz type
            KnUtil.InsureTableColumn(ref _des_table, "biz_type", (typeof(string)));
            // (84)_owner biz condition category
            KnUtil.InsureTableColumn(ref _des_table, "biz_condition", (typeof(string)));

            // (85)_owner ceo name
            KnUtil.InsureTableColumn(ref _des_table, "biz_ceo_name", (typeof(string)));
            // (86)_owner ceo sex
            KnUtil.InsureTableColumn(ref _des_table, "biz_ceo_gender_type", (typeof(Int32)));
            // (87)_owner ceo birthday
            KnUtil.InsureTableColumn(ref _des_table, "biz_ceo_birthdate", (typeof(string)));

            // (88)_owner email name
            KnUtil.InsureTableColumn(ref _des_table, "biz_email", (typeof(string)));

            // 89) : 콜비 현금잔액
            KnUtil.InsureTableColumn(ref _des_table, "cash_point_amount", (typeof(long)));
            // 90) : 프로그램사용 포인트
            KnUtil.InsureTableColumn(ref _des_table, "prog_point_amount", (typeof(Int32)));
        }

        /// <summary>
        /// 테이블 데이터 설정.
        /// </summary>
        /// <param name="_des_row"></param>
        /// <param name="_src_obj"></param>
        public static void SetTableData(ref DataRow _des_row, ObjCompany _src_obj)
        {
            // Column changes are buffered until EndEdit, so listeners see one completed edit
            // instead of about ninety partial ones. If a set throws, EndEdit is never reached and
            // the row stays in edit mode.
            _des_row.BeginEdit();

            // (0)_회사번호
            KnUtil.SetDataRowData(_des_row, "company_id", _src_obj.company_id);
            // (1)_상태코드
            KnUtil.SetDataRowData(_des_row, "state_cd", _src_obj.state_cd);
            // (2)_(그룹사) 회사ID_대(1 차 )
            KnUtil.SetDataRowData(_des_row, "company_level_0_id", _src_obj.company_level_0_id);
            // (3)_(본부)   회사ID_대(2 차 )
            KnUtil.SetDataRowData(_des_row, "company_level_1_id", _src_obj.company_level_1_id);
            // (4)_(본등입)  회사ID_대(3 차 )
            KnUtil.SetDataRowData(_des_row, "company_level_2_id", _src_obj.company_level_2_id);
            // (5)_(센터)   회사ID_대(4 차 )
            KnUtil.SetDataRowData(_des_row, "company_level_3_id", _src_obj.company_level_3_id);
            // (6)_(지사)   회사ID_대(5 차 )
            KnUtil.SetDataRowData(_des_row, "company_level_4_id", _src_obj.company_level_4_id);
            // (7)_상위회사번호
            KnUtil.SetDataRowData(_des_row, "company_parent_id", _src_obj.company_parent_id);
            // (8)_회원사종류코드
            KnUtil.SetDataRowData(_des_row, "company_type_cd", _src_obj.company_type_cd);
            // (9)_회사단계코드
            KnUtil.SetDataRowData(_des_row, "company_level_cd", _src_obj.company_level_cd);
            // (10)_부가플래그
            KnUtil.SetDataRowData(_des_row, "extra_flag", _src_obj.extra_flag);
            // (11)_등록일시
            KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);

            // (12)_회사명
            KnUtil.SetDataRowData(_des_row, "company_name", _src_obj.company_name);
            // (13)_회사명
            KnUtil.SetDataRowData(_des_row, "company_public_name", _src_obj.company_public_name);
            // (13)_사업자번호
            KnUtil.SetDataRowData(_des_row, "compnay_num", _src_obj.compnay_num);

            // (14)_담당자명
            KnUtil.SetDataRowData(_des_row, "manager_name", _src_obj.manager_name);
            // (15)_담당자연락처
            KnUtil.SetDataRowData(_des_row, "manager_contact_num", _src_obj.manager_contact_num);
            // (16)_매니저 이메일
            KnUtil.SetDataRowData(_des_row, "manager_email", _src_obj.manager_email);

            // (17)_용도_전화번호
            KnUtil.SetDataRowData(_des_row, "tel_num", _src_obj.tel_num);
            // (18)_상담센터번호
            KnUtil.SetDataRowData(_des_row, "tel_counselling_num", _src_obj.tel_counselling_num);
            // (19)_팩스번호
            KnUtil.SetDataRowData(_des_row, "fax_num", _src_obj.fax_num);
            // (20)_홈페이지주소
            KnUtil.SetDataRowData(_des_row, "homepage", _src_obj.homepage);
            
            // (21)_지역정보_0차 시도
            KnUtil.SetDataRowData(_des_row, "locate_level_0_code", _src_obj.locate_level_0_code);
            // (22)_지역정보_1차 시군구
            KnUtil.SetDataRowData(_des_row, "locate_level_1_code", _src_obj.locate_level_1_code);
            // (23)_지역정보_2차 읍면동
            KnUtil.SetDataRowData(_des_row, "locate_level_2_code", _src_obj.locate_level_2_code);
            // (24)_지역정보_3차 리
            KnUtil.SetDataRowData(_des_row, "locate_level_3_code", _src_obj.locate_level_3_code);
            
            // (25)_지역정보 경도(golng)(가로) X
            KnUtil.SetDataRowData(_des_row, "locate_crypt_x", _src_obj.locate_crypt_x);
            // (26)_지역정보 위도(lai)(세로) Y
            KnUtil.SetDataRowData(_des_row, "locate_crypt_y", _src_obj.locate_crypt_y);

            // (27)_주소
            KnUtil.SetDataRowData(_des_row, "locate_address", _src_obj.locate_address);
            // (28)_부가주소
            KnUtil.SetDataRowData(_des_row, "locate_alternative_address", _src_obj.locate_alternative_address);

            // (29)_고객포인트적립_종류_코드
            KnUtil.SetDataRowData(_des_row, "customer_point_save_type_cd", _src_obj.customer_point_save_type_cd);
            // (30)_고객포인트적립_금액/퍼센트
            KnUtil.SetDataRowData(_des_row, "customer_point_save_amount", _src_obj.customer_point_save_amount);
            // (31)_고객포인트적립_적립계산값
            KnUtil.SetDataRowData(_des_row, "customer_point_save_measure", _src_obj.customer_point_save_measure);
            // (32)_고객포인트-사용_최소사용금액
            KnUtil.SetDataRowData(_des_row, "customer_point_min_use_amount", _src_obj.customer_point_min_use_amount);

            // (33)_기본배차_배차대기시간
            KnUtil.SetDataRowData(_des_row, "basic_order_time", _src_obj.basic_order_time);
            // (34)_기본_요금
            KnUtil.SetDataRowData(_des_row, "basic_order_cost", _src_obj.basic_order_cost);
            // (35)_기본배차_할증요금
            KnUtil.SetDataRowData(_des_row, "basic_order_additional_cost", _src_obj.basic_order_additional_cost);
            // (36)_기본배차_지원금
            KnUtil.SetDataRowData(_des_row, "basic_order_support_cost", _src_obj.basic_order_support_cost);

            // (37)_기본_대리점뱅크비
            KnUtil.SetDataRowData(_des_row, "basic_shop_order_fee", _src_obj.basic_shop_order_fee);
            // (38)_기본_대리점 뱅크비 계산 방식
            KnUtil.SetDataRowData(_des_row, "basic_shop_order_fee_measure", _src_obj.basic_shop_order_fee_measure);
            // (39)_기본_기사운임
            KnUtil.SetDataRowData(_des_row, "basic_driver_order_fee", _src_obj.basic_driver_order_fee);

            // (40)_사용료 (본사에 줘야할)
            KnUtil.SetDataRowData(_des_row, "prog_fee_to_company_level_0", _src_obj.prog_fee_to_company_level_0);
            // (41)_사용료 (본사에 줘야할)
            KnUtil.SetDataRowData(_des_row, "prog_fee_to_company_level_1", _src_obj.prog_fee_to_company_level_1);
            // (45)_사용료 ( 본등에 줘야할)
            KnUtil.SetDataRowData(_des_row, "prog_fee_to_company_level_2", _src_obj.prog_fee_to_company_level_2);

            // (42)_사용료 (센터에 줘야할)
            KnUtil.SetDataRowData(_des_row, "prog_fee_to_company_level_3", _src_obj.prog_fee_to_company_level_3);
            // (43)_사용료 (지사에 줘야할)
            KnUtil.SetDataRowData(_des_row, "prog_fee_to_company_level_4", _src_obj.prog_fee_to_company_level_4);
            // 미사용
            KnUtil.SetDataRowData(_des_row, "prog_fee_to_parent", _src_obj.prog_fee_to_parent);

            // (46)_계좌-의료기관_코드
            KnUtil.SetDataRowData(_des_row, "account_bank_code", _src_obj.account_bank_code);
            // (47)_계좌-은행명
            KnUtil.SetDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
            // (48)_계좌-번호
            KnUtil.SetDataRowData(_des_row, "account_num", _src_obj.account_num);
            // (49)_계좌-예금주
            KnUtil.SetDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);

            // (50)_회선번호 수신1
            KnUtil.SetDataRowData(_des_row, "keyphone_recv_line_num", _src_obj.keyphone_recv_line_num);
            // (51)_회선번호 발신1
            KnUtil.SetDataRowData(_des_row, "keyphone_send_line_num", _src_obj.keyphone_send_line_num);
            // (52)_수신인 문자 서비스 설정 코드
            KnUtil.SetDataRowData(_des_row, "message_service_type_cd", _src_obj.message_service_type_cd);
            // (53)_문자서비스_설정 플래그
            KnUtil.SetDataRowData(_des_row, "message_service_config_flag", _src_obj.message_service_config_flag);
            // (54)_문자서비스_비용_부담_타입
            KnUtil.SetDataRowData(_des_row, "message_service_cost_pay_type", _src_obj.message_service_cost_pay_type);
            // (55)_문자서비스_비용_회신_번호
            KnUtil.SetDataRowData(_des_row, "message_service_callback_num", _src_obj.message_service_callback_num);

            // (56)_메모
            KnUtil.SetDataRowData(_des_row, "memo", _src_obj.memo);
            // (57)_로그인_옵션_플래그
            KnUtil.SetDataRowData(_des_row, "login_option_flag", _src_obj.login_option_flag);
            // (58)_배차_부가요금_옵션_플래그
            KnUtil.SetDataRowData(_des_row, "order_additional_cost_flag", _src_obj.order_additional_cost_flag);
            // (59)_배차_받기_옵션_플래그
            KnUtil.SetDataRowData(_des_row, "order_obtain_flag", _src_obj.order_obtain_flag);

            // (60)_배차_요청 공지사항_옵션_플래그
            KnUtil.SetDataRowData(_des_row, "order_notify_flag", _src_obj.order_notify_flag);
            // (61)_배차_요청 배차 공지사항
            KnUtil.SetDataRowData(_des_row, "order_notify_memo", _src_obj.order_notify_memo);

            // (62)_영업_시간_사용여부
            KnUtil.SetDataRowData(_des_row, "operating_time_is_use", _src_obj.operating_time_is_use);
            // (63)_영업_시작_시간
            KnUtil.SetDataRowData(_des_row, "operating_time_f", _src_obj.operating_time_f);
            // (64)_영업_끝_시간
            KnUtil.SetDataRowData(_des_row, "operating_time_t", _src_obj.operating_time_t);
            
            // (65)_회사_옵션_설정_플래그
            KnUtil.SetDataRowData(_des_row, "company_config_flag", _src_obj.company_config_flag);
            // (66)_회사_배차_설정_플래그
            KnUtil.SetDataRowData(_des_row, "company_order_config_flag", _src_obj.company_order_config_flag);

            // (67)_기사_재배차_패널티_타입
            KnUtil.SetDataRowData(_des_row, "driver_reorder_penalty_type_cd", _src_obj.driver_reorder_penalty_type_cd);
            // (68)_기사_재배차_패널티_회수
            KnUtil.SetDataRowData(_des_row, "driver_reorder_penalty_count", _src_obj.driver_reorder_penalty_count);
            // (69)_기사_재배차_패널티_잠금_시간(초)
            KnUtil.SetDataRowData(_des_row, "driver_reorder_penalty_lock_sec", _src_obj.driver_reorder_penalty_lock_sec);
            // (70)_기사_재배차_패널티_점수(건)
            KnUtil.SetDataRowData(_des_row, "driver_reorder_penalty_point", _src_obj.driver_reorder_penalty_point);

            // (71)_기사_설정_플래그
            KnUtil.SetDataRowData(_des_row, "driver_config_flag", _src_obj.driver_config_flag);
            // (72)_기사_지도_콜_리스트업_딜레이_시간(초)
            KnUtil.SetDataRowData(_des_row, "driver_order_listup_delay_sec", _src_obj.driver_order_listup_delay_sec);
            // (73)_기사_지도_콜_클릭_잠금_시간(초)
            KnUtil.SetDataRowData(_des_row, "driver_order_click_lock_sec", _src_obj.driver_order_click_lock_sec);
            // (74)_기사_지도_콜_표시_최대_갯수(건)
            KnUtil.SetDataRowData(_des_row, "driver_order_show_max_count", _src_obj.driver_order_show_max_count);

            // (75)_캐쉬미달시_경고금액
            KnUtil.SetDataRowData(_des_row, "shop_cash_under_alert_amount", _src_obj.shop_cash_under_alert_amount);

            // (76)_대리점_설정_플래그
            KnUtil.SetDataRowData(_des_row, "shop_config_flag", _src_obj.shop_config_flag);

            // (77)_1단계_부여사_회사_설정_플래그
            KnUtil.SetDataRowData(_des_row, "my_level_1_company_config_flag", _src_obj.my_level_1_company_config_flag);
            // (78)_1단계_부여사_회사_설정_확장_플래그
            KnUtil.SetDataRowData(_des_row, "my_level_1_company_config_extend_flag", _src_obj.my_level_1_company_config_extend_flag);
            // (79)_1단계_부여사_회사_배차_설정_플래그
            KnUtil.SetDataRowData(_des_row, "my_level_1_company_order_config_flag", _src_obj.my_level_1_company_order_config_flag);
            // (80)_1단계_부여사_회사_대리점_설꼉_플래그
            KnUtil.SetDataRowData(_des_row, "my_level_1_company_shop_config_flag", _src_obj.my_level_1_company_shop_config_flag);

            // (81)_owner register no
            KnUtil.SetDataRowData(_des_row, "biz_name", _src_obj.biz_name);
            // (82)_owner representive no
            KnUtil.SetDataRowData(_des_row, "biz_num", _src_obj.biz_num);
            // (83)_owner biz type
            KnUtil.SetDataRowData(_des_row, "biz_type", _src_obj.biz_type);
            // (84)_owner biz condition category
            KnUtil.SetDataRowData(_des_row, "biz_condition", _src_obj.biz_condition);

            // (85)_owner ceo name
            KnUtil.SetDataRowData(_des_row, "biz_ceo_name", _src_obj.biz_ceo_name);
            // (86)_owner ceo sex
            KnUtil.SetDataRowData(_des_row, "biz_ceo_gender_type", _src_obj.biz_ceo_gender_type);
            // (87)_owner ceo birthday
            KnUtil.SetDataRowData(_des_row, "biz_ceo_birthdate", _src_obj.biz_ceo_birthdate);

            // (88)_owner email name
            KnUtil.SetDataRowData(_des_row, "biz_email", _src_obj.biz_email);

            // 89) : 콜비 현금잔액
            KnUtil.SetDataRowData(_des_row, "cash_point_amount", _src_obj.cash_point_amount);
            // 90) : 프로그램사용 포인트
            KnUtil.SetDataRowData(_des_row, "prog_point_amount", _src_obj.prog_point_amount);
            
            // Commits the buffered edit. This is only reached when every column above was set
            // without an exception.
            _des_row.EndEdit();
        }

        /// <summary>
        /// 조작관련 기능 목록
        /// </summary>
        public void SetObj(ObjCompany _obj)
        {
            // (0)_회사번호
            company_id = _obj.company_id;
            // (1)_상태코드
            state_cd = _obj.state_cd;
            // (2)_(그룹사) 회사ID_대(1 차 )
            company_level_0_id = _obj.company_level_0_id;
            // (3)_(본부)   회사ID_대(2 차 )
            company_level_1_id = _obj.company_level_1_id;
            // (4)_(본등입)  회사ID_대(3 차 )
            company_level_2_id = _obj.company_level_2_id;
            // (5)_(센터)   회사ID_대(4 차 )
            company_level_3_id = _obj.company_level_3_id;
            // (6)_(지사)   회사ID_대(5 차 )
            company_level_4_id = _obj.company_level_4_id;
            // (7)_상위회사번호
            company_parent_id = _obj.company_parent_id;
            // (8)_회원사종류코드
            company_type_cd = _obj.company_type_cd;
            // (9)_회사단계코드
            company_level_cd = _obj.company_level_cd;
            // (10)_부가플래그
            extra_flag = _obj.extra_flag;
            // (11)_등록일시
            reg_datetime = _obj.reg_datetime;

            // (12)_회사명
            company_name = _obj.company_name;
            // (12)_회사명
            company_public_name = _obj.company_public_name;

            // (13)_사업자번호
            compnay_num = _obj.compnay_num;

            // (14)_매니저명_
            manager_name = _obj.manager_name;
            // (15)_매니저연락처
            manager_contact_num = _obj.manager_contact_num;
            // (16)_매니저 이메일
            manager_email = _obj.manager_email;

            // (17)_전화번호
            tel_num = _obj.tel_num;
            // (18)_상담센터번호
            tel_counselling_num = _obj.tel_counselling_num;
            // (19)_팩스번호
            fax_num = _obj.fax_num;
            // (20)_홈페이지주소
            homepage = _obj.homepage;
            
            // (21)_지역정보_0차 시도
            locate_level_0_code = _obj.locate_level_0_code;
            // (22)_지역정보_1차 시군구
            locate_level_1_code = _obj.locate_level_1_code;
            // (23)_지역정보_2차 읍면동
            locate_level_2_code = _obj.locate_level_2_code;
            // (24)_지역정보_3차 리
            locate_level_3_code = _obj.locate_level_3_code;
            
            // (25)_지역정보 경도(golong)(가로) X
            locate_crypt_x = _obj.locate_crypt_x;
            // (26)_지역정보 위도(wido)(세록) Y
            locate_crypt_y = _obj.locate_crypt_y;

            // (27)_주소
            locate_address = _obj.locate_address;
            // (28)_부가주소
            locate_alternative_address = _obj.locate_alternative_address;

            // (29)_고캑-포인트-적립_종류_코드
            customer_point_save_type_cd = _obj.customer_point_save_type_cd;
            // (30)_고캑-포인트-적립_금액/퍼센트
            customer_point_save_amount = _obj.customer_point_save_amount;
            // (31)_고캑-포인트-적립_적립계산값  
            customer_point_save_measure = _obj.customer_point_save_measure;
            // (32)_고캑-포인트-사용_최소사용금액 
            customer_point_min_use_amount = _obj.customer_point_min_use_amount;

            // (33)_기본배차_배차대기시간
            basic_order_time = _obj.basic_order_time;
            // (34)_기본_요금
            basic_order_cost = _obj.basic_order_cost;
            // (35)_기본배차_할증요금
            basic_order_additional_cost = _obj.basic_order_additional_cost;
            // (36)_기본배차_지원금 
            basic_order_support_cost = _obj.basic_order_support_cost;

            // (37)_기본_대리점뱅크비
            basic_shop_order_fee = _obj.basic_shop_order_fee;
            // (38)_기본_대리점 뱅크비 계산 방식
            basic_shop_order_fee_measure = _obj.basic_shop_order_fee_measure;
            // (39)_기본_기사운임
            basic_driver_order_fee = _obj.basic_driver_order_fee;

            // (40)_사용료 (본사에 줘야할)
            prog_fee_to_company_level_0 = _obj.prog_fee_to_company_level_0;
            // (41)_사용료 (본사에 줘야할)
            prog_fee_to_company_level_1 = _obj.prog_fee_to_company_level_1;
            // (45)_사용료 (본등에 줘야할)
            prog_fee_to_company_level_2 = _obj.prog_fee_to_company_level_2;

            // (42)_사용료 (센터에 줘야할)
            prog_fee_to_company_level_3 = _obj.prog_fee_to_company_level_3;
            // (43)_사용료 (지사에 줘야할)
            prog_fee_to_company_level_4 = _obj.prog_fee_to_company_level_4;
            // 미사용
            prog_fee_to_parent = _obj.prog_fee_to_parent;
            

            // (46)_계좌-의료기관_코드
            account_bank_code = _obj.account_bank_code;
            // (47)_계좌-은행명
            account_bank_name = _obj.account_bank_name;
            // (48)_계좌-번호 
            account_num = _obj.account_num;
            // (49)_계좌-예금주
            account_person_name = _obj.account_person_name;

            // (50)_회선번호 수신1
            keyphone_recv_line_num = _obj.keyphone_recv_line_num;
            // (51)_회선번호 발신1
            keyphone_send_line_num = _obj.keyphone_send_line_num;

            // (52)_수신인 문자 서비스 설정 코드
            message_service_type_cd = _obj.message_service_type_cd;
            // (53)_문자서비스_설정 플래그
            message_service_config_flag = _obj.message_service_config_flag;
            // (54)_문자서비스_비용_부담_타입
            message_service_cost_pay_type = _obj.message_service_cost_pay_type;
            // (55)_문자서비스_비용_회신_번호
            message_service_callback_num = _obj.message_service_callback_num;

            // (56)_메모
            memo = _obj.memo;

            // (57)_로그인_옵션_
            login_option_flag = _obj.login_option_flag;
            // (58)_배차_부가요금_옵션_
            order_additional_cost_flag = _obj.order_additional_cost_flag;
            // (59)_배차_받기_옵션_
            order_obtain_flag = _obj.order_obtain_flag;


            // (60)_배차_요청 공지사항_옵션_플래그
            order_notify_flag = _obj.order_notify_flag;
            // (61)_배차_요청 배차 공지사항
            order_notify_memo = _obj.order_notify_memo;
            

            // (62)_영업_시간_사용여부
            operating_time_is_use = _obj.operating_time_is_use;
            // (63)_영업_시작_시간
            operating_time_f = _obj.operating_time_f;
            // (64)_영업_끝_시간
            operating_time_t = _obj.operating_time_t;
           
            
            // (65)_회사_옵션_
            company_config_flag = _obj.company_config_flag;
            // (66)_회사_배차_설정_플래그
            company_order_config_flag = _obj.company_order_config_flag;

            // (67)_기사_재배차_패널티_타입
            driver_reorder_penalty_type_cd = _obj.driver_reorder_penalty_type_cd;
            // (68)_기사_재배차_패널티_회수
            driver_reorder_penalty_count = _obj.driver_reorder_penalty_count;
            // (69)_기사_재배차_패널티_잠금_시간(초)
            driver_reorder_penalty_lock_sec = _obj.driver_reorder_penalty_lock_sec;
            // (70)_기사_재배차_패널티_점수(건)
            driver_reorder_penalty_point = _obj.driver_reorder_penalty_point;

            // (71)_기사_설정_플래그
            driver_config_flag = _obj.driver_config_flag;
            // (72)_기사_지도_콜_리스트업_딜레이_시간(초)
            driver_order_listup_delay_sec = _obj.driver_order_listup_delay_sec;
            // (73)_기사_지도_콜_클릭_잠금_시간(초)
            driver_order_click_lock_sec = _obj.driver_order_click_lock_sec;
            // (74)_기사_지도_콜_표시_최대_갯수(건)
            driver_order_show_max_count = _obj.driver_order_show_max_count;
            

            // (75)_캐쉬미달시_경고금액
            shop_cash_under_alert_amount = _obj.shop_cash_under_alert_amount;
            

            // (76)_대리점_설정_플래그
            shop_config_flag = _obj.shop_config_flag;

            // (77)_1단계_부여사_회사_설정_플래그
            my_level_1_company_config_flag = _obj.my_level_1_company_config_flag;
            // (78)_1단계_부여사_회사_설정_확장_플래그
            my_level_1_company_config_extend_flag = _obj.my_level_1_company_config_extend_flag;
            // (79)_1단계_부여사_회사_배차_설정_플래그
            my_level_1_company_order_config_flag = _obj.my_level_1_company_order_config_flag;
            // (80)_1단계_부여사_회사_대리점_설꼉_플래그
            my_level_1_company_shop_config_flag = _obj.my_level_1_company_shop_config_flag;

            // (81)_owner register no
            biz_name = _obj.biz_name;
            // (82)_owner representive no
            biz_num = _obj.biz_num;
            // (83)_owner biz type
            biz_type = _obj.biz_type;
            // (84)_owner biz condition category
            biz_condition = _obj.biz_condition;

            // (85)_owner ceo name
            biz_ceo_name = _obj.biz_ceo_name;
            // (86)_owner ceo sex
            biz_ceo_gender_type = _obj.biz_ceo_gender_type;
            // (87)_owner ceo birthday
            biz_ceo_birthdate = _obj.biz_ceo_birthdate;

            // (88)_owner email name
            biz_email = _obj.biz_email;

            // 89) : 콜비 현금잔액
            cash_point_amount = _obj.cash_point_amount;
            // 90) : 프로그램사용 포인트
            prog_point_amount = _obj.prog_point_amount;
        }

        /// <summary>
        /// 테이블 데이터 설정.
        /// </summary>
        /// <param name="_dr"></param>
        public void SetObj(DataRow _dr)
        {
            // A null row leaves every field exactly as it was. It does not reset the object.
            if (null == _dr)
                return;

            // The reads run in order inside one try. If a read throws partway, the fields before
            // it hold row values and the fields after it keep whatever they held before the call.
            try
            {
                // (0)_회사번호
                company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
                // (1)_상태코드
                state_cd = KnUtil.GetDataRowInt32(_dr, "state_cd");
                // (2)_(그룹사) 회사ID_대(1 차 )
                company_level_0_id = KnUtil.GetDataRowInt32(_dr, "company_level_0_id");
                // (3)_(본부)   회사ID_대(2 차 )
                company_level_1_id = KnUtil.GetDataRowInt32(_dr, "company_level_1_id");
                // (4)_(본등입)  회사ID_대(3 차 )
                company_level_2_id = KnUtil.GetDataRowInt32(_dr, "company_level_2_id");
                // (5)_(센터)   회사ID_대(4 차 )
                company_level_3_id = KnUtil.GetDataRowInt32(_dr, "company_level_3_id");
                // (6)_(지사)   회사ID_대(5 차 )
                company_level_4_id = KnUtil.GetDataRowInt32(_dr, "company_level_4_id");
                // (7)_상위회사번호
                company_parent_id = KnUtil.GetDataRowInt32(_dr, "company_parent_id");
                // (8)_회원사종류코드
                company_type_cd = KnUtil.GetDataRowInt32(_dr, "company_type_cd");
                // (9)_회사단계코드
                company_level_cd = KnUtil.GetDataRowInt32(_dr, "company_level_cd");
                // (10)_부가플래그
                extra_flag = KnUtil.GetDataRowInt32(_dr, "extra_flag");
                // (11)_등록일시
                reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");

                // (12)_회사명
                company_name = KnUtil.GetDataRowString(_dr, "company_name");
                // (12)_회사명
                company_public_name = KnUtil.GetDataRowString(_dr, "company_public_name");

                // (13)_사업자번호
                compnay_num = KnUtil.GetDataRowString(_dr, "compnay_num");

                // (14)_매니저명_
                manager_name = KnUtil.GetDataRowString(_dr, "manager_name");
                // (15)_매니저연락처
                manager_contact_num = KnUtil.GetDataRowString(_dr, "manager_contact_num");
                // (16)_매니저이메일
                manager_email = KnUtil.GetDataRowString(_dr, "manager_email");

                // (17)_전화번호
                tel_num = KnUtil.GetDataRowString(_dr, "tel_num");
                // (18)_상담센터번호
                tel_counselling_num = KnUtil.GetDataRowString(_dr, "tel_counselling_num");
                // (19)_팩스번호
                fax_num = KnUtil.GetDataRowString(_dr, "fax_num");
                // (20)_홈페이지주소
                homepage = KnUtil.GetDataRowString(_dr, "homepage");
                
                // (21)_지역정보_0차 시도
                locate_level_0_code = KnUtil.GetDataRowInt32(_dr, "locate_level_0_code");
                // (22)_지역정보_1차 시군구
                locate_level_1_code = KnUtil.GetDataRowInt32(_dr, "locate_level_1_code");
                // (23)_지역정보_2차 읍면동
                locate_level_2_code = KnUtil.GetDataRowInt32(_dr, "locate_level_2_code");
                // (24)_지역정보_3차 리
                locate_level_3_code = KnUtil.GetDataRowInt32(_dr, "locate_level_3_code");
               
                // (25)_지역정보 경도(golong (가로=long))(가로) X
                locate_crypt_x = KnUtil.GetDataRowDouble(_dr, "locate_crypt_x");
                // (26)_지역정보 위도(lai (세로=lai))(세록) Y
                locate_crypt_y = KnUtil.GetDataRowDouble(_dr, "locate_crypt_y");
                
                // (27)_주소
                locate_address = KnUtil.GetDataRowString(_dr, "locate_address");
                // (28)_부가주소
                locate_alternative_address = KnUtil.GetDataRowString(_dr, "locate_alternative_address");
                
                // (29)_고객포인트적립_종류_코드
                customer_point_save_type_cd = KnUtil.GetDataRowInt32(_dr, "customer_point_save_type_cd");
                // (30)_고객포인트적립_금액/퍼센트
                customer_point_save_amount = KnUtil.GetDataRowInt32(_dr, "customer_point_save_amount");
                // (31)_고객포인트적립_적립계산값
                customer_point_save_measure = KnUtil.GetDataRowInt32(_dr, "customer_point_save_measure");
                // (32)_고객포인트-사용_최소사용금액
                customer_point_min_use_amount = KnUtil.GetDataRowInt32(_dr, "customer_point_min_use_amount");

                // (33)_기본배차_배차대기시간
                basic_order_time = KnUtil.GetDataRowInt32(_dr, "basic_order_time");
                // (34)_기본_요금
                basic_order_cost = KnUtil.GetDataRowInt32(_dr, "basic_order_cost");
                // (35)_기본배차_할증요금            
                basic_order_additional_cost = KnUtil.GetDataRowInt32(_dr, "basic_order_additional_cost");
                // (36)_기본배차_지원금
                basic_order_support_cost = KnUtil.GetDataRowInt32(_dr, "basic_order_support_cost");

                
                // (37)_기본_대리점뱅크비            
                basic_shop_order_fee = KnUtil.GetDataRowInt32(_dr, "basic_shop_order_fee");
                // (38)_기본_대리점 뱅크비 계산 방식
                basic_shop_order_fee_measure = KnUtil.GetDataRowInt32(_dr, "basic_shop_order_fee_measure");
                // (39)_기본_기사운임
                basic_driver_order_fee = KnUtil.GetDataRowInt32(_dr, "basic_driver_order_fee");

                // (40)_사용료 (본사에 줘야할)
                prog_fee_to_company_level_0 = KnUtil.GetDataRowInt32(_dr, "prog_fee_to_company_level_0");
                // (41)_사용료 (본사에 줘야할)
                prog_fee_to_company_level_1 = KnUtil.GetDataRowInt32(_dr, "prog_fee_to_company_level_1");
                // (45)_사용료 (본등에 줘야할)
                prog_fee_to_company_level_2 = KnUtil.GetDataRowInt32(_dr, "prog_fee_to_company_level_2");

                // (42)_사용료 (센터에 줘야할)
                prog_fee_to_company_level_3 = KnUtil.GetDataRowInt32(_dr, "prog_fee_to_company_level_3");
                // (43)_사용료 (지사에 줘야할)
                prog_fee_to_company_level_4 = KnUtil.GetDataRowInt32(_dr, "prog_fee_to_company_level_4");
                // 미사용
                prog_fee_to_parent = KnUtil.GetDataRowInt32(_dr, "prog_fee_to_parent");


                
                // (46)_계좌-의료기관_코드
                account_bank_code = KnUtil.GetDataRowString(_dr, "account_bank_code");
                // (47)_계좌-은행명
                account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");
                // (48)_계좌-번호
                account_num = KnUtil.GetDataRowString(_dr, "account_num");
                // (49)_계좌-예금주
                account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");

                // (50)_회선번호 
                keyphone_recv_line_num = KnUtil.GetDataRowString(_dr, "keyphone_recv_line_num");
                // (51)_회선번호 발신1
                keyphone_send_line_num = KnUtil.GetDataRowString(_dr, "keyphone_send_line_num");

                // (52)_수신인 문자 서비스 설정 코드
                message_service_type_cd = KnUtil.GetDataRowInt32(_dr, "message_service_type_cd");
                // (53)_문자서비스_설정 플래그
                message_service_config_flag = KnUtil.GetDataRowInt32(_dr, "message_service_config_flag");
                // (54)_문자서비스_비용_부담_타입
                message_service_cost_pay_type = KnUtil.GetDataRowInt32(_dr, "message_service_cost_pay_type");
                // (55)_문자서비스_비용_회신_번호
                message_service_callback_num = KnUtil.GetDataRowString(_dr, "message_service_callback_num");

                // (56)_메모
                memo = KnUtil.GetDataRowString(_dr, "memo");

                // (57)_로그인_옵션_
                login_option_flag = KnUtil.GetDataRowInt32(_dr, "login_option_flag");
                // (58)_배차_부가요금_옵션_
                order_additional_cost_flag = KnUtil.GetDataRowInt32(_dr, "order_additional_cost_flag");
                // (59)_배차_받기_옵션_
                order_obtain_flag = KnUtil.GetDataRowInt32(_dr, "order_obtain_flag");


                // (60)_배차_요청 공지사항_옵션_플래그
                order_notify_flag = KnUtil.GetDataRowInt32(_dr, "order_notify_flag");
                // (61)_배차_요청 배차 공지사항
                order_notify_memo = KnUtil.GetDataRowString(_dr, "order_notify_memo");


                // (62)_영업_시간_사용여부
                operating_time_is_use = KnUtil.GetDataRowInt32(_dr, "operating_time_is_use");
                // (63)_영업_시작_시간
                operating_time_f = KnUtil.GetDataRowInt32(_dr, "operating_time_f");
                // (64)_영업_끝_시간
                operating_time_t = KnUtil.GetDataRowInt32(_dr, "operating_time_t");
                
               
                // (65)_회사_옵션_플래그
                company_config_flag = KnUtil.GetDataRowInt32(_dr, "company_config_flag");
                // (66)_회사_배차_설정_플래그
                company_order_config_flag = KnUtil.GetDataRowInt32(_dr, "company_order_config_flag");
                
                // (67)_기사_재배차_패널티_타입
                driver_reorder_penalty_type_cd = KnUtil.GetDataRowInt32(_dr, "driver_reorder_penalty_type_cd");
                // (68)_기사_재배차_패널티_회수
                driver_reorder_penalty_count = KnUtil.GetDataRowInt32(_dr, "driver_reorder_penalty_count");
                // (69)_기사_재배차_패널티_잠금_시간(초)
                driver_reorder_penalty_lock_sec = KnUtil.GetDataRowInt32(_dr, "driver_reorder_penalty_lock_sec");
                // (70)_기사_재배차_패널티_점수(건)
                driver_reorder_penalty_point = KnUtil.GetDataRowInt32(_dr, "driver_reorder_penalty_point");

                // (71)_기사_설정_플래그
                driver_config_flag = KnUtil.GetDataRowInt32(_dr, "driver_config_flag");
                // (72)_기사_지도_콜_리스트업_딜레이_시간(초)
                driver_order_listup_delay_sec = KnUtil.GetDataRowInt32(_dr, "driver_order_listup_delay_sec");
                // (73)_기사_지도_콜_클릭_잠금_시간(초)
                driver_order_click_lock_sec = KnUtil.GetDataRowInt32(_dr, "driver_order_click_lock_sec");
                // (74)_기사_지도_콜_표시_최대_갯수(건)
                driver_order_show_max_count = KnUtil.GetDataRowInt32(_dr, "driver_order_show_max_count");
                

                // (75)_캐쉬미달시_경고금액
                shop_cash_under_alert_amount = KnUtil.GetDataRowInt32(_dr, "shop_cash_under_alert_amount");
                

                // (76)_대리점_설정_플래그
                shop_config_flag = KnUtil.GetDataRowInt32(_dr, "shop_config_flag");
                
                // (77)_1단계_부여사_회사_설정_플래그
                my_level_1_company_config_flag = KnUtil.GetDataRowInt32(_dr, "my_level_1_company_config_flag");
                // (78)_1단계_부여사_회사_설정_확장_플래그
                my_level_1_company_config_extend_flag = KnUtil.GetDataRowInt32(_dr, "my_level_1_company_config_extend_flag");
                // (79)_1단계_부여사_회사_배차_설정_플래그
                my_level_1_company_order_config_flag = KnUtil.GetDataRowInt32(_dr, "my_level_1_company_order_config_flag");
                // (80)_1단계_부여사_회사_대리점_설꼉_플래그
                my_level_1_company_shop_config_flag = KnUtil.GetDataRowInt32(_dr, "my_level_1_company_shop_config_flag");


                // (81)_owner register no
                biz_name = KnUtil.GetDataRowString(_dr, "biz_name");
                // (82)_owner representive no
                biz_num = KnUtil.GetDataRowString(_dr, "biz_num");
                // (83)_owner biz type
                biz_type = KnUtil.GetDataRowString(_dr, "biz_type");
                // (84)_owner biz condition category
                biz_condition = KnUtil.GetDataRowString(_dr, "biz_condition");

                // (85)_owner ceo name
                biz_ceo_name = KnUtil.GetDataRowString(_dr, "biz_ceo_name");
                // (86)_owner ceo sex
                biz_ceo_gender_type = KnUtil.GetDataRowInt32(_dr, "biz_ceo_gender_type");
                // (87)_owner ceo birthday
                biz_ceo_birthdate = KnUtil.GetDataRowString(_dr, "biz_ceo_birthdate");

                // (88)_owner email name
                biz_email = KnUtil.GetDataRowString(_dr, "biz_email");

                // 89) : 콜비 현금잔액
                cash_point_amount = KnUtil.GetDataRowInt64(_dr, "cash_point_amount");
                // 90) : 프로그램사용 포인트
                prog_point_amount = KnUtil.GetDataRowInt32(_dr, "prog_point_amount");
            }
            catch (Exception e)
            {
                // The exception is reported and swallowed, so the caller cannot tell a partial
                // read from a full one.
                AppCore.DetectException(e.Message, false, false);
            }
        }

        /// <summary>
        /// Runs the save procedure and wraps its returned table in a procedure result. The caller
        /// must inspect that result, because failures do not throw.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            // This (0, 0, "") result is what the caller receives when the connection does not open
            // or an exception occurs.
            ObjProcedureResult result_val = new ObjProcedureResult(0, 0, "");

            try
            {
                // The using block disposes the connection on every path, including when the
                // procedure throws.
                using (ModelDBServer.MyDbConnection MyDbConn = ModelDBServer.GetConnection())
                {
                    // When the database does not open, nothing runs and the default result is
                    // returned with no exception reported.
                    if(true == MyDbConn.OpenDB())
                    {
                        // The procedure runs by name with no parameters added here, and its result
                        // table goes straight into the result object.
                        DataTable db_result_datatable 
                            = MyDbConn.ExecDatatableProcedure("csp_Company_ObjSave");
                        result_val.SetResult(db_result_datatable);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are reported, not thrown. SaveToDB always returns a result object.
                AppCore.DetectException(e.Message, false, false);
            }

            return result_val;
        }

        /// <summary>
        /// 표시 회사명 저장
        /// </summary>
        /// <param name="_company_public_name"></param>
        /// <returns></returns>
        public ObjProcedureResult SaveCompanyPublicNameToDB(string _company_public_name)
        {
            // The field is updated before the procedure runs. The in-memory name therefore changes
            // even when the save fails or throws.
            company_public_name = _company_public_name;

            // This default result is returned unchanged if the procedure throws before SetResult
            // runs.
            ObjProcedureResult result_val = new ObjProcedureResult(0, 0, "");

            try
            {
                // The parameter keys must match the procedure's parameter names exactly. The
                // company is identified only by company_id, so a zero id names no loaded record.
                DataTable result_table
                    = ModelDBServer.DbConnect(new Dictionary<string, object>()
                                    {
                                        { "@_company_id", company_id },
                                        { "@_company_public_name", company_public_name }
                                    } // 파라메터 설정.
                                    , ModelDBServer.PROCEDURE.csp_Company_SaveCompanyPublicName // 사용할 프로시져 이름.
                                    , true
                                    );

                // The procedure's returned table decides the result. An exception skips this line
                // and leaves the default.
                result_val.SetResult(result_table);
            }
            catch (Exception e)
            {
                // The exception is reported and swallowed, so failure is visible only through the
                // returned result.
                AppCore.DetectException(e.Message, false, false);
            }

            return result_val;
        }

        
        /// <summary>
        /// DB에서 읽어오기
        /// </summary>
        /// <returns></returns>
        public bool LoadFromDB(int _obj_id)
        {
            // Resetting first means a failed or empty load leaves a blank object. Without it,
            // fields from an earlier record would survive into this one.
            InitObj();

            {
                try
                {
                    DataTable result_table
                        = ModelDBServer.DbConnect(new Dictionary<string, object>()
                                        {
                                            { "@_company_id", _obj_id }
                                        } // 파라메터 설정.
                                        , ModelDBServer.PROCEDURE.csp_Company_ObjLoad // 사용할 프로시져 이름.
                                        , true
                                        );

                    // A null table and an empty table are both treated as "not found", not as
                    // errors.
                    if(null != result_table)
                    {
                        if (0 < result_table.Rows.Count)
                        {
                            // Only the first row is used, and any further rows are ignored.
                            SetObj(result_table.Rows[0]);
                        }
                    }
                    
                }
                catch (Exception e)
                {
                    // The exception is reported, not rethrown. The caller learns of the failure
                    // only through the false return.
                    AppCore.DetectException(e.Message, false, false);
                }
            }

            // Success means a row with a positive company_id was actually read. InitObj has
            // already zeroed company_id, so each of these cases returns false: no row, a null
            // table, or an exception before the id was read.
            return (0 < company_id);
        }

        // ===== 기타 ===== 
        
        public string GetOpenCompanyName()
        {
            // 실제 표시되어야할 회사명이 있다면.
            if (0 < company_public_name.Length)
            {
                // Returns the public name whenever it is non-empty, and falls back to company_name
                // only for an empty string. The Length check needs company_public_name to be
                // non-null, which InitObj guarantees by setting it to "".
                return company_public_name;
            }
            // 없으면 그냥 회사명을 리턴.
            return company_name;
        }

        /// <summary>
        /// 그룹사.
        /// </summary>
        /// <returns></returns>
        public bool IsGroupCompany()
        {
            // True when this company is its own level-0 id. On a freshly initialised object both
            // values are 0, so this returns true until real data is loaded.
            return (company_level_0_id == company_id);
        }

        /// <summary>
        /// 본사.
        /// </summary>
        /// <returns></returns>
        public bool IsCenterCompany()
        {
            // Compares against the level-1 id. As with the other level checks, an unloaded object
            // (all zeros) returns true.
            return (company_level_1_id == company_id);
        }

        /// <summary>
        /// 지사.
        /// </summary>
        /// <returns></returns>
        public bool IsMainCompany()
        {
            // Compares against the level-2 id. An unloaded object with all zeros also returns true
            // here.
            return (company_level_2_id == company_id);
        }


        /// <summary>
        /// 해당 회사의 상위회사인지 확인
        /// </summary>
        /// <param name="_com_obj"></param>
        /// <returns></returns>
        public bool IsParentCompany(ObjCompany _com_obj)
        {
            // True when this company sits in the other company's level-0 slot. Only levels 0–2,
            // the direct parent, and identity are checked; levels 3 and 4 are not. A null argument
            // throws.
            if (company_id == _com_obj.company_level_0_id)  // 등록한 회사가 그룹사인가?
                return true;

            // Level-1 slot of the other company.
            if (company_id == _com_obj.company_level_1_id)  // 등록한 회사가 본부인가?
                return true;

            // Level-2 slot of the other company.
            if (company_id == _com_obj.company_level_2_id)  // 등록한 회사가 지사인가?
                return true;

            // Direct parent. This catches a parent at any level that the slot checks above do not
            // cover.
            if (company_id == _com_obj.company_parent_id)   // 등록한 회사가 직속상위인가?
                return true;

            // A company counts as its own parent. Callers that need a strict ancestor must exclude
            // equality themselves.
            if (company_id == _com_obj.company_id)          // 같은 회사인가?
                return true;

            // Also note that a zero company_id matches any zero slot of the other company, so an
            // unloaded object compares as parent of a company that has empty levels.
            return false;
        }

        /// <summary>
        /// 해당 회사의 하위 회사인지 확인.
        /// </summary>
        /// <param name="_com_id"></param>
        /// <returns></returns>
        public bool IsChildCompany(int _com_id)
        {
            // Mirror of IsParentCompany, taking an id instead of an object. True when _com_id is
            // this company's level 0, 1 or 2 id, its parent, or itself. Passing 0 matches any
            // empty slot.
            if (company_level_0_id == _com_id)  // 등록한 회사가 그룹사인가?
                return true;

            if (company_level_1_id == _com_id)  // 등록한 회사가 본부인가?
                return true;

            if (company_level_2_id == _com_id)  // 등록한 회사가 지사인가?
                return true;

            // The direct parent covers ancestors at levels 3 and 4, which have no slot check here.
            if (company_parent_id == _com_id)   // 등록한 회사가 직속상위인가?
                return true;

            // Equality counts as a child, the same as in IsParentCompany.
            if (company_id == _com_id)          // 같은 회사인가?
                return true;

            return false;
        }

        /// <summary>
        /// Reads one bit of shop_config_flag.
        /// </summary>
        public bool GetShopConfigFlag(SHOP_CONFIG_FLAG _flag)
        {
            // If a combined mask is passed, this is true when any of its bits is set, not all of
            // them. The "0 <" test depends on the flag values staying below the sign bit. The
            // highest SHOP_CONFIG_FLAG value, 0x01000000, does.
            if (0 < (shop_config_flag & (int)_flag))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets or clears the given bits and leaves every other bit of shop_config_flag untouched.
        /// The change is in memory only until the record is saved.
        /// </summary>
        public void SetShopConfigFlag(SHOP_CONFIG_FLAG _flag, bool _is_set)
        {
            if(true == _is_set)
            {
                // OR adds the bits. Setting a bit that is already set changes nothing.
                shop_config_flag |= (int)_flag;
            }
            else
            {
                // AND with the complement clears only these bits. For example, 0x27 with
                // IS_USE_FAST_DELIVERY (0x20) cleared becomes 0x07.
                shop_config_flag &= ~(int)_flag;
            }
        }

        /// <summary>
        /// 실거리 배달비 사용 여부
        /// </summary>
        /// <returns></returns>
        public bool IsUseDeliveryCostRouteDistance()
        {
            // Both conditions must hold. The level-1 company's order flags must grant the feature
            // (0x04), and this company's own order flags must turn it on (0x08). Either one alone
            // gives false.
            if (0 < (my_level_1_company_order_config_flag & (int)COMPANY_ORDER_CONFIG_FLAG.POSSIBLE_USE_REAL_DISTANCE_DELIVERY_COST)
                && 0 < (company_order_config_flag & (int)COMPANY_ORDER_CONFIG_FLAG.IS_USE_REAL_DISTANCE_DELIVERY_COST))
            {
                return true;
            }
            return false;
        }

        // (66)_회사_배차_설정_플래그
        public enum COMPANY_ORDER_CONFIG_FLAG
        {
            /// <summary>
            /// Single-bit values stored in company_order_config_flag. Each new member must take an
            /// unused power of two so that bit tests stay independent.
            /// </summary>
            FOODTECH_ORDER_LINK_COST_NOT_CHARGE                 = 0x00000001,   // 푸드테크 주문연동 비용 미사용 [1]

            TPAY_ORDER_COST_LINK_NOT_CHARGE                     = 0x00000002,   // 토스결제 주문요금 문자 비용 미청구 [2]
            /// <summary>
            /// Checked in the level-1 company's order flags by IsUseDeliveryCostRouteDistance. It
            /// acts as the permission for the switch below.
            /// </summary>
            POSSIBLE_USE_REAL_DISTANCE_DELIVERY_COST            = 0x00000004,   // 실거리 배달비를 사용가능하다 
            /// <summary>
            /// Checked in this company's own order flags. It has effect only when the permission
            /// bit above is also set at level 1.
            /// </summary>
            IS_USE_REAL_DISTANCE_DELIVERY_COST                  = 0x00000008,   // 실거리 배달비를 사용한다 
        }

        /// <summary>
        /// Bit flags for route orders.
        /// </summary>
        public enum ROUTE_ORDER_FLAG
        {
            /// <summary>
            /// Single bit. Further members need their own powers of two.
            /// </summary>
            ADDITIONAL_COST_SET_ALL_SHOP            = 0x00000001,               // 루트배차에 대해 부대비용을 가맹점이 입력할 수 있도록 설정한다 
        }

        /// <summary>
        /// Bit flags for orders covering two or more deliveries.
        /// </summary>
        public enum BIND_ORDER_FLAG
        {
            /// <summary>
            /// Single bit. Further members need their own powers of two.
            /// </summary>
            DISCOUNT_COST_SET_ALL_SHOP              = 0x00000001,               // 2인 이상 배차에 대해 할인비용은 가맹점이 입력할 수 있도록 설정한다
        }

        // (51)_로그인_옵션_플래그
        public enum LOGIN_OPTION_FLAG
        {
            /// <summary>
            /// Bit flags of the login options. Each member is one bit so that options combine.
            /// </summary>
            PC_CERTIFY = 0x00000001,                                            // 2단계 인증 사용 여부
            /// <summary>
            /// Independent of PC_CERTIFY. Both may be set together.
            /// </summary>
            MULTI_LOGIN = 0x00000002,                                            // 다중 PC 접속
        }
        //==== 본사 설정값들.
        public enum COMPANY_LEVEL   // (9)_회사단계코드
        {
            /// <summary>
            /// Positions 0 to 4 line up with company_level_0_id to company_level_4_id and with the
            /// company_level_cd values. Reordering members would change the stored codes' meaning
            /// and the labels in GetCompanyLevelString.
            /// </summary>
            Level0,     //그룹사' 회사ID_대(1단계)
            Level1,     //'본부' 회사ID_대(2단계)
            Level2,     //'본등' 회사ID_대(3단계)
            Level3,     //'센터' 회사ID_대(4단계)
            /// <summary>
            /// The deepest level. Any code above 4 is labelled like this level by
            /// GetCompanyLevelString.
            /// </summary>
            Level4,     //'지사' 회사ID_대(5단계)
        }

        /// <summary>
        /// Bit flags for company_config_flag, which is stored as Int32. The highest member is
        /// 0x40000000, so the sign bit stays free. 0x00008000 is not assigned.
        /// </summary>
        public enum COMPANY_CONFIG_FLAG // (54)_회사_설정_플래그
        {
            /// <summary>
            /// Lowest bit, value 1.
            /// </summary>
            ACCOUNT_WITHDRAW                    = 0x00000001,   //계좌출금사용여부1

            NONE_XY_SET_BASIC_COST              = 0x00000002,   //XY입력값이없을때 기본할증요금적용여부2
            WITHDRAW_ABLE                       = 0x00000004,   //지점출금사용여부4
            /// <summary>
            /// Bit 8.
            /// </summary>
            AUTO_DEDUCT                         = 0x00000008,   //자동차감처리      캐쉬운영 방식 - 후불제 사용8
            SHARE_ORDER_OPERATING_CANCEL        = 0x00000010,   //공유배차 배차 취소 16
            DONE_ORDER_COST_EDIT                = 0x00000020,   //완료콜 배차비 조작 허용32
            WORKOUT_DRIVER_OPERATING_BLOCK      = 0x00000040,   //퇴근상태의 기사 영업상태(배차중)조작 차단 64
            QUICK_USE                           = 0x00000080,   //계좌입금자동확인 사용여부 128
            TAX_DATA_PRINT                      = 0x00000100,   //가상계좌입금완료시자동캐쉬충전 사용여부256

            /// <summary>
            /// Bits 0x200 and 0x400 govern actions on subordinate companies.
            /// </summary>
            SUB_COMPANY_ORDER_ADD               = 0x00000200,   //하위회사배차신청512
            SUB_COMPANY_CHARGE                  = 0x00000400,   //하위회사캐쉬충전1024

            SUB_COMPANY_SHOP_SEARCH             = 0x00000800,   //하위회사대리점조회2048

            USING_SHOP_DENY_DRIVER              = 0x00001000,   //대리점 거부기사 설정
            USING_SHOP_TO_COMPANY_MESSAGE       = 0x00002000,   //대리점 알림 메시지

            USING_SHOP_DENY_DRIVER_SHOP_ABLE    = 0x00004000,   //대리점 거부기사 설정 - 대리점에서 설정 할 수 있도록

            /// <summary>
            /// Values jump from 0x4000 to 0x10000 here.
            /// </summary>
            USING_SUB_COMPANY_SHOP_CARD_SETUP   = 0x00010000,   //회사별 하위회사별 가맹점 기사카드설정 사용가능여부
            USING_SUB_COMPANY_DRVSHP_CHANGE_COMPANY = 0x00020000,   //상속회사 기사 대리점 소속 회사 변경
            ALLOW_CARD_CUSTOMER_COST_ZERO           = 0x00040000,   //카드고객가 금액 0원 전달 허용

            CHARGE_SHOP_ORDER_CHECK_DRIVER_CASH         = 0x00080000,   //캐쉬정산시 대리점의 콜 비용에 대해 기사 캐쉬를 차감 하도록 (기사앱)
            USE_TAX_MANAGEMENT_FOR_SHOP_COST    = 0x00100000,   //세금 계산서 발행 사용 할 수 있도록.
            USE_TAX_MANAGEMENT_FOR_PROG_FEE     = 0x00200000,   //프로그램 사용료에 대해 세금계산서 발행을 사용.

            USE_SMS_AUTHORITY_INFO_CHANGE       = 0x00400000,   //고객 정보 변경 했음을 알림 SMS 를 사용할 수 있도록.
            USE_SMS_AUTHORITY_CASH_WITHDRAW     = 0x00800000,   //캐쉬출금 했을 때 알람 문자를 사용할 수 있도록.

            /// <summary>
            /// 0x01000000 and 0x02000000 form a pair: one grants the option, and the other is the
            /// option's setting.
            /// </summary>
            USE_VACCOUNT_NONE_FEE_OPTION        = 0x01000000,   //가상계좌층전 기사캐시 출금수수료 무료설정
            ALLOW_VACCOUNT_NONE_FEE_OPTION      = 0x02000000,   //가상계좌층전 기사캐시 출금수수료 무료설정 사용 여부 부여
            
            NOT_USE_CASH_MISU_TABLE                 = 0x04000000,   //기사 캐쉬 상환 일자 확인 필드 사용여부
            TAX_SHOP_CALL_ONLY_TAX_DRIVER_CATCH     = 0x08000000,   //세무콜은 세무기사만 오더 사용여부

            ALLOW_DRIVER_RUN_WITHOUT_CASH           = 0x10000000,   //기사캐시 상관없이 배차잡기 허용여부
            ALLOW_TAX_COMPANY_SELECT                = 0x20000000,   //세무콜 선택하여 배차하기

            /// <summary>
            /// This is the last free bit below the Int32 sign bit. Any further flag would have to
            /// use a negative value or go in another field.
            /// </summary>
            DO_NOT_SEND_NEW_ORDER_TO_DRIVER         = 0x40000000,   //신규(기사앱) - 콜 알림을 기사콜로 실시간으로 받지 않도록 설정.
        }

        /// <summary>
        /// Backed by long so the set can grow past 32 bits. It matches the long type of
        /// my_level_1_company_config_extend_flag and its long table column.
        /// </summary>
        public enum COMPANY_CONFIG_EXTEND_FLAG : long
        {
            /// <summary>
            /// The values are powers of two despite the uneven digit counts in the literals. The
            /// leading zeros do not change them.
            /// </summary>
            COMPANY_USER_ACCOUNT_SECURITY_ENHANCEMENT   = 0x00000000001, // 회사 콜중계기 계정 보안 강화(비밀번호 사용, 2020-02-25)
            COMPANY_CASH_MOVE_BASE_COMPANY_CHANGE_ABLE  = 0x00000000002, // 회사 캐쉬 이동시 회사 변경가능
            /// <summary>
            /// Despite the multi-valued note, this member is a single bit, 0x4.
            /// </summary>
            DRIVER_EMPLOYMENT_INSURANCE_TYPE_CD_CHANGE  = 0x00000000004, // 5단계 회사에서 고용보험 적용(주간, 야간) / 0 이면 군 속성 (기본) 적용, 1이면 군 속성(주간), 2면 군 속성(야간)

            DISABLE_COMPANY_LEVEL_1_SHOP_CARD_SETUP = 0x0000000008,     // 1단계 회사등록시 가맹점 카드 설정 기능 숨김
            /// <summary>
            /// The uppercase 0X prefix is the same hexadecimal literal as 0x. The value is 16.
            /// </summary>
            ADMIN_USING_SUB_COMPANY_SHOP_CARD_SETUP = 0X0000000010,     // 관리자 하위회사의 가맹점 수수료 정책 적용 여부(관리자 고정 사용).

            /// <summary>
            /// Shares the 0x20 value with SHOP_CONFIG_FLAG.IS_USE_FAST_DELIVERY. The two bits live
            /// in different fields and are never interchangeable.
            /// </summary>
            IS_USE_FAST_DELIVERY                = 0x0000000020,         // 퀵배송 모델.
        }

        // 기사앱 설정 플래그
        public enum DRIVER_APP_CONFIG_FLAG
        {
            /// <summary>
            /// Each value hides or restricts one sort option. All members are single bits so they
            /// combine in one int.
            /// </summary>
            HIDE_SORT_DATE_2_ASC                = 0x00000001,
            HIDE_SORT_DATE_2_DESC               = 0x00000002,
            HIDE_SORT_DISTANCE                  = 0x00000004,
            HIDE_SORT_GANADA_ASC                = 0x00000008,
            HIDE_SORT_GANADA_DESC               = 0x00000010,
            HIDE_SORT_URGENCY                   = 0x00000020,
            HIDE_SORT_JASA_AND_DATE_2_ASC       = 0x00000040,
            HIDE_SORT_JASA_AND_DATE_2_DESC      = 0x00000080,
            HIDE_SORT_JASA_AND_DISTANCE         = 0x00000100,
            HIDE_SORT_JASA_AND_URGENCY          = 0x00000200,
            /// <summary>
            /// 0x400 restricts the list instead of hiding a sort.
            /// </summary>
            SHOW_ONLY_JASA_ORDER                = 0x00000400,
        }

        // (9)_기사_설정_플래그
        public enum DRIVER_CONFIG_FLAG
        {
            /// <summary>
            /// Single-bit values for a driver settings int. Every member below 0x02000000 is a
            /// distinct power of two.
            /// </summary>
            REORDER_PENALTY_AMOUNT_USE          = 0x00000001,           // 재배차패널티 캐쉬차감 사용여부

            RANDOM_CLICK_BLOCK                  = 0x00000002,           // 콜바라기차단 사용여부
            DIRECT_RUN_ABLE                     = 0x00000004,           // 직접배차 사용여부
            GPS_ON                              = 0x00000008,           // GPS 강제활성화 사용여부

            NEW_ORDER_RANDOM_DISPLAY            = 0x00000010,           // 신규콜 임의 표시 사용여부
            NEW_ORDER_COST_DISPLAY              = 0x00000020,           // 신규콜 비용 표시 사용여부
        
            DISTANCE_CIRCLE_LOCK                = 0x00000040,           // 기사앱 원형 Lock 기능 사용여부
            DISTANCE_SORT_ABLE                  = 0x00000080,           // 기사앱 콜 거리순 정렬 기능 사용여부
        
            CUSTOMER_COST_EDIT_BLOCK            = 0x00000100,           // 고객배차비 조작 차단
            ARV_LOCATE_EDIT_ABLE                = 0x00000200,           // 도착지 조작 사용
            CUSTOMER_PAY_TYPE_EDIT_BLOCK        = 0x00000400,           // 고객결재 조작 차단

            USE_DRIVER_ORDER_ASSIGN_REQUEST     = 0x00000800,           // 기사 콜 배정 요청 사용 여부
            ALLOCATION_NOTIFY                   = 0x00001000,           // 배차 통보 사용여부
            ALLOCATION_NOTIFY_REPLAY            = 0x00002000,           // 배차 통보 회신 사용여부

            ALLOW_DRIVER_ORDER_CANCEL           = 0x00004000,           // 기사앱 배차취소 사용여부
            FORCED_ORDER_ASSIGN_HIDE_OTHER      = 0x00008000,           // 기사앱 5분전 강제 배정된 콜 이외의 콜 숨김 기능 사용여부

            ONLY_SORT_TYPE_DATE_2               = 0x00010000,           // 예약 배차 콜을 배차예정시간으로만 정렬하도록
            ALLOW_DRIVER_DONE_TO_PICKUP         = 0x00020000,           // 기사 완료를 픽업으로 바꿀수 있는 기능

            MINUS_CALL_PRIORITY                 = 0x00040000,           // 본사요금 마이너스 콜 우선순위
            ALLOW_SELECT_ORDER_COMPANY          = 0x00080000,           // 배차사 선택 배차 허용
            /// <summary>
            /// A single bit with no description.
            /// </summary>
            REORDER_VIEW_FIX                    = 0x00100000,

            ALLOW_APP_CHANGE_WITHDRAW_CASH_ACCOUNT          = 0x00200000, // 기사앱에서 캐시 출금시 계좌변경 가능
            DISABLE_APP_SEND_CASH_TO_DRIVER                 = 0x00400000, // 기사앱 캐시 이체 버튼 숨김 설정
            ALLOW_APP_ORDER_4_SEND_TO_OTHER_DRIVER          = 0x00800000, // 기사앱 당월배차 건 타기사에게 접수 가능
            /// <summary>
            /// Highest assigned bit, 0x01000000.
            /// </summary>
            DISABLE_APP_PLAN_PICK_TIME                      = 0x01000000, // 기사앱 픽업시간 수정 버튼 숨김
        }
        // (61)_대리점_설정_플래그
        public enum SHOP_CONFIG_FLAG
        {
            /// <summary>
            /// Bits of shop_config_flag, read and written by GetShopConfigFlag and
            /// SetShopConfigFlag. Values must stay single bits below the sign bit for the "0 &lt;"
            /// test.
            /// </summary>
            LOCK_SHOP_CASH_MOVE                 = 0x00000001,   // 캐쉬이동 입금 출금 기능 사용여부

            /// <summary>
            /// Named NOT_USE: a set bit turns the display off.
            /// </summary>
            NOT_USE_FOOD_READY                  = 0x00000002,   // 푸드테크-사전조리 표시기능 사용여부
            NOT_USE_FOOD_AFTER                  = 0x00000004,   // 푸드테크-사후조리 표시기능 사용여부

            ALL_SHOP_VAT_USE_FORCE              = 0x00000008,   // 세금납부 여부 자동 결재기능
            IS_HIDE_SHOP_CASH_CARD_CHARGE       = 0x00000010,   // 카드캐쉬 충전기능 숨김

            IS_USE_FAST_DELIVERY                = 0x00000020,   // 퀵배송 사용.
            BRAND_SHOP_CASH_POINT_WITHDRAW_ABLE = 0x00000040,   // 브랜드 대리점끼리 캐쉬포인트 출금가능

            IS_USE_SHOP_CASH_POINT_WITHDRAW     = 0x00000080,   // 캐쉬포인트 출금기능 사용여부 설정.

            /// <summary>
            /// 0x100 is not assigned. The card-charge pair 0x200 and 0x400 follows 0x80 directly.
            /// </summary>
            IS_SHOP_CASH_CARD_CHARGE_CHECK      = 0x00000200,   // 카드캐쉬 충전 가능 여부 설정. 
            IS_SHOP_CASH_CARD_CHARGE_USE        = 0x00000400,   // 카드캐쉬 충전 사용 여부 설정.

            /// <summary>
            /// A set bit means two-or-more orders are not used. Values 0x800 through 0x00800000 are
            /// unassigned.
            /// </summary>
            IS_NOT_USE_BIND_ORDER               = 0x01000000 // 2인 이상 걸림 배차 사용 여부
        }


        /// <summary>
        /// Explicit numbers fix the codes 0, 1 and 2, so reordering the members does not change the
        /// stored values.
        /// </summary>
        public enum USE_POINT_TYPE_FOR_CALCULATE
        {
            CASH_POINT = 0,     // 캐쉬
            MILEAGE_POINT = 1,   // 프로그램
            WOORI_POINT = 2,
        }

        #endregion

        // === static ===

        public static string GetStateString(int _type)
        {
            // Casting any int to the enum is legal C#. Unknown codes, and ALL (-1), fall through
            // to the empty string.
            switch ((STATE_TYPE)_type)
            {
                case STATE_TYPE.READY:
                    return "대기";

                case STATE_TYPE.RUNNING:
                    return "운영";

                case STATE_TYPE.STOP:
                    return "정지";

                case STATE_TYPE.DELETE:
                    return "삭제";
            }

            // An empty string for unlisted states, so callers get blank text instead of an
            // exception.
            return "";
        }

        /// <summary>
        /// (상위/하위)회원사 종류 문자열
        /// </summary>
        /// <param name="_level"></param>
        /// <returns></returns>
        public static string GetCompanyLevelString(int _level)
        {
            // 퀵 프로그램
            if(AppCore.APP_TYPE.FM == AppCore.Instance.GetAppType())
            {
                // In the FM app build, the labels differ from the general ones only at Level2.
                switch ((ObjCompany.COMPANY_LEVEL)_level)
                {
                    case ObjCompany.COMPANY_LEVEL.Level0: // 그룹사
                        return "어드민";
                    case ObjCompany.COMPANY_LEVEL.Level1: // 본사 = 브랜드
                        return "본사";
                    case ObjCompany.COMPANY_LEVEL.Level2: // 총판
                        return "총판";
                    case ObjCompany.COMPANY_LEVEL.Level3: // 대리점
                        return "센터";
                    case ObjCompany.COMPANY_LEVEL.Level4: // 가맹점
                        return "지사";
                    default:
                        // Out-of-range codes, including negatives, get the deepest level's label.
                        return "지사";
                }
            }

            // Reached for every app type other than FM.
            switch ((ObjCompany.COMPANY_LEVEL)_level)
            {
                case ObjCompany.COMPANY_LEVEL.Level0: // 그룹사
                    return "어드민";
                case ObjCompany.COMPANY_LEVEL.Level1: // 본사(종전의 본부)
                    return "본사";
                case ObjCompany.COMPANY_LEVEL.Level2: // 본등
                    return "본부";
                case ObjCompany.COMPANY_LEVEL.Level3: // 대리점(종전의 지사)
                    return "센터";
                case ObjCompany.COMPANY_LEVEL.Level4: // 가맹점
                    return "지사";
                default:
                    // Same fallback as the FM branch: an unknown level is shown as the deepest
                    // level.
                    return "지사";
            }
        }

        // === enum ===
        
        public enum STATE_TYPE
        {
            /// <summary>
            /// -1 is not a stored state. GetStateString has no case for it and returns an empty
            /// string.
            /// </summary>
            ALL         = -1,
            READY       = 0,        // 대기
            RUNNING     = 1,    // 정상
            STOP        = 2,    // 정지
            /// <summary>
            /// DELETE is 9, not 3. Codes 3 to 8 are unassigned, and GetStateString returns an empty
            /// string for them.
            /// </summary>
            DELETE      = 9,    // 삭제
        }       
    }

}
