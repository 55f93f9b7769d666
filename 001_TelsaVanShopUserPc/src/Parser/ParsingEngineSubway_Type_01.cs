/*
 * Turns one printed store slip into an order. The text is split on "\n" and read from top to
 * bottom with one offset that each labelled read moves forward, so the labels must appear in this
 * order: order number, phone, address, request memo, pay type, total. A missing label gives an
 * empty or default value and leaves the offset where it was. ProcParsing returns false only when
 * an exception is thrown, and desObj keeps whatever was set before it.
 */
using System;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Store delivery slip: order number, customer phone, delivery address with its continuation
    /// lines, request memo, pay type and total, read in that order with a shared offset.
    /// </summary>
    class ParsingEngineSubway_Type_01 : ParsingEngineLabelledSlip
    {
        public ParsingEngineSubway_Type_01()
            : base("전화", "배달주소")
        {
        }

        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = DateTime.Now;
                // The order number is read first. With no "주문번호" line the key is empty and the
                // offset stays at 0, so the phone search still starts at the top of the slip.
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                desObj.arv_locate_alternative_address = "";
                desObj.arv_locate_memo = "";
                desObj.shop_request_memo = GetParsingValueLabelText(recvData, "요청사항", ref lineOffset);
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                desObj.customer_pay_type_memo = "";
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                SetUnusedFieldsDefault(desObj);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;
        }
    }
}
