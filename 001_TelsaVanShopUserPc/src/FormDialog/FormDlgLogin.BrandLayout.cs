using TelsaVan.ShopUserPc.AppMain;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgLogin : Form
    {       
        /// <summary>
        /// Every case uses fields such as panel_body, text_login_id and label_brand_telnum without
        /// a null check, so the controls must already exist before this runs. A missing control
        /// would throw NullReferenceException partway through a case and leave the form half
        /// restyled. The method returns nothing, so callers see its work only through the controls
        /// it changes. Every case ends in break, so at most one brand's assignments run per call.
        /// </summary>
        private void SetBrandDlgControlFormByAppType()
        {
            // GetAppType is read once, here, and the case it selects fixes the icon, window size
            // and every placement for that brand. All Location values below are pixel offsets from
            // the top-left corner of each control's parent. All Size values give the width first,
            // then the height, in pixels.
            switch(TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetAppType())
            {
                // Several brands (BELVITO, RENBEREL, PELNEFEN, NICE) reuse the shared
                // login_button and login_close_button images rather than numbered ones. Replacing
                // those shared resources changes all of these brands at once.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.BELVITO:
                    // In most cases the numeric suffix on ic_launcher and login_bg matches the
                    // brand's other artwork, so a brand's images can be found by that number.
                    // BELVITO uses suffix 1 for its icon and background, and the shared unsuffixed
                    // images for its login and close buttons.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_1;
                    this.Size = new System.Drawing.Size(640, 480); // W:640 H:480
                    // BackgroundImage is painted over BackColor, so the MistyRose set next shows
                    // only where the image is transparent or does not cover the panel.
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_1;
                    this.panel_body.BackColor = System.Drawing.Color.MistyRose;
                    // The two option check boxes stack in one column at X 381, 20 pixels apart (Y
                    // 16 and 36). Many brands below repeat this one-column, 20-pixel pattern, and
                    // a few put the two boxes side by side on one row instead.
                    this.check_Ngen.Location = new System.Drawing.Point(381, 16); // X:381 Y:16
                    this.check_Ngen.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.check_use_https.Location = new System.Drawing.Point(381, 36); // X:381 Y:36
                    this.check_use_https.ForeColor = System.Drawing.Color.SaddleBrown;
                    // Both fields get the same back colour and size, so they line up as a pair.
                    // This case never sets their ForeColor, so the text colour they had before the
                    // call stays.
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_id.Location = new System.Drawing.Point(391, 207); // X:391 Y:207
                    // At 131 wide from X 391, the ID field's right edge is at 522, two pixels
                    // short of the login button's right edge at 524 (403 + 121).
                    this.text_login_id.Size = new System.Drawing.Size(131, 19); // W:131 H:19
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    // Y 245 is 38 pixels below the ID field's 207. With both boxes 19 high, that
                    // leaves a 19-pixel gap between them.
                    this.text_login_pw.Location = new System.Drawing.Point(391, 245); // X:391 Y:245
                    this.text_login_pw.Size = new System.Drawing.Size(131, 19); // W:131 H:19
                    // The check boxes start 12 pixels right of the fields (403 against 391) and
                    // sit below the login row at Y 280, so in this layout the login button comes
                    // before the save and auto-login options from top to bottom.
                    this.check_save_login_pw.Location = new System.Drawing.Point(403, 340); // X:403 Y:340
                    // The Korean text reads "save ID/password". Every case in this switch assigns
                    // this Text, using either this wording or the shorter "save password", so
                    // changing the wording means editing each case.
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.check_auto_login_use.Location = new System.Drawing.Point(403, 362); // X:403 Y:362
                    // The Korean text reads "auto login". Every case sets this same string.
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.label_app_version.ForeColor = System.Drawing.Color.SaddleBrown;
                    // The version label is moved but not resized here, so it keeps its earlier
                    // width. Its text starts at X 238, below the check boxes, which end at 362 +
                    // the box height.
                    this.label_app_version.Location = new System.Drawing.Point(238, 386); // X:238 Y:386
                    // This is the only case that uses the unsuffixed login_remote_help_button
                    // image. Every other case assigns a suffixed remote-help resource.
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button;
                    // At (49, 78) and 53 pixels square, the button covers X 49 to 102 and Y 78 to
                    // 131. That is the left side of the form, away from the field column at X 391.
                    this.btn_remote_help.Location = new System.Drawing.Point(49, 78); // X:49 Y:78
                    this.btn_remote_help.Size = new System.Drawing.Size(53, 53); // W:53 H:53
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button;
                    // The login button covers X 403 to 524 and Y 280 to 315, directly under the
                    // password field, which ends at 245 + 19 = 264.
                    this.btn_login.Location = new System.Drawing.Point(403, 280); // X:403 Y:280
                    this.btn_login.Size = new System.Drawing.Size(121, 35); // W:121 H:35
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button;
                    // The close button ends at 366 + 32 = 398, five pixels left of the login
                    // button at 403, on the same Y 280 row. Here close sits to the left of login,
                    // whereas most brands put it to its right or in the top-right corner.
                    this.btn_close.Location = new System.Drawing.Point(366, 280); // X:366 Y:280
                    this.btn_close.Size = new System.Drawing.Size(32, 35); 
                    // Visible is set explicitly because DORMELIX, ZENMERIX and OBVATRA set it to
                    // false, while several other cases never touch it. The label's state therefore
                    // depends on which case ran.
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.ForeColor = System.Drawing.Color.SaddleBrown; 
                    this.label_app_copyright.Location = new System.Drawing.Point(30, 440);  
                    break;
                // SYVATRO's icon, background and layout also serve as the base for PELNEFEN_ETC
                // further down. Changing one may call for the same change in the other.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.SYVATRO:
                    // The _2 suffix selects this brand's icon and background. No login or close
                    // image is assigned anywhere in this case, so those two buttons keep their
                    // earlier images.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_2;
                    this.Size = new System.Drawing.Size(586, 364); // W:586 H:364
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_2;
                    // White fills any part of the panel that login_bg_2 leaves unpainted.
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    // The option boxes stack in the top-left corner 25 pixels apart (Y 16 and 41),
                    // not the 20 used by most brands.
                    this.check_Ngen.Location = new System.Drawing.Point(22, 16); // X:22 Y:16
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    this.check_use_https.Location = new System.Drawing.Point(22, 41); // X:22 Y:41
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    // FromArgb with three arguments makes a fully opaque colour (alpha 255). The
                    // same 253,239,236 tint goes on the password field three lines down, so the
                    // pair match.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(253,239,236);
                    // Both fields start at X 326 and are 204 wide, so both end at 530. The
                    // password field sits 50 pixels lower (181 - 131).
                    this.text_login_id.Location = new System.Drawing.Point(326, 131); // X:326 Y:131
                    this.text_login_id.Size = new System.Drawing.Size(204, 19); // W:204 H:19
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(253, 239, 236); 
                    this.text_login_pw.Location = new System.Drawing.Point(326, 181); // X:326 Y:181
                    this.text_login_pw.Size = new System.Drawing.Size(204, 19); // W:204 H:19
                    // The check boxes start six pixels left of the fields (320 against 326) and
                    // are 22 pixels apart (214 and 236), both below the password field, which ends
                    // at 181 + 19 = 200.
                    this.check_save_login_pw.Location = new System.Drawing.Point(320, 214); // X:320 Y:214
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray; 
                    this.check_auto_login_use.Location = new System.Drawing.Point(320, 236); // X:320 Y:236
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.label_app_version.Location = new System.Drawing.Point(69, 295); // X:69 Y:295
                    this.label_app_version.ForeColor = System.Drawing.Color.Gray;
                    // This brand uses the numbered remote-help image _7, shared with ZENMERIX and
                    // PELNEFEN_ETC.
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_7;
                    // The remote-help button sits at the top right, covering X 487 to 572 and Y 18
                    // to 51, 14 pixels inside the 586 width.
                    this.btn_remote_help.Location = new System.Drawing.Point(487, 18); // X:487 Y:18
                    this.btn_remote_help.Size = new System.Drawing.Size(85, 33); // W:85 H:33
                    // No Image is assigned to btn_login or btn_close in this case, so both buttons
                    // show whatever image they held before the call. Only their bounds change.
                    this.btn_login.Location = new System.Drawing.Point(295, 269); // X:295 Y:269
                    this.btn_login.Size = new System.Drawing.Size(206, 35); // W:206 H:35
                    // Login covers X 295 to 501 (295 + 206) and close X 510 to 542, on the same Y
                    // 269 row. That leaves a nine-pixel gap, with close on the right.
                    this.btn_close.Location = new System.Drawing.Point(510, 269); // X:510 Y:269
                    this.btn_close.Size = new System.Drawing.Size(32, 35);
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    this.label_app_copyright.Location = new System.Drawing.Point(30, 320);  // X:30 Y:320
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.FM:
                    // FM uses the _3 suffix for every image it assigns: icon, background,
                    // remote-help, login and close.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_3;
                    // 580 by 360 matches the size used by NICE, DORMELIX and the other 580-wide
                    // brands. The placements below fit inside it; for example, the close button
                    // ends at 570.
                    this.Size = new System.Drawing.Size(580, 360); // W:580 H:360
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_3;
                    // LightSalmon is the colour that shows wherever login_bg_3 does not cover the
                    // panel.
                    this.panel_body.BackColor = System.Drawing.Color.LightSalmon;
                    // Both option boxes share the top row at Y 16, side by side at X 230 and 420,
                    // 190 pixels apart, instead of stacking in a column.
                    this.check_Ngen.Location = new System.Drawing.Point(230, 16); // X:230 Y:16
                    this.check_Ngen.ForeColor = System.Drawing.Color.White;
                    this.check_use_https.Location = new System.Drawing.Point(420, 16); // X:420 Y:16
                    this.check_use_https.ForeColor = System.Drawing.Color.White;
                    // Both fields get the opaque tint 255,220,211, set separately on each so the
                    // pair match.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(255, 220, 211);
                    this.text_login_id.Location = new System.Drawing.Point(200, 198); // X:200 Y:198
                    // 220 by 23 makes the fields taller than the 19-pixel boxes of the smaller
                    // layouts. The right edge is at 200 + 220 = 420.
                    this.text_login_id.Size = new System.Drawing.Size(220, 23); // W:220 H:23
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(255, 220, 211);
                    // The password field is 41 pixels below the ID field (239 - 198), leaving an
                    // 18-pixel gap between the 23-high boxes.
                    this.text_login_pw.Location = new System.Drawing.Point(200, 239); // X:200 Y:239
                    this.text_login_pw.Size = new System.Drawing.Size(220, 23); // W:220 H:23
                    // The check boxes sit to the right of the fields at X 430, ten pixels past the
                    // fields' right edge of 420. Each is on about the same row as one field (198
                    // and 237 against 198 and 239), instead of below them as in most brands.
                    this.check_save_login_pw.Location = new System.Drawing.Point(430, 198); // X:430 Y:198
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.White;
                    this.check_auto_login_use.Location = new System.Drawing.Point(430, 237); // X:430 Y:237
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.White;
                    // The version label sits near the top left at (80, 14), above the remote-help
                    // button, which starts at Y 45.
                    this.label_app_version.Location = new System.Drawing.Point(80, 14); // X:80 Y:14
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_3;
                    // The remote-help button is 80 by 28 at (10, 45), covering X 10 to 90 and Y 45
                    // to 73.
                    this.btn_remote_help.Location = new System.Drawing.Point(10, 45); // X:10 Y:45
                    this.btn_remote_help.Size = new System.Drawing.Size(80, 28); // W:80 H:28
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_3;
                    // The login button covers X 167 to 427 and Y 270 to 300, under the fields,
                    // which end at 239 + 23 = 262.
                    this.btn_login.Location = new System.Drawing.Point(167, 270); // X:167 Y:270
                    this.btn_login.Size = new System.Drawing.Size(260, 30); // W:260 H:30 
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_3;
                    // The close button sits in the top-right corner and ends at 542 + 28 = 570,
                    // ten pixels inside the 580 width.
                    this.btn_close.Location = new System.Drawing.Point(542, 10); // X:542 Y:10
                    this.btn_close.Size = new System.Drawing.Size(28, 28);  // W:28 H:28
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 318); // X:0 Y:318
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21); // W:580 H:21
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.VOLT:
                    // VOLT is a 900 by 600 layout with its form column starting near X 485. FIRST
                    // and the 900 by 600 template brands further down use closely related
                    // coordinates, so a change here may call for a matching change there.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_4;
                    this.Size = new System.Drawing.Size(900, 600); // W:900 H:600
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_4;
                    // White shows behind login_bg_4 wherever the image leaves the panel unpainted.
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    // The option boxes sit below the login button, which ends at 370 + 48 = 418,
                    // at Y 430 and 450 in the same column as the check boxes.
                    this.check_Ngen.Location = new System.Drawing.Point(485, 430); // X:485 Y:430
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 450); // X:485 Y:450
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // Both colours of the fields, white background and black text, are set
                    // explicitly here instead of being left at their earlier values.
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Location = new System.Drawing.Point(490, 192); // X:490 Y:192
                    // 312 by 50 covers X 490 to 802. The password field starts at Y 242, exactly
                    // 50 below, so with this height the two boxes meet edge to edge.
                    this.text_login_id.Size = new System.Drawing.Size(312, 50); // W:312 H:50
                    // The two-argument Font constructor builds a regular-style font, sized in
                    // points, in the field's current family. Any bold or italic style the field
                    // had is dropped.
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 20);
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.Location = new System.Drawing.Point(490, 242); // X:490 Y:242
                    this.text_login_pw.Size = new System.Drawing.Size(312, 50); // W:312 H:50
                    // Both fonts take text_login_id's family. By this point text_login_id already
                    // holds the 20-point font from above, but replacing it did not change the
                    // family, so the two fields end up with the same font.
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 20);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 290); // X:485 Y:290
                    // The check boxes get an explicit 260 by 25 size to go with the 14-point font
                    // set just below.
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    // 14-point regular in the ID field's family, smaller than the 20-point fields.
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 315); // X:485 Y:315
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    // The remote-help button covers X 724 to 804, so its right edge lines up with
                    // the login button's, which also ends at 804 (485 + 319).
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_4;
                    this.btn_remote_help.Location = new System.Drawing.Point(724, 426); // X:724 Y:426
                    this.btn_remote_help.Size = new System.Drawing.Size(80, 26); // W:80 H:26
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_4;
                    // The login button covers X 485 to 804 and Y 370 to 418, just below the check
                    // boxes, which end at 315 + 25 = 340.
                    this.btn_login.Location = new System.Drawing.Point(485, 370); // X:485 Y:370
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_4;
                    // At X 866 with width 34, the close button reaches X 900, the width set for
                    // the form above. At Y 0 it touches the top edge.
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    // The version label is 389 wide from X 0. With MiddleCenter set below, its
                    // text is centred within X 0 to 389, on the left part of the window rather
                    // than under the form column.
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // The phone label is hidden in this case. It still gets its size, colour,
                    // position and font, and these take effect if something later makes it
                    // visible.
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    // The three-argument Font constructor adds a bold style at 16 points, in the
                    // family text_login_id holds at this point.
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.NICE:
                    // NICE uses _5 for its icon, background and remote-help image, and the shared
                    // unsuffixed images for login and close.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_5;
                    this.Size = new System.Drawing.Size(580, 360); // W:580 H:360
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_5;
                    // White is the colour that shows behind login_bg_5 where the image leaves
                    // gaps.
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    // The option boxes stack on the left at X 26, 20 pixels apart (Y 57 and 77).
                    this.check_Ngen.Location = new System.Drawing.Point(26, 57); // X:26 Y:57
                    this.check_Ngen.ForeColor = System.Drawing.Color.Gray;
                    this.check_use_https.Location = new System.Drawing.Point(26, 77); // X:26 Y:77
                    this.check_use_https.ForeColor = System.Drawing.Color.Gray;
                    // KnownColor.Control is the Windows system colour for control faces, so these
                    // field backgrounds follow the user's colour scheme rather than a fixed RGB
                    // value.
                    this.text_login_id.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                    this.text_login_id.Location = new System.Drawing.Point(317, 129); // X:317 Y:129
                    // At 210 wide from X 317, the right edge is at 527. The password field is 41
                    // pixels lower, at Y 170.
                    this.text_login_id.Size = new System.Drawing.Size(210, 19);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                    this.text_login_pw.Location = new System.Drawing.Point(317, 170); // X:317 Y:170
                    this.text_login_pw.Size = new System.Drawing.Size(210, 19);
                    // The check boxes start five pixels left of the fields (312 against 317) and
                    // are 22 pixels apart (207 and 229).
                    this.check_save_login_pw.Location = new System.Drawing.Point(312, 207); // X:312 Y:207
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Location = new System.Drawing.Point(312, 229); // X:312 Y:229
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    // The version label sits at the top left at (80, 27), in DimGray like the
                    // check boxes.
                    this.label_app_version.Location = new System.Drawing.Point(80, 27);  // X:80 Y:27
                    this.label_app_version.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_5;
                    // The remote-help button covers X 476 to 561 and Y 19 to 52, in the top-right
                    // area.
                    this.btn_remote_help.Location = new System.Drawing.Point(476, 19); // X:476 Y:19
                    this.btn_remote_help.Size = new System.Drawing.Size(85, 33); // W:85 H:33
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button;
                    // Login covers X 282 to 496 and close X 501 to 533, both on the Y 262 row,
                    // with a five-pixel gap and close on the right.
                    this.btn_login.Location = new System.Drawing.Point(282, 262); // X:282 Y:262
                    this.btn_login.Size = new System.Drawing.Size(214, 35); // W:214 H:35
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button;
                    this.btn_close.Location = new System.Drawing.Point(501, 262); // X:501 Y:262 
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Gray;
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 315);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.DORMELIX:
                    // DORMELIX uses the _6 suffix for every image it assigns.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_6;
                    this.Size = new System.Drawing.Size(580, 360); // W:580 H:360
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_6;
                    // Gray shows wherever login_bg_6 leaves the panel uncovered.
                    this.panel_body.BackColor = System.Drawing.Color.Gray;
                    // The option boxes stack at X 376, 20 pixels apart (42 and 62). MELNEVIK,
                    // TIMING and JALMETODELIVERY reuse exactly these two positions.
                    this.check_Ngen.Location = new System.Drawing.Point(376, 42); // X:376 Y:42
                    this.check_Ngen.ForeColor = System.Drawing.Color.Gray;
                    // MiddleLeft places the check box's text vertically centred and flush left
                    // within its bounds. Only check_Ngen gets this alignment here; check_use_https
                    // keeps whatever TextAlign it had.
                    this.check_Ngen.TextAlign = ContentAlignment.MiddleLeft;
                    this.check_use_https.Location = new System.Drawing.Point(376, 62); // X:376 Y:62
                    this.check_use_https.ForeColor = System.Drawing.Color.Gray;
                    // The fields' white background and black text are both set explicitly.
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    // The fields start at X 372, are 181 wide and end at 553. The password field
                    // is 41 pixels lower, at Y 181.
                    this.text_login_id.Location = new System.Drawing.Point(372, 140);
                    this.text_login_id.Size = new System.Drawing.Size(181, 19); // W:181 H:19
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.Location = new System.Drawing.Point(372, 181);
                    this.text_login_pw.Size = new System.Drawing.Size(181, 19); // W:181 H:19
                    // The check boxes share the fields' X 372 and are 20 pixels apart (Y 207 and
                    // 227).
                    this.check_save_login_pw.Location = new System.Drawing.Point(372, 207); // X:372 Y:207
                    // This brand uses the shorter Korean wording, "save password", instead of the
                    // ID/password text.
                    this.check_save_login_pw.Text = "비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Gray;
                    this.check_auto_login_use.Location = new System.Drawing.Point(372, 227); // X:372 Y:227
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Gray;
                    // White version text at the top left, at (78, 13).
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.Location = new System.Drawing.Point(78, 13); // X:78 Y:13
                    // Remote help (X 456 to 536) and close (X 542 to 570, set further down) share
                    // the top-right area, both at Y 10.
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_6;
                    this.btn_remote_help.Location = new System.Drawing.Point(456, 10); // X:456 Y:10
                    this.btn_remote_help.Size = new System.Drawing.Size(80, 28); // W:80 H:28
                    // Login covers X 353 to 543 and Y 250 to 280, below the check boxes.
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_6;
                    this.btn_login.Location = new System.Drawing.Point(353, 250); // X:353 Y:250 
                    this.btn_login.Size = new System.Drawing.Size(190, 30); // W:190 H:30
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_6;
                    this.btn_close.Location = new System.Drawing.Point(542, 10); // X:542 Y:10
                    this.btn_close.Size = new System.Drawing.Size(28, 28); // W:28 H:28
                    this.label_app_copyright.Visible = false;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21); // W:580 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 326);
                    break;
                // ZENMERIX sets Size before Icon and background. The order of these assignments
                // does not matter, because each property is independent.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.ZENMERIX:
                    this.Size = new System.Drawing.Size(584, 364); // W:584 H:364
                    // Lavender shows behind login_bg_7. The _7 suffix is used for every image
                    // assigned in this case.
                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_7;
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_7;
                    // The option boxes stack in the top-left corner at X 11, Y 10 and 30, in
                    // MistyRose.
                    this.check_Ngen.Location = new System.Drawing.Point(11, 10); // X:11 Y:10
                    this.check_Ngen.ForeColor = System.Drawing.Color.MistyRose;
                    this.check_use_https.Location = new System.Drawing.Point(11, 30); // X:11 Y:30
                    this.check_use_https.ForeColor = System.Drawing.Color.MistyRose; 
                    // The remote-help button uses image _7, the same as SYVATRO, with the same 85
                    // by 33 size.
                    this.btn_remote_help.Location = new System.Drawing.Point(488, 9); // X:488 Y:9
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_7;
                    this.btn_remote_help.Size = new System.Drawing.Size(85, 33); // W:85 H:33
                    // Both fields get WhiteSmoke. This case sets each property on the ID field and
                    // then on the password field before moving to the next property.
                    this.text_login_id.BackColor = System.Drawing.Color.WhiteSmoke;
                    this.text_login_pw.BackColor = System.Drawing.Color.WhiteSmoke;
                    // The fields start at X 356 and are 43 pixels apart (199 and 242).
                    this.text_login_id.Location = new System.Drawing.Point(356, 199); // X:356 Y:199
                    this.text_login_pw.Location = new System.Drawing.Point(356, 242); // X:356 Y:242
                    // At 195 wide, both fields end at X 551. Their height stays 19.
                    this.text_login_id.Size = new System.Drawing.Size(195, 19); // W:195 				
                    this.text_login_pw.Size = new System.Drawing.Size(195, 19); // W:195 
                    // The check boxes line up with the fields at X 356 and are 22 pixels apart
                    // (273 and 295).
                    this.check_save_login_pw.Location = new System.Drawing.Point(356, 273); // X:356 Y:273
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_auto_login_use.Location = new System.Drawing.Point(356, 295); // X:356 Y:295 
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    // Login covers X 319 to 518 and close X 523 to 555, both on row Y 320 and 35
                    // high, so they end at Y 355, inside the 364 height.
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_7;
                    this.btn_login.Location = new System.Drawing.Point(319, 320); // X:319 Y:320
                    this.btn_login.Size = new System.Drawing.Size(199, 35); // W:199 H:35
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_7;
                    this.btn_close.Location = new System.Drawing.Point(523, 320); // X:523 Y:320
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // The version label sits at the bottom left at (65, 335), in MistyRose like
                    // the option boxes.
                    this.label_app_version.Location = new System.Drawing.Point(65, 335); // X:65 Y:335
                    this.label_app_version.ForeColor = System.Drawing.Color.MistyRose;
                    this.label_app_copyright.Visible = false;
                    break;
                // BELVETRO is 900 by 600 with fields on the right half (X 600) and options at top
                // centre.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.BELVETRO:
                    // Every image in this case uses the _8 suffix.
                    this.Size = new System.Drawing.Size(900, 600); // W:900 H:600
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_8;
                    // AliceBlue shows wherever login_bg_8 leaves the panel uncovered.
                    this.panel_body.BackColor = System.Drawing.Color.AliceBlue;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_8;
                    this.check_Ngen.Location = new System.Drawing.Point(300, 30); // X:300 Y:30
                    this.check_Ngen.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    this.check_use_https.Location = new System.Drawing.Point(300, 50); // X:300 Y:50
                    this.check_use_https.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    this.btn_remote_help.Location = new System.Drawing.Point(491, 516); // X:491 Y:516
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_8;
                    this.btn_remote_help.Size = new System.Drawing.Size(56, 22); // W:56 H:22
                    // Both fields get the opaque light grey 236,236,236.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    // The fields start at X 600, are 80 pixels apart vertically (180 and 260) and
                    // are 220 wide, ending at 820.
                    this.text_login_id.Location = new System.Drawing.Point(600, 180); // X:600 Y:180
                    this.text_login_pw.Location = new System.Drawing.Point(600, 260);
                    this.text_login_id.Size = new System.Drawing.Size(220, 22);
                    this.text_login_pw.Size = new System.Drawing.Size(220, 22);
                    // An 18-point regular font in the ID field's current family. The password line
                    // below reads the same family after this replacement, so the two fonts match.
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // The check boxes start at X 508, 92 pixels left of the fields, and are 30
                    // pixels apart (333 and 363).
                    this.check_save_login_pw.Location = new System.Drawing.Point(508, 333); // X:508 Y:333
                    this.check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(508, 363); // X:508 Y:363
                    this.check_auto_login_use.Size = new System.Drawing.Size(250, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_8;
                    this.btn_login.Location = new System.Drawing.Point(491, 436); // X:491 Y:436
                    // At 341 by 62, the login button covers X 491 to 832 and Y 436 to 498.
                    this.btn_login.Size = new System.Drawing.Size(341, 62); // W:341 H:62
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_8;
                    // Close is a small 22 by 21 button at (850, 30). It ends at X 872, 28 pixels
                    // inside the 900 width.
                    this.btn_close.Location = new System.Drawing.Point(850, 30); // X:850 Y:30
                    this.btn_close.Size = new System.Drawing.Size(22, 21);
                    // White version text in the top-left corner, at (0, 30).
                    this.label_app_version.Location = new System.Drawing.Point(0, 30); // X:0 Y:30 
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.Size = new System.Drawing.Size(340, 21);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    this.label_app_copyright.Location = new System.Drawing.Point(491, 550);
                    break;
                // RENBEREL uses a 640 by 480 window like BELVITO, with the remote-help image
                // suffix _c rather than a number.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.RENBEREL:
                    this.Size = new System.Drawing.Size(640, 480); // W:640 H:480
                    // Cornsilk shows wherever login_bg_9 leaves the panel uncovered.
                    this.panel_body.BackColor = System.Drawing.Color.Cornsilk;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_9;
                    // The icon and background use _9. Login and close use the shared unsuffixed
                    // images.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_9;
                    // The option boxes stack at X 61, 20 pixels apart (16 and 36), in DimGray.
                    this.check_Ngen.Location = new System.Drawing.Point(61, 16); // X:61 Y:16												  
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    this.check_use_https.Location = new System.Drawing.Point(61, 36); // X:61 Y:36
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    // The remote-help button covers X 491 to 576 and Y 86 to 119.
                    this.btn_remote_help.Location = new System.Drawing.Point(491, 86); // X: 491 Y:86
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_c;
                    this.btn_remote_help.Size = new System.Drawing.Size(85, 33); // W:85 H:33
                    // SystemColors.ControlLightLight is a theme-dependent system colour, so these
                    // field backgrounds follow the Windows colour settings rather than a fixed RGB
                    // value.
                    this.text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    this.text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    // The fields start at X 365, are 40 pixels apart (212 and 252) and are 173
                    // wide, ending at 538.
                    this.text_login_id.Location = new System.Drawing.Point(365, 212); // X:365 Y:212
                    this.text_login_pw.Location = new System.Drawing.Point(365, 252); // X:365 Y:252
                    this.text_login_id.Size = new System.Drawing.Size(173, 19); // W:173 H:19
                    this.text_login_pw.Size = new System.Drawing.Size(173, 19); // W:173 H:19							   
                    // The check boxes start five pixels left of the fields and are 22 pixels apart
                    // (284 and 306).
                    this.check_save_login_pw.Location = new System.Drawing.Point(360, 284);  // X:360 Y:284
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Location = new System.Drawing.Point(360, 306); // X:360 Y:306
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button;
                    // Login covers X 325 to 516 and close X 521 to 553, both on row Y 332.
                    this.btn_login.Location = new System.Drawing.Point(325, 332); // X:325 Y:332 
                    this.btn_login.Size = new System.Drawing.Size(191, 35); // W:191 H:35
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button;
                    this.btn_close.Location = new System.Drawing.Point(521, 332);  // X:521 Y:332
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // The version text sits at (237, 376), below the login row, in DimGray.
                    this.label_app_version.Location = new System.Drawing.Point(237, 376); // X:237 Y:376
                    this.label_app_version.ForeColor = System.Drawing.Color.DimGray;
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21); // W:580 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Gray;
                    this.label_app_copyright.Location = new System.Drawing.Point(30, 438);
                    break;
                // CALBETIX puts both option boxes on one row at Y 28 and both check boxes on one
                // row at Y 257.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.CALBETIX:
                    // CALBETIX uses the _10 suffix for every image assigned in this case.
                    this.Size = new System.Drawing.Size(584, 364); // W:584 H:364
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_10;
                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_10;
                    // The two option boxes are 190 pixels apart on the Y 28 row (X 32 and 222),
                    // left of the remote-help and close buttons.
                    this.check_Ngen.Location = new System.Drawing.Point(32, 28); // X:32 Y:28
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    this.check_use_https.Location = new System.Drawing.Point(222, 28); // X:222 Y:28
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    // The remote-help button covers X 435 to 520, and close (set further down)
                    // covers X 521 to 553, so the two top-right buttons sit side by side with a
                    // one-pixel gap.
                    this.btn_remote_help.Location = new System.Drawing.Point(435, 29); // X:435 Y:29 
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_10;
                    this.btn_remote_help.Size = new System.Drawing.Size(85, 33); // W:85 H:33
                    this.text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    this.text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    // The fields start at X 198, are 43 pixels apart (180 and 223) and are 217
                    // wide, ending at 415.
                    this.text_login_id.Location = new System.Drawing.Point(198, 180); // X:198 Y:180 
                    this.text_login_pw.Location = new System.Drawing.Point(198, 223); // X:198 Y:223
                    this.text_login_id.Size = new System.Drawing.Size(217, 19); // W:217 H:19
                    this.text_login_pw.Size = new System.Drawing.Size(217, 19); // W:217 H:19
                    // The save box sits at X 188 and the auto-login box at 308, 120 pixels apart
                    // on the shared row.
                    this.check_save_login_pw.Location = new System.Drawing.Point(188, 257);
                    // This "save password" wording, written without a space, appears only in this
                    // case. The check box shows the string exactly as given.
                    this.check_save_login_pw.Text = "비밀번호저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Location = new System.Drawing.Point(308, 257);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_10;
                    // The login button covers X 166 to 416 and Y 282 to 317. Its right edge is
                    // within one pixel of the fields' right edge at 415.
                    this.btn_login.Location = new System.Drawing.Point(166, 282); // X:166 Y:282
                    this.btn_login.Size = new System.Drawing.Size(250, 35); // W:250 H:35
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_10;
                    this.btn_close.Location = new System.Drawing.Point(521, 28); // X:521 Y:28
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // The version text sits at (212, 321), just below the login button.
                    this.label_app_version.Location = new System.Drawing.Point(212, 321); // X:212 Y:321
                    this.label_app_version.ForeColor = System.Drawing.Color.DimGray;
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21); // W:580 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    this.label_app_copyright.Location = new System.Drawing.Point(30, 438); // X:30 Y:438
                    break;
                // PELNEFEN has a large 104 by 102 remote-help button on the left, and its option
                // boxes and version label are in MistyRose.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.PELNEFEN:
                    this.Size = new System.Drawing.Size(584, 364); // W:584 H:364
                    // The icon, background and remote-help image use _11. Login and close use the
                    // shared unsuffixed images.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_11;
                    // Lavender shows wherever login_bg_11 leaves the panel uncovered.
                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_11;
                    this.check_Ngen.Location = new System.Drawing.Point(17, 10); // X:17 Y:10
                    this.check_Ngen.ForeColor = System.Drawing.Color.MistyRose;
                    this.check_use_https.Location = new System.Drawing.Point(17, 30); // X:17 Y:30
                    this.check_use_https.ForeColor = System.Drawing.Color.MistyRose;
                    // The remote-help button covers X 78 to 182 and Y 200 to 302, left of the
                    // field column.
                    this.btn_remote_help.Location = new System.Drawing.Point(78, 200); // X:78 Y:200
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_11;
                    this.btn_remote_help.Size = new System.Drawing.Size(104, 102); // W:104 H:102
                    this.text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    this.text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight; 
                    // The fields start at X 299, are 44 pixels apart (197 and 241) and are 204
                    // wide, ending at 503.
                    this.text_login_id.Location = new System.Drawing.Point(299, 197); // X:299 Y:197
                    this.text_login_pw.Location = new System.Drawing.Point(299, 241); // X:299 Y:241
                    this.text_login_id.Size = new System.Drawing.Size(204, 19); // W:204 H:19
                    this.text_login_pw.Size = new System.Drawing.Size(204, 19); // W:204 H:19
                    // The check boxes start ten pixels left of the fields and are 18 pixels apart
                    // (276 and 294), in WhiteSmoke.
                    this.check_save_login_pw.Location = new System.Drawing.Point(289, 276); // X:289 Y:276
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.check_auto_login_use.Location = new System.Drawing.Point(289, 294); // X:289 Y:294
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button;
                    // Login covers X 289 to 480 and close X 484 to 516, both on row Y 318, ending
                    // at Y 353, inside the 364 height.
                    this.btn_login.Location = new System.Drawing.Point(289, 318); // X:289 Y:318
                    this.btn_login.Size = new System.Drawing.Size(191, 35); // W:191 H:35
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button;
                    this.btn_close.Location = new System.Drawing.Point(484, 318);  // X:484 Y:318
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // The version text sits at (47, 319), on the same row as the login button and
                    // under the remote-help button, which ends at Y 302.
                    this.label_app_version.Location = new System.Drawing.Point(47, 319); // X:47 Y:319
                    this.label_app_version.ForeColor = System.Drawing.Color.MistyRose;
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21); // W:580 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.label_app_copyright.Location = new System.Drawing.Point(30, 438);
                    break;
                // VELRAREL's 646 by 491 size fits its own artwork. Controls near the right, such as
                // close at 585 with width 50, end at 635.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.VELRAREL:
                    this.Size = new System.Drawing.Size(646, 491); // W:646 H:491
                    // The icon and background use _12, and so do the login and close images.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_12;
                    this.panel_body.BackColor = System.Drawing.Color.Lavender;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_12;
                    // The option boxes stack at X 146, six pixels right of the remote-help button,
                    // which ends at 36 + 104 = 140.
                    this.check_Ngen.Location = new System.Drawing.Point(146, 15); // X:146 Y:15
                    this.check_Ngen.ForeColor = System.Drawing.Color.Thistle;
                    this.check_use_https.Location = new System.Drawing.Point(146, 35); // X:146 Y:35
                    this.check_use_https.ForeColor = System.Drawing.Color.Thistle;
                    this.btn_remote_help.Location = new System.Drawing.Point(36, 14); // X:36 Y:14
                    // The remote-help image comes from the over_10 resource, not a _12 one, so it
                    // changes with that resource and not with this brand's _12 set.
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_over_10;
                    this.btn_remote_help.Size = new System.Drawing.Size(104, 41); // W:104 H:41
                    this.text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    this.text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    // The fields start at X 367, are 50 pixels apart (150 and 200) and are 193
                    // wide, ending at 560.
                    this.text_login_id.Location = new System.Drawing.Point(367, 150); // X:367 Y:150
                    this.text_login_pw.Location = new System.Drawing.Point(367, 200); // X:367 Y:200
                    this.text_login_id.Size = new System.Drawing.Size(193, 19); // W:193 H:19
                    this.text_login_pw.Size = new System.Drawing.Size(193, 19); // W:193 H:19
                    // The check boxes start two pixels left of the fields and are 22 pixels apart
                    // (238 and 260). Only the save box gets an explicit 175 by 19 size.
                    this.check_save_login_pw.Location = new System.Drawing.Point(365, 238); // X:365 Y:238
                    this.check_save_login_pw.Size = new System.Drawing.Size(175, 19); // W:175 H:19
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Thistle;
                    this.check_auto_login_use.Location = new System.Drawing.Point(365, 260); // X:365 Y:260
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Thistle;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_12;
                    // The login button is 150 by 54, covering X 370 to 520 and Y 282 to 336.
                    this.btn_login.Location = new System.Drawing.Point(370, 282); // X:370 Y:282
                    this.btn_login.Size = new System.Drawing.Size(150, 54); // W:150 H:54
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_12;
                    this.btn_close.Location = new System.Drawing.Point(585, 11); // X:585 Y:11
                    this.btn_close.Size = new System.Drawing.Size(50, 45); // W:50 H:45
                    // The version text sits at (29, 69), under the remote-help button, which ends
                    // at Y 14 + 41 = 55.
                    this.label_app_version.Location = new System.Drawing.Point(29, 69); // X:29 Y:69
                    this.label_app_version.ForeColor = System.Drawing.Color.Thistle;
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21); // W:580 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Thistle;
                    this.label_app_copyright.Location = new System.Drawing.Point(33, 451); // X:33 Y:451
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.FIRST:
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_13;
                    // White shows wherever login_bg_13 leaves the panel uncovered.
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_13;
                    // The option boxes stack at X 485, 20 pixels apart, below the login button,
                    // which ends at 384 + 48 = 432.
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // A small 42 by 14 remote-help button at (763, 440). It ends at X 805, one
                    // pixel past the login button's right edge at 804.
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_13;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    // The opaque light blue-grey 233,235,238 is the field background for most of
                    // the 900 by 600 template brands.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 485 and are 50 pixels apart. At 42 high, that leaves
                    // an 8-pixel gap (208 + 42 = 250, next field at 258). At 318 wide they end at
                    // 803.
                    this.text_login_id.Location = new System.Drawing.Point(485, 208); // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258); // X:485 Y:258 
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42); // W:318 H:42
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42); // W:318 H:42
                    // 18-point regular fonts. The password line reads the ID field's family after
                    // the ID font has been replaced, but the family is unchanged, so both fields
                    // match.
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    // The save box starts seven pixels below the password field's bottom edge (258
                    // + 42 = 300), and the auto-login box 26 pixels below the save box.
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);  // X:485 Y:307
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333); // X:485 Y:333
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_13;
                    // The login button covers X 485 to 804 and Y 384 to 432.
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_13;
                    // The close button sits flush in the top-right corner: 866 + 34 = 900.
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    // The 389-wide version label at X 0 centres its text within X 0 to 389, left
                    // of the form column that starts at 485.
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // The phone label is hidden. Its settings mirror VOLT's, with black text.
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // OBVATRA sets Size without its trailing note; the form is 580 by 360.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.OBVATRA:
                    this.Size = new System.Drawing.Size(580, 360);
                    // Every image in this case uses the _14 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_14;
                    // LightGoldenrodYellow shows wherever login_bg_14 leaves the panel uncovered.
                    this.panel_body.BackColor = System.Drawing.Color.LightGoldenrodYellow;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_14;
                    // The option boxes stack at X 378, 20 pixels apart (53 and 73), in MistyRose.
                    this.check_Ngen.Location = new System.Drawing.Point(378, 53); // X:378 Y:53
                    this.check_Ngen.ForeColor = System.Drawing.Color.MistyRose;
                    this.check_use_https.Location = new System.Drawing.Point(378, 73); // X:378 Y:73
                    this.check_use_https.ForeColor = System.Drawing.Color.MistyRose; 
                    // The remote-help button starts at X 447 on row Y 4, next to the close button
                    // set further down at X 537. MELNEVIK, TIMING and JALMETODELIVERY reuse both
                    // positions and sizes.
                    this.btn_remote_help.Location = new System.Drawing.Point(447, 4); // X:447 Y:4
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_14;
                    this.btn_remote_help.Size = new System.Drawing.Size(92, 35); // W:92 H:35
                    // The fields use the opaque tint 242,175,149 with SaddleBrown text.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(242,175,149);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(242, 175, 149);
                    // The fields start at X 192, are 40 pixels apart (199 and 239) and are 225
                    // wide, ending at 417.
                    this.text_login_id.Location = new System.Drawing.Point(192, 199); // X:192 Y:199
                    this.text_login_pw.Location = new System.Drawing.Point(192, 239); // X:192 Y:239
                    this.text_login_id.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.text_login_pw.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.text_login_id.Size = new System.Drawing.Size(225, 19);
                    this.text_login_pw.Size = new System.Drawing.Size(225, 19);
                    // The check boxes start at X 268 and are 21 pixels apart (271 and 292). Only
                    // the save box gets an explicit 175 by 19 size.
                    this.check_save_login_pw.Location = new System.Drawing.Point(268, 271); // X:268 Y:271
                    this.check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.MistyRose;
                    this.check_auto_login_use.Location = new System.Drawing.Point(268, 292); // X:268 Y:292
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.MistyRose;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_14;
                    // The login button covers X 155 to 425 and Y 316 to 347.
                    this.btn_login.Location = new System.Drawing.Point(155, 316); // X:155 Y:316
                    this.btn_login.Size = new System.Drawing.Size(270, 31); //  W:270 H:31
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_14;
                    this.btn_close.Location = new System.Drawing.Point(537, 4);   // X:537 Y:4
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // X -20 puts the version label's left 20 pixels outside its parent's left
                    // edge, where they are not drawn.
                    this.label_app_version.Location = new System.Drawing.Point(-20, 52); // X:-20 Y:52
                    this.label_app_version.ForeColor = System.Drawing.Color.MistyRose;
                    this.label_app_copyright.Visible = false;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.DarkViolet;
                    this.label_app_copyright.Location = new System.Drawing.Point(33, 451); // X:33 Y:451
                    break;
                // MELNEVIK and TIMING share almost all coordinates: fields at (374, 140) and (374,
                // 181), check boxes at Y 211, login at (356, 243).
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.MELNEVIK:
                    this.Size = new System.Drawing.Size(580, 360); // W:580 H:360
                    // Every image in this case uses the _15 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_15;
                    // Snow shows wherever login_bg_15 leaves the panel uncovered.
                    this.panel_body.BackColor = System.Drawing.Color.Snow;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_15;
                    this.check_Ngen.Location = new System.Drawing.Point(376, 42); // X:376 Y:42
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    this.check_use_https.Location = new System.Drawing.Point(376, 62); // X:376 Y:62
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_remote_help.Location = new System.Drawing.Point(447, 4); // X:447 Y:4
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_15;
                    this.btn_remote_help.Size = new System.Drawing.Size(92, 35); // W:92 H:35
                    // ControlLightLight field backgrounds with DarkBlue text. DarkBlue is also
                    // used for the version label, while the option boxes and check boxes use
                    // DimGray.
                    this.text_login_id.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    this.text_login_pw.BackColor = System.Drawing.SystemColors.ControlLightLight;
                    this.text_login_id.Location = new System.Drawing.Point(374, 140); // X:374 Y:140
                    this.text_login_pw.Location = new System.Drawing.Point(374, 181); // X:374 Y:181
                    this.text_login_id.ForeColor = System.Drawing.Color.DarkBlue;
                    this.text_login_pw.ForeColor = System.Drawing.Color.DarkBlue;
                    // At 170 wide from X 374, the fields end at 544. They are 41 pixels apart (140
                    // and 181).
                    this.text_login_id.Size = new System.Drawing.Size(170, 19); // W:170 H:19
                    this.text_login_pw.Size = new System.Drawing.Size(170, 19); // W:170 H:19					 
                    // The save box is on the right at X 445 and the auto-login box on the left at
                    // X 350, both on row Y 211. Reading left to right, auto-login comes first,
                    // then save.
                    this.check_save_login_pw.Location = new System.Drawing.Point(445, 211); // X:445 Y:211
                    this.check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    // Shorter Korean wording, "save password".
                    this.check_save_login_pw.Text = "비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Location = new System.Drawing.Point(350, 211); // X:350 Y:211
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_15;
                    // The login button covers X 356 to 546 and Y 243 to 274.
                    this.btn_login.Location = new System.Drawing.Point(356, 243); // X:356 Y:243
                    this.btn_login.Size = new System.Drawing.Size(190, 31); // W:190 H:31
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_15;
                    this.btn_close.Location = new System.Drawing.Point(537, 4);   // X:537 Y:4
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // The version text sits at (87, 319), near the bottom left.
                    this.label_app_version.Location = new System.Drawing.Point(87, 319); // X:87 Y:319
                    this.label_app_version.ForeColor = System.Drawing.Color.DarkBlue;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.DarkViolet;
                    this.label_app_copyright.Location = new System.Drawing.Point(33, 451); // X:33 Y:451
                    break;
                // TIMING uses the MELNEVIK layout with white fields and black text, and puts the
                // version label top-left in white.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.TIMING:
                    this.Size = new System.Drawing.Size(580, 360); // W:580 H:360
                    // Every image in this case uses the _16 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_16;
                    this.panel_body.BackColor = System.Drawing.Color.Snow;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_16;
                    // The option, remote-help and close positions are the same as MELNEVIK's.
                    this.check_Ngen.Location = new System.Drawing.Point(376, 42); // X:376 Y:42
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    this.check_use_https.Location = new System.Drawing.Point(376, 62); // X:376 Y:62
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_remote_help.Location = new System.Drawing.Point(447, 4); // X:447 Y:4
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_16;
                    this.btn_remote_help.Size = new System.Drawing.Size(92, 35); // W:92 H:35
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    this.text_login_id.Location = new System.Drawing.Point(374, 140); // X:374 Y:140
                    this.text_login_pw.Location = new System.Drawing.Point(374, 181); // X:374 Y:181
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(170, 19); // W:170 H:19
                    this.text_login_pw.Size = new System.Drawing.Size(170, 19); // W:170 H:19					 
                    // As in MELNEVIK, save is on the right at X 445 and auto-login on the left at
                    // 350, on row Y 211.
                    this.check_save_login_pw.Location = new System.Drawing.Point(445, 211); // X:445 Y:211
                    this.check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    this.check_save_login_pw.Text = "비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Location = new System.Drawing.Point(350, 211); // X:350 Y:211
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_16;
                    this.btn_login.Location = new System.Drawing.Point(356, 243); // X:356 Y:243
                    // The login button's height here is 26, where MELNEVIK uses 31, to fit the
                    // login_button_16 image.
                    this.btn_login.Size = new System.Drawing.Size(191, 26);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_16;
                    this.btn_close.Location = new System.Drawing.Point(537, 4);   // X:537 Y:4
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // The version text sits at the top left, at (80, 12).
                    this.label_app_version.Location = new System.Drawing.Point(80, 12); // X:80 Y:12
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Size = new System.Drawing.Size(325, 21); // W:325 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 320); // X:0 Y:320
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.JALMETODELIVERY:
                    // 580 by 360. Every image in this case uses the _17 suffix.
                    this.Size = new System.Drawing.Size(580, 360); // W:580 H:360
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_17;
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(255,42,42);
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_17;
                    // The options, remote help and close reuse MELNEVIK's positions.
                    this.check_Ngen.Location = new System.Drawing.Point(376, 42); // X:376 Y:42
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    this.check_use_https.Location = new System.Drawing.Point(376, 62); // X:376 Y:62
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_remote_help.Location = new System.Drawing.Point(447, 4); // X:447 Y:4
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_17;
                    this.btn_remote_help.Size = new System.Drawing.Size(92, 35); // W:92 H:35
                    this.text_login_id.BackColor = System.Drawing.Color.White; 
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    // The fields start at X 195, are 40 pixels apart (196 and 236) and are 170
                    // wide, ending at 365.
                    this.text_login_id.Location = new System.Drawing.Point(195, 196); // X:195 Y:196
                    this.text_login_pw.Location = new System.Drawing.Point(195, 236); // X:195 Y:236
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(170, 19); // W:170 H:19
                    this.text_login_pw.Size = new System.Drawing.Size(170, 19); // W:170 H:19					 
                    // The check boxes sit to the right of the fields at X 440, each on the same
                    // row as one field (Y 196 and 236).
                    this.check_save_login_pw.Location = new System.Drawing.Point(440, 196); // X:440 Y:196
                    this.check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    // Shorter Korean wording, "save password".
                    this.check_save_login_pw.Text = "비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Location = new System.Drawing.Point(440, 236); // X:440 Y:236
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_17;
                    // The login button covers X 160 to 421 and Y 270 to 301.
                    this.btn_login.Location = new System.Drawing.Point(160, 270); // X:160 Y:270
                    this.btn_login.Size = new System.Drawing.Size(261, 31); // W:261 H:31								
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_17;
                    this.btn_close.Location = new System.Drawing.Point(537, 4);   // X:537 Y:4
                    this.btn_close.Size = new System.Drawing.Size(32, 35); // W:32 H:35
                    // The version text sits near the top left, at (75, 15).
                    this.label_app_version.Location = new System.Drawing.Point(75, 15); // X:75 Y:15
                    this.label_app_version.ForeColor = System.Drawing.Color.FromArgb(255, 42, 42);
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21); // W:580 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(255, 42, 42);
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 320); // X:0 Y:320
                    break;
                // DORVEVEL is a tall 600 by 780 portrait window. Everything is stacked vertically,
                // with the options near the bottom at Y 690.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.DORVEVEL:
                    this.Size = new System.Drawing.Size(600, 780); // W:600 H:780
                    // Every image in this case uses the _18 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_18;
                    // The opaque 249,175,31 is the panel's fallback colour.
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(249,175,31);
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_18;
                    this.check_Ngen.Location = new System.Drawing.Point(320, 690); // X:320 Y:690
                    this.check_Ngen.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    this.check_use_https.Location = new System.Drawing.Point(320, 710); // X:320 Y:710
                    this.check_use_https.ForeColor = System.Drawing.Color.FromArgb(19,19,19); 
                    // The remote-help button covers X 95 to 156 and Y 688 to 708, on the option
                    // row beside the boxes at X 320.
                    this.btn_remote_help.Location = new System.Drawing.Point(95, 688); // X:95 Y:688
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_18;
                    this.btn_remote_help.Size = new System.Drawing.Size(61, 20); // W:61 H:20
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    // The fields start at X 245, are 80 pixels apart (348 and 428) and are 220
                    // wide, ending at 465.
                    this.text_login_id.Location = new System.Drawing.Point(245, 348); // X:245 Y:348 
                    this.text_login_pw.Location = new System.Drawing.Point(245, 428); // X:245 Y:428
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(19,19,19); 
                    this.text_login_id.Size = new System.Drawing.Size(220, 22); // W:220 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(220, 22); // W:220 H:22
                    // 20-point fonts. The password line reads the ID field's family after it has
                    // been replaced, which leaves the family the same.
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 20);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 20);
                    // The check boxes share the left column at X 95 with the login and remote-help
                    // buttons, and are 25 pixels apart (500 and 525).
                    this.check_save_login_pw.Location = new System.Drawing.Point(95, 500); // X:95 Y:500
                    this.check_save_login_pw.Size = new System.Drawing.Size(175, 19);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    this.check_auto_login_use.Location = new System.Drawing.Point(95, 525); // X:95 Y:525
                    this.check_auto_login_use.Size = new System.Drawing.Size(175, 19);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_18;
                    // The login button is a large 412 by 76, covering X 95 to 507 and Y 595 to
                    // 671.
                    this.btn_login.Location = new System.Drawing.Point(95, 595); // X:95 Y:595
                    this.btn_login.Size = new System.Drawing.Size(412, 76); // W:412 H:76
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_18;
                    // The close button is 20 by 20 at (542, 40), ending at X 562.
                    this.btn_close.Location = new System.Drawing.Point(542, 40); // X:542 Y:40
                    this.btn_close.Size = new System.Drawing.Size(20, 20); // W:20 H:20 
                    // The version label sits at the top left, (0, 20), in white.
                    this.label_app_version.Location = new System.Drawing.Point(0, 20); // X:0 Y:20
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Size = new System.Drawing.Size(600, 21); // W:600 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(19,19,19);
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 730); // X:0 Y:730
                    break;
                // WELLEVO is the other 600 by 780 portrait brand. It shares DORVEVEL's panel
                // colour but has its own positions.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.WELLEVO:
                    this.Size = new System.Drawing.Size(600, 780); // W:600 H:780
                    // Every image in this case uses the _19 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_19;
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(249, 175, 31);
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_19;
                    // The option boxes stack at X 320, 20 pixels apart (560 and 580). The
                    // remote-help button sits beside them at X 98.
                    this.check_Ngen.Location = new System.Drawing.Point(320, 560); // X:320 Y:560
                    this.check_Ngen.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    this.check_use_https.Location = new System.Drawing.Point(320, 580); // X:320 Y:580
                    this.check_use_https.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    this.btn_remote_help.Location = new System.Drawing.Point(98, 560); // X:98 Y:560
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_19;
                    this.btn_remote_help.Size = new System.Drawing.Size(61, 20); // W:61 H:20
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    // The fields start at X 245, are 80 pixels apart (341 and 421) and are 250
                    // wide, ending at 495.
                    this.text_login_id.Location = new System.Drawing.Point(245, 341); // X:245 Y:341
                    this.text_login_pw.Location = new System.Drawing.Point(245, 421); // X:245 Y:421
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    this.text_login_id.Size = new System.Drawing.Size(250, 22); // W:250 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(250, 22); // W:250 H:22
                    // 18-point fonts, two points smaller than DORVEVEL's 20.
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 98, 30 pixels apart (490 and 520), at 250 by 25
                    // with 14-point text.
                    this.check_save_login_pw.Location = new System.Drawing.Point(98, 490); // X:98 Y:490
                    this.check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(98, 520); // X:98 Y:520
                    this.check_auto_login_use.Size = new System.Drawing.Size(250, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_19;
                    // Dock is set to Bottom below. A docked button is placed along its parent's
                    // bottom edge at the parent's full width, so this location and the 600 width
                    // are replaced and only the 120 height is kept. 660 is 780 minus 120, so these
                    // values agree with the docked position when the parent is 780 high.
                    this.btn_login.Location = new System.Drawing.Point(0, 660); // X:0 Y:660
                    this.btn_login.Size = new System.Drawing.Size(600, 120); // W:600 H:120
                    // WELLEVO is the only case that sets Dock. A docked control takes its position
                    // and width from its parent instead of its own Location and Size.
                    this.btn_login.Dock = System.Windows.Forms.DockStyle.Bottom;
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_19;
                    // The close button is 20 by 20 at (562, 20), ending at X 582.
                    this.btn_close.Location = new System.Drawing.Point(562, 20); // X:562 Y:20
                    this.btn_close.Size = new System.Drawing.Size(20, 20); // W:20 H:20 
                    // The version label sits at the top left, (0, 20), in near-black.
                    this.label_app_version.Location = new System.Drawing.Point(0, 20); // X:0 Y:20
                    this.label_app_version.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19);
                    this.label_app_copyright.Size = new System.Drawing.Size(600, 21); // W:600 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(19, 19, 19); 
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 620); // X:0 Y:620 
                    break;
                // OBROVO is 800 by 520 with fields offset from each other: the ID box at X 480 and
                // the password box at X 560.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.OBROVO:
                    this.Size = new System.Drawing.Size(800, 520); // W:800 H:520
                    // Every image in this case uses the _20 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_20;
                    // The opaque light grey 236,236,236 is used for the panel's fallback colour
                    // and for both field backgrounds, so the fields match the panel.
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_20;
                    // The option boxes stack at X 20, 20 pixels apart (50 and 70), under the
                    // version label at (20, 20).
                    this.check_Ngen.Location = new System.Drawing.Point(20, 50); // X:20 Y:50
                    this.check_Ngen.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    this.check_use_https.Location = new System.Drawing.Point(20, 70); // X:20 Y:70
                    this.check_use_https.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141); 
                    this.btn_remote_help.Location = new System.Drawing.Point(420, 465); // X:420 Y:465
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_20;
                    this.btn_remote_help.Size = new System.Drawing.Size(57, 23);
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
                    this.text_login_id.Location = new System.Drawing.Point(480, 150); // X:480 Y:150
                    // Both fields end at X 730: 480 + 250 for the ID field and 560 + 170 for the
                    // password field.
                    this.text_login_pw.Location = new System.Drawing.Point(560, 220); // X:560 Y:220
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    this.text_login_id.Size = new System.Drawing.Size(250, 22); // W:250 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(170, 22); // W:170 H:22
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 420, 30 pixels apart (290 and 320), with 14-point
                    // text.
                    this.check_save_login_pw.Location = new System.Drawing.Point(420, 290); // X:420 Y:290
                    this.check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(420, 320); // X:420 Y:320
                    this.check_auto_login_use.Size = new System.Drawing.Size(250, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_20;
                    // The login button is 321 by 61, covering X 420 to 741 and Y 383 to 444.
                    this.btn_login.Location = new System.Drawing.Point(420, 383); // X:420 Y:383
                    this.btn_login.Size = new System.Drawing.Size(321, 61);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_20;
                    // The close button is 21 by 21 at (750, 30), ending at 771, 29 pixels inside
                    // the 800 width.
                    this.btn_close.Location = new System.Drawing.Point(750, 30);
                    this.btn_close.Size = new System.Drawing.Size(21, 21); // W:21 H:21  
                    // Top|Left anchoring pins the label to its parent's top-left corner when the
                    // parent resizes, and replaces any other anchoring it had.
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.label_app_version.Location = new System.Drawing.Point(20, 20); // X:20 Y:20
                    this.label_app_version.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    // MiddleLeft puts the version text flush left within its bounds, so it starts
                    // at X 20, the same left margin as the option boxes.
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(320, 20); // W:320 H:20
                    this.label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(141, 141, 141);
                    this.label_app_copyright.Location = new System.Drawing.Point(420, 496); // X:420 Y:496
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.ZALTEZO:
                    // 760 by 550. Every image in this case uses the _21 suffix.
                    this.Size = new System.Drawing.Size(760, 550); // W:760 H:550
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_21;
                    // The dark grey 66,66,66 is the panel's fallback colour and also the field
                    // text colour.
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(66, 66, 66);
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_21;
                    // Both option boxes share row Y 525, at X 8 and 200, in white.
                    this.check_Ngen.Location = new System.Drawing.Point(8, 525); // X:8 Y:525
                    this.check_Ngen.ForeColor = System.Drawing.Color.White;
                    this.check_use_https.Location = new System.Drawing.Point(200, 525); // X:200 Y:525
                    this.check_use_https.ForeColor = System.Drawing.Color.White;
                    // The remote-help button uses the same position and 61 by 20 size as
                    // WELLEVO's.
                    this.btn_remote_help.Location = new System.Drawing.Point(98, 560); // X:98 Y:560
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_21;
                    this.btn_remote_help.Size = new System.Drawing.Size(61, 20); // W:61 H:20
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    // The fields start at X 500, are 71 pixels apart (172 and 243) and are 190
                    // wide, ending at 690.
                    this.text_login_id.Location = new System.Drawing.Point(500, 172); // X:500 Y:172
                    this.text_login_pw.Location = new System.Drawing.Point(500, 243); // X:500 Y:243
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(66, 66, 66);
                    this.text_login_id.Size = new System.Drawing.Size(190, 22); // W:190 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(190, 22); // W:190 H:22
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 425, 30 pixels apart (320 and 350), with white
                    // 14-point text.
                    this.check_save_login_pw.Location = new System.Drawing.Point(425, 320); // X:425 Y:320
                    this.check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.White;
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(425, 350); // X:425 Y:350
                    this.check_auto_login_use.Size = new System.Drawing.Size(250, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.White;
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_21;
                    // The login button is 301 by 56, covering X 404 to 705 and Y 415 to 471.
                    this.btn_login.Location = new System.Drawing.Point(404, 415); // X:404 Y:415
                    this.btn_login.Size = new System.Drawing.Size(301, 56);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_21;
                    // The close button is 21 by 21 at (720, 20), ending at 741, 19 pixels inside
                    // the 760 width.
                    this.btn_close.Location = new System.Drawing.Point(720, 20); // X:720 Y:20
                    this.btn_close.Size = new System.Drawing.Size(21, 21); // W:21 H:21  
                    // The version label is pinned to the top left and left-aligned, as in OBROVO.
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.label_app_version.Location = new System.Drawing.Point(20, 20); // X:20 Y:20
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(300, 20); // W:300 H:20
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Location = new System.Drawing.Point(405, 520); // X:405 Y:520
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.NONSTOP:
                    // 900 by 600. Every image in this case uses the _22 suffix.
                    this.Size = new System.Drawing.Size(900, 600); // W:900 H:600
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_22;
                    // FromArgb(255, 255, 255) is opaque white.
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_22;
                    // The option boxes stack at X 20, 20 pixels apart (45 and 65), in white.
                    this.check_Ngen.Location = new System.Drawing.Point(20, 45); // X:20 Y:45
                    this.check_Ngen.ForeColor = System.Drawing.Color.White;
                    this.check_use_https.Location = new System.Drawing.Point(20, 65); // X:20 Y:65
                    this.check_use_https.ForeColor = System.Drawing.Color.White;
                    // The remote-help button is 58 by 23 at (750, 512), ending at X 808 and Y 535.
                    this.btn_remote_help.Location = new System.Drawing.Point(750, 512); // X:750 Y:512
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_22;
                    this.btn_remote_help.Size = new System.Drawing.Size(58, 23); // W:58 H:23
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(236,236,236);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
                    // The fields start at X 590, are 86 pixels apart (176 and 262) and are 215
                    // wide, ending at 805.
                    this.text_login_id.Location = new System.Drawing.Point(590, 176); // X:590 Y:176
                    this.text_login_pw.Location = new System.Drawing.Point(590, 262); // X:590 Y:262
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    this.text_login_id.Size = new System.Drawing.Size(215, 22); // W:215 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(215, 22); // W:215 H:22
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 520, 44 pixels apart (335 and 379), in the grey
                    // 118,118,118.
                    this.check_save_login_pw.Location = new System.Drawing.Point(520, 335); // X:520 Y:335
                    this.check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(118,118,118);
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(520, 379); // X:520 Y:379
                    this.check_auto_login_use.Size = new System.Drawing.Size(250, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.FromArgb(118,118,118);
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_22;
                    // The login button is 341 by 61, covering X 489 to 830 and Y 432 to 493.
                    this.btn_login.Location = new System.Drawing.Point(489, 432); // X:489 Y:432
                    this.btn_login.Size = new System.Drawing.Size(341, 61);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_22;
                    // The close button is 19 by 19 at (850, 30), ending at 869.
                    this.btn_close.Location = new System.Drawing.Point(850, 30);
                    this.btn_close.Size = new System.Drawing.Size(19, 19); // W:19 H:19  
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.label_app_version.Location = new System.Drawing.Point(20, 20); // X:20 Y:20
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(450, 20); // W:450 H:20
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 530); // X:0 Y:530
                    // NONSTOP and BEST are the only cases that make the phone label visible. Every
                    // other case that touches it sets Visible to false.
                    this.label_brand_telnum.Visible = true;
                    this.label_brand_telnum.Size = new System.Drawing.Size(450, 25);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    // At Y 560 and 25 high, the phone label ends at Y 585, inside the 600 height.
                    this.label_brand_telnum.Location = new System.Drawing.Point(0, 560); // X:0 Y:560                    
                    // Bold 16-point in the ID field's family, which is the family of the 18-point
                    // font set above.
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.BEST:
                    // 750 by 600. Every image in this case uses the _23 suffix.
                    this.Size = new System.Drawing.Size(750, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_23;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_23;
                    // The option boxes are at the same positions as NONSTOP's, (20, 45) and (20,
                    // 65), but in black.
                    this.check_Ngen.Location = new System.Drawing.Point(20, 45); // X:20 Y:45
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(20, 65); // X:20 Y:65
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // The remote-help button is 58 by 23 at (628, 538). It ends at X 686, the same
                    // as the login button's right edge (365 + 321).
                    this.btn_remote_help.Location = new System.Drawing.Point(628, 538); // X:628 Y:538
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_23;
                    this.btn_remote_help.Size = new System.Drawing.Size(58, 23); // W:58 H:23
                    this.text_login_id.BackColor = System.Drawing.Color.White;
                    this.text_login_pw.BackColor = System.Drawing.Color.White;
                    // The fields start at X 460, are 87 pixels apart (182 and 269) and are 215
                    // wide, ending at 675.
                    this.text_login_id.Location = new System.Drawing.Point(460, 182); // X:460 Y:182
                    this.text_login_pw.Location = new System.Drawing.Point(460, 269);
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.text_login_id.Size = new System.Drawing.Size(215, 22); // W:215 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(215, 22); // W:215 H:22
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 375, 50 pixels apart (350 and 400), with white
                    // 14-point text.
                    this.check_save_login_pw.Location = new System.Drawing.Point(375, 350); // X:375 Y:350
                    this.check_save_login_pw.Size = new System.Drawing.Size(250, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.White;
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(375, 400); // X:375 Y:400
                    this.check_auto_login_use.Size = new System.Drawing.Size(250, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.White;
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_23;
                    // The login button covers X 365 to 686 and Y 458 to 519.
                    this.btn_login.Location = new System.Drawing.Point(365, 458); // X:365 Y:458
                    this.btn_login.Size = new System.Drawing.Size(321, 61);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_23;
                    // The close button is 21 by 21 at (700, 30), ending at 721, 29 pixels inside
                    // the 750 width.
                    this.btn_close.Location = new System.Drawing.Point(700, 30); // X:700 Y:30
                    this.btn_close.Size = new System.Drawing.Size(21, 21); // W:21 H:21  
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.label_app_version.Location = new System.Drawing.Point(20, 20); // X:20 Y:20
                    this.label_app_version.ForeColor = System.Drawing.Color.Black;
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(300, 20);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 538); // X:0 Y:538
                    // Visible is set to true here, as in NONSTOP.
                    this.label_brand_telnum.Visible = true;
                    this.label_brand_telnum.Size = new System.Drawing.Size(300, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;              
                    this.label_brand_telnum.Location = new System.Drawing.Point(0, 560);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // GALTEMEX is a narrow 400 by 520 window with everything in one column.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.GALTEMEX:
                    this.Size = new System.Drawing.Size(400, 520); // W:400 H:520                                  
                    // Every image in this case uses the _24 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_24;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_24;
                    // Both option boxes share row Y 45, at X 25 and 217.
                    this.check_Ngen.Location = new System.Drawing.Point(25, 45); // X:25 Y:45
                    this.check_Ngen.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.check_use_https.Location = new System.Drawing.Point(217, 45); // X:217 Y:45
                    this.check_use_https.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    // The remote-help button is 51 by 21 at (290, 448). It ends at X 341, the same
                    // as the login button's right edge (60 + 281).
                    this.btn_remote_help.Location = new System.Drawing.Point(290, 448); // X:290 Y:448
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_24;
                    this.btn_remote_help.Size = new System.Drawing.Size(51, 21); // W:51 H:21
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
                    // The fields start at X 140, are 58 pixels apart (180 and 238) and are 190
                    // wide, ending at 330.
                    this.text_login_id.Location = new System.Drawing.Point(140, 180); // X:140 Y:180
                    this.text_login_pw.Location = new System.Drawing.Point(140, 238); // X:140 Y:238
                    this.text_login_id.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.text_login_pw.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.text_login_id.Size = new System.Drawing.Size(190, 22); // W:190 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(190, 22); // W:190 H:22
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 70, 30 pixels apart (305 and 335), in the lighter
                    // grey 151,151,151.
                    this.check_save_login_pw.Location = new System.Drawing.Point(70, 305); // X:70 Y:305
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(151,151,151);
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(70, 335); // X:70 Y:335
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.FromArgb(151, 151, 151);
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_24;
                    // The login button covers X 60 to 341 and Y 385 to 434.
                    this.btn_login.Location = new System.Drawing.Point(60, 385); // X:60 Y:385
                    this.btn_login.Size = new System.Drawing.Size(281, 49); // W:281 H:49
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_24;
                    // The close button is a small 15 by 15 at (346, 40), ending at 361.
                    this.btn_close.Location = new System.Drawing.Point(346, 40); // X:346 Y:40
                    this.btn_close.Size = new System.Drawing.Size(15, 15); // W:15 H:15 
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    // The version label sits at (22, 22), pinned to the top left and left-aligned.
                    this.label_app_version.Location = new System.Drawing.Point(22, 22);
                    this.label_app_version.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(360, 20); // W:360 H:20
                    this.label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(90, 90, 90);
                    this.label_app_copyright.Location = new System.Drawing.Point(20, 478);
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(360, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.FromArgb(90,90,90);
                    this.label_brand_telnum.Location = new System.Drawing.Point(20, 478); 
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold); 
                    break;
                // PELREDOR is 800 by 540. Its fields have a dark purple background with white text.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.PELREDOR:
                    this.Size = new System.Drawing.Size(800, 540); // W:800 H:540
                    // Every image in this case uses the _25 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_25;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_25;
                    // The option boxes stack at X 20, 20 pixels apart, in white.
                    this.check_Ngen.Location = new System.Drawing.Point(20, 45); // X:20 Y:45
                    this.check_Ngen.ForeColor = System.Drawing.Color.White;
                    this.check_use_https.Location = new System.Drawing.Point(20, 65); // X:20 Y:65
                    this.check_use_https.ForeColor = System.Drawing.Color.White;
                    // The remote-help button is 58 by 23 at (530, 409), on about the same row as
                    // the save check box at Y 410.
                    this.btn_remote_help.Location = new System.Drawing.Point(530, 409); // X:530 Y:409
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_25;
                    this.btn_remote_help.Size = new System.Drawing.Size(58, 23); // W:58 H:23
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(98, 80, 115);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(98, 80, 115);
                    // The fields start at X 230, are 94 pixels apart (172 and 266) and are 340 by
                    // 42, ending at X 570.
                    this.text_login_id.Location = new System.Drawing.Point(230, 172); // X:230 Y:172
                    this.text_login_pw.Location = new System.Drawing.Point(230, 266); // X:230 Y:266
                    this.text_login_id.ForeColor = System.Drawing.Color.White;
                    this.text_login_pw.ForeColor = System.Drawing.Color.White;
                    this.text_login_id.Size = new System.Drawing.Size(340, 42); // W:340 H:42
                    this.text_login_pw.Size = new System.Drawing.Size(340, 42); // W:340 H:42
                    this.text_login_id.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 18);
                    // Here the check boxes sit below the login button: save at Y 410 and
                    // auto-login at 445, while login covers Y 331 to 380.
                    this.check_save_login_pw.Location = new System.Drawing.Point(220, 410); // X:220 Y:410
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.White;
                    this.check_save_login_pw.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(220, 445); // X:220 Y:445
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.White;
                    this.check_auto_login_use.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_25;
                    // The login button is 361 by 49, covering X 220 to 581 and Y 331 to 380.
                    this.btn_login.Location = new System.Drawing.Point(220, 331); // X:220 Y:331
                    this.btn_login.Size = new System.Drawing.Size(361, 49); // W:361 H:49
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_25;
                    // The close button is 19 by 19 at (752, 30), ending at 771.
                    this.btn_close.Location = new System.Drawing.Point(752, 30);
                    this.btn_close.Size = new System.Drawing.Size(19, 19); // W:19 H:19
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.label_app_version.Location = new System.Drawing.Point(20, 20); // X:20 Y:20
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(420, 20); 
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // WELRITECDELIVERY, ZENVALIN, INFRA, GGR, ELRONOR, HGBRADAREX, LANMELIN, DREAM,
                // RALVATEC, BRADAREX, NEXT and VELVILOR follow the same 900 by 600 template. They
                // differ in resource suffix, colours and a few pixels of field position.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.WELRITECDELIVERY:
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_26;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_26;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_26;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    // Opaque light blue-grey 233,235,238 fields with black text.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 488 here, where FIRST and several later template
                    // brands use 485. 488 + 312 = 800.
                    this.text_login_id.Location = new System.Drawing.Point(488, 208);
                    this.text_login_pw.Location = new System.Drawing.Point(488, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(312, 42); // W:312 H:42
                    this.text_login_pw.Size = new System.Drawing.Size(312, 42); // W:312 H:42
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    // The check boxes start at X 485, three pixels left of the fields.
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_26;
                    // The login button covers X 485 to 804 and Y 384 to 432. The options start
                    // eight pixels below it, at Y 440.
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_26;
                    // The close button sits flush in the top-right corner: 866 + 34 = 900.
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    // The version label's box covers X 0 to 389, and MiddleCenter centres the text
                    // within it.
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // The phone label is hidden. Its white text matches the other labels in this
                    // case.
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.ZENVALIN:
                    // Identical to WELRITECDELIVERY apart from its _27 resources.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_27;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_27;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // The remote-help button is 42 by 14 at (763, 440), ending at X 805.
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_27;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The same 488 start and 312 width as WELRITECDELIVERY.
                    this.text_login_id.Location = new System.Drawing.Point(488, 208);
                    this.text_login_pw.Location = new System.Drawing.Point(488, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(312, 42); // W:312 H:42
                    this.text_login_pw.Size = new System.Drawing.Size(312, 42); // W:312 H:42
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_27;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_27;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.INFRA:
                    // Every image in this case uses the _28 suffix. INFRA follows
                    // WELRITECDELIVERY's positions, except for the password field's Y and the
                    // label colours.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_28;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_28;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_28;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_id.Location = new System.Drawing.Point(488, 208);
                    // The password field is at Y 259, one pixel lower than the template's 258, so
                    // the fields are 51 pixels apart.
                    this.text_login_pw.Location = new System.Drawing.Point(488, 259); // X:488 Y:259 
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(312, 42); // W:312 H:42
                    this.text_login_pw.Size = new System.Drawing.Size(312, 42); // W:312 H:42
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_28;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_28;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.SaddleBrown;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // LANDELIA is 669 by 448 on a dark navy panel. The fields use the same navy as
                // their BackColor, so they blend into the panel.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.LANDELIA:
                    this.Size = new System.Drawing.Size(669, 448); // W:669 H:448
                    // Every image in this case uses the _29 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_29;
                    this.panel_body.BackColor = System.Drawing.Color.FromArgb(43, 47, 76);
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_29;
                    // Both option boxes share row Y 380, at X 263 and 453, in DimGray, below the
                    // login button.
                    this.check_Ngen.Location = new System.Drawing.Point(263, 380); // X:263 Y:380
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    this.check_use_https.Location = new System.Drawing.Point(453, 380); // X:453 Y:380
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    // The remote-help button is 104 by 46 at (506, 56), ending at X 610 and Y 102.
                    this.btn_remote_help.Location = new System.Drawing.Point(506, 56); // X:506 Y:56
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_29;
                    this.btn_remote_help.Size = new System.Drawing.Size(104, 46); // W:104 H:46
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(43, 47, 76);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(43, 47, 76);
                    // The fields start at X 355, are 74 pixels apart (159 and 233) and are 246
                    // wide, ending at 601, with WhiteSmoke text.
                    this.text_login_id.Location = new System.Drawing.Point(355, 159); // X:355 Y:159
                    this.text_login_pw.Location = new System.Drawing.Point(355, 233); // X:355 Y:233
                    this.text_login_id.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.text_login_pw.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.text_login_id.Size = new System.Drawing.Size(246, 22); // W:246 H:22
                    this.text_login_pw.Size = new System.Drawing.Size(246, 22); // W:246 H:22
                    // This is the only case that names a font face. "굴림" is the Korean Gulim face,
                    // and the last argument, 129, is the GDI character set for Korean (Hangul). If
                    // that face is not installed, System.Drawing substitutes a default font.
                    // Because text_login_id now holds this font, later lines in this case that
                    // read text_login_id.Font.FontFamily get the Gulim family.
                    this.text_login_id.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    this.text_login_pw.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    // Both check boxes share row Y 285, at X 263 and 434, with 9.75-point bold
                    // Gulim text.
                    this.check_save_login_pw.Location = new System.Drawing.Point(263, 285); // X:263 Y:285
                    this.check_save_login_pw.Size = new System.Drawing.Size(168, 19); // W:168 H:19
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray;
                    this.check_save_login_pw.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    this.check_auto_login_use.Location = new System.Drawing.Point(434, 285); // X:434 Y:285
                    this.check_auto_login_use.Size = new System.Drawing.Size(182, 19); // W:182 H:19
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.check_auto_login_use.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_29;
                    // The login button is 349 by 63, covering X 257 to 606 and Y 310 to 373, seven
                    // pixels above the option row.
                    this.btn_login.Location = new System.Drawing.Point(257, 310); // X:257 Y:310
                    this.btn_login.Size = new System.Drawing.Size(349, 63); // W:349 H:63
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_29;
                    // The close button is 34 by 34 at (628, 6), ending at 662, seven pixels inside
                    // the 669 width.
                    this.btn_close.Location = new System.Drawing.Point(628, 6); // X:628 Y:6
                    this.btn_close.Size = new System.Drawing.Size(34, 34); // W:34 H:34 
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    // The version label sits at (45, 13), pinned to the top left and left-aligned.
                    this.label_app_version.Location = new System.Drawing.Point(45, 13); // X:45 Y:13
                    this.label_app_version.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(171, 21); // W:171 H:21
                    this.label_app_copyright.ForeColor = System.Drawing.Color.WhiteSmoke;
                    this.label_app_copyright.Location = new System.Drawing.Point(45, 13); // X:45 Y:13
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    // This line reads text_login_id's family after it was set to Gulim above, so
                    // the hidden phone label's bold 16-point font is Gulim too.
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.GGR:
                    // Every image in this case uses the _30 suffix. Apart from the fields'
                    // position and width, it matches the template group's layout.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_30;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_30;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_30;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 486 and are 317 wide, ending at 803, the same right
                    // edge as FIRST's 485 + 318.
                    this.text_login_id.Location = new System.Drawing.Point(486, 208); // X:486 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(486, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(317, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(317, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_30;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_30;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // The phone label is hidden, with black text where WELRITECDELIVERY uses
                    // white.
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // ELRONOR uses the template unchanged except for the _31 resources.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.ELRONOR:
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_31;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_31;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_31;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 485 and are 318 wide, ending at 803.
                    this.text_login_id.Location = new System.Drawing.Point(485, 208);  // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_31;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_31;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    // The phone label is hidden, with black text, as in FIRST.
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.HGBRADAREX:
                    // Identical to ELRONOR apart from its _32 resources.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_32;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_32;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // The remote-help button is 42 by 14 at (763, 440), ending at X 805.
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_32;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_id.Location = new System.Drawing.Point(485, 208); // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_32;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_32;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.LANMELIN:
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_33;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_33;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_33;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_id.Location = new System.Drawing.Point(485, 208); // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_33;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_33;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    // Black version text, where most template brands use white.
                    this.label_app_version.ForeColor = System.Drawing.Color.Black;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // NORMEVAN shifts the whole template down and right: fields at (524, 282), options
                // at (523, 516), login at (523, 460).
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.NORMEVAN:
                    this.Size = new System.Drawing.Size(900, 600);
                    // Every image in this case uses the _34 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_34;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_34;
                    this.check_Ngen.Location = new System.Drawing.Point(523, 516);
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(523, 536);
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // The remote-help button is 42 by 14 at (801, 516). It ends at X 843, one
                    // pixel past the login button's right edge (523 + 319 = 842).
                    this.btn_remote_help.Location = new System.Drawing.Point(801, 516);
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_34;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields are 52 pixels apart (282 and 334) and 318 wide from X 524, ending
                    // at 842, the same as the login button.
                    this.text_login_id.Location = new System.Drawing.Point(524, 282); // X:524 Y:282
                    this.text_login_pw.Location = new System.Drawing.Point(524, 334); // X:524 Y:334 
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 523, 25 pixels apart (384 and 409), under the
                    // password field, which ends at 334 + 42 = 376.
                    this.check_save_login_pw.Location = new System.Drawing.Point(523, 384);  // X:523 Y:384
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(523, 409); // X:523 Y:409
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_34;
                    // The login button covers Y 460 to 508, eight pixels above the option boxes at
                    // 516.
                    this.btn_login.Location = new System.Drawing.Point(523, 460); // X:523 Y:460
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_34;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    // The version label is pinned to the top left and left-aligned at (635, 550),
                    // not centred in a 389-wide box as in the template.
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.label_app_version.Location = new System.Drawing.Point(635, 550); // X:635 Y:550
                    this.label_app_version.ForeColor = System.Drawing.Color.Black;
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(390, 20); // W:390 H:20
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    this.label_app_copyright.Location = new System.Drawing.Point(490, 570); // X:490 Y:570
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.DREAM:
                    // Identical to ELRONOR apart from its _35 resources.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_35;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_35;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_35;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 485 and are 318 wide, ending at 803, with the
                    // template's 50-pixel step.
                    this.text_login_id.Location = new System.Drawing.Point(485, 208);  // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_35;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_35;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.RALVATEC:
                    // Identical to ELRONOR apart from its _36 resources.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_36;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_36;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_36;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 485, 318 wide, at the template's Y 208 and 258.
                    this.text_login_id.Location = new System.Drawing.Point(485, 208);  // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_36;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_36;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.BRADAREX:
                    // Identical to ELRONOR apart from its _37 resources.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_37;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_37;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_37;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 485, 318 wide, at the template's Y 208 and 258.
                    this.text_login_id.Location = new System.Drawing.Point(485, 208);  // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_37;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_37;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.NEXT:
                    // Identical to ELRONOR apart from its _38 resources.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_38;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_38;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(763, 440);   // X:763 Y:440
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_38;
                    this.btn_remote_help.Size = new System.Drawing.Size(42, 14);  // W:42 H:14
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(233, 235, 238);
                    // The fields start at X 485, 318 wide, at the template's Y 208 and 258.
                    this.text_login_id.Location = new System.Drawing.Point(485, 208);  // X:485 Y:208
                    this.text_login_pw.Location = new System.Drawing.Point(485, 258);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(318, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(318, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 307);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 333);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_38;
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_38;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // VELVILOR moves the fields 15 px lower (223 and 273) and uses a blue-grey field
                // background of 185,187,210.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.VELVILOR:
                    this.Size = new System.Drawing.Size(900, 600);
                    // Every image in this case uses the _39 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_39;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_39;
                    this.check_Ngen.Location = new System.Drawing.Point(485, 440);  // X:485 Y:440
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(485, 460);  // X:485 Y:460
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // The remote-help button is 44 wide from X 761, ending at 805, the same right
                    // edge as the template's 763 + 42.
                    this.btn_remote_help.Location = new System.Drawing.Point(761, 440);
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_39;
                    this.btn_remote_help.Size = new System.Drawing.Size(44, 14);
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(185, 187, 210);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(185, 187, 210);
                    // The fields are 317 wide from X 486, ending at 803.
                    this.text_login_id.Location = new System.Drawing.Point(486, 223);
                    this.text_login_pw.Location = new System.Drawing.Point(486, 273);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(317, 42); // W:317 H:42
                    this.text_login_pw.Size = new System.Drawing.Size(317, 42); // W:317 H:42
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    // The check boxes sit 13 pixels lower than the template's (320 and 346), which
                    // keeps them below the password field, now ending at 273 + 42 = 315.
                    this.check_save_login_pw.Location = new System.Drawing.Point(485, 320);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(485, 346);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_39;
                    // The login button stays at the template's Y 384, 13 pixels below the
                    // auto-login box, which ends at 346 + 25 = 371.
                    this.btn_login.Location = new System.Drawing.Point(485, 384); // X:485 Y:384
                    this.btn_login.Size = new System.Drawing.Size(319, 48); // W:319 H:48
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_39;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    // The phone label is hidden, with white text.
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.FESTA:
                    // Every image in this case uses the _40 suffix.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_40;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_40;
                    // The option boxes stack at X 470, 20 pixels apart, 15 pixels left of the
                    // template's 485.
                    this.check_Ngen.Location = new System.Drawing.Point(470, 440);
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(470, 460);
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    // The remote-help button is 44 by 14 at (783, 440), ending at X 827.
                    this.btn_remote_help.Location = new System.Drawing.Point(783, 440);
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_40;
                    this.btn_remote_help.Size = new System.Drawing.Size(44, 14);
                    // The fields use the opaque grey 226,226,226.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    // The fields start at X 468, are 50 pixels apart (225 and 275) and are 317
                    // wide, ending at 785.
                    this.text_login_id.Location = new System.Drawing.Point(468, 225);
                    this.text_login_pw.Location = new System.Drawing.Point(468, 275);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(317, 42); // W:317 H:42
                    this.text_login_pw.Size = new System.Drawing.Size(317, 42); // W:317 H:42
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    // The check boxes sit at X 470, 26 pixels apart (320 and 346).
                    this.check_save_login_pw.Location = new System.Drawing.Point(470, 320);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.check_auto_login_use.Location = new System.Drawing.Point(470, 346);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 14);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_40;
                    // The login button is a wide, short 370 by 36, covering X 463 to 833 and Y 398
                    // to 434.
                    this.btn_login.Location = new System.Drawing.Point(463, 398);
                    this.btn_login.Size = new System.Drawing.Size(370, 36);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_40;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // OBRANEXCONNECT repeats FESTA's layout 25 px lower and widens the fields to 357.
                // Check box text is 13 pt.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.OBRANEXCONNECT:
                    this.Size = new System.Drawing.Size(900, 600);
                    // Every image in this case uses the _41 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_41;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_41;
                    this.check_Ngen.Location = new System.Drawing.Point(470, 465);
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(470, 485);
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(783, 465);
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_41;
                    this.btn_remote_help.Size = new System.Drawing.Size(44, 14);
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    // 468 + 357 puts the fields' right edge at 825.
                    this.text_login_id.Location = new System.Drawing.Point(468, 250);
                    this.text_login_pw.Location = new System.Drawing.Point(468, 300);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(357, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(357, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(470, 345);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);
                    this.check_auto_login_use.Location = new System.Drawing.Point(470, 371);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_41;
                    // The login button sits at Y 423, 25 pixels below FESTA's 398, and still
                    // covers X 463 to 833.
                    this.btn_login.Location = new System.Drawing.Point(463, 423);
                    this.btn_login.Size = new System.Drawing.Size(370, 36);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_41;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.White;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.UFO:
                    // Every image in this case uses the _42 suffix.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_42;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_42;
                    // The option boxes stack at X 471, 20 pixels apart (437 and 457), in the grey
                    // 118,118,118.
                    this.check_Ngen.Location = new System.Drawing.Point(471, 437); //      X:471 Y:437 
                    this.check_Ngen.ForeColor = System.Drawing.Color.FromArgb(118, 118, 118);
                    this.check_use_https.Location = new System.Drawing.Point(471, 457); //     X:471 Y:457
                    this.check_use_https.ForeColor = System.Drawing.Color.FromArgb(118, 118, 118);
                    // The remote-help button is 67 by 53 at (818, 532), covering X 818 to 885 and
                    // Y 532 to 585, in the bottom-right corner.
                    this.btn_remote_help.Location = new System.Drawing.Point(818, 532);  //  X:818 Y:532         
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_42;
                    this.btn_remote_help.Size = new System.Drawing.Size(67, 53);  // W:67 H:53
                    // The fields use the opaque near-white 245,245,245.
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
                    // The fields start at X 528, are 76 pixels apart (180 and 256) and are 310 by
                    // 40, ending at X 838.
                    this.text_login_id.Location = new System.Drawing.Point(528, 180); // X:528 Y:180
                    this.text_login_pw.Location = new System.Drawing.Point(528, 256); // X:528 Y:256 
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(310, 40); // W:310 H:40
                    this.text_login_pw.Size = new System.Drawing.Size(310, 40); // W:310 H:40
                    // 16-point fields, two points smaller than the template's 18.
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 16);
                    // Both check boxes share row Y 312. Auto-login is on the left at X 471 (109
                    // wide, ending at 580) and save on the right at X 671 (178 wide, ending at
                    // 849), both with 12-point text.
                    this.check_save_login_pw.Location = new System.Drawing.Point(671, 312);  // X:671 Y:312
                    this.check_save_login_pw.Size = new System.Drawing.Size(178, 25); // W:178 H:25
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.FromArgb(118, 118, 118);
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 12);
                    this.check_auto_login_use.Location = new System.Drawing.Point(471, 312); // X:471 Y:312
                    this.check_auto_login_use.Size = new System.Drawing.Size(109, 25); // W:109 H:25
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.FromArgb(118, 118, 118);
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 12);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_42;
                    // The login button is 400 by 60, covering X 450 to 850 and Y 363 to 423.
                    this.btn_login.Location = new System.Drawing.Point(450, 363); // X:450 Y:363
                    this.btn_login.Size = new System.Drawing.Size(400, 60); // W:400 H:60
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_42;
                    // The close button is 34 by 34 at (852, 16), ending at 886, 14 pixels inside
                    // the 900 width.
                    this.btn_close.Location = new System.Drawing.Point(852, 16); // X:852 Y:16
                    this.btn_close.Size = new System.Drawing.Size(34, 34); // W:34 H:34 
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.Black;
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.Black;
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.Black;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                // HANDAEATS uses the OBRANEXCONNECT layout with fields at X 474 and 352 wide, so
                // they also end at 826.
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.HANDAEATS:
                    this.Size = new System.Drawing.Size(900, 600);
                    // Every image in this case uses the _43 suffix.
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_43;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_43;
                    this.check_Ngen.Location = new System.Drawing.Point(470, 465);
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(470, 485);
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(783, 465);
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_43;
                    this.btn_remote_help.Size = new System.Drawing.Size(44, 14);
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    this.text_login_id.Location = new System.Drawing.Point(474, 250);
                    this.text_login_pw.Location = new System.Drawing.Point(474, 300);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(352, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(352, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(470, 345);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);
                    this.check_auto_login_use.Location = new System.Drawing.Point(470, 371);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_43;
                    this.btn_login.Location = new System.Drawing.Point(463, 423);
                    this.btn_login.Size = new System.Drawing.Size(370, 36);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_43;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    this.label_app_version.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_version.Location = new System.Drawing.Point(0, 480); // X:0 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.FromArgb(11, 24, 109);
                    this.label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_app_copyright.Size = new System.Drawing.Size(389, 20); // X:389 Y:20
                    this.label_app_copyright.Location = new System.Drawing.Point(0, 510);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.FromArgb(11, 24, 109);
                    this.label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.FromArgb(11, 24, 109); ;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.CALMEVEX:
                    // Every image in this case uses the _44 suffix. Its positions follow
                    // HANDAEATS.
                    this.Size = new System.Drawing.Size(900, 600);
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_44;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_44;
                    this.check_Ngen.Location = new System.Drawing.Point(470, 465);
                    this.check_Ngen.ForeColor = System.Drawing.Color.Black;
                    this.check_use_https.Location = new System.Drawing.Point(470, 485);
                    this.check_use_https.ForeColor = System.Drawing.Color.Black;
                    this.btn_remote_help.Location = new System.Drawing.Point(783, 465);
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_44;
                    this.btn_remote_help.Size = new System.Drawing.Size(44, 14);
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
                    // The fields sit at Y 251 and 301, one pixel lower than HANDAEATS's. 474 + 352
                    // = 826.
                    this.text_login_id.Location = new System.Drawing.Point(474, 251);
                    this.text_login_pw.Location = new System.Drawing.Point(474, 301);
                    this.text_login_id.ForeColor = System.Drawing.Color.Black;
                    this.text_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.text_login_id.Size = new System.Drawing.Size(352, 42);
                    this.text_login_pw.Size = new System.Drawing.Size(352, 42);
                    this.text_login_id.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.text_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 18);
                    this.check_save_login_pw.Location = new System.Drawing.Point(470, 345);
                    this.check_save_login_pw.Size = new System.Drawing.Size(260, 25);
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.Black;
                    this.check_save_login_pw.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);
                    this.check_auto_login_use.Location = new System.Drawing.Point(470, 371);
                    this.check_auto_login_use.Size = new System.Drawing.Size(260, 25);
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.Black;
                    this.check_auto_login_use.Font = new System.Drawing.Font(text_login_id.Font.FontFamily, 13);
                    this.btn_login.Image = TelsaVan.ShopUserPc.Properties.Resources.login_button_44;
                    this.btn_login.Location = new System.Drawing.Point(463, 423);
                    this.btn_login.Size = new System.Drawing.Size(370, 36);
                    this.btn_close.Image = TelsaVan.ShopUserPc.Properties.Resources.login_close_button_44;
                    this.btn_close.Location = new System.Drawing.Point(866, 0); // X:866 Y:0
                    this.btn_close.Size = new System.Drawing.Size(34, 34);
                    // The version label is pinned to the top left and left-aligned at (152, 480),
                    // not centred in the template's 389-wide box.
                    this.label_app_version.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.label_app_version.Location = new System.Drawing.Point(152, 480); // X:152 Y:480
                    this.label_app_version.ForeColor = System.Drawing.Color.White;
                    this.label_app_version.TextAlign = ContentAlignment.MiddleLeft;
                    this.label_app_copyright.Size = new System.Drawing.Size(390, 20); // W:390 H:20
                    this.label_app_copyright.ForeColor = System.Drawing.Color.White;
                    this.label_app_copyright.Location = new System.Drawing.Point(7, 510); // X:7 Y:510
                    this.label_brand_telnum.Visible = false;
                    this.label_brand_telnum.Size = new System.Drawing.Size(420, 20);
                    this.label_brand_telnum.ForeColor = System.Drawing.Color.FromArgb(11, 24, 109); ;
                    this.label_brand_telnum.Location = new System.Drawing.Point(190, 510);
                    this.label_brand_telnum.Font = new System.Drawing.Font(this.text_login_id.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
                    break;
                case TelsaVan.ShopUserPc.AppMain.AppCore.APP_TYPE.PELNEFEN_ETC:
                    this.Icon = TelsaVan.ShopUserPc.Properties.Resources.ic_launcher_2;
                    this.Size = new System.Drawing.Size(586, 364); // W:586 H:364
                    this.panel_body.BackgroundImage = TelsaVan.ShopUserPc.Properties.Resources.login_bg_2;
                    this.panel_body.BackColor = System.Drawing.Color.White;
                    this.check_Ngen.Location = new System.Drawing.Point(22, 16); // X:22 Y:16
                    this.check_Ngen.ForeColor = System.Drawing.Color.DimGray;
                    // Beside check_Ngen on one row, where SYVATRO stacks it below at (22, 41).
                    this.check_use_https.Location = new System.Drawing.Point(212, 16);
                    this.check_use_https.ForeColor = System.Drawing.Color.DimGray;
                    this.text_login_id.BackColor = System.Drawing.Color.FromArgb(253,239,236);
                    this.text_login_id.Location = new System.Drawing.Point(326, 131); // X:326 Y:131
                    this.text_login_id.Size = new System.Drawing.Size(204, 19); // W:204 H:19
                    this.text_login_pw.BackColor = System.Drawing.Color.FromArgb(253, 239, 236); 
                    this.text_login_pw.Location = new System.Drawing.Point(326, 181); // X:326 Y:181
                    this.text_login_pw.Size = new System.Drawing.Size(204, 19); // W:204 H:19
                    this.check_save_login_pw.Location = new System.Drawing.Point(320, 214); // X:320 Y:214
                    this.check_save_login_pw.Text = "아이디/비밀번호 저장";
                    this.check_save_login_pw.ForeColor = System.Drawing.Color.DimGray; 
                    this.check_auto_login_use.Location = new System.Drawing.Point(320, 236); // X:320 Y:236
                    this.check_auto_login_use.Text = "자동로그인";
                    this.check_auto_login_use.ForeColor = System.Drawing.Color.DimGray;
                    this.label_app_version.Location = new System.Drawing.Point(69, 295); // X:69 Y:295
                    this.label_app_version.ForeColor = System.Drawing.Color.Gray;
                    this.btn_remote_help.Image = TelsaVan.ShopUserPc.Properties.Resources.login_remote_help_button_7;
                    this.btn_remote_help.Location = new System.Drawing.Point(487, 18); // X:487 Y:18
                    this.btn_remote_help.Size = new System.Drawing.Size(85, 33); // W:85 H:33
                    // Like SYVATRO, this case sets no button images, so the login and close
                    // buttons keep the images they already had.
                    this.btn_login.Location = new System.Drawing.Point(295, 269); // X:295 Y:269
                    this.btn_login.Size = new System.Drawing.Size(206, 35); // W:206 H:35
                    this.btn_close.Location = new System.Drawing.Point(510, 269); // X:510 Y:269
                    this.btn_close.Size = new System.Drawing.Size(32, 35);
                    this.label_app_copyright.Visible = true;
                    this.label_app_copyright.Size = new System.Drawing.Size(580, 21);
                    this.label_app_copyright.ForeColor = System.Drawing.Color.DimGray;
                    this.label_app_copyright.Location = new System.Drawing.Point(28, 328);
                    break;
                // Any APP_TYPE value without a case of its own lands here. The dialog then keeps
                // every property it had before the call, with no icon, size, image or position
                // changed.
                default:
                    break;          
            }
        }
    }
}
