/*
 * Drives orders, calls, customers, delivery fees and the deny list through the program's objects
 * and forms, with a session opened by ShopSession.Login in the constructor before each test. Data
 * goes in through SaveToDB or through form handlers invoked by reflection, and is checked by
 * reading it back with LoadFromDB, list forms or stored procedures. Helpers find a form's grid in
 * its control tree, read non-public fields, make a fresh phone number, fill a new delivery order
 * and save it from the request-time tiles. Some tests change process-wide state (program setup
 * flags, the core's main form, the default web proxy) and restore it in finally blocks, and modal
 * dialogs are answered by timers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid;
using TelsaVan.ShopUserPc.MainTabSubForm;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using Xunit;
using static ShopUserPc.Tests.ShopSession;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// A delivery order's and a call order's way through the program's own objects and lists (save,
    /// list, reopen, change, cancel, past list; call products, the caller as a customer; delivery fee
    /// by the stored areas; the deny list), against the back-end stand-in, logged in as the seed shop's user.
    /// </summary>
    public class OrderFlowTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Login runs before every test in the class.
        /// </summary>
        public OrderFlowTests()
        {
            Login();
        }

        private static DataTable GridData(System.Windows.Forms.Control form)
        {
            // Iterative depth-first search. Children are pushed in order, so the last child is
            // visited first. The first GridControl met ends the search: its source is returned if
            // it is a DataTable, and null is returned if it is not or if there is no grid at all.
            var stack = new Stack<System.Windows.Forms.Control>(new[] { form });
            while (stack.Count > 0)
            {
                System.Windows.Forms.Control c = stack.Pop();
                if (c is GridControl grid) return grid.DataSource as DataTable;
                foreach (System.Windows.Forms.Control child in c.Controls) stack.Push(child);
            }
            return null;
        }

        private static string NewTel()
        {
            // HHmmssff gives 8 digits and Substring(1) drops the first hour digit. At 14:03:27.59
            // this gives "14032759", then "4032759", then "01094032759", 11 digits in all.
            return "0109" + DateTime.Now.ToString("HHmmssff").Substring(1);
        }

        private static object FormField(object form, string name)
        {
            // GetField returns null for an unknown name, so a wrong or renamed field fails here
            // with a NullReferenceException rather than an assertion.
            return form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A new order on the delivery form, to the caller's number, with a destination that the address search has located.</summary>
        internal static void FillNewOrderToALocatedAddress(TelsaVan.ShopUserPc.FormOrder.FormOrderDelivery form, string tel)
        {
            // _order is read only after SetInfo, so the values below go into the order object the
            // form holds at that point.
            form.SetInfo(0, TelsaVan.ShopUserPc.FormOrder.FormOrderDelivery.DELIVERYORDERPOPUPTYPE.NEW);
            ((System.Windows.Forms.Control)FormField(form, "textedit_customer_tel_num")).Text = tel;
            var order = (ObjOrder)FormField(form, "_order");
            order.arv_locate_name = "코엑스";
            order.arv_locate_address = "서울 강남구 삼성동 159";
            // The same coordinate pair is the destination passed to LoadDeliveryCostFromDB in the
            // delivery fee test.
            order.arv_locate_crypt_x = 127.059;
            order.arv_locate_crypt_y = 37.5118;
            // Non-public, so it is invoked by reflection with both flags true after the order's
            // destination fields are filled.
            form.GetType().GetMethod("SetDlgControlAddress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { true, true });
        }

        /// <summary>Saves the delivery form's order by Enter on the first request-time tile that is on.</summary>
        internal static void SaveByTheFirstOpenRequestTimeTile(TelsaVan.ShopUserPc.FormOrder.FormOrderDelivery form)
        {
            // The focused handle is the table index of the first row with request_time at least 0
            // and enable equal to 1. This assumes the view shows rows in table order, and
            // FindIndex gives -1 when no row qualifies.
            var grid = (GridControl)FormField(form, "gridControl");
            ((DevExpress.XtraGrid.Views.Tile.TileView)FormField(form, "tileView")).FocusedRowHandle =
                ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToList().FindIndex(r => 0 <= Convert.ToInt32(r["request_time"]) && 1 == Convert.ToInt32(r["enable"]));
            // The Enter key is delivered through the grid's protected OnKeyDown, as if pressed on
            // the focused tile.
            typeof(System.Windows.Forms.Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(grid, new object[] { new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
        }

        [Fact]
        public void DeliveryOrder_IsListedReopenedChangedCancelledAndShownInThePastList()
        {
            var order = new ObjOrder();
            order.state_cd = 2;
            order.arv_locate_name = "역삼 래미안";
            order.arv_locate_address = "서울 강남구 역삼동 754";
            order.arv_person_tel_num = NewTel();
            order.shop_cost = 3500;
            order.customer_cost = 21000;
            order.shop_request_memo = "문 앞";
            // For a new order, ResultValue carries the new order id, and the test keeps it to find
            // the order again.
            ObjProcedureResult saved = order.SaveToDB();
            Assert.True(0 < saved.ResultValue, saved.ResultMessage);
            long orderId = saved.ResultValue;

            using (var list = new MainTabSubFormDeliveryList(new EventAggregator()))
            {
                list.SearchData();
                Assert.Contains(GridData(list).Rows.Cast<DataRow>(), r => orderId == Convert.ToInt64(r["order_id"]));
            }

            var again = new ObjOrder();
            // A fresh object is loaded from the database so the memo check reads what was stored,
            // not what was held in memory.
            Assert.True(again.LoadFromDB(orderId));
            Assert.Equal("문 앞", again.shop_request_memo);
            again.shop_request_memo = "문 앞, 벨 누르지 마세요";
            ObjProcedureResult changed = again.SaveToDB();
            Assert.True(0 < changed.ResultValue, changed.ResultMessage);
            Assert.True(again.LoadFromDB(orderId));
            Assert.Equal("문 앞, 벨 누르지 마세요", again.shop_request_memo);

            // State 7 must later appear as the row's state_cd in the past list; a null result or a
            // code of 0 or below fails.
            ObjProcedureResult cancelled = again.StateChange(7);
            Assert.NotNull(cancelled);
            Assert.True(0 < cancelled.ResultCode, cancelled.ResultMessage);

            // yyyyMMdd parsed to an 8-digit int, used for both ends of the range so only today's
            // orders are listed.
            int today = int.Parse(DateTime.Now.ToString("yyyyMMdd"));
            DataTable past = ModelDBServer.DbConnect(new Dictionary<string, object>
            {
                { "@_shop_id", Login().shop_id }, { "@_fr_dt", today }, { "@_to_dt", today }
            }, ModelDBServer.PROCEDURE.csp_Order_List_Past2, true);
            // Single fails if the order is missing or appears twice in the past list.
            DataRow row = past.Rows.Cast<DataRow>().Single(r => orderId == Convert.ToInt64(r["order_id"]));
            Assert.Equal(7, Convert.ToInt32(row["state_cd"]));
        }

        [Fact]
        public void DeliveryFee_IsTheStoredAreasFeeForADestinationInIt()
        {
            var cost = new ObjShopOrderDeliveryCost();
            Assert.True(cost.LoadDeliveryCostFromDB(Login().shop_id, 0, 127.0365, 37.5006, 127.059, 37.5118, 0, 0, 0, 0,
                                                    "코엑스", "서울 강남구 삼성동 159", "서울 강남구 영동대로 513", "", 0, 0));

            DataTable areas = ModelDBServer.DbConnect(new Dictionary<string, object> { { "@_shop_id", Login().shop_id }, { "@_locate_name", "" } },
                                                      ModelDBServer.PROCEDURE.csp_CompanyDeliveryLocate_List2, true);
            // The area row named 서울 강남구 삼성동 is the one whose name begins the destination address
            // 서울 강남구 삼성동 159. Single fails if the stored areas hold it zero or several times.
            DataRow samsung = areas.Rows.Cast<DataRow>().Single(r => "서울 강남구 삼성동" == r["arv_locate_name"].ToString());
            Assert.Equal(Convert.ToInt32(samsung["delivery_cost"]), cost.delivery_cost);
            // With a tolerance of 100, any distance from 2200 to 2400 passes.
            Assert.Equal(2300, cost.delivery_distance, new IntTolerance(100));
        }

        /// <summary>
        /// Equals allows a difference up to the tolerance. GetHashCode returns 0 for every value so
        /// that values counted as equal never differ by hash.
        /// </summary>
        private class IntTolerance : IEqualityComparer<int>
        {
            private readonly int _tolerance;
            public IntTolerance(int tolerance) { _tolerance = tolerance; }
            public bool Equals(int x, int y) { return Math.Abs(x - y) <= _tolerance; }
            public int GetHashCode(int obj) { return 0; }
        }

        [Fact]
        public void CallOrder_IsSavedWithItsProductsListedAndItsCallerFoundAmongTheCustomers()
        {
            string tel = NewTel();
            var call = new ObjShopCall();
            call.shop_id = Login().shop_id;
            call.caller_id = tel;
            call.arv_locate_name = "코엑스";
            call.arv_locate_address = "서울 강남구 삼성동 159";
            call.customer_cost = 21000;
            ObjProcedureResult saved = call.SaveToDB();
            Assert.True(0 < saved.ResultValue, saved.ResultMessage);

            var product = new ObjShopCallProduct();
            product.call_id = saved.ResultValue;
            product.shop_product_name = "양념 치킨";
            product.shop_product_price = 19000;
            product.shop_product_qty = 1;
            product.shop_product_option_name = "순살 변경";
            product.shop_product_option_price = 2000;
            // The product save result is not checked here; the product list read below is what
            // confirms the line was stored.
            product.SaveToDB();

            DataTable products = ModelDBServer.DbConnect(new Dictionary<string, object> { { "@_call_id", saved.ResultValue } },
                                                         ModelDBServer.PROCEDURE.csp_ShopCallProduct_list, true);
            // Assert.Single requires exactly one product row for the call, and returns it for the
            // name check.
            Assert.Equal("양념 치킨", Assert.Single(products.Rows.Cast<DataRow>())["shop_product_name"].ToString());

            using (var list = new MainTabSubFormCallList(new EventAggregator()))
            {
                list.SearchData();
                Assert.Contains(GridData(list).Rows.Cast<DataRow>(), r => saved.ResultValue == Convert.ToInt64(r["call_id"]));
            }

            // the customer statistics page lists states 1 (existing) and 2 (blocked) only
            int today = int.Parse(DateTime.Now.ToString("yyyyMMdd"));
            DataTable customers = ModelDBServer.DbConnect(new Dictionary<string, object>
            {
                { "@_shop_id", Login().shop_id }, { "@_fr_dt", today }, { "@_to_dt", today }, { "@_dt_flag", 0 }
            }, ModelDBServer.PROCEDURE.csp_Customer_list2, true);
            // The number is fresh, so exactly one customer row should match, with state 1 and one
            // accepted order from this call.
            DataRow customer = customers.Rows.Cast<DataRow>().Single(r => tel == r["tel_num"].ToString());
            Assert.Equal(1, Convert.ToInt32(customer["state_cd"]));
            Assert.Equal(1, Convert.ToInt32(customer["order_count_accept"]));
        }

        [Fact]
        public void IncomingCallForm_LeavesItsTabWhenTheAutoCloseCountdownEnds()
        {
            // Program setup is a singleton whose public fields are set by name. The finally block
            // writes back false and 600 so later tests are not affected.
            object setup = typeof(ObjOrder).Assembly.GetType("TelsaVan.ShopUserPc.Model.ModelProgramSetup").GetProperty("Instance").GetValue(null);
            Action<string, object> set = (name, value) => setup.GetType().GetField(name).SetValue(setup, value);
            set("_isUseCallOrderCloseTimer", true);
            set("_callOrderCloseSec", 1);
            try
            {
                using (var main = new System.Windows.Forms.Form())
                {
                    // the form put in its tab as the main window's AddOrderForm does
                    var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = System.Windows.Forms.DockStyle.Fill };
                    main.Controls.Add(tabs);
                    main.Show();
                    // TopLevel false lets the form be parented inside the tab page, the way the
                    // main window holds it.
                    var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderCall("01012345678", null) { TopLevel = false };
                    form.Parent = tabs.TabPages.Add("신규주문(1):010-1234-5678");
                    form.Show();

                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    // Pumps messages every 50 ms for up to 5 s so the form's countdown can tick on
                    // this thread. The loop ends as soon as the tab is gone, which a 1-second
                    // setting should reach well within the limit.
                    while (0 < tabs.TabPages.Count && watch.ElapsedMilliseconds < 5000)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    Assert.Equal(0, tabs.TabPages.Count);
                }
            }
            finally
            {
                set("_isUseCallOrderCloseTimer", false);
                set("_callOrderCloseSec", 600);
            }
        }

        [Fact]
        public void PhoneOrderForm_DeleteRemovesTheRowTheGridShowsFocused()
        {
            // The dialog-answering timer is created here but started only before the deletions, so
            // adding products opens no answered dialog.
            using (var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderCall("", null))
            using (var timer = AnswerModalDialogs(System.Windows.Forms.DialogResult.Yes))
            {
                Func<string, object[], object> call = (name, args) => form.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, args);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)form.GetType().GetField("gridView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                var cost = (System.Windows.Forms.Control)form.GetType().GetField("textedit_customer_cost", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);

                // a product, a discount and a custom item as their buttons add them, a second product: the grid shows them by view_seq
                call("UcShopProductSelect_EventHandlerSelectedProductItem", new object[] { null, new ObjShopCallProduct { shop_product_code = "11", shop_product_name = "후라이드 치킨", shop_product_qty = 1, shop_product_price = 18000 } });
                DataTable table = form.GetGridViewDataSource();
                foreach (ObjShopCallProduct extra in new[] { new ObjShopCallProduct { shop_product_code = "0", shop_product_price = -2000, view_seq = 1 },
                                                             new ObjShopCallProduct { shop_product_code = "0", shop_product_name = "*임의상품", shop_product_qty = 1, shop_product_price = 5000 } })
                {
                    DataRow row = table.NewRow();
                    ObjShopCallProduct.SetTableData(ref row, extra);
                    // The discount and the custom item go straight into the grid's table at its
                    // end, bypassing the product handler.
                    table.Rows.InsertAt(row, table.Rows.Count);
                }
                call("UcShopProductSelect_EventHandlerSelectedProductItem", new object[] { null, new ObjShopCallProduct { shop_product_code = "12", shop_product_name = "양념 치킨", shop_product_qty = 1, shop_product_price = 19000 } });

                // each row focused and deleted in turn, by its delete cell and by 삭제 (answered Yes)
                timer.Start();
                int n = 0;
                // n is incremented inside the test, so 5000 and -2000 are deleted by the delete
                // cell, and 19000 and 18000 by the button.
                foreach (int price in new[] { 5000, 19000, -2000, 18000 })
                {
                    // Prices are distinct, so Single finds exactly one handle. The handle is
                    // searched anew each round because deletions shift the handles.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => price == Convert.ToInt32(view.GetDataRow(h)["shop_product_price"]));
                    if (0 == n++ % 2)
                        call("GridView_RowCellClick", new object[] { view, new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, 0, 0, 0), view.FocusedRowHandle, view.Columns["product_delete"], null) });
                    else
                        call("ButtonDelete_Click", new object[] { null, EventArgs.Empty });

                    Assert.DoesNotContain(price, table.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["shop_product_price"])));
                    Assert.Equal(4 - n, table.Rows.Count);
                    // After the first deletion, 18000 + 19000 − 2000 = 35000 remain and the cost
                    // box must read "35,000" in the current culture's n0 format; after the last
                    // deletion it reads "0".
                    Assert.Equal(table.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["shop_product_price"])).ToString("n0"), cost.Text);
                }
            }
        }

        [Fact]
        public void DeniedDriver_IsListedUntilReleased()
        {
            int shopId = Login().shop_id;
            var deny = new ObjShopDenyDriver();
            deny.shop_id = shopId;
            deny.deny_driver_id = 2;
            deny.deny_memo = "시험 배차거부";
            // The driver is denied and then released within the test, so driver 2 is left off the
            // shop's deny list afterwards.
            ObjProcedureResult saved = deny.SaveToDB();
            Assert.True(0 < saved.ResultCode, saved.ResultMessage);

            var list = new ObjShopDenyDriverList();
            list.LoadListFromDB(shopId);
            Assert.Contains(list.list.Cast<ObjShopDenyDriver>(), d => 2 == d.deny_driver_id && "시험 배차거부" == d.deny_memo);

            ObjProcedureResult released = deny.DeleteFromDB(2);
            Assert.True(0 < released.ResultCode, released.ResultMessage);
            list.LoadListFromDB(shopId);
            Assert.DoesNotContain(list.list.Cast<ObjShopDenyDriver>(), d => 2 == d.deny_driver_id);
        }

        [Fact]
        public void DeliveryForm_ReservedBundleSavesEveryOrderReservedAtTheSameTime()
        {
            var ids = new List<long>();
            DateTime at = DateTime.Now.AddHours(2);
            // Fractions of a second are cut so that the time read back as date_1 can compare
            // equal.
            at = new DateTime(at.Year, at.Month, at.Day, at.Hour, at.Minute, at.Second);
            // The main form exists while the delivery form saves. Each saved order id reaches the
            // test through the callback.
            using (new TelsaVan.ShopUserPc.FormAppMain())
            using (var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderDelivery(id => ids.Add(id)))
            {
                try
                {
                    FillNewOrderToALocatedAddress(form, NewTel());
                    ((System.Windows.Forms.CheckBox)FormField(form, "ChkDate_1")).Checked = true;   // 예약
                    ((DevExpress.XtraEditors.DateEdit)FormField(form, "DtDate_1")).DateTime = at;
                    ((DevExpress.XtraEditors.TimeEdit)FormField(form, "DtTime_1")).Time = at;
                    ((DevExpress.XtraEditors.ComboBoxEdit)FormField(form, "CbOrderCount")).SelectedIndex = 1;   // 묶음 2

                    // each order of the bundle is saved by the first request-time tile that is on
                    SaveByTheFirstOpenRequestTimeTile(form);
                    SaveByTheFirstOpenRequestTimeTile(form);
                }
                finally
                {
                    // Runs before the using blocks dispose the forms, clearing the core's
                    // main-form reference for later tests.
                    Call("SetMainForm", new object[] { null });
                }
            }

            Assert.Equal(2, ids.Count);
            Assert.All(ids, id =>
            {
                var saved = new ObjOrder();
                Assert.True(saved.LoadFromDB(id));
                // Each order of the bundle must be stored with state 1 and with the reserved time
                // that was set on the form.
                Assert.Equal(1, saved.state_cd);
                Assert.Equal(at, saved.date_1);
            });
        }

        [Fact]
        public void NewDeliveryOrder_IsRefusedOnceTodaysOrThisMonthsCountHasReachedTheShopsLimit()
        {
            using (var main = new TelsaVan.ShopUserPc.FormAppMain())
            using (var timer = AnswerModalDialogs(System.Windows.Forms.DialogResult.OK))
            {
                try
                {
                    // Started before the loop, so any refusal message is answered OK and does not
                    // block DeliveryOrderCallback.
                    timer.Start();
                    var tabs = (DevExpress.XtraTab.XtraTabControl)FormField(main, "tab_order");
                    ObjShopOrderRegistrationSetting setting = main.ShopOrderRegistrationSetting;
                    // the shop's limits with ORDER_COUNT_LIMIT on: the daily one at today's count, the monthly one at this
                    // month's count, then both above; a new order, asked for as the delivery list's 신규 does, opens a form only then
                    foreach (int[] above in new[] { new[] { 0, 1 }, new[] { 1, 0 }, new[] { 1, 1 } })
                    {
                        // The counts are reloaded in each round, so every limit is set against the
                        // shop's current daily and monthly counts.
                        setting.LoadMaxCountFromDB(Login().shop_id);
                        setting.SetOrderRegistrationFlag(ObjShopOrderRegistrationSetting.ORDER_REGISTRATION_FLAG.ORDER_COUNT_LIMIT, true);
                        setting.order_daily_max_count = setting.order_daily_count + above[0];
                        setting.order_monthly_max_count = setting.order_monthly_count + above[1];
                        int open = tabs.TabPages.Count;
                        main.DeliveryOrderCallback(0, TelsaVan.ShopUserPc.FormOrder.FormOrderDelivery.DELIVERYORDERPOPUPTYPE.NEW);
                        // above[0] * above[1] is 1 only for {1, 1}. In the first two rounds one
                        // limit equals its count and no tab opens; in the last round exactly one
                        // opens.
                        Assert.Equal(open + above[0] * above[1], tabs.TabPages.Count);
                    }
                    // the count reload keeps the shop's other order-taking settings (the seed's bind discount)
                    Assert.Equal(500, setting.order_bind_discount_cost);
                }
                finally
                {
                    Call("SetMainForm", new object[] { null });
                }
            }
        }

        [Fact]
        public void OrderBundleList_ShowsAnOrderTakenAs31AndChangedToCashAsBToCash()
        {
            // as the bundle list's pay-type column builds its text: original 31, now cash (0), an order in progress
            Assert.Equal("B▶현금", ObjOrder.GetCustPayTypeStringWithOriginal(31, 0, 2, 0, 0));
        }

        [Fact]
        public void PhoneOrderForm_QuantityChangesTheRowTheGridShowsFocused()
        {
            using (var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderCall("", null))
            using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                Func<string, object[], object> call = (name, args) => form.GetType().GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, args);
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)FormField(form, "gridView");

                // 후라이드 치킨 with 옵션 없음 and again with 순살 변경: two rows; the second focused, 수량 → 3
                call("UcShopProductSelect_EventHandlerSelectedProductItem", new object[] { null, new ObjShopCallProduct { shop_product_code = "11", shop_product_name = "후라이드 치킨", shop_product_qty = 1, shop_product_price = 18000 } });
                call("UcShopProductSelect_EventHandlerSelectedProductItem", new object[] { null, new ObjShopCallProduct { shop_product_code = "11", shop_product_name = "후라이드 치킨", shop_product_option_id = 2, shop_product_option_name = "순살 변경", shop_product_qty = 1, shop_product_price = 20000 } });
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => 2 == Convert.ToInt32(view.GetDataRow(h)["shop_product_option_id"]));
                // Every 200 ms the timer looks for modal forms, types 3 into the dialog's single
                // direct TextEdit and closes it with OK. Single fails if the dialog holds no
                // TextEdit directly, or more than one.
                timer.Tick += (s, e) =>
                {
                    foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList())
                    {
                        f.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().Text = "3";
                        f.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                };
                timer.Start();
                // Blocks in the modal dialog, while the timer's ticks run inside its message loop.
                call("ButtonProductCount_Click", new object[] { null, EventArgs.Empty });

                // Only the focused option row changes: quantity 3 and price 20000 × 3 = 60000,
                // while the first row stays at 18000. The total 18000 + 60000 = 78000 then shows
                // as "78,000".
                Assert.Equal(new[] { "0 1 18000", "2 3 60000" }, form.GetGridViewDataSource().Rows.Cast<DataRow>().Select(r => r["shop_product_option_id"] + " " + r["shop_product_qty"] + " " + r["shop_product_price"]));
                Assert.Equal("78,000", ((System.Windows.Forms.Control)FormField(form, "textedit_customer_cost")).Text);
            }
        }

        [Fact]
        public void PhoneOrderForm_KeypadBackspaceLeavesTheCaretWhereTheRemovedLetterWas()
        {
            using (var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderCall("", null))
            {
                object pad = FormField(form, "UcTouchKeyPad");
                // Each key is found by its caption in the keypad grid's table, and its DataRow is
                // handed to the form's handler. Single fails on an unknown caption.
                Action<string> press = caption => form.GetType().GetMethod("UcTouchKeyPad_EventHandlerValueChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new[] { pad, ((DataTable)((GridControl)FormField(pad, "gridControl")).DataSource).Rows.Cast<DataRow>().Single(r => caption == r["key_caption"].ToString()) });

                // the request memo combo, then the memo: "abcd" with the caret after "b", ◀ (then A on the memo)
                foreach (string name in new[] { "CbCustomerRequestMemo", "memoedit_customer_request_memo" })
                {
                    var edit = (DevExpress.XtraEditors.TextEdit)FormField(form, name);
                    // OnEnter is raised so the form takes this edit as the field the keypad writes
                    // into, before the text and caret are set.
                    typeof(System.Windows.Forms.Control).GetMethod("OnEnter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(edit, new object[] { EventArgs.Empty });
                    edit.Text = "abcd";
                    edit.SelectionStart = 2;
                    // Traced: "abcd" with the caret at 2 (after "b") loses "b", leaving "acd" with
                    // the caret at 1.
                    press("◀");
                    Assert.Equal("acd", edit.Text);
                    Assert.Equal(1, edit.SelectionStart);
                }
                // The memo was entered last, so A goes in at its caret 1: "acd" becomes "aAcd".
                press("A");
                Assert.Equal("aAcd", ((System.Windows.Forms.Control)FormField(form, "memoedit_customer_request_memo")).Text);
            }
        }

        [Fact]
        public void PhoneOrderForm_CustomerSearchListShowsTheNumbersFormatted()
        {
            // two past orders of one number to two places: a search by part of the number lists both
            string tel = NewTel();
            foreach (string address in new[] { "서울 강남구 역삼동 754", "서울 강남구 삼성동 159" })
            {
                var order = new ObjOrder { state_cd = 2, arv_locate_name = address, arv_locate_address = address, arv_person_tel_num = tel };
                Assert.True(0 < order.SaveToDB().ResultValue);
            }

            using (var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderCall("", null))
            {
                ((System.Windows.Forms.Control)FormField(form, "textedit_customer_tel_num")).Text = tel.Substring(3);
                form.GetType().GetMethod("TexteditCustomerTelNum_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                var popup = (System.Windows.Forms.Form)FormField(form, "_dlgPopupCustomerTelNum");
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)FormField(popup, "gridView");

                Assert.True(popup.Visible);
                // Both rows must show the same 3-4-4 text, for example "01094032759" shown as
                // "010-9403-2759"; Distinct leaves that single value.
                Assert.Equal(new[] { tel.Substring(0, 3) + "-" + tel.Substring(3, 4) + "-" + tel.Substring(7) }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellDisplayText(h, "arv_person_tel_num")).Distinct());
                Assert.Equal(2, view.RowCount);
                popup.Hide();
            }
        }

        private class ProxyUnreachableFrom : System.Net.IWebProxy
        {
            private readonly System.Net.IWebProxy _real = System.Net.WebRequest.DefaultWebProxy;
            private int _requests;
            public int From;
            public System.Net.ICredentials Credentials { get; set; }
            public Uri GetProxy(Uri uri) { return ++_requests < From ? _real.GetProxy(uri) : new Uri("http://127.0.0.1:1"); }
            public bool IsBypassed(Uri uri) { return false; }
        }

        [Fact]
        public void PhoneOrderForm_IsNotReportedSavedWhenItsProductLineIsNotStored()
        {
            long reported = 0;
            // The default proxy is process-wide, so the original is kept and put back in the
            // finally block below.
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            using (var form = new TelsaVan.ShopUserPc.FormOrder.FormOrderCall("", id => reported = id))
            using (var timer = AnswerModalDialogs(System.Windows.Forms.DialogResult.OK))
            {
                ((System.Windows.Forms.Control)FormField(form, "textedit_customer_tel_num")).Text = NewTel();
                form.GetType().GetMethod("UcShopProductSelect_EventHandlerSelectedProductItem", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new ObjShopCallProduct { shop_product_code = "11", shop_product_name = "후라이드 치킨", shop_product_qty = 1, shop_product_price = 18000 } });
                timer.Start();
                // the call is stored and its lines cleared; the back-end is then out of reach for its product line
                System.Net.WebRequest.DefaultWebProxy = new ProxyUnreachableFrom { From = 3 };
                try
                {
                    form.GetType().GetMethod("SaveObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { true, false, false });
                }
                finally
                {
                    System.Net.WebRequest.DefaultWebProxy = proxy;
                }
                // The callback would have set reported to the saved id, so 0 means the form never
                // reported the order as saved.
                Assert.Equal(0, reported);
            }
        }
    }
}
