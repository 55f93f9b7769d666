/*
 * Parses a receipt where the address, phone and request memo values sit on lines below their
 * labels, while the amount and order number share the label line. ProcParsing walks one lineOffset
 * cursor through address, phone, memo, amount, payment, then order number. For the three values
 * that sit below their labels, it steps the cursor one line past the label before calling the
 * getter. None of the getters move the cursor themselves. Exceptions are logged and return false.
 */
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineFumPos_Type_01 : ParsingEngineBase
    {
        const string orderNumFindText = "주문번호:";
        const string callNumFindText = "연락처:";
        /// <summary>
        /// The amount and payment labels are the same text, so both searches can land on the same
        /// line.
        /// </summary>
        const string customerCostFindText = "합계";
        const string arvLocateAddressFindText = "배달주소:";
        const string customerPayTypeCdFindText = "합계";
        const string shopRequestMemoFindText = "요청사항:";
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Removes NUL, each ESC '!' pair and CAN characters. A lone ESC stays.
                recvDataString = recvDataString.Replace("\0", "").Replace("\x1B!", "").Replace("\x18", "");

                #region < 라인별로 자르고, 기본 데이터 세팅 >

                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;// 어디줄준터 시작할지
                                   // 링크 키
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);

                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    // Skips the label line. The getter then takes the first non-blank line from
                    // there.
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
                    lineOffset++;
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
                // The amount is read from the label line itself.
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }
                // Uses the same label as the amount. The getter yields prepaid in every case.
                if (SetParsingValueStartLine(customerPayTypeCdFindText, recvData, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset, ref desObj);
                    desObj.customer_pay_type_memo = "";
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
        /// Returns the first line from the cursor that is non-blank after trimming, or empty if
        /// there is none.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string arvAddress = "";
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string targetLine = recvData[i];
                if (0 < targetLine.Trim().Length) return targetLine.Trim();
            }
            return arvAddress;
        }

        /// <summary>
        /// Same rule as the address: the first non-blank trimmed line from the cursor.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string targetLine = recvData[i];
                if (targetLine.Trim().Length > 0)
                {
                    return targetLine.Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Joins trimmed lines from the cursor, each followed by "\r\n", up to a line with a run of
        /// 19 dashes. For example, lines "Ring bell" and "" before the dashes give "Ring
        /// bell\r\n\r\n". Without a dashed line the result is empty.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            string strShopRequestMemo = "";
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string targetLine = recvData[i];
                if (targetLine.Contains("-------------------"))
                {
                    return strShopRequestMemo;
                }
                strShopRequestMemo += targetLine.Trim() + "\r\n";
            }
            return "";
        }
        /// <summary>
        /// Parses the last space-separated token of the cursor line after removing commas. For
        /// example, "합계   21,000" gives 21000. A line with no tokens throws.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            var strArray = recvData[lineOffset].Split(new char[] { ' ' }).Where(w => w.Length > 0).ToArray();
            return Lanlabex.Utility.KnUtil.ParseInt32(strArray[strArray.Length - 1].Replace(",", ""));
        }
        /// <summary>
        /// Both branches return prepaid, so the line content does not change the result.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset, ref ObjOrder desObj)
        {
            var lineString = recvData[lineOffset];
            var strArray = lineString.Split(new char[] { ' ' });
            strArray = strArray.Where(w => w.Length > 0).ToArray();

            if (0 == strArray.Length) return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID;

            return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID;
        }

        /// <summary>
        /// Removes the label text from the cursor line and trims what remains.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            return recvData[lineOffset].Replace(orderNumFindText, "").Trim();
        }
    }
}
