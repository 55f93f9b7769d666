/*
 * Hosts the statistics tab, where a column of grouped check buttons picks which statistics
 * sub-form fills the body panel. The constructor sizes a sub-form array from the page-type enum,
 * and the Load handler fills it with one instance per page type, indexed by the enum's integer
 * value. Button events and RefreshSub both go through ChangeSubForm, which swaps the chosen
 * instance into PnBody and refreshes it. RefreshSub also re-reads three shop config flags each
 * time to show or hide the cash request button.
 */
using System;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.SubTabSubForm;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.AppMain;
namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    public partial class MainTabSubFormStatistics : MainTabSubFormBase
    {        
        /// <summary>
        /// Slot i holds the sub-form for the page type whose integer value is i; entries stay null
        /// until Load runs InitSubForm.
        /// </summary>
        SubTabSubFormBase[] _subForms = null;

        public MainTabSubFormStatistics()
        {
            InitializeComponent();

            this.SetFont();

            // The array length is the number of enum values, so every page type's integer value
            // must fall between 0 and that count minus one to be a usable index.
            int count = Enum.GetValues(typeof(SubTabSubFormBase.STATISTICSPAGETYPE)).Length;
            _subForms = new SubTabSubFormBase[count];
        }

        /// <summary>
        /// Applies the shared font to the form and to each of the seven page buttons individually.
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(this.ChkMisu);
            KnFontManager.SetControlFont(this.ChkDelivery);
            KnFontManager.SetControlFont(this.ChkCash);
            KnFontManager.SetControlFont(this.ChkCustomer);
            KnFontManager.SetControlFont(this.ChkTax);
            KnFontManager.SetControlFont(this.ChkAll);
            KnFontManager.SetControlFont(this.ChkCashRequest);
        }


        /// <summary>
        /// Each checked button triggers ChangeSubForm, and every call clears the body first, so if
        /// several were checked the last one tested here would win; the buttons share group 0, so
        /// normally just one fires.
        /// </summary>
        public override void RefreshSub()
        {
            if (ChkDelivery.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.DELIVERY);
            }
            if (ChkAll.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CALL);
            }
            if (ChkTax.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.TAX);
            }
            if (ChkCustomer.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CUSTOMER);
            }
            if (ChkCash.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CASH);
            }
            if (ChkMisu.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.MISU);
            }


            #region [ 배달비 지급 메뉴 활성화 여부 ]
            bool IsUsable_CashRequest = false;


            // All three bits must be set: for example, a company flag of 6 passes the first test
            // because 6 & 4 = 4, while a flag of 3 gives 0 and keeps the menu hidden.
            if (   0 < (AppCore.Instance.AppMainform.ShopConfigAndCallState.company_config_flag & 4)
                && 0 < (AppCore.Instance.AppMainform.ShopConfigAndCallState.my_level_1_company_shop_config_flag & 64)
                && 0 < (AppCore.Instance.AppMainform.ShopConfigAndCallState.company_shop_config_flag & 128)
                )
            {
                IsUsable_CashRequest = true;
            }
            #endregion

            // Enabled and Visible always move together, so a hidden button is also disabled, which
            // the check below relies on.
            if (IsUsable_CashRequest)
            {
                //배달비 지급 메뉴가 활성화 여부 즉시 반영
                this.ChkCashRequest.Enabled = true;
                this.ChkCashRequest.Visible = true;
            }
            else
            { 
                //배달비 지급 메뉴가 활성화 여부 즉시 반영
                this.ChkCashRequest.Enabled = false;
                this.ChkCashRequest.Visible = false;
            }


            // A checked but now disabled cash request button falls back to the delivery page, so
            // the body never shows a page the shop can no longer use.
            if (ChkCashRequest.Enabled && ChkCashRequest.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CASHREQUEST);
            }
            else if (ChkCashRequest.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.DELIVERY);
            }

        }

        //화면 로드
        private void MainTabSubFormStatistics_Load(object sender, EventArgs e)
        {
            this.InitSubForm();
            
        }

        //모든 서브화면 생성
        private void InitSubForm()
        {
            // Values are cast to int so they can be used both in the switch and as array indexes.
            foreach (int subFormType in Enum.GetValues(typeof(SubTabSubFormBase.STATISTICSPAGETYPE)))
            {
                SubTabSubFormBase sub = null;

                switch (subFormType)
                {
                    case (int)SubTabSubFormBase.STATISTICSPAGETYPE.DELIVERY:
                        sub = new SubTabSubFormStatisticsDelivery(); break;
                    case (int)SubTabSubFormBase.STATISTICSPAGETYPE.CALL:
                        sub = new SubTabSubFormStatisticsCall(); break;
                    case (int)SubTabSubFormBase.STATISTICSPAGETYPE.TAX:
                        sub = new SubTabSubFormStatisticsTax(); break;
                    case (int)SubTabSubFormBase.STATISTICSPAGETYPE.CUSTOMER:
                        sub = new SubTabSubFormStatisticsCustomer(); break;
                    case (int)SubTabSubFormBase.STATISTICSPAGETYPE.CASH:
                        sub = new SubTabSubFormStatisticsCash(); break;
                    case (int)SubTabSubFormBase.STATISTICSPAGETYPE.MISU:
                        sub = new SubTabSubFormStatisticsMisu(); break;
                    case (int)SubTabSubFormBase.STATISTICSPAGETYPE.CASHREQUEST:
                        sub = new SubTabSubFormStatisticsCashRequest(); break;

                    // An enum value with no case leaves its slot null, and ChangeSubForm then
                    // shows an empty body for it.
                    default:
                        break;
                }

                //화면에 추가할 폼 저장
                if (null != sub)
                {
                    _subForms[subFormType] = sub;
                }
            }
        }

        //화면 변경
        private void ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE type)
        {
            try
            {
                // Clearing first removes the previous sub-form, so only one is hosted at a time;
                // instances stay in _subForms and are reused on later switches.
                this.PnBody.Controls.Clear();

                SubTabSubFormBase sub = _subForms[(int)type];
                if (null != sub)
                {
                    // A Form must stop being top-level before it can be added as a child control
                    // of the panel.
                    sub.TopLevel = false;
                    sub.Dock = DockStyle.Fill;
                    this.PnBody.Controls.Add(sub);
                    sub.Show();
                    // Refreshing on every switch reloads the sub-form's data each time its page is
                    // chosen.
                    sub.RefreshSub();
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// CheckedChanged fires on both check and uncheck; when the selection moves within the
        /// group, the old button's uncheck is ignored here and only the newly checked button
        /// changes the page.
        /// </summary>
        private void CheckDelivery_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkDelivery.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.DELIVERY);
            }
        }


        private void CheckCall_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkAll.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CALL);
            }
        }

        private void CheckTax_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkTax.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.TAX);
            }
        }

        private void CheckCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCustomer.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CUSTOMER);
            }
        }

        private void CheckCash_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCash.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CASH);
            }
        }

        private void CheckMisu_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkMisu.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.MISU);
            }
        }

        private void CheckCashRequest_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkCashRequest.Checked)
            {
                this.ChangeSubForm(SubTabSubFormBase.STATISTICSPAGETYPE.CASHREQUEST);
            }
        }
    }
}
