/*
 * Collects a card payment request for charging a shop's stored balance and hands it to one of two
 * web-API controllers. The constructor fills the combo boxes and stores the agency code. The
 * request button then guards against a second start, and SetDlgControlData copies and checks the
 * form into an ObjPgCardPayRequestWelcomepay. SaveToDB stores that object and returns a sequence
 * number, and only that number, with the agency and transaction codes, is passed to the
 * controller. The agency code given at construction decides whether the installment box is enabled
 * and which controller sends the request. The dialog closes only after a successful send; any
 * validation, save or send failure shows a message and leaves it open for another try.
 */
using DevExpress.XtraBars;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 가맹점적립금 충전 - 카드결제 다이얼로드
    /// </summary>
    public partial class FormDlgChargeCashPointCardPayWelcomepay : FormDlgBase
    {
        // 카드결제 요청 제어 변수
        private object _lockReq = new object();

        // 가맹점 카드결제 충전대행사 ( 15001: 웰컴페이먼츠 삼성, 70001 : 웰컴페이먼츠 KNP분할, 30001 : 웰컴페이먼츠 네스폿 )
        private int _shopCardChargeAgencyCd;

        // 취소/종료 요청 여부
        private bool _isReq = false;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="shopCardChargeAgencyCd">가맹점 카드결제 충전대행사 ( 15001: 웰컴페이먼츠 삼성, 70001 : 웰컴페이먼츠 KNP분할, 30001 : 웰컴페이먼츠 네스폿 )</param>
        public FormDlgChargeCashPointCardPayWelcomepay(int shopCardChargeAgencyCd)
        {
            // The designer controls must exist before SetFont and InitDlgControl touch them.
            InitializeComponent();

            // UI 폰트 지정
            this.SetFont();

            // The agency code is stored before InitDlgControl because that method reads it to
            // enable or disable the installment box; calling InitDlgControl first would test the
            // default 0 and always enable the box.
            this._shopCardChargeAgencyCd = shopCardChargeAgencyCd;

            // 다이얼로그 컨트롤 설정
            this.InitDlgControl();
        }

        /// <summary>
        /// UI 폰트 지정
        /// </summary>
        private void SetFont()
        {
            // Applies the shared font to the form itself, then to each DevExpress editor
            // separately below.
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this);

            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_lbl_req_user_nm);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_tbx_req_card_no);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_tbx_req_product_amt);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_cbx_req_expire_yy);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_cbx_req_user_type);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_cbx_req_expire_mm);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_cbx_req_card_cd);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(ctr_cbx_install_period);
        }

        /// <summary>
        /// 다이얼로그 컨트롤 설정
        /// </summary>
        private void InitDlgControl()
        {
            // 구매자명 기본 설정
            this.ctr_lbl_req_user_nm.Text = string.Format("{0}", AppMain.AppCore.Instance.GetLoginUserObj().shop_name);



            // 결제시 사용한 카드의 카드사 코드
            // 029:신한 / 027:현대 / 031:삼성 / 008:외환 / 026:비씨 / 016:국민 / 045:롯데 / 018:NH농협 / 006:하나SK /
            // 022:씨티 / 021:우리 / 002:광주 / 017:수협 / 010:전북 / 011:제주 / 001:조흥 / 058:산업 / 050:해외 VISA /
            // 028:해외 JCB / 048:동양 다이너스 / 046:동양 해외 / 049:해외 MASTER / 081:은련
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "-1", "--카드사--");

            // Keys are the three-digit card company codes that SetDlgControlData copies into
            // req_card_cd; the '-1' placeholder added above is the value its validation rejects.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "029", "신한");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "027", "현대");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "031", "삼성");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "008", "외환");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "026", "비씨");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "016", "국민");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "045", "롯데");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "018", "NH농협");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "006", "하나SK");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "022", "씨티");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "021", "우리");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "002", "광주");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "017", "수협");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "010", "전북");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "011", "제주");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "001", "조흥");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "058", "산업");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "050", "해외 VISA");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "028", "해외 JCB");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "048", "동양 다이너스");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "046", "동양 해외");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "049", "해외 MASTER");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "081", "은련");
            // Preselecting the '-1' placeholder forces the user to pick a company, since
            // SetDlgControlData returns an error while the key is still '-1'.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_card_cd, "-1", true);




            // 할부개월수
            // 00:일시불 / 01~x : 할부개월수
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "00", "일시불");
            // Keys are two-digit month counts sent as req_install_period; the '00' entry above is
            // the lump-sum choice.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "01", "1 개월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "02", "2 개월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "03", "3 개월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "04", "4 개월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "05", "5 개월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "06", "6 개월");
            // '00' is selected before the enabled state is set below, so when the box is disabled
            // the request still carries '00'.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_install_period, "00", true);

            // 가맹점 카드결제 충전대행사 ( 15001: 웰컴페이먼츠 삼성, 70001 : 웰컴페이먼츠 KNP분할, 30001 : 웰컴페이먼츠 네스폿 )
            if (this._shopCardChargeAgencyCd == 15001 ||
                this._shopCardChargeAgencyCd == 70001)
            {
                // For 15001 and 70001 the user cannot change the installment, so the preselected
                // '00' is what gets sent.
                this.ctr_cbx_install_period.Enabled = false;
            }
            else
            {
                // Every other code, including 30001 and any code not listed, lets the user pick a
                // month count.
                this.ctr_cbx_install_period.Enabled = true;
            }





            // 유효기간 년도
            // 20~32 : 2020~2032 / -1 : 선택
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "-1", "선택");
            // Year keys are two digits so that, joined with a two-digit month key, req_expire_date
            // becomes YYMM; for example '27' and '05' give '2705'.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "20", "2020 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "21", "2021 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "22", "2022 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "23", "2023 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "24", "2024 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "25", "2025 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "26", "2026 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "27", "2027 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "28", "2028 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "29", "2029 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "30", "2030 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "31", "2031 년");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "32", "2032 년");
            // The user must replace the '-1' default; SetDlgControlData rejects it even though
            // '-1' joined with a month key such as '05' is still four characters long.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_expire_yy, "-1", true);

            // 월 선택 옵션
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "-1", "선택");
            // Month keys are zero-padded, for example '01' rather than '1', so the joined expiry
            // keeps exactly four characters.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "01", "01 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "02", "02 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "03", "03 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "04", "04 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "05", "05 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "06", "06 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "07", "07 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "08", "08 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "09", "09 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "10", "10 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "11", "11 월");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "12", "12 월");
            // The '-1' default is refused by the expiry check in SetDlgControlData, just like the
            // year placeholder.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_expire_mm, "-1", true);





            // 카드 명의
            //  0:개인 / 1:법인
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_user_type, "-1", "선택");
            // '0' and '1' are copied unchanged into req_user_type by SetDlgControlData.
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_user_type, "0", "개인");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_user_type, "1", "법인");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_user_type, "-1", true);
        }

        /// <summary>
        /// (이벤트) 카드결제 클릭
        /// </summary>
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
            // Returns at once while a previous request is still running, so a second click cannot
            // start a second save and payment request.
            if (true == this._isReq)
            {
                // 다른 작업으로 처리가 안되었으면 작업 취소
                return;
            }

            // The flag is set and cleared inside the lock around the whole request, so it stays
            // true for the entire RequestCardPay call, including the messages that call shows.
            lock (this._lockReq)
            {
                // 요청 시작을 알림 ( 스레드 보호 )
                this._isReq = true;

                // 대화창 처리 시작과 동시에 대기 커서 보이기 ( W CURSOR 는 Dispose() 될때 NORMAL CURSOR 처리함 )
                using (new Lanlabex.Utility.KnFormWaitCursors(this))
                {
                    // 카드결제 요청 처리
                    this.RequestCardPay();
                }

                // 요청 끝을 알림
                this._isReq = false;
            }
        }

        /// <summary>
        /// (이벤트) 종료하기 버튼 클릭
        /// </summary>
        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            // Closing here sends nothing; a row already saved or a request already sent is left as
            // it is.
            this.Close();
        }

        /// <summary>
        /// 다이얼로그 컨트롤 데이터 설정
        /// </summary>
        /// <param name="shopCardChargeAgencyCd">가맹점 카드결제 충전대행사 ( 15001: 웰컴페이먼츠 삼성, 70001 : 웰컴페이먼츠 KNP분할, 30001 : 웰컴페이먼츠 네스폿 )</param>
        /// <param name="des">데이터를 저장할 개체 참조</param>
        /// <returns>
        ///  NULL   : 정상적으로 값을 설정함
        ///  이외   : 컨트롤 내용 오류로 값 설정에 실패하고, 사용자에게 보여줄 메세지가 저장됨 ( 예: '결제금액이 올바르지 않습니다.' )
        /// </returns>
        private string SetDlgControlData(int shopCardChargeAgencyCd, TelsaVan.ShopUserPc.Object.ObjPgCardPayRequestWelcomepay des)
        {
            // 등록자 유형
            des.reg_user_type_cd = 2;
            // 사용자아이디
            des.reg_user_id = AppMain.AppCore.Instance.GetLoginUserObj().shop_id;



            // 가맹점 카드결제 충전대행사 ( 15001: 웰컴페이먼츠 삼성, 70001 : 웰컴페이먼츠 KNP분할, 30001 : 웰컴페이먼츠 네스폿 )
            des.req_agency_cd = shopCardChargeAgencyCd;
            // 거래구분
            des.req_tr_cd = "00101000"; // 승인 / 신용카드
            // 결제금액
            des.req_product_amt = this.ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();



            // 결제시 사용한 카드의 카드사 코드
            // 029:신한 / 027:현대 / 031:삼성 / 008:외환 / 026:비씨 / 016:국민 / 045:롯데 / 018:NH농협 / 006:하나SK /
            // 022:씨티 / 021:우리 / 002:광주 / 017:수협 / 010:전북 / 011:제주 / 001:조흥 / 058:산업 / 050:해외 VISA /
            // 028:해외 JCB / 048:동양 다이너스 / 046:동양 해외 / 049:해외 MASTER / 081:은련
            des.req_card_amt = this.ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();
            // req_noint is fixed to '00' regardless of any control on the form.
            des.req_noint = "00";
            // This key is still '-1' when the placeholder is selected; the check further down
            // turns that into a message for the user.
            des.req_card_cd = Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_req_card_cd);



            // 카드번호
            des.req_card_no = this.ctr_tbx_req_card_no.Text.Replace("-", "").Trim();
            // 유효기간 ( YYMM )
            des.req_expire_date = string.Format("{0}{1}",
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_req_expire_yy),
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_req_expire_mm));
            // The year and month keys are also stored separately because the length check alone
            // cannot spot the placeholder: '-1' and '-1' join to '-1-1', which is four characters.
            des.req_expire_date_yy = Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_req_expire_yy);
            // Checked together with the year key in the expiry test below.
            des.req_expire_date_mm = Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_req_expire_mm);



            // 결제시 사용한 카드의 할부개월수
            // 00:일시불 / 01~x : 할부개월수
            des.req_install_period = Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_install_period);



            // 카드비밀번호 앞2자리
            des.req_password = ctr_tbx_req_password.Text.Trim();
            // 생년월일(6자리) or 사업자등록번호(10자리)
            des.req_auth_value = ctr_tbx_req_auth_value.Text.Trim();
            // 카드명의
            // 0:개인 / 1:법인
            des.req_user_type = Lanlabex.Utility.KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.ctr_cbx_req_user_type);



            // 신용카드 승인 취소시에만 사용
            des.req_mgr_txtype = "";
            // 신용카드 승인 일부취소시에만 사용
            des.req_org_cno = "";
            // 취소금액
            des.req_mgr_amt = "";
            // 거래참조내용
            des.req_mgr_msg = "";



            // 결제금액에 대한 숫자값
            int tempReqCardAmt = Lanlabex.Utility.KnUtil.ParseInt32(des.req_card_amt);
            // Thousands separators were removed above, so '12,000' parses to 12000 and passes,
            // while anything under 1000 is refused; the checks run in this order and only the
            // first failure is reported.
            if (tempReqCardAmt < 1000)
            {
                return "올바른 결제 금액을 입력 해 주십시오";
            }

            // 카드사
            if (des.req_card_cd.Equals("-1"))
            {
                // This catches the '-1' placeholder key that InitDlgControl preselects.
                return "카드사를 선택 해 주십시오";
            }

            // 카드번호
            if (des.req_card_no.Length < 15)
            {
                // Hyphens from the mask were removed before this, so only the count of the
                // remaining characters is compared against 15.
                return "올바른 카드번호를 입력 해 주십시오";
            }

            // 유효일자
            if (des.req_expire_date.Length != 4 ||
                "-1" == des.req_expire_date_yy ||
                "-1" == des.req_expire_date_mm)
            {
                // A '-1' in either box fails here even when the joined text has four characters.
                return "카드의 유효일자를 선택 해 주십시오";
            }

            // null tells RequestCardPay that every check passed; des has been fully filled by this
            // point, and it is also filled when a check fails.
            return null;
        }

        /// <summary>
        /// 카드결제 요청
        /// </summary>
        private void RequestCardPay()
        {
            // 요청 할 개체 생성
            var reqObj = new TelsaVan.ShopUserPc.Object.ObjPgCardPayRequestWelcomepay();
            if (reqObj != null)
            {
                // 다이얼로그 컨트롤 데이터 설정
                string errMessage = SetDlgControlData(this._shopCardChargeAgencyCd, reqObj);
                // Any non-empty message means validation failed, so nothing is saved and the
                // dialog stays open.
                if (errMessage != null && 0 < errMessage.Length)
                {
                    // 사용자에게 보여줄 에러메세지가 있으면 보여 줌
                    Lanlabex.Utility.KnDevexpressFunc.ShowMessage(true, errMessage, "카드충전",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);
                    // Returns before SaveToDB, so invalid input never writes a row.
                    return;
                }



                // PG카드결제상세 테이블에 저장하고 저장된 일련번호 받음
                long transactionSeq = 0;
                // The request is written to the database before any web call; the controller later
                // receives only the sequence number from this save, plus the agency and
                // transaction codes.
                TelsaVan.ShopUserPc.Object.ObjProcedureResult saveResult = reqObj.SaveToDB();
                // ResultCode 1 is the only value treated as success; ResultValue then holds the
                // sequence number of the stored request.
                if (saveResult.ResultCode == 1)
                {
                    // 저장한 요청내용의 일련번호반환
                    transactionSeq = saveResult.ResultValue;
                }
                else
                {
                    // The save's own message is preferred, and a generic message is shown only
                    // when the save returns none.
                    if (saveResult.ResultMessage != null && 0 < saveResult.ResultMessage.Length)
                    {
                        // 사용자에게 보여줄 오류 메세지가 있으면 보여 줌
                        Lanlabex.Utility.KnDevexpressFunc.ShowMessage(true, saveResult.ResultMessage, "카드충전",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // 요청 시작 실패
                        Lanlabex.Utility.KnDevexpressFunc.ShowMessage(true, "카드 결제요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드충전",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Warning);
                    }

                    // No web request is attempted after a failed save.
                    return;
                }



                // 요청할 카드결제 정보 일련번호가 있으면 요청시작함
                if (transactionSeq > 0)
                {
                    // 가맹점 카드결제 충전대행사 ( 15001: 웰컴페이먼츠 삼성, 70001 : 웰컴페이먼츠 KNP분할, 30001 : 웰컴페이먼츠 네스폿 )
                    if (this._shopCardChargeAgencyCd == 70001)
                    {
                        // 컨트롤러의 카드결제 요청 메서드 호출
                        var requestController = new TelsaVan.ShopUserPc.Controller.ControllerWebApiCardPayWelcomepayP1();
                        // Agency 70001 is the only code routed to the P1 controller; the current
                        // user's login key is sent along with the saved sequence number.
                        if (requestController != null)
                        {
                            // 로그인 키
                            string loginKey = AppMain.AppCore.Instance.GetLoginUserLoginKey();


                            // 요청 및 성공 처리
                            bool boolResult = requestController.RequestCardPay(loginKey, transactionSeq, reqObj.req_agency_cd, reqObj.req_tr_cd);
                            // On success the user is told to check the balance in about 30 seconds
                            // and the dialog closes; on failure the controller's result message is
                            // shown and the form stays open for another attempt.
                            if (boolResult == true)
                            {
                                // 사용자 메세지 표시
                                Lanlabex.Utility.KnDevexpressFunc.ShowMessage(true, "카드결제 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오.", "카드충전",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Information);

                                // 다이얼로그 종료
                                this.Close();
                            }
                            else
                            {
                                // 사용자 메세지 표시
                                Lanlabex.Utility.KnDevexpressFunc.ShowMessage(true, requestController.GetResultMessage(), "카드충전",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        // 컨트롤러의 카드결제 요청 메서드 호출
                        var requestController = new TelsaVan.ShopUserPc.Controller.ControllerWebApiCardPayWelcomepayN1();
                        // Every code other than 70001, including 15001 and 30001, goes through the
                        // N1 controller with the same arguments.
                        if (requestController != null)
                        {
                            // 로그인 키
                            string loginKey = AppMain.AppCore.Instance.GetLoginUserLoginKey();


                            // 요청 및 성공 처리
                            bool boolResult = requestController.RequestCardPay(loginKey, transactionSeq, reqObj.req_agency_cd, reqObj.req_tr_cd);
                            // The result is handled exactly as in the P1 branch: the dialog closes
                            // on success, and on failure it shows the controller's message and
                            // stays open.
                            if (boolResult == true)
                            {
                                // 사용자 메세지 표시
                                Lanlabex.Utility.KnDevexpressFunc.ShowMessage(true, "카드결제 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오.", "카드충전",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Information);

                                // 다이얼로그 종료
                                this.Close();
                            }
                            else
                            {
                                // 사용자 메세지 표시
                                Lanlabex.Utility.KnDevexpressFunc.ShowMessage(true, requestController.GetResultMessage(), "카드충전",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }
    }
}
