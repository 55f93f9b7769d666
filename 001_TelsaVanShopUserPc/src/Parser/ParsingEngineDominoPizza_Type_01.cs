/*
 * Reads one order receipt into desObj by moving a shared lineOffset forward label by label: order
 * number, delivery address, phone, final price, pay method, other notes and driver memo. The
 * base-class locator is given a short marker, and several helpers then match a fuller label that
 * adds " :". The multi-line blocks leave lineOffset on their closing line so the next search can
 * still see it. The driver memo is appended to the notes after a space, and the call time is the
 * clock at parse time.
 */
using System;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using System.Net.Json;

using Lanlabex.Utility;
using Callalio.PcLibrary;

using System.Text.RegularExpressions;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineDominoPizza_Type_01 : ParsingEngineBase
    {
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Only these three sequences are stripped up front; the helpers remove further
                // control characters from the lines they read.
                recvDataString = recvDataString.Replace("\x001B!", "").Replace("\x0010", "").Replace("\x001C!", "");
                string[] parseLineDatas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);

                int lineOffset = 0;

                                
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

				if(SetParsingValueStartLine("주문번호", parseLineDatas, ref lineOffset))
				{
                	desObj.extern_data_string = GetParsingValueOrderUniqueNumber(parseLineDatas, ref lineOffset);
				}

                desObj.call_datetime = GetParsingValueCallDatetime(parseLineDatas, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);

               	if(SetParsingValueStartLine("배달지주소", parseLineDatas, ref lineOffset))
				{
                	desObj.arv_locate_address = GetParsingValueArvLocateAddress(parseLineDatas, ref lineOffset);
				}

               	// With a "연락처" marker, CallNum1 reads the phone; otherwise the customer-TEL marker
               	// is tried and CallNum2 reads it.
               	if(SetParsingValueStartLine("연락처", parseLineDatas, ref lineOffset))
				{
                	desObj.arv_person_tel_num = GetParsingValueCallNum1(parseLineDatas, ref lineOffset);
				}
				else if(SetParsingValueStartLine("고  객 TEL", parseLineDatas, ref lineOffset))
				{
                	desObj.arv_person_tel_num = GetParsingValueCallNum2(parseLineDatas, ref lineOffset);
				}



               	if(SetParsingValueStartLine("최 종 가", parseLineDatas, ref lineOffset))
				{
                	desObj.customer_cost = GetParsingValueCustomerCost(parseLineDatas, ref lineOffset);
				}

               	if(SetParsingValueStartLine("결제방법", parseLineDatas, ref lineOffset))
				{
                	desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(parseLineDatas, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
				}

               	if(SetParsingValueStartLine("기타사항", parseLineDatas, ref lineOffset))
				{
                	desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(parseLineDatas, ref lineOffset);
				}

                if (SetParsingValueStartLine("배달자 메모", parseLineDatas, ref lineOffset))
                {
                    // A space is appended even when the driver memo comes back empty, which leaves
                    // a trailing space on the notes.
                    desObj.shop_request_memo += " " + GetParsingValueCustomerRequestDriverMemo(parseLineDatas, ref lineOffset);
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// The value runs from the "주문번호 :" label to the first "\x001B" after it, or to the line
        /// end when the line has none. If the line's only "\x001B" characters come before the
        /// label, endOffset is -1 and the scan moves on to the next line.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf("주문번호 :");

		  		if(-1 != startOffset)
				{
                    startOffset += "주문번호 :".Length;
                    int endOffset = readLine.Length;


                    if (-1 < readLine.IndexOf("\x001B"))
                    {
                        endOffset = readLine.IndexOf("\x001B", startOffset);
                    }

                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        return readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace("\n", "").Replace("\n", "").Replace("\n", "");
                    }
                }

            }

            return "";
        }
        
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {

            return DateTime.Now;
        }

        /// <summary>
        /// Reading starts at the "배달지주소 :" line with the text after the label. Each later line is
        /// trimmed, stripped of control sequences and appended with no separator, until a line with
        /// either TEL label, where lineOffset stops so the phone search can use that line. A line
        /// without the label is taken from column 0 even before reading has started, so lines
        /// between lineOffset and the label are appended too. Without a TEL line the result is
        /// empty.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            string findText = "배달지주소 :";
            bool isStartRead = false;

            StringBuilder retSb = new StringBuilder();

            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if((isStartRead && -1 < readLine.IndexOf("배달지 TEL :")) || (isStartRead && -1 < readLine.IndexOf("고  객 TEL :")))
                {
                    lineOffset = line;
                    return retSb.ToString().Trim();
                }

                int startOffset = readLine.IndexOf(findText);
                if (-1 < startOffset)
                {
                    isStartRead = true;
                    startOffset += findText.Length;
                }
                else
                {
                    startOffset = 0;
                }
                

                int endOffset = readLine.Length;

                if (-1 < startOffset && -1 < endOffset)
                {
                    string s1 = readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace("\x001BG","").Replace("\x001D!","").Replace("\u0001","").Replace("\0","").Replace("\x0002","").Replace("\r","").Replace("\n","");
                    retSb.Append(s1);
                }
               

            }

            return "";
        }

        /// <summary>
        /// Returns on the first line from lineOffset that lacks the customer-TEL label, which is
        /// the line at lineOffset unless that line holds the label. That line goes to
        /// GetDigitString with hyphens and some control characters removed. lineOffset is not
        /// moved.
        /// </summary>
        private string GetParsingValueCallNum1(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if(-1 >= readLine.IndexOf("고  객 TEL :"))
                {
                    string writeLine = readLine.Replace("\x001B!","").Replace("\x0002","").Replace("\n","").Replace("\r","").Replace("\n","");
                    int startOffset = 0 ;
                    int endOffset = writeLine.Length;
                    if (-1 < endOffset)
                    {
                        return KnUtil.GetDigitString(writeLine.Substring(startOffset, endOffset - startOffset).Replace("-","").Trim());
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Works like CallNum1, but skips lines that contain the delivery-address label instead.
        /// </summary>
        private string GetParsingValueCallNum2(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if(-1 >= readLine.IndexOf("배달지주소 :"))
                {
                    string writeLine = readLine.Replace("\x001B!","").Replace("\x0002","").Replace("\n","").Replace("\r","").Replace("\n","");
                    int startOffset = 0 ;
                    int endOffset = writeLine.Length;
                    if (-1 < endOffset)
                    {
                        return KnUtil.GetDigitString(writeLine.Substring(startOffset, endOffset - startOffset).Replace("-", "").Trim());
                    }
                }
            }

            return "";
        }


        /// <summary>
        /// The first line examined must carry "최 종 가", or 0 is returned. Otherwise commas and
        /// control characters are removed from the rest of the line, GetDigitString and ParseInt32
        /// give the amount, and lineOffset moves past the line.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                string findText = "최 종 가";
                int startOffset = readLine.IndexOf(findText);
                if(-1 == startOffset)
                {
                    return 0;
                }

                startOffset += findText.Length;
                int endOffset = readLine.Length;
                if (-1 < endOffset)
                {
                    lineOffset = line + 1;
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace(",", "").Replace("\x0002","").Replace("\r","").Replace("\n","") ));
                }
            }

            return 0;
        }

        /// <summary>
        /// Scans every line from lineOffset to the end without moving the cursor, and the first
        /// line that matches a rule decides. "결제완료" or "선결제" gives 2; "현금" together with "카드" gives
        /// 1; "현금" alone gives 0; "카드" with "미승인", "비승인" or "후불" gives 1. A "카드" line without those
        /// words decides nothing, and running out of lines gives 2. Example: a lone "결제방법 : 카드"
        /// with no later matching line returns 2.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if (-1 != readLine.LastIndexOf("결제완료") || -1 != readLine.LastIndexOf("선결제"))
                {
                    return 2;
                }
                else if(-1 != readLine.LastIndexOf("현금") && -1 != readLine.LastIndexOf("카드"))
                {
                    return 1;
                }
                else if (-1 != readLine.LastIndexOf("현금"))
                {
                    return 0;
                }
                else if (-1 != readLine.LastIndexOf("카드"))
                {
                    if (-1 != readLine.LastIndexOf("미승인") || -1 != readLine.LastIndexOf("비승인")
                    || -1 != readLine.LastIndexOf("후불"))
                    {
                        return 1;
                    }
                }
            }

            return 2;
        }

        /// <summary>
        /// Gathers from the "기타사항 :" line, taking the text after the label, and appends each later
        /// line trimmed and stripped with no separator, until a dashed line once the label has been
        /// seen. lineOffset is left on that dashed line, so the driver-memo search starts from it.
        /// Lines before the label are appended too, because startOffset falls back to 0. Without a
        /// dashed line the result is empty.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            string findText = "기타사항 :";
            bool isExistTargetText = false;

            StringBuilder retSb = new StringBuilder();

            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if(isExistTargetText && -1 < readLine.IndexOf("------------------"))
                {
                    lineOffset = line;
                    return retSb.ToString().Trim();
                }

                int startOffset = readLine.IndexOf(findText);
                if (-1 < startOffset)
                {
                    isExistTargetText = true;
                    startOffset += findText.Length;
                }
                else
                {
                    startOffset = 0;
                }
                

                int endOffset = readLine.Length;

                if (-1 < startOffset && -1 < endOffset)
                {
                    string s1 = readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace("\x001BG","").Replace("\x001D!","").Replace("\u0001","").Replace("\0","").Replace("\x0002","").Replace("\r","").Replace("\n","");
                    retSb.Append(s1);
                }
            }

            return "";
        }


        /// <summary>
        /// Lines holding the "배달자 메모" label are skipped whole. Other lines have every character
        /// from 0x00 to 0x1F and 0x7F removed and are appended if anything remains. A dashed line
        /// ends the memo only after some text has been gathered, leaving lineOffset on it; a dashed
        /// line before any text is passed over. Running out of lines gives empty.
        /// </summary>
        private string GetParsingValueCustomerRequestDriverMemo(string[] recvData, ref int lineOffset)
        {
            string findText = "배달자 메모";

            StringBuilder retSb = new StringBuilder();

            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if (-1 >= readLine.IndexOf(findText))
                {
                    if (-1 < readLine.IndexOf("------------------"))
                    {
                        if(0 < retSb.Length)
                        {
                            lineOffset = line;
                            return retSb.ToString().Trim();
                        }
                    }
                    else
                    {
                        string writeLine = Regex.Replace(readLine, @"[\u0000-\u001F\u007F]", "");

                        if(0 < writeLine.Length)
                        {
                            retSb.Append(writeLine);
                        }
                    }
                }
            }

            return "";
        }
    }
}
