/*
 * Hosts the setup pages: a left column of check buttons picks which page is shown in the body
 * panel. Load builds one sub form per PROGRAMSETUPPAGETYPE value into _subForms, indexed by the
 * value's int. Each button's CheckedChanged handler, and RefreshSub, route through ChangeSubForm,
 * which swaps the chosen sub form into PnBody. Sub forms are created once and reused, so a page
 * keeps its instance between visits.
 */
using System;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.SubTabSubForm;
using TelsaVan.ShopUserPc.Controls;
using DevExpress.XtraEditors;
using TelsaVan.ShopUserPc.Utility;
using static TelsaVan.ShopUserPc.SubTabSubForm.SubTabSubFormBase;

namespace TelsaVan.ShopUserPc.MainTabSubForm
{
    public partial class MainTabSubFormProgramSetup : MainTabSubFormBase
    {
        /// <summary>
        /// Indexed by (int)PROGRAMSETUPPAGETYPE, so the enum values must run from 0 to Length-1.
        /// Entries stay null until InitSubForm runs on Load.
        /// </summary>
        SubTabSubFormBase[] _subForms;
        /// <summary>
        /// Passed on only to the PROGRAM page when it is created.
        /// </summary>
        private readonly IEventAggregator _eventAggregator;

        #region 생성자
        /// <summary>
        /// 환경설정 탭 기본 생성자 
        /// </summary>
        public MainTabSubFormProgramSetup(IEventAggregator eventAggregator)
        {
            InitializeComponent();
            SetFont();

            // Sizes the array to the page count, e.g. six values give slots 0 to 5.
            int nleng = Enum.GetValues(typeof(PROGRAMSETUPPAGETYPE)).Length;            // 페이지 갯수
            _subForms = new SubTabSubFormBase[nleng];                                   // Sub Form 배열 

            _eventAggregator = eventAggregator;
        }
        
        #region 폰트설정
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }
        #endregion
        
        /// <summary>
        /// Re-shows the page of the checked button. Each ChangeSubForm call clears PnBody first, so
        /// if several were checked, the last one in this order would stay visible.
        /// </summary>
        public override void RefreshSub()
        {
            if (ChkSetupProgram.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.PROGRAM);
            if (ChkSetupDisplay.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.DISPLAY);
            if (ChkSetupDevice.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.DEVICE);
            if (ChkSetupExtern.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.EXTERN);
            if (ChkSetupProduct.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.PRODUCT);
            if (ChkSetupEtc.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.ETC);
        }
        #endregion
        
        #region Control Events


        /// <summary>
        /// InitializeComponent sets ChkSetupProgram.Checked before its handler is attached, so no
        /// event fires for it. The first page is shown here instead, and only after the sub forms
        /// exist.
        /// </summary>
        private void MainTabSubFormProgramSetup_Load(object sender, EventArgs e)
        {
            InitSubForm();
            ChangeSubForm(PROGRAMSETUPPAGETYPE.PROGRAM);
        }

        /// <summary>
        /// CheckedChanged also fires when a button is unchecked; those calls are ignored so only
        /// the newly checked button switches the page.
        /// </summary>
        private void ChkSetupDisplay_CheckedChanged(object sender, EventArgs e)
        {

            if (ChkSetupDisplay.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.DISPLAY);
            
        }

        private void CheckSetupProgram_CheckedChanged(object sender, EventArgs e)
        {

            if (ChkSetupProgram.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.PROGRAM);
        }

        private void CheckSetupDevice_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkSetupDevice.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.DEVICE);
        }

        private void CheckSetupExtern_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkSetupExtern.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.EXTERN);
        }

        private void CheckSetupProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkSetupProduct.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.PRODUCT);
        }

        private void CheckSetupEtc_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkSetupEtc.Checked) ChangeSubForm(PROGRAMSETUPPAGETYPE.ETC);
        }
        #endregion
        #region 함수정의
        /// <summary>
        /// 서브폼 로딩
        /// </summary>
        private void InitSubForm()
        {
            foreach (int iChange in Enum.GetValues(typeof(PROGRAMSETUPPAGETYPE)))
            {
                // Create SubForm
                SubTabSubFormBase modelSubForm = null;
                // The int from Enum.GetValues is cast back to pick the matching page class.
                switch ((PROGRAMSETUPPAGETYPE)iChange)
                {
                    case SubTabSubFormBase.PROGRAMSETUPPAGETYPE.PROGRAM:
                        modelSubForm = new SubTabSubFormSetupProgram(_eventAggregator);
                        break;
                    case SubTabSubFormBase.PROGRAMSETUPPAGETYPE.DISPLAY:
                        modelSubForm = new SubTabSubFormSetupDisplay();
                        break;
                    case SubTabSubFormBase.PROGRAMSETUPPAGETYPE.DEVICE:
                        modelSubForm = new SubTabSubFormSetupDevice();
                        break;
                    case SubTabSubFormBase.PROGRAMSETUPPAGETYPE.EXTERN:
                        modelSubForm = new SubTabSubFormSetupExtern();
                        break;
                    case SubTabSubFormBase.PROGRAMSETUPPAGETYPE.PRODUCT:
                        modelSubForm = new SubTabSubFormSetupProduct();
                        break;
                    case SubTabSubFormBase.PROGRAMSETUPPAGETYPE.ETC:
                        modelSubForm = new SubTabSubFormSetupEtc();
                        break;
                    // An unlisted value leaves its slot null, and ChangeSubForm then shows an
                    // empty body.
                    default:
                        break;
                    
                }
                if (modelSubForm != null)
                    _subForms[iChange] = modelSubForm;
            }
        }

        /// <summary>
        /// 페이지 변경
        /// </summary>
        /// <param name="_type"></param>
        private void ChangeSubForm(PROGRAMSETUPPAGETYPE _type)
        {
            try
            {
                // Clear detaches the previous page without disposing it; the instance stays in
                // _subForms for reuse.
                PnBody.Controls.Clear();
                SubTabSubFormBase subForm = _subForms[(int)(_type)];
                if (subForm != null)
                {
                    // A Form must stop being top-level before it can be added as a child control
                    // of the panel.
                    subForm.TopLevel = false;
                    subForm.Dock = DockStyle.Fill;
                    PnBody.Controls.Add(subForm);
                    subForm.Show();
                    // Lets the page reload its own content every time it is shown.
                    subForm.RefreshSub();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
