/*
 * Exercises the shop back end's stored procedures end to end through the program's model objects,
 * logged in as the seed shop's user. Each test builds an object, saves it, and reads ResultCode
 * and ResultValue from the returned result. It then reloads or lists the data to check that the
 * database really changed. Where it can, a test undoes its own change: the order tests move their
 * orders to state 7, the product test deletes its product, and the flag test clears the bit it
 * set. Checks are made relative to values read at the start, so data left by earlier runs does not
 * matter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Xunit;
using static ShopUserPc.Tests.ShopSession;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The back-end stand-in's procedures of the shop, its orders and its customers and menu, reached
    /// through the program's own objects, logged in as the seed shop's user.
    /// </summary>
    public class ProcedureTests
    {
        public ProcedureTests()
        {
            // xUnit builds a new instance for each test, so this login runs before every test. The
            // tests still call Login() themselves to get its shop_id.
            Login();
        }

        [Fact]
        public void CallBoardWaitingCountFollowsReceivedOrders()
        {
            int shopId = Login().shop_id;
            var state = new ObjShopConfigAndCallState();
            Assert.True(state.LoadShopConfigAndCallStateFromDB(shopId));
            // The baseline is taken before saving so the later checks are relative. With 4 waiting
            // orders already, the new order must make the count 5, and the state change must bring
            // it back to 4.
            int waiting = state.wait_count;

            var order = new ObjOrder();
            order.state_cd = 2;
            order.arv_locate_name = "대기 건수 시험";
            order.arv_person_tel_num = "01077770000";
            order.shop_cost = 3500;
            ObjProcedureResult saved = order.SaveToDB();
            // ResultValue carries the new order id, which is used below. ResultMessage is shown
            // only if the assertion fails.
            Assert.True(0 < saved.ResultValue, saved.ResultMessage);

            Assert.True(state.LoadShopConfigAndCallStateFromDB(shopId));
            Assert.Equal(waiting + 1, state.wait_count);

            var cancel = new ObjProcedureResult();
            // Calls the state-change procedure directly to move the order from state 2 to 7.
            // ResultCode 1 is treated as success, and the wait count dropping back shows that
            // state 7 is not counted as waiting.
            cancel.SetResult(ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    { "@_order_id", saved.ResultValue }, { "@_req_old_state_cd", 2 }, { "@_req_new_state_cd", 7 },
                    { "@_extra_data_int", 0 }, { "@_extra_data_var", "시험 취소" }
                }, ModelDBServer.PROCEDURE.csp_Order_StateChange2));
            Assert.Equal(1, cancel.ResultCode);
            Assert.True(state.LoadShopConfigAndCallStateFromDB(shopId));
            Assert.Equal(waiting, state.wait_count);
        }

        [Fact]
        public void CustomerSaveLoadsBackAndRefusesTakenPhoneWithServerMessage()
        {
            // The number is built from the time of day to the hundredth of a second. At
            // 14:30:25.17 it is 010614302517, so repeated runs do not reuse a number saved
            // earlier.
            string tel = "0106" + DateTime.Now.ToString("HHmmssff");
            var customer = new ObjCustomer();
            customer.shop_id = Login().shop_id;
            customer.state_cd = 1;
            customer.customer_name = "시험 고객";
            customer.locate_address = "서울 강남구 역삼동 754";
            customer.tel_num = tel;
            ObjProcedureResult saved = customer.SaveToDB();
            Assert.True(0 < saved.ResultCode && 0 < saved.ResultValue, saved.ResultMessage);

            var loaded = new ObjCustomer();
            Assert.True(loaded.LoadFromDB(saved.ResultValue));
            Assert.Equal(tel, loaded.tel_num);
            Assert.Equal("시험 고객", loaded.customer_name);

            var other = new ObjCustomer();
            other.shop_id = customer.shop_id;
            // A second customer with a different id but the same phone. The server must refuse it
            // with ResultCode 0 and a message containing the given text.
            other.customer_id = 1;
            other.tel_num = tel;
            ObjProcedureResult refused = other.SaveToDB();
            Assert.Equal(0, refused.ResultCode);
            Assert.Contains("전화번호", refused.ResultMessage);
        }

        [Fact]
        public void ProductSavedInGroupIsListedThereUntilDeleted()
        {
            var product = new ObjShopProduct();
            product.shop_id = Login().shop_id;
            product.product_group_id = 3;
            product.product_type = 1;
            product.product_name = "사이다 1.25L " + DateTime.Now.Ticks;
            product.product_price = 2500;
            ObjProcedureResult saved = product.SaveToDB();
            Assert.True(0 < saved.ResultCode && 0 < saved.ResultValue, saved.ResultMessage);

            // Kept as a lambda so each call reruns the load procedure and sees the rows as they
            // are after the delete.
            Func<DataTable> list = () => ModelDBServer.DbConnect(new Dictionary<string, object>
                {
                    { "@_shop_id", product.shop_id }, { "@_product_group_id", 3 }, { "@_product_parent_id", -1 },
                    { "@_product_type_basic", -1 }, { "@_product_type_side", 1 }
                }, ModelDBServer.PROCEDURE.csp_ShopProduct_Obj_Load, true);
            Assert.Contains(list().Rows.Cast<DataRow>(), r => Convert.ToInt64(r["product_id"]) == saved.ResultValue);

            // The saved id is written back into the object so DeleteToDB targets this row. The
            // cast narrows the long ResultValue to the int field.
            product.product_id = (int)saved.ResultValue;
            Assert.True(0 < product.DeleteToDB().ResultCode);
            Assert.DoesNotContain(list().Rows.Cast<DataRow>(), r => Convert.ToInt64(r["product_id"]) == saved.ResultValue);
        }

        [Fact]
        public void ConfigFlagBitIsSetAndClearedAlone()
        {
            var shop = new ObjShop();
            Assert.True(shop.LoadFromDB(Login().shop_id));
            // Masking off bit 32768 leaves every other bit in before. A flag of 5 gives 5, so
            // setting must yield 32773 and clearing must return 5, which shows no other bit moved.
            // The save updates the object's own field, which is checked without reloading.
            int before = shop.shop_config_flag & ~32768;

            ObjProcedureResult set = shop.SaveConfigFlagItemSetToDB(32768, true);
            Assert.Equal(1, set.ResultCode);
            Assert.Equal(before | 32768, shop.shop_config_flag);

            ObjProcedureResult cleared = shop.SaveConfigFlagItemSetToDB(32768, false);
            Assert.Equal(1, cleared.ResultCode);
            Assert.Equal(before, shop.shop_config_flag);
        }

        [Fact]
        public void OrderExtraFlagBitIsSetAndCleared()
        {
            var order = new ObjOrder { state_cd = 2, arv_locate_name = "부가 플래그 시험", arv_person_tel_num = "01077770001", shop_cost = 3500 };
            long orderId = order.SaveToDB().ResultValue;
            var fast = ObjOrder.ORDER_EXTRA_FLAG.EXTRA_INFO_FLAG_FAST_DELIVERY;

            Assert.Equal(1, ObjOrder.SetOrderExtraFlagToDB(orderId, fast, true).ResultCode);
            // Reloads from the database so the flag is read back as stored rather than as held in
            // the object.
            Assert.True(order.LoadFromDB(orderId) && order.GetOrderExtraFlag(fast));

            Assert.Equal(1, ObjOrder.SetOrderExtraFlagToDB(orderId, fast, false).ResultCode);
            Assert.True(order.LoadFromDB(orderId));
            Assert.False(order.GetOrderExtraFlag(fast));
            // Moves the test order to state 7 so it stops counting as waiting, as the first test
            // showed.
            order.StateChange(7);
        }
    }
}
