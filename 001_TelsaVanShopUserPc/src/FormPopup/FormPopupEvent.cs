/*
 * Pages through the event rows passed in at construction, one event at a time. The constructor
 * turns each row into an ObjEventText and shows the first. ShowEvent fills the labels, updates the
 * page counter and the enabled state of the buttons, and then marks the shown event read on the
 * server. The previous and next buttons move _index by one through ShowEvent, which ignores any
 * index that is out of range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    /// <summary>
    /// 이벤트 팝업 : the event boards that pop up at login (paged); each one shown is marked read.
    /// </summary>
    public partial class FormPopupEvent : FormPopupBase
    {
        private List<ObjEventText> _eventList = new List<ObjEventText>();
        /// <summary>
        /// Index of the event on screen, changed only by ShowEvent after its range check.
        /// </summary>
        private int _index = 0;

        public FormPopupEvent(Form parent, DataTable dtEvent)
        {
            InitializeComponent();
            SetFont();

            Owner = parent;
            Icon = ObjAppBrandInfo.GetAppBrandIcon();
            Lanlabex.Utility.KnUtil.SetDlgLocationParentCenter(parent, this);

            // dtEvent must not be null; with no rows, ShowEvent(0) returns early and the fields
            // stay blank.
            foreach (DataRow dr in dtEvent.Rows)
            {
                ObjEventText obj = new ObjEventText();
                obj.InitObj();
                obj.SetObj(dr);
                _eventList.Add(obj);
            }
            ShowEvent(0);
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void ShowEvent(int index)
        {
            if (index < 0 || index >= _eventList.Count)
            {
                return;
            }
            _index = index;

            ObjEventText obj = _eventList[index];
            LbEventHead.Text = obj.event_type_name;
            // CRLF is first reduced to LF, then every LF becomes CRLF, so lone LFs break lines in
            // the multiline box without turning an existing CRLF into "\r\r\n".
            TbEventText.Text = (obj.event_text ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            // Places the caret at the start with nothing selected.
            TbEventText.Select(0, 0);

            LbPage.Text = string.Format("{0} / {1}", index + 1, _eventList.Count);
            BtnPrev.Enabled = 0 < index;
            // With 3 events at index 2, the page label reads "3 / 3" and Next is disabled.
            BtnNext.Enabled = index + 1 < _eventList.Count;

            // The read call is made each time an event is shown, revisits included; a failure is
            // only reported, so paging still works.
            try
            {
                ModelDBServer.DbConnectReturnNone(new Dictionary<string, object>()
                {
                    { "@_nid", obj.nid },
                }, ModelDBServer.PROCEDURE.csp_EventBoard_Read, true);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, false);
            }
        }

        private void BtnPrev_Click(object sender, EventArgs e)
        {
            ShowEvent(_index - 1);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            ShowEvent(_index + 1);
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
