/*
 * Reads a newline-separated delivery slip into an ObjOrder. ParsingOrderInputString requires the
 * "배달주소" label, splits the text at '\n' and walks a shared line cursor through the fields in this
 * order: order time, order number, payment, phone, address, request memo and total. Before each
 * field it calls SetParsingValueStartLine with the label, and that call's bool picks between two
 * spellings of a label ("결제방법"/"결제유형", "요청사항"/"요청 사항", "합  계"/"결제금액"). Single-value readers return
 * on the first line carrying their label and a ':' and move the cursor to the next line. The
 * address and memo readers collect several lines up to a separator. The address is then split into
 * main and alternative parts by bracket rules.
 */
using System;
using System.Linq;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;
using Snc.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// The match data, start marker and end marker of this parser are three different byte
    /// sequences.
    /// </summary>
    class ParserOrderInputLotteYo : ParserOrderInputBase
    {
        //----------------------------------------------------------------------------------
        public ParserOrderInputLotteYo()
        {
            // 파서 타입 설정.
            SetParserType(PARSER_TYPE.LOTTE_YO);
            // 파싱정보로 사용될 데이터 설정.
            SetParserMatchData(Encoding.Default.GetBytes("\u0A3D"));
        }

        public override byte[] GetInputDataSOD()
        {
            return Encoding.Default.GetBytes("\u001Ba1");
        }
        public override byte[] GetInputDataEOD()
        {
            return Encoding.Default.GetBytes("\x01");
        }

        // 주문 데이터를 파싱합니다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder retObjOrder = new ObjOrder();
            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (null != recvDataString && 0 < recvDataString.Length)
            {
                // The bool from ParsingOrderInputString is not checked, so a slip without "배달주소"
                // comes back as a blank new ObjOrder.
                ParsingOrderInputString(recvDataString, ref retObjOrder);
            }
            return retObjOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "LY-";
        }


        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            try
            {
                int startIndex = recvDataString.IndexOf("배달주소");
                // The label is searched in the whole text before splitting; no field is written
                // when it is missing.
                if (-1 == startIndex) return false;

                // Only '\n' splits lines, so a trailing '\r' stays on each line. The single-value
                // readers drop it with Trim, and the multi-line readers strip it explicitly.
                string[] splitLines = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                // Each reader starts its scan at this cursor, and a reader that finds nothing
                // leaves it unchanged for the next one.
                int dataOffset = 0;

                // 주문일시.
                SetParsingValueStartLine("주문일시", splitLines, ref dataOffset);
                desObj.call_datetime = GetParsingValueCallDatetime(splitLines, ref dataOffset);
                // Derived from call_datetime, so it must follow the date reader.
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                // 주문번호.
                SetParsingValueStartLine("주문번호", splitLines, ref dataOffset);
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(splitLines, ref dataOffset);
                // 결제여부
                string customerPayOk = "";
                // customerPayOk stays "" when SetParsingValueStartLine reports no "결제여부" label,
                // which sends payment to the label branches below.
                if (true == SetParsingValueStartLine("결제여부", splitLines, ref dataOffset)) customerPayOk = GetParsingValueCustomerPayOkString(splitLines, ref dataOffset);
                // 결제방법.
                if (null != customerPayOk && customerPayOk.Equals("O"))
                {
                    // 결제여부 = O 정산 부분에서 선불결제 처리.
                    desObj.customer_pay_type_cd = 2;
                    // The match on "O" is exact after Trim. "결제여부 : O" forces code 2 and skips
                    // both payment-method labels, while any other value, such as "X", falls
                    // through to them.
                    desObj.customer_pay_type_memo = "";
                }
                else
                    if (true == SetParsingValueStartLine("결제방법", splitLines, ref dataOffset))
                {
                    // The same reader runs under whichever label SetParsingValueStartLine found;
                    // "결제유형" is tried only when "결제방법" was not reported.
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(splitLines, "결제방법", ref dataOffset);
                    desObj.customer_pay_type_memo = "";
                }
                else
                {
                    SetParsingValueStartLine("결제유형", splitLines, ref dataOffset);
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(splitLines, "결제유형", ref dataOffset);
                    desObj.customer_pay_type_memo = "";
                }
                // 전화번호.
                SetParsingValueStartLine("전화번호", splitLines, ref dataOffset);
                desObj.arv_person_tel_num = GetParsingValueCallNum(splitLines, ref dataOffset);
                // 배달주소.
                SetParsingValueStartLine("배달주소", splitLines, ref dataOffset);
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(splitLines, ref dataOffset);


                // [선택] 부분을 대체주소로 분리.
                int altAddressStartIndex = desObj.arv_locate_address.IndexOf("[");
                // Uses the first '[' and requires it past index 0, so an address starting with '['
                // keeps no alternative. The first ']' must also come after it, otherwise the
                // alternative is cleared below.
                if (0 < altAddressStartIndex)
                {
                    int altAddressEndIndex = desObj.arv_locate_address.IndexOf("]");
                    if (altAddressStartIndex < altAddressEndIndex)
                    {
                        string tempAddress = desObj.arv_locate_address;
                        // Text after ']' decides the rule; here there is some. The part before '['
                        // becomes the alternative, the bracketed part the main address, and the
                        // trailing part a detail added to both. Example: "A동 1 [B로 2] 101호" gives
                        // alternative "A동 1" and main "B로 2". Since the alternative holds "동 " and
                        // the main holds "로 ", they swap, ending as main "A동 1 101호" and
                        // alternative "B로 2 101호".
                        if (tempAddress.Length > (altAddressEndIndex + 1))
                        {
                            // "[ ] 특별하게 입력한 상세주소인 경우.
                            desObj.arv_locate_alternative_address
                                = desObj.arv_locate_address.Substring(0, altAddressStartIndex).Trim();
                            desObj.arv_locate_address
                                = desObj.arv_locate_address.Substring(altAddressStartIndex + 1,
                                    altAddressEndIndex - (altAddressStartIndex + 1)).Trim();
                            string detailString
                             = tempAddress.Substring(altAddressEndIndex + 1).Trim();
                            // 검증이 되지 않은 상세 주소.
                            if (0 < desObj.arv_locate_alternative_address.IndexOf("동 "))
                            {   // 주소가 괄호안에 명확하게 쓴 경우.
                                // Both tests use '0 <', so a "로 " or "길 " at the very start of the
                                // text does not count.
                                if (0 < desObj.arv_locate_address.IndexOf("로 ")
                                    
                                    || 0 < desObj.arv_locate_address.IndexOf("길 "))
                                {
                                    string tempSwap = desObj.arv_locate_address;
                                    desObj.arv_locate_address = desObj.arv_locate_alternative_address;
                                    desObj.arv_locate_alternative_address = tempSwap;
                                }
                            }
                            // 상세 주소를 뒤에 명확하게 명시.
                            desObj.arv_locate_address += " " + detailString;
                            desObj.arv_locate_alternative_address += " " + detailString;
                        }
                        else
                        {
                            // 맨 뒤에 있을 만한 주소지가 괄호안에 들어간 경우(표기가 다른경우).
                            string newAddress
                                = desObj.arv_locate_address.Substring(0, altAddressStartIndex).Trim();
                            string altAddress
                                = desObj.arv_locate_address.Substring(altAddressStartIndex + 1,
                                    altAddressEndIndex - (altAddressStartIndex + 1)).Trim();

                            // Nothing follows ']', so the last space-separated words of both parts
                            // are compared. Example: "A로 5 [B동 5]" ends in "5" on both sides, so
                            // the bracketed "B동 5" becomes main and "A로 5" the alternative. The
                            // same 동/로/길 swap test then runs, with no swap here because "A로 5"
                            // lacks "동 ". With "A로 5 [B동]" the words differ and the outside part
                            // stays main.
                            string[] newFullAddressSpace = newAddress.Split(new string[] { " " }, StringSplitOptions.None);
                            string[] altFullAddressSpace = altAddress.Split(new string[] { " " }, StringSplitOptions.None);
                            if (null != newFullAddressSpace && null != altFullAddressSpace)
                            {
                                if (newFullAddressSpace[newFullAddressSpace.Length - 1].Equals(altFullAddressSpace[altFullAddressSpace.Length - 1]))
                                {
                                    // 같은 경우 우선 순위 아래로.
                                    desObj.arv_locate_address = altAddress;
                                    desObj.arv_locate_alternative_address = newAddress;
                                    if (0 < desObj.arv_locate_alternative_address.IndexOf("동 "))
                                    {   // 주소가 괄호안에 명확하게 쓴 경우.
                                        if (0 < desObj.arv_locate_address.IndexOf("로 ")

                                            || 0 < desObj.arv_locate_address.IndexOf("길 "))
                                        {
                                            string tempSwap = desObj.arv_locate_address;
                                            desObj.arv_locate_address = desObj.arv_locate_alternative_address;
                                            desObj.arv_locate_alternative_address = tempSwap;
                                        }
                                    }
                                }
                                else
                                {   // 기본적으로 대부분이 bracket에 지번주소를 표기 함.
                                    desObj.arv_locate_address = newAddress;
                                    desObj.arv_locate_alternative_address = altAddress;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Here ']' is missing or comes before '[': the whole address stays main
                        // and no alternative is kept.
                        desObj.arv_locate_alternative_address = "";
                    }
                }
                else
                {
                    desObj.arv_locate_alternative_address = "";
                }


                // 요청사항.
                if (true == SetParsingValueStartLine("요청사항", splitLines, ref dataOffset))
                {
                    // The memo reader needs the label that SetParsingValueStartLine found, because
                    // that label marks the line where the memo begins.
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(splitLines, "요청사항", ref dataOffset);
                }
                else
                {
                    SetParsingValueStartLine("요청 사항", splitLines, ref dataOffset);
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(splitLines, "요청 사항", ref dataOffset);
                }
                // 결제 방법.
                desObj.customer_pay_type_memo = "";
                // 고객가.
                if (true == SetParsingValueStartLine("합  계", splitLines, ref dataOffset))
                {
                    // The two spaces in "합  계" are part of the label; "결제금액" is the fallback.
                    desObj.customer_cost = GetParsingValueCustomerCost(splitLines, "합  계", ref dataOffset);
                }
                else
                {
                    SetParsingValueStartLine("결제금액", splitLines, ref dataOffset);
                    desObj.customer_cost = GetParsingValueCustomerCost(splitLines, "결제금액", ref dataOffset);
                }
                // 요청사항
                desObj.arv_locate_memo = "";

                // Fields this slip does not supply are reset to zero, empty text or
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
            catch (Exception eTemp)
            {
                // Any exception from a reader or from the address rules, such as an index past a
                // line, is logged and ends the parse with false. Fields already written stay on
                // desObj.
                KnLog.writeLog(eTemp.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the first line from the cursor containing the label, takes everything after the
        /// first ':' on that line and moves the cursor to the next line; a label line without ':'
        /// is passed over. Example: "주문번호 : A-77" returns "LY-A-77" after Trim and NUL removal. No
        /// match returns "" with the cursor unchanged.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("주문번호");
                if (-1 != findIndex)
                {
                    findIndex = tempLine.IndexOf(":");
                    if (-1 != findIndex)
                    {
                        findIndex += 1;
                        int endIndex = tempLine.Length;
                        if (-1 < endIndex)
                        {
                            lineOffset = offsetIndex + 1;
                            string retValue
                                = tempLine.Substring(findIndex, endIndex - findIndex).Trim().Replace("\0", "");
                            return GetAttacthTextOrderNumHead() + retValue;
                        }
                    }
                }
            }

            return "";
        }
        /// <summary>
        /// Everything after the first ':' goes to TryParse with AssumeLocal, so a time inside the
        /// value keeps its own colons. An unparsable value or a missing label line gives
        /// DateTime.Now.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("주문일시");
                if (-1 != findIndex)
                {
                    findIndex = tempLine.IndexOf(":");
                    if (-1 != findIndex)
                    {
                        findIndex += 1;
                        int endIndex = tempLine.Length;
                        if (-1 < endIndex)
                        {
                            lineOffset = offsetIndex + 1;
                            string tempDate = tempLine.Substring(findIndex, endIndex - findIndex).Trim();
                            DateTime dateTime = DateTime.MinValue;
                            if (DateTime.TryParse(tempDate, null, System.Globalization.DateTimeStyles.AssumeLocal, out dateTime))
                            {
                                return dateTime;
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
        /// <summary>
        /// Hyphens and NULs are removed before KnUtil.GetDigitString. With no label line the result
        /// is "" and the cursor stays.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("전화번호");
                if (-1 != findIndex)
                {
                    findIndex = tempLine.IndexOf(":");
                    if (-1 != findIndex)
                    {
                        findIndex += 1;
                        int endIndex = tempLine.Length;
                        if (-1 < endIndex)
                        {
                            lineOffset = offsetIndex + 1;
                            return KnUtil.GetDigitString(tempLine.Substring(findIndex, endIndex - findIndex).Trim().Replace("-", "").Replace("\0", ""));
                        }
                    }
                }
            }

            return "";
        }
        /// <summary>
        /// Collects the address over several lines. Lines before the one with "배달주소" are skipped.
        /// From that line on, the text after its first ':' is appended, then each later line in
        /// full, after escape and control sequences, NULs and tabs are removed. A line of 22 '-' or
        /// 21 '=' ends the scan: the cursor is left on that separator line and the trimmed text is
        /// returned. Without such a line "" is returned even if text was collected.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool startParsing = false;
            StringBuilder strBuilder = new StringBuilder();
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];
                int findIndex = 0;
                findIndex = tempLine.IndexOf("----------------------");
                if (-1 == findIndex)
                    findIndex = tempLine.IndexOf("=====================");
                if (-1 < findIndex)
                {
                    lineOffset = offsetIndex;
                    return strBuilder.ToString().Trim().Replace("\0", "");
                }
                string replaceTempLine = tempLine.Replace("\x1b!", "");
                replaceTempLine = replaceTempLine.Replace("\x1c", "").Replace("\x1c", "")
                    .Replace("\x02", "");
                replaceTempLine = replaceTempLine.Replace("\n", "");
                replaceTempLine = replaceTempLine.Replace("\r", "");

                findIndex = replaceTempLine.IndexOf("배달주소");
                if (-1 == findIndex)
                {
                    findIndex = 0;
                    if (false == startParsing) continue;
                }
                else
                {
                    startParsing = true;
                    findIndex = replaceTempLine.IndexOf(":");
                    // A label line with no ':' still starts collection but contributes nothing
                    // itself.
                    if (-1 == findIndex) continue;
                    else findIndex += 1;
                }
                
                int endIndex = replaceTempLine.Length;
                if (-1 < endIndex)
                {                                        
                    string catLine = replaceTempLine.Substring(findIndex, endIndex - findIndex).Replace("\0", "")
                        .Replace("\t","");
                    // Pieces containing a double space are normalised: runs of spaces become one,
                    // and a leading space adds one separator to what came before. Example: "  B동
                    // 101호" after "A로 5" gives "A로 5 B동 101호". Pieces without a double space are
                    // appended with no separator.
                    if (-1 < catLine.IndexOf("  "))
                    {
                        if (' ' == catLine[0] && 0 < strBuilder.Length) strBuilder.Append(" ");                            
                        string[] encodeString = catLine.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                        catLine = string.Join(" ", encodeString);
                    }

                    strBuilder.Append(catLine);
                }
            }

            return "";
        }
        /// <summary>
        /// Works like the address reader, with searchKey as the starting label. It stops only at a
        /// line of 21 '=' characters and does not collapse spaces, so pieces are joined with no
        /// separator. Without that '=' line the memo is "" and the cursor is unchanged.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, string searchKey, ref int lineOffset)
        {
            bool startParsing = false;
            StringBuilder strBuilder = new StringBuilder();
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];
                int findIndex = 0;

                findIndex = tempLine.IndexOf("=====================");
                if (-1 < findIndex)
                {
                    lineOffset = offsetIndex;
                    return strBuilder.ToString().Trim().Replace("\0", "");
                }
                string replaceTempLine = tempLine.Replace("\x1b!", "");
                replaceTempLine = replaceTempLine.Replace("\x1c", "").Replace("\x1c", "")
                    .Replace("\x02", "");
                replaceTempLine = replaceTempLine.Replace("\n", "");
                replaceTempLine = replaceTempLine.Replace("\r", "");

                findIndex = replaceTempLine.IndexOf(searchKey);
                if (-1 == findIndex)
                {
                    findIndex = 0;
                    if (false == startParsing) continue;
                }
                else
                {
                    startParsing = true;
                    findIndex = replaceTempLine.IndexOf(":");
                    if (-1 == findIndex) continue;
                    else findIndex += 1;
                }

                int endIndex = replaceTempLine.Length;
                if (-1 < endIndex)
                {
                    string catLine = replaceTempLine.Substring(findIndex, endIndex - findIndex).Replace("\0", "");
                    strBuilder.Append(catLine);
                }
            }

            return "";
        }
        /// <summary>
        /// Returns the trimmed text after the first ':' on the first "결제여부" line and moves the
        /// cursor past it; returns "" when there is none.
        /// </summary>
        private string GetParsingValueCustomerPayOkString(string[] recvData, ref int lineOffset)
        {
            StringBuilder strBuilder = new StringBuilder();

            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("결제여부");
                if (-1 != findIndex)
                {
                    findIndex = tempLine.IndexOf(":");
                    if (-1 != findIndex)
                    {
                        findIndex += 1;
                        int endIndex = tempLine.Length;
                        if (-1 < endIndex)
                        {
                            lineOffset = offsetIndex + 1;
                            return tempLine.Substring(findIndex, endIndex - findIndex).Trim();
                        }
                    }
                }
            }

            return "";
        }
        /// <summary>
        /// Maps the text after ':' to a code by the first keyword that matches, in this order:
        /// "선불", "선결제" or "사전결제" give 2, "현금" gives 0, "카드" gives 1, anything else 0. So "카드(선불)"
        /// yields 2, because the prepaid keywords are tested before "카드". No label line gives 0
        /// with the cursor unchanged.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, string searchKey, ref int lineOffset)
        {
            StringBuilder strBuilder = new StringBuilder();

            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf(searchKey);
                if (-1 != findIndex)
                {
                    findIndex = tempLine.IndexOf(":");
                    if (-1 != findIndex)
                    {
                        findIndex += 1;
                        int endIndex = tempLine.Length;
                        if (-1 < endIndex)
                        {
                            lineOffset = offsetIndex + 1;
                            string cashCardString = tempLine.Substring(findIndex, endIndex - findIndex).Trim();
                            int cashCard = 0;
                            if (-1 < cashCardString.IndexOf("선불")) cashCard = 2;
                            else if (-1 < cashCardString.IndexOf("선결제")) cashCard = 2;
                            else if (-1 < cashCardString.IndexOf("사전결제")) cashCard = 2;
                            else if (-1 < cashCardString.IndexOf("현금")) cashCard = 0;
                            else if (-1 < cashCardString.IndexOf("카드")) cashCard = 1;
                            return cashCard;
                        }
                    }
                }
            }

            return 0;
        }
        /// <summary>
        /// After ':', commas, NULs and the "￦" sign are removed and the value is cut at its first
        /// space before KnUtil.GetDigitString and ParseInt32. Example: "합  계 : 23,500 원" becomes
        /// "23500 원", then "23500". No label line returns 0.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData,string searchKey,ref int lineOffset)
        {
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf(searchKey);
                if (-1 != findIndex)
                {
                    findIndex = tempLine.IndexOf(":");
                    if (-1 != findIndex)
                    {
                        findIndex += 1;
                        int endIndex = tempLine.Length;
                        if (-1 < endIndex)
                        {
                            lineOffset = offsetIndex + 1;
                            string myTemp = tempLine.Substring(findIndex, endIndex - findIndex)
                                .Trim().Replace(",","").Replace("\0","").Replace("￦","").Trim();
                            int blank = myTemp.IndexOf(" ");
                            // The value is cut only when the space is past index 0; any leading
                            // space is already gone after the Trim.
                            if(0< blank)
                            {
                                myTemp = myTemp.Substring(0,blank).Trim();
                            }
                            myTemp = KnUtil.GetDigitString(myTemp);
                            return KnUtil.ParseInt32(myTemp);
                        }
                    }
                }
            }

            return 0;
        }
    }
}
