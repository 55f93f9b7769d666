/*
 * Parses a layout with bracketed labels: order number, total, delivery address, road-name address,
 * a relay phone number and a delivery memo, searched in that order. Several control bytes and
 * fixed byte sequences are removed from the whole text before splitting it into lines. Each field
 * is read only when its label search succeeds. The multi-line readers leave the offset on their
 * stopping line, so the next label can still be found there. Call time is the parse time, and the
 * pay type is fixed at 2.
 */
using System;
using Callalio.PcLibrary;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineTwosome_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// The label must match exactly, including the four spaces between its two words.
        /// </summary>
        string totalAmountString = "총    액";
        
        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                // ESC bytes are removed before the fixed sequences, so these sequences are matched
                // against text that no longer holds ESC.
                recvDataString = recvDataString.Replace("\x1b", "").Replace("\x01", "").Replace("\x10", "").Replace("!\0G\0G!", "").Replace("G!0", "");
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);

                if (SetParsingValueStartLine("[주문번호]", recvData, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
                }

                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                if (SetParsingValueStartLine(totalAmountString, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine("[배달주소]", recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine("(도로명)", recvData, ref lineOffset))
                {
                    // The road-name address goes into arv_locate_alternative_address, apart from
                    // the main address.
                    desObj.arv_locate_alternative_address = GetParsingValueArvLocateAlternativeAddress(recvData, ref lineOffset);
                }

                // 대행 온에서 오는 경우 안심번호가 정보가 넘오 옴
                if (SetParsingValueStartLine("[안심번호]", recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum1(recvData, ref lineOffset);
                }

                // The pay type is fixed here and is never read from the receipt.
                desObj.customer_pay_type_cd = 2;
                desObj.customer_pay_type_memo = "";
                if (SetParsingValueStartLine("[배달메모]", recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Takes the text after "[주문번호]" up to the next ESC after the label, or to the end of the
        /// line when there is no ESC. The offset then moves past the line.
        /// </summary>
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf("[주문번호]");
                if (-1 != findposOfOrderUniqueNumBegin)
                {
                    findposOfOrderUniqueNumBegin += "[주문번호]".Length;

                    int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                    if (-1 < TmpRecvData.IndexOf("\x1B"))
                    {
                        // The search for ESC starts after the label. If the line's only ESC comes
                        // before the label, the result is -1 and the line is skipped.
                        findPosOfOrderUniqueNumEnd = TmpRecvData.IndexOf("\x1B", findposOfOrderUniqueNumBegin);
                    }

                    if (-1 < findPosOfOrderUniqueNumEnd)
                    {
                        lineOffset = i + 1;
                        return TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "");
                    }
                }
            }

            return "";
        }

        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Gathers the "[배달주소]" line and every following line until a line with "(도로명)". The offset
        /// is left on that line so ProcParsing's next label search finds it. Pieces are joined with
        /// no separator. If "(도로명)" never follows, "" is returned.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string findPosOfOrderUniqueNumBeginText = "[배달주소]";
            bool bIndicate = false;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                // The stop test runs only after the label line has been seen. Lines before the
                // label are still appended whole.
                if (bIndicate)
                {
                    if (-1 < TmpRecvData.IndexOf("(도로명)"))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }

                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(findPosOfOrderUniqueNumBeginText);
                if (findposOfOrderUniqueNumBegin > -1)
                {
                    bIndicate = true;
                    findposOfOrderUniqueNumBegin += findPosOfOrderUniqueNumBeginText.Length;
                }
                else
                {
                    findposOfOrderUniqueNumBegin = 0;
                }

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                if (( 0 <= findposOfOrderUniqueNumBegin ) && ( 0 <= findPosOfOrderUniqueNumEnd ))
                {
                    string tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\x1BG", "").Replace("\x1D!", "").Replace("\x01", "").Replace("\0", "").Replace("\x02", "").Replace("\r", "").Replace("\n", "");
                    sb.Append(tmp);
                }
            }

            return "";
        }

        /// <summary>
        /// Collects from the "(도로명)" line until a line containing "------------". The offset is
        /// left on that dashed line, and "" is returned if no dashed line follows.
        /// </summary>
        string GetParsingValueArvLocateAlternativeAddress(string[] recvData, ref int lineOffset)
        {
            string findPosOfOrderUniqueNumBeginText = "(도로명)";
            bool bIndicate = false;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                if (bIndicate)
                {
                    if (-1 < TmpRecvData.IndexOf("------------"))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }

                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(findPosOfOrderUniqueNumBeginText);
                if (findposOfOrderUniqueNumBegin > -1)
                {
                    bIndicate = true;
                    findposOfOrderUniqueNumBegin += findPosOfOrderUniqueNumBeginText.Length;
                }
                else
                {
                    findposOfOrderUniqueNumBegin = 0;
                }

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                if ((0 <= findposOfOrderUniqueNumBegin) && (0 <= findPosOfOrderUniqueNumEnd))
                {
                    string tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\x1BG", "").Replace("\x1D!", "").Replace("\x01", "").Replace("\0", "").Replace("\x02", "").Replace("\r", "").Replace("\n", "");
                    sb.Append(tmp);
                }
            }

            return "";
        }

        /// <summary>
        /// Skips every line containing "[안심번호]" and returns the digits of the first other line, so
        /// the number is taken from the line below the label. Hyphens are removed, and lineOffset
        /// is not moved.
        /// </summary>
        string GetParsingValueCallNum1(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                if (-1 < TmpRecvData.IndexOf("[안심번호]"))
                {
                    continue;
                }

                string tmpCallNum = TmpRecvData.Replace("\x1B!", "").Replace("\x02", "").Replace("\n", "").Replace("\r", "").Replace("\n", "");
                int findposOfOrderUniqueNumBegin = 0;
                int findPosOfOrderUniqueNumEnd = tmpCallNum.Length;
                if (-1 < findPosOfOrderUniqueNumEnd)
                {
                    return KnUtil.GetDigitString(tmpCallNum.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Replace("-", "").Trim());
                }
            }
            return "";
        }    

        /// <summary>
        /// Reads only the line at lineOffset. It returns 0 unless that line holds the total label.
        /// Otherwise the rest goes through KnUtil.GetDigitString and ParseInt32, so "총    액
        /// 12,000" gives 12000, and the offset moves past the line.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(totalAmountString);
                if (-1 == findposOfOrderUniqueNumBegin)
                { return 0; }
                findposOfOrderUniqueNumBegin += totalAmountString.Length; 
                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;

                if (-1 < findPosOfOrderUniqueNumEnd)
                {
                    lineOffset = i + 1;
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace(",", "").Replace("\x02", "").Replace("\r", "").Replace("\n", "")));
                }
            }

            return 0;
        }

        /// <summary>
        /// Collects from the "[배달메모]" line until a line containing "==============". The pieces are
        /// joined without spaces, and the offset is left on the rule line. Returns "" if no rule
        /// line follows.
        /// </summary>
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            string findPosOfOrderUniqueNumBeginText = "[배달메모]";
            bool bIndicate = false;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                if (bIndicate)
                {
                    if (-1 < TmpRecvData.IndexOf("=============="))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }

                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(findPosOfOrderUniqueNumBeginText);
                if (-1 < findposOfOrderUniqueNumBegin)
                {
                    bIndicate = true;
                    findposOfOrderUniqueNumBegin += findPosOfOrderUniqueNumBeginText.Length;
                }
                else
                {
                    findposOfOrderUniqueNumBegin = 0;
                }

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;
                if (( 0 <= findposOfOrderUniqueNumBegin ) && ( 0 <= findPosOfOrderUniqueNumEnd ))
                {
                    string tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin, findPosOfOrderUniqueNumEnd - findposOfOrderUniqueNumBegin).Trim().Replace("\x1BG", "").Replace("\x1D!", "").Replace("\x01", "").Replace("\0", "").Replace("\x02", "").Replace("\r", "").Replace("\n", "");
                    sb.Append(tmp);
                }
            }
            return "";
        }
    }
}
