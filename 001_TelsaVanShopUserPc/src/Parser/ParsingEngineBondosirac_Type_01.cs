/*
 * Converts a received order printout into an ObjOrder by splitting it on newlines and walking one
 * shared line offset through label lookups. The lookups run in this order: order number, total,
 * "특기사항" memo, phone, "지번주소" or "배달주소" address, then "도로명주소" address. No control bytes are
 * stripped up front; each reader removes ESC sequences from the lines it reads. The payment type
 * comes from keywords in the memo, and fields the printout lacks are reset. Errors are logged and
 * turn into a false return.
 */
using System;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Object;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParsingEngineBondosirac_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// The call time is read first and is the local clock. The remaining lookups depend on
        /// order, because each reader begins at the offset the previous steps left.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Lines keep any "\r"; the readers remove it or trim it away.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int recvDataLineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);


                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref recvDataLineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                if (SetParsingValueStartLine("주문NO", recvData, ref recvDataLineOffset))
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref recvDataLineOffset);


                // When the first lookup fails, the offset is reset to 0 and the same lookup runs
                // again. This lets a total printed above the order number still be read.
                if (SetParsingValueStartLine("합계금액", recvData, ref recvDataLineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref recvDataLineOffset);
                }
                else
                {
                    recvDataLineOffset = 0;

                    if (SetParsingValueStartLine("합계금액", recvData, ref recvDataLineOffset))
                    {
                        desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref recvDataLineOffset);
                    }
                }

                // The memo is needed later to classify the payment type, so it must be read before
                // that block.
                if (SetParsingValueStartLine("특기사항", recvData, ref recvDataLineOffset))
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref recvDataLineOffset);


                // The spaced spelling "연 락 처" is tried first and "연락처" second. The matching text
                // is passed on so the reader looks for the same spelling.
                if (SetParsingValueStartLine("연 락 처", recvData, ref recvDataLineOffset))
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, "연 락 처", ref recvDataLineOffset);
                else if (SetParsingValueStartLine("연락처", recvData, ref recvDataLineOffset))
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, "연락처", ref recvDataLineOffset);

                // "지번주소" is preferred over "배달주소". The address reader can stop on the "도로명주소"
                // line, leaving the offset there for the road-name lookup that follows.
                if (SetParsingValueStartLine("지번주소", recvData, ref recvDataLineOffset))
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, "지번주소", ref recvDataLineOffset);
                else if (SetParsingValueStartLine("배달주소", recvData, ref recvDataLineOffset))
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, "배달주소", ref recvDataLineOffset);

                if (SetParsingValueStartLine("도로명주소", recvData, ref recvDataLineOffset))
                    desObj.arv_locate_alternative_address = GetParsingValueArvLocateAlternativeAddress(recvData, ref recvDataLineOffset);


                // The payment type is classified only when the memo is non-empty. Checks run in
                // order, so a memo with both "선결제" and "카드" gets ALREADY_PAY, and one with no
                // keyword gets WAIT. With an empty memo, customer_pay_type_cd keeps whatever value
                // desObj already held.
                if (0 < desObj.shop_request_memo.Length)
                {
                    desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.WAIT;

                    if (-1 < desObj.shop_request_memo.IndexOf("선결제"))
                        desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ALREADY_PAY;
                    else if (-1 < desObj.shop_request_memo.IndexOf("결제 완료"))
                        desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ALREADY_PAY;
                    else if (-1 < desObj.shop_request_memo.IndexOf("결제완료"))
                        desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ALREADY_PAY;
                    else if (-1 < desObj.shop_request_memo.IndexOf("카드"))
                        desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.CARD;
                    else if (-1 < desObj.shop_request_memo.IndexOf("현금"))
                        desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ON_DELIVERY;
                }

                desObj.customer_pay_type_memo = "";

                // The returned value is always "", so arv_locate_memo is cleared.
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref recvDataLineOffset);

                desObj.state_cd = 0;

                /// 초기화 .!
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
                // Only the message is logged. Fields assigned before the failure stay on desObj.
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// From lineOffset, finds a line containing "주문NO" and takes the text after the line's
        /// first colon, up to the next ESC '!' or the line end. The text is trimmed and prefixed
        /// with orderNumHead, and lineOffset moves past the line. For example, "주문NO : 1234"
        /// followed by ESC "!" yields orderNumHead + "1234". Returns "" when no line matches.
        /// </summary>
        string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                var recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("주문NO");
                if (-1 == tempOffset) continue;


                // The colon is searched from the start of the line, not from the label's position.
                tempOffset = recvLineString.IndexOf(":");
                if (-1 == tempOffset) continue;

                tempOffset += 1;

                int tempStatusLength = recvLineString.IndexOf(((char)27) + "!", tempOffset);

                if (-1 == tempStatusLength)
                    tempStatusLength = recvLineString.Length;

                if (tempStatusLength <= -1) continue;


                lineOffset = i + 1;

                string orderString = recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim();

                orderString = orderString.Replace(((char)27) + "!", "").Replace(((char)27) + "!", "").Trim();

               

                return orderNumHead + orderString;
            }


            return "";
        }

        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Scans from lineOffset for compareText and takes everything after the line's first colon.
        /// Hyphens are removed and the result goes to KnUtil.GetDigitString; lineOffset moves to
        /// the next line. For example, "연락처 : 010-1234-5678" gives "01012345678" before
        /// GetDigitString. Returns "" when no line matches.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, string compareText, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf(compareText);
                if (-1 == tempOffset) continue;

                tempOffset = recvLineString.IndexOf(":");
                if (-1 == tempOffset) continue;

                tempOffset += 1;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;


                lineOffset = i + 1;

                string sidoString = recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace("-", ""); 

                return KnUtil.GetDigitString(sidoString);

            }


            return "";
        }
        /// <summary>
        /// Starts collecting on the first line containing compareText, taking the text after its
        /// colon. Following lines are appended whole until a dashed rule or, once started, a raw
        /// line containing "도로명주소". That line becomes lineOffset, so the road-name reader can begin
        /// on it. Pieces are joined without a separator and the result is trimmed. Reaching the end
        /// without a stop line returns "".
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, string compareText, ref int lineOffset)
        {
            bool isPased = false;

            StringBuilder stringBuilder = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string currentData = recvData[i];
                int curOffset = 0;

                // The dashed-rule test applies even before the label is seen. A rule between
                // lineOffset and the label therefore ends the read with an empty result.
                if ( -1 < currentData.IndexOf("----------------") || (isPased && -1 < currentData.IndexOf("도로명주소")))
                {
                    lineOffset = i;
                    return stringBuilder.ToString().Trim();
                }
                
                // Strips ESC 'a0', ESC '!', LF and CR, so the label and colon are found in plain
                // text.
                string currentDataCopy = currentData.Replace(((char)27) + "a0", "")/*기본 else*/.Replace(((char)27) + "!", "")/*지번주소*/.Replace("\n", "").Replace("\r", "");
                curOffset = currentDataCopy.IndexOf(compareText);
                if (-1 == curOffset)
                {
                    curOffset = 0;

                    if (isPased == false)
                        continue;
                }
                else
                {
                    isPased = true;

                    // A label line without a colon is skipped, but isPased is already true, so the
                    // lines after it are still appended.
                    curOffset = currentDataCopy.IndexOf(":");
                    if (-1 == curOffset)
                        continue;
                    curOffset += 1;
                }

                int curStatusLength = currentDataCopy.Length;


                if (-1 < curStatusLength)
                {
                    string tempString = currentDataCopy.Substring(curOffset, curStatusLength - curOffset);
                    stringBuilder.Append(tempString);
                }
            }

            return "";
        }
        /// <summary>
        /// Follows the same collect-until-stop pattern keyed on "도로명주소". Once started, it also
        /// stops at any raw line containing ESC '!'. That line becomes lineOffset, and "" is
        /// returned if the end is reached first.
        /// </summary>
        string GetParsingValueArvLocateAlternativeAddress(string[] recvData, ref int lineOffset)
        {
            bool isPased = false;

            StringBuilder stringBuilder = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string currentData = recvData[i];
                int curOffset = 0;

                // The ESC '!' stop is tested on the raw line and only after the label line. The
                // label line itself may contain ESC '!', because there it is only removed during
                // cleaning.
                if (-1 < currentData.IndexOf("----------------") || (isPased && -1 < currentData.IndexOf(((char)27) + "!") ))
                {
                    lineOffset = i;
                    return stringBuilder.ToString().Trim();
                }

                string currentDataCopy = currentData.Replace(((char)27) + "a0", "")/*기본 else*/.Replace(((char)27) + "!", "")/*지번주소*/.Replace("\n", "").Replace("\r", "");
                curOffset = currentDataCopy.IndexOf("도로명주소");
                if (-1 == curOffset)
                {
                    curOffset = 0;

                    if (isPased == false)
                        continue;
                }
                else
                {
                    isPased = true;

                    curOffset = currentDataCopy.IndexOf(":");
                    if (-1 == curOffset)
                        continue;

                    curOffset += 1;
                }

                int curStatusLength = currentDataCopy.Length;


                if (-1 < curStatusLength)
                {
                    string tempString = currentDataCopy.Substring(curOffset, curStatusLength - curOffset);
                    stringBuilder.Append(tempString);
                }
            }

            return "";
        }
        /// <summary>
        /// Collects the text after the colon on the "특기사항" line and the lines that follow. It stops
        /// at a dashed rule or, once started, a raw line containing ESC '!'. Pieces are joined
        /// without separators and trimmed, and lineOffset is set to the stopping line. Returns ""
        /// if the end is reached first.
        /// </summary>
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool isPased = false;

            StringBuilder stringBuilder = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string currentData = recvData[i];
                int curOffset = 0;
                
                if(-1 < currentData.IndexOf("----------------") || (isPased && -1 < currentData.IndexOf(((char)27) + "!")))
                {
                    lineOffset = i;
                    return stringBuilder.ToString().Trim();
                }

                string currentDataCopy = currentData.Replace(((char)27) + "a0", "")/*기본 else*/.Replace(((char)27) + "!", "")/*특기사항*/.Replace("\n", "").Replace("\r", "");
                curOffset = currentDataCopy.IndexOf("특기사항");
                if( -1 == curOffset)
                {
                    curOffset = 0;

                    if (isPased == false)
                        continue;
                }
                else
                {
                    isPased = true;

                    curOffset = currentDataCopy.IndexOf(":");
                    if (-1 == curOffset)
                        continue;

                    curOffset += 1;
                }

                int curStatusLength = currentDataCopy.Length;

                
                if (-1 < curStatusLength)
                {
                    string tempString = currentDataCopy.Substring(curOffset, curStatusLength - curOffset);
                    stringBuilder.Append(tempString);
                }
            }

            return "";
        }
        
        /// <summary>
        /// Scans for a "예상결제:" line and classifies the text after its first colon. "선결제" gives
        /// ALREADY_PAY, otherwise "카드" gives CARD, otherwise WAIT. WAIT is also returned when no
        /// line matches. On a match, lineOffset moves past the line.
        /// </summary>
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("예상결제:");
                if (-1 == tempOffset) continue;

                tempOffset = recvLineString.IndexOf(":");
                if (-1 == tempOffset) continue;

                tempOffset += 1;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;

                lineOffset = i + 1;

                string tempString = recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace("-", "");

                int catCd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.WAIT;

                if(-1 < tempString.IndexOf("선결제"))
                    catCd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ALREADY_PAY;
                else if (-1 < tempString.IndexOf("카드"))
                    catCd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.CARD;


                return catCd;
            }
                

            return (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.WAIT;
        }

        /// <summary>
        /// Finds "합계금액" from lineOffset and takes the text after the line's first colon. Commas are
        /// removed, then KnUtil.GetDigitString and KnUtil.ParseInt32 are applied. For example,
        /// "합계금액 : 15,000원" passes "15000원" to GetDigitString. lineOffset moves past the line, and
        /// 0 is returned when no line matches.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("합계금액");
                if (-1 == tempOffset) continue;

                tempOffset = recvLineString.IndexOf(":");
                if (-1 == tempOffset) continue;

                tempOffset += 1;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;

                lineOffset = i + 1;

                return KnUtil.ParseInt32(KnUtil.GetDigitString(recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace(",", "")));

                
            }
            
            return 0;
        }


        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }
}
