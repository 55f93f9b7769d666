/*
 * Parses one printout of this web POS format into ObjOrder. It returns false when the shop-name
 * header is missing or the address reads as takeout. After the header it stamps LINK_ETC, uses the
 * current time as the call time and builds an external id from the order-number prefix and the
 * current time to the second. It then reads phone, address, total, payment type and memo, each
 * from the line offset the previous step left. Multi-line values are gathered until a stop label
 * appears, and the remaining order fields are reset. Exceptions are logged and give false.
 */
using System;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParsingEngineWebPosCalvivio_Type_03 : ParsingEngineBase
    {
        public bool ProcParsing(string recvDataString, string orderNumHead, ref Object.ObjOrder desObj)
        {
            try
            {
                string[] splitRecvDataString = recvDataString.Split(new string[] { "\n" }, System.StringSplitOptions.None);
                int lineOffset = 0;
                // Without the shop-name header the text is not treated as this format, and nothing
                // is set on desObj.
                if (!SetParsingValueStartLine("상 호 명", splitRecvDataString, ref lineOffset))
                {
                    return false;
                }
                lineOffset++;
                desObj.SetOrderFlagWithLinkMask(Object.ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime = this.GetParsingValueCallDatetime(splitRecvDataString, ref lineOffset);
                // The id is the prefix followed by two-digit year, month, day, hour, minute and
                // second. Two orders parsed within the same second therefore get the same id.
                desObj.extern_data_string = orderNumHead + System.DateTime.Now.ToString("yyMMddHHmmss");
                if (SetParsingValueStartLine("연락처:", splitRecvDataString, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(splitRecvDataString, ref lineOffset);
                }
                if (SetParsingValueStartLine("배달지주소:", splitRecvDataString, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(splitRecvDataString, ref lineOffset);
                    desObj.arv_locate_alternative_address = "";
                    // A takeout address ends parsing with false, and fields already set stay on
                    // desObj.
                    if (desObj.arv_locate_address == "포장")
                    {
                        return false;
                    }
                }
                if (SetParsingValueStartLine("합    계:", splitRecvDataString, ref lineOffset)) //배달비는 합계 금액에 포함되어있음 무상
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(splitRecvDataString, ref lineOffset);
                }
                // The total getter leaves lineOffset on the total line, so this steps past it.
                // Payment text is then collected from the following line.
                lineOffset++;
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(splitRecvDataString, ref lineOffset);
                desObj.customer_pay_type_memo = "";
                desObj.arv_locate_memo = "";
                if (SetParsingValueStartLine("메모:", splitRecvDataString, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(splitRecvDataString, ref lineOffset);
                }
                // Every field not read from the printout is reset here, so no earlier value on
                // desObj survives in these fields.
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
            catch (System.Exception ex)
            {
                Callalio.PcLibrary.KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            string returnValue;
            for (int iArrIndex = lineOffset ; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf("수신번호:");
                if (-1 != index)
                {
                    index = recvLineData.IndexOf(":");
                    if (-1 != index)
                    {
                        index = index + 1;
                        if( -1 < index)
                        {
                            lineOffset = iArrIndex + 1;
                            returnValue = recvLineData.Substring(index).Trim().Replace("\0", "").Replace("\r", "");
                            return returnValue;
                        }
                    }
                }
            }
            return "";

        }

        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            //이부분에서 string parsing으로 날짜를 추출하려 했으나 실제 인쇄된 데이터에 있는 날짜를 사용하지 않고 브라우저나 장비는 다른 날짜 정보를 가지고 있으므로
            //날짜에 대한 정보는 taskAgent에서 수행할 PosPrint의 인쇄 시점으로 결정하는 것이 정확하고 효율성이 높다고 판단됨


            return DateTime.Now;
        }

        /// <summary>
        /// Keeps the digits after the phone label once '-' and the trailing CR are dropped, then
        /// moves lineOffset to the next line.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                var insOutString = "연락처:";
                var index = recvData[iArrIndex].IndexOf(insOutString);
                if (-1 != index)
                {
                    index = index + insOutString.Length;
                    if (-1 < index)
                    {
                        lineOffset = iArrIndex + 1;
                        return Lanlabex.Utility.KnUtil.GetDigitString(recvData[iArrIndex].Substring(index).Trim().Replace("-", "").Replace("\r", ""));
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Only lines containing the label add text, so lines between the label line and the stop
        /// line are skipped. The gathered text is returned at the first later line that starts with
        /// the label or contains the asterisk rule, and lineOffset is left on that stop line. With
        /// no stop line the method returns "", even if text was gathered.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string findText = "배달지주소:";
            bool onMatching = false;
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            for (int iArrIndex = lineOffset ; iArrIndex < recvData.Length; iArrIndex++)
            {
                string recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(findText);
                if( onMatching)
                {
                    if( 0 == index || 0 <= recvLineData.IndexOf("***************"))
                    {
                        lineOffset = iArrIndex;
                        return sbValue.ToString().Trim();
                    }
                }
                if( -1 != index)
                {
                    onMatching = true;

                    index = recvLineData.IndexOf(findText);
                    if (-1 < index)
                    {
                        index = index + findText.Length;
                    }
                    if (-1 < index)
                    {
                        // Removes ESC '!', DLE, DC1, STX and CR from the value.
                        var outputValue = recvLineData.Substring(index).Trim().Replace("\x1B\x21", "").Replace("\x10", "").Replace("\x11", "").Replace("\x02", "").Replace("\r", "");
                        sbValue.Append(outputValue);
                    }
                }
            }
            return "";
        }

        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            string findText = "상 세 주 소 :";
            bool onMatching = false;
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                var recvLineData = recvData[iArrIndex];
                var index = recvLineData.IndexOf(findText);
                if (onMatching)
                {
                    if (0 == index || 0 <= recvLineData.IndexOf("\x1B" + "!"))
                    {
                        lineOffset = iArrIndex;
                        return sbValue.ToString().Trim();
                    }
                }
                if (-1 != index)
                {
                    onMatching = true;

                    index = recvLineData.IndexOf(findText);
                    if (-1 < index)
                    {
                        index = index + findText.Length;
                    }
                    if (-1 < index)
                    {
                        var outputValue = recvLineData.Substring(index).Trim().Replace("\x1B\x21", "").Replace("\x10", "").Replace("\x11", "").Replace("\r", "");
                        sbValue.Append(outputValue);
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Appends every line from the offset, after stripping control characters, until a line
        /// holds the special-notes or coupon label. Lines are joined without separators, so "ring
        /// bell" and "twice" become "ring belltwice". Returns "" when no stop line is found.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            for (int iArrIndex = lineOffset; iArrIndex < recvData.Length; iArrIndex++)
            {
                string recvLineData = recvData[iArrIndex];
                // The stop line is not appended and becomes lineOffset.
                if (0 <= recvLineData.IndexOf("특이사항:") || 0 <= recvLineData.IndexOf("쿠폰 :"))
                {
                    lineOffset = iArrIndex;
                    return sbValue.ToString().Trim();
                }
                int index = 0;
                if (-1 < index)
                {
                    var outputValue = recvLineData.Substring(index).Trim().Replace("\x1B\x21", "").Replace("\x10", "").Replace("\x11", "").Replace("\x02", "").Replace("\r", "");
                    sbValue.Append(outputValue);
                }
            }
            return "";
        }

        /// <summary>
        /// Takes the digits after the total label once commas, NUL, CR, the GS '!' sequence, DC1
        /// and DLE are removed. A line ending in "23,000" passes "23000" to ParseInt32. lineOffset
        /// stays on the total line, and 0 is returned if no line has the label.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            var insOutString = "합    계:";
            for (int iArrIndex = lineOffset ; iArrIndex < recvData.Length; iArrIndex++)
            {
                string recvLineData = recvData[iArrIndex];
                int index = recvLineData.IndexOf(insOutString);
                if (-1 < index)
                {
                    index = index + insOutString.Length;
                }
                if (-1 < index)
                {
                    lineOffset = iArrIndex;
                    return Lanlabex.Utility.KnUtil.ParseInt32(Lanlabex.Utility.KnUtil.GetDigitString(recvLineData.Substring(index).Replace(",", "").Replace("\0", "").Replace("\r", "").Replace("\x1D" + "!", "").Replace("\x11", "").Replace("\x10", "").Trim()));
                }
            }
            return 0;
        }

        /// <summary>
        /// Joins lines from the offset until a line with an order-number, phone or memo label, then
        /// looks for payment words in the joined text. Cash gives 0, card 1, and either prepaid
        /// wording 2. If no stop line exists, the result is 0.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            for (int iArrIndex = lineOffset ; iArrIndex < recvData.Length; iArrIndex++)
            {
                string recvLineData = recvData[iArrIndex];
                if (0 <= recvLineData.IndexOf("주문번호:") || 0 <= recvLineData.IndexOf("연락처:") || 0 <= recvLineData.IndexOf("메모:"))
                {
                    // The stop line is left as lineOffset, so the memo search can start on it.
                    lineOffset = iArrIndex;
                    string payType = sbValue.ToString();
                    // Card is the starting value, so payment text containing none of the four
                    // words counts as card.
                    int customerPayTypeCd = 1;//카드;
                    if (-1 < payType.IndexOf("현금"))
                    {
                        customerPayTypeCd = 0;//현금
                    }
                    else if (-1 < payType.IndexOf("카드"))
                    {
                        customerPayTypeCd = 1;//카드;
                    }
                    else if (-1 < payType.IndexOf("선결제"))
                    {
                        customerPayTypeCd = 2;//선결
                    }
                    else if (-1 < payType.IndexOf("선불"))
                    {
                        customerPayTypeCd = 2;//선불
                    }
                    return customerPayTypeCd;
                }
                int index = 0;
                if (-1 < index)
                {
                    var outputValue = recvLineData.Substring(index).Trim().Replace("\x1B\x21", "").Replace("\x10", "").Replace("\x11", "").Replace("\x02", "").Replace("\r", "");
                    sbValue.Append(outputValue);
                }
            }
            return 0;
        }
    }
}
