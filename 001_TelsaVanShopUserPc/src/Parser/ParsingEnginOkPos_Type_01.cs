/*
 * Parses a delivery slip marked with "배달전표" into an ObjOrder. The payment type comes from keywords
 * anywhere in the cleaned text. Phone, order time, address and total are each read in two steps:
 * the base class's SetParsingValueStartLine positions lineOffset, and then a reader expects its
 * label on that very line. A temporary order number is built from the last phone digits and the
 * order time, and fields the slip does not print get fixed defaults.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Globalization;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEnginOkPos_Type_01 : ParsingEngineBase
    {
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                int pos = recvDataString.IndexOf("배달전표");
                if (pos == -1) { return false; }

                // Nulls and the two-character sequences ESC '@' and ESC '!' are removed from the
                // whole text before splitting, so the labels below match without control bytes
                // mixed in.
                recvDataString = recvDataString.Replace("\0", "").Replace("\x001B@", "").Replace("\x001B!", "");
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                // The keyword checks run in order over the whole slip. "신용승인정보" gives 2 even when
                // a card word is also present. Any of the three card spellings, including "카드"
                // followed by a space, gives 1, and anything else gives 0.
                if (recvDataString.IndexOf("신용승인정보") > -1)
                {
                    
                    // 외상
                    desObj.customer_pay_type_cd = 2;

                }
                else
                if (recvDataString.IndexOf("신용카드") > -1)
                {
                    // 카드
                    desObj.customer_pay_type_cd = 1;

                }
                else if ((recvDataString.IndexOf("신용  카드") > -1))
                {
                    // 카드
                    desObj.customer_pay_type_cd = 1;

                }
                else if ((recvDataString.IndexOf("카드 ") > -1))
                {
                    // 카드
                    desObj.customer_pay_type_cd = 1;

                }
                else
                {
                    // 현금
                    desObj.customer_pay_type_cd = 0;
                }
                desObj.customer_pay_type_memo = "";


                // 연락처 
                if (SetParsingValueStartLine("전화번호:", recvData, ref lineOffset) == true)
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
                }

                // 시작 시간 추출
                if (SetParsingValueStartLine("주문시각:", recvData, ref lineOffset) == true)
                {
                    desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);
                    desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                }



                // 주소 
                if (SetParsingValueStartLine("주    소:", recvData, ref lineOffset) == true)
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                    desObj.arv_locate_alternative_address = "";
                   
                }


                if (SetParsingValueStartLine("합 계  금 액", recvData, ref lineOffset) == true)
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
                }

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // 임시번호 생성
                if (desObj.arv_person_tel_num.Length > 2) desObj.extern_data_string = orderNumHead + desObj.arv_person_tel_num.Substring(desObj.arv_person_tel_num.Length - 2, 2) + desObj.call_datetime.ToString("yyMMddHHmm");
                else desObj.extern_data_string = orderNumHead + "00" + desObj.call_datetime.ToString("yyMMddHHmm");


                desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);

                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref lineOffset);



                // Fields this format does not print get fixed defaults: DateTime.MinValue for the
                // extra dates and empty or zero values for the rest.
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
                // Only the message is logged, and fields set before the failure stay in desObj.
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;

        }



        /// <summary>
        /// Reads only the line at lineOffset. If that line lacks "합 계  금 액", the method returns 0
        /// at once rather than scanning on, so it depends on the start-line call having placed
        /// lineOffset there. The rest of the line, with commas removed, goes through
        /// KnUtil.GetDigitString and KnUtil.ParseInt32.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            string prefix = "합 계  금 액";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                int pos = recvLineString.IndexOf(prefix);
                if (pos == -1)
                {
                    return 0;
                }
                pos += prefix.Length;

                int end = recvLineString.Length;
                if (pos > -1 && end > -1)
                {
                    lineOffset = i + 1;

                    return KnUtil.ParseInt32(KnUtil.GetDigitString(recvLineString.Substring(pos, end - pos).Trim().Replace(",", "").Replace("\n", "")));
                }
            }

            return 0;
        }

        /// <summary>
        /// Follows the same single-line pattern for "전화번호:". A missing label on the current line
        /// gives "" at once. Otherwise line breaks and dashes are stripped before
        /// KnUtil.GetDigitString.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            string prefix = "전화번호:";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                int pos = recvLineString.IndexOf(prefix);
                if (pos == -1)
                {
                    return "";
                }
                pos += prefix.Length;

                int end = recvLineString.Length;
                if (pos > -1 && end > -1)
                {
                    lineOffset = i + 1;

                    return KnUtil.GetDigitString(recvLineString.Substring(pos, end - pos).Trim().Replace("\n","").Replace("\r", "").Replace("-", ""));
                }
            }

            return "";
        }

        /// <summary>
        /// Follows the same single-line pattern for "주문시각:". A missing label, or a value that
        /// DateTime.TryParse rejects under the current culture with AssumeLocal, gives
        /// DateTime.Now.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            string prefix = "주문시각:";
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                int pos = recvLineString.IndexOf(prefix);
                if (pos == -1)
                {
                    return DateTime.Now;
                    
                }
                pos += prefix.Length;

                int end = recvLineString.Length;
                if (pos > -1 && end > -1)
                {
                    lineOffset = i + 1;

                    string desFlatString = recvLineString.Substring(pos, end - pos).Trim().Replace("\n", "").Replace("\r", "").Trim();
                    DateTime callDatetime = DateTime.MinValue;
                    if (DateTime.TryParse(desFlatString, null, DateTimeStyles.AssumeLocal, out callDatetime) == false)
                    {
                        return DateTime.Now;
                    }
                    return callDatetime;


                }
            }

            return DateTime.Now;
        }

 
        /// <summary>
        /// Collects the address from the "주    소:" line and the lines after it, joining the pieces
        /// with no separator. Lines before the label are skipped. Collection stops at a line
        /// containing 20 dashes or 21 equals signs, and lineOffset is left on that separator line
        /// so the total search can start there. If no separator is reached, the collected text is
        /// dropped and "" is returned.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string prefix = "주    소:";

            bool bLineCatch = false;
            StringBuilder sb = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                int start = 0;
                int end0 = recvLineString.IndexOf("--------------------");
                int end1 = recvLineString.IndexOf("=====================");
                if (end0 > -1 || end1 > -1)
                {
                    lineOffset = i;
                    return sb.ToString().Trim();
                }

                {
                    string trimString = recvLineString.Replace("\n", "").Replace("\r", "");

                    start = trimString.IndexOf(prefix);
                    if (start == -1)
                    {
                        start = 0;
                        if (bLineCatch == false)
                        {
                            continue;
                        }
                    }
                    else
                    {
                        bLineCatch = true;
                        start += prefix.Length;
                    }
                    int end = trimString.Length;
                    if (start > -1 && end > -1)
                    {
                        // Each piece loses ESC '!', nulls, and the words "신용카드" and "현금" wherever
                        // they occur.
                        string desString = trimString.Substring(start, end - start).Replace("\x001B!", "").Replace("\0", "").Replace("신용카드", "").Replace("현금", "");
                        sb.Append(desString);
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// This format supplies no request memo or delivery memo. Both readers return "" and leave
        /// lineOffset unchanged.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }

        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }


    }
}
