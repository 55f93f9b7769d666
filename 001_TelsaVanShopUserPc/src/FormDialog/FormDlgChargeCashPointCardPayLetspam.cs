/*
 * Replaces the two card-charge steps that touch storage and the payment gateway with their
 * Letsparm counterparts. The request the dialog builds as a Payup request is copied into a
 * Letsparm request and saved. The gateway call then goes through the Letsparm web API controller.
 */
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 화면명 : 가맹점적립금 충전 - 카드결제(렛츠팜)
    /// - 입력 화면과 확인은 페이업과 같고, 요청 저장과 PG 연동만 렛츠팜(LetsParm)으로 한다
    /// </summary>
    public class FormDlgChargeCashPointCardPayLetspam : FormDlgChargeCashPointCardPayPayup
    {
        public FormDlgChargeCashPointCardPayLetspam(int shopCardChargeAgencyCd) : base(shopCardChargeAgencyCd)
        {
            this.Name = "FormDlgChargeCashPointCardPayLetspam";
            this.Text = "가맹점적립금 충전 - 카드결제 ( 렛츠팜 )";
        }

        /// <summary>
        /// 화면에서 담은 요청을 렛츠팜 요청으로 옮겨 저장한다
        /// </summary>
        private protected override ObjProcedureResult SaveCardPayRequest(ObjPgCardPayRequestPayup req)
        {
            // Each field is copied one to one, card number, expiry and password included. A field
            // added to the Payup request is not carried over unless a matching line is added here.
            ObjPgCardPayRequestLetsparm des = new ObjPgCardPayRequestLetsparm();
            des.reg_user_type_cd = req.reg_user_type_cd;
            des.reg_user_id = req.reg_user_id;
            des.req_agency_cd = req.req_agency_cd;
            des.req_tr_cd = req.req_tr_cd;
            des.req_product_amt = req.req_product_amt;
            des.req_card_amt = req.req_card_amt;
            des.req_noint = req.req_noint;
            des.req_card_cd = req.req_card_cd;
            des.req_card_no = req.req_card_no;
            des.req_expire_date = req.req_expire_date;
            des.req_expire_date_yy = req.req_expire_date_yy;
            des.req_expire_date_mm = req.req_expire_date_mm;
            des.req_install_period = req.req_install_period;
            des.req_password = req.req_password;
            des.req_auth_value = req.req_auth_value;
            des.req_user_type = req.req_user_type;
            des.req_mgr_txtype = req.req_mgr_txtype;
            des.req_org_cno = req.req_org_cno;
            des.req_mgr_amt = req.req_mgr_amt;
            des.req_mgr_msg = req.req_mgr_msg;
            // The save result is handed back to the caller as is.
            return des.SaveToDB();
        }

        /// <summary>
        /// Returns the controller's success flag.
        /// </summary>
        private protected override bool RequestCardPayToPg(string loginKey, long requestSeq, int agencyCd, string trCd, out string resultMessage)
        {
            ControllerWebApiCardPayLetsparm webApiCardPay = new ControllerWebApiCardPayLetsparm();
            bool isOk = webApiCardPay.RequestCardPay(loginKey, requestSeq, agencyCd, trCd);
            // The message is read from the same controller instance right after the call, so it
            // describes this request.
            resultMessage = webApiCardPay.GetResultMessage();
            return isOk;
        }
    }
}
