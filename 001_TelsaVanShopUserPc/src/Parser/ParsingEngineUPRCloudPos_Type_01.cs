/*
 * Parses one order printout of this POS format into ObjOrder by splitting the text into lines and
 * reading labelled values. ProcParsing strips NULs and ESC sequences and stamps the order with
 * LINK_ETC and the current time. It then looks up total, payment type, address, phone and memo in
 * that order, each search starting from the line offset the previous step left. Any exception is
 * logged and turns into false, while fields set before the exception stay on desObj.
 */
using System;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineUPRCloudPos_Type_01: ParsingEngineBase
    {
        private const string callNumFindText = "전화번호 :";
        private const string customerCostFindText = "합계  금액 :";
        private const string arvLocateAddressFindText = "주소 :";
        private const string customerPayTypeCdFindText1 = "현 금 결 제 :";
        private const string customerPayTypeCdFindText2 = "** 수기신용카드결제 **";
        private const string shopRequestMemoFindText = "메모 :";

        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                // ESC '@' and ESC '!' are removed before the bare ESC, so the letters following
                // ESC do not stay in the text. The reverse order would leave '@' or '!' behind.
                recvDataString = recvDataString.Replace("\0", "");
                recvDataString = recvDataString.Replace("\x1B" + "@", "");
                recvDataString = recvDataString.Replace("\x1B" + "!", "");
                recvDataString = recvDataString.Replace("\x18", "");
                recvDataString = recvDataString.Replace("\x1B", "");
                // Splitting on LF alone leaves a CR at line ends. The getters remove it with Trim.
                string[] splitRecvDataString = recvDataString.Split(new string[] {"\n"}, StringSplitOptions.None);
                int lineOffset = 0;
                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = DateTime.Now;
                // The business date comes from the capture time, not from anything printed.
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);
                if (SetParsingValueStartLine(customerCostFindText, splitRecvDataString, ref lineOffset)) //배달비는 합계 금액에 포함되어있음 무상
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(splitRecvDataString, ref lineOffset);
                }
                // Payment type is 0 when the cash label is found, 1 for the handwritten-card label
                // and 2 when neither appears.
                if (SetParsingValueStartLine(customerPayTypeCdFindText1, splitRecvDataString, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = 0;//현금
                }
                else if (SetParsingValueStartLine(customerPayTypeCdFindText2, splitRecvDataString, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = 1;//카드;
                }
                else
                {
                    desObj.customer_pay_type_cd = 2;//선결
                }
                if (SetParsingValueStartLine(arvLocateAddressFindText, splitRecvDataString, ref lineOffset))
                {
                    lineOffset++;
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(splitRecvDataString, ref lineOffset);
                }
                if (SetParsingValueStartLine(callNumFindText, splitRecvDataString, ref lineOffset))
                {
                    lineOffset++;
                    desObj.arv_person_tel_num = GetParsingValueCallNum(splitRecvDataString, ref lineOffset);
                }
                if (SetParsingValueStartLine(shopRequestMemoFindText, splitRecvDataString, ref lineOffset))
                {
                    lineOffset++;
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(splitRecvDataString, ref lineOffset);
                }
            }
            catch (Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Scans forward for the total label and converts the rest of that line with
        /// FormatInt32FromMoneyFormat, returning 0 if no line has the label. On a hit, lineOffset
        /// moves to the following line.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (var iArrIndex = lineOffset ; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(customerCostFindText);
                if (-1 != index)
                {
                    index = index + customerCostFindText.Length;
                    if (-1 < index)
                    {
                        lineOffset = iArrIndex + 1;
                        // For a total line ending in "  12,500", the trimmed text "12,500" is
                        // handed to the converter.
                        return Lanlabex.Utility.KnUtil.FormatInt32FromMoneyFormat(recvLineData.Substring(index).Trim());
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns the trimmed text after the address label on the first matching line, taking the
        /// address from that one line only. Returns "" when no line matches.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string returnValue;
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(arvLocateAddressFindText);
                if (-1 != index)
                {
                    index = index + arvLocateAddressFindText.Length;
                    if (-1 < index)
                    {
                        lineOffset = iArrIndex + 1;
                        returnValue = recvLineData.Substring(index).Trim();
                        return returnValue;
                    }
                }
            }
            return "";
        }
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(callNumFindText);
                if (-1 != index)
                {
                    index = index + callNumFindText.Length;
                    if (-1 < index)
                    {
                        lineOffset = iArrIndex + 1;
                        // Dashes are removed before GetDigitString is applied, so "010-123-4567"
                        // goes in as "0101234567".
                        return Lanlabex.Utility.KnUtil.GetDigitString(recvLineData.Substring(index).Trim().Replace("-", ""));
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Only the remainder of the memo label's own line is kept; text on following lines is not
        /// read.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            string returnValue;
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(shopRequestMemoFindText);
                if (-1 != index)
                {
                    index = index + shopRequestMemoFindText.Length;
                    if (-1 < index)
                    {
                        lineOffset = iArrIndex + 1;
                        returnValue = recvLineData.Substring(index).Trim();
                        return returnValue;
                    }
                }
            }
            return "";
        }
    }
}
