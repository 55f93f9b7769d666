/*
 * Fills an ObjOrder from one order text. NUL and several escape sequences are removed first, then
 * the text is split on "\n". ProcParsing then reads the total, address, phone number and special
 * notes in that order. Each field is located by SetParsingValueStartLine and read by a helper that
 * searches for the same label again from the shared lineOffset. The call time is the moment of
 * parsing, the pay type code is 2 in every case, and any exception is logged and reported as
 * false.
 */
using TelsaVan.ShopUserPc.Object;
using System;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineHudadaq_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// 파싱 데이터 검색단어
        /// </summary>
        private const string callNumFindText = "전    화:";
        private const string customerCostFindText = "합계금액";
        private const string arvLocateAddressFindText = "주    소:";
        private const string customerPayTypeCdFindText = "결제방식";
        private const string shopRequestMemoFindText = "특이사항:";

        /// <summary>
        /// The two-character sequences ESC "@" and ESC "!" are removed before a lone ESC; in the
        /// other order, the "@" and "!" would stay in the text.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                /// CR 이랑 0x00 은 제거해둔다.
                recvDataString = recvDataString.Replace("\0", "").Replace("\x1B@", "").Replace("\x1B!", "").Replace("\x18", "").Replace("\x1B", "");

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
                    // GetParsingValueCustomerCost does not move lineOffset, so the address search
                    // starts from wherever the total search left it.
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                // 아르 주소
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    // The helper searches for "주    소:" again, starting one line beyond where the
                    // search left lineOffset.
                    lineOffset++;

                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }

                // 아르 연락번호
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    // As with the address, the phone helper re-finds "전    화:" starting one line
                    // further down.
                    lineOffset++;

                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }

                /// 요청사항
                if (SetParsingValueStartLine(shopRequestMemoFindText, recvData, ref lineOffset))
                {
                    // As with the address, the notes helper re-finds "특이사항:" starting one line
                    // further down.
                    lineOffset++;

                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
                
                // 결제방법
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset, ref desObj);
                // No payment text is kept alongside the code.
                desObj.customer_pay_type_memo = "";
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
        /// Converts the trimmed text after "합계금액" on the first matching line using
        /// KnUtil.FormatInt32FromMoneyFormat. Returns 0 if no line matches; lineOffset is not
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
                        return Lanlabex.Utility.KnUtil.FormatInt32FromMoneyFormat(line.Substring(start, count - start).Trim());
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Returns only the rest of the first line containing "주    소:", trimmed, and moves
        /// lineOffset to the next line. The result is "" when no line matches.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(arvLocateAddressFindText);
                if (-1 != start)
                {
                    start += arvLocateAddressFindText.Length;
                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        lineOffset = i + 1;

                        return line.Substring(start, count - start).Trim();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Takes the text after "전    화:", removes hyphens, and passes the result through
        /// KnUtil.GetDigitString; lineOffset moves to the next line.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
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

            return "";
        }

        /// <summary>
        /// Returns only the rest of the first "특이사항:" line, trimmed; notes on following lines are
        /// not collected.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(shopRequestMemoFindText);
                if (-1 != start)
                {
                    start += shopRequestMemoFindText.Length;
                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        lineOffset = i + 1;

                        return line.Substring(start, count - start).Trim();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Returns 2 whether or not any line contains "결제완료". lineOffset and desObj are not
        /// changed.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset, ref ObjOrder desObj)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                if (line.Contains("결제완료"))
                {
                    return 2;
                }
            }
            return 2;
        }
    }
}
