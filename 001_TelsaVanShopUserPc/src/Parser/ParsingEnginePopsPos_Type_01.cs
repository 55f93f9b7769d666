/*
 * Turns one received order text, split into lines, into the fields of an ObjOrder. ProcParsing
 * walks the lines with one shared lineOffset. For each field it calls SetParsingValueStartLine
 * with that field's label, and only when that returns true does it run a reader. The reader takes
 * the value from the line at the offset and moves the offset on. Single-line readers take the text
 * after the label, while multi-line readers gather following lines until an end marker. Fields the
 * text does not carry are reset, and any exception is logged and reported as false.
 */
using System;
using System.Linq;
using System.Text;

using Callalio.PcLibrary;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEnginePopsPos_Type_01 : ParsingEngineBase // 팝스포스 PARSER
    {
        /// <summary>
        /// Returns true whenever no exception is thrown, even if no label was found at all. desObj
        /// is filled in place through the ref parameter.
        /// </summary>
        public override bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                // Splitting on LF alone leaves a trailing CR on CRLF lines, which is why several
                // readers strip "\r" or trim what they return.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                // Shared cursor for every lookup below. The readers only look at lines from
                // lineOffset on, so a label printed before the current offset is not read by them.
                int lineOffset = 0;

                {
                    // 고정
                    desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);

                    // 주문일시
                    desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);

                    // 외부 주문 번호
                    desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");

                    // 청구금액
                    if (false == SetParsingValueStartLine("청구금액:", recvData, ref lineOffset))
                    {
                        // Without a "청구금액:" line the cost is 0 and the pay type is 2, the same
                        // code the pay-type reader gives for "선결제" or "완료". A later "결제 여부 :" line
                        // still overwrites it.
                        desObj.customer_cost = 0;
                        desObj.customer_pay_type_cd = 2;
                    }
                    else
                    {
                        desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                    }

                    // 결제 여부
                    // - 완료, 선결제, 카드에서 파싱
                    if (true == SetParsingValueStartLine("결제 여부 :", recvData, ref lineOffset))
                    {
                        // Replaces any pay type set above; the pay-type memo is cleared only on
                        // this path.
                        desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                        desObj.customer_pay_type_memo = "";
                    }

                    // 전화 번호 :
                    if (true == SetParsingValueStartLine("전화 번호 :", recvData, ref lineOffset))
                    {
                        desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                    }

                    // 도로명 주소 :
                    if (true == SetParsingValueStartLine("도로명 주소 :", recvData, ref lineOffset))
                    {
                        desObj.arv_locate_alternative_address = GetParsingValueArvLocateAlternativeAddress(recvData, ref lineOffset);
                    }

                    // 지번 주소 :
                    if (true == SetParsingValueStartLine("지번 주소 :", recvData, ref lineOffset))
                    {
                        desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                    }

                    // 별도 라인 : 주문메시지 :
                    if (true == SetParsingValueStartLine("주문메시지 :", recvData, ref lineOffset))
                    {
                        desObj.shop_request_memo = GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                    }
                    // The location memo is not read for this format and is emptied
                    // unconditionally.
                    desObj.arv_locate_memo = "";

                    // Fields this format does not carry are reset to 0, "" or DateTime.MinValue,
                    // so nothing from an earlier use of desObj stays behind.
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
                // Only the message is logged. Fields written to desObj before the failure stay
                // written, and the caller sees false.
                KnLog.writeLog(e.Message);
                return false;
            }
            return true;
        }

        // 조리서 외부 주문번호 파싱
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            // Scans forward for a line containing "수신번호:" and returns what follows the first ':'
            // on it, trimmed, with NUL and CR removed, and moves lineOffset past that line.
            // Returns "" and leaves the offset unchanged if no such line exists.
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("수신번호:");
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
                            return tempStringBuffer.Substring(pos, len - pos).Trim().Replace("\0", "").Replace("\r", "");
                        }
                    }
                }
            }

            return "";
        }

        // 접수 시간 파싱
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            // Ignores the text and the offset: the call time is the moment of parsing.
            return DateTime.Now;
        }

        // 배달지주소1(도로명 주소) 파싱
        private string GetParsingValueArvLocateAlternativeAddress(string[] recvData, ref int lineOffset)
        {
            // isMaybeEnd is false only for the first line, so the line at lineOffset is always
            // taken even if it holds an end marker. From the second line on, ESC '!', "지번 주소 :",
            // "주문메시지 :" or the box-drawing rule ends the field.
            bool isMaybeEnd = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int posPrintStart = tempStringBuffer.IndexOf((char)0x1b + "" + "!");

                // 종료 확인
                if (isMaybeEnd == true)
                {
                    if (-1 < posPrintStart ||
                        -1 < tempStringBuffer.IndexOf("지번 주소 :") ||
                        -1 < tempStringBuffer.IndexOf("주문메시지 :") ||
                        -1 < tempStringBuffer.IndexOf("━━━━━━━━━━━━"))
                    {
                        // lineOffset is left on the stopping line, not past it, so the next lookup
                        // can find its label on that same line.
                        lineOffset = i;
                        return stringBuilderBuffer.ToString().Trim();
                    }
                }
                isMaybeEnd = true; // 첫 줄 이후 부터 종료 가능성 확인

                int pos = tempStringBuffer.IndexOf("도로명 주소 :");
                if (-1 < pos)
                {
                    // Only the label line is cut after the label (8 chars for "도로명 주소 :");
                    // continuation lines are kept from column 0.
                    pos = pos + "도로명 주소 :".Length;
                }
                else
                {
                    pos = 0;
                }

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    // Each line is trimmed, stripped of NUL, CR, ESC '!', 0x11 and 0x10, and
                    // appended with no separator. A wrapped address "AAA" plus "BBB" becomes
                    // "AAABBB".
                    string stringBuffer = tempStringBuffer.Substring(pos, len - pos).Trim().
                        Replace("\0", "").Replace("\r", "").
                        Replace((char)0x1b + "" + "!", "").Replace((char)0x11 + "", "").Replace((char)0x10 + "", "");

                    stringBuilderBuffer.Append(stringBuffer);
                }
            }
            // Reached when no end marker follows: the gathered text is dropped and lineOffset is
            // not moved.
            return "";
        }

        // 배달지주소2(지번 주소) 파싱
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            // Same scan as the road-name reader, but keyed on "지번 주소 :" (7 chars), and only "주문메시지
            // :", ESC '!' or the rule end it.
            bool isMaybeEnd = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int posPrintStart = tempStringBuffer.IndexOf((char)0x1b + "" + "!");

                // 종료 확인
                if (isMaybeEnd == true)
                {
                    if (-1 < posPrintStart ||
                        -1 < tempStringBuffer.IndexOf("주문메시지 :") ||
                        -1 < tempStringBuffer.IndexOf("━━━━━━━━━━━━"))
                    {
                        lineOffset = i;
                        return stringBuilderBuffer.ToString().Trim();
                    }
                }
                isMaybeEnd = true; // 첫 줄 이후 부터 종료 가능성 확인

                int pos = tempStringBuffer.IndexOf("지번 주소 :");
                if (-1 < pos)
                {
                    pos = pos + "지번 주소 :".Length;
                }
                else
                {
                    pos = 0;
                }

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    string stringBuffer = tempStringBuffer.Substring(pos, len - pos).Trim().
                        Replace("\0", "").Replace("\r", "").
                        Replace((char)0x1b + "" + "!", "").Replace((char)0x11 + "", "").Replace((char)0x10 + "", "");

                    stringBuilderBuffer.Append(stringBuffer);
                }
            }
            return "";
        }

        // 고객 전화번호 파싱
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                // Looks only at the line at lineOffset: if that line lacks "전화 번호 :", the result
                // is "" at once. This reader therefore expects the offset to already sit on the
                // label line.
                int pos = tempStringBuffer.IndexOf("전화 번호 :");
                if (-1 == pos)
                {
                    return "";
                }
                pos = pos + "전화 번호 :".Length;

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    lineOffset = i + 1;
                    // The text after the 7-char label has "(안심)" removed, is trimmed, and is
                    // passed to KnUtil.GetDigitString. lineOffset moves to the next line.
                    return KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Replace("(안심)", "").Trim());
                }
            }
            return "";
        }

        // 배달 요청사항 파싱
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            // Ends only on ESC '!' or the box-drawing rule, checked from the second line on.
            bool isMaybeEnd = false;
            StringBuilder stringBuilderBuffer = new StringBuilder();
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int posPrintStart = tempStringBuffer.IndexOf((char)0x1b + "" + "!");

                // 종료 확인
                if (isMaybeEnd == true)
                {
                    if (-1 < posPrintStart ||
                        -1 < tempStringBuffer.IndexOf("━━━━━━━━━━━━"))
                    {
                        lineOffset = i;
                        return stringBuilderBuffer.ToString().Trim();
                    }
                }
                isMaybeEnd = true; // 첫 줄 이후 부터 종료 가능성 확인

                int pos = tempStringBuffer.IndexOf("주문메시지 :");
                if (-1 < pos)
                {
                    pos = pos + "주문메시지 :".Length;
                }
                else
                {
                    pos = 0;
                }

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    string stringBuffer = tempStringBuffer.Substring(pos, len - pos).Trim().
                        Replace("\0", "").Replace("\r", "").
                        Replace((char)0x1b + "" + "!", "").Replace((char)0x11 + "", "").Replace((char)0x10 + "", "");
    
                    stringBuilderBuffer.Append(stringBuffer);
                }
            }
            return "";
        }

        // 고객 청구금액 파싱
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                // As with the phone reader, only the line at lineOffset is tried, and no label
                // there gives 0.
                int pos = tempStringBuffer.IndexOf("청구금액:");
                if (-1 == pos)
                {
                    return 0;
                }
                pos = pos + "청구금액:".Length;

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    lineOffset = i + 1;
                    // For "청구금액: 12,000원" the 5-char label is skipped and the comma removed, so
                    // "12000원" goes to GetDigitString and then ParseInt32.
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(tempStringBuffer.Substring(pos, len - pos).Trim().Replace(",", "")));
                }
            }
            return 0;
        }

        // 고객 결제종류 파싱
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            string tempStringBuffer;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                tempStringBuffer = recvData[i];

                int pos = tempStringBuffer.IndexOf("결제 여부 :");
                if (-1 == pos)
                {
                    return 0;
                }
                pos = pos + "결제 여부 :".Length;

                int len = tempStringBuffer.Length;
                if (-1 < len)
                {
                    lineOffset = i + 1;

                    string stringPayType = tempStringBuffer.Substring(pos, len - pos).Trim();

                    int value = 0;

                    // "선결제" and "완료" both map to 2 and "카드" to 1, tested in that order, so
                    // "완료(카드)" gives 2. Anything else gives 0.
                    if (-1 < stringPayType.IndexOf("선결제"))
                    {
                        value = 2;
                    }
                    else if (-1 < stringPayType.IndexOf("완료"))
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
