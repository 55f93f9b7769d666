/*
 * Turns the text of a delivery order slip into an ObjOrder. It splits the text into lines and
 * passes one line offset by ref through a chain of section lookups, so each field is searched only
 * from where the previous lookup stopped. Payment, address, contact, request memo and total are
 * read only when SetParsingValueStartLine reports their heading. Order number, call time and the
 * remaining fields are set on every successful run. Text without the slip heading is rejected
 * before desObj is touched, and any exception is logged and reported as false.
 */
using System;
using System.Linq;
using System.Text;

using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Reads slips that carry the "배달 주문전표" (delivery order slip) heading. The helpers below have
    /// no access modifier, so they are private, and they share state only through the offset they
    /// receive by ref.
    /// </summary>
    class ParsingEngineCommonBaemin_Type_02 : ParsingEngineBase
    {
        /// <summary>
        /// Returns true when the slip was parsed and false when the heading is absent or a step
        /// throws. Fields written before a throw stay in desObj.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                if (-1 == recvDataString.IndexOf("배달 주문전표"))
                {
                    return false;
                }

                // Splits on "\n" alone, so a trailing "\r" stays on each line, which is why the
                // helpers strip "\r". StringSplitOptions.None keeps empty lines, so blank lines
                // still count when the offset moves line by line.
                String[] datas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int offset = 0;

                // Its result is ignored because the heading was already confirmed in the full
                // text; the call is made for its effect on offset before the searches that follow.
                SetParsingValueStartLine("배달 주문전표", datas, ref offset);

                // If "결제방식" (payment method) is not found, customer_pay_type_cd and its memo keep
                // whatever desObj already held.
                if (SetParsingValueStartLine("결제방식", datas, ref offset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(datas, ref offset);
                    desObj.customer_pay_type_memo = "";
                }
                if (SetParsingValueStartLine("배달주소:", datas, ref offset))
                {
                    // Steps past the "배달주소:" heading line. GetParsingValueArvLocateAddress returns
                    // the text of the first line it looks at without moving the offset, so this
                    // increment makes it read the line after the heading.
                    ++offset;
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(datas, ref offset);
                    // Moves one more line so the second call reads the next line as the
                    // alternative address: with the heading at index k, lines k+1 and k+2 become
                    // the main and alternative address.
                    ++offset;
                    desObj.arv_locate_alternative_address = GetParsingValueArvLocateAddress(datas, ref offset);
                }
                if (SetParsingValueStartLine("연락처:", datas, ref offset))
                {
                    // The helper skips any line containing "연락처:" (contact) and takes digits from
                    // the first other line, so the number is expected on its own line below the
                    // label.
                    desObj.arv_person_tel_num = GetParsingValueCallNum(datas, ref offset);
                }
                if (SetParsingValueStartLine("요청사항:", datas, ref offset))
                {
                    // Saves the position after the outer heading. If the inner "배달 요청사항" (delivery
                    // request) heading is missing, the memo is read again from here, whatever the
                    // failed lookup did to offset.
                    int startOffset = offset;
                    if (SetParsingValueStartLine("배달 요청사항", datas, ref offset))
                    {
                        desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(datas, ref offset);
                    }
                    else
                    {
                        offset = startOffset;
                        desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(datas, ref offset);
                    }
                }
                // The total is read from the line holding "합계" (total), and the helper leaves
                // offset one line past it for the order-number search.
                if (SetParsingValueStartLine("합계", datas, ref offset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(datas, ref offset);
                }

                // GetParsingValueCallDatetime returns DateTime.Now, so call_datetime is the time
                // of parsing, and order_biz_date is derived from that same value.
                desObj.call_datetime = GetParsingValueCallDatetime(datas, ref offset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // The order number is searched only from wherever the last successful lookup left
                // offset, so it must appear below that point. When it is not found, only
                // orderNumHead is stored. For example, head "A" with "주문번호: 123" gives "A123".
                desObj.extern_data_string = orderNumHead + GetParsingValueOrderUniqueNumber(datas, ref offset);

                // arv_locate_memo is always "" because its helper returns an empty string.
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(datas, ref offset);

                // not parsed 
                desObj.state_cd = 0;
                // Fields this slip does not carry are reset to MinValue, 0 or "", so values from a
                // desObj reused across orders do not carry into this one.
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
            catch (Exception ex)
            {
                // Only the exception message is logged; the caller sees false and cannot tell
                // which step failed.
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        // 필수값 파싱 함수
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            // Scans from lineOffset for a line containing "결제방식" and classifies that line by
            // keyword: prepayment or completed-payment markers give 2, "카드" (card) gives 1, "현금"
            // (cash) gives 0. Order matters: "결제방식: 카드 결제완료" gives 2 because the completed-payment
            // check runs before the card check. A heading line with none of the keywords does not
            // end the scan, and lineOffset is never moved.
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("결제방식");
                if (-1 != startOffset)
                {
                    if (-1 != linestring.LastIndexOf("사전결제 여부: O"))
                        return 2;
                    else if (-1 != linestring.LastIndexOf("선불"))
                        return 2;
                    else if (-1 != linestring.LastIndexOf("결제 완료"))
                        return 2;
                    else if (-1 != linestring.LastIndexOf("결제완료"))
                        return 2;
                    else if (-1 != linestring.LastIndexOf("카드"))
                        return 1;
                    else if (-1 != linestring.LastIndexOf("현금"))
                        return 0;
                }
            }
            // Falls through to 0, the same code as cash, when no heading line matches any keyword.
            return 0;
        }
        /// <summary>
        /// Returns the first line at or after lineOffset with control sequences, "\n" and "\r"
        /// removed and whitespace trimmed, so a blank line yields "". lineOffset changes only when
        /// a line with "연락처:" is reached first; then "" is returned and the offset stays on that
        /// line for the contact lookup.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                if (-1 < linestring.IndexOf("연락처:"))
                {
                    lineOffset = i;
                    return "";
                }

                // Removes the ESC-prefixed and other control characters embedded in the slip text
                // so they do not end up in the stored address.
                string linestring2 = linestring.Replace("\u001BE\0", "")
                                                .Replace("\x1B!\0", "")
                                                .Replace("\x1B!", "")
                                                .Replace("\x18", "")
                                                .Replace("\n", "")
                                                .Replace("\r", "");
                int startOffset = 0;
                int endOffset = linestring2.Length;

                if (-1 < endOffset)
                {
                    string memo = linestring2.Substring(startOffset, endOffset - startOffset);
                    return memo.Trim();
                }
            }
            return "";
        }
        /// <summary>
        /// Returns digits from the first line at or after lineOffset that does not contain "연락처:".
        /// Control sequences, the "(안심번호)" marker and hyphens are removed first, so "12-34(안심번호)"
        /// reaches KnUtil.GetDigitString as "1234". lineOffset is left unchanged.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                if (-1 < linestring.IndexOf("연락처:"))
                {
                    continue;
                }

                string linestring2 = linestring.Replace("\u001BE\0", "")
                                                .Replace("\x1B!\0", "")
                                                .Replace("\x1B!", "")
                                                .Replace("\x18", "")
                                                .Replace("\n", "")
                                                .Replace("\r", "");
                int startOffset = 0;
                int endOffset = linestring2.Length;

                if (-1 < endOffset)
                {
                    string arv_person_tel_num = linestring2.Substring(startOffset, endOffset - startOffset).Replace("(안심번호)", "").Replace("\n", "").Replace("-", "").Trim();
                    return KnUtil.GetDigitString(arv_person_tel_num);
                }
            }
            return "";
        }
        /// <summary>
        /// Concatenates trimmed lines from lineOffset until a dashed separator line. If the
        /// collected text contains "배달:", only what follows its first occurrence is returned,
        /// trimmed; otherwise the whole text is returned. Lines are joined with no separator:
        /// "요청사항: 문 앞" then "배달: 벨" gives "문 앞배달: 벨" and then "벨". Without a separator line before
        /// the end, "" is returned.
        /// </summary>
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            StringBuilder sb = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = 0;
                int ret = linestring.IndexOf("--------------------");
                if (-1 < ret)
                {
                    // Leaves lineOffset on the separator itself, so the total search that follows
                    // begins there.
                    lineOffset = i;
                    string ret_ = sb.ToString();
                    int request_memo = ret_.IndexOf("배달:");
                    if (-1 < request_memo)
                    {
                        request_memo += "배달:".Length;
                        return ret_.Substring(request_memo, ret_.Length - request_memo).Trim();
                    }
                    else
                    {
                        return ret_;
                    }
                }

                // Unlike the other helpers, NUL, "\n" and the control codes become spaces here, so
                // words split by them stay apart; the Trim below removes them at line ends.
                string linestring2 = linestring.Replace("\u001BE\0", "")
                                                .Replace("\n", " ")
                                                .Replace("\r", "")
                                                .Replace("\0", " ")
                                                .Replace("\x1B!", " ")
                                                .Replace("\x18", " ");
                // Drops the "요청사항:" label and everything before it when present; lines without the
                // label are taken whole.
                startOffset = linestring2.IndexOf("요청사항:");
                if (-1 == startOffset) startOffset = 0;
                else startOffset += "요청사항:".Length;

                int endOffset = linestring2.Length;

                if (-1 < endOffset)
                {
                    string requestMemo = linestring2.Substring(startOffset, endOffset - startOffset).Trim();
                    sb.Append(requestMemo);
                }
            }
            return "";
        }
        /// <summary>
        /// Takes the first line at or after lineOffset containing "합계" and reads the amount after
        /// the first ")" on that line, or right after "합계" when there is none. Commas are removed
        /// before KnUtil.GetDigitString and ParseInt32, so "합계(2개) 25,000원" reaches GetDigitString
        /// as "25000원". lineOffset moves to the next line, and 0 is returned if no line matches.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("합계");
                
                if (-1 != startOffset)
                {
                    int endparen = linestring.IndexOf(")");
                    if (-1 < endparen)
                    {
                        startOffset = endparen + 1;
                    }
                    else
                    {
                        startOffset += "합계".Length;
                    }
                    int endOffset = linestring.Length;

                    if (-1 < endOffset)
                    {
                        lineOffset = i + 1;
                        return KnUtil.ParseInt32(KnUtil.GetDigitString(linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace(",", "")));
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the current local time; the slip's own timestamp is not read and lineOffset is
        /// not used.
        /// </summary>
        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }
        /// <summary>
        /// Returns the text after "주문번호:" (order number) on the first matching line at or after
        /// lineOffset, trimmed, and moves lineOffset past that line; returns "" when none matches.
        /// </summary>
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("주문번호:");
                if (-1 != startOffset)
                {
                    startOffset += "주문번호:".Length;
                    int endOffset = linestring.Length;
                    if (0 != endOffset)
                    {
                        lineOffset = i + 1;
                        return linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace("\n", "");
                    }
                }
            }
            return "";
        }

        // 옵션값 파싱 함수
        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // Returns "" and never touches lineOffset.
            return "";
        }
    }
}
