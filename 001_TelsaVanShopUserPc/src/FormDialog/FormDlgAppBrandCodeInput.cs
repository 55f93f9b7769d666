/*
 * Asks for a brand code and checks it with the server, closing with DialogResult.OK only when the
 * server reports the brand as active. Save trims the input and rejects anything shorter than four
 * characters. It then calls GetAppKeyByBrandCode, which resets the shared _objAppBrandInfo and
 * fills it from the request. The caller reads that public object once the dialog returns OK. Close
 * leaves without setting a result.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Properties;
using TelsaVan.ShopUserPc.Utility;

#endregion

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    ///     코드를 입력해야 이 어플을 실행할 수 있습니다.
    /// </summary>
    public class FormDlgAppBrandCodeInput : FormDlgBase
    {
        #region :: 폼 로드, 종료 ::

        /// <summary>
        ///     생성자
        /// </summary>
        public FormDlgAppBrandCodeInput()
        {
            SetBaseFormData(null, null, DLG_TYPE.TYPE_NORMAL);
            InitializeComponent();
            SetFont();
        }

        /// <summary>
        ///     폰트 설정
        /// </summary>
        void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        #endregion

        #region :: 버튼 클릭 ::

        //최초 설정 - 닫기
        void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //최초 설정 - 저장
        void BtnSave_Click(object sender, EventArgs e)
        {
            string input_brand_code = TbxBrandCode.Text.Trim();

            //입력값 검사
            if (input_brand_code.Length < 4)
            {
                KnDevexpressFunc.ShowMessage("올바른 코드를 입력해 주십시오.", MessageBoxIcon.Warning);
                return;
            }

            //서버로 컨펌 - 코드, name 확보
            if (GetAppKeyByBrandCode(input_brand_code) == true)
            {
                // DialogResult is set before Close so the caller's ShowDialog returns OK. A failed
                // check keeps the dialog open for another try.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                KnDevexpressFunc.ShowMessage("등록된 코드가 아닙니다. 확인 해 주십시오.", MessageBoxIcon.Warning);
            }
        }

        //서버에서 브랜드 정보를 받아 담아둠, 사용시 parent form 에서 복사해서 사용
        bool GetAppKeyByBrandCode(string brandCode)
        {
            // The object is reset before each request, so a retry starts from a cleared object
            // rather than values from the previous code.
            _objAppBrandInfo.InitObj();
            _objAppBrandInfo.RequestAppBrand(AppMain.AppCore.Instance.getAppBaseUrl(null), brandCode, "shp-pc");

            //브랜드 유효 여부
            if (_objAppBrandInfo.brandState.Equals("1")) return true;
            return false;
        }

        #endregion

        #region :: 내부 변수 ::

        /// <summary>
        /// Public so the parent form can copy the brand data after the dialog closes with OK.
        /// </summary>
        public ObjAppBrandInfo _objAppBrandInfo = new ObjAppBrandInfo();

        #endregion

        #region :: 디자이너 ::

        IContainer components;
        ExLabel LbAppCopyright;
        ExLabel label1;
        ExTextBox TbxBrandCode;
        ExBorderButton BtnSave;
        ExButton BtnClose;
        ExLabel label2;
        ExLabel label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            LbAppCopyright = new ExLabel();
            label1 = new ExLabel();
            TbxBrandCode = new ExTextBox();
            BtnClose = new ExButton();
            BtnSave = new ExBorderButton();
            label3 = new ExLabel();
            label2 = new ExLabel();
            SuspendLayout();
            //
            // LbAppCopyright
            //
            LbAppCopyright.BackColor = Color.Transparent;
            LbAppCopyright.Font = new Font("돋움", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 129);
            LbAppCopyright.ForeColor = Color.Black;
            LbAppCopyright.Image = Resources.loadpagesetup_32x32;
            LbAppCopyright.Location = new Point(21, 15);
            LbAppCopyright.Name = "label_app_copyright";
            LbAppCopyright.Size = new Size(54, 51);
            LbAppCopyright.TabIndex = 16;
            LbAppCopyright.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label1
            //
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("나눔고딕", 11.25f);
            label1.ForeColor = Color.White;
            label1.Location = new Point(76, 30);
            label1.Name = "label1";
            label1.Size = new Size(244, 21);
            label1.TabIndex = 17;
            label1.Text = "발급받은 코드를 입력 해 주세요";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // TbxBrandCode
            //
            TbxBrandCode.BackColor = Color.White;
            TbxBrandCode.BorderStyle = BorderStyle.FixedSingle;
            TbxBrandCode.Font = new Font("돋움", 12f, FontStyle.Bold, GraphicsUnit.Point, 129);
            TbxBrandCode.Location = new Point(117, 79);
            TbxBrandCode.Name = "ctr_tbx_brand_code";
            TbxBrandCode.Size = new Size(186, 26);
            TbxBrandCode.TabIndex = 19;
            //
            // BtnClose
            //
            BtnClose.BackColor = Color.Transparent;
            BtnClose.FlatAppearance.BorderSize = 0;
            BtnClose.FlatAppearance.MouseDownBackColor = Color.Transparent;
            BtnClose.FlatAppearance.MouseOverBackColor = Color.Transparent;
            BtnClose.FlatStyle = FlatStyle.Flat;
            BtnClose.Image = Resources.notice_close;
            BtnClose.Location = new Point(274, 191);
            BtnClose.Name = "ctr_btn_close";
            BtnClose.Size = new Size(32, 35);
            BtnClose.TabIndex = 18;
            BtnClose.TabStop = false;
            BtnClose.UseVisualStyleBackColor = false;
            BtnClose.Click += BtnClose_Click;
            //
            // BtnSave
            //
            BtnSave.BackColor = Color.FromArgb(64, 64, 64);
            BtnSave.FlatAppearance.BorderSize = 3;
            BtnSave.FlatAppearance.BorderColor = Color.White;
            BtnSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
            BtnSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
            BtnSave.Font = new Font("돋움", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 129);
            BtnSave.ForeColor = Color.WhiteSmoke;
            BtnSave.Location = new Point(25, 188);
            BtnSave.Name = "ctr_btn_save";
            BtnSave.Size = new Size(233, 40);
            BtnSave.TabIndex = 21;
            BtnSave.TabStop = false;
            BtnSave.Text = "코드 등록";
            BtnSave.UseVisualStyleBackColor = false;
            BtnSave.Click += BtnSave_Click;
            //
            // label3
            //
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("나눔고딕", 11.25f);
            label3.ForeColor = Color.White;
            label3.Location = new Point(76, 126);
            label3.Name = "label3";
            label3.Size = new Size(216, 21);
            label3.TabIndex = 23;
            label3.Text = "※ 최초 실행 시 한번만 입력";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label2
            //
            label2.BackColor = Color.Transparent;
            label2.BorderStyle = BorderStyle.FixedSingle;
            label2.Font = new Font("나눔고딕", 11.25f);
            label2.ForeColor = Color.White;
            label2.Location = new Point(29, 79);
            label2.Name = "label2";
            label2.Size = new Size(84, 26);
            label2.TabIndex = 22;
            label2.Text = "코드";
            label2.TextAlign = ContentAlignment.MiddleCenter;
            //
            // FormDlgAppBrandCodeInput
            //
            Appearance.BackColor = Color.FromArgb(71, 71, 71);
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(349, 255);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(LbAppCopyright);
            Controls.Add(label1);
            Controls.Add(BtnSave);
            Controls.Add(TbxBrandCode);
            Controls.Add(BtnClose);
            Font = new Font("돋움", 9f);
            Name = "FormDlgAppBrandCodeInput";
            ShowIcon = false;
            Text = "코드입력";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
