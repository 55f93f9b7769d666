/*
 * Turns a slip with labelled fields into an ObjOrder. ProcParsing requires the "배달전표" heading,
 * then reads the phone, the address after "주    소" and the total after "합 계  금 액", in that order
 * along one shared offset. The pay type is decided by keyword search over the whole received text
 * instead of one line. The order key and call time both come from the current clock, and
 * exceptions are logged and reported as false.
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
    /// Public parser for the labelled layout; it finds address, phone and total by their text
    /// labels, matched with exact spacing.
    /// </summary>
    public class ParsingEngineFirstData_Type_02 : ParsingEngineBase
    {
        public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                String[] datas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int offset = 0;

                // The flag is written before the heading check, so a rejected slip still leaves
                // desObj flagged.
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // The "배달전표" (delivery slip) heading is required; ++offset then moves one line
                // past where that lookup stopped.
                if (false == SetParsingValueStartLine("배달전표", datas, ref offset))
                {
                    return false;
                }
                ++offset;

                desObj.call_datetime = GetParsingValueCallDatetime(datas, ref offset);
                // The key is orderNumHead plus yyMMddHHmmss of the current time, so two slips
                // parsed in the same second with the same head get the same key text.
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");

                // The phone is read before the address heading is searched, so the "전화번호" (phone
                // number) line must appear above the "주    소" (address) line for both to be found.
                desObj.arv_person_tel_num = GetParsingValueCallNum(datas, ref offset);

                // The address label must match its exact run of spaces; when it is absent, both
                // address fields keep their earlier values.
                if (SetParsingValueStartLine("주    소", datas, ref offset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(datas, ref offset);
                    desObj.arv_locate_alternative_address = "";
                }

                desObj.shop_request_memo = "";
                // The total label must also match its exact spacing; if it is missing,
                // customer_cost keeps its earlier value.
                if (SetParsingValueStartLine("합 계  금 액", datas, ref offset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(datas, ref offset);
                }

                // The pay type starts at 0 and is set by the first keyword found anywhere in the
                // received text, checked in the order written. Combined label-and-value forms such
                // as "결제방법카드" come first, then space-padded words and "바로결제" (instant payment). A
                // text containing both "바로결제" and "카    드" gives 2, because the instant-payment
                // check comes first.
                desObj.customer_pay_type_cd = 0;
                if (-1 < recvDataString.IndexOf("결제방법카드"))
                {
                    desObj.customer_pay_type_cd = 1;
                }
                else if (-1 < recvDataString.IndexOf("결제방법현금"))
                {
                    desObj.customer_pay_type_cd = 0;
                }
                else if (-1 < recvDataString.IndexOf("결제방법선불"))
                {
                    desObj.customer_pay_type_cd = 2;
                }
                else if (-1 < recvDataString.IndexOf("완    료"))
                {
                    desObj.customer_pay_type_cd = 2;
                }
                else if (-1 < recvDataString.IndexOf("선    불"))
                {
                    desObj.customer_pay_type_cd = 2;
                }
                else if (-1 < recvDataString.IndexOf("바로결제"))
                {
                    desObj.customer_pay_type_cd = 2;
                }
                else if (-1 < recvDataString.IndexOf("카    드"))
                {
                    desObj.customer_pay_type_cd = 1;
                }
                else if (-1 < recvDataString.IndexOf("신용카드"))
                {
                    desObj.customer_pay_type_cd = 1;
                }
                else if (-1 < recvDataString.IndexOf("현    금"))
                {
                    desObj.customer_pay_type_cd = 0;
                }

                desObj.customer_pay_type_memo = "";

                desObj.arv_locate_memo = "";

                // not parsed 
                desObj.state_cd = 0;
                // Fields this slip does not carry are reset so nothing from a reused desObj
                // survives.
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
                // Only the message is logged; values already written to desObj stay there.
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
        /// Starts at the first line containing "주    소" and appends the text after the first ":" on
        /// it. Later lines contribute only if they also contain the label, so unlabelled
        /// continuation lines add nothing. Once started, a "===" or dashed line ends the block:
        /// lineOffset is set to that line so the total search starts there, and the trimmed text is
        /// returned. Dashed lines before the label are skipped, and "" comes back if no closing
        /// line follows.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool found = false;
            StringBuilder sb = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];

                if (found)
                {
                    if (-1 < linestring.IndexOf("===================") || -1 < linestring.IndexOf("--------------------"))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }

                if (-1 < linestring.IndexOf("--------------------"))
                {
                    continue;
                }

                {
                    int startOffset = linestring.IndexOf("주    소");
                    if (-1 != startOffset)
                    {
                        // found is set even when the label line has no ":"; that line then adds no
                        // text, but the block still begins.
                        found = true;
                        startOffset = linestring.IndexOf(":");
                        if (-1 != startOffset)
                        {
                            startOffset += ":".Length;
                            int endOffset = linestring.Length;

                            if (0 < endOffset)
                            {
                                string retina_memo = linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace("\0", "").Replace("\r", "")
                                    .Replace("\x1D!", "").Replace("\x11", "").Replace("\x10", "");
                                sb.Append(retina_memo);
                            }
                        }
                    }
                }

            }
            return "";
        }
        /// <summary>
        /// Finds the first "전화번호" line at or after lineOffset and takes the text after the first
        /// ":". It removes hyphens, control characters and the "(안심)" marker and returns
        /// KnUtil.GetDigitString of the rest. lineOffset moves past that line; when no line
        /// matches, it stays put and "" is returned.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("전화번호");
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
                            return KnUtil.GetDigitString(linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace("-", "").Replace("\0", "").Replace("\r", "")
                                .Replace("\x1D!", "").Replace("\x11", "").Replace("\x10", "").Replace("(안심)", ""));
                        }
                    }
                }
            }
            return "";
        }
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // No request memo is read.
            return "";
        }
        /// <summary>
        /// Parses the amount after "합 계  금 액" on the first matching line. Commas and control
        /// characters are removed and the rest goes through KnUtil.GetDigitString and ParseInt32,
        /// so "합 계  금 액 : 18,500원" passes ": 18500원" to GetDigitString. lineOffset moves past the
        /// line, and 0 is returned when nothing matches.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];

                {
                    int startOffset = linestring.IndexOf("합 계  금 액");
                    if (-1 != startOffset)
                    {
                        startOffset += "합 계  금 액".Length;
                        int endOffset = linestring.Length;

                        if (0 < endOffset)
                        {
                            lineOffset = i + 1;
                            return KnUtil.ParseInt32(KnUtil.GetDigitString((linestring.Substring(startOffset, endOffset - startOffset).Replace(",", "").Replace("\0", "").Replace("\r", "")
                                .Replace("\x1D!", "").Replace("\x11", "").Replace("\x10", "").Trim())));
                        }
                    }
                }
            }
            return 0;
        }
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            // Looks only at the line at lineOffset, returning on the loop's first pass, and maps
            // space-padded keywords in order: card gives 1, cash 0, completed or prepaid 2,
            // instant payment 2, and otherwise 0. It also returns 0 when lineOffset is past the
            // end.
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
            // Returns "" without using its arguments.
            return "";
        }
    }
}
