using System;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Slip with no "배달(" line: phone, address, request memo, pay type and total. A slip without the
    /// address label is not a delivery order. The external key is the head plus the time to the
    /// second, as in Type_01.
    /// </summary>
    class ParsingEnginePosMaster_Type_02 : ParsingEngineLabelledSlip
    {
        public ParsingEnginePosMaster_Type_02()
            : base("전화", "주소")
        {
        }

        public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                // 주소 라벨이 없으면 배달 주문서가 아님
                if (SetParsingValueStartLine("주소", recvData, ref lineOffset) == false)
                {
                    return false;
                }
                lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = DateTime.Now;
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");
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
