/*
 * Lets the user edit printer-output link settings in a grid that is bound to a DataTable built
 * from the config pool. Row i of the table belongs to pool entry i. Saving writes each row back
 * into its entry, validates it and stores the pool. Auto setup creates an environment-check
 * controller and advances it one step per timer tick.
 */
using System;
using System.Data;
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
    /// 프린터 출력 연동 버전1(양방향, 가상포트) 설정: 채널마다 포스 종류, 포스 출력 포트, 이 프로그램이 받는 포트와 속도,
    /// 받은 데이터를 넘길 프린터 포트. [자동설정]은 가상포트 프로그램 설치를 확인한다.
    /// </summary>
    public partial class FormDlgConfigOrderInputConnect : FormDlgBase
    {
        /// <summary>
        /// Table rows match this pool's entries by index, and the grid does not let users add or
        /// delete rows.
        /// </summary>
        private PoolConfigOrderInput _configList = new PoolConfigOrderInput(4);
        private DataTable _dtConfig = new DataTable();
        /// <summary>
        /// Created on each auto-setup click and stepped by the timer. It is null until then.
        /// </summary>
        private ControllerOrderInputParsingVirtualComEnvCheck _envCheck = null;

        public FormDlgConfigOrderInputConnect(SubTabSubFormSetupExtern owner)
        {
            InitializeComponent();
            KnFontManager.SetControlFont(this);
            // No parent and no callback are given, so the result reaches the opener only through
            // DialogResult.
            SetBaseFormData(null, null, FormDlgBase.DLG_TYPE.TYPE_NORMAL);

            // Filled before binding so that each input_type cell value matches a combo item.
            ColInputType.Items.AddRange(FormDlgConfigOrderInputMonitor.GetParserTypeNames());

            _configList.LoadObjectAll();
            _dtConfig.Columns.Add("is_use", typeof(bool));
            _dtConfig.Columns.Add("input_type", typeof(string));
            _dtConfig.Columns.Add("input_port_num", typeof(string));
            _dtConfig.Columns.Add("listen_port_num", typeof(string));
            _dtConfig.Columns.Add("listen_port_baud", typeof(string));
            _dtConfig.Columns.Add("conn_print_port_num", typeof(string));
            for (int i = 0; i < _configList.COUNT; i++)
            {
                ObjConfigOrderInput config = _configList.GetObject(i);
                // A baud of 0 or less is shown as "9600", so a stored 0 is saved as 9600 unless
                // the user edits it.
                _dtConfig.Rows.Add(config.IS_USE_CONNECT, FormDlgConfigOrderInputMonitor.GetParserTypeName(config.input_type),
                    config.input_port_num, config.listen_port_num,
                    0 < config.listen_port_baud ? config.listen_port_baud.ToString() : "9600", config.conn_print_port_num);
            }
            // Only the designer's six columns are used, and they bind by DataPropertyName.
            GridConfig.AutoGenerateColumns = false;
            GridConfig.DataSource = _dtConfig;
        }

        private void BtnAutoSetup_Click(object sender, EventArgs e)
        {
            // Stays disabled until the check stops, so a second click cannot replace _envCheck
            // mid-run.
            BtnAutoSetup.Enabled = false;
            _envCheck = new ControllerOrderInputParsingVirtualComEnvCheck(this, _configList);
            TimerEnvCheck.Start();
        }

        private void TimerEnvCheck_Tick(object sender, EventArgs e)
        {
            // Every 1000 ms one step runs and its message is shown. The timer stops when the
            // controller stops running or reaches STEP_END.
            bool isRunning = _envCheck.ProcController();
            LbProcMessage.Text = _envCheck.GetProcResultMessage();
            if (false == isRunning || ControllerOrderInputParsingEnvCheckBase.PROC_STEP.STEP_END == _envCheck.GetCurrStep())
            {
                TimerEnvCheck.Stop();
                BtnAutoSetup.Enabled = true;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited into _dtConfig before the rows are read.
            GridConfig.EndEdit();
            for (int i = 0; i < _configList.COUNT; i++)
            {
                ObjConfigOrderInput config = _configList.GetObject(i);
                DataRow dr = _dtConfig.Rows[i];
                // A null or unchecked cell becomes false.
                config.IS_USE_CONNECT = true.Equals(dr["is_use"]);
                config.input_type = FormDlgConfigOrderInputMonitor.GetParserTypeByName(KnUtil.GetDataRowString(dr, "input_type"));
                // For example, " com3 " becomes "COM3".
                config.input_port_num = KnUtil.GetDataRowString(dr, "input_port_num").Trim().ToUpper();
                config.listen_port_num = KnUtil.GetDataRowString(dr, "listen_port_num").Trim().ToUpper();
                config.listen_port_baud = KnUtil.ParseInt32(KnUtil.GetDataRowString(dr, "listen_port_baud"));
                config.conn_print_port_num = KnUtil.GetDataRowString(dr, "conn_print_port_num").Trim().ToUpper();

                // Only used links need a listen port and a positive baud. This stops at the first
                // bad row, before anything is saved.
                if (config.IS_USE_CONNECT && (0 == config.listen_port_num.Length || 0 >= config.listen_port_baud))
                {
                    KnDevexpressFunc.ShowMessage(string.Format("{0}번 연동의 수신 포트와 속도를 입력하세요.", i + 1), MessageBoxIcon.Warning);
                    return;
                }
            }

            // If either pool check fails, saving is blocked with the duplicate-port warning.
            if (false == _configList.IsVailedDataForConnect() || false == _configList.IsHaveRepeatConnectPortNum())
            {
                KnDevexpressFunc.ShowMessage("사용하는 연동의 포트가 중복되었습니다.", MessageBoxIcon.Warning);
                return;
            }

            _configList.SaveObjectAll();
            // OK tells the opener that the settings were saved.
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
