/*
 * Collects card details for charging the shop's cash point balance, saves them as a payment
 * request record, then asks a web API to carry out the payment. The constructor builds the
 * controls, applies fonts and fills every combo box, leaving most of them on a placeholder entry
 * keyed "-1" that validation later rejects. Pressing the request button passes through a busy flag
 * and a lock, then runs RequestCardPay under a wait cursor. RequestCardPay copies the controls
 * into an ObjPgCardPayRequestPayjoa through SetDlgControlData, which returns an error message or
 * null. Only a valid request is saved with SaveToDB, and only a positive sequence from that save
 * is sent to the web API; success closes the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    //--------------------------------------------------------------------------------
    /// <summary>
    /// 카드결제 충전화면
    /// </summary>
    //--------------------------------------------------------------------------------
    public partial class FormDlgChargeCashPointCardPayPayjoa : FormDlgBase
    {
        /// <summary>
        /// 결제요청 시 동시에
        /// 여러번 요청되지 않도록...
        /// </summary>
        private object _lockReq = new object();

        /// <summary>
        /// Agency code given to the constructor; SetDlgControlData copies it into req_agency_cd,
        /// and RequestCardPay sends it to the web API from there.
        /// </summary>
        private int _shopCardChargeAgencyCd = 0;

        /// <summary>
        /// 결제요청 진행 중 여부
        /// </summary>
        private bool _isReq = false;

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 생성자
        /// </summary>
        //--------------------------------------------------------------------------------
        public FormDlgChargeCashPointCardPayPayjoa(int shopCardChargeAgencyCd)
        {
            // Must run first, because SetFont and InitDlgControl both use the controls this call
            // creates.
            this.InitializeComponent();
            SetFont();

            _shopCardChargeAgencyCd = shopCardChargeAgencyCd;

            this.InitDlgControl();
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 폰트 설정
        /// </summary>
        //--------------------------------------------------------------------------------
        private void SetFont()
        {
            // The form is passed first, then each DevExpress editor on its own; labels and buttons
            // are not listed one by one.
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(this.ctr_tbx_req_auth_value);
            KnFontManager.SetControlFont(this.ctr_tbx_req_password);
            KnFontManager.SetControlFont(this.ctr_tbx_req_card_no);
            KnFontManager.SetControlFont(this.ctr_tbx_req_product_amt);
            KnFontManager.SetControlFont(this.ctr_cbx_req_expire_yy);
            KnFontManager.SetControlFont(this.ctr_cbx_req_user_type);
            KnFontManager.SetControlFont(this.ctr_cbx_req_expire_mm);
            KnFontManager.SetControlFont(this.ctr_cbx_req_card_cd);
            KnFontManager.SetControlFont(this.ctr_cbx_install_period);
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 대화상자 컨트롤 초기화
        /// </summary>
        //--------------------------------------------------------------------------------
        private void InitDlgControl()
        {
            // The buyer-name box shows the logged-in shop's name and is read-only, so the user
            // cannot change it.
            ctr_lbl_req_user_nm.Text = AppCore.Instance.GetLoginUserObj().shop_name;

            // Each item has a key and a display text. The key is what SetDlgControlData reads into
            // req_card_cd, and the "-1" placeholder key is rejected there with a "select a card
            // company" message.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "-1", "--카드사--");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "029", "신한");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "027", "현대");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "031", "삼성");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "008", "외환");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "026", "비씨");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "016", "국민");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "045", "롯데");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "018", "NH농협");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "006", "하나SK");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "022", "씨티");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "021", "우리");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "002", "광주");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "017", "수협");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "010", "전북");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "011", "제주");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "001", "조흥");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "058", "산업");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "050", "해외 VISA");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "028", "해외 JCB");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "048", "동양 다이너스");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "046", "동양 해외");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "049", "해외 MASTER");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_card_cd, "081", "은련");
            // Starting on the placeholder forces the user to pick a card company before a request
            // can pass validation.
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_card_cd, "-1", true);

            // Installment keys run from "00" to "05", and "00" is the default. The selected key
            // becomes req_install_period, while req_noint is always set to "00".
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "00", "일시불");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "01", "1 개월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "02", "2 개월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "03", "3 개월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "04", "4 개월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_install_period, "05", "5 개월");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_install_period, "00", true);

            // The year key is joined with the month key to build req_expire_date. For example,
            // "2025" and "03" give "202503". If either box is left on "-1", the result contains
            // "-" (for example "2025-1"), and validation rejects it.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "-1", "선택");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2020", "2020 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2021", "2021 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2022", "2022 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2023", "2023 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2024", "2024 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2025", "2025 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2026", "2026 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2027", "2027 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2028", "2028 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2029", "2029 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2030", "2030 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2031", "2031 년");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_yy, "2032", "2032 년");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_expire_yy, "-1", true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "-1", "선택");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "01", "01 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "02", "02 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "03", "03 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "04", "04 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "05", "05 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "06", "06 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "07", "07 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "08", "08 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "09", "09 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "10", "10 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "11", "11 월");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_expire_mm, "12", "12 월");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_expire_mm, "-1", true);

            // The selected key ("0" or "1") is copied unchanged into req_user_type.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_user_type, "-1", "선택");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_user_type, "0", "개인");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_req_user_type, "1", "법인");
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_req_user_type, "-1", true);
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 카드 결제 요청
        /// </summary>
        //--------------------------------------------------------------------------------
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
            // lock 단축 처리
            if(_isReq)
            {
                // A request is already running, so this click is dropped without waiting on the
                // lock.
                return;
            }

            // The flag is set inside the lock and cleared only after RequestCardPay returns, so
            // clicks that arrive while it runs take the early return above.
            lock (_lockReq)
            {
                _isReq = true;
                // The using block restores the cursor when RequestCardPay returns, including on
                // every early return inside it.
                using (new KnFormWaitCursors(this))
                {
                    this.RequestCardPay();
                }
                _isReq = false;
            }
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 화면 닫기
        /// </summary>
        //--------------------------------------------------------------------------------
        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 컨트롤에 설정된 데이타를 객체로 설정
        /// </summary>
        //--------------------------------------------------------------------------------
        private string SetDlgControlData(int shopCardChargeAgencyCd, ObjPgCardPayRequestPayjoa des)
        {
            // All fields are filled before any check runs, so des is fully populated even when an
            // error is returned. The return value is the message of the first failing check, or
            // null when every check passes.
            des.reg_user_type_cd = 2;
            des.reg_user_id = AppCore.Instance.GetLoginUserObj().shop_id;
            des.req_agency_cd = shopCardChargeAgencyCd;
            des.req_tr_cd = "00101000";
            // The amount editor uses an "n0" numeric mask as its display format, so its text can
            // include thousands separators. Removing the commas turns "15,000" into "15000", and
            // the same value is used for both the product and the card amount.
            des.req_product_amt = ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();
            des.req_card_amt = ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();
            des.req_noint = "00";
            des.req_card_cd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_card_cd);
            // Dashes are removed before the length check below, so "1234-5678-..." is counted by
            // its digits only.
            des.req_card_no = ctr_tbx_req_card_no.Text.Replace("-", "").Trim();
            des.req_expire_date = string.Format("{0}{1}", KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_yy), KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_expire_mm));
            des.req_install_period = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_install_period);
            des.req_password = ctr_tbx_req_password.Text.Trim();
            des.req_auth_value = ctr_tbx_req_auth_value.Text.Trim();
            des.req_user_type = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_req_user_type);

            // These are the cancellation fields; they are left blank because this dialog only
            // sends payment requests.
            des.req_mgr_txtype = "";  // <!-- String O 결제구분 Default 결제는 공백, 취소는 ORDR 입력 -->
            des.req_org_cno = "";     // <!-- String O 전문승인번호 승인취소시 승인번호 입력 -->
            des.req_mgr_amt = "";     // <!-- String O 승인취소시 취소요청금액 MgrTxType=ORDR 지정한 경우 입력 -->
            des.req_mgr_msg = "";     // <!-- String O 소요청 사유 MgrTxType=ORDR 지정한 경우 입력 -->

            int req_card_amt = KnUtil.ParseInt32(des.req_card_amt);
            // Amounts below 1,000 are rejected. For example, 999 fails and 1000 passes.
            if (1000 > req_card_amt)
            {
                return "올바른 결제 금액을 입력 해 주십시오";
            }
            if (des.req_card_cd.Equals("-1"))
            {
                return "카드사를 선택 해 주십시오";
            }
            // After dashes are removed, a card number must have at least 15 characters.
            if (15 > des.req_card_no.Length)
            {
                return "올바른 카드번호를 입력 해 주십시오";
            }
            // This needs at least four characters and no "-", so either expiry box left on its
            // placeholder fails here.
            if (4 > des.req_expire_date.Length || des.req_expire_date.Contains("-"))
            {
                return "카드의 유효일자를 선택 해 주십시오";
            }
            // The designer limits this box to 2 characters, so only exactly two characters pass.
            if (2 > des.req_password.Length)
            {
                return "비밀번호 앞 2자리를 입력 해 주십시오";
            }
            // The authentication value must have at least 6 characters.
            if (6 > des.req_auth_value.Length)
            {
                return "인증번호 값을 입력 해 주십시오";
            }
            return null;
        }

        //--------------------------------------------------------------------------------
        /// <summary>
        /// 카드 결제 요청
        /// ( PG 결제 대행사 의 신용카드 직불 결제 요청 처리 )
        /// </summary>
        //--------------------------------------------------------------------------------
        private void RequestCardPay()
        {
            ObjPgCardPayRequestPayjoa card_pay_info = new ObjPgCardPayRequestPayjoa();
            if (null != card_pay_info)
            {
                // Validation runs before anything is saved. On failure the user sees a warning,
                // and no record is written.
                string reqErrLog = SetDlgControlData(_shopCardChargeAgencyCd, card_pay_info);
                if ((null != reqErrLog) && 0 < reqErrLog.Length)
                {
                    KnDevexpressFunc.ShowMessage(true, reqErrLog, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                long shopCashPointInfoSeq = 0;
                // A ResultCode of 1 means the save succeeded, and ResultValue then holds the new
                // record's sequence. Any other code shows the server's message if there is one,
                // otherwise a generic retry message.
                ObjProcedureResult ora_result = card_pay_info.SaveToDB();
                if (ora_result.ResultCode == 1)
                {
                    shopCashPointInfoSeq = ora_result.ResultValue;
                }
                else
                {
                    if ((null != ora_result.ResultMessage) && 0 < ora_result.ResultMessage.Length)
                    {
                        KnDevexpressFunc.ShowMessage(true, ora_result.ResultMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage(true, "카드 결제요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // The web API is called only for a positive sequence. A successful save that
                // returns 0 ends here with no message.
                if (0 < shopCashPointInfoSeq)
                {
                    ControllerWebApiCardPayPayjoa webApi_CardPayPayjoa = new ControllerWebApiCardPayPayjoa();
                    if (null != webApi_CardPayPayjoa)
                    {
                        // Only the login key, the saved sequence, the agency code and req_tr_cd
                        // are passed; the card fields are not sent directly in this call.
                        string loginKey = AppCore.Instance.GetLoginUserLoginKey();
                        // On success the user is told to check the balance in about 30 seconds and
                        // the dialog closes. On failure the API's result message is shown and the
                        // dialog stays open, so the user can press the request button again.
                        if (webApi_CardPayPayjoa.RequestCardPay(loginKey, shopCashPointInfoSeq, card_pay_info.req_agency_cd, card_pay_info.req_tr_cd))
                        {
                            KnDevexpressFunc.ShowMessage(true,
                                            "카드결제 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오.",
                                            "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.Close();
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage(true, webApi_CardPayPayjoa.GetResultMessage(), "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
        }

    }
}
