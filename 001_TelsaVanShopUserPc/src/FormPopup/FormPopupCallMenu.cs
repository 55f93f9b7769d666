/*
 * Shows a small popup menu of actions for one selected call record, shows it centred over the
 * given form and handles its buttons. ShowPopupMenu stores the record in _objOrder, refreshes the
 * label and buttons through InitControl, then shows the popup or raises it if it is already
 * visible. The detail and delivery buttons pass the record to the main form's callbacks: the call
 * id for the first, the whole object for the second. The print button loads the order's product
 * rows through a stored procedure and hands them to the main form's printer controller. Every
 * button ends in HidePopupMenu, which hides the form without disposing it, so the same instance
 * can be shown again by a later ShowPopupMenu call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public class FormPopupCallMenu : DevExpress.XtraEditors.XtraForm
    {
        #region GLOBAL MEMBER
        //---------------------------------------------------------------------------
        // Global instance
        //
        private ObjShopCall _objOrder = new ObjShopCall();

        #endregion


        #region 생성자/소멸자
        //---------------------------------------------------------------------------
        // 생성자/소멸자
        //
        // Init Function 
        // 1.Set Font
        // 2.Set Moving Form
        public FormPopupCallMenu()
        {
            InitializeComponent();
            SetFont();

            ShowInTaskbar = false;
            // The form and its message label both act as drag handles, because the borderless
            // style set in InitializeComponent leaves the form no title bar.
            FormHelper.SetMovingForm(this, new Control[] { this, LbMessage }, null);
        }

        #endregion

        #region SetFont

        /// <summary>
        /// 폰트 설정
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }
        #endregion

        #region ShowPopupMenu
        // Show Popup
        //
        /// <summary>
        /// 접수 리스트 항목 선택 팝업 메뉴 
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="form"></param>
        public void ShowPopupMenu(ObjShopCall obj, Form form)
        {
            if (obj == null)
                return;

            // The record is stored before the id check, so a record with call_id 0 or below still
            // replaces the held one while the popup is left as it was.
            _objOrder = obj;

            if (_objOrder.call_id <= 0)
                return;

            InitControl();

            KnUtil.SetDlgLocationParentCenter(form, this);
            // A popup that is already visible is only raised, so a second selection reuses the
            // open window with the new contents. Otherwise Show opens it modeless with the current
            // Owner, which HidePopupMenu resets to null.
            if (Visible)
            {
                BringToFront();
                Activate();
            }
            else
            {
                Show(Owner);
            }
        }
        #endregion

        #region InitControl

        private void InitControl()
        {
            // For a call at 14:05 on March 15 the label reads "03-15 14:05" on the first line and
            // the formatted caller number in brackets on the second.
            LbMessage.Text = string.Format("{0}\n[{1}]", _objOrder.call_datetime.ToString("MM-dd HH:mm"), KnUtil.FormatTelNumber(_objOrder.caller_id));

            // InitControl is called only after ShowPopupMenu's call_id check, so on that path the
            // buttons are always enabled.
            if (0 < this._objOrder.call_id)
            {
                BtnOrderEdit.Enabled = true;
                BtnDeliveryRequest.Enabled = true;
            }
            else
            {
                BtnOrderEdit.Enabled = false;
                BtnDeliveryRequest.Enabled = false;
            }

            #region 프린트출력종류가 있을 경우 프린트 버튼 보여짐
            // The print button appears only when the print type setting is above zero.
            if (ModelProgramSetup.Instance._printType > 0)
            {
                BtnPrint.Visible = true;
            }
            else
            {
                BtnPrint.Visible = false;
            }
            #endregion

        }
        #endregion

        #region PopupMenu Click event

        // ClosePopupMenu
        //
        /// <summary>
        /// 접수리스트 - 항목 선택 팝업 - 종료
        /// </summary>
        public void HidePopupMenu()
        {
            // Clearing _objOrder makes any later click on the hidden form a no-op, because every
            // handler checks the field for null first.
            Owner = null;
            _objOrder = null;
            Hide();
        }

        /// <summary>
        /// 접수리스트 - 항목 선택 팝업 - 종료 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonClose_Click(object sender, EventArgs e)
        {

            HidePopupMenu();
        }

        /// <summary>
        /// 접수리스트 - 항목선택 팝업 - 주문입력 화면
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOrderEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the callback is swallowed, and the popup hides either way.
                if (this._objOrder != null && 0 < this._objOrder.call_id && AppCore.Instance.AppMainform != null)
                {
                    AppCore.Instance.AppMainform.CallOrderCallback(this._objOrder.call_id);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                HidePopupMenu();
            }
        }

        /// <summary>
        /// 접수리스트 - 항목선택 팝업 - 배달 요청
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDeliveryRequest_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._objOrder != null && 0 < this._objOrder.call_id && AppCore.Instance.AppMainform != null)
                {
                    AppCore.Instance.AppMainform.DeliveryOrderCallback(this._objOrder);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                HidePopupMenu();
            }
        }


        /// <summary>
        /// 프린트 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._objOrder != null)
                {
                    // LoadProductList returns null if the query throws, and the empty-result check
                    // below treats that the same as zero rows.
                    DataTable dt = LoadProductList(this._objOrder.call_id);
                    if (ModelProgramSetup.Instance._isUsePrintOrder == false && ModelProgramSetup.Instance._isUsePrintKitchen == false)
                    {
                        KnDevexpressFunc.ShowMessage("[장치설정] - 프린터 출력 형식에서 영수증 종류가 선택되지 않았습니다.", MessageBoxIcon.Warning);
                        // Returning inside the try still runs the finally block, so the popup
                        // hides after this warning.
                        return;
                    }
                    if (dt == null || dt.Rows.Count <= 0)
                    {
                        KnDevexpressFunc.ShowMessage("주문 상품내역을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                        return;
                    }

                    ObjShopProductCountryOfOrigin objCountryOfOrigin = AppCore.Instance.GetDoc().GetShopProductCountryOfOriginObj();
                    ControllerMyPrinter controller = AppCore.Instance.AppMainform.GetControllerMyPrinter();
                    // With no printer controller the print step is skipped and no message is
                    // shown.
                    if (controller != null)
                        controller.PrintShopCall(_objOrder, dt, objCountryOfOrigin.country_of_origin);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                HidePopupMenu();
            }
        }

        private DataTable LoadProductList(long callId)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object> { { "@_call_id", callId } };
                // Runs the product-list stored procedure with the call id as its only parameter.
                DataTable dt = ModelDBServer.DbConnect(parameters, ModelDBServer.PROCEDURE.csp_ShopCallProduct_list, true);

                return dt;
            }
            catch (System.Exception)
            {
                return null;
            }
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        private ExLabel LbMessage;
        private ExButton BtnClose;
        private ExButton BtnDeliveryRequest;
        private ExButton BtnOrderEdit;
        private ExButton BtnPrint;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions use fixed pixels with AutoScaleMode None, and StartPosition is Manual because
        /// ShowPopupMenu places the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.LbMessage = new ExLabel();
            this.BtnClose = new ExButton();
            this.BtnDeliveryRequest = new ExButton();
            this.BtnOrderEdit = new ExButton();
            this.BtnPrint = new ExButton();
            this.SuspendLayout();
            // 
            // LbMessage
            // 
            this.LbMessage.Font = new Font("돋움", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.LbMessage.ForeColor = Color.White;
            this.LbMessage.Location = new Point(16, 12);
            this.LbMessage.Name = "LbMessage";
            this.LbMessage.Size = new Size(174, 50);
            this.LbMessage.TabIndex = 248;
            this.LbMessage.Text = "추가기능";
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtnClose.BackColor = Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnClose.DisableBackColor = Color.Empty;
            this.BtnClose.DisableForeColor = Color.Empty;
            this.BtnClose.FlatStyle = FlatStyle.Flat;
            this.BtnClose.Font = new Font("돋움", 11F);
            this.BtnClose.Image = global::TelsaVan.ShopUserPc.Properties.Resources.close_12x12;
            this.BtnClose.Location = new Point(288, 12);
            this.BtnClose.MouseHoveredBackColor = Color.Empty;
            this.BtnClose.MouseHoveredForeColor = Color.Empty;
            this.BtnClose.MousePressedBackColor = Color.Empty;
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new Size(40, 40);
            this.BtnClose.TabIndex = 249;
            this.BtnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnClose.UseVisualStyleBackColor = false;
            this.BtnClose.Click += new EventHandler(this.ButtonClose_Click);
            // 
            // BtnDeliveryRequest
            // 
            this.BtnDeliveryRequest.BackColor = Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnDeliveryRequest.DisableBackColor = Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(137)))), ((int)(((byte)(137)))));
            this.BtnDeliveryRequest.DisableForeColor = Color.White;
            this.BtnDeliveryRequest.FlatStyle = FlatStyle.Flat;
            this.BtnDeliveryRequest.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.BtnDeliveryRequest.ForeColor = Color.White;
            this.BtnDeliveryRequest.Location = new Point(100, 74);
            this.BtnDeliveryRequest.MouseHoveredBackColor = Color.Empty;
            this.BtnDeliveryRequest.MouseHoveredForeColor = Color.Empty;
            this.BtnDeliveryRequest.MousePressedBackColor = Color.Empty;
            this.BtnDeliveryRequest.Name = "BtnDeliveryRequest";
            this.BtnDeliveryRequest.Size = new Size(82, 50);
            this.BtnDeliveryRequest.TabIndex = 250;
            this.BtnDeliveryRequest.Text = "배달 요청";
            this.BtnDeliveryRequest.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnDeliveryRequest.UseVisualStyleBackColor = false;
            this.BtnDeliveryRequest.Click += new EventHandler(this.ButtonDeliveryRequest_Click);
            // 
            // BtnOrderEdit
            // 
            this.BtnOrderEdit.BackColor = Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnOrderEdit.DisableBackColor = Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(137)))), ((int)(((byte)(137)))));
            this.BtnOrderEdit.DisableForeColor = Color.White;
            this.BtnOrderEdit.FlatStyle = FlatStyle.Flat;
            this.BtnOrderEdit.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.BtnOrderEdit.ForeColor = Color.White;
            this.BtnOrderEdit.Location = new Point(12, 74);
            this.BtnOrderEdit.MouseHoveredBackColor = Color.Empty;
            this.BtnOrderEdit.MouseHoveredForeColor = Color.Empty;
            this.BtnOrderEdit.MousePressedBackColor = Color.Empty;
            this.BtnOrderEdit.Name = "BtnOrderEdit";
            this.BtnOrderEdit.Size = new Size(82, 50);
            this.BtnOrderEdit.TabIndex = 250;
            this.BtnOrderEdit.Text = "상세 보기";
            this.BtnOrderEdit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnOrderEdit.UseVisualStyleBackColor = false;
            this.BtnOrderEdit.Click += new EventHandler(this.ButtonOrderEdit_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.BackColor = Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.BtnPrint.DisableBackColor = Color.FromArgb(((int)(((byte)(137)))), ((int)(((byte)(137)))), ((int)(((byte)(137)))));
            this.BtnPrint.DisableForeColor = Color.White;
            this.BtnPrint.FlatStyle = FlatStyle.Flat;
            this.BtnPrint.Font = new Font("돋움", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.BtnPrint.ForeColor = Color.White;
            this.BtnPrint.Image = global::TelsaVan.ShopUserPc.Properties.Resources.print_15x15;
            this.BtnPrint.Location = new Point(196, 12);
            this.BtnPrint.MouseHoveredBackColor = Color.Empty;
            this.BtnPrint.MouseHoveredForeColor = Color.Empty;
            this.BtnPrint.MousePressedBackColor = Color.Empty;
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new Size(86, 40);
            this.BtnPrint.TabIndex = 250;
            this.BtnPrint.Text = "프린트";
            this.BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.BtnPrint.UseVisualStyleBackColor = false;
            this.BtnPrint.Click += new EventHandler(this.ButtonPrint_Click);
            // 
            // FormPopupCallMenu
            // 
            this.Appearance.BackColor = Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(340, 158);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.BtnDeliveryRequest);
            this.Controls.Add(this.BtnOrderEdit);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.LbMessage);
            this.FormBorderEffect = FormBorderEffect.Glow;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormPopupCallMenu";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "추가기능";
            this.ResumeLayout(false);
        }

        #endregion

    }
}
