/*
 * Lets the logged-in shop request a payout of its balance to its registered bank account. The
 * constructor loads the shop record and fills the read-only account and balance fields. The
 * request button stays disabled until the confirmation box is ticked, which also freezes the
 * amount and memo. On request, the handler checks the account fields and the amount against the
 * balance, then verifies the holder name. It saves, and closes with OK only when the save returns
 * a positive result code.
 */
using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormPopup {
    public partial class FormPopupCashRequest : FormPopupBase {
        /// <summary>
        /// Filled by SetControl. Its banktransfer_agency_cd is read again during the request, so it
        /// must be loaded before any request is sent.
        /// </summary>
        private ObjShop _objShop = new ObjShop();

        public FormPopupCashRequest() {
            InitializeComponent();

            SetFont();

            // Owner is set only when the main form exists, so the popup can still open without
            // one.
            if (AppCore.Instance.AppMainform != null) {
                this.Owner = AppCore.Instance.AppMainform;
            }

            SetControl();
        }

        private void SetFont() {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(textedit_bank_name);
            KnFontManager.SetControlFont(textedit_account_num);
            KnFontManager.SetControlFont(textedit_account_person_name);
            KnFontManager.SetControlFont(textedit_request_cash_point);
            KnFontManager.SetControlFont(textedit_shop_cash_point);
            KnFontManager.SetControlFont(memoedit_reg_memo);
        }

        private void SetControl() {
            // The account values shown here are the ones later trimmed and sent; the user cannot
            // edit them.
            _objShop.LoadFromDB(AppCore.Instance.GetLoginUserShopID());

            textedit_bank_name.Text = _objShop.account_bank_name;
            textedit_account_num.Text = _objShop.account_num;
            textedit_account_person_name.Text = _objShop.account_person_name;
            textedit_shop_cash_point.EditValue = _objShop.shop_cash_amount;
        }

        private void ButtonClose_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void ButtonRequest_Click(object sender, EventArgs e) {

            if (textedit_bank_name.Text.Trim().Length == 0) {
                KnDevexpressFunc.ShowMessage("은행명이 확인 되지 않습니다.\n소속 대리점에 문의 바랍니다.", "적립금 지급 요청", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (textedit_account_num.Text.Trim().Length == 0) {
                KnDevexpressFunc.ShowMessage("계좌번호가 확인 되지 않습니다.\n소속 대리점에 문의 바랍니다.", "적립금 지급 요청", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (textedit_account_person_name.Text.Trim().Length == 0) {
                KnDevexpressFunc.ShowMessage("예금주명이 확인 되지 않습니다.\n소속 대리점에 문의 바랍니다.", "적립금 지급 요청", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Both amounts are read back from the masked display text, not from EditValue.
            int _shop_cashpoint = KnUtil.FormatInt32FromMoneyFormat(textedit_shop_cash_point.Text);
            int _req_amount = KnUtil.FormatInt32FromMoneyFormat(textedit_request_cash_point.Text);

            if (0 >= _req_amount) {
                KnDevexpressFunc.ShowMessage("요청금액이 올바르지 않습니다.\n금액은 양수로만 입력 하세요.", "적립금 지급 요청", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Requesting the whole balance passes: a balance of 50,000 and a request of 50,000
            // give 0. A request of 60,000 gives -10,000 and is rejected.
            if (0 > (_shop_cashpoint - _req_amount)) {
                KnDevexpressFunc.ShowMessage("요청금액이 현재잔액 보다 큽니다.", "적립금 지급 요청", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ObjCashPointRequest _req = new ObjCashPointRequest();
            _req.req_id = 0;
            _req.account_bank_name = textedit_bank_name.Text.Trim();
            _req.account_num = textedit_account_num.Text.Trim();
            _req.account_person_name = textedit_account_person_name.Text.Trim();
            _req.req_cash_poinit_amount = _req_amount;
            _req.reg_memo = memoedit_reg_memo.Text.Trim();

            string cd2 = "";
            string readmsg = "";
            // When the name check fails, the popup shows the returned code and message, and
            // nothing is saved.
            if (!ObjCashPointRequest.CheckBankAccountName(_objShop.banktransfer_agency_cd, _req.account_person_name, _req.account_bank_name, _req.account_num, out cd2, out readmsg)) {

                string _msg2 = string.Format("예금주명 확인 : {0}\r\n수신 메세지: {1}", cd2, readmsg);

                FormPopupCashRequestMessage.Show(this, _msg2, cd2);
                return;
            }

            var res = _req.SaveToDB();
            // A result code of zero or below shows an error and leaves the form open for another
            // try.
            KnDevexpressFunc.ShowMessage(res.ResultMessage, (0 < res.ResultCode) ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            if (0 < res.ResultCode) {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void CheckLastSafety_CheckedChanged(object sender, EventArgs e) {
            // Ticking the box locks the amount and memo and enables the button, so the confirmed
            // values are the ones sent. Unticking unlocks them and disables the button again.
            BtnRequest.Enabled = ChkLastSafety.Checked;
            textedit_request_cash_point.ReadOnly = ChkLastSafety.Checked;
            memoedit_reg_memo.ReadOnly = ChkLastSafety.Checked;
        }
    }
}
