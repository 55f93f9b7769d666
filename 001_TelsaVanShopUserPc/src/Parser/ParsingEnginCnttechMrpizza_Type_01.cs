/*
 * Fills an ObjOrder from Mr. Pizza slip text. ProcParsing splits the text into lines and sets
 * fixed order fields. Then it reads phone, address, request memo and total in that order, sharing
 * one line offset. Each getter scans forward from that offset, so every block is found only below
 * the previous one. The pay type is chosen from keywords in the request memo, and all status dates
 * and unused fields are reset. Any exception is logged and turns the result into false.
 */
using System;
using System.Text;

using System.Windows.Forms;

using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEnginCnttechMrpizza_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// Returns true once every step has run without throwing. The orderNumHead argument is
        /// passed on but has no effect, because the order-number getter ignores it.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Splitting on "\n" alone leaves a trailing "\r" on CRLF lines; the getters strip
                // it from each value.
                string[] recvDataSplit = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                // Shared cursor: each getter starts at it and moves it, so the call order below
                // must follow the slip's top-to-bottom layout.
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvDataSplit, orderNumHead, ref lineOffset);
                desObj.call_datetime = GetParsingValueCallDatetime(recvDataSplit, ref lineOffset);
                // The business date is derived from call_datetime, which is the local time of
                // parsing rather than a time read from the slip.
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                // The getter runs only when SetParsingValueStartLine returns true. It then scans
                // from the offset, and a missing label leaves arv_person_tel_num unset by this
                // method.
                if (SetParsingValueStartLine("전화 :", recvDataSplit, ref lineOffset))
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvDataSplit, ref lineOffset);

                if (SetParsingValueStartLine("주    소 :", recvDataSplit, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvDataSplit, ref lineOffset);
                    // Alternative address and location memo are always blanked when an address
                    // block is read.
                    desObj.arv_locate_alternative_address = "";
                    desObj.arv_locate_memo = "";
                }

                // shop_request_memo is assigned only here, yet the pay-type test below reads it
                // whether or not this block was found.
                if (SetParsingValueStartLine("주문사항 :", recvDataSplit, ref lineOffset))
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvDataSplit, ref lineOffset);

                // The total is read last. Its getter advances the offset past the total line.
                if (SetParsingValueStartLine("합    계 :", recvDataSplit, ref lineOffset))
                    desObj.customer_cost = GetParsingValueCustomerCost(recvDataSplit, ref lineOffset);


                //"주문사항 :" 라인에 카드 가 들어가 있는지 체크 1.카드 2.선결제 0.미수.기타
                if(-1 < desObj.shop_request_memo.IndexOf("선결제"))
                {
                    // "선결제" is tested before "카드", so a memo such as "카드 선결제" gives code 2. A memo
                    // with neither word gives 0.
                    desObj.customer_pay_type_cd = 2;
                    desObj.customer_pay_type_memo = "";
                }
                else if(-1 < desObj.shop_request_memo.IndexOf("카드"))
                {
                    desObj.customer_pay_type_cd = 1;
                    desObj.customer_pay_type_memo = "";
                }
                else
                {
                    desObj.customer_pay_type_cd = 0;
                    desObj.customer_pay_type_memo = "";                    
                }



                // 진행 상태 (1. 접수 2. 출력 3. 배차 등록 4. 배차 현황 5. 배달 출발 6. 배달 강남 7. 배달 C/S)
                desObj.state_cd = 0;
                // All seven stage timestamps start at DateTime.MinValue, meaning no stage has been
                // reached, and state_cd is set to 0.
                desObj.date_1 = DateTime.MinValue;
                desObj.date_2 = DateTime.MinValue;
                desObj.date_3 = DateTime.MinValue;
                desObj.date_4 = DateTime.MinValue;
                desObj.date_5 = DateTime.MinValue;
                desObj.date_6 = DateTime.MinValue;                
                desObj.date_7 = DateTime.MinValue;

                // 미사용 필드 클리어
                desObj.shop_name = "";
                // Fields this slip format does not provide are reset to empty or zero, so nothing
                // left in a reused ObjOrder carries over.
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
                // Any exception, such as a null memo reaching IndexOf, is logged by message only.
                // desObj keeps whatever was assigned before the throw.
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Always returns an empty string and leaves lineOffset unchanged, so extern_data_string is
        /// empty for every slip.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            return "";
        }

        /// <summary>
        /// Uses the current local time instead of reading the slip, and does not move the offset.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Gathers the phone text from the "전화 :" line, plus any following lines, until an address
        /// or dash line appears. It then strips hyphens and keeps digits via KnUtil.GetDigitString.
        /// Example: "전화 : 010-1234-5678\r" followed by "주    소 : ..." appends "010-1234-5678", sets
        /// lineOffset to the address line, and returns GetDigitString of "01012345678".
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            bool startFlag = false;
            StringBuilder retVal = new StringBuilder();
            for (int index = lineOffset; index < recvData.Length; index++)
            {
                string str = recvData[index];

                int lineValueStart = 0;

                // The stop test runs before the label test, including on lines above the label, so
                // a dash line before "전화 :" ends the scan with an empty value.
                if (-1 < str.IndexOf("주    소 :") || -1 < str.IndexOf("--------------------"))
                {
                    // The offset is left on the stop line itself, not past it, so the next block
                    // can start from that line.
                    lineOffset = index;
                    return KnUtil.GetDigitString(retVal.ToString().Trim().Replace("-", ""));
                }
                else
                {
                    var findIndex = str.IndexOf("전화 :");
                    if (-1 == findIndex)
                    {
                        lineValueStart = 0;
                        if (true == startFlag)
                        {
                        }
                        else
                        {
                            // Lines before the label are skipped; after the label, every line up
                            // to the stop line is appended whole.
                            continue;
                        }
                    }
                    else
                    {
                        startFlag = true;
                        // The value begins right after the label; the space after the colon is
                        // removed by Trim below.
                        lineValueStart = findIndex + "전화 :".Length;
                    }
                }

                var lineValueEnd = str.Length;
                if (-1 < lineValueEnd)
                {
                    string _temp = str.Substring(lineValueStart, lineValueEnd - lineValueStart);
                    // Removes the "\x1D!" sequence, the 0x01 and NUL characters and line-break
                    // characters that appear in the printed text. Without this, they would be
                    // appended into the value.
                    _temp = _temp.Replace("\x1D!", "").Replace("\x01", "").Replace("\0", "").Replace("\r", "").Replace("\n", "").Trim();
                    retVal.Append(_temp);
                }
            }

            // Reaching the end of the lines without a stop line discards any collected text and
            // leaves lineOffset unchanged.
            return "";
        }

        /// <summary>
        /// Same scan pattern as the phone getter, but it starts at "주    소 :" and stops at "할인내역 :"
        /// or a run of 20 dashes. Multi-line addresses are joined with no separator, because each
        /// piece is trimmed before Append.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool startFlag = false;
            StringBuilder retVal = new StringBuilder();
            for (int index = lineOffset; index < recvData.Length; index++)
            {
                string str = recvData[index];

                int lineValueStart = 0;

                // The label spacing must match exactly: four spaces in "주    소 :" and one before
                // the colon in "할인내역 :".
                if (-1 < str.IndexOf("할인내역 :") || -1 < str.IndexOf("--------------------"))
                {
                    // The offset stays on the stop line. The result is trimmed but not
                    // digit-filtered.
                    lineOffset = index;
                    return retVal.ToString().Trim();
                }
                else
                {
                    var findIndex = str.IndexOf("주    소 :");
                    if (-1 == findIndex)
                    {
                        lineValueStart = 0;
                        if (true == startFlag)
                        {
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        startFlag = true;
                        lineValueStart = findIndex + "주    소 :".Length;
                    }
                }

                var lineValueEnd = str.Length;
                if (-1 < lineValueEnd)
                {
                    string _temp = str.Substring(lineValueStart, lineValueEnd - lineValueStart);
                    _temp = _temp.Replace("\x1D!", "").Replace("\x01", "").Replace("\0", "").Replace("\r", "").Replace("\n", "").Trim();
                    retVal.Append(_temp);
                }
            }

            // Without a closing line the address is reported as empty even if the label was found.
            return "";
        }

        /// <summary>
        /// Collects the request text after "주문사항 :" until "배달시간 :" or a dash line. The stop marker
        /// here is 15 dashes, which also matches any longer dash line because IndexOf finds
        /// substrings.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool startFlag = false;
            StringBuilder retVal = new StringBuilder();
            for (int index = lineOffset; index < recvData.Length; index++)
            {
                string str = recvData[index];

                int lineValueStart = 0;

                if (-1 < str.IndexOf("배달시간 :") || -1 < str.IndexOf("---------------"))
                {
                    lineOffset = index;
                    // The returned text is what ProcParsing stores and then searches for the
                    // pay-type keywords.
                    return retVal.ToString().Trim();
                }
                else
                {
                    var findIndex = str.IndexOf("주문사항 :");
                    if (-1 == findIndex)
                    {
                        lineValueStart = 0;
                        if (true == startFlag)
                        {
                        }
                        else
                        {
                            continue;
                        }
                    }
                    else
                    {
                        startFlag = true;
                        lineValueStart = findIndex + "주문사항 :".Length;
                    }
                }

                var lineValueEnd = str.Length;
                if (-1 < lineValueEnd)
                {
                    string _temp = str.Substring(lineValueStart, lineValueEnd - lineValueStart);
                    _temp = _temp.Replace("\x1D!", "").Replace("\x01", "").Replace("\0", "").Replace("\r", "").Replace("\n", "").Trim();
                    retVal.Append(_temp);
                }
            }

            // If no stop line follows, the memo is empty, which makes the pay-type decision fall
            // to 0.
            return "";
        }

        /// <summary>
        /// Finds the first line containing "[ 결제 내역 ]" and inspects only the rest of that same
        /// line. It returns 2 for "선결제", 1 for "카드" and otherwise 0, and moves the offset past that
        /// line.
        /// </summary>
        private Int32 GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int index = lineOffset; index < recvData.Length; index++)
            {
                string str = recvData[index];
                int valueIndex = str.IndexOf("[ 결제 내역 ]");
                if (-1 != valueIndex)
                {
                    valueIndex += "[ 결제 내역 ]".Length;

                    var lineValueStart = valueIndex;
                    var lineValueEnd = str.Length;

                    if (-1 < lineValueEnd)
                    {
                        lineOffset = index + 1;
                        // Hyphens are removed before the keyword test; the keywords contain none,
                        // so this does not change which code is chosen.
                        var temp = str.Substring(lineValueStart, lineValueEnd - lineValueStart).Trim().Replace("-", "");

                        Int32 rv = 0;
                        if (-1 < temp.IndexOf("선결제"))
                            rv = 2;
                        else if (-1 < temp.IndexOf("카드"))
                            rv = 1;

                        return rv;
                    }
                }
            }
            // 0 is also returned when no payment header exists; the offset then stays where it
            // was.
            return 0;
        }

        /// <summary>
        /// Reads the digits after "합    계 :" on the first matching line and moves the offset to the
        /// next line. With no such line it returns 0 and leaves the offset alone.
        /// </summary>
        private Int32 GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int index = lineOffset; index < recvData.Length; index++)
            {
                string str = recvData[index];
                int valueIndex = str.IndexOf("합    계 :");
                if (-1 != valueIndex)
                {
                    valueIndex += "합    계 :".Length;

                    var lineValueStart = valueIndex;
                    var lineValueEnd = str.Length;

                    if (-1 < lineValueEnd)
                    {
                        lineOffset = index + 1;
                        // Example: " 25,000원" is trimmed and loses its comma to become "25000원",
                        // then goes through KnUtil.GetDigitString and KnUtil.ParseInt32.
                        return KnUtil.ParseInt32(KnUtil.GetDigitString(str.Substring(lineValueStart, lineValueEnd - lineValueStart).Trim().Replace(",", "")));                        
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns an empty string for any input and does not move the offset.
        /// </summary>
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }
}
