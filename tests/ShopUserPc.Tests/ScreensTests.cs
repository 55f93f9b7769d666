/*
 * Opens the main window's screens and pop-ups directly, drives them through their public methods
 * or private handlers found by reflection, and checks what their grids and controls show against
 * the logged-in shop's seed data. Each test first logs in through the statically imported
 * ShopSession. Helpers walk a form's control tree to find its grid and DataTable, and save a fresh
 * hold order when a test needs a row the seed data lacks. Modal dialogs raised by save and
 * download buttons are answered by timers that fire while the modal loop pumps messages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using TelsaVan.ShopUserPc.FormOrder;
using TelsaVan.ShopUserPc.FormPopup;
using TelsaVan.ShopUserPc.MainTabSubForm;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.SubTabSubForm;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Utility;
using Xunit;
using static ShopUserPc.Tests.ShopSession;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The main window's screens (delivery list, call list, statistics pages, notice pop-up, one-click
    /// tab, hold-order widget row) against the back-end stand-in, logged in as the seed shop's user.
    /// </summary>
    public class ScreensTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this login runs before every test.
        /// </summary>
        public ScreensTests()
        {
            Login();
        }

        private static DataTable GridData(Control form)
        {
            // The first grid in depth-first order is taken, so a form with several grids yields
            // its outermost or earliest one.
            GridControl grid = AllControls(form).OfType<GridControl>().First();
            // A data source that is not a DataTable gives null here.
            return grid.DataSource as DataTable;
        }

        /// <summary>
        /// Depth-first, each control is yielded before its children, recursing through nested
        /// containers.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                {
                    yield return child;
                }
            }
        }

        private static long SaveHoldOrder(string arvLocateName)
        {
            ObjOrder order = new ObjOrder();
            // State 0 is the state GetState0_AutoCancelList reads as held.
            order.state_cd = 0;
            order.arv_locate_name = arvLocateName;
            order.arv_person_tel_num = "01012341234";
            order.shop_cost = 3500;
            order.customer_cost = 12000;
            ObjProcedureResult result = order.SaveToDB();
            // ResultValue holds the new order's id; the server's message is shown if the save
            // failed.
            Assert.True(0 < result.ResultValue, result.ResultMessage);
            return result.ResultValue;
        }

        [Fact]
        public void DeliveryList_ShowsTheShopsOrdersOfToday()
        {
            using (var list = new MainTabSubFormDeliveryList(new EventAggregator()))
            {
                list.SearchData();

                DataTable dt = GridData(list);
                Assert.NotNull(dt);
                Assert.Contains(dt.Rows.Cast<DataRow>(), r => "0001" == r["order_num"].ToString());
                // Every row, not only the seed one, must belong to the logged-in shop.
                Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(Login().shop_id, Convert.ToInt32(r["shop_id"])));
            }
        }

        [Fact]
        public void DeliveryList_NewOrderReportedByTheServerJoinsTheList()
        {
            using (var list = new MainTabSubFormDeliveryList(new EventAggregator()))
            {
                list.SearchData();
                // The order is saved after the list has loaded, so only OnObjChange can bring it
                // into the grid.
                long orderId = SaveHoldOrder("테스트 배달지");

                list.OnObjChange(orderId);

                Assert.Contains(GridData(list).Rows.Cast<DataRow>(), r => orderId == Convert.ToInt64(r["order_id"]));
            }
        }

        [Fact]
        public void DeliveryList_AutoCancelListHasOnlyHoldOrdersOlderThanTheLimit()
        {
            using (var list = new MainTabSubFormDeliveryList(new EventAggregator()))
            {
                // Saved before SearchData, so the new order is already in the loaded list.
                long orderId = SaveHoldOrder("자동취소 대상");
                list.SearchData();

                // With a limit of 0 the just-saved order qualifies, while with 60 * 24 = 1440 it
                // is too recent to be listed.
                ArrayList now = list.GetState0_AutoCancelList(0);
                ArrayList old = list.GetState0_AutoCancelList(60 * 24);

                Assert.Contains(orderId, now.Cast<long>());
                Assert.DoesNotContain(1L, now.Cast<long>());   // seed order 1 is completed
                Assert.DoesNotContain(orderId, old.Cast<long>());
            }
        }

        [Fact]
        public void CallList_ShowsTheCallOrdersOfToday()
        {
            using (var list = new MainTabSubFormCallList(new EventAggregator()))
            {
                list.SearchData();

                DataTable dt = GridData(list);
                Assert.Contains(dt.Rows.Cast<DataRow>(), r => "0001" == r["call_num"].ToString());
                // Every listed call must carry today's date.
                Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Equal(DateTime.Now.Date, Convert.ToDateTime(r["call_datetime"]).Date));
            }
        }

        [Fact]
        public void CallList_RowPopupShowsOnScreenForEveryRowClicked()
        {
            const System.Reflection.BindingFlags all = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // The main form is created so that a real owner window exists for the popup.
            using (var main = new TelsaVan.ShopUserPc.FormAppMain())
            using (var list = new MainTabSubFormCallList(new EventAggregator()))
            {
                try
                {
                    IntPtr owner = main.Handle;   // the popup's owner window, as when the program runs
                    list.SearchData();
                    // The private grid view is needed both as the event sender and to read each
                    // row's call_id.
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)typeof(MainTabSubFormCallList).GetField("gridView", all).GetValue(list);

                    // row A, its popup closed, then row B
                    for (int row = 0; row < 2; row++)
                    {
                        // A hit on a data cell of row handle 0, then 1.
                        var hit = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell, RowHandle = row };
                        // The private row-click handler is called with a single left click, as a
                        // mouse click would raise it.
                        typeof(MainTabSubFormCallList).GetMethod("GridView_RowClick", all).Invoke(list, new object[] { view, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), hit) });
                        var popup = (FormPopupCallMenu)typeof(MainTabSubFormCallList).GetField("_popupCallMenu", all).GetValue(list);
                        // Pumping messages lets the popup's window be mapped before it is checked.
                        Application.DoEvents();

                        Assert.True(IsViewable(popup), "popup of row " + row);
                        // The popup must hold the call of the row just clicked, not the one from
                        // the earlier click.
                        Assert.Equal(Convert.ToInt64(view.GetDataRow(row)["call_id"]), ((ObjShopCall)typeof(FormPopupCallMenu).GetField("_objOrder", all).GetValue(popup)).call_id);
                        ((Button)typeof(FormPopupCallMenu).GetField("BtnClose", all).GetValue(popup)).PerformClick();
                    }
                }
                finally
                {
                    // The main form entry is cleared in finally because the main window is
                    // disposed at the end of the using block.
                    Call("SetMainForm", new object[] { null });
                }
            }
        }

        /// <summary>Whether the form's window is viewable on the X display, as Mono's X11 driver reads it.</summary>
        private static bool IsViewable(Form form)
        {
            const System.Reflection.BindingFlags all = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Reflection.Assembly swf = typeof(Form).Assembly;
            Type x11 = swf.GetType("System.Windows.Forms.XplatUIX11"), hwnd = swf.GetType("System.Windows.Forms.Hwnd");
            // The form's handle is mapped to the driver's Hwnd, whose whole_window is the X window
            // to query.
            object window = hwnd.GetMethod("ObjectFromHandle", all).Invoke(null, new object[] { form.Handle });
            object[] args = { x11.GetField("DisplayHandle", all).GetValue(null), hwnd.GetField("whole_window", all).GetValue(window), Activator.CreateInstance(swf.GetType("System.Windows.Forms.XWindowAttributes")) };
            // The attribute struct sits boxed in args[2], and reflection copies the filled struct
            // back into that slot.
            x11.GetMethod("XGetWindowAttributes", all).Invoke(null, args);
            // Xlib's map_state uses 0 for unmapped, 1 for unviewable and 2 for viewable.
            return 2 == Convert.ToInt32(args[2].GetType().GetField("map_state", all).GetValue(args[2]));   // IsViewable
        }

        [Fact]
        public void StatisticsDelivery_ListsTodaysFigures()
        {
            using (var page = new SubTabSubFormStatisticsDelivery())
            {
                page.RefreshSub();

                // Single asserts that the page shows exactly one row, today's.
                DataRow today = GridData(page).Rows.Cast<DataRow>().Single();
                Assert.Equal(DateTime.Now.Date, Convert.ToDateTime(today["order_date"]).Date);
                // At-least checks allow for orders other tests add during the same day.
                Assert.True(3 <= Convert.ToInt32(today["order_count"]));
                Assert.True(1 <= Convert.ToInt32(today["done_count"]));
            }
        }

        [Fact]
        public void StatisticsCall_ListsTheCallOrdersOfTheRange()
        {
            using (var page = new SubTabSubFormStatisticsCall())
            {
                page.RefreshSub();

                Assert.Contains(GridData(page).Rows.Cast<DataRow>(), r => "0002" == r["call_num"].ToString());
            }
        }

        [Fact]
        public void StatisticsCash_ListsTheDeliveryFeeOfACompletedOrder()
        {
            using (var page = new SubTabSubFormStatisticsCash())
            {
                page.RefreshSub();

                // The fee row is found by its memo, which begins with the completed seed order's
                // number.
                DataRow fee = GridData(page).Rows.Cast<DataRow>().First(r => r["memo"].ToString().StartsWith("0001"));
                // The expected deduction is 3500 + 350 = 3850.
                Assert.Equal(3500 + 350, Convert.ToInt32(fee["deduct_amount"]));
            }
        }

        [Fact]
        public void StatisticsCustomer_SavingALoadedCustomerKeepsItsOrderCount()
        {
            var customer = new ObjCustomer { shop_id = Login().shop_id, state_cd = 1, customer_name = "주문 고객", order_count_accept = 7 };
            // The time of day to hundredths makes an eight-digit suffix, giving a twelve-character
            // number that differs between runs.
            customer.tel_num = "0105" + DateTime.Now.ToString("HHmmssff");
            long id = customer.SaveToDB().ResultValue;
            Assert.True(0 < id);

            using (var page = new SubTabSubFormStatisticsCustomer())
            using (var timer = AnswerModalDialogs(DialogResult.OK))
            {
                Func<string, object[], object> call = (name, args) => typeof(SubTabSubFormStatisticsCustomer).GetMethod(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, args);
                call("SetCustomerInfo", new object[] { id, true });   // the customer opened from the list, then 저장
                // The timer is started just before the click so that it answers the modal dialog
                // the save raises.
                timer.Start();
                call("ButtonCustomerInfoSave_Click", new object[] { null, EventArgs.Empty });
            }

            var loaded = new ObjCustomer();
            Assert.True(loaded.LoadFromDB(id));
            // The count of 7 saved above must survive saving through the screen.
            Assert.Equal(7, loaded.order_count_accept);
        }

        [Fact]
        public void NoticePopup_ShowsTheNoticeAndMarksItRead()
        {
            ObjNotice notice = new ObjNotice();
            Assert.True(notice.LoadFromDB(1));

            using (var popup = new FormPopupNotice(null, notice))
            {
                // One of the popup's controls must show the notice's heading.
                Assert.Contains(AllControls(popup), c => c.Text == notice.notice_head);
            }

            ObjNotice reloaded = new ObjNotice();
            reloaded.LoadFromDB(1);
            // Having shown the popup, the notice now reads as read and drops out of the popup
            // list.
            Assert.Equal(1, reloaded.is_read);
            Assert.DoesNotContain(ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_NoticeBoard_PopupList, true).Rows.Cast<DataRow>(),
                r => 1 == Convert.ToInt64(r["nid"]));
        }

        [Fact]
        public void OneClick_ShowsTheShopsAreas()
        {
            using (var form = new FormOrderOneClick())
            {
                // Showing the form and pumping messages lets its load handlers build the area
                // controls.
                form.Show();
                Application.DoEvents();

                Assert.Contains(AllControls(form), c => c.Text.StartsWith("역삼 래미안"));
            }
        }

        [Fact]
        public void WidgetRow_ShowsTheHoldOrder()
        {
            ObjOrder order = new ObjOrder();
            Assert.True(order.LoadFromDB(SaveHoldOrder("위젯 배달지")));

            using (var row = new UCWidgetOrder())
            {
                row.SetOrderData(order);

                // The widget keeps the very object it was given, not a copy.
                Assert.Same(order, row._order);
                // The cost appears in "#,##0" form, so 12000 shows as "12,000".
                Assert.Contains(AllControls(row), c => c.Text.Contains(order.customer_cost.ToString("#,##0")));
            }
        }

        [Fact]
        public void PicturePopup_DownloadSavesThePhotoItself()
        {
            // The process id keeps the file name apart from other test runs.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "photo" + System.Diagnostics.Process.GetCurrentProcess().Id + ".png");
            using (var popup = new FormPopupPicture(1, "0001"))
            using (var timer = new Timer { Interval = 200 })
            {
                Func<string, object> field = name => typeof(FormPopupPicture).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(popup);
                popup.Show();
                ((DevExpress.XtraEditors.ComboBoxEdit)field("CbReportFlag")).SelectedIndex = 1;   // 배송완료 (3-2): the seed order's photo
                // The shown bitmap is kept so the saved file can be compared with it pixel by
                // pixel.
                var photo = (System.Drawing.Bitmap)((PictureBox)field("PbxImage")).Image;

                // the path is typed into the save dialog and saved, the done message is closed
                timer.Tick += (s, e) =>
                {
                    // Every 200 ms any open modal is handled: the save dialog gets the path typed
                    // in, and any other modal is closed with OK.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if ("파일 저장" != f.Text) { f.DialogResult = DialogResult.OK; continue; }
                        // The file-name box is taken to be the save dialog's only combo box with
                        // empty text.
                        AllControls(f).OfType<ComboBox>().First(c => "" == c.Text).Text = path;
                        AllControls(f).OfType<Button>().Single(b => "Save" == b.Text).PerformClick();
                    }
                };
                // Started before the click because PerformClick blocks in the modal loops until
                // the dialogs close.
                timer.Start();
                ((DevExpress.XtraEditors.SimpleButton)field("BtnPictureDownload")).PerformClick();

                // Pixels are read row by row as ARGB values: index i maps to x = i % width, y = i
                // / width, so in a 4-pixel-wide image i = 9 is (1, 2).
                Func<System.Drawing.Bitmap, int[]> pixels = b => Enumerable.Range(0, b.Width * b.Height).Select(i => b.GetPixel(i % b.Width, i / b.Width).ToArgb()).ToArray();
                // The loaded bitmap keeps the file open until disposed, so the delete comes after
                // the using block.
                using (var saved = new System.Drawing.Bitmap(path))
                {
                    Assert.Equal(photo.Size, saved.Size);
                    Assert.Equal(pixels(photo), pixels(saved));
                }
                System.IO.File.Delete(path);
            }
        }
    }
}
