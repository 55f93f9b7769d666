/*
 * Turns one receipt's text into an order, using a line offset that is passed through the field
 * readers in receipt order. The order is call time, phone, address, location memo, order amount,
 * pay type and then request memo. The amount is read from a "주문금액:" line, and the pay type from a
 * line before the "합계:" or "국내산" line. The request memo is consulted only when the pay type is
 * still 0. Unused order fields are reset, and any exception is logged and returned as false.
 */
using System;
using System.Linq;
using System.Text;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// _keywordTextS is instance state. ProcParsing replaces it only when the receipt contains
    /// "\x10" or "\x18", so a receipt with neither marker reuses the previous call's choice.
    /// </summary>
    class ParsingEnginBananapos_Type_03
        : ParsingEngineBase
    {
        // 분, 절
        string _keywordTextS = "\x10";

        #region [=====  공개 자원  =======]

        // 레시버 파싱 프로시젼.
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Lines from CRLF text keep a trailing "\r" after this split, so each reader
                // removes it.
                String[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                // This is the cursor every reader starts from and updates for the next one.
                int offset = 0;

                // 라인 검색 기준 위치는 ◐ 계 산 서 ◑ 으로 고정.
                // 분, 절
                if (-1 < recvDataString.IndexOf("\x10")) _keywordTextS = "\x10";
                // 설, 병, 정, 점, 장
                else if (-1 < recvDataString.IndexOf("\x18")) _keywordTextS = "\x18";

                SetParsingValueStartLine("◐ 계 산 서 ◑", recvData, ref offset);

                // This leaves offset on the "주문:" line, not after it.
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref offset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // The key is the prefix plus twelve digits of the current local time, from
                // two-digit year down to seconds.
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref offset);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref offset);
                // For "A (B번길 3)", the alternative address becomes "B번길 3" and the main address is
                // cut to "A". Without "번길" or "로 " inside the brackets, the main address keeps
                // them.
                int bpos = desObj.arv_locate_address.LastIndexOf("(");
                if (-1 < bpos)
                {
                    int epos = desObj.arv_locate_address.LastIndexOf(")");
                    if (bpos < epos)
                    {
                        desObj.arv_locate_alternative_address = desObj.arv_locate_address.Substring(bpos + 1, epos - bpos - 1).Trim();
                        if (-1 < desObj.arv_locate_alternative_address.IndexOf("번길") || -1 < desObj.arv_locate_alternative_address.IndexOf("로 "))
                            desObj.arv_locate_address = desObj.arv_locate_address.Substring(0, bpos).Trim();
                    }
                }
                // This yields text only when the address reader stopped on a "[위치]" line.
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref offset);
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref offset);
                // Starts on the line after the amount. When a pay word is found, offset moves past
                // that line. Otherwise offset stays put, so the request-memo search covers the
                // same lines.
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref offset);
                desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref offset);

                // type 결정 보정...
                if (desObj.customer_pay_type_cd == 0)
                {
                    // Only a pay type still at 0 is corrected, so a code read from its own line
                    // always wins. Both "카드" and "카    드" with four spaces count as card.
                    if (-1 < desObj.shop_request_memo.IndexOf("카드") || -1 < desObj.shop_request_memo.IndexOf("카    드"))
                        desObj.customer_pay_type_cd = 1;
                    else if (-1 < desObj.shop_request_memo.IndexOf("선결제") || -1 < desObj.shop_request_memo.IndexOf("선불"))
                        desObj.customer_pay_type_cd = 2;
                    else if (-1 < desObj.shop_request_memo.IndexOf("현금")) desObj.customer_pay_type_cd = 0;
                }
                // 1차 기본값 생성...
                desObj.customer_pay_type_memo = "";

                // The fields below are not on this receipt layout and are reset to empty, zero or
                // DateTime.MinValue.
                desObj.state_cd = 0;

                desObj.date_1 = DateTime.MinValue;
                desObj.date_2 = DateTime.MinValue;
                desObj.date_3 = DateTime.MinValue;
                desObj.date_4 = DateTime.MinValue;
                desObj.date_5 = DateTime.MinValue;
                desObj.date_6 = DateTime.MinValue;
                desObj.date_7 = DateTime.MinValue;
                desObj.shop_name = "";
                desObj.shop_request_time = 0;
                desObj.shop_request_option = 0;
                desObj.shop_cost = 0;
                desObj.customer_name = "";
                desObj.customer_additional_cost = 0;
                desObj.customer_additional_cost_memo = "";
                desObj.customer_request_option = 0;
                desObj.customer_request_time = 0;
                desObj.arv_locate_name = "";
                desObj.arv_person_memo = "";
            }
            catch (Exception eoo)
            {
                // Fields assigned before the exception stay assigned, so desObj may be partly
                // filled.
                KnLog.writeLog(eoo.Message);
                return false;
            }
            return true;
        }

        #endregion                              // 공개 자원

        #region [=========  비공개 자원  =============]

        // 콜 시간을 파싱해 낸다.
        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            // Parses the text after the first "주문:" label as local time in the current culture. A
            // failed parse, or no such line, gives DateTime.Now.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                int startPos = ocX.IndexOf("주문:");
                if (-1 < startPos)
                {
                    lineOffset = i;
                    startPos += "주문:".Length;
                    string cX = ocX.Substring(startPos, ocX.Length - startPos).Trim().Replace("\r", "").Replace("\n", "");
                    DateTime ddX = DateTime.MinValue;
                    if (DateTime.TryParse(cX, null, System.Globalization.DateTimeStyles.AssumeLocal, out ddX))
                        return ddX;
                    else
                        return DateTime.Now;
                }
            }
            return DateTime.Now;
        }
        // 주문 유니크번호를 파싱해 낸다.
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            // Returns an empty string without reading any lines.
            return "";
        }
        // 전화 번호를 파싱해 낸다.
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            // Each line passed without "◐" advances lineOffset, so an early stop at a separator
            // leaves lineOffset on that separator.
            bool isStartFlag = false;
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                if (-1 < ocX.IndexOf("----------") || -1 < ocX.IndexOf("============") || (isStartFlag && -1 < ocX.IndexOf("◐")))
                    return "";
                int startPos = ocX.IndexOf("◐");
                if (-1 < startPos)
                {
                    isStartFlag = true;
                    lineOffset = i + 1;
                    // Skips the "◐" and the character after it, so for "◐ X" extraction starts at
                    // X.
                    startPos += 2;
                    ocX = ocX.Substring(startPos, ocX.Length - startPos);
                    ocX = ocX.Replace("\x1b!0", "").Replace("\x1b!8", "").Replace("\n", "").Replace("\r", "").Replace("-", "").Trim();
                    return KnUtil.GetDigitString(ocX);
                }
                lineOffset = i + 1;
            }

            return "";
        }
        // 고객 도착지를 파싱해 낸다.
        string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            // Collects the text after the first "◐ " and then every following line whole, joined
            // with no separator. It stops at a dashed line, a long "=" line or a "[위치]" line, and
            // leaves lineOffset on that line.
            bool isParsingFlag = false;
            StringBuilder ssbX = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                int startPos = 0;
                if (-1 < ocX.IndexOf("----------") || -1 < ocX.IndexOf("======================") || -1 < ocX.IndexOf("[위치]"))
                {
                    lineOffset = i;
                    return ssbX.ToString().Trim();
                }
                string tasX = ocX.Replace("\x1b!", "").Replace("\n", "").Replace("\r", "").Replace("\0", "");
                startPos = tasX.IndexOf("◐ ");
                if (-1 == startPos)
                {
                    startPos = 0;
                    if (!isParsingFlag)
                        continue;
                }
                else
                {
                    isParsingFlag = true;
                    startPos += "◐ ".Length;
                }
                int fsX = tasX.Length;
                if (-1 < fsX)
                {
                    // The "\x10", "\x01", "\x18" and "\x08" characters are removed from each piece
                    // before it is appended.
                    string accX = tasX.Substring(startPos, fsX - startPos).Replace("\x10","").Replace("\x01","").Replace("\x18","").Replace("\x08","");
                    ssbX.Append(accX);
                }
            }
            // If no stop line is reached, the gathered text is dropped and lineOffset is
            // unchanged.
            return "";
        }
        // 배송지 설명을 파싱해 낸다
        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // A first line without "[위치]" gives an empty memo immediately. After the label, lines
            // are joined until a dashed or long "=" line, which becomes lineOffset.
            bool isParsingFlag = false;
            StringBuilder ssbX = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                int startPos = 0;
                if (-1 < ocX.IndexOf("----------") || -1 < ocX.IndexOf("======================"))
                {
                    lineOffset = i;
                    return ssbX.ToString().Trim();
                }
                string tasX = ocX.Replace("\x1b!", "").Replace("\n", "").Replace("\r", "").Replace("\0", "");
                startPos = tasX.IndexOf("[위치]");
                if (-1 == startPos)
                {
                    startPos = 0;
                    if (!isParsingFlag)
                        return "";
                }
                else
                {
                    isParsingFlag = true;
                    startPos += "[위치]".Length;
                }
                int fsX = tasX.Length;
                if (-1 < fsX)
                {
                    string accX = tasX.Substring(startPos, fsX - startPos).Replace("\x10", "").Replace("\x01", "").Replace("\x18", "").Replace("\x08", "");
                    ssbX.Append(accX);
                }
            }
            return "";
        }
        // 배송료를 파싱해 낸다.
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            // Uses the first "주문금액:" line. For "주문금액: 23,500", the text passed to the digit filter
            // is "23500". With no such line the amount is 0 and lineOffset is unchanged.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                int startPos = ocX.IndexOf("주문금액:");
                if (-1 != startPos)
                {
                    startPos += "주문금액:".Length; ;
                    int fsX = ocX.Length;
                    if (-1 < fsX)
                    {
                        // Moving past the amount line makes the pay-type search start on the next
                        // line.
                        lineOffset = i + 1;
                        string accX = ocX.Substring(startPos, fsX - startPos).Replace(",", "").Replace("\x1b!", "").Replace("\x08", "").Replace("\r", "").Replace("\n", "").Replace("\0", "").Trim();
                        accX = KnUtil.GetDigitString(accX);
                        return KnUtil.ParseInt32(accX);
                    }
                }
            }
            return 0;
        }
        // 지불 방식 선택을 파싱해 낸다.
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            // Stops with 0 at the first "합계:" or "국내산" line. "선결제" is tested before the card
            // words, so a line holding both is coded 2, the opposite priority to the memo
            // correction in ProcParsing.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                if (-1 < ocX.IndexOf("합계:") || -1 < ocX.IndexOf("국내산")) return 0;
                int startPos = 0;
                int fsX = ocX.Length;
                if (-1 < fsX)
                {
                    // The whole line is examined, trimmed and with dashes removed before matching.
                    string accX = ocX.Substring(startPos, fsX - startPos).Trim().Replace("-", "");
                    int rValue = 0;
                    if (-1 < accX.IndexOf("선결제"))
                        rValue = 2;
                    else if (-1 < accX.IndexOf("카    드") || -1 < accX.IndexOf("카드"))
                        rValue = 1;
                    // Lines without a payment word are passed over; the offset moves past the
                    // payment line only when one is found.
                    if (rValue == 0) continue;
                    lineOffset = i + 1;
                    return rValue;
                }
            }
            return 0;
        }
        // 상점 요구사항을 파싱해 낸다
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // Reaching a "국내산" line ends the search with an empty memo and leaves lineOffset
            // unchanged.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                if (-1 < ocX.IndexOf("국내산")) return "";
                int startPos = ocX.IndexOf(_keywordTextS);
                // Relational operators bind tighter than ==, so each "-1 < IndexOf(...) == false"
                // means the text is absent. A line qualifies only if it holds the marker and
                // contains neither "카    드:" nor "합계:".
                if (-1 != startPos && -1 < ocX.IndexOf("카    드:") == false && -1 < ocX.IndexOf("합계:") == false)
                {
                    startPos += _keywordTextS.Length;
                    int fsX = ocX.Length;
                    if (-1 < fsX)
                    {
                        // Moving lineOffset past the used line keeps it consistent with the other
                        // readers, although ProcParsing reads no further fields after this one.
                        lineOffset = i + 1;
                        string accX = ocX.Substring(startPos, fsX - startPos).Replace("\x1b!", "").Replace("\x18", "").Replace("\x10", "").Replace("\x01", "").Replace("\x08", "").Replace("\r", "").Replace("\n", "").Replace("\0", "").Trim();

                        return accX;
                    }
                }
            }
            return "";
        }

        #endregion                              // 비공개 자원
    }
}
