/*
 * Lets the user change their password by typing the current password, a new one and a
 * confirmation. PasswordSave checks the new password locally, then sends the old and new values to
 * the csp_ShopUser_PW_Set procedure through ModelDBServer.DbConnect. It reads the returned table
 * through ObjProcedureResult and closes the dialog with OK only when the result code is 1.
 * Pressing Enter moves focus down the three fields and, on the last one, starts the save; the
 * checkbox switches masking for all three fields together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgChangePassword : FormDlgBase
    {
        #region Constructor Infomation

        public FormDlgChangePassword(System.Windows.Forms.Form parent)
        {
            InitializeComponent();
            SetFont();

            FormHelper.SetMovingForm(this, new System.Windows.Forms.Control[] { this, PnCaption, PnBody}, null);
        }

        /// <summary>
        /// 폰트 강제 지정
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }
        #endregion
 
        #region Control 이벤트 웨핸들러

        private void PasswordSave()
        {
            
            // All three values are trimmed first, so surrounding spaces are not part of the
            // password: "  ab  " counts as 2 characters and is rejected by the length check.
            string strCurPassword = TbxCurPassword.Text.Trim();
            string strNewPassword = TbxNewPassword.Text.Trim();
            string strReNewPassword = TbxRePassword.Text.Trim();

            // Only the new password gets a length check, so "abc" is refused and "abcd" passes;
            // the current password may be empty and is still sent.
            if(4 > strNewPassword.Length)
            {
                KnDevexpressFunc.ShowMessage("최소 4자 이상의 비밀번호를 입력 해 주십시오.", MessageBoxIcon.Error);
                return;
            }

            if(strNewPassword != strReNewPassword)
            {
                KnDevexpressFunc.ShowMessage("변경 할 비밀번호와 비밀번호 확인 값이 다릅니다. 확인 해 주십시오.", MessageBoxIcon.Error);
                return;
            }


            // Only result code 1 counts as success; any other code with an empty message ends in
            // the generic network-error message at the end.
            ObjProcedureResult objProcdResult = new ObjProcedureResult(0, 0, "");

            DataTable tb = ModelDBServer.DbConnect(new Dictionary<string, object> 
                                                        { 
                                                            { "@_old_pw", strCurPassword}, 
                                                            { "@_new_pw", strNewPassword}
                                                         }, ModelDBServer.PROCEDURE.csp_ShopUser_PW_Set, true);

            objProcdResult.SetResult(tb);

            //정상적으로 업무 프로시저 수행됨
            if(1 == objProcdResult.ResultCode)
            {
                // The success message is optional; the dialog closes with OK even when it is
                // empty.
                if (0 < objProcdResult.ResultMessage.Length)
                {
                    KnDevexpressFunc.ShowMessage(objProcdResult.ResultMessage, MessageBoxIcon.Information);
                }

                // OK lets the caller tell a completed change apart from BtnClose, which returns
                // Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }

            // A failure with a message keeps the dialog open so the user can correct input and
            // retry.
            if (0 < objProcdResult.ResultMessage.Length)
            {
                KnDevexpressFunc.ShowMessage(objProcdResult.ResultMessage, MessageBoxIcon.Error);
                return;
            }

            KnDevexpressFunc.ShowMessage("네트워크 오류로 인해 진행하지 못 했습니다.  잠시 후 다시 시도해 주십시오", MessageBoxIcon.Error);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            PasswordSave();
        }

        private void TbxCurPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if(Keys.Enter == e.KeyCode)
            {
                TbxNewPassword.Focus();
            }
        }

        private void TbxNewPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if(Keys.Enter == e.KeyCode)
            {
                TbxRePassword.Focus();
            }
        }

        private void TbxRePassword_KeyDown(object sender, KeyEventArgs e)
        {
            if(Keys.Enter == e.KeyCode)
            {
                // PerformClick sends Enter through the same BtnSave_Click path as a mouse click.
                BtnSave.PerformClick();
            }
        }

        private void ChkPasswordView_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means plain text, so masking is the inverse of the checkbox.
            TbxCurPassword.UseSystemPasswordChar = !ChkPasswordView.Checked;
            TbxNewPassword.UseSystemPasswordChar = !ChkPasswordView.Checked;
            TbxRePassword.UseSystemPasswordChar = !ChkPasswordView.Checked;
        }
        #endregion
        /// <summary>
        /// 디자이너에 의해 생성됨. 수정금지
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
