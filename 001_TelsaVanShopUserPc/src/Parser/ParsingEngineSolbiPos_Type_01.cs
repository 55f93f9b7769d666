/*
 * Reads a layout whose fields are labelled with a colon: phone, delivery address, request memo and
 * total, searched in that order. Each getter moves the shared offset just past the line it used,
 * so every later label must be printed below the earlier one. Only "\0" is removed before
 * splitting. Any "\r" left at a line end is cut by the getters' Trim. The pay type is fixed at 1.
 */
using System;
using Callalio.PcLibrary;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineSolbiPos_Type_01 : ParsingEngineBase
    {
        private const string callNumFindText = "연락처:";
        /// <summary>
        /// "합계" has no colon, so any line containing the word matches. The search runs after the
        /// memo, so the first such line below the memo is used.
        /// </summary>
        private const string customerCostFindText = "합계";
        private const string arvLocateAddressFindText = "배달주소:";
        private const string shopRequestMemoFindText = "요청사항:";

        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                recvDataString = recvDataString.Replace("\0", "");
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);

                desObj.call_datetime = DateTime.Now;
                // The business date comes from the parse time via KnUtil.GetIntDateYMD.
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                // 연락처
                if (SetParsingValueStartLine(callNumFindText, recvData, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }

                // 배달주소
                if (SetParsingValueStartLine(arvLocateAddressFindText, recvData, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                }
                
                // 요청사항
                if (SetParsingValueStartLine(shopRequestMemoFindText, recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }

                // 합계.
                if (SetParsingValueStartLine(customerCostFindText, recvData, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                desObj.customer_pay_type_cd = 1;
                desObj.customer_pay_type_memo = "";
            }
            catch(Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the first line from lineOffset that contains "연락처:". Hyphens are removed from the
        /// text after the label before KnUtil.GetDigitString, and the offset moves past the line.
        /// Returns "" if no line matches.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for(int i=lineOffset; i<recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int ifindex = TmpRecvData.IndexOf(callNumFindText);
                if (-1 != ifindex )
                {
                    ifindex += callNumFindText.Length;

                    int length = TmpRecvData.Length;
                    if (-1 < length)
                    {
                        lineOffset = i + 1;
                        return KnUtil.GetDigitString(TmpRecvData.Substring(ifindex, length - ifindex).Trim().Replace("-",""));
                    }
                }
            }
            return "";
        }
        
        /// <summary>
        /// Returns the trimmed rest of the first line holding "배달주소:" and moves the offset past it.
        /// The address is read from that one line only.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int ifindex = TmpRecvData.IndexOf(arvLocateAddressFindText);
                if (-1 != ifindex)
                {
                    ifindex += arvLocateAddressFindText.Length;

                    int length = TmpRecvData.Length;
                    if (-1 < length)
                    {
                        lineOffset = i + 1;
                        return TmpRecvData.Substring(ifindex, length - ifindex).Trim();
                    }
                }
            }
            return "";
        }

        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            string strReq = string.Empty;
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int ifindex = TmpRecvData.IndexOf(shopRequestMemoFindText);
                if (-1 != ifindex)
                {
                    strReq = recvData[i + 1];
                    int length = strReq.Length;
                    if (-1 < length)
                    {
                        lineOffset = i + 1;
                        return strReq.Trim();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Removes "원" from the text after "합계" and converts the rest with
        /// KnUtil.FormatInt32FromMoneyFormat. The offset moves past the line, and the result is 0
        /// when no line matches.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string TmpRecvData = recvData[i];
                int ifindex = TmpRecvData.IndexOf(customerCostFindText);
                if (-1 != ifindex)
                {
                    ifindex += customerCostFindText.Length;

                    int length = TmpRecvData.Length;
                    if (-1 < length) 
                    {
                        lineOffset = i + 1;
                        return KnUtil.FormatInt32FromMoneyFormat(TmpRecvData.Substring(ifindex, length - ifindex).Replace("원", "").Trim());
                    }
                }
            }
            return 0;
        }        
    }
}
