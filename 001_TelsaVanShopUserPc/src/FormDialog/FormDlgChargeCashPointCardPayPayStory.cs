/*
 * Runs a dialog for charging the shop's stored balance with a registered billing card. On load it
 * reads the card registration from the database and switches the dialog between two states: no
 * card, where only card registration is offered, and card registered, where card deletion, card
 * payment and auto-charge settings are offered. Payment and deletion share a two-step path. First
 * a request row is saved through a stored procedure, which returns a request id. Then that id is
 * passed to a web API controller together with the login key and the agency code given to the
 * constructor. Every change that succeeds reloads the registration so the controls match the
 * database again.
 */
using System;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Controls;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgChargeCashPointCardPayPayStory : FormDlgBase
    {
        /// <summary>
        /// Used with _isReq so that a payment request cannot start again while one is already
        /// running from the request button.
        /// </summary>
        private object _lockReq = new object();
        /// <summary>
        /// Agency code from the caller. It is passed unchanged to the registration dialog and to
        /// both controller calls.
        /// </summary>
        private int _shopCardChargeAgencyCd = 0;
        private bool _isReq = false;

        /// <summary>
        /// The registration last read by LoadShopBill. A card counts as registered only when
        /// shop_id is positive and bid is not blank, and every action method checks this same
        /// condition again before it acts.
        /// </summary>
        private ObjPgCardPayShopBillPaystoryPayment _billInfo = null;

        public FormDlgChargeCashPointCardPayPayStory(int shopCardChargeAgencyCd)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it changes the fonts of the controls created
            // there.
            SetFont();

            _shopCardChargeAgencyCd = shopCardChargeAgencyCd;
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);         //  속한 폼
        }

        private void InitDlgControl()
        {
            // These fields only show the registered card, so the user cannot edit or focus them.
            ctr_tbx_bill_card_nm.ReadOnly = true;
            ctr_tbx_bill_card_nm.Properties.AllowFocused = false;

            ctr_tbx_bill_card_type.ReadOnly = true;
            ctr_tbx_bill_card_type.Properties.AllowFocused = false;

            ctr_tbx_bill_card_no.ReadOnly = true;
            ctr_tbx_bill_card_no.Properties.AllowFocused = false;

            ctr_tbx_bill_user_nm.ReadOnly = true;
            ctr_tbx_bill_user_nm.Properties.AllowFocused = false;

            ctr_tbx_bill_user_tel.ReadOnly = true;
            ctr_tbx_bill_user_tel.Properties.AllowFocused = false;

            // Builds the instalment list. Key "00" is the lump-sum entry, and keys "01" to "12"
            // come from i.ToString("D2"), so 3 becomes key "03" with the label "03 개월". That key
            // is sent as quotaMon.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, "00", "일시불");
            for (int i = 1; i <= 12; i++)
            {
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_install_period, i.ToString("D2"), i.ToString("D2") + " 개월");
            }
            // Lump sum is the default selection. LoadShopBill resets to the same key when no card
            // is registered.
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_install_period, "00", true);

            LoadShopBill();
        }
        
        private void LoadShopBill()
        {
            // A new object is created and loaded on every call, so data from an earlier
            // registration never carries over after a delete or re-register.
            _billInfo = new ObjPgCardPayShopBillPaystoryPayment();
            _billInfo.LoadFromDB();

            // Registered card: hide registration, and enable delete, payment entry and the
            // auto-charge controls.
            if(_billInfo != null && 0 < _billInfo.shop_id && false == string.IsNullOrWhiteSpace(_billInfo.bid))
            {
                ctr_btn_bill_save.Enabled = false;                  //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_bill_save.Visible = false;                  //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_bill_delete.Enabled = true;                 //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_bill_delete.Visible = true;                 //  결제카드 등록 전, 결제 불가 처리

                ctr_btn_request.Enabled = true;                     //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_request.Visible = true;                     //  결제카드 등록 전, 결제 불가 처리
                ctr_tbx_req_product_amt.Enabled = true;             //  결제카드 등록 전, 결제 불가 처리
                ctr_cbx_install_period.Enabled = true;              //  결제카드 등록 전, 결제 불가 처리
                ctr_tbx_req_ord_no.Enabled = true;                  //  결제카드 등록 전, 결제 불가 처리

                ctr_chk_is_use_payment_reserve.Enabled = true;                      //  자동결제 체크 및 비체크 처리
                ctr_dte_payment_reserve_to_date.Enabled = true;                     //  자동결제 체크 및 비체크 처리
                ctr_tbx_payment_reserve_min_amount.Enabled = true;                  //  자동결제 체크 및 비체크 처리
                ctr_tbx_payment_reserve_charge_amount.Enabled = true;               //  자동결제 체크 및 비체크 처리
                ctr_btn_payment_reserve_save.Visible = true;                        //  자동결제 변경 시 저장 버튼 표시
                ctr_btn_payment_reserve_save.Enabled = true;
            }
            else
            {
                // No registered card: only the registration button stays usable, and the payment
                // amount is cleared so that no stale value is left.
                ctr_btn_bill_save.Enabled = true;                   //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_bill_save.Visible = true;                   //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_bill_delete.Enabled = false;                //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_bill_delete.Visible = false;                //  결제카드 등록 전, 결제 불가 처리

                ctr_btn_request.Enabled = false;                    //  결제카드 등록 전, 결제 불가 처리
                ctr_btn_request.Visible = false;                    //  결제카드 등록 전, 결제 불가 처리
                ctr_tbx_req_product_amt.Enabled = false;            //  결제카드 등록 전, 결제 불가 처리
                ctr_cbx_install_period.Enabled = false;             //  결제카드 등록 전, 결제 불가 처리
                ctr_tbx_req_ord_no.Enabled = false;                 //  결제카드 등록 전, 결제 불가 처리

                ctr_chk_is_use_payment_reserve.Checked = false;                     //  자동결제 체크 및 비체크 처리
                ctr_chk_is_use_payment_reserve.Enabled = false;                     //  자동결제 체크 및 비체크 처리
                ctr_dte_payment_reserve_to_date.Enabled = false;                    //  자동결제 체크 및 비체크 처리
                ctr_tbx_payment_reserve_min_amount.Enabled = false;                 //  자동결제 체크 및 비체크 처리
                ctr_tbx_payment_reserve_charge_amount.Enabled = false;              //  자동결제 체크 및 비체크 처리
                ctr_btn_payment_reserve_save.Visible = false;                       //  자동결제 변경 시 저장 버튼 표시
                ctr_btn_payment_reserve_save.Enabled = false;

                ctr_tbx_req_product_amt.Text = "";
                KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_install_period, "00", true);
            }
            // The card fields are filled in both states. With no registration they show whatever
            // the freshly loaded object holds.
            ctr_tbx_bill_card_nm.Text = _billInfo.fnNm;
            switch (_billInfo.cardTypeCd)
            {
                // Code 1 shows the corporate label. Code 2 shows the partner label only for the
                // NYUM app type and is blank otherwise. Any other code, including 0, shows the
                // general label.
                case 1:         //  법인
                    ctr_tbx_bill_card_type.Text = "법인";
                    break;
                case 2:         //  제휴
                    ctr_tbx_bill_card_type.Text = AppCore.Instance.GetAppType() == AppCore.APP_TYPE.NYUM ? "제휴" : "";
                    break;
                default:        //  일반
                    ctr_tbx_bill_card_type.Text = "일반";
                    break;
            }
            ctr_tbx_bill_card_no.Text = _billInfo.cardNo;
            ctr_tbx_bill_user_nm.Text = _billInfo.ordNm;
            ctr_tbx_bill_user_tel.Text = _billInfo.ordTel;

            // Setting Checked here raises CheckedChanged, which toggles the three auto-charge
            // inputs. The lines at the end of this method set the same Enabled state directly from
            // the stored flag.
            ctr_chk_is_use_payment_reserve.Checked = 0 < _billInfo.isUsePaymentReserve ? true : false;
            // The stored end date is an int in yyyyMMdd form, and 0 means there is no end date.
            if (0 < _billInfo.paymentReserveToDate)
            {
                try
                {
                    // The year is value/10000, the month is the middle two digits and the day is
                    // the last two. For 12345678 this gives year 1234, month 56 and day 78, so the
                    // DateTime constructor throws and the catch clears the editor.
                    DateTime pDate = new DateTime(_billInfo.paymentReserveToDate / 10000, (_billInfo.paymentReserveToDate % 10000) / 100, _billInfo.paymentReserveToDate % 100);
                    ctr_dte_payment_reserve_to_date.DateTime = pDate;
                }
                catch(Exception)
                {
                    ctr_dte_payment_reserve_to_date.EditValue = null;
                }
            }
            else
            {
                ctr_dte_payment_reserve_to_date.EditValue = null;
            }
            ctr_tbx_payment_reserve_min_amount.EditValue = _billInfo.paymentReserveMinAmount;
            ctr_tbx_payment_reserve_charge_amount.EditValue = _billInfo.paymentReserveChargeAmount;

            // Whatever the branch above set, the date and amount inputs end up enabled only when
            // auto-charge is stored as on.
            ctr_dte_payment_reserve_to_date.Enabled = 0 < _billInfo.isUsePaymentReserve ? true : false;
            ctr_tbx_payment_reserve_min_amount.Enabled = 0 < _billInfo.isUsePaymentReserve ? true : false;
            ctr_tbx_payment_reserve_charge_amount.Enabled = 0 < _billInfo.isUsePaymentReserve ? true : false;
        }

        #region << event * >>

        private void FormDlgChargeCashPointCardPayPayStory_Load(object sender, EventArgs e)
        {
            // Controls are filled here and not in the constructor, so the database read happens
            // when the form loads.
            InitDlgControl();

            // Puts the cursor in the payment amount. With no registered card this field is
            // disabled.
            ctr_tbx_req_product_amt.Select();
            ctr_tbx_req_product_amt.Focus();
        }

        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion              //  event *

        #region << private - complex method **>>

        /// <summary>
        /// Copies the dialog values into the request first and checks them afterwards. It returns a
        /// warning text for the first rule that fails, or null when the request may be sent. The
        /// phone number comes from the payment section, while the buyer name comes from the
        /// registered card.
        /// </summary>
        private string SetDlgControlData(int shopCardChargeAgencyCd, ObjPgCardPayShopBillPaystoryRequest des, string bid, int cardTypeCd)
        {
            des.ordNm = ctr_tbx_bill_user_nm.Text;
            des.ordTel = ctr_tbx_req_ord_no.Text.ParseNormalString();
            des.quotaMon = KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_install_period);
            des.goodsAmt = ctr_tbx_req_product_amt.Text.FormatInt32FromMoneyFormat();
            des.extra_char_value = bid;
            // Tells the request row that this is a payment approval. RequestCardDelete uses
            // "bill_delete" on the same request type.
            des.reqTypeCode = "pay_approve";
            des.cardTypeCd = cardTypeCd.ToString();

            // An empty or zero amount is rejected first. For example, a phone value of "123" has
            // length 3 and is rejected by the next check.
            if (des.goodsAmt <= 0)          return "충전할 금액을 입력 해 주십시오";
            if (string.IsNullOrWhiteSpace(des.ordTel) || des.ordTel.Length < 4)          return "전화번호를 입력 해 주십시오";

            return null;
        }
        
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
            // A click that arrives while a request is marked as running returns at once, before
            // the lock is taken.
            if (_isReq == true)
                return;

            lock (_lockReq)
            {
                _isReq = true;
                // Shows the wait cursor while the database save and the web API call run, and
                // restores it when the block ends.
                using (new KnFormWaitCursors(this))
                {
                    RequestCardPayment();
                }
                _isReq = false;
            }
        }

        private void RequestCardPayment()
        {
            // Payment needs a registered card. Without one the method does nothing and shows no
            // message.
            if (_billInfo != null && 0 < _billInfo.shop_id && false == string.IsNullOrWhiteSpace(_billInfo.bid))
            {
                ObjPgCardPayShopBillPaystoryRequest billRequest = new ObjPgCardPayShopBillPaystoryRequest();

                // The card's bid and type code go into the request, so the payment uses the
                // registered card and not any card details typed in.
                string resultCheck = SetDlgControlData(_shopCardChargeAgencyCd, billRequest, _billInfo.bid, _billInfo.cardTypeCd);
                if (null != resultCheck && 0 < resultCheck.Length)
                {
                    KnDevexpressFunc.ShowMessage(true, resultCheck, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    long requestId = 0;
                    ObjProcedureResult procedureResult = billRequest.SaveToDB();
                    // Only ResultCode 1 counts as success here, and ResultValue is the new request
                    // id. Any other code shows the procedure's message, or a generic retry message
                    // when that message is empty, and the controller is never called.
                    if (1 == procedureResult.ResultCode)
                    {
                        requestId = procedureResult.ResultValue;
                    }
                    else
                    {
                        if (null != procedureResult.ResultMessage && 0 < procedureResult.ResultMessage.Length)
                        {
                            KnDevexpressFunc.ShowMessage(true, procedureResult.ResultMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage(true, "카드충전 요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }

                    // The controller is reached only with a positive request id.
                    if (0 < requestId)
                    {
                        ControllerWebApiCardPayPaystory agencyController = new ControllerWebApiCardPayPaystory();
                        if (agencyController != null)
                        {
                            string loginKey = AppCore.Instance.GetLoginUserLoginKey();
                            // The controller gets the login key, the saved request id and the
                            // agency code. The dialog closes only when the controller reports
                            // success. On failure it stays open and shows the controller's own
                            // result message.
                            if (agencyController.RequestCardPayment(loginKey, requestId, _shopCardChargeAgencyCd))
                            {
                                KnDevexpressFunc.ShowMessage(true, "카드충전 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                Close();
                            }
                            else
                            {
                                KnDevexpressFunc.ShowMessage(true,
                                    //resultMessage
                                    agencyController.GetResultMessage(),
                                    //caption
                                    "카드충전",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }
            }
        }

        private void CtrBtnBillSave_Click(object sender, EventArgs e)
        {
            // Card registration happens in a separate modal dialog. The registration is reloaded
            // only when that dialog returns OK, so a cancel leaves this dialog unchanged.
            FormDlgChargeCashPointCardPayPayStoryShopBill dlg = new FormDlgChargeCashPointCardPayPayStoryShopBill(_shopCardChargeAgencyCd);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                LoadShopBill();
            }
        }

        private void CtrBtnBillDelete_Click(object sender, EventArgs e)
        {
            if (_billInfo != null && 0 < _billInfo.shop_id && false == string.IsNullOrWhiteSpace(_billInfo.bid))
            {
                RequestCardDelete();
            }
        }

        /// <summary>
        /// Mirrors the payment flow with the request type "bill_delete". Only the bid and card type
        /// are set, and the controller's RequestBillSave is called with false.
        /// </summary>
        private void RequestCardDelete()
        {
            if (_billInfo != null && 0 < _billInfo.shop_id && false == string.IsNullOrWhiteSpace(_billInfo.bid))
            {
                ObjPgCardPayShopBillPaystoryRequest billRequest = new ObjPgCardPayShopBillPaystoryRequest();
                if(billRequest != null)
                {
                    billRequest.extra_char_value = _billInfo.bid;
                    billRequest.reqTypeCode = "bill_delete";
                    billRequest.cardTypeCd = _billInfo.cardTypeCd.ToString();
                }

                long requestId = 0;
                ObjProcedureResult procedureResult = billRequest.SaveToDB();
                if (1 == procedureResult.ResultCode)
                {
                    requestId = procedureResult.ResultValue;
                }
                else
                {
                    if (null != procedureResult.ResultMessage && 0 < procedureResult.ResultMessage.Length)
                    {
                        KnDevexpressFunc.ShowMessage(true, procedureResult.ResultMessage, "카드삭제", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage(true, "카드삭제 요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드삭제", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }

                if (0 < requestId)
                {
                    ControllerWebApiCardPayPaystory agencyController = new ControllerWebApiCardPayPaystory();

                    if (agencyController != null)
                    {
                        string loginKey = AppCore.Instance.GetLoginUserLoginKey();
                        if (agencyController.RequestBillSave(loginKey, requestId, _shopCardChargeAgencyCd, false))
                        {
                            // After a delete that reports success, the registration is reloaded,
                            // which switches the dialog back to the no-card state once the row is
                            // gone. The return skips the generic error below.
                            KnDevexpressFunc.ShowMessage(true, "카드삭제 요청을 완료 하였습니다. 등록카드가 삭제되지 않을 경우, 잠시 후 다시 시도 해 주십시오.", "카드삭제", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            LoadShopBill();
                            return;
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage(true,
                                //resultMessage
                                agencyController.GetResultMessage(),
                                //caption
                                "카드삭제",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            // Reached on any path that does not return earlier. This includes no registered card,
            // a request id that is not positive, and a controller failure, where this message
            // follows the controller's own error.
            KnDevexpressFunc.ShowMessage(true, "카드삭제를 진행 할 수 없습니다. 잠시 후 다시 시도해 주세요.", "카드삭제", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion              //  private - complex method **

        private void CtrBtnPaymentReserveSave_Click(object sender, EventArgs e)
        {
            if (_billInfo != null && 0 < _billInfo.shop_id && false == string.IsNullOrWhiteSpace(_billInfo.bid))
            {
                PaymentReserveSave();
            }
        }

        /// <summary>
        /// Saves the auto-charge settings on the loaded registration. The settings are a flag, a
        /// threshold amount, a charge amount and an optional end date.
        /// </summary>
        private void PaymentReserveSave()
        {
            if (_billInfo != null && 0 < _billInfo.shop_id && false == string.IsNullOrWhiteSpace(_billInfo.bid))
            {
                int isUsePaymentReserve = ctr_chk_is_use_payment_reserve.Checked ? 1 : 0;
                int paymentReserveMinAmount = ctr_tbx_payment_reserve_min_amount.Text.FormatInt32FromMoneyFormat();
                int paymentReserveChargeAmount = ctr_tbx_payment_reserve_charge_amount.Text.FormatInt32FromMoneyFormat();
                // An empty date editor is saved as 0, matching the dialog's note that a blank
                // period means no limit. Otherwise the date is stored as a yyyyMMdd int.
                int paymentReserveToDate = ctr_dte_payment_reserve_to_date.EditValue == null ? 0 : ctr_dte_payment_reserve_to_date.DateTime.ToString("yyyyMMdd").ParseInt32();

                // Both amounts must be positive only when auto-charge is turned on. When it is
                // off, the values are saved as they are, so zeros are accepted.
                if (0 < isUsePaymentReserve)
                {
                    if (paymentReserveMinAmount <= 0)
                    {
                        KnDevexpressFunc.ShowMessage(true, "자동충전이 동작 할 최소 금액 정보를 입력 해 주세요.", "자동충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (paymentReserveChargeAmount <= 0)
                    {
                        KnDevexpressFunc.ShowMessage(true, "자동충전 시, 결제 될 금액 정보를 입력 해 주세요.", "자동충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                ObjProcedureResult result = _billInfo.PaymentReserveSaveToDB(isUsePaymentReserve, paymentReserveMinAmount, paymentReserveChargeAmount, paymentReserveToDate);
                // Here any positive ResultCode counts as success, unlike the request saves, which
                // need exactly 1.
                if (0 < result.ResultCode)
                {
                    KnDevexpressFunc.ShowMessage(true, "자동충전 정보를 저장 하였습니다.", "자동충전", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    LoadShopBill();
                }
                else
                {
                    KnDevexpressFunc.ShowMessage(true, result.ResultMessage, "자동충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage(true, "자동충전 정보를 저장하지 못하였습니다.", "자동충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CtrChkIsUsePaymentReserve_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the date and amount inputs usable only while the auto-charge box is checked.
            // Their values are kept either way.
            if (ctr_chk_is_use_payment_reserve.Checked)
            {
                ctr_dte_payment_reserve_to_date.Enabled = true;
                ctr_tbx_payment_reserve_min_amount.Enabled = true;
                ctr_tbx_payment_reserve_charge_amount.Enabled = true;
            }
            else
            {
                ctr_dte_payment_reserve_to_date.Enabled = false;
                ctr_tbx_payment_reserve_min_amount.Enabled = false;
                ctr_tbx_payment_reserve_charge_amount.Enabled = false;
            }
        }

        private void CtrDtePaymentReserveToDate_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The date editor has a Delete button next to its drop-down. Clearing EditValue makes
            // PaymentReserveSave store 0 for the end date.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                ctr_dte_payment_reserve_to_date.EditValue = null;
            }
        }
    }
}
