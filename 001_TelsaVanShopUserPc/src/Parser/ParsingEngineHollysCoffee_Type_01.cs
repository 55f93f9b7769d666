/*
 * Fills an ObjOrder from one order text after removing NUL characters and splitting on "\n".
 * ProcParsing looks up the customer address, contact number, order number, order memo and total in
 * that order, through SetParsingValueStartLine and one helper per field, all sharing lineOffset.
 * Several helpers take their value from a line a fixed distance below the label, and every capital
 * "G" is removed from those values. The pay type is fixed at 2 and the call time is the moment of
 * parsing; any exception is logged and gives false.
 */
using TelsaVan.ShopUserPc.Object;
using System;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineHollysCoffee_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// 파싱 데이터 검색단어
        /// </summary>
        private const string orderNumFindText = "주문  번호 :";
        private const string callNumFindText = "연락처:";
        private const string customerCostFindText = "총      금액";
        private const string arvLocateAddressFindText = "고객 주소";
        private const string shopRequestMemoFindText = "주문  메모 : ";

        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                /// CR 이랑 0x00 은 제거해둔다.
                recvDataString = recvDataString.Replace("\0", "");

                /// String Buffer 를 한줄씩 읽어서 배열에 저장한다.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                /// 배열에 저장된 데이터의 시작 Offset
                int lineOffset = 0;

                #region [Set ObjOrder Value]
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = DateTime.Now;
                // Derived from call_datetime by KnUtil.GetIntDateYMD, so both fields reflect the
                // moment of parsing rather than a date in the text.
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);

                // 아르 주소
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    // The address helper searches for "고객 주소" again, starting one line beyond
                    // where the search left lineOffset.
                    lineOffset++;

                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                
                // 아르 연락번호
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }
                
                // 외부데이터
                if (SetParsingValueStartLine(orderNumFindText, recvData, ref lineOffset))
                {
                    // GetParsingValueOrderUniqueNumber reads only the line at lineOffset, so it
                    // depends on the search above leaving lineOffset on the order-number line.
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
                }

                // 요청사항
                if (SetParsingValueStartLine(shopRequestMemoFindText, recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
                
                // 주문금액
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }
                
                // No payment text is read. 2 is the code ParsingEngineFuseCRM_Type_04 gives to
                // prepaid text.
                desObj.customer_pay_type_cd = 2;
                #endregion
            }
            catch (Exception e)
            {
                Callalio.PcLibrary.KnLog.writeLog(e.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds "고객 주소" from lineOffset and returns the line two below it, trimmed, with every
        /// capital "G" removed; lineOffset is not moved. If the label is within the last two lines,
        /// recvData[i + 2] throws and ProcParsing returns false.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string result = "";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(arvLocateAddressFindText);
                if (-1 != start)
                {
                    result = recvData[i + 2];
                    int count = result.Length;
                    if (-1 < count)
                    {
                        return result.Trim().Replace("G", "");
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Takes the text after "연락처:" on the first matching line, removes hyphens, and passes the
        /// result through KnUtil.GetDigitString. lineOffset moves to the next line; the result is
        /// "" when no line matches. Trim also removes any trailing "\r".
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            string result = "";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(callNumFindText);
                if (-1 != start)
                {
                    start += callNumFindText.Length;
                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        lineOffset = i + 1;

                        return Lanlabex.Utility.KnUtil.GetDigitString(line.Substring(start, count - start).Trim().Replace("-", ""));
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The check on count always passes, so only the line at lineOffset is used. The value
        /// begins right after the label and has all spaces removed, so "주문  번호 : A 12" gives "A12".
        /// If the label is not on that line, IndexOf returns -1 and the start falls one character
        /// short of the label length.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            string result = "";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(orderNumFindText) + orderNumFindText.Length;

                int count = line.Length;
                if (-1 < count)
                {
                    lineOffset = i + 1;

                    result = line.Substring(start, count - start).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "").Replace(" ", "");
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the line right after the "주문  메모 : " label line, trimmed, with every capital "G"
        /// removed; lineOffset is not moved. If the label is on the last line, the index throws and
        /// ProcParsing returns false.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            string result = "";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(shopRequestMemoFindText);
                if (-1 != start)
                {
                    result = recvData[i + 1];
                    int count = line.Length;
                    if (-1 < count)
                    {
                        return result.Trim().Replace("G", "");
                    }
                }
            }

            return "";
        }
        
        /// <summary>
        /// Converts the text after "총      금액", with "G" removed, using
        /// KnUtil.FormatInt32FromMoneyFormat. Returns 0 when no line matches; lineOffset is not
        /// moved.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(customerCostFindText);
                if (-1 != start)
                {
                    start += customerCostFindText.Length;
                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        return Lanlabex.Utility.KnUtil.FormatInt32FromMoneyFormat(line.Substring(start, count - start).Trim().Replace("G", ""));
                    }
                }
            }
            return 0;
        }

    }
}
