/*
 * Reads an Easypos print job line by line into an ObjOrder. The text is split on "\n", and one
 * line offset passed by ref is shared by every lookup, so fields are read in print order: total,
 * amount received, address (labelled, or after "고객 POINT"), then the identification or phone
 * number. The payment type comes from comparing the total with the received amount. The order
 * number is always empty and the call time is the local clock. Fields this layout lacks are reset,
 * and any exception is logged and turns the result into false.
 */
using System;
using System.Linq;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineEasypos_Type_01 : ParsingEngineBase
    {
        public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            bool resultDesc = true;
            try
            {
                //STEP2) 한줄씩 분해해서 파싱을 진행한다.
                string[] recvData = recvDataString.Split(new String[] { "\n" }, StringSplitOptions.None);
                // Shared cursor for all lookups. Each extractor starts here and moves it forward:
                // to the line after a one-line value, or to the line that ended a multi-line
                // value.
                int recvDataOffset = 0;

                //옵션관리에서 외부 링크를 사용하는 것으로 보고 외부 주문번호를 연계할 수 있도록 처리해준다.
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // GetParsingValueOrderUniqueNumber returns an empty string and
                // GetParsingValueCallDatetime returns DateTime.Now, so the business date is
                // derived from the time of parsing.
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref recvDataOffset);
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref recvDataOffset);
                desObj.order_biz_date = Lanlabex.Utility.KnUtil.GetIntDateYMD(desObj.call_datetime);

                // The total is read only when its label is found. Otherwise customer_cost keeps
                // the value it already had, and the received amount stays 0.
                if (SetParsingValueStartLine("합    계:", recvData, ref recvDataOffset)) { desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref recvDataOffset); }
                int customerCost2 = 0;
                if (SetParsingValueStartLine("받은금액:", recvData, ref recvDataOffset)) { customerCost2 = GetParsingValueCustomerCostReceived(recvData, ref recvDataOffset); }
                desObj.shop_request_memo = "";
                // The address comes from the "[고객  주소]" label when present; otherwise the text
                // after the "고객 POINT" line is taken without a label. If neither is found, the
                // address fields are not set.
                if (SetParsingValueStartLine("[고객  주소]", recvData, ref recvDataOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref recvDataOffset);
                    desObj.arv_locate_alternative_address = "";
                    desObj.arv_locate_memo = "";
                }
                else if (SetParsingValueStartLine("고객 POINT", recvData, ref recvDataOffset))
                {
                    // Steps the shared offset one line forward, so the label-less read begins on
                    // the line after where the lookup left it.
                    recvDataOffset++;
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress2(recvData, ref recvDataOffset);
                    desObj.arv_locate_alternative_address = "";
                    desObj.arv_locate_memo = "";
                }

                // The number is taken after "[식별  번호]", or failing that after the ESC '!'
                // sequence, starting from wherever the address step left the shared offset.
                if (SetParsingValueStartLine("[식별  번호]", recvData, ref recvDataOffset)) { desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, "[식별  번호]", ref recvDataOffset); }
                else if (SetParsingValueStartLine("\x001B!", recvData, ref recvDataOffset)) { desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, "\x001B!", ref recvDataOffset); }

                // A total equal to the received amount counts as a prepaid card: with a 15000
                // total and 15000 received, the code is CARD_PRE. A zero total never qualifies, so
                // an order without a total label cannot be CARD_PRE. Otherwise, "현금" anywhere in
                // the whole text gives CASH_POST, and anything else gives CARD_POST.
                if ((0 < desObj.customer_cost) && (customerCost2 == desObj.customer_cost))
                {
                    desObj.customer_pay_type_cd = (int)ObjOrder.O_CUSTOMER_PAY_TYPE.CARD_PRE; //카드 & pre
                    desObj.customer_pay_type_memo = "";
                }
                else if (-1 < recvDataString.IndexOf("현금"))
                {
                    desObj.customer_pay_type_cd = (int)ObjOrder.O_CUSTOMER_PAY_TYPE.CASH_POST; //현금 & post
                }
                else
                {
                    desObj.customer_pay_type_cd = (int)ObjOrder.O_CUSTOMER_PAY_TYPE.CARD_POST; //카드 & post
                }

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
                // Fields assigned before the exception stay on desObj.
                Callalio.PcLibrary.KnLog.writeLog(ee.Message);
                resultDesc = false;
            }

            return resultDesc;
        }

        private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
        {
            return "";
        }

        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Scans from the offset, skipping lines until one contains refString, then collects the
        /// text after it and every following line in full. Collection ends at the first line
        /// holding ESC 'a' '0' ESC '!' or "주문자:", which becomes the new offset. Dashes are removed
        /// before KnUtil.GetDigitString, so "010-1234-5678" becomes "01012345678" first. The end
        /// test runs before the label test on each line, and reaching the end of the array returns
        /// "" even if text was gathered.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, string refString, ref int lineOffset)
        {
            //1) 시작 받기
            bool bIntro = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = 0;

                if ((-1 < recvData_.IndexOf("\x001Ba0\x001B!")) || (-1 < recvData_.IndexOf("주문자:")))
                {
                    lineOffset = i;
                    return Lanlabex.Utility.KnUtil.GetDigitString(sb.ToString().Trim().Replace("-", ""));
                }

                String value_ = recvData_.Replace("\x001BE\0", "").Replace("\n", "").Replace("\r", "");
                refStartValueIndex = value_.IndexOf(refString);
                if (-1 == refStartValueIndex)
                {
                    refStartValueIndex = 0;
                    if (false == bIntro)
                    {
                        continue;
                    }
                }
                else
                {
                    bIntro = true;
                    refStartValueIndex = refStartValueIndex + refString.Length;
                }
                int refStartValueLength = value_.Length;

                if (-1 < refStartValueLength)
                {
                    String parsingValue_ = value_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Replace("\x001B!", "").Replace("\x0010", "").Replace("\0", "").Replace("\r", "").Replace("\n", "").Trim();
                    sb.Append(parsingValue_);
                }
            }
            return "";
        }

        /// <summary>
        /// Uses the same collecting pattern as GetParsingValueCallNum, with the "[고객  주소]" label.
        /// It takes the text after the label, then whole following lines, until a line with ESC 'a'
        /// '0', "[식별  번호]" or "주문자:". The offset is left on that ending line so the number lookup
        /// can start from it; without an ending line the result is "".
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool bIntro = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = 0;

                if ((-1 < recvData_.IndexOf("\x001Ba0"))
                || (-1 < recvData_.IndexOf("[식별  번호]"))
                || (-1 < recvData_.IndexOf("주문자:"))
                )
                {
                    lineOffset = i;
                    return sb.ToString().Trim();
                }

                String value_ = recvData_.Replace("\x001BE\0", "").Replace("\n", "").Replace("\r", "");
                refStartValueIndex = value_.IndexOf("[고객  주소]");
                if (-1 == refStartValueIndex)
                {
                    refStartValueIndex = 0;
                    if (false == bIntro)
                    {
                        continue;
                    }
                }
                else
                {
                    bIntro = true;
                    refStartValueIndex = refStartValueIndex + "[고객  주소]".Length;
                }
                int refStartValueLength = value_.Length;

                if (-1 < refStartValueLength)
                {
                    // ESC '!' '0' is removed before ESC '!' so its trailing '0' does not stay in
                    // the address. ESC '!' '0' + "ABC" gives "ABC", whereas removing ESC '!' first
                    // would give "0ABC".
                    String parsingValue_ = value_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Replace("\x001B!0", "").Replace("\x001B!", "").Replace("\x0010", "").Replace("\0", "").Replace("\r", "").Replace("\n", "").Trim();
                    sb.Append(parsingValue_);
                }
            }
            return "";
        }

        /// <summary>
        /// This collects from the offset with no label. The offset moves past the end line, unless
        /// that line holds the "[식별  번호]" label, so the lookup that follows can find it there.
        /// </summary>
        private string GetParsingValueArvLocateAddress2(string[] recvData, ref int lineOffset)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = 0;

                if ((-1 < recvData_.IndexOf("\x001Ba0")) 
                || (-1 < recvData_.IndexOf("[식별  번호]")) 
                || (-1 < recvData_.IndexOf("주문자:")) 
                || (-1 < recvData_.IndexOf("\x001Ba0\x001B!")))
                {
                    lineOffset = i; if (-1 == recvData_.IndexOf("[식별  번호]")) { lineOffset++; }
                    return sb.ToString().Trim();
                }

                String value_ = recvData_.Replace("\x001BE\0", "").Replace("\n", "").Replace("\r", "");
                refStartValueIndex = 0;
                int refStartValueLength = value_.Length;

                if (-1 < refStartValueLength)
                {
                    // Every line from the offset is appended whole, the first one included,
                    // because there is no label to skip to.
                    String parsingValue_ = value_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Replace("\x001B!0", "").Replace("\x001B!", "").Replace("\x0010", "").Replace("\0", "").Replace("\r", "").Replace("\n", "").Trim();
                    sb.Append(parsingValue_);
                }
            }
            return "";
        }

        /// <summary>
        /// Collects the text after "(배달요청)" and whole following lines until a line with "주    소 :"
        /// or "고객 연락처 :", leaving the offset on that line. Returns "" if no such line follows.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool bIntro = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = 0;

                if ((-1 < recvData_.IndexOf("주    소 :"))
                    || (-1 < recvData_.IndexOf("고객 연락처 :"))
                    )
                {
                    lineOffset = i;
                    return sb.ToString().Trim();
                }

                String value_ = recvData_.Replace("\x001BE\0", "").Replace("\n", "").Replace("\r", "");
                refStartValueIndex = value_.IndexOf("(배달요청)");
                if (-1 == refStartValueIndex)
                {
                    refStartValueIndex = 0;
                    if (false == bIntro)
                    {
                        continue;
                    }
                }
                else
                {
                    bIntro = true;
                    refStartValueIndex = refStartValueIndex + "(배달요청)".Length;
                }
                int refStartValueLength = value_.Length;

                if (-1 < refStartValueLength)
                {
                    String parsingValue_ = value_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Replace("\x001B!", "").Replace("\x0010", "").Replace("\0", "").Replace("\r", "").Replace("\n", "").Trim();
                    sb.Append(parsingValue_);
                }
            }
            return "";
        }

        /// <summary>
        /// Reads the text after "[ 결제 내역 ]" on the same line and moves the offset past that line.
        /// "선결제" gives CARD_PRE and is tested before "카드" (CARD_POST), so text with both is
        /// CARD_PRE; anything else is CASH_POST. Returns 0 when the label never appears.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            string referenceStringStart = "[ 결제 내역 ]";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if (-1 != refStartValueIndex)
                {
                    refStartValueIndex += referenceStringStart.Length;
                    int refStartValueLength = recvData_.Length;

                    if (-1 < refStartValueLength)
                    {
                        lineOffset = i + 1;
                        String valueStr = recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace("-", "");
                        int valueInt = (int)ObjOrder.O_CUSTOMER_PAY_TYPE.CASH_POST;

                        if (-1 < valueStr.IndexOf("선결제"))
                        {
                            valueInt = (int)ObjOrder.O_CUSTOMER_PAY_TYPE.CARD_PRE;
                        }
                        else if (-1 < valueStr.IndexOf("카드"))
                        {
                            valueInt = (int)ObjOrder.O_CUSTOMER_PAY_TYPE.CARD_POST;
                        }

                        return valueInt;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds the first line at or after the offset holding "합    계:" and takes what follows it.
        /// Commas are removed before KnUtil.GetDigitString and ParseInt32, so "합    계: 15,000"
        /// yields "15000" for conversion. The offset moves to the next line, and 0 is returned when
        /// no line matches.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string referenceStringStart = "합    계:";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if (-1 != refStartValueIndex)
                {
                    refStartValueIndex += referenceStringStart.Length;
                    int refStartValueLength = recvData_.Length;

                    if (-1 < refStartValueLength)
                    {
                        lineOffset = i + 1;
                        return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace(",", "")));
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Works like GetParsingValueCustomerCost but for the "받은금액:" label. Its result is only
        /// compared with the total to pick the payment type.
        /// </summary>
        private int GetParsingValueCustomerCostReceived(string[] recvData, ref int lineOffset)
        {
            string referenceStringStart = "받은금액:";

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                String recvData_ = recvData[i];

                int refStartValueIndex = recvData_.IndexOf(referenceStringStart);
                if (-1 != refStartValueIndex)
                {
                    refStartValueIndex += referenceStringStart.Length;
                    int refStartValueLength = recvData_.Length;

                    if (-1 < refStartValueLength)
                    {
                        lineOffset = i + 1;
                        return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(recvData_.Substring(refStartValueIndex, (refStartValueLength - refStartValueIndex)).Trim().Replace(",", "")));
                    }
                }
            }
            return 0;
        }

        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }

}
