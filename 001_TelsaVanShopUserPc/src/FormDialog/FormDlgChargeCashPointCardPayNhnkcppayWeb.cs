using System.Runtime.InteropServices;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 가맹점적립금 카드 충전 ( NHN KCP ) : the card host's web charge dialog, opening its NHN KCP charge page.
    /// </summary>
    [ComVisible(true)]
    public class FormDlgChargeCashPointCardPayNhnkcppayWeb : FormDlgChargeCashPointCardPayWelcomeResel
    {
        public FormDlgChargeCashPointCardPayNhnkcppayWeb(int shopCardChargeAgencyCd)
            : base(shopCardChargeAgencyCd)
        {
            this.Name = "FormDlgChargeCashPointCardPayNhnkcppayWeb";
            this.Text = "가맹점적립금 충전 - 카드결제 ( NHN KCP )";
        }

        protected override string ChargePageName
        {
            get { return "nhnkcp_pay_cashpoint_charge.aspx"; }
        }
    }
}
