/*
 * Shows a shop's card-payment provider terms and records the shop's agreement. The constructor
 * loads the shop's agreement record and the full provider list. InitDlgControl then fills the
 * fields either from the registered values (view-only) or from the values still needing agreement,
 * and gathers the terms of each provider whose bit is set in the chosen flag. In edit mode the
 * agree button saves through the agreement object and closes with OK when the result code is 1.
 */
using System;
using System.Text;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    //--------------------------------------------------------------------------------
    /// <summary>
    /// 카드결제 회원사 약관 동의화면
    /// </summary>
    //--------------------------------------------------------------------------------
    public partial class FormDlgShopPaymentVanCompanyAgreement : FormDlgBase
    {
        /// <summary>
        /// Used both to load the agreement and to save it.
        /// </summary>
        private int _shopId = 0;

        /// <summary>
        /// 등록된 동의 내용 보기만 하는지 여부
        /// </summary>
        private bool _isViewOnly = false;

        /// <summary>
        /// Both objects must be loaded before InitDlgControl reads them, which the constructor's
        /// call order ensures.
        /// </summary>
        private ObjShopPaymentVanCompanyAgreement _agreement = new ObjShopPaymentVanCompanyAgreement();
        private ObjShopPaymentVanCompanyList _vanCompanyList = new ObjShopPaymentVanCompanyList();

        public FormDlgShopPaymentVanCompanyAgreement(FormAppMain parent, int shopId, bool isViewOnly)
        {
            InitializeComponent();
            SetFont();
            SetBaseFormData(parent, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL);

            _shopId = shopId;
            _isViewOnly = isViewOnly;

            _agreement.LoadFromDB(_shopId);
            _vanCompanyList.LoadListFromDB();

            InitDlgControl();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void InitDlgControl()
        {
            // View-only shows what was registered; otherwise the providers still needing
            // agreement.
            int companyFlag = _isViewOnly ? _agreement.reg_van_company_agreement_flag : _agreement.need_agreement_company_list_flag;

            ctr_lbl_shop_name.Text = _agreement.shop_name;
            ctr_tbx_biz_name.Text = _isViewOnly ? _agreement.reg_biz_name : _agreement.need_biz_name;
            ctr_tbx_biz_num.Text = _isViewOnly ? _agreement.reg_biz_num : _agreement.need_biz_num;
            ctr_tbx_biz_ceo_name.Text = _isViewOnly ? _agreement.reg_biz_ceo_name : _agreement.need_biz_ceo_name;

            // Each provider company is one bit of the agreement flag; its memo holds the terms.
            StringBuilder terms = new StringBuilder();
            StringBuilder names = new StringBuilder();
            foreach (ObjShopPaymentVanCompany vanCompany in _vanCompanyList.GetDictionary().Values)
            {
                // E.g. flag 5 (binary 101) keeps providers with id 1 and 4 and skips id 2.
                if (0 == (companyFlag & vanCompany.van_company_id)) continue;

                // Comma-joins the names without a leading separator: "A", then "A, B".
                names.Append((0 < names.Length ? ", " : "") + vanCompany.van_company_name);
                terms.AppendLine("[ " + vanCompany.van_company_name + " ]");
                terms.AppendLine(vanCompany.memo);
                terms.AppendLine();
            }
            ctr_tbx_terms.Text = terms.ToString();
            // In edit mode the label shows the name list stored in the agreement record, not the
            // names built above. The built names are used only in view-only mode.
            ctr_lbl_company_list_name.Text = _isViewOnly ? names.ToString() : _agreement.need_agreement_company_list_name;

            // In view-only mode only the close button remains.
            ctr_chk_agree.Visible = !_isViewOnly;
            ctr_btn_agree.Visible = !_isViewOnly;
        }

        private void CtrBtnAgree_Click(object sender, EventArgs e)
        {
            if (!ctr_chk_agree.Checked)
            {
                KnDevexpressFunc.ShowMessage(true, "약관 내용을 확인하고 동의 해 주십시오", "약관 동의", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Result code 1 is success. Any other code keeps the dialog open for another try and
            // shows the returned message, or a fixed one when that message is null or empty.
            ObjProcedureResult result = _agreement.SaveAggrementToDB(_shopId);
            if (1 == result.ResultCode)
            {
                KnDevexpressFunc.ShowMessage(true, "약관 동의를 완료 하였습니다.", "약관 동의", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                KnDevexpressFunc.ShowMessage(true, (null != result.ResultMessage && 0 < result.ResultMessage.Length) ? result.ResultMessage : "약관 동의를 저장하지 못했습니다. 잠시 후 다시 시도 해 주십시오",
                                             "약관 동의", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            // DialogResult is not set here, so a caller using ShowDialog gets Cancel.
            Close();
        }
    }
}
