/*
 * Runs the phone-order intake form for a shop. It either loads an existing call order by id or
 * starts from a caller number, and then lets the user fill in the customer, delivery address,
 * payment type and products. Popup selections, the address control and map right-clicks all write
 * into one shared ObjShopCall, and SetDlgControlAddress refreshes the address editors from it.
 * Products picked in the product selector are merged into a grid-bound DataTable, and then the
 * customer cost is recalculated. The form is COM-visible and set as the web map's scripting
 * object, so the map page can call its public members; for new calls a half-second timer counts
 * down to an automatic close.
 */
using DevExpress.XtraEditors;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.FormOrder
{
    /*
     매장전화 접수폼
     */

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FormOrderCall : FormOrderBase
    {
        private int _visibleIndex = 0;
        public int VisibleIndoex
        {
            set { _visibleIndex = value; }
            get { return _visibleIndex; }
        }

        public event OnCloseEventHandler OnCloseEvent;

        // 콜백
        // 상담 종료시 다이얼로그 클로징 하기 위한 콜백지정
        private DlgOrderCallbackFunc _callOrderCallback = null;

        /*
         * 상담전용 호 처리 구색
         */
        ObjShopCall _objCallOrder = new ObjShopCall();
        /// <summary>
        /// Returns the same instance that the form's handlers edit in place, so a caller reading it
        /// sees the current form state rather than a snapshot.
        /// </summary>
        public ObjShopCall ObjCallOrder
        {
            get { return _objCallOrder; }
        }

        /*
         * param
         */
        public string _cid = "";

        /*
         * Auto Close Timer
         */
        private int _callOrderCloseSec = 0;
        /// <summary>
        /// Start of the auto-close countdown. It is reset when the form is shown and again when the
        /// auto-close check button is checked.
        /// </summary>
        DateTime _formShowDatetime = DateTime.Now;
        /// <summary>
        /// Milliseconds between timer ticks. The label shows whole seconds, so it is refreshed
        /// about twice per second.
        /// </summary>
        private const int AUTOCLOSETIMERINTERVAL = 500;

        /// <summary>
        /// Both popups are created once in InitControl, with this form as owner, and are closed
        /// again in ButtonClose_Click.
        /// </summary>
        private FormPopup.FormPopupPhoneNumSelect _dlgPopupCustomerTelNum;
        private FormPopup.FormPopupAdressSelect _dlgPopupAddress;
        /// <summary>
        /// The last control that raised the shared OrderControl_Enter handler.
        /// </summary>
        private Control _focusedControl;
        /// <summary>
        /// Holds either the designer's bookmark address control or a no-bookmark replacement built
        /// at run time, depending on program setup.
        /// </summary>
        private XtraUserControl _ucAddressSelect;

        private System.ComponentModel.IContainer components;
        private ExButton BtnClose;
        private ExLabel LbAutoClose;
        private System.Windows.Forms.Timer timer_auto_close;
        private ExCheckButton ChkIsUseAutoClose;
        private ExButton BtnCustomerSearch;
        private ExLabel labelControl12;
        private TextEdit textedit_customer_tel_num;
        private TextEdit textedit_arv_locate_address;
        private TextEdit textedit_arv_locate_name;
        private ExButton BtnAddressSearch;
        private ExLabel labelControl1;
        private TextEdit textedit_arv_locate_memo;
        private ExLabel labelControl2;
        private TextEdit textedit_shop_cost_tax_amount;
        private TextEdit textedit_shop_cost;
        private ExLabel labelControl4;
        private ExLabel labelControl3;
        private ExLabel labelControl5;
        private TextEdit textedit_customer_cost;
        private ExLabel labelControl6;
        private ExLabel labelControl7;
        private ExLabel labelControl9;
        private ExLabel labelControl8;
        private ExCheckButton ChkCustomerPayType_1;
        private ExCheckButton ChkCustomerPayType_2;
        private ExCheckButton ChkCustomerPayType_0;
        private ExLabel LbShopCostMemoSimple;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private ExButton BtnPrint;
        private ExBorderButton BtnService;
        private ExBorderButton BtnDelete;
        private ExBorderButton BtnDiscount;
        private ExBorderButton BtnProductCount;
        private ExBorderButton BtnPayComplete;
        private ExBorderButton BtnOptionalProduct;
        private ExBorderButton BtnDeliveryRequest;
        private ExBorderButton BtnSave;
        private TextEdit textedit_arv_locate_alternative_address;
        private ExLabel labelControl11;
        private ExLabel labelControl10;
        private XtraScrollableControl xtraScrollableControl;
        private ExButton BtnKeywordSearch;
        private ComboBoxEdit CbCustomerRequestMemo;
        private MemoEdit memoedit_customer_request_memo;
        private ExLabel labelControl14;
        private ExLabel labelControl15;
        private TextEdit TbxCallDatetime;
        private ExLabel labelControl13;
        private ExLabel labelControl16;
        private TextEdit textedit_customer_type;
        private DevExpress.XtraTab.XtraTabControl tab_sub;
        private DevExpress.XtraTab.XtraTabPage tab_sub_page_menu;
        private DevExpress.XtraTab.XtraTabPage tab_sub_page_address;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// The map page can call public members such as OnCallbackWebRightClick only after
        /// TabSub_SelectedPageChanged sets ObjectForScripting to this form.
        /// </summary>
        private System.Windows.Forms.WebBrowser web_map;
        private UserControls.UCShopProductSelect UcShopProductSelect;
        private UserControls.UCTouchKeyPad UcTouchKeyPad;
        private ExButton BtnKeyPad;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Panel that hosts the address selection control. Its contents are replaced when bookmarks
        /// are turned off.
        /// </summary>
        private System.Windows.Forms.Panel PancelUcAddressSelect;
        private UserControls.UCAddressSelect UcAddressSelect;

        /*
         매장주문번호 파라미터처리

             * 상담대기->상담 원격호출
             * cid = "" or null, call_id
             * cid, call_id = 0
         
        */
        // 일반 상담
        public FormOrderCall(long callOrderId, DlgOrderCallbackFunc callback)
        {
            // InitializeComponent must run first, because the following init steps read and rewire
            // designer-created controls.
            InitializeComponent();
            InitAddressSelectControl();
            SetFont();
            InitControl();
            // Only positive ids are loaded from the database. With zero or a negative id the order
            // stays as constructed and _cid stays empty.
            if (0 < callOrderId)
            {
                _objCallOrder.LoadFromDB(callOrderId);
                _cid = _objCallOrder.caller_id;
            }
            _callOrderCallback = callback;
        }
        // 일반 호 처리
        public FormOrderCall(string cid, DlgOrderCallbackFunc callback)
        {
            InitializeComponent();
            InitAddressSelectControl();
            SetFont();
            InitControl();
            // The order object is left as constructed; Load looks the customer up through _cid
            // whenever the order's call_id is not positive.
            _cid = cid;
            _callOrderCallback = callback;
        }
        private void InitAddressSelectControl()
        {
            // With bookmarks on, the designer's control is used as is. With bookmarks off, the
            // panel is emptied and a no-bookmark control fills it instead.
            if (ModelProgramSetup.Instance._isUseAddressSelectBookmark)
            {
                _ucAddressSelect = UcAddressSelect;
            }
            else
            {
                PancelUcAddressSelect.Controls.Clear();
                _ucAddressSelect = new UserControls.UCAddressSelectNoBookmark()
                {
                    Dock = DockStyle.Fill,
                    Location = new System.Drawing.Point(0, 0),
                    Size = new System.Drawing.Size(480, 299),
                    TabIndex = 0,
                    TabStop = false,
                };
                PancelUcAddressSelect.Controls.Add(_ucAddressSelect);
            }

            // The selection event is wired only when the chosen control implements
            // IAddressSelectControl; otherwise address picks from it never reach the order.
            if (_ucAddressSelect is UserControls.IAddressSelectControl)
            {
                (_ucAddressSelect as UserControls.IAddressSelectControl)._eventHandlerAddressSelect += UcAddressSelect_EventHandlerAddressSelect;
            }
        }
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(tab_sub);
            KnFontManager.SetControlFont(UcShopProductSelect);
            KnFontManager.SetControlFont(memoedit_customer_request_memo);
            KnFontManager.SetControlFont(CbCustomerRequestMemo);
            KnFontManager.SetControlFont(CbCustomerRequestMemo);
            KnFontManager.SetControlFont(TbxCallDatetime);
            KnFontManager.SetControlFont(textedit_customer_type);
            KnFontManager.SetControlFont(textedit_arv_locate_alternative_address);
            KnFontManager.SetControlFont(textedit_arv_locate_address);
            KnFontManager.SetControlFont(textedit_arv_locate_memo);
            KnFontManager.SetControlFont(textedit_arv_locate_name);
            KnFontManager.SetControlFont(textedit_shop_cost_tax_amount);
            KnFontManager.SetControlFont(textedit_customer_cost);
            KnFontManager.SetControlFont(textedit_shop_cost);
            KnFontManager.SetControlFont(textedit_customer_tel_num);
        }
        private void InitControl()
        {
            // 고객결제방법 버턴색상 지정
            ChkCustomerPayType_0.AppearanceHovered.BackColor = ObjOrder.GetCustPayTypeColor(0);
            // Each pay type button takes its colour for both the hover and the pressed state from
            // GetCustPayTypeColor, using its own index 0, 1 or 2.
            ChkCustomerPayType_0.AppearancePressed.BackColor = ObjOrder.GetCustPayTypeColor(0);
            ChkCustomerPayType_1.AppearanceHovered.BackColor = ObjOrder.GetCustPayTypeColor(1);
            ChkCustomerPayType_1.AppearancePressed.BackColor = ObjOrder.GetCustPayTypeColor(1);
            ChkCustomerPayType_2.AppearanceHovered.BackColor = ObjOrder.GetCustPayTypeColor(2);
            ChkCustomerPayType_2.AppearancePressed.BackColor = ObjOrder.GetCustPayTypeColor(2);

            // The popups report selections through events, and the handlers copy the chosen data
            // into _objCallOrder.
            _dlgPopupCustomerTelNum = new FormPopup.FormPopupPhoneNumSelect(this);
            _dlgPopupCustomerTelNum._phoneNumSelect += new EventHandler(PhoneNumSelectEvent);
            _dlgPopupAddress = new FormPopup.FormPopupAdressSelect(this);
            _dlgPopupAddress._addressSelect += new EventHandler(AddressSelectEvent);

            // 요청 사항 콤보박스  추가
            for (int i = 0; i < ModelProgramSetup.Instance._listShopReqMemo.Count; i++)
            {
                // Only the first two memo lists are offered. Each item's key is the combo's item
                // count at insert time, so if list 0 has 3 items and list 1 has 2, the keys run
                // "0" to "4".
                if (i == 0 || i == 1)   // 콜센터, 상점
                {
                    for (int j = 0; j < ModelProgramSetup.Instance._listShopReqMemo[i].Count; j++)
                    {
                        KnDevexpressFunc.ComboBoxAddItem(CbCustomerRequestMemo, CbCustomerRequestMemo.Properties.Items.Count.ToString(), ModelProgramSetup.Instance._listShopReqMemo[i][j]);
                    }
                }
            }

            LbShopCostMemoSimple.Text = "";

            // 그리드 스타일
            KnDevexpressFunc.GridviewSetCommonStyle(gridControl, this.Font);
            // The grid is configured only when the view exists. Any existing columns are cleared,
            // row striping and sorting by the user are switched off, and a footer is shown for the
            // totals.
            if (gridView != null)
            {
                KnDevexpressFunc.GridviewColumnClearAll(gridView);
                gridView.OptionsView.EnableAppearanceOddRow = false;
                gridView.OptionsView.EnableAppearanceEvenRow = false;
                gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(253, 224, 220);
                gridView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsCustomization.AllowSort = false;
                gridView.OptionsView.ShowFooter = true;
                gridView.OptionsMenu.EnableColumnMenu = false;
                gridView.OptionsView.ShowIndicator = true;
                gridView.IndicatorWidth = 80;
                gridView.RowHeight = 30;
                gridView.FooterPanelHeight = 30;
                // Five columns are bound to fields of the call product table created in
                // GetGridViewDataSource.
                KnDevexpressFunc.GridviewColumnAdd(gridView, "구분", "view_seq", 40, false, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "상품명", "shop_product_name", 200, true, DevExpress.Utils.HorzAlignment.Near, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "수량", "shop_product_qty", 60, true, DevExpress.Utils.HorzAlignment.Far, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "금액", "shop_product_price", 90, true, DevExpress.Utils.HorzAlignment.Far, true, false, null);
                KnDevexpressFunc.GridviewColumnAdd(gridView, "삭제", "product_delete", 60, true, DevExpress.Utils.HorzAlignment.Center, true, false, null);
                // The footer shows the label under the name column and sums quantity and price;
                // for example, prices of 12000 and 500 show as "12,500".
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "shop_product_name", DevExpress.Data.SummaryItemType.Max, "합계");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "shop_product_qty", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");
                KnDevexpressFunc.GridviewViewSummaryAdd(gridView, "shop_product_price", DevExpress.Data.SummaryItemType.Sum, "{0:#,##0}");

                // Rows are ordered by view_seq ascending. The column is looked up first so that a
                // missing column does not throw.
                if (gridView.Columns["view_seq"] != null)
                {
                    gridView.Columns["view_seq"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }
            }

            // 지도, 키패드 설정
            web_map.BringToFront();
            // Raises the map, the keypad button and the keypad above overlapping controls, in that
            // order, so the keypad ends up on top.
            BtnKeyPad.BringToFront();
            UcTouchKeyPad.BringToFront();
        }
        private void FormOrderCall_Load(object sender, EventArgs e)
        {
            // Applies the configured default pay type. Values other than 0, 1 or 2 leave every pay
            // button unchecked.
            switch (ModelProgramSetup.Instance._customerPayType)
            {
                case 0:
                    ChkCustomerPayType_0.Checked = true;
                    break;
                case 1:
                    ChkCustomerPayType_1.Checked = true;
                    break;
                case 2:
                    ChkCustomerPayType_2.Checked = true;
                    break;
            }

            // Existing call order: the phone number is fixed, so it becomes read-only and the
            // customer search button is hidden.
            if (0 < _objCallOrder.call_id)
            {   // 전화 번호가 전달되었고, 고객 정보 또는 상태만 변경한 경우가 있다면
                // 기 전달된 경우
                // 고객일반 전화
                textedit_customer_tel_num.ReadOnly = true;
                BtnCustomerSearch.Enabled = false;
                BtnCustomerSearch.Visible = false;

                textedit_customer_tel_num.Text = KnUtil.FormatTelNumber(_objCallOrder.caller_id);
                // The customer state text is looked up from the stored caller number rather than
                // taken from the order.
                textedit_customer_type.Text = GetCustomerState(_objCallOrder.caller_id);
                memoedit_customer_request_memo.Text = _objCallOrder.customer_request_memo;
                textedit_customer_cost.Text = KnUtil.FormatMoney(_objCallOrder.customer_cost);
                TbxCallDatetime.Text = _objCallOrder.call_datetime.ToString("HH:mm:ss");

                // The stored pay type overrides the default chosen above.
                switch (_objCallOrder.customer_pay_type_cd)
                {
                    case 0:
                        ChkCustomerPayType_0.Checked = true;
                        break;
                    case 1:
                        ChkCustomerPayType_1.Checked = true;
                        break;
                    case 2:
                        ChkCustomerPayType_2.Checked = true;
                        break;
                }
                // Fills the address editors from the loaded order and then loads its product lines
                // into the grid.
                SetDlgControlAddress(true, false);
                LoadProductList();
            }
            else
            {
                // New call: a non-empty caller number is shown formatted and used for a customer
                // search. Note that a null _cid also passes this check.
                if (string.Empty != _cid)
                {
                    textedit_customer_tel_num.Text = KnUtil.FormatTelNumber(_cid);
                    // 고객일반 전화
                    CustomerTelSearch(_cid);
                }
            }
        }
        /*
         PhoneNumSelectEvent
         전화번호 선택 Event
         */
        void PhoneNumSelectEvent(object sender, EventArgs e)
        {
            // A non-null e must be a SelectedPhoneNumArgs; any other EventArgs type makes the cast
            // throw InvalidCastException.
            if (e != null)
            {
                FormPopup.FormPopupPhoneNumSelect.SelectedPhoneNumArgs args = (FormPopup.FormPopupPhoneNumSelect.SelectedPhoneNumArgs)e;
                string state_name = "";
                if (args._selectedPhoneNum != null)
                {
                    _objCallOrder.caller_id = args._selectedPhoneNum.arv_person_tel_num;
                    _objCallOrder.arv_locate_name = args._selectedPhoneNum.arv_locate_name;
                    _objCallOrder.arv_locate_address = args._selectedPhoneNum.arv_locate_address;
                    _objCallOrder.arv_locate_alternative_address = args._selectedPhoneNum.arv_locate_alternative_address;
                    _objCallOrder.arv_locate_memo = args._selectedPhoneNum.arv_locate_memo;
                    _objCallOrder.arv_locate_crypt_x = args._selectedPhoneNum.locate_crypt_x;
                    _objCallOrder.arv_locate_crypt_y = args._selectedPhoneNum.locate_crypt_y;
                    _objCallOrder.customer_request_memo = args._selectedPhoneNum.shop_request_memo;
                    _objCallOrder.upd_datetime = args._selectedPhoneNum.upd_datetime;
                    state_name = ObjCustomer.GetStateString(args._selectedPhoneNum.state_cd);
                    // State code 0 gets only the state name. Any other code gets the count
                    // appended, so a count of 7 yields "<state name>:7".
                    if (0 != args._selectedPhoneNum.state_cd)
                    {   // 차단고객 아닌, 배달까지 진행했었던 고객이라면
                        state_name = state_name + ":" + args._selectedPhoneNum.arv_person_tel_count.ToString();
                    }
                }
                else
                {
                    // A null selection clears the caller, the address, the memo and the delivery
                    // cost fields, and marks the customer with the state for code 0.
                    _objCallOrder.caller_id = "";
                    _objCallOrder.arv_locate_name = "";
                    _objCallOrder.arv_locate_address = "";
                    _objCallOrder.arv_locate_alternative_address = "";
                    _objCallOrder.arv_locate_memo = "";
                    _objCallOrder.arv_locate_crypt_x = 0;
                    _objCallOrder.arv_locate_crypt_y = 0;
                    _objCallOrder.customer_request_memo = "";
                    _objCallOrder.delivery_cost = 0;
                    _objCallOrder.delivery_cost_tax_amount = 0;
                    _objCallOrder.upd_datetime = DateTime.MinValue;

                    state_name = ObjCustomer.GetStateString(0); // 일반
                }
                // The number is trimmed before formatting, and the address editors are then
                // refreshed from the order.
                textedit_customer_tel_num.Text = KnUtil.FormatTelNumber(_objCallOrder.caller_id.Trim());
                textedit_customer_type.Text = state_name;

                SetDlgControlAddress(true, false);
            }
        }
        /*
         AddressSelectEvent
         주소 선택 Event
         */
        void AddressSelectEvent(object sender, EventArgs e)
        {
            if (e != null)
            {
                // A non-null e must be a SelectedAddressArgs, or the cast throws.
                FormPopup.FormPopupAdressSelect.SelectedAddressArgs args = (FormPopup.FormPopupAdressSelect.SelectedAddressArgs)e;
                if (args._selectedAddress != null)
                {
                    _objCallOrder.arv_locate_name = args._selectedAddress.name;
                    _objCallOrder.arv_locate_address = args._selectedAddress.address;
                    _objCallOrder.arv_locate_alternative_address = args._selectedAddress.road_address;
                    // The memo is given the selected place name, the same value as the location
                    // name.
                    _objCallOrder.arv_locate_memo = args._selectedAddress.name;
                    _objCallOrder.arv_locate_crypt_x = args._selectedAddress.x;
                    _objCallOrder.arv_locate_crypt_y = args._selectedAddress.y;
                }
                else
                {
                    // A null selection clears only the address fields; the caller and the request
                    // memo are kept.
                    _objCallOrder.arv_locate_name = "";
                    _objCallOrder.arv_locate_address = "";
                    _objCallOrder.arv_locate_alternative_address = "";
                    _objCallOrder.arv_locate_memo = "";
                    _objCallOrder.arv_locate_crypt_x = 0;
                    _objCallOrder.arv_locate_crypt_y = 0;
                }
                SetDlgControlAddress(true, false);
            }
        }

        /*
         FormOrderCall_Shown: 전화 수신 접수창의 자동닫기 타이머를 설정한다.
         */
        private void FormOrderCall_Shown(object sender, EventArgs e)
        {
            // The close delay is re-read from program setup on every show, and the countdown
            // starts from this moment.
            _callOrderCloseSec = ModelProgramSetup.Instance._callOrderCloseSec;
            _formShowDatetime = DateTime.Now;
            // The countdown runs only when the setting is on, a caller number exists and the order
            // has call_id 0; in every other case the label, the timer and the check button stay
            // hidden.
            if (ModelProgramSetup.Instance._isUseCallOrderCloseTimer &&
                string.Empty != _cid &&
                0 == _objCallOrder.call_id)
            {
                // Shows minutes and seconds; for example, 90 seconds shows as "01:30 후, 자동닫기".
                LbAutoClose.Text = string.Format("{0:00}:{1:00} 후, 자동닫기", _callOrderCloseSec / 60, _callOrderCloseSec % 60);
                LbAutoClose.Visible = true;
                timer_auto_close.Enabled = true;
                timer_auto_close.Interval = AUTOCLOSETIMERINTERVAL;
                timer_auto_close.Start();
                ChkIsUseAutoClose.Visible = true;
            }
            else
            {
                LbAutoClose.Visible = false;
                timer_auto_close.Enabled = false;
                ChkIsUseAutoClose.Visible = false;
            }
        }

        // 닫기 저리
        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // The owned popups are closed first, and then the form closes with Cancel.
            if (_dlgPopupAddress != null)
            {
                _dlgPopupAddress.Close();
            }
            if (_dlgPopupCustomerTelNum != null)
            {
                _dlgPopupCustomerTelNum.Close();
            }
            this.DialogResult = DialogResult.Cancel;
            this.Close();

            // 상점보기 화면 제거
            if (this.Parent != null &&
                typeof(DevExpress.XtraTab.XtraTabPage) == this.Parent.GetType())
            {
                // The tab page is removed only when the parent's exact type is XtraTabPage; a
                // subclass would not match the GetType comparison.
                DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)this.Parent;
                if (page != null)
                {
                    if (page.TabControl != null)
                    {
                        if (page.TabControl.TabPages != null)
                        {
                            if (page.TabControl.TabPages.Contains(page) == true)
                            {
                                // Removal happens only if the tab control still lists the page, so
                                // a second close finds nothing to remove.
                                page.TabControl.TabPages.Remove(page);
                            }
                        }
                    }
                }
            }
        }

        // 지도 위치 변경시 주소 변경
        public void OnCallbackWebRightClick(double x, double y)
        {
            int work_type = 0;
            switch (AppCore.Instance.GetMapType())
            {
                case AppCore.MAP_TYPE.KAKAO:
                    work_type |= 2;
                    break;
                case AppCore.MAP_TYPE.NAVER:
                    work_type |= 8;
                    break;
                default:
                    break;
            }
            double locate_x = x;
            double locate_y = y;
            // When the logged-in shop id is 0, or both coordinates are 0, the company's
            // coordinates are used instead of the clicked point.
            if (0 == AppCore.Instance.GetLoginUserShopID() || (0 == locate_x && 0 == locate_y))
            {   // 본사계정이라면 우클릭지점을 회사좌표로
                locate_x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                locate_y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
            }
            // Reverse-geocodes the point in WGS84 coordinates with the COORD work type.
            System.Collections.Generic.List<ObjWebGeoMapSearchResult> listResult = ModelWebGeoAPI.Instance.SearchMapLocatePos("", "",
                ModelWebGeoAPI.WORKTYPE.COORD, locate_x, locate_y, 0, "WGS84", "WGS84", false);
            if (null != listResult)
            {
                // Only the first result is used. A null or empty result leaves the order and the
                // editors unchanged.
                if (0 < listResult.Count)
                {
                    ObjWebGeoMapSearchResult coord = listResult[0];
                    _objCallOrder.arv_locate_name = coord.name;
                    _objCallOrder.arv_locate_address = coord.address;
                    _objCallOrder.arv_locate_alternative_address = coord.road_address;
                    _objCallOrder.arv_locate_crypt_x = coord.x;
                    _objCallOrder.arv_locate_crypt_y = coord.y;

                    SetDlgControlAddress(true, true);
                }
            }
        }


        private void TimerAutoCloseTick(object sender, EventArgs e)
        {
            DateTime afterWrite = DateTime.Now;

            // Remaining seconds are the configured delay minus the whole seconds elapsed; with 90
            // and 35.7 seconds elapsed, (int) gives 35 and 55 remain.
            int remainTime = _callOrderCloseSec - ((int)(afterWrite - _formShowDatetime).TotalSeconds);
            // At zero or below, the timer stops and the form closes through both Close and
            // CloseTab.
            if (0 >= remainTime)
            {
                timer_auto_close.Stop();
                timer_auto_close.Enabled = false;

                this.Close();
                CloseTab();
            }
            // 55 seconds remaining shows as "00:55 후, 자동닫기".
            string label_str = string.Format("{0,2:00}:{1,2:00} 후, 자동닫기", remainTime / 60, remainTime % 60);
            LbAutoClose.Text = label_str;
        }

        private void CheckIsUseAutoClose_CheckedChanged(object sender, EventArgs e)
        {
            // Checking stops the timer and resets the start time. Unchecking restarts it without a
            // reset, so with 90 seconds checked at T and unchecked at T+30, the next tick shows
            // about 01:00.
            if (ChkIsUseAutoClose.Checked == true)
            {   // 체크까지만 강제로 시간 초기화
                _formShowDatetime = DateTime.Now;
                LbAutoClose.Text = string.Format("{0,2:00}:{1,2:00} 후, 자동닫기", _callOrderCloseSec / 60, _callOrderCloseSec % 60);
                timer_auto_close.Stop();
            }
            else
            {
                timer_auto_close.Start();
            }
        }

        private void ChageSubTab(SUB_TAB_PAGE_TYPE type)
        {
            // The enum value is used directly as the tab page index, so the enum order must match
            // the page order.
            tab_sub.SelectedTabPageIndex = (int)type;
        }

        private void OrderControl_Enter(object sender, EventArgs e)
        {
            SUB_TAB_PAGE_TYPE tabType = SUB_TAB_PAGE_TYPE.MENU;
            if (sender != null)
            {
                // Records the control even when the cast gives null because the sender is not a
                // Control.
                _focusedControl = sender as Control;
            }
            // The address name, address, alternative address and address search button switch the
            // sub tab to ADDRESS. All other senders switch it to MENU.
            if (sender == (Control)textedit_arv_locate_name ||
                sender == (Control)BtnAddressSearch ||
                sender == (Control)textedit_arv_locate_address ||
                sender == (Control)textedit_arv_locate_alternative_address)
            {
                tabType = SUB_TAB_PAGE_TYPE.ADDRESS;
            }

            // 키패드는 전화번호 입력창
            if (sender == (Control)textedit_customer_tel_num ||
                sender == (Control)textedit_arv_locate_name ||
                sender == (Control)textedit_arv_locate_memo ||
                sender == (Control)memoedit_customer_request_memo)
            {
                // The keypad is shown for the phone number, the location name, the location memo
                // and the request memo, unless program setup turns the keypad off; this handler
                // never hides it.
                if (ModelProgramSetup.Instance._isDisableKeypad == false)
                {
                    if (UcTouchKeyPad != null)
                    {
                        UcTouchKeyPad.Show();
                    }
                }
            }
            // Changing the index raises SelectedPageChanged only when the page actually differs.
            ChageSubTab(tabType);
        }



        /*
         * 지도 화면 Active 시 현재 포커스된 주문좌표 지도 보여주기
         */
        private void TabSub_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Only page 0 refreshes the map, so it is reloaded each time that page is selected.
            if (tab_sub.SelectedTabPageIndex == 0)
            {   // 배달주소 위치
                double locate_x = _objCallOrder.arv_locate_crypt_x;
                double locate_y = _objCallOrder.arv_locate_crypt_y;
                // Fallback order for the map centre: the order's coordinates, then the logged-in
                // shop's, then the company's, each used only if the previous pair is 0,0.
                if (0 == locate_x && 0 == locate_y)
                {   // 지점접수인 경우
                    locate_x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
                    locate_y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
                }
                if (0 == locate_x && 0 == locate_y)
                {   // 본사접수인 경우
                    locate_x = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
                    locate_y = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
                }
                // Builds "<map url>?lat=<y>&lng=<x>&lev=5&mv=<yyyyMMddHHmmss>". The mv value makes
                // the query differ from one second to the next.
                string queryGetString = string.Format("{0}?{1}={2}&{3}={4}&{5}={6}&mv={7}", AppCore.Instance.GetWebMapUrl(),
                    "lat", locate_y, "lng", locate_x, "lev", 5, DateTime.Now.ToString("yyyyMMddHHmmss"));
                try
                {
                    // Any exception from building the Uri or navigating is swallowed, and the map
                    // stays as it was.
                    web_map.Url = new System.Uri(queryGetString);
                    web_map.ObjectForScripting = this;
                }
                catch { }
            }
        }

        public DataTable GetGridViewDataSource()
        {
            // The grid's DataSource must be null or a DataTable; any other type makes this cast
            // throw.
            DataTable dt = (DataTable)gridControl.DataSource;
            if (dt == null)
            {
                // On first use, a table with the call product schema is created and bound, so
                // later calls return the same table.
                dt = new DataTable();
                if (dt != null)
                {
                    ObjShopCallProduct.MakeTableSchema(ref dt);
                    gridControl.DataSource = dt;
                    foreach (DataColumn col in dt.Columns)
                    {   // 텍스트 입력형으로 변경 (null 값 체크 불필요) 등록 되어있는 상품의 수정은 불가능
                        // Every column is made writable and nullable so that rows can be edited
                        // and added freely.
                        col.ReadOnly = false;
                        col.AllowDBNull = true;
                    }
                }
            }

            return dt;
        }

        private static string EscapeFilterValue(string value)
        {
            // Doubles single quotes for a DataTable.Select string literal, so O'Neil becomes
            // O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void UcShopProductSelect_EventHandlerSelectedProductItem(object sender, object args)
        {
            // A null args skips the grid update, but the customer cost is still recalculated.
            if (args != null)
            {
                try
                {
                    // args is expected to be an ObjShopCallProduct. Any exception in the update is
                    // swallowed by the empty catch below, leaving the grid as it was.
                    ObjShopCallProduct call_product = args as ObjShopCallProduct;

                    DataTable scrDataTable = GetGridViewDataSource();
                    if (scrDataTable != null)
                    {
                        // 동일한 정보 있는지 검사
                        string findCondition = "";
                        // Products with an option id above 0 match on both code and option id.
                        // Both cases match only rows with view_seq 0.
                        if (0 < call_product.shop_product_option_id)
                        {   // 옵션보유
                            findCondition = string.Format("shop_product_code = '{0}' AND shop_product_option_id = {1} AND view_seq = 0", EscapeFilterValue(call_product.shop_product_code), call_product.shop_product_option_id);
                        }
                        else
                        {
                            findCondition = string.Format("shop_product_code = '{0}' AND view_seq = 0", EscapeFilterValue(call_product.shop_product_code));
                        }
                        // No match appends a new row at the end, while a match updates the first
                        // matching row in place.
                        DataRow[] selectedRows = scrDataTable.Select(findCondition);
                        if (null == selectedRows ||
                            1 > selectedRows.Length)
                        {   // 배열 목록에 정보가 없다면
                            DataRow row = scrDataTable.NewRow();
                            ObjShopCallProduct.SetTableData(ref row, call_product);
                            scrDataTable.Rows.InsertAt(row, scrDataTable.Rows.Count);
                        }
                        else if (null != selectedRows[0])
                        {   // 배열 목록에 정보가 있다면
                            // 수량, 금액 증가
                            ObjShopCallProduct selectedTableData = new ObjShopCallProduct();
                            // Adds 1 to the quantity and recomputes the price from the new
                            // product's unit price; for example, qty 2 becomes 3 and a unit price
                            // of 5000 gives 15000.
                            selectedTableData.SetObj(selectedRows[0]);

                            selectedTableData.shop_product_qty = selectedTableData.shop_product_qty + 1;
                            selectedTableData.shop_product_price = selectedTableData.shop_product_qty * call_product.shop_product_price;
                            ObjShopCallProduct.SetTableData(ref selectedRows[0], selectedTableData);
                        }
                    }
                }
                catch (Exception) { }
            }
            // Runs after every selection so the customer cost follows the grid totals.
            SetCustomerCost();
        }
    }
}
