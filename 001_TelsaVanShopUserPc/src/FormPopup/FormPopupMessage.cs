/*
 * Shows one talk message in a popup, with the message history for the other party in a grid and an
 * optional reply box. The constructor builds the grid columns, applies fonts and places the
 * window, then stores the message and the send flag before SetControl runs. SetControl picks the
 * title, the label text and the phrase combo from the message direction, then calls
 * LoadMessageList, which binds a stored-procedure result to the grid. Row clicks move the clicked
 * body into the received or the reply memo. A picked phrase is appended to the reply, and sending
 * saves a new message addressed back to the original sender, refreshes the main form and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.FormPopup
{
    public partial class FormPopupMessage : FormPopupBase
    {
        #region 멤버 변수
        /// <summary>
        /// Message the popup was opened with; it stays null when the constructor gets null, and
        /// then SetControl skips all direction setup and LoadMessageList returns before querying.
        /// </summary>
        private ObjTalkMessage _objMessage;
        /// <summary>
        /// When false, the reply label, phrase combo, reply memo and send button are hidden
        /// whatever the message direction is.
        /// </summary>
        private bool _isSendAble;
        #endregion

        #region 생성자 함수
        public FormPopupMessage(Form parent, ObjTalkMessage obj, bool isSendAble)
        {
            InitializeComponent();
            // InitControl and SetFont touch designer-created controls, so they must follow
            // InitializeComponent; SetControl comes last because it reads both fields set below.
            InitControl();
            SetFont();
            KnUtil.SetDlgLocationParentCenter(parent, this);
            // Owner is assigned only when the main form exists; otherwise the popup has no owner.
            if (AppCore.Instance.AppMainform != null)
            {
                Owner = AppCore.Instance.AppMainform;
            }
            
            if (obj != null)
            {
                _objMessage = obj;
            }
            _isSendAble = isSendAble;
            
            SetControl();
        }
        #endregion

        #region 폰트 및 컨트롤

        /// <summary>
        /// The two memo edits get the font separately from the form, since their fonts come from
        /// their own appearance settings.
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(memoedit_recv_message);
            KnFontManager.SetControlFont(memoedit_send_message);
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitControl()
        {
            // InitControl runs before SetFont, so the footer font derived below uses the form's
            // Font as it stands at that point.
            KnDevexpressFunc.GridviewSetMainStyle(gridControl, Font);
            if (gridView != null)
            {
                // 그리드에 속성
                gridView.OptionsSelection.EnableAppearanceHideSelection = true;
                gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
                gridView.OptionsSelection.EnableAppearanceFocusedRow = true;
                gridView.OptionsCustomization.AllowQuickHideColumns = false;
                gridView.FocusRectStyle = DrawFocusRectStyle.None;
                // 기타 설정
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsMenu.EnableColumnMenu = false;

                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 40;
                gridView.Appearance.FooterPanel.Font = new System.Drawing.Font(Font.FontFamily, Font.Size + 2f, System.Drawing.FontStyle.Bold);
                gridView.OptionsHint.ShowCellHints = false; // 마우스 오버시 툴팁 표시 여부

                // 수정가능 여부
                gridView.OptionsBehavior.Editable = true;

                // Columns are cleared and rebuilt, bound to reg_date, msg_type and body; these
                // field names must match the columns returned by the procedure in LoadMessageList,
                // and msg_type text is replaced in gridView_CustomColumnDisplayText.
                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "일시", "reg_date", 130, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "구분", "msg_type", 50, true, HorzAlignment.Center, true, false);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "내용", "body", 130, true, HorzAlignment.Near, true, false);
            }
        }

        private void SetControl()
        {
            if (_objMessage != null)
            {
                // The direction decides the title, whether the name box is labelled sender or
                // recipient, and whether the phrase combo is shown.
                ObjTalkMessage.MESSAGE_DIRECTION messageDirection = _objMessage.GetMessageDirection();

                switch (messageDirection)
                {
                    case ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                        // For company messages the reply area is hidden unless from_id equals the
                        // logged-in user's company ID.
                        if (_objMessage.from_id != AppCore.Instance.GetLoginUserCompanyID())
                        {
                            HideSendMessage();
                        }
                        CbMessage.Visible = false;
                        LbTitle.Text = "대리점 메시지";
                        labelControl6.Text = "발신자";
                        break;

                    case ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                        // Only the memo lists at indexes 0 and 2 feed the combo, and each key is
                        // the item count before adding, so lists of 3 and 2 phrases give keys "0"
                        // through "4".
                        for (int i = 0; i < ModelProgramSetup.Instance._listShopReqMemo.Count; i++)
                        {
                            if (i == 0 || i == 2)
                            {
                                for (int j = 0; j < ModelProgramSetup.Instance._listShopReqMemo[i].Count; j++)
                                {
                                    KnDevexpressFunc.ComboBoxAddItem(CbMessage, CbMessage.Properties.Items.Count.ToString(), ModelProgramSetup.Instance._listShopReqMemo[i][j]);
                                }
                            }
                        }

                        // The entry with key "0" is the first added phrase, and
                        // CbMessage_SelectedIndexChanged ignores index 0, so that phrase is never
                        // appended to the reply.
                        KnDevexpressFunc.ComboBoxSetSelectByKey(CbMessage, "0", true);
                        CbMessage.Visible = true;

                        LbTitle.Text = "라이더 메시지";
                        labelControl6.Text = "발신자";
                        break;

                    case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                        if (_objMessage.from_id != AppCore.Instance.GetLoginUserCompanyID())
                        {
                            HideSendMessage();
                        }
                        CbMessage.Visible = false;
                        LbTitle.Text = "대리점 메시지";
                        labelControl6.Text = "수신자";
                        break;

                    case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                        for (int i = 0; i < ModelProgramSetup.Instance._listShopReqMemo.Count; i++)
                        {
                            if (i == 0 || i == 2)
                            {
                                for (int j = 0; j < ModelProgramSetup.Instance._listShopReqMemo[i].Count; j++)
                                {
                                    KnDevexpressFunc.ComboBoxAddItem(CbMessage, CbMessage.Properties.Items.Count.ToString(), ModelProgramSetup.Instance._listShopReqMemo[i][j]);
                                }
                            }
                        }

                        KnDevexpressFunc.ComboBoxSetSelectByKey(CbMessage, "0", true);
                        CbMessage.Visible = true;

                        LbTitle.Text = "라이더 메시지";
                        labelControl6.Text = "수신자";
                        break;
                }

                TbxRegUserName.Text = _objMessage.reg_user_name;
                memoedit_recv_message.Text = _objMessage.message_body;
                TbxRegUserName.DeselectAll();
            }
            

            // This runs after the direction switch, so it also hides the combo that the rider
            // cases have just made visible.
            if (_isSendAble == false)
            {
                HideSendMessage();
            }
            // Called even with no message; LoadMessageList returns early in that case.
            LoadMessageList();
        }
        
        private void HideSendMessage()
        {
            LbSendMessage.Visible = false;
            CbMessage.Visible = false;
            memoedit_send_message.Visible = false;
            BtnSendMessage.Visible = false;
        }

        #endregion

        #region 윈폼 메시지 입력 부분

        /// <summary>
        /// 메시지 리스트를 가져온다.
        /// </summary>
        private void LoadMessageList()
        {
            string user_type = "";
            int company_id = 0;
            int driver_id = 0;
            if (_objMessage == null)
            {
                return;
            }

            // Company directions pass from_id as company and from_user_id as user; rider
            // directions pass from_id for both.
            switch (_objMessage.GetMessageDirection())
            {
                case ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    user_type = "COM";
                    company_id = _objMessage.from_id;
                    driver_id = _objMessage.from_user_id;
                    break;
                case ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                    user_type = "DRV";
                    company_id = _objMessage.from_id;
                    driver_id = _objMessage.from_id;
                    break;
            }
            // No query runs when the direction matched no case or the user id is 0, so the grid
            // stays empty.
            if (user_type.Length == 0 || driver_id == 0)
            {
                return;
            }

            try
            {
                // The wait cursor is restored in the finally block even when the query throws.
                Cursor = Cursors.WaitCursor;

                DataTable searchResult = ModelDBServer.DbConnect
                (
                    new Dictionary<string, object>
                    {
                        { "@_search_df", 0 },                            
                        { "@_target_user_type", user_type },            // 요청유저
                        { "@_target_company_id", company_id },          // 회사
                        { "@_target_user_id", driver_id},               // 사원
                    },
                    ModelDBServer.PROCEDURE.csp_RecvMessageList3,
                    true
                );
                // On a null result the grid keeps whatever DataSource it had.
                if (searchResult != null)
                {
                    gridControl.DataSource = searchResult;
                    // Each column is made writable and nullable because the grid view is set
                    // editable.
                    foreach (DataColumn dc in searchResult.Columns)
                    {
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to DetectException and not rethrown, so the popup still
                // opens.
                AppCore.DetectException(ex.Message, false);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Closing and a successful send both return OK.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BtnSendMessage_Click(object sender, EventArgs e)
        {
            // Text is trimmed first, so a reply of only spaces is rejected like an empty one.
            string messageBody = memoedit_send_message.Text.Trim();
            if (0 >= messageBody.Length)
            {
                KnDevexpressFunc.ShowMessage("답신 메시지가 입력 되지 않았습니다.", MessageBoxIcon.Error);
                return;
            }

            // 송신 메시지 정보
            ObjTalkMessage objMessage = null;
            // The reply always goes from the shop: either company case yields SHOP_TO_COMPANY to
            // the original from_user_id, and either rider case yields SHOP_TO_DRIVER to the
            // original from_id.
            switch (_objMessage.GetMessageDirection())
            {
                case ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP:
                case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY:
                    objMessage = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY);
                    objMessage.message_head = ObjTalkMessage.GetMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_COMPANY);
                    objMessage.to_user_id = _objMessage.from_user_id;
                    break;
                case ObjTalkMessage.MESSAGE_DIRECTION.DRIVER_TO_SHOP:
                case ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_DRIVER:
                    objMessage = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_DRIVER);
                    objMessage.message_head = ObjTalkMessage.GetMessageDirectionString(ObjTalkMessage.MESSAGE_DIRECTION.SHOP_TO_DRIVER);
                    objMessage.to_user_id = _objMessage.from_id;
                    break;
            }
            // In both cases to_id is the original message's from_id.
            objMessage.to_id = _objMessage.from_id;
            objMessage.message_body = messageBody;

            // DB저장
            ObjProcedureResult objResult = objMessage.SaveToDB();
            // Any result message is shown, with an information icon for a positive code and an
            // error icon otherwise.
            if (objResult.ResultMessage.Length > 0)
            {
                KnDevexpressFunc.ShowMessage(objResult.ResultMessage, objResult.ResultCode > 0 ? MessageBoxIcon.Information : MessageBoxIcon.Error);
            }
            // Only a positive code refreshes the main form's messages and closes; otherwise the
            // popup stays open with the typed reply intact.
            if (objResult.ResultCode > 0)
            {
                AppCore.Instance.AppMainform.MessageRefreshCallback();

                // 윈도우 닫기
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        
        private void MemoeditRecvMessage_EditValueChanged(object sender, EventArgs e)
        {
            // The 200 in the counter matches the memo's MaxLength.
            LbRecvMessage.Text = string.Format("수신 메시지({0}/200)", memoedit_recv_message.Text.Length);
        }

        private void MemoeditSendMessage_EditValueChanged(object sender, EventArgs e)
        {
            LbSendMessage.Text = string.Format("답신 메시지({0}/200)", memoedit_send_message.Text.Length);
        }

        private void ComboMessage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Key "0" empties the reply memo; any other key replaces the reply with the selected
            // phrase.
            string _key = KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbMessage);
            string _value = "";
            if ("0" != _key)
            {
                _value = KnDevexpressFunc.ComboBoxGetSelectedItemValue(CbMessage);
            }

            memoedit_send_message.Text = _value;
        }
        #endregion

        #region 그리드 이벤트 처리
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Rows that have no data-source index are left to the default text.
            if (e.ListSourceRowIndex < 0)
            {
                return;
            }

            // Only a sender of exactly type GridView is handled; any other view type is skipped.
            if (sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                // 그리드 항목 별로 데이터를 조작한다.
                switch (e.Column.FieldName)
                {
                    // A null msg_type shows "-", 0 shows as received and 1 as sent; any other
                    // value keeps the default text.
                    case "msg_type":
                        if (e.Value == null)
                        {
                            e.DisplayText = "-";
                        }
                        else
                        {
                            switch (e.Value.ToString())
                            {
                                case "0":
                                    e.DisplayText = "수신";
                                    break;
                                case "1":
                                    e.DisplayText = "발신";
                                    break;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {

                // Formatting errors are only logged, so the cell falls back to its default text.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 메시지 내역 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_RowClick(object sender, RowClickEventArgs e)
        {
            // The body is read from the focused row.
            DataRow focusRow = gridView.GetFocusedDataRow() as DataRow;
            if (focusRow != null)
            {
                // A received row makes the reply editable and empty, puts the body in the received
                // memo and enables sending; a sent row shows its body read-only in the reply memo
                // and disables sending.
                if (KnUtil.GetDataRowInt32(focusRow, "msg_type") == 0) // 받은 쪽지
                {
                    memoedit_send_message.ReadOnly = false;
                    memoedit_send_message.Text = "";
                    memoedit_recv_message.Text = KnUtil.GetDataRowString(focusRow, "body");
                    BtnSendMessage.Enabled = true;
                }
                else // 보낸 쪽지
                {
                    memoedit_send_message.ReadOnly = true;
                    memoedit_send_message.Text = KnUtil.GetDataRowString(focusRow, "body");
                    memoedit_recv_message.Text = "";
                    BtnSendMessage.Enabled = false;
                }
            }
        }

        #endregion
        /// <summary>
        /// Index 0 is skipped; a nonblank phrase is appended after a space, so reply "OK" plus
        /// phrase "Thanks" gives "OK Thanks", and an empty reply gives " Thanks".
        /// </summary>
        private void CbMessage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CbMessage.SelectedIndex == 0) return;

            string _msg = KnDevexpressFunc.ComboBoxGetSelectedItemValue(CbMessage);
            if(0 < _msg.Trim().Length)
            {
                memoedit_send_message.Text = memoedit_send_message.Text + " " + _msg;
            }
        }
    }
}
