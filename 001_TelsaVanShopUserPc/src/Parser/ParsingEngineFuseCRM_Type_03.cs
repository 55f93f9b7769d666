/*
 * Reads the order number by trying two labels in turn, then resets the cursor to the top and reads
 * the payment flag, address, phone, request memo and amount in that order. The address is built
 * from every line between its label and the phone label, and the getter leaves the cursor on the
 * address label line, so the phone search runs from there. Only the memo getter advances the
 * cursor. Exceptions are logged and return false.
 */
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineFuseCRM_Type_03 : ParsingEngineBase
    {
        /// <summary>
        /// Tried in this order. The first label that yields a non-empty value is kept.
        /// </summary>
        readonly string[] orderNumFindTextList = new string[] { "접수번호", "주문번호 :" };
        const string callNumFindText = "연락처 :";
        const string customerCostFindText = "합계 :";
        const string arvLocateAddressFindText = "배달주소 :";
        /// <summary>
        /// Prepaid flag label. A capital 'O' on this line means prepaid.
        /// </summary>
        const string customerPayTypeCdFindText = "사전결제 여부:";
        const string shopRequestMemoFindText = "가게 요청사항:";
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // The ESC 'a', ESC '@' and ESC 'E' pairs are removed before the lone ESC, so their
                // letters go with them.
                recvDataString = recvDataString.Replace("\0", "").Replace("\u001Ba", "").Replace("\x1B@", "").Replace("\u001BE", "").Replace("\x1B", "").Replace("\x01", "").Replace("\x05", "").Replace("\x18", "").Replace("\x10", "");

                #region < 라인별로 자르고, 기본 데이터 세팅 >

                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;
                // 링크 키
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);
                foreach (var findText in orderNumFindTextList)
                {
                    if (SetParsingValueStartLine(findText, recvData, ref lineOffset))
                    {
                        desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, findText, ref lineOffset);
                        // If a label is found but its value is empty, the next label is tried.
                        if ("" != desObj.extern_data_string) break;
                    }
                }

                // The order-number search may have moved the cursor past the payment and address
                // lines, so the search restarts from the top.
                lineOffset = 0;
                if (SetParsingValueStartLine(customerPayTypeCdFindText, recvData, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
                }
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(shopRequestMemoFindText, recvData, ref lineOffset))
                {
                    // The memo starts on the line after its label.
                    lineOffset += 1;
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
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
        /// Returns the trimmed text after findText on the cursor line, or empty if it is absent.
        /// The cursor is not moved.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, string findText, ref int lineOffset)
        {
            var targetLine = recvData[lineOffset];
            int startIndex = targetLine.IndexOf(findText);
            if (-1 == startIndex)
            {
                return "";
            }

            return targetLine.Substring(startIndex + findText.Length).Trim();
        }

        /// <summary>
        /// For example, "사전결제 여부: O" gives prepaid and "사전결제 여부: X" gives card. Any capital 'O' on
        /// the line counts.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            if (recvData[lineOffset].Contains("O")) return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID;
            return (int)ObjOrder.CUST_PAY_TYPE.CARD;
        }

        /// <summary>
        /// Concatenates trimmed lines, starting with the label line, until a line holding the phone
        /// label. It removes the label text and cuts before "알 수" or "알수". For example, "배달주소 : 서울
        /// 1-2" followed by "알 수 없음" gives "서울 1-2". Without a phone line, it only removes the
        /// label.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string resultString = "";
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var tempLine = recvData[i];
                if (tempLine.Contains(callNumFindText))
                {
                    resultString = resultString.Replace(arvLocateAddressFindText, "").Trim();
                    int startIndex = resultString.IndexOf("알 수");
                    if (-1 == startIndex) startIndex = resultString.IndexOf("알수");

                    if (-1 < startIndex) return resultString.Substring(0, startIndex).Trim();
                    return resultString;
                }
                else
                {
                    resultString += tempLine.Trim().Replace("\r", "").Replace("\n", "");
                }
            }
            return resultString.Replace(arvLocateAddressFindText, "");
        }

        /// <summary>
        /// Reads the cursor line and removes the phone label and the "(안심번호)" tag.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            return recvData[lineOffset].Replace(callNumFindText, "").Replace("(안심번호)", "").Trim();
        }
        /// <summary>
        /// Gathers trimmed lines with "\r\n" until a 42-dash line, advancing the cursor over each
        /// one. Without a dashed line, it returns everything to the end.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            String strShopRequestMemo = "";
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string targetLine = recvData[i];
                var tempString = "------------------------------------------";
                int startIndex2 = targetLine.IndexOf(tempString);

                if (-1 < startIndex2)
                {
                    return strShopRequestMemo;
                }
                else
                {
                    strShopRequestMemo += targetLine.Trim() + "\r\n";
                }
                lineOffset += 1;
            }
            return strShopRequestMemo;
        }

        /// <summary>
        /// Uses the second-to-last token. For example, "합계 : 18,000 원" gives 18000. A line with
        /// fewer than two tokens throws.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            var strArray = recvData[lineOffset].Split(new char[] { ' ' }).Where(w => w.Length > 0).ToArray();
            return Lanlabex.Utility.KnUtil.ParseInt32(strArray[strArray.Length - 2].Replace(",", "").Trim());
        }

    }
}
