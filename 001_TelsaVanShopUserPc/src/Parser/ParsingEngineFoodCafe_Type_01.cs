/*
 * Converts a receipt text into an ObjOrder by searching labelled lines in a fixed order: amount,
 * phone, address, request memo, payment, then the order-number label. One lineOffset cursor is
 * shared by the base helper SetParsingValueStartLine and the getters. The amount, address and memo
 * getters set the cursor to the line after their match, which bounds where later searches start.
 * The payment type is fixed to prepaid whenever its label is present. Exceptions are logged and
 * return false.
 */
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineFoodCafe_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// Amount label. The amount is the rest of the same line.
        /// </summary>
        readonly string customerCostFindText = "Sub Total:";
        readonly string orderNumFindText = "주문번호 : ";
        readonly string callNumFindText = "전화번호 : ";
        /// <summary>
        /// Same text as the phone label, so the address is taken from the line right after the
        /// phone line.
        /// </summary>
        readonly string arvLocateAddressFindText = "전화번호 : ";
        /// <summary>
        /// Memo label. Only the rest of that one line is kept.
        /// </summary>
        readonly string shopRequestMemoText = "참고 : ";
        readonly string customerPayTypeCdText = "결제 : ";

        /// <summary>
        /// orderNumHead is accepted but not read here.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // The "\x1D!" pair is removed as a unit, so a lone GS stays. The literal pairs
                // "G!" and "!G" are removed anywhere, including inside values.
                recvDataString = recvDataString.Replace("\0", "").Replace("\x1D!", "").Replace("\x01", "").Replace("\x1B", "").Replace("\x11", "").Replace("\x10", "").Replace("\x04", "").Replace("\x02", "").Replace("G!", "").Replace("!G", "");

                #region < 라인별로 자르고, 기본 데이터 세팅 >

                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;
                // 링크 키
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // The amount is searched first, and its getter moves the cursor below the amount
                // line, so the phone must appear after it.
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                // The call time is the parse time, not text from the receipt.
                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }
                // The phone getter does not move the cursor, so this search finds the same phone
                // line again.
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                if (SetParsingValueStartLine(shopRequestMemoText, recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }
                // If the payment label is missing, the payment fields keep whatever desObj already
                // held.
                if (SetParsingValueStartLine(customerPayTypeCdText, recvData, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
                }

                SetParsingValueStartLine(orderNumFindText, recvData, ref lineOffset);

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
        /// Scans from the cursor for "Sub Total:" and passes the trimmed rest of that line to
        /// KnUtil.FormatInt32FromMoneyFormat. For example, "Sub Total:  15,000" passes "15,000".
        /// The cursor moves to the next line, and the result is 0 when no line matches.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var targetLine = recvData[i];
                int startIndex = targetLine.IndexOf(customerCostFindText);
                if (startIndex != -1)
                {
                    startIndex += customerCostFindText.Length;
                    var length = targetLine.Length;
                    if (length > -1)
                    {
                        lineOffset = i + 1;
                        return Lanlabex.Utility.KnUtil.FormatInt32FromMoneyFormat(targetLine.Substring(startIndex, length - startIndex).Trim());
                    }
                }
            }
            return 0;
        }
        /// <summary>
        /// Takes the text after the phone label on the first matching line, removes hyphens and
        /// keeps digits via KnUtil.GetDigitString. For example, "전화번호 : 010-1234-5678" gives
        /// 01012345678. The cursor is not moved.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                var targetLine = recvData[i];
                int startIndex = targetLine.IndexOf(callNumFindText);
                if (startIndex != -1)
                {
                    startIndex += callNumFindText.Length;
                    var length = targetLine.Length;
                    if (length > -1)
                    {
                        return Lanlabex.Utility.KnUtil.GetDigitString(targetLine.Substring(startIndex, length - startIndex).Trim().Replace("-", ""));
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the trimmed line that follows the first line containing the label, and puts the
        /// cursor on that returned line.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset ; i < recvData.Length; ++i)
            {
                int startIndex = recvData[i].IndexOf(arvLocateAddressFindText);
                if (startIndex != -1)
                {
                    // If the label sits on the last line, this index is past the array end. The
                    // exception makes ProcParsing return false.
                    string targetLine = recvData[i+1];
                    var length = targetLine.Length;
                    if (length > -1)
                    {
                        lineOffset = i + 1;
                        return targetLine.Trim();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the trimmed rest of the memo label line and moves the cursor to the next line.
        /// Multi-line memos are not gathered.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; ++i)
            {
                string targetLine = recvData[i];
                int startIndex = targetLine.IndexOf(shopRequestMemoText);
                if (startIndex != -1)
                {
                    startIndex += shopRequestMemoText.Length;
                    int length = targetLine.Length;
                    if (length > -1)
                    {
                        lineOffset = i + 1;
                        return targetLine.Substring(startIndex, length - startIndex).Trim();
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Ignores the text and always reports prepaid.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            return (int)ObjOrder.CUST_PAY_TYPE.FIRST_PAID; // 선결제
        }
    }
}
