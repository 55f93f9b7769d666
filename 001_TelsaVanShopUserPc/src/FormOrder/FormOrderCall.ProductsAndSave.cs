/*
 * Handles the phone-order form's address picking, editing of the order lines in a grid backed by a
 * DataTable, customer and delivery totals, printing, and saving the order with its lines. Each
 * grid row carries a view_seq code that the handlers read: 0 for an ordinary item, 1 for the
 * single discount row and 2 for a free service item. The row indicator and the editing buttons
 * treat rows by that code. After each line edit, SetCustomerCost reads the price column's summary
 * into the shared _objCallOrder and, when the total has changed, has SetDlgControlCost reload the
 * delivery fee. Saving goes through SaveObject, which copies the controls into _objCallOrder with
 * SetDlgObjectData, stores the order and replaces its stored product rows. Depending on its flags
 * it then prints, hands the order to delivery and closes the form and its tab.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using Callalio;
using Callalio.PcLibrary;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Controller;

namespace TelsaVan.ShopUserPc.FormOrder
{
    /// <summary>
    /// 전화 주문
    /// </summary>
    public partial class FormOrderCall : FormOrderBase
    {
        #region 주소선택 이벤트 핸들러
        /// <summary>
        /// Runs when an address is picked in the address selector. The pick is copied into
        /// _objCallOrder, and the controls and map are refreshed from it with nameChange set, so
        /// the building name and memo are overwritten. The delivery fee is then recalculated. The
        /// memo is seeded with the place name as well, so a new pick replaces any earlier memo
        /// text.
        /// </summary>
        private void UcAddressSelect_EventHandlerAddressSelect(object sender, object args)
        {

            if (args != null)
            {
                try
                {
                    // args must be an ObjSelectJiBun. A failed cast or any later exception is
                    // caught below and ignored, and any fields already assigned keep their new
                    // values.
                    ObjSelectJiBun selectData = (ObjSelectJiBun)args;

                    _objCallOrder.arv_locate_name = selectData.locate_name;
                    _objCallOrder.arv_locate_address = selectData.address_name;
                    _objCallOrder.arv_locate_alternative_address = selectData.road_address_name;
                    _objCallOrder.arv_locate_memo = selectData.locate_name;

                    // These coordinates decide the fee later: SetDlgControlCost treats either
                    // coordinate being 0 as no location and zeroes the delivery figures.
                    _objCallOrder.arv_locate_crypt_x = selectData.x;
                    _objCallOrder.arv_locate_crypt_y = selectData.y;

                    SetDlgControlAddress(/* calcCost = */true,/* nameChange = */ true);

                    // SetDlgControlAddress has just focused the memo. For gubun 0 the focus moves
                    // back to the building name, with the caret placed after the appended space.
                    if (selectData.gubun == 0)
                    {
                        //건물명칸에 공백을 넣고 포커스
                        textedit_arv_locate_name.Text = textedit_arv_locate_name.Text + " ";
                        textedit_arv_locate_name.Focus();
                        this.textedit_arv_locate_name.Select(textedit_arv_locate_name.Text.Length, 0);
                    }
                }
                catch (System.Exception)
                {

                }
            }
        }
        #endregion

        #region GridView 이벤트 핸들러
        /// <summary>
        /// Only data rows with non-negative handles get a label, and the label comes from the row's
        /// view_seq. A discount row shows *할인, a service row shows *서비스, and any other row shows
        /// its 1-based position, so handle 0 shows 1.
        /// </summary>
        private void GridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.Kind == IndicatorKind.Row && e.RowHandle >= 0)
            {
                e.Info.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

                DataRow dataRow = gridView.GetDataRow(e.RowHandle);
                int _viewSeq = KnUtil.GetDataRowInt32(dataRow, "view_seq");

                if (_viewSeq == 1)//할인
                {
                    e.Info.DisplayText = "*할인";
                }
                else if (_viewSeq == 2)//서비스
                {
                    e.Info.DisplayText = "*서비스";
                }
                else
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Formats quantity and price cells by parsing them to int and passing the number through
        /// KnUtil.FormatMoney. Other columns keep their default text.
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // The early exit needs both conditions: no focused row, and a sender that is not
            // exactly the GridView type. When the sender is a GridView, cells are formatted even
            // with no row focused.
            if (gridView.FocusedRowHandle < 0 && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Grid.GridView))
            {
                return;
            }

            try
            {
                string _fieldName = e.Column.FieldName;

                if (_fieldName == "shop_product_qty" || _fieldName == "shop_product_price")
                {
                    if (e.Value != null)
                    {
                        e.DisplayText = KnUtil.FormatMoney(KnUtil.ParseInt32(e.Value.ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                // A formatting error is only logged, and the cell keeps its default display text.
                KnLog.writeLog(ex.Message);
            }
        }
        #endregion

        #region 상품추가 영역 이벤트 핸들러
        /// <summary>
        /// 서비스
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonService_Click(object sender, EventArgs e)
        {
            // Turns the focused ordinary row into a free service row. A row must be focused, and
            // its view_seq then decides the outcome: 0 is converted, 1 is refused as a discount,
            // and any other value is refused as already serviced.
            if (0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.ShowMessage("서비스 적용 항목을 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DataTable _orderTable = GetGridViewDataSource();
            if (_orderTable != null)
            {
                ObjShopCallProduct _callProduct = new ObjShopCallProduct();
                _callProduct.SetObj(gridView.GetFocusedDataRow());

                int _viewSeq = _callProduct.view_seq;
                switch (_viewSeq)
                {
                    case 0:
                        // Looks for service rows (view_seq 2) with the same product code and
                        // option. _qtySum ends as the quantity of the last match, or 0 when there
                        // is none.
                        string _rowFilter = string.Format("shop_product_code = '{0}' and shop_product_option_id = '{1}' and view_seq = '2'", _callProduct.shop_product_code, _callProduct.shop_product_option_id);

                        DataRow[] _serviceRows = _orderTable.Select(_rowFilter);
                        int _qtySum = 0;
                        if (_serviceRows != null && _serviceRows.Length > 0)
                        {
                            foreach (DataRow _row in _serviceRows)
                            {
                                ObjShopCallProduct _serviceProduct = new ObjShopCallProduct();
                                _serviceProduct.SetObj(_row);

                                _qtySum = _serviceProduct.shop_product_qty;
                            }
                        }

                        // The row keeps its code and option but becomes a zero-price service row,
                        // and the quantity found above is added to it. For example, a focused row
                        // of qty 2 with an existing service row of qty 1 becomes view_seq 2, qty
                        // 3, price 0.
                        _callProduct.view_seq = 2;
                        _callProduct.shop_product_qty = _callProduct.shop_product_qty + _qtySum;
                        _callProduct.shop_product_price = 0;

                        // The result is written over the first ordinary row with the same code and
                        // option, so the converted row stays in its place in the table. Existing
                        // service rows are left as they are.
                        _rowFilter = string.Format("shop_product_code = '{0}' and shop_product_option_id = '{1}' and view_seq = '0'", _callProduct.shop_product_code, _callProduct.shop_product_option_id);
                        DataRow[] _productRows = _orderTable.Select(_rowFilter);
                        if (_productRows != null && _productRows.Length > 0)
                        {
                            ObjShopCallProduct.SetTableData(ref _productRows[0], _callProduct);
                        }
                        break;

                    case 1: //할인
                        KnDevexpressFunc.ShowMessage("할인 항목은 서비스가 불가능 합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    default: //이미 서비스
                        KnDevexpressFunc.ShowMessage("이미 서비스 적용된 상품 입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                };
            }

            // Runs even when no table was found, so the totals and delivery fee are refreshed
            // after every click that gets this far.
            SetCustomerCost();
        }

        /// <summary>
        /// Showing handler shared by the discount, quantity and arbitrary-product input boxes. It
        /// relabels the OK and Cancel buttons to 적용 and 취소.
        /// </summary>
        private void ArgsShowing(object sender, XtraMessageShowingArgs e)
        {
            e.Buttons[DialogResult.OK].Text = "적용";
            e.Buttons[DialogResult.Cancel].Text = "취소";
        }

        /// <summary>
        /// 할인
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDiscount_Click(object sender, EventArgs e)
        {
            // Asks for a discount amount and keeps one discount row (view_seq 1) whose price is
            // the negated amount, so the price summary drops by that much: entering 3000 stores
            // -3000. The editor uses an integer mask and the default response is 0.
            XtraInputBoxArgs _discountArgs = new XtraInputBoxArgs();
            _discountArgs.Caption = "할인";
            _discountArgs.Prompt = "할인 할 금액을 입력해 주세요. \n\n※ 기존 할인 금액이 대체 됩니다.";
            _discountArgs.Showing += ArgsShowing;
            _discountArgs.DefaultButtonIndex = 0;

            TextEdit editor = new TextEdit();
            editor.Properties.Appearance.Font = this.Font;
            editor.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            editor.Properties.Mask.EditMask = "d";

            _discountArgs.Editor = editor;
            _discountArgs.DefaultResponse = 0;

            object _resultObject = XtraInputBox.Show(_discountArgs);
            if (_resultObject != null)
            {
                int _discountCost = KnUtil.ParseInt32(_resultObject.ToString());
                // A null result, or input parsed to 0 or less, leaves the table as it was.
                if (0 < _discountCost)
                {
                    DataTable _orderTable = GetGridViewDataSource();
                    if (_orderTable != null)
                    {
                        string _rowFilter = string.Format("view_seq = 1");

                        DataRow[] _discountRows = _orderTable.Select(_rowFilter);

                        ObjShopCallProduct _discountProduct = new ObjShopCallProduct();
                        // With no discount row yet, one is appended at the end of the table with
                        // product code "0" and view_seq 1. Otherwise the first discount row's
                        // price is overwritten, which is why the prompt says the earlier discount
                        // is replaced.
                        if (_discountRows == null || _discountRows.Length == 0)
                        {
                            _discountProduct.shop_product_code = "0";
                            _discountProduct.shop_product_price = _discountCost * -1;
                            _discountProduct.view_seq = 1;

                            DataRow dataRow = _orderTable.NewRow();
                            ObjShopCallProduct.SetTableData(ref dataRow, _discountProduct);
                            _orderTable.Rows.InsertAt(dataRow, _orderTable.Rows.Count);
                        }
                        else if (_discountRows[0] != null)
                        {
                            _discountProduct.SetObj(_discountRows[0]);//기존 데이터
                            _discountProduct.shop_product_price = _discountCost * -1;

                            ObjShopCallProduct.SetTableData(ref _discountRows[0], _discountProduct);
                        }
                    }
                }
            }

            SetCustomerCost();
        }

        /// <summary>
        /// 수량
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonProductCount_Click(object sender, EventArgs e)
        {
            // Replaces the quantity of the focused row and rescales its price to match. A row must
            // be focused, the entered quantity must be above 0, and discount rows are refused.
            if (0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.ShowMessage("수량을 변경 할 항목을 선택해 주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            XtraInputBoxArgs _productCountArgs = new XtraInputBoxArgs();
            _productCountArgs.Caption = "수량";

            _productCountArgs.Prompt = "변경 할 수량을 입력해 주세요. \n\n※ 기존 수량이 대체 됩니다.";
            _productCountArgs.Showing += ArgsShowing;
            _productCountArgs.DefaultButtonIndex = 0;

            TextEdit editor = new TextEdit();
            editor.Properties.Appearance.Font = this.Font;
            editor.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            editor.Properties.Mask.EditMask = "d";

            _productCountArgs.Editor = editor;
            _productCountArgs.DefaultResponse = 0;

            object _resultObject = XtraInputBox.Show(_productCountArgs);
            if (_resultObject != null)
            {
                int _changeQty = KnUtil.ParseInt32(_resultObject.ToString());
                if (0 < _changeQty)
                {
                    DataTable _orderTable = GetGridViewDataSource();
                    if (_orderTable != null)
                    {
                        ObjShopCallProduct _changeProduct = new ObjShopCallProduct();
                        _changeProduct.SetObj(gridView.GetFocusedDataRow());
                        if (_changeProduct.view_seq == 1)
                        {
                            KnDevexpressFunc.ShowMessage("할인 항목은 수량을 입력할 수 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        DataRow[] _changeRows = { gridView.GetFocusedDataRow() };
                        if (_changeRows != null && _changeRows.Length > 0)
                        {
                            if (_changeRows[0] != null)
                            {
                                // The unit price comes from integer division of the stored price
                                // by the stored quantity, which must be non-zero here. Price 9000
                                // at qty 3 gives 3000, so qty 5 becomes 15000. Price 10000 at qty
                                // 3 gives 3333, so qty 3 again gives 9999. Service rows have price
                                // 0 and stay at 0.
                                int _unitPrice = _changeProduct.shop_product_price / _changeProduct.shop_product_qty;
                                _changeProduct.shop_product_qty = _changeQty;
                                _changeProduct.shop_product_price = _unitPrice * _changeQty;

                                DataRow dataRow = _orderTable.NewRow();
                                ObjShopCallProduct.SetTableData(ref dataRow, _changeProduct);
                                ObjShopCallProduct.SetTableData(ref _changeRows[0], _changeProduct);
                            }
                        }
                    }
                }
            }

            SetCustomerCost();
        }

        /// <summary>
        /// 임의상품
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonOptionalProduct_Click(object sender, EventArgs e)
        {
            // Sets the price of the single arbitrary-product row, an ordinary row (view_seq 0)
            // with product code "0", qty 1 and the entered price. The filter also requires
            // view_seq 0, so the discount row, which shares code "0", is never matched.
            XtraInputBoxArgs _pproductArgs = new XtraInputBoxArgs();
            _pproductArgs.Caption = "임의상품";

            _pproductArgs.Prompt = "상품 금액을 입력해 주세요. \n\n※ 기존 임의상품 금액이 대체 됩니다.";
            _pproductArgs.Showing += ArgsShowing;
            _pproductArgs.DefaultButtonIndex = 0;

            TextEdit editor = new TextEdit();
            editor.Properties.Appearance.Font = this.Font;
            editor.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            editor.Properties.Mask.EditMask = "d";

            _pproductArgs.Editor = editor;
            _pproductArgs.DefaultResponse = 0;

            object _resultObject = XtraInputBox.Show(_pproductArgs);
            if (_resultObject != null)
            {
                int _productCost = KnUtil.ParseInt32(_resultObject.ToString());
                if (0 < _productCost)
                {
                    DataTable _orderTable = GetGridViewDataSource();
                    if (_orderTable != null)
                    {
                        string _rowFilter = string.Format("shop_product_code = '0' AND view_seq = 0");

                        DataRow[] _productRows = _orderTable.Select(_rowFilter);

                        ObjShopCallProduct _optionalProduct = new ObjShopCallProduct();
                        _optionalProduct.shop_product_code = "0";
                        _optionalProduct.shop_product_name = "*임의상품";
                        _optionalProduct.shop_product_qty = 1;
                        _optionalProduct.shop_product_price = _productCost;

                        // The first time, the row is appended at the end of the table. Later
                        // entries write the newly built object over the first match, so its name,
                        // quantity and price are set again together.
                        if (_productRows == null || _productRows.Length == 0)
                        {
                            DataRow dataRow = _orderTable.NewRow();
                            ObjShopCallProduct.SetTableData(ref dataRow, _optionalProduct);
                            _orderTable.Rows.InsertAt(dataRow, _orderTable.Rows.Count);
                        }
                        else if (_productRows[0] != null)
                        {
                            ObjShopCallProduct.SetTableData(ref _productRows[0], _optionalProduct);//기존 데이터
                        }
                    }
                }
            }

            SetCustomerCost();
        }

        /// <summary>
        /// 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            // Removes the focused row after a Yes/No confirmation. It works on
            // gridControl.DataSource cast to DataTable. SetCustomerCost runs whether or not the
            // row was removed.
            if (0 > gridView.FocusedRowHandle)
            {
                KnDevexpressFunc.ShowMessage("삭제할 항목을 클릭하여주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (DialogResult.Yes == KnDevexpressFunc.ShowMessage("주문항목을 삭제하시겠습니까?", "주문삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                DataTable gridDataTable = (DataTable)gridControl.DataSource;
                gridDataTable.Rows.Remove(gridView.GetFocusedDataRow());
            }

            SetCustomerCost();
        }
        #endregion

        #region 주문 완료 영역 이벤트 핸들러
        /// <summary>
        /// 계산완료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPayComplete_Click(object sender, EventArgs e)
        {
            // Settles payment with two saves. The first stores the order as it stands without
            // closing. The call is then marked state 2 and pay step 1 and saved again without
            // auto-print. Pay step 1 makes that second save ask whether to close the form. A call
            // already in state 2 is not processed again.
            if (_objCallOrder.call_state_cd == 2)
            {
                KnDevexpressFunc.ShowMessage("계산완료 상태입니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            SaveObject(doClose: false);
            _objCallOrder.call_state_cd = 2;
            _objCallOrder.customer_pay_step_cd = 1;

            SaveObject(isUsePrint: false);
        }
        
        /// <summary>
        /// 배달요청
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDeliveryRequest_Click(object sender, EventArgs e)
        {
            // Always saves with delivery; the question only decides whether the form closes
            // afterwards. With doDelivery set, SaveObject skips auto-print and the payment-close
            // prompt and calls the main form's delivery callback.
            bool doClose;
            if (DialogResult.Yes != KnDevexpressFunc.ShowMessage("현재 주문을 저장 후, 배달요청을 진행 합니다.\n저장 후 현재창을 닫으시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                doClose = false;
            } 
            else
            {
                doClose = true;
            }
            SaveObject(doClose, true);
        }

        /// <summary>
        /// 저장버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // Saves and closes either way. Yes also passes the order to delivery; No lets
            // SaveObject auto-print when the program setup enables it.
            if (DialogResult.Yes == KnDevexpressFunc.ShowMessage("주문을 저장 후 바로 배달요청을 진행 하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                SaveObject(doClose : true, doDelivery : true);
            }
            else
            {
                SaveObject(doClose: true);
            }
        }

        /// <summary>
        /// 프린트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrint_Click(object sender, EventArgs e)
        {
            // An order whose call_id is not above 0 has not been saved, so its fields are filled
            // from the controls first. A saved order prints from _objCallOrder as it stands,
            // without rereading the controls.
            if (0 >= _objCallOrder.call_id)
            {
                SetDlgObjectData();
            }

            PrintCallOrder();
        }

        /// <summary>
        /// Prints the order with the grid rows and the shop's country-of-origin text. Nothing is
        /// printed when neither the order receipt nor the kitchen receipt is enabled in setup, when
        /// the grid has no rows, or when the main form returns no printer controller. Only the
        /// first two cases show a message.
        /// </summary>
        private void PrintCallOrder()
        {
            DataTable gridDataTable = (DataTable)gridControl.DataSource;
            if (!ModelProgramSetup.Instance._isUsePrintOrder && !ModelProgramSetup.Instance._isUsePrintKitchen)
            {
                KnDevexpressFunc.ShowMessage("[장치설정] - 프린터 출력 형식에서 영수증 종류가 선택되지 않았습니다.", MessageBoxIcon.Warning);
                return;
            }

            if (null == gridDataTable || gridDataTable.Rows.Count <= 0)
            {
                KnDevexpressFunc.ShowMessage("주문 상품내역을 확인 할 수 없습니다.", MessageBoxIcon.Warning);
                return;
            }

            ObjShopProductCountryOfOrigin _countryOfOrignObj = AppCore.Instance.GetDoc().GetShopProductCountryOfOriginObj();

            ControllerMyPrinter _myPrinter = AppCore.Instance.AppMainform.GetControllerMyPrinter();
            if (_myPrinter != null)
            {
                _myPrinter.PrintShopCall(_objCallOrder, gridDataTable, _countryOfOrignObj.country_of_origin);
            }
        }
        #endregion

        #region 고객정보
        /// <summary>
        /// 고객정보 - 도로명 주소
        /// </summary>
        /// <param name="calcCost">금액계산 여부 false : 정산완료 후 강제 배달 요청시 배달비 계산 생략하여 시간 단축</param>
        /// <param name="nameChange">건물명 변경 여부</param>
        private void SetDlgControlAddress(bool calcCost = true, bool nameChange = false)
        {
            // Copies the order's address fields into the controls and places focus for the next
            // entry. With nameChange, the building name and memo are overwritten from
            // _objCallOrder; otherwise the name is filled only when blank. Both address boxes are
            // always overwritten, and an empty memo is filled from the object.
            if (nameChange)
            {
                textedit_arv_locate_name.Text = _objCallOrder.arv_locate_name;
                textedit_arv_locate_memo.Text = _objCallOrder.arv_locate_memo;
            }
            else
            {
                textedit_arv_locate_name.Text = String.IsNullOrWhiteSpace(textedit_arv_locate_name.Text) ? _objCallOrder.arv_locate_name : textedit_arv_locate_name.Text;
            }
            textedit_arv_locate_address.Text = _objCallOrder.arv_locate_address;
            textedit_arv_locate_alternative_address.Text = _objCallOrder.arv_locate_alternative_address;

            if (textedit_arv_locate_memo.Text.Length == 0)
            {
                textedit_arv_locate_memo.Text = _objCallOrder.arv_locate_memo;
            }

            // When a name or address is present, the memo gets focus. If the memo has text, a
            // space is appended and double spaces are collapsed, with the caret at the end: "101"
            // becomes "101 ", and an existing "101 " stays "101 ".
            if ((string.Empty != textedit_arv_locate_name.Text || string.Empty != textedit_arv_locate_address.Text))
            {
                if (0 < textedit_arv_locate_memo.Text.Length)
                {
                    //메모칸에 공백을 넣고 포커스
                    textedit_arv_locate_memo.Text += " ";
                    textedit_arv_locate_memo.Text = textedit_arv_locate_memo.Text.Replace("  ", " ");
                    this.textedit_arv_locate_memo.Select(textedit_arv_locate_memo.Text.Length, 0);
                }
                textedit_arv_locate_memo.Focus();
            }
            else
            {
                textedit_arv_locate_name.Focus();
            }
            //지도처리
            if (null != web_map.Document)
            {
                web_map.Document.InvokeScript("setCenter", new object[] { _objCallOrder.arv_locate_crypt_x, _objCallOrder.arv_locate_crypt_y });
            }

            // Passing calcCost false skips the database fee lookup.
            if (calcCost)
            {
                SetDlgControlCost();
            }
        }

        /// <summary>
        /// Fills the order's delivery cost, tax, distance and ratio distance, then shows the fee,
        /// tax and info message. If either customer coordinate is 0, the four figures are set to 0
        /// and the message is blank. Otherwise they are loaded for the logged-in shop from its
        /// coordinates, the customer's coordinates and the order's customer_cost. That dependence
        /// on customer_cost is why SetCustomerCost reruns this when the total changes.
        /// </summary>
        private void SetDlgControlCost()
        {
            string _info;
            if (0 == _objCallOrder.arv_locate_crypt_x || 0 == _objCallOrder.arv_locate_crypt_y)
            {
                _objCallOrder.delivery_cost = 0;
                _objCallOrder.delivery_cost_tax_amount = 0;
                _objCallOrder.delivery_distance = 0;
                _objCallOrder.delivery_ratio_distance = 0;

                _info = "";
            }
            else
            {
                ObjShopOrderDeliveryCost _deliveryCost = new ObjShopOrderDeliveryCost();

                int customerCost = _objCallOrder.customer_cost;
                double shopCryptX = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
                double shopCryptY = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
                double customerCryptX = _objCallOrder.arv_locate_crypt_x;
                double customerCryptY = _objCallOrder.arv_locate_crypt_y;
                int deliveryCost = 0;
                int deliveryTaxAmt = 0;
                int distance = 0;
                int distanceRatio = 0;
                string toName = _objCallOrder.arv_locate_name;
                string toAddress = _objCallOrder.arv_locate_address;
                string toRoadAddress = _objCallOrder.arv_locate_alternative_address;
                string toMemo = _objCallOrder.arv_locate_memo;
                int shopDeliveryCost = 0;
                int saleCostAmount = 0;

                // The results are read back from _deliveryCost's properties below. The local cost,
                // distance and amount variables passed here all hold 0.
                _deliveryCost.LoadDeliveryCostFromDB(AppCore.Instance.GetLoginUserShopID(), customerCost,
                                    shopCryptX, shopCryptY,
                                    customerCryptX, customerCryptY,
                                    deliveryCost, deliveryTaxAmt, distance, distanceRatio,
                                    toName, toAddress, toRoadAddress, toMemo, shopDeliveryCost, saleCostAmount
                                    );

                _objCallOrder.delivery_cost = _deliveryCost.delivery_cost;
                _objCallOrder.delivery_cost_tax_amount = _deliveryCost.delivery_cost_tax_amount;
                _objCallOrder.delivery_distance = _deliveryCost.delivery_distance;
                _objCallOrder.delivery_ratio_distance = _deliveryCost.delivery_ratio_distance;

                _info = _deliveryCost.cost_info_message;
            }

            this.textedit_shop_cost.Text = KnUtil.FormatMoney(_objCallOrder.delivery_cost);
            this.textedit_shop_cost_tax_amount.Text = KnUtil.FormatMoney(_objCallOrder.delivery_cost_tax_amount);
            this.LbShopCostMemoSimple.Text = _info;
        }

        /// <summary>
        /// Copies the form controls into _objCallOrder before saving or printing. The phone number
        /// is normalized with ParseNormalString and text fields are trimmed. call_datetime is set
        /// to the current time on every call, so each save stamps it again.
        /// </summary>
        private void SetDlgObjectData()
        {
            _objCallOrder.shop_id = AppCore.Instance.GetLoginUserShopID();
            _objCallOrder.caller_id = KnUtil.ParseNormalString(textedit_customer_tel_num.Text.Trim());
            _objCallOrder.arv_locate_name = textedit_arv_locate_name.Text.ToString().Trim();
            _objCallOrder.arv_locate_address = textedit_arv_locate_address.Text.ToString().Trim();
            _objCallOrder.arv_locate_alternative_address = textedit_arv_locate_alternative_address.Text.ToString().Trim();
            _objCallOrder.arv_locate_memo = textedit_arv_locate_memo.Text.ToString().Trim();
            _objCallOrder.customer_request_memo = memoedit_customer_request_memo.Text.ToString().Trim();

            // The first checked pay-type box wins, checked in the order 0, 1, 2. With none
            // checked, the type stays 0.
            int custonerPayType = 0;
            if (ChkCustomerPayType_0.Checked)
            {
                custonerPayType = 0;
            }
            else if (ChkCustomerPayType_1.Checked)
            {
                custonerPayType = 1;
            }
            else if (ChkCustomerPayType_2.Checked)
            {
                custonerPayType = 2;
            }

            _objCallOrder.customer_pay_type_cd = custonerPayType;

            _objCallOrder.call_datetime = DateTime.Now;

            // customer_cost is the price column's summary value, which includes negative discount
            // rows and zero-price service rows. Without a summary value it is 0.
            int nCustomerCost = 0;
            if (gridView.Columns["shop_product_price"] != null && gridView.Columns["shop_product_price"].SummaryItem != null && gridView.Columns["shop_product_price"].SummaryItem.SummaryValue != null)
            {
                nCustomerCost = KnUtil.ParseInt32(gridView.Columns["shop_product_price"].SummaryItem.SummaryValue.ToString());
            }

            _objCallOrder.customer_cost = nCustomerCost;
            _objCallOrder.call_type_cd = 0;
        }
        #endregion

        /// <summary>
        /// Saves the order and its product rows, then runs follow-up steps chosen by the flags. It
        /// returns without saving when the normalized phone number is empty or the grid has no
        /// rows. A positive ResultCode means the order was stored, and ResultValue is taken as its
        /// call_id. Product rows are written only when that id is above 0.
        /// </summary>
        private void SaveObject(bool doClose = true, bool doDelivery = false, bool isUsePrint = true)
        {
            if (KnUtil.ParseNormalString(this.textedit_customer_tel_num.Text.Trim()) == "")
            {
                KnDevexpressFunc.ShowMessage("고객 전화번호가 입력되지 않았습니다.\r\n 확인해주세요.", MessageBoxIcon.Warning);
                return;
            }

            if (this.gridView.RowCount <= 0)
            {
                KnDevexpressFunc.ShowMessage("주문하신 상품 정보가 존재하지 않습니다.", MessageBoxIcon.Warning);
                return;
            }

            SetDlgObjectData();

            ObjProcedureResult Result = _objCallOrder.SaveToDB();
            if (0 < Result.ResultCode) //save OK
            {
                _objCallOrder.call_id = Result.ResultValue;

                if (0 < _objCallOrder.call_id) // for DB IDENTITY
                {
                    // 배송 상세 정보 리스트 초기화
                    Dictionary<string, object> dicParam = new Dictionary<string, object>() 
                    { 
                        { "@_call_id", _objCallOrder.call_id },
                    };
                    // All stored product rows for this call are deleted and the grid rows are
                    // written again. Saving again therefore replaces the list and does not append
                    // to it. If a row save fails, the failure is shown and the form stays open.
                    ModelDBServer.DbConnectReturnNone(dicParam, ModelDBServer.PROCEDURE.csp_ShopCallProduct_ClearList, true);

                    // ShopCallProduct 데이터 저장
                    ObjShopCallProduct objCallProduct = new ObjShopCallProduct();

                    DataTable orderTable = GetGridViewDataSource();
                    foreach (DataRow dataRow in orderTable.Rows)
                    {
                        // One object is reused for every row, so InitObj clears it before each row
                        // is loaded. Each row is then tied to the order's call_id.
                        objCallProduct.InitObj();
                        objCallProduct.SetObj(dataRow);
                        objCallProduct.call_id = _objCallOrder.call_id;

                        if (!objCallProduct.SaveToDB())
                        {
                            KnDevexpressFunc.ShowMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                }

                // The owner's callback receives the call_id after the rows are stored and before
                // any printing, delivery or closing.
                if (_callOrderCallback != null)
                {
                    _callOrderCallback.Invoke(_objCallOrder.call_id);
                }

                // Auto-print happens only on a closing save without delivery, when the setup
                // enables it and the caller has not turned it off. The payment save passes
                // isUsePrint false.
                if (doClose && !doDelivery && ModelProgramSetup.Instance._isUseAutoPrint && isUsePrint)
                {
                    PrintCallOrder();
                }

                // After payment (pay step 1) without delivery, the user chooses. No keeps the form
                // open and skips the rest; Yes closes it even if doClose was false.
                if (_objCallOrder.customer_pay_step_cd == 1 && !doDelivery)
                {
                    if (DialogResult.Yes != KnDevexpressFunc.ShowMessage("금액 결제 처리가 완료되었습니다.\n 현재창을 닫으시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        return;
                    }
                    doClose = true;
                }


                // Delivery is handed to the main form before the form is closed.
                if (doDelivery)
                {
                    AppCore.Instance.AppMainform.DeliveryOrderCallback(_objCallOrder);
                }
                // Closing shuts both this form and its tab.
                if (doClose)
                {
                    //detailForm close
                    this.Close();
                    //UsercontrolForm close
                    CloseTab();
                }
            }
            else
            {
                // On failure, the server's message is shown when it is not empty, and a generic
                // failure message otherwise. The form stays open.
                if (string.Empty != Result.ResultMessage)
                {
                    KnDevexpressFunc.ShowMessage(Result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// 할인이나 수량 변경이 있을 경우 그리드 긁으면서 고객금액 및 배달비 조절
        /// </summary>
        private void SetCustomerCost()
        {
            // Reads the price column's summary as the customer total after a grid edit. Only a
            // changed total updates _objCallOrder, the total text box and the delivery fee. An
            // edit that leaves the sum the same, such as entering the same discount again, does
            // not reload the fee.
            int customerCost = 0;

            if (gridView.Columns["shop_product_price"] != null && gridView.Columns["shop_product_price"].SummaryItem != null && gridView.Columns["shop_product_price"].SummaryItem.SummaryValue != null)
            {
                customerCost = KnUtil.ParseInt32(gridView.Columns["shop_product_price"].SummaryItem.SummaryValue.ToString());
            }

            if (_objCallOrder.customer_cost != customerCost)
            {
                _objCallOrder.customer_cost = customerCost;
                textedit_customer_cost.Text = KnUtil.FormatMoney(customerCost);

                SetDlgControlCost();
            }
        }
        
        #region event
        /// <summary>
        /// Looks the customer up by the normalized phone number. An empty number shows a warning
        /// instead of searching.
        /// </summary>
        private void ButtonCustomerSearch_Click(object sender, EventArgs e)
        {
            string _searchTel = KnUtil.ParseNormalString(textedit_customer_tel_num.Text.Trim());

            if (string.Empty == _searchTel)
            {
                KnDevexpressFunc.ShowMessage("검색하실 전화번호를 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }

            CustomerTelSearch(_searchTel);
        }

        private void TexteditCustomerTelNum_Leave(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
