/*
 * Shows the shop's message history with drivers as a paged list, with a detail pane for the
 * selected message from which the shop can reply or write a new message. SearchData loads the rows
 * into _dt, newest first, and SetPanelData builds the page buttons and up to six message panels
 * starting at _nowPageDisplayStartIndex. Clicking a panel stores its message in _selectMessage,
 * and SetMessageInfo then fills the detail pane and sets _messageType. _messageType decides
 * whether BtnMessageSend sends a message or only switches the pane to compose mode. A successful
 * send reloads the list and clears the selection.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using _Object = TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
	public partial class SubTabSubFormMessageDriver : SubTabSubFormBase
	{
		/// <summary>
		/// Number of message panels on one page.
		/// </summary>
		private const int MAX_PAGE_PANEL_COUNT = 6;
		/// <summary>
		/// Number of page buttons shown in one group.
		/// </summary>
		private const int MAX_PAGE_SELECT_BUTTON_COUNT = 5;

		#region "Private Member Variable"
		/// <summary>
		/// Row index in _dt of the first panel on the current page. Every assignment keeps it at 0
		/// or a multiple of MAX_PAGE_PANEL_COUNT.
		/// </summary>
		private int _nowPageDisplayStartIndex;
		/// <summary>
		/// Rows sorted by reg_datetime, newest first. It is assigned only when the procedure
		/// returns a table.
		/// </summary>
		private DataTable _dt;
		/// <summary>
		/// The selected message. SetMessageInfo treats an nid of 0 or less as no selection.
		/// </summary>
		private _Object.ObjMessageInfo _selectMessage = new _Object.ObjMessageInfo();
		/// <summary>
		/// Mode of the detail pane. When it is SEND, the send button switches to compose mode
		/// instead of sending.
		/// </summary>
		private MESSAGE_TYPE _messageType;

		#endregion

		public SubTabSubFormMessageDriver()
        {
            // The combo must be filled by InitControl before SearchData runs, because
            // SetMessageInfo selects the combo's first entry.
            InitializeComponent();
			SetFont();
            InitControl();

            /// 조회
            SearchData();
        }

		// 폰트 적용 
		private void SetFont()
		{
			Utility.KnFontManager.SetControlFont(this);
			Utility.KnFontManager.SetControlFont(combo_message);
		}

		#region "초기화"
		private void InitControl()
        {
			SetMessageInfo();

			// Only the memo lists at indexes 0 and 2 are added. Each key is the running item count
			// as a string, so keys run 0..n-1 across both lists.
			for (int listIndex = 0; listIndex < Model.ModelProgramSetup.Instance._listShopReqMemo.Count; listIndex++)
			{
				if (listIndex == 0 || listIndex == 2)
				{
					for (int i = 0; i < Model.ModelProgramSetup.Instance._listShopReqMemo[listIndex].Count; i++)
					{
						KnDevexpressFunc.ComboBoxAddItem(combo_message, combo_message.Properties.Items.Count.ToString(), Model.ModelProgramSetup.Instance._listShopReqMemo[listIndex][i]);
					}
				}
			}
			// Selecting key "0" can raise ComboMessage_SelectedIndexChanged, which copies that
			// preset into TbxMessageSend.
			KnDevexpressFunc.ComboBoxSetSelectByKey(combo_message, "0");
		}


		#endregion

		#region "화면 갱신"
		public override void RefreshSub()
		{
			RefreshSub(false);
		}

		/// <summary>
		/// 내역 갱신
		/// </summary>
		public void RefreshSub(bool isDriverSend = false)
		{
			// With true, only the pane switches to compose mode, and the list and selection stay
			// as they are. With false, the selection is cleared and the history is reloaded.
			if (isDriverSend) SetDriverNewMessage();
			else
			{
				/// 선택 초기화
				MessagePanelSelectClear();

				/// 내역 조회
				SearchData();

				// _selectMessage was just reset, so this takes the empty-pane branch.
				SetMessageInfo();
			}
		}
		/// <summary>
		/// 내역 선택 초기화
		/// </summary>
		void MessagePanelSelectClear()
		{
			// The cast holds because SetPanelData is the only code that adds children to
			// PnMessageList, and it adds only UCMessagePanel.
			PnMessageList.Controls.Cast<UserControls.UCMessagePanel>().ToList().ForEach(e => e.BackColor = Color.White);
			_selectMessage = new _Object.ObjMessageInfo();
		}
		#endregion

		#region "화면 처리"
		void SearchData()
        {
			try
			{
				this.Cursor = Cursors.WaitCursor;

				Dictionary<string, object> dicParam = new Dictionary<string, object>()
				{
					{ "@_shop_id", AppMain.AppCore.Instance.GetLoginUserShopID() },
				};

				// Loads the messages for the logged-in shop's ID.
				DataTable dtOrg = Model.ModelDBServer.DbConnect(dicParam, Model.ModelDBServer.PROCEDURE.csp_TalkMessageShopAndDriver_List2, true);
				if (dtOrg != null)
				{
					// CopyToDataTable throws on an empty sequence, so an empty result is Clone()d
					// instead, which keeps the schema with no rows.
					if (0 < dtOrg.Rows.Count)
						_dt = dtOrg.AsEnumerable().OrderByDescending(o => o["reg_datetime"]).CopyToDataTable();
					else
						_dt = dtOrg.Clone();
					// Every reload returns to the first page.
					_nowPageDisplayStartIndex = 0;
					SetPanelData();
				}
			}
			catch (Exception e)
			{
				// On failure _dt keeps its previous contents.
				AppMain.AppCore.DetectException(e.Message);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		void SetPanelData()
		{
			PnPageList.Controls.Clear();

			/// 페이지 버튼 출력
			int pageCount = (_dt.Rows.Count / MAX_PAGE_PANEL_COUNT) + 1;
			// pageCount is rows / 6 + 1. For example, 13 rows gives 2 + 1 = 3.
			for (int i = 0; i < MAX_PAGE_SELECT_BUTTON_COUNT; i++)
			{
				// The buttons show the five-page group that contains the start index. For start
				// 36, 36 / 30 = 1, so the pages are 6 to 10.
				int pageNum = (_nowPageDisplayStartIndex / (MAX_PAGE_PANEL_COUNT * MAX_PAGE_SELECT_BUTTON_COUNT)) * MAX_PAGE_SELECT_BUTTON_COUNT + i + 1;

				// Pages past pageCount are grey. The current page is red when ((start + 1) / 6) %
				// 5 equals i. For start 36, 37 / 6 = 6 and 6 % 5 = 1, so page 7 is red.
				Controls.ExButton buttonPage = new Controls.ExButton()
				{
					Text = pageNum.ToString(),
					Font = new Font("돋움", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129))),
					Size = new Size(48, 51),
					Dock = DockStyle.Left,
					ForeColor = pageNum > pageCount ? Color.FromArgb(150, 150, 150) : ((_nowPageDisplayStartIndex + 1) / MAX_PAGE_PANEL_COUNT) % MAX_PAGE_SELECT_BUTTON_COUNT == i ? Color.FromArgb(232, 78, 64) : this.ForeColor,
				};
				// Only existing pages get a click handler, so grey buttons do nothing.
				if (pageCount >= pageNum)
				{
					buttonPage.Click += PageButton_Click;
				}
				PnPageList.Controls.Add(buttonPage);
				// Moving each new control to index 0 makes the first one added dock first. The
				// buttons therefore run left to right in ascending order, and the panels run top
				// to bottom, newest first.
				PnPageList.Controls.SetChildIndex(buttonPage, 0);
			}

			/// 패널 출력
			PnMessageList.Controls.Clear();
			// Stops after six rows or at the end of _dt, whichever comes first, so the last page
			// may show fewer panels.
			for (int i = _nowPageDisplayStartIndex; i < _nowPageDisplayStartIndex + MAX_PAGE_PANEL_COUNT && i < _dt.Rows.Count; i++)
			{
				UserControls.UCMessagePanel panelUi = new UserControls.UCMessagePanel(_dt.Rows[i]);
				panelUi._messagePanelClick += Panel_MessagePanelClick;
				PnMessageList.Controls.Add(panelUi);
				PnMessageList.Controls.SetChildIndex(panelUi, 0);

				panelUi.Dock = DockStyle.Top;
			}
		}

		/// <summary>
		/// 페이지 선택 버튼 클릭
		/// </summary>
		private void PageButton_Click(object sender, EventArgs e)
		{
			// The button text is the page number. Page 7 gives (7 - 1) * 6 = 36.
			_nowPageDisplayStartIndex = (int.Parse(((Controls.ExButton)sender).Text) - 1) * MAX_PAGE_PANEL_COUNT;

			SetPanelData();
		}

		void SetMessageInfo()
		{
			/// 메시지 정보 출력
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Selecting key "0" can raise ComboMessage_SelectedIndexChanged, which rewrites
				// TbxMessageSend. It has to run before the text boxes are filled below, or it
				// would overwrite the shown message.
				KnDevexpressFunc.ComboBoxSetSelectByKey(combo_message, "0");//콤보박스 항상 첫번째 항목으로 설정

				// An nid greater than 0 means a message is selected.
				if (0 < _selectMessage.nid)
				{
					TbxDriverCompanyName.Text = _selectMessage.company_name;
					TbxDriverNum.Text = KnUtil.FormatTelNumber(_selectMessage.tel_num);
					TbxMessageDatetime.Text = _selectMessage.reg_datetime.ToString();

					// 영업소가 송신자, 라이더가 수신자	--> 발신메시지
					if (_selectMessage.from_id == AppMain.AppCore.Instance.GetLoginUserShopID())
					{
						// A message sent by the shop is shown read-only, and the button turns into
						// a compose action.
						_messageType = MESSAGE_TYPE.SEND;
						TbxDriverName.Text = _selectMessage.to_user_name;
						LbMessageReceive.BackColor = Color.FromArgb(139, 139, 139);
						TbxMessageReceive.Text = "";
						TbxMessageSend.Text = _selectMessage.message_body.Replace("\n", "\r\n");
						TbxMessageSend.ReadOnly = true;
						BtnMessageSend.Text = "새메시지 작성하기";
					}
					// 라이더가 송신자 --> 수신메시지
					else
					{
						// A message from a driver leaves the send box empty and editable for a
						// reply.
						_messageType = MESSAGE_TYPE.RECEIVE;
						TbxDriverName.Text = _selectMessage.from_user_name;
						LbMessageReceive.BackColor = Color.FromArgb(229, 28, 35);
						TbxMessageReceive.Text = _selectMessage.message_body.Replace("\n", "\r\n");
						TbxMessageSend.Text = "";
						TbxMessageSend.ReadOnly = false;
						BtnMessageSend.Text = "메시지 발송하기";
					}
				}
				else
				{
					// With no selection, every field is cleared and the send box stays editable.
					_messageType = MESSAGE_TYPE.NONE;
					TbxDriverCompanyName.Text = "";
					TbxDriverNum.Text = "";
					TbxDriverName.Text = "";
					TbxMessageDatetime.Text = "";
					TbxMessageReceive.Text = "";
					TbxMessageSend.Text = "";
					TbxMessageSend.ReadOnly = false;
					BtnMessageSend.Text = "메시지 발송하기";
					LbMessageReceive.BackColor = Color.FromArgb(139, 139, 139);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Clears only the highlight and keeps _selectMessage, so the next send goes to the same
		/// driver. RECEIVE makes the next button click send the message.
		/// </summary>
		void SetDriverNewMessage()
		{
			_messageType = MESSAGE_TYPE.RECEIVE;
			/// 선택 초기화
			PnMessageList.Controls.Cast<UserControls.UCMessagePanel>().ToList().ForEach(e => e.BackColor = Color.White);

			TbxMessageSend.Text = "";
			TbxMessageSend.ReadOnly = false;
			BtnMessageSend.Text = "메시지 발송하기";
		}
		#endregion

		#region "이벤트"
		void Panel_MessagePanelClick(object sender, object args)
		{
			// Ignores events raised by any other sender.
			if (!(sender is UserControls.UCMessagePanel)) return;

			MessagePanelSelectClear();

			UserControls.UCMessagePanel panelUi = (UserControls.UCMessagePanel)sender;
			// Same pink as the combo highlight colour.
			panelUi.BackColor = ColorTranslator.FromHtml("#fde0dc");

			///선택 이벤트 처리
			_selectMessage = panelUi._messageInfo;

			SetMessageInfo();
		}

		private void BtnMessageSend_Click(object sender, EventArgs e)
		{
			// In SEND mode the first click only opens compose mode.
			if (_messageType == MESSAGE_TYPE.SEND)
			{
				RefreshSub(true);
				return;
			}
			///선택된 메시지가 없는 경우
			if (_selectMessage.nid <= 0)
			{
				KnDevexpressFunc.ShowMessage("메시지를 보낼 라이더를 선택하세요.", MessageBoxIcon.Information);
				return;
			}
			///메시지 내용이 없는 경우
			if (TbxMessageSend.Text.Trim().Length == 0)
			{
				KnDevexpressFunc.ShowMessage("메시지가 작성되지 않았습니다.", MessageBoxIcon.Information);
				return;
			}

			//////////////메시지 발송
			_Object.ObjMessageInfo messageInfo = new _Object.ObjMessageInfo(_Object.ObjMessageInfo.MESSAGE_DIRECTION.SHOP_TO_DRIVER)
			{
				to_id = (_selectMessage.from_id == AppMain.AppCore.Instance.GetLoginUserShopID() ? _selectMessage.to_id : _selectMessage.from_id),
				message_head = _Object.ObjMessageInfo.GetMessageDirectionString(_Object.ObjMessageInfo.MESSAGE_DIRECTION.SHOP_TO_DRIVER),
				message_body = TbxMessageSend.Text.Trim(),
			};

			// to_id above picks the other party of the selected message. If the shop sent it,
			// to_id is the recipient; otherwise it is the sender.
			var procedureResult = messageInfo.SaveToDB();

			// A result message is shown only when one is returned. A positive code gets the
			// information icon; any other code gets the error icon.
			if (0 < procedureResult.ResultMessage.Length)
			{
				KnDevexpressFunc.ShowMessage(procedureResult.ResultMessage, 0 < procedureResult.ResultCode ? MessageBoxIcon.Information : MessageBoxIcon.Error);
			}

			// A positive code counts as success, and the reload clears the pane.
			if (0 < procedureResult.ResultCode)
			{
				RefreshSub(false);
			}
		}

		private void TbxMessage_EditValueChanged(object sender, EventArgs e)
		{
			// Shows a live character count against 200, the box's MaxLength.
			LbSendTitle.Text = string.Format("메시지({0}/200)", TbxMessageSend.Text.Length);
		}

		private void ComboMessage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Choosing a preset replaces whatever was typed.
			TbxMessageSend.Text = KnDevexpressFunc.ComboBoxGetSelectedItemValue(combo_message);
		}


		private void BtnReload_Click(object sender, EventArgs e)
		{
			RefreshSub();
		}

		private void BtnClose_Click(object sender, EventArgs e)
		{
			RefreshSub();
		}

		private void BtnPagePrevious_Click(object sender, EventArgs e)
		{
			// Already on the first page.
			if (0 == _nowPageDisplayStartIndex) return;
			
			// Keeps the index from going below 0.
			if (_nowPageDisplayStartIndex < MAX_PAGE_PANEL_COUNT)
				_nowPageDisplayStartIndex = 0;
			else
				_nowPageDisplayStartIndex -= MAX_PAGE_PANEL_COUNT;

			SetPanelData();
		}

		private void BtnPageNext_Click(object sender, EventArgs e)
		{
			///현재페이지 + 1이 전체 페이지보다 큰경우 함수 종료
			if ((_nowPageDisplayStartIndex + MAX_PAGE_PANEL_COUNT) >= _dt.Rows.Count) 
				return;

			// Advances only when rows exist past the current page. With 13 rows and start 12, 12 +
			// 6 = 18 >= 13, so the click is ignored.
			_nowPageDisplayStartIndex += MAX_PAGE_PANEL_COUNT;

			SetPanelData();
		}
		#endregion

		/// <summary>
		/// NONE means no selection, SEND means the shop sent the selected message, and RECEIVE
		/// means a driver sent it or a reply is being written.
		/// </summary>
		private enum MESSAGE_TYPE								//"내역" 상단의 메시지 영역의 타입 결정
		{
			NONE = 0,
			SEND = 1,
			RECEIVE = 2,
		}
	}
}
