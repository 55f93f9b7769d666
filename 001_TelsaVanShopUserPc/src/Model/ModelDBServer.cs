/*
 * Runs the shop client's stored procedures through a connection object created for each call. Init
 * and DeInit manage one shared KnDbConnection instance, and the private _this field records
 * whether Init has run. GetConnection calls Init on first use with the connection string from
 * AppCore, then hands out a new MyDbConnection. Each DbConnect helper opens such a connection,
 * adds the login key and the caller's parameters, runs the procedure named by a PROCEDURE member,
 * and disposes the connection when its using block ends. The helpers differ only in what they
 * return: a DataTable, nothing, or a DataTable plus the connection's last error through a ref
 * string.
 */
using System.Data;
using System.Collections.Generic;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Model {
    /// <summary>
    /// All of its methods are static, and the private constructor keeps outside code from creating
    /// instances, so _this serves only as a marker that Init has run.
    /// </summary>
    public class ModelDBServer {
        /// <summary>
        /// Non-null once Init has run and null again after DeInit; GetConnection checks it to
        /// decide whether Init must run first.
        /// </summary>
        private static ModelDBServer _this = null;
        private ModelDBServer() { }

        // DB Connection OBject를 생성한다.
        public static void Init(string dbConnectionString) {
            // A repeat call goes through DeInit first, so the previous KnDbConnection instance is
            // released before prepareInstance is called with the new string.
            if(_this != null) {
                // DB실행 봉쇄를 위해 DB를 Close 한다.
                DeInit();
            }

            // _this is set before the shared connection is prepared, so GetConnection treats the
            // model as initialized from here on.
            _this = new ModelDBServer();
            KnDbConnection.prepareInstance(dbConnectionString);
        }

        // DB Connection Close
        public static void DeInit() {
            // DeInit does not check _this, so it calls releaseInstance even when Init never ran;
            // afterwards the next GetConnection runs Init again.
            KnDbConnection.releaseInstance();
            _this = null;
        }

        // 준비된 DB Connection Object를 반환한다.
        public static MyDbConnection GetConnection() {
            // The first caller that finds _this null triggers Init with AppCore's connection
            // string; later calls skip straight to creating the connection object.
            if(_this == null) {
                Init(AppMain.AppCore.Instance.GetDbConnectionString());
            }

            // Each call returns a new object that the caller owns and must dispose; the DbConnect
            // helpers do this with using blocks.
            return new MyDbConnection();
        }

        /// <summary>
        /// Adds no members of its own; every operation the helpers call on it (OpenDB,
        /// AddParameter, the Exec methods, GetLastError) comes from KnWebRestDbConnection.
        /// </summary>
        public class MyDbConnection : TelsaVan.ShopUserPc.Utility.KnWebRestDbConnection {
            public MyDbConnection() : base() {
            }
        }

        // Shop Stored Procedure
        public enum PROCEDURE : int {
            /// <summary>
            /// The helpers send procedure.ToString() as the procedure name, so each member's
            /// spelling must match the stored procedure exactly, suffix digits included. Renaming a
            /// member changes which procedure runs, while the numeric values and the order of
            /// members are not used by these helpers.
            /// </summary>
            csp_CultureString_List,
            csp_ShopCall_Number_load,
            csp_NoticeBoard_PopupList,
            csp_Order_StateChange2,
            csp_CompanyUserPcCertify_Request,
            csp_CompanyUser_LoginInfoDel,
            csp_ShopCallProduct_ClearList,
            csp_ShopCallProduct_list,
            csp_ShopOneclickDeliveryLocate_List4,
            csp_ShopOneclickDeliveryLocate_ClearList,
            csp_OrderLog_List,
            csp_CompanyDeliveryLocateExcept_List,
            csp_SendCashToDriver2,
            csp_ShopManagerGroupContactNum_List,
            csp_Notice_List3,
            csp_NoticeBoard_ObjRead,
            csp_Order_BindOrderChange,
            csp_OrderCustomer_list2,
            csp_ShopProductOption_ObjLoad,
            csp_wait_call_list2,
            csp_ShopCall_List_Today,
            csp_Order_List_Today3,
            csp_ShopExtendDataErrorLog_ObjSave,
            csp_TalkMessageCompanyAndShop_List2,
            csp_TalkMessageShopAndDriver_List2,
            csp_ShopDenyDriver_List,
            csp_ShopProductGroupmajor_list,
            csp_ShopProductGroupminor_list,
            csp_ShopProduct_Obj_Load,
            csp_ShopCall_List_Past2,
            csp_ShopCashPoint_List,
            csp_CashPointRequest_List,
            csp_Customer_list2,
            csp_Order_List_Past2,
            csp_CashPointMisu_List3,
            csp_Order_tax_List2,
            csp_CompanyDeliveryLocate_List2,
            csp_CompanyLocateUserPoint4,
            csp_ShopProduct_list,
            csp_ShopUser_PW_Set,
            csp_BoardNotice_ObjSave,
            csp_BoardNotice_ObjLoad,
            csp_CashPointRequest_ObjSave,
            csp_CashPointRequest_ObjLoad,
            csp_Company_SaveCompanyPublicName,
            csp_Company_ObjLoad,
            csp_CompanyCustReceiptsAccount_ObjSave,
            csp_CompanyCustReceiptsAccount_List,
            csp_CompanyCustReceiptsAccount_Clear,
            csp_CompanyBizLocate_ObjSave,
            csp_CompanyBizLocate_List,
            csp_CompanyBizLocate_Clear,
            csp_CompanyBoardRequest_ObjLoad,
            csp_CompanyCashPoint_ObjSave,
            csp_CompanyCashPoint_ObjLoad,
            csp_CompanyCashPointRequest_ObjSave,
            csp_CompanyCashPointRequest_ObjLoad,
            csp_CompanyDeductionType_ObjSave,
            csp_CompanyExtraFeeType_List,
            csp_CompanyDeliveryLocateExcept_ObjLoad,
            csp_CompanyFranchiseInfo_ObjSave,
            csp_CompanyFranchiseInfo_ObjLoad,
            csp_Company_LoginPwdSet,
            csp_Company_LoginPwdGet,
            csp_CompanyProductSupplyPrice_ObjSave,
            csp_CompanyProductSupplyPrice_ObjDel,
            csp_CompanyProductObtainPrice_ObjSave,
            csp_CompanyProductObtainPrice_ObjDel,
            csp_CompanyRunningState_ObjSave,
            csp_CompanyRunningState_ObjGet,
            csp_CompanyUser_ObjSave,
            csp_CompanyUser_ObjLoad,
            csp_CompanyUserAuthoLevel_ObjLoad,
            csp_CompanyUserPcCertify_ObjSave,
            csp_CompanyUserPcCertify_ObjLoad,
            csp_Company_VacReg,
            csp_Company_VacDel,
            csp_Company_VacGet,
            csp_customer_ObjDel,
            csp_customer_ObjSave2,
            csp_Customer_Load,
            csp_CompanyCashPointRequest_ProceedMemoSave,
            csp_CustomerCompanyInfo_ObjSave,
            csp_CustomerCompanyInfo_ObjLoad,
            csp_CustomerPoint_ObjSave,
            csp_CustomerPoint_ObjLoad,
            csp_CustomerTelNo_ObjSave,
            csp_CustomerTelNo_ObjMerger,
            csp_CustomerTelNo_ObjDel,
            csp_CustomerTelNo_List,
            csp_CustomerUpload_ObjSave,
            csp_Driver_ObjSave,
            csp_Driver_ObjLoad,
            csp_Driver_SocialNum_Check,
            csp_Driver_Num_Check,
            csp_Driver_ContactNum_Check,
            csp_ExternApi_UseInfo,
            csp_CompanyUser_HomeInfoGet,
            csp_Joblog_MaxIdGet,
            csp_Joblog_ObjLoad,
            csp_ShopUser_LoginInfoGet,
            csp_CompanyUser_MainWndInfoGet,
            csp_OrderTodayReport,
            csp_TalkMessageShopToCompany_ObjSave2,
            csp_TalkMessageShopToDriver_ObjSave,
            csp_notice_objLoad,
            csp_ObtainCompany_OrderReportPictureList,
            csp_OrderProcessReportData_ObjLoad,
            csp_CompanyOneclickDeliveryLocate_ObjAdd,
            csp_ShopOneclickDeliveryLocate_ObjAdd,
            csp_ShopOneclickDeliveryLocate_ObjSave2,
            csp_Order_ObjSave12,
            csp_Order_ExtraFlagSet2,
            csp_Order_TypeChange,
            csp_Order_ObjLoad2,
            csp_Order_isHaveSameExternOrder,
            csp_OrderCardPaymentRequest_ObjSave,
            csp_OrderCardPaymentRequest_Cancel,
            csp_OrderCardPaymentRequest_ObjLoad,
            csp_OrderCashReceiptRequest_ObjSave,
            csp_OrderCashReceiptRequest_Cancel,
            csp_OrderCashReceiptRequest_ObjLoad,
            csp_OrderCompanyReceiptRequest_ObjSave,
            csp_OrderCompanyReceiptRequest_Cancel,
            csp_OrderCompanyReceiptRequest_ObjLoad,
            csp_OrderCustAdditionalCost_Get,
            csp_OrderCustAdditionalCostLocate_ObjSave,
            csp_OrderCustAdditionalCostLocate_ObjDel,
            csp_OrderCustAdditionalCostLocate_List,
            csp_Order_ObjLocateGet,
            csp_PgCardPayRequestKiccpay_ObjSave,
            csp_PgCardPayRequestLetsparm_ObjSave,
            csp_PgCardPayRequestOnenet_ObjSave,
            csp_PgCardPayRequestPayjoa_ObjSave,
            csp_PgCardPayRequestPayup_ObjSave,
            csp_PgCardPayRequestPaystory_ObjSave,
            csp_PgCardPayRequestWelcomepay_ObjSave,
            csp_Shop_ObjSave,
            csp_Shop_ConfigFlagItemSet,
            csp_Shop_OrderListOpenTime_Set,
            csp_Shop_ObjLoad,
            csp_ShopUser_LoginID_Check,
            csp_ShopCall_ObjSave,
            csp_ShopCall_ObjLoad,
            csp_ShopCallProduct_ObjSave,
            csp_ShopCashPointRequest_ObjSave2,
            csp_Shop_Cid_ObjLoad,
            csp_Shop_Cid_ObjSave,
            csp_Shop_ConfigAndCallState5,
            csp_Customer_ObjSave,
            csp_Customer_ObjLoad,
            csp_ShopDenyDriver_ObjSave,
            csp_ShopDenyDriver_ObjDel,
            csp_Shop_OrderDeliveryRouteCostGet2,
            csp_Shop_OneclickLocateOrderDeliveryCostGet3,
            csp_Shop_OrderDeliveryFastCostGet,
            csp_Shop_None_Arv_xy_CostGet,
            csp_Shop_OrderRegistrationSetting_RunningOption_ObjSave,
            csp_Shop_OrderRegistrationSetting_CallSetup_ObjSave,
            csp_Shop_OrderRegistrationSetting_ObjLoad,
            csp_order_count_ObjLoad,
            csp_Shop_Order_Setup_Load,
            csp_ShopPaymentVanCompanyAgreement_ObjLoad,
            csp_ShopPaymentVanCompanyAgreement_AggrementSave,
            csp_ShopPaymentVanCompany_List,
            csp_ShopProduct_ObjSave,
            csp_ShopProduct_ObjDel,
            csp_ShopProduct_seq,
            csp_ShopProduct_Seq_Change,
            csp_ShopProductCountryOfOrigin_ObjSave,
            csp_ShopProductCountryOfOrigin_ObjLoad,
            csp_ShopProductGroup_ObjSave,
            csp_ShopProductGroup_ObjDel,
            csp_ShopProductOption_ObjSave,
            csp_ShopProductOption_ObjDel,
            csp_ShopTable_ObjSave,
            csp_ShopTableProduct_ObjSave,
            csp_SystemMessageToClient_ObjLoad,
            csp_TcmConfigRegInfo_ObjSave,
            csp_TcmConfigRegInfo_ObjLoad,
            csp_Order_ChangeCompany,
            csp_TalkMessageCompanyToDriver_ObjLoad,
            csp_TalkMessageCompanyToShop_ObjLoad,
            csp_TalkMessageDriverToCompany_ObjLoad,
            csp_TalkMessageDriverToShop_ObjLoad,
            csp_TalkMessageShopToCompany_ObjLoad,
            csp_TalkMessageShopToDriver_ObjLoad,
            csp_Shop_OrderDeliveryCostGet4,
            csp_ShopUser_LoginInfoDel,
            csp_RecvMessageList3,
            csp_Shop_OrderResendRejectTimeSet,
            csp_BankUserNameCheckNeed_Get,
            csp_KpnBankCode_Get,
            csp_BankUserName_Save,
            csp_Pg_RegistCardListGet,
            csp_PgCardPayShopBillPayStory_ObjLoad,
            csp_PgCardPayShopBillPayStoryRequest_ObjSave,
            csp_PgCardPayShopBillPayStoryPaymentReserve_ObjSave,
            csp_MessageTargetUserList2,
            csp_EventBoard_List,
            csp_EventBoard_Read,
            csp_PgCardPayRequestGompay_ObjSave,
        }

        /// <summary>
        /// useTrans: the procedure is one request to the proxy, which runs it as a whole, so there
        /// is nothing more to do for it here.
        /// </summary>
        public static DataTable DbConnect(Dictionary<string, object> parameter, PROCEDURE procedure, bool loginKeyAdd = true, bool useTrans = false) {
            // GetConnection may run Init first; the connection is disposed on every exit from this
            // block, including when ExecDatatableProcedure throws.
            using(var dbConnect = ModelDBServer.GetConnection()) {
                // If OpenDB returns false, no parameters are added, but the procedure call below
                // still runs on that connection.
                if(dbConnect.OpenDB()) {
                    if(loginKeyAdd) {
                        // The login key is added only when the caller did not supply "@_login_key"
                        // itself. Because it is added before the caller's entries, it comes first.
                        // Example: {"@shop_id": 7} with loginKeyAdd true yields @_login_key from
                        // AppCore, then @shop_id = "7".
                        if(parameter == null || !parameter.ContainsKey("@_login_key")) {
                            dbConnect.AddParameter("@_login_key", AppMain.AppCore.Instance.GetLoginUserLoginKey());
                        }
                    }

                    // A null dictionary is allowed: with loginKeyAdd true the call then carries
                    // only the login key, and with false it carries no parameters.
                    if(parameter != null) {
                        foreach(var item in parameter) {
                            if(item.Value != null) {
                                // Every value is sent as its ToString() text, so 7 becomes "7",
                                // true becomes "True", and a DateTime is formatted with the
                                // current culture. A type without its own ToString override would
                                // send its type name.
                                dbConnect.AddParameter(item.Key, item.Value.ToString());
                            } else {
                                // A null value still adds the parameter, with a null value, rather
                                // than dropping it.
                                dbConnect.AddParameter(item.Key, null);
                            }
                        }
                    }
                }

                // Returning from inside the using block still disposes the connection after the
                // table has been produced.
                return dbConnect.ExecDatatableProcedure(procedure.ToString());
            }
        }

        /// <summary>
        /// Builds parameters exactly as DbConnect does, then runs the procedure with
        /// ExecNoneProcedure; no result and no error text reach the caller.
        /// </summary>
        public static void DbConnectReturnNone(Dictionary<string, object> parameter, PROCEDURE procedure, bool loginKeyAdd = true) {
            using(var dbConnect = ModelDBServer.GetConnection()) {
                if(dbConnect.OpenDB()) {
                    if(loginKeyAdd) {
                        if(parameter == null || !parameter.ContainsKey("@_login_key")) {
                            dbConnect.AddParameter("@_login_key", AppMain.AppCore.Instance.GetLoginUserLoginKey());
                        }
                    }

                    if(parameter != null) {
                        foreach(var item in parameter) {
                            if(item.Value != null) {
                                dbConnect.AddParameter(item.Key, item.Value.ToString());
                            } else {
                                dbConnect.AddParameter(item.Key, null);
                            }
                        }
                    }
                }
                // As in DbConnect, this runs even when OpenDB returned false.
                dbConnect.ExecNoneProcedure(procedure.ToString());
            }
        }

        public static DataTable DbConnectReturnWithErr(Dictionary<string, object> parameter, PROCEDURE procedure, ref string err) {
            using(var dbConnect = ModelDBServer.GetConnection()) {
                if(dbConnect.OpenDB()) {
                    // A caller-supplied "@_login_key" is not skipped; it goes through the loop
                    // below with the caller's own value instead.
                    if(parameter == null || !parameter.ContainsKey("@_login_key")) {
                        dbConnect.AddParameter("@_login_key", AppMain.AppCore.Instance.GetLoginUserLoginKey());
                    }

                    if(parameter != null) {
                        foreach(var item in parameter) {
                            if(item.Value != null) {
                                dbConnect.AddParameter(item.Key, item.Value.ToString());
                            } else {
                                dbConnect.AddParameter(item.Key, null);
                            }
                        }
                    }
                }

                var dataTable = dbConnect.ExecDatatableProcedure(procedure.ToString());
                // err is overwritten on every call that reaches this point, with the connection's
                // last error text or with null, so whatever the caller passed in is discarded. The
                // table is returned in both cases, so callers must check err to tell a failed run
                // from an empty result.
                if(dbConnect.GetLastError() != null) {
                    err = dbConnect.GetLastError();
                } else {
                    err = null;
                }
                return dataTable;
            }
        }
    }
}
