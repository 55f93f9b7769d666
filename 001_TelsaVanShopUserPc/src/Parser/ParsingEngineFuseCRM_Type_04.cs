/*
 * Turns one received order text into the fields of an ObjOrder, splitting it on "\n" and walking a
 * shared lineOffset forward through the lines. Each field is found the same way: the base class's
 * SetParsingValueStartLine locates a label, then a private helper reads the value and usually
 * moves lineOffset on. Because of that, labels must appear in the order they are searched. The
 * text is rejected with false when it has no "상 호 명" line, when the resulting address contains
 * "포장" or is shorter than two characters, or when anything throws. Fields this layout does not
 * carry are reset to zero, empty or DateTime.MinValue at the end.
 */
using TelsaVan.ShopUserPc.Object;
using System;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineFuseCRM_Type_04 : ParsingEngineBase
    {
        /// <summary>
        /// Returns true only if the header line exists, the address check passes and no exception
        /// occurs. On a false result, desObj may already hold values written before the failure, so
        /// callers should not treat it as untouched.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                /// String Buffer 를 한줄씩 읽어서 배열에 저장한다.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                /// 배열에 저장된 데이터의 시작 Offset
                int lineOffset = 0;

                // Nothing has been written to desObj yet, so a false result here leaves the object
                // unchanged.
                if (!SetParsingValueStartLine("상 호 명", recvData, ref lineOffset))
                {
                    return false;
                }

                // Moves one line past the offset left by the header search, so the following
                // searches begin below it.
                lineOffset++;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                #region [Parsing Value]
                // GetParsingValueCallDatetime ignores both the text and lineOffset and returns
                // DateTime.Now.
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);
                // No order number is read from the text. The external key is orderNumHead followed
                // by the current local time as yyMMddHHmmss, which is twelve digits.
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");

                // Each optional field is read only if its label is found; otherwise the matching
                // desObj field keeps the value it already had.
                if (SetParsingValueStartLine("연락처:", recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }

                if (SetParsingValueStartLine("배달지주소:", recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                    desObj.arv_locate_alternative_address = "";
                }
                
                // 포장 이거나 주소가 유효하지 않는 경우 처리 하지 않는다.
                if (desObj.arv_locate_address.Contains("포장") || desObj.arv_locate_address.Length < 2)
                {
                    // Reached when the address contains "포장" or has fewer than two characters. If
                    // no address label was found, this check runs on whatever address desObj
                    // already held.
                    return false;
                }
                
                if (SetParsingValueStartLine("합    계:", recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                // GetParsingValueCustomerCost leaves lineOffset on the total line itself, so this
                // step makes pay-type text collection start on the line after it.
                lineOffset++;

                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                desObj.customer_pay_type_memo = "";
                desObj.arv_locate_memo = "";

                // The memo helper keeps whole lines starting at lineOffset, so the memo label line
                // can end up in the memo (see GetParsingValueCustomerRequestMemo).
                if (SetParsingValueStartLine("메모:", recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);
                }
                #endregion

                // Every call overwrites these fields, so nothing from an earlier use of the same
                // ObjOrder remains in them.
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
                // Only the exception message is logged. Fields set before the exception keep their
                // new values.
                Callalio.PcLibrary.KnLog.writeLog(e.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the first line from lineOffset that contains "수신번호:" and returns the text after
        /// that line's first colon, trimmed, with NUL and CR removed; lineOffset then moves to the
        /// next line. If no line matches, it returns "" and leaves lineOffset unchanged.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            string result = "";
            string findText = "수신번호:";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(findText);
                if (-1 != start)
                {
                    start = line.IndexOf(":");
                    if (-1 != start)
                    {
                        start++;
                        int count = line.Length;
                        if (-1 < start && -1 < count)
                        {
                            lineOffset = i + 1;
                            result = line.Substring(start, count - start).Trim().Replace("\0", "").Replace("\r", "");
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Always returns the current local time; recvData and lineOffset are not read.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Takes the text after "연락처:" on the first matching line, removes hyphens and CR, and
        /// passes the result to KnUtil.GetDigitString. lineOffset moves to the next line, and the
        /// result is "" when no line matches.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            string result = "";
            string findText = "연락처:";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(findText);
                if (-1 != start)
                {
                    start += findText.Length;
                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        lineOffset = i + 1;
                        result = Lanlabex.Utility.KnUtil.GetDigitString(line.Substring(start, count - start).Trim().Replace("-", "").Replace("\r", ""));
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Collects the text after "배달지주소:", starting from the first line that contains the label.
        /// Later lines add text only if they also contain the label somewhere other than column 0.
        /// A line starting with the label, or containing a run of asterisks, ends the field, and
        /// lineOffset is left on that ending line. Control bytes and CR are removed from each
        /// piece, and pieces are joined with no separator. If the array ends before an ending line,
        /// the collected text is discarded, "" is returned and lineOffset is not changed.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string findText = "배달지주소:";
            bool result = false;
            StringBuilder retBuffer = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int buffer = line.IndexOf(findText);
                // The ending test is armed only after the label has been seen, so the first label
                // line can never end the field, even when the label starts at column 0.
                if (result)
                {
                    if (0 == buffer || -1 < line.IndexOf("***************"))
                    {
                        lineOffset = i;

                        return retBuffer.ToString().Trim();
                    }
                }
                if (-1 != buffer)
                {
                    result = true;

                    int start = line.IndexOf(findText);
                    if (-1 < start)
                    {
                        start += findText.Length;
                    }

                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        string buffer2 = line.Substring(start, count - start).Trim().Replace("\x1B!", "").Replace("\x10", "").Replace("\x11", "").Replace("\x02", "").Replace("\r", "");

                        retBuffer.Append(buffer2);
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Follows the same pattern as the delivery address, using "상 세 주 소 :". Collection ends at
        /// a line that starts with that label or contains ESC followed by "!", and lineOffset is
        /// left on the ending line. If the text ends first, "" is returned.
        /// </summary>
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            string findText = "상 세 주 소 :";
            bool result = false;
            StringBuilder retBuffer = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int buffer = line.IndexOf(findText);
                if (result)
                {
                    if (0 == buffer || -1 < line.IndexOf("\x1B!"))
                    {
                        lineOffset = i;

                        return retBuffer.ToString().Trim();
                    }
                }
                if (-1 != buffer)
                {
                    result = true;

                    int start = line.IndexOf(findText);
                    if (-1 < start)
                    {
                        start += findText.Length;
                    }

                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        string buffer2 = line.Substring(start, count - start).Trim().Replace("\x1B!", "").Replace("\x10", "").Replace("\x11", "").Replace("\r", "");

                        retBuffer.Append(buffer2);
                    }
                }
            }

            return "";
        }
        
        /// <summary>
        /// Appends every line from lineOffset onward, trimmed, with escape, control and CR
        /// characters removed and no separator between lines. It stops at a line containing "특이사항:"
        /// or "쿠폰 :", where lineOffset is left. Nothing strips a "메모:" label, so if lineOffset
        /// starts on that label line, the label text becomes part of the memo. Without an ending
        /// line, "" is returned.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            StringBuilder retBuffer = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                if (-1 < line.IndexOf("특이사항:") || -1 < line.IndexOf("쿠폰 :"))
                {
                    lineOffset = i;

                    return retBuffer.ToString().Trim();
                }

                // Starting at 0 keeps the whole line rather than only the text after a label.
                int start = 0;
                int count = line.Length;
                if (-1 < start && -1 < count)
                {
                    string buffer = line.Substring(start, count - start).Trim().Replace("\x1B!", "").Replace("\x10", "").Replace("\x11", "").Replace("\x02", "").Replace("\r", "");

                    retBuffer.Append(buffer);
                }
            }

            return "";
        }

        /// <summary>
        /// Only lines containing "합    계:" pass: on other lines start stays -1 and the check below
        /// fails. On the first match, lineOffset is left on that line rather than after it. Commas,
        /// NUL, CR and the listed control sequences are removed before KnUtil.GetDigitString and
        /// ParseInt32 run, so "15,000원" reaches GetDigitString as "15000원". Returns 0 if no line
        /// matches.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string findText = "합    계:";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf(findText);
                if (-1 < start)
                {
                    start += findText.Length;
                }

                int count = line.Length;
                if (-1 < start && -1 < count)
                {
                    lineOffset = i;

                    return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(line.Substring(start, count - start).Replace(",", "").Replace("\0", "").Replace("\r", "").Replace("\x1D!", "").Replace("\x11", "").Replace("\x10", "").Trim()));
                }
            }

            return 0;
        }

        /// <summary>
        /// Concatenates trimmed lines from lineOffset until one contains "주문번호:", "연락처:" or "메모:",
        /// and leaves lineOffset on that line. It then maps the collected text to a code: "현금"
        /// gives 0, "카드" gives 1, "선결제" or "선불" gives 2. The tests run in that order, so text
        /// holding both "현금" and "카드" gives 0. If no ending line is found, 0 is returned.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            StringBuilder retBuffer = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                if (-1 < line.IndexOf("주문번호:") || -1 < line.IndexOf("연락처:") || -1 < line.IndexOf("메모:"))
                {
                    lineOffset = i;

                    string buffer = retBuffer.ToString();
                    // Used when the collected text names none of the four payment words.
                    int result = 1;

                    // 현금이면 현금계산
                    if (-1 < buffer.IndexOf("현금"))
                    {
                        result = 0;
                    }
                    // 카드면 카드 계산
                    else if (-1 < buffer.IndexOf("카드"))
                    {
                        result = 1;
                    }
                    // 선결제면 선불 계산
                    else if (-1 < buffer.IndexOf("선결제"))
                    {
                        result = 2;
                    }
                    // 선불이면 선불 계산
                    else if (-1 < buffer.IndexOf("선불"))
                    {
                        result = 2;
                    }

                    return result;
                }

                int start = 0;
                int count = line.Length;
                if (-1 < start && -1 < count)
                {
                    string buffer = line.Substring(start, count - start).Trim().Replace("\x1B!", "").Replace("\x10", "").Replace("\x11", "").Replace("\x02", "").Replace("\r", "");

                    retBuffer.Append(buffer);
                }
            }
            return 0;
        }
    }
}
