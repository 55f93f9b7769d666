/*
 * Extracts an ObjOrder from the decoded text of one delivery slip in another layout. ProcParsing
 * splits the text into lines and calls field readers that share one lineOffset, so each starts
 * where the last stopped. Date and order number come from the same "NO:" line, then phone and
 * address from two successive ◐ lines, then the total and a single request-memo line. The memo
 * marker is chosen per slip and kept in m_keyword_text_s, and the pay type is inferred from the
 * memo wording.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using Callalio.PcLibrary;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEnginBananapos_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// Returns true after all fields are set; an exception is logged and gives false, leaving
        /// the fields set so far on desObj. The result of the base-class search for the
        /// delivery-slip title is ignored, so parsing goes on from wherever that search leaves
        /// lineOffset.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref TelsaVan.ShopUserPc.Object.ObjOrder desObj)
        {
            try
            {
                string[]    recvData = recvDataString.Split(new string[]{"\n"}, StringSplitOptions.None);
                int         lineOffset      = 0;

                if( -1 < recvDataString.IndexOf("\u0010"))
                { this.m_keyword_text_s = "\u0010"; }
                else if( -1 < recvDataString.IndexOf("\u0018"))
                { this.m_keyword_text_s = "\u0018"; }


                this.SetParsingValueStartLine("★배달전표", recvData, ref lineOffset);
                // The date reader leaves lineOffset on the "NO:" line so the order-number reader
                // reads that same line. Without such a line the time falls back to DateTime.Now
                // and extern_data_string is the prefix alone.
                desObj.call_datetime                = this.GetParsingValueCallDatetime(recvData, ref lineOffset);
                desObj.order_biz_date               = KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.SetOrderFlagWithLinkMask(TelsaVan.ShopUserPc.Object.ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.extern_data_string           = orderNumHead + this.GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
                desObj.arv_person_tel_num           = this.GetParsingValueCallNum(recvData, ref lineOffset);
                desObj.arv_locate_address           = this.GetParsingValueArvLocateAddress(recvData, ref lineOffset);

                // The text between the last "(" and last ")" becomes the alternative address. It
                // is cut from the main address only when it reads as a road-name form (번길, or 로
                // followed by a space): "ABC 12 (XY로 34)" gives "ABC 12" and "XY로 34". Otherwise
                // the brackets stay, and without brackets the alternative address is not set here.
                int alternativeAddressPos = desObj.arv_locate_address.LastIndexOf("(");
                if (-1 < alternativeAddressPos)
                {
                    int alternativeAddressEndPos = desObj.arv_locate_address.LastIndexOf(")");
                    if (alternativeAddressPos < alternativeAddressEndPos)
                    {
                        desObj.arv_locate_alternative_address = desObj.arv_locate_address.Substring(alternativeAddressPos + 1, alternativeAddressEndPos - alternativeAddressPos - 1).Trim();
                        if (-1 < desObj.arv_locate_alternative_address.IndexOf("번길") || -1 < desObj.arv_locate_alternative_address.IndexOf("로 "))
                        {
                            desObj.arv_locate_address = desObj.arv_locate_address.Substring(0, alternativeAddressPos).Trim();
                        }
                    }
                }

                desObj.customer_cost                = this.GetParsingValueCustomerCost(recvData, ref lineOffset);
                desObj.shop_request_memo            = this.GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);


                // Checked in order, so card wins over prepayment: "카드 선결제" gives 1. An empty memo
                // gives 0.
                desObj.customer_pay_type_cd = 0;
                if( -1 < desObj.shop_request_memo.IndexOf("카드")) { desObj.customer_pay_type_cd = 1; }
                else if (-1 < desObj.shop_request_memo.IndexOf("선결제"))  { desObj.customer_pay_type_cd = 2; }
                else if (-1 < desObj.shop_request_memo.IndexOf("선불") ) { desObj.customer_pay_type_cd = 2; }
                else if (-1 < desObj.shop_request_memo.IndexOf("현금") ) { desObj.customer_pay_type_cd = 0; }

                desObj.customer_pay_type_memo = "";
                desObj.arv_locate_memo              = "";


                desObj.state_cd                             = 0;
                desObj.date_1                               = DateTime.MinValue;
                desObj.date_2                               = DateTime.MinValue;
                desObj.date_3                               = DateTime.MinValue;
                desObj.date_4                               = DateTime.MinValue;
                desObj.date_5                               = DateTime.MinValue;
                desObj.date_6                               = DateTime.MinValue;
                desObj.date_7                               = DateTime.MinValue;
                desObj.shop_name                            = "";
                desObj.shop_request_time                    = 0;
                desObj.shop_request_option                  = 0;
                desObj.shop_cost                            = 0;
                desObj.customer_name                        = "";
                desObj.customer_additional_cost             = 0;
                desObj.customer_additional_cost_memo        = "";
                desObj.customer_request_option              = 0;
                desObj.customer_request_time                = 0;
                desObj.arv_locate_name                      = "";
                desObj.arv_person_memo                      = "";
            }
            catch (System.Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Parses the text before "NO:" on the first line that has it, with ESC ! and NUL removed,
        /// as local time in the current culture. Unparsable text or no such line gives
        /// DateTime.Now. lineOffset is set to that line itself, not past it.
        /// </summary>
        DateTime    GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData        = recvData[iPos];

                int startPos = recvLineData.IndexOf("NO:");
                if (-1 < startPos)
                {
                    lineOffset = iPos;

                    string date = recvLineData.Substring(0, startPos).Trim().Replace("\u001B!", "").Replace("\0", "");

                    DateTime orderTime = DateTime.MinValue;

                    if (false == DateTime.TryParse(date, null, System.Globalization.DateTimeStyles.AssumeLocal, out orderTime))
                    {
                        return DateTime.Now;
                    }

                    return orderTime;
                }
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Returns the trimmed text after "NO:" on the first line that has it, e.g. "... NO: 0123"
        /// gives "0123", and moves lineOffset past that line.
        /// </summary>
        string      GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData  = recvData[iPos];

                int startPos = recvLineData.IndexOf("NO:");
                int lineDataLen = recvLineData.Length;
                if (-1 < startPos)
                {
                    lineOffset = iPos + 1;

                    string orderNum = recvLineData.Substring((startPos + 3), (lineDataLen - (startPos + 3))).Trim();

                    return orderNum;
                }
            }
            return "";
        }


        /// <summary>
        /// The phone is up to 13 characters two positions after the "◐" marker; a shorter line
        /// gives what it holds. Dashed or "=" lines end the search with an empty result.
        /// </summary>
        string      GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            // Every line passed over moves lineOffset past it, so the address reader starts after
            // the phone line and needs its own ◐ line.
            bool    isStartOrderAddressLine = false;

            for( int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                if (-1 < recvLineData.IndexOf("----------") ||
                    -1 < recvLineData.IndexOf("============")  ||
                    (isStartOrderAddressLine && -1 < recvLineData.IndexOf("◐")) )
                {
                    return "";
                }

                int addrStartPos = recvLineData.IndexOf("◐");
                if ( -1 < addrStartPos)
                {
                    isStartOrderAddressLine = true;

                    lineOffset = iPos + 1;

                    // For "◐ 000-0000-0000" the marker is at 0 and the number starts at 2, with 13
                    // characters taken. Math.Min keeps both the start and the length inside short
                    // lines.
                    int callNumStart = Math.Min(addrStartPos + 2, recvLineData.Length);
                    string callNum = recvLineData.Substring(callNumStart, Math.Min(13, recvLineData.Length - callNumStart));

                    return KnUtil.GetDigitString( callNum).Replace("-", "").Trim();
                }
                else
                {
                    lineOffset = iPos + 1;
                }
            }


            return "";
        }

        string      GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool    isStartOrderAddressLine = false;
            StringBuilder   resultString    = new StringBuilder();

            for( int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];
                int orderAddrPos = 0;

                if (-1 < recvLineData.IndexOf("======================") ||
                    -1 < recvLineData.IndexOf("\u0019"))
                {
                    lineOffset = iPos + 1;

                    return resultString.ToString().Trim();
                }

                string  recvLineData2 = recvLineData.Replace("\u001B!8", "");
                recvLineData2 = recvLineData2.Replace("\u001B!", "");
                recvLineData2 = recvLineData2.Replace("\n", "");
                recvLineData2 = recvLineData2.Replace("\r", "");
                recvLineData2 = recvLineData2.Replace("\0", "");

                orderAddrPos = recvLineData2.IndexOf("◐ ");
                if (-1 == orderAddrPos)
                {
                    orderAddrPos = 0;
                    if (false == isStartOrderAddressLine)
                    { continue; }
                }
                else
                {
                    isStartOrderAddressLine = true;

                    orderAddrPos += ("◐ ").Length;
                }

                int lineDataLen = recvLineData2.Length;
                if( -1 < lineDataLen)
                {
                    string  text = recvLineData2.Substring(orderAddrPos, (lineDataLen - orderAddrPos)).Replace("\u0010", "").Replace("\u0018", "").Replace("\u0008", "");

                    resultString.Append( text);
                }
            }

            return "";
        }

        int         GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                int startPos = recvLineData.IndexOf("합계금액:");
                if (-1 != startPos)
                {
                    startPos += "합계금액:".Length;

                    int lineDataLen = recvLineData.Length;
                    if (-1 < lineDataLen)
                    {
                        lineOffset = iPos + 1;

                        return KnUtil.ParseInt32( KnUtil.GetDigitString( recvLineData.Substring(startPos, (lineDataLen - startPos)).Replace(",", "").Replace("\u001B!", "").Replace("\u0008", "").Replace("\r", "").Replace("\n", "").Replace("\0", "").Trim()));
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Only the first line holding the marker chosen in ProcParsing is read, taking the rest of
        /// that line with control codes stripped. A missing marker gives "", which makes the pay
        /// type 0.
        /// </summary>
        string      GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                int startPos = recvLineData.IndexOf(this.m_keyword_text_s);
                if (-1 != startPos)
                {
                    startPos += this.m_keyword_text_s.Length;

                    int lineDataLen = recvLineData.Length;
                    if (-1 < lineDataLen)
                    {
                        lineOffset = iPos + 1;

                        return recvLineData.Substring(startPos, (lineDataLen - startPos)).Replace("\u001B!", "").Replace("\u0018", "").Replace("\u0010", "").Replace("\r", "").Replace("\n", "").Replace("\0", "").Trim();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Returns 0 for any input and leaves lineOffset unchanged.
        /// </summary>
        int         GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            return 0;
        }

        /// <summary>
        /// Marker that comes before the request memo; ProcParsing may replace it per slip, and the
        /// value stays on the instance between calls.
        /// </summary>
        private string m_keyword_text_s = "\u0010";
    }
}
