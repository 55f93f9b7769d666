using System;
using System.Windows.Forms;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.UserControls
{
    /// <summary>
    /// One hold order (state 0) as a row of the hold-order widget (FormDlgWidgetOrderManage).
    /// A double click brings the main window back.
    /// </summary>
    public partial class UCWidgetOrder : UserControl
    {
        public ObjOrder _order = new ObjOrder();

        public UCWidgetOrder()
        {
            InitializeComponent();
        }

        public void SetOrderData(ObjOrder objOrder)
        {
            _order = objOrder;

            LbTime.Text = objOrder.call_datetime.ToString("HH:mm");
            LbTelNum.Text = KnUtil.FormatTelNumber(objOrder.arv_person_tel_num);
            LbAddress.Text = string.Format("{0} {1}", objOrder.arv_locate_address, objOrder.arv_locate_memo).Trim();
            LbCost.Text = KnUtil.FormatMoney(objOrder.customer_cost) + "원";
        }

        /// <summary>
        /// The widget form also hands its own double clicks here (RefreshForm), so the sender may be
        /// the form or one of this row's labels.
        /// </summary>
        public void Control_DoubleClick(object sender, EventArgs e)
        {
            FormDlgWidgetOrderManage form = (sender as FormDlgWidgetOrderManage) ?? (FindForm() as FormDlgWidgetOrderManage);
            if (form != null)
            {
                form.SendCallBack(_order);
            }
        }
    }
}
