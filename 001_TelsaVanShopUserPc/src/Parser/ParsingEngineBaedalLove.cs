/*
 * Reads one receipt in a labelled layout into an order. ProcParsing sets the line offset back to 0
 * before each group of fields. As a result, the order number, the address with amount and pay
 * type, and the phone number are each searched from the top of the receipt. The order key comes
 * from the "수신번호:" line when present, the call time is the current time, and the remaining fields
 * are cleared. Any exception is logged and returned as false.
 */
using System;
using System.Linq;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineBaedalLove
        : ParsingEngineBase
    {
        // (2020_05_15, 변경됨) : 오더번호ㅡ> 수신번호에 8~9자리 긴 번호로 바뀌었음, "]" 문자가 없어짐
        const string orderNumFindText = "수신번호:";

        /// <summary>
        /// These are two spellings of the address label, and on each line the spaced one is tried
        /// first.
        /// </summary>
        const string arvLocateAddressFindText1 = "주    소:";
        const string arvLocateAddressFindText2 = "주소:";

        const string callNumFindText1 = "전    화:";

        /// <summary>
        /// The longer label is tested first because "합계" also occurs inside "합계금액". Matching the
        /// shorter one on such a line would start the extracted text at "금액".
        /// </summary>
        const string customerCostFindText1 = "합계금액";
        const string customerCostFindText2 = "합계";
        

        #region [=====  공개 자원  =======]

        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Lines from CRLF text keep a trailing "\r" after this split, so the readers strip
                // it.
                String[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                int offset = 0;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref offset);
                offset = 0;

                // When the label line exists, the base helper moves offset onto it. Otherwise
                // extern_data_string is not assigned here and keeps desObj's earlier value.
                if (SetParsingValueStartLine(orderNumFindText, recvData, ref offset))
                {
                    desObj.extern_data_string = orderNumHead + GetParsingValueOrderUniqueNumber(recvData, ref offset);
                }
                // The timestamp fallback applies only when the field is exactly empty. With a
                // non-empty orderNumHead and nothing after the label, the key is just the prefix.
                if (desObj.extern_data_string == "")
                {
                    desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");
                }
                // The address reader leaves offset on the line that ended the address. The amount
                // reader does not move offset, so the pay-type search starts on that same line.
                offset = 0;

                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref offset);
                desObj.arv_locate_alternative_address = "";
                desObj.shop_request_memo = "";
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref offset);
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref offset);
                desObj.customer_pay_type_memo = "";
                // The phone search starts from the top again, so a phone line placed above the
                // address is still found.
                offset = 0;

                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref offset);
                desObj.arv_locate_memo = "";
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
            catch (Exception eoo)
            {
                KnLog.writeLog(eoo.Message);
                return false;
            }
            return true;
        }

        #endregion                              // 공개 자원

        #region [=========  비공개 자원  =============]

        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            // Returns the rest of the first labelled line, trimmed and with NUL and CR removed. If
            // no line has the label, the result is an empty string.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                if (ocX.Contains(orderNumFindText))
                {
                    int startPos = ocX.IndexOf(orderNumFindText) + orderNumFindText.Length;
                    int fsX = ocX.Length;
                    if (-1 < fsX)
                    {
                        lineOffset = i + 1;
                        string accX = ocX.Substring(startPos, fsX - startPos).Trim().Replace("\0", "").Replace("\r", "");

                        return accX;
                    }
                }
            }
            return "";
        }
        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            // Returns the current time without reading any lines and leaves lineOffset unchanged.
            return DateTime.Now;
        }
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            // Stop labels are checked only after the first address line, so a "전    화:" line above
            // the address does not end the search.
            bool isFindFlag = false;
            string rString = "";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];

                if (isFindFlag)
                {
                    if (-1 < ocX.IndexOf(callNumFindText1) || -1 < ocX.IndexOf("비    고:") || -1 < ocX.IndexOf("이용횟수:") || -1 < ocX.IndexOf("-------------------------"))
                    {
                        lineOffset = i; 
                        return rString.Trim();
                    }
                }
                int startPos;
                // After the first address line, any later line without an address label is
                // appended whole as a continuation.
                if (ocX.Contains(arvLocateAddressFindText1))
                    startPos = ocX.IndexOf(arvLocateAddressFindText1) + arvLocateAddressFindText1.Length;
                else if (ocX.Contains(arvLocateAddressFindText2))
                    startPos = ocX.IndexOf(arvLocateAddressFindText2) + arvLocateAddressFindText2.Length;
                else if (isFindFlag)
                    startPos = 0;
                else
                    continue;
                isFindFlag = true;

                int fsX = ocX.Length;
                if (-1 < fsX)
                {
                    rString += ocX.Substring(startPos, fsX - startPos).Trim().Replace("\0", "").Replace("\r", "");
                }
            }
            // Pieces are trimmed and joined with no separator. Running out of lines before a stop
            // line returns an empty string and leaves lineOffset unchanged.
            return "";
        }
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            // Uses the first "전    화:" line. Dashes and NULs are removed before the digit filter,
            // and lineOffset moves past that line.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                if (ocX.Contains(callNumFindText1))
                {
                    int startPos = ocX.IndexOf(callNumFindText1) + callNumFindText1.Length;
                    int fsX = ocX.Length;
                    if (-1 < fsX)
                    {
                        lineOffset = i + 1;
                        string accX = ocX.Substring(startPos, fsX - startPos).Trim().Replace("-", "").Replace("\0", "");

                        return KnUtil.GetDigitString(accX);
                    }
                }
            }
            return "";
        }
        // 배송료를 파싱해 낸다.
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            // For "합계금액: ￦15,000", the text after the label becomes ": 15000" once trimmed and
            // stripped of commas and "￦", and that text goes to the digit filter. This method
            // never moves lineOffset, and with no labelled line the cost is 0.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                int startPos;
                if (ocX.Contains(customerCostFindText1))
                    startPos = ocX.IndexOf(customerCostFindText1) + customerCostFindText1.Length;
                
                // 상기 조건이 아니면
                else if (ocX.Contains(customerCostFindText2))
                    startPos = ocX.IndexOf(customerCostFindText2) + customerCostFindText2.Length;
                
                // 상기 조건이 아니면 검색 스킵처리
                else
                    continue;

                int fsX = ocX.Length;

                // 배송료 정보의 유효범위 체크
                if (-1 < fsX)
                {
                    string accX = ocX.Substring(startPos, fsX - startPos).Trim().Replace(",", "").Replace("\0", "").Replace("￦", "");

                    return KnUtil.ParseInt32(KnUtil.GetDigitString(accX));
                }
            }
            return 0;
        }
        // 지불 방식 선택을 파싱해 낸다.
        // 베달러브에서는 배송금 결제/카드결제 2가지 방법만 사용. 선불라이더인 것
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            // The first line containing any of the words decides, tested in the order "선불", "완료",
            // "현금", "카드". A line with both "현금" and "카드" gives 0, and no match at all also gives
            // 0.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                if (ocX.Contains("선불")) return 2;
                if (ocX.Contains("완료")) return 2;
                if (ocX.Contains("현금")) return 0;
                if (ocX.Contains("카드")) return 1;

            }
            return 0;
        }

        #endregion                              // 비공개 자원
    }
}
