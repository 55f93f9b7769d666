/*
 * Shows the shop's message exchange with the company and lets the shop send a new message or a
 * reply. RefreshSub drives a full reload: it sets the send button's visibility from a company
 * config flag, clears the selection, re-queries the list with SearchData, and resets the detail
 * area with SetMessageInfo. The fetched rows are kept newest first in _dt and shown six at a time
 * in PnMessageList, with page buttons in blocks of five; _nowPageDisplayStartIndex is the row
 * offset that all paging handlers read and change. Clicking a message panel stores it in
 * _selectMessage, and SetMessageInfo switches between viewing a sent message, replying to a
 * received one, and composing a new one.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Properties;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    /// <summary>
    /// 대리점 <-> 본사 메시지 화면
    /// </summary>
    public partial class SubTabSubFormMessageCompany : SubTabSubFormBase
    {
        #region Constant & Readonly
        /// <summary>
        /// Number of message panels per page; paging offsets are always multiples of this.
        /// </summary>
        private const int MAX_PAGE_PANEL_COUNT = 6;
        /// <summary>
        /// Number of page buttons shown at once, so one block of buttons covers 30 rows.
        /// </summary>
        private const int MAX_PAGE_SELECT_BUTTON_COUNT = 5;
        #endregion

        #region Variables

        /// <summary>
        /// Index in _dt of the first row on the current page, for example 36 for page 7.
        /// </summary>
        private int _nowPageDisplayStartIndex = 0;
        private DataTable _dt = null;
        /// <summary>
        /// Currently selected message; SetMessageInfo and BtnMessageSend_Click read it to choose
        /// view, reply or compose mode.
        /// </summary>
        private ObjMessageInfo _selectMessage = new ObjMessageInfo();

        #endregion

        #region Constructor & Destructor
        public SubTabSubFormMessageCompany()
        {
            // Controls must exist before fonts are applied and before InitControl fills them.
            InitializeComponent();
            SetFont();
            InitControl();
        }
        #endregion

        #region Private Methods

        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            // The scrollable detail container is passed separately from the form itself.
            KnFontManager.SetControlFont(this.xtraScrollableControl);
        }

        private void InitControl()
        {
            // No message is selected yet, so this fills the detail area for composing a new
            // message.
            SetMessageInfo();
            GetComanyUserList();
        }

        /// <summary>
        /// 본사 내 사용자 콤보 박스 데이터 넣기
        /// </summary>
        private void GetComanyUserList()
        {
            this.CbCompanyUserName.Properties.Items.Clear();

            try
            {
                this.Cursor = Cursors.WaitCursor;

                Dictionary<string, object> paraDic = new Dictionary<string, object>();
                DataTable rtnDt = ModelDBServer.DbConnect(paraDic, ModelDBServer.PROCEDURE.csp_MessageTargetUserList2, true);

                // The first entry, keyed "0", is always present even when the query returns no
                // rows, so the index 0 selection below always succeeds.
                KnDevexpressFunc.ComboBoxAddItem(this.CbCompanyUserName, "0", "선택 안함");
                
                if (rtnDt != null && 0 < rtnDt.Rows.Count)
                {
                    foreach (DataRow dr in rtnDt.Rows)
                    {
                        // Keeps only rows whose type is "COM" and whose id parses to a non-zero
                        // number.
                        if (dr["target_user_type"].ToString() != "COM" || KnUtil.ParseInt32(dr["target_user_id"].ToString()) == 0)
                            continue;

                        KnDevexpressFunc.ComboBoxAddItem(this.CbCompanyUserName, dr["target_user_id"].ToString(), dr["target_user_name"].ToString());
                    }
                }

                // Defaulting to the "0" entry means the SelectedIndex check in
                // BtnMessageSend_Click passes unless the list is emptied; the key "0" is then what
                // gets parsed into to_user_id.
                this.CbCompanyUserName.SelectedIndex = 0;
            }
            catch (Exception exc)
            {
                AppCore.DetectException(exc.Message, false);
                this.Cursor = Cursors.Default;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        public override void RefreshSub()
        {
            // 대리점 설정 값 메시지보내기 가능 여부 확인 후 관련 버튼들 활성화

            Boolean isUsingMessageSend = false;

            // If the main form is missing, isUsingMessageSend stays false and the send button is
            // hidden.
            if (AppCore.Instance.AppMainform != null)
            {
                AppCore.Instance.AppMainform.LoadControlCallState(false);
                isUsingMessageSend = AppCore.Instance.AppMainform.ShopConfigAndCallState.GetCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG.USING_SHOP_TO_COMPANY_MESSAGE);
            }

            // 본사쪽 환경설정에서 메시지 발송 기능 제한 여부에 따라 버튼 활성화
            this.BtnMessageSend.Visible = isUsingMessageSend;

            // Clearing the selection first makes the later SetMessageInfo show compose mode rather
            // than a stale message.
            MessagePanelSelectClear();
            SearchData();
            SetMessageInfo();
        }

        private void MessagePanelSelectClear()
        {
            // Every child of PnMessageList is cast to UCMessagePanel, so only message panels may
            // be added there or the cast throws.
            PnMessageList.Controls.Cast<UCMessagePanel>().ToList().ForEach(e => e.BackColor = Color.White);
            _selectMessage = new ObjMessageInfo();
        }

        private void SearchData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Dictionary<String, object> paraDic = new Dictionary<string, object>() 
                { 
                    {"@_shop_id", AppCore.Instance.GetLoginUserShopID()} 
                };

                DataTable rtnDt = ModelDBServer.DbConnect(paraDic, ModelDBServer.PROCEDURE.csp_TalkMessageCompanyAndShop_List2, true);

                if (rtnDt != null)
                {
                    // Sorts newest first; CopyToDataTable cannot be called on an empty sequence,
                    // so zero rows yield an empty clone with the same columns instead.
                    _dt = 0 < rtnDt.Rows.Count ? rtnDt.AsEnumerable().OrderByDescending(o => o["reg_datetime"]).CopyToDataTable() : rtnDt.Clone();
                    // A fresh search always returns to page 1; if the query returns null, _dt and
                    // the page keep their previous values.
                    _nowPageDisplayStartIndex = 0;
                    SetPanelData();
                }
            }
            catch (Exception exc)
            {
                AppCore.DetectException(exc.Message, false);
                this.Cursor = Cursors.Default;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void SetPanelData()
        {
            PnPageList.Controls.Clear();
            // Counts pages as integer division plus one, for example 13 rows give 13/6+1 = 3 pages
            // holding 6, 6 and 1 rows.
            int totalButtonCount = (_dt.Rows.Count / MAX_PAGE_PANEL_COUNT) + 1;

            for (int pageButtonIndex = 0; pageButtonIndex < MAX_PAGE_SELECT_BUTTON_COUNT; pageButtonIndex++)
            {
                // The block number is offset/30, one block per five pages; with offset 36 the
                // block is 1, so the buttons read 6 to 10.
                int currentButtonIndex = (_nowPageDisplayStartIndex / 30) * MAX_PAGE_SELECT_BUTTON_COUNT + pageButtonIndex + 1;

                // Buttons past the last page are grey; the current page's button is highlighted
                // when (offset+1)/6 % 5 equals its position, for example offset 36 gives 37/6 = 6,
                // 6 % 5 = 1, the second button, page 7.
                ExButton btn = new ExButton()
                {
                    Text = currentButtonIndex.ToString(),
                    Font = new Font("돋움", 11.25f, ((FontStyle)(FontStyle.Bold)), ((GraphicsUnit)(GraphicsUnit.Point)), ((Byte)(129))),
                    Size = new Size(48, 51),
                    Dock = DockStyle.Left,
                    ForeColor = currentButtonIndex > totalButtonCount ? Color.FromArgb(150, 150, 150) : (_nowPageDisplayStartIndex + 1) / 6 % 5 == pageButtonIndex ? Color.FromArgb(232, 78, 64) : this.ForeColor
                };

                // Only buttons within the page count get a click handler, so grey buttons do
                // nothing.
                if (totalButtonCount >= currentButtonIndex)
                {
                    btn.Click += new EventHandler(PageButton_Click);
                }

                PnPageList.Controls.Add(btn);
                // WinForms docks children in reverse z-order, so moving each new button to index 0
                // puts the first-created one leftmost and the numbers read in ascending order.
                PnPageList.Controls.SetChildIndex(btn, 0);
            }

            PnMessageList.Controls.Clear();

            // Both bounds are needed: the last page may hold fewer than six rows.
            for (int i = _nowPageDisplayStartIndex; i < _nowPageDisplayStartIndex + MAX_PAGE_PANEL_COUNT && i < _dt.Rows.Count; i++)
            {
                UCMessagePanel messagePanel = new UCMessagePanel(_dt.Rows[i]);
                messagePanel._messagePanelClick += Panel_MessagePanelClick;

                PnMessageList.Controls.Add(messagePanel);
                // As with the page buttons, moving each panel to index 0 with top docking puts the
                // first row, the newest message, at the top.
                PnMessageList.Controls.SetChildIndex(messagePanel, 0);
                messagePanel.Dock = DockStyle.Top;
            }
        }

        private void PageButton_Click(object sender, EventArgs e)
        {
            // Converts the clicked button's page number to a row offset, for example page 3 gives
            // (3-1)*6 = 12.
            _nowPageDisplayStartIndex = (int.Parse(((ExButton)sender).Text) - 1) * MAX_PAGE_PANEL_COUNT;
            SetPanelData();
        }

        private void Panel_MessagePanelClick(object sender, object args)
        {
            if (!(sender is UCMessagePanel))
                return;

            // Clears every panel's highlight and the old selection before marking the new one.
            MessagePanelSelectClear();
            UCMessagePanel selectedPanel = (UCMessagePanel)sender;

            selectedPanel.BackColor = Color.FromArgb(253, 224, 220);
            _selectMessage = selectedPanel._messageInfo;
            
            SetMessageInfo();
        }

        private void SetMessageInfo()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // A positive nid means a listed message is selected; otherwise the area is set up
                // for a new message.
                if (0 < _selectMessage.nid)
                {
                    this.TbxCompanyName.Text = _selectMessage.company_name;
                    this.CbCompanyUserName.Enabled = false;
                    this.TbxCompanyTelNum.Text = KnUtil.FormatTelNumber(_selectMessage.tel_num);
                    this.TbxMessageDatetime.Text = _selectMessage.reg_datetime != DateTime.MinValue ? _selectMessage.reg_datetime.ToString() : "";
                    // A message whose sender is this shop is shown read-only in the send box, and
                    // the button turns into a start-new-message action.
                    if (_selectMessage.from_id == AppCore.Instance.GetLoginUserShopID()) // 대리점에서 본사로 송신한 것 보기
                    {
                        KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbCompanyUserName, _selectMessage.to_user_id);
                        this.LbMessageReceive.BackColor = Color.FromArgb(139, 139, 139);

                        this.TbxMessageReceive.Text = "";
                        // Multiline TextBox shows line breaks only for CRLF, so bare LF from the
                        // stored body is converted.
                        this.TbxMessageSend.Text = _selectMessage.message_body.Replace("\n", "\r\n");
                        this.TbxMessageSend.ReadOnly = true;
                        this.BtnMessageSend.Text = "새메시지 작성하기";
                    }
                    else
                    {
                        // A message from the company shows in the receive box with a highlighted
                        // header, and the send box is left open for a reply to that sender.
                        KnDevexpressFunc.ComboBoxSetSelectByKey(this.CbCompanyUserName, _selectMessage.from_user_id);
                        this.LbMessageReceive.BackColor = Color.FromArgb(229, 28, 35);

                        this.TbxMessageReceive.Text = _selectMessage.message_body.Replace("\n", "\r\n");
                        this.TbxMessageSend.Text = "";
                        this.TbxMessageSend.ReadOnly = false;
                        this.BtnMessageSend.Text = "메시지 발송하기";
                    }
                }
                else
                {
                    // In compose mode the company name and phone come from the logged-in company
                    // object, and the user combo is enabled for choosing a recipient.
                    this.TbxCompanyName.Text = AppCore.Instance.GetLoginCompanyObj().company_name;
                    this.CbCompanyUserName.Enabled = true;
                    this.TbxCompanyTelNum.Text = KnUtil.FormatTelNumber(AppCore.Instance.GetLoginCompanyObj().tel_num);
                    this.TbxMessageDatetime.Text = _selectMessage.reg_datetime != DateTime.MinValue ? _selectMessage.reg_datetime.ToString() : "";

                    this.TbxMessageReceive.Text = "";
                    this.TbxMessageSend.Text = "";
                    this.TbxMessageSend.ReadOnly = false;
                    this.BtnMessageSend.Text = "메시지 발송하기";
                    this.LbMessageReceive.BackColor = Color.FromArgb(139, 139, 139);
                }

            }
            catch (Exception)
            {

            }
            finally
            {
                // The cursor is restored even though exceptions above are swallowed without a
                // message.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Event Methods

        /// <summary>
        /// 본사로 메시지 보내기 or 새메시지 작성하기 버튼
        /// </summary>
        private void BtnMessageSend_Click(object sender, EventArgs e)
        {
            // When viewing the shop's own sent message this button means start new: RefreshSub
            // clears the selection and returns to compose mode without sending.
            if (0 < _selectMessage.nid && _selectMessage.from_id == AppCore.Instance.GetLoginUserShopID())
            {
                this.RefreshSub();
                return;
            }

            // Messages are only sent after both a selected recipient entry and non-blank text are
            // present.
            if (this.CbCompanyUserName.SelectedIndex < 0)
            {
                KnDevexpressFunc.ShowMessage("담당자가 선택되지 않았습니다.", MessageBoxIcon.Information);
                return;
            }
            if (this.TbxMessageSend.Text.Trim().Length == 0)
            {
                KnDevexpressFunc.ShowMessage("메시지가 작성되지 않았습니다.", MessageBoxIcon.Information);
                return;
            }

            // A reply goes to the original sender's from_id; with no positive from_id the message
            // goes to the logged-in company's id.
            ObjProcedureResult procedureResult = new ObjMessageInfo(ObjMessageInfo.MESSAGE_DIRECTION.SHOP_TO_COMPANY)
            {
                to_id = _selectMessage.from_id <= 0 ? AppCore.Instance.GetLoginUserCompanyID() : _selectMessage.from_id,
                to_user_id = KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(this.CbCompanyUserName)),
                message_head = ObjTalkMessage.GetMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY),
                message_body = this.TbxMessageSend.Text.Trim()
            }.SaveToDB();

            // The result message is shown as information on a positive ResultCode and as an error
            // otherwise.
            if (0 < procedureResult.ResultMessage.Length)
            {
                KnDevexpressFunc.ShowMessage(procedureResult.ResultMessage, 0 < procedureResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            // Only a successful save reloads the list, so on failure the typed text stays in the
            // box.
            if (0 < procedureResult.ResultCode)
            {
                this.RefreshSub();
                return;
            }
        }

       
        private void TbxMessageSend_TextChanged(object sender, EventArgs e)
        {
            // Updates the character counter as the text changes.
            LbSendTitle.Text = string.Format("메시지({0}/200)", TbxMessageSend.Text.Length);
        }

        private void BtnReload_Click(object sender, EventArgs e)
        {
            this.RefreshSub();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closing does not close the form; it resets the view through the same full refresh as
            // the reload button.
            this.RefreshSub();
        }

        private void BtnPagePrevious_Click(object sender, EventArgs e)
        {
            // Moves back one page of six rows; an offset under six snaps to 0 and offset 0 does
            // nothing.
            if (_nowPageDisplayStartIndex == 0)
            {
                return;
            }
            else if (_nowPageDisplayStartIndex < MAX_PAGE_PANEL_COUNT)
            {
                _nowPageDisplayStartIndex = 0;
            }
            else
            {
                _nowPageDisplayStartIndex -= MAX_PAGE_PANEL_COUNT;
            }

            SetPanelData();
        }

        private void BtnPageNext_Click(object sender, EventArgs e)
        {
            // Stops when no rows remain after the current page, for example 13 rows at offset 12
            // gives 18 >= 13, so the page stays.
            if (_nowPageDisplayStartIndex + MAX_PAGE_PANEL_COUNT >= _dt.Rows.Count)
            {
                return;
            }
            else
            {
                _nowPageDisplayStartIndex += MAX_PAGE_PANEL_COUNT;
            }

            SetPanelData();
        }
        #endregion
    }
}
