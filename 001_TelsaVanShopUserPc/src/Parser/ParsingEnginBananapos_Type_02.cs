/*
 * Turns one receipt's text into an order. ProcParsing splits the text on "\n", moves a shared line
 * offset to the "◐ 계 산 서 ◑" header, then calls the field readers in a fixed order. Each reader
 * searches forward from where the previous one left the offset, and most move it on, so the
 * receipt must list call time, phone, address, location memo, total and request memo in that
 * order. The pay type comes from words in the request memo, the other order fields are reset to
 * empty or zero, and any exception is logged and returned as false.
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
    /// _keywordTextS is set by ProcParsing only when the receipt contains "\x10" or "\x18", and the
    /// field lives on the instance. A receipt with neither marker therefore reuses the marker
    /// chosen by the previous call on the same object.
    /// </summary>
    class ParsingEnginBananapos_Type_02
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
                // Splitting on "\n" alone leaves a trailing "\r" on each line of CRLF text, which
                // is why every reader strips "\r" from what it extracts.
                String[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                // This is the shared cursor. Each reader starts scanning at this line and writes
                // back the line where the next reader should start.
                int offset = 0;

                // 라인 검색 기준 위치는 ◐ 계 산 서 ◑ 으로 고정.
                // 분, 절
                if (-1 < recvDataString.IndexOf("\x10")) _keywordTextS = "\x10";
                // 설, 병, 정, 점, 장
                else if (-1 < recvDataString.IndexOf("\x18")) _keywordTextS = "\x18";

                SetParsingValueStartLine("◐ 계 산 서 ◑", recvData, ref offset);

                // This leaves offset on the "주문:" line itself rather than after it, so the phone
                // search also examines that line.
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref offset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // The external key is the caller's prefix plus twelve digits of the current local
                // time (two-digit year, month, day, hour, minute, second), not a number read from
                // the receipt.
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref offset);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref offset);
                // This splits off a trailing bracketed part. For "A (B번길 3)", the last "(" and
                // last ")" enclose "B번길 3", which becomes the alternative address, and because it
                // contains "번길" the main address is cut to "A".
                int bpos = desObj.arv_locate_address.LastIndexOf("(");
                if (-1 < bpos)
                {
                    int epos = desObj.arv_locate_address.LastIndexOf(")");
                    // Requiring ")" after "(" keeps the Substring length positive. When the
                    // brackets do not pair this way, arv_locate_alternative_address keeps whatever
                    // value desObj already held.
                    if (bpos < epos)
                    {
                        desObj.arv_locate_alternative_address = desObj.arv_locate_address.Substring(bpos + 1, epos - bpos - 1).Trim();
                        if (-1 < desObj.arv_locate_alternative_address.IndexOf("번길") || -1 < desObj.arv_locate_alternative_address.IndexOf("로 "))
                            desObj.arv_locate_address = desObj.arv_locate_address.Substring(0, bpos).Trim();
                    }
                }
                // This produces text only if the address reader stopped on a "[위치]" line. If it
                // stopped on a separator, the memo is empty and offset does not move.
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref offset);
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref offset);
                // When a "합계:" line was found, this search begins on the line after it.
                desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref offset);

                // type 결정
                desObj.customer_pay_type_cd = 0;
                // The tests run in order, so a memo mentioning both "카드" and "선불" is coded 1. The
                // "현금" branch sets the same 0 as the default.
                if (-1 < desObj.shop_request_memo.IndexOf("카드"))
                    desObj.customer_pay_type_cd = 1;
                else if (-1 < desObj.shop_request_memo.IndexOf("선결제") || -1 < desObj.shop_request_memo.IndexOf("선불"))
                    desObj.customer_pay_type_cd = 2;
                else if (-1 < desObj.shop_request_memo.IndexOf("현금")) desObj.customer_pay_type_cd = 0;

                // 1차 기본값 생성...
                desObj.customer_pay_type_memo = "";

                // The rest of the method resets fields this layout does not carry, so these fields
                // never keep values that were in desObj on entry.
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
                // Fields assigned before the exception keep their new values, so desObj may be
                // partly filled when false is returned.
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
            // Uses the first "주문:" line from lineOffset and parses the text after the label with
            // the current culture as local time. A malformed value gives DateTime.Now. A missing
            // line also gives DateTime.Now and leaves lineOffset where it was.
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
            // Returns an empty string without reading any lines or moving lineOffset.
            return "";
        }
        // 전화 번호를 파싱해 낸다.
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            // Each line passed without a "◐" moves lineOffset one further. A search that ends at a
            // separator leaves lineOffset on that separator; one that runs out of lines leaves it
            // at recvData.Length.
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
                    // Skips the "◐" and the one character after it, since "◐" is a single UTF-16
                    // unit. For "◐ X", extraction starts at X.
                    startPos += 2;
                    ocX = ocX.Substring(startPos, ocX.Length - startPos);
                    // Dashes and the "\x1b!0" and "\x1b!8" sequences are removed, so none of them
                    // reach GetDigitString.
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
            // Lines before the first "◐ " are skipped and the text after that mark is kept. Every
            // later line is then appended whole, with no separator, until a dashed line, a long
            // "=" line or a "[위치]" line. That stop line becomes lineOffset, so the memo reader
            // starts on it.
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
                    string accX = tasX.Substring(startPos, fsX - startPos).Replace("\x10", "").Replace("\x18", "").Replace("\x08", "");
                    ssbX.Append(accX);
                }
            }
            // Running out of lines without a stop line discards the gathered text and leaves
            // lineOffset unchanged.
            return "";
        }
        // 배송지 설명을 파싱해 낸다
        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // If the first line scanned lacks "[위치]", the memo is empty at once. Otherwise the
            // text after the label and all following lines are joined until a dashed or long "="
            // line, which becomes the new lineOffset.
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
                    string accX = tasX.Substring(startPos, fsX - startPos).Replace("\x10", "").Replace("\x18", "").Replace("\x08", "");
                    ssbX.Append(accX);
                }
            }
            // As with the address, running out of lines before a separator gives an empty memo.
            return "";
        }
        // 배송료를 파싱해 낸다.
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            // Uses the first "합계:" line from lineOffset. For "합계: 12,000", the text passed to the
            // digit filter is "12000" after comma removal and trimming. With no such line the cost
            // is 0 and lineOffset stays put.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                int startPos = ocX.IndexOf("합계:");
                if (-1 != startPos)
                {
                    startPos += "합계:".Length; ;
                    int fsX = ocX.Length;
                    if (-1 < fsX)
                    {
                        lineOffset = i + 1;
                        string accX = ocX.Substring(startPos, fsX - startPos).Replace(",", "").Replace("\x1b!", "").Replace("\x08", "").Replace("\r", "").Replace("\n", "").Replace("\0", "").Trim();
                        accX = KnUtil.GetDigitString(accX);
                        return KnUtil.ParseInt32(accX);
                    }
                }
            }
            return 0;
        }
        // 상점 요구사항을 파싱해 낸다
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // Returns the text after _keywordTextS on the first line that contains it, with
            // markers, "\x1b!", line ends and NULs removed. If no line contains it, the result is
            // an empty string.
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String ocX = recvData[i];
                int startPos = ocX.IndexOf(_keywordTextS);
                if (-1 != startPos)
                {
                    startPos += _keywordTextS.Length;
                    int fsX = ocX.Length;
                    if (-1 < fsX)
                    {
                        lineOffset = i + 1;
                        string accX = ocX.Substring(startPos, fsX - startPos).Replace("\x1b!", "").Replace("\x18", "").Replace("\x10", "").Replace("\x08", "").Replace("\r", "").Replace("\n", "").Replace("\0", "").Trim();

                        return accX;
                    }
                }
            }
            return "";
        }
        // 지불 방식 선택을 파싱해 낸다.
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            // Returns 0 without reading any lines. In this layout ProcParsing derives the pay type
            // from the request memo instead.
            return 0;
        }

        #endregion                              // 비공개 자원
    }
}
