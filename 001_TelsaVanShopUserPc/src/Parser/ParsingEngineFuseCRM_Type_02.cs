/*
 * Parses a receipt where every value follows its label on the same line, in the order order
 * number, phone, address, amount, payment and memo. The order-number, phone and address getters
 * read only the cursor line and move the cursor down one line when their label is on it. An
 * address containing 포장 or shorter than two characters rejects the order with false before the
 * amount, payment and memo are read. Other exceptions are logged and also return false.
 */
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineFuseCRM_Type_02 : ParsingEngineBase
    {
        const string orderNumFindText = "주문번호:";
        const string callNumFindText = "연락처:";
        const string customerCostFindText = "합    계:";
        const string arvLocateAddressFindText = "배달지주소:";
        const string customerPayTypeCdFindText = "합    계:";
        const string shopRequestMemoFindText = "메모:";
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Removes NUL, the ESC 'a' '0' sequence, ESC '!' pairs, STX and DLE. A lone ESC
                // stays.
                recvDataString = recvDataString.Replace("\0", "").Replace("\u001Ba0", "").Replace("\x1B!", "").Replace("\x02", "").Replace("\x1B!", "").Replace("\x10", "");

                #region < 라인별로 자르고, 기본 데이터 세팅 >

                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;
                // 링크 키
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);

                if (SetParsingValueStartLine(orderNumFindText, recvData, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                // This also rejects an empty address left when its label is missing. Fields set
                // above stay on desObj.
                if (desObj.arv_locate_address.Contains("포장") || desObj.arv_locate_address.Length < 2)
                {
                    return false;
                }
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                // The search uses the amount label, and the amount getter leaves the cursor there,
                // so the payment scan starts on the amount line.
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset, ref desObj);
                    desObj.customer_pay_type_memo = "";
                }
                if (SetParsingValueStartLine(shopRequestMemoFindText, recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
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
        /// Reads only the cursor line. When the label is there, it returns the trimmed rest and
        /// moves the cursor down one line; otherwise it returns empty and leaves the cursor
        /// unchanged.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            var targetLine = recvData[lineOffset];
            int startIndex = targetLine.IndexOf(orderNumFindText);
            if (-1 == startIndex)
            {
                return "";
            }
            lineOffset += 1;
            return targetLine.Substring(startIndex + orderNumFindText.Length).Trim();
        }
        /// <summary>
        /// Same pattern as the order number: the cursor line only, advancing one line on a match.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            var targetLine = recvData[lineOffset];
            int startIndex = targetLine.IndexOf(callNumFindText);
            if (-1 == startIndex)
            {
                return "";
            }
            lineOffset += 1;
            return targetLine.Substring(startIndex + callNumFindText.Length).Trim();
        }
        /// <summary>
        /// Same pattern again. The returned text is what the 포장 and length checks in ProcParsing
        /// test.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            var targetLine = recvData[lineOffset];
            int startIndex = targetLine.IndexOf(arvLocateAddressFindText);
            if (-1 == startIndex)
            {
                return "";
            }

            lineOffset += 1;
            return targetLine.Substring(startIndex + arvLocateAddressFindText.Length).Trim();
        }
        /// <summary>
        /// Parses the rest of the cursor line after the label with commas and CR/LF removed. For
        /// example, "합    계:  23,500" gives 23500. The cursor is not moved.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            var targetLine = recvData[lineOffset];
            int startIndex = targetLine.IndexOf(customerCostFindText);
            if (-1 == startIndex)
            {
                return 0;
            }
            return Lanlabex.Utility.KnUtil.ParseInt32(targetLine.Substring(startIndex + customerCostFindText.Length).Trim().
                Replace(",", "").
                Replace("\r", "").
                Replace("\n", ""));
        }
        /// <summary>
        /// Scans from the cursor. On each line the card word is checked first, then cash, then the
        /// prepaid forms. The scan stops at the memo label line, and card is the result when
        /// nothing matches.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset, ref ObjOrder desObj)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var targetLine = recvData[i];

                if (targetLine.Contains("신용카드") == true)
                {
                    return (int)ObjOrder.CUST_PAY_TYPE.CARD;
                }
                else if (targetLine.Contains("현금") == true)
                {
                    return (int)ObjOrder.CUST_PAY_TYPE.CASH;
                }
                else if (targetLine.Contains("선결제") == true || targetLine.Contains("(선)") == true)// 여러개의 표현이 있다. "(선결제)", "(선)"
                {
                    return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID;
                }
                else if (targetLine.Contains(shopRequestMemoFindText))
                {
                    break;
                }
            }
            return (int)ObjOrder.CUST_PAY_TYPE.CARD;// 찾지못하면 후불로 일단 한다.
        }
        /// <summary>
        /// Reads only the cursor line and returns its trimmed text after the memo label.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            var targetLine = recvData[lineOffset];
            return targetLine.Substring(targetLine.IndexOf(shopRequestMemoFindText) + shopRequestMemoFindText.Length).Trim();
        }
    }
}
