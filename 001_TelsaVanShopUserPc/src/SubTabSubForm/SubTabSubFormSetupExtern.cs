/*
 * Settings tab for external order integrations: it copies values from ModelProgramSetup and a shop
 * config flag into checkboxes, a version combo and radio buttons, and each control's event handler
 * saves a change as soon as it is made. RefreshSub calls LoadProgramSetup, which reloads the local
 * setup and pushes every value into the controls. SetInputParsingEnable then turns the
 * printer-output parsing controls on or off and shows how many parsing configs are in use. The
 * setup button pauses the main form's parsing serial port, opens the dialog for the stored
 * version, reloads on OK and restarts the port. A user must be logged in before construction,
 * because the notice label reads that user's auth code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Utility;
using System.Net.Json;


namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    public class SubTabSubFormSetupExtern : SubTabSubFormBase
    {
        /// <summary>
        /// Created only when SetInputParsingEnable first runs with parsing turned on, so it stays
        /// null while parsing is off; it is reloaded on every later call.
        /// </summary>
        private TelsaVan.ShopUserPc.Object.PoolConfigOrderInput _inputConfigList;
        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl3;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsUseBaemin;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private DevExpress.XtraEditors.SeparatorControl separatorControl5;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl4;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsUseInputParsing;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl15;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl2;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl17;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnInputParsingSetup;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkIsUseInputParsingDataSend;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl6;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl13;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private TelsaVan.ShopUserPc.Controls.ExCheckBox ChkServerExternOrderState0;
        private TelsaVan.ShopUserPc.Controls.ExLabel labelControl1;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnServerLinkCompanyShow;
        private TelsaVan.ShopUserPc.Controls.ExLabel LbInputParsingState;
        private TelsaVan.ShopUserPc.Controls.ExButton BtnInputParsingTest;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private ExLabel ExLabel1;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private ExLabel exLabel2;
        private ExLabel exLabel3;
        private DevExpress.XtraEditors.ComboBoxEdit CbInputParsingVersion;
        private ExLabel exLabel4;
        private ExLabel exLabel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton RbInputParsingAfter2;
        private System.Windows.Forms.RadioButton RbInputParsingAfter1;
        private System.Windows.Forms.RadioButton RbInputParsingAfter0;
        private ExLabel exLabel6;
        private ExLabel exLabel7;
        private ExLabel exLabel8;
        private ExLabel LbExternNotice;

        public SubTabSubFormSetupExtern()
        {
            // InitializeComponent must run first because it creates the controls and wires their
            // handlers. The version items "1" and "2" are added afterwards, so LoadProgramSetup
            // can select them by key.
            InitializeComponent();
            this.SetFont();
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.CbInputParsingVersion, "1", "버전1");
            Lanlabex.Utility.KnDevexpressFunc.ComboBoxAddItem(this.CbInputParsingVersion, "2", "버전2");
            this.InitControl();
        }

        #region 폰트설정

        /// <summary>
        /// 폰트지정
        /// </summary>
        private void SetFont()
        {
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.BtnServerLinkCompanyShow);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.BtnInputParsingTest);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.BtnInputParsingSetup);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.ChkServerExternOrderState0);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.ChkIsUseInputParsingDataSend);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.ChkIsUseInputParsing);
            TelsaVan.ShopUserPc.Utility.KnFontManager.SetControlFont(this.ChkIsUseBaemin);
        }

        #endregion

        #region 화면 콘트롤 초기셋팅 : InitControl()
        /// <summary>
        /// 화면 콘트롤 초기셋팅
        /// </summary>
        private void InitControl()
        {
            // Reads extern_authcode from the logged-in user object and never refreshes it, so the
            // label keeps the code of the user who was logged in when the tab was built.
            this.LbExternNotice.Text = "외부연동 가맹점 인증코드 (※ 배민, 요기요 등 연동 시 사용) : " +
                                       TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginUserObj().extern_authcode;
        }
        #endregion

        #region 상세선택-탭처리후 모드 갱신처리

        /// <summary>
        /// Rereads all settings each time it is called, so the tab reflects changes made elsewhere
        /// since it was last shown.
        /// </summary>
        public override void RefreshSub()
        {
            this.LoadProgramSetup();
        }

        #endregion

        #region 프로그램 설정 로당 : LoadProgramSetup()
        /// <summary>
        /// 프로그램 설정 로딩
        /// </summary>
        private void LoadProgramSetup()
        {
            // The setup is reloaded before any control is assigned, so every Checked and selection
            // value below comes from the freshly loaded Instance.
            this.Cursor = Cursors.WaitCursor;
            ModelProgramSetup.LoadFromLocalSetup_AfterLogin();
            // Assigning Checked raises the wired CheckedChanged handler when the value changes, so
            // loading can write the same value straight back through the save methods.
            this.ChkIsUseBaemin.Checked = ModelProgramSetup.Instance._isUseBaemin;
            this.ChkIsUseInputParsing.Checked = ModelProgramSetup.Instance._isUseOrderInputParsing;
            // When the stored version matches no combo key, "2" is selected instead. For example,
            // a stored 3 leads to version 2 being shown, and the combo's SelectedIndexChanged
            // handler then saves 2.
            if (Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbInputParsingVersion, ModelProgramSetup.Instance._orderInputParsingVersion, true) == false)
            {
                Lanlabex.Utility.KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbInputParsingVersion, "2", true);
            }
            this.ChkIsUseInputParsingDataSend.Checked = ModelProgramSetup.Instance._isUseInputParsingDataSend;
            // Values outside 0–2 fall to the default case, which selects option 0 in the same way
            // as case 0.
            switch(ModelProgramSetup.Instance._orderInputShowPopupWindow)
            {
                case 0:
                    this.RbInputParsingAfter0.Checked = true;
                    break;
                case 1:
                    this.RbInputParsingAfter1.Checked = true;
                    break;
                case 2:
                    this.RbInputParsingAfter2.Checked = true;
                    break;
                default:
                    this.RbInputParsingAfter0.Checked = true;
                    break;
            }
            this.SetInputParsingEnable(ModelProgramSetup.Instance._isUseOrderInputParsing);
            // Unlike the settings above, this flag comes from the logged-in shop's
            // shop_config_flag, not from the local setup.
            this.ChkServerExternOrderState0.Checked = TelsaVan.ShopUserPc.Object.ObjShop.GetShopConfigFlag(
                                                    TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginShopObj().shop_config_flag,
                                                    TelsaVan.ShopUserPc.Object.ObjShop.SHOP_CONFIG_FLAG.IS_USE_EXTERN_ORDER_FROM_SERVER_STATE_0);
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region 프린터 출력연동-사용하기 값에 따른 사용가능 처리
        /// <summary>
        /// The enable argument only sets the controls' Enabled state. The label text depends on the
        /// stored _isUseOrderInputParsing, which every caller passes as enable anyway.
        /// </summary>
        private void SetInputParsingEnable(bool enable)
        {
            this.CbInputParsingVersion.Enabled = enable;
            this.BtnInputParsingSetup.Enabled = enable;
            this.LbInputParsingState.Enabled = enable;
            this.ChkIsUseInputParsingDataSend.Enabled = enable;
            if(ModelProgramSetup.Instance._isUseOrderInputParsing == true)
            {
                if (this._inputConfigList == null)
                {
                    this._inputConfigList = new PoolConfigOrderInput(4);
                }

                if(this._inputConfigList != null)
                {
                    this._inputConfigList.LoadObjectAll();
                }

                // Shows the use count for the current version. For example, version 2 with three
                // configs in use reads "프린터 출력 연동 버전2 : 3개 사용중".
                this.LbInputParsingState.Text = string.Format("프린터 출력 연동 버전{0} : {1}개 사용중", 
                                                ModelProgramSetup.Instance._orderInputParsingVersion,
                                                this._inputConfigList.GetUseCount(ModelProgramSetup.Instance._orderInputParsingVersion));
            }
            else
            {
                this.LbInputParsingState.Text = "프린터 출력 연동 미사용";
            }
        }

        #endregion

        #region 배달의 민족 사용
        private void ChkIsUseBaemin_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsUseBaemin(this.ChkIsUseBaemin.Checked);
        }

        #endregion

        #region 프린터 출력연동 사용
        private void ChkIsUseInputParsing_CheckedChanged(object sender, EventArgs e)
        {
            // Saving happens before SetInputParsingEnable, because that method reads the stored
            // flag rather than the checkbox.
            ModelProgramSetup.SaveIsUseOrderInputParsing(this.ChkIsUseInputParsing.Checked);
            this.SetInputParsingEnable(ModelProgramSetup.Instance._isUseOrderInputParsing);
        }
        #endregion

        #region 프린터 출력연동 버전
        private void CbInputParsingVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected key string ("1" or "2") is parsed to an int and saved; the refresh
            // after it recounts the configs in use for the new version.
            ModelProgramSetup.SaveOrderInputParsingVersion(KnUtil.ParseInt32(Lanlabex.Utility.KnDevexpressFunc.
                                                           ComboBoxGetSelectedItemKey(this.CbInputParsingVersion)));
            this.SetInputParsingEnable(ModelProgramSetup.Instance._isUseOrderInputParsing);
        }
        #endregion

        #region 프린터 출력연동 설정 : 연동설정 화면 출력
        private void BtnInputParsingSetup_Click(object sender, EventArgs e)
        {
            //연동설정 화면 출력전 기존 시리얼 포트 열림 제거처리
            AppCore.Instance.AppMainform.StopOrderInputParsingSerialPortByExtern();
            bool isDlgOk = false;
            switch (ModelProgramSetup.Instance._orderInputParsingVersion)
            {
                case 1:
                    FormDlgConfigOrderInputConnect dlgConnect = new FormDlgConfigOrderInputConnect(this);
                    DialogResult dlgRst = dlgConnect.ShowDialog(TelsaVan.ShopUserPc.AppMain.AppCore.Instance.AppMainform);
                    if (DialogResult.OK == dlgRst)
                    {
                        isDlgOk = true;
                    }
                    break;
                case 2:
                    FormDlgConfigOrderInputMonitor dlgMonitor = new FormDlgConfigOrderInputMonitor(this);
                    DialogResult dlgRstMonitor = dlgMonitor.ShowDialog(TelsaVan.ShopUserPc.AppMain.AppCore.Instance.AppMainform);
                    if (DialogResult.OK == dlgRstMonitor)
                    {
                        isDlgOk = true;
                    }
                    break;
            }
            // Settings are reloaded only on OK, so a cancelled dialog leaves the controls as they
            // were.
            if (isDlgOk == true)
            {
                this.LoadProgramSetup();
            }
            //연동설정 화면 출력후 기존 시리얼 포트 연동 처리
            AppCore.Instance.AppMainform.StartOrderInputParsingSerialPortByExtern();
        }
        #endregion

        #region 프린터 출력연동 테스트 : 연동 테스트 화면 출력
        private void BtnInputParsingTest_Click(object sender, EventArgs e)
        {
            FormDlgTestOrderInput frmTst = new FormDlgTestOrderInput();
            // Shown modeless, centred on this tab, and owned by the main form, so this method
            // returns at once.
            KnUtil.SetDlgLocationParentCenter(this, frmTst);
            frmTst.Show(TelsaVan.ShopUserPc.AppMain.AppCore.Instance.AppMainform);
        }
        #endregion
        
        #region 프린터 출력 연동데이터 전송처리
        private void ChkIsUseInputParsingDataSend_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveIsUseInputParsingDataSend(this.ChkIsUseInputParsingDataSend.Checked);
            // After saving, the main form, if one exists, is asked to reload its call state so the
            // new setting takes effect there.
            if (AppCore.Instance.AppMainform != null)
            {
                AppCore.Instance.AppMainform.LoadControlCallState(false);
            }
        }
        #endregion

        #region 배달주문 외부연동 처리 후 처리
        /// <summary>
        /// Each radio button raises CheckedChanged when it is unchecked as well as when it is
        /// checked. The Checked guard makes sure only the newly selected option saves its value (0,
        /// 1 or 2).
        /// </summary>
        private void RbInputParsingAfter0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbInputParsingAfter0.Checked == true)
            {
                ModelProgramSetup.SaveOrderInputShowPopupWindow(0);
            }
        }

        private void RbInputParsingAfter2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbInputParsingAfter2.Checked == true)
            {
                ModelProgramSetup.SaveOrderInputShowPopupWindow(2);
            }
        }

        private void RbInputParsingAfter1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.RbInputParsingAfter1.Checked == true)
            {
                ModelProgramSetup.SaveOrderInputShowPopupWindow(1);
            }
        }
        #endregion

        #region 외부주문 서버연동 사용일때 가맹점 요청에 의한 설정 : 전달된 모든 배달주문을 보류등록함
        private void ChkServerExternOrderState0_CheckedChanged(object sender, EventArgs e)
        {
            // Written to the shop's config in the database rather than to the local setup.
            // LoadProgramSetup reads it back through
            // SHOP_CONFIG_FLAG.IS_USE_EXTERN_ORDER_FROM_SERVER_STATE_0.
            AppCore.Instance.GetLoginShopObj().SaveConfigFlagItemSetToDB(4194304, this.ChkServerExternOrderState0.Checked);
        }
        #endregion

        #region 배달주문 서버연동 방법 등
        private void BtnServerLinkCompanyShow_Click(object sender, EventArgs e)
        {
            // Opened as a modal dialog owned by this tab; no result is read.
            TelsaVan.ShopUserPc.FormDialog.FormDlgExternOrderInputServerLinkExplain frm = new TelsaVan.ShopUserPc.FormDialog.FormDlgExternOrderInputServerLinkExplain(this);
            frm.ShowDialog(this);
        }
       
        #endregion

        /// <summary>
        /// Releases the designer component container before the base class disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Most controls sit inside the scrollable container, with
        /// AutoScrollMinSize 720×520, while separatorControl2 is added to the form itself. Every
        /// event handler is wired here, so all of them are live before the constructor adds combo
        /// items.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnServerLinkCompanyShow = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnInputParsingTest = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.BtnInputParsingSetup = new TelsaVan.ShopUserPc.Controls.ExButton();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl6 = new DevExpress.XtraEditors.SeparatorControl();
            this.separatorControl5 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.LbInputParsingState = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ChkServerExternOrderState0 = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.ChkIsUseInputParsingDataSend = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.ChkIsUseInputParsing = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.ChkIsUseBaemin = new TelsaVan.ShopUserPc.Controls.ExCheckBox();
            this.labelControl1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl13 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl17 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl15 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.labelControl3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.LbExternNotice = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel8 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel7 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel6 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RbInputParsingAfter2 = new System.Windows.Forms.RadioButton();
            this.RbInputParsingAfter1 = new System.Windows.Forms.RadioButton();
            this.RbInputParsingAfter0 = new System.Windows.Forms.RadioButton();
            this.exLabel5 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel4 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.CbInputParsingVersion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.exLabel3 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.exLabel2 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.ExLabel1 = new TelsaVan.ShopUserPc.Controls.ExLabel();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).BeginInit();
            this.xtraScrollableControl.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CbInputParsingVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnServerLinkCompanyShow
            // 
            this.BtnServerLinkCompanyShow.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnServerLinkCompanyShow.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnServerLinkCompanyShow.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnServerLinkCompanyShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnServerLinkCompanyShow.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnServerLinkCompanyShow.ForeColor = System.Drawing.Color.White;
            this.BtnServerLinkCompanyShow.Location = new System.Drawing.Point(104, 540);
            this.BtnServerLinkCompanyShow.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnServerLinkCompanyShow.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnServerLinkCompanyShow.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnServerLinkCompanyShow.Name = "BtnServerLinkCompanyShow";
            this.BtnServerLinkCompanyShow.Size = new System.Drawing.Size(379, 25);
            this.BtnServerLinkCompanyShow.TabIndex = 240;
            this.BtnServerLinkCompanyShow.Text = "배달주문 서버연동 방법 및 프로그램 대리점 보기";
            this.BtnServerLinkCompanyShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnServerLinkCompanyShow.UseVisualStyleBackColor = false;
            this.BtnServerLinkCompanyShow.Click += new System.EventHandler(this.BtnServerLinkCompanyShow_Click);
            // 
            // BtnInputParsingTest
            // 
            this.BtnInputParsingTest.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnInputParsingTest.DisableBackColor = System.Drawing.Color.Empty;
            this.BtnInputParsingTest.DisableForeColor = System.Drawing.Color.Empty;
            this.BtnInputParsingTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnInputParsingTest.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnInputParsingTest.ForeColor = System.Drawing.Color.White;
            this.BtnInputParsingTest.Location = new System.Drawing.Point(499, 217);
            this.BtnInputParsingTest.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnInputParsingTest.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnInputParsingTest.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnInputParsingTest.Name = "BtnInputParsingTest";
            this.BtnInputParsingTest.Size = new System.Drawing.Size(201, 25);
            this.BtnInputParsingTest.TabIndex = 240;
            this.BtnInputParsingTest.Text = "연동 테스트";
            this.BtnInputParsingTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnInputParsingTest.UseVisualStyleBackColor = false;
            this.BtnInputParsingTest.Visible = false;
            this.BtnInputParsingTest.Click += new System.EventHandler(this.BtnInputParsingTest_Click);
            // 
            // BtnInputParsingSetup
            // 
            this.BtnInputParsingSetup.BackColor = System.Drawing.Color.FromArgb(117, 117, 117);
            this.BtnInputParsingSetup.DisableBackColor = System.Drawing.Color.FromArgb(137, 137, 137);
            this.BtnInputParsingSetup.DisableForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.BtnInputParsingSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnInputParsingSetup.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BtnInputParsingSetup.ForeColor = System.Drawing.Color.White;
            this.BtnInputParsingSetup.Location = new System.Drawing.Point(268, 217);
            this.BtnInputParsingSetup.MouseHoveredBackColor = System.Drawing.Color.Empty;
            this.BtnInputParsingSetup.MouseHoveredForeColor = System.Drawing.Color.Empty;
            this.BtnInputParsingSetup.MousePressedBackColor = System.Drawing.Color.Empty;
            this.BtnInputParsingSetup.Name = "BtnInputParsingSetup";
            this.BtnInputParsingSetup.Size = new System.Drawing.Size(225, 25);
            this.BtnInputParsingSetup.TabIndex = 240;
            this.BtnInputParsingSetup.Text = "프린터 출력 연동 설정";
            this.BtnInputParsingSetup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnInputParsingSetup.UseVisualStyleBackColor = false;
            this.BtnInputParsingSetup.Click += new System.EventHandler(this.BtnInputParsingSetup_Click);
            // 
            // separatorControl3
            // 
            this.separatorControl3.Location = new System.Drawing.Point(3, 463);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Size = new System.Drawing.Size(858, 23);
            this.separatorControl3.TabIndex = 237;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(3, 341);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Size = new System.Drawing.Size(858, 23);
            this.separatorControl1.TabIndex = 237;
            // 
            // separatorControl6
            // 
            this.separatorControl6.Location = new System.Drawing.Point(3, 156);
            this.separatorControl6.Name = "separatorControl6";
            this.separatorControl6.Size = new System.Drawing.Size(858, 23);
            this.separatorControl6.TabIndex = 237;
            // 
            // separatorControl5
            // 
            this.separatorControl5.Location = new System.Drawing.Point(3, 31);
            this.separatorControl5.Name = "separatorControl5";
            this.separatorControl5.Size = new System.Drawing.Size(858, 23);
            this.separatorControl5.TabIndex = 237;
            // 
            // labelControl4
            // 
            this.labelControl4.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl4.Location = new System.Drawing.Point(460, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(401, 38);
            this.labelControl4.TabIndex = 236;
            this.labelControl4.Text = "매장천사 프로그램에서 [젠딜리]로 배달대행 연동 체크 후,\r\n배달대행 요청 시 연동.";
            this.labelControl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LbInputParsingState
            // 
            this.LbInputParsingState.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.LbInputParsingState.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbInputParsingState.Location = new System.Drawing.Point(115, 248);
            this.LbInputParsingState.Name = "LbInputParsingState";
            this.LbInputParsingState.Size = new System.Drawing.Size(378, 25);
            this.LbInputParsingState.TabIndex = 236;
            this.LbInputParsingState.Text = "프린터 출력 연동 상태";
            this.LbInputParsingState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ChkServerExternOrderState0
            // 
            this.ChkServerExternOrderState0.BackColor = System.Drawing.Color.White;
            this.ChkServerExternOrderState0.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkServerExternOrderState0.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ChkServerExternOrderState0.Location = new System.Drawing.Point(104, 484);
            this.ChkServerExternOrderState0.Margin = new System.Windows.Forms.Padding(0);
            this.ChkServerExternOrderState0.Name = "ChkServerExternOrderState0";
            this.ChkServerExternOrderState0.Size = new System.Drawing.Size(92, 25);
            this.ChkServerExternOrderState0.TabIndex = 235;
            this.ChkServerExternOrderState0.TabStop = false;
            this.ChkServerExternOrderState0.Text = "사용";
            this.ChkServerExternOrderState0.UseVisualStyleBackColor = false;
            this.ChkServerExternOrderState0.CheckedChanged += new System.EventHandler(this.ChkServerExternOrderState0_CheckedChanged);
            // 
            // ChkIsUseInputParsingDataSend
            // 
            this.ChkIsUseInputParsingDataSend.BackColor = System.Drawing.Color.White;
            this.ChkIsUseInputParsingDataSend.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUseInputParsingDataSend.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ChkIsUseInputParsingDataSend.Location = new System.Drawing.Point(115, 284);
            this.ChkIsUseInputParsingDataSend.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUseInputParsingDataSend.Name = "ChkIsUseInputParsingDataSend";
            this.ChkIsUseInputParsingDataSend.Size = new System.Drawing.Size(57, 25);
            this.ChkIsUseInputParsingDataSend.TabIndex = 235;
            this.ChkIsUseInputParsingDataSend.TabStop = false;
            this.ChkIsUseInputParsingDataSend.Text = "사용";
            this.ChkIsUseInputParsingDataSend.UseVisualStyleBackColor = false;
            this.ChkIsUseInputParsingDataSend.CheckedChanged += new System.EventHandler(this.ChkIsUseInputParsingDataSend_CheckedChanged);
            // 
            // ChkIsUseInputParsing
            // 
            this.ChkIsUseInputParsing.BackColor = System.Drawing.Color.White;
            this.ChkIsUseInputParsing.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUseInputParsing.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ChkIsUseInputParsing.Location = new System.Drawing.Point(115, 182);
            this.ChkIsUseInputParsing.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUseInputParsing.Name = "ChkIsUseInputParsing";
            this.ChkIsUseInputParsing.Size = new System.Drawing.Size(57, 25);
            this.ChkIsUseInputParsing.TabIndex = 235;
            this.ChkIsUseInputParsing.TabStop = false;
            this.ChkIsUseInputParsing.Text = "사용";
            this.ChkIsUseInputParsing.UseVisualStyleBackColor = false;
            this.ChkIsUseInputParsing.CheckedChanged += new System.EventHandler(this.ChkIsUseInputParsing_CheckedChanged);
            // 
            // ChkIsUseBaemin
            // 
            this.ChkIsUseBaemin.BackColor = System.Drawing.Color.White;
            this.ChkIsUseBaemin.Font = new System.Drawing.Font("돋움", 11F);
            this.ChkIsUseBaemin.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.ChkIsUseBaemin.Location = new System.Drawing.Point(29, 84);
            this.ChkIsUseBaemin.Margin = new System.Windows.Forms.Padding(0);
            this.ChkIsUseBaemin.Name = "ChkIsUseBaemin";
            this.ChkIsUseBaemin.Size = new System.Drawing.Size(61, 25);
            this.ChkIsUseBaemin.TabIndex = 235;
            this.ChkIsUseBaemin.TabStop = false;
            this.ChkIsUseBaemin.Text = "사용";
            this.ChkIsUseBaemin.UseVisualStyleBackColor = false;
            this.ChkIsUseBaemin.CheckedChanged += new System.EventHandler(this.ChkIsUseBaemin_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl1.Location = new System.Drawing.Point(18, 487);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 17);
            this.labelControl1.TabIndex = 234;
            this.labelControl1.Text = "보류 등록";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl6
            // 
            this.labelControl6.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl6.Location = new System.Drawing.Point(13, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(342, 17);
            this.labelControl6.TabIndex = 234;
            this.labelControl6.Text = "연동 후 처리 (로컬연동, 프린터 출력만 해당)";
            this.labelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl13
            // 
            this.labelControl13.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl13.Location = new System.Drawing.Point(18, 286);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(82, 17);
            this.labelControl13.TabIndex = 234;
            this.labelControl13.Text = "데이터분석";
            this.labelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl17
            // 
            this.labelControl17.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl17.Location = new System.Drawing.Point(18, 220);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(67, 17);
            this.labelControl17.TabIndex = 234;
            this.labelControl17.Text = "연동방법";
            this.labelControl17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl15
            // 
            this.labelControl15.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl15.Location = new System.Drawing.Point(18, 185);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(87, 17);
            this.labelControl15.TabIndex = 234;
            this.labelControl15.Text = "프린터 출력";
            this.labelControl15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl2
            // 
            this.labelControl2.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl2.Location = new System.Drawing.Point(460, 57);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 17);
            this.labelControl2.TabIndex = 234;
            this.labelControl2.Text = "매장천사";
            this.labelControl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl3
            // 
            this.labelControl3.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelControl3.Location = new System.Drawing.Point(18, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 17);
            this.labelControl3.TabIndex = 234;
            this.labelControl3.Text = "배달의 민족";
            this.labelControl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.AllowTouchScroll = true;
            this.xtraScrollableControl.AutoScrollMinSize = new System.Drawing.Size(720, 520);
            this.xtraScrollableControl.Controls.Add(this.LbExternNotice);
            this.xtraScrollableControl.Controls.Add(this.exLabel8);
            this.xtraScrollableControl.Controls.Add(this.exLabel7);
            this.xtraScrollableControl.Controls.Add(this.exLabel6);
            this.xtraScrollableControl.Controls.Add(this.panel2);
            this.xtraScrollableControl.Controls.Add(this.exLabel5);
            this.xtraScrollableControl.Controls.Add(this.exLabel4);
            this.xtraScrollableControl.Controls.Add(this.CbInputParsingVersion);
            this.xtraScrollableControl.Controls.Add(this.exLabel3);
            this.xtraScrollableControl.Controls.Add(this.exLabel2);
            this.xtraScrollableControl.Controls.Add(this.ExLabel1);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUseBaemin);
            this.xtraScrollableControl.Controls.Add(this.labelControl3);
            this.xtraScrollableControl.Controls.Add(this.LbInputParsingState);
            this.xtraScrollableControl.Controls.Add(this.labelControl2);
            this.xtraScrollableControl.Controls.Add(this.labelControl15);
            this.xtraScrollableControl.Controls.Add(this.labelControl4);
            this.xtraScrollableControl.Controls.Add(this.labelControl17);
            this.xtraScrollableControl.Controls.Add(this.separatorControl5);
            this.xtraScrollableControl.Controls.Add(this.BtnServerLinkCompanyShow);
            this.xtraScrollableControl.Controls.Add(this.labelControl13);
            this.xtraScrollableControl.Controls.Add(this.separatorControl6);
            this.xtraScrollableControl.Controls.Add(this.BtnInputParsingTest);
            this.xtraScrollableControl.Controls.Add(this.ChkServerExternOrderState0);
            this.xtraScrollableControl.Controls.Add(this.separatorControl1);
            this.xtraScrollableControl.Controls.Add(this.BtnInputParsingSetup);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUseInputParsingDataSend);
            this.xtraScrollableControl.Controls.Add(this.labelControl1);
            this.xtraScrollableControl.Controls.Add(this.separatorControl3);
            this.xtraScrollableControl.Controls.Add(this.ChkIsUseInputParsing);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(883, 614);
            this.xtraScrollableControl.TabIndex = 7;
            // 
            // LbExternNotice
            // 
            this.LbExternNotice.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.LbExternNotice.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.LbExternNotice.Location = new System.Drawing.Point(104, 511);
            this.LbExternNotice.Name = "LbExternNotice";
            this.LbExternNotice.Size = new System.Drawing.Size(757, 21);
            this.LbExternNotice.TabIndex = 328;
            this.LbExternNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exLabel8
            // 
            this.exLabel8.Font = new System.Drawing.Font("돋움", 9F);
            this.exLabel8.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.exLabel8.Location = new System.Drawing.Point(93, 89);
            this.exLabel8.Name = "exLabel8";
            this.exLabel8.Size = new System.Drawing.Size(255, 15);
            this.exLabel8.TabIndex = 327;
            this.exLabel8.Text = "(배달의 민족 PC접수 프로그램과 직접 연동)";
            this.exLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exLabel7
            // 
            this.exLabel7.Font = new System.Drawing.Font("돋움", 9F);
            this.exLabel7.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.exLabel7.Location = new System.Drawing.Point(165, 489);
            this.exLabel7.Name = "exLabel7";
            this.exLabel7.Size = new System.Drawing.Size(308, 15);
            this.exLabel7.TabIndex = 326;
            this.exLabel7.Text = "(연동된 해당 프로그램에서 배달대행 요청 시 보류 등록)";
            this.exLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exLabel6
            // 
            this.exLabel6.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel6.Image = TelsaVan.ShopUserPc.Properties.Resources.linkage_20x20;
            this.exLabel6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel6.Location = new System.Drawing.Point(12, 439);
            this.exLabel6.Name = "exLabel6";
            this.exLabel6.Size = new System.Drawing.Size(132, 21);
            this.exLabel6.TabIndex = 325;
            this.exLabel6.Text = "서버 연동";
            this.exLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.RbInputParsingAfter2);
            this.panel2.Controls.Add(this.RbInputParsingAfter1);
            this.panel2.Controls.Add(this.RbInputParsingAfter0);
            this.panel2.Controls.Add(this.labelControl6);
            this.panel2.Location = new System.Drawing.Point(3, 358);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(490, 72);
            this.panel2.TabIndex = 324;
            // 
            // RbInputParsingAfter2
            // 
            this.RbInputParsingAfter2.BackColor = System.Drawing.Color.White;
            this.RbInputParsingAfter2.Font = new System.Drawing.Font("돋움", 11F);
            this.RbInputParsingAfter2.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.RbInputParsingAfter2.Location = new System.Drawing.Point(176, 36);
            this.RbInputParsingAfter2.Margin = new System.Windows.Forms.Padding(0);
            this.RbInputParsingAfter2.Name = "RbInputParsingAfter2";
            this.RbInputParsingAfter2.Size = new System.Drawing.Size(154, 25);
            this.RbInputParsingAfter2.TabIndex = 301;
            this.RbInputParsingAfter2.Text = "[접수] 상태로 등록";
            this.RbInputParsingAfter2.UseVisualStyleBackColor = false;
            this.RbInputParsingAfter2.CheckedChanged += new System.EventHandler(this.RbInputParsingAfter2_CheckedChanged);
            // 
            // RbInputParsingAfter1
            // 
            this.RbInputParsingAfter1.BackColor = System.Drawing.Color.White;
            this.RbInputParsingAfter1.Font = new System.Drawing.Font("돋움", 11F);
            this.RbInputParsingAfter1.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.RbInputParsingAfter1.Location = new System.Drawing.Point(332, 36);
            this.RbInputParsingAfter1.Margin = new System.Windows.Forms.Padding(0);
            this.RbInputParsingAfter1.Name = "RbInputParsingAfter1";
            this.RbInputParsingAfter1.Size = new System.Drawing.Size(154, 25);
            this.RbInputParsingAfter1.TabIndex = 302;
            this.RbInputParsingAfter1.Text = "[배달요청 창] 활성";
            this.RbInputParsingAfter1.UseVisualStyleBackColor = false;
            this.RbInputParsingAfter1.CheckedChanged += new System.EventHandler(this.RbInputParsingAfter1_CheckedChanged);
            // 
            // RbInputParsingAfter0
            // 
            this.RbInputParsingAfter0.BackColor = System.Drawing.Color.White;
            this.RbInputParsingAfter0.Checked = true;
            this.RbInputParsingAfter0.Font = new System.Drawing.Font("돋움", 11F);
            this.RbInputParsingAfter0.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.RbInputParsingAfter0.Location = new System.Drawing.Point(18, 36);
            this.RbInputParsingAfter0.Margin = new System.Windows.Forms.Padding(0);
            this.RbInputParsingAfter0.Name = "RbInputParsingAfter0";
            this.RbInputParsingAfter0.Size = new System.Drawing.Size(154, 25);
            this.RbInputParsingAfter0.TabIndex = 300;
            this.RbInputParsingAfter0.TabStop = true;
            this.RbInputParsingAfter0.Text = "[보류] 상태로 등록";
            this.RbInputParsingAfter0.UseVisualStyleBackColor = false;
            this.RbInputParsingAfter0.CheckedChanged += new System.EventHandler(this.RbInputParsingAfter0_CheckedChanged);
            // 
            // exLabel5
            // 
            this.exLabel5.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel5.Image = TelsaVan.ShopUserPc.Properties.Resources.linkage_20x20;
            this.exLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel5.Location = new System.Drawing.Point(12, 317);
            this.exLabel5.Name = "exLabel5";
            this.exLabel5.Size = new System.Drawing.Size(132, 21);
            this.exLabel5.TabIndex = 323;
            this.exLabel5.Text = "연동 처리";
            this.exLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // exLabel4
            // 
            this.exLabel4.Font = new System.Drawing.Font("돋움", 9F);
            this.exLabel4.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.exLabel4.Location = new System.Drawing.Point(175, 289);
            this.exLabel4.Name = "exLabel4";
            this.exLabel4.Size = new System.Drawing.Size(308, 15);
            this.exLabel4.TabIndex = 322;
            this.exLabel4.Text = "(개발사에서 데이터 분석 필요 시 사용, 임의설정 금지)";
            this.exLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CbInputParsingVersion
            // 
            this.CbInputParsingVersion.Location = new System.Drawing.Point(115, 219);
            this.CbInputParsingVersion.Name = "CbInputParsingVersion";
            this.CbInputParsingVersion.Properties.Appearance.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbInputParsingVersion.Properties.Appearance.Options.UseFont = true;
            this.CbInputParsingVersion.Properties.AppearanceDropDown.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbInputParsingVersion.Properties.AppearanceDropDown.Options.UseFont = true;
            this.CbInputParsingVersion.Properties.AppearanceItemHighlight.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.CbInputParsingVersion.Properties.AppearanceItemHighlight.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbInputParsingVersion.Properties.AppearanceItemHighlight.ForeColor = System.Drawing.Color.Black;
            this.CbInputParsingVersion.Properties.AppearanceItemHighlight.Options.UseBackColor = true;
            this.CbInputParsingVersion.Properties.AppearanceItemHighlight.Options.UseFont = true;
            this.CbInputParsingVersion.Properties.AppearanceItemHighlight.Options.UseForeColor = true;
            this.CbInputParsingVersion.Properties.AppearanceItemSelected.BackColor = System.Drawing.Color.FromArgb(253, 224, 220);
            this.CbInputParsingVersion.Properties.AppearanceItemSelected.Font = new System.Drawing.Font("돋움", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.CbInputParsingVersion.Properties.AppearanceItemSelected.ForeColor = System.Drawing.Color.Black;
            this.CbInputParsingVersion.Properties.AppearanceItemSelected.Options.UseBackColor = true;
            this.CbInputParsingVersion.Properties.AppearanceItemSelected.Options.UseFont = true;
            this.CbInputParsingVersion.Properties.AppearanceItemSelected.Options.UseForeColor = true;
            this.CbInputParsingVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CbInputParsingVersion.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.CbInputParsingVersion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CbInputParsingVersion.Size = new System.Drawing.Size(121, 22);
            this.CbInputParsingVersion.TabIndex = 321;
            this.CbInputParsingVersion.SelectedIndexChanged += new System.EventHandler(this.CbInputParsingVersion_SelectedIndexChanged);
            // 
            // exLabel3
            // 
            this.exLabel3.Font = new System.Drawing.Font("돋움", 9F);
            this.exLabel3.ForeColor = System.Drawing.Color.FromArgb(97, 97, 97);
            this.exLabel3.Location = new System.Drawing.Point(175, 187);
            this.exLabel3.Name = "exLabel3";
            this.exLabel3.Size = new System.Drawing.Size(298, 15);
            this.exLabel3.TabIndex = 317;
            this.exLabel3.Text = "(타 배달대행, 콜신져, 배달천재 등과 동시 사용불가)";
            this.exLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // exLabel2
            // 
            this.exLabel2.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.exLabel2.Image = TelsaVan.ShopUserPc.Properties.Resources.print_black_20x20;
            this.exLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exLabel2.Location = new System.Drawing.Point(12, 132);
            this.exLabel2.Name = "exLabel2";
            this.exLabel2.Size = new System.Drawing.Size(148, 21);
            this.exLabel2.TabIndex = 316;
            this.exLabel2.Text = "프린터 출력";
            this.exLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ExLabel1
            // 
            this.ExLabel1.Font = new System.Drawing.Font("돋움", 14F, System.Drawing.FontStyle.Bold);
            this.ExLabel1.Image = TelsaVan.ShopUserPc.Properties.Resources.linkage_20x20;
            this.ExLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ExLabel1.Location = new System.Drawing.Point(12, 7);
            this.ExLabel1.Name = "ExLabel1";
            this.ExLabel1.Size = new System.Drawing.Size(124, 21);
            this.ExLabel1.TabIndex = 315;
            this.ExLabel1.Text = "로컬연동";
            this.ExLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // separatorControl2
            // 
            this.separatorControl2.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl2.Location = new System.Drawing.Point(430, 47);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Size = new System.Drawing.Size(22, 75);
            this.separatorControl2.TabIndex = 317;
            // 
            // SubTabSubFormSetupExtern
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(883, 614);
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.xtraScrollableControl);
            this.Name = "SubTabSubFormSetupExtern";
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl5)).EndInit();
            this.xtraScrollableControl.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CbInputParsingVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
