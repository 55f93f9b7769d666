/*
 * Tests that settings and messages survive a round trip through the shop program's own objects,
 * forms and database calls, with private members reached by reflection. ModelProgramSetup's
 * singleton, KnConfig's config.ini and the database are shared by all tests, so several tests put
 * their old values back in a finally block. A restart is simulated by calling
 * KnConfig.prepareInstance(null) and then loading the settings again. Message tests write a body
 * made unique by the clock's ticks and then find that exact row in a list procedure's result.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Xunit;
using static ShopUserPc.Tests.ShopSession;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The setup tab's settings (stored on the server and in the local config) and the message tab's
    /// messages with the company and riders, through the program's own objects, logged in as the seed
    /// shop's user.
    /// </summary>
    public class SettingsMessagesTests
    {
        /// <summary>
        /// Includes non-public and static members, because ModelProgramSetup's fields and the
        /// forms' controls and handlers are reached that way.
        /// </summary>
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly Type SetupType = typeof(ObjOrder).Assembly.GetType("TelsaVan.ShopUserPc.Model.ModelProgramSetup");

        /// <summary>
        /// Picks the first method with this name and argument count and invokes it with no target,
        /// so it works only for static methods.
        /// </summary>
        private static object Setup(string method, params object[] args)
        {
            return SetupType.GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(null, args);
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs in first; Login only asks
        /// the web for a login while login_unique_key is empty.
        /// </summary>
        public SettingsMessagesTests()
        {
            Login();
        }

        [Fact]
        public void OrderListOpenTimeIsSavedAndLoadedBackWithTheShop()
        {
            var shop = new ObjShop();
            Assert.True(shop.LoadFromDB(Login().shop_id));
            // The seed value is kept so the finally block can restore it for other tests.
            int before = shop.order_list_open_time;
            try
            {
                // A ResultCode of 1 is taken as a successful save.
                Assert.Equal(1, shop.SaveShopOrderListOpenTimeToDB(7).ResultCode);
                // A fresh ObjShop makes the value come from the database, not from the object that
                // saved it.
                var loaded = new ObjShop();
                Assert.True(loaded.LoadFromDB(Login().shop_id));
                Assert.Equal(7, loaded.order_list_open_time);
            }
            finally
            {
                shop.SaveShopOrderListOpenTimeToDB(before);
            }
        }

        [Fact]
        public void LocalSetupPagesSettingsAreThereAgainAfterARestart()
        {
            object setup = SetupType.GetProperty("Instance").GetValue(null);
            Setup("SaveCustomerPayType", 2);
            // Ticks modulo 100000 gives a suffix such as "kt12345" that differs between runs, so
            // the reload cannot pass on a value left by an earlier run.
            Setup("SaveKtOpenApiSetupKtOpenApiUserId", "kt" + DateTime.Now.Ticks % 100000);
            // The field holds what the save just set, and the reload must bring it back.
            string ktUserId = (string)SetupType.GetField("_ktOpenApiUserId", All).GetValue(setup);

            // a new start: config.ini read anew, the settings back to their defaults, then loaded
            KnConfig.prepareInstance(null);
            // Init resets the singleton's fields to their defaults, so the asserts below can pass
            // only through the two loads.
            SetupType.GetMethods(All).First(m => m.Name == "Init" && m.GetParameters().Length == 0).Invoke(setup, null);
            Setup("LoadCustomerPayType");
            Setup("LoadKtOpenApiSetup");
            Assert.Equal(2, SetupType.GetField("_customerPayType", All).GetValue(setup));
            Assert.Equal(ktUserId, SetupType.GetField("_ktOpenApiUserId", All).GetValue(setup));
        }

        [Fact]
        public void MessageToTheCompanyIsListedBackAsSent()
        {
            // The ticks make the body unique to this run.
            string body = "업체 메시지 시험 " + DateTime.Now.Ticks;
            ObjProcedureResult saved = new ObjMessageInfo(ObjMessageInfo.MESSAGE_DIRECTION.SHOP_TO_COMPANY)
            {
                to_id = Login().company_id,
                to_user_id = 2,
                message_body = body
            }.SaveToDB();
            // ResultValue is taken as the new message's nid, which is matched below; ResultMessage
            // is shown if the assert fails.
            Assert.True(0 < saved.ResultCode && 0 < saved.ResultValue, saved.ResultMessage);

            // Single fails if no row, or more than one row, has the new nid.
            DataRow row = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_TalkMessageCompanyAndShop_List2, true)
                .Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["nid"]) == saved.ResultValue);
            // Building the object from the row also checks how ObjMessageInfo maps the list's
            // columns.
            var listed = new ObjMessageInfo(row);
            Assert.Equal(body, listed.message_body);
            Assert.Equal(Login().shop_id, listed.from_id);
            Assert.Equal(2, listed.to_user_id);
        }

        [Fact]
        public void MessageToARiderIsListedBackInTheRiderThread()
        {
            string body = "라이더 메시지 시험 " + DateTime.Now.Ticks;
            ObjProcedureResult saved = new ObjMessageInfo(ObjMessageInfo.MESSAGE_DIRECTION.SHOP_TO_DRIVER)
            {
                to_id = 2,
                message_body = body
            }.SaveToDB();
            Assert.True(0 < saved.ResultCode && 0 < saved.ResultValue, saved.ResultMessage);

            // A rider message must show in the shop–rider thread and not in the company thread.
            Assert.Contains(ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_TalkMessageShopAndDriver_List2, true).Rows.Cast<DataRow>(),
                r => Convert.ToInt64(r["nid"]) == saved.ResultValue && (string)r["message_body"] == body);
            Assert.DoesNotContain(ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_TalkMessageCompanyAndShop_List2, true).Rows.Cast<DataRow>(),
                r => Convert.ToInt64(r["nid"]) == saved.ResultValue);
        }

        [Fact]
        public void MessageFromTheCompanyLoadsAndIsMarkedRead()
        {
            var message = new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP);
            // Message 1 is the seed's company message.
            Assert.True(message.LoadFromDB(1));
            Assert.Contains("비 예보", message.message_body);
            // After loading, is_read is expected to be 1.
            Assert.Equal(1, message.is_read);

            // the seed's rider message is no company message
            Assert.False(new ObjTalkMessage(ObjTalkMessage.MESSAGE_DIRECTION.COMPANY_TO_SHOP).LoadFromDB(2));
        }

        /// <summary>
        /// Reads a field of any visibility from the owner's runtime type.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, All).GetValue(owner);
        }

        [Fact]
        public void RiderMessagePageShowsANewRiderMessageWhenSwitchedToAndItsRiderPhoneFormattedWhenClicked()
        {
            using (var messages = new TelsaVan.ShopUserPc.MainTabSubForm.MainTabSubFormMessage())
            {
                // The form's InitSubForm is called by hand before its check buttons are used.
                messages.GetType().GetMethod("InitSubForm", All).Invoke(messages, null);
                ObjProcedureResult saved = new ObjMessageInfo(ObjMessageInfo.MESSAGE_DIRECTION.SHOP_TO_DRIVER) { to_id = 2, message_body = "라이더 페이지 " + DateTime.Now.Ticks }.SaveToDB();
                Assert.True(0 < saved.ResultCode, saved.ResultMessage);

                ((DevExpress.XtraEditors.CheckButton)Field(messages, "ChkMessageDriver")).Checked = true;
                // Checking the rider button puts the rider page in PnBody as its first control.
                object page = ((System.Windows.Forms.Control)Field(messages, "PnBody")).Controls[0];
                Assert.Contains(((System.Windows.Forms.Control)Field(page, "PnMessageList")).Controls.Cast<TelsaVan.ShopUserPc.UserControls.UCMessagePanel>(),
                    p => p._messageInfo.nid == saved.ResultValue);

                var panel = ((System.Windows.Forms.Control)Field(page, "PnMessageList")).Controls.Cast<TelsaVan.ShopUserPc.UserControls.UCMessagePanel>().Single(p => p._messageInfo.nid == saved.ResultValue);
                // The panel's click handler is called with the panel itself as the sender.
                panel.GetType().GetMethod("PanelClick", All).Invoke(panel, new object[] { panel, EventArgs.Empty });   // the message clicked
                // Eleven digits are split 3-4-4: 01031000002 becomes 010-3100-0002.
                Assert.Equal("010-3100-0002", ((System.Windows.Forms.Control)Field(page, "TbxDriverNum")).Text);   // 한기사's 01031000002
                Assert.Equal(panel._messageInfo.reg_datetime.ToString(), ((System.Windows.Forms.Control)Field(page, "TbxMessageDatetime")).Text);
            }
        }

        [Fact]
        public void FirstRiderPhraseChosenLandsInTheReplyBox()
        {
            // The phrase list must be loaded before the page fills its combo box from it.
            Setup("LoadListShopReqMemoSetup");
            using (var page = new TelsaVan.ShopUserPc.SubTabSubForm.SubTabSubFormMessageDriver())
            {
                var combo = (DevExpress.XtraEditors.ComboBoxEdit)Field(page, "combo_message");
                // Index 1 first, so that choosing index 0 is a change of selection.
                combo.SelectedIndex = 1;
                combo.SelectedIndex = 0;
                // The reply box must hold the first group's first phrase.
                Assert.Equal(((System.Collections.Generic.List<System.Collections.Generic.List<string>>)Field(SetupType.GetProperty("Instance").GetValue(null), "_listShopReqMemo"))[0][0], ((System.Windows.Forms.Control)Field(page, "TbxMessageSend")).Text);
            }
        }

        [Fact]
        public void PhraseMoveDownRightAfterAddingAPhraseAsksForASelection()
        {
            Setup("LoadListShopReqMemoSetup");
            // The singleton's own list is held here, so the page's edits and the cleanup both act
            // on it.
            var phrases = (System.Collections.Generic.List<System.Collections.Generic.List<string>>)Field(SetupType.GetProperty("Instance").GetValue(null), "_listShopReqMemo");
            string added = "상용구 시험 " + DateTime.Now.Ticks;
            // The timer answers OK to each modal dialog every 200 ms once started, so the dialog
            // asking for a selection does not block the test.
            using (var page = new TelsaVan.ShopUserPc.SubTabSubForm.SubTabSubFormSetupProgram(new TelsaVan.ShopUserPc.Utility.EventAggregator()))
            using (var timer = AnswerModalDialogs(System.Windows.Forms.DialogResult.OK))
            {
                // Fills the list box before an entry is selected.
                page.GetType().GetMethod("LoadShopRequestMemoList", All).Invoke(page, null);
                ((DevExpress.XtraEditors.ListBoxControl)Field(page, "ListBoxShopRequestMemoList")).SelectedIndex = 0;
                // Moving down with no phrase chosen must leave this phrase first.
                string first = phrases[0][0];
                timer.Start();
                try
                {
                    // the add keeps the list's selection shown but clears the chosen phrase
                    ((System.Windows.Forms.Control)Field(page, "TbxShopRequestMemo")).Text = added;
                    page.GetType().GetMethod("BtnListShopReqMemoAdd_Click", All).Invoke(page, new object[] { null, EventArgs.Empty });
                    page.GetType().GetMethod("BtnListShopReqMemoDown_Click", All).Invoke(page, new object[] { null, EventArgs.Empty });
                    Assert.Equal(first, phrases[0][0]);
                }
                finally
                {
                    // The added phrase is removed from every group, then the list is saved back so
                    // later runs start clean.
                    phrases.ForEach(g => g.Remove(added));
                    Setup("SaveListShopReqMemoSetup");
                }
            }
        }

        [Fact]
        public void EditedProductKeepsItsPlaceAndANewOneGoesLast()
        {
            using (var page = new TelsaVan.ShopUserPc.SubTabSubForm.SubTabSubFormSetupProduct())
            {
                // Loads the product grid before any save.
                page.RefreshSub();
                var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(page, "gridView_product");
                MethodInfo save = page.GetType().GetMethod("ProductSave", All);
                // Maps a product_id to its row index in the grid; Single fails if the id is
                // missing or listed twice.
                Func<int, int> place = id => Enumerable.Range(0, view.DataRowCount).Single(i => Convert.ToInt32(view.GetDataRow(i)["product_id"]) == id);
                // Ids stay 0 until a product is created, so the cleanup deletes only what this
                // test made.
                var ids = new int[2];
                try
                {
                    for (int k = 0; k < 2; k++)
                    {
                        ((System.Windows.Forms.Control)Field(page, "textedit_product_name")).Text = "순서 시험 " + k;
                        // Saving with true adds a new product, which is expected to end up last
                        // and focused.
                        save.Invoke(page, new object[] { true });
                        ids[k] = Convert.ToInt32(view.GetFocusedDataRow()["product_id"]);
                        Assert.Equal(view.DataRowCount - 1, place(ids[k]));
                    }

                    // Focusing the first added product makes the next save, with false, edit it.
                    view.FocusedRowHandle = place(ids[0]);
                    ((System.Windows.Forms.Control)Field(page, "textedit_product_price")).Text = "4500";
                    save.Invoke(page, new object[] { false });
                    Assert.Equal(4500, Convert.ToInt32(view.GetDataRow(place(ids[0]))["product_price"]));
                    // The edited product must still sit just before the second one.
                    Assert.Equal(place(ids[1]) - 1, place(ids[0]));
                }
                finally
                {
                    foreach (int id in ids.Where(id => 0 < id))
                    {
                        // Each created product is deleted by its id and the shop's id.
                        new ObjShopProduct { product_id = id, shop_id = Login().shop_id }.DeleteToDB();
                    }
                }
            }
        }

        [Fact]
        public void Ad101CallerIdChoiceIsShownAgainAfterARestartAndCanBeTurnedOff()
        {
            object setup = SetupType.GetProperty("Instance").GetValue(null);
            Setup("LoadCidSetup");
            // The two stored choices are kept to be restored in the finally block.
            bool zcall = (bool)Field(setup, "_isUseCidZcall"), ad101 = (bool)Field(setup, "_isUseCidAd101");
            // Opens the tab, shows its device page and returns that page, the first control of
            // PnBody.
            Func<TelsaVan.ShopUserPc.MainTabSubForm.MainTabSubFormProgramSetup, object> devicePage = tab =>
            {
                tab.GetType().GetMethod("InitSubForm", All).Invoke(tab, null);
                ((DevExpress.XtraEditors.CheckButton)Field(tab, "ChkSetupDevice")).Checked = true;
                return ((System.Windows.Forms.Control)Field(tab, "PnBody")).Controls[0];
            };
            try
            {
                // Only checking the radio button is meant to save the choice; disposing the tab
                // ends the first start.
                using (var tab = new TelsaVan.ShopUserPc.MainTabSubForm.MainTabSubFormProgramSetup(new TelsaVan.ShopUserPc.Utility.EventAggregator()))
                {
                    ((System.Windows.Forms.RadioButton)Field(devicePage(tab), "RbIsUseCidAd101")).Checked = true;
                }
                // a new start: config.ini read anew, then the page opened again
                KnConfig.prepareInstance(null);
                // After config.ini is read again, a new tab must show the saved choice.
                using (var tab = new TelsaVan.ShopUserPc.MainTabSubForm.MainTabSubFormProgramSetup(new TelsaVan.ShopUserPc.Utility.EventAggregator()))
                {
                    object page = devicePage(tab);
                    Assert.True(((System.Windows.Forms.RadioButton)Field(page, "RbIsUseCidAd101")).Checked);
                    ((System.Windows.Forms.RadioButton)Field(page, "RbIsNotUse")).Checked = true;
                }
                // After "not used" is chosen, a fresh read of config.ini must give _isUseCidAd101
                // as false.
                KnConfig.prepareInstance(null);
                Setup("LoadCidSetup");
                Assert.False((bool)Field(setup, "_isUseCidAd101"));
            }
            finally
            {
                // Both flags are saved back so other runs see their earlier values.
                Setup("SaveCidSetupIsUseCidZcall", zcall);
                Setup("SaveCidSetupIsUseCidAd101", ad101);
            }
        }
    }
}
