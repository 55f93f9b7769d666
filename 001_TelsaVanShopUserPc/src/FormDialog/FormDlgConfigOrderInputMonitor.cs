/*
 * Edits each channel's settings: whether port monitoring is on, which POS parser reads the output,
 * and which port to watch. It also lists the local ports and the program holding each. The
 * constructor loads every stored config into the pool, copies each one into a DataTable row in
 * pool order, and binds the grid to that table. Saving walks the rows back by the same index. The
 * auto-setup button starts a timer that advances an environment-check controller step by step and
 * reloads the port list when it stops. The static helpers convert between stored parser type
 * numbers and the names shown in the combo column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Parser;
using TelsaVan.ShopUserPc.SubTabSubForm;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormDialog
{
    /// <summary>
    /// 프린터 출력 연동 버전2(단방향, 포트감시) 설정: 채널마다 포스 종류와 감시할 포트. 아래 목록은 이 PC의 포트와 그 포트를 연
    /// 프로그램. [자동설정]은 포트감시 프로그램을 설치하고 등록한다.
    /// </summary>
    public partial class FormDlgConfigOrderInputMonitor : FormDlgBase
    {
        /// <summary>
        /// Config pool. LoadObjectAll fills it in the constructor, and SaveObjectAll writes it back
        /// only after every row passes the checks in BtnSave_Click.
        /// </summary>
        private PoolConfigOrderInput _configList = new PoolConfigOrderInput(4);
        /// <summary>
        /// Grid source with one row per pool object. Row i is built from _configList.GetObject(i),
        /// and saving relies on that index match to find each row's config.
        /// </summary>
        private DataTable _dtConfig = new DataTable();
        /// <summary>
        /// Supplies the port list. A new instance replaces it each time auto-setup starts.
        /// </summary>
        private ControllerOrderInputParsingMonitoringEnvCheck _envCheck = null;

        public FormDlgConfigOrderInputMonitor(SubTabSubFormSetupExtern owner)
        {
            InitializeComponent();
            KnFontManager.SetControlFont(this);
            SetBaseFormData(null, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL);

            // The combo column is filled before binding so the type names placed in the rows can
            // match its items.
            ColInputType.Items.AddRange(GetParserTypeNames());

            _configList.LoadObjectAll();
            _dtConfig.Columns.Add("is_use", typeof(bool));
            _dtConfig.Columns.Add("input_type", typeof(string));
            _dtConfig.Columns.Add("monitor_port_num", typeof(string));
            for (int i = 0; i < _configList.COUNT; i++)
            {
                ObjConfigOrderInput config = _configList.GetObject(i);
                _dtConfig.Rows.Add(config.IS_USE_MONITOR, GetParserTypeName(config.input_type), config.monitor_port_num);
            }
            // Keeps the grid to its own defined columns instead of adding one per table column.
            GridConfig.AutoGenerateColumns = false;
            GridConfig.DataSource = _dtConfig;

            _envCheck = new ControllerOrderInputParsingMonitoringEnvCheck(this, false, true);
            ShowPortInfo();
        }

        /// <summary>
        /// 포스 종류 선택 목록: 포스 이름, PARSER_TYPE_LIST 순서.
        /// </summary>
        public static object[] GetParserTypeNames()
        {
            return ParserOrderInputBase.PARSER_TYPE_LIST.Select(t => (object)ParserOrderInputBase.ObtainParserName(t)).ToArray();
        }

        /// <summary>
        /// 저장된 포스 종류(PARSER_TYPE 값)의 이름: 목록에 없는 값은 [출력만사용].
        /// </summary>
        public static string GetParserTypeName(string inputType)
        {
            // Parses the stored string to an int, maps that to a PARSER_TYPE, then maps the type
            // to its name. It uses the same ObtainParserName as GetParserTypeNames and
            // GetParserTypeByName, so the three agree on names.
            return ParserOrderInputBase.ObtainParserName(ParserOrderInputBase.ObtainParserType(KnUtil.ParseInt32(inputType)));
        }

        /// <summary>
        /// 선택한 포스 이름의 PARSER_TYPE 값(저장용).
        /// </summary>
        public static string GetParserTypeByName(string name)
        {
            // Linear search over the same list the combo column shows. If two types shared a name
            // the first would win, and a name not in the list is saved as the UNKNOWN value.
            foreach (ParserOrderInputBase.PARSER_TYPE parserType in ParserOrderInputBase.PARSER_TYPE_LIST)
            {
                if (ParserOrderInputBase.ObtainParserName(parserType) == name)
                {
                    return ((int)parserType).ToString();
                }
            }
            return ((int)ParserOrderInputBase.PARSER_TYPE.UNKNOWN).ToString();
        }

        private void ShowPortInfo()
        {
            ListPortInfo.Items.Clear();
            foreach (KeyValuePair<string, string> portInfo in _envCheck.GetPortInfo())
            {
                ListPortInfo.Items.Add(string.Format("{0}  {1}", portInfo.Key, portInfo.Value));
            }
        }

        private void BtnAutoSetup_Click(object sender, EventArgs e)
        {
            BtnAutoSetup.Enabled = false;
            // A fresh controller makes a repeated run start from its first step. The timer then
            // advances it by one ProcController call per tick.
            _envCheck = new ControllerOrderInputParsingMonitoringEnvCheck(this, false, true);
            TimerEnvCheck.Start();
        }

        private void TimerEnvCheck_Tick(object sender, EventArgs e)
        {
            bool isRunning = _envCheck.ProcController();
            LbProcMessage.Text = _envCheck.GetProcResultMessage();
            // Stops on either a failed or a finished run. Both paths re-enable the button and
            // reload the port list so it shows the result.
            if (false == isRunning || ControllerOrderInputParsingEnvCheckBase.PROC_STEP.STEP_END == _envCheck.GetCurrStep())
            {
                TimerEnvCheck.Stop();
                BtnAutoSetup.Enabled = true;
                ShowPortInfo();
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its value reaches _dtConfig before the rows are
            // read.
            GridConfig.EndEdit();
            for (int i = 0; i < _configList.COUNT; i++)
            {
                ObjConfigOrderInput config = _configList.GetObject(i);
                DataRow dr = _dtConfig.Rows[i];
                // Anything other than boolean true, including DBNull, counts as off.
                config.IS_USE_MONITOR = true.Equals(dr["is_use"]);
                config.input_type = GetParserTypeByName(KnUtil.GetDataRowString(dr, "input_type"));
                // Normalized before saving, e.g. " com3 " becomes "COM3".
                config.monitor_port_num = KnUtil.GetDataRowString(dr, "monitor_port_num").Trim().ToUpper();

                // An enabled channel needs a port. The message numbers channels from 1, so row 0
                // is reported as 1. Values are copied into the pool objects as rows are read, but
                // nothing is stored until SaveObjectAll.
                if (config.IS_USE_MONITOR && 0 == config.monitor_port_num.Length)
                {
                    KnDevexpressFunc.ShowMessage(string.Format("{0}번 연동의 감시 포트를 입력하세요.", i + 1), MessageBoxIcon.Warning);
                    return;
                }
            }

            // This pool-level check runs only after every row passes. A false result returns
            // without saving or closing.
            if (false == _configList.IsVailedDataForMonitor())
            {
                return;
            }

            _configList.SaveObjectAll();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
