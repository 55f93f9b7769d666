/*
 * Parses a receipt that uses "주문번호 : " style labels. Control bytes are stripped from the whole
 * text before splitting it into lines. The order number and pay type are read only after their
 * labels are found. The address, phone and total getters scan forward from the shared offset
 * without moving it, so each starts from the same line. Call time and business date are set from
 * the clock.
 */
using System;
using System.Linq;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineSmilePos_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// The labels ending in 1 and 2 are alternatives, and the 1 form is tried first.
        /// </summary>
        readonly string orderNumFindText = "주문번호 : ";
        readonly string arvLocateAddressFindText1 = "주 소 지 :", arvLocateAddressFindText2 = "배달주소 :";
        readonly string callNumFindText1 = "연 락 처 : ", callNumFindText2 = "고객전화 :";
        readonly string customerCostFindText1 = "합계금액", customerCostFindText2 = "총 합 계 :";
        readonly string customerPayTypeCdFindText = "결제방법 :";

        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try {
                // ESC "!" is removed before lone ESC, along with 0x10, 0x1D and "\0". A "\r" at
                // the end of a line is kept.
                recvDataString = recvDataString.Replace("\x1b" + "!", "").Replace("\x10", "").Replace("\0", "").Replace("\x1b", "").Replace("\x1d","");

                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);

                // When the label is missing, extern_data_string keeps its earlier value.
                if (SetParsingValueStartLine(orderNumFindText, recvData, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
                }
                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                // The pay type is set only when "결제방법 :" is found at or after the current offset.
                // Otherwise customer_pay_type_cd is left unchanged.
                if (SetParsingValueStartLine(customerPayTypeCdFindText, recvData, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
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
        /// The loop body returns on its first pass, so only the line at lineOffset is used, and all
        /// spaces are removed from the text after the label. For example, "주문번호 : A 12" gives
        /// "A12".
        /// </summary>
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Trim().Length;
                int findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(orderNumFindText) + orderNumFindText.Length;
                      
                return TmpRecvData.Substring(findposOfOrderUniqueNumBegin).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "").Replace(" ", "");
            }
            return "";
        }

        /// <summary>
        /// Reads recvData[lineOffset] directly, so lineOffset must be inside the array. An
        /// out-of-range offset throws, and ProcParsing turns that into false. "신용카드" is tested
        /// before "현금", and any other text gives 2.
        /// </summary>
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            string TmpRecvData = recvData[lineOffset];

            if (TmpRecvData.Contains("신용카드"))
            {
                return 1;
            }
            else if (TmpRecvData.Contains("현금"))
            {
                return 0;
            }
            else 
            {
                //선결제
                return 2;
            }
        }

        /// <summary>
        /// Takes the first line from lineOffset that holds either phone label. Hyphens, "\n" and
        /// "\r" are removed before KnUtil.GetDigitString, and lineOffset is not changed.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin;

                if (TmpRecvData.Contains(callNumFindText1))
                {
                    findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(callNumFindText1) + callNumFindText1.Length;
                }
                else if (TmpRecvData.Contains(callNumFindText2))
                {
                    findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(callNumFindText2) + callNumFindText2.Length;
                }
                else
                {
                    continue;
                }

                int findPosOfOrderUniqueNumEnd = TmpRecvData.Length;

                return Lanlabex.Utility.KnUtil.GetDigitString(TmpRecvData.Substring(findposOfOrderUniqueNumBegin).Replace("\n", "").Replace("\r", "").Replace("\n", "").Replace("-", "").Trim());
            }

            return "";
        }

        /// <summary>
        /// Returns the last space-separated token after the label as an int. For example, "합계금액  1
        /// 9,500!" gives 9500 once the commas and "!" are removed. The first label has no colon and
        /// matches any line containing it.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin;

                if (TmpRecvData.Contains(customerCostFindText1))
                {
                    findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(customerCostFindText1) + customerCostFindText1.Length;
                }
                else if (TmpRecvData.Contains(customerCostFindText2))
                {
                    findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(customerCostFindText2) + customerCostFindText2.Length;
                }
                else
                {
                    continue;
                }

                // Empty entries are filtered out so that repeated spaces do not leave a blank last
                // token.
                string[] tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin).Split(' ').Where(w => w.Length > 0).ToArray();

                return Lanlabex.Utility.KnUtil.ParseInt32(tmp[tmp.Length - 1].Replace(",", "").Replace("!", "").Trim());
            }

            return 0;
        }

        /// <summary>
        /// Returns the untrimmed rest of the first line holding either address label. The address
        /// is never read across lines.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {                        
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int findposOfOrderUniqueNumBegin;

                if (TmpRecvData.Contains(arvLocateAddressFindText1))
                {
                    findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(arvLocateAddressFindText1) + arvLocateAddressFindText1.Length;
                }
                else if (TmpRecvData.Contains(arvLocateAddressFindText2))
                {
                    findposOfOrderUniqueNumBegin = TmpRecvData.IndexOf(arvLocateAddressFindText2) + arvLocateAddressFindText2.Length;
                }
                else
                {
                    continue;
                }

                if (-1 < findposOfOrderUniqueNumBegin)
                {
                    return TmpRecvData.Substring(findposOfOrderUniqueNumBegin).Replace("\n", "").Replace("\r", "").Replace("\n", "");
                }
            }

            return "";
        }
    }
}
