/*
 * Turns a slip into an ObjOrder where the address, phone and amount lines are marked by the
 * "\x1D!" control sequence instead of by text labels. ProcParsing requires the "배달(" heading, then
 * reads the address block and the phone from lines carrying that sequence. It finds the total by
 * counting dashed separator lines and reads the pay type from where the total lookup stopped, all
 * along one shared line offset. The order key and call time both come from the clock at parse
 * time, and exceptions are logged and reported as false.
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
    /// Parser for the control-sequence-marked layout; its helpers depend on the order in which
    /// ProcParsing calls them.
    /// </summary>
    class ParsingEngineFirstData_Type_01 : ParsingEngineBase
    {
        public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                String[] datas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int offset = 0;

                // The link flag is set before the heading check, so desObj is changed even when
                // false is returned.
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // Without the "배달(" heading nothing else is parsed; ++offset then steps one line
                // past where that lookup left the offset.
                if (false == SetParsingValueStartLine("배달(", datas, ref offset))
                {
                    return false;
                }
                ++offset;

                desObj.call_datetime = GetParsingValueCallDatetime(datas, ref offset);
                // The order key is orderNumHead followed by the current time as yyMMddHHmmss, so
                // head "K" gives "K" plus twelve digits. The slip's own receipt number is not
                // read.
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");

                // The address is read only when a line with the control sequence is found;
                // otherwise both address fields keep their previous values.
                if (SetParsingValueStartLine("\x1D!", datas, ref offset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(datas, ref offset);
                    desObj.arv_locate_alternative_address = "";
                }
                // The phone is searched from where the address helper stopped, which is the line
                // that ended the address block.
                desObj.arv_person_tel_num = GetParsingValueCallNum(datas, ref offset);

                // request_memo 는 없이 시작해야함
                desObj.shop_request_memo = "";
                
                // The total helper leaves the offset on the total line itself, so the pay-type
                // helper then inspects that same line.
                desObj.customer_cost = GetParsingValueCustomerCost(datas, ref offset);
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(datas, ref offset);
                desObj.customer_pay_type_memo = "";
                
                desObj.arv_locate_memo = "";

                // not parsed 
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
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        // 필수값 파싱 함수
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            // Returns the text after the first ":" on the first "수신번호:" line, without NUL and
            // "\r", and moves lineOffset past it; returns "" when none matches.
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("수신번호:");
                if (-1 != startOffset)
                {
                    startOffset = linestring.IndexOf(":");
                    if (-1 != startOffset)
                    {
                        startOffset += 1;
                        int endOffset = linestring.Length;
                        if (0 < endOffset)
                        {
                            lineOffset = i + 1;
                            return linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace("\0", "").Replace("\r", "");
                        }
                    }
                }
            }
            return "";
        }
        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            // Returns the current local time and ignores its arguments.
            return DateTime.Now;
        }
        /// <summary>
        /// Skips separator lines until it meets a line containing the control sequence, then
        /// appends the cleaned text of lines that contain the sequence. Once collecting, a dashed
        /// separator or a line that starts with the sequence ends the block. lineOffset is set to
        /// that line, not past it, so the phone lookup reads it. Lines without the sequence are
        /// passed over, and "" is returned if the block never ends.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool found = false;
            StringBuilder sb = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startIndex = linestring.IndexOf("\x1D!");

                if (found)
                {
                    // A line opening with the sequence ends the block. So only the first marked
                    // line, plus later lines where the sequence appears mid-line, are collected.
                    if (0 == startIndex || -1 < linestring.IndexOf("--------------------"))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }

                if (-1 < linestring.IndexOf("--------------------"))
                {
                    continue;
                }

                if (-1 != startIndex)
                {
                    found = true;

                    int startOffset = 0;
                    int endOffset = linestring.Length;

                    if (0 < endOffset)
                    {
                        // Strips NUL, "\r", the sequence itself and the \x11 and \x10 characters
                        // before appending, with no separator between lines.
                        string buf = linestring.Substring(startOffset, endOffset - startOffset).Trim().
                            Replace("\0", "").Replace("\r", "").Replace("\x1D!", "").Replace("\x11", "").Replace("\x10", "");
                        sb.Append(buf);
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Takes the first line at or after lineOffset that contains the control sequence, from the
        /// sequence onward. It removes hyphens, line and control characters and the "(안심)" marker,
        /// then returns KnUtil.GetDigitString of the rest, and lineOffset moves past that line.
        /// Right after the address block, this is the line that ended it.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("\x1D!");
                if (-1 != startOffset)
                {
                    int endOffset = linestring.Length;
                    if (0 < endOffset)
                    {
                        lineOffset = i + 1;
                        return KnUtil.GetDigitString(linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace("-", "").Replace("\0", "").Replace("\r", "")
                            .Replace("\x1D!", "").Replace("\x11", "").Replace("\x10", "").Replace("(안심)", ""));
                    }
                }
            }
            return "";
        }
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // No request memo is read for this layout.
            return "";
        }
        /// <summary>
        /// Counts dashed separator lines from lineOffset. From the second one on, the first line
        /// that is neither a separator nor contains "배달" is taken as the total, cleaned of commas
        /// and control characters, and parsed. For example, separator, item lines, separator, "배달료
        /// 3,000", "25,000" passes "25000" from the last line to GetDigitString, because the
        /// delivery-fee line is skipped. lineOffset is left on that total line; 0 is returned when
        /// no such line exists.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            int hr_cnt = 0;
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                if (-1 < linestring.IndexOf("--------------------"))
                {
                    ++hr_cnt;
                }

                if (2 <= hr_cnt && -1 >= linestring.IndexOf("--------------------") && -1 >= linestring.IndexOf("배달"))
                {
                    int startOffset = 0;
                    int endOffset = linestring.Length;

                    if (-1 < endOffset)
                    {
                        lineOffset = i;
                        return KnUtil.ParseInt32(KnUtil.GetDigitString(linestring.Substring(startOffset, endOffset - startOffset).Replace(",", "").Replace("\0", "").Replace("\r", "").Replace("\x1D!", "").Replace("\x11", "").Replace("\x10", "").Trim()));
                    }
                }
            }
            return 0;
        }
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            // Examines only the line at lineOffset, because the loop body returns on its first
            // pass; with lineOffset past the end, 0 is returned. That line is cleaned and matched
            // against space-padded keywords in order: card gives 1, cash 0, completed or prepaid
            // 2, "바로결제" (instant payment) 2, and otherwise 0.
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = 0;
                int endOffset = linestring.Length;

                if (-1 < endOffset)
                {
                    lineOffset = i + 1;
                    string ret_ = linestring.Substring(startOffset, endOffset - startOffset).Replace(",", "")
                        .Replace("\0", "")
                        .Replace("\r", "")
                        .Replace("\x1D!", "")
                        .Replace("\x11", "")
                        .Replace("\x10", "")                                                       
                        .Trim();

                    int payType = 0;
                    if (-1 < ret_.IndexOf("카    드"))
                    {
                        payType = 1;
                    }
                    else if (-1 < ret_.IndexOf("현    금"))
                    {
                        payType = 0;
                    }
                    else if (-1 < ret_.IndexOf("완    료"))
                    {
                        payType = 2;
                    }
                    else if (-1 < ret_.IndexOf("선    불"))
                    {
                        payType = 2;
                    }
                    else if (-1 < ret_.IndexOf("바로결제"))
                    {
                        payType = 2;
                    }
                    return payType;
                }
            }
            return 0;
        }
        
        // 옵션값 파싱 함수
        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // Returns "" and leaves lineOffset alone.
            return "";
        }
    }
}
