/*
 * Two parsers turn a received order printout, split on LF, into ObjOrder fields: one for a general
 * layout and one for a layout with spaced-out labels such as "수 신 전 화". Each ProcParsing calls its
 * readers in a fixed order with one shared lineOffset. A reader searches forward from that offset
 * and, on success, moves it past its line or onto the line that ended a multi-line field, so later
 * readers do not look back. Multi-line readers skip lines until their start label, then collect
 * lines until an end marker. Pay type can fall back to a keyword scan of the whole text, and any
 * exception is logged and returned as false.
 */
using System;
using System.Linq;
using System.Text;

using Callalio.PcLibrary;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Readers run in the order phone, address, pay type, memo, order number, trade time, cost. A
    /// field printed above one already read is not found, because every reader starts at the shared
    /// offset.
    /// </summary>
    class ParsingEngineMPos_Type_01 : ParsingEngineBase // 엠포스 PARSER - 일반 버전
    {
        /// <summary>
        /// Returns true unless an exception was thrown; missing fields just come back as "", 0 or
        /// DateTime.Now.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                    // The result is not checked; the address reader itself skips lines until
                    // "배달주소:".
                    SetParsingValueStartLine("배달주소:", recvData, ref lineOffset);
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                    desObj.arv_locate_alternative_address = "";
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);

                    // 고정
                    desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
                    desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);
                    // Derived from the parsed trade time, or from the current time when that line
                    // is missing or unparsable.
                    desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                    // The choice is made on the whole text: if "받을금액" appears anywhere, that line
                    // is read for the cost; otherwise the first "합계" line after the offset is
                    // used.
                    if(-1 < recvDataString.IndexOf("받을금액"))  // 신규
                    {
                        desObj.customer_cost = GetParsingValueCustomerCostType2(recvData, ref lineOffset);
                    }
                    else  // 기존
                    {
                        desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                    }

                    desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref lineOffset);

                    // Fallback used only when the reader gave 0 and no "예상결제" appears anywhere.
                    // The text is joined into one line, so a keyword broken across a line break
                    // still matches. "선결제" gives 2 before "카드" gives 1, and a keyword anywhere in
                    // the text counts.
                    if( desObj.customer_pay_type_cd == 0 && -1 == recvDataString.IndexOf("예상결제"))
                    {
                        string oneLine = recvDataString.Replace("\r", "").Replace("\n", "");

                        if ( -1 < oneLine.IndexOf("선결제"))
                        {
                            desObj.customer_pay_type_cd = 2;
                        }
                        else if( -1 < oneLine.IndexOf("카드"))
                        {
                            desObj.customer_pay_type_cd = 1;
                        }
                        else
                        {
                            desObj.customer_pay_type_cd = 0;
                        }
                    }

                    // Fields this layout does not carry are reset to 0, "" or DateTime.MinValue so
                    // nothing from an earlier use of desObj remains.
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
            }
            catch (Exception e)
            {
                // Only the message is logged; fields already written before the failure stay on
                // desObj.
                KnLog.writeLog(e.Message);
                return false;
            }
            return true;
        }

        // 조리서 외부 주문번호 파싱
        private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            // Finds the next line containing "주문번호" and returns orderNumHead plus the trimmed text
            // after the first ':' on that line. For example, head "M" and "주문번호 : 0042" give
            // "M0042". A label line without ':' is passed over and the search goes on.
            string tempStringBuffer;

            for ( int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("주문번호");
                if (-1 != pos)
                {
                    pos = tempStringBuffer.IndexOf(":");

                    if (-1 != pos)
                    {
                        pos = pos + 1;

                        int len = tempStringBuffer.Length;
                        if (-1 < len)
                        {
                            lineOffset = i + 1;
                            string retValue = tempStringBuffer.Substring(pos, len - pos).Trim();
                            return orderNumHead + retValue;
                        }
                    }
                }
            }

            return "";
        }

        // 접수 시간 파싱
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            // Takes the text after the first ':' on the next "거래일시" line, drops commas, and parses
            // it with the current culture as local time. A parse failure or a missing line gives
            // DateTime.Now. lineOffset moves past the line even when parsing fails.
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("거래일시");
                if (-1 != pos)
                {
                    pos = tempStringBuffer.IndexOf(":");

                    if (-1 != pos)
                    {
                        pos = pos + 1;

                        int len = tempStringBuffer.Length;
                        if (-1 < len)
                        {
                            lineOffset = i + 1;

                            string datetimeBuffer = tempStringBuffer.Substring(pos, len - pos).Trim().Replace(",", "");

                            DateTime dt = DateTime.MinValue;
                            if (DateTime.TryParse(datetimeBuffer, null, System.Globalization.DateTimeStyles.AssumeLocal, out dt))
                            {
                                return dt;
                            }
                            else
                            {
                                return DateTime.Now;
                            }
                        }
                    }
                }
            }

            return DateTime.Now;
        }

        // 고객 전화번호 파싱
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            // Searches forward for the first "발신전화" line, not only the current one. The text after
            // the first ':' has its hyphens removed before KnUtil.GetDigitString.
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("발신전화");
                if (-1 != pos)
                {
                    pos = tempStringBuffer.IndexOf(":");

                    if (-1 != pos)
                    {
                        pos = pos + 1;

                        int len = tempStringBuffer.Length;
                        if (-1 < len)
                        {
                            lineOffset = i + 1;
                            return KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Trim().Replace("-", ""));
                        }
                    }
                }
            }

            return "";
        }

        // 배달지 주소 파싱
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            // End markers are tested on every line, even before "배달주소:" is seen. So a "예상결제",
            // "주문메모" or dashed line that comes first ends the scan with "" and leaves lineOffset
            // on that line.
            bool isMaybeEnd = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = 0;

                { // 종료 확인
                    if (-1 < tempStringBuffer.IndexOf("예상결제") ||
                        -1 < tempStringBuffer.IndexOf("주문메모") ||
                        -1 < tempStringBuffer.IndexOf("-------------------"))
                    {
                        lineOffset = i;
                        return stringBuilderBuffer.ToString().Trim();
                    }
                }

                // The ESC 'E' NUL triple is removed before lone NULs. In the other order its NUL
                // would go first and ESC 'E' would stay in the text.
                string stringLine = tempStringBuffer.
                    Replace((char)0x1b + "" + "E" + "\0", ""). // 처음만 예외
                    Replace("\n", ""). // LF
                    Replace("\r", ""). // CR
                    Replace((char)0x1b + "" + "!", "").// ESC ~ (50% 확대)
                    Replace("\0", ""); // NULL

                { // "배달주소:" 발견이후 부터 종료 가능성 확인
                    // Lines before the label are skipped. The label line is cut after its 5 chars,
                    // later lines are kept whole, and all are joined with no separator: "배달주소:AAA"
                    // then "BBB" give "AAABBB". Only the final result is trimmed.
                    pos = stringLine.IndexOf("배달주소:");
                    if (-1 == pos)
                    {
                        pos = 0;
                        if (isMaybeEnd == false) // 시작 전 줄은 건너뜀
                        {
                            continue;
                        }
                    }
                    else
                    {
                        isMaybeEnd = true; // 종료 가능성 시작
                        pos = pos + "배달주소:".Length;
                    }
                }

                int len = stringLine.Length;
                if (-1 < len)
                {
                    string str = stringLine.Substring(pos, len - pos);
                    stringBuilderBuffer.Append(str);
                }
            }
            // No end marker after the start: the gathered text is dropped, "" is returned and
            // lineOffset is unchanged.
            return "";
        }

        // 배달원에게 할말
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // A line with "온라인No" or "주문번호" ends the memo at any point, even before "주문메모:", so if
            // one comes first the memo is "". ESC '!' ends it only after the label. Leaving
            // lineOffset on the stopping line lets the order-number reader, called next, start
            // from it.
            bool isMaybeEnd = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = 0;

                { // 종료 확인
                    if (-1 < tempStringBuffer.IndexOf("온라인No") ||
                        -1 < tempStringBuffer.IndexOf("주문번호") ||
                        (isMaybeEnd == true && -1 < tempStringBuffer.IndexOf((char)0x1b + "" + "!"))
                        )
                    {
                        lineOffset = i;
                        return stringBuilderBuffer.ToString().Trim();
                    }
                }

                // ESC '!' and NUL are not removed here, so they can remain in text taken from the
                // label line.
                string stringLine = tempStringBuffer.
                    Replace((char)0x1b + "" + "E" + "\0", ""). // 처음만 예외
                    Replace("\n", ""). // LF
                    Replace("\r", ""); // CR
                                       // ESC "!" CTRL-P 는 특수하게 처리

                { // "주문메모:" 발견이후 부터 종료 가능성 확인
                    pos = stringLine.IndexOf("주문메모:");
                    if (-1 == pos)
                    {
                        pos = 0;
                        if (isMaybeEnd == false) // 시작 전 줄은 건너뜀
                        {
                            continue;
                        }
                    }
                    else
                    {
                        isMaybeEnd = true; // 종료 가능성 시작
                        pos = pos + "주문메모:".Length;
                    }
                }

                int len = stringLine.Length;
                if (-1 < len)
                {
                    string str = stringLine.Substring(pos, len - pos);
                    stringBuilderBuffer.Append(str);
                }
            }
            return "";
        }

        // 고객 결제종류 파싱
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                // Searches forward for "예상결제:". After the 5-char label, hyphens are removed; "선결제"
                // gives 2 before "카드" gives 1, else 0. With no such line it returns 0 and leaves
                // lineOffset unchanged.
                int pos = tempStringBuffer.IndexOf("예상결제:");
                if (-1 != pos)
                {
                    pos += "예상결제:".Length;

                    int len = tempStringBuffer.Length;
                    if (-1 < len)
                    {
                        lineOffset = i + 1;

                        string stringPayType = tempStringBuffer.Substring(pos, len - pos).Trim().Replace("-", "");

                        int value = 0;

                        if ( -1 < stringPayType.IndexOf("선결제"))
                        {
                            value = 2;
                        }
                        else if (-1 < stringPayType.IndexOf("카드"))
                        {
                            value = 1;
                        }

                        return value;
                    }
                }
            }

            return 0;
        }

        // 고객 청구금액 파싱
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                // "합계" also matches inside longer labels that contain it, and the first such line
                // from lineOffset is used. For "합계 12,000원" the text passed to GetDigitString is
                // "12000원".
                int pos = tempStringBuffer.IndexOf("합계");
                if (-1 != pos)
                {
                    pos = pos + "합계".Length;

                    int len = tempStringBuffer.Length;
                    if (-1 < len)
                    {
                        lineOffset = i + 1;
                        return KnUtil.ParseInt32( KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Trim().Replace(",", "")));
                    }
                }
            }
            return 0;
        }

        // 고객 청구금액 파싱
        private int GetParsingValueCustomerCostType2(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                // Same as the "합계" reader but keyed on the 4-char "받을금액"; ProcParsing calls it
                // only when that label is somewhere in the text.
                int pos = tempStringBuffer.IndexOf("받을금액");
                if (-1 != pos)
                {
                    pos = pos + "받을금액".Length;

                    int len = tempStringBuffer.Length;
                    if (-1 < len)
                    {
                        lineOffset = i + 1;
                        return KnUtil.ParseInt32( KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Trim().Replace(",", "")));
                    }
                }
            }
            return 0;
        }

        // 배달지 사유 파싱
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // Returns "" without reading the text or moving lineOffset.
            return "";
        }
    }

    /// <summary>
    /// Layout with spaced or padded labels whose values follow a ':'. The order is phone, address,
    /// memo, pay type, order number, cost. The memo and the pay-type reader run only when their
    /// labels occur in the text.
    /// </summary>
    class ParsingEngineMPos_Type_02 : ParsingEngineBase // 엠포스 PARSER - 가맹점 주문 승인대기 리스트 버전
    {
        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                    desObj.arv_locate_alternative_address = "";
                    
                    // The memo is read only when the text contains "특 이 사 항" and
                    // SetParsingValueStartLine returns true; otherwise shop_request_memo keeps its
                    // prior value.
                    if( -1 < recvDataString.IndexOf("특 이 사 항") && true == SetParsingValueStartLine("특 이 사 항", recvData, ref lineOffset))
                    {
                        desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);
                    }

                    // With a "예상결제" line the reader decides and the pay-type memo is cleared.
                    // Without one, the joined text is searched for "선결제" (2), then "카드" (1), else
                    // 0.
                    if ( -1 < recvDataString.IndexOf("예상결제"))
                    {
                        desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                        desObj.customer_pay_type_memo = "";
                    }
                    else
                    {
                        string oneLine = recvDataString.Replace("\r", "").Replace("\n", "");

                        if ( -1 < oneLine.IndexOf("선결제"))
                        {
                            desObj.customer_pay_type_cd = 2;
                        }
                        else if( -1 < oneLine.IndexOf("카드"))
                        {
                            desObj.customer_pay_type_cd = 1;
                        }
                        else
                        {
                            desObj.customer_pay_type_cd = 0;
                        }
                    }

                    // 고정
                    desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);

                    // Read after the memo and pay type, so the cost reader that follows starts
                    // past the order-number line.
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);

                    // As in the general version, the whole text decides which cost label is read.
                    if(-1 < recvDataString.IndexOf("받을금액"))  // 신규
                    {
                        desObj.customer_cost = GetParsingValueCustomerCostType2(recvData, ref lineOffset);
                    }
                    else  // 기존
                    {
                        desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                    }

                    desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref lineOffset);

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
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
                return false;
            }
            return true;
        }

        // 조리서 외부 주문번호 파싱
        private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            string tempStringBuffer;

            for ( int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("주문번호");
                if (-1 != pos)
                {
                    pos = tempStringBuffer.IndexOf(":");

                    if (-1 != pos)
                    {
                        pos = pos + 1;

                        int len = tempStringBuffer.Length;
                        if (-1 < len)
                        {
                            lineOffset = i + 1;
                            string retValue = tempStringBuffer.Substring(pos, len - pos).Trim();
                            return orderNumHead + retValue;
                        }
                    }
                }
            }

            return "";
        }

        // 접수 시간 파싱
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("거래일시");
                if (-1 != pos)
                {
                    pos = tempStringBuffer.IndexOf(":");

                    if (-1 != pos)
                    {
                        pos = pos + 1;

                        int len = tempStringBuffer.Length;
                        if (-1 < len)
                        {
                            lineOffset = i + 1;

                            string datetimeBuffer = tempStringBuffer.Substring(pos, len - pos).Trim().Replace(",", "");

                            DateTime dt = DateTime.MinValue;
                            if (DateTime.TryParse(datetimeBuffer, null, System.Globalization.DateTimeStyles.AssumeLocal, out dt))
                            {
                                return dt;
                            }
                            else
                            {
                                return DateTime.Now;
                            }
                        }
                    }
                }
            }

            return DateTime.Now;
        }

        // 고객 전화번호 파싱
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            // Each line is tried for "수 신 전 화" first and "확 인 전 화" second. The first line with
            // either label and a ':' wins, and the text after the first ':' has hyphens removed
            // before GetDigitString.
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("수 신 전 화");
                if (-1 == pos)
                {
                    pos = tempStringBuffer.IndexOf("확 인 전 화");
                }


                if (-1 != pos)
                {
                    pos = tempStringBuffer.IndexOf(":");

                    if (-1 != pos)
                    {
                        pos = pos + 1;

                        int len = tempStringBuffer.Length;
                        if (-1 < len)
                        {
                            lineOffset = i + 1;
                            return KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Trim().Replace("-", ""));
                        }
                    }
                }
            }

            return "";
        }

        // 배달지 주소 파싱
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            // Starts at a line holding "주       소" or "상 세 주 소" and collects until "예상결제", "주문메모"
            // or a dashed rule. As in the general version, those markers also end the scan before
            // the start label is found, giving "".
            bool isMaybeEnd = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = 0;

                { // 종료 확인
                    if (-1 < tempStringBuffer.IndexOf("예상결제") ||
                        -1 < tempStringBuffer.IndexOf("주문메모") ||
                        -1 < tempStringBuffer.IndexOf("---------------------------")
                        )
                    {
                        lineOffset = i;
                        return stringBuilderBuffer.ToString().Trim();
                    }
                }

                // The ESC 'E' NUL triple goes before lone NULs, and the listed control sequences
                // are dropped so they do not end up in the address.
                string stringLine = tempStringBuffer.
                    Replace((char)0x1b + "" + "E" + "\0", ""). // 처음만 예외
                    Replace("\n", ""). // LF
                    Replace("\r", ""). // CR
                    Replace((char)0x1b + "" + "!", "").     // ESC FONT
                    Replace((char)0x10 + "", "").           // CTRL-p
                    Replace((char)0x1D + "" + "!", "").     // CTRL-p
                    Replace((char)0x1 + "", "").           // CTRL-A
                    Replace("\0", ""); // NULL

                { // "주       소" 발견이후 부터 종료 가능성 확인
                    pos = stringLine.IndexOf("주       소"); // 형식 1 , "          주       소  :" // 25글짜
                    if (-1 == pos && -1 == stringLine.IndexOf("상 세 주 소"))
                    {
                        pos = 0;
                        if (isMaybeEnd == false) // 시작 전 줄은 건너뜀
                        {
                            continue;
                        }
                    }
                    else
                    {
                        isMaybeEnd = true; // 종료 가능성 시작
                        // A label line is cut after its first ':'. A label line without ':' is
                        // skipped, but isMaybeEnd is already true, so later lines are still
                        // collected from column 0.
                        pos = stringLine.IndexOf(":");
                        if (-1 == pos)
                        {
                            continue;
                        }
                        else
                        {
                            pos = pos + 1;
                        }
                    }
                }

                int len = stringLine.Length;
                if (-1 < len)
                {
                    // Each piece is trimmed, any "상 세 주 소" left in it is removed, and pieces are
                    // joined with one space. "주       소 : AAA" then "상 세 주 소 : BBB" give "AAA
                    // BBB".
                    if( 0 < stringBuilderBuffer.Length )
                    {
                        stringBuilderBuffer.Append(" ");
                    }

                    string str = stringLine.Substring(pos, len - pos).
                        Replace("상 세 주 소", ""). 
                        Trim();
                    stringBuilderBuffer.Append(str);
                }
            }
            return "";
        }

        // 배달원에게 할말
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // Ends only on a dashed rule, checked on every line including those before "특 이 사 항",
            // so a rule before the label gives "". Pieces are trimmed and joined without a space,
            // and NUL is not removed here.
            bool isMaybeEnd = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = 0;

                { // 종료 확인
                    if (-1 < tempStringBuffer.IndexOf("----------------------"))
                    {
                        lineOffset = i;
                        return stringBuilderBuffer.ToString().Trim();
                    }
                }

                string stringLine = tempStringBuffer.
                    Replace((char)0x1b + "" + "E" + "\0", ""). // 처음만 예외
                    Replace("\n", ""). // LF
                    Replace("\r", ""). // CR
                    Replace((char)0x1b + "" + "!", "").     // ESC FONT
                    Replace((char)0x10 + "", "").           // CTRL-p
                    Replace((char)0x1D + "" + "!", "").     // CTRL-p
                    Replace((char)0x1 + "", "");           // CTRL-A

                { // "특 이 사 항" 발견이후 부터 종료 가능성 확인
                    pos = stringLine.IndexOf("특 이 사 항");
                    if (-1 == pos)
                    {
                        pos = 0;
                        if (isMaybeEnd == false) // 시작 전 줄은 건너뜀
                        {
                            continue;
                        }
                    }
                    else
                    {
                        isMaybeEnd = true; // 종료 가능성 시작
                        // The value starts after the first ':' on the line. A label line without
                        // ':' is skipped, though collection has already begun.
                        pos = stringLine.IndexOf(":");

                        if (-1 == pos)
                        {
                            continue;
                        }
                        else
                        {
                            pos = pos + 1;
                        }
                    }
                }

                int len = stringLine.Length;
                if (-1 < len)
                {
                    string str = stringLine.Substring(pos, len - pos).Trim();
                    stringBuilderBuffer.Append(str);
                }
            }
            return "";
        }

        // 고객 결제종류 파싱
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                // Same mapping as the general version: "선결제" 2, "카드" 1, otherwise 0.
                int pos = tempStringBuffer.IndexOf("예상결제:");
                if (-1 != pos)
                {
                    pos += "예상결제:".Length;

                    int len = tempStringBuffer.Length;
                    if (-1 < len)
                    {
                        lineOffset = i + 1;

                        string stringPayType = tempStringBuffer.Substring(pos, len - pos).Trim().Replace("-", "");

                        int value = 0;

                        if ( -1 < stringPayType.IndexOf("선결제"))
                        {
                            value = 2;
                        }
                        else if (-1 < stringPayType.IndexOf("카드"))
                        {
                            value = 1;
                        }

                        return value;
                    }
                }
            }

            return 0;
        }

        // 고객 청구금액 파싱
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos;

                // Labels are tried in this order on each line; the first line from lineOffset
                // matching any of them is used and other lines are skipped.
                if (-1 != (pos = tempStringBuffer.IndexOf("합계금액")))
                {
                    pos = pos + "합계금액".Length;
                }
                else if (-1 != (pos = tempStringBuffer.IndexOf("주 문 합 계")))
                {
                    pos = pos + "주 문 합 계".Length;
                }
                else if (-1 != (pos = tempStringBuffer.IndexOf("청구금액")))
                {
                    pos = pos + "청구금액".Length;
                }
                else if (-1 != (pos = tempStringBuffer.IndexOf("합             계")))
                {
                    pos = pos + "합             계".Length;
                }
                else
                {
                    continue;
                }

                // The position after the label is then overridden by the first ':' and, if
                // present, the first ')' on the line, with ')' winning. For "합계금액(VAT) : 15,000"
                // the line is cut after ')', and ": 15000" is handed to GetDigitString.
                if (-1 < tempStringBuffer.IndexOf(":"))
                {
                    pos = tempStringBuffer.IndexOf(":") + 1;
                }

                if (-1 < tempStringBuffer.IndexOf(")"))
                {
                    pos = tempStringBuffer.IndexOf(")") + 1;
                }

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    lineOffset = i + 1;
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Trim().Replace(",", "")));
                }
            }
            return 0;
        }

        // 고객 청구금액 파싱
        private int GetParsingValueCustomerCostType2(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("받을금액");

                if (-1 == pos)
                {
                    continue;
                }
                else
                {
                    pos = pos + "받을금액".Length;
                }

                // Same ':' then ')' override as the other cost reader, with ')' taking precedence
                // when both appear.
                if (-1 < tempStringBuffer.IndexOf(":"))
                {
                    pos = tempStringBuffer.IndexOf(":") + 1;
                }
                if (-1 < tempStringBuffer.IndexOf(")"))
                {
                    pos = tempStringBuffer.IndexOf(")") + 1;
                }

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    lineOffset = i + 1;
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Trim().Replace(",", "")));
                }
            }
            return 0;
        }

        // 배달지 사유 파싱
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // Returns "" without reading the text or moving lineOffset.
            return "";
        }
    }
}
