/*
 * Computes and shows the delivery cost of the order being edited, runs customer-phone and address
 * lookups through reusable popups, and saves the order. SetDlgControlCost picks one of three
 * pricing paths: a default for orders without arrival coordinates, a database cost from the shop
 * and arrival coordinates, or a one-click cost looked up by location name. It writes the result
 * into _order and the cost boxes, then calls ChangeShopFastAmount, which depends on the distance
 * just set. SaveOrder first copies the controls into _order through SetDlgObjectData, may geocode
 * missing coordinates, recalculates the cost and asks the user to confirm a changed fee before
 * SaveToDB. After a successful save it either advances to the next order of a multi-order batch or
 * closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.FormPopup;

using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Object;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace TelsaVan.ShopUserPc.FormOrder
{
    public partial class FormOrderDelivery : FormOrderBase
    {
        /// <summary>
        /// Recalculates shop cost, tax, extra amounts and distances on _order from the current
        /// arrival data and the alcohol checkbox, then refreshes the cost text boxes, the cost memo
        /// label and the fast-delivery fields.
        /// </summary>
        private void SetDlgControlCost()
        {
            if(null != _order)
            {
                // For an existing order in state 4 or 5, nothing is recalculated when the customer
                // cost and both arrival coordinates equal those in _oldOrder, so the fees already
                // on the order and the boxes stay as they are.
                if(4 == _order.state_cd || 5 == _order.state_cd)
                {
                    if(_oldOrder.customer_cost == _order.customer_cost && (_oldOrder.arv_locate_crypt_x == _order.arv_locate_crypt_x && _oldOrder.arv_locate_crypt_y == _order.arv_locate_crypt_y))
                        return;
                }
            }

            string _costMemo = String.Empty;
            
            // The coordinate-based paths run only when the popup is not ONECLICK and
            // shop_cost_memo lacks the one-click marker text; otherwise the else branch prices by
            // location name.
            if(this._deliveryOrderPopupType != DELIVERYORDERPOPUPTYPE.ONECLICK && !_order.shop_cost_memo.Contains("원클릭"))
            {
                // A zero in either coordinate counts as an unknown arrival point, so no distance
                // can be priced.
                if(0 == _order.arv_locate_crypt_x || 0 == _order.arv_locate_crypt_y)
                {
                    // Order type 11 carries no shop cost at all, in this branch and in the
                    // coordinate branch below.
                    if(11 == _order.order_type_cd)
                    {
                        _order.shop_cost = 0;
                        _order.shop_cost_tax_amount = 0;
                        _order.shop_cost_in_additional_amount = 0;
                        _order.shop_cost_in_additional_memo = "";
                    }
                    else
                    {
                        // The shop's no-coordinate default cost is loaded only when shop_cost is
                        // 0, so a cost already present is kept; e.g. 3500 stays 3500, while 0
                        // becomes none_arv_xy_cost from the database.
                        if(_order.shop_cost == 0)
                        {
                            ObjShopOrderNoneBasicCost _objShopOrderNoneBasicCost = new ObjShopOrderNoneBasicCost();
                            _objShopOrderNoneBasicCost.LoadNoneArvXYCostFromDB(AppCore.Instance.GetLoginUserShopID());
                            _order.shop_cost = _objShopOrderNoneBasicCost.none_arv_xy_cost;
                            _order.shop_cost_tax_amount = 0;
                            _order.shop_cost_in_additional_amount = 0;
                            _order.shop_cost_in_additional_memo = "";
                        }
                    }


                    // With zero distances, a later attempt to tick fast delivery is rejected in
                    // ChangeShopFastAmount.
                    _order.locate_distance = 0;
                    _order.locate_ratio_distance = 0;
                    _costMemo = "";
                }
                else
                {
                    // Distance path: the login shop's coordinates are the departure point and the
                    // order's coordinates the arrival point.
                    ObjShopOrderDeliveryCost _objShopOrderDeliveryCost = new ObjShopOrderDeliveryCost();

                    int _customer_cost = _order.customer_cost;
                    double _dpt_locate_crypt_x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
                    double _dpt_locate_crypt_y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
                    double _arv_locate_crypt_x = _order.arv_locate_crypt_x;
                    double _arv_locate_crypt_y = _order.arv_locate_crypt_y;
                    // The route mode, external route distance, duration and fare, and the tax flag
                    // are all passed as zero to the cost lookup.
                    int _order_traffic_way_cd = 0;
                    int _kakao_distance       = 0;
                    int _kakao_duration       = 0;
                    int _kakao_fare           = 0;
                    string _arv_locate_name   = _order.arv_locate_name;
                    string _arv_locate_address = _order.arv_locate_address;
                    // The well-known place text is prefixed to the address only when it is
                    // non-empty and not already inside it; e.g. "Tower A" with "12 Main St" gives
                    // "Tower A 12 Main St", while "Tower A 12 Main St" stays as it is.
                    if(0 < _order.arv_locate_wellknown_text.Length && !_order.arv_locate_address.Contains(_order.arv_locate_wellknown_text))
                        _arv_locate_address = _order.arv_locate_wellknown_text + " " + _order.arv_locate_address;
                    string _arv_locate_alternative_address = _order.arv_locate_alternative_address;
                    string _arv_locate_memo = _order.arv_locate_memo;      
                    int _customer_cost_tax_flag = 0;
                    
                    // 주류 처리
                    int _locate_info_flag = _order.locate_info_flag;
                    // Bit 65536 of a local copy of locate_info_flag is made to match
                    // ChkAlcoholDelivery: set when ticked, cleared when not; e.g. 3 with the box
                    // ticked becomes 65539, and 65539 unticked becomes 3. _order.locate_info_flag
                    // itself is not changed here.
                    if((_locate_info_flag & 65536) == 0)
                    {
                        if(ChkAlcoholDelivery.Checked) _locate_info_flag |= 65536;
                    }
                    else
                    {
                        if(0 < (_locate_info_flag & 65536) && !ChkAlcoholDelivery.Checked)
                        {
                            _locate_info_flag &= ~65536;
                        }
                    }
                    
                    
                    // The database call fills delivery_cost, its tax, the additional amounts,
                    // order fees, the company take amount, both distances and cost_info_message on
                    // the cost object.
                    _objShopOrderDeliveryCost.LoadDeliveryCostFromDB(AppCore.Instance.GetLoginUserShopID(), _customer_cost, _dpt_locate_crypt_x, _dpt_locate_crypt_y, _arv_locate_crypt_x, _arv_locate_crypt_y,
                                                                     _order_traffic_way_cd, _kakao_distance, _kakao_duration, _kakao_fare,
                                                                     _arv_locate_name, _arv_locate_address, _arv_locate_alternative_address, _arv_locate_memo, _customer_cost_tax_flag, _locate_info_flag);
                   

                    // Type 11 still gets the computed distances and memo below, only its cost
                    // fields are zeroed.
                    if(11 == _order.order_type_cd)
                    {
                        _order.shop_cost = 0;
                        _order.shop_cost_tax_amount = 0;
                        _order.shop_cost_in_additional_amount = 0;
                        _order.shop_cost_in_additional_memo = "";
                    }
                    else
                    {
                        _order.shop_cost = _objShopOrderDeliveryCost.delivery_cost;
                        _order.shop_cost_tax_amount = _objShopOrderDeliveryCost.delivery_cost_tax_amount;
                        _order.shop_cost_in_additional_amount = _objShopOrderDeliveryCost.in_additional_cost_amount;
                        _order.shop_cost_in_additional_memo = _objShopOrderDeliveryCost.in_additional_cost_memo;
                        _order.shop_cost_company_support_amount_in_add_amt = _objShopOrderDeliveryCost.in_additional_company_support_amount;
                        _order.shop_order_fee_in_add_amt = _objShopOrderDeliveryCost.in_additional_shop_order_fee;
                        _order.shop_order_fee = _objShopOrderDeliveryCost.shop_order_fee;
                        // Bit 4 is added for an already saved order whose company take amount
                        // changes; the comparison must come before the assignment below, which
                        // overwrites the old value.
                        if(0 < _order.order_id)
                        {
                            if(_order.shop_cost_company_take_amount != _objShopOrderDeliveryCost.shop_cost_company_take_amount)
                            {
                                _objShopOrderDeliveryCost.calculate_info_flag |= 4;
                            }
                        }
                        _order.shop_cost_company_take_amount = _objShopOrderDeliveryCost.shop_cost_company_take_amount;

                        // Only a positive flag replaces the order's calculate_info_flag, so a zero
                        // result keeps whatever flag the order had.
                        if(0 < _objShopOrderDeliveryCost.calculate_info_flag) 
                            _order.calculate_info_flag = _objShopOrderDeliveryCost.calculate_info_flag;
                    }

                    // locate_ratio_distance, not locate_distance, is what the distance box shows
                    // and what the fast-delivery lookup uses.
                    _order.locate_distance = _objShopOrderDeliveryCost.delivery_distance;
                    _order.locate_ratio_distance = _objShopOrderDeliveryCost.delivery_ratio_distance;
                    _costMemo = _objShopOrderDeliveryCost.cost_info_message;
                } 
            }
            else
            {

                // One-click path: the cost comes from the arrival location name, with 0 as the
                // second argument, and no coordinates are used. Unlike the distance path it also
                // overwrites shop_cost_memo and always replaces calculate_info_flag, while the
                // distances are left unchanged.
                ObjShopOrderDeliveryCost _objShopOrderDeliveryCost = new ObjShopOrderDeliveryCost();

                // Same alcohol-bit synchronisation as in the distance path, applied to a local
                // copy.
                int _locate_info_flag = _order.locate_info_flag;
                if((_locate_info_flag & 65536) == 0)
                {
                    if(ChkAlcoholDelivery.Checked) _locate_info_flag |= 65536;
                }
                else
                {
                    if(0 < (_locate_info_flag & 65536) && !ChkAlcoholDelivery.Checked)
                    {
                        _locate_info_flag &= ~65536;
                    }
                }



                _objShopOrderDeliveryCost.LoadOneclickLocateOrderDeliveryCostFromDB(AppCore.Instance.GetLoginUserShopID(), 0, _order.arv_locate_name, _locate_info_flag);
                _order.shop_cost = _objShopOrderDeliveryCost.delivery_cost;
                _order.shop_cost_tax_amount = _objShopOrderDeliveryCost.delivery_cost_tax_amount;
                _order.shop_cost_memo = _objShopOrderDeliveryCost.cost_info_message;
                _order.shop_cost_company_support_amount_in_add_amt = _objShopOrderDeliveryCost.in_additional_company_support_amount;
                _order.shop_order_fee_in_add_amt = _objShopOrderDeliveryCost.in_additional_shop_order_fee;
                _order.shop_order_fee = _objShopOrderDeliveryCost.shop_order_fee;
                _order.shop_cost_company_take_amount = _objShopOrderDeliveryCost.shop_cost_company_take_amount;
                _order.calculate_info_flag = _objShopOrderDeliveryCost.calculate_info_flag;
                _costMemo = _objShopOrderDeliveryCost.cost_info_message;
            }

            // The ratio distance is divided by 1000 and shown with two decimals; e.g. 2350 shows
            // as "2.35".
            textedit_locate_distance.Text = string.Format("{0:0.00}", _order.locate_ratio_distance / (double)1000);
            
            textedit_shop_cost.Text = KnUtil.FormatMoney(_order.shop_cost);
            textedit_shop_cost_tax_amount.Text = KnUtil.FormatMoney(_order.shop_cost_tax_amount);

            LbShopCostMemoSimple.Text = _costMemo;
            
            // This must run after the distance has been set, since the fast surcharge is looked up
            // by locate_ratio_distance.
            ChangeShopFastAmount();

        }

        /// <summary>
        /// Applies the fast-delivery checkbox to _order. When it is ticked, arrival coordinates and
        /// a non-zero distance are required and the surcharge is loaded for that distance. Any
        /// failure unticks the box.
        /// </summary>
        private void ChangeShopFastAmount()
        {
            // A fresh cost object is used each time; when the box is unticked or the lookup fails,
            // InitObj resets it, and the order's fast fields are taken from the reset values.
            ObjShopOrderFastDeliveryCost _objShopOrderFastDeliveryCost = new ObjShopOrderFastDeliveryCost();

            if(ChkOrderExtraFlagFastDelivery.Checked)
            {
                // This early return, like the distance check below, unticks the box but leaves
                // _order's fast fields and fast-delivery flag as they were before.
                if(0 == _order.arv_locate_crypt_x || 0 == _order.arv_locate_crypt_y)
                {
                    KnDevexpressFunc.ShowMessage("도착지 정보가 없습니다.(좌표 없음)");
                    ChkOrderExtraFlagFastDelivery.Checked = false;
                    return;
                }

                int _distance = _order.locate_ratio_distance;
                if(0 == _distance)
                {
                    KnDevexpressFunc.ShowMessage("배달거리가 산출 되지 못했습니다. 출도착지 정보를 다시 확인 해 주세요.");
                    ChkOrderExtraFlagFastDelivery.Checked = false;
                    return;
                }
                
                // A false result means no fast price applies to this distance; the object's own
                // message is shown, the box is unticked and the object is reset, so the order gets
                // the reset values.
                if(false == _objShopOrderFastDeliveryCost.LoadShopOrderFastDeliveryCostFromDB(AppCore.Instance.GetLoginUserShopID(), _distance))
                {
                    KnDevexpressFunc.ShowMessage(_objShopOrderFastDeliveryCost.shop_cost_fast_message);
                    ChkOrderExtraFlagFastDelivery.Checked = false;

                    _objShopOrderFastDeliveryCost.InitObj();
                }
            }
            else
            {
                _objShopOrderFastDeliveryCost.InitObj();
            }

            // The extra flag follows the checkbox after validation, so a rejected request is
            // stored as not fast.
            _order.SetOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FAST_DELIVERY, ChkOrderExtraFlagFastDelivery.Checked);
            _order.shop_cost_fast_time = _objShopOrderFastDeliveryCost.shop_cost_fast_time;
            _order.shop_cost_fast_amount = _objShopOrderFastDeliveryCost.shop_cost_fast_amount;
            _order.shop_cost_fast_flag = _objShopOrderFastDeliveryCost.shop_cost_fast_flag;

            // Zero or negative values are shown as an empty box rather than 0.
            textedit_shop_cost_fast_time.Text = (0 < _objShopOrderFastDeliveryCost.shop_cost_fast_time) ? _objShopOrderFastDeliveryCost.shop_cost_fast_time.ToString() : "";
            textedit_shop_cost_fast_amount.Text = (0 < _objShopOrderFastDeliveryCost.shop_cost_fast_amount) ? KnUtil.FormatMoney(_objShopOrderFastDeliveryCost.shop_cost_fast_amount) : "";
        }

        /// <summary>
        /// Normalises the typed phone number and starts the lookup, warning instead when nothing is
        /// left after normalising.
        /// </summary>
        private void ButtonCustomerSearch_Click(object sender, EventArgs e)
        {
            string _customerTelNum = KnUtil.ParseNormalString(textedit_customer_tel_num.Text.Trim());
            if(string.Empty == _customerTelNum)
            {
                KnDevexpressFunc.ShowMessage("검색하실 전화번호를 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }
            CustomerTelSearch(_customerTelNum);
        }
        /// <summary>
        /// An exact stored match is applied directly through CustomerTelSame; only when there is
        /// none is the selection popup opened below the phone box and searched.
        /// </summary>
        private void CustomerTelSearch(string telNum)
        {
            telNum = KnUtil.ParseNormalString(telNum.Trim());
            if(CustomerTelSame(telNum) == false)
            {
                // The popup is created once and reused, and its selection handler is attached only
                // at creation, so repeated searches do not stack handlers.
                if(null == _dlgPopupCustomerTelNum)
                {
                    _dlgPopupCustomerTelNum = new FormPopupPhoneNumSelect(this);
                    _dlgPopupCustomerTelNum._phoneNumSelect += new EventHandler(this.PhoneNumSelectEvent);
                }

                if(null != _dlgPopupCustomerTelNum)
                {
                    // The control's Location is converted to screen coordinates and moved down by
                    // the box height, so the popup opens directly under the phone field.
                    Point _location = this.PointToScreen(this.textedit_customer_tel_num.Location);
                    _location.Y += this.textedit_customer_tel_num.Height;
                    _dlgPopupCustomerTelNum.Location = _location;
                    _dlgPopupCustomerTelNum.SearchData(telNum);
                }
            }
        }

        /// <summary>
        /// Looks up the phone number for the login shop with csp_ShopCall_Number_load. When a row
        /// exists, the first row is turned into a search result and passed to PhoneNumSelectEvent
        /// exactly as a popup choice would be, and true is returned. No rows or any exception
        /// return false, so the caller falls back to the popup.
        /// </summary>
        private bool CustomerTelSame(string telNum)
        {
            try
            {
                Dictionary<string, object> inPara = new Dictionary<string, object>();
                inPara.Add("@_shop_id", AppCore.Instance.GetLoginUserShopID());
                inPara.Add("@_caller_id", telNum);
                DataTable dt = ModelDBServer.DbConnect(inPara, ModelDBServer.PROCEDURE.csp_ShopCall_Number_load, true);
                if(null != dt && 0 < dt.Rows.Count)
                {                    
                    DataRow _row = dt.Rows[0];
                    ObjPhoneNumSearchResult _searchResult = new ObjPhoneNumSearchResult();
                    _searchResult.state_cd = KnUtil.GetDataRowInt32(_row, "state_cd");
                    _searchResult.arv_person_tel_num = telNum;
                    _searchResult.arv_locate_name = KnUtil.GetDataRowString(_row, "locate_name");
                    _searchResult.arv_locate_address = KnUtil.GetDataRowString(_row, "locate_address");
                    _searchResult.arv_locate_alternative_address = KnUtil.GetDataRowString(_row, "locate_alternative_address");
                    _searchResult.arv_locate_memo = KnUtil.GetDataRowString(_row, "locate_memo");
                    _searchResult.locate_crypt_x = KnUtil.GetDataRowDouble(_row, "locate_crypt_x");
                    _searchResult.locate_crypt_y = KnUtil.GetDataRowDouble(_row, "locate_crypt_y");
                    _searchResult.arv_person_tel_count = KnUtil.GetDataRowInt32(_row, "order_count_accept");

                    FormPopupPhoneNumSelect.SelectedPhoneNumArgs _args = new FormPopupPhoneNumSelect.SelectedPhoneNumArgs(_searchResult);
                    // The same handler the popup raises, so a direct match and a popup choice fill
                    // the dialog the same way.
                    PhoneNumSelectEvent(this, _args);    // user control callback
                    return true;
                }
            }
            catch(Exception ex)
            {
                // The exception is only reported; false is then returned below.
                AppCore.DetectException(ex.Message, false, false);
            }
            return false;
        }

        /// <summary>
        /// Address-type search on the arrival location name; an empty name gives a warning and no
        /// search.
        /// </summary>
        private void ButtonAddressSearch_Click(object sender, EventArgs e)
        {
            string _locateName = textedit_arv_locate_name.Text.Trim();
            if(string.Empty == _locateName)
            {
                KnDevexpressFunc.ShowMessage("검색하실 배달지명을 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }

            AddressSearch(_locateName, ModelWebGeoAPI.WORKTYPE.ADDRESS);
        }

        /// <summary>
        /// Same as the address button but searches by keyword.
        /// </summary>
        private void BtnKeywordSearch_Click(object sender, EventArgs e)
        {
            string _locateName = textedit_arv_locate_name.Text.Trim();
            if(string.Empty == _locateName)
            {
                KnDevexpressFunc.ShowMessage("검색하실 배달지명을 입력 하세요!", MessageBoxIcon.Warning);
                return;
            }

            AddressSearch(_locateName, ModelWebGeoAPI.WORKTYPE.KEYWORD);
        }

        /// <summary>
        /// Opens the reusable address popup under the location-name box and starts a map search of
        /// the given type; AddressSelectEvent receives the chosen result.
        /// </summary>
        private void AddressSearch(string searchText, ModelWebGeoAPI.WORKTYPE workType)
        {
            if(null == _dlgPopupAddress)
            {
                _dlgPopupAddress = new FormPopupAdressSelect(this);
                _dlgPopupAddress._addressSelect += new EventHandler(this.AddressSelectEvent);
            }

            if(null != _dlgPopupAddress)
            {
                Point _location = this.PointToScreen(this.textedit_arv_locate_name.Location);
                _location.Y += this.textedit_arv_locate_name.Height;
                _dlgPopupAddress.Location = _location;
                _dlgPopupAddress.SearchMap(searchText, workType);
            }
        }

        /// <summary>
        /// Enter runs the phone lookup only for a new order (order_id 0); an existing order just
        /// gets the empty-number warning when the box is blank.
        /// </summary>
        private void TexteditCustomerTelNum_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                string _customerTelNum = KnUtil.ParseNormalString(textedit_customer_tel_num.Text.Trim());
                if(string.Empty == _customerTelNum)
                {
                    KnDevexpressFunc.ShowMessage("검색하실 전화번호를 입력 하세요!", MessageBoxIcon.Warning);
                    return;
                }

                if(0 == _order.order_id)
                {
                    CustomerTelSearch(_customerTelNum);
                }
            }
        }
        private void TexteditCustomerTelNum_Leave(object sender, EventArgs e)
        {

        }
        private void TexteditArvLocateName_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // In one-click mode Enter does nothing, since the cost there is looked up by
                // location name rather than by a searched address.
                if(this._deliveryOrderPopupType == DELIVERYORDERPOPUPTYPE.ONECLICK || _order.shop_cost_memo.Contains("원클릭"))
                    return;
                
                string _locateName = textedit_arv_locate_name.Text.Trim();
                if(string.Empty == _locateName)
                {
                    KnDevexpressFunc.ShowMessage("검색하실 배달지명을 입력 하세요!", MessageBoxIcon.Warning);
                    return;
                }
                AddressSearch(_locateName, ModelWebGeoAPI.WORKTYPE.ADDRESS);
            }
        }
        private void TexteditCustomerCost_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves the current order after bringing its cost up to date. Every user refusal returns
        /// before SaveToDB, so nothing is stored. A positive result then completes a linked call,
        /// notifies the caller, optionally prints, and either prepares the next order of a batch or
        /// closes.
        /// </summary>
        private void SaveOrder()
        {
            // This must run first: it overwrites _order from the controls, including shop_cost
            // from its box, so _originShopCost is the fee the user was shown.
            SetDlgObjectData();
            
            int _originShopCost = _order.shop_cost;
            ObjProcedureResult _result;
            bool _isCostSet = false;
            if(this._deliveryOrderPopupType != DELIVERYORDERPOPUPTYPE.ONECLICK)
            {
                // Without arrival coordinates, the address plus memo is geocoded before pricing.
                if(0 == _order.arv_locate_crypt_x || 0 == _order.arv_locate_crypt_y)
                {
                    string _searchText = "";
                    string _memo = "";
                    // With a memo, both strings get it appended; e.g. address "X" and memo "3F"
                    // search for "X 3F".
                    if(0 < _order.arv_locate_memo.Length)
                    {
                        _searchText += _order.arv_locate_address + " " + _order.arv_locate_memo;
                        _memo += _order.arv_locate_alternative_address + " " + _order.arv_locate_memo;
                    }
                    else
                    {
                        _searchText = _order.arv_locate_address;
                        _memo = _order.arv_locate_alternative_address;
                    }
                    string _debugSearchText = _searchText;
                    ControllerOrderLocateFinder _control = new ControllerOrderLocateFinder();
                    // The locate finder writes the arrival data into _order by ref, using the
                    // login shop's coordinates as the reference point.
                    _control.FillOrderObjectArvLocationData(AppCore.Instance.GetLoginShopObj().locate_crypt_x, AppCore.Instance.GetLoginShopObj().locate_crypt_y, _searchText, _memo, ref _order);
                    // When coordinates were found, the cost is recalculated and the found place,
                    // distance and fee are shown for confirmation. No resets both coordinates to 0
                    // and abandons the save, so the next attempt geocodes again.
                    if(0 != _order.arv_locate_crypt_x && 0 != _order.arv_locate_crypt_y)
                    {
                        SetDlgControlCost();

                        DialogResult _answer = KnDevexpressFunc.ShowMessage("검색 : " + _debugSearchText + "\r\n\r\n지명 : " + _order.arv_locate_name +
                                                                            "\r\n지번 : " + _order.arv_locate_address + "\r\n도로 : " + _order.arv_locate_alternative_address +
                                                                            "\r\n상세 : " + _order.arv_locate_memo + "\r\n\r\n거리 : " + textedit_locate_distance.Text + "\r\n요금 : " + textedit_shop_cost.Text +
                                                                            " 원\r\n\r\n좌표를 자동으로 확인한 콜을 접수하시겠습니까?    \r\n\r\n ",
                                                                "콜 좌표 자동확인 접수 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if(DialogResult.No == _answer)
                        {
                            _order.arv_locate_crypt_x = 0;
                            _order.arv_locate_crypt_y = 0;
                            return;
                        }
                    }
                    else
                    {
                        // 무조건 오라이 처리 분기점
                        if(_order.shop_cost_memo.Contains("원클릭"))
                        {
                            // A one-click order without coordinates is priced by name, then the
                            // name and address are put back from their text boxes, replacing
                            // whatever the finder left in _order.
                            SetDlgControlCost();
                            _order.arv_locate_name = this.textedit_arv_locate_name.Text;
                            _order.arv_locate_address = this.textedit_arv_locate_address.Text;
                        }
                        else
                        {
                            // Otherwise the user chooses whether to save with no coordinates; in
                            // that case shop_cost keeps the value read from its box.
                            DialogResult _answer = KnDevexpressFunc.ShowMessage("배달요청 하시는 도착지의 좌표가 없습니다. \r\n그래도 접수 하시겠습니까? \n\n ",
                                                                "도착지 좌표 확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if(DialogResult.No == _answer)
                                return;
                        }
                    }
                    // Each branch that gets here has settled the cost, so it is not recalculated
                    // below.
                    _isCostSet = true;
                }
            }

            // Type 11 orders skip the recalculation and the fee-change check, since their shop
            // cost is always zero.
            if(11 != _order.order_type_cd)
            {
                if(!_isCostSet)
                    SetDlgControlCost();
                // A changed fee needs confirmation; e.g. 3000 recalculated to 3500 shows "3,000 ->
                // 3,500", and No leaves without saving.
                if(_originShopCost != _order.shop_cost)
                {
                    string _message = string.Format(" 배달요금이 변경되었습니다.\r\n\r\n 요금 : {0:#,##0}원 -> {1:#,##0}원\r\n\r\n 해당 콜을 접수하시겠습니까?    \r\n\r\n ", _originShopCost, _order.shop_cost);
                    DialogResult _answer =  KnDevexpressFunc.ShowMessage(_message, "콜 요금 변경확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if(DialogResult.No == _answer)
                        return;
                }
            }

            // The bind index and total count tell SaveToDB where this order sits in a multi-order
            // batch.
            _result = _order.SaveToDB(_bindOrderIndex, _bindOrderTotalCount);


            // A positive ResultValue is used as the saved order's id for the callback, printing
            // and the batch id.
            if(0 < _result.ResultValue)
            {
                // For an order created from a call, the call is reloaded, given call_state_flag 1
                // and saved; the main form is told only when that save returns ResultCode 1.
                if( 0 < _callOrderId )
                {
                    ObjShopCall _call = new ObjShopCall();
                    _call.LoadFromDB(_callOrderId);
                    _call.call_state_flag = 1;
                    ObjProcedureResult _resultCallOrderComplete = _call.SaveToDB();
                    if(null != _resultCallOrderComplete && 1 == _resultCallOrderComplete.ResultCode)
                    {
                        if(null != AppCore.Instance.AppMainform)
                        {
                            AppCore.Instance.AppMainform.CallOrderSaveCallback(_call.call_id);
                        }
                    }
                }
                if(null != _deliveryOrderCallback)
                    _deliveryOrderCallback(_result.ResultValue);
                // The first saved order of a batch supplies _bindOrderId, which SetDlgObjectData
                // writes into bind_order_id of every following order.
                if(1 < _bindOrderTotalCount && 0 == _bindOrderId)
                {
                    _bindOrderId = _result.ResultValue;
                }

                if(ModelProgramSetup.Instance._isUseAutoPrint)
                    PrintDeliveryOrder(_result.ResultValue);
                
                // While orders remain, the count and date controls are locked so the batch keeps
                // one count and schedule, and the index moves on; e.g. total 3 and index 1 leaves
                // 2, the combo shows "2" and the index becomes 2, and once none remain the dialog
                // closes with OK.
                if(0 < _bindOrderTotalCount - _bindOrderIndex)
                {
                    // next order
                    _isBindOrder = true;
                    CbOrderCount.ReadOnly = true;
                    ChkDate_1.Enabled = false;
                    DtDate_1.Enabled = false;
                    DtTime_1.Enabled = false;

                    // The tile view's request_time filter follows this order: -2 for type 11, -1
                    // for state 0, the shop request time for state 2, and no filter otherwise.
                    if(tileView.Columns["request_time"] != null)
                    {
                        if(_order.order_type_cd == 11)
                            tileView.Columns["request_time"].FilterInfo = new ColumnFilterInfo("request_time = -2");
                        else if(_order.state_cd == 0)
                            tileView.Columns["request_time"].FilterInfo = new ColumnFilterInfo("request_time = -1");
                        else if(_order.state_cd == 2)
                            tileView.Columns["request_time"].FilterInfo = new ColumnFilterInfo("request_time = " + _order.shop_request_time.ToString());
                        else
                            tileView.Columns["request_time"].ClearFilter();
                    }                        

                    KnDevexpressFunc.ComboBoxSetSelectByKey(CbOrderCount, (_bindOrderTotalCount - _bindOrderIndex).ToString(), true);
                    _bindOrderIndex++;
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                // On failure the dialog stays open, and a message is shown only when the result
                // carries one.
                if(0 < _result.ResultMessage.Length)
                    KnDevexpressFunc.ShowMessage(_result.ResultMessage, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the dialog's inputs, login shop data and batch state into _order, and fixes the
        /// batch size on the first save.
        /// </summary>
        private void SetDlgObjectData()
        {
            _order.arv_person_tel_num = KnUtil.ParseNormalString(textedit_customer_tel_num.Text);
            _order.arv_locate_name = textedit_arv_locate_name.Text.Trim();
            _order.arv_locate_memo = textedit_arv_locate_memo.Text.Trim();
            _order.shop_request_memo = memoedit_customer_request_memo.Text.Trim();
            _order.shop_cost = KnUtil.FormatInt32FromMoneyFormat(textedit_shop_cost.Text);
            _order.shop_cost_tax_amount = KnUtil.FormatInt32FromMoneyFormat(textedit_shop_cost_tax_amount.Text);
            _order.customer_cost = KnUtil.FormatInt32FromMoneyFormat(textedit_customer_cost.Text);
            _order.customer_cost_tax_free_object_amount = KnUtil.FormatInt32FromMoneyFormat(textedit_customer_cost_tax_free_object_amount.Text);

            _order.shop_cost_memo = LbShopCostMemoSimple.Text.Trim();
            _order.company_id = AppCore.Instance.GetLoginUserCompanyID();
            _order.shop_id = AppCore.Instance.GetLoginUserShopID();
            // Pay type is 0 or 1 for the first two boxes, and 2 when neither is ticked.
            if(ChkCustomerPayType_0.Checked)
                _order.customer_pay_type_cd = 0;
            else if(ChkCustomerPayType_1.Checked)
                _order.customer_pay_type_cd = 1;
            else
                _order.customer_pay_type_cd = 2;

            // Only a positive batch id is written; otherwise 0 marks the order as not bound.
            _order.bind_order_id = (0 < _bindOrderId) ? _bindOrderId : 0;

            // The count is read from the combo only while the total is still 1, so a batch size is
            // fixed once a batch has started; e.g. "3" selected gives 3, and later saves keep 3.
            _bindOrderTotalCount = ((1 == _bindOrderTotalCount) ? KnUtil.ParseInt32(KnDevexpressFunc.ComboBoxGetSelectedItemKey(CbOrderCount)) : _bindOrderTotalCount);
            _order.shop_name = AppCore.Instance.GetLoginShopObj().shop_name;
            _order.caller_id = AppCore.Instance.GetLoginShopObj().tel_num;
            // The departure point is always the login shop's stored location, not anything entered
            // in the dialog.
            _order.dpt_locate_crypt_x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
            _order.dpt_locate_crypt_y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
            _order.dpt_locate_name = AppCore.Instance.GetLoginShopObj().locate_name;
            _order.dpt_locate_address = AppCore.Instance.GetLoginShopObj().locate_address;
            _order.dpt_locate_alternative_address = AppCore.Instance.GetLoginShopObj().locate_alternative_address;
            _order.dpt_locate_memo = AppCore.Instance.GetLoginShopObj().locate_memo;


            // 도착지 음식배차 처리
            _order.SetOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FOOD_AFTER_BAECHA, ChkFoodAfter.Checked);

            // 고급정보 처리
            DateTime _time_1 = DateTime.MinValue;
            // Unticked leaves date_1 as DateTime.MinValue; ticked joins the date of DtDate_1 with
            // the hour, minute and second of DtTime_1, dropping milliseconds.
            if(ChkDate_1.Checked)
            {
                DateTime _date_1 = DtDate_1.DateTime;
                DateTime _time = DtTime_1.Time;
                _time_1 = new DateTime(_date_1.Year, _date_1.Month, _date_1.Day, _time.Hour, _time.Minute, _time.Second);
            }

            _order.date_1 = _time_1;

            
            // The completion-sign flag follows the alcohol checkbox, the same box that drives bit
            // 65536 in the cost lookups.
            _order.SetOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN, ChkAlcoholDelivery.Checked);
        }

        /// <summary>
        /// Prints the order as it was stored, reloaded by id, together with the shop's
        /// country-of-origin text. Any exception is caught and ignored, so a print problem does not
        /// affect the save that already succeeded.
        /// </summary>
        private void PrintDeliveryOrder(long _orderId)
        {
            try
            {
                ObjShopProductCountryOfOrigin _shopProductCountryOfOrigin = AppCore.Instance.GetDoc().GetShopProductCountryOfOriginObj();
                ControllerMyPrinter _control = AppCore.Instance.AppMainform.GetControllerMyPrinter();
                if(null != _control)
                {
                    ObjOrder _savedOrder = new ObjOrder();
                    _savedOrder.LoadFromDB(_orderId);
                    _control.PrintDeliverOrder(_savedOrder, _shopProductCountryOfOrigin.country_of_origin);
                }
            }
            catch(Exception)
            {

            }
        }


        /// <summary>
        /// Shows or hides the touch keypad; a saved order in state 6 or above always hides it,
        /// whatever isShow asks.
        /// </summary>
        private void ShowKeyPad(bool isShow)
        {
            if(null == UcTouchKeyPad)
                return;

            if(0 < _order.order_id && 6 <= _order.state_cd)
            {
                UcTouchKeyPad.Hide();
                return;
            }

            if(isShow)
            {
                UcTouchKeyPad.Show();
            }
            else
            {
                UcTouchKeyPad.Hide();
            }
        }

        /// <summary>
        /// Like the Enter handlers below, this shows the keypad unless it is disabled in setup (it
        /// never hides it) and records the entered box in _focusedControl.
        /// </summary>
        private void TexteditCustomerTelNum_Enter(object sender, EventArgs e)
        {
            if(!ModelProgramSetup.Instance._isDisableKeypad)     // 터치키패드 사용설정 일 때
            {
                ShowKeyPad(true);
            }

            if(_focusedControl != this.textedit_customer_tel_num)
                _focusedControl = this.textedit_customer_tel_num;
        }

        /// <summary>
        /// Keypad and focus tracking for the arrival location name.
        /// </summary>
        private void TexteditArvLocateName_Enter(object sender, EventArgs e)
        {
            if(!ModelProgramSetup.Instance._isDisableKeypad)     // 터치키패드 사용설정 일 때
            {
                ShowKeyPad(true);
            }

            if(_focusedControl != this.textedit_arv_locate_name)
                _focusedControl = this.textedit_arv_locate_name;

        }
        /// <summary>
        /// Keypad and focus tracking for the arrival memo.
        /// </summary>
        private void TexteditArvLocateMemo_Enter(object sender, EventArgs e)
        {
            if(!ModelProgramSetup.Instance._isDisableKeypad)     // 터치키패드 사용설정 일 때
            {
                ShowKeyPad(true);
            }

            if(_focusedControl != this.textedit_arv_locate_memo)
                _focusedControl = this.textedit_arv_locate_memo;

        }

        /// <summary>
        /// Keypad and focus tracking for the customer request memo combo.
        /// </summary>
        private void ComboCustomerRequestMemo_Enter(object sender, EventArgs e)
        {
            if(!ModelProgramSetup.Instance._isDisableKeypad)     // 터치키패드 사용설정 일 때
            {
                ShowKeyPad(true);
            }

            if(_focusedControl != this.CbCustomerRequestMemo)
                _focusedControl = this.CbCustomerRequestMemo;
        }

        /// <summary>
        /// Keypad and focus tracking for the customer cost box.
        /// </summary>
        private void TexteditCustomerCost_Enter(object sender, EventArgs e)
        {
            if(!ModelProgramSetup.Instance._isDisableKeypad)     // 터치키패드 사용설정 일 때
            {
                ShowKeyPad(true);
            }

            if(_focusedControl != this.textedit_customer_cost)
                _focusedControl = this.textedit_customer_cost;
        }

        /// <summary>
        /// Keypad and focus tracking for the tax-free amount box.
        /// </summary>
        private void TexteditCustomerCostTaxFreeObjectAmount_Enter(object sender, EventArgs e)
        {
            if(!ModelProgramSetup.Instance._isDisableKeypad)     // 터치키패드 사용설정 일 때
            {
                ShowKeyPad(true);
            }

            if(_focusedControl != this.textedit_customer_cost_tax_free_object_amount)
                _focusedControl = this.textedit_customer_cost_tax_free_object_amount;
        }
    }
}
