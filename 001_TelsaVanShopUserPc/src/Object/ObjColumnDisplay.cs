/*
 * Defines the column layout of the order grid: a fixed default list of columns, each with header,
 * bound field, width, alignment and visibility, and a way to merge the user's saved on/off choices
 * into it. GetOrderColumnList reads the saved settings held by ModelProgramSetup. When none exist
 * yet, it seeds them from the defaults; otherwise it rebuilds each default column with only its
 * Use flag taken from the saved entry. ToDataTable and the DataRow constructor move just Id,
 * HeaderText and Use in and out of a table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lanlabex.Utility;
using DevExpress.Utils;
using DataRow = System.Data.DataRow;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjColumnDisplay
    {
        /// <summary>
        /// Built once when the class is first touched, so the login company object must already be
        /// reachable through AppCore at that moment. Two visibilities are computed then and never
        /// re-evaluated: Id 9 is visible unless both NOT_USE_FOOD_READY and NOT_USE_FOOD_AFTER are
        /// set, and Id 23 is visible only when bit value 32 of
        /// my_level_1_company_config_extend_flag is set and IS_USE_FAST_DELIVERY is on. Ids 30 and
        /// 31 start hidden and unused, and Id 3 is the only editable column.
        /// </summary>
        private static readonly List<ObjColumnDisplay> _defaultOrderColumnDisplayList =
            new List<ObjColumnDisplay>
            {
                new ObjColumnDisplay(00, "-", "order_flag", 80, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(01, "콜번호", "order_num", 80, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(02, "상태", "state_cd", 60, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(03, "상태변경", "state_change_btn", 120, true, true, HorzAlignment.Center, true),
                new ObjColumnDisplay(04, "등록시간", "call_datetime", 100, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(05, "배차시각", "date_4", 80, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(06, "픽업시간", "date_5", 80, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(07, "완료시간", "date_6", 80, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(08, "요청", "shop_request_time", 60, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(9, "조리", "food_state", 60, !TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginCompanyObj().GetShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.NOT_USE_FOOD_READY) 
                || !TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginCompanyObj().GetShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.NOT_USE_FOOD_AFTER), true, HorzAlignment.Center),
                new ObjColumnDisplay(10, "경과", "elapsed_time", 180, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(11, "픽업예정", "plan_date_5", 80, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(12, "고객전화", "arv_person_tel_num", 140, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(13, "배달지명", "arv_locate_name", 140, true, true, HorzAlignment.Near),
                new ObjColumnDisplay(14, "지번주소", "arv_locate_address", 200, true, true, HorzAlignment.Near),
                new ObjColumnDisplay(15, "도로명주소", "arv_locate_alternative_address", 200, true, true, HorzAlignment.Near), 
                new ObjColumnDisplay(16, "상세주소", "arv_locate_memo", 200, true, true, HorzAlignment.Near),
                new ObjColumnDisplay(17, "배달메모", "shop_request_memo", 200, true, true, HorzAlignment.Near),
                new ObjColumnDisplay(18, "배달거리", "locate_ratio_distance", 100, true, true, HorzAlignment.Far),
                new ObjColumnDisplay(19, "결제방법", "customer_pay_type_cd", 100, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(20, "현금수금", "driver_order_flag", 100, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(21, "상품금액", "customer_cost", 120, true, true, HorzAlignment.Far),
                new ObjColumnDisplay(22, "배달요금", "shop_cost", 120, true, true, HorzAlignment.Far),
                new ObjColumnDisplay(23, "긴급배송", "shop_cost_fast_amount", 120, (0 < (TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginCompanyObj().my_level_1_company_config_extend_flag & 32)) && TelsaVan.ShopUserPc.AppMain.AppCore.Instance.GetLoginCompanyObj().GetShopConfigFlag(ObjCompany.SHOP_CONFIG_FLAG.IS_USE_FAST_DELIVERY), true, HorzAlignment.Far),
                new ObjColumnDisplay(24, "부가세", "shop_cost_tax_amount", 120, true, true, HorzAlignment.Far),
                new ObjColumnDisplay(25, "상품정보", "shop_product_memo", 120, true, true, HorzAlignment.Near),
                new ObjColumnDisplay(26, "라이더명", "driver_name", 140, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(27, "라이더전화", "driver_contact_num", 140, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(28, "결제결과", "customer_pay_step", 100, true, true, HorzAlignment.Center),
                new ObjColumnDisplay(29, "승인번호", "customer_pay_step_memo", 200, true, true, HorzAlignment.Near),
                new ObjColumnDisplay(30, "콜구분", "order_type_cd", 80, false, false, HorzAlignment.Center),
                new ObjColumnDisplay(31, "분할결제", "divisionpay_state", 80, false, false, HorzAlignment.Center)
            }.FindAll(w => (null != w));

        /// <summary>
        /// Key used to match a saved user entry to its default column in GetOrderColumnList, and
        /// the sort key of the merged result.
        /// </summary>
        public int Id { get; set; }
        public string HeaderText { get; set; }
        /// <summary>
        /// Name of the bound data field, as opposed to HeaderText, which is the caption shown.
        /// </summary>
        public string ColumnText { get; set; }
        public int ColumnWidth { get; set; }
        /// <summary>
        /// When merging, Visible always comes from the defaults; only Use is taken from the user's
        /// saved settings.
        /// </summary>
        public bool Visible { get; set; }
        public bool Use { get; set; }
        public HorzAlignment HorzAlignmentValue { get; set; }
        public bool IsEditable { get; set; }

        /// <summary>
        /// isEditable is optional and false unless given; among the defaults only Id 3 passes true.
        /// </summary>
        public ObjColumnDisplay(
            int id,
            string headerText,
            string columnText,
            int columnWidth,
            bool visible,
            bool use,
            HorzAlignment horzAlignment,
            bool isEditable = false)
        {
            Id = id;
            HeaderText = headerText;
            ColumnText = columnText;
            ColumnWidth = columnWidth;
            Visible = visible;
            Use = use;
            HorzAlignmentValue = horzAlignment;
            IsEditable = isEditable;
        }

        /// <summary>
        /// Restores only Id, HeaderText and Use, the three fields ToDataTable writes. ColumnText,
        /// width, visibility and alignment stay at their type defaults (null, 0, false), so such an
        /// object is mainly good for matching by Id. A null row leaves every field at its default.
        /// </summary>
        public ObjColumnDisplay(DataRow row)
        {
            if (null == row)
                return;
            Id = KnUtil.GetDataRowInt32(row, "Id");
            HeaderText = KnUtil.GetDataRowString(row, "HeaderText");
            // Use is true only when the cell text equals "True", the text form of a true bool as
            // ToDataTable stores it; the comparison is case-sensitive, so "true" gives false.
            Use = KnUtil.GetDataRowString(row, "Use") == "True";
        }

        /// <summary>
        /// Produces a three-column table (Id int, HeaderText string, Use bool) with one row per
        /// list item, in list order; a null list throws at the foreach.
        /// </summary>
        public static DataTable ToDataTable(List<ObjColumnDisplay> columnList)
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("HeaderText", typeof(string));
            dt.Columns.Add("Use", typeof(bool));
            foreach (ObjColumnDisplay column in columnList)
                dt.Rows.Add(column.Id, column.HeaderText, column.Use);
            return dt;
        }

        /// <summary>
        /// Returns the shared static list itself, not a copy, so a change made by a caller alters
        /// the defaults that every later call sees.
        /// </summary>
        public static List<ObjColumnDisplay> GetDefaultOrderColumnList()
        {
            return _defaultOrderColumnDisplayList;
        }

        public static List<ObjColumnDisplay> GetOrderColumnList()
        {
            var columns = new List<ObjColumnDisplay>();
            // With no saved entries, every default is saved once through SaveOrderColumnInfo and
            // the defaults themselves are returned, so the next call finds saved entries and takes
            // the merge path.
            if (0 == Model.ModelProgramSetup.Instance._objColumnDisplay.Count)
            {
                foreach (var column in _defaultOrderColumnDisplayList)
                    Model.ModelProgramSetup.SaveOrderColumnInfo(column);
                return _defaultOrderColumnDisplayList;
            }
            try
            {
                var userColumns = Model.ModelProgramSetup.Instance._objColumnDisplay;
                foreach (var defaultColumn in _defaultOrderColumnDisplayList)
                {
                    // Saved entries are matched by Id only: a saved entry whose Id is not among
                    // the defaults is ignored, and when several share an Id the first one wins.
                    // Example: a saved entry with Id 12 and Use false yields a new Id 12 column
                    // with the default caption, field, width and alignment but Use false.
                    var userColumn = userColumns.FirstOrDefault(f => f.Id == defaultColumn.Id);
                    if (userColumn != null)
                    {
                        columns.Add(new ObjColumnDisplay(
                            defaultColumn.Id,
                            defaultColumn.HeaderText,
                            defaultColumn.ColumnText,
                            defaultColumn.ColumnWidth,
                            defaultColumn.Visible,
                            userColumn.Use,
                            defaultColumn.HorzAlignmentValue,
                            defaultColumn.IsEditable));
                    }
                    else
                    {
                        // A default with no saved entry goes in as the shared default object, not
                        // a copy.
                        columns.Add(defaultColumn);
                    }
                }
            }
            catch
            {
                // Any exception during the merge falls back to the unmerged defaults.
                return _defaultOrderColumnDisplayList;
            }
            // Sorting by Id makes the result's order independent of the order of the default list.
            return columns.OrderBy(o => o.Id).ToList();
        }
    }
}
