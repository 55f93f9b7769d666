/*
 * Restyles the login dialog for the DELIVERY_CHUNG sub-brand. When the app core reports that
 * sub-brand type, the method swaps the icon and background image, then repositions, resizes and
 * recolors the inputs, checkboxes, labels and buttons; for any other type it leaves the form as it
 * is. The controls must already exist before it is called, because it sets their properties
 * directly.
 */
using System.Windows.Forms;

using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.FormDialog {
    public partial class FormDlgLogin : Form {
        private void SetBrandDlgControlFormBySubBrandType() {
            if (TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetAppSubBrandType() == TelsaVan.ShopUserPc.AppMain.AppCore.APP_SUB_BRAND_TYPE.DELIVERY_CHUNG) {
                int x = 500;
                this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_c;

                this.Size = new System.Drawing.Size(586, 364);

                this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_sb_1;
                this.panel_body.BackColor = System.Drawing.Color.White;

                this.check_Ngen.Location = new System.Drawing.Point(268, 28);
                this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;

                // Both credential boxes share this fill color and a 204x19 size, stacked 49 pixels
                // apart (y 132 and 181).
                this.text_login_id.BackColor = System.Drawing.Color.FromArgb(253, 239, 236);
                this.text_login_id.Location = new System.Drawing.Point(322, 132);
                this.text_login_id.Size = new System.Drawing.Size(204, 19);

                this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(253, 239, 236);
                this.text_login_pw.Location = new System.Drawing.Point(322, 181);
                this.text_login_pw.Size = new System.Drawing.Size(204, 19);

                this.check_save_login_pw.Location = new System.Drawing.Point(320, 214);
                this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;

                this.check_auto_login_use.Location = new System.Drawing.Point(320, 236);
                this.check_auto_login_use.Text = "자동로그인";
                this.check_auto_login_use.ForeColor = System.Drawing.Color.WhiteSmoke;

                this.label_app_version.Location = new System.Drawing.Point(80, 26);
                this.label_app_version.ForeColor = System.Drawing.Color.DimGray;

                this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_7;
                this.btn_remote_help.Location = new System.Drawing.Point(487, 18);
                this.btn_remote_help.Size = new System.Drawing.Size(85, 33);

                // The left edge comes from x: 500 - 205 = 295, so with width 204 the button spans
                // 295 to 499 and ends just left of the close button at 507.
                this.btn_login.Location = new System.Drawing.Point(x - 205, 270);
                this.btn_login.Size = new System.Drawing.Size(204, 35);

                this.btn_close.Location = new System.Drawing.Point(507, 270);
                this.btn_close.Size = new System.Drawing.Size(32, 35);

                this.label_app_copyright.Visible = false;

            }
        }
    }
}
