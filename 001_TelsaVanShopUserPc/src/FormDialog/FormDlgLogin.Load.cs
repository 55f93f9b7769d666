/*
 * Fills the login dialog from saved settings and picks the button artwork for the current app type
 * when the form loads. The login id, the saved password (only when saving is enabled) and both
 * option check boxes come from the ModelProgramSetup singleton. The app type from the AppCore
 * singleton picks one numbered set of Resources images, and each button is wrapped in a
 * KnFormHelperHoverButton that is stored in the form's _arrayButtonEvent field. StartDlgShowTimer
 * is called last, once the fields and button helpers are in place.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Properties;
using System;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
	public partial class FormDlgLogin : Form
	{
		/// <summary>
		/// Load handler for the dialog. It reads settings and registers hover helpers but starts no
		/// login itself. It only appends to _arrayButtonEvent without clearing it, so if it ran
		/// more than once on the same form the list would hold duplicate helpers for the same
		/// buttons.
		/// </summary>
		private void FormDlgLogin_Load(object sender, EventArgs e)
		{
			// Inside a checked block, integer arithmetic that overflows throws OverflowException
			// instead of wrapping.
			checked
			{
				// The login id is always restored, whether or not the password is saved. If the
				// stored id is null, a WinForms TextBox shows an empty box.
				this.text_login_id.Text = ModelProgramSetup.Instance._pcLoginId;
				// The password field stays at its designer value unless password saving was turned
				// on. When saving is off, the stored _pcLoginPw is never shown, even if it holds a
				// value.
				if (ModelProgramSetup.Instance._isSaveLoginPw)
				{
					this.text_login_pw.Text = ModelProgramSetup.Instance._pcLoginPw;
				}
				// The check box mirrors the saved flag whatever the password branch above did. It
				// therefore stays consistent with whether text_login_pw was filled.
				this.check_save_login_pw.Checked = ModelProgramSetup.Instance._isSaveLoginPw;
				// This only reflects the stored auto-login setting in the check box. Nothing in
				// this handler acts on it.
				this.check_auto_login_use.Checked = ModelProgramSetup.Instance._isUseAutoLogin;
				// Each case adds helpers in the same order: login, close, then remote help where
				// present. Each helper gets the button and three images whose Resources names
				// share one numeric suffix for that app type. Cases do not fall through; each ends
				// with break. To support a new app type, add a case here together with its images
				// in Resources.
				switch (AppCore.Instance.GetAppType())
				{
				// FM uses the _3 image set for all three buttons.
				case AppCore.APP_TYPE.FM:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_3, Resources.login_button_over_3, Resources.login_button_click_3));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_3, Resources.login_close_button_over_3, Resources.login_close_button_click_3));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_3, Resources.login_remote_help_button_click_3, Resources.login_remote_help_button_over_3));
					break;
				// VOLT uses the _4 image set.
				case AppCore.APP_TYPE.VOLT:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_4, Resources.login_button_over_4, Resources.login_button_click_4));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_4, Resources.login_close_button_over_4, Resources.login_close_button_click_4));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_4, Resources.login_remote_help_button_click_4, Resources.login_remote_help_button_over_4));
					break;
				// DORMELIX uses the _6 image set for login, close and remote help.
				case AppCore.APP_TYPE.DORMELIX:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_6, Resources.login_button_over_6, Resources.login_button_click_6));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_6, Resources.login_close_button_over_6, Resources.login_close_button_click_6));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_6, Resources.login_remote_help_button_over_6, Resources.login_remote_help_button_click_6));
					break;
				// ZENMERIX registers only the login and close helpers. btn_remote_help gets no
				// hover helper for this app type, as in the default case.
				case AppCore.APP_TYPE.ZENMERIX:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_7, Resources.login_button_over_7, Resources.login_button_click_7));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_7, Resources.login_close_button_over_7, Resources.login_close_button_click_7));
					break;
				// DV20 uses the _10 image set for all three buttons.
				case AppCore.APP_TYPE.DV20:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_10, Resources.login_button_over_10, Resources.login_button_click_10));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_10, Resources.login_close_button_over_10, Resources.login_close_button_click_10));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_10, Resources.login_remote_help_button_click_10, Resources.login_remote_help_button_over_10));
					break;
				// PELNEFEN shares the unnumbered login and close images with the default case, but
				// takes its remote help images from the _11 set.
				case AppCore.APP_TYPE.PELNEFEN:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button, Resources.login_button_over, Resources.login_button_click));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button, Resources.login_close_button_over, Resources.login_close_button_click));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_11, Resources.login_remote_help_button_click_11, Resources.login_remote_help_button_over_11));
					break;
				// VELRAREL uses the _12 set for login and close. Its remote help images come from
				// the _10 names also used by DV20.
				case AppCore.APP_TYPE.VELRAREL:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_12, Resources.login_button_over_12, Resources.login_button_click_12));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_12, Resources.login_close_button_over_12, Resources.login_close_button_click_12));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_over_10, Resources.login_remote_help_button_over_10, Resources.login_remote_help_button_over_10));
					break;
				// FIRST uses the _13 image set.
				case AppCore.APP_TYPE.FIRST:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_13, Resources.login_button_over_13, Resources.login_button_click_13));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_13, Resources.login_close_button_over_13, Resources.login_close_button_click_13));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_13, Resources.login_remote_help_button_click_13, Resources.login_remote_help_button_over_13));
					break;
				case AppCore.APP_TYPE.OBVATRA:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_14, Resources.login_button_over_14, Resources.login_button_click_14));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_14, Resources.login_close_button_over_14, Resources.login_close_button_click_14));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_14, Resources.login_remote_help_button_over_14, Resources.login_remote_help_button_click_14));
					break;
				case AppCore.APP_TYPE.MELNEVIK:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_15, Resources.login_button_over_15, Resources.login_button_click_15));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_15, Resources.login_close_button_over_15, Resources.login_close_button_click_15));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_15, Resources.login_remote_help_button_over_15, Resources.login_remote_help_button_click_15));
					break;
				case AppCore.APP_TYPE.TIMING:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_16, Resources.login_button_over_16, Resources.login_button_click_16));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_16, Resources.login_close_button_over_16, Resources.login_close_button_click_16));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_16, Resources.login_remote_help_button_click_16, Resources.login_remote_help_button_over_16));
					break;
				// BELVETRO uses the _8 set even though it comes later in the switch. Case order
				// does not affect which case matches, so suffixes need not follow the order of the
				// cases.
				case AppCore.APP_TYPE.BELVETRO:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_8, Resources.login_button_over_8, Resources.login_button_click_8));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_8, Resources.login_close_button_over_8, Resources.login_close_button_click_8));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_8, Resources.login_remote_help_button_over_8, Resources.login_remote_help_button_click_8));
					break;
				// JALMETODELIVERY uses the _17 image set. Each case from here to CALMEVEX uses its
				// own suffix for all three buttons.
				case AppCore.APP_TYPE.JALMETODELIVERY:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_17, Resources.login_button_over_17, Resources.login_button_click_17));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_17, Resources.login_close_button_over_17, Resources.login_close_button_click_17));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_17, Resources.login_remote_help_button_over_17, Resources.login_remote_help_button_click_17));
					break;
				case AppCore.APP_TYPE.DORVEVEL:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_18, Resources.login_button_over_18, Resources.login_button_click_18));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_18, Resources.login_close_button_over_18, Resources.login_close_button_click_18));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_18, Resources.login_remote_help_button_over_18, Resources.login_remote_help_button_click_18));
					break;
				case AppCore.APP_TYPE.WELLEVO:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_19, Resources.login_button_over_19, Resources.login_button_click_19));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_19, Resources.login_close_button_over_19, Resources.login_close_button_click_19));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_19, Resources.login_remote_help_button_over_19, Resources.login_remote_help_button_click_19));
					break;
				case AppCore.APP_TYPE.OBROVO:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_20, Resources.login_button_over_20, Resources.login_button_click_20));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_20, Resources.login_close_button_over_20, Resources.login_close_button_click_20));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_20, Resources.login_remote_help_button_over_20, Resources.login_remote_help_button_click_20));
					break;
				case AppCore.APP_TYPE.ZALTEZO:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_21, Resources.login_button_over_21, Resources.login_button_click_21));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_21, Resources.login_close_button_over_21, Resources.login_close_button_click_21));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_21, Resources.login_remote_help_button_over_21, Resources.login_remote_help_button_click_21));
					break;
				case AppCore.APP_TYPE.NONSTOP:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_22, Resources.login_button_over_22, Resources.login_button_click_22));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_22, Resources.login_close_button_over_22, Resources.login_close_button_click_22));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_22, Resources.login_remote_help_button_over_22, Resources.login_remote_help_button_click_22));
					break;
				case AppCore.APP_TYPE.BEST:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_23, Resources.login_button_over_23, Resources.login_button_click_23));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_23, Resources.login_close_button_over_23, Resources.login_close_button_click_23));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_23, Resources.login_remote_help_button_over_23, Resources.login_remote_help_button_click_23));
					break;
				case AppCore.APP_TYPE.GALTEMEX:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_24, Resources.login_button_over_24, Resources.login_button_click_24));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_24, Resources.login_close_button_over_24, Resources.login_close_button_click_24));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_24, Resources.login_remote_help_button_over_24, Resources.login_remote_help_button_click_24));
					break;
				case AppCore.APP_TYPE.PELREDOR:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_25, Resources.login_button_over_25, Resources.login_button_click_25));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_25, Resources.login_close_button_over_25, Resources.login_close_button_click_25));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_25, Resources.login_remote_help_button_over_25, Resources.login_remote_help_button_click_25));
					break;
				case AppCore.APP_TYPE.WELRITECDELIVERY:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_26, Resources.login_button_over_26, Resources.login_button_click_26));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_26, Resources.login_close_button_over_26, Resources.login_close_button_click_26));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_26, Resources.login_remote_help_button_over_26, Resources.login_remote_help_button_click_26));
					break;
				case AppCore.APP_TYPE.ZENVALIN:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_27, Resources.login_button_over_27, Resources.login_button_click_27));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_27, Resources.login_close_button_over_27, Resources.login_close_button_click_27));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_27, Resources.login_remote_help_button_click_27, Resources.login_remote_help_button_over_27));
					break;
				case AppCore.APP_TYPE.INFRA:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_28, Resources.login_button_over_28, Resources.login_button_click_28));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_28, Resources.login_close_button_over_28, Resources.login_close_button_click_28));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_28, Resources.login_remote_help_button_click_28, Resources.login_remote_help_button_over_28));
					break;
				// GGR uses the _30 set and LANDELIA below uses _29. The suffix is tied to the app
				// type, not to its position in the switch.
				case AppCore.APP_TYPE.GGR:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_30, Resources.login_button_over_30, Resources.login_button_click_30));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_30, Resources.login_close_button_over_30, Resources.login_close_button_click_30));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_30, Resources.login_remote_help_button_click_30, Resources.login_remote_help_button_over_30));
					break;
				case AppCore.APP_TYPE.LANDELIA:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_29, Resources.login_button_over_29, Resources.login_button_click_29));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_29, Resources.login_close_button_over_29, Resources.login_close_button_click_29));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_29, Resources.login_remote_help_button_over_29, Resources.login_remote_help_button_click_29));
					break;
				case AppCore.APP_TYPE.ELRONOR:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_31, Resources.login_button_over_31, Resources.login_button_click_31));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_31, Resources.login_close_button_over_31, Resources.login_close_button_click_31));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_31, Resources.login_remote_help_button_click_31, Resources.login_remote_help_button_over_31));
					break;
				case AppCore.APP_TYPE.HGSAFEDELIVERY:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_32, Resources.login_button_over_32, Resources.login_button_click_32));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_32, Resources.login_close_button_over_32, Resources.login_close_button_click_32));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_32, Resources.login_remote_help_button_click_32, Resources.login_remote_help_button_over_32));
					break;
				case AppCore.APP_TYPE.LANMELIN:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_33, Resources.login_button_over_33, Resources.login_button_click_33));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_33, Resources.login_close_button_over_33, Resources.login_close_button_click_33));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_33, Resources.login_remote_help_button_click_33, Resources.login_remote_help_button_over_33));
					break;
				case AppCore.APP_TYPE.NORMEVAN:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_34, Resources.login_button_over_34, Resources.login_button_click_34));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_34, Resources.login_close_button_over_34, Resources.login_close_button_click_34));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_34, Resources.login_remote_help_button_click_34, Resources.login_remote_help_button_over_34));
					break;
				case AppCore.APP_TYPE.DREAM:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_35, Resources.login_button_over_35, Resources.login_button_click_35));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_35, Resources.login_close_button_over_35, Resources.login_close_button_click_35));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_35, Resources.login_remote_help_button_click_35, Resources.login_remote_help_button_over_35));
					break;
				case AppCore.APP_TYPE.RALVATEC:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_36, Resources.login_button_over_36, Resources.login_button_click_36));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_36, Resources.login_close_button_over_36, Resources.login_close_button_click_36));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_36, Resources.login_remote_help_button_click_36, Resources.login_remote_help_button_over_36));
					break;
				case AppCore.APP_TYPE.SAFEDELIVERY:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_37, Resources.login_button_over_37, Resources.login_button_click_37));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_37, Resources.login_close_button_over_37, Resources.login_close_button_click_37));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_37, Resources.login_remote_help_button_click_37, Resources.login_remote_help_button_over_37));
					break;
				case AppCore.APP_TYPE.NEXT:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_38, Resources.login_button_over_38, Resources.login_button_click_38));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_38, Resources.login_close_button_over_38, Resources.login_close_button_click_38));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_38, Resources.login_remote_help_button_click_38, Resources.login_remote_help_button_over_38));
					break;
				case AppCore.APP_TYPE.VELVILOR:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_39, Resources.login_button_over_39, Resources.login_button_click_39));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_39, Resources.login_close_button_over_39, Resources.login_close_button_click_39));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_39, Resources.login_remote_help_button_click_39, Resources.login_remote_help_button_over_39));
					break;
				case AppCore.APP_TYPE.FESTA:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_40, Resources.login_button_over_40, Resources.login_button_click_40));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_40, Resources.login_close_button_over_40, Resources.login_close_button_click_40));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_40, Resources.login_remote_help_button_click_40, Resources.login_remote_help_button_over_40));
					break;
				case AppCore.APP_TYPE.OBRANEXCONNECT:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_41, Resources.login_button_over_41, Resources.login_button_click_41));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_41, Resources.login_close_button_over_41, Resources.login_close_button_click_41));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_41, Resources.login_remote_help_button_click_41, Resources.login_remote_help_button_over_41));
					break;
				case AppCore.APP_TYPE.UFO:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_42, Resources.login_button_over_42, Resources.login_button_click_42));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_42, Resources.login_close_button_over_42, Resources.login_close_button_click_42));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_42, Resources.login_remote_help_button_click_42, Resources.login_remote_help_button_over_42));
					break;
				case AppCore.APP_TYPE.HANDAEATS:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_43, Resources.login_button_over_43, Resources.login_button_click_43));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_43, Resources.login_close_button_over_43, Resources.login_close_button_click_43));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_43, Resources.login_remote_help_button_click_43, Resources.login_remote_help_button_over_43));
					break;
				// CALMEVEX uses the _44 image set, the highest suffix in this switch.
				case AppCore.APP_TYPE.CALMEVEX:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button_44, Resources.login_button_over_44, Resources.login_button_click_44));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button_44, Resources.login_close_button_over_44, Resources.login_close_button_click_44));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_remote_help, Resources.login_remote_help_button_44, Resources.login_remote_help_button_click_44, Resources.login_remote_help_button_over_44));
					break;
				// Any app type without its own case gets the unnumbered login and close images and
				// no remote help helper. New app types fall back to this until a case is added.
				default:
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_login, Resources.login_button, Resources.login_button_over, Resources.login_button_click));
					this._arrayButtonEvent.Add(new KnFormHelperHoverButton(this.btn_close, Resources.login_close_button, Resources.login_close_button_over, Resources.login_close_button_click));
					break;
				}
				// Runs after the text boxes, check boxes and all hover helpers are set up. The
				// helpers added above are therefore already in _arrayButtonEvent when
				// StartDlgShowTimer is called.
				this.StartDlgShowTimer(0, 10);
			}
		}
	}
}
