/*
 * Runs a shop's product settings screen. It lists products filtered by major group, minor group
 * and basic or side type, edits the focused product and its options, and reorders products by
 * swapping view_seq values. It also manages a two-level group tree in a side panel and loads and
 * saves country-of-origin text. RefreshSub starts the loading; the constructor loads no data.
 * Focus changes in a grid copy that row into the editors and load what depends on it: a product
 * loads its options, and a major group loads its minor groups, which can rebuild the minor combos.
 * Save and delete handlers build an object from the editors or the focused row and call SaveToDB
 * or DeleteToDB. When ResultCode is above zero, they reload the list and refocus the row whose id
 * equals ResultValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.SubTabSubForm
{
    public partial class SubTabSubFormSetupProduct : SubTabSubFormBase
    {
        /// <summary>
        /// Builds the controls and sets up the grids and the seed combo items, but queries nothing;
        /// the lists stay empty until RefreshSub runs.
        /// </summary>
        public SubTabSubFormSetupProduct()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it needs the editor instances that call
            // creates.
            SetFont();

            // Adds the grid columns and seeds the search combos. It must run before any data is
            // bound, so the DataTables map onto these field names.
            InitControl();
        }

        /// <summary>
        /// Passes the form first and then each DevExpress editor separately, so a new editor of
        /// these kinds gets this call only if it is added to this list.
        /// </summary>
        private void SetFont()
        {
            KnFontManager.SetControlFont(this);
            KnFontManager.SetControlFont(textedit_minor_group_name);
            KnFontManager.SetControlFont(textedit_major_group_name);
            KnFontManager.SetControlFont(memoedit_country_of_origin);
            KnFontManager.SetControlFont(memoedit_product_memo);
            KnFontManager.SetControlFont(textedit_option_memo);
            KnFontManager.SetControlFont(textedit_option_price);
            KnFontManager.SetControlFont(textedit_option_name);
            KnFontManager.SetControlFont(textedit_product_price);
            KnFontManager.SetControlFont(textedit_product_name);
            KnFontManager.SetControlFont(combo_product_minor_search);
            KnFontManager.SetControlFont(combo_product_minor_add);
            KnFontManager.SetControlFont(combo_product_major_add);
            KnFontManager.SetControlFont(combo_product_major_search);
            KnFontManager.SetControlFont(colorpickedit_product_color);
        }

        /// <summary>
        /// Sets up four grids: major groups, minor groups, products and options. Each column is
        /// bound by field name, so the names must match the columns that the stored procedures
        /// return. The boolean argument is true for display columns and false for id and sequence
        /// columns.
        /// </summary>
        private void InitControl()
        {
            KnDevexpressFunc.GridviewSetCommonStyle(gridControl_major, Font);
            if (null != gridView_major)
            {
                // With odd and even row colouring turned off, the only row highlight left is the
                // focused-row colour set on the view.
                gridView_major.OptionsView.EnableAppearanceOddRow = false;
                gridView_major.OptionsView.EnableAppearanceEvenRow = false;

                // Clears the columns first, so the view holds only the columns added below.
                KnDevexpressFunc.GridviewColumnClearAll(gridView_major);
                gridView_major.HorzScrollVisibility = ScrollVisibility.Never;

                // The display_index column does not show a stored value.
                // GridViewMajor_CustomDrawCell overwrites it with the 1-based row position.
                KnDevexpressFunc.GridviewColumnAdd(gridView_major, "순번", "display_index", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_major, "분류명", "product_group_name", 210, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_major, "그룹ID", "product_group_id", 60, false, HorzAlignment.Center);
            }

            // Uses the same column layout as the major grid, because both grids bind tables with
            // the product_group schema.
            KnDevexpressFunc.GridviewSetCommonStyle(gridControl_minor, Font);
            if (null != gridView_minor)
            {
                gridView_minor.OptionsView.EnableAppearanceOddRow = false;
                gridView_minor.OptionsView.EnableAppearanceEvenRow = false;

                KnDevexpressFunc.GridviewColumnClearAll(gridView_minor);
                gridView_minor.HorzScrollVisibility = ScrollVisibility.Never;

                KnDevexpressFunc.GridviewColumnAdd(gridView_minor, "순번", "display_index", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_minor, "분류명", "product_group_name", 210, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_minor, "그룹ID", "product_group_id", 60, false, HorzAlignment.Center);
            }

            // The first item has a null key and acts as the no-filter header. LoadProductList
            // sends -1 for it and 0 for the "<미분류>" item keyed "0".
            KnDevexpressFunc.ComboBoxAddItem(combo_product_major_search, null, "대분류");
            KnDevexpressFunc.ComboBoxAddItem(combo_product_major_search, "0", "<미분류>");
            KnDevexpressFunc.ComboBoxAddItem(combo_product_minor_search, null, "소분류");
            KnDevexpressFunc.ComboBoxAddItem(combo_product_minor_search, "0", "<미분류>");

            // The product grid is the one whose rows are reordered, so more user options are
            // disabled on it than on the other grids.
            KnDevexpressFunc.GridviewSetCommonStyle(gridControl, Font);
            if (null != gridView_product)
            {
                KnDevexpressFunc.GridviewColumnClearAll(gridView_product);
                gridView_product.OptionsView.EnableAppearanceOddRow = false;
                gridView_product.OptionsView.EnableAppearanceEvenRow = false;
                gridView_product.HorzScrollVisibility = ScrollVisibility.Never;
                // Turning off the column menu and sorting keeps row handles in data order. Up and
                // Down swap view_seq between the rows at handles i and i±1, so a user sort would
                // make those two rows something other than display neighbours.
                gridView_product.OptionsMenu.EnableColumnMenu = false;
                gridView_product.OptionsCustomization.AllowSort = false;

                // display_index is redrawn as the row position in GridViewProduct_CustomDrawCell,
                // so it stays 1..n whatever view_seq holds.
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "순번", "display_index", 40, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "상품키", "product_id", 40, false, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "가맹점", "shop_id", 50, false, HorzAlignment.Center);
                
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "품명", "product_name", 100, true, HorzAlignment.Center);
                // The price column is right-aligned, and its text comes from
                // GridViewProduct_CustomColumnDisplayText, which formats it as money.
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "단가", "product_price", 60, true, HorzAlignment.Far);
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "메모", "product_memo", 100, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "대분류코드", "product_group_id", 80, false, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "대분류", "product_group_name", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "소분류코드", "product_parent_id", 80, false, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "소분류", "product_parent_name", 80, true, HorzAlignment.Center);
                // product_type holds 1 for a side item and 0 for a basic item, the values
                // ProductSave writes from ChkIsSideMenu.
                KnDevexpressFunc.GridviewCheckColumnAdd(gridView_product, "사이드", "product_type", 60, true, HorzAlignment.Center, false, false);
                // The cell text is blanked and the cell is painted with the stored ARGB int in
                // GridViewProduct_CustomDrawCell.
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "색상", "product_color", 40, true, HorzAlignment.Center);
                // view_seq is hidden but is read from the DataRow by the Up and Down buttons and
                // by ProductSave when updating.
                KnDevexpressFunc.GridviewColumnAdd(gridView_product, "뷰순번", "view_seq", 60, false, HorzAlignment.Center);
            }

            // The option grid is set up like the product grid, but sorting and the column menu
            // stay enabled because options are never reordered.
            KnDevexpressFunc.GridviewSetCommonStyle(gridControl_option, Font);
            if (null != gridView_option)
            {
                KnDevexpressFunc.GridviewColumnClearAll(gridView_option);
                gridView_option.OptionsView.EnableAppearanceOddRow = false;
                gridView_option.OptionsView.EnableAppearanceEvenRow = false;
                gridView_option.HorzScrollVisibility = ScrollVisibility.Never;

                KnDevexpressFunc.GridviewColumnAdd(gridView_option, "순번", "display_index", 50, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_option, "옵션키", "product_option_id", 40, false, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_option, "가맹점", "shop_id", 40, false, HorzAlignment.Center);
                // shop_product_id links an option to its product. BtnOptionDel reads it to reload
                // the options of the same product after a delete.
                KnDevexpressFunc.GridviewColumnAdd(gridView_option, "상품키", "shop_product_id", 100, false, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_option, "옵션명", "option_name", 80, true, HorzAlignment.Center);
                KnDevexpressFunc.GridviewColumnAdd(gridView_option, "추가금", "option_price", 60, true, HorzAlignment.Far);
                KnDevexpressFunc.GridviewColumnAdd(gridView_option, "메모", "memo", 120, true, HorzAlignment.Center);
            }
        }

        /// <summary>
        /// This is the only entry point that loads data; calling it again reloads everything from
        /// the database.
        /// </summary>
        public override void RefreshSub()
        {
            // 상품정보를 로드한다.
            LoadProductInfo();
        }

        /// <summary>
        /// 상품 정보를 로드한다.(분류, 상품, 원산지)
        /// </summary>
        private void LoadProductInfo()
        {
            // Order matters. Major groups load first, then the major combos. The product list is
            // loaded only after the combos are refilled, because it reads their selections as
            // filters. LoadMajorGroupCombo also runs inside LoadMajorGroupList when that list
            // loads.
            this.Cursor = Cursors.WaitCursor;
            LoadMajorGroupList();
            LoadMajorGroupCombo();
            LoadProductList();
            // Country of origin is loaded last and does not depend on any selection.
            LoadCountryOfOrigin();
            this.Cursor = Cursors.Default;
        }

        #region Product

        /// <summary>
        /// Rebuilds the minor search combo for the chosen major group. The product list is reloaded
        /// only when the minor combo's selection changes as a result, through
        /// ComboProductMinorSearch_SelectedIndexChanged.
        /// </summary>
        private void ComboProductMajorSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            int oSelected = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_search).ParseInt32();
            LoadMinorGroupComboSearch(oSelected);
        }

        /// <summary>
        /// Also fires when LoadMinorGroupComboSearch resets its selection, so changing the major
        /// filter ends in a product reload this way.
        /// </summary>
        private void ComboProductMinorSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProductList();
        }

        /// <summary>
        /// Both type buttons start checked. With both unchecked, LoadProductList sends -1 for both
        /// type parameters.
        /// </summary>
        private void ChkBasicMenu_CheckedChanged(object sender, EventArgs e)
        {
            LoadProductList();
        }

        private void ChkSideMenu_CheckedChanged(object sender, EventArgs e)
        {
            LoadProductList();
        }

        /// <summary>
        /// Shows the group panel, which is docked to the right over the product layout, until
        /// BtnProductGroupManageClose hides it again.
        /// </summary>
        private void BtnProductGroupManage_Click(object sender, EventArgs e)
        {
            PnCustomerInfo.Visible = true;
        }

        /// <summary>
        /// Moves the focused product up one place by swapping its view_seq with the row above,
        /// saving both rows, reloading the list and refocusing at index - 1. For example, handle 2
        /// with view_seq 30 and handle 1 with view_seq 20 become 20 and 30.
        /// </summary>
        private void BtnProductUp_Click(object sender, EventArgs e)
        {
            int index = gridView_product.FocusedRowHandle;
            // Stops on the top row (handle 0) and on negative handles, which mean no row is
            // focused.
            if (index <= 0)
            {
                return;
            }

            var row1 = gridView_product.GetDataRow(index);
            var row2 = gridView_product.GetDataRow(index - 1);

            // If both rows hold the same view_seq, the swap writes back the same numbers and the
            // order does not change.
            int orderNum1 = row1.GetDataRowInt32("view_seq");
            int orderNum2 = row2.GetDataRowInt32("view_seq");

            // Writing into the DataRow works because LoadProductList marks every column as
            // writable and nullable after binding.
            row1.SetDataRowData("view_seq", orderNum2);
            row2.SetDataRowData("view_seq", orderNum1);

            // One object is reused for both rows, and InitObj runs before each fill.
            var shopProduct = new ObjShopProduct();
            shopProduct.InitObj();
            shopProduct.product_id = row1.GetDataRowInt32("product_id");
            shopProduct.shop_id = AppCore.Instance.GetLoginUserShopID();
            shopProduct.view_seq = row1.GetDataRowInt32("view_seq");
            // The results of both saves are ignored. The reload that follows shows whatever order
            // the database actually stored.
            shopProduct.SaveViewSeqToDB();

            shopProduct.InitObj();
            shopProduct.product_id = row2.GetDataRowInt32("product_id");
            shopProduct.shop_id = AppCore.Instance.GetLoginUserShopID();
            shopProduct.view_seq = row2.GetDataRowInt32("view_seq");
            shopProduct.SaveViewSeqToDB();

            LoadProductList();
            // The focus follows the moved product to its new position, which assumes the reloaded
            // list comes back in view_seq order.
            gridView_product.FocusedRowHandle = index - 1;
        }

        private void BtnProductDown_Click(object sender, EventArgs e)
        {
            int index = gridView_product.FocusedRowHandle;
            // Returns when the list has at most one row or the focus is on the last row. For
            // example, with 5 rows and focus at handle 4, 4 >= 5 - 1, so nothing moves.
            if (1 >= gridView_product.DataRowCount || index >= gridView_product.DataRowCount - 1)
            {
                return;
            }

            var row1 = gridView_product.GetDataRow(index);
            var row2 = gridView_product.GetDataRow(index + 1);

            int orderNum1 = row1.GetDataRowInt32("view_seq");
            int orderNum2 = row2.GetDataRowInt32("view_seq");

            row1.SetDataRowData("view_seq", orderNum2);
            row2.SetDataRowData("view_seq", orderNum1);

            var shopProduct = new ObjShopProduct();
            shopProduct.InitObj();
            shopProduct.product_id = row1.GetDataRowInt32("product_id");
            shopProduct.shop_id = AppCore.Instance.GetLoginUserShopID();
            shopProduct.view_seq = row1.GetDataRowInt32("view_seq");
            shopProduct.SaveViewSeqToDB();

            shopProduct.InitObj();
            shopProduct.product_id = row2.GetDataRowInt32("product_id");
            shopProduct.shop_id = AppCore.Instance.GetLoginUserShopID();
            shopProduct.view_seq = row2.GetDataRowInt32("view_seq");
            shopProduct.SaveViewSeqToDB();

            LoadProductList();
            gridView_product.FocusedRowHandle = index + 1;
        }

        /// <summary>
        /// Keeps the minor add combo limited to the minors of the major group chosen for the
        /// product being edited.
        /// </summary>
        private void ComboProductMajorAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            int oSelected = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_add).ParseInt32();
            LoadMinorGroupComboAdd(oSelected);
        }

        /// <summary>
        /// Adds an option to the focused product. It needs a product row with a positive product_id
        /// and a non-blank option name. On success it reloads that product's options and focuses
        /// the new option.
        /// </summary>
        private void BtnOptionAdd_Click(object sender, EventArgs e)
        {
            var row = gridView_product.GetFocusedDataRow();
            if (null != row)
            {
                int productId = row.GetDataRowInt32("product_id");
                // A row that is not yet saved, or that lacks an id, gives a product_id of 0 or
                // less, so it cannot own options.
                if (0 >= productId)
                {
                    KnDevexpressFunc.ShowMessage("옵션을 추가할 상품 정보를 찾을 수 없습니다. 다시 선택 후 시도해 주세요.", "옵션", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The name is trimmed first, so a name of only spaces counts as empty.
                if (string.Empty == textedit_option_name.Text.Trim())
                {
                    KnDevexpressFunc.ShowMessage("추가할 옵션명을 입력해 주세요.", "옵션", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // product_option_id is never set here, so the object's default is sent and
                // SaveToDB treats the call as a new option.
                var option = new ObjShopProductOption();
                option.shop_id = AppCore.Instance.GetLoginUserShopID();
                option.shop_product_id = productId;
                option.option_name = textedit_option_name.Text.Trim();
                // The price editor uses the numeric n0 mask, so its text can carry group
                // separators; FormatInt32FromMoneyFormat turns that text into the stored int.
                option.option_price = KnUtil.FormatInt32FromMoneyFormat(textedit_option_price.Text.Trim());
                option.memo = textedit_option_memo.Text.Trim();
                var result = option.SaveToDB();
                // Across these handlers a ResultCode above zero means success, and ResultValue
                // carries the id of the saved record, as the loop compares it with
                // product_option_id.
                if (0 < result.ResultCode)
                {
                    LoadProductOption(productId);
                    // If no reloaded row matches ResultValue, the loop ends without moving the
                    // focus.
                    for (int i = 0; i < gridView_option.DataRowCount; i++)
                    {
                        if (result.ResultValue == gridView_option.GetDataRow(i)
                                .GetDataRowInt32("product_option_id"))
                        {
                            // 선택
                            gridView_option.FocusedRowHandle = i;
                            return;
                        }
                    }
                }
                else
                {
                    // On failure, the server's message is shown when it is not string.Empty;
                    // otherwise a generic save-failed text is shown.
                    if (string.Empty != result.ResultMessage)
                    {
                        KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage("옵션을 추가할 상품을 선택해 주세요.", "옵션", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Deletes the focused option. The row's fields are copied into the object, and the delete
        /// runs only when the option id is positive.
        /// </summary>
        private void BtnOptionDel_Click(object sender, EventArgs e)
        {
            var row = gridView_option.GetFocusedDataRow();
            if (null != row)
            {
                var option = new ObjShopProductOption();
                option.shop_id = AppCore.Instance.GetLoginUserShopID();
                option.product_option_id = row.GetDataRowInt32("product_option_id");
                option.shop_product_id = row.GetDataRowInt32("shop_product_id");
                option.option_name = row.GetDataRowString("option_name");
                option.option_price = row.GetDataRowInt32("option_price");
                option.memo = row.GetDataRowString("memo");

                if (0 < option.product_option_id)
                {
                    // After a successful delete, only the options of the same product are
                    // reloaded, keyed by the row's shop_product_id, so the product grid keeps its
                    // focus.
                    var result = option.DeleteToDB();
                    if (0 < result.ResultCode)
                    {
                        // 리프레쉬
                        LoadProductOption(option.shop_product_id);
                    }
                    else
                    {
                        if (string.Empty != result.ResultMessage)
                        {
                            KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("삭제가 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("삭제하실 옵션을 선택해 주세요.", "옵션", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage("삭제하실 옵션을 선택해 주세요.", "옵션", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves a new product from the editors. Because product_id is not set, SaveToDB inserts a
        /// record.
        /// </summary>
        private void BtnProductAdd_Click(object sender, EventArgs e)
        {
            ProductSave(true);
        }

        /// <summary>
        /// Deletes the focused product. Every field of the row is copied into the object before
        /// DeleteToDB, and the list is reloaded on success.
        /// </summary>
        private void BtnProductDel_Click(object sender, EventArgs e)
        {
            var row = gridView_product.GetFocusedDataRow();
            if (null != row)
            {
                int productId = row.GetDataRowInt32("product_id");
                if (0 < productId)
                {
                    var product = new ObjShopProduct();
                    product.shop_id = AppCore.Instance.GetLoginUserShopID();
                    product.product_id = productId;
                    product.product_parent_id = row.GetDataRowInt32("product_parent_id");
                    product.product_type = row.GetDataRowInt32("product_type");
                    product.product_group_id = row.GetDataRowInt32("product_group_id");
                    product.product_name = row.GetDataRowString("product_name");
                    product.product_price = row.GetDataRowInt32("product_price");
                    // product_color is the ARGB int that ProductSave wrote with Color.ToArgb.
                    product.product_color = row.GetDataRowInt32("product_color");
                    product.product_memo = row.GetDataRowString("product_memo");
                    var result = product.DeleteToDB();
                    if (0 < result.ResultCode)
                    {
                        // LoadProductList also clears the product editors, so nothing from the
                        // deleted product stays in them.
                        LoadProductList();
                    }
                    else
                    {
                        if (string.Empty != result.ResultMessage)
                        {
                            KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("삭제가 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("삭제하실 상품을 선택해 주세요.", "상품", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage("삭제하실 상품을 선택해 주세요.", "상품", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Overwrites the focused product, keeping its product_id and view_seq, with the current
        /// editor values.
        /// </summary>
        private void BtnProductSave_Click(object sender, EventArgs e)
        {
            ProductSave(false);
        }

        /// <summary>
        /// This method is shared by add (isNew true) and save (isNew false). Both read every field
        /// from the editors under the grid. Only an update takes product_id and view_seq from the
        /// focused row; an add leaves product_id as the new object holds it.
        /// </summary>
        private void ProductSave(bool isNew)
        {
            // The same name check guards both adding and saving.
            if (string.Empty == textedit_product_name.Text.Trim())
            {
                KnDevexpressFunc.ShowMessage("추가할 상품명을 입력해 주세요.", "상품", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var product = new ObjShopProduct();
            if (false == isNew)
            {
                // Both values are read from the focused row, so an update keeps the product's id
                // and its position in the order.
                product.product_id = gridView_product.GetDataRow(gridView_product.FocusedRowHandle).GetDataRowInt32("product_id");
                product.view_seq = gridView_product.GetDataRow(gridView_product.FocusedRowHandle).GetDataRowInt32("view_seq");
            }
            product.shop_id = AppCore.Instance.GetLoginUserShopID();
            // The keys come from the add combos. "<미분류>" gives 0, and these combos have no null
            // header item, so some key is always selected once they are filled.
            product.product_parent_id = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_minor_add).ParseInt32();
            // Maps the checkbox to 1 for side and 0 for basic, matching the type filters in
            // LoadProductList and the check in GridViewProduct_FocusedRowChanged.
            product.product_type = ChkIsSideMenu.Checked ? 1 : 0;
            product.product_group_id = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_add).ParseInt32();
            product.product_name = textedit_product_name.Text.Trim();
            product.product_price = KnUtil.FormatInt32FromMoneyFormat(textedit_product_price.Text.Trim());
            // Stores the colour as an ARGB int. For example, Color.Red gives -65536 (0xFFFF0000),
            // and the reset colour Color.FromArgb(0) gives 0.
            product.product_color = colorpickedit_product_color.Color.ToArgb();
            product.product_memo = memoedit_product_memo.Text.Trim();

            // 상품 순서 번호
            if (true == isNew)
            {
                // Only a new product fetches a view_seq, and it does so after shop_id has been
                // assigned. An update reuses the view_seq it read from the row.
                product.LoadViewSeqFromDB();
            }

            var result = product.SaveToDB();
            if (0 < result.ResultCode)
            {
                // The reload clears the editors. Refocusing the saved row then raises
                // FocusedRowChanged when the handle changes, which fills the editors and options
                // again from the stored data.
                LoadProductList();
                for (int i = 0; i < gridView_product.DataRowCount; i++)
                {
                    if (result.ResultValue == gridView_product.GetDataRow(i).GetDataRowInt32("product_id"))
                    {
                        // 선택
                        gridView_product.FocusedRowHandle = i;
                        return;
                    }
                }
            }
            else
            {
                if (string.Empty != result.ResultMessage)
                {
                    KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shows option_price in money format, for example 1500 read from the cell shown through
        /// FormatMoney.
        /// </summary>
        private void GridViewOption_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Returns early only when both are true: no row is focused and the sender's runtime
            // type is not GridView.
            if (gridView_option.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                // Null cell values keep their default text. Parse or format errors are written to
                // the log rather than thrown, so drawing goes on.
                if ("option_price" == e.Column.FieldName && null != e.Value)
                {
                    e.DisplayText = KnUtil.FormatMoney(e.Value.ToString().ParseInt32());
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }

        /// <summary>
        /// Replaces the display_index text with the row handle plus one, so handle 0 shows "1". Any
        /// exception is swallowed so one cell cannot stop painting.
        /// </summary>
        private void GridViewOption_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // 5. draggin 후의 순번으로 Display한다
                        e.DisplayText = (e.RowHandle + 1).ToString();
                       break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies the focused option into the option editors. Editing these values and pressing Add
        /// creates another option rather than changing the selected one.
        /// </summary>
        private void GridViewOption_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = gridView_option.GetFocusedDataRow();
            if (null != row)
            {
                textedit_option_name.Text = row.GetDataRowString("option_name");
                // The price is set as a plain integer string; the n0 mask, with
                // UseMaskAsDisplayFormat, formats it for display.
                textedit_option_price.Text = row.GetDataRowInt32("option_price").ToString();
                textedit_option_memo.Text = row.GetDataRowString("memo");
            }
        }

        /// <summary>
        /// 상품 정보를 로드한다.
        /// </summary>
        private void LoadProductList()
        {
            // Clears the product editors before each load so nothing from the earlier focus is
            // left. The colour is reset to ARGB 0.
            textedit_product_name.Text = "";
            textedit_product_price.Text = "";
            colorpickedit_product_color.Color = Color.FromArgb(0);
            ChkIsSideMenu.Checked = false;
            memoedit_product_memo.Text = "";

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Clears the table already bound, creating an empty one if none is bound, so the
                // grid is empty if the query fails or returns null.
                GetGridViewProductDataSource().Clear();
                
                // 상품 정보 로드
                var inputParameters = new Dictionary<string, object>
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID()}
                };

                // A null key means the header item is selected, and -1 is sent. For example,
                // "<미분류>" sends 0 and a real group sends its id.
                if (null == KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_search))
                {
                    inputParameters.Add("@_product_group_id", -1);
                }
                else
                {
                    inputParameters.Add("@_product_group_id", KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_search).ParseInt32());
                }

                if (null == KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_minor_search))
                {
                    inputParameters.Add("@_product_parent_id", -1);
                }
                else
                {
                    inputParameters.Add("@_product_parent_id", KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_minor_search).ParseInt32());
                }

                // A checked Basic sends 0 and a checked Side sends 1, the product_type values. An
                // unchecked box sends -1 for that parameter.
                if (true == ChkBasicMenu.Checked)
                {
                    inputParameters.Add("@_product_type_basic", 0);
                }
                else
                {
                    inputParameters.Add("@_product_type_basic", -1);
                }

                if (true == ChkSideMenu.Checked)
                {
                    inputParameters.Add("@_product_type_side", 1);
                    
                }
                else
                {
                    inputParameters.Add("@_product_type_side", -1);
                }

                // When the call returns null, the table cleared above stays bound and the grid
                // shows no rows.
                var dt = ModelDBServer.DbConnect(inputParameters, ModelDBServer.PROCEDURE.csp_ShopProduct_Obj_Load, true);
                if (null != dt)
                {
                    gridControl.DataSource = dt;

                    // Columns from the loaded table are made writable and nullable, which the Up
                    // and Down handlers need when they write view_seq into the rows.
                    foreach (DataColumn column in dt.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors reach AppCore.DetectException as a message only; the finally block still
                // restores the cursor.
                AppCore.DetectException(e.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 상품 그리드에 출력될 DataSource
        /// </summary>
        /// <returns>DataTable Instance</returns>
        private DataTable GetGridViewProductDataSource()
        {
            // Returns the DataTable bound to the product grid. When nothing is bound yet, it
            // creates a table with the ObjShopProductGroup schema, binds it and makes its columns
            // writable.
            var table = (DataTable)gridControl.DataSource;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjShopProductGroup.MakeTableSchema(ref table);
                    gridControl.DataSource = table;

                    foreach (DataColumn column in table.Columns)
                    {
                        column.ReadOnly = false;
                        column.AllowDBNull = true;
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// 선택된 상품의 옵션 정보를 로드한다.
        /// </summary>
        /// <param name="productId"></param>
        private void LoadProductOption(int productId)
        {
            // Clears the option editors on every call, including when the product changes.
            textedit_option_name.Text = "";
            textedit_option_price.Text = "";
            textedit_option_memo.Text = "";

            // A productId of 0 or less, as sent when no product row is focused, unbinds the option
            // grid instead of querying.
            if (0 < productId)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;

                    // 상품 옵션 정보 로드
                    var inputParameters = new Dictionary<string, object>
                    {
                        { "@_shop_id", AppCore.Instance.GetLoginUserShopID()},
                        { "@_product_id", productId }
                    };

                    var dt = ModelDBServer.DbConnect(inputParameters, ModelDBServer.PROCEDURE.csp_ShopProductOption_ObjLoad, true);
                    if (null != dt)
                    {
                        // The bound table is not cleared before the query, so a null result leaves
                        // the earlier options on screen.
                        gridControl_option.DataSource = dt;
                    }
                }
                catch (Exception e)
                {
                    AppCore.DetectException(e.Message);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                gridControl_option.DataSource = null;
            }
        }

        /// <summary>
        /// Formats product_price as money. It uses the same guard and error logging as the option
        /// grid's display handler.
        /// </summary>
        private void GridViewProduct_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Grid가 FocusedRowHandle = -1인 상태에서도 진행되어 이 경우는 return
            if (gridView_product.FocusedRowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }
            try
            {
                if ("product_price" == e.Column.FieldName && null != e.Value)
                {
                    e.DisplayText = KnUtil.FormatMoney(e.Value.ToString().ParseInt32());
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
        }


        /// <summary>
        /// Writes the 1-based position into display_index and turns product_color into a painted
        /// cell with no text. A null cell value paints ARGB 0.
        /// </summary>
        private void GridViewProduct_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Grid가 FocusedRowHandle = -1인 상태에서도 진행되어 이 경우는 return
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // 5. draggin 후의 순번으로 Display한다
                        e.DisplayText = (e.RowHandle + 1).ToString();
                       break;

                    case "product_color":
                        e.DisplayText = "";
                       e.Appearance.BackColor = Color.FromArgb(e.CellValue == null ? 0 : e.CellValue.ToString().ParseInt32());
                       break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Copies the focused product into the editors and loads its options. Without a focused
        /// row, productId stays 0 and the option grid is unbound.
        /// </summary>
        private void GridViewProduct_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            int productId = 0;
            var row = gridView_product.GetFocusedDataRow();
            if (null != row)
            {
                textedit_product_name.Text = row.GetDataRowString("product_name");
                textedit_product_price.Text = row.GetDataRowInt32("product_price").ToString();
                colorpickedit_product_color.Color = Color.FromArgb(row.GetDataRowInt32("product_color"));
                ChkIsSideMenu.Checked = (1 == row.GetDataRowInt32("product_type") ? true : false);
                memoedit_product_memo.Text = row.GetDataRowString("product_memo");
                // The major key is selected before the minor key. If that selection raises
                // SelectedIndexChanged, the minor add combo is rebuilt for this group first, and
                // the next line can then find the product's minor key among its items.
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_product_major_add, row.GetDataRowInt32("product_group_id").ToString(), true);
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_product_minor_add, row.GetDataRowInt32("product_parent_id").ToString(), true);
                productId = row.GetDataRowInt32("product_id");
            }
            LoadProductOption(productId);
        }

        #endregion Product

        #region Group

        /// <summary>
        /// Adds a major group. MajorGroupSave leaves product_group_id unset for a new group.
        /// </summary>
        private void BtnMajorGroupAdd_Click(object sender, EventArgs e)
        {
            MajorGroupSave(true);
        }
        /// <summary>
        /// Renames the major group focused in the major grid.
        /// </summary>
        private void BtnMajorGroupUpdate_Click(object sender, EventArgs e)
        {
            MajorGroupSave(false);
        }
        /// <summary>
        /// Saves a major group under the trimmed name. An update takes the id from the focused
        /// major row. On success it reloads the list, which also refreshes the major combos, and
        /// focuses the row whose id is ResultValue.
        /// </summary>
        private void MajorGroupSave(bool isNew)
        {
            string name= textedit_major_group_name.Text.Trim();
            // A blank or whitespace-only name trims to length 0 and is rejected before any object
            // is built.
            if (0 >= name.Length)
            {
                KnDevexpressFunc.ShowMessage("대분류명을 입력하여 주세요.", "대분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var productGroup = new ObjShopProductGroup();
            productGroup.shop_id = AppCore.Instance.GetLoginUserShopID();

            if (false == isNew)
            {
                productGroup.product_group_id = gridView_major.GetDataRow(gridView_major.FocusedRowHandle).GetDataRowInt32("product_group_id");
            }

            productGroup.product_group_name = name;
            
            var result = productGroup.SaveToDB();
            if (0 < result.ResultCode)
            {
                LoadMajorGroupList();

                for (int i = 0; i < gridView_major.DataRowCount; i++)
                {
                    if (result.ResultValue == gridView_major.GetDataRow(i).GetDataRowInt32("product_group_id"))
                    {
                        // 선택
                        gridView_major.FocusedRowHandle = i;
                        return;
                    }
                }
            }
            else
            {
                if (string.Empty != result.ResultMessage)
                {
                    KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Deletes the focused major group by id and name, then reloads the major list and combos.
        /// The server's message is shown when the delete fails.
        /// </summary>
        private void BtnMajorGroupDel_Click(object sender, EventArgs e)
        {
            var row = gridView_major.GetFocusedDataRow();
            if (null != row)
            {
                int shopProductGroupId = row.GetDataRowInt32("product_group_id");
                string name = row.GetDataRowString("product_group_name");
                if (0 < shopProductGroupId)
                {
                    var productGroup = new ObjShopProductGroup();
                    productGroup.shop_id = AppCore.Instance.GetLoginUserShopID();
                    productGroup.product_group_id = shopProductGroupId;
                    productGroup.product_group_name = name;
                    var result = productGroup.DeleteToDB();
                    if (0 < result.ResultCode)
                    {
                        LoadMajorGroupList();
                    }
                    else
                    {
                        if (string.Empty != result.ResultMessage)
                        {
                            KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("삭제가 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("삭제하실 대분류를 선택해 주세요.", "대분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage("삭제하실 대분류를 선택해 주세요.", "대분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 대분류 목록
        /// </summary>
        private void LoadMajorGroupList()
        {
            // Clears the name editor, empties the bound table, queries the shop's major groups and
            // binds the result.
            textedit_major_group_name.Text = "";
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GetGridViewMajorGroupDataSource().Clear();
                // 대분류 목록 로드
                var inputParameters = new Dictionary<string, object>
                {
                    { "@_shop_id", AppCore.Instance.GetLoginUserShopID()},
                };

                var dt = ModelDBServer.DbConnect(inputParameters, ModelDBServer.PROCEDURE.csp_ShopProductGroupmajor_list, true);
                if (null != dt)
                {
                    gridControl_major.DataSource = dt;
                    // The major combos are rebuilt only after a successful load, so a new or
                    // renamed group appears in the product combos at once.
                    LoadMajorGroupCombo();
                }
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 대분류 상품 그룹 그리드에 출력될 DataSource
        /// </summary>
        /// <returns>DataTable Instance</returns>
        private DataTable GetGridViewMajorGroupDataSource()
        {
            // Returns the table bound to the major grid, creating and binding an empty one with
            // the group schema when nothing is bound. Unlike the product helper, it does not
            // change column flags.
            var table = (DataTable)gridControl_major.DataSource;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjShopProductGroup.MakeTableSchema(ref table);
                    gridControl_major.DataSource = table;
                }
            }
            return table;
        }

        /// <summary>
        /// 대분류 목록 - 상품 선택 콤보 로드
        /// </summary>
        private void LoadMajorGroupCombo()
        {
            // Keeps the current keys so the selections can be restored after the items are
            // rebuilt.
            int group1 = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_search).ParseInt32();
            int group2 = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_add).ParseInt32();

            combo_product_major_search.Properties.Items.Clear();
            combo_product_major_add.Properties.Items.Clear();
            // The search combo gets the null header plus "<미분류>". The add combo gets only "<미분류>",
            // so index 0 means no filter in one combo and unclassified in the other.
            KnDevexpressFunc.ComboBoxAddItem(combo_product_major_search, null, "대분류");
            KnDevexpressFunc.ComboBoxAddItem(combo_product_major_search, "0", "<미분류>");
            KnDevexpressFunc.ComboBoxAddItem(combo_product_major_add, "0", "<미분류>");

            // The group list is read through ObjShopProductGroup's own loader, not through the
            // shop-id query the major grid uses.
            var list = ObjShopProductGroup.LoadShopProductGroupList();
            foreach (var item in list)
            {
                KnDevexpressFunc.ComboBoxAddItem(combo_product_major_search, item.product_group_id.ToString(), item.product_group_name.ToString());
                KnDevexpressFunc.ComboBoxAddItem(combo_product_major_add, item.product_group_id.ToString(), item.product_group_name.ToString());
            }

            // Only a positive key is restored. A search combo that showed "<미분류>" (key 0) falls
            // back to index 0, the no-filter header, after a rebuild.
            if (0 < group1)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_product_major_search, group1.ToString(), true);
            }
            else
            {
                combo_product_major_search.SelectedIndex = 0;
            }

            if (0 < group2)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_product_major_add, group2.ToString(), true);
            }
            else
            {
                // Setting SelectedIndex after the items were cleared can raise
                // SelectedIndexChanged, which rebuilds the matching minor combo.
                combo_product_major_add.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the name editor from the focused major group and loads its minors. With no row
        /// focused, the minor grid is unbound and the name cleared.
        /// </summary>
        private void GridViewMajor_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = gridView_major.GetFocusedDataRow();
            if (null != row)
            {
                textedit_major_group_name.Text = row.GetDataRowString("product_group_name");
                int groupID = row.GetDataRowInt32("product_group_id");
                LoadMinorGroupList(groupID);

            }
            else
            {
                gridControl_minor.DataSource = null;
                textedit_major_group_name.Text = "";
            }
        }



        /// <summary>
        /// Replaces display_index with the row handle plus one; errors are swallowed as in the
        /// other grids.
        /// </summary>
        private void GridViewMajor_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // 5. draggin 후의 순번으로 Display한다
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds a minor group under the focused major group.
        /// </summary>
        private void BtnMinorGroupAdd_Click(object sender, EventArgs e)
        {
            MinorGroupSave(true);
        }
        /// <summary>
        /// Renames the minor group focused in the minor grid. It still needs a focused major row,
        /// which becomes the parent id.
        /// </summary>
        private void BtnMinorGroupUpdate_Click(object sender, EventArgs e)
        {
            MinorGroupSave(false);
        }
        /// <summary>
        /// Saves a minor group. It requires a non-blank name and a focused major row with a
        /// positive id, which is set as product_group_parent_id. On success it reloads that major's
        /// minors and focuses the saved one.
        /// </summary>
        private void MinorGroupSave(bool isNew)
        {
            string name = textedit_minor_group_name.Text.Trim();
            if (0 >= name.Length)
            {
                KnDevexpressFunc.ShowMessage("소분류명을 입력하여 주세요.", "소분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var row = gridView_major.GetFocusedDataRow();
            if (null != row)
            {
                int majorGroupId = row.GetDataRowInt32("product_group_id");
                if (0 < majorGroupId)
                {
                    var productGroup = new ObjShopProductGroup();
                    productGroup.shop_id = AppCore.Instance.GetLoginUserShopID();
                    if (false == isNew)
                    {
                        // An update takes the id from the focused minor row, so the minor grid
                        // must have a focused row when Update is pressed.
                        productGroup.product_group_id = gridView_minor.GetDataRow(gridView_minor.FocusedRowHandle).GetDataRowInt32("product_group_id");
                    }
                    productGroup.product_group_name = name;
                    productGroup.product_group_parent_id = majorGroupId;
                    var result = productGroup.SaveToDB();
                    if (0 < result.ResultCode)
                    {
                        LoadMinorGroupList(majorGroupId);
                        for (int i = 0; i < gridView_minor.DataRowCount; i++)
                        {
                            if (result.ResultValue == gridView_minor.GetDataRow(i).GetDataRowInt32("product_group_id"))
                            {
                                // 선택
                                gridView_minor.FocusedRowHandle = i;
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (string.Empty != result.ResultMessage)
                        {
                            KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("저장이 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("대분류를 선택 후, 추가 하여 주세요.", "소분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage("대분류를 선택 후, 추가 하여 주세요.", "소분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Deletes the focused minor group. The major list to reload comes from the row's own
        /// product_group_parent_id, not from the major grid's focus.
        /// </summary>
        private void BtnMinorGroupDel_Click(object sender, EventArgs e)
        {
            var row = gridView_minor.GetFocusedDataRow();
            if (null != row)
            {
                int shopProductGroupId = row.GetDataRowInt32("product_group_id");
                string name = row.GetDataRowString("product_group_name");
                int majorGroupId = row.GetDataRowInt32("product_group_parent_id");
                if (0 < shopProductGroupId)
                {
                    var productGroup = new ObjShopProductGroup();
                    productGroup.shop_id = AppCore.Instance.GetLoginUserShopID();
                    productGroup.product_group_id = shopProductGroupId;
                    productGroup.product_group_name = name;
                    productGroup.product_group_parent_id = majorGroupId;
                    var result = productGroup.DeleteToDB();
                    if (0 < result.ResultCode)
                    {
                        LoadMinorGroupList(majorGroupId);
                    }
                    else
                    {
                        if (string.Empty != result.ResultMessage)
                        {
                            KnDevexpressFunc.ShowMessage(result.ResultMessage, "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            KnDevexpressFunc.ShowMessage("삭제가 실패 하였습니다.", "실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    KnDevexpressFunc.ShowMessage("삭제하실 소분류를 선택해 주세요.", "소분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                KnDevexpressFunc.ShowMessage("삭제하실 소분류를 선택해 주세요.", "소분류", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 소분류 목록
        /// </summary>
        private void LoadMinorGroupList(int majorGroupId)
        {
            // Clears the name editor. A majorGroupId of 0 or less unbinds the minor grid without a
            // query.
            textedit_minor_group_name.Text = "";
            if (0 < majorGroupId)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    GetGridViewMinorDataSource().Clear();
                    // 소분류 목록 로드
                    var inputParameters = new Dictionary<string, object>
                    {
                        { "@_shop_id", AppCore.Instance.GetLoginUserShopID()},
                        { "@_product_group_parent_id", majorGroupId}
                    };

                    var dt = ModelDBServer.DbConnect(inputParameters, ModelDBServer.PROCEDURE.csp_ShopProductGroupminor_list, true);
                    if (null != dt)
                    {
                        gridControl_minor.DataSource = dt;

                        // Rebuilds a product combo's minors only when that combo shows this same
                        // major group. For example, with major 7 selected in the add combo and 3
                        // in the search combo, adding a minor under 7 refreshes only the add
                        // combo.
                        if (majorGroupId == KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_search).ParseInt32())
                        {
                            LoadMinorGroupComboSearch(majorGroupId);
                        }
                        if (majorGroupId == KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_major_add).ParseInt32())
                        {
                            LoadMinorGroupComboAdd(majorGroupId);
                        }
                    }
                }
                catch (Exception e)
                {
                    AppCore.DetectException(e.Message);
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                gridControl_minor.DataSource = null;
            }
        }

        /// <summary>
        /// 소분류 상품 그룹 그리드에 출력될 DataSource
        /// </summary>
        /// <returns>DataTable Instance</returns>
        private DataTable GetGridViewMinorDataSource()
        {
            // Returns the table bound to the minor grid, creating and binding an empty one with
            // the group schema when nothing is bound.
            var table = (DataTable)gridControl_minor.DataSource;
            if (null == table)
            {
                table = new DataTable();
                if (null != table)
                {
                    ObjShopProductGroup.MakeTableSchema(ref table);
                    gridControl_minor.DataSource = table;
                }
            }
            return table;
        }

        /// <summary>
        /// 선택된 대분류에 따른 상품목록(검색) 콤보 로드  
        /// -> 대분류 선택 변경시 발생
        /// </summary>
        /// <param name="majorGroupId"></param>
        private void LoadMinorGroupComboSearch(int majorGroupId)
        {
            // Keeps the current minor key, refills the items with the null header, "<미분류>" and the
            // minors of majorGroupId, then restores the key if it is positive.
            int group = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_minor_search).ParseInt32();
            combo_product_minor_search.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(combo_product_minor_search, null, "소분류");
            KnDevexpressFunc.ComboBoxAddItem(combo_product_minor_search, "0", "<미분류>");

            var list = ObjShopProductGroup.LoadShopProductGroupMinorList(majorGroupId);
            foreach (var item in list)
            {
                KnDevexpressFunc.ComboBoxAddItem(combo_product_minor_search, item.product_group_id.ToString(), item.product_group_name.ToString());
            }

            if (0 < group)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_product_minor_search, group.ToString(), true);
            }
            else
            {
                // Falling back to index 0 selects the no-filter header. The resulting
                // SelectedIndexChanged reloads the product list.
                combo_product_minor_search.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 선택된 대분류에 따른 상품목록(추가) 콤보 로드
        /// -> 소분류 목록 변경시 발생
        /// </summary>
        /// <param name="majorGroupId"></param>
        private void LoadMinorGroupComboAdd(int majorGroupId)
        {
            // Works like the search version, but without the null header, so index 0 here is
            // "<미분류>" and a product always gets a concrete minor key.
            int group = KnDevexpressFunc.ComboBoxGetSelectedItemKey(combo_product_minor_add).ParseInt32();
            combo_product_minor_add.Properties.Items.Clear();
            KnDevexpressFunc.ComboBoxAddItem(combo_product_minor_add, "0", "<미분류>");

            var list = ObjShopProductGroup.LoadShopProductGroupMinorList(majorGroupId);
            foreach (var item in list)
            {
                KnDevexpressFunc.ComboBoxAddItem(combo_product_minor_add, item.product_group_id.ToString(), item.product_group_name.ToString());
            }
            if (0 < group)
            {
                KnDevexpressFunc.ComboBoxSetSelectByKey(combo_product_minor_add, group.ToString(), true); 
            }
            else
            {
                combo_product_minor_add.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Copies the focused minor group's name into the editor. With no focused row, the minor
        /// grid itself is unbound and the editor cleared.
        /// </summary>
        private void GridViewMinor_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var row = gridView_minor.GetFocusedDataRow();
            if (null != row)
            {
                textedit_minor_group_name.Text = row.GetDataRowString("product_group_name");
            }
            else
            {
                gridControl_minor.DataSource = null;
                textedit_minor_group_name.Text = "";
            }
        }

        /// <summary>
        /// Shows the row handle plus one as display_index in the minor grid.
        /// </summary>
        private void GridViewMinor_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0 && sender.GetType() != typeof(GridView))
            {
                return;
            }

            try
            {
                switch (e.Column.FieldName)
                {
                    case "display_index":
                        // 5. draggin 후의 순번으로 Display한다
                        e.DisplayText = (e.RowHandle + 1).ToString();
                        break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Hides the group panel. Group changes made there have already reached the product combos
        /// through LoadMajorGroupList and LoadMinorGroupList.
        /// </summary>
        private void BtnProductGroupManageClose_Click(object sender, EventArgs e)
        {
            PnCustomerInfo.Visible = false;
        }

        #endregion Group




        #region Country Of Origin

        /// <summary>
        /// Loads the shop's record into the object held by AppCore's document, then shows its
        /// country_of_origin text. Other code that reads that object sees the same state.
        /// </summary>
        private void LoadCountryOfOrigin()
        {
            AppCore.Instance.GetDoc().LoadShopProductCountryOfOriginObjData(AppCore.Instance.GetLoginUserShopID());
            memoedit_country_of_origin.Text = AppCore.Instance.GetDoc().GetShopProductCountryOfOriginObj().country_of_origin;
        }

        private void BtnCountryOfOriginSave_Click(object sender, EventArgs e)
        {
            // The trimmed text goes into the shared object before saving, so that object holds the
            // new text even when the save fails.
            AppCore.Instance.GetDoc().GetShopProductCountryOfOriginObj().country_of_origin = memoedit_country_of_origin.Text.Trim();
            var result =
                AppCore.Instance.GetDoc().GetShopProductCountryOfOriginObj()
                    .SaveToDB(AppCore.Instance.GetLoginUserShopID());
            if (null != result)
            {
                // Only a ResultCode of exactly 1 counts as success here, unlike the handlers
                // above, which accept any value above zero. A success reloads from the database
                // and confirms to the user.
                if (1 == result.ResultCode)
                {
                    LoadCountryOfOrigin();
                    KnDevexpressFunc.ShowMessage("원산지 정보를 저장하였습니다.", MessageBoxIcon.Information);
                }
                else
                {
                    // Shows the server's message only when it is not null and its length is above
                    // zero; otherwise a generic retry message is shown.
                    if (null != result.ResultMessage && false == (0 >= result.ResultMessage.Length))
                    {
                        KnDevexpressFunc.ShowMessage(result.ResultMessage, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        KnDevexpressFunc.ShowMessage("데이터를 저장하지 못했습니다. 잠시 후 다시 시도 해 주세요", MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                // A null result gets the same generic retry message as a failure with no message.
                KnDevexpressFunc.ShowMessage("데이터를 저장하지 못했습니다. 잠시 후 다시 시도 해 주세요", MessageBoxIcon.Error);
            }
        }
        #endregion

    }
}
