/*
 * Popup that registers the order's assigned driver as a denied driver for the logged-in user's
 * shop. It shows the driver's company and name read-only and takes a memo. After a Yes
 * confirmation it saves through ObjShopDenyDriver and closes with OK only when the result code is
 * 1.
 */
using System;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public partial class FormPopupDenyDriver : FormPopupBase
    {
        #region Private Variable

        ObjOrder _objOrder;

        #endregion

        #region Init Function 

        public FormPopupDenyDriver(Form parent, ObjOrder obj)
        {
            InitializeComponent();
            SetFont();
            
            KnUtil.SetDlgLocationParentCenter(parent, this);
            if (AppCore.Instance.AppMainform != null)
            {
                Owner = AppCore.Instance.AppMainform;
            }
            _objOrder = obj;
            // Needs _objOrder set first, because it reads the driver fields from it.
            SetControl();
        }

        /// <summary>
        /// 폰트 설정
        /// </summary>
        void SetFont()
        {
            KnFontManager.SetControlFont(this);

            KnFontManager.SetControlFont(textedit_driver_name);
            KnFontManager.SetControlFont(textedit_driver_company_name);
            KnFontManager.SetControlFont(memo_deny); 
        }

        void SetControl()
        {
            textedit_driver_company_name.Text = _objOrder.driver_company_name;
            textedit_driver_name.Text = _objOrder.driver_name;
                        
            // Saving is possible only when the order has a driver id above zero.
            if (0 < _objOrder.driver_id)
            {
                BtnSave.Enabled = true;
            }
            else
            {
                BtnSave.Enabled = false;
            }

            memo_deny.Focus();
            memo_deny.Select();
        }

        #endregion

        #region Event handler

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            DialogResult result  = KnDevexpressFunc.ShowMessage("해당 라이더를 배차거부 라이더로 등록 하시겠습니까?", "배차거부 라이더등록", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DialogResult.Yes != result)
            {
                // Answering No closes the popup as Cancel, and nothing is saved.
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }

            ObjShopDenyDriver obj = new ObjShopDenyDriver();
            obj.shop_id = AppCore.Instance.GetLoginUserShopID();
            obj.deny_driver_id  = _objOrder.driver_id;
            // The memo is trimmed, so a blank memo is sent as an empty string.
            obj.deny_memo = memo_deny.Text.Trim();

            ObjProcedureResult objRt = obj.SaveToDB();
            // A null result is reported as a network error, and the form stays open so the user
            // can retry.
            if(objRt != null)
            {
                if(1 == objRt.ResultCode)
                {
                    if(0 < objRt.ResultMessage.Length)
                    {
                        KnDevexpressFunc.ShowMessage(objRt.ResultMessage, MessageBoxIcon.Information);
                    }

                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // Any code other than 1 shows the server message, if it has one, and keeps the
                    // popup open.
                    if(0 < objRt.ResultMessage.Length)
                    {
                        KnDevexpressFunc.ShowMessage(objRt.ResultMessage, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
            }
        }        

        #endregion
    }
}
