/*
 * Fills the delivery order dialog from the shared _order object and keeps the two in step as the
 * user picks a phone number, an address or a request time. SetControl loads the fields from
 * _order. The phone, address and road-address selection handlers write into _order and then call
 * SetDlgControlAddress, which recomputes distance from the login shop, refreshes the address
 * boxes, recentres the map and, by default, recomputes the cost. SetOrderRequestTimeFlag builds a
 * DataTable of request-time tiles that TileView_ItemCustomize colours and
 * TileView_CustomColumnDisplayText labels. TileView_ItemClick turns the chosen tile into order
 * type, state and request time and, unless a check fails, calls SaveOrder.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lanlabex.Utility;
using Newtonsoft.Json;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.FormOrder
{
    public partial class FormOrderDelivery : FormOrderBase
    {
        /// <summary>
        /// Copies _order into the controls. For EXTERN popups it first geocodes the arrival address
        /// from the login shop's position and fills in the delivery cost, so the boxes show the
        /// controller's results rather than the raw incoming values. It ends by centring the map on
        /// the arrival coordinates.
        /// </summary>
        private void SetControl()
        {
            textedit_customer_tel_num.Text      = KnUtil.FormatTelNumber(_order.arv_person_tel_num);
            textedit_arv_locate_name.Text       = _order.arv_locate_name;
            textedit_arv_locate_address.Text    = _order.arv_locate_address;
            textedit_arv_locate_alternative_address.Text    = _order.arv_locate_alternative_address;
            textedit_arv_locate_memo.Text       = _order.arv_locate_memo;
            memoedit_customer_request_memo.Text = _order.shop_request_memo;            

            if (DELIVERYORDERPOPUPTYPE.EXTERN == this.OrderPopupType)
            {
                double shop_locate_crypt_x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
                double shop_locate_crypt_y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
                string arv_address = "";
				// The geocoding query is the address followed by the memo when a memo exists, so
				// address "A" and memo "B" give "A B"; otherwise it is the bare address.
				if (null != _order.arv_locate_memo && 0 < _order.arv_locate_memo.Length) { arv_address = string.Format("{0} {1}", _order.arv_locate_address, _order.arv_locate_memo); }
				else { arv_address = _order.arv_locate_address; }
				string arv_address2 = "";
				// The alternative query follows the same pattern but appends the memo to the
				// alternative address; when that address is null or empty, the query is the
				// alternative address itself.
				if (null != _order.arv_locate_alternative_address && 0 < _order.arv_locate_alternative_address.Length) { arv_address2 = string.Format("{0} {1}", _order.arv_locate_alternative_address, _order.arv_locate_memo); }
				else { arv_address2 = _order.arv_locate_alternative_address; }

                ControllerOrderLocateFinder controller_order_locate_finder = new ControllerOrderLocateFinder();
                // _order is passed by ref, so the controller writes coordinates and address fields
                // straight into the shared order.
                controller_order_locate_finder.FillOrderObjectArvLocationData(shop_locate_crypt_x, shop_locate_crypt_y, arv_address, arv_address2, ref _order);

                // Both coordinates being non-zero is the test for a found location throughout this
                // class; only then are the boxes refreshed with what the controller filled in.
                if (0 != _order.arv_locate_crypt_x && 0 != _order.arv_locate_crypt_y)
                {
                    textedit_arv_locate_name.Text = _order.arv_locate_name;
                    textedit_arv_locate_address.Text = _order.arv_locate_address;
                    textedit_arv_locate_alternative_address.Text = _order.arv_locate_alternative_address;

                    // The memo box is refreshed only for orders without a positive order_id, so an
                    // existing order keeps the memo already shown.
                    if (0 >= _order.order_id)
                    {
                        textedit_arv_locate_memo.Text = _order.arv_locate_memo;
                    }
                }

                // Cost is filled in even when the lookup found no coordinates.
                controller_order_locate_finder.FillOrderObjectDeliveryCost(ref _order);
            }

            // Distance is stored in metres and shown in kilometres with two decimals, so 2340
            // becomes "2.34".
            textedit_locate_distance.Text = string.Format("{0:0.00}", _order.locate_ratio_distance/1000d);

            textedit_shop_cost.Text = KnUtil.FormatMoney(_order.shop_cost);
            textedit_shop_cost_tax_amount.Text = KnUtil.FormatMoney(_order.shop_cost_tax_amount);

            // A zero customer amount shows as an empty box rather than a formatted zero.
            if (0 != _order.customer_cost)
            {
                textedit_customer_cost.Text = KnUtil.FormatMoney(_order.customer_cost);
            }
            else
            {
                textedit_customer_cost.Text = "";
            }

            if (0 != _order.customer_cost_tax_free_object_amount)
            {
                textedit_customer_cost_tax_free_object_amount.Text = KnUtil.FormatMoney(_order.customer_cost_tax_free_object_amount);
            }
            else
            {
                textedit_customer_cost_tax_free_object_amount.Text = "";
            }

            // The shop cost memo label and its caption are shown unless the login shop's config
            // flag asks to hide them; the label text is set either way.
            if (false == ObjShop.GetShopConfigFlag(AppCore.Instance.GetLoginShopObj().shop_config_flag, ObjShop.SHOP_CONFIG_FLAG.IS_SHOP_COST_MEMO_HIDE))
            {
                exLabel2.Visible = true;
                LbShopCostMemoSimple.Visible = true;
            }
            else
            {
                exLabel2.Visible = false;
                LbShopCostMemoSimple.Visible = false;
            }
            LbShopCostMemoSimple.Text = _order.shop_cost_memo;
            // The separator is added only when both the cost memo and the trimmed product memo are
            // non-empty, so a lone memo carries no leading or trailing marker.
            if (0 < LbShopCostMemoSimple.Text.Length && 0 < _order.shop_product_memo.Trim().Length)
            {
                LbShopCostMemoSimple.Text += "\n\n▶ ";
            }
            LbShopCostMemoSimple.Text += _order.shop_product_memo.Trim();

            ChkFoodAfter.Checked = _order.GetOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FOOD_AFTER_BAECHA);
            ChkOrderExtraFlagFastDelivery.Checked = _order.GetOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FAST_DELIVERY);
            // For orders with state_cd of 6 or more that have fast delivery set, the normal,
            // hovered and disabled appearances copy the pressed colours, so the check looks
            // pressed in every state; CheckOrderExtraFlagFastDelivery_CheckedChanged uses the same
            // threshold and does not recalculate there.
            if (6 <= _order.state_cd && true == _order.GetOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FAST_DELIVERY))
            {
                ChkOrderExtraFlagFastDelivery.Appearance.BackColor = ChkOrderExtraFlagFastDelivery.AppearancePressed.BackColor;
                ChkOrderExtraFlagFastDelivery.Appearance.ForeColor = ChkOrderExtraFlagFastDelivery.AppearancePressed.ForeColor;

                ChkOrderExtraFlagFastDelivery.AppearanceHovered.BackColor = ChkOrderExtraFlagFastDelivery.AppearancePressed.BackColor;
                ChkOrderExtraFlagFastDelivery.AppearanceHovered.ForeColor = ChkOrderExtraFlagFastDelivery.AppearancePressed.ForeColor;

                ChkOrderExtraFlagFastDelivery.AppearanceDisabled.BackColor = ChkOrderExtraFlagFastDelivery.AppearancePressed.BackColor;
                ChkOrderExtraFlagFastDelivery.AppearanceDisabled.ForeColor = ChkOrderExtraFlagFastDelivery.AppearancePressed.ForeColor;
            }
            // A non-positive fast time or fast amount shows as an empty box.
            textedit_shop_cost_fast_time.Text = (0 < _order.shop_cost_fast_time) ? _order.shop_cost_fast_time.ToString() : "";
            textedit_shop_cost_fast_amount.Text = (0 < _order.shop_cost_fast_amount) ? _order.shop_cost_fast_amount.ToString() : "";		

            // A pay type code outside the three cases leaves every pay-type check as it was.
            switch ((ObjOrder.CUSTOMER_PAY_TYPE)_order.customer_pay_type_cd)
            {
                case ObjOrder.CUSTOMER_PAY_TYPE.CASH: { ChkCustomerPayType_0.Checked = true; } break;
                case ObjOrder.CUSTOMER_PAY_TYPE.CARD: { ChkCustomerPayType_1.Checked = true; } break;
                case ObjOrder.CUSTOMER_PAY_TYPE.PRE_PAYMENT: { ChkCustomerPayType_2.Checked = true; } break;
            }

            SetMapCenter(_order.arv_locate_crypt_x, _order.arv_locate_crypt_y);
        }


        

        // 전화 번호 선택
        void PhoneNumSelectEvent(object sender, EventArgs e)
        {
            // Receives the phone-number popup result. A null e is ignored entirely; a null
            // selection only refreshes the phone box and the address display from the current
            // order.
            if (null != e)
            {
                FormPopupPhoneNumSelect.SelectedPhoneNumArgs args = (FormPopupPhoneNumSelect.SelectedPhoneNumArgs)e;
                if (null != args._selectedPhoneNum)
                {
                    // In one-click mode, or when the shop cost memo carries the "원클릭" marker, only
                    // the phone number is taken; otherwise the whole saved destination, including
                    // coordinates and request memo, overwrites _order.
                    if (DELIVERYORDERPOPUPTYPE.ONECLICK != _deliveryOrderPopupType && !_order.shop_cost_memo.Contains("원클릭"))
                    {
                        _order.arv_person_tel_num = args._selectedPhoneNum.arv_person_tel_num;
                        _order.arv_locate_name = args._selectedPhoneNum.arv_locate_name;
                        _order.arv_locate_address = args._selectedPhoneNum.arv_locate_address;
                        _order.arv_locate_alternative_address = args._selectedPhoneNum.arv_locate_alternative_address;
                        _order.arv_locate_memo = args._selectedPhoneNum.arv_locate_memo;
                        _order.arv_locate_crypt_x = args._selectedPhoneNum.locate_crypt_x;
                        _order.arv_locate_crypt_y = args._selectedPhoneNum.locate_crypt_y;
                        _order.shop_request_memo = args._selectedPhoneNum.shop_request_memo;
                    }
                    else
                    {
                        _order.arv_person_tel_num = args._selectedPhoneNum.arv_person_tel_num;
                    }
                }

                textedit_customer_tel_num.Text = KnUtil.FormatTelNumber(_order.arv_person_tel_num.Trim());

                // SetDlgControlAddress returns early under the same one-click condition, so in
                // that mode only the phone box changes.
                SetDlgControlAddress();
            }
        }

        // 주소 선택
        void AddressSelectEvent(object sender, EventArgs e)
        {
            // Receives the address popup result and writes it into _order before the shared
            // address refresh.
            if (null != e)
            {
                FormPopupAdressSelect.SelectedAddressArgs args = (FormPopupAdressSelect.SelectedAddressArgs)e;
                if (null != args._selectedAddress)
                {
                    _order.arv_locate_name = args._selectedAddress.name;
					_order.arv_locate_address = args._selectedAddress.address;
                    _order.arv_locate_alternative_address = args._selectedAddress.road_address;
                    // The memo is seeded with the place name, so SetDlgControlAddress shows it
                    // when the memo box is empty.
                    _order.arv_locate_memo = args._selectedAddress.name;
                    _order.arv_locate_crypt_x = args._selectedAddress.x;
                    _order.arv_locate_crypt_y = args._selectedAddress.y;
                }
                else
                {
                    // A null selection clears the destination and zeroes both coordinates.
                    // SetDlgControlAddress treats this as no location: distance stays 0 and the
                    // map is not moved.
                    _order.arv_locate_name = "";
                    _order.arv_locate_address = "";
                    _order.arv_locate_alternative_address = "";
                    _order.arv_locate_memo = "";
                    _order.arv_locate_crypt_x = 0;
                    _order.arv_locate_crypt_y = 0;

                    // Bit 1 of locate_info_flag is set with OR, leaving the other bits as they
                    // were.
                    _order.locate_info_flag = (_order.locate_info_flag | 1);
                }

                SetDlgControlAddress();
            }
        }

        // 닫기
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // Closing reports Cancel to the caller that opened the dialog.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }





        // 배달요청 시간 리스트 생성
        private void SetOrderRequestTimeFlag()
        {
            // Shop order setup is read from the database on each rebuild, so tile enablement
            // follows the stored settings.
            ObjShopOrderSetup objShopOrderSetup = new ObjShopOrderSetup();
            objShopOrderSetup.LoadFromDB(AppCore.Instance.GetLoginUserShopID());

            // Each row holds request_time and an enable value of 0 or 1. Negative request_time
            // values are special tiles; non-negative ones are minutes.
            DataTable data_table = new DataTable();
            data_table.Columns.Add("request_time");
            data_table.Columns.Add("enable");

            DataRow dr;

            // An existing order (positive order_id) gets a -3 tile first, enabled while state_cd
            // is 5 or less. A new order instead gets a -2 tile, and only when the self-delivery
            // registration flag is on.
            if (0 < _order.order_id)
            {
                dr = null;
                dr = data_table.NewRow();
                KnUtil.SetDataRowData(dr, "request_time", -3);
                if (null != dr)
                {
                    if (5 < _order.state_cd)
                    {
                        KnUtil.SetDataRowData(dr, "enable", 0);
                    }
                    else
                    {
                        KnUtil.SetDataRowData(dr, "enable", 1);
                    }

                    data_table.Rows.Add(dr);
                }
            }
            else
            {
                dr = null;
                if (AppCore.Instance.AppMainform.ShopOrderRegistrationSetting.GetOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.SELF_DELIVERY))
                {
                    dr = data_table.NewRow();
                    KnUtil.SetDataRowData(dr, "request_time", -2);
                }
                if (null != dr)
                {
                    // The -2 tile is disabled when the order is already SELF or has any positive
                    // state_cd.
                    if (ObjOrder.ORDER_TYPE.SELF == (ObjOrder.ORDER_TYPE)_order.order_type_cd || 0 < _order.state_cd)
                    {
                        KnUtil.SetDataRowData(dr, "enable", 0);
                    }
                    else
                    {
                        KnUtil.SetDataRowData(dr, "enable", 1);
                    }

                    data_table.Rows.Add(dr);
                }
            }

            // The -1 tile is always added; it is disabled only for an existing order whose
            // state_cd is above 2.
            dr = null;
            dr = data_table.NewRow();
            KnUtil.SetDataRowData(dr, "request_time", -1);
            if (null != dr)
            {
                if (0 < _order.order_id && 2 < _order.state_cd)
                {
                    KnUtil.SetDataRowData(dr, "enable", 0);
                }
                else
                {
                    KnUtil.SetDataRowData(dr, "enable", 1);
                }

                data_table.Rows.Add(dr);
            }


            // One tile is added per REQ_ORDER_TIME_FLAG value, in Enum.GetValues order, which
            // sorts by value.
            foreach (ObjShopOrderSetup.REQ_ORDER_TIME_FLAG flag in Enum.GetValues(typeof(ObjShopOrderSetup.REQ_ORDER_TIME_FLAG)))
            {
                int val = (int)flag;
                int pos = 0;
                // pos counts the right shifts until the value reaches zero, which gives the index
                // of its highest set bit. For example, flag 8 shifts to 4, 2, 1, giving pos 3 and
                // a request_time of 15; flag 1 gives pos 0, the 0 tile.
                while (0 < (val = val >> 1)) { pos++; }

                dr = null;
                dr = data_table.NewRow();
                KnUtil.SetDataRowData(dr, "request_time", pos * 5);
                if (null != dr)
                {
                    // Minute tiles are disabled for SELF orders and for flags the shop setup does
                    // not enable.
                    if (ObjOrder.ORDER_TYPE.SELF == (ObjOrder.ORDER_TYPE)_order.order_type_cd
                        || false == objShopOrderSetup.GetShopOrderRequestTimeFlag((int)flag))
                    {
                        KnUtil.SetDataRowData(dr, "enable", 0);
                    }
                    else
                    {
                        KnUtil.SetDataRowData(dr, "enable", 1);
                    }

                    data_table.Rows.Add(dr);
                }
            }

            // The table is bound first, and then its columns are made writable and nullable.
            gridControl.DataSource = data_table;

            foreach (DataColumn col in data_table.Columns)
            {
                col.ReadOnly = false;
                col.AllowDBNull = true;
            }
        }

        /// <summary>
        /// Styles each tile from its row. Enabled -2, -1 and 0 tiles get their own background,
        /// white text and a bold centred label inserted as the first element. Other enabled tiles
        /// are white with black text. Disabled tiles are white with light grey text and cannot be
        /// clicked.
        /// </summary>
        private void TileView_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {
            if (0 <= e.RowHandle)
            {
                Color color;
                Color textcolor;

                int enable = KnUtil.GetDataRowInt32(tileView.GetDataRow(e.RowHandle), "enable");
                // The -3 tile has no case of its own, so it falls to the white default.
                int request_time = KnUtil.GetDataRowInt32(tileView.GetDataRow(e.RowHandle), "request_time");
                if (0 < enable)
                {
                    e.Item.Enabled = true;

                    switch (request_time)
                    {
                        case -2:
                            {
                                color = Color.FromArgb(207, 168, 255);
                                textcolor = Color.White;

                                DevExpress.XtraEditors.TileItemElement element1 = new DevExpress.XtraEditors.TileItemElement();
                                element1.Text = "자체";
                                element1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                                element1.Appearance.Normal.Font = new Font(element1.Appearance.Normal.Font, FontStyle.Bold);
                                e.Item.Elements.Insert(0, element1);
                            }
                            break;
                        case -1:
                            {
                                color = Color.FromArgb(123, 138, 218);
                                textcolor = Color.White;

                                DevExpress.XtraEditors.TileItemElement element1 = new DevExpress.XtraEditors.TileItemElement();
                                element1.Text = "보류";
                                element1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                                element1.Appearance.Normal.Font = new Font(element1.Appearance.Normal.Font, FontStyle.Bold);
                                e.Item.Elements.Insert(0, element1);
                            }
                            break;
                        case 0:
                            {
                                color = Color.FromArgb(243, 108, 96);
                                textcolor = Color.White;

                                DevExpress.XtraEditors.TileItemElement element1 = new DevExpress.XtraEditors.TileItemElement();
                                element1.Text = "즉시";
                                element1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
                                element1.Appearance.Normal.Font = new Font(element1.Appearance.Normal.Font, FontStyle.Bold);
                                e.Item.Elements.Insert(0, element1);
                            }
                            break;
                        default:
                            {
                                color = Color.White;
                                textcolor = Color.Black;
                            }
                            break;
                    }
                }
                else
                {
                    e.Item.Enabled = false;

                    color = Color.White;
                    textcolor = Color.LightGray;
                }

                e.Item.AppearanceItem.Normal.BackColor = color;
                e.Item.AppearanceItem.Hovered.BackColor = color;
                // White tiles use a separate pressed background so that a press is visible;
                // coloured tiles keep their colour in every state.
                e.Item.AppearanceItem.Pressed.BackColor = (color == Color.White) ? Color.FromArgb(253, 224, 220) : color;
                e.Item.AppearanceItem.Selected.BackColor = color;
                e.Item.AppearanceItem.Focused.BackColor = color;

                e.Item.AppearanceItem.Normal.ForeColor = textcolor;
                e.Item.AppearanceItem.Hovered.ForeColor = textcolor;
                e.Item.AppearanceItem.Pressed.ForeColor = textcolor;
                e.Item.AppearanceItem.Selected.ForeColor = textcolor;
                e.Item.AppearanceItem.Focused.ForeColor = textcolor;
            }
        }

        /// <summary>
        /// Sets the caption text for request_time. -3 gets its own word; -2, -1 and 0 are blank
        /// because TileView_ItemCustomize draws their labels; any other value shows minutes, so 15
        /// becomes "15분".
        /// </summary>
        private void TileView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (0 > tileView.FocusedRowHandle && sender.GetType() != typeof(DevExpress.XtraGrid.Views.Tile.TileView))
            {
                return;
            }

            try
            {
                if ("request_time" == e.Column.FieldName)
                {
                    // A null value is read as 0, which gives a blank caption.
                    int val = (null == e.Value) ? 0 : KnUtil.ParseInt32(e.Value.ToString());
                    switch (val)
                    {
                        case -3:
                            {
                                e.DisplayText = "수정";
                            }
                            break;
                        case -2:
                            {
                                e.DisplayText = "";
                            }
                            break;
                        case -1:
                            {
                                e.DisplayText = "";
                            }
                            break;
                        case 0:
                            {
                                e.DisplayText = "";
                            }
                            break;
                        default:
                            {
                                e.DisplayText = string.Format("{0}분", val);
                            }
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                // Formatting errors are logged, and the default display text stays.
                KnLog.writeLog(err.Message);
            }
        }

        /// <summary>
        /// Maps the clicked tile onto _order and then calls SaveOrder. The -2 and minute branches
        /// recheck settings first; on failure they show a message and return without saving.
        /// </summary>
        private void TileView_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            if (0 <= e.Item.RowHandle)
            {
                int time = KnUtil.GetDataRowInt32(tileView.GetDataRow(e.Item.RowHandle), "request_time");
                switch (time)
                {
                    case -3:
                        {
                            // Saving an edit resets state_cd to 1 only when ChkDate_1 is checked.
                            // Otherwise the current state is kept.
                            if (true == ChkDate_1.Checked)
                            {
                                _order.state_cd = 1;
                            }
                        }
                        break;
                    case -2:
                        {
                            // The self-delivery flag is checked again at click time; on failure
                            // the list is rebuilt so the tiles reflect the current setting.
                            if (false == AppCore.Instance.AppMainform.ShopOrderRegistrationSetting.GetOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.SELF_DELIVERY))
                            {
                                KnDevexpressFunc.ShowMessage("자체 배달을 사용 하실 수 없습니다.\n확인 후 다시 선택하세요.", MessageBoxIcon.Error);

                                SetOrderRequestTimeFlag();
                                return;
                            }

                            // Self delivery sets the order type to SELF and the state to ACCEPT.
                            _order.order_type_cd = (int)ObjOrder.ORDER_TYPE.SELF;
                            _order.state_cd = (int)ObjOrder.STATE.ACCEPT;
                        }
                        break;
                    case -1:
                        {
                            // Holding keeps a SELF order SELF, turns any other type into NORMAL,
                            // and sets the state to WAIT.
                            if (ObjOrder.ORDER_TYPE.SELF != (ObjOrder.ORDER_TYPE)_order.order_type_cd)
                            {
                                _order.order_type_cd = (int)ObjOrder.ORDER_TYPE.NORMAL;
                            }
                            _order.state_cd = (int)ObjOrder.STATE.WAIT;
                        }
                        break;
                    default:
                        {
                            // Setup is reloaded here, as in SetOrderRequestTimeFlag, so a flag
                            // switched off after the tiles were drawn is refused and the list
                            // rebuilt.
                            ObjShopOrderSetup setup = new ObjShopOrderSetup();
                            setup.LoadFromDB(AppCore.Instance.GetLoginUserShopID());

                            // time / 5 reverses the pos * 5 used when building rows and indexes
                            // the sorted enum values, so 15 gives index 3. This matches the flag
                            // the tile was built from only while the enum's values run 1, 2, 4, 8
                            // and so on with no gaps.
                            int flag = time / 5;
                            var values = Enum.GetValues(typeof(ObjShopOrderSetup.REQ_ORDER_TIME_FLAG));
                            if (null != values.GetValue(flag))
                            {
                                int reqflag = (int)values.GetValue(flag);
                                if (false == setup.GetShopOrderRequestTimeFlag(reqflag))
                                {
                                    KnDevexpressFunc.ShowMessage("사용가능한 배달요청시간이 변경되어 해당 시간을 사용 할 수 없습니다.\n확인 후 다시 선택하세요.", MessageBoxIcon.Error);

                                    SetOrderRequestTimeFlag();
                                    return;
                                }
                            }
                            else
                            {
                                KnDevexpressFunc.ShowMessage("잘못된 배달요청 시간 정보 입니다.", MessageBoxIcon.Error);
                                return;
                            }

                            // A minute tile makes the order NORMAL and stores the minutes. It sets
                            // state_cd to 1 when ChkDate_1 is checked and to ACCEPT otherwise.
                            _order.order_type_cd = (int)ObjOrder.ORDER_TYPE.NORMAL;
                            _order.shop_request_time = time;

                            if (true == ChkDate_1.Checked)
                            {
                                _order.state_cd = 1;
                            }
                            else
                            {
                                _order.state_cd = (int)ObjOrder.STATE.ACCEPT;
                            }
                        }
                        break;
                }

                // Reached by every branch that did not return, including -3 and -1.
                SaveOrder();
            }
        }





        // 급콜 옵션값 변경
        private void CheckOrderExtraFlagFastDelivery_CheckedChanged(object sender, EventArgs e)
        {
            // The fast-delivery amount is recalculated only while state_cd is below 6, the same
            // threshold SetControl uses to lock the check's look.
            if (6 > _order.state_cd)
            {
                ChangeShopFastAmount();
            }
        }

        // 도로명주소에서 주소 선택 이벤트
        private void UcAddressSelect_EventHandlerAddressSelect(object sender, object args)
        {
            // Handles a pick from the road-address search. args is cast to ObjSelectJiBun, and
            // both the cast and the updates sit inside a try whose exceptions are dropped.
            if (null != args)
            {
                try
                {
                    ObjSelectJiBun objSelectJiBun = (ObjSelectJiBun)args;
                    _order.arv_locate_name = objSelectJiBun.locate_name;
					_order.arv_locate_address = objSelectJiBun.address_name;
                    _order.arv_locate_alternative_address = objSelectJiBun.road_address_name;
                    // The memo is seeded with the place name, as in AddressSelectEvent.
                    _order.arv_locate_memo = objSelectJiBun.locate_name;
                    _order.arv_locate_crypt_x = objSelectJiBun.x;
                    _order.arv_locate_crypt_y = objSelectJiBun.y;
                    
                    // nameChange true overwrites the name and memo boxes with the new values
                    // instead of keeping typed text.
                    SetDlgControlAddress(true, true);

                    // When gubun is 0, a space is appended to the name and the caret is moved to
                    // its end, so typing continues the name.
                    if (0 == objSelectJiBun.gubun)
                    {
                        textedit_arv_locate_name.Text += " ";
                        textedit_arv_locate_name.Focus();
                        textedit_arv_locate_name.Select(textedit_arv_locate_name.Text.Length, 0);
                    }
                }
                catch (Exception) { }
            }
        }

        // 주소 및 비용 정보 다이얼로그에 뿌림
        private void SetDlgControlAddress(bool calcCost = true, bool nameChange = false)
        {
            // Does nothing in one-click mode or when the cost memo carries the "원클릭" marker,
            // leaving the order's distance and cost untouched.
            if (DELIVERYORDERPOPUPTYPE.ONECLICK == _deliveryOrderPopupType || _order.shop_cost_memo.Contains("원클릭"))
                return;

            // Departure is reset to the login shop's position and both distances are zeroed, so a
            // missing arrival location leaves distance at 0.
            _order.dpt_locate_crypt_x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
            _order.dpt_locate_crypt_y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
            _order.locate_distance = 0;
            _order.locate_ratio_distance = 0;

            if (0 != _order.arv_locate_crypt_x && 0 != _order.arv_locate_crypt_y)
            {
                // Companies that use route distance ask the web map API for a route between the
                // shop and the arrival point. A successful result stores its distance and sets the
                // route-distance bit in locate_info_flag.
                if (AppCore.Instance.GetLoginCompanyObj().IsUseDeliveryCostRouteDistance())
                {
                    int dim = 8;
                    int company_id = AppCore.Instance.GetLoginUserCompanyID();
                    int shop_id = AppCore.Instance.GetLoginUserShopID();
                    double dpt_x = _order.dpt_locate_crypt_x;
                    double dpt_y = _order.dpt_locate_crypt_y;
                    double arv_x = _order.arv_locate_crypt_x;
                    double arv_y = _order.arv_locate_crypt_y;

                    int m_seach_choice = 1;
                    ObjWebMapSearchDirectionRouteResult webMapRouteResult = ModelWebMapAPI.Instance.SearchMapDirectionRoute(dim, company_id, shop_id, dpt_x, dpt_y, arv_x, arv_y, m_seach_choice);
                    if (null != webMapRouteResult && webMapRouteResult._isSuccess)
                    {
                        _order.locate_distance = webMapRouteResult._distance;
                        _order.locate_info_flag = (_order.locate_info_flag | (int)ObjOrder.LOCATE_INFO_FLAG.DELIVERY_COST_ARV_LOCATE_ROUTE_DISTANCE);
                    }                    
                }

                // If no route distance was obtained, or the API returned 0, the straight-line
                // distance is used instead, passing y before x for each point. The route-distance
                // bit is then cleared so the flag matches the source of the distance.
                if (_order.locate_distance == 0)
                {
                    _order.locate_distance = (int)KnUtil.GetDistanceBetweenPoints(_order.dpt_locate_crypt_y, _order.dpt_locate_crypt_x, _order.arv_locate_crypt_y, _order.arv_locate_crypt_x);
                    _order.locate_info_flag = (_order.locate_info_flag & ~(int)ObjOrder.LOCATE_INFO_FLAG.DELIVERY_COST_ARV_LOCATE_ROUTE_DISTANCE);
                }
            }

            if (nameChange)
            {
                textedit_arv_locate_name.Text = _order.arv_locate_name;
                textedit_arv_locate_memo.Text = _order.arv_locate_memo;
            }
            else
            {
                // Without nameChange, a name box that already has text keeps it; the order's name
                // is used only when the box is blank or whitespace.
                textedit_arv_locate_name.Text = (string.IsNullOrWhiteSpace(textedit_arv_locate_name.Text)) ? _order.arv_locate_name : textedit_arv_locate_name.Text;
            }
            textedit_arv_locate_address.Text = _order.arv_locate_address;
            textedit_arv_locate_alternative_address.Text = _order.arv_locate_alternative_address;
            // The memo box is filled from the order only when it is empty, so typed memo text
            // survives a new address.
            if (0 == textedit_arv_locate_memo.Text.Length)
            {
                textedit_arv_locate_memo.Text = _order.arv_locate_memo;
            }            

            // When a name or address is shown, focus goes to the memo box; otherwise it goes to
            // the name box so the user can enter one.
            if (string.Empty != textedit_arv_locate_name.Text || string.Empty != textedit_arv_locate_address.Text)
            {
                if (0 < textedit_arv_locate_memo.Text.Length)
                {
                    // A trailing space is added and then double spaces are collapsed, so repeated
                    // calls keep one trailing space: "A " becomes "A  " and then "A ". The caret
                    // is put at the end.
                    textedit_arv_locate_memo.Text += " ";
                    textedit_arv_locate_memo.Text = textedit_arv_locate_memo.Text.Replace("  ", " ");
                    textedit_arv_locate_memo.Select(textedit_arv_locate_memo.Text.Length, 0);
                }
                textedit_arv_locate_memo.Focus();
            }
            else
            {
                textedit_arv_locate_name.Focus();
            }

            SetMapCenter(_order.arv_locate_crypt_x, _order.arv_locate_crypt_y);
            // With calcCost false, the address boxes and map are refreshed without running
            // SetDlgControlCost.
            if (calcCost)
            {
                SetDlgControlCost();
            }            
        }





        /// <summary>
        /// Centres the map by calling the page's setCenter script with x then y. It is skipped
        /// until the browser has a document and when either coordinate is 0, so an unknown location
        /// leaves the map where it was.
        /// </summary>
        private void SetMapCenter(double x, double y)
        {
            if (null != web_map.Document && 0 != x && 0 != y)
            {
                web_map.Document.InvokeScript("setCenter", new object[] { x, y });
            }
        }
    }
}
