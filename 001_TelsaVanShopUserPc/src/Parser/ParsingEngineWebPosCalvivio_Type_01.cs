/*
 * Turns a "배달주문" slip into an order, but first checks for that marker and rejects a slip without
 * it. The text is split on "\n" and read with one offset that only moves forward, so the labels
 * must appear in this order: order number, phone, address, request memo, pay type, total. An
 * address of exactly "포장" marks a takeaway print, and the method returns false before the
 * remaining fields are read. An exception also returns false.
 */
using System;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// "배달주문" slip: order number, phone ("연락처"), address with its continuation lines, request
    /// memo, pay type and total, read in that order with a shared offset. A takeaway print (address
    /// "포장") is not an order.
    /// </summary>
    class ParsingEngineWebPosCalvivio_Type_01 : ParsingEngineLabelledSlip
    {
        public ParsingEngineWebPosCalvivio_Type_01()
            : base("연락처", "주소")
        {
        }

        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                // Until the "배달주문" marker is found nothing in desObj has been changed, so a slip
                // without it is rejected with desObj untouched.
                if (SetParsingValueStartLine("배달주문", recvData, ref lineOffset) == false)
                {
                    return false;
                }
                // Field reads start one line past the offset that the start-line search left.
                lineOffset++;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = DateTime.Now;
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                desObj.arv_locate_alternative_address = "";
                desObj.arv_locate_memo = "";
                // 주소가 "포장"이면 포장 출력물로 주문이 아님
                if (desObj.arv_locate_address.Equals("포장") == true)
                {
                    // The slip is rejected after the flag, time, key, phone and address were
                    // already written, so desObj keeps those values while false is returned. Only
                    // an address that is exactly "포장" once joined and trimmed triggers this.
                    return false;
                }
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
