/*
 * Turns a second delivery slip layout into an ObjOrder. Its labels arrive with NUL characters
 * between some letters, so every label is searched with those NULs in place, and NULs are stripped
 * from the values. ProcParsing calls each helper in a fixed sequence along one line offset passed
 * by ref. A helper that finds its field moves the offset past it and one that does not leaves it,
 * so a field placed above the last one found is missed. The address helper returns one string with
 * newlines before the road-name and lot-number markers, which ProcParsing splits back into two
 * fields.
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
    /// Reads the layout whose order number, date, contact, address, request, payment and total
    /// labels contain embedded NULs; slips carrying the store-copy marker are refused.
    /// </summary>
    class ParsingEngineCommonYogiyo : ParsingEngineBase
    {
        /// <summary>
        /// Returns false for a store copy or when a step throws, and true otherwise. The flag and
        /// fields set before a throw remain in desObj.
        /// </summary>
        public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Rejects text containing the NUL-separated "매장용" (for the store) marker before
                // anything is written, so only other copies produce an order.
                if (-1 < recvDataString.IndexOf("[\0매\0장\0용\0]"))
                {
                    return false;
                }

                // Splits on "\n" only; StringSplitOptions.None keeps blank lines so line positions
                // stay aligned with the offset.
                String[] datas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int offset = 0;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // The order number is looked for first, from the top of the text, so it may appear
                // anywhere; the offset then sits just below it.
                desObj.extern_data_string = orderNumHead + GetParsingValueOrderUniqueNumber(datas, ref offset);
                // The payment method must come after the order-number line, because the search
                // starts where that lookup stopped.
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(datas, ref offset);
                desObj.customer_pay_type_memo = "";

                // The request memo is read before the address, so this layout expects the request
                // block above the address block.
                desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(datas, ref offset);
                // The address helper puts a "\n" before each "(도로명)" (road name) and "(지번)" (lot
                // number) marker, so splitting here gives pieces that begin with their marker.
                string[] address = GetParsingValueArvLocateAddress(datas, ref offset).Split('\n');
                for (int i = 0 ; i < address.Length ; ++i)
                {
                    // Address
                    if (address[i].Contains("(도로명)"))
                    {
                        // Cuts the marker off the front of the piece, so "(도로명) X로 1" gives "X로
                        // 1". The road-name form goes to arv_locate_alternative_address and the
                        // lot-number form below goes to arv_locate_address. Text before the first
                        // marker is dropped, and if a marker is absent the matching field keeps
                        // its previous value.
                        string subaddress = address[i].Substring("(도로명)".Length, address[i].Length - "(도로명)".Length);
                        desObj.arv_locate_alternative_address = subaddress.Trim();
                    }
                    else if (address[i].Contains("(지번)"))
                    {
                        string subaddress = address[i].Substring("(지번)".Length, address[i].Length - "(지번)".Length);
                        desObj.arv_locate_address = subaddress.Trim();
                    }
                }

                // Contact, total and date follow in this order, each searched from where the
                // previous one ended.
                desObj.arv_person_tel_num = GetParsingValueCallNum(datas, ref offset);
                desObj.customer_cost = GetParsingValueCustomerCost(datas, ref offset);
                // The date falls back to DateTime.Now when missing or unreadable, and
                // order_biz_date is taken from whichever value results.
                desObj.call_datetime = GetParsingValueCallDatetime(datas, ref offset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                // No delivery memo is read for this layout.
                desObj.arv_locate_memo = "";

                // not parsed 
                desObj.state_cd = 0;
                // Fields not printed on this slip get neutral values, so a reused desObj carries
                // nothing over.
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
                // Only the message is logged; the partially filled desObj is left as is.
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        // 필수값 파싱 함수
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            // Finds the first line at or after lineOffset with the NUL-separated order-number
            // label and returns what follows the first ":" on that line, trimmed and without NULs.
            // It then moves lineOffset past the line. A label line without ":" is passed over and
            // the scan continues; "" is returned when nothing matches.
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("주\0문 번\0호");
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
                            return linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace("\0", "");
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Finds the order-date label line and takes the text after its first ":". It removes
        /// commas, NULs and the weekday markers "(월)" through "(일)", so a value shaped like
        /// "yyyy-MM-dd (월) HH:mm" reduces to a form DateTime.TryParse accepts. Parsing uses the
        /// current culture, through the null provider, and treats the result as local time.
        /// </summary>
        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("주\0문 일\0자");
                if (-1 != startOffset)
                {
                    startOffset = linestring.IndexOf(":");
                    if (-1 != startOffset)
                    {
                        startOffset += 1;
                        int endOffset = linestring.Length;
                        if (0 < endOffset)
                        {
                            // lineOffset moves past the date line even when the value cannot be
                            // parsed, so later lookups still start below it.
                            lineOffset = i + 1;
                            string linestring2 = linestring.Substring(startOffset, endOffset - startOffset).Trim()
                                .Replace(",", "")
                                .Replace("\0", "")
                                .Replace("(월)", "")
                                .Replace("(화)", "")
                                .Replace("(수)", "")
                                .Replace("(목)", "")
                                .Replace("(금)", "")
                                .Replace("(토)", "")
                                .Replace("(일)", "");

                            DateTime call_datetime = DateTime.MinValue;
                            if (false == DateTime.TryParse(linestring2, null,
                                                System.Globalization.DateTimeStyles.AssumeLocal, out call_datetime))
                            {
                                // An unparsable value falls back to the current time instead of
                                // failing the whole order.
                                return DateTime.Now;
                            }
                            return call_datetime;
                        }
                    }
                }
            }
            // A missing label also yields the current time, with lineOffset unchanged.
            return DateTime.Now;
        }
        /// <summary>
        /// Finds the contact label line, takes the text after its first ":", removes hyphens and
        /// NULs, and passes the rest to KnUtil.GetDigitString. lineOffset moves past the line, and
        /// "" is returned when no label is found.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("연\0락\0처");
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
                            return KnUtil.GetDigitString(linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace("-", "").Replace("\0", ""));
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Skips lines until one contains the NUL-separated delivery-address label; that label line
        /// itself is not used. From the next line on, it cleans and appends each non-empty line
        /// until a dashed separator, then returns the trimmed text and moves lineOffset past the
        /// separator. With no separator before the end, it returns "" and leaves lineOffset
        /// unchanged.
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
                    // A 20-dash separator also contains this 18-dash run, so either length ends
                    // the block.
                    if (-1 < linestring.IndexOf("------------------"))
                    {
                        lineOffset = i + 1;
                        return sb.ToString().Trim().Replace("\0", "");
                    }
                }
                else
                {
                    if (-1 < linestring.IndexOf("배\0달 주\0소"))
                    {
                        found = true;
                    }
                    continue;
                }

                // Removes the ESC- and GS-prefixed sequences, the \x01 character, line breaks and
                // NULs that the slip text embeds, so only address text remains.
                string linestring2 = linestring.Replace("\u001B2", "")
                                                .Replace("\u001Ba", "")
                                                .Replace("\u001BE", "")
                                                .Replace("\x1B!", "")
                                                .Replace("\x1BM", "")
                                                .Replace("\u001DB", "")
                                                .Replace("\x01", "")
                                                .Replace("\n", "")
                                                .Replace("\r", "")
                                                .Replace("\x1D!", "")
                                                .Replace("\0", "");
                int startOffset = 0;
                int endOffset = linestring2.Length;

                if (0 < endOffset)
                {
                    string buf = linestring2.Substring(startOffset, endOffset - startOffset).Replace("\0", "");
                    // Puts a "\n" before the road-name marker on this line, and below before the
                    // lot-number marker, so ProcParsing can split them apart. For example, "A(도로명)
                    // X로 1(지번) Y동 2" becomes three pieces.
                    if (0 <= buf.IndexOf("(도로명)"))
                    {
                        buf = buf.Insert(buf.IndexOf("(도로명)"), "\n");
                    }
                    if (0 <= buf.IndexOf("(지번)"))
                    {
                        buf = buf.Insert(buf.IndexOf("(지번)"), "\n");
                    }
                    sb.Append(buf);
                }
            }
            return "";
        }
        /// <summary>
        /// Same shape as the address helper, keyed on the NUL-separated request label. The label
        /// line is skipped, and later non-empty lines are cleaned and joined with no separator
        /// until a dashed line. The joined text is returned trimmed, with lineOffset past the
        /// separator. When the label or a closing separator is missing, "" is returned and
        /// lineOffset is unchanged.
        /// </summary>
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool found = false;
            StringBuilder sb = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];

                if (found)
                {
                    if (-1 < linestring.IndexOf("------------------"))
                    {
                        lineOffset = i + 1;
                        return sb.ToString().Trim().Replace("\0", "");
                    }
                }
                else
                {
                    if (-1 < linestring.IndexOf("요\0청 사\0항"))
                    {
                        found = true;
                    }
                    continue;
                }

                string linestring2 = linestring.Replace("\u001B2", "")
                                                .Replace("\u001Ba", "")
                                                .Replace("\u001BE", "")
                                                .Replace("\x1B!", "")
                                                .Replace("\x1BM", "")
                                                .Replace("\u001DB", "")
                                                .Replace("\x01", "")
                                                .Replace("\n", "")
                                                .Replace("\r", "")
                                                .Replace("\x1D!", "")
                                                .Replace("\0", "");
                int startOffset = 0;
                int endOffset = linestring2.Length;

                if (0 < endOffset)
                {
                    string buf = linestring2.Substring(startOffset, endOffset - startOffset).Replace("\0", "");
                    sb.Append(buf);
                }
            }
            return "";
        }
        /// <summary>
        /// Reads the text after the first ":" on the payment-method label line and maps it by
        /// keyword: "선불" (prepaid) or "완료" (completed) give 2, "현금" (cash) gives 0, "카드" (card)
        /// gives 1, and anything else gives 0. The prepaid checks run first, so "카드 결제완료" gives 2.
        /// lineOffset moves past the line; with no label line, 0 is returned and lineOffset is
        /// unchanged.
        /// </summary>
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("결\0제 방\0법");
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
                            string ret_ = linestring.Substring(startOffset, endOffset - startOffset).Trim()
                                .Replace("\0", "");

                            int payType = 0;
                            if (-1 < ret_.IndexOf("선불"))
                            {
                                payType = 2;
                            }
                            else if (-1 < ret_.IndexOf("완료"))
                            {
                                payType = 2;
                            }
                            else if (-1 < ret_.IndexOf("현금"))
                            {
                                payType = 0;
                            }
                            else if (-1 < ret_.IndexOf("카드"))
                            {
                                payType = 1;
                            }

                            return payType;
                        }
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Takes the text after the NUL-separated total label, including its colon, and strips
        /// commas, NULs and the won sign. The rest goes through KnUtil.GetDigitString and
        /// ParseInt32, so " ￦25,000" reaches GetDigitString as "25000". lineOffset moves past the
        /// line, and 0 is returned when no label is found.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string linestring = recvData[i];
                int startOffset = linestring.IndexOf("합\0계\0:");
                if (-1 != startOffset)
                {
                    startOffset += "합\0계\0:".Length;
                    int endOffset = linestring.Length;

                    if (0 < endOffset)
                    {
                        lineOffset = i + 1;
                        return KnUtil.ParseInt32(KnUtil.GetDigitString(linestring.Substring(startOffset, endOffset - startOffset).Trim().Replace(",", "").Replace("\0", "").Replace("￦", "")));
                    }
                }
            }
            return 0;
        }

        // 옵션값 파싱 함수
        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // Returns "" without touching lineOffset.
            return "";
        }
    }
}
