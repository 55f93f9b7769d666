/*
 * Turns one received receipt text into an order object. The text is split into lines, and a single
 * line offset passed by ref carries the position from one label search to the next, so fields are
 * read in print order. ProcParsing first requires the "배  달" line. It then reads the cost and
 * payment type, or fixes both when a fixed notice line follows. Next come the phone number, the
 * address and the shop memo, and finally every other order field is reset to an empty or zero
 * value. The multi-line readers gather following lines until a line with an escape sequence,
 * another label or a ━ rule line.
 */
using Callalio.PcLibrary;
using System;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Parser for one receipt layout, plugged in through the base ParsingEngineBase.ProcParsing
    /// override.
    /// </summary>
    class ParsingEnginePopsPos_Type_02 : ParsingEngineBase
    {
        /// <summary>
        /// Returns false when the "배  달" line is missing or when any step throws. Returns true once
        /// desObj has been filled.
        /// </summary>
        public override bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                // Splitting on "\n" alone leaves a trailing "\r" on CRLF lines, so the getters
                // strip "\r" themselves.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);

                // Without this line the text is not treated as this layout, and no field after
                // this point is set.
                if (false == SetParsingValueStartLine("배  달", recvData, ref lineOffset))
                { return false; }
                // The call time is the moment of parsing. GetParsingValueCallDatetime reads
                // nothing from the receipt.
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);

                // The external id is the caller's prefix followed by the 12-digit local time, so a
                // prefix of "AB" gives a 14-character value. Two orders parsed in the same second
                // get the same id.
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");
                
                // The probe runs on a copy, so failing to find the notice line leaves lineOffset
                // where it was for the total and payment searches.
                int tmpLineOffset = lineOffset;
                if (SetParsingValueStartLine("이디야 배달 주문 건입니다.", recvData, ref tmpLineOffset))
                {
                    // When the notice line is present, the cost is 0 and the pay type code is 2,
                    // and neither the total nor the payment line is read.
                    desObj.customer_cost = 0;
                    desObj.customer_pay_type_cd = 2;
                }
                else
                {
                    // Each optional field is set only when its label is found. A missing label
                    // leaves the field as it was before the call.
                    if (SetParsingValueStartLine("합계금액:", recvData, ref lineOffset))
                    {
                        desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                    }

                    if (SetParsingValueStartLine("결제여부:", recvData, ref lineOffset))
                    {
                        desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                        desObj.customer_pay_type_memo = "";
                    }
                }
                // The getters search only from lineOffset onward, so a label printed above the
                // previously read field is not found.
                if (SetParsingValueStartLine("연락처:", recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine("주 소 :", recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine("주문메시지:", recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }

                // Clears every field this layout does not carry, so none keeps a value from before
                // the call.
                desObj.arv_locate_memo = "";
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
                // Only the message is logged, and the caller sees false.
                KnLog.writeLog(ex.Message);
                return false;
            }
            return true;
        } 

        /// <summary>
        /// Scans from lineOffset for the first line containing "수신번호:". It returns the text after
        /// that line's first colon, with "\0" and "\r" removed, and moves the offset past the line.
        /// Returns "" when no line matches.
        /// </summary>
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("수신번호:");
                if ( -1 != findposOfOrderUniqueNumBegin ) 
                {
                    // Looks for the first colon anywhere in the line. When nothing before the
                    // label contains a colon, this is the label's own colon.
                    findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(":");
                    if ( -1 != findposOfOrderUniqueNumBegin ) 
                    {
                        findposOfOrderUniqueNumBegin += 1;
                        int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                        if (-1 < findPosOfOrderUniqueNumEnd)
                        {
                            lineOffset = i + 1;
                            return TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\0", "").Replace("\r", "");
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Ignores both arguments and leaves the offset unchanged.
        /// </summary>
        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The first line is always taken, starting after "주 소 :" if that is present. Following
        /// lines are appended until a line holds ESC "!", "지번주소:", "주문메시지:" or a ━ rule. The offset
        /// is left on that stopping line.
        /// </summary>
        string GetParsingValueArvLocateAlternativeAddress(string[] recvData, ref int lineOffset)
        {
            bool indecated = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfNewLineIndicator = TmpRecvData.IndexOf("\x1b" + "!");
                // The flag is still false on the first line, so the stop tests never end the read
                // on the label line itself, even when it carries ESC "!".
                if (indecated)
                {
                    if ((-1 < findposOfNewLineIndicator) 
                        || (-1 < TmpRecvData.IndexOf("지번주소:"))
                        || (-1 < TmpRecvData.IndexOf("주문메시지:"))
                        || (-1 < TmpRecvData.IndexOf("━━━━━━━━━━━━"))
                        )
                    {
                        lineOffset = i;                        
                        return sb.ToString().Trim();
                    }
                }
                indecated = true;

                // Only a line with the label is cut after it. Continuation lines are taken from
                // position 0.
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("주 소 :");
                if (-1 < findposOfOrderUniqueNumBegin)
                {
                    findposOfOrderUniqueNumBegin += "주 소 :".Length;
                }
                else
                {
                    findposOfOrderUniqueNumBegin = 0;
                }

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                if (-1 < findPosOfOrderUniqueNumEnd) 
                {                    
                    // Pieces are appended with no separator, so "12 Main" followed by "St" becomes
                    // "12 MainSt".
                    string tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\0", "").Replace("\r", "").Replace("\x1b" + "!", "").Replace("\x11", "").Replace("\x10", "");
                    sb.Append(tmp);
                }
            }

            // When no stop line follows, any collected text is dropped and "" is returned.
            return "";
        }

        /// <summary>
        /// Works like the alternative-address reader, except that a "지번주소:" line does not stop it
        /// and is appended to the address.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool bIndicate = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfNewLineIndicator = TmpRecvData.IndexOf("\x1b" + "!");
                if (bIndicate)
                {
                    if ((-1 < findposOfNewLineIndicator)
                        || (-1 < TmpRecvData.IndexOf("주문메시지:"))
                        || (-1 < TmpRecvData.IndexOf("━━━━━━━━━━━━"))
                        )
                    {
                        // The offset stays on the stop line, for example the "주문메시지:" line, so
                        // ProcParsing's next label search can still find it.
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }
                bIndicate = true;

                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("주 소 :");
                if (-1 < findposOfOrderUniqueNumBegin)
                {
                    findposOfOrderUniqueNumBegin += "주 소 :".Length;
                }
                else
                {
                    findposOfOrderUniqueNumBegin = 0;
                }

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                if (-1 < findPosOfOrderUniqueNumEnd)
                {
                    string tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\0", "").Replace("\r", "").Replace("\x1b" + "!", "").Replace("\x11", "").Replace("\x10", "");
                    sb.Append(tmp);
                }
            }

            return "";
        }

        /// <summary>
        /// Only the line at lineOffset is examined, because both branches return on the first pass.
        /// That line must contain "연락처:". The "(안심)" tag is removed, the rest goes through
        /// KnUtil.GetDigitString, and the offset moves past the line.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("연락처:");
                
                // Returns "" at once if the current line lacks the label, without checking later
                // lines.
                if (-1 == findposOfOrderUniqueNumBegin)
                { return ""; }
                findposOfOrderUniqueNumBegin += "연락처:".Length; 
                
                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;

                if (-1 < findPosOfOrderUniqueNumEnd)
                {
                    lineOffset = i + 1;
                    return Lanlabex.Utility.KnUtil.GetDigitString(TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Replace("(안심)", "").Trim());
                }
            }

            return "";
        }

        /// <summary>
        /// Collects the shop memo from the line with "주문메시지:". Following lines are appended until a
        /// line holds ESC "!" or a ━ rule, and the offset is left on that line. Returns "" if the
        /// text runs to the end without such a line.
        /// </summary>
        string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool bIndicate = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfNewLineIndicator = TmpRecvData.IndexOf("\x1b" + "!");
                if (bIndicate)
                {
                    if ((-1 < findposOfNewLineIndicator)
                        || (-1 < TmpRecvData.IndexOf("━━━━━━━━━━━━"))
                        )
                    {
                        lineOffset = i;                        
                        return sb.ToString().Trim();
                    }
                }
                bIndicate = true;

                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("주문메시지:");
                if (-1 < findposOfOrderUniqueNumBegin)
                {
                    findposOfOrderUniqueNumBegin += "주문메시지:".Length;
                }
                else
                {
                    findposOfOrderUniqueNumBegin = 0;
                }                

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                if (-1 < findPosOfOrderUniqueNumEnd)
                {                    
                    string tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\0", "").Replace("\r", "").Replace("\x1b" + "!", "").Replace("\x11", "").Replace("\x10", "");
                    sb.Append(tmp);                    
                }
            }

            return "";
        }

        /// <summary>
        /// Reads only the line at lineOffset. It returns 0 unless that line contains "합계금액:".
        /// Otherwise it removes commas from the rest, keeps digits, parses the result with
        /// KnUtil.ParseInt32 and moves the offset past the line.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("합계금액:");
                if (-1 == findposOfOrderUniqueNumBegin)
                { return 0; }
                findposOfOrderUniqueNumBegin += "합계금액:".Length; 
                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;

                if (-1 < findPosOfOrderUniqueNumEnd)
                {
                    lineOffset = i + 1;
                    return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace(",", "")));
                }
            }

            return 0;
        }

        /// <summary>
        /// Reads only the line at lineOffset and returns 0 if "결제여부:" is absent. Otherwise the
        /// tests run in order: "선결제" gives 2, "완료" gives 2, "카드" gives 1, and anything else gives
        /// 0. A value containing both "선결제" and "카드" therefore gives 2.
        /// </summary>
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("결제여부:");
                if (-1 == findposOfOrderUniqueNumBegin)
                { return 0; }
                findposOfOrderUniqueNumBegin += "결제여부:".Length;
                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;

                if (-1 < findPosOfOrderUniqueNumEnd)
                {
                    lineOffset = i + 1;
                    string strCustomerPayType = TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim();
                    int customerPayTypeCd = 0;
                    if (-1 < strCustomerPayType.IndexOf("선결제"))
                    {
                        customerPayTypeCd = 2;
                    }
                    else if (-1 < strCustomerPayType.IndexOf("완료"))
                    {
                        customerPayTypeCd = 2;
                    }
                    else if (-1 < strCustomerPayType.IndexOf("카드"))
                    {
                        customerPayTypeCd = 1;
                    }
                    return customerPayTypeCd;
                }
            }

            return 0;
        }

        /// <summary>
        /// Ignores both arguments and always returns "".
        /// </summary>
        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }
}
