/*
 * Shows a dialog where a shop user enters a card payment to charge the shop's reserve balance:
 * amount, installment plan, card issuer, card number, expiry and card type. The constructor builds
 * the controls and fills the combo boxes. The request button then runs RequestCardPay, which uses
 * SetDlgControlData to copy the controls into a request object and stops at the first validation
 * message. It then saves the request to the database, and only when the save returns a positive id
 * does it ask the web API controller to carry out the payment. The agency code given to the
 * constructor filters the issuer list and is also written into the request.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public class FormDlgChargeCashPointCardPayKiccpay : FormDlgBase
    {
        /// <summary>
        /// Agency code fixed for the dialog's lifetime; InitDlgControl reads it to filter issuers
        /// and SetDlgControlData copies it into req_agency_cd.
        /// </summary>
        private readonly int _shopCardChargeAgencyCd;
        private readonly object _lockReq = new object();
        /// <summary>
        /// Set while a request is running so a repeated click returns at once; it is set and
        /// cleared inside the lock on _lockReq.
        /// </summary>
        private bool _isReq = false;

        private IContainer components;
        private ExLabel label5;
        private ExLabel label6;
        /// <summary>
        /// Password and auth-value boxes are created hidden, but SetDlgControlData still copies
        /// their trimmed text into the request, and that text starts empty.
        /// </summary>
        private System.Windows.Forms.TextBox ctr_tbx_req_password;
        private System.Windows.Forms.TextBox ctr_tbx_req_auth_value;
        private ExLabel label9;
        private ExLabel label10;
        private ExLabel label11;
        private ExButton BtnClose;
        private ExButton BtnRequest;
        private ExLabel labelControl6;
        private ExLabel labelControl5;
        private ExLabel labelControl4;
        private ExLabel labelControl3;
        private ExLabel labelControl2;
        private ExLabel labelControl1;
        private ExLabel labelControl13;
        /// <summary>
        /// Despite the name, this is a read-only TextEdit that shows the shop name.
        /// </summary>
        private TextEdit ctr_lbl_req_user_nm;
        private TextEdit ctr_tbx_req_product_amt;
        private ComboBoxEdit ctr_cbx_install_period;
        private ComboBoxEdit ctr_cbx_req_card_cd;
        private TextEdit ctr_tbx_req_card_no;
        private ComboBoxEdit ctr_cbx_req_expire_yy;
        private ComboBoxEdit ctr_cbx_req_expire_mm;
        private ComboBoxEdit ctr_cbx_req_user_type;
        private ExLabel exLabel1;

        /// <summary>
        /// InitializeComponent must run first because SetFont and InitDlgControl use the controls
        /// it creates; the agency code is stored before InitDlgControl because the issuer list
        /// depends on it.
        /// </summary>
        public FormDlgChargeCashPointCardPayKiccpay(int shopCardChargeAgencyCd)
        {
            InitializeComponent();

            SetFont();

            this._shopCardChargeAgencyCd = shopCardChargeAgencyCd;

            InitDlgControl();
        }

        /// <summary>
        /// Applies the shared font manager to the form and to each DevExpress editor the user reads
        /// or types into.
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont((XtraForm)this);
            KnFontManager.SetControlFont(ctr_lbl_req_user_nm);
            KnFontManager.SetControlFont(ctr_tbx_req_product_amt);
            KnFontManager.SetControlFont(ctr_cbx_install_period);
            KnFontManager.SetControlFont(ctr_cbx_req_card_cd);
            KnFontManager.SetControlFont(ctr_tbx_req_card_no);
            KnFontManager.SetControlFont(ctr_cbx_req_expire_yy);
            KnFontManager.SetControlFont(ctr_cbx_req_expire_mm);
            KnFontManager.SetControlFont(ctr_cbx_req_user_type);
        }

        /// <summary>
        /// Fills each combo with key/text pairs; SetDlgControlData reads the key, not the text.
        /// Every list except installments starts with a "-1" placeholder, which validation rejects
        /// for the issuer and the expiry.
        /// </summary>
        private void InitDlgControl()
        {
            // The buyer name is the logged-in shop's name; it is only displayed and is never
            // copied into the request.
            this.ctr_lbl_req_user_nm.Text = AppCore.Instance.GetLoginUserObj().shop_name;

            this.ctr_cbx_req_card_cd.ComboBoxAddItem("-1", "--카드사--");

            this.ctr_cbx_req_card_cd.ComboBoxAddItem("002", "광주은행");
            // Two issuer entries, here and below, are left out when the agency code is 6001, so
            // they cannot be chosen with that agency.
            if (6001 != this._shopCardChargeAgencyCd)
            {
                this.ctr_cbx_req_card_cd.ComboBoxAddItem("006", "하나카드");
            }
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("008", "외환카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("010", "전북은행");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("011", "제주은행");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("016", "국민카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("017", "수협");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("018", "NH농협");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("021", "우리카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("022", "씨티카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("026", "비씨카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("027", "현대카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("028", "JCB");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("029", "신한카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("031", "삼성카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("046", "아멕스");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("047", "롯데카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("048", "다이너스");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("049", "마스터");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("050", "비자");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("058", "산업은행");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("081", "은련카드");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("126", "저축은행");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("226", "우체국");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("326", "새마을금고");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("426", "중국은행");
            if (6001 != this._shopCardChargeAgencyCd)
            {
                this.ctr_cbx_req_card_cd.ComboBoxAddItem("526", "하나BC카드");
            }
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("626", "신협");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("726", "현대증권");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("826", "교보증권");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("926", "유진투자증권");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("A16", "카카오뱅크");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("A26", "IBK기업");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("B26", "SK증권");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("C26", "K뱅크");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("D26", "NH투자증권");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("E26", "대구은행");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("F26", "부산은행");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("G26", "SC제일은행");
            this.ctr_cbx_req_card_cd.ComboBoxAddItem("H26", "경남은행");

            // Installment keys are two-digit month counts; "00" is a lump-sum payment and is
            // preselected so this field always has a value.
            this.ctr_cbx_install_period.ComboBoxAddItem("00", "일시불");
            this.ctr_cbx_install_period.ComboBoxAddItem("01", "1 개월");
            this.ctr_cbx_install_period.ComboBoxAddItem("02", "2 개월");
            this.ctr_cbx_install_period.ComboBoxAddItem("03", "3 개월");
            this.ctr_cbx_install_period.ComboBoxAddItem("04", "4 개월");
            this.ctr_cbx_install_period.ComboBoxAddItem("05", "5 개월");
            this.ctr_cbx_install_period.ComboBoxSetSelectByKey("00", true);

            // Year keys are two digits, so year plus month gives a four-character YYMM string; for
            // example "27" and "03" give "2703".
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("-1", "선택");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("20", "2020 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("21", "2021 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("22", "2022 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("23", "2023 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("24", "2024 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("25", "2025 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("26", "2026 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("27", "2027 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("28", "2028 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("29", "2029 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("30", "2030 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("31", "2031 년");
            this.ctr_cbx_req_expire_yy.ComboBoxAddItem("32", "2032 년");
            this.ctr_cbx_req_expire_yy.ComboBoxSetSelectByKey("-1", true);

            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("-1", "선택");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("01", "01 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("02", "02 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("03", "03 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("04", "04 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("05", "05 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("06", "06 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("07", "07 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("08", "08 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("09", "09 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("10", "10 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("11", "11 월");
            this.ctr_cbx_req_expire_mm.ComboBoxAddItem("12", "12 월");
            this.ctr_cbx_req_expire_mm.ComboBoxSetSelectByKey("-1", true);

            // Card type keys are "0" for personal and "1" for corporate; this choice is not
            // validated later.
            this.ctr_cbx_req_user_type.ComboBoxAddItem("-1", "선택");
            this.ctr_cbx_req_user_type.ComboBoxAddItem("0", "개인");
            this.ctr_cbx_req_user_type.ComboBoxAddItem("1", "법인");
            this.ctr_cbx_req_user_type.ComboBoxSetSelectByKey("-1", true);
        }

        #region Dialog Events
        /// <summary>
        /// A click that arrives while _isReq is still true is dropped. Otherwise the whole request
        /// runs under a wait cursor, and the flag is cleared afterwards so the button works again.
        /// </summary>
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
            if (this._isReq)
            {
                return;
            }

            lock (this._lockReq)
            {
                this._isReq = true;

                // The using block disposes the wait cursor when RequestCardPay returns, including
                // through its early returns.
                using (new KnFormWaitCursors(this))
                {
                    this.RequestCardPay();
                }

                this._isReq = false;
            }
        }

        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Dialog Events

        #region Dialog Methods
        /// <summary>
        /// Builds and validates the request, saves it, then triggers the server-side payment. Each
        /// failure shows a message and leaves the dialog open for correction and retry; only a
        /// successful API call closes the dialog.
        /// </summary>
        private void RequestCardPay()
        {
            var obj = new ObjPgCardPayRequestKiccpay();
            if (null == obj)
            {
                return;
            }

            // A non-empty string means validation failed; null or empty lets the request go ahead.
            var errorMsg = this.SetDlgControlData(this._shopCardChargeAgencyCd, obj);
            if (null != errorMsg && 0 < errorMsg.Length)
            {
                KnDevexpressFunc.ShowMessage(true, errorMsg, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            long chargeId = 0;
            // SaveToDB signals success with ResultCode 1 and returns the new charge id in
            // ResultValue. Any other code stops the request, showing the procedure's own message
            // if it has one and a generic retry prompt if not.
            var procedureResult = obj.SaveToDB();
            if (1 == procedureResult.ResultCode)
            {
                chargeId = procedureResult.ResultValue;
            }
            else
            {
                if (null != procedureResult.ResultMessage && 0 < procedureResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.ShowMessage(true, procedureResult.ResultMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    KnDevexpressFunc.ShowMessage(true, "카드 결제요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            //
            // 2018-09-10
            // 문제점 -   KICCPAY 의 경우, 웹 브라우저 연동이 아직  준비되지 않아서 단말기에 연결된 신용카드 리더기 결제를 받지 못하고 
            //            웹 쪽에서 DB 정보를 읽어서 서버에서 요청건을  바로 결제 처리를 한다.
            //            이 과정이 VAN사의 REST API 로 처리되기 때문에 단말기에서 일정시간 이후 요청건의 결과를 다시 요청 해 주어야 함
            // 개선점 -   따라서 결제를 요청 한 이후 DB 의 요청 정보를 읽어서 웹(원격프로시저콜) 서버에 결제요청을 날려준다.
            //
            if (0 < chargeId)
            {
                // Reached only with a positive charge id; if ResultCode is 1 but ResultValue is 0
                // or less, nothing further happens and no message is shown.
                var apiResult = new ControllerWebApiCardPayKiccpay();
                if (null != apiResult)
                {
                    var loginKey = AppCore.Instance.GetLoginUserLoginKey();
                    // The call passes the login key, the saved charge id, and the same agency and
                    // transaction codes stored with the record. On true, the user is told to check
                    // the balance in about 30 seconds and the dialog closes; on false, the
                    // controller's message is shown and the dialog stays open.
                    if (apiResult.RequestCardPay(loginKey, chargeId, obj.req_agency_cd, obj.req_tr_cd))
                    {
                        KnDevexpressFunc.ShowMessage(true, "카드결제 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오.", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.Close();
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage(true, apiResult.GetResultMessage(), "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Fills des from the controls first and then validates, so des is fully populated even
        /// when a message is returned. Checks run in the order amount, issuer, card number, expiry,
        /// and the first failure's message is returned; null means all passed.
        /// </summary>
        private string SetDlgControlData(int shopCardChargeAgencyCd, ObjPgCardPayRequestKiccpay des)
        {
            // Registering-user type, transaction code and no-interest value are constants here;
            // the four manager fields below are set to empty strings.
            des.reg_user_type_cd = 2;
            des.reg_user_id = AppCore.Instance.GetLoginUserObj().shop_id;
            des.req_agency_cd = shopCardChargeAgencyCd;
            des.req_tr_cd = "00101000";
            // The amount editor shows thousands separators (mask n0), so commas are stripped
            // first; for example "12,000" becomes "12000". Product and card amounts always get the
            // same value.
            des.req_product_amt = this.ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();
            des.req_card_amt = this.ctr_tbx_req_product_amt.Text.Replace(",", "").Trim();
            des.req_noint = "00";
            des.req_card_cd = this.ctr_cbx_req_card_cd.ComboBoxGetSelectedItemKey();
            // Dashes inserted by the card-number mask are removed before the length check.
            des.req_card_no = this.ctr_tbx_req_card_no.Text.Replace("-", "").Trim();
            // Joins the two keys; with both chosen this is YYMM, for example "2512". A leftover
            // "-1" placeholder puts a "-" in the string, as in "-112" or "25-1".
            des.req_expire_date = $"{this.ctr_cbx_req_expire_yy.ComboBoxGetSelectedItemKey()}{this.ctr_cbx_req_expire_mm.ComboBoxGetSelectedItemKey()}";
            des.req_expire_date_yy = this.ctr_cbx_req_expire_yy.ComboBoxGetSelectedItemKey();
            des.req_expire_date_mm = this.ctr_cbx_req_expire_mm.ComboBoxGetSelectedItemKey();
            des.req_install_period = this.ctr_cbx_install_period.ComboBoxGetSelectedItemKey();
            des.req_password = this.ctr_tbx_req_password.Text.Trim();
            des.req_auth_value = this.ctr_tbx_req_auth_value.Text.Trim();
            des.req_user_type = this.ctr_cbx_req_user_type.ComboBoxGetSelectedItemKey();
            des.req_mgr_txtype = "";
            des.req_org_cno = "";
            des.req_mgr_amt = "";
            des.req_mgr_msg = "";

            // Amounts below 1000 are rejected; for example "999" fails and "1000" passes.
            var amt = KnUtil.ParseInt32(des.req_card_amt);
            if (1000 > amt)
            {
                return "올바른 결제 금액을 입력 해 주십시오";
            }
            if (des.req_card_cd.Equals("-1"))
            {
                return "카드사를 선택 해 주십시오";
            }
            // At least 15 characters are needed after removing dashes; for example "1234-5678"
            // becomes "12345678", which has 8 and fails.
            if (15 > des.req_card_no.Length)
            {
                return "올바른 카드번호를 입력 해 주십시오";
            }
            // Both tests are needed: with both placeholders the string is "-1-1", which has length
            // 4 but still contains "-".
            if (4 != des.req_expire_date.Length || des.req_expire_date.Contains("-"))
            {
                return "카드의 유효일자를 선택 해 주십시오";
            }
            return null;
        }
        #endregion Dialog Methods
        
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then calls the base
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_req_password = new System.Windows.Forms.TextBox();
            this.ctr_tbx_req_auth_value = new System.Windows.Forms.TextBox();
            this.label9 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label10 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.label11 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.BtnClose = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnRequest = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_lbl_req_user_nm = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_req_product_amt = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_install_period = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_req_card_cd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_tbx_req_card_no = new DevExpress.XtraEditors.TextEdit();
            this.ctr_cbx_req_expire_yy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_req_expire_mm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_req_user_type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(15, 286);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 22);
            this.label5.TabIndex = 96;
            this.label5.Text = "비밀번호";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Visible = false;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(15, 316);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 22);
            this.label6.TabIndex = 97;
            this.label6.Text = "인증번호";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Visible = false;
            // 
            // ctr_tbx_req_password
            // 
            this.ctr_tbx_req_password.Location = new System.Drawing.Point(115, 286);
            this.ctr_tbx_req_password.MaxLength = 2;
            this.ctr_tbx_req_password.Name = "ctr_tbx_req_password";
            this.ctr_tbx_req_password.Size = new System.Drawing.Size(100, 22);
            this.ctr_tbx_req_password.TabIndex = 7;
            this.ctr_tbx_req_password.Visible = false;
            // 
            // ctr_tbx_req_auth_value
            // 
            this.ctr_tbx_req_auth_value.Location = new System.Drawing.Point(115, 316);
            this.ctr_tbx_req_auth_value.Name = "ctr_tbx_req_auth_value";
            this.ctr_tbx_req_auth_value.Size = new System.Drawing.Size(203, 22);
            this.ctr_tbx_req_auth_value.TabIndex = 8;
            this.ctr_tbx_req_auth_value.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(220, 291);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 108;
            this.label9.Text = "※ 앞 2 자리";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(115, 345);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(158, 13);
            this.label10.TabIndex = 109;
            this.label10.Text = "※ 개인은 생년월일 6 자리";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(132, 327);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(157, 13);
            this.label11.TabIndex = 112;
            this.label11.Text = "법인은 사업자번호 10자리";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Visible = false;
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnClose.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnClose.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnClose.ForeColor = System.Drawing.Color.White;
            this.BtnClose.Location = new System.Drawing.Point(43, 248);
            this.BtnClose.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.BtnClose.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnClose.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(150, 24);
            this.BtnClose.TabIndex = 302;
            this.BtnClose.Text = "닫기";
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new System.EventHandler(this.CtrBtnClose_Click);
            // 
            // BtnRequest
            // 
            this.BtnRequest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.BtnRequest.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnRequest.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnRequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnRequest.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnRequest.ForeColor = System.Drawing.Color.White;
            this.BtnRequest.Location = new System.Drawing.Point(199, 248);
            this.BtnRequest.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.BtnRequest.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnRequest.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.BtnRequest.Name = "BtnRequest";
            this.BtnRequest.Size = new System.Drawing.Size(150, 24);
            this.BtnRequest.TabIndex = 303;
            this.BtnRequest.Text = "카드 결제 요청";
            this.BtnRequest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnRequest.UseVisualStyleBackColor = false;
            this.BtnRequest.Click += new System.EventHandler(this.CtrBtnRequest_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Location = new System.Drawing.Point(12, 217);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 17);
            this.labelControl6.TabIndex = 304;
            this.labelControl6.Text = "카드구분";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl5
            // 
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.Location = new System.Drawing.Point(12, 187);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 17);
            this.labelControl5.TabIndex = 305;
            this.labelControl5.Text = "유효기간";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Location = new System.Drawing.Point(12, 157);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 17);
            this.labelControl4.TabIndex = 306;
            this.labelControl4.Text = "카드번호";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Location = new System.Drawing.Point(12, 128);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 17);
            this.labelControl3.TabIndex = 307;
            this.labelControl3.Text = "카드사";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Location = new System.Drawing.Point(12, 98);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(37, 17);
            this.labelControl2.TabIndex = 308;
            this.labelControl2.Text = "할부";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(12, 68);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 309;
            this.labelControl1.Text = "결제금액";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Location = new System.Drawing.Point(12, 39);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 17);
            this.labelControl13.TabIndex = 310;
            this.labelControl13.Text = "구매자명";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctr_lbl_req_user_nm
            // 
            this.ctr_lbl_req_user_nm.Location = new System.Drawing.Point(116, 38);
            this.ctr_lbl_req_user_nm.Name = "ctr_lbl_req_user_nm";
            this.ctr_lbl_req_user_nm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_lbl_req_user_nm.Properties.Appearance.Options.UseFont = true;
            this.ctr_lbl_req_user_nm.Properties.AutoHeight = false;
            this.ctr_lbl_req_user_nm.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_lbl_req_user_nm.Properties.ReadOnly = true;
            this.ctr_lbl_req_user_nm.Size = new System.Drawing.Size(259, 23);
            this.ctr_lbl_req_user_nm.TabIndex = 311;
            // 
            // ctr_tbx_req_product_amt
            // 
            this.ctr_tbx_req_product_amt.Location = new System.Drawing.Point(116, 67);
            this.ctr_tbx_req_product_amt.Name = "ctr_tbx_req_product_amt";
            this.ctr_tbx_req_product_amt.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_req_product_amt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_req_product_amt.Properties.AutoHeight = false;
            this.ctr_tbx_req_product_amt.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_req_product_amt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_req_product_amt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_req_product_amt.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_req_product_amt.TabIndex = 312;
            // 
            // ctr_cbx_install_period
            // 
            this.ctr_cbx_install_period.Location = new System.Drawing.Point(116, 96);
            this.ctr_cbx_install_period.Name = "ctr_cbx_install_period";
            this.ctr_cbx_install_period.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_install_period.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_install_period.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_install_period.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_install_period.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_install_period.Size = new System.Drawing.Size(259, 22);
            this.ctr_cbx_install_period.TabIndex = 313;
            // 
            // ctr_cbx_req_card_cd
            // 
            this.ctr_cbx_req_card_cd.Location = new System.Drawing.Point(116, 126);
            this.ctr_cbx_req_card_cd.Name = "ctr_cbx_req_card_cd";
            this.ctr_cbx_req_card_cd.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_card_cd.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_card_cd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_card_cd.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_card_cd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_card_cd.Size = new System.Drawing.Size(259, 22);
            this.ctr_cbx_req_card_cd.TabIndex = 314;
            // 
            // ctr_tbx_req_card_no
            // 
            this.ctr_tbx_req_card_no.Location = new System.Drawing.Point(116, 156);
            this.ctr_tbx_req_card_no.Name = "ctr_tbx_req_card_no";
            this.ctr_tbx_req_card_no.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_req_card_no.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_req_card_no.Properties.AutoHeight = false;
            this.ctr_tbx_req_card_no.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_req_card_no.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_req_card_no.TabIndex = 315;
            // 
            // ctr_cbx_req_expire_yy
            // 
            this.ctr_cbx_req_expire_yy.Location = new System.Drawing.Point(255, 185);
            this.ctr_cbx_req_expire_yy.Name = "ctr_cbx_req_expire_yy";
            this.ctr_cbx_req_expire_yy.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_expire_yy.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_yy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_expire_yy.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_expire_yy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_expire_yy.Size = new System.Drawing.Size(120, 22);
            this.ctr_cbx_req_expire_yy.TabIndex = 317;
            // 
            // ctr_cbx_req_expire_mm
            // 
            this.ctr_cbx_req_expire_mm.Location = new System.Drawing.Point(116, 185);
            this.ctr_cbx_req_expire_mm.Name = "ctr_cbx_req_expire_mm";
            this.ctr_cbx_req_expire_mm.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_expire_mm.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_expire_mm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_expire_mm.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_expire_mm.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_expire_mm.Size = new System.Drawing.Size(133, 22);
            this.ctr_cbx_req_expire_mm.TabIndex = 316;
            // 
            // ctr_cbx_req_user_type
            // 
            this.ctr_cbx_req_user_type.Location = new System.Drawing.Point(116, 215);
            this.ctr_cbx_req_user_type.Name = "ctr_cbx_req_user_type";
            this.ctr_cbx_req_user_type.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_req_user_type.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_req_user_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_req_user_type.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_req_user_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_req_user_type.Size = new System.Drawing.Size(259, 22);
            this.ctr_cbx_req_user_type.TabIndex = 318;
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.Location = new System.Drawing.Point(17, 9);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(95, 19);
            this.exLabel1.TabIndex = 319;
            this.exLabel1.Text = "구매자 정보";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormDlgChargeCashPointCardPayKiccpay
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(387, 283);
            this.ControlBox = true;
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ctr_cbx_req_user_type);
            this.Controls.Add(this.ctr_cbx_req_expire_yy);
            this.Controls.Add(this.ctr_cbx_req_expire_mm);
            this.Controls.Add(this.ctr_tbx_req_card_no);
            this.Controls.Add(this.ctr_cbx_req_card_cd);
            this.Controls.Add(this.ctr_cbx_install_period);
            this.Controls.Add(this.ctr_tbx_req_product_amt);
            this.Controls.Add(this.ctr_lbl_req_user_nm);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.BtnRequest);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.ctr_tbx_req_auth_value);
            this.Controls.Add(this.ctr_tbx_req_password);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Name = "FormDlgChargeCashPointCardPayKiccpay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "가맹점적립금 충전 - 카드결제 ( KICC PAY )";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_lbl_req_user_nm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_product_amt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_install_period.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_card_cd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_req_card_no.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_yy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_expire_mm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_req_user_type.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
