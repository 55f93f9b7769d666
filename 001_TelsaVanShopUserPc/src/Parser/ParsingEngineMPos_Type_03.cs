using System;
using System.Text;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Slip with the phone on a "TEL" line: phone, address (label line and its continuation lines),
    /// request memo, pay type, total and order number, read in that order with a shared offset.
    /// </summary>
    class ParsingEngineMPos_Type_03 : ParsingEngineBase
    {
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
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                desObj.state_cd = 0;
                desObj.date_1 = DateTime.MinValue;
                desObj.date_2 = DateTime.MinValue;
                desObj.date_3 = DateTime.MinValue;
                desObj.date_4 = DateTime.MinValue;
                desObj.date_5 = DateTime.MinValue;
                desObj.date_6 = DateTime.MinValue;
                desObj.date_7 = DateTime.MinValue;
                desObj.shop_name = "";
                desObj.shop_request_time = 0;
                desObj.shop_request_option = 0;
                desObj.shop_cost = 0;
                desObj.customer_name = "";
                desObj.customer_additional_cost = 0;
                desObj.customer_additional_cost_memo = "";
                desObj.customer_request_option = 0;
                desObj.customer_request_time = 0;
                desObj.arv_locate_name = "";
                desObj.arv_person_memo = "";
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;
        }

        // 라벨 뒤의 값(라벨 다음 첫 ':' 이후), 찾은 줄 다음으로 이동
        private string GetParsingValueLabelText(string[] recvData, string label, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = RemoveControlChars(recvData[i]);
                int pos = line.IndexOf(label);
                if (-1 == pos) continue;

                int colon = line.IndexOf(":", pos + label.Length);
                pos = (-1 == colon) ? pos + label.Length : colon + 1;

                lineOffset = i + 1;
                return line.Substring(pos).Trim();
            }
            return "";
        }

        // 고객 전화번호 파싱
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            return KnUtil.GetDigitString(GetParsingValueLabelText(recvData, "TEL", ref lineOffset).Replace("-", ""));
        }

        // 배달지 주소 파싱: 라벨 줄과 그 다음 줄들을 다음 라벨(':' 포함 줄) 또는 구분선 전까지 이어 붙인다.
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool isStarted = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = RemoveControlChars(recvData[i]);
                if (isStarted && (-1 < line.IndexOf(":") || -1 < line.IndexOf("----------")))
                {
                    break;
                }

                int pos = 0;
                if (!isStarted)
                {
                    pos = line.IndexOf("주소");
                    if (-1 == pos) continue;
                    isStarted = true;
                    int colon = line.IndexOf(":", pos);
                    pos = (-1 == colon) ? pos + "주소".Length : colon + 1;
                }

                if (0 < stringBuilderBuffer.Length) stringBuilderBuffer.Append(" ");
                stringBuilderBuffer.Append(line.Substring(pos).Trim());
                lineOffset = i + 1;
            }
            return stringBuilderBuffer.ToString().Trim();
        }

        // 고객 결제종류 파싱
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            string payType = GetParsingValueLabelText(recvData, "결제", ref lineOffset);
            if (-1 < payType.IndexOf("선결제") || -1 < payType.IndexOf("선불") || -1 < payType.IndexOf("완료"))
            {
                return (int)ObjOrder.CUSTOMER_PAY_TYPE.PRE_PAYMENT;
            }
            else if (-1 < payType.IndexOf("카드"))
            {
                return (int)ObjOrder.CUSTOMER_PAY_TYPE.CARD;
            }
            return (int)ObjOrder.CUSTOMER_PAY_TYPE.CASH;
        }

        // 고객 청구금액 파싱: "15,000원" -> 15000
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            return KnUtil.ParseInt32(KnUtil.GetDigitString(GetParsingValueLabelText(recvData, "합계", ref lineOffset).Replace(",", "")));
        }

        // 외부 주문번호 파싱
        private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            string orderNum = GetParsingValueLabelText(recvData, "주문번호", ref lineOffset);
            return (0 < orderNum.Length) ? orderNumHead + orderNum : "";
        }

        // 인쇄 제어문자 제거
        private static string RemoveControlChars(string line)
        {
            return line.Replace("\x001B!", "").Replace("\x001D!", "").Replace("\x001BE", "").Replace("\x001Ba", "")
                .Replace("\x0010", "").Replace("\x0011", "").Replace("\x0001", "").Replace("\0", "").Replace("\r", "");
        }
    }
}
