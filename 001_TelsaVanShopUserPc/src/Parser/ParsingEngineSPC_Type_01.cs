/*
 * Turns another receipt layout into an order. Printer control bytes are removed from the whole
 * text first, and the text is then split into lines. The order number is read only after its label
 * is found. The address, phone and total getters scan forward from the shared offset and never
 * move it, so each of them starts from the same line. Each of these three tries two alternative
 * labels. The call time and business date come from the clock, and the pay type is fixed at 2.
 */
using System;
using System.Linq;
using Callalio.PcLibrary;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineSPC_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// The order-number label ends in a space, so the extracted number starts right after that
        /// space.
        /// </summary>
        readonly string orderNumFindText = "주문번호 : ";
        readonly string arvLocateAddressFindText1 = "주 소 지 :", arvLocateAddressFindText2 = "배달주소 :";
        readonly string callNumFindText1 = "연 락 처 : ", callNumFindText2 = "고객전화 :";
        readonly string customerCostFindText1 = "합계금액", customerCostFindText2 = "총 합 계 :";
        readonly string customerPayTypeCdFindText = "결제방법 :";

        public override bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                // ESC "!" pairs are removed before lone ESC bytes, so both forms disappear. "\r"
                // is not removed here.
                recvDataString = recvDataString.Replace("\x1b" + "!", "").Replace("\x10", "").Replace("\0", "").Replace("\x1b", "").Replace("\x1d", "");

                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);

                if (SetParsingValueStartLine(orderNumFindText, recvData, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
                }
                desObj.call_datetime = DateTime.Now;
                // The business date is derived from the parse time through KnUtil.GetIntDateYMD,
                // not read from the receipt.
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                // The pay type is not read from the text.
                desObj.customer_pay_type_cd = 2;
                desObj.customer_pay_type_memo = "";
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The loop body returns on its first pass, so only the line at lineOffset is used. All
        /// spaces are removed from the text after the label, so "주문번호 : 12 34" gives "1234".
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
        /// Finds the first line from lineOffset that holds either phone label, and the first label
        /// wins when both appear. Hyphens, "\n" and "\r" are removed before KnUtil.GetDigitString.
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

                return KnUtil.GetDigitString(TmpRecvData.Substring(findposOfOrderUniqueNumBegin).Replace("\n", "").Replace("\r", "").Replace("\n", "").Replace("-", "").Trim());
            }

            return "";
        }

        /// <summary>
        /// The total is the last space-separated token after the label. For example, "합계금액   2
        /// 12,000" gives "12,000", which becomes 12000. The first label has no colon, so any line
        /// containing that word matches.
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
                // Empty entries are dropped, so runs of spaces produce no blank tokens and the
                // last element is the last real token.
                string[] tmp = TmpRecvData.Substring(findposOfOrderUniqueNumBegin).Split(' ').Where(w => w.Length > 0).ToArray();

                return Lanlabex.Utility.KnUtil.ParseInt32(tmp[tmp.Length - 1].Replace(",", "").Replace("!", "").Trim());
            }

            return 0;
        }

        /// <summary>
        /// Returns the rest of the first line holding either address label, untrimmed. Text on
        /// following lines is not joined.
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
