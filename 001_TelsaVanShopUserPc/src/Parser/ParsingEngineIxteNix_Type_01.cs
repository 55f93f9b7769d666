/*
 * Parses one IxteNix print job into an ObjOrder, refusing texts that name certain delivery
 * services. After U+0001 characters are removed, the text is split on "\n". A shared line offset
 * passed by ref carries each lookup forward in print order: order number (or waiting number),
 * address, phone, payment type, customer request and amount. The call time is the local clock and
 * the location memo is always empty. Unused fields are reset, and an exception is logged and
 * reported as false.
 */
using System;
using System.Linq;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineIxteNix_Type_01 : ParsingEngineBase
    {
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            bool resultDesc = true;
            try
            {
                // Text containing "배민One", "쿠팡이츠" or "실속배달" returns false before desObj is
                // touched.
                if (-1 != recvDataString.IndexOf("배민One") || -1 != recvDataString.IndexOf("쿠팡이츠") || -1 != recvDataString.IndexOf("실속배달"))
                {
                    return false;
                }

                recvDataString = recvDataString.Replace("\x0001", "");
                //STEP2) 한줄씩 분해해서 파싱을 진행한다.
                string[] recvData = recvDataString.Split(new String[] { "\n" }, StringSplitOptions.None);
                int recvDataOffset = 0;

                //옵션관리에서 외부 링크를 사용하는 것으로 보고 외부 주문번호를 연계할 수 있도록 처리해준다.
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                //STEP3) 각각의 row 를 파싱한다.
                if (SetParsingValueStartLine("주문번호 :", recvData, ref recvDataOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber1(recvData, ref recvDataOffset);
                }
                // Falls back to the waiting number only when extern_data_string is an empty string
                // after the order-number lookup.
                if ("" == desObj.extern_data_string)
                {
                    if (SetParsingValueStartLine("대기번호 :", recvData, ref recvDataOffset))
                    {
                        desObj.extern_data_string = GetParsingValueOrderUniqueNumber2(recvData, ref recvDataOffset);
                    }
                }
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref recvDataOffset);
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);
                // The start line is searched with "배달지 주소", while the reader itself looks for "고객
                // 배달지 주소" on its lines.
                if (SetParsingValueStartLine("배달지 주소", recvData, ref recvDataOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref recvDataOffset);
                }
                if (SetParsingValueStartLine("고객 전화번호", recvData, ref recvDataOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref recvDataOffset);
                }
                if (SetParsingValueStartLine("결제수단 :", recvData, ref recvDataOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref recvDataOffset);
                    desObj.customer_pay_type_memo = "";
                }
                if (SetParsingValueStartLine("고객요청", recvData, ref recvDataOffset))
                {
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo1(recvData, ref recvDataOffset);
                }
                if (SetParsingValueStartLine("결제금액", recvData, ref recvDataOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref recvDataOffset);
                }

                // GetParsingValueArvLocateMemo always returns "", so this clears the memo.
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref recvDataOffset);


                //사용하지 않는 값들은 초기화해준다.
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
            catch (Exception ee)
            {
                Callalio.PcLibrary.KnLog.writeLog(ee.Message);
                resultDesc = false;
            }

            return resultDesc;
        }

        /// <summary>
        /// Checks lines from the offset in order, and the first line with any keyword decides.
        /// "선결제", "선불", "결제 완료" or "결제완료" give 2, "카드" gives 1, and "현금" gives 0; within one line,
        /// that order sets the priority. No match returns 0, and the offset is never moved.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                if (-1 != recvData_.LastIndexOf("선결제"))
                {
                    return 2;
                }
                if (-1 != recvData_.LastIndexOf("선불"))
                {
                    return 2;
                }
                if (-1 < recvData_.IndexOf("결제 완료"))
                {
                    return 2;
                }
                if (-1 != recvData_.LastIndexOf("결제완료"))
                {
                    return 2;
                }
                if (-1 != recvData_.LastIndexOf("카드"))
                {
                    return 1;
                }
                if (-1 != recvData_.LastIndexOf("현금"))
                {
                    return 0;
                }
            }
            return 0;
        }
        /// <summary>
        /// Every line from the offset is appended: lines before the "고객 배달지 주소" label in full, the
        /// label line from just after the label, and later lines in full. Collection ends at the
        /// first line containing "전화번호" once the label has been seen, and the offset is left on
        /// that line for the phone lookup. Reaching the end returns "".
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string referenceStringStart = "고객 배달지 주소";

            bool bIntro = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                // The end test runs before the label search, so "전화번호" on the label line itself
                // does not end the address.
                if (bIntro)
                {
                    if (-1 < recvData_.IndexOf("전화번호"))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }

                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if (-1 < refStartValueIndex)
                {
                    bIntro = true;
                    refStartValueIndex += referenceStringStart.Length;
                }
                else
                {
                    refStartValueIndex = 0;
                }
                int refStartValueLength = recvData_.Length;

                if ((-1 < refStartValueIndex) && (-1 < refStartValueLength))
                {
                    String value_ = recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace("\x001BG", "").Replace("\x001D!", "").Replace("\x0001", "").Replace("\0", "").Replace("\x0002", "").Replace("\r", "").Replace("\n", "");
                    sb.Append(value_);
                }
            }
            return "";
        }
        /// <summary>
        /// Returns the digits of the first line at or after the offset that does not contain "고객
        /// 전화번호"; when the offset rests on the label line, the number is read from the line below
        /// it. ESC '!', U+0002 and line breaks are removed, then dashes, before
        /// KnUtil.GetDigitString. The offset is not moved, and "" is returned only when no such
        /// line exists.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];
                if (-1 >= recvData_.IndexOf("고객 전화번호"))
                {
                    String value_ = recvData_.Replace("\x001B!", "").Replace("\x0002", "").Replace("\n", "").Replace("\r", "").Replace("\n", "");

                    int refStartValueIndex = 0;
                    int refStartValueLength = value_.Length;
                    if (-1 < refStartValueLength)
                    {
                        return Lanlabex.Utility.KnUtil.GetDigitString(value_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Replace("-", "").Trim());
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// Uses the same pattern as the address reader, with the "고객요청" label. Every line from the
        /// offset is appended, the label line only from after the label, until a dashed separator
        /// line once the label has been seen. The offset is left on that dashed line, where the
        /// amount lookup then starts.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo1(string[] recvData, ref int lineOffset)
        {
            string referenceStringStart = "고객요청";

            bool bIntro = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                if (bIntro)
                {
                    if (-1 < recvData_.IndexOf("---------------------"))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }

                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if (-1 < refStartValueIndex)
                {
                    bIntro = true;
                    refStartValueIndex += referenceStringStart.Length;
                }
                else
                {
                    refStartValueIndex = 0;
                }
                int refStartValueLength = recvData_.Length;

                if ((-1 < refStartValueIndex) && (-1 < refStartValueLength))
                {
                    String value_ = recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace("\x001BG", "").Replace("\x001D!", "").Replace("\x0001", "").Replace("\0", "").Replace("\x0002", "").Replace("\r", "").Replace("\n", "");
                    sb.Append(value_);
                }
            }
            return "";
        }

        /// <summary>
        /// Collects every line from the offset in full until a dashed separator line, leaving the
        /// offset there. Returns "" if no such line is found.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo2(string[] recvData, ref int lineOffset)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                if (-1 < recvData_.IndexOf("---------------------"))
                {
                    lineOffset = i;
                    return sb.ToString().Trim();
                }

                int refStartValueIndex = 0;
                int refStartValueLength = recvData_.Length;

                if ((-1 < refStartValueIndex) && (-1 < refStartValueLength))
                {
                    String value_ = recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace("\x001BG", "").Replace("\x001D!", "").Replace("\x0001", "").Replace("\0", "").Replace("\x0002", "").Replace("\r", "").Replace("\n", "");
                    sb.Append(value_);
                }
            }
            return "";
        }


        /// <summary>
        /// Only the line at the offset is examined: if it lacks "결제금액", the result is 0. Otherwise,
        /// the text after the label has commas, U+0002 and line breaks removed before conversion,
        /// and the offset moves to the next line. For "결제금액 12,000", the string passed on is
        /// "12000". An offset past the last line also returns 0.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string referenceStringStart = "결제금액";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if (-1 == refStartValueIndex)
                {
                    return 0;
                }
                refStartValueIndex += referenceStringStart.Length;
                int refStartValueLength = recvData_.Length;

                if (-1 < refStartValueLength)
                {
                    lineOffset = i + 1;
                    return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace(",", "").Replace("\x0002", "").Replace("\r", "").Replace("\n", "")));
                }
            }
            return 0;
        }

        /// <summary>
        /// Uses the local clock at parse time as the call time.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Finds the first line from the offset containing "주문번호 :" and takes the text after it,
        /// cut at the first ESC after the label when the line has one. "주문번호 : 12345" followed by
        /// ESC '!' gives "12345". If the line's only ESC lies before the label, the cut index is -1
        /// and the search moves on to later lines. The offset moves past the line used.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber1(string[] recvData, ref int lineOffset)
        {
            string referenceStringStart = "주문번호 :";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if (-1 != refStartValueIndex)
                {
                    refStartValueIndex += referenceStringStart.Length;
                    int refStartValueLength = recvData_.Length;

                    if (-1 < recvData_.IndexOf("\x001B"))
                    {
                        refStartValueLength = recvData_.IndexOf("\x001B", refStartValueIndex);
                    }

                    if (-1 < refStartValueLength)
                    {
                        lineOffset = i + 1;
                        return recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "");
                    }
                }
            }
            return "";
        }
        private string GetParsingValueOrderUniqueNumber2(string[] recvData, ref int lineOffset)
        {
            bool bIntro = false;
            int bIntroLine = 0;
            string referenceStringStart = "대기번호 :";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                if (bIntro && 2 != bIntroLine)
                {
                    bIntroLine++;
                }

                String recvData_ = recvData[i];
                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if ((false == bIntro) && (-1 == refStartValueIndex))
                {
                    continue;
                }
                else if (false == bIntro)
                {
                    bIntro = true;
                    continue;
                }

                if (bIntro && 2 == bIntroLine)
                {
                    refStartValueIndex = (-1 == refStartValueIndex) ? 0 : refStartValueIndex + referenceStringStart.Length;
                    int refStartValueLength = recvData_.Length;

                    if (-1 < recvData_.IndexOf("\x001B"))
                    {
                        refStartValueLength = recvData_.IndexOf("\x001B", refStartValueIndex);
                    }

                    if (-1 < refStartValueLength)
                    {
                        lineOffset = i + 1;
                        return recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "");
                    }
                }
            }
            return "";
        }
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }

    }

}
