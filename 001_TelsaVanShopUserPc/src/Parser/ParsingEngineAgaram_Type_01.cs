/*
 * Pulls order fields out of one received receipt text. Control characters are stripped, the text
 * is split on "\n", and a shared lineOffset cursor is moved forward by the base-class locator and
 * by the helpers as each marked section is read. Each helper starts scanning at the cursor, so the
 * order of calls in ProcParsing decides which lines each one sees. The call time is the clock at
 * parse time, not a printed value.
 */
using System;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using System.Net.Json;

using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineAgaram_Type_01 : ParsingEngineBase
    {
        //주문코드 : 
        //주문  시간 : 2015 - 08 - 10 20 : 37
        //주문  번호 : 8
        //카드필수여부: 필요
        //가맹점  ID :
        //상호 :
        //------------------------------------------
        //           포장(예약)
        //------------------------------------------
        //선결제 여부: 선금(결제처리)
        //☎: (일반)
        //지도 : 
        //------------------------------------------
        //기타시간 : 2015 - 08 - 10 20 : 37
        //기타사항 : 판매자 전달사항
        //------------------------------------------
        //폐업일경우 :
        //폐업시사유 :
        //------------------------------------------
        //        [청구서]
        //메뉴  수량  가격
        //새우필라프 1  11,000원
        //크림뿌링클   1  20,000원
        //---------------------------------------
        //금액: 31,000원 ( - 0원 쿠폰 ) = 31,000원
        //------------------------------------------


       
         public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {                              
                // Stripping happens before the split, so no later search has to allow for these
                // characters inside a line.
                recvDataString = recvDataString.Replace("\u001D!", "").Replace("\0", "").Replace("\u0001", "").Replace("\u001Bi", "").Replace("\u0011","");

                string[] parseLineDatas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

               
                // The link flag is set before any parsing, so it stays set even when an exception
                // later makes the method return false.
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

				// Each field is assigned only when the locator reports its marker; otherwise
				// desObj keeps whatever value it already held.
				if(SetParsingValueStartLine(orderNumFindText, parseLineDatas, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(parseLineDatas, ref lineOffset);
				}

                // Both values come from the clock at parse time, whatever time the receipt prints.
                desObj.call_datetime = GetParsingValueCallDatetime(parseLineDatas, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

               	// The pay-type marker is a dashed rule, not a label, so this search lands on
               	// whichever rule follows the cursor left by the order-number step.
               	if(SetParsingValueStartLine(payTypeFindText, parseLineDatas, ref lineOffset))
				{
	                
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(parseLineDatas, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
				}

               	if(SetParsingValueStartLine(callNumFindText, parseLineDatas, ref lineOffset))
                {
                    //수신번호
                    desObj.arv_person_tel_num = GetParsingValueCallNum(parseLineDatas, ref lineOffset);
                }
                

                


               	// The amount marker line must also contain ")", as in "금액: 31,000원 ( - 0원 쿠폰 ) =
               	// 31,000원". The digits are taken only between the marker and the first "(" after it.
               	if(SetParsingValueStartLine(customerCostFindText, parseLineDatas, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(parseLineDatas, ref lineOffset);
                }
                

            

               // This is the same dashed rule as the pay-type marker. After the amount step the
               // cursor sits past the amount line, so this search starts below it.
               if(SetParsingValueStartLine(arvLocateAddressFindText, parseLineDatas, ref lineOffset))
                {
                    //주소
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(parseLineDatas, ref lineOffset);
                }
                
            }
            catch (Exception ex)
            {
                // Only the exception message is logged. Fields already written to desObj stay
                // written.
                KnLog.writeLog(ex.Message);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Takes the text after the order-code label on the first line at or after lineOffset and
        /// moves lineOffset one past that line. A string length is never negative, so the first
        /// line examined always returns, and the result depends on the locator having left
        /// lineOffset on the label line.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];

                int startOffset = readLine.IndexOf(orderNumFindText) + orderNumFindText.Length;
                int endOffset = readLine.Length;

                if (-1 < endOffset)
                {
                    lineOffset = line + 1;
                    return readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "");
                }

            }

            return "";
        }

        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {

            return DateTime.Now;
        }
        
        /// <summary>
        /// Scans forward without moving lineOffset and stops at the phone line. A card-collection
        /// marker seen before that line gives 1; reaching the phone line or the end gives 0. The
        /// marker therefore only counts when it is printed between the cursor and the phone line.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];


                if (-1 != readLine.LastIndexOf(callNumFindText))
                {
                    return 0;
                }

                if (-1 != readLine.LastIndexOf("수금=>>>>카드결제"))
                {
                    return 1;
                }

            }

            return 0;
        }

        /// <summary>
        /// Reads only the first line at or after lineOffset and leaves lineOffset unchanged.
        /// Example: "☎: 010-1234-5678 (일반)" is cut before the last "(", and with hyphens dropped
        /// and trimmed, "☎: 01012345678" is handed to GetDigitString.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line].Replace("\n", "").Replace("\r", "").Replace("\n", "");


                int startOffset = 0;
                int endOffset = 0;


                //'(' 문자로 구분해서 어그램 버튼 표시 이후 기준으로 나누고, 숫자만 분리해서 가져온다.
                if (-1 != readLine.LastIndexOf("("))
                {
                    endOffset = readLine.LastIndexOf("(");
                }
                else
                {
                    endOffset = readLine.Length;
                }


                if (-1 < endOffset)
                {
                    return KnUtil.GetDigitString(readLine.Substring(startOffset, endOffset - startOffset).Replace("-","").Trim());
                }

            }

            return "";
        }

        /// <summary>
        /// The first line examined must carry the amount label, or 0 is returned at once. A
        /// labelled line without ")" is passed over, and the next line is then held to the same
        /// rule.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];

                int startOffset = readLine.IndexOf(customerCostFindText);
                if (-1 == startOffset)
                {
                    return 0;
                }
                startOffset += customerCostFindText.Length;

                int endOffset = readLine.LastIndexOf(")");
                if (-1 < endOffset)
                {
                    lineOffset = line + 1;
                    int amountEnd = readLine.IndexOf("(", startOffset);
                    // When no "(" follows the label, the amount runs up to the last ")" instead.
                    if (-1 == amountEnd)
                    {
                        amountEnd = endOffset;
                    }
                    // Example: "금액: 31,000원 ( - 0원 쿠폰 )" yields the digits before the first "(",
                    // here "31000". The coupon figure falls outside that range.
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(readLine.Substring(startOffset, amountEnd - startOffset).Trim().Replace(",", "").Replace("\r", "").Replace("\n", "")));
                }
            }

            return 0;
        }

        /// <summary>
        /// Collects every line after the cursor line, skipping that line itself, up to the next
        /// dashed rule. The lines are joined with no separator and line breaks removed. lineOffset
        /// is left on the closing rule, not past it, and if no rule follows, the gathered text is
        /// dropped and empty is returned.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            StringBuilder retSb = new StringBuilder();

            for (int line = lineOffset+1; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if (-1 < readLine.IndexOf(arvLocateAddressFindText))
                {
                    lineOffset = line;
                    return retSb.ToString().Trim();
                }

                string data = readLine.Replace("\n", "").Replace("\r", "").Replace("\n", "");


                int startOffset = 0;
                int endOffset = data.Length;


                if (-1 < startOffset && -1 < endOffset)
                {
                    string s1 = data;
                    retSb.Append(s1);
                }
            }

            return "";
        }

        /// <summary>
        /// payTypeFindText and arvLocateAddressFindText hold the same dashed rule, so which rule
        /// each one matches depends only on where lineOffset stands when it is searched.
        /// </summary>
        private string orderNumFindText = "주  문  코  드 :";
        private string payTypeFindText = "------------------------------------------";
        private string callNumFindText = "☎:";
        private string customerCostFindText = "금액:";
        private string arvLocateAddressFindText = "------------------------------------------";
    }
}
