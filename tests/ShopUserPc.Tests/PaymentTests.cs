/*
 * Drives the shop program's payment code through reflection, logged in as the seed shop on the
 * shared app object. Helpers fill the LetsPam card dialog's controls, run its inherited validation
 * into a new request object, save that request and send it to the gateway. A local admin call
 * switches billing approval, so one test can see a decline leave the shop's cash unchanged and an
 * approval raise it by the charge. Other tests cover the OneNet dialog's expiry check, the
 * cash-out holder check, its save and listing, and the VAN agreement save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.FormDialog;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Xunit;

namespace ShopUserPc.Tests
{
    /// <summary>
    /// The shop's payments against the running back-end stand-in, logged in as the seed shop: a card
    /// top-up through the LetsPam dialog's own request and its gateway (declined until the test's own
    /// admin call approves), the cash-out request with its account-holder check, the VAN terms agreement.
    /// </summary>
    public class PaymentTests
    {
        /// <summary>
        /// The program's assembly, reached through a public type so that internal types can be
        /// created by name.
        /// </summary>
        private static readonly Assembly Shop = typeof(ObjCashPointRequest).Assembly;
        /// <summary>
        /// The static Instance property is read with a null target; the object is shared by every
        /// test in the process, so its login state carries over between test classes.
        /// </summary>
        private static readonly object App = Shop.GetType("TelsaVan.ShopUserPc.AppMain.AppCore").GetProperty("Instance").GetValue(null);

        private static object Call(object target, string method, params object[] args)
        {
            // A Type as target means a static call; otherwise the method is looked up on the
            // object's runtime type.
            Type type = target as Type ?? target.GetType();
            // The first method with this name and argument count is taken, so overloads of equal
            // arity are not told apart by parameter types.
            MethodInfo m = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                               .First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(target is Type ? null : target, args);
        }

        private static ObjLoginUser Login()
        {
            var user = (ObjLoginUser)Call(App, "GetLoginUserObj");
            const string appKey = "EB19CA8A-CED8-44C4-83A2-5742492D19C6";
            // Another test class may have logged in already without the third-party base.
            Call(App, "setWebThirdpartyUri", "https://third.shopapi.example");
            // An empty key means no session yet; once logged in, later calls skip straight to
            // returning the same user object.
            if (user.login_unique_key.Length == 0)
            {
                Call(App, "SetAppKey", appKey);
                Call(App, "SetWebRestBaseUri", "https://rest.shopapi.example/rest");
                bool sslError;
                // The out sslError value is ignored; only the boolean result is asserted.
                Assert.True(user.RequestWebLogin((string)Call(App, "GetLoginRequestUrl"), appKey, (int)Call(App, "GetAppVersion"), 0, "shop01", "1234", out sslError));
            }
            return user;
        }

        private static void SetBilling(string approve)
        {
            // The value "1" lets the gateway approve and "0" makes it decline, as the charge test
            // uses them.
            var req = (HttpWebRequest)WebRequest.Create("http://127.0.0.1:18080/admin/billing?approve=" + approve);
            // Without a proxy the request goes straight to the local server rather than through a
            // system proxy.
            req.Proxy = null;
            // The response body is not needed; disposing it frees the connection, and an error
            // status throws WebException from GetResponse.
            using (req.GetResponse()) { }
        }

        private static int ShopCash()
        {
            // The shop row is reloaded on every call, so the amount reflects the latest charge.
            var shop = new ObjShop();
            shop.LoadFromDB(Login().shop_id);
            return shop.shop_cash_amount;
        }

        /// <summary>
        /// Reading through the base type is needed because GetField on the derived type does not
        /// return private fields declared in a base class.
        /// </summary>
        private static object Control(Form dlg, string name)
        {
            // the LetsPam dialog is the PayUp dialog's form with its own request save and gateway
            return typeof(FormDlgChargeCashPointCardPayPayup).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
        }

        /// <summary>Enters a card charge into the LetsPam dialog as a user does; the expiry stays unselected without expiry.</summary>
        private static FormDlgChargeCashPointCardPayLetspam LetsPamDialog(string amount, bool expiry = true)
        {
            // The same 55001 is passed to SetDlgControlData and RequestCardPayToPg below.
            var dlg = new FormDlgChargeCashPointCardPayLetspam(55001);
            ((TextEdit)Control(dlg, "ctr_tbx_req_product_amt")).Text = amount;
            ((TextEdit)Control(dlg, "ctr_tbx_req_card_no")).Text = "9410-1234-5678-9012";
            ((TextEdit)Control(dlg, "ctr_tbx_req_password")).Text = "12";
            ((TextEdit)Control(dlg, "ctr_tbx_req_auth_value")).Text = "800101";
            var keys = new List<Tuple<string, string>> { Tuple.Create("ctr_cbx_req_card_cd", "029"), Tuple.Create("ctr_cbx_req_user_type", "0") };
            if (expiry)
            {
                keys.Add(Tuple.Create("ctr_cbx_req_expire_yy", "30"));
                keys.Add(Tuple.Create("ctr_cbx_req_expire_mm", "12"));
            }
            foreach (var keyed in keys)
            {
                var combo = (ComboBoxEdit)Control(dlg, keyed.Item1);
                // Items are matched by key, not position; if no key matches, FindIndex gives -1
                // and the combo is left with no selection.
                combo.SelectedIndex = combo.Properties.Items.Cast<ZenComboBoxItem>().ToList().FindIndex(i => (string)i.Key == keyed.Item2);
            }
            return dlg;
        }

        /// <summary>The dialog's own check of what was entered, into the request that it fills.</summary>
        private static string SetDlgControlData(FormDlgChargeCashPointCardPayLetspam dlg, out object request)
        {
            // The request type is internal, so it is created by name.
            request = Activator.CreateInstance(Shop.GetType("TelsaVan.ShopUserPc.Object.ObjPgCardPayRequestPayup"));
            MethodInfo m = typeof(FormDlgChargeCashPointCardPayPayup).GetMethod("SetDlgControlData", BindingFlags.NonPublic | BindingFlags.Instance);
            // A null result means the input passed; otherwise the string is the message the dialog
            // would show.
            return (string)m.Invoke(dlg, new object[] { 55001, request });
        }

        /// <summary>The LetsPam dialog's request: its own control data, save and gateway call.</summary>
        private static bool RequestLetsPamCharge(int amount, out string message)
        {
            // The "n0" format adds group separators, so 12000 becomes "12,000" under a
            // comma-grouping culture, as a user types it.
            using (var dlg = LetsPamDialog(amount.ToString("n0")))
            {
                object request;
                Assert.Null(SetDlgControlData(dlg, out request));
                // ResultCode 1 marks a saved request; its ResultValue identifies the request for
                // the gateway call.
                var saved = (ObjProcedureResult)Call(dlg, "SaveCardPayRequest", request);
                Assert.Equal(1, saved.ResultCode);

                // The arguments are kept in an array because reflection writes the out parameter
                // back into its last slot.
                object[] args = { Login().login_unique_key, saved.ResultValue, 55001, "00101000", null };
                bool paid = (bool)Call(dlg, "RequestCardPayToPg", args);
                message = (string)args[4];
                return paid;
            }
        }

        [Fact]
        public void CardChargeDialogRefusesASmallAmountAndAMissingExpiry()
        {
            Login();
            // 999 is below the accepted amount, while "1,000" below passes that check, so the
            // second case fails only on the unselected expiry.
            using (var dlg = LetsPamDialog("999"))
            {
                Assert.Equal("올바른 결제 금액을 입력 해 주십시오", SetDlgControlData(dlg, out _));
            }
            using (var dlg = LetsPamDialog("1,000", false))
            {
                Assert.Equal("카드의 유효일자를 선택 해 주십시오", SetDlgControlData(dlg, out _));
            }
        }

        [Fact]
        public void OneNetCardChargeDialogRefusesAMissingExpiryMonth()
        {
            Login();
            // The OneNet dialog's fields are read from its own type.
            using (var dlg = new FormDlgChargeCashPointCardPayOneNet(50003))
            {
                Func<string, object> field = name => typeof(FormDlgChargeCashPointCardPayOneNet).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dlg);
                ((TextEdit)field("ctr_tbx_req_product_amt")).Text = "10,000";
                ((TextEdit)field("ctr_tbx_req_card_no")).Text = "9410-1234-5678-9012";
                // Only the year is selected; the month combo stays empty, which is the case under
                // test.
                foreach (var keyed in new[] { Tuple.Create("ctr_cbx_req_card_cd", "029"), Tuple.Create("ctr_cbx_req_expire_yy", "30") })
                {
                    var combo = (ComboBoxEdit)field(keyed.Item1);
                    combo.SelectedIndex = combo.Properties.Items.Cast<ZenComboBoxItem>().ToList().FindIndex(i => (string)i.Key == keyed.Item2);
                }
                object[] args = { 50003, Activator.CreateInstance(Shop.GetType("TelsaVan.ShopUserPc.Object.ObjPgCardPayRequestOnenet")) };
                Assert.Equal("카드의 유효일자를 선택 해 주십시오", Call(dlg, "SetDlgControlData", args));
            }
        }

        [Fact]
        public void CardChargeIsDeclinedUntilTheTestApprovesThenRaisesTheShopsCash()
        {
            // Starting from decline makes the first attempt's outcome independent of any earlier
            // run.
            SetBilling("0");
            int before = ShopCash();
            string message;
            Assert.False(RequestLetsPamCharge(12000, out message));
            Assert.Contains("거절", message);
            // A declined charge must leave the shop's cash exactly as it was.
            Assert.Equal(before, ShopCash());

            SetBilling("1");
            try
            {
                Assert.True(RequestLetsPamCharge(12000, out message));
                // With approval the cash rises by the charged amount, e.g. 50,000 before gives
                // 62,000 after.
                Assert.Equal(before + 12000, ShopCash());
            }
            finally
            {
                // Billing is put back to decline even on failure, so later tests start from the
                // same state.
                SetBilling("0");
            }
        }

        [Fact]
        public void CashOutRequestIsCheckedSavedAndListed()
        {
            Login();
            string name, message;
            Assert.True(ObjCashPointRequest.CheckBankAccountName(0, "이점주", "신한은행", "110-234-567890", out name, out message));

            // A fresh GUID memo singles out this run's row, since earlier runs leave rows in
            // today's list.
            string memo = "test " + Guid.NewGuid().ToString("N");
            var request = new ObjCashPointRequest { account_bank_name = "신한은행", account_num = "110-234-567890", account_person_name = "이점주",
                                                    req_cash_poinit_amount = 1000, reg_memo = memo };
            Assert.True(0 < request.SaveToDB().ResultCode);

            // Today as an eight-digit yyyyMMdd number, used for both ends of the list's range.
            int today = int.Parse(DateTime.Now.ToString("yyyyMMdd"));
            DataTable list = ModelDBServer.DbConnect(new Dictionary<string, object> { { "@_fr_dt", today }, { "@_to_dt", today } },
                                                     ModelDBServer.PROCEDURE.csp_CashPointRequest_List, true);
            // Single also checks that the memo matched exactly one row.
            DataRow row = list.Rows.Cast<DataRow>().Single(r => (string)r["reg_memo"] == memo);
            Assert.Equal(1000, Convert.ToInt32(row["req_cash_point_amount"]));
            Assert.Equal("요청", ObjCashPointRequest.GetStateString(Convert.ToInt32(row["proc_state"])));
        }

        [Fact]
        public void AccountHolderCheckRefusesAnotherName()
        {
            Login();
            string name, message;
            Assert.False(ObjCashPointRequest.CheckBankAccountName(0, "홍길동", "신한은행", "110-234-567890", out name, out message));
            Assert.Equal("예금주명이 일치하지 않습니다.", message);
        }

        [Fact]
        public void VanCompanyAgreementSavesTheNeededBusinessData()
        {
            int shopId = Login().shop_id;
            var agreement = new ObjShopPaymentVanCompanyAgreement();
            // Loading fills both the needed business data and the registered values compared after
            // the save.
            agreement.LoadFromDB(shopId);
            Assert.Equal(shopId, agreement.shop_id);
            Assert.Equal(1, agreement.SaveAggrementToDB(shopId).ResultCode);

            agreement.LoadFromDB(shopId);
            // After saving and reloading, the registered values must equal those the shop needed.
            Assert.Equal(agreement.need_biz_num, agreement.reg_biz_num);
            Assert.Equal(agreement.need_agreement_company_list_flag, agreement.reg_van_company_agreement_flag);
        }
    }
}
