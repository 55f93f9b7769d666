/*
 * Reads one order receipt into desObj in either of two label styles, spaced or unspaced, chosen by
 * TypeCheck before any line is searched. A shared lineOffset cursor runs forward through pay type,
 * request memo, address and phone, and each helper leaves it where the next section begins. The
 * cursor is reset to 0 before the pay-type and total searches, which scan from the top. The
 * address helper marks its road-name and lot-number tags with newlines so ProcParsing can split
 * them into two address fields, and every field the layout does not carry is written with an empty
 * or zero value.
 */
using System;
using System.Collections.Generic;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using System.Net.Json;

using Lanlabex.Utility;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineCommonYogiyo2 : ParsingEngineBase
    {
        //------------------------------------------
        //요 기 요 2.0사 장 님 용 출력
        //------------------------------------------
        //주문 접수 - 전화
        //주문 번호: 555-515                    
        //2015.07.09(목) 17:19:38
        //
        //결제 방법:주문후 결제(타 결제수단 포함)
        //==========================================
        //요청 사항: 양념 살짝 톡으로 부탁드려요
        //                                       
        //------------------------------------------
        //배달 주소:
        //(도로명)
        //(지번)
        //연락처:
        //------------------------------------------
        //☆ 결제 내역                            
        //------------------------------------------
        //애슐리 통큰 폭립(원) 2팩           -23000       

        //애슐리 통큰 폭립 블랙1팩(+8000)    -15000       

        //애슐리 통큰 폭립 블랙 2팩(8000)    -16000       

        //애슐리 통큰 폭립(원) 2팩           -23000 

        //------------------------------------------
        //합계:                              ￦77000
        //------------------------------------------            

        private string _endText = "------------------------------------------";
        /// <summary>
        /// These are the spaced label variants, with trailing spaces where printed; TypeCheck may
        /// overwrite them with unspaced forms. The total label is the same in both styles.
        /// </summary>
        private string _orderNumFindText = "주문 번호: ";
        private string _payTypeFindText = "결제 방법:";
        private string _customerRequestMemoFindText = "요청 사항:";
        private string _arvLocateAddressFindText = "배달 주소:";
        private string _callNumFindText = "연락처: ";
        private string _customerCostFindText = "합계:";
        private string _callDatetimeFindText = "주문 일자: ";


        /// <summary>
        /// Keeps the spaced labels when the spaced order-number label occurs anywhere in the text;
        /// otherwise it switches every label to its unspaced form. It never switches back, so an
        /// instance that once saw the unspaced layout keeps the unspaced labels on later calls. The
        /// unspaced phone label also matches a spaced line.
        /// </summary>
        void TypeCheck(string recvDataString)
        {
            if (-1 != recvDataString.IndexOf(this._orderNumFindText))
            {
                return;
            }

            this._orderNumFindText = "주문번호:";
            this._payTypeFindText = "결제방법:";
            this._customerRequestMemoFindText = "요청사항:";
            this._arvLocateAddressFindText = "배달주소:";
            this._callNumFindText = "연락처:";
            this._customerCostFindText = "합계:";
            this._callDatetimeFindText = "주문일자:";
        }

        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                // Stripping comes first so that TypeCheck and every later search work on the
                // cleaned text.
                recvDataString = recvDataString.Replace("\x001B@", "").Replace("\x001B!","").Replace("\0", "").Replace("\x001Ba", "").Replace("\x001DB8","").Replace("\u0001","").Replace("\x001DB","").Replace("\x0018","").Replace("\x0008","").Replace("\x001B2","").Replace("\x001BE","").Replace("\x001BM","").Replace("\x001D!","");
                TypeCheck(recvDataString);
                
                string[] parseLineDatas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

               
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // orderNumHead is prefixed to the number. This search starts at the top and leaves
                // lineOffset where it was.
                desObj.extern_data_string = orderNumHead + GetParsingValueOrderUniqueNumber(parseLineDatas, ref lineOffset);
                
                // The cursor is reset so the pay-type search scans from the top. The pay-type
                // helper then leaves the cursor after the pay line, which is where the
                // request-memo search begins.
                lineOffset = 0;
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(parseLineDatas, ref lineOffset);
                desObj.customer_pay_type_memo = "";


                desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(parseLineDatas, ref lineOffset);
                
                // The address comes back with a newline before each road-name or lot-number tag,
                // so splitting on newlines gives one segment per tag; untagged segments are
                // ignored. Example: "(도로명) A 1(지번) B 2" becomes "(도로명) A 1\n(지번) B 2", which sets
                // the alternative address to "A 1" and the main address to "B 2".
                string ArvLocateAddress = GetParsingValueArvLocateAddress(parseLineDatas, ref lineOffset);
                string[] ArvLocateAddressSplitDatas = ArvLocateAddress.Split('\n');

                for (int i = 0; i < ArvLocateAddressSplitDatas.Length; i++)
                {
                    if (ArvLocateAddressSplitDatas[i].Contains("(도로명)"))
                    {
                        // Cutting at the tag length assumes the segment starts with the tag, which
                        // the inserted newline and the Trim of the whole block arrange.
                        string str1 = ArvLocateAddressSplitDatas[i].Substring("(도로명)".Length, ArvLocateAddressSplitDatas[i].Length - "(도로명)".Length);
                        desObj.arv_locate_alternative_address = str1.Trim();

                    }

                    else if (ArvLocateAddressSplitDatas[i].Contains("(지번)"))
                    {
                        string str1 = ArvLocateAddressSplitDatas[i].Substring("(지번)".Length, ArvLocateAddressSplitDatas[i].Length - "(지번)".Length);
                        desObj.arv_locate_address = str1.Trim();
                    }       

                }

                

                // The phone search reads from where the address helper stopped. When that helper
                // stopped on the phone label, lineOffset still points at that line, so the label
                // is found here.
                desObj.arv_person_tel_num = GetParsingValueCallNum(parseLineDatas, ref lineOffset);

                // The cursor is reset again so the total is searched from the top. The date search
                // then continues from the line after the total.
                lineOffset = 0;
                desObj.customer_cost = GetParsingValueCustomerCost(parseLineDatas, ref lineOffset);


                // The date label is only looked for below the total line; when no labelled date is
                // there, the call time is the current time.
                desObj.call_datetime = GetParsingValueCallDatetime(parseLineDatas, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);


                // Fields this layout does not supply are written explicitly, so whatever desObj
                // held before is overwritten rather than kept.
                desObj.arv_locate_memo = "";


                desObj.state_cd = 0;
                	
				
                desObj.date_1 = DateTime.MinValue;
                desObj.date_2 = DateTime.MinValue;
                desObj.date_3 = DateTime.MinValue;
                desObj.date_4 = DateTime.MinValue;
                desObj.date_5 = DateTime.MinValue;
                desObj.date_6 = DateTime.MinValue;
                desObj.date_7 = DateTime.MinValue;
									
                desObj.shop_name = "";              // 미기재
                desObj.shop_request_time = 0;       // 미기재
                desObj.shop_request_option = 0;     // 미기재
                desObj.shop_cost = 0;               // 미기재
                desObj.customer_name = "";			// 미기재
                desObj.customer_additional_cost = 0;
                desObj.customer_additional_cost_memo = "";
                desObj.customer_request_option = 0;
                desObj.customer_request_time = 0;
                desObj.arv_locate_name = "";
                desObj.arv_person_memo = "";				

            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Collects every line from lineOffset that holds the order-number label. It takes the
        /// second such line when there are two or more, otherwise the only one, and ignores any
        /// further ones. lineOffset is not moved. The result is the trimmed text after the label,
        /// or empty when no line has it.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            List<int> lineHaveText = new List<int>();
            for(int line = lineOffset ; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                if(-1 != readLine.IndexOf(this._orderNumFindText))
                {
                    lineHaveText.Add(line);
                }
            }
            if(lineHaveText.Count == 0)
            {
                return "";
            }
            
            // 주문번호는 두번만 찍힌다.
            // 하나는 주문번호, 하나는 홀드정보만 있는 주문번호
            // 뒤에 주문번호가 필요함
            int lastIndex = lineHaveText[0];
            if(lineHaveText.Count > 1)
            {
                lastIndex = lineHaveText[1];
            }

            int startOffset = recvData[lastIndex].IndexOf(this._orderNumFindText) + this._orderNumFindText.Length;
			int endOffset = recvData[lastIndex].Length;
			if(endOffset == -1) return "";
			
			return recvData[lastIndex].Substring(startOffset, endOffset - startOffset).Trim().Replace("\0","");
        }
        
        /// <summary>
        /// Classifies the text after the first pay-method label, checked in this order: "선불" or
        /// "완료" gives 2, "현금" gives 0, "카드" gives 1, and anything else gives 0. Example: "주문후 결제(타
        /// 결제수단 포함)" contains none of these words and gives 0. lineOffset moves past the pay line;
        /// with no label it stays put and 0 is returned.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            string readLine;
            int startOffset;
            int endOffset;
            
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                readLine = recvData[line];
                startOffset = readLine.IndexOf(this._payTypeFindText);

                if(-1 != startOffset)
                {
                    startOffset = readLine.IndexOf(this._payTypeFindText) + this._payTypeFindText.Length;
                    endOffset = readLine.Length;

                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        String _text = readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace("\0","");

                        int result = 0;

                        if (-1 < _text.IndexOf("선불")) { 
                            result = 2;

                        }
                        else if(-1 < _text.IndexOf("완료")) { 
                            result = 2;
                        }
                        else if (-1 < _text.IndexOf("현금")) {
                            result = 0;
                        }
                        else if (-1 < _text.IndexOf("카드")) {
                            result = 1;
                        }
                        return result;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Starts with the text after the request label and joins the following lines with no separator, up
        /// to the next dashed rule. Text on the label line after the label is kept. If no rule follows,
        /// the result is empty.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool isExistTargetText = false;
            StringBuilder retSb = new StringBuilder();
            
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                // After the label line, every later line is appended whole until one contains the
                // dashed rule. lineOffset then moves past that rule, so the address search starts
                // after it.
                if (isExistTargetText)
                {
                    if (-1 < readLine.IndexOf(_endText))
                    {
                        lineOffset = line + 1;
                        return retSb.ToString().Trim().Replace("\0","");
                    }
                }
                else
                {
                    int start =  readLine.IndexOf(_customerRequestMemoFindText);

                    if(-1 >= start) continue;
                    
                    isExistTargetText = true;
                    retSb.Append(readLine.Substring(start + _customerRequestMemoFindText.Length).Replace("\0","").Replace("\n","").Replace("\r",""));
                    continue;
                }

                int startOffset = 0;
                int endOffset = readLine.Length;

                if (-1 < endOffset)
                {
                    string s1 = readLine.Substring(startOffset, endOffset - startOffset).Replace("\0","").Replace("\n","").Replace("\r","");
                    retSb.Append(s1);
                }
            }
            return "";
        }

        /// <summary>
        /// Gathers lines after the address label, up to the next dashed rule or phone label. A newline is inserted
        /// before each road-name or lot-number tag so the caller can split them.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool isExistTargetText = false;
            StringBuilder retSb = new StringBuilder();

            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                // After the label line, a dashed rule ends the block with lineOffset past the
                // rule. The phone label ends it with lineOffset left on that line, so the phone
                // search can still read it.
                if (isExistTargetText)
                {
                    if (-1 < readLine.IndexOf(_endText))
                    {
                        lineOffset = line + 1;
                        return retSb.ToString().Trim().Replace("\0", "");
                    }
                    if (-1 < readLine.IndexOf(_callNumFindText))
                    {
                        lineOffset = line;
                        return retSb.ToString().Trim().Replace("\0", "");
                    }
                }
                else
                {
                    
                    // The label line itself adds nothing; any text printed after the label on that
                    // line is dropped.
                    if(-1 >= readLine.IndexOf(_arvLocateAddressFindText)) continue;
                    
                    isExistTargetText = true;
                    continue;
                }

                int startOffset = 0;
                int endOffset = readLine.Length;

                if (-1 < endOffset)
                {
                    string s1 = readLine.Substring(startOffset, endOffset - startOffset).Replace("\0","").Replace("\r","");
                    // On each line, only the first occurrence of each tag gets a newline before
                    // it.
                    if ( 0 <=	s1.IndexOf("(도로명)")) {
                        s1 = s1.Insert(s1.IndexOf("(도로명)"),"\n");
                        
                    }
                    if ( 0 <=  s1.IndexOf("(지번)")) {
                        s1 = s1.Insert(s1.IndexOf("(지번)"),"\n");
                    }
                    retSb.Append(s1);
                }               
            }
            return "";
        }

        /// <summary>
        /// Uses the first line at or after lineOffset that has the phone label. Hyphens and NULs
        /// are removed from the text after the label before it goes to GetDigitString, and
        /// lineOffset moves one past that line. The result is empty when no line has the label.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(this._callNumFindText);

		  		if(-1 != startOffset)
				{

                    startOffset = readLine.IndexOf(this._callNumFindText) + this._callNumFindText.Length;
                    int endOffset = readLine.Length;
                    
                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        return KnUtil.GetDigitString(readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace("-","").Replace("\0", ""));
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Uses the first total label from lineOffset. Commas, NULs and the won sign are removed,
        /// then GetDigitString and ParseInt32 produce the amount. Example: "합계:   ￦77000" leaves
        /// "77000". The result is 0 when no line has the label.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(this._customerCostFindText);

		  		if(-1 != startOffset)
				{

                    startOffset = readLine.IndexOf(this._customerCostFindText) + this._customerCostFindText.Length;
                    int endOffset = readLine.Length;
                    
                    
                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;

                        return KnUtil.ParseInt32(KnUtil.GetDigitString(readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace(",", "").Replace("\0", "").Replace("￦","")));
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Finds the first date-label line and takes the text after the first ":" on it. When the
        /// label opens the line, that is the label's own colon, so the time's colons stay in the
        /// text. Weekday markers such as "(목)" are removed, and the rest is parsed with the current
        /// culture as local time. A parse failure or a missing label gives the current time.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(this._callDatetimeFindText);

		  		if(-1 != startOffset)
				{
                    startOffset = readLine.IndexOf(":");
                    if(-1 != startOffset)
                    {
                        startOffset += 1;
                        int endOffset = readLine.Length;
                        
                        
                        if (-1 < endOffset)
                        {
                            lineOffset = line + 1;
                            DateTime ret = DateTime.MinValue;
                            string dateText = readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace(",", "").Replace("\0", "").Replace("(" + "월" +")", "").Replace("(" + "화" + ")", "").Replace("(" + "수" + ")", "").Replace("(" + "목" + ")", "").Replace("(" + "금" + ")", "").Replace("(" + "토"+")", "").Replace("(" + "일"+")", "");
                            if (!DateTime.TryParse(dateText, null, System.Globalization.DateTimeStyles.AssumeLocal, out ret))
                            {
                                return DateTime.Now;
                            }
                            return ret;
                        }
                    }
                    
                }
                
            }
            return DateTime.Now;
        }

          private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {

            return "";
        }
        
       
    }
}
