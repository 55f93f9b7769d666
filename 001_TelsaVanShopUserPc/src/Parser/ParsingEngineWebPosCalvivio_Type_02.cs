/*
 * Parses an order slip that holds the "[ 주 문 내 역 ]" heading into an ObjOrder, and gives up when
 * the address reads "포장". The text is split on "\n" and read in print order through one lineOffset
 * cursor. The base class's SetParsingValueStartLine finds each labeled block, and private readers
 * then pull the phone, address, total, payment type and memo. Several readers leave lineOffset on
 * the line that ended their block rather than past it, and ProcParsing relies on that when it
 * steps or searches onward. The order time and order number both come from the clock.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineWebPosCalvivio_Type_02 : ParsingEngineBase
    {
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;



                // 주문내역
                if (SetParsingValueStartLine("[ 주 문 내 역 ]", recvData, ref lineOffset) == false)
                {
                    return false;
                }
                lineOffset++;




                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // 주문시간 
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);

                // 임시번호 생성
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");

                // 연락처
                if (SetParsingValueStartLine("연락처:", recvData, ref lineOffset) == true)
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }

                // 배달지주소
                if (SetParsingValueStartLine("배달지주소:", recvData, ref lineOffset) == true)
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                    desObj.arv_locate_alternative_address = "";
                    // An address equal to "포장" ends parsing with false. desObj keeps the time,
                    // number, phone and address already set.
                    if (desObj.arv_locate_address.Equals("포장") == true)
                    {
                        return false;
                    }
                }

                // 합계
                if (SetParsingValueStartLine("합    계:", recvData, ref lineOffset) == true)
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }


                // GetParsingValueCustomerCost leaves lineOffset on the total line itself, so this
                // step moves past it before the payment text is gathered. The step runs even when
                // no total was found.
                lineOffset++;

                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                desObj.customer_pay_type_memo = "";

                desObj.arv_locate_memo = "";


                // 메모
                if (SetParsingValueStartLine("메모:", recvData, ref lineOffset) == true)
                {
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);
                }

                desObj.state_cd = 0; //  상태(0:신규 1:완료)   
                desObj.date_1 = DateTime.MinValue; //  차감출력시간, 
                desObj.date_2 = DateTime.MinValue; // 조리완료, 
                desObj.date_3 = DateTime.MinValue; // 배달완료, 
                desObj.date_4 = DateTime.MinValue;
                desObj.date_5 = DateTime.MinValue;
                desObj.date_6 = DateTime.MinValue;
                desObj.date_7 = DateTime.MinValue;
                desObj.shop_name = ""; // 매장명, 
                desObj.shop_request_time = 0; // 매장요청시간, 
                desObj.shop_request_option = 0; // 요청사항:식당, 
                desObj.shop_cost = 0; // 매장접수시금액fltOrder, 
                desObj.customer_name = ""; // 고객명 , 
                desObj.customer_additional_cost = 0; //  추가요금 , 
                desObj.customer_additional_cost_memo = ""; //  추가요금명, 

                desObj.customer_request_option = 0; // 요청사항:고객, 
                desObj.customer_request_time = 0; // 고객요청시간, 


                desObj.arv_locate_name = ""; // 배송지명, 
                desObj.arv_person_memo = ""; // 배달자메모, 

            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;

        }


        /// <summary>
        /// Finds the first line with "수신번호:", takes the text after its first ':', and removes nulls
        /// and "\r". On a match it moves lineOffset past that line; otherwise it returns "" and the
        /// cursor stays put.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int start = recvLineString.IndexOf("수신번호:");
                if (start == -1) { continue; }


                start = recvLineString.IndexOf(":");
                if (start == -1) { continue; }
                start++;

                int end = recvLineString.Length;
                if (start > -1 && end > -1)
                {
                    lineOffset = i + 1;
                    string desString = recvLineString.Substring(start, end - start).Trim().Replace("\0", "").Replace("\r", "");
                    return desString;
                }
            }

            return "";
        }

        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            // 주문번호를 위해 그냥 무시
            return DateTime.Now;
        }

        /// <summary>
        /// Scans forward to the first "연락처:" line, takes the rest of it, strips dashes and "\r",
        /// and passes the result to KnUtil.GetDigitString. If there is no such line, it returns ""
        /// and lineOffset is unchanged.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int start = recvLineString.IndexOf("연락처:");
                if (start == -1) { continue; }
                start += "연락처:".Length;

                int end = recvLineString.Length;

                if (start > -1 && end > -1)
                {
                    lineOffset = i + 1;
                    string desString = recvLineString.Substring(start, end - start).Trim().Replace("-", "").Replace("\r", "");
                    return KnUtil.GetDigitString(desString);
                }
            }

            return "";
        }


     
        /// <summary>
        /// Gathers the text after "배달지주소:" from every line that contains the label; lines without
        /// it add nothing. After the first hit, a line starting with the label again or containing
        /// the asterisk rule ends the search, and lineOffset is left on that line.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string parsingPrefix = "배달지주소:";


            // 주소 2줄 처리

            bool bLineFindEndKey = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int end0 = recvLineString.IndexOf(parsingPrefix);
                if (bLineFindEndKey == true)
                {
                    if ((end0 == 0) || (recvLineString.IndexOf("***************") > -1))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }



                if (end0 != -1)
                {
                    bLineFindEndKey = true;
                    int start0 = recvLineString.IndexOf(parsingPrefix);
                    if (start0 > -1) { start0 += parsingPrefix.Length; }
                    int end = recvLineString.Length;
                    if (start0 > -1 && end > -1)
                    {
                        // Each piece loses ESC '!', the 0x10, 0x11 and 0x02 characters and "\r",
                        // and pieces are joined with no separator.
                        string desString = recvLineString.Substring(start0, end - start0).Trim().Replace("\x001B!", "").Replace("\x0010", "").Replace("\x0011", "").Replace("\x0002", "").Replace("\r", "");

                        sb.Append(desString);
                    }
                }

            }

            // When no stop line follows, the gathered address is returned as it stands.
            return sb.ToString().Trim();

        }

        /// <summary>
        /// Works like the address reader but for "상 세 주 소 :", and its stop line is any line
        /// containing ESC '!'. Without a stop line, the gathered text is dropped and "" is
        /// returned.
        /// </summary>
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            string parsingPrefix = "상 세 주 소 :";


            // 주소 2줄 처리

            bool bLineFindEndKey = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int end0 = recvLineString.IndexOf(parsingPrefix);
                if (bLineFindEndKey == true)
                {
                    if ((end0 == 0) || (recvLineString.IndexOf("" + ((char)(0x1b)) + '!') > -1))
                    {
                        lineOffset = i;
                        return sb.ToString().Trim();
                    }
                }



                if (end0 != -1)
                {
                    bLineFindEndKey = true;
                    int start0 = recvLineString.IndexOf(parsingPrefix);
                    if (start0 > -1) { start0 += parsingPrefix.Length; }
                    int end = recvLineString.Length;
                    if (start0 > -1 && end > -1)
                    {
                        string desString = recvLineString.Substring(start0, end - start0).Trim().Replace("\x001B!", "").Replace("\x0010", "").Replace("\x0011", "").Replace("\r", "");

                        sb.Append(desString);
                    }
                }
            }

            return "";

        }
        /// <summary>
        /// Appends every line from lineOffset onward, whatever it holds, until it reaches a line
        /// with "특이사항:" or "쿠폰 :". lineOffset is left on that line. If no such line exists, the
        /// result is "" and the cursor is unchanged.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            // 요청사항
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                if (recvLineString.IndexOf("특이사항:") > -1 || recvLineString.IndexOf("쿠폰 :") > -1)
                {
                    lineOffset = i;
                    return sb.ToString().Trim();
                }


                int start = 0;
                int end = recvLineString.Length;

                if (start > -1 && end > -1)
                {
                    string desString = recvLineString.Substring(start, end - start).Trim().Replace("\x001B!", "").Replace("\x0010", "").Replace("\x0011", "").Replace("\x0002", "").Replace("\r", "");
                    sb.Append(desString);
                }
            }

            return "";
        }

        /// <summary>
        /// Takes the first line at or after lineOffset that contains "합    계:" and sets lineOffset
        /// to that line, not past it. The value after the label, such as "25,000" mixed with
        /// control bytes, is cleaned to "25000" before KnUtil.GetDigitString and KnUtil.ParseInt32.
        /// If there is no such line, the result is 0.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string parsingPrefix = "합    계:";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                int start = recvLineString.IndexOf(parsingPrefix);
                if (start > -1) { start += parsingPrefix.Length; }

                int end = recvLineString.Length;
                if (start > -1 && end > -1)
                {
                    lineOffset = i;

                    return KnUtil.ParseInt32(KnUtil.GetDigitString(recvLineString.Substring(start, end - start).Replace(",", "").Replace("\0", "").Replace("\r", "").Replace("\x001D!", "").Replace("\x0011", "").Replace("\x0010", "").Trim()));
                }
            }

            return 0;
        }

        /// <summary>
        /// Gathers lines from lineOffset until one holds "주문번호:", "연락처:" or "메모:". lineOffset is
        /// left on that line so the memo search in ProcParsing can begin there, and gathered text
        /// with no keyword maps to card (1).
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                if (recvLineString.IndexOf("주문번호:") > -1 || recvLineString.IndexOf("연락처:") > -1 || recvLineString.IndexOf("메모:") > -1)
                {
                    lineOffset = i;

                    return GetPayTypeCd(sb.ToString(), 1);
                }


                int start = 0;
                int end = recvLineString.Length;

                if (start > -1 && end > -1)
                {
                    string desString = recvLineString.Substring(start, end - start).Trim().Replace("\x001B!", "").Replace("\x0010", "").Replace("\x0011", "").Replace("\x0002", "").Replace("\r", "");
                    sb.Append(desString);
                }
            }

            // If no end marker is found, the gathered text is mapped the same way, and text with no
            // keyword gives cash (0).
            return GetPayTypeCd(sb.ToString(), 0);
        }

        /// <summary>
        /// Maps pay text: 현금 0, 카드 1, 선결제 or 선불 2; text matching no keyword gives noKeywordCd.
        /// </summary>
        private static int GetPayTypeCd(string payType, int noKeywordCd)
        {
            int ret = noKeywordCd;
            // The keywords are tested in this order, so text holding both "현금" and "카드" gives 0.
            if (payType.IndexOf("현금") > -1)
            {
                // 현금
                ret = 0;
            }
            else if (payType.IndexOf("카드") > -1)
            {
                // 카드
                ret = 1;
            }
            else if (payType.IndexOf("선결제") > -1)
            {
                // 외상
                ret = 2;
            }
            else if (payType.IndexOf("선불") > -1)
            {
                // 외상
                ret = 2;
            }
            return ret;
        }


    }
}
