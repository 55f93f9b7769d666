/*
 * Offers a delivery request time as a grid of buttons, one per REQ_ORDER_TIME_FLAG value, each
 * enabled only when the order setup loaded for the logged-in user's shop allows that flag. A time
 * button stores its minutes in _requestTime and closes the dialog with OK. Cancel closes it with
 * Cancel and leaves _requestTime untouched. Because 0 is also the value for an immediate request,
 * callers have to check DialogResult rather than _requestTime to tell a cancel from an immediate
 * choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    /// <summary>
    /// 배달요청시간 선택 : one button per pickup request time that the shop's order setup allows
    /// (the same times as the order form's tiles). OK leaves the minutes in _requestTime.
    /// </summary>
    public partial class FormPopupRequestTimeSelect : FormPopupBase
    {
        public int _requestTime = 0;

        public FormPopupRequestTimeSelect()
        {
            InitializeComponent();
            SetFont();

            // Without a main form, no owner is set and the form keeps its default start position.
            if (AppCore.Instance.AppMainform != null)
            {
                Owner = AppCore.Instance.AppMainform;
                StartPosition = FormStartPosition.CenterParent;
            }

            SetTimeButtons();
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        /// <summary>
        /// A flag's minutes are five times its bit position, so 1 gives 0 (즉시) and 8 gives 15.
        /// </summary>
        private void SetTimeButtons()
        {
            ObjShopOrderSetup objShopOrderSetup = new ObjShopOrderSetup();
            objShopOrderSetup.LoadFromDB(AppCore.Instance.GetLoginUserShopID());

            // Clearing first keeps the buttons from doubling if the panel is rebuilt.
            PnTime.Controls.Clear();
            foreach (ObjShopOrderSetup.REQ_ORDER_TIME_FLAG flag in Enum.GetValues(typeof(ObjShopOrderSetup.REQ_ORDER_TIME_FLAG)))
            {
                int val = (int)flag;
                int pos = 0;
                // Counts right shifts until the value reaches 0. For 8, the shifts give 4, 2, 1,
                // then 0, so pos is 3. For 1, the first shift already gives 0, so pos stays 0.
                while (0 < (val = val >> 1)) { pos++; }

                ExButton btn = new ExButton();
                btn.FlatStyle = FlatStyle.Flat;
                btn.BackColor = Color.White;
                btn.Size = new Size(64, 44);
                btn.Margin = new Padding(3);
                btn.Text = (0 == pos) ? "즉시" : string.Format("{0}분", pos * 5);
                // The Tag holds the minutes as a boxed int, which TimeButton_Click casts straight
                // back to int.
                btn.Tag = pos * 5;
                btn.Enabled = objShopOrderSetup.GetShopOrderRequestTimeFlag((int)flag);
                btn.Click += TimeButton_Click;
                PnTime.Controls.Add(btn);
            }
        }

        private void TimeButton_Click(object sender, EventArgs e)
        {
            _requestTime = (int)((Control)sender).Tag;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
