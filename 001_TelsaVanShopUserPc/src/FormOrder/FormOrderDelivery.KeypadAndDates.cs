/*
 * Handles the delivery order form's touch keypad input, its map right-click and map timer
 * callbacks, its close and reset logic, and its cost, customer request and reserved date/time
 * controls. Enter handlers record the active editor in _focusedControl, and the keypad handler
 * then edits that editor's text at its caret or selection. A right-click on the map looks up the
 * clicked coordinates and writes the first result into the shared _order as the arrival point. A
 * user close is turned into a reset: ClearData clears _order and the controls and recentres the
 * map, and the form is kept rather than closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Json;
using System.Windows.Forms;


using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using DevExpress.XtraPrinting;

using Newtonsoft.Json.Linq;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.FormOrder
{
    public partial class FormOrderDelivery : FormOrderBase
    {
        /// <summary>
        /// Acts only on rows sent by UcTouchKeyPad. key_special selects the action: 1 closes the
        /// keypad, 2 types a space, 3 is backspace, and 0, 4, 5 and 6 type the key's caption. For
        /// any other value key_char stays empty, so the insert step below only deletes the current
        /// selection.
        /// </summary>
        private void UcTouchKeyPad_EventHandlerValueChanged(object sender, object args)
        {
            if (sender == UcTouchKeyPad)
            {
                if (args != null && args.GetType() == typeof(DataRow))
                {
                    DataRow dataRow = args as DataRow;

                    int key_special = dataRow.GetDataRowInt32("key_special");
                    string key_char = "";

                    switch (key_special)
                    {
                        case 1: // 닫기 버튼 클릭시  
                            {
                                if (UcTouchKeyPad != null && UcTouchKeyPad.Visible == true)
                                {
                                    UcTouchKeyPad.Hide();
                                    return;
                                }
                            }
                            break;
                        case 2: key_char = " "; break;
                        case 3: // BackSpace
                            if (_focusedControl != null)
                            {
                                // The checks compare exact runtime types, so an editor whose type
                                // derives from MemoEdit or TextEdit matches neither branch and is
                                // left unchanged.
                                if (typeof(MemoEdit) == _focusedControl.GetType())
                                {
                                    MemoEdit me = _focusedControl as MemoEdit;
                                    int s = me.SelectionStart;
                                    int l = me.SelectionLength;
                                    // A selection is removed and the caret stays at its start; for
                                    // example, "abcd" with s=1 and l=2 becomes "ad" with the caret
                                    // at 1.
                                    if (0 <= s && 0 < l)
                                    {
                                        me.Text = me.Text.Remove(s, l);
                                        me.SelectionStart = s;
                                    }
                                    else if (0 < s) //전체 선택아니고 텍스트 입력중인 상태라면
                                    {
                                        // With no selection the character before the caret is
                                        // deleted; for example, "abcd" with the caret at 2 becomes
                                        // "acd" with the caret at 1. A caret at 0 leaves the text
                                        // unchanged.
                                        me.Text = me.Text.Remove(s - 1, 1);
                                        me.SelectionStart = s - 1;
                                    }
                                }
                                else if (typeof(TextEdit) == _focusedControl.GetType() ||
                                     typeof(MemoEdit) == _focusedControl.GetType())
                                {
                                    TextEdit te = _focusedControl as TextEdit;
                                    int s = te.SelectionStart;
                                    int l = te.SelectionLength;
                                    if (0 <= s && 0 < l)
                                    {
                                        te.Text = te.Text.Remove(s, l);
                                        te.SelectionStart = s;
                                    }
                                    else if (0 < s) //전체 선택아니고 텍스트 입력중인 상태라면
                                    {
                                        te.Text = te.Text.Remove(s - 1, 1);
                                        te.SelectionStart = s - 1;
                                    }
                                }
                            }
                            return;
                        case 0:
                        case 4:
                        case 5:
                        case 6:
                            {
                                if (_focusedControl != null)
                                {
                                    key_char = dataRow.GetDataRowString("key_caption");
                                    // A key whose caption equals this fixed reset caption clears
                                    // the whole focused field instead of typing its caption.
                                    if (key_char.Equals("초기화"))
                                    {
                                        _focusedControl.Text = "";
                                        return;
                                    }
                                }
                            }
                            break;
                    }

                    // Any selected text is replaced by key_char, and the caret is moved to just
                    // after the inserted text. For example, "ab" with the caret at 1 and key "x"
                    // becomes "axb" with the caret at 2.
                    if (_focusedControl != null)
                    {
                        if (typeof(MemoEdit) == _focusedControl.GetType())
                        {
                            MemoEdit me = _focusedControl as MemoEdit;
                            int s = me.SelectionStart;
                            if (0 < me.SelectionLength)//전체선택상태면
                            {
                                me.Text = me.Text.Remove(s, me.SelectionLength);
                            }
                            me.Text = me.Text.Insert(s, key_char);
                            me.SelectionStart = s + key_char.Length;
                        }
                        else if (typeof(TextEdit) == _focusedControl.GetType())
                        {
                            TextEdit te = _focusedControl as TextEdit;
                            int s = te.SelectionStart;
                            if (0 < te.SelectionLength)//전체선택상태면
                            {
                                te.Text = te.Text.Remove(s, te.SelectionLength);
                            }
                            te.Text = te.Text.Insert(s, key_char);
                            te.SelectionStart = s + key_char.Length;
                        }
                    }
                }
            }
        }

        void TexteditArvLocateName_Leave(object sender, EventArgs e)
        {
        }


        void TexteditArvLocateMemo_Leave(object sender, EventArgs e)
        {
        }

        void ComboCustomerRequestMemo_Leave(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// 웹지도 우클릭시 도착지설정 콜백처리
		/// </summary>
		public void OnCallbackWebRightClick(double x, double y)
		{
            // 웹클릭기능 원클릭에서는 동작하지 않음

            if (this._deliveryOrderPopupType == DELIVERYORDERPOPUPTYPE.ONECLICK
                || this._order.shop_cost_memo.Contains("원클릭")
                )
            {
                return;
            }

            int mapEnableType = 0;

            switch (AppCore.Instance.GetMapType())
            {
                case AppCore.MAP_TYPE.KAKAO: mapEnableType |= 2; break;
                case AppCore.MAP_TYPE.NAVER: mapEnableType |= 8; break;
            }

			double crypt_x = x;
			double crypt_y = y;

			// If no shop is logged in (shop ID 0), or the click produced (0,0), the company's
			// stored location is searched instead of the click point.
			if (0 == AppCore.Instance.GetLoginUserShopID() || (0.0 == crypt_x && 0.0 == crypt_y))
			{
				crypt_x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
				crypt_y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
			}

            // This is a coordinate-mode lookup with WGS84 in and out. Only the first result is
            // used. A null or empty list leaves the order's arrival fields unchanged.
            List<ObjWebGeoMapSearchResult> webMapResultList = ModelWebGeoAPI.Instance.SearchMapLocatePos(
                "",
                "",
				ModelWebGeoAPI.WORKTYPE.COORD,
				crypt_x,
				crypt_y,
                0,
                "WGS84",
                "WGS84",
                false
                );

			if (webMapResultList != null
				&& 0 < webMapResultList.Count)
			{
				var itemSelect = webMapResultList[0];
				this._order.arv_locate_name = itemSelect.name;
				this._order.arv_locate_address = itemSelect.address;
				this._order.arv_locate_alternative_address = itemSelect.road_address;
                this._order.arv_locate_crypt_x = itemSelect.x;
                this._order.arv_locate_crypt_y = itemSelect.y;

				// Pushes the new arrival name, address and coordinates back into the address
				// controls.
				this.SetDlgControlAddress(true, true);
			}
		}




		void TimerMap_Tick(object sender, EventArgs e)
		{
			// The timer is stopped first so that each start centres the map only once, on the
			// order's current arrival coordinates.
			timer_map.Stop();
			timer_map.Enabled = false;

			this.SetMapCenter(this._order.arv_locate_crypt_x, this._order.arv_locate_crypt_y);
		}



        /// <summary>
        /// Form Closing 
        /// </summary>
        void FormOrderDelivery_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user-initiated closes are intercepted. Any other close reason lets the form
            // close normally.
            if (CloseReason.UserClosing == e.CloseReason)
            {
                try
                {
                    if (this.IsHandleCreated == true)
                    {
                        this.ClearData();
                        if (_onCloseEvent != null)
                        {
                            _onCloseEvent(this);
                        }
                        // Cancelling the close keeps this instance alive after it has been reset
                        // and the close callback has been invoked.
                        e.Cancel = true;
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }


        public void ClearData()
        {
            try
            {
                // While _isClearData is true, repeated calls return at once. The flag is set only
                // after every reset step below has run.
                if (this._isClearData) { return; }

                ShowKeyPad(false);

                if (_dlgPopupCustomerTelNum != null)
                {
                    _dlgPopupCustomerTelNum.Hide();
                }

                if (_dlgPopupAddress != null)
                {
                    _dlgPopupAddress.Hide();
                }

				(this._ucAddressSelect as IAddressSelectControl).ClearData();

                // Restores the new-order state: the popup type, the focused editor, the order
                // object and the bind/call counters all go back to their defaults.
                _deliveryOrderPopupType = DELIVERYORDERPOPUPTYPE.NEW;

                this._focusedControl = null;

                this._order.InitObj();

                _visibleIndex = 0;
                _bindOrderId = 0;
                _bindOrderTotalCount = 1;
                _bindOrderIndex = 1;
                _callOrderId = 0;

                this.ChkDate_1.Checked = false;
                this.ChkAlcoholDelivery.Checked = false;
                // DateTime.MinValue is the "no reserved time" value; the CustomDisplayText
                // handlers show it as blank.
                this.DtDate_1.DateTime = DateTime.MinValue;
                this.DtTime_1.Time = DateTime.MinValue;


				double x = 0.0;
				double y = 0.0;

				// These are read after InitObj, so they hold whatever InitObj leaves. If they are
				// (0,0), the map centre falls back to the shop's location and then to the
				// company's location.
				x = this._order.arv_locate_crypt_x;
				y = this._order.arv_locate_crypt_y;

				if (0.0 == x && 0.0 == y)
				{
					// 설치 거래처, 위경도 
					x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
					y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
				}
                if (0.0 == x && 0.0 == y)
                {
                    // 본사 위경도 
                    x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                    y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
                }

				SetMapCenter(x, y);

                this._isClearData = true;
            }
            catch (Exception ex)
            {
            }
        }

        #region 요금처리         
		void TexteditCustomerCost_EditValueChanged(object sender, EventArgs e)
		{
			// Converts the money-formatted text to an integer, stores it as the customer cost, and
			// then has SetDlgControlCost refresh the cost display.
			this._order.customer_cost = textedit_customer_cost.Text.FormatInt32FromMoneyFormat();

			this.SetDlgControlCost();
		}
        #endregion

        #region 키패드처리
        /// <summary>
        /// Toggles the touch keypad's visibility through ShowKeyPad.
        /// </summary>
        private void ButtonKeyPad_Click(object sender, EventArgs e)
        {
            if (UcTouchKeyPad != null)
            {
                if (UcTouchKeyPad.Visible == true)
                {
                    this.ShowKeyPad(false);
                }
                else
                {
                    this.ShowKeyPad(true);
                }
            }
        }
        #endregion
        #region 고객요청사항
        void ComboCustomerRequestMemo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A non-blank selected phrase and a space are put in front of the existing memo text.
            // For example, selecting "call first" with the memo "door code" gives "call first door
            // code". Blank items add nothing.
            string s = CbCustomerRequestMemo.ComboBoxGetSelectedItemValue();
            if (0 < s.Trim().Length)
            {
                this.memoedit_customer_request_memo.Text = s + " " + this.memoedit_customer_request_memo.Text;
            }
        }

        private void MemoeditCustomerRequestMemo_Enter(object sender, EventArgs e)
        {
            // The keypad opens on entry unless the program setup disables it. The memo is then
            // made the keypad's target editor.
            if (!ModelProgramSetup.Instance._isDisableKeypad)
            {
                this.ShowKeyPad(true);
            }
            if (_focusedControl != this.memoedit_customer_request_memo)
            {
                _focusedControl = this.memoedit_customer_request_memo;
            }
        }
        #endregion

        #region 일자/시간 처리
        private void CheckDate1_CheckedChanged(object sender, EventArgs e)
        {
            // When a reserved date is turned on, both pickers are enabled. They take the order's
            // stored date_1 for an existing order (order_id > 0) that has a date; otherwise they
            // take the current time.
            if (ChkDate_1.Checked)
            {
                this.DtDate_1.Enabled = true;
                this.DtTime_1.Enabled = true;

                if (0 < _order.order_id && DateTime.MinValue != _order.date_1)
                {
                    DtTime_1.Time = _order.date_1;
                    DtDate_1.DateTime = _order.date_1;
                }
                else
                {
                    DtTime_1.Time = DateTime.Now;
                    DtDate_1.DateTime = DateTime.Now;
                }

                #region 그리드 가용성 적용
                // While a reserved time is set, grid rows whose request_time is -1 or -2 are
                // marked disabled (enable = 0). Other rows are not touched. The tile view is
                // refreshed for each row in the loop.
                if (null != gridControl.DataSource)
                {
                    try
                    {
                        DataTable dt = gridControl.DataSource as DataTable;

                        foreach (DataRow dr in dt.Rows)
                        {
                            int req_time = dr.GetDataRowInt32("request_time");
                            switch (req_time)
                            {
                                case -1:
                                case -2:
                                    dr.SetDataRowData("enable", (int)0);
                                    break;
                            }
                            tileView.RefreshData();
                        }
                    }
                    catch (Exception ex) { }
                }
                #endregion
            }
            else
            {
                // Turning the reserved date off disables the pickers and resets them to the blank
                // MinValue.
                this.DtDate_1.Enabled = false;
                this.DtTime_1.Enabled = false;

                this.DtDate_1.DateTime = DateTime.MinValue;
                this.DtTime_1.Time = DateTime.MinValue;

                #region 그리드 가용성 적용
                // The same -1/-2 request_time rows are marked enabled again (enable = 1).
                if (null != gridControl.DataSource)
                {
                    try
                    {
                        DataTable dt = gridControl.DataSource as DataTable;

                        foreach (DataRow dr in dt.Rows)
                        {
                            int req_time = dr.GetDataRowInt32("request_time");
                            switch (req_time)
                            {
                                case -1:
                                case -2:
                                    dr.SetDataRowData("enable", (int)1);
                                    break;
                            }
                            tileView.RefreshData();
                        }
                    }
                    catch (Exception ex) { }
                }
                #endregion
            }
        }
        #endregion
        private void DatetimeDate1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // The picker's underlying value stays DateTime.MinValue; only its displayed text is
            // blanked.
            if (DtDate_1.DateTime == DateTime.MinValue)
            {
                e.DisplayText = "";
            }
        }

        private void DatetimeTime1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (DtTime_1.Time == DateTime.MinValue)
            {
                e.DisplayText = "";
            }
        }
		/// <summary>
		/// The cost is recalculated whenever the alcohol delivery option changes.
		/// </summary>
		private void ChkAlcoholDelivery_CheckedChanged(object sender, EventArgs e)
		{
			this.SetDlgControlCost();
		}

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, before the
            // base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
