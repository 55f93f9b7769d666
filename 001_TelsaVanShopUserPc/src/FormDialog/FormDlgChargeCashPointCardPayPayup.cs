/*
 * Collects card payment details for charging the logged-in shop's cash point, checks them, stores
 * the request and then forwards it for payment. The constructor builds the controls, applies
 * fonts, keeps the agency code and fills the combo boxes, in that order. A click on the request
 * button runs RequestCardPay under a busy flag and a wait cursor. RequestCardPay calls
 * SetDlgControlData to fill and check an ObjPgCardPayRequestPayup, then SaveCardPayRequest to get
 * a request sequence, then RequestCardPayToPg with that sequence. Those two last steps are private
 * protected virtual, so a derived class in the same assembly can replace the save or the Web API
 * call.
 */
using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;
using System;
using System.Linq;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 화면명 : 가맹점적립금 충전 - 카드결제(페이업)
    /// </summary>
    public partial class FormDlgChargeCashPointCardPayPayup : FormDlgBase
    {
        #region 변수 모음
        /// <summary>
        /// 카드충전 대행사 코드
        /// </summary>
        private int _shopCardChargeAgencyCd = 0;

        /// <summary>
        /// 결제 요청 잠금 객체
        /// </summary>
        private object _lockReq = new object();

        /// <summary>
        /// 결제 요청 진행 중 여부
        /// </summary>
        private bool _isReq = false;
        #endregion

        #region 생성자 모음
        /// <summary>
        /// 화면명 : 가맹점적립금 충전 - 카드결제 - 페이업
        /// </summary>
        /// <param name="shopCardChargeAgencyCd"></param>
        public FormDlgChargeCashPointCardPayPayup(int shopCardChargeAgencyCd)
        {
            // Must run first, because SetFont and InitDlgControl use controls that only exist
            // after the designer code has created them.
            InitializeComponent();

            SetFont();

            // The agency code is only stored here; each request later passes it to
            // SetDlgControlData as req_agency_cd, with no check on its value.
            _shopCardChargeAgencyCd = shopCardChargeAgencyCd;

            InitDlgControl();
        }
        #endregion

        #region 화면 초기화 모음
        /// <summary>
        /// 화면에 폰트 설정
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);

            // The read-only name box ctr_lbl_req_user_nm is not passed to the font manager, unlike
            // the other editors.
            KnFontManager.SetControlFont(ctr_tbx_req_card_no);
            KnFontManager.SetControlFont(ctr_tbx_req_product_amt);

            KnFontManager.SetControlFont(ctr_cbx_req_expire_yy);
            KnFontManager.SetControlFont(ctr_cbx_req_user_type);
            KnFontManager.SetControlFont(ctr_cbx_req_expire_mm);
            KnFontManager.SetControlFont(ctr_cbx_req_card_cd);
            KnFontManager.SetControlFont(ctr_cbx_install_period);

            KnFontManager.SetControlFont(ctr_tbx_req_auth_value);
            KnFontManager.SetControlFont(ctr_tbx_req_password);
        }

        /// <summary>
        /// 구매자명(매장명) 보여주기
        /// 카드사, 할부, 유효기간, 카드구분 선택 항목 채우기
        /// </summary>
        private void InitDlgControl()
        {
            // The buyer shown is the logged-in shop itself, read from AppCore at open time and not
            // changed later.
            ctr_lbl_req_user_nm.Text = AppCore.Instance.GetLoginUserObj().shop_name;

            // 카드사
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "-1", "--카드사--");
			// Each item pairs a key, later read back with ComboBoxGetSelectedItemKey and sent as
			// req_card_cd, with its display text; the "-1" placeholder above is the key
			// SetDlgControlData rejects as no card company chosen.
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "029", "신한");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "027", "현대");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "031", "삼성");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "008", "외환");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "026", "비씨");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "016", "국민");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "045", "롯데");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "018", "NH농협");

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "006", "하나SK");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "022", "씨티");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "021", "우리");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "002", "광주");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "017", "수협");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "010", "전북");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "011", "제주");

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "001", "조흥");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "058", "산업");

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "050", "해외 VISA");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "028", "해외 JCB");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "048", "동양 다이너스");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "046", "동양 해외");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "049", "해외 MASTER");

            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "081", "은련");

			// Starts on the placeholder, so the user has to pick a card company before a request
			// passes the checks.
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_card_cd, "-1", true); // 카드사


            // 할부
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "00", "일시불");
			// Keys are two-digit strings and become req_install_period as they are; the default
			// "00" is the lump-sum item.
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "01", "1 개월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "02", "2 개월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "03", "3 개월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "04", "4 개월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "05", "5 개월");

			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_install_period, "00", true); // 일시불


            // 유효기간 년
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "-1", "선택");
			// Year keys are two digits so that year plus month gives the four-character expiry,
			// e.g. "25" and "07" give "2507".
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "20", "2020 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "21", "2021 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "22", "2022 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "23", "2023 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "24", "2024 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "25", "2025 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "26", "2026 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "27", "2027 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "28", "2028 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "29", "2029 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "30", "2030 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "31", "2031 년");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "32", "2032 년");

			// Left on the placeholder, the expiry becomes e.g. "-107" or "25-1"; both are four
			// characters long but contain "-", so the expiry check still rejects them.
			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_expire_yy, "-1", true); // 유효기간 년


            // 유효기간 월
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "-1", "선택");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "01", "01 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "02", "02 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "03", "03 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "04", "04 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "05", "05 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "06", "06 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "07", "07 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "08", "08 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "09", "09 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "10", "10 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "11", "11 월");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_mm, "12", "12 월");

			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_expire_mm, "-1", true); // 유효기간 월


            // 주민등록번호 | 사업자번호
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_user_type, "-1", "선택");
			// The selected key "0" or "1" is sent as req_user_type; it tells which number the auth
			// field holds, per the labels: birth date for a person, business number for a
			// corporation.
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_user_type, "0", "개인");
			KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_user_type, "1", "법인");

			KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_user_type, "-1", true); // 주민등록번호 | 사업자번호
        }
        #endregion

        #region 버튼 클릭 이벤트 모음
        /// <summary>
        /// [카드결제 요청하기] 버튼을 눌렀다
        /// </summary>
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
			// A click that arrives while a request is still running returns here and does nothing.
			if (_isReq) { return; }


            // The flag is set and cleared inside the lock, around the whole save-and-send
            // sequence.
            lock (_lockReq)
            {
                _isReq = true;

                // The using block disposes the wait cursor when RequestCardPay returns, also if it
                // throws.
                using (KnFormWaitCursors wait = new KnFormWaitCursors(this))
                {
                    RequestCardPay();
                }

                // Cleared after the wait cursor is released, so the next click can start a new
                // request.
                _isReq = false;
            }
        }

        /// <summary>
        /// [닫기] 버튼을 눌렀다
        /// </summary>
        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region 컨트롤 출력&반환 모음
        /// <summary>
        /// 다이얼로그상에 사용자가 입력한 정보를 요청 객체에 담는다
        /// - 입력값이 올바르지 않으면 안내 메시지를, 올바르면 null 을 반환한다
        /// </summary>
		private string SetDlgControlData(int shopCardChargeAgencyCd, ObjPgCardPayRequestPayup des)
		{
            // These fixed fields mark the request as made by the logged-in shop for the given
            // agency, independent of user input.
            des.reg_user_type_cd = 2;
            des.reg_user_id = AppCore.Instance.GetLoginUserObj().shop_id;
            des.req_agency_cd = shopCardChargeAgencyCd;
            // This code travels with the request object and is passed on as trCd to
            // RequestCardPayToPg.
            des.req_tr_cd = "00101000"; // 호출할 서비스 번호

            // The amount box uses an "n0" numeric mask, so commas are stripped: "12,000" becomes
            // "12000"; product and card amount get the same value.
            des.req_product_amt = ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();
            des.req_card_amt = ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();
            // Set to "00" whatever installment period the user picked.
            des.req_noint = "00";

            des.req_card_cd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_card_cd);
            // Dashes are removed so the length check counts digits only.
            des.req_card_no = ctr_tbx_req_card_no.Text.Replace("-", "").Trim();
            des.req_expire_date = string.Format("{0}{1}", KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_yy),
                                                          KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_mm));
            des.req_expire_date_yy = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_yy);
            des.req_expire_date_mm = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_mm);
            des.req_install_period = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_install_period);

            des.req_password = ctr_tbx_req_password.Text.Trim();
            des.req_auth_value = ctr_tbx_req_auth_value.Text.Trim();
            des.req_user_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_user_type);

            // Fields for cancellation-type requests stay empty; this dialog only builds new
            // payments.
            des.req_mgr_txtype = ""; // 업무구분 값입니다.
            des.req_org_cno = ""; // 원거래 승인번호입니다.
            des.req_mgr_amt = ""; // 결제취소, 부분취소 신용거래만 필수
            des.req_mgr_msg = ""; // 부분취소 사유 값입니다.


            // Checks run after all fields are filled and stop at the first failure, so only one
            // message is shown; an amount such as "999" fails here.
            if (1000 > KnUtil.ParseInt32(des.req_card_amt)) { return "올바른 결제 금액을 입력 해 주십시오"; }
            if (des.req_card_cd.Equals("-1")) { return "카드사를 선택 해 주십시오"; }
            // Fewer than 15 characters after removing dashes is refused, e.g. a 14-digit number.
            if (15 > des.req_card_no.Length) { return "올바른 카드번호를 입력 해 주십시오"; }
            if (4 != des.req_expire_date.Length || des.req_expire_date.Contains("-")) { return "카드의 유효일자를 선택 해 주십시오"; }
            // Only minimum lengths are checked: 2 characters for the password, 6 for the auth
            // value.
            if (2 > des.req_password.Length) { return "비밀번호 앞 2자리를 입력 해 주십시오"; }
            if (6 > des.req_auth_value.Length) { return "인증번호 값을 입력 해 주십시오"; }

            // A null result means every check passed.
            return null;
        }
        #endregion

        #region 서버분석 및 결과출력 모음
        /// <summary>
        /// [카드결제 요청하기] 버튼을 눌렀다
        ///
        /// 1. 다이얼로그상에 사용자가 입력한 정보를 요청 객체에 담는다
        /// 2. 입력값을 확인한다
        /// 3. 카드결제 요청을 저장한다
        /// 4. Web API 서버를 통해 PG사로 카드결제를 요청한다
        /// </summary>
        private void RequestCardPay()
		{
            // 1, 2. 다이얼로그상에 사용자가 입력한 정보를 담고 확인한다
            ObjPgCardPayRequestPayup newReq = new ObjPgCardPayRequestPayup();
            if (null == newReq) { return; }

            // Any non-empty message shows a warning and ends the request before anything is saved.
            string resultMsg = SetDlgControlData(_shopCardChargeAgencyCd, newReq);
            if (null != resultMsg && 0 < resultMsg.Length)
            {
                KnDevexpressFunc.ShowMessage(true, resultMsg, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // 3. 카드결제 요청을 저장한다
            // - 카드결제 요청 서비스 번호
            long requestSeq = 0;
            // The request is stored first; a ResultCode of 1 means success and ResultValue carries
            // the sequence used for the payment call.
            ObjProcedureResult resultSave = SaveCardPayRequest(newReq);
            if (1 == resultSave.ResultCode)
            {
                requestSeq = resultSave.ResultValue;
            }
            else
            {
                // The server's message is shown when it has one, otherwise a generic retry
                // message.
                if (null != resultSave.ResultMessage && 0 < resultSave.ResultMessage.Length)
                    KnDevexpressFunc.ShowMessage(true, resultSave.ResultMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    KnDevexpressFunc.ShowMessage(true, "카드 결제요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The payment call only happens for a positive sequence; a successful save that
            // returns 0 ends here with no message and leaves the dialog open.
            if (0 < requestSeq)
            {
                // 4. Web API 서버를 통해 PG사로 카드결제를 요청한다
                string userLoginKey = AppCore.Instance.GetLoginUserLoginKey();
                string resultMessage;

                // Agency and service codes come from the request object filled in
                // SetDlgControlData, the sequence from the save.
                if (RequestCardPayToPg(userLoginKey, requestSeq, newReq.req_agency_cd, newReq.req_tr_cd, out resultMessage))
                {
                    // The dialog closes only after a successful call; on failure it stays open
                    // with the controller's message so the user can try again.
                    KnDevexpressFunc.ShowMessage(true, "카드결제 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오.", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                    KnDevexpressFunc.ShowMessage(true, resultMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 카드결제 요청을 저장한다 - 요청 서비스 번호가 ResultValue 로 온다
        /// </summary>
        private protected virtual ObjProcedureResult SaveCardPayRequest(ObjPgCardPayRequestPayup req)
        {
            // The request object stores itself; the caller relies on ResultCode and ResultValue of
            // the returned result.
            return req.SaveToDB();
        }

        /// <summary>
        /// Web API 서버를 통해 PG사로 카드결제를 요청한다
        /// </summary>
        private protected virtual bool RequestCardPayToPg(string loginKey, long requestSeq, int agencyCd, string trCd, out string resultMessage)
        {
            // A new controller per call, so the message read after RequestCardPay belongs to this
            // call only.
            ControllerWebApiCardPayPayup webApiCardPay = new ControllerWebApiCardPayPayup();
            bool isOk = webApiCardPay.RequestCardPay(loginKey, requestSeq, agencyCd, trCd);
            resultMessage = webApiCardPay.GetResultMessage();
            return isOk;
        }
        #endregion
    }
}
