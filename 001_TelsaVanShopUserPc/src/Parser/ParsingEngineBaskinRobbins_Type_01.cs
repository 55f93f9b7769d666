/*
 * Turns one received order printout into an ObjOrder. The text is stripped of some control bytes
 * and split on newlines, and one line offset is passed by reference through every lookup, in this
 * order: order number, phone, address, request memo and total. Fields the printout does not carry
 * are reset to empty, zero or DateTime.MinValue. The payment type is fixed to ALREADY_PAY and the
 * call time is the local clock. Any exception is logged and reported as false, leaving desObj
 * partly filled.
 */
using System;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Object;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineBaskinRobbins_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// These label texts are searched for in the printout. For the order number and phone, the
        /// label's Length is added to its index so the value right after it can be cut out.
        /// </summary>
        const string orderNumFindText = "주문번호 :";
        const string callNumFindText = "연 락 처 :";
        const string customerCostFindText = "합계금액";
        const string arvLocateAddressFindText = "주 소 지 :";
        const string customerPayTypeCdFindText = ""; // 이건 . . 우선 뺀다
        const string shopRequestMemoFindText = "고객요청사항";

        /// <summary>
        /// Fills desObj in place and returns true once every field is assigned. Step order matters
        /// because each lookup receives the offset left by the previous one. orderNumHead is put in
        /// front of the parsed order number.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Removes NUL, ESC followed by '!' or 'G', and the 0x10 and 0x01 bytes before
                // splitting, so labels and values compare as plain text.
                recvDataString = recvDataString.Replace("\0", "").Replace(((char)27) + "!", "").Replace(((char)27) + "G", "").Replace("\x10", "").Replace("\x01", "");

                // Splitting on "\n" alone keeps any "\r" at line ends; the memo and address
                // readers remove it explicitly.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int recvDataLineOffset = 0;

                // The LINK_ETC flag is set before any parsing, so it is present even if a later
                // step throws.
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                if (SetParsingValueStartLine(orderNumFindText, recvData, ref recvDataLineOffset))
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref recvDataLineOffset);

                // call_datetime is the receiving PC's clock rather than a printout value, and
                // order_biz_date is derived from that same value.
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref recvDataLineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                if (SetParsingValueStartLine(callNumFindText, recvData, ref recvDataLineOffset))
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref recvDataLineOffset);

                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref recvDataLineOffset))
                {
                    // Only the main address is parsed; the alternative address is cleared.
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref recvDataLineOffset);
                    desObj.arv_locate_alternative_address = "";
                }

                if (SetParsingValueStartLine(shopRequestMemoFindText, recvData, ref recvDataLineOffset))
                {
                    // The memo reader stops at the first line containing a run of asterisks. If
                    // that line were still under the offset, the memo would end at once and come
                    // back empty.
                    recvDataLineOffset++; // ******** 라인 skip 
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref recvDataLineOffset);
                }

                // The total is read from the label's own line as its last space-separated token.
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref recvDataLineOffset))
                    desObj.customer_cost = GetParsingValueCustomerCostType(recvData, ref recvDataLineOffset);
                

                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref recvDataLineOffset);

                // The payment type is not read from the printout; every order gets ALREADY_PAY
                // with an empty memo.
                desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ALREADY_PAY;
                desObj.customer_pay_type_memo = "";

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
        /// Reads only the line at lineOffset and takes everything after orderNumFindText, removes
        /// all spaces and prefixes orderNumHead. For example, with head "BR", "주문번호 : 12 34" cuts
        /// at index 6 to " 12 34" and yields "BR1234". lineOffset is left unchanged.
        /// </summary>
        string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            string recvLineString = recvData[lineOffset];

            int i = recvLineString.IndexOf(orderNumFindText) + orderNumFindText.Length;
            if (-1 == i)
                return "";

           string orderString =  recvLineString.Substring(i).Replace(" ","").Trim();

            return orderNumHead + orderString;
        }

        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Reads the line at lineOffset, skips the label plus one more character, trims and removes
        /// hyphens, then passes the rest to KnUtil.GetDigitString. For example, "연 락 처 :
        /// 010-1234-5678" starts at index 8 and gives "01012345678" before GetDigitString.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            string recvLineString = recvData[lineOffset];

            int i = recvLineString.IndexOf(callNumFindText) + callNumFindText.Length;
            if (-1 == i)
                return "";

            // The extra increment steps over the one character after the label, normally the space
            // after the colon.
            i++;
            
            string sidoString = recvLineString.Substring(i).Trim().Replace("-", "");

            return KnUtil.GetDigitString(sidoString);
        }

        /// <summary>
        /// Starting at lineOffset, waits for a line holding the address label. It then appends the
        /// rest of that line and each following whole line until one contains "[정성으로" or a dashed
        /// rule. That line becomes the new lineOffset, and the joined text is trimmed. Pieces are
        /// concatenated with no separator. If no terminator appears, "" is returned even though
        /// text was collected.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool isPased = false;

            StringBuilder stringBuilder = new StringBuilder();

            for ( int i = lineOffset; i < recvData.Length; i++)
            {
                string currentData = recvData[i];
                int curOffset = 0;

                // The terminator test runs on the raw line and before the label test. A terminator
                // between lineOffset and the label therefore ends the read with an empty result.
                if (-1 < currentData.IndexOf("[정성으로") || -1 < currentData.IndexOf("-------------------"))
                {
                    lineOffset = i;
                    return stringBuilder.ToString().Trim();
                }

                // Removes ESC 'E' NUL, CR, LF, ESC '!' and NUL, so neither the label search nor
                // the copied text sees these bytes.
                string currentDataCopy = currentData.Replace(((char)27) + "E" + "\0", "")/*기본 else*/.Replace("\n", "").Replace("\r", "").Replace(((char)27) + "!", "").Replace("\0", "");
                curOffset = currentDataCopy.IndexOf(arvLocateAddressFindText);
                if (-1 == curOffset)
                {
                    // Continuation lines after the label line are copied from their first
                    // character.
                    curOffset = 0;

                    if (isPased == false)
                        continue;
                }
                else
                {
                    isPased = true;
                    curOffset += arvLocateAddressFindText.Length;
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
        /// Collects lines from lineOffset, joined by CRLF, until a line containing the asterisk
        /// run, which is not included. Reaching the end returns what was gathered, and lineOffset
        /// is not updated.
        /// </summary>
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            string reqMemo = "";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                var curData = recvData[i].Replace("\r", "");

                if (curData.Contains("************************"))
                    return reqMemo;

                // The first piece is taken as is and later pieces are prefixed with CRLF, so lines
                // "a" and "b" become "a\r\nb".
                reqMemo += 0 < reqMemo.Length ? "\r\n" + curData : curData;
            }

            return reqMemo;
        }

        /// <summary>
        /// Scans from lineOffset for "예상결제:" and classifies the text after it. "선결제" gives
        /// ALREADY_PAY, otherwise "카드" gives CARD, otherwise WAIT. WAIT is also returned when no
        /// line matches. On a match, lineOffset moves past that line.
        /// </summary>
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("예상결제:");
                if (-1 == tempOffset) continue;

                tempOffset += "예상결제:".Length;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;

                lineOffset = i + 1;

                string tempString = recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace("-", "");

                int catCd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.WAIT;

                if (-1 < tempString.IndexOf("선결제"))
                    catCd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ALREADY_PAY;
                else if (-1 < tempString.IndexOf("카드"))
                    catCd = (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.CARD;


                return catCd;
            }


            return (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.WAIT;
        }

        /// <summary>
        /// Finds the first line from lineOffset containing "합계" and takes the text after it. Commas
        /// are dropped, the rest goes through KnUtil.GetDigitString and KnUtil.ParseInt32, and
        /// lineOffset moves to the next line. Returns 0 when no line matches.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("합계");
                if (-1 == tempOffset) continue;

                tempOffset += "합계".Length;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;

                lineOffset = i + 1;

                return KnUtil.ParseInt32(KnUtil.GetDigitString(recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace(",", "")));


            }

            return 0;
        }

        /// <summary>
        /// Splits the line at lineOffset on spaces, discards empty pieces and parses the last piece
        /// with commas removed. For example, "합계금액     12,500" passes "12500" to KnUtil.ParseInt32.
        /// A line with no pieces makes the indexing throw, which ProcParsing catches.
        /// </summary>
        int GetParsingValueCustomerCostType(string[] recvData, ref int lineOffset)
        {
            var keyDataSplit = recvData[lineOffset].Split(' ').Where(w => w.Length > 0).ToArray();

            return KnUtil.ParseInt32(keyDataSplit[keyDataSplit.Length - 1].Replace(",", ""));
        }


        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }
}
