/*
 * Takes a card payment that charges a shop's points through a web API. The constructor fills the
 * combo boxes with key/label pairs. Each click on the request button runs the same steps in order:
 * fetch an OAuth2 access token, copy and check the form into a request object, save that object to
 * the database to get a request index, and send the index with the token to the card-pay
 * controller. `_accessToken` is the state shared by RequestOAuth2Token and RequestCardPay, so the
 * token must be fetched before the payment step. The dialog closes by itself only after the API
 * reports success.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgChargeCashPointCardPayOneNet : FormDlgBase
    {
        /// <summary>
        /// Agency code given to the constructor. It is used for the token request, stored in the
        /// saved payment request, and passed again to the payment API call.
        /// </summary>
        private readonly int _shopCardChargeAgencyCd = 0;          // 카드결제 대행사 코드

        /// <summary>
        /// Written by RequestOAuth2Token and read by RequestCardPay. An empty string means there is
        /// no token, and RequestCardPay then returns without doing anything.
        /// </summary>
        private string _accessToken = "";                            // 토큰 값
        /// <summary>
        /// True while a click is being handled, so a second click returns at once instead of
        /// starting another token and payment round.
        /// </summary>
        private bool _isReq = false;                                 // 요청 처리중 여부
        private readonly object _lockReq = new object();             // 동기화 할 객체 설정

        /// <summary>
        /// 가맹점적립금 충전정보등록 창
        /// </summary>
        public FormDlgChargeCashPointCardPayOneNet(int shopCardChargeAgencyCd) : base()
        {
            // Creates the editors, so it must run before SetFont and InitDlgControl, which both
            // use them.
            InitializeComponent();

            SetFont();

            _shopCardChargeAgencyCd = shopCardChargeAgencyCd;
            InitDlgControl();
        }

        /// <summary>
        /// 폰트변경
        /// </summary>
        private void SetFont()
        {
            // Applies the managed font to the form first and then to each editor control one by
            // one.
            Utility.KnFontManager.SetControlFont(this);
            Utility.KnFontManager.SetControlFont(ctr_cbx_install_period);
            Utility.KnFontManager.SetControlFont(ctr_tbx_req_product_amt);
            Utility.KnFontManager.SetControlFont(ctr_cbx_req_card_cd);
            Utility.KnFontManager.SetControlFont(ctr_tbx_req_card_no);
            Utility.KnFontManager.SetControlFont(ctr_cbx_req_expire_mm);
            Utility.KnFontManager.SetControlFont(ctr_cbx_req_expire_yy);
            Utility.KnFontManager.SetControlFont(ctr_cbx_req_user_type);
            Utility.KnFontManager.SetControlFont(ctr_lbl_req_user_nm);
        }

        /// <summary>
        /// 다이얼로그 컨트롤 초기화
        /// </summary>
        private void InitDlgControl()
        {
            // The read-only buyer box shows the logged-in shop's name. SetDlgControlData does not
            // read it, so it is display only.
            ctr_lbl_req_user_nm.Text = AppCore.Instance.GetLoginUserObj().shop_name;

            // The "-1" placeholder is selected by default below. SetDlgControlData rejects "-1" as
            // a card code, so the user has to pick a real issuer.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "-1", "--카드사--");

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

            // The keys of these items are sent unchanged as req_card_cd, just like the items
            // above.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "050", "해외 VISA");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "028", "해외 JCB");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "048", "동양 다이너스");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "046", "동양 해외");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "049", "해외 MASTER");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_card_cd, "081", "은련");

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_card_cd, "-1", true);

            // The installment list has no placeholder, and "00" is selected by default, so
            // req_install_period always holds one of these two-digit keys.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "00", "일시불");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "01", "1 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "02", "2 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "03", "3 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "04", "4 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "05", "5 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "06", "6 개월");

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_install_period, "00", true);

            // Year keys are two digits so that year plus month makes a four-character yymm value;
            // for example "25" and "07" give "2507".
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_expire_yy, "-1", "선택");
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

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_expire_yy, "-1", true);

            // Month keys are zero-padded to two digits for the same yymm join. "-1" is the
            // unselected placeholder.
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

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_expire_mm, "-1", true);

            // Keys "0" and "1" with a "-1" placeholder; the selected key is copied to
            // req_user_type as it is.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_user_type, "-1", "선택");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_user_type, "0", "개인");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_req_user_type, "1", "법인");

            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_req_user_type, "-1", true);
        }

        /// <summary>
        /// 요청전송 버튼 클릭
        /// </summary>
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
            // Returns early while an earlier click is still being processed.
            if (_isReq) return;

            lock (_lockReq)
            {
                _isReq = true;
                // Shows the wait cursor for the token and payment calls and restores it when the
                // using block ends.
                using (new KnFormWaitCursors(this))
                {
                    // A new token is fetched on every click. If that fails, the user sees a
                    // network error and no payment data is read, checked or saved.
                    if (RequestOAuth2Token())
                    {
                        RequestCardPay();
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage(true, "카드충전 업체 네트워크 문제로 진행이 불가능 합니다. 잠시 후 다시 시도 해 주세요.", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Cleared after the work and its message boxes finish, so the next click can start
                // a new request.
                _isReq = false;
            }
        }

        /// <summary>
        /// 닫기버튼 클릭
        /// </summary>
        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 가맹점 적립금 카드결제 정보설정
        /// </summary>
        private string SetDlgControlData(int shopCardChargeAgencyCd, ref ObjPgCardPayRequestOnenet des)
        {
            // These values do not depend on the form: the registrant type, the logged-in shop id
            // and the agency code passed in.
            des.reg_user_type_cd = 2;
            des.reg_user_id = AppCore.Instance.GetLoginUserObj().shop_id;
            des.req_agency_cd = shopCardChargeAgencyCd;	                // Int32     대행사코드
            des.req_tr_cd = "00101000";	                                // String   거래요청구분
            // The "n0" mask shows thousands separators, so commas are removed, e.g. "12,000"
            // becomes "12000". The same string fills both the product amount and the card amount.
            des.req_product_amt = ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();                  // String   상품금액
            des.req_card_amt = ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();                     // String   카드결제 금액  
            des.req_noint = "00";                                       // String   할부여부     
            des.req_card_cd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_card_cd);	        // String   카드코드        

            // Dashes from the edit mask are removed, so the length check below counts digits only.
            des.req_card_no = ctr_tbx_req_card_no.Text.Replace("-", "").Trim();	    // String    카드번호
            des.req_expire_date = string.Format("{0}{1}", KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_yy), KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_mm)); // String    유효기간(yy+mm)
            des.req_expire_date_yy = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_yy);	// String    유효기간(yy)
            des.req_expire_date_mm = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_mm);	// String    유효기간(mm)

            des.req_install_period = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_install_period);		    // String    할부기간
            des.req_user_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_user_type);		        // String    고객구분  

            // Left empty; they are set but never read in this dialog.
            des.req_mgr_txtype = "";	// String    처리구분  
            des.req_org_cno = "";	// String    원거래고유번호
            des.req_mgr_amt = "";	// String    변경할금액
            des.req_mgr_msg = "";	// String    결제장비 화면 메시지

            des.req_tax_free_yn = "true";	// String    면세여부
            des.req_test_yn = "true";	// String    testyn

            
            // Validation runs after every field is filled. The first failing check returns its
            // message, and null means all checks passed. Any amount under 1000 is rejected.
            int amount = KnUtil.ParseInt32(des.req_card_amt);
            if (1000 > amount) return "올바른 결제 금액을 입력 해 주십시오";
            if (des.req_card_cd.Equals("-1")) return "카드사를 선택 해 주십시오";
            if (15 > des.req_card_no.Length) return "올바른 카드번호를 입력 해 주십시오";
            // Checking each part for "-1" is needed because the length test alone can pass. An
            // unselected year with month "07" gives "-107", which is four characters long.
            if (4 != des.req_expire_date.Length || des.req_expire_date_yy.Equals("-1") || des.req_expire_date_mm.Equals("-1")) return "카드의 유효일자를 선택 해 주십시오";

            return null;
        }

        /// <summary>
        /// 카드결제 요청 전송
        /// </summary>
        private void RequestCardPay()
        {
            // With no token there is nothing to send, so the method returns without showing a
            // message.
            if (String.Empty == _accessToken) return;

            ObjPgCardPayRequestOnenet cardPay = new ObjPgCardPayRequestOnenet();
            if (cardPay != null)
            {
                // A non-empty message means validation failed. It is shown as a warning and
                // nothing is saved to the database.
                string chkMessage = SetDlgControlData(_shopCardChargeAgencyCd, ref cardPay);
                if (null != chkMessage && 0 < chkMessage.Length) {
                    KnDevexpressFunc.ShowMessage(true, chkMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                // 결제 정보 저장
                Int64 reqIdx = 0;
                // The request is saved before any API call. ResultCode 1 means success, and its
                // ResultValue becomes the request index. Otherwise the database message is shown,
                // or a general message if there is none.
                ObjProcedureResult procRes = cardPay.SaveToDB();
                if (1 == procRes.ResultCode) {
                    reqIdx = procRes.ResultValue;
                }
                else
                {
                    if (procRes.ResultMessage != null && 0 < procRes.ResultMessage.Length)
                    {
                        KnDevexpressFunc.ShowMessage(true, procRes.ResultMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage(true, "카드 결제요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // 결제요청 데이타 전송
                if (0 < reqIdx)
                {
                    ControllerWebApiCardPayOnenet webApiCardPayEasyPay = new ControllerWebApiCardPayOnenet();
                    if (webApiCardPayEasyPay != null)
                    {
                        string loginKey = AppCore.Instance.GetLoginUserLoginKey();
                        // Sends the saved request's index, the agency code and the token, not the
                        // request object itself. The result is true or false, and the error text
                        // comes from GetResultMessage.
                        if (webApiCardPayEasyPay.RequestCardPay(loginKey, reqIdx, cardPay.req_agency_cd ,_accessToken))
                        {
                            // The dialog closes only on success. On failure it stays open with the
                            // user's input so they can try again.
                            KnDevexpressFunc.ShowMessage(true, "카드결제 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오.", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            Close();
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage(true, webApiCardPayEasyPay.GetResultMessage(), "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 결제 OAuth2 토큰 요청
        /// </summary>
        private bool RequestOAuth2Token()
        {
            ControllerWebApiCardPayOnenet webApiCardPayOnenet = new ControllerWebApiCardPayOnenet();
            if (webApiCardPayOnenet != null)
            {
                string loginKey = AppCore.Instance.GetLoginUserLoginKey();
                // Success means a non-empty token string. The field keeps whatever value is
                // returned, so an empty result also makes a later RequestCardPay call return
                // early.
                _accessToken = webApiCardPayOnenet.RequestOAuth2Request(loginKey, _shopCardChargeAgencyCd);
                if (0 < _accessToken.Length)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
