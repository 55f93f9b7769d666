/*
 * Implements a DevExpress form for creating or editing one delivery order. The constructor builds
 * the controls and chooses the address-picker control from a setup flag. It then applies fonts,
 * stores the callback, fills the combo boxes and points the embedded map at a starting location. A
 * caller then calls one of the SetInfo overloads, which load or attach an order, keep a snapshot
 * of it in _oldOrder and run SetInfoData. SetInfoData enables or locks controls by order id, state
 * code and popup type. The state shared across these calls is _order, _oldOrder,
 * _deliveryOrderPopupType and the active address control in _ucAddressSelect, so the constructor
 * must finish before SetInfo is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Utility;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraTab;
using Lanlabex.Utility;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TelsaVan.ShopUserPc.FormOrder
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormOrderDelivery : FormOrderBase
    {

    #region Member Variable

        /// <summary>
        /// Records how the form was opened; SetInfoData switches on it, and NEW and ONECLICK also
        /// load the default customer pay type from program setup before SetControl runs.
        /// </summary>
        public enum DELIVERYORDERPOPUPTYPE
        {
            NEW,        // 신규 오더
            SAVED,      // 저장된 오더 상세
            COPY,       // 오더 복사
            EXTERN,     // 연동(외부) 오더
            ONECLICK    // 원클릭 오더
        }

        /// <summary>
        /// Signature of the callback passed to the constructor and kept in _deliveryOrderCallback;
        /// it receives a single long key.
        /// </summary>
        public delegate void DlgOrderCallbackFunc(long key);
        /// <summary>
        /// Signature for _onCloseEvent subscribers, which receive this form instance.
        /// </summary>
        public delegate void OnCloseEventHandler(FormOrderDelivery form);
        private DlgOrderCallbackFunc _deliveryOrderCallback;
        
        /// <summary>
        /// Starts as a fresh instance so SetInfoData can read it even when SetInfo gets an id of 0
        /// or a null order; the object overload replaces it with the caller's reference, so edits
        /// then act on the caller's object.
        /// </summary>
        private ObjOrder _order = new ObjOrder();
        private FormPopupPhoneNumSelect _dlgPopupCustomerTelNum;
        private FormPopupAdressSelect _dlgPopupAddress;
        private int _visibleIndex;
        private int _bindOrderTotalCount = 1;   //묶음건수 총 묶음수
        /// <summary>
        /// Starts at 1, matching the default of a single order in _bindOrderTotalCount.
        /// </summary>
        private int _bindOrderIndex = 1;
        private long _bindOrderId;
        private long _callOrderId;
        /// <summary>
        /// Defaults to NEW, the enum's zero value, and keeps its previous value when SetInfo is
        /// called without a usable order.
        /// </summary>
        DELIVERYORDERPOPUPTYPE _deliveryOrderPopupType;
        private System.Windows.Forms.Control _focusedControl;
        private bool _isClearData;
        /// <summary>
        /// Snapshot taken with SetObj when SetInfo receives an order; it stays null if no order was
        /// ever supplied.
        /// </summary>
        private ObjOrder _oldOrder;
        /// <summary>
        /// Holds whichever address control is active, either the designer's UcAddressSelect or the
        /// no-bookmark replacement; SetFont and SetInfoData use it, so it must be assigned before
        /// they run.
        /// </summary>
        private XtraUserControl _ucAddressSelect;
        private bool _isBindOrder;

    #endregion Member Variable

    #region Controls

        private System.ComponentModel.IContainer components;
        private XtraScrollableControl xtraScrollableControl;
        private ExButton BtnAddressSearch;
        private ExLabel labelControl5;
        private ExLabel labelControl2;
        private TextEdit textedit_customer_tel_num;
        private TextEdit textedit_shop_cost;
        private ExLabel LbShopCostMemoSimple;
        private TextEdit textedit_locate_distance;
        private ExLabel labelControl4;
        private TextEdit textedit_shop_cost_fast_time;
        private ExLabel labelControl14;
        private TextEdit textedit_shop_cost_fast_amount;
        private ExLabel labelControl9;
        private TextEdit textedit_customer_cost;
        private ExLabel LbShopCostFastAmount;
        private TextEdit textedit_shop_cost_tax_amount;
        private ExLabel labelControl8;
        private TextEdit textedit_arv_locate_name;
        private ExLabel LbShopCostFastTime;
        private TextEdit textedit_arv_locate_memo;
        private ExLabel LbOrderCount2;
        private TextEdit textedit_arv_locate_address;
        private ExLabel labelControl7;
        private TextEdit textedit_arv_locate_alternative_address;
        private ExLabel LbOrderCount;
        private ComboBoxEdit CbCustomerRequestMemo;
        private ExLabel labelControl6;
        private ComboBoxEdit CbOrderCount;
        private ExLabel labelControl13;
        private ExCheckButton ChkCustomerPayType_0;
        private ExButton BtnCustomerSearch;
        private ExCheckButton ChkCustomerPayType_2;
        private ExLabel labelControl3;
        private ExCheckButton ChkCustomerPayType_1;
        private ExLabel labelControl11;
        private ExLabel labelControl10;
        private XtraTabControl tab_sub;
        private XtraTabPage tab_sub_page_address;
        private UCAddressSelect UcAddressSelect;
        private ExLabel labelControl1;
        private ExCheckButton ChkOrderExtraFlagFastDelivery;
        private ExButton BtnClose;
        private ExCheckButton ChkFoodAfter;
        private System.Windows.Forms.WebBrowser web_map;
        private GridControl gridControl;
        private TileView tileView;
        private TileViewColumn col_request_time;
        private ExLabel labelControl12;
        private UCTouchKeyPad UcTouchKeyPad;
        private System.Windows.Forms.Timer timer_map;
        private ExButton BtnKeyPad;
        private ExLabel labelControl15;
        private TextEdit textedit_customer_cost_tax_free_object_amount;
        private ExLabel labelControl16;
        private MemoEdit memoedit_customer_request_memo;
        private TimeEdit DtTime_1;
        private ExCheckBox ChkDate_1;
        private DateEdit DtDate_1;
        private ExButton BtnKeywordSearch;
        private ExLabel exLabel1;
        private ExLabel exLabel2;
        private System.Windows.Forms.Panel panel1;
        private ExCheckBox ChkAlcoholDelivery;

    #endregion Controls

      
    #region Public Function

        /// <summary>
        /// Returns the live _order reference, not a copy.
        /// </summary>
        public ObjOrder ObjDeliveryOrder
        {
            get { return _order; }
        }

        /// <summary>
        /// Plain stored value; nothing in this form reads it.
        /// </summary>
        public int VisibleIndoex
        {
            set { _visibleIndex = value; }
            get { return _visibleIndex; }
        }

        /// <summary>
        /// Read-only; it changes only through SetInfo.
        /// </summary>
        public DELIVERYORDERPOPUPTYPE OrderPopupType
        {
            get { return _deliveryOrderPopupType; }
        }

        public bool IsBindOrder
        {
            get { return _isBindOrder; }
        }

    #endregion Public Function

        /// <summary>
        /// The call order matters: InitAddressSelectControl must run before SetFont, which passes
        /// _ucAddressSelect. InitControl reads _order's coordinates while _order is still the fresh
        /// instance, so the first map view uses whatever coordinates a new ObjOrder holds, or the
        /// shop or company location as a fallback.
        /// </summary>
        public FormOrderDelivery(DlgOrderCallbackFunc callback)
        {
            InitializeComponent();
            
            InitAddressSelectControl();

            SetFont();
            _deliveryOrderCallback = callback;            

            InitControl();

        }

    #region User Function

        /// <summary>
        /// Only a positive id loads from the database and sets the type and snapshot; for 0 or a
        /// negative id, _order and the type stay as they were, but SetInfoData still resets the
        /// controls.
        /// </summary>
        public void SetInfo(long deliveryOrderId, DELIVERYORDERPOPUPTYPE type)
        {
            if (0 < deliveryOrderId)
            {
                _order.LoadFromDB(deliveryOrderId);                
                _deliveryOrderPopupType = type;
                _oldOrder = new ObjOrder();
                _oldOrder.SetObj(_order);
            }

            SetInfoData();
        }

        /// <summary>
        /// A null order leaves _order, the type and the snapshot unchanged; callOrderId is stored
        /// in every case before SetInfoData runs.
        /// </summary>
        public void SetInfo(ObjOrder objDeliveryOrder, DELIVERYORDERPOPUPTYPE type, long callOrderId)
        {
            if (objDeliveryOrder != null)
            {
                _order = objDeliveryOrder;
                _deliveryOrderPopupType = type;
                _oldOrder = new ObjOrder();
                _oldOrder.SetObj(objDeliveryOrder);
            }
            
            _callOrderId = callOrderId;

            SetInfoData();
        }

        /// <summary>
        /// When the bookmark option is off, the designer control is removed from the address tab
        /// and a no-bookmark control is placed with the same anchoring.
        /// </summary>
        private void InitAddressSelectControl()
        {
            if (ModelProgramSetup.Instance._isUseAddressSelectBookmark)
            {
                _ucAddressSelect = UcAddressSelect;
            }
            else
            {
                // Clearing first removes the designer's UcAddressSelect, so the tab page holds
                // only the replacement.
                this.tab_sub_page_address.Controls.Clear();
                _ucAddressSelect = new TelsaVan.ShopUserPc.UserControls.UCAddressSelectNoBookmark()
                {
                    Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                                | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)),
                    Location = new System.Drawing.Point(-1, 0),                    
                    Size = new System.Drawing.Size(479, 323),
                    TabIndex = 0,
                    TabStop = false
                };
                this.tab_sub_page_address.Controls.Add(_ucAddressSelect);
            }
            // The as-cast yields null for a control that does not implement IAddressSelectControl;
            // in that case no address-selected handler is attached.
            IAddressSelectControl ucAddressSelect = _ucAddressSelect as IAddressSelectControl;
            if (ucAddressSelect != null)
            {
                ucAddressSelect._eventHandlerAddressSelect += new ValueChangedEventHandler(UcAddressSelect_EventHandlerAddressSelect);
            }

        }
            

        #region Setting - SetFont

        /// <summary>
        /// The whole form is styled first, then the grid view, editors, tab control and active
        /// address control are each styled individually.
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);

            //delivery order
            KnFontManager.SetControlFont(this.tileView);
            KnFontManager.SetControlFont(this.textedit_customer_tel_num);            
            KnFontManager.SetControlFont(this.textedit_shop_cost);
            KnFontManager.SetControlFont(this.tab_sub);
            KnFontManager.SetControlFont(_ucAddressSelect);

            KnFontManager.SetControlFont(this.textedit_locate_distance);
            KnFontManager.SetControlFont(this.textedit_shop_cost_fast_time);
            KnFontManager.SetControlFont(this.textedit_shop_cost_fast_amount);
            KnFontManager.SetControlFont(this.textedit_customer_cost);
            KnFontManager.SetControlFont(this.textedit_customer_cost_tax_free_object_amount);
            KnFontManager.SetControlFont(this.textedit_shop_cost_tax_amount);
            KnFontManager.SetControlFont(this.CbOrderCount);
            KnFontManager.SetControlFont(this.textedit_arv_locate_name);
            KnFontManager.SetControlFont(this.CbCustomerRequestMemo);
            KnFontManager.SetControlFont(this.textedit_arv_locate_memo);
            KnFontManager.SetControlFont(this.textedit_arv_locate_alternative_address);
            KnFontManager.SetControlFont(this.textedit_arv_locate_address);
            KnFontManager.SetControlFont(this.memoedit_customer_request_memo);
            KnFontManager.SetControlFont(this.DtDate_1);
            KnFontManager.SetControlFont(this.DtTime_1);
        }

        #endregion Setting - SetFont
        
        private void InitControl()
        {
            //버튼 누를 때 색상 처리
            this.ChkCustomerPayType_0.AppearanceHovered.BackColor = ObjOrder.GetCustPayTypeColor(ObjOrder.CUSTOEMR_PAY_TYPE.CASH);
            // Each pay-type button uses its type's color for both the hovered and pressed states,
            // so the button shows that color while it is being touched.
            this.ChkCustomerPayType_0.AppearancePressed.BackColor = ObjOrder.GetCustPayTypeColor(ObjOrder.CUSTOEMR_PAY_TYPE.CASH);
            this.ChkCustomerPayType_1.AppearanceHovered.BackColor = ObjOrder.GetCustPayTypeColor(ObjOrder.CUSTOEMR_PAY_TYPE.CARD);
            this.ChkCustomerPayType_1.AppearancePressed.BackColor = ObjOrder.GetCustPayTypeColor(ObjOrder.CUSTOEMR_PAY_TYPE.CARD);
            this.ChkCustomerPayType_2.AppearanceHovered.BackColor = ObjOrder.GetCustPayTypeColor(ObjOrder.CUSTOEMR_PAY_TYPE.ACOUNT);
            this.ChkCustomerPayType_2.AppearancePressed.BackColor = ObjOrder.GetCustPayTypeColor(ObjOrder.CUSTOEMR_PAY_TYPE.ACOUNT);

            // Both lookup popups are created once with this form as owner and reused, with their
            // selection events routed to PhoneNumSelectEvent and AddressSelectEvent.
            _dlgPopupCustomerTelNum = new FormPopupPhoneNumSelect(this);
            _dlgPopupCustomerTelNum._phoneNumSelect += new EventHandler(PhoneNumSelectEvent);
            _dlgPopupAddress = new FormPopupAdressSelect(this);
            _dlgPopupAddress._addressSelect += new EventHandler(AddressSelectEvent);

            //배달 요청사항
            for (int i = 0; i < ModelProgramSetup.Instance._listShopReqMemo.Count; i++)
            {
                // Only the first two memo lists are used. Each item's key is the combo's current
                // item count, so keys run on across both lists: with 2 and 3 items they become 0
                // to 4.
                if (i == 0 || i == 1) //배달점
                {
                    for (int j = 0; j < ModelProgramSetup.Instance._listShopReqMemo[i].Count; j++)
                    {
                        KnDevexpressFunc.ComboBoxAddItem(CbCustomerRequestMemo, (CbCustomerRequestMemo.Properties.Items.Count).ToString(), ModelProgramSetup.Instance._listShopReqMemo[i][j]);
                    }
                }
            }
            //묶음 건수
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "1", "1");
            // The bind-count choices run from 1 to 10, with the key and the text the same.
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "2", "2");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "3", "3");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "4", "4");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "5", "5");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "6", "6");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "7", "7");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "8", "8");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "9", "9");
            KnDevexpressFunc.ComboBoxAddItem(CbOrderCount, "10", "10");
        
            // MinValue marks the reserved date and time as blank; both pickers start disabled with
            // ChkDate_1 unchecked.
            DtDate_1.DateTime = DateTime.MinValue;
            DtTime_1.Time = DateTime.MinValue;

            this.DtDate_1.Enabled = false;
            this.DtTime_1.Enabled = false;
            this.ChkDate_1.Checked = false;

            // 주류 배달 기본 켜짐
            ChkAlcoholDelivery.Checked = true;            

            // The coordinates start at zero and are filled in by the fallback chain below.
            string url = "";
            double locate_crypt_x = 0;
            double locate_crypt_y = 0;

            locate_crypt_x = _order.arv_locate_crypt_x;
            locate_crypt_y = _order.arv_locate_crypt_y;
            // A pair where both values are zero counts as unset. The order's location is tried
            // first, then the logged-in shop's, then the company's; if all three are zero, the map
            // opens at 0,0.
            if(locate_crypt_x == 0 && locate_crypt_y == 0)
            {
                locate_crypt_x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
                locate_crypt_y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
            }
            if (locate_crypt_x == 0 && locate_crypt_y == 0)
            {
                locate_crypt_x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                locate_crypt_y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
            }

            // The crypt y value goes to lat and the x value to lng, with level 5. For y=37.5 and
            // x=127 the query becomes ?lat=37.5&lng=127&lev=5&mv=<yyyyMMddHHmmss>, and the
            // timestamp makes each URL distinct.
            url = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&mv={7}",
                AppCore.Instance.GetWebMapUrl(), "lat", locate_crypt_y, "lng", locate_crypt_x, "lev", "5", DateTime.Now.ToString("yyyyMMddHHmmss"));

            // The Uri constructor throws on a malformed address, for example a bad map base URL;
            // the map is then hidden instead of the form failing to open.
            try
            {                
                this.web_map.Url = new Uri(url);
                // Exposing the form to page script lets the map page call this form's public
                // members, which the class-level ComVisible attribute permits.
                web_map.ObjectForScripting = this;
            }
            catch (Exception)
            {
                web_map.Visible = false;
            }
            // Each BringToFront puts its control on top, so the keypad button and then the keypad
            // end above the map.
            this.web_map.BringToFront();

            this.BtnKeyPad.BringToFront();
            UcTouchKeyPad.BringToFront();

            // Bind-order controls are hidden if either the shop flag or the company flag turns
            // bind orders off.
            if (ObjShop.GetShopConfigFlag(AppCore.Instance.GetLoginShopObj().shop_config_flag, ObjShop.SHOP_CONFIG_FLAG.IS_NOT_USE_BIND_ORDER) ||
                AppCore.Instance.GetLoginCompanyObj().GetShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_NOT_USE_BIND_ORDER))
            {
                this.LbOrderCount.Visible = false;
                this.CbOrderCount.Visible = false;
                this.LbOrderCount2.Visible = false;
            }
        }

        /// <summary>
        /// Runs on every SetInfo call and resets controls from _order, so it must follow any change
        /// to _order or the popup type.
        /// </summary>
        private void SetInfoData()
        {
            _isClearData = false;

            // InitControl already filled this combo, so it is cleared first; without the clear,
            // every call would add a duplicate set of memo items.
            CbCustomerRequestMemo.Properties.Items.Clear();
            //배달 요청사항
            for (int i = 0; i < ModelProgramSetup.Instance._listShopReqMemo.Count; i++)
            {
                if (i == 0 || i == 1) //배달점
                {
                    for (int j = 0; j < ModelProgramSetup.Instance._listShopReqMemo[i].Count; j++)
                    {
                        KnDevexpressFunc.ComboBoxAddItem(CbCustomerRequestMemo, (CbCustomerRequestMemo.Properties.Items.Count).ToString(), ModelProgramSetup.Instance._listShopReqMemo[i][j]);
                    }
                }
            }
            LbShopCostMemoSimple.Text = "";
            // The bind count is reset to 1 each time, before id-based locking runs.
            KnDevexpressFunc.ComboBoxSetSelectByKey(CbOrderCount, "1", true);

            // The food-after check is hidden whenever the company sets NOT_USE_FOOD_AFTER.
            if (AppCore.Instance.GetLoginCompanyObj().GetShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.NOT_USE_FOOD_AFTER))
            {
                this.ChkFoodAfter.Visible = false;
            }
            else
            {
                this.ChkFoodAfter.Visible = true;
            }

            //퀵한건 서비스
            if((AppCore.Instance.GetLoginCompanyObj().my_level_1_company_config_extend_flag & (1 << 5)) > 0 && AppCore.Instance.GetLoginCompanyObj().GetShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_FAST_DELIVERY))
            {
                // Shown only when bit 5 (value 32) of the level-1 extend flag is set and the
                // company enables fast delivery. For example, a flag of 0x21 passes the bit test,
                // while 0x01 hides all five controls.
                this.ChkOrderExtraFlagFastDelivery.Visible = true;

                this.textedit_shop_cost_fast_time.Visible = true;
                this.textedit_shop_cost_fast_amount.Visible = true;                
                this.LbShopCostFastTime.Visible = true;
                this.LbShopCostFastAmount.Visible = true;
            }
            else
            {
                this.ChkOrderExtraFlagFastDelivery.Visible = false;

                this.textedit_shop_cost_fast_time.Visible = false;
                this.textedit_shop_cost_fast_amount.Visible = false;                
                this.LbShopCostFastTime.Visible = false;
                this.LbShopCostFastAmount.Visible = false;
            }
            
            SetOrderRequestTimeFlag();

            // A positive order_id means a saved order, so the bind count is locked.
            if (0 < _order.order_id)
            {
                //전송 이후인지, 아닌지 처리
                CbOrderCount.Enabled = false;
                // From state code 6 upward, search, the grid, address selection, memos and
                // customer cost are locked; below 6 they stay editable.
                if (6 <= _order.state_cd)
                {
                    gridControl.Enabled = false;
                    BtnCustomerSearch.Enabled = false;
                    BtnAddressSearch.Enabled = false;
                    BtnKeywordSearch.Enabled = false;
                    _ucAddressSelect.Enabled = false;
                    memoedit_customer_request_memo.ReadOnly = true;
                    CbCustomerRequestMemo.ReadOnly = true;
                    textedit_arv_locate_memo.ReadOnly = true;
                    textedit_customer_cost.ReadOnly = true;
                    textedit_customer_cost_tax_free_object_amount.ReadOnly = true;
                }
                else
                {
                    gridControl.Enabled = true;
                    BtnCustomerSearch.Enabled = true;
                    BtnAddressSearch.Enabled = true;
                    BtnKeywordSearch.Enabled = true;
                    _ucAddressSelect.Enabled = true;
                    memoedit_customer_request_memo.ReadOnly = false;
                    CbCustomerRequestMemo.ReadOnly = false;
                    textedit_arv_locate_memo.ReadOnly = false;
                    textedit_customer_cost.ReadOnly = false;
                    textedit_customer_cost_tax_free_object_amount.ReadOnly = false;
                }

                // Only state 1 checks the reserved-date box; every other state clears it.
                if (1 == _order.state_cd)//기사배정상태
                {
                    this.ChkDate_1.Checked = true;
                }
                else
                {
                    this.ChkDate_1.Checked = false;
                }

                // Both pickers take date_1, one showing its date part and the other its time part.
                DtDate_1.DateTime = _order.date_1;
                DtTime_1.Time = _order.date_1;

                // A sign-required order checks the alcohol box and, if it carries external data,
                // also locks the box; without the flag, the box is unchecked and editable.
                if (_order.GetOrderExtraFlag(ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_IS_NEED_COMPLETE_SIGN))
                {
                    ChkAlcoholDelivery.Checked = true;
                    if (_order.extern_data_string.Length > 0)
                    {
                        ChkAlcoholDelivery.Enabled = false;
                    }
                }
                else
                {
                    ChkAlcoholDelivery.Checked = false;
                    ChkAlcoholDelivery.Enabled = true;

                }
                
            }
            else
            {
                // An unsaved order gets every editor unlocked, no reserved date and an unchecked
                // alcohol box, even though InitControl checked it by default.
                this.CbOrderCount.Enabled = true;
                gridControl.Enabled = true;
                BtnCustomerSearch.Enabled = true;
                BtnAddressSearch.Enabled = true;
                BtnKeywordSearch.Enabled = true;
                _ucAddressSelect.Enabled = true;
                memoedit_customer_request_memo.ReadOnly = false;
                CbCustomerRequestMemo.ReadOnly = false;
                textedit_arv_locate_memo.ReadOnly = false;
                textedit_customer_cost.ReadOnly = false;
                textedit_customer_cost_tax_free_object_amount.ReadOnly = false;

                this.ChkDate_1.Checked = false;

                ChkAlcoholDelivery.Enabled = true;
                ChkAlcoholDelivery.Checked = false;

                // A one-click order is recognised either by the popup type or by the marker text
                // 원클릭 in shop_cost_memo; it locks address selection, bind count and both search
                // buttons.
                if (DELIVERYORDERPOPUPTYPE.ONECLICK == _deliveryOrderPopupType 
                    || _order.shop_cost_memo.Contains("원클릭"))
                {
                    _ucAddressSelect.Enabled = false;
                    CbOrderCount.Enabled = false;
                    BtnAddressSearch.Enabled = false;
                    BtnKeywordSearch.Enabled = false;
                }
                else
                {
                    _ucAddressSelect.Enabled = true;
                    CbOrderCount.Enabled = true;
                    BtnAddressSearch.Enabled = true;
                    BtnKeywordSearch.Enabled = true;
                }
            }



            // Repeated after both branches so that a saved one-click order, whose search buttons
            // may have been enabled above for a state below 6, ends with them disabled.
            if (DELIVERYORDERPOPUPTYPE.ONECLICK == _deliveryOrderPopupType
                    || _order.shop_cost_memo.Contains("원클릭"))
            {
                BtnAddressSearch.Enabled = false;
                BtnKeywordSearch.Enabled = false;
            }

            // Every listed type calls SetControl; COPY also calls SetDlgControlCost afterwards,
            // and any other value leaves the controls as the code above set them.
            switch (OrderPopupType)
            {
                default:
                    break;
                case DELIVERYORDERPOPUPTYPE.NEW:
                    _order.customer_pay_type_cd = ModelProgramSetup.Instance._customerPayType;
                    SetControl();
                    break;
                case DELIVERYORDERPOPUPTYPE.ONECLICK:
                    _order.customer_pay_type_cd = ModelProgramSetup.Instance._customerPayType;
                    SetControl();
                    break;
                case DELIVERYORDERPOPUPTYPE.EXTERN:
                    SetControl();
                    break;
                case DELIVERYORDERPOPUPTYPE.SAVED:
                    SetControl();
                    break;
                case DELIVERYORDERPOPUPTYPE.COPY:
                    SetControl();
                    SetDlgControlCost();
                    break;
            }

        }

    #endregion User Function

    #region WinForm Event

        private void FormOrderDelivery_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Event whose handlers receive this form.
        /// </summary>
        public event OnCloseEventHandler _onCloseEvent;
        private void FormOrderDelivery_Shown(object sender, EventArgs e)
        {
            // Focuses and selects the phone field only when it is empty, so a preloaded number is
            // not overwritten by the first keystroke.
            if (0 >= textedit_customer_tel_num.Text.Length)
            {
                this.textedit_customer_tel_num.Focus();
                this.textedit_customer_tel_num.SelectAll();
            }
        }

    #endregion WinForm Event

    }
}
