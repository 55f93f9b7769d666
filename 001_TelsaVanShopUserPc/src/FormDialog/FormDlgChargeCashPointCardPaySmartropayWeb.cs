using System.Runtime.InteropServices;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 가맹점적립금 카드 충전 ( 스마트로 ) : the card host's web charge dialog, opening its Smartro charge page.
    /// </summary>
    [ComVisible(true)]
    public class FormDlgChargeCashPointCardPaySmartropayWeb : FormDlgChargeCashPointCardPayWelcomeResel
    {
        public FormDlgChargeCashPointCardPaySmartropayWeb(int shopCardChargeAgencyCd)
            : base(shopCardChargeAgencyCd)
        {
            this.Name = "FormDlgChargeCashPointCardPaySmartropayWeb";
            this.Text = "가맹점적립금 충전 - 카드결제 ( 스마트로 )";
        }

        protected override string ChargePageName
        {
            get { return "smartro_pay_cashpoint_charge.aspx"; }
        }
    }
}
