/*
 * Holds one payment van company record, made of an id, a name and a memo. The constructor calls
 * InitObj, so a new instance starts at 0 and empty strings. It is filled either by copying another
 * instance or by reading the same-named columns of a DataRow.
 */
namespace TelsaVan.ShopUserPc.Object
{
    using Lanlabex.Utility;
    using System;

    public class ObjShopPaymentVanCompany
    {
        public int van_company_id;
        public string van_company_name;
        public string memo;

        public ObjShopPaymentVanCompany()
        {
            this.InitObj();
        }

        public void InitObj()
        {
            this.van_company_id = 0;
            this.van_company_name = "";
            this.memo = "";
        }

        public void SetObj(ObjShopPaymentVanCompany _obj)
        {
            this.van_company_id = _obj.van_company_id;
            this.van_company_name = _obj.van_company_name;
            this.memo = _obj.memo;
        }

        /// <summary>
        /// A null row changes nothing. If a read throws, the fields before it keep the new values
        /// and the error goes to DetectException without being rethrown.
        /// </summary>
        public void SetObj(System.Data.DataRow _dr)
        {
            if (_dr != null)
            {
                try
                {
                    this.van_company_id = KnUtil.GetDataRowInt32(_dr, "van_company_id");
                    this.van_company_name = KnUtil.GetDataRowString(_dr, "van_company_name");
                    this.memo = KnUtil.GetDataRowString(_dr, "memo");
                }
                catch (Exception e)
                {
                    AppMain.AppCore.DetectException(e.Message, false, false);
                }
            }
        }
    }
}
