/*
 * Turns one printed delivery slip, received as raw bytes, into an ObjOrder.
 * ParsingInputOrderRawData decodes the bytes and passes the text to ParsingOrderInputString. That
 * method rejects text lacking the "배 달 전 표" marker, cuts the rest into segments at an escape
 * sequence and calls one reader per field. The readers share a cursor passed by ref: each scans
 * forward from it and, on a match, moves it to or just past the matching segment, so they must run
 * in the order shown.
 */
using System;
using System.Linq;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;
using Snc.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputDelgen : ParserOrderInputBase
    {
        //----------------------------------------------------------------------------------
        public ParserOrderInputDelgen()
        {
            // 파서 타입 설정.
            SetParserType(PARSER_TYPE.DELGEN);
            // 파싱정보로 사용될 데이터 설정.
            SetParserMatchData(Encoding.Default.GetBytes("\x1b@"));
        }

        public override byte[] GetInputDataSOD()
        {
            return Encoding.Default.GetBytes("\x1b@");
        }
        public override byte[] GetInputDataEOD()
        {
            return Encoding.Default.GetBytes("\x1bi");
        }

        // [델젠] 주문 데이터를 파싱합니다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder retObjOrder = new ObjOrder();
            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (null != recvDataString && 0 < recvDataString.Length)
            {
                // The bool result is ignored. A slip that fails part way is still returned with
                // whatever fields were set before the failure, and empty input yields a blank new
                // ObjOrder.
                ParsingOrderInputString(recvDataString, ref retObjOrder);
            }
            return retObjOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "DG-";
        }

        // [델젠] 주문 데이터를 파싱합니다.
        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            try
            {
                int startIndex = recvDataString.IndexOf("배 달 전 표");
                // Without this marker desObj is left unchanged and false is returned.
                if (-1 == startIndex) return false;

                string[] splitLines = recvDataString.Split(new string[] { "\u001Bd" }, StringSplitOptions.None);

                // The order-number reader leaves this cursor on its own segment rather than past
                // it, so the date reader can still find its marker on that same segment.
                int dataOffset = 0;
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // 주문번호.
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(splitLines, ref dataOffset);
                // 접수시각.
                desObj.call_datetime = GetParsingValue_call_datetime(splitLines, ref dataOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                // 052 대표번호
                desObj.arv_person_tel_num = GetParsingValue_call_num(splitLines, ref dataOffset);
                // 고객배달지
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(splitLines, ref dataOffset);

                // [선택] 부분을 대체주소로 분리.
                int altAddressStartIndex = desObj.arv_locate_address.LastIndexOf("[");
                // Only the last '[' counts. Example: "A [B]" gives alternative "B" and address "A
                // " with its trailing space kept; in "A [B] C" the "C" after ']' is dropped.
                if (altAddressStartIndex > -1)
                {
                    int altAddressEndIndex = desObj.arv_locate_address.LastIndexOf("]");
                    // When there is no ']' after the last '[', the address is left whole.
                    if (altAddressEndIndex > altAddressStartIndex)
                    {
                        desObj.arv_locate_alternative_address = desObj.arv_locate_address.Substring(altAddressStartIndex + 1, altAddressEndIndex - (altAddressStartIndex + 1));
                        desObj.arv_locate_address = desObj.arv_locate_address.Substring(0, altAddressStartIndex);
                    }
                }

                // 요청사항.
                desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(splitLines, ref dataOffset);
                // 결제 방법.
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(splitLines, ref dataOffset);
                desObj.customer_pay_type_memo =  "";
                // 고객가.
                desObj.customer_cost = GetParsingValueCustomerCost(splitLines, ref dataOffset);
                // 요청사항
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(splitLines, ref dataOffset);

                // Fields this slip does not supply are set to zero, empty text or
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
                // A reader that indexes past a segment ends up here, for example on a short "No:"
                // segment or a date marker too close to the segment start. Fields set before the
                // throw stay on desObj.
                KnLog.writeLog(eTemp.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns "DG-" plus exactly the 11 characters right after "No:", a leading space
        /// included: the sample "No: t___00054C3000" gives "DG- t___00054C". Fewer than 11
        /// characters after the colon throw. No match returns "" and leaves the cursor.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            // 610            No: t___00054C3000        
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("No:");
                if (-1 < findIndex)
                {
                    lineOffset = offsetIndex;
                    string retUniqueNum = tempLine.Substring(findIndex + 3, 11);
                    return GetAttacthTextOrderNumHead() + retUniqueNum;
                }
            }

            return "";
        }
        /// <summary>
        /// Takes the 17 characters just before the first "\x1b!" on a segment, trims them and puts
        /// the current year and '-' in front, so the year always comes from the clock. TryParse
        /// uses AssumeLocal. A failed parse or a missing marker gives DateTime.Now, and only a
        /// found marker moves the cursor past its segment.
        /// </summary>
        private DateTime GetParsingValue_call_datetime(string[] recvData, ref int lineOffset)
        {
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("\x1b!");
                if (-1 < findIndex)
                {
                    lineOffset = offsetIndex + 1;
                    // A marker fewer than 17 characters into its segment makes Substring throw,
                    // ending the parse with false.
                    string timeString = DateTime.Now.Year.ToString()
                        + "-" + tempLine.Substring(findIndex - 17, 17).Trim();
                    DateTime dateTime = DateTime.MinValue;
                    if (DateTime.TryParse(timeString, null, System.Globalization.DateTimeStyles.AssumeLocal, out dateTime))
                    {
                        return dateTime;
                    }
                    else {
                        return DateTime.Now;
                    }
                }
            }

            return DateTime.Now;
        }
        /// <summary>
        /// Matches the first segment holding "☎ " and moves the cursor past it. Math.Min keeps
        /// Substring in range: with only 8 characters after the marker, those 8 are read. No match
        /// returns "" with the cursor unchanged.
        /// </summary>
        private string GetParsingValue_call_num(string[] recvData, ref int lineOffset)
        {
            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("☎ ");
                if (-1 < findIndex)
                {
                    lineOffset = offsetIndex + 1;
                    // Reads at most 13 characters after "☎ ", then keeps digits only.
                    return KnUtil.GetDigitString(tempLine.Substring(findIndex + 2, Math.Min(13, tempLine.Length - findIndex - 2)))
                        .Replace("-", "").Trim();
                }
            }

            return "";
        }
        /// <summary>
        /// Collects address text from the cursor until it reaches a segment holding the 0x10
        /// character or the 0x01-plus-dashes separator, then leaves the cursor on that segment and
        /// returns the text. Other segments lose 0x01 and "\x1d!" and add only the text before
        /// their first "\x1b!", with no space between pieces. Segments lacking that sequence, or
        /// containing "고객No:", add nothing. With no stopping segment the collected text is dropped
        /// and "" is returned.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            // 616  
            StringBuilder strBuilder = new StringBuilder();

            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];
                int findIndex = tempLine.IndexOf("고객No:");
                if (findIndex < 0)
                {
                    int findIndex2 = tempLine.IndexOf((char)0x10);
                    int findIndex3 = tempLine.IndexOf((char)0x01 + "-----------------------");
                    if (-1 == findIndex2 && -1 == findIndex3)
                    {
                        string replaceTempLine = tempLine.Replace("\x01", "").Replace("\x1d!", "");
                        int findIndex4 = replaceTempLine.IndexOf((char)0x1b + "!");
                        if (-1 < findIndex4)
                        {
                            strBuilder.Append(replaceTempLine.Substring(0, findIndex4));
                        }
                    }
                    else
                    {
                        lineOffset = offsetIndex;
                        return strBuilder.ToString();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// The address reader stops on a 0x10 or separator segment, so that segment is tested first
        /// here. A 0x01-plus-dashes separator means no memo: "" is returned with the cursor left on
        /// it. A segment with both 0x10 and "\x1b!" yields the text between them and moves the
        /// cursor past it.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // 646     0                             



            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf((char)0x01 + "-----------------------");
                if (-1 < findIndex)
                {
                    lineOffset = offsetIndex;
                    return "";
                }

                int findIndex2 = tempLine.IndexOf((char)0x10);
                int findIndex3 = tempLine.IndexOf((char)0x1b + "!");
                if (-1 < findIndex2 && -1 < findIndex3)
                {
                    lineOffset = offsetIndex + 1;
                    // If "\x1b!" precedes 0x10 on the segment, the length is negative and
                    // Substring throws, ending the parse with false.
                    return tempLine.Substring(findIndex2 + 1, findIndex3 - (findIndex2 + 1));
                }
            }

            return "";
        }
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            // 648            1010  . 현금                    1010 

            return 0;
        }
        /// <summary>
        /// Reads between the end of the 4-character "합 계:" label and the first "원" on the segment.
        /// The sample "합 계: 61200원 (0건)" yields " 61200", trimmed to "61200" before
        /// KnUtil.GetDigitString and ParseInt32. No match returns 0 with the cursor unchanged.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            // 630        합 계: 61200원 (0건)               1010 

            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];

                int findIndex = tempLine.IndexOf("합 계:");
                int findIndex2 = tempLine.IndexOf("원");
                if (-1 < findIndex && -1 < findIndex2)
                {
                    lineOffset = offsetIndex + 1;
                    // A "원" placed before the label makes the length negative and throws.
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(tempLine.Substring(findIndex + 4, findIndex2 - (findIndex + 4)).Trim()));
                }
            }

            return 0;
        }
        /// <summary>
        /// The first segment holding the 0x01-plus-18-dash separator only sets startParsing and is
        /// skipped. Every other segment from the cursor, before or after it, is tested for both
        /// 0x01 and "\x1b!", and the text between them is returned with the cursor moved past. No
        /// match gives "".
        /// </summary>
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            // 654            0                                         1010 

            bool startParsing = false;

            for (int offsetIndex = lineOffset; offsetIndex < recvData.Length; ++offsetIndex)
            {
                string tempLine = recvData[offsetIndex];
                int findIndex = tempLine.IndexOf((char)0x01 + "------------------");
                if (!startParsing && -1 < findIndex)
                {
                    startParsing = true;
                    continue;
                }

                findIndex = tempLine.IndexOf((char)0x01);
                int findIndex2 = tempLine.IndexOf((char)0x1b + "!");
                if (-1 < findIndex && -1 < findIndex2)
                {
                    lineOffset = offsetIndex + 1;
                    return tempLine.Substring(findIndex + 1, findIndex2 - (findIndex + 1));
                }
            }

            return "";
        }
    }
}
