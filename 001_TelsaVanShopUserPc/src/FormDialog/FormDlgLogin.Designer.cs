using System;
using System.ComponentModel;
using System.Device.Location;
using System.Drawing;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 로그인처리
    /// </summary>
    public partial class FormDlgLogin : Form
    {
        /// <summary>
        /// Value name written under the Run key; changing it leaves an entry saved under the old
        /// name in place, so start-up would run twice or never be removed.
        /// </summary>
        private readonly static string STARTUP_REG_PROGRAM_NAME = "ZendLorveFen";
        /// <summary>
        /// Registry subkey Windows reads at logon to start programs.
        /// </summary>
        private readonly static string STARTUP_REG_PROGRAM_PATH = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run";


        public class AppVersionInfo
        {
            public int _version = 0;
            public int _skip = 0;
        }


        /// <summary>
        /// Designer layout; the panel fills the 580x360 borderless form, so the close button is the
        /// only built-in way to dismiss it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel_body = new System.Windows.Forms.Panel();
            check_use_https = new System.Windows.Forms.CheckBox();
            check_auto_login_use = new System.Windows.Forms.CheckBox();
            btn_login = new System.Windows.Forms.Button();
            check_Ngen = new System.Windows.Forms.CheckBox();
            text_login_pw = new System.Windows.Forms.TextBox();
            label_brand_telnum = new System.Windows.Forms.Label();
            label_app_version = new System.Windows.Forms.Label();
            text_login_id = new System.Windows.Forms.TextBox();
            btn_remote_help = new System.Windows.Forms.Button();
            check_save_login_pw = new System.Windows.Forms.CheckBox();
            btn_close = new System.Windows.Forms.Button();
            label_app_copyright = new System.Windows.Forms.Label();
            timerDlgShow = new System.Windows.Forms.Timer(components);
            panel_body.SuspendLayout();
            SuspendLayout();
            // 
            // panel_body
            // 
            panel_body.BackColor = System.Drawing.Color.LightSalmon;
            panel_body.BackgroundImage = Properties.Resources.login_bg_14;
            panel_body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panel_body.Controls.Add(check_use_https);
            panel_body.Controls.Add(check_auto_login_use);
            panel_body.Controls.Add(btn_login);
            panel_body.Controls.Add(check_Ngen);
            panel_body.Controls.Add(text_login_pw);
            panel_body.Controls.Add(label_brand_telnum);
            panel_body.Controls.Add(label_app_version);
            panel_body.Controls.Add(text_login_id);
            panel_body.Controls.Add(btn_remote_help);
            panel_body.Controls.Add(check_save_login_pw);
            panel_body.Controls.Add(btn_close);
            panel_body.Controls.Add(label_app_copyright);
            panel_body.Dock = System.Windows.Forms.DockStyle.Fill;
            panel_body.Location = new System.Drawing.Point(0, 0);
            panel_body.Name = "panel_body";
            panel_body.Size = new System.Drawing.Size(580, 360);
            panel_body.TabIndex = 2;
            // 
            // check_use_https
            // 
            check_use_https.BackColor = System.Drawing.Color.Transparent;
            check_use_https.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            check_use_https.ForeColor = System.Drawing.Color.MistyRose;
            check_use_https.Location = new System.Drawing.Point(378, 73);
            check_use_https.Name = "check_use_https";
            check_use_https.Size = new System.Drawing.Size(115, 19);
            check_use_https.TabIndex = 7;
            check_use_https.TabStop = false;
            check_use_https.Text = "보안연결 사용";
            check_use_https.UseVisualStyleBackColor = false;
            check_use_https.CheckedChanged += new System.EventHandler(check_use_https_CheckedChanged);
            // 
            // check_auto_login_use
            // 
            check_auto_login_use.BackColor = System.Drawing.Color.Transparent;
            check_auto_login_use.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            check_auto_login_use.ForeColor = System.Drawing.Color.MistyRose;
            check_auto_login_use.Location = new System.Drawing.Point(268, 292);
            check_auto_login_use.Name = "check_auto_login_use";
            check_auto_login_use.Size = new System.Drawing.Size(93, 19);
            check_auto_login_use.TabIndex = 6;
            check_auto_login_use.TabStop = false;
            check_auto_login_use.Text = "자동로그인";
            check_auto_login_use.UseVisualStyleBackColor = false;
            // 
            // btn_login
            // 
            btn_login.BackColor = System.Drawing.Color.Transparent;
            btn_login.FlatAppearance.BorderSize = 0;
            btn_login.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btn_login.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btn_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_login.Image = Properties.Resources.login_button_14;
            btn_login.Location = new System.Drawing.Point(155, 316);
            btn_login.Name = "btn_login";
            btn_login.Size = new System.Drawing.Size(270, 31);
            btn_login.TabIndex = 3;
            btn_login.TabStop = false;
            btn_login.UseVisualStyleBackColor = true;
            btn_login.Click += new System.EventHandler(BtnLogin_Click);
            // 
            // check_Ngen
            // 
            check_Ngen.BackColor = System.Drawing.Color.Transparent;
            check_Ngen.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            check_Ngen.ForeColor = System.Drawing.Color.MistyRose;
            check_Ngen.Location = new System.Drawing.Point(378, 53);
            check_Ngen.Name = "check_Ngen";
            check_Ngen.Size = new System.Drawing.Size(213, 19);
            check_Ngen.TabIndex = 4;
            check_Ngen.TabStop = false;
            check_Ngen.Text = "실행 시 최적화 다시 실행하기";
            check_Ngen.UseVisualStyleBackColor = false;
            // 
            // text_login_pw
            // 
            text_login_pw.BackColor = System.Drawing.Color.FromArgb(242, 175, 149);
            text_login_pw.BorderStyle = System.Windows.Forms.BorderStyle.None;
            text_login_pw.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            text_login_pw.Location = new System.Drawing.Point(192, 239);
            text_login_pw.Name = "text_login_pw";
            text_login_pw.PasswordChar = '●';
            text_login_pw.Size = new System.Drawing.Size(225, 19);
            text_login_pw.TabIndex = 2;
            text_login_pw.KeyDown += new System.Windows.Forms.KeyEventHandler(TextLoginPw_KeyDown);
            // 
            // label_brand_telnum
            // 
            label_brand_telnum.BackColor = System.Drawing.Color.Transparent;
            label_brand_telnum.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label_brand_telnum.ForeColor = System.Drawing.Color.MistyRose;
            label_brand_telnum.Location = new System.Drawing.Point(3, 73);
            label_brand_telnum.Name = "label_brand_telnum";
            label_brand_telnum.Size = new System.Drawing.Size(166, 21);
            label_brand_telnum.TabIndex = 1;
            label_brand_telnum.Text = "1.0.00";
            label_brand_telnum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label_brand_telnum.Visible = false;
            // 
            // label_app_version
            // 
            label_app_version.BackColor = System.Drawing.Color.Transparent;
            label_app_version.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label_app_version.ForeColor = System.Drawing.Color.MistyRose;
            label_app_version.Location = new System.Drawing.Point(-15, 52);
            label_app_version.Name = "label_app_version";
            label_app_version.Size = new System.Drawing.Size(166, 21);
            label_app_version.TabIndex = 1;
            label_app_version.Text = "1.0.00";
            label_app_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // text_login_id
            // 
            text_login_id.BackColor = System.Drawing.Color.FromArgb(242, 175, 149);
            text_login_id.BorderStyle = System.Windows.Forms.BorderStyle.None;
            text_login_id.Font = new System.Drawing.Font("돋움", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            text_login_id.Location = new System.Drawing.Point(192, 199);
            text_login_id.Name = "text_login_id";
            text_login_id.Size = new System.Drawing.Size(225, 19);
            text_login_id.TabIndex = 1;
            text_login_id.KeyDown += new System.Windows.Forms.KeyEventHandler(TextLoginId_KeyDown);
            // 
            // btn_remote_help
            // 
            btn_remote_help.BackColor = System.Drawing.Color.Transparent;
            btn_remote_help.Cursor = System.Windows.Forms.Cursors.Hand;
            btn_remote_help.FlatAppearance.BorderSize = 0;
            btn_remote_help.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btn_remote_help.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btn_remote_help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_remote_help.Image = Properties.Resources.login_remote_help_button_14;
            btn_remote_help.Location = new System.Drawing.Point(447, 4);
            btn_remote_help.Name = "btn_remote_help";
            btn_remote_help.Size = new System.Drawing.Size(92, 35);
            btn_remote_help.TabIndex = 0;
            btn_remote_help.TabStop = false;
            btn_remote_help.UseVisualStyleBackColor = false;
            btn_remote_help.Click += new System.EventHandler(BtnRemoteHelp_Click);
            // 
            // check_save_login_pw
            // 
            check_save_login_pw.BackColor = System.Drawing.Color.Transparent;
            check_save_login_pw.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            check_save_login_pw.ForeColor = System.Drawing.Color.MistyRose;
            check_save_login_pw.Location = new System.Drawing.Point(268, 271);
            check_save_login_pw.Name = "check_save_login_pw";
            check_save_login_pw.Size = new System.Drawing.Size(153, 19);
            check_save_login_pw.TabIndex = 0;
            check_save_login_pw.TabStop = false;
            check_save_login_pw.Text = "아이디/비밀번호 저장";
            check_save_login_pw.UseVisualStyleBackColor = false;
            // 
            // btn_close
            // 
            btn_close.BackColor = System.Drawing.Color.Transparent;
            btn_close.FlatAppearance.BorderSize = 0;
            btn_close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            btn_close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_close.Image = Properties.Resources.login_close_button_14;
            btn_close.Location = new System.Drawing.Point(537, 4);
            btn_close.Name = "btn_close";
            btn_close.Size = new System.Drawing.Size(32, 35);
            btn_close.TabIndex = 0;
            btn_close.TabStop = false;
            btn_close.UseVisualStyleBackColor = false;
            btn_close.Click += new System.EventHandler(BtnClose_Click);
            // 
            // label_app_copyright
            // 
            label_app_copyright.BackColor = System.Drawing.Color.Transparent;
            label_app_copyright.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            label_app_copyright.ForeColor = System.Drawing.Color.Thistle;
            label_app_copyright.Location = new System.Drawing.Point(29, 451);
            label_app_copyright.Name = "label_app_copyright";
            label_app_copyright.Size = new System.Drawing.Size(580, 21);
            label_app_copyright.TabIndex = 5;
            label_app_copyright.Text = "Copyright";
            label_app_copyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormDlgLogin
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(580, 360);
            Controls.Add(panel_body);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FormDlgLogin";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "로그인";
            Load += new System.EventHandler(FormDlgLogin_Load);
            Shown += new System.EventHandler(FormDlgLogin_Shown);
            panel_body.ResumeLayout(false);
            panel_body.PerformLayout();
            ResumeLayout(false);
        }
    }
}
