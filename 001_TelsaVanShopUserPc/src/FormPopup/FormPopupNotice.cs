/*
 * Shows notices one at a time in a paged popup, built either from a single notice or from every
 * row of a DataTable turned into an ObjNotice. Both constructors run InitForm first, because
 * ShowNotice fills controls that only exist after InitializeComponent, and then show index 0.
 * ShowNotice is the one path for every page change: the Prev and Next handlers only pass it the
 * current index plus or minus one. When a notice is shown, ShowNotice refreshes the labels, the
 * body and the paging buttons, and marks an unread notice as read. The list button opens the
 * notice list form and closes this one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    /// <summary>
    /// 공지사항 팝업 : one pushed notice, or the notices that pop up at login (paged). A notice is
    /// marked read once shown; the full list opens FormPopupNoticeList.
    /// </summary>
    public partial class FormPopupNotice : FormPopupBase
    {
        private List<ObjNotice> _noticeList = new List<ObjNotice>();
        private int _index = 0;

        public FormPopupNotice(Form parent, ObjNotice notice)
        {
            InitForm(parent);

            _noticeList.Add(notice);
            ShowNotice(0);
        }

        public FormPopupNotice(Form parent, DataTable dtNotice)
        {
            InitForm(parent);

            foreach (DataRow dr in dtNotice.Rows)
            {
                ObjNotice notice = new ObjNotice();
                notice.InitObj();
                notice.SetObj(dr);
                _noticeList.Add(notice);
            }
            // An empty DataTable leaves the list empty, so ShowNotice(0) returns at its range
            // check and the controls keep their designer text.
            ShowNotice(0);
        }

        private void InitForm(Form parent)
        {
            InitializeComponent();
            SetFont();

            Owner = parent;
            Icon = ObjAppBrandInfo.GetAppBrandIcon();
            Lanlabex.Utility.KnUtil.SetDlgLocationParentCenter(parent, this);
        }

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
        }

        private void ShowNotice(int index)
        {
            // Out-of-range requests are ignored and _index is left unchanged, so paging past
            // either end does nothing.
            if (index < 0 || index >= _noticeList.Count)
            {
                return;
            }
            _index = index;

            ObjNotice notice = _noticeList[index];
            LbNoticeHead.Text = notice.notice_head;
            // A reg_datetime of DateTime.MinValue is treated as having no date and prints as an
            // empty string.
            LbNoticeInfo.Text = string.Format("{0}  {1}  {2}", notice.company_name, notice.reg_user_name,
                DateTime.MinValue == notice.reg_datetime ? "" : notice.reg_datetime.ToString("yyyy-MM-dd HH:mm"));
            // A null body becomes empty. CRLF is first collapsed to LF so that existing pairs are
            // not doubled, then every LF becomes CRLF: "a\r\nb\nc" becomes "a\nb\nc" and then
            // "a\r\nb\r\nc".
            TbNoticeBody.Text = (notice.notice_body ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            TbNoticeBody.Select(0, 0);

            LbPage.Text = string.Format("{0} / {1}", index + 1, _noticeList.Count);
            // With three notices at index 0, the label reads "1 / 3", Prev is disabled and Next is
            // enabled.
            BtnPrev.Enabled = 0 < index;
            BtnNext.Enabled = index + 1 < _noticeList.Count;

            // is_read is set only when SetReadToDB returns a positive ResultCode, so after a
            // failed update the notice stays unread and is sent again when revisited.
            if (0 < notice.nid && 0 == notice.is_read)
            {
                if (0 < notice.SetReadToDB().ResultCode)
                {
                    notice.is_read = 1;
                }
            }
        }

        private void BtnPrev_Click(object sender, EventArgs e)
        {
            ShowNotice(_index - 1);
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            ShowNotice(_index + 1);
        }

        private void BtnNoticeList_Click(object sender, EventArgs e)
        {
            new FormPopupNoticeList().Show();
            Close();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
