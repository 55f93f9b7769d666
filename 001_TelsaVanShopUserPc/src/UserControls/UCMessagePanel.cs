/*
 * Turns a message DataRow into one clickable list row: the row is wrapped in message info,
 * SetControlData copies its fields into the designer-side properties, and clicks on the panel or
 * any label raise _messagePanelClick.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.UserControls
{
    public partial class UCMessagePanel : UserControl
    {
        public UCMessagePanel()
        {
            InitializeComponent();
        }

        public UCMessagePanel(DataRow dr)
        {
            InitializeComponent();
            _messageInfo = new Object.ObjMessageInfo(dr);
            SetControlData();
        }

        public Object.ObjMessageInfo _messageInfo = new Object.ObjMessageInfo();

        private void SetControlData()
        {
            // A zero nid leaves the designer placeholder texts and _nid unchanged.
            if (_messageInfo.nid == 0)
                return;

            _nid = _messageInfo.nid;
            // Sent only when from_id matches the login shop's ID; "발신" also switches the colors
            // and icon.
            Type = _messageInfo.from_id == AppMain.AppCore.Instance.GetLoginUserShopID() ? "발신" : "수신";
            Title = _messageInfo.message_head;
            PhoneNumber = _messageInfo.tel_num;
            Time = _messageInfo.reg_datetime.ToString();
            Body = _messageInfo.message_body;
        }


        #region Delegate
        public delegate void MessagePanelClickEventHandler(object sender, object args);
        #endregion

        #region 이벤트 핸들러
        public event MessagePanelClickEventHandler _messagePanelClick;
        private void PanelClick(object sender, EventArgs e)
        {
            // Sender is this panel, not the clicked label, so handlers can read _nid.
            _messagePanelClick?.Invoke(this, e);
        }
        #endregion
    }
}
