/*
 * Runs a dialog that registers a payment card for a billing request. It does this by saving the
 * card details to the database and then sending a web API request that refers to the saved row.
 * The agency code given to the constructor drives two things: the card-company list loaded on Load
 * and the later API call. Pressing the request button validates the inputs, calls SaveToDB, and
 * only then calls RequestBillSave with the returned registration sequence. On success the dialog
 * closes with DialogResult.OK; every other outcome leaves it open after a warning or error
 * message.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

#endregion

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgChargeCashPointCardPayPayStoryShopBill : FormDlgBase
    {

        /// <summary>
        /// Agency code passed to the card-list stored procedure and to RequestBillSave; it is set
        /// in the constructor before Load can populate the controls.
        /// </summary>
        private int _shopCardChargeAgencyCd = 0;   // 가맹점 적립금 충전 대행사

        /// <summary>
        /// calss 기본 생성자
        /// </summary>
        public FormDlgChargeCashPointCardPayPayStoryShopBill(int shopCardChargeAgencyCd)
        {
            // InitializeComponent must run first so that the controls SetFont touches already
            // exist.
            InitializeComponent();

            this.SetFont();

            this._shopCardChargeAgencyCd = shopCardChargeAgencyCd;

        }

        /// <summary>
        /// 폰트 설정 함수
        /// </summary>
        private void SetFont()
        {
            // 폼
            KnFontManager.SetControlFont(this);

            // Applies the managed font to each input, label and button individually rather than
            // relying only on the form-level call.
            KnFontManager.SetControlFont(this.ctr_cbx_cp_cd);
            KnFontManager.SetControlFont(this.ctr_lbl_cp_cd); 
            KnFontManager.SetControlFont(ctr_cbx_card_type_cd);
            KnFontManager.SetControlFont(this.ctr_lbl_card_type_cd);
            KnFontManager.SetControlFont(ctr_tbx_card_no);
            KnFontManager.SetControlFont(this.ctr_lbl_card_no);
            KnFontManager.SetControlFont(this.ctr_cbx_expire_mm);
            KnFontManager.SetControlFont(this.ctr_cbx_expire_yy);
            KnFontManager.SetControlFont(this.ctr_lbl_expire_yymm);

            KnFontManager.SetControlFont(this.ctr_lbl_ord_auth_no_info);
            KnFontManager.SetControlFont(this.ctr_tbx_card_pw);
            KnFontManager.SetControlFont(this.ctr_lbl_card_pw);
            KnFontManager.SetControlFont(this.ctr_tbx_ord_tel);
            KnFontManager.SetControlFont(this.ctr_lbl_ord_tel);
            KnFontManager.SetControlFont(this.ctr_tbx_ord_nm);
            KnFontManager.SetControlFont(this.ctr_lbl_ord_nm);

            KnFontManager.SetControlFont(this.ctr_btn_request);
            KnFontManager.SetControlFont(this.ctr_btn_close);

        }

        /// <summary>
        /// 컨트롤 초기화 설정 함수
        /// </summary>
        private void InitDlgControl()
        {
            // 카드사 목록 조회
            this.LoadCardList();

            // 유효기간
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_expire_mm, "-1", "선택");
            // Month keys are zero-padded to two digits, so the keys run "01" through "12" behind
            // the "선택" placeholder keyed "-1".
            for (int i = 1; i <= 12; i++)
            {
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_expire_mm, i.ToString("D2"), i.ToString("D2") + " 월");
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_expire_mm, "-1", true);

            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_expire_yy, "-1", "선택");
            int nowYear = DateTime.Now.Year;
            // Offers ten years starting at the current year; each key is the year modulo 100, so
            // the last two digits become the key.
            for (int i = nowYear; i < (nowYear + 10); i++)
            {
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_expire_yy, (i % 100).ToString(), i.ToString() + " 년");
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_expire_yy, "-1", true);

            // 카드 구분(일반/법인) 목록 조회
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_card_type_cd, "-1", "선택");
            // Keys "0" and "1" are always present; validation only rejects the "-1" placeholder.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_card_type_cd, "0", "일반");
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_card_type_cd, "1", "법인");
            if (AppCore.Instance.GetAppType() == AppCore.APP_TYPE.NORMEVAN)
            {
                // Key "2" is offered only in the NORMEVAN app type.
                KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_card_type_cd, "2", "제휴"); // NORMEVAN 전용
            }
            // Every combo starts on its "-1" placeholder, which SetDlgControlData treats as "not
            // chosen".
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_card_type_cd, "-1", true);
        }

        /// <summary>
        /// 대행사 카드목록 조회 함수
        /// </summary>
        private void LoadCardList()
        {
            // The placeholder is added before the query so that it stays selectable and first even
            // when the query returns nothing.
            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_cp_cd, "-1", "--카드사--");

            using (ModelDBServer.GetConnection())
            {
                Dictionary<string, object> inParam = new Dictionary<string, object>
                {
                    { "@_shop_card_charge_agency_cd", _shopCardChargeAgencyCd }
                };

                // A null table leaves only the placeholder in the list.
                System.Data.DataTable dt = ModelDBServer.DbConnect(inParam, ModelDBServer.PROCEDURE.csp_Pg_RegistCardListGet, false);
                if (dt != null)
                {
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        string cardCd = KnUtil.GetDataRowString(row, "card_cd");
                        string cardNm = KnUtil.GetDataRowString(row, "card_nm");

                        // Rows with a blank code or name are skipped rather than added as empty
                        // items.
                        if (!string.IsNullOrWhiteSpace(cardCd) && !string.IsNullOrWhiteSpace(cardNm))
                        {
                            KnDevexpressFunc.ComboBoxAddItem(this.ctr_cbx_cp_cd, cardCd, cardNm);
                        }

                    }
                }
            }
            KnDevexpressFunc.ComboBoxSetSelectByKey(this.ctr_cbx_cp_cd, "-1", true);
        }

        private void FormDlgChargeCashPointCardPayPayStory_Load(object sender, EventArgs e)
        {
            // Controls are filled on Load, not in the constructor.
            this.InitDlgControl();
        }

        private readonly object _lockReq = new object();
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
            // The whole validate, save and send sequence runs inside this lock and the wait-cursor
            // scope.
            lock (_lockReq)
            {
                using (new KnFormWaitCursors(this))
                {
                    this.RequestCardRegist();
                }
            }
        }

        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies every control value into des before checking anything. It returns the first
        /// failing check's message, or null when all checks pass; the agency code parameter is not
        /// read here.
        /// </summary>
        private string SetDlgControlData(int shopCardChargeAgencyCd, ObjPgCardPayShopBillPaystoryRequest des)
        {
            des.cpCd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_cp_cd);
            des.cardTypeCd = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_card_type_cd);
            des.cardNo = KnUtil.ParseNormalString(this.ctr_tbx_card_no.Text);
            // The year key comes first, followed by the month key; for example, keys "29" and "11"
            // give "2911".
            des.expireYymm = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_expire_yy) + KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_expire_mm);
            des.ordAuthNo = KnUtil.ParseNormalString(this.ctr_tbx_ord_auth_no.Text);
            des.cardPw = this.ctr_tbx_card_pw.Text;
            des.ordTel = KnUtil.ParseNormalString(this.ctr_tbx_ord_tel.Text);
            des.ordNm = this.ctr_tbx_ord_nm.Text;

            // Marks this request as a billing registration.
            des.reqTypeCode = "bill_regist";

            // The checks run in this order: card company, card type, auth number, password, then
            // expiry. Card number, phone and name are not checked here.
            if (des.cpCd.Equals("-1"))
            {
                return "카드사를 선택 해 주십시오";
            }
            if (des.cardTypeCd.Equals("-1"))
            {
                return "카드구분을 입력 해 주십시오";
            }
            if (string.IsNullOrWhiteSpace(des.ordAuthNo))
            {
                return "인증번호를 입력 해 주십시오";
            }
            // The password must have at least four characters. A three-character entry such as
            // "123" fails because 4 > 3.
            if (string.IsNullOrWhiteSpace(des.cardPw) || 4 > des.cardPw.Length)
            {
                return "비밀번호를 입력 해 주십시오";
            }
            // The expiry is checked against the raw combo keys because the concatenated expireYymm
            // would hide which part is unset.
            if (KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_expire_yy).Equals("-1")
                || KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_expire_mm).Equals("-1"))
            {
                return "카드의 유효기간을 선택 해 주십시오";
            }

            return null;
        }

        /// <summary>
        /// 카드 등록실행 함수 
        /// </summary>
        private void RequestCardRegist()
        {
            ObjPgCardPayShopBillPaystoryRequest des = new ObjPgCardPayShopBillPaystoryRequest();
            if (des != null)
            {

                string retMsg = this.SetDlgControlData(this._shopCardChargeAgencyCd, des);
                // A non-empty message means validation failed; nothing has been saved at this
                // point.
                if (retMsg != null && 0 < retMsg.Length)
                {
                    KnDevexpressFunc.ShowMessage(true, retMsg, "카드등록", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                long regSeq = 0;

                // The request must be stored first; its sequence is what the web API call
                // identifies.
                ObjProcedureResult dbRes = des.SaveToDB();
                // A result code of 1 means the save succeeded and ResultValue holds the
                // registration sequence.
                if (1 == dbRes.ResultCode)
                { // 결과 코드 1은 DB 조작 성공
                    regSeq = dbRes.ResultValue;
                }
                else
                { // 결과 코드 1이 아니면 DB 조작 실패
                    // The database's own message is preferred, with a generic retry message as the
                    // fallback.
                    if (dbRes.ResultMessage != null && 0 < dbRes.ResultMessage.Length) KnDevexpressFunc.ShowMessage(true, dbRes.ResultMessage, "카드등록", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else KnDevexpressFunc.ShowMessage(true, "카드등록 요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드등록", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }


                // A non-positive sequence skips the API call and falls through to the generic
                // error at the end.
                if (0 < regSeq)
                { // DB 저장으로 부터 읽은 등록 번호 값이 0 보다 큰 경우

                    // 카드 등록 요청 컨트롤러 생성
                    ControllerWebApiCardPayPaystory con = new ControllerWebApiCardPayPaystory();
                    if (con != null)
                    {
                        string userKey = AppCore.Instance.GetLoginUserLoginKey();

                        // Sends the login key, the saved sequence and the agency code.
                        if (con.RequestBillSave(userKey, regSeq, this._shopCardChargeAgencyCd, true))
                        { // 성공
                            KnDevexpressFunc.ShowMessage(true, "카드등록 요청을 완료 하였습니다. 등록카드가 보이지 않을 경우, 잠시 후 다시 시도 해 주십시오.", "카드등록", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Setting OK before Close lets the caller know a card request was
                            // submitted.
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                            return;
                        }
                        else
                        { // 실패
                            // After this message, control continues to the generic error below, so
                            // a failed API call shows two messages.
                            KnDevexpressFunc.ShowMessage(true, con.GetResultMessage(), "카드등록", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }

                }

            }

            // Reached whenever the request did not complete, either because the sequence was not
            // positive or because RequestBillSave returned false.
            KnDevexpressFunc.ShowMessage(true, "카드등록을 진행 할 수 없습니다. 잠시 후 다시 시도해 주세요.", "카드등록", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }    
        
    }
}
