/*
 * Reads one order text, split on "\n", into an ObjOrder. ProcParsing first reads the pay type and
 * order date from the top, then the request notes. lineOffset is reset to 0 twice, so the
 * road-name and lot-number addresses are each found from the start of the text. The contact
 * number, total and order number are then searched below the lot-number address. Multi-line fields
 * are gathered from a marker line up to a known ending line, with escape sequences and line breaks
 * removed, and fields this layout lacks are reset at the end.
 */
using TelsaVan.ShopUserPc.Object;
using System;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineMPos_Type_07 : ParsingEngineBase
    {
        /// <summary>
        /// Returns true unless an exception occurs. A missing label only leaves its field empty, 0
        /// or DateTime.Now.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                /// String Buffer 를 한줄씩 읽어서 배열에 저장한다.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                /// 배열에 저장된 데이터의 시작 Offset
                int lineOffset = 0;
                
                #region [Parsing Value]
                // Runs from the start of the text. lineOffset moves below the "배달양산" line only
                // when that label is found; otherwise it stays at 0.
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);

                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);
                // The business date follows the parsed order date, which is DateTime.Now when that
                // date is missing or unreadable.
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);

                // The search result is ignored; the memo helper itself skips lines until one holds
                // "요청 사항:".
                SetParsingValueStartLine("요청 사항:", recvData, ref lineOffset);
                desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);

                // Resetting makes the address lookup independent of where the memo search stopped,
                // since the address may appear above the notes.
                lineOffset = 0;
                SetParsingValueStartLine("배달 주소:", recvData, ref lineOffset);
                SetParsingValueStartLine("(도로명) ", recvData, ref lineOffset);
                // The road-name text becomes the main address.
                desObj.arv_locate_address = GetParsingValueArvLocateAlternativeAddress(recvData, ref lineOffset);

                lineOffset = 0;
                SetParsingValueStartLine("배달 주소:", recvData, ref lineOffset);
                SetParsingValueStartLine("(지번) ", recvData, ref lineOffset);
                // The lot-number text becomes the alternative address.
                desObj.arv_locate_alternative_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);

                // Searches from the line where the lot-number helper stopped, which may itself be
                // the "연락처" line, since that label ends the address.
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);

                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // The order number must appear below the total; otherwise extern_data_string
                // becomes "" without orderNumHead.
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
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
                Callalio.PcLibrary.KnLog.writeLog(e.Message);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the first "주문 번호" line from lineOffset and returns orderNumHead followed by the
        /// trimmed text after that line's first colon; lineOffset moves to the next line. With no
        /// such line, the result is "" and the head is not added.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            string result = "";
            string findText = "주문 번호";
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

                            string extNumDay = line.Substring(start, count - start).Trim();
                            result = orderNumHead + extNumDay;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Looks only at the first line containing "배달양산". In the text after it, with hyphens
        /// removed, "선결제" or "완료" gives 2; otherwise "카드" gives 1; anything else gives 0. The loop
        /// breaks after that line. 0 is also returned when the label is absent, and lineOffset
        /// moves only when the label is found.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            int result = 0;

            string findText = "배달양산";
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

                        string payType = line.Substring(start, count - start).Trim().Replace("-", "");

                        // 선결제 또는 완료면 선불 계산
                        if (-1 < payType.IndexOf("선결제") || -1 < payType.IndexOf("완료"))
                        {
                            result = 2;
                        }
                        else if (-1 < payType.IndexOf("카드"))
                        {
                            result = 1;
                        }
                    }

                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// From the first "주문 일자:" line, takes the text after the first colon and removes commas
        /// and the first parenthesised part. The rest is parsed with DateTime.TryParse, using the
        /// current culture and assuming local time. A parse failure or a missing label gives
        /// DateTime.Now.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            string findText = "주문 일자:";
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
                            string buffer = line.Substring(start, count - start).Trim().Replace(",", "");

                            int start2 = buffer.IndexOf("(");
                            int count2 = buffer.IndexOf(")");
                            // The removal happens only when "(" comes before ")". Remove drops
                            // both brackets and everything between them: "A (B) C" has start2 2
                            // and count2 4, so three characters go and "A  C" remains.
                            if (0 <= start2 && start2 < count2)
                            {
                                buffer = buffer.Remove(start2, count2 - start2 + 1);
                            }

                            DateTime result = DateTime.MinValue;
                            if (!DateTime.TryParse(buffer, null, System.Globalization.DateTimeStyles.AssumeLocal, out result))
                            {
                                return DateTime.Now;
                            }
                            return result;
                        }
                    }
                }
            }
            
            return DateTime.Now;
        }

        /// <summary>
        /// Takes the text after the first colon on the first line containing "연락처", removes hyphens
        /// and "(안심번호)", then passes the result through KnUtil.GetDigitString. lineOffset moves to
        /// the next line.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            string result = "";
            string findText = "연락처";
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
                            result = Lanlabex.Utility.KnUtil.GetDigitString(line.Substring(start, count - start).Trim().Replace("-", "").Replace("(안심번호)", ""));
                            break;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Skips lines until one contains "(도로명)" once NUL, CR and the listed escape sequences are
        /// removed. It takes the text after that marker, then whole following lines, until a raw
        /// line contains "(지번)", "연락처" or a run of dashes. lineOffset is left on that ending line.
        /// The pieces are joined without a separator and trimmed; if the text ends first, "" is
        /// returned.
        /// </summary>
        private string GetParsingValueArvLocateAlternativeAddress(string[] recvData, ref int lineOffset)
        {
            bool sign = false;
            StringBuilder retBuffer = new StringBuilder();
            
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = 0;

                // The ending test runs before the marker test, so a line holding both "(도로명)" and
                // "(지번)" ends the field without contributing anything.
                if (0 <= line.IndexOf("(지번)") || 0 <= line.IndexOf("연락처") || 0 <= line.IndexOf("-------------------"))
                {
                    lineOffset = i;

                    return retBuffer.ToString().Trim();
                }

                string buffer2 = line.Replace("\x001BE\0", "").Replace("\n", "").Replace("\r", "").Replace("\x001B!", "").Replace("\0", "");
                start = buffer2.IndexOf("(도로명)");
                if (-1 == start)
                {
                    start = 0;

                    // Lines before the marker contribute nothing.
                    if (!sign) continue;
                }
                else
                {
                    sign = true;
                    start += "(도로명)".Length;
                }

                int count = buffer2.Length;
                if (-1 < start && -1 < count)
                {
                    string buffer = buffer2.Substring(start, count - start);

                    retBuffer.Append(buffer);
                }
            }

            return "";
        }

        /// <summary>
        /// Follows the same pattern as the road-name helper with the roles swapped: collection
        /// starts at "(지번)" and ends at "(도로명)", "연락처" or a dashes line. Because "(도로명)" is an
        /// ending marker, a lot-number address printed above the road-name line stops there.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool sign = false;
            StringBuilder retBuffer = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = 0;

                if (0 <= line.IndexOf("(도로명)") || 0 <= line.IndexOf("연락처") || 0 <= line.IndexOf("-------------------"))
                {
                    lineOffset = i;

                    return retBuffer.ToString().Trim();
                }

                string buffer2 = line.Replace("\x001BE\0", "").Replace("\n", "").Replace("\r", "").Replace("\x001B!", "").Replace("\0", "");
                start = buffer2.IndexOf("(지번)");
                if (-1 == start)
                {
                    start = 0;

                    if (!sign) continue;
                }
                else
                {
                    sign = true;
                    start += "(지번)".Length;
                }

                int count = buffer2.Length;
                if (-1 < start && -1 < count)
                {
                    string buffer = buffer2.Substring(start, count - start);

                    retBuffer.Append(buffer);
                }
            }
            return "";
        }

        /// <summary>
        /// Skips lines until one contains "요청 사항:", keeps the text after the label and whole
        /// following lines, and ends at a line without the label that contains ")!" or a run of
        /// dashes, leaving lineOffset there. ESC "E", line breaks and further escape and control
        /// sequences are removed, and pieces are joined without a separator. The ending test also
        /// applies before the label is seen, so a matching line above the label gives "". Without
        /// an ending line, "" is returned.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool sign = false;
            StringBuilder retBuffer = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];
                int start = 0;

                // A line that contains the label is never treated as the end, even if it also
                // holds ")!" or dashes.
                if (0 > line.IndexOf("요청 사항:"))
                {
                    if (0 <= line.IndexOf(")!") || 0 <= line.IndexOf("------------------"))
                    {
                        lineOffset = i;

                        return retBuffer.ToString().Trim();
                    }
                }
                
                string buffer2 = line.Replace("\x001BE", "").Replace("\n", "").Replace("\r", "");
                start = buffer2.IndexOf("요청 사항:");
                if (-1 == start)
                {
                    start = 0;

                    if (!sign) continue;
                }
                else
                {
                    sign = true;
                    start += "요청 사항:".Length;
                }

                int count = buffer2.Length;
                if (-1 < start && -1 < count)
                {
                    string buffer = buffer2.Substring(start, count - start);

                    string buffer3 = buffer.Replace("\x001B2", "").Replace("\x001B!", "").Replace("\x001BM", "").Replace("\x001DB", "");
                    buffer3 = buffer3.Replace("\x0001", "").Replace("\x001D!", "");

                    retBuffer.Append(buffer3);
                }
            }
            return "";
        }

        /// <summary>
        /// Finds the first line containing "합계" from lineOffset, so a longer label containing it
        /// also matches. Commas are removed from the text after the label before
        /// KnUtil.GetDigitString and ParseInt32 run. lineOffset moves to the next line; the result
        /// is 0 if no line matches.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string line = recvData[i];

                int start = line.IndexOf("합계");
                if (-1 != start)
                {
                    start += "합계".Length;

                    int count = line.Length;
                    if (-1 < start && -1 < count)
                    {
                        lineOffset = i + 1;
                        return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(line.Substring(start, count - start).Trim().Replace(",", "")));
                    }
                }
            }
            return 0;
        }

    }
}
