/*
 * Collects a card payment that charges the shop's stored credit. The buyer and agency fields are
 * read-only and filled from the logged-in user and company, and the installment and expiry lists
 * are built in code. On request, the inputs are checked and copied into an
 * ObjPgCardPayRequestGompay, which is then saved through SaveToDB. The web API call runs only when
 * that save returns code 1 with a positive serial; it sends the login key, that serial and the
 * agency code given to the constructor. Failures show a message and keep the dialog open, while
 * success shows a notice and closes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.Controller;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 매장적립금 충전 - 카드결제 폼
    /// </summary>
    public class FormDlgChargeCashPointCardPayGompay : FormDlgBase
    {
        #region 변수

        /// <summary>
        /// Agency code from the caller, passed unchanged to the web API request; nothing in this
        /// dialog changes it.
        /// </summary>
        private int _shopCardChargeAgencyCd;

        private object _lockReq = new object();
        /// <summary>
        /// True while a request runs; the click handler returns at once while it is set, so a
        /// repeated click starts no second request.
        /// </summary>
        private bool _isReq = false;

        #endregion

        #region 생성자

        public FormDlgChargeCashPointCardPayGompay(int shopCardChargeAgencyCd)
        {
            // Must run first, since SetFont and InitDlgControl work on the controls it creates.
            InitializeComponent();

            this.SetFont();

            _shopCardChargeAgencyCd = shopCardChargeAgencyCd;

            this.InitDlgControl();
        }

   
        #endregion

        #region 화면 초기화

        private void SetFont()
        {
            //폰트 설정
            KnFontManager.SetControlFont(this);
        
            KnFontManager.SetControlFont(ctr_tbx_buyer_name);
            KnFontManager.SetControlFont(ctr_tbx_product_name);
            KnFontManager.SetControlFont(ctr_tbx_amount);
            KnFontManager.SetControlFont(ctr_cbx_quota);
            KnFontManager.SetControlFont(ctr_tbx_card_number);
            KnFontManager.SetControlFont(ctr_cbx_expiry_month);
            KnFontManager.SetControlFont(ctr_cbx_expiry_year);
        }



        /// <summary>
        /// 화면 컨트롤의 초기 정보 설정 메서드
        /// </summary>
        /// <returns></returns>
        private void InitDlgControl()
        {
            // Display-only values: these two boxes are read-only and are never copied into the
            // request.
            ctr_tbx_buyer_name.Text = AppCore.Instance.GetLoginUserObj().shop_name;
            ctr_tbx_product_name.Text = AppCore.Instance.GetLoginCompanyObj().company_name;

            //할부 할부 셋팅
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_quota, "0", "일시불");
            // Each item key is the month count that SetDlgControlData parses into quota; key "0",
            // added just above, means lump sum and is the default.
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_quota, "1", "1 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_quota, "2", "2 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_quota, "3", "3 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_quota, "4", "4 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_quota, "5", "5 개월");
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_quota, "6", "6 개월");

            //기본값은 "일시불"
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_quota, "0", true);

            //유효기간 월 설정
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_expiry_month, "-1", "선택 (월)");

            // Keys 1 to 12 are the values the month check accepts; the placeholder key "-1" fails
            // that check, so the user must pick a month.
            for (int i = 1; i <= 12; i++)
            {
                string t = i.ToString();
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_expiry_month, t, t + " 월");
            }

            //기본값은 "선택"
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_expiry_month, "-1", true);

            //유효기간 년 설정
            KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_expiry_year, "-1", "선택 (년)");

            int currentYear = System.DateTime.Now.Year;

            // Ten years starting at the current one: a current year of Y gives Y through Y+9, all
            // inside the 2000 to 2100 range the year check accepts.
            for (int i = 0; i < 10; i++)
            {
                string t = (currentYear + i).ToString();
                KnDevexpressFunc.ComboBoxAddItem(ctr_cbx_expiry_year, t, t + " 년");
            }

            //기본값은 "선택"
            KnDevexpressFunc.ComboBoxSetSelectByKey(ctr_cbx_expiry_year, "-1", true);
        }
        #endregion


        #region 컨트롤 이벤트 처리

        /// <summary>
        /// 카드결제 요청 버튼 클릭 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrBtnRequest_Click(object sender, EventArgs e)
        {
            // Early exit while a request is in progress, before taking the lock.
            if (_isReq) return;
            lock (_lockReq)
            {
                _isReq = true;

                // The wait cursor stays up for the whole request and is removed when the using
                // block ends.
                using (KnFormWaitCursors w = new KnFormWaitCursors(this))
                {
                    this.RequestCardPay();
                }

                _isReq = false;
            }
        }



        /// <summary>
        /// 닫기 버튼 클릭 이벤트 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrBtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion



        #region 내부 메서드

        /// <summary>
        /// 화면에 입력된 데이터 객체로 옮기는 메서드
        /// </summary>
        /// <returns></returns>
        private string SetDlgControlData(ObjPgCardPayRequestGompay des)
        {
            //할부
            des.quota = 0;

            // A failed parse leaves quota at 0, the lump-sum key.
            int.TryParse(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_quota), out des.quota);

            //금액
            des.amount = 0;

            // Commas from the n0 display mask are stripped first, so "15,000" parses to 15000 and
            // passes; empty or unparsable text gives 0 and fails the minimum.
            int.TryParse(ctr_tbx_amount.Text.Replace(",", "").Trim(), out des.amount);

            if (des.amount < 1000)
                return "결제 금액은 최소 1000원 이상 입력 해 주십시오.";

            
            //카드번호
            des.card_number = ctr_tbx_card_number.Text.Replace("-", "").Trim();

            // Dashes are removed first, so "1234-5678-9012-3456" becomes 16 characters and passes;
            // only the length is checked here.
            if (des.card_number.Length < 15)  //15자리 또는 16자리
                return "올바른 카드번호를 입력 해 주십시오";


            //유효기간
            des.expiry_month = 0;
            int.TryParse(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_expiry_month), out des.expiry_month);

            // Catches the "-1" placeholder and any failed parse, which leaves 0.
            if (des.expiry_month < 1 || des.expiry_month > 12)
                return "카드의 유효기간(월)을 선택 해 주십시오";

            des.expiry_year = 0;
            int.TryParse(KnDevexpressFunc.ComboBoxGetSelectedItemKey(ctr_cbx_expiry_year), out des.expiry_year);

            // The "-1" placeholder and a failed parse both fall outside this range.
            if (des.expiry_year < 2000 || des.expiry_year > 2100)
                return "카드의 유효기간(년도)를 선택 해 주십시오";


            // Null means every check passed. The checks run in order (amount, card number, month,
            // year), and only the first failing one's message is returned.
            return null;
        }


        /// <summary>
        /// 카드결제 요청 처리
        /// </summary>
        /// <returns></returns>
        private void RequestCardPay()
        {
            ObjPgCardPayRequestGompay des = new ObjPgCardPayRequestGompay();

            if (des != null)
            {
                // Fills des from the controls; a non-empty return is a message for the user, and
                // nothing has been saved yet.
                string errMsg = this.SetDlgControlData(des);

                if (errMsg != null && errMsg.Length > 0)
                {
                    KnDevexpressFunc.ShowMessage(true, errMsg, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                long PayLogSr = 0;

                // The request is stored before any payment call; ResultCode 1 means it was stored,
                // and ResultValue holds the serial used to refer to it.
                ObjProcedureResult obj = des.SaveToDB();

                if (obj.ResultCode == 1)
                {
                    PayLogSr = obj.ResultValue;
                }
                else
                {
                    // Shows the procedure's own message when it gives one, otherwise a generic
                    // retry notice.
                    if (obj.ResultMessage != null && obj.ResultMessage.Length > 0)
                    {
                        KnDevexpressFunc.ShowMessage(true, obj.ResultMessage, "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage(true, "카드 결제요청을 시작하지 못했습니다. 잠시 후 다시 시도 해 주십시오", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // A stored result with a serial of 0 or less skips the API call and shows no
                // message.
                if (PayLogSr > 0)
                {
                    ControllerWebApiCardPayGompay c = new ControllerWebApiCardPayGompay();

                    if (c != null)
                    {
                        string login_key = AppCore.Instance.GetLoginUserLoginKey();

                        // True means the payment request was accepted; on false, GetResultMessage
                        // supplies the text shown below.
                        if (c.RequestCardPay(login_key, PayLogSr, _shopCardChargeAgencyCd))
                        {
                            KnDevexpressFunc.ShowMessage(true, "카드결제 요청을 완료 하였습니다. 약 30초 후 적립금 충전금액을 확인 해 주십시오.", "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The dialog closes only on this path; every failure leaves the
                            // entered values in place for another try.
                            this.Close();
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage(true, c.GetResultMessage(), "카드충전", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }
            }
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Frees designer components when disposing, then lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 디자인

        private System.ComponentModel.IContainer components = null;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_close;
        private TelsaVan.ShopUserPc.Controls.ExButton ctr_btn_request;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_buyer_name;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_card_number;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_amount;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl5;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl4;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_expiry_year;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_expiry_month;
        private DevExpress.XtraEditors.ComboBoxEdit ctr_cbx_quota;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel1;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel4;
        private TelsaVan.ShopUserPc.Controls.ExLabel exLabel2;
        private DevExpress.XtraEditors.TextEdit ctr_tbx_product_name;

        /// <summary>
        /// Builds the layout. The amount box uses a numeric n0 mask limited to 8 characters, the
        /// combo boxes allow no typing so only listed keys can be chosen, and the buyer and agency
        /// boxes are read-only and skipped by Tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctr_btn_close = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_btn_request = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.ctr_tbx_buyer_name = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_card_number = new DevExpress.XtraEditors.TextEdit();
            this.ctr_tbx_amount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_cbx_expiry_year = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_expiry_month = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ctr_cbx_quota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.exLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ctr_tbx_product_name = new DevExpress.XtraEditors.TextEdit();

            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_buyer_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_card_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_amount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expiry_year.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expiry_month.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_quota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_product_name.Properties)).BeginInit();
            this.SuspendLayout();

            // ctr_btn_close
            this.ctr_btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_close.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(117)))), ((int)(((byte)(117)))));
            this.ctr_btn_close.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_close.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_close.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_close.Location = new System.Drawing.Point(39, 225);
            this.ctr_btn_close.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.ctr_btn_close.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_close.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ctr_btn_close.Name = "ctr_btn_close";
            this.ctr_btn_close.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_close.TabIndex = 8;
            this.ctr_btn_close.Text = "취소 닫기";
            this.ctr_btn_close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_close.UseVisualStyleBackColor = false;
            this.ctr_btn_close.Click += new System.EventHandler(this.CtrBtnClose_Click);

            // ctr_btn_request
            this.ctr_btn_request.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ctr_btn_request.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(25)))), ((int)(((byte)(29)))));
            this.ctr_btn_request.DisableBackColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.DisableForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ctr_btn_request.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_btn_request.ForeColor = System.Drawing.Color.White;
            this.ctr_btn_request.Location = new System.Drawing.Point(195, 225);
            this.ctr_btn_request.MouseHoveredBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(78)))), ((int)(((byte)(64)))));
            this.ctr_btn_request.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.ctr_btn_request.MousePressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(23)))), ((int)(((byte)(22)))));
            this.ctr_btn_request.Name = "ctr_btn_request";
            this.ctr_btn_request.Size = new System.Drawing.Size(150, 24);
            this.ctr_btn_request.TabIndex = 7;
            this.ctr_btn_request.Text = "카드 결제 요청";
            this.ctr_btn_request.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ctr_btn_request.UseVisualStyleBackColor = false;
            this.ctr_btn_request.Click += new System.EventHandler(this.CtrBtnRequest_Click);

            // ctr_tbx_buyer_name
            this.ctr_tbx_buyer_name.Location = new System.Drawing.Point(116, 35);
            this.ctr_tbx_buyer_name.Name = "ctr_tbx_buyer_name";
            this.ctr_tbx_buyer_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_buyer_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_buyer_name.Properties.AutoHeight = false;
            this.ctr_tbx_buyer_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_buyer_name.Properties.ReadOnly = true;
            this.ctr_tbx_buyer_name.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_buyer_name.TabIndex = 0;
            this.ctr_tbx_buyer_name.TabStop = false;
            // 
            // ctr_tbx_card_number
            // 
            this.ctr_tbx_card_number.Location = new System.Drawing.Point(116, 150);
            this.ctr_tbx_card_number.Name = "ctr_tbx_card_number";
            this.ctr_tbx_card_number.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_card_number.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_card_number.Properties.AutoHeight = false;
            this.ctr_tbx_card_number.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_card_number.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_card_number.TabIndex = 4;
            // 
            // ctr_tbx_amount
            // 
            this.ctr_tbx_amount.Location = new System.Drawing.Point(116, 93);
            this.ctr_tbx_amount.Name = "ctr_tbx_amount";
            this.ctr_tbx_amount.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_amount.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_amount.Properties.Appearance.Options.UseTextOptions = true;
            this.ctr_tbx_amount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ctr_tbx_amount.Properties.AutoHeight = false;
            this.ctr_tbx_amount.Properties.Mask.EditMask = "n0";
            this.ctr_tbx_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ctr_tbx_amount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ctr_tbx_amount.Properties.MaxLength = 8;
            this.ctr_tbx_amount.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_amount.TabIndex = 2;
            
            // labelControl5
            this.labelControl5.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl5.IsAutoFontSize = false;
            this.labelControl5.Location = new System.Drawing.Point(12, 182);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 17);
            this.labelControl5.TabIndex = 345;
            this.labelControl5.Text = "유효기간";
            this.labelControl5.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // labelControl4
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.IsAutoFontSize = false;
            this.labelControl4.Location = new System.Drawing.Point(12, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(67, 17);
            this.labelControl4.TabIndex = 346;
            this.labelControl4.Text = "카드번호";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // labelControl1
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.IsAutoFontSize = false;
            this.labelControl1.Location = new System.Drawing.Point(12, 95);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 348;
            this.labelControl1.Text = "결제금액";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // labelControl13
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.IsAutoFontSize = false;
            this.labelControl13.Location = new System.Drawing.Point(12, 37);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(67, 17);
            this.labelControl13.TabIndex = 349;
            this.labelControl13.Text = "가맹점명";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // ctr_cbx_expiry_year
            this.ctr_cbx_expiry_year.Location = new System.Drawing.Point(219, 179);
            this.ctr_cbx_expiry_year.Name = "ctr_cbx_expiry_year";
            this.ctr_cbx_expiry_year.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_year.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_expiry_year.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_year.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expiry_year.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_year.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expiry_year.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_year.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_expiry_year.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_expiry_year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_expiry_year.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_expiry_year.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_expiry_year.Size = new System.Drawing.Size(156, 22);
            this.ctr_cbx_expiry_year.TabIndex = 6;
            // 
            // ctr_cbx_expiry_month
            // 
            this.ctr_cbx_expiry_month.Location = new System.Drawing.Point(116, 179);
            this.ctr_cbx_expiry_month.Name = "ctr_cbx_expiry_month";
            this.ctr_cbx_expiry_month.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_month.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_expiry_month.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_month.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expiry_month.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_month.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_expiry_month.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_expiry_month.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_expiry_month.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_expiry_month.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_expiry_month.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_expiry_month.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_expiry_month.Size = new System.Drawing.Size(100, 22);
            this.ctr_cbx_expiry_month.TabIndex = 5;
            // 
            // ctr_cbx_quota
            // 
            this.ctr_cbx_quota.Location = new System.Drawing.Point(116, 122);
            this.ctr_cbx_quota.Name = "ctr_cbx_quota";
            this.ctr_cbx_quota.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_quota.Properties.Appearance.Options.UseFont = true;
            this.ctr_cbx_quota.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_quota.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ctr_cbx_quota.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_quota.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_quota.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_quota.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.ctr_cbx_quota.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.ctr_cbx_quota.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.ctr_cbx_quota.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(224)))), ((int)(((byte)(220)))));
            this.ctr_cbx_quota.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_cbx_quota.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.ctr_cbx_quota.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.ctr_cbx_quota.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.ctr_cbx_quota.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.ctr_cbx_quota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ctr_cbx_quota.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.ctr_cbx_quota.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ctr_cbx_quota.Size = new System.Drawing.Size(259, 22);
            this.ctr_cbx_quota.TabIndex = 3;
            // 
            // exLabel1
            // 
            this.exLabel1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel1.IsAutoFontSize = false;
            this.exLabel1.Location = new System.Drawing.Point(19, 9);
            this.exLabel1.Name = "exLabel1";
            this.exLabel1.Size = new System.Drawing.Size(95, 19);
            this.exLabel1.TabIndex = 357;
            this.exLabel1.Text = "구매자 정보";
            this.exLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // ctr_tbx_product_name
            this.ctr_tbx_product_name.Location = new System.Drawing.Point(116, 64);
            this.ctr_tbx_product_name.Name = "ctr_tbx_product_name";
            this.ctr_tbx_product_name.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ctr_tbx_product_name.Properties.Appearance.Options.UseFont = true;
            this.ctr_tbx_product_name.Properties.AutoHeight = false;
            this.ctr_tbx_product_name.Properties.Mask.EditMask = "\\d?\\d?\\d?-\\d\\d\\d\\d-\\d\\d\\d\\d";
            this.ctr_tbx_product_name.Properties.ReadOnly = true;
            this.ctr_tbx_product_name.Size = new System.Drawing.Size(259, 23);
            this.ctr_tbx_product_name.TabIndex = 1;
            this.ctr_tbx_product_name.TabStop = false;

            // 
            // exLabel4
            // 
            this.exLabel4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel4.IsAutoFontSize = false;
            this.exLabel4.Location = new System.Drawing.Point(12, 125);
            this.exLabel4.Name = "exLabel4";
            this.exLabel4.Size = new System.Drawing.Size(67, 17);
            this.exLabel4.TabIndex = 348;
            this.exLabel4.Text = "할부";
            this.exLabel4.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.exLabel2.IsAutoFontSize = false;
            this.exLabel2.Location = new System.Drawing.Point(12, 66);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(67, 17);
            this.exLabel2.TabIndex = 349;
            this.exLabel2.Text = "대리점명";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;

            // 
            // FormDlgChargeCashPointCardPayGompay
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(387, 261);
            this.ControlBox = true;
            this.Controls.Add(this.exLabel1);
            this.Controls.Add(this.ctr_tbx_product_name);
            this.Controls.Add(this.ctr_tbx_buyer_name);
            this.Controls.Add(this.ctr_tbx_card_number);
            this.Controls.Add(this.ctr_tbx_amount);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.exLabel4);
            this.Controls.Add(this.exLabel2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.ctr_cbx_expiry_year);
            this.Controls.Add(this.ctr_cbx_expiry_month);
            this.Controls.Add(this.ctr_cbx_quota);
            this.Controls.Add(this.ctr_btn_close);
            this.Controls.Add(this.ctr_btn_request);
            this.Name = "FormDlgChargeCashPointCardPayGompay";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "가맹점적립금 충전 - 카드결제 ( Gompay )";
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_buyer_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_card_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_amount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expiry_year.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_expiry_month.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_cbx_quota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctr_tbx_product_name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
