/*
 * Lets the user set up caller-ID devices, the KT call manager login and receipt printers, and
 * saves each change at once through the static ModelProgramSetup save methods. The constructor
 * fills the combo boxes with keyed items, and RefreshSub pushes the stored settings back into the
 * controls through LoadProgramSetup. Each control's change handler saves the new value, then reads
 * ModelProgramSetup.Instance to decide which dependent controls stay enabled. Because setting
 * Checked on check boxes and radio buttons raises their CheckedChanged handlers, loading settings
 * into the controls can also save them again. The test-print button sends a short receipt to each
 * configured printer port.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Printer;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    public partial class SubTabSubFormSetupDevice : SubTabSubFormBase
    {
        /// <summary>
        /// Each combo item has a key, which is the value stored in the settings and parsed by the
        /// handlers, and a display text. Device type key "0" and printer model key "0" both mean
        /// not used, and other code disables controls on that value.
        /// </summary>
        public SubTabSubFormSetupDevice()
        {
            InitializeComponent();

            SetFont();

            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "0", "사용 안함");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "1", "배달정보(1포트)");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "2", "배달정보(4포트)");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "3", "CID1000(2포트)");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "4", "부르미(4포트)");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "5", "인트로닉스");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "6", "KM32B");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "7", "Win400");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "8", "콜스타");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "9", "부르미(1포트nt-u1)");
            KnDevexpressFunc.ComboBoxAddItem(CbDeviceType, "10", "콜스타(4포트)");

            KnDevexpressFunc.ComboBoxAddItem(CbPortCount, "1", "1");
            KnDevexpressFunc.ComboBoxAddItem(CbPortCount, "2", "2");

            KnDevexpressFunc.ComboBoxAddItem(CbPrinterModel, "0", "사용 안함");

            KnDevexpressFunc.ComboBoxAddItem(CbPrinterModel, "1", "SAM4S 35S");
            KnDevexpressFunc.ComboBoxAddItem(CbPrinterModel, "2", "BIXOLON SRP-350Plus");
            KnDevexpressFunc.ComboBoxAddItem(CbPrinterModel, "3", "BIXOLON SRP-352Plus");

            KnDevexpressFunc.ComboBoxAddItem(CbPrinterModel, "4", "SEWOO SLK-TS100");
            KnDevexpressFunc.ComboBoxAddItem(CbPrinterModel, "5", "OKPOS OK-60");
            KnDevexpressFunc.ComboBoxAddItem(CbPrinterModel, "99", "기타 표준 프린터");

            // Adds 32 entries, COM0 through COM31, to the CID port combo and to both printer port
            // combos, with the same string as key and text. The test print treats COM0 as no port.
            for (int nCount = 0; nCount < 32; nCount++)
            {
                String strItemKey = String.Format("COM{0}", nCount);

                KnDevexpressFunc.ComboBoxAddItem(combo_cid_deivce_port, strItemKey, strItemKey);
                KnDevexpressFunc.ComboBoxAddItem(combo_print_port1, strItemKey, strItemKey);
                KnDevexpressFunc.ComboBoxAddItem(combo_print_port2, strItemKey, strItemKey);
            }

            // Keys are baud rates as strings; the speed handlers parse them back to Int32 before
            // saving.
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed1, "9600", "9600");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed1, "19200", "19200");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed1, "38400", "38400");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed1, "57600", "57600");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed1, "115200", "115200");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed1, "128000", "128000");

            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed2, "9600", "9600");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed2, "19200", "19200");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed2, "38400", "38400");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed2, "57600", "57600");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed2, "115200", "115200");
            KnDevexpressFunc.ComboBoxAddItem(CbCummunicationSpeed2, "128000", "128000");
        }

        /// <summary>
        /// Applies the font manager to the form as a whole, then again to these editors and the
        /// Zcall radio button one by one.
        /// </summary>
        void SetFont() // Font 변경
        {
            KnFontManager.SetControlFont(this);

            KnFontManager.SetControlFont(combo_print_port2);
            KnFontManager.SetControlFont(combo_print_port1);
            KnFontManager.SetControlFont(combo_cid_deivce_port);
            KnFontManager.SetControlFont(textedit_kt_open_api_user_pw);
            KnFontManager.SetControlFont(textedit_kt_open_api_user_id);
            KnFontManager.SetControlFont(RbIsUseCidZcall);
        }

        /// <summary>
        /// Runs each time the base class asks for a refresh, so the controls are reloaded from the
        /// stored settings every time the tab is shown this way.
        /// </summary>
        public override void RefreshSub() // Base 클래스에서 호출 됨
        {
            LoadProgramSetup();
        }

        /// <summary>
        /// Settings are reloaded from local storage first, so every value pushed into the controls
        /// below comes from that fresh load.
        /// </summary>
        private void LoadProgramSetup()
        {
            this.Cursor = Cursors.WaitCursor;

            // 프로그램 설정 로드
            ModelProgramSetup.LoadFromLocalSetup_AfterLogin();

            // 선포
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbDeviceType, ModelProgramSetup.Instance._cidDeviceType);
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_cid_deivce_port, ModelProgramSetup.Instance._cidDevicePort);

            // For example, a stored type of 3 enables the port combo, while 0 disables it.
            combo_cid_deivce_port.Enabled = (0 != ModelProgramSetup.Instance._cidDeviceType); // 0 = 사용 안함, 그 외 = 사용 중

            // With both flags stored false the radio buttons stay as they are, with RbIsNotUse
            // checked by default.
            if (ModelProgramSetup.Instance._isUseCidZcall)
            {
                RbIsUseCidZcall.Checked = true;
            }
            else if (ModelProgramSetup.Instance._isUseCidAd101)
            {
                RbIsUseCidAd101.Checked = true;
            }

            // The port-count combo is enabled only while the stored Zcall flag is true; it is
            // filled after the enabled state is set.
            SetCheckZcallPortCountEnable(ModelProgramSetup.Instance._isUseCidZcall);
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbPortCount, ModelProgramSetup.Instance._cidZcallPortCount);

            // KT 통화매니저
            textedit_kt_open_api_user_id.Text = ModelProgramSetup.Instance._ktOpenApiUserId;
            textedit_kt_open_api_user_pw.Text = ModelProgramSetup.Instance._ktOpenApiUserPw;
            ChkIsUseKtOpenApi.Checked = ModelProgramSetup.Instance._isUseKtOpenApi;

            // 영수증
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbPrinterModel, ModelProgramSetup.Instance._printType);
            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_print_port1, ModelProgramSetup.Instance._printPort1);
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbCummunicationSpeed1, ModelProgramSetup.Instance._printPort1Rate);

            KnDevexpressFunc.ComboBoxSetSelectByKey(combo_print_port2, ModelProgramSetup.Instance._printPort2);
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbCummunicationSpeed2, ModelProgramSetup.Instance._printPort2Rate);

            ChkIsUsePrintOrder.Checked = ModelProgramSetup.Instance._isUsePrintOrder;
            ChkIsUsePrintKitchen.Checked = ModelProgramSetup.Instance._isUsePrintKitchen;
            ChkIsUseAutoPrint.Checked = ModelProgramSetup.Instance._isUseAutoPrint;

            // Printer model 0 disables every port, speed, print option and the test button; any
            // other model, including 99, enables them.
            SetPrintPortRateEnable(ModelProgramSetup.Instance._printType != 0);	// 프린터 사용 여부

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only the Zcall device uses the port-count combo.
        /// </summary>
        private void SetCheckZcallPortCountEnable(Boolean enable)
        {
            CbPortCount.Enabled = enable;
        }

        /// <summary>
        /// Switches all printer-related controls together so they never disagree with the model
        /// choice.
        /// </summary>
        private void SetPrintPortRateEnable(Boolean enable)
        {
            this.combo_print_port1.Enabled = enable;
            this.CbCummunicationSpeed1.Enabled = enable;
            this.combo_print_port2.Enabled = enable;
            this.CbCummunicationSpeed2.Enabled = enable;
            this.ChkIsUsePrintOrder.Enabled = enable;
            this.ChkIsUsePrintKitchen.Enabled = enable;
            this.ChkIsUseAutoPrint.Enabled = enable;
            this.BtnPrintTest.Enabled = enable;
        }

        /// <summary>
        /// Saves the parsed key, then reads the stored type back from Instance rather than using
        /// the parsed value to enable the port combo.
        /// </summary>
        private void CbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveCidSetupCidDeviceType(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbDeviceType))); // CID 단말기 종류

            combo_cid_deivce_port.Enabled = (0 != ModelProgramSetup.Instance._cidDeviceType); 	// 0 = 사용 안함, 그 외 = 사용 중
        }

        private void ComboCidDeivcePort_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveCidSetupCidDevicePort(KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_cid_deivce_port)); // CID 단말기 포트
        }

        /// <summary>
        /// Saves nothing itself; it only refreshes the port-count state from the stored Zcall flag.
        /// The three radio buttons share panel2, so checking this one unchecks the others, whose
        /// own handlers save their false flags.
        /// </summary>
        private void RbIsNotUse_CheckedChanged(object sender, EventArgs e)
        {
            SetCheckZcallPortCountEnable(ModelProgramSetup.Instance._isUseCidZcall);
        }

        /// <summary>
        /// Runs both when this button becomes checked and when it is unchecked, saving the current
        /// state either way.
        /// </summary>
        private void RbIsUseCidZcall_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveCidSetupIsUseCidZcall(RbIsUseCidZcall.Checked); // 선포전자 단말기

            SetCheckZcallPortCountEnable(ModelProgramSetup.Instance._isUseCidZcall);
        }

        /// <summary>
        /// Stores the selected count, 1 or 2, as an integer.
        /// </summary>
        private void CbPortCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveCidSetupCidZcallPortCount(KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPortCount))); // 포트수
        }

        /// <summary>
        /// Saves the AD101 flag and disables the port count whether this button is being checked or
        /// unchecked.
        /// </summary>
        private void RbIsUseCidAd101_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveCidSetupIsUseCidAd101(RbIsUseCidAd101.Checked); // AD101 단말기

            SetCheckZcallPortCountEnable(false);
        }

        /// <summary>
        /// Turning the option on requires a non-blank id and password. Example: checked with an
        /// empty id shows the warning, then setting Checked to false runs this handler again, which
        /// passes the test and saves false before the outer call returns.
        /// </summary>
        private void CheckIsUseKtOpenApi_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkIsUseKtOpenApi.Checked
                && (0 >= textedit_kt_open_api_user_id.Text.Trim().Length
                || 0 >= textedit_kt_open_api_user_pw.Text.Trim().Length))
            {
                KnDevexpressFunc.ShowMessage("KT 통화매니저를 아이디와 비밀번호를 확인해 주세요", "KT통화매니저", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ChkIsUseKtOpenApi.Checked = false;
                return;
            }

            // KT 통화매니저 사용
            ModelProgramSetup.SaveKtOpenApiSetupIsUseKtOpenApi(ChkIsUseKtOpenApi.Checked);
        }

        /// <summary>
        /// The dialog may change the stored flag, so the check box is synced after it closes. If
        /// the value changes, the CheckedChanged handler runs and checks the credentials again.
        /// </summary>
        private void ButtonKtOpenApiSetup_Click(object sender, EventArgs e)
        {
            Form dlg = new FormDlgConfigKTOpenAPI();
            dlg.ShowDialog();

            ChkIsUseKtOpenApi.Checked = ModelProgramSetup.Instance._isUseKtOpenApi;
        }

        /// <summary>
        /// Saves on every edit, so each keystroke writes the current text.
        /// </summary>
        private void TexteditKtOpenApiUserId_EditValueChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveKtOpenApiSetupKtOpenApiUserId(textedit_kt_open_api_user_id.Text);
        }

        /// <summary>
        /// Same as the id field, saving the password text on every change.
        /// </summary>
        private void TexteditKtOpenApiUserPw_EditValueChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SaveKtOpenApiSetupKtOpenApiUserPw(textedit_kt_open_api_user_pw.Text);
        }

        /// <summary>
        /// Saves the model key and then enables or disables the printer controls from the stored
        /// type.
        /// </summary>
        private void CbPrinterModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nSelectedItemKey = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbPrinterModel));
            ModelProgramSetup.SavePrintSetupPrintType(nSelectedItemKey);

            SetPrintPortRateEnable(ModelProgramSetup.Instance._printType != 0);
        }

        /// <summary>
        /// The key is the port string itself, such as "COM3".
        /// </summary>
        private void ComboPrintPort1_SelectedIndexChanged(object sender, EventArgs e)
        {
            String PrintPort1 = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_print_port1);
            ModelProgramSetup.SavePrintSetupPrintPort1(PrintPort1);
        }

        /// <summary>
        /// Stores the parsed baud rate, for example "19200" becomes 19200.
        /// </summary>
        private void CbCummunicationSpeed1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nSelectedItemKey = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbCummunicationSpeed1));
            ModelProgramSetup.SavePrintSetupPrintPort1Rate(nSelectedItemKey);
        }

        /// <summary>
        /// Port 2 is stored separately and is also used by the test print.
        /// </summary>
        private void ComboPrintPort2_SelectedIndexChanged(object sender, EventArgs e)
        {
            String PrintPort2 = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_print_port2);
            ModelProgramSetup.SavePrintSetupPrintPort2(PrintPort2);
        }

        /// <summary>
        /// Saves the baud rate for port 2 the same way as port 1.
        /// </summary>
        private void CbCummunicationSpeed2_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nSelectedItemKey = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbCummunicationSpeed2));
            ModelProgramSetup.SavePrintSetupPrintPort2Rate(nSelectedItemKey);
        }

        /// <summary>
        /// Saves the order-sheet print option as soon as it is toggled.
        /// </summary>
        private void CheckIsUsePrintOrder_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SavePrintSetupIsUsePrintOrder(ChkIsUsePrintOrder.Checked);
        }

        /// <summary>
        /// Saves the kitchen print option as soon as it is toggled.
        /// </summary>
        private void CheckIsUsePrintKitchen_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SavePrintSetupIsUsePrintKitchen(ChkIsUsePrintKitchen.Checked);
        }

        /// <summary>
        /// Saves the auto-print option as soon as it is toggled.
        /// </summary>
        private void ChkIsUseAutoPrint_CheckedChanged(object sender, EventArgs e)
        {
            ModelProgramSetup.SavePrintSetupIsUseAutoPrint(ChkIsUseAutoPrint.Checked);
        }

        /// <summary>
        /// Builds one receipt and writes it to both configured ports in turn, adding up the counts
        /// WriteData returns so a single success is enough for the success message.
        /// </summary>
        private void ButtonPrintTest_Click(object sender, EventArgs e)
        {
            Int32 nSendDataLength = 0;

            using (new KnFormWaitCursors(this))
            {
                StringBuilder strbSendData = new StringBuilder();

                PrinterDefine printerDefine = new PrinterDefine();
                // The title is printed at the (1, 2) size and then switched back to the (1, 1)
                // size before bold is turned off.
                String strDefaultFontSize = printerDefine.ConvertFontSize(1, 2);
                String strDefaultFontSizeEx = printerDefine.ConvertFontSize(1, 1);

                strbSendData.Append(PrinterDefine.InitializePrinter
                    + PrinterDefine.BoldOn
                    + strDefaultFontSize
                    + "[ 인쇄테스트 ]" + strDefaultFontSizeEx
                    + PrinterDefine.BoldOff + "\n\r");

                // Each line ends with "\n\r".
                strbSendData.Append("------------------------------------------\n\r");
                strbSendData.Append(" 인쇄 테스트 \n\r");

                strbSendData.Append("------------------------------------------\n\r");
                strbSendData.Append("------------------------------------------\n\r");

                // Blank lines feed paper before the cut command.
                strbSendData.Append("\n\r\n\r\n\r\n\r\n\r");

                strbSendData.Append(PrinterDefine.Cut);

                // Encodes the text in the system default code page, turns the bytes into a hex
                // string and back into bytes. Example: bytes 0x41 0x42 become "41-42", then
                // "4142", then 0x41 0x42 again.
                Byte[] arrSendData = KnUtil.HexStringToByteArray(BitConverter
                    .ToString(Encoding.Default.GetBytes(strbSendData.ToString())).Replace("-", string.Empty));

                // Uses the stored settings rather than the combo boxes; they match because every
                // combo change is saved at once.
                String strPrintPort1 = ModelProgramSetup.Instance._printPort1;
                Int32 nPrintPort1Rate = ModelProgramSetup.Instance._printPort1Rate;

                String strPrintPort2 = ModelProgramSetup.Instance._printPort2;
                Int32 nPrintPort2Rate = ModelProgramSetup.Instance._printPort2Rate;

                // The port is skipped when it is null, empty or "COM0".
                if (null != strPrintPort1
                    && 0 < strPrintPort1.Length
                    && false == strPrintPort1.Equals("COM0"))
                {
                    SerialWin32Port sp = new SerialWin32Port(strPrintPort1, nPrintPort1Rate);

                    if (null != sp)
                    {
                        sp.ConnectSerialPort();

                        // Adds the count WriteData returns; the port is opened just for this write
                        // and closed right after.
                        nSendDataLength += sp.WriteData(arrSendData, 0, arrSendData.Length);

                        sp.DisconnectSerialPort();
                    }
                }

                // Port 2 gets the same check and the same data as port 1.
                if (null != strPrintPort2
                    && 0 < strPrintPort2.Length
                    && false == strPrintPort2.Equals("COM0"))
                {
                    SerialWin32Port sp = new SerialWin32Port(strPrintPort2, nPrintPort2Rate);

                    if (null != sp)
                    {
                        sp.ConnectSerialPort();

                        nSendDataLength += sp.WriteData(arrSendData, 0, arrSendData.Length);

                        sp.DisconnectSerialPort();
                    }
                }
            }

            // Zero in total, for example when both ports are COM0 or neither write returned any
            // bytes, shows the failure message; otherwise the success notice is shown.
            if (0 == nSendDataLength)
            {
                MessageBox.Show(this, "출력을 할 수 없습니다. 장비를 확인 해 주십시오.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(this, "프린터 출력 테스트 전송.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
