/*
 * Builds an ObjOrder from one received order printout. The text is cleaned of a few control
 * characters, split into lines, and searched for the customer block (phone and address), the
 * amount labels, an order key after '<', and payment words. All getters share one lineOffset
 * cursor passed by ref. The base helper SetParsingValueStartLine positions that cursor, and the
 * phone getter moves it below the phone line so the address search starts after it. Any exception
 * is logged and reported as false, and fields already written to desObj before the exception keep
 * their values.
 */
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineDonBerShu_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// Customer-block label. The phone and address are read only when this label is found.
        /// </summary>
        readonly string callNumAndAddressFindText = "고객정보";
        /// <summary>
        /// Both labels are tried in this order. Each one found assigns customer_cost, so the last
        /// one found wins.
        /// </summary>
        readonly string[] customerCostFindText = new string[] { "현금합계:", "합계금액:" };
        /// <summary>
        /// The order key is the text after the first '&lt;' on a line.
        /// </summary>
        readonly string orderNumFindText = "<";
        public ParsingEngineDonBerShu_Type_01() { }
        /// <summary>
        /// Returns true whenever no exception is thrown, even if no label matched. orderNumHead is
        /// prefixed to the order key.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Only the NUL, GS and ESC characters themselves are removed. Any bytes that
                // follow them stay in the text.
                recvDataString = recvDataString.Replace("\0", "").Replace("\x1D", "").Replace("\x1B", "");

                #region < 라인별로 자르고, 기본 데이터 세팅 >

                // Splitting on "\n" alone leaves a trailing "\r" on CRLF lines. The getters strip
                // or trim it where it matters.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                // The call time is the moment of parsing, not a value read from the text.
                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);

                // The phone must be read before the address, because the phone getter moves the
                // cursor to the line after the phone line.
                if (SetParsingValueStartLine(callNumAndAddressFindText, recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }

                foreach (var i in customerCostFindText)
                {
                    if (SetParsingValueStartLine(i, recvData, ref lineOffset))
                    {
                        desObj.customer_cost = GetParsingValueCustomerCost1(recvData, ref lineOffset);
                    }
                }

                // 링크 키
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // The '<' search starts at the cursor left by the amount step, so an earlier '<'
                // is not seen. If none is found, the key is just orderNumHead.
                desObj.extern_data_string = orderNumHead + GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);

                //기본 결제 방식
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                desObj.customer_pay_type_memo = "";

                #endregion
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Scans from the cursor for the first line with '&lt;' and returns what follows it, with
        /// spaces, '&gt;' and '!' removed. For example, "No &lt;A12 34&gt;" gives "A1234". The
        /// cursor is not moved, and the result is empty when no line matches.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var tempLine = recvData[i];
                if (tempLine.Contains(orderNumFindText))
                {
                    var startIdx = tempLine.IndexOf(orderNumFindText) + orderNumFindText.Length;
                    return tempLine.Substring(startIdx).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "").Replace(" ", "").Replace(">", "").Replace("!", "");
                }
            }
            return "";
        }

        /// <summary>
        /// The first line from the cursor that has a card, cash or prepaid word decides the type,
        /// with the card word checked first on each line. The cash amount label itself contains the
        /// cash word, so a cursor still on that line yields cash. The default is cash.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                if (recvData[i].Contains("신용카드")) return (int)ObjOrder.CUST_PAY_TYPE.CARD;
                else if (recvData[i].Contains("현금")) return (int)ObjOrder.CUST_PAY_TYPE.CASH;
                else if (recvData[i].Contains("선결재") || recvData[i].Contains("선결제")) return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID;
            }
            return (int)ObjOrder.CUST_PAY_TYPE.CASH;
        }

        /// <summary>
        /// Finds the first line from the cursor containing '◐'. That line is reduced to digits
        /// through KnUtil.GetDigitString after CR/LF, the "\x18◐" pair and hyphens are removed.
        /// Returns empty without moving the cursor when no line matches.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var tempLine = recvData[i];
                if (tempLine.Contains("◐"))
                {
                    // With a '/', only the segment between the first and second '/' is kept.
                    if (tempLine.Contains("/")) tempLine = tempLine.Split(new char[] { '/' })[1];
                    var resultString = Lanlabex.Utility.KnUtil.GetDigitString(tempLine.
                        Replace("\n", "").
                        Replace("\r", "").
                        Replace("\n", "").
                        Replace("\x18◐", "").
                        Replace("-", "").
                        Trim());

                    // Drops one leading '8'. For example, digits 801012345678 become 01012345678.
                    if (!string.IsNullOrEmpty(resultString) && resultString.StartsWith("8")) resultString = resultString.Substring(1);

                    // Moves the cursor past the phone line, so the address search ignores it.
                    lineOffset = i + 1;
                    return resultString;
                }
            }
            return "";
        }

        /// <summary>
        /// Starts at the first line from the cursor that contains "\x18◐" and keeps the text after
        /// '◐'. Following lines are appended with no separator until a dashed line or a line
        /// holding both '(' and ')'. '!' is removed throughout, and the cursor is not moved.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            var resultString = "";
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var tempLine = recvData[i];
                if (resultString != "" || tempLine.Contains("\x18◐"))
                {
                    if (tempLine.Contains("-------") || (tempLine.Contains("(") && tempLine.Contains(")")))
                    {
                        break;
                    }
                    else
                    {
                        // For example, "\x18◐ Main St 5!" becomes "Main St 5", and a next line "
                        // Apt 2" is appended as "Main St 5Apt 2".
                        if (resultString == "") resultString = tempLine.Substring(tempLine.IndexOf("◐") + 1).Replace("!", "").Trim();
                        else resultString += tempLine.Replace("!", "").Trim();
                    }
                }
            }
            return resultString;
        }

        /// <summary>
        /// Takes the last space-separated token of the cursor line, drops ',' and '!', and parses
        /// it. For example, "합계금액:   12,000" gives 12000. A line with no tokens throws, and
        /// ProcParsing then returns false.
        /// </summary>
        private int GetParsingValueCustomerCost1(string[] recvData, ref int lineOffset)
        {
            var StrArray = recvData[lineOffset].Split(new char[] { ' ' }).Where(w => w.Length > 0).ToArray();
            return Lanlabex.Utility.KnUtil.ParseInt32(StrArray[StrArray.Length - 1].Replace(",", "").Replace("!", "").Trim());
        }
    }

}
