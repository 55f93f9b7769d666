/*
 * Parses a printed delivery slip of this format into ObjOrder line by line. ProcParsing strips
 * NULs, splits on LF and stamps LINK_ETC and the current time. It then reads payment type, phone,
 * address, total and special-notes memo, each search continuing from the line offset the previous
 * step left. Phone and address share the "Tel :" label and are read from fixed line distances
 * after it, not from the label's own line. Exceptions, including an index beyond the last line
 * when the slip ends too soon after a label, are logged and give false.
 */
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineWawaCall_Type_01 : ParsingEngineBase
    {
        private const string callNumFindText = "Tel :";
        private const string customerCostFindText = "금  액 :";
        /// <summary>
        /// This is the same label as callNumFindText, so both the phone and the address are located
        /// from a "Tel :" line.
        /// </summary>
        private const string arvLocateAddressFindText = "Tel :";
        private const string customerPayTypeCdFindText = "[배달전표]";
        private const string shopRequestMemoFindText = "특이사항:";

        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                recvDataString = recvDataString.Replace("\0", "");
                string[] splitRecvDataString = recvDataString.Split(new string[] {"\n"}, System.StringSplitOptions.None);
                int lineOffset = 0;
                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = System.DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);
                // The payment word sits on the payment label's own line, so the getter inspects
                // that line.
                if (SetParsingValueStartLine(customerPayTypeCdFindText, splitRecvDataString, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(splitRecvDataString, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
                }
                if (SetParsingValueStartLine(callNumFindText, splitRecvDataString, ref lineOffset))
                {
                    lineOffset++;
                    desObj.arv_person_tel_num = GetParsingValueCallNum(splitRecvDataString, ref lineOffset);
                }
                if (SetParsingValueStartLine(arvLocateAddressFindText, splitRecvDataString, ref lineOffset))
                {
                    lineOffset++;
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(splitRecvDataString, ref lineOffset);
                }
                if (SetParsingValueStartLine(customerCostFindText, splitRecvDataString, ref lineOffset)) //배달비는 합계 금액에 포함되어있음 무상
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(splitRecvDataString, ref lineOffset);
                }
                if (SetParsingValueStartLine(shopRequestMemoFindText, splitRecvDataString, ref lineOffset))
                {
                    lineOffset++;
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(splitRecvDataString, ref lineOffset);
                }
            }
            catch (System.Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the label's line for cash, card and prepaid words in that order, returning 0, 1
        /// or 2. A line with none of these words, or no label line at all, also gives 0. On a hit,
        /// lineOffset moves to the next line.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int iArrIndex = lineOffset ; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(customerPayTypeCdFindText);
                if (-1 != index)
                {
                    index = index + customerPayTypeCdFindText.Length;
                    if (-1 < index)
                    {
                        lineOffset = iArrIndex + 1;
                        int customerPayTypeCd = 0;
                        if (recvLineData.Contains("현금"))
                        {
                            customerPayTypeCd = 0;
                        }
                        else if (recvLineData.Contains("카드"))
                        {
                            customerPayTypeCd = 1;
                        }
                        else if (recvLineData.Contains("선결"))
                        {
                            customerPayTypeCd = 2;
                        }

                        return customerPayTypeCd;
                    }
                }
            }
            return 0;
        }

        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(callNumFindText);
                if (-1 != index)
                {
                    // If the label sits within the last two lines, this index passes the end of
                    // the array, and the exception is caught in ProcParsing.
                    string arvPersonTelNum = recvData[iArrIndex + 2].Trim();
                    if (-1 < arvPersonTelNum.Length)
                    {
                        return Lanlabex.Utility.KnUtil.GetDigitString(arvPersonTelNum.Trim().Replace(":", "").Replace("-", ""));
                    }
                }

            }
            return "";
        }

        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(arvLocateAddressFindText);
                if (-1 != index)
                {
                    string returnValue = recvData[iArrIndex + 3].Trim() + " " + recvData[iArrIndex + 4].Trim();
                    if (-1 < returnValue.Length)
                    {
                        lineOffset = iArrIndex + 1;
                        return returnValue;
                    }
                }
            }
            
            return "";
        }

        /// <summary>
        /// Converts the remainder of the amount label's line and moves lineOffset past it. Returns
        /// 0 when no line has the label.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int iArrIndex = lineOffset ; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(customerCostFindText);
                if (-1 != index)
                {
                    index = index + customerCostFindText.Length;
                    if (-1 < index)
                    {
                        lineOffset = iArrIndex + 1;
                        return Lanlabex.Utility.KnUtil.FormatInt32FromMoneyFormat(recvLineData.Substring(index).Trim());
                    }
                }
            }
            return 0;
        }
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                string recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(shopRequestMemoFindText);
                if (-1 != index)
                {
                    // The memo is the whole line right after the special-notes label, trimmed;
                    // following lines are not added.
                    string returnValue = recvData[iArrIndex + 1].Trim();
                    if (-1 < recvLineData.Length)
                    {
                        lineOffset = iArrIndex + 1;
                        return returnValue;
                    }
                }
            }
            return "";
        }
    }
}
