/*
 * Parses a receipt by first scanning for payment words, then reading the address, phone, request
 * memo, amount and order number in that order. One lineOffset cursor is shared. The address, phone
 * and memo getters advance it over every line they pass, so each following search starts at the
 * line they stopped on. Exceptions are logged and return false.
 */
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineFuseCRM_Type_01 : ParsingEngineBase
    {
        const string orderNumFindText = "주문번호:";
        const string callNumFindText = "연락처:";
        const string customerCostFindText = "합계";
        const string arvLocateAddressFindText = "배달주소:";
        /// <summary>
        /// Payment label. The type itself comes from phrases on this line or on later lines.
        /// </summary>
        const string customerPayTypeCdFindText = "결제방식";
        const string shopRequestMemoFindText = "요청사항:";
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // The ESC '@' and ESC '!' pairs are removed before the lone ESC. Removing the lone
                // ESC first would leave '@' and '!' in the text.
                recvDataString = recvDataString.Replace("\0", "").Replace("\x1B@", "").Replace("\x1B!", "").Replace("\x18", "").Replace("\x1B", "");

                #region < 라인별로 자르고, 기본 데이터 세팅 >
                
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;
                // 링크 키
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);

                // The payment getter does not move the cursor, so the address search begins at the
                // payment label line.
                if (SetParsingValueStartLine(customerPayTypeCdFindText, recvData, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset, ref desObj);
                    desObj.customer_pay_type_memo = "";
                }
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    // The address is on a line below its label, so the label line is skipped.
                    lineOffset++;
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    lineOffset++;
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(shopRequestMemoFindText, recvData, ref lineOffset))
                {
                    // Skips the label line, so the memo excludes any text sharing the label line.
                    lineOffset++;
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                if (SetParsingValueStartLine(orderNumFindText, recvData, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);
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
        /// Returns the first line from the cursor that is non-empty after trimming and removing
        /// CR/LF. The cursor is advanced once per skipped blank line, so it ends on the returned
        /// line.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string targetLine = recvData[i];
                if (targetLine.Trim().Replace("\r", "").Replace("\n", "").Length > 0)
                {
                    return targetLine.Trim().Replace("\r", "").Replace("\n", "");
                }
                lineOffset += 1;
            }
            return "";
        }

        /// <summary>
        /// Same rule and cursor movement as the address getter.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string targetLine = recvData[i];
                if (targetLine.Trim().Replace("\r", "").Replace("\n", "").Length > 0)
                {
                    return targetLine.Trim().Replace("\r", "").Replace("\n", "");
                }
                lineOffset += 1;
            }
            return "";
        }
        /// <summary>
        /// Gathers trimmed lines, each ending in "\r\n", until a line with a 42-dash run. The
        /// cursor ends on that dashed line. Without one, everything to the end is returned and the
        /// cursor equals the line count.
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
        /// Parses the last space-separated token of the cursor line with commas removed. For
        /// example, "합계   9,900" gives 9900.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            var strArray = recvData[lineOffset].Split(new char[] { ' ' }).Where(w => w.Length > 0).ToArray();
            return Lanlabex.Utility.KnUtil.ParseInt32(strArray[strArray.Length - 1].Replace(",", ""));
        }
        /// <summary>
        /// Lines are examined from the start line onward until a known phrase is found. If none
        /// is found, prepaid is returned.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset, ref ObjOrder desObj)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var lineString = recvData[i];

                if (lineString.Contains("결제완료"))
                {
                    return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID;
                }
                else if (lineString.Contains("후불카드"))
                {
                    return (int)ObjOrder.CUST_PAY_TYPE.CARD;
                }
                else
                {
                    continue;
                }
            }
            return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID;// 찾지 못하면, 선결제로 일단 한다.
        }
        /// <summary>
        /// The loop returns on its first pass, so only the cursor line is read. The text after the
        /// label has spaces removed; for example, "주문번호: B 77" gives "B77". The cursor moves to the
        /// next line.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var targetLine = recvData[i];
                int startIndex = targetLine.IndexOf(orderNumFindText) + orderNumFindText.Length;
                var length = targetLine.Length;
                if (-1 < length)
                {
                    lineOffset = i + 1;
                    return targetLine.Substring(startIndex, length - startIndex).Trim()
                        .Replace("\n", "")
                        .Replace("\n", "")
                        .Replace("\n", "")
                        .Replace(" ", "");
                }
            }
            return "";
        }
    }
}
