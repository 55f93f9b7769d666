/*
 * Turns one printed slip, already in text form, into an order. The text is split on "\n" and read
 * from top to bottom with one offset that each labelled read moves forward, so the labels must
 * appear in this order: phone, address, request memo, pay type, total, order number. A missing
 * label gives an empty or default value and leaves the offset where it was. ProcParsing returns
 * false only when an exception is thrown.
 */
using System;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Slip with the phone on a "TEL" line: phone, address (label line and its continuation lines),
    /// request memo, pay type, total and order number, read in that order with a shared offset.
    /// </summary>
    class ParsingEngineMPos_Type_03 : ParsingEngineLabelledSlip
    {
        public ParsingEngineMPos_Type_03()
            : base("TEL", "주소")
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
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                desObj.arv_locate_alternative_address = "";
                desObj.arv_locate_memo = "";
                desObj.shop_request_memo = GetParsingValueLabelText(recvData, "요청사항", ref lineOffset);
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                desObj.customer_pay_type_memo = "";
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                // The order number is read last, so a "주문번호" line printed above the lines already
                // read is not found and the external key stays empty.
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                // Runs after the parsed fields, setting only fields this slip never carries, so it
                // overwrites none of the values read above.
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
