/*
 * Shows one driver's details and the shop's current balance, then sends cash from the shop to that
 * driver through a stored procedure. The constructor loads the driver, and InitControl fills the
 * read-only fields and resets the form so that sending starts disabled. Checking the confirmation
 * box is what enables the send button. A send is checked locally against the balance shown on
 * screen before the procedure is called. On success the main form's call state is refreshed and
 * the dialog closes; on failure the balance is reloaded and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public partial class FormPopupDriverSendCash : FormPopupBase
    {
        #region 멤버 변수, 생성자

        private long _orderId;
        private ObjDriver _objDriver = new ObjDriver();

        public FormPopupDriverSendCash(Form parent, long orderId, int driverId)
        {
            InitializeComponent();

            SetFont();

            KnUtil.SetDlgLocationParentCenter(parent, this);
            // Owner is set only when a main form exists; otherwise the popup has no owner.
            if (AppCore.Instance.AppMainform != null) this.Owner = AppCore.Instance.AppMainform;

            _orderId = orderId;
            // This must run before InitControl, which reads driver_id and the other driver fields.
            _objDriver.LoadFromDB(driverId);

            this.InitControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);

            KnFontManager.SetControlFont(textedit_driver_company_name);
            KnFontManager.SetControlFont(textedit_driver_state);
            KnFontManager.SetControlFont(textedit_driver_num);
            KnFontManager.SetControlFont(textedit_driver_name);
            KnFontManager.SetControlFont(textedit_driver_contact_num);
            KnFontManager.SetControlFont(textedit_shop_cash_point);
            KnFontManager.SetControlFont(textedit_send_cash_point);
        }

        private void InitControl()
        {
            // A driver_id of zero or less counts as "no driver loaded", and the driver fields are
            // blanked.
            if (0 < _objDriver.driver_id)
            {
                textedit_driver_company_name.Text = _objDriver.company_name;
                textedit_driver_state.Text = ObjDriver.GetStateString(_objDriver.state_cd);
                textedit_driver_num.Text = _objDriver.driver_num;
                textedit_driver_name.Text = _objDriver.driver_name;
                textedit_driver_contact_num.Text = KnUtil.FormatTelNumber(_objDriver.driver_contact_num);
            }
            else
            {
                textedit_driver_company_name.Text = "";
                textedit_driver_state.Text = "";
                textedit_driver_num.Text = "";
                textedit_driver_name.Text = "";
                textedit_driver_contact_num.Text = "";
            }

            LoadShopCashAmount();

            // Each open starts at 0 with the box unchecked and send disabled, so sending always
            // needs an explicit confirmation.
            textedit_send_cash_point.Text = "0";
            ChkFinalConfirmation.Checked = false;
            BtnSendCash.Enabled = false;
        }
        #endregion

        #region 이벤트 핸들러
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // The Close button also returns OK, the same result as a successful send.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void ButtonSendCash_Click(object sender, EventArgs e)
        {
            // The balance is parsed from the text last displayed, not read fresh, so the check
            // below uses that on-screen value.
            int shopCashPoint = KnUtil.FormatInt32FromMoneyFormat(textedit_shop_cash_point.Text);
            int sendCashPoint = KnUtil.FormatInt32FromMoneyFormat(textedit_send_cash_point.Text);

            // Zero and negative amounts are rejected before any database call.
            if (0 >= sendCashPoint)
            {
                KnDevexpressFunc.ShowMessage("송금액이 올바르지 않습니다. (양수만 입력 가능)", MessageBoxIcon.Warning);
                return;
            }

            // With a balance of 10,000, sending 15,000 is refused, while exactly 10,000 is
            // allowed.
            if (shopCashPoint < sendCashPoint)
            {
                KnDevexpressFunc.ShowMessage("송금액이 현재 가맹점의 잔액 보다 큽니다.", MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ObjProcedureResult objProcedureResult = new ObjProcedureResult(0, 0, "");
                DataTable resultDataTable = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    { "@_order_id", this._orderId },
                    { "@_driver_id", this._objDriver.driver_id },
                    { "@_send_cash", sendCashPoint },
                }, ModelDBServer.PROCEDURE.csp_SendCashToDriver2, true);
                objProcedureResult.SetResult(resultDataTable);

                // The procedure's message is shown for both outcomes; a positive ResultCode means
                // success.
                KnDevexpressFunc.ShowMessage(objProcedureResult.ResultMessage
                                           , 0 < objProcedureResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);

                if (0 < objProcedureResult.ResultCode)
                {
                    if (AppCore.Instance.AppMainform != null) AppCore.Instance.AppMainform.LoadControlCallState(false);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    // After a failure the balance is reloaded, so the next attempt is validated
                    // against a current value.
                    this.LoadShopCashAmount();
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through AppCore, and the dialog stays open.
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        private void LoadShopCashAmount()
        {
            if (AppCore.Instance.AppMainform != null)
            {
                // The call state is refreshed before point_amount is read; swapping these two
                // steps would display a stale balance.
                AppCore.Instance.AppMainform.LoadControlCallState(false);
                textedit_shop_cash_point.Text = KnUtil.FormatMoney(AppCore.Instance.AppMainform.ShopConfigAndCallState.point_amount);
            }
        }

        private void CheckFinalConfirmation_CheckedChanged(object sender, EventArgs e)
        {
            // The send button follows the confirmation box in both directions.
            BtnSendCash.Enabled = ChkFinalConfirmation.Checked;
        }

        #endregion
    }
}
