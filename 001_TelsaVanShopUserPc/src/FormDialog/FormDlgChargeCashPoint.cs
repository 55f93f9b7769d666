/*
 * Shows the ways a shop can top up its point balance: a virtual-account number for bank transfer
 * and, when allowed, a card-payment section. The constructor stores the account number and the
 * agency code. InitDlgControl then uses the logged-in shop and company config flags to decide what
 * is visible. Clicking the card button shows a guide dialog first, then opens the card dialog that
 * matches the agency code and passes that code on. Codes with no matching dialog get a warning
 * pointing the user to the virtual account.
 */
using DevExpress.XtraEditors;
using Lanlabex;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Security.Permissions;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 예치금 충전 Dialog
    /// </summary>
    public partial class FormDlgChargeCashPoint : FormDlgBase
    {
        /// <summary>
        /// Account number shown in LbVaccountInfo; it is set once, in the constructor.
        /// </summary>
        private readonly string _vacCountNum = "";
        /// <summary>
        /// Agency code from the caller. 0 means no card charging and hides the card section; any
        /// other value is matched against ShopCardChargeAgencyCd in the click handler.
        /// </summary>
        private readonly int _shopCardChargeAgencyCd = 0;

        /// <summary>
        /// Integer codes for the card-charge agencies. The click handler casts each member to int
        /// to compare with _shopCardChargeAgencyCd, so a member's value must equal the code the
        /// caller passes in. Several codes can lead to the same dialog class.
        /// </summary>
        public enum ShopCardChargeAgencyCd
        {
            PAYUP_KHAN = 1,                // 카드충전 대행사
            WELCOMEPAY_KOREA = 6,          // 카드충전 대행사
            PAYJOA_CALLGO = 7,             // 카드충전 대행사
            WELCOMEPAY_BUNGO = 9,          // 카드충전 대행사
            KICC_KOREA = 6001,             // 카드충전 대행사
            WELCOMEPAY_NONSTOP = 11001,    // 카드충전 대행사 넌스탑
            WELCOMEPAY_LEGEND = 12001,     // 카드충전 대행사 레전드
            PAYSTORY_NYAM = 14001,         // 카드충전 대행사 냠냠
            WELCOMEPAY_1205 = 15001,       // 카드충전 대행사 1205
            NHNKCPPAY_NEWTRACK = 25001,    // 카드충전 대행사 NEWTRACK
            WELCOMEPAY_YESRUN = 35001,     // 카드충전 대행사 YESRUN
            WELCOMEPAY_FIRST = 45001,      // 카드충전 대행사 FIRST
            SMARTRO_WITHTOK = 50001,       // 카드충전 대행사 WITHTOK
            WELCOMEPAY_WITHTOK = 50002,    // 카드충전 대행사 WITHTOK
            ONENET_WITHTOK = 50003,        // 카드충전 대행사 WITHTOK
            LETSPAM_OBVATRA = 55001,     // 카드충전 대행사 OBVATRA
            WELCOMEPAY_TIMING = 65001,     // 카드충전 대행사 TIMING
            WELCOMEPAY_CALLGO = 70001,     // 카드충전 대행사 CALLGO
            GOMPAY_CALLGO = 70002,         // 카드충전 대행사 CALLGO
            WELCOMEPAY_ONROAD = 95001,     // 카드충전 대행사 ONROAD
            WELCOMEPAY_ANGEL = 96001,      // 카드충전 대행사 ANGEL
            WELCOMEPAY_GOGORUN = 97001,    // 카드충전 대행사 GOGORUN
        }

        /// <summary>
        /// InitializeComponent must run first because SetFont and InitDlgControl touch the
        /// controls. Both fields are assigned before InitDlgControl because it reads them.
        /// </summary>
        public FormDlgChargeCashPoint(string vacCountNum, int shopCardChargeAgencyCd)
        {
            InitializeComponent();
            SetFont();

            _vacCountNum = vacCountNum;

            _shopCardChargeAgencyCd = shopCardChargeAgencyCd;

            InitDlgControl();
        }

        /// <summary>
        /// Private, so it is reachable only from inside this class; it creates no controls and
        /// leaves both fields at their defaults.
        /// </summary>
        private FormDlgChargeCashPoint() { }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void InitDlgControl()
        {
            // When the shop's IS_VACCOUNT_HIDE flag is set, the account label is hidden. Otherwise
            // it shows the stored number, replacing the designer's placeholder text.
            if (Object.ObjShop.GetShopConfigFlag(AppCore.Instance.GetLoginShopObj().shop_config_flag, Object.ObjShop.SHOP_CONFIG_FLAG.IS_VACCOUNT_HIDE))
            {
                LbVaccountInfo.Visible = false;
            }
            else
            {
                LbVaccountInfo.Visible = true;
                LbVaccountInfo.Text = _vacCountNum;
            }

            #region 카드결제 의사판단
            // 카드결제 수단 확인
            if (_shopCardChargeAgencyCd == 0)
            {
                // With code 0 the card header and panel are hidden, and the method returns before
                // the flag checks below.
                labelControl6.Visible = false;
                pnCardCharge.Visible = false;
                return;
            }

            Object.ObjCompany objCompany = AppCore.Instance.GetLoginCompanyObj();
            Object.ObjShop objShop = AppCore.Instance.GetLoginShopObj();

            // Bit 512 of the company's level-1 flag makes card charging opt-in: the section then
            // shows only if bit 1024 is set in the company flag or bit 2048 in the shop flag.
            // Example: level-1 flag 512, company flag 0 and shop flag 2048 shows it; with shop
            // flag 0 it stays hidden. Without bit 512 the section is shown.
            if (0 < (objCompany.my_level_1_company_shop_config_flag & 512))
            {
                if (0 < (objCompany.shop_config_flag & 1024) || 0 < (objShop.shop_config_flag & 2048))
                {
                    labelControl6.Visible = true;
                    pnCardCharge.Visible = true;
                }
                else
                {
                    labelControl6.Visible = false;
                    pnCardCharge.Visible = false;
                }
            }
            else
            {
                labelControl6.Visible = true;
                pnCardCharge.Visible = true;
            }
            #endregion
        }

        /// <summary>
        /// The guide dialog is modal and its result is not checked. The card dialog therefore opens
        /// after the guide closes, however the guide was dismissed.
        /// </summary>
        private void BtnStartCardPaymentCharge_Click(object sender, EventArgs e)
        {
            FormDlgChargeCashPointGuide dlg = new FormDlgChargeCashPointGuide();
            KnUtil.SetDlgLocationParentCenter(this, dlg);
            dlg.ShowDialog();

            // Each agency code opens its own dialog, modal and owned by this form. The code is
            // passed in so that one dialog class can serve several codes.
            switch (_shopCardChargeAgencyCd)
            {
                // PayUp 카드결제 대행사 연동
                case (int)ShopCardChargeAgencyCd.PAYUP_KHAN:
                    new FormDlgChargeCashPointCardPayPayup(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // All of these codes share the Welcomepay dialog. A new Welcomepay code needs a
                // case here as well as an enum member, or it falls to the default warning.
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_KOREA:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_BUNGO:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_NONSTOP:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_LEGEND:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_1205:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_YESRUN:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_FIRST:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_WITHTOK:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_TIMING:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_CALLGO:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_ONROAD:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_ANGEL:
                case (int)ShopCardChargeAgencyCd.WELCOMEPAY_GOGORUN:
                    new FormDlgChargeCashPointCardPayWelcomepay(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // 콜팜 결제대행
                case (int)ShopCardChargeAgencyCd.PAYJOA_CALLGO:
                    new FormDlgChargeCashPointCardPayPayjoa(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // 냠냠 카드결제 대행사 연동
                case (int)ShopCardChargeAgencyCd.PAYSTORY_NYAM:
                    new FormDlgChargeCashPointCardPayPayStory(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // NEWTRACK 카드결제 대행사 연동 - 표준웹
                case (int)ShopCardChargeAgencyCd.NHNKCPPAY_NEWTRACK:
                    new FormDlgChargeCashPointCardPayNhnkcppayWeb(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // SMARTRO 카드결제 대행사 연동 - 표준웹
                case (int)ShopCardChargeAgencyCd.SMARTRO_WITHTOK:
                    new FormDlgChargeCashPointCardPaySmartropayWeb(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // ONENET 카드결제 대행사 연동 - 표준웹
                case (int)ShopCardChargeAgencyCd.ONENET_WITHTOK:
                    new FormDlgChargeCashPointCardPayOneNet(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // OBVATRA 카드결제 대행사 연동
                case (int)ShopCardChargeAgencyCd.LETSPAM_OBVATRA:
                    new FormDlgChargeCashPointCardPayLetspam(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // KIC 카드결제 대행사 연동
                case (int)ShopCardChargeAgencyCd.KICC_KOREA:
                    new FormDlgChargeCashPointCardPayKiccpay(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // GOMPAY 카드결제 대행사 연동
                case (int)ShopCardChargeAgencyCd.GOMPAY_CALLGO:
                    new FormDlgChargeCashPointCardPayGompay(_shopCardChargeAgencyCd).ShowDialog(this);
                    break;

                // Any code not matched above ends here, with a warning to use the virtual-account
                // deposit instead.
                default:
                    KnDevexpressFunc.ShowMessage(true, "지원되는 카드충전 기능이 없습니다. 가상계좌를 입금을 이용 해 주십시오.", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }
    }
}
