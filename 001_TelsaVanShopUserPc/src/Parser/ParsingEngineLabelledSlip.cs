using System;
using System.Text;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Readers shared by the slips printed as "label : value" lines and read forward with one shared
    /// offset: order number, customer phone, delivery address with its continuation lines, labelled
    /// text (request memo), pay type and total. Each reader moves the offset past the line it used.
    /// The slips differ only in the phone and address labels, which each engine gives here; each
    /// engine keeps its own ProcParsing with its own field order.
    /// </summary>
    abstract class ParsingEngineLabelledSlip : ParsingEngineBase
    {
        private readonly string callNumLabel;           // 고객 전화번호 라벨 ("전화", "TEL", "연락처")
        private readonly string arvLocateAddressLabel;  // 배달지 주소 라벨 ("배달주소", "주소")

        protected ParsingEngineLabelledSlip(string callNumLabel, string arvLocateAddressLabel)
        {
            this.callNumLabel = callNumLabel;
            this.arvLocateAddressLabel = arvLocateAddressLabel;
        }

        // 라벨 뒤의 값(라벨 다음 첫 ':' 이후), 찾은 줄 다음으로 이동
        protected string GetParsingValueLabelText(string[] recvData, string label, ref int lineOffset)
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
        protected string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            return KnUtil.GetDigitString(GetParsingValueLabelText(recvData, callNumLabel, ref lineOffset).Replace("-", ""));
        }

        // 배달지 주소 파싱: 라벨 줄과 그 다음 줄들을 다음 라벨(':' 포함 줄) 또는 구분선 전까지 이어 붙인다.
        protected string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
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
                    pos = line.IndexOf(arvLocateAddressLabel);
                    if (-1 == pos) continue;
                    isStarted = true;
                    int colon = line.IndexOf(":", pos);
                    pos = (-1 == colon) ? pos + arvLocateAddressLabel.Length : colon + 1;
                }

                if (0 < stringBuilderBuffer.Length) stringBuilderBuffer.Append(" ");
                stringBuilderBuffer.Append(line.Substring(pos).Trim());
                lineOffset = i + 1;
            }
            return stringBuilderBuffer.ToString().Trim();
        }

        // 고객 결제종류 파싱
        protected int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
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
        protected int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            return KnUtil.ParseInt32(KnUtil.GetDigitString(GetParsingValueLabelText(recvData, "합계", ref lineOffset).Replace(",", "")));
        }

        // 외부 주문번호 파싱
        protected string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            string orderNum = GetParsingValueLabelText(recvData, "주문번호", ref lineOffset);
            return (0 < orderNum.Length) ? orderNumHead + orderNum : "";
        }

        // 슬립에 없는 항목들의 기본값 설정
        protected void SetUnusedFieldsDefault(ObjOrder desObj)
        {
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

        // 인쇄 제어문자 제거
        private static string RemoveControlChars(string line)
        {
            return line.Replace("\x001B!", "").Replace("\x001D!", "").Replace("\x001BE", "").Replace("\x001Ba", "")
                .Replace("\x0010", "").Replace("\x0011", "").Replace("\x0001", "").Replace("\0", "").Replace("\r", "");
        }
    }
}
