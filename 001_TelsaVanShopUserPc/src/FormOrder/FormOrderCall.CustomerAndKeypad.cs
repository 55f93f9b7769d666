/*
 * Partial of the call-order form that handles customer lookup and order entry. A phone number
 * lookup either fills the form straight from the shop's call record or opens a reusable
 * phone-number popup; a delivery-place search opens a reusable address popup placed under its text
 * box. The product grid is bound to a DataTable, and a drawn delete column removes rows from it.
 * An on-screen keypad writes into whichever editor was last recorded in _focusedControl by the
 * Enter handlers. Closing the form is handed to OnCloseEvent subscribers and cancelled, and the
 * tab page hosting the form can be removed separately.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Security.Permissions;

using Newtonsoft.Json.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;

using Lanlabex.Utility;

using Callalio.PcLibrary;

using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Properties;

using DevExpress.XtraBars;

namespace TelsaVan.ShopUserPc.FormOrder
{
    public partial class FormOrderCall : FormOrderBase
    {
        #region 생성자, 초기화
        /// <summary>
        /// 폼 닫히기 전 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormOrderCall_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any exception while raising the close event is swallowed, so closing can never throw
            // out of this handler.
            try
            {
                // Once a window handle exists the close is always cancelled, so the form instance
                // survives and subscribers to OnCloseEvent decide what happens to it.
                if (this.IsHandleCreated == true)
                {
                    if (OnCloseEvent != null)
                    {
                        OnCloseEvent(this);
                    }

                    // Cancelling keeps the form and its handle alive; a form without a handle is
                    // allowed to close normally.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region 고객전화번호 관련
        /// <summary>
        /// 고객전화번호 키다운 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TexteditCustomerTelNum_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; the number is trimmed and normalised by
            // KnUtil.ParseNormalString before the empty check.
            if (Keys.Enter == e.KeyCode)
            {
                string strTelNum = KnUtil.ParseNormalString(this.textedit_customer_tel_num.Text.Trim());
                if (strTelNum.Equals(string.Empty) == true)
                {
                    KnDevexpressFunc.ShowMessage("검색하실 전화번호를 입력 하세요!", MessageBoxIcon.Warning);

                    return;
                }

				// Lookup runs only while call_id is 0; once the order has a call id, pressing
				// Enter in the phone box does nothing.
				if (_objCallOrder.call_id == 0)
					CustomerTelSearch(strTelNum);
			}
        }

        /// <summary>
        /// 고객 전화번호 검색 내용 표시
        /// </summary>
        /// <param name="telNum"></param>
        private void CustomerTelSearch(string telNum)
        {
            // The number is normalised again here because this method can be called with raw text,
            // not only from the key handler.
            telNum = KnUtil.ParseNormalString(telNum.Trim());
            
            // An exact match in the shop's call records fills the form directly through
            // CustomerTelSame, and no popup is shown; the popup only opens when there is no match
            // or the lookup threw.
            if (CustomerTelSame(telNum) == false)
            {
                //전화번호 검색 결과 표시하는 팝업
                if (this._dlgPopupCustomerTelNum == null)
                {
                    // The popup is created once and reused, so the selection handler is subscribed
                    // once and is not added again on later searches.
                    this._dlgPopupCustomerTelNum = new FormPopupPhoneNumSelect(this);
                    this._dlgPopupCustomerTelNum._phoneNumSelect += new EventHandler(this.PhoneNumSelectEvent);
                }

                if (this._dlgPopupCustomerTelNum != null)
                {
                    // The popup's top-left is placed just under the phone text box, found by
                    // turning the box's location into screen coordinates and adding its height.
                    Point dlgEditLocation = this.PointToScreen(this.textedit_customer_tel_num.Location);
                    dlgEditLocation.Y += this.textedit_customer_tel_num.Height;

                    this._dlgPopupCustomerTelNum.Location = dlgEditLocation;

                    this._dlgPopupCustomerTelNum.SearchData(telNum);
                }
            }
        }

        /// <summary>
        /// Queries the same call-number procedure as CustomerTelSame and returns the state text and
        /// accepted-order count joined by a colon; for state text "S" and 3 accepted orders it
        /// returns "S:3".
        /// </summary>
        private string GetCustomerState(string telNum)
        {
            try
            {
                Dictionary<string, object> _params = new Dictionary<string, object>()
                {
                    {"@_shop_id", TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginUserShopID()}
                    , {"@_caller_id", telNum}
                };

                // The shop id of the logged-in user limits the lookup to this shop's records; only
                // the first returned row is read.
                DataTable dt = ModelDBServer.DbConnect(_params, ModelDBServer.PROCEDURE.csp_ShopCall_Number_load, true);
                if (dt != null && 0 < dt.Rows.Count)
                {
                    string state_cd = ObjCustomer.GetStateString(KnUtil.GetDataRowInt32(dt.Rows[0], ("state_cd")));
                    
                    string delimeter = ":";

                    int count = KnUtil.GetDataRowInt32(dt.Rows[0], ("order_count_accept"));
                    return state_cd + delimeter + count.ToString();
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false);
            }

            // No row, a null table or an exception all give an empty string.
            return "";
        }

        /// <summary>
        /// Returns true only when the call-number procedure returns at least one row for this shop
        /// and number; that first row is turned into a selection result.
        /// </summary>
        private bool CustomerTelSame(string telNum)
        {
            try
            {
                Dictionary<string, object> _params = new Dictionary<string, object>()
                {
                    {"@_shop_id", TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginUserShopID()}
                    , {"@_caller_id", telNum}
                };

                // Database errors are logged through AppCore.DetectException and yield false, so
                // the caller falls back to opening the search popup.
                DataTable dt = ModelDBServer.DbConnect(_params, ModelDBServer.PROCEDURE.csp_ShopCall_Number_load, true);
                if (dt != null && 0 < dt.Rows.Count)
                {
                    ObjPhoneNumSearchResult _selectedPhoneNum = new ObjPhoneNumSearchResult()
                    {
                        state_cd = KnUtil.GetDataRowInt32(dt.Rows[0], ("state_cd")),
                        arv_person_tel_num = telNum,
                        arv_locate_name = KnUtil.GetDataRowString(dt.Rows[0], "locate_name"),
                        arv_locate_address = KnUtil.GetDataRowString(dt.Rows[0], "locate_address"),
                        arv_locate_alternative_address = KnUtil.GetDataRowString(dt.Rows[0], "locate_alternative_address"),
                        arv_locate_memo = KnUtil.GetDataRowString(dt.Rows[0], "locate_memo"),
                        locate_crypt_x = KnUtil.GetDataRowDouble(dt.Rows[0], "locate_crypt_x"),
                        locate_crypt_y = KnUtil.GetDataRowDouble(dt.Rows[0], "locate_crypt_y"),
                        arv_person_tel_count = KnUtil.GetDataRowInt32(dt.Rows[0], "order_count_accept")
                    };
                   
                    // The result is passed to PhoneNumSelectEvent just as if the user had picked
                    // it in the popup, so both paths fill the form through the same handler.
                    PhoneNumSelectEvent(this, new FormPopupPhoneNumSelect.SelectedPhoneNumArgs(_selectedPhoneNum));

                    return true;
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false);
            }

            return false;
        }
        #endregion

        #region 배달지명 관련
        /// <summary>
        /// 배달지명 검색 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonAddressSearch_Click(object sender, EventArgs e)
        {
            string strArvLocateName = this.textedit_arv_locate_name.Text.Trim();
            if (strArvLocateName.Equals(string.Empty) == true)
            {
                KnDevexpressFunc.ShowMessage("검색하실 배달지명을 입력 하세요!", MessageBoxIcon.Warning);

                return;
            }

            // The search button uses the ADDRESS work type, the same as pressing Enter in the text
            // box.
            this.AddressSearch(strArvLocateName, ModelWebGeoAPI.WORKTYPE.ADDRESS);
        }

        /// <summary>
        /// 배달지명 상세검색 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnKeywordSearch_Click(object sender, EventArgs e)
        {
            string strArvLocateName = this.textedit_arv_locate_name.Text.Trim();
            if (strArvLocateName.Equals(string.Empty) == true)
            {
				KnDevexpressFunc.ShowMessage("검색하실 배달지명을 입력 하세요!", MessageBoxIcon.Warning);

				return;
            }

            // The detailed search button is the only path here that uses the KEYWORD work type.
            this.AddressSearch(strArvLocateName, ModelWebGeoAPI.WORKTYPE.KEYWORD);
        }

        /// <summary>
        /// 배달지명 키다운 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TexteditArvLocateName_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Enter == e.KeyCode)
            {
                string strArvLocateName = this.textedit_arv_locate_name.Text.Trim();
                if (strArvLocateName.Equals(string.Empty) == true)
                {
					KnDevexpressFunc.ShowMessage("검색하실 배달지명을 입력 하세요!", MessageBoxIcon.Warning);

					return;
                }

                // Enter in the delivery-place box behaves like the search button, including the
                // warning for blank input.
                this.AddressSearch(strArvLocateName, ModelWebGeoAPI.WORKTYPE.ADDRESS);
            }
        }

        /// <summary>
        /// 주소 검색
        /// </summary>
        /// <param name="searchText"></param>
        /// <param name="workType"></param>
        private void AddressSearch(string searchText, ModelWebGeoAPI.WORKTYPE workType)
        {
            // Like the phone popup, the address popup is created lazily once and reused, with its
            // selection handler attached only at creation.
            if (this._dlgPopupAddress == null)
            {
                this._dlgPopupAddress = new FormPopupAdressSelect(this);
                this._dlgPopupAddress._addressSelect += new EventHandler(this.AddressSelectEvent);
            }

            if (this._dlgPopupAddress != null)
            {
                // Positions the popup directly below the delivery-place text box before SearchMap
                // runs the search.
                Point dlgEditLocation = this.PointToScreen(this.textedit_arv_locate_name.Location);
                dlgEditLocation.Y += this.textedit_arv_locate_name.Height;

                this._dlgPopupAddress.Location = dlgEditLocation;

                this._dlgPopupAddress.SearchMap(searchText, workType);
            }
        }
        #endregion

        #region 상품명리스트 관련
        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        public DataTable GetProductGridViewDataSource()
        {
            // Returns the table currently bound to the product grid; if nothing is bound, a table
            // is built from ObjShopCallProduct's schema and bound first, so callers always get a
            // bound table.
            DataTable dt = (DataTable)(this.gridControl.DataSource);
            if (dt == null)
            {
                dt = new DataTable();
                if (dt != null)
                {
                    ObjShopCallProduct.MakeTableSchema(ref dt);

                    this.gridControl.DataSource = dt;

                    foreach (DataColumn dc in dt.Columns)
                    {
                        // Every column is made writable and nullable so that rows can be edited
                        // and added with empty cells without DataTable raising constraint errors.
                        dc.ReadOnly = false;
                        dc.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }
        /// <summary>
        /// Binds a caller-supplied table, such as a query result, to the product grid after giving
        /// it the product schema and the same writable, nullable columns as the parameterless
        /// overload.
        /// </summary>
        public void GetProductGridViewDataSource(DataTable dt)
        {
            // MakeTableSchema takes the table by ref, so the table that gets bound is whatever
            // reference dt holds after this call.
            ObjShopCallProduct.MakeTableSchema(ref dt);

            this.gridControl.DataSource = dt;

            foreach (DataColumn dc in dt.Columns)
            {
                dc.ReadOnly = false;
                dc.AllowDBNull = true;
            }
        }

        /// <summary>
        ///
        /// </summary>
        private void LoadProductList()
        {
            try
            {
                // A wait cursor is shown during the database call and reset in finally, so it is
                // restored even when loading fails.
                this.Cursor = Cursors.WaitCursor;

                // The grid's current rows are cleared first, so if the query fails or returns null
                // the grid is left empty rather than showing another call's products.
                GetProductGridViewDataSource().Clear();

                Dictionary<string, object> _params = new Dictionary<string, object>()
                {
                    {"@_call_id", this._objCallOrder.call_id}
                };

                DataTable dt = ModelDBServer.DbConnect(_params, ModelDBServer.PROCEDURE.csp_ShopCallProduct_list, true);
                if (dt != null)
                {
                    // On success the returned table replaces the cleared one as the grid's data
                    // source.
                    GetProductGridViewDataSource(dt);
                }
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region 터치글페드 관련
        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void UcTouchKeyPad_EventHandlerValueChanged(object sender, object args)
        {
            // Only value changes raised by this form's UcTouchKeyPad with a non-null argument are
            // handled.
            if (sender == this.UcTouchKeyPad && args != null)
            {
                // The key data arrives as a DataRow whose key_special column picks the action and
                // whose key_caption column gives the text to type.
                if (args.GetType() == typeof(DataRow))
                {
                    DataRow dr = args as DataRow;
                    int key_special = KnUtil.GetDataRowInt32(dr, "key_special");
                    string key_value = "";
                    // Codes 0, 4, 5 and 6 type the caption, 1 hides the keypad, 2 types a space
                    // and 3 deletes; any other code leaves key_value empty, so only a current
                    // selection is removed.
                    switch (key_special)
                    {
                        case 0:
                        case 4:
                        case 5:
                        case 6:
                            {
                                if (this._focusedControl != null)
                                {
                                    key_value = KnUtil.GetDataRowString(dr, "key_caption");
                                    // A key whose caption equals this fixed caption clears the
                                    // whole target editor instead of typing.
                                    if (key_value.Equals("초기화") == true)
                                    {
                                        this._focusedControl.Text = "";

                                        return;
                                    }
                                }
                            }
                            break;
                        case 1:
                            {
                                // When the keypad is visible, code 1 hides it and returns; when it
                                // is already hidden, processing continues with an empty key_value.
                                if (this.UcTouchKeyPad != null && this.UcTouchKeyPad.Visible == true)
                                {
                                    this.UcTouchKeyPad.Hide();

                                    return;
                                }
                            }
                            break;
                        case 2:
                            {
                                // The space key only sets the text; insertion happens in the
                                // shared block below.
                                key_value = " ";
                            }
                            break;
                        case 3:
                            {
                                if (this._focusedControl != null)
                                {
                                    // The type checks compare exact runtime types, so a
                                    // ComboBoxEdit target gets its own branch even though it is
                                    // also a TextEdit-based editor.
                                    if (typeof(ComboBoxEdit) == this._focusedControl.GetType())
                                    {
                                        ComboBoxEdit cbFocusControl = this._focusedControl as ComboBoxEdit;

                                        int selectionStart = cbFocusControl.SelectionStart;
                                        int selectionLength = cbFocusControl.SelectionLength;

                                        // With a selection the whole selection is deleted; for
                                        // "abcd" with start 1 and length 2 the text becomes "ad"
                                        // and the caret stays at 1.
                                        if (0 <= selectionStart && 0 < selectionLength)
                                        {
                                            cbFocusControl.Text = cbFocusControl.Text.Remove(selectionStart, selectionLength);
                                            cbFocusControl.SelectionStart = selectionStart;
                                        }
                                        else if (0 < selectionStart)
                                        {
                                            cbFocusControl.Text = cbFocusControl.Text.Remove(selectionStart - 1, 1);
                                            cbFocusControl.SelectionStart = selectionStart - 1;
                                        }
                                    }
                                    else if (typeof(TextEdit) == this._focusedControl.GetType() ||
                                            typeof(MemoEdit) == this._focusedControl.GetType())
                                    {
                                        // The exact-type check admits MemoEdit here as well, and
                                        // both are handled through the TextEdit base type.
                                        TextEdit teFocusControl = this._focusedControl as TextEdit;

                                        int selectionStart = teFocusControl.SelectionStart;
                                        int selectionLength = teFocusControl.SelectionLength;

                                        // Same delete rule as the combo box: a selection is
                                        // removed, otherwise the single character before the caret
                                        // goes.
                                        if (0 <= selectionStart && 0 < selectionLength)
                                        {
                                            teFocusControl.Text = teFocusControl.Text.Remove(selectionStart, selectionLength);
                                            teFocusControl.SelectionStart = selectionStart;
                                        }
                                        else if (0 < selectionStart)
                                        {
                                            // Without a selection, "abcd" with the caret at 2
                                            // becomes "acd" with the caret at 1; a caret at 0
                                            // deletes nothing.
                                            teFocusControl.Text = teFocusControl.Text.Remove(selectionStart - 1, 1);
                                            teFocusControl.SelectionStart = selectionStart - 1;
                                        }
                                    }
                                }
                            }
                            // Delete returns here, so it skips the insert block and the keypad
                            // refocus at the end.
                            return;
                    }

                    // Typed text goes only into an exact MemoEdit or TextEdit; any other recorded
                    // control, including a combo box, is left unchanged.
                    if (this._focusedControl != null)
                    {
                        // MemoEdit is tested before TextEdit because the later check uses exact
                        // type equality and would not match a MemoEdit.
                        if (typeof(MemoEdit) == this._focusedControl.GetType())
                        {
                            MemoEdit teFocusControl = this._focusedControl as MemoEdit;

                            int selectionStart = teFocusControl.SelectionStart;
                            // Any selected text is removed first so the key replaces it; the caret
                            // start is read before the removal and is still the insert point
                            // afterwards.
                            if (0 < teFocusControl.SelectionLength)
                            {
                                teFocusControl.Text = teFocusControl.Text.Remove(selectionStart, teFocusControl.SelectionLength);
                            }

                            // Example: "hello" with start 1 and length 3, key "X": removal gives
                            // "ho", insertion gives "hXo", and the caret moves to 2.
                            teFocusControl.Text = teFocusControl.Text.Insert(selectionStart, key_value);
                            teFocusControl.SelectionStart = selectionStart + key_value.Length;
                        }
                        else if (typeof(TextEdit) == this._focusedControl.GetType())
                        {
                            TextEdit teFocusControl = this._focusedControl as TextEdit;

                            int selectionStart = teFocusControl.SelectionStart;
                            if (0 < teFocusControl.SelectionLength)
                            {
                                teFocusControl.Text = teFocusControl.Text.Remove(selectionStart, teFocusControl.SelectionLength);
                            }

                            teFocusControl.Text = teFocusControl.Text.Insert(selectionStart, key_value);
                            teFocusControl.SelectionStart = selectionStart + key_value.Length;
                        }
                    }
                }

                // Focus goes back to the visible keypad after each key, so the target editor is
                // tracked through _focusedControl rather than through real focus.
                if (this.UcTouchKeyPad != null && this.UcTouchKeyPad.Visible == true)
                {
                    this.UcTouchKeyPad.Focus();
                }
            }
        }
        #endregion

        #region 상품가격 및 접수유형 관련
        /// <summary>
        /// 상차료 값 변경 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TexteditCustomerCost_EditValueChanged(object sender, EventArgs e)
        {
            // The money-formatted text is parsed to an integer and stored on the call order before
            // SetDlgControlCost is called with the new value in place.
            this._objCallOrder.customer_cost = KnUtil.FormatInt32FromMoneyFormat(this.textedit_customer_cost.Text);
            SetDlgControlCost();
        }
        #endregion

        #region 최근T/O 관련
        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonKeyPad_Click(object sender, EventArgs e)
        {
            // Toggles the keypad; unlike ShowKeyPad, this path does not check the call's id or
            // state.
            if (this.UcTouchKeyPad != null)
            {
                if (this.UcTouchKeyPad.Visible == true)
                {
                    this.UcTouchKeyPad.Hide();
                }
                else
                {
                    this.UcTouchKeyPad.Show();
                }
            }
        }
        #endregion

        #region 닫기 관련
        /// <summary>
        ///
        /// </summary>
        private void CloseTab()
        {
            // Acts only when the form's direct parent is exactly an XtraTabPage; otherwise nothing
            // is removed.
            if (this.Parent != null && typeof(DevExpress.XtraTab.XtraTabPage) == this.Parent.GetType())
            {
                DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)this.Parent;
                if (page != null)
                {
                    if (page.TabControl != null && page.TabControl.TabPages != null)
                    {
                        // The Contains check makes repeated calls harmless once the page has
                        // already been removed.
                        if (page.TabControl.TabPages.Contains(page) == true)
                        {
                            page.TabControl.TabPages.Remove(page);
                        }
                    }
                }
            }
        }
        #endregion

        #region 기타요청사항관련
        /// <summary>
        ///
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboCustomerRequestMemo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Blank or whitespace-only selections add nothing to the memo.
            string strMemo = KnDevexpressFunc.ComboBoxGetSelectedItemValue(CbCustomerRequestMemo);
            if (0 < strMemo.Trim().Length)
            {
                // The chosen phrase and a space are put in front of the existing memo; selecting
                // "A" with memo "B" gives "A B", and choosing again prepends again.
                this.memoedit_customer_request_memo.Text = strMemo + " " + this.memoedit_customer_request_memo.Text;
            }
        }
        #endregion

        #region 터치패드 관련
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboCustomerRequestMemo_Enter(object sender, EventArgs e)
        {
            // The keypad pops up on entry unless program setup turns it off; the target is
            // recorded either way.
            if (ModelProgramSetup.Instance._isDisableKeypad == false)
            {
                this.ShowKeyPad(true);
            }

            // Recording the combo box makes later keypad keys edit it, even after focus moves to
            // the keypad.
            if (this._focusedControl != this.CbCustomerRequestMemo)
            {
                this._focusedControl = this.CbCustomerRequestMemo;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemoeditCustomerRequestMemo_Enter(object sender, EventArgs e)
        {
            // Same pattern as the combo box: optional keypad display, then the memo editor becomes
            // the keypad target.
            if (ModelProgramSetup.Instance._isDisableKeypad == false)
            {
                this.ShowKeyPad(true);
            }

            if (this._focusedControl != this.memoedit_customer_request_memo)
            {
                this._focusedControl = this.memoedit_customer_request_memo;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="isShow"></param>
        private void ShowKeyPad(bool isShow)
        {
            // Without a keypad control there is nothing to show or hide.
            if (this.UcTouchKeyPad == null)
            {
                return;
            }

            // For a call with an id above 0 and a call_state_cd of 1 or more, the keypad is always
            // hidden whatever isShow asks for; with call_id 15 and state 0, isShow decides.
            if (0 < this._objCallOrder.call_id && 1 <= this._objCallOrder.call_state_cd)
            {
                this.UcTouchKeyPad.Hide();

                return;
            }

            if (isShow == true)
            {
                this.UcTouchKeyPad.Show();
            }
            else
            {
                this.UcTouchKeyPad.Hide();
            }
        }
        #endregion
        
        #region 상품리스트 dellete 관련
        /// <summary>
        /// 삭제 컬럼에 삭제 이미지 그리기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridViewCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Only cells of the product_delete column get the icon drawn on top.
                if (e.Column.FieldName == "product_delete")
                {
                    Bitmap image = Resources.delete_12x14;

                    // The icon is centred in the cell and moved 2 pixels up and left; a
                    // 40-pixel-wide cell with a 12-pixel-wide image gives an x offset of
                    // (40-12)/2-2 = 12.
                    e.Graphics.DrawImage(
                           (Image)image,
                           e.Bounds.Location.X + ((e.Bounds.Width - image.Width) / 2 - 2),
                           e.Bounds.Location.Y + ((e.Bounds.Height - image.Height) / 2 - 2));
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are only logged, so a bad cell does not stop the grid from
                // painting.
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// 삭제 컬럼 클릭 시 상품 행 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // A click in the delete column removes the grid's focused data row from the bound
                // table, not a row taken from the event's row handle.
                if (e.Column.FieldName == "product_delete")
                {
                    ((DataTable)(this.gridControl.DataSource)).Rows.Remove(this.gridView.GetFocusedDataRow());
                    // The customer cost is recalculated after removal so it reflects the remaining
                    // products.
                    SetCustomerCost();
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 사용 중인 리소스 정리
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only on explicit disposal, not when
            // the object is finalized, and base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
