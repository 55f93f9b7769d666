using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Controls;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.UserControls
{
    /// <summary>
    /// Menu picker of the phone-order form: the shop's products by group as buttons. A pick sends an
    /// ObjShopCallProduct (quantity 1, with the chosen option) through _eventHandlerSelectedProductItem.
    /// </summary>
    public partial class UCShopProductSelect : XtraUserControl
    {
        public event ValueChangedEventHandler _eventHandlerSelectedProductItem;

        private const int ITEM_WIDTH = 112;
        private const int ITEM_HEIGHT = 56;

        private List<ObjShopProduct> _productList = new List<ObjShopProduct>();
        private int _selectedGroupId = -1;

        public UCShopProductSelect()
        {
            InitializeComponent();
        }

        private void UCShopProductSelect_Load(object sender, EventArgs e)
        {
            // The designer host has no login.
            if (AppCore.Instance.AppMainform != null)
            {
                LoadProductList();
            }
        }

        public void LoadProductList()
        {
            try
            {
                DataTable dt = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
                }, ModelDBServer.PROCEDURE.csp_ShopProduct_list, true);

                _productList.Clear();
                if (dt != null)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        ObjShopProduct obj = new ObjShopProduct();
                        obj.SetObj(dr);
                        _productList.Add(obj);
                    }
                }
                _productList = _productList.OrderBy(o => o.view_seq).ToList();

                SetGroupButtons();
                SetProductButtons();
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, true);
            }
        }

        private void SetGroupButtons()
        {
            PnGroup.Controls.Clear();
            PnGroup.Controls.Add(MakeButton("전체", -1, GroupButton_Click));
            foreach (var group in _productList.GroupBy(g => g.product_group_id).Select(s => s.First()))
            {
                PnGroup.Controls.Add(MakeButton(0 < group.product_group_name.Length ? group.product_group_name : "미분류", group.product_group_id, GroupButton_Click));
            }
        }

        private void SetProductButtons()
        {
            PnProduct.Controls.Clear();
            foreach (ObjShopProduct product in _productList.Where(w => -1 == _selectedGroupId || w.product_group_id == _selectedGroupId))
            {
                ExButton btn = MakeButton(string.Format("{0}\n{1}", product.product_name, KnUtil.FormatMoney(product.product_price)), product, ProductButton_Click);
                if (0 != product.product_color && -1 != product.product_color)
                {
                    btn.BackColor = Color.FromArgb(product.product_color | unchecked((int)0xFF000000));
                }
                PnProduct.Controls.Add(btn);
            }
        }

        private ExButton MakeButton(string text, object tag, EventHandler click)
        {
            ExButton btn = new ExButton();
            btn.FlatStyle = FlatStyle.Flat;
            btn.BackColor = Color.White;
            btn.Size = new Size(ITEM_WIDTH, ITEM_HEIGHT);
            btn.Margin = new Padding(2);
            btn.Text = text;
            btn.Tag = tag;
            btn.Click += click;
            return btn;
        }

        private void GroupButton_Click(object sender, EventArgs e)
        {
            _selectedGroupId = (int)((Control)sender).Tag;
            SetProductButtons();
        }

        /// <summary>
        /// A product with options asks for the option first (menu under the button).
        /// </summary>
        private void ProductButton_Click(object sender, EventArgs e)
        {
            Control btn = (Control)sender;
            ObjShopProduct product = btn.Tag as ObjShopProduct;
            if (product == null)
            {
                return;
            }

            DataTable dtOption = null;
            try
            {
                dtOption = ModelDBServer.DbConnect(new Dictionary<string, object>()
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
                    { "@_product_id", product.product_id },
                }, ModelDBServer.PROCEDURE.csp_ShopProductOption_ObjLoad, true);
            }
            catch (Exception ex)
            {
                AppCore.DetectException(ex.Message, false, true);
            }

            if (dtOption == null || 0 == dtOption.Rows.Count)
            {
                SendSelectedProduct(product, null);
                return;
            }

            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("옵션 없음").Click += delegate { SendSelectedProduct(product, null); };
            foreach (DataRow dr in dtOption.Rows)
            {
                ObjShopProductOption option = new ObjShopProductOption();
                option.SetObj(dr);
                menu.Items.Add(string.Format("{0} (+{1})", option.option_name, KnUtil.FormatMoney(option.option_price))).Click += delegate { SendSelectedProduct(product, option); };
            }
            menu.Show(btn, new Point(0, btn.Height));
        }

        private void SendSelectedProduct(ObjShopProduct product, ObjShopProductOption option)
        {
            ObjShopCallProduct callProduct = new ObjShopCallProduct();
            callProduct.view_seq = 0;
            callProduct.shop_product_group_code = product.product_group_id.ToString();
            callProduct.shop_product_group_name = product.product_group_name;
            callProduct.shop_product_code = product.product_id.ToString();
            callProduct.shop_product_name = product.product_name;
            callProduct.shop_product_memo = product.product_memo;
            callProduct.shop_product_price = product.product_price;
            callProduct.shop_product_supply_price = product.product_price;
            callProduct.shop_product_qty = 1;
            callProduct.shop_product_option_id = 0;
            callProduct.shop_product_option_name = "";
            callProduct.shop_product_option_price = 0;
            if (option != null)
            {
                callProduct.shop_product_option_id = option.product_option_id;
                callProduct.shop_product_option_name = option.option_name;
                callProduct.shop_product_option_price = option.option_price;
                callProduct.shop_product_name = string.Format("{0}({1})", product.product_name, option.option_name);
                callProduct.shop_product_price = product.product_price + option.option_price;
            }

            if (null != _eventHandlerSelectedProductItem)
            {
                _eventHandlerSelectedProductItem(this, callProduct);
            }
        }
    }
}
