/*
 * Parses a printed order slip into an ObjOrder. The raw bytes are decoded and split into lines,
 * and a chain of field readers walks those lines in print order. All the readers share one
 * lineOffset cursor, and each one moves it past the line it used. Kitchen and takeout slips are
 * turned away before any field is read. Fields the slip does not print get fixed defaults, and any
 * exception is logged and gives a false result.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputPosfeed : ParserOrderInputBase
    {
        public ParserOrderInputPosfeed()
        {
            SetParserType(PARSER_TYPE.POSFEED);
            // The match data and the SOD and EOD markers are the same two bytes: ESC followed by
            // '@'.
            SetParserMatchData(Encoding.Default.GetBytes("\x001b@"));
        }

        public override byte[] GetInputDataSOD()
        {
            return Encoding.Default.GetBytes("\x001b@");
        }

        public override byte[] GetInputDataEOD()
        {
            return Encoding.Default.GetBytes("\x001b@");
        }

        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder desObj = new ObjOrder();
            string recvDataStirng = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
             if (recvDataStirng != null && recvDataStirng.Length > 0)
            {
                // The bool result is dropped, so a rejected or failed slip still comes back as
                // desObj, either blank or partly filled.
                ParsingOrderInputString(recvDataStirng, ref desObj); 
            }
            return desObj;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "PF-";
        }
        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            try
            {
                // A slip containing "[주방용]" or "[포장]" returns false before any field is set.
                if (recvDataString.IndexOf("[주방용]") > -1 || recvDataString.IndexOf("[포장]") > -1)
                {
                    return false;
				}
                        
                // The text is split on "\n" alone, so a trailing "\r" stays on each line until a
                // reader's Trim removes it.
                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                // lineOffset is the shared cursor. A reader starts there and, when it succeeds,
                // moves the cursor past the line it used, so the calls below must stay in the
                // slip's print order. A reader that finds nothing leaves the cursor unchanged.
                int lineOffset = 0;


                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // 주문번호 
                desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, ref lineOffset);


                // 접수시간 
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);
                // order_biz_date comes from call_datetime, so it follows DateTime.Now whenever the
                // time could not be read.
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

                // 연락처
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);

                // 배달지주소
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                // The address reader is called twice in a row. It always takes the line at
                // lineOffset, so the first call gets one line and the second call gets the very
                // next line as the alternative address.
                desObj.arv_locate_alternative_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);

                // 결제방법
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                desObj.customer_pay_type_memo = "";



                // 메모
                desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);

                // 합계
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);

                // 배달자메모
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
                // Only the message is logged, and desObj keeps whatever fields were set before the
                // failure.
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;

        }




        /// <summary>
        /// Takes the line at lineOffset every time, because a string length is never negative, and
        /// keeps the line's last 20 characters. It then strips control sequences, nulls and "(" and
        /// trims the result. If nothing is left, the current time as HHmmss is used instead. The
        /// "PF-" head is added in both cases, so a line ending in "(A123" gives "PF-A123". The
        /// method returns "" only when lineOffset is already past the last line.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int end = recvLineString.Length;
                if (end > -1)
                {
                    lineOffset = i + 1;

                    // Math.Max keeps start at 0 for lines shorter than 20 characters.
                    int start = Math.Max(0, end - 20);

                    //Control char removing S
                    string uniqueNum = recvLineString.Substring(start, end - start).Replace("" + ((char)(0x1b)) + '2',"").Replace("" + ((char)(0x14)),"").Replace("" + ((char)(0x1b)) + '3',"").Replace("" + ((char)(0x1b)) + 'a',"").Replace("" + ((char)(0x1b)) + 'E',"").Replace("" + ((char)(0x1d)) + '!',"").Replace("\0","").Replace("(","").Trim();
                    //Control char removing E
                    
                    if (uniqueNum.Length<=0){
                        uniqueNum = DateTime.Now.ToString("HHmmss");
                    }
                    return GetAttacthTextOrderNumHead() + uniqueNum;
                }
            }

            return "";
        }

        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                // Lines without "주문시간" are skipped. On the matching line, the value is everything
                // after the line's first ':'.
                int start = recvLineString.IndexOf("주문시간");
                if (start == -1) { continue; }


                start = recvLineString.IndexOf(":");
                if (start == -1) { continue; }
                start++;

                int end = recvLineString.Length;
                if (start > -1 && end > -1)
                {
                    lineOffset = i + 1;
                    // Commas are removed before DateTime.TryParse, which uses the current culture
                    // and AssumeLocal. An unparseable value, or no matching line at all, gives
                    // DateTime.Now.
                    string desDateStr = recvLineString.Substring(start, end - start).Trim().Replace(",","");

                    DateTime callTime = DateTime.Now;
                    if (DateTime.TryParse(desDateStr, null, DateTimeStyles.AssumeLocal, out callTime) == false)
                    {
                        return DateTime.Now;
                    }
                    return callTime;
                }
            }

            return DateTime.Now;
        }

        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                // Finds the first "고객연락처" line and takes the text after its first ':'. Dashes are
                // removed before KnUtil.GetDigitString, so " 010-1234-5678" is passed on as
                // "01012345678".
                int start = recvLineString.IndexOf("고객연락처");
                if (start == -1) { continue; }



                start = recvLineString.IndexOf(":");
                if (start == -1) { continue; }
                start++;

                int end = recvLineString.Length;
                if (start > -1 && end > -1)
                {
                    lineOffset = i + 1;
                    return KnUtil.GetDigitString(recvLineString.Substring(start, end - start).Trim().Replace("-", ""));
                }
            }

            return "";
        }

        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                
                // The value starts right after the three characters GS, '!' and a null. Math.Min
                // keeps start inside the line, so Substring cannot run past the end.
                int start = recvLineString.IndexOf("" + ((char)(0x1d)) + '!' + '\0') + ("" + ((char)(0x1d)) + '!' + '\0').Length;

                int end = recvLineString.Length;
                start = Math.Min(start, end);
                if (start > -1 && end > -1)
                {
                    lineOffset = i + 1;

                    // After trimming, the remaining control sequences and 0x01 bytes are removed.
                    // A leading "(" is then dropped by keeping only the other Length-1 characters.
                    string desString = recvLineString.Substring(start, end - start).Trim().Replace("" + ((char)(0x14)),"").Replace("" + ((char)(0x1b)) + '3',"").Replace("" + ((char)(0x1b)) + 'a' + '\0',"").Replace("" + ((char)(0x1b)) + 'E',"").Replace("" + ((char)(0x01)),"").Replace("" + ((char)(0x1d)) + '!',"").Replace("" + ((char)(0x01)),"");
                    if (desString.IndexOf("(") == 0)
                    {
                        int lastpos = desString.Length-1;
                        desString = desString.Substring(1,lastpos);
                    }
                    return desString;
                }
            }

            return "";
        }



        /// <summary>
        /// This format supplies no request memo; the reader returns "" and leaves lineOffset alone.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }

        /// <summary>
        /// Reads the text after "결제수단" with dashes removed, and it must match a whole word exactly.
        /// "완불" gives 2, "카드" gives 1, and "현금" or any other text gives 0. If no such line exists,
        /// the result is also 0.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                int start = recvLineString.IndexOf("결제수단");
                if (start != -1)
                {


                    start += "결제수단".Length;

                    int end = recvLineString.Length;
                    if (start > -1 && end > -1)
                    {
                        lineOffset = i + 1;

                        string desNum = recvLineString.Substring(start, end - start).Trim().Replace("-", "");
                        int resultNum = 0;
                        switch (desNum)
                        {
                            // 완불
                            case "완불":
                                resultNum =2;
                                break;
                            //현금
                            case "현금":
                                resultNum = 0;
                                break;
                            //카드
                            case "카드":
                                resultNum = 1;
                                break;

                        }

                        return resultNum;
                    }
                }


            }

            return 0;
        }




        /// <summary>
        /// The amount lies between "총결제금액" and the line's first "원". A line with the label but no
        /// "원" is skipped and the search goes on. For example, "총결제금액 23,000원" becomes "23000"
        /// before KnUtil.GetDigitString and KnUtil.ParseInt32 are applied. If nothing matches, the
        /// result is 0.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];
                int start = recvLineString.IndexOf("총결제금액");
                if (start != -1)
                {

                    start += "총결제금액".Length;

                    int end = recvLineString.IndexOf("원");
                    if (start > -1 && end > -1)
                    {
                        lineOffset = i + 1;

                        return KnUtil.ParseInt32(KnUtil.GetDigitString(recvLineString.Substring(start, end - start).Trim().Replace(",", "")));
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
