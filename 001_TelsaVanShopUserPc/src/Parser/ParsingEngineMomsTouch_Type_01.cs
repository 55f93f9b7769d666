/*
 * Fills an ObjOrder from one order text after removing NUL and several control and escape
 * sequences and splitting on "\n". ProcParsing looks up the amount due, order number, phone
 * number, lot-number address, payment type and request memo in that order with
 * SetParsingValueStartLine. Every value helper except the memo reads only the single line at
 * lineOffset and strips the label from it, so each relies on the search leaving lineOffset on the
 * labelled line. The call time is the moment of parsing; any exception, such as an index past the
 * end, is logged and gives false.
 */
using TelsaVan.ShopUserPc.Object;
using System;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineMomsTouch_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// 파싱 데이터 검색단어
        /// </summary>
        private const string orderNumFindText = "주문번호 :";
        private const string callNumFindText = "전화번호 :";
        private const string customerCostFindText = "받을금액";
        private const string arvLocateAddressFindText = "지번주소 :";
        private const string customerPayTypeCdFindText = "결제유형 :";
        private const string shopRequestMemoFindText1 = "요청메모 :";
        private const string shopRequestMemoFindText2 = "배달메모 :";

        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                /// CR 이랑 0x00 은 제거해둔다.
                recvDataString = recvDataString.Replace("\0", "").Replace("\x01", "").Replace("\x1B!", "").Replace("\u001Ba", "").Replace("\x10", "");

                /// String Buffer 를 한줄씩 읽어서 배열에 저장한다.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                /// 배열에 저장된 데이터의 시작 Offset
                int lineOffset = 0;

                #region [Set ObjOrder Value]
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);
                
                // 주문금액
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                // 외부데이터
                if (SetParsingValueStartLine(orderNumFindText, recvData, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
                }
                
                // 아르 연락번호
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }

                // 아르 주소
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                
                // 결제방법
                if (SetParsingValueStartLine(customerPayTypeCdFindText, recvData, ref lineOffset))
                {
                    // Set only when the label is found; otherwise customer_pay_type_cd keeps its
                    // previous value.
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset, ref desObj);
                    desObj.customer_pay_type_memo = "";
                }

                // 요청사항
                if (SetParsingValueStartLine(shopRequestMemoFindText1, recvData, ref lineOffset))
                {
                    // Read only if "요청메모 :" is found. A "배달메모 :" line alone is not looked up.
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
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
        /// The label text is removed and only the digits are kept, so "15,000" gives 15000.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(recvData[lineOffset].Replace(customerCostFindText, "")));
        }

        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            // The label is removed wherever it occurs on the line, then the rest is trimmed.
            return recvData[lineOffset].Replace(orderNumFindText, "").Trim();
        }

        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            // Unlike the other parsers, the number keeps hyphens and any other characters; only
            // the label is removed and the text trimmed.
            return recvData[lineOffset].Replace(callNumFindText, "").Trim();
        }

        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            return recvData[lineOffset].Replace(arvLocateAddressFindText, "").Trim();
        }

        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset, ref ObjOrder desObj)
        {
            // Only text containing "선결제완료" gives 2. Any other payment text, or none, gives 1.
            if (recvData[lineOffset].Contains("선결제완료")) return 2;
            return 1;
        }

        /// <summary>
        /// Starting at the request memo line, adds each line with "요청메모 :" removed, trimmed and
        /// followed by "\r\n". It stops at a dashes line, returning what was collected with the
        /// trailing "\r\n", or at a "배달메모 :" line, whose text after the label is appended last
        /// without a line break. For example, "요청메모 : A" then "배달메모 : B" gives "A\r\nB". Reaching
        /// the end of the array also returns what was collected.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            string result = "";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                // The dashes test comes first, so a line holding both dashes and "배달메모 :" ends the
                // memo without its text.
                if (-1 < line.IndexOf("-------------"))
                {
                    return result;
                }

                int start = line.IndexOf(shopRequestMemoFindText2);
                if (-1 < start)
                {
                    return result += line.Replace(shopRequestMemoFindText2, "").Trim();
                }
                else
                {
                    result += line.Replace(shopRequestMemoFindText1, "").Trim() + "\r\n";
                }
            }

            return result;
        }
    }
}
