/*
 * Lets the user pick an application type from a drop-down and hands the choice back to the caller.
 * The constructor fills and focuses the combo box. The Start button, or Enter in the combo box,
 * stores the selected value in _appType and closes with DialogResult.OK. The local-data button and
 * Escape both close with DialogResult.Cancel and leave _appType at -1. The caller must therefore
 * check DialogResult before reading _appType.
 */
using static TelsaVan.ShopUserPc.AppMain.AppCore;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormDialog
{
    public partial class FormDlgDebugAppTypeSelecter : Form
    {
        /// <summary>
        /// Holds -1 until the Start path assigns the selected value; no other code here changes it.
        /// </summary>
        public int _appType = -1;

        public FormDlgDebugAppTypeSelecter()
        {
            // Must run before InitControl, because InitControl binds to CbTenantSelect, which
            // InitializeComponent creates.
            InitializeComponent();

            InitControl();
        }

        private void InitControl()
        {
            // Each pair maps an APP_TYPE value (Key) to the text shown in the combo box (Value).
            // List order is the drop-down order, and the first entry becomes the default
            // selection.
            var tenantList = new List<KeyValuePair<int, string>>()
            {
                   new KeyValuePair<int, string>((int) APP_TYPE.VOLT            , "업체 01")
                 , new KeyValuePair<int, string>((int) APP_TYPE.CALMEVEX        , "업체 02")
                 , new KeyValuePair<int, string>((int) APP_TYPE.GALDERIX       , "업체 03")
                 , new KeyValuePair<int, string>((int) APP_TYPE.UFO             , "업체 04")
                 , new KeyValuePair<int, string>((int) APP_TYPE.DORROVIA , "업체 05")
                 , new KeyValuePair<int, string>((int) APP_TYPE.FESTA           , "업체 06")
                 , new KeyValuePair<int, string>((int) APP_TYPE.VELVILOR           , "업체 07")
                 , new KeyValuePair<int, string>((int) APP_TYPE.NEXT            , "업체 08")
                 , new KeyValuePair<int, string>((int) APP_TYPE.NORMEVAN            , "업체 09")
                 , new KeyValuePair<int, string>((int) APP_TYPE.DREAM           , "업체 10")
                 , new KeyValuePair<int, string>((int) APP_TYPE.RALVATEC      , "업체 11")
                 , new KeyValuePair<int, string>((int) APP_TYPE.SAFEDELIVERY    , "업체 12")
                 , new KeyValuePair<int, string>((int) APP_TYPE.ELRONOR   , "업체 13")
                 , new KeyValuePair<int, string>((int) APP_TYPE.SOLRINIX             , "업체 14")
                 , new KeyValuePair<int, string>((int) APP_TYPE.INFRA           , "업체 15")
                 , new KeyValuePair<int, string>((int) APP_TYPE.ZENVALIN  , "업체 16")
                 , new KeyValuePair<int, string>((int) APP_TYPE.PELREDOR        , "업체 17 (업체 31 서브)")
                 , new KeyValuePair<int, string>((int) APP_TYPE.GALTEMEX         , "업체 18")
                 , new KeyValuePair<int, string>((int) APP_TYPE.RENLEFEN , "업체 19")
                 , new KeyValuePair<int, string>((int) APP_TYPE.TIMING          , "업체 20")
                 , new KeyValuePair<int, string>((int) APP_TYPE.FIRST           , "업체 21")
                 , new KeyValuePair<int, string>((int) APP_TYPE.FM              , "업체 22")
                 , new KeyValuePair<int, string>((int) APP_TYPE.LANMELIN          , "업체 23")
                 , new KeyValuePair<int, string>((int) APP_TYPE.MIVETEC  , "업체 24")
                 , new KeyValuePair<int, string>((int) APP_TYPE.LANDELIA    , "업체 25")
                 , new KeyValuePair<int, string>((int) APP_TYPE.SOLREFEN      , "업체 26")
                 , new KeyValuePair<int, string>((int) APP_TYPE.BEST            , "업체 27")
                 , new KeyValuePair<int, string>((int) APP_TYPE.ZALTEZO         , "업체 28")
                 , new KeyValuePair<int, string>((int) APP_TYPE.OBROVO         , "업체 29")
                 , new KeyValuePair<int, string>((int) APP_TYPE.MELNEVIK        , "업체 30")
                 , new KeyValuePair<int, string>((int) APP_TYPE.BELVETRO          , "업체 31")
                 , new KeyValuePair<int, string>((int) APP_TYPE.BELVITO            , "업체 32")
                 , new KeyValuePair<int, string>((int) APP_TYPE.SYVATRO            , "업체 33")
                 , new KeyValuePair<int, string>((int) APP_TYPE.NICE            , "업체 34")
                 , new KeyValuePair<int, string>((int) APP_TYPE.DORMELIX      , "업체 35")
                 , new KeyValuePair<int, string>((int) APP_TYPE.ZENMERIX         , "업체 36")
                 , new KeyValuePair<int, string>((int) APP_TYPE.RENBEREL           , "업체 37")
                 , new KeyValuePair<int, string>((int) APP_TYPE.CALBETIX            , "업체 38")
                 , new KeyValuePair<int, string>((int) APP_TYPE.PELNEFEN        , "업체 39")
                 , new KeyValuePair<int, string>((int) APP_TYPE.PELNEFEN_ETC    , "업체 39 - 임시")
                 , new KeyValuePair<int, string>((int) APP_TYPE.VELRAREL          , "업체 41")
                 , new KeyValuePair<int, string>((int) APP_TYPE.OBVATRA       , "업체 42")
                 , new KeyValuePair<int, string>((int) APP_TYPE.ONROAD          , "업체 43")
                 , new KeyValuePair<int, string>((int) APP_TYPE.WELLEVO   , "업체 44")
                 , new KeyValuePair<int, string>((int) APP_TYPE.NONSTOP         , "업체 45")
            };

            // Binding the list as DataSource makes SelectedValue return the selected pair's Key as
            // a boxed int, which BtnStart_Click unboxes.
            CbTenantSelect.DataSource = tenantList;
            CbTenantSelect.DisplayMember = "Value";
            CbTenantSelect.ValueMember = "Key";
            // Preselects the first entry so that SelectedValue holds a Key as soon as the dialog
            // opens; an empty list falls back to -1, meaning no selection.
            CbTenantSelect.SelectedIndex = CbTenantSelect.Items.Count > 0 ? 0 : -1;
            // Gives the combo box the initial focus so the user can choose with the arrow keys and
            // confirm with Enter at once.
            ActiveControl = CbTenantSelect;
        }

        /// <summary>
        /// Catches Escape at form level, so it cancels the dialog whichever control has focus;
        /// every other key goes on to normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
                // Returning true marks Escape as handled, so it goes no further.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Closes with Cancel exactly as Escape does, so the caller cannot tell these two exits
        /// apart.
        /// </summary>
        private void ButtonLocal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void BtnStart_Click(object sender, EventArgs e)
        {
            // Reads the Key of the bound pair; for example, with the first entry selected this
            // stores (int)APP_TYPE.VOLT.
            _appType = (int)CbTenantSelect.SelectedValue;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CbTenantSelect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter takes the same path as the Start button; the handler never reads sender or
                // e, so passing null is harmless.
                BtnStart_Click(null, null);
            }
        }
    }
}
