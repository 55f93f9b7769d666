/*
 * Fills an ObjOrder from another receipt layout by splitting the text on "\n" and passing one
 * lineOffset cursor through label readers in receipt order: prepayment flag, delivery address
 * block, contact number, shop and delivery request blocks, total, order date and order number.
 * Block readers gather text across lines until an end marker and leave the cursor on that marker
 * line so the next reader can begin there. Single-line readers move the cursor past their match.
 * The address is split at "(도로명)" into two address fields, the two request texts are joined into
 * shop_request_memo, and any exception is logged and reported as false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Parser for a layout with a multi-line "배달주소 :" block and separate shop and delivery request
    /// blocks. Each reader returns "", 0 or DateTime.Now when its label is not found at or after
    /// lineOffset.
    /// </summary>
    class ParsingEngineMPos_Type_05 : ParsingEngineBase
    {
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj) 
        {
            try
            {
                string[] stringArray = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

                desObj.customer_pay_type_cd			= GetParsingValueCustomerPayTypeCd(stringArray, ref lineOffset);                        //결제 구분

                // The base-class start-line call receives the address label and the cursor before
                // the block reader, which also skips lines until it meets "배달주소 :".
                SetParsingValueStartLine("배달주소 :", stringArray, ref lineOffset);
                string arttValue = GetParsingValueArvLocateAddress(stringArray, ref lineOffset);                      //주소
                // The block is split on "(도로명)": the marker is replaced by "|", the text before it
                // goes to arv_locate_address and the text after it to
                // arv_locate_alternative_address. Example: "X (도로명) Y" yields "X " and " Y",
                // stored untrimmed.
                int result = arttValue.IndexOf("(도로명)");
                if(0 <= result)
                {
                    arttValue = arttValue.Replace("(도로명)", "|");
                    string[] splitValue = arttValue.Split(new char[] {'|'});
                    if (1 == splitValue.Length)
                    {
                        desObj.arv_locate_alternative_address   = splitValue[0];
                    }
                    else if (2 == splitValue.Length)
                    {
                        desObj.arv_locate_address               = splitValue[0];
                        desObj.arv_locate_alternative_address   = splitValue[1];
                    }
                }
                else
                {
                    // Without the marker, the whole block becomes the address and the alternative
                    // address is cleared.
                    desObj.arv_locate_address = arttValue;
                    desObj.arv_locate_alternative_address = "";
                }

                // The address reader stops on the first "연락처" line and leaves lineOffset there, so
                // this search finds the number on that same line.
                desObj.arv_person_tel_num			= GetParsingValueCallNum(stringArray, ref lineOffset);                          //전화번호

                // The start-line call receives the shop request label before the shop request
                // block reader runs from the resulting cursor.
                SetParsingValueStartLine("가게 요청사항:", stringArray, ref lineOffset);
                string tempRequestMemo = "";
                tempRequestMemo                     = GetParsingValueShopRequestMemo(stringArray, ref lineOffset);                      //매장 요청 사항
                // The " / " separator is added only when the shop request is non-empty. Example:
                // "A" and "B" give "A / B", while "" and "B" give "B".
                if(0 < tempRequestMemo.Length)
                {
                    tempRequestMemo                 += " / ";
                }
                // The delivery request reader starts on the line where the shop request reader
                // stopped.
                tempRequestMemo                     += GetParsingValueDeliveryRequestMemo(stringArray, ref lineOffset);                 //배달 요청 사항
                desObj.shop_request_memo            = tempRequestMemo.Trim();
                // Cost, date and order number are read in that order, each from where the previous
                // one left off. A label that sits above the current lineOffset is not seen, and
                // the default (0, DateTime.Now or "") is stored instead.
                desObj.customer_cost				= GetParsingValueCustomerCost(stringArray, ref lineOffset);                     //고객 부담 비용

                desObj.call_datetime			    = GetParsingValueCallDatetime(stringArray, ref lineOffset);                     //접수 일자
                desObj.order_biz_date 				= KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.extern_data_string			= GetParsingValueOrderUniqueNumber(stringArray, orderNumHead, ref lineOffset);  //주문 번호
                // From here on, fields this layout does not carry get fixed defaults and the order
                // starts in CALL_RECEIPT state.
                desObj.state_cd 					= (int)ObjOrder.ORDER_STATE.CALL_RECEIPT;
                desObj.date_1						= DateTime.MinValue;
                desObj.date_2						= DateTime.MinValue;
                desObj.date_3						= DateTime.MinValue;
                desObj.date_4						= DateTime.MinValue;
                desObj.date_5						= DateTime.MinValue;
                desObj.date_6						= DateTime.MinValue;
                desObj.date_7						= DateTime.MinValue;
                desObj.shop_name					= "";
                desObj.shop_request_time			= 0;
                desObj.shop_request_option			= 0;
                desObj.shop_cost					= 0;
                desObj.customer_name				= "";
                desObj.customer_additional_cost		= 0;
                desObj.customer_additional_cost_memo= "";
                desObj.customer_request_option		= 0;
                desObj.customer_request_time		= 0;
                desObj.arv_locate_name				= "";
                desObj.arv_person_memo				= "";
            }
            catch (Exception ex)
            {
                // Only the message is logged; the partly filled desObj is left as it is.
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps the text after "사전결제 여부:" by substring, in priority order: a Latin capital "O"
        /// gives PREPAY_FINISH, else "카드" gives CARD, else "현금" gives CASH, else 0. The test is
        /// case-sensitive and looks anywhere in the value, so any capital O in it selects
        /// PREPAY_FINISH. With no label line, lineOffset is unchanged and 0 is returned.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)		// 지불형태
        {
            string findText = "사전결제 여부:";
            int headIndex = -1;
            int tailIndex = -1;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string data = recvData[i];

                headIndex = data.IndexOf(findText);
                if (-1 == headIndex)
                {
                    continue;
                }
                headIndex += findText.Length;

                tailIndex = data.Length;
                if (-1 == tailIndex)
                {
                    continue;
                }
                lineOffset = i + 1;
                // Dashes are dropped before matching, and trimming removes the trailing "\r" left
                // by the split.
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace("-", "");
                int returnData = 0;
                if (-1 < result.IndexOf("O"))
                {
                    returnData = (int)ObjOrder.CUSTOMER_PAY_TYPE.PREPAY_FINISH;
                }
                else if (-1 < result.IndexOf("카드"))
                {
                    returnData = (int)ObjOrder.CUSTOMER_PAY_TYPE.CARD;
                }
                else if (-1 < result.IndexOf("현금"))
                {
                    returnData = (int)ObjOrder.CUSTOMER_PAY_TYPE.CASH;
                }
                return returnData;
            }

            return 0;
        }

		/// <summary>
		/// The value starts after the first colon on the line, even if that colon comes before
		/// "주문번호". Example: head "AB" and "주문번호 : 7" give "AB7". With no match, "" is returned
		/// without the prefix.
		/// </summary>
		private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
		{
			string findText = "주문번호";
			int headIndex = -1;
			int tailIndex = -1;

			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string data = recvData[i];

				headIndex = data.IndexOf(findText);
				if (-1 == headIndex)
				{
					continue;
				}

				headIndex = data.IndexOf(":");
				if (-1 == headIndex)
				{
					continue;
				}
				headIndex++;

				tailIndex = data.Length;
				if (-1 == tailIndex)
				{
					continue;
				}
				lineOffset = i + 1;
				string result = data.Substring(headIndex, tailIndex - headIndex).Trim();
				return orderNumHead + result;
			}

			return "";
		}

		/// <summary>
		/// Reads the text after the first colon of the "주문일시 :" line, removes commas, and then cuts
		/// out the first "(...)" span before parsing. A missing label or a failed parse both yield
		/// DateTime.Now.
		/// </summary>
		private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)			// 콜 발생 시간 (주문 일자)
        {
            string findText = "주문일시 :";
            int headIndex = -1;
            int tailIndex = -1;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string data = recvData[i];

                headIndex = data.IndexOf(findText);
                if (-1 == headIndex)
                {
                    continue;
                }

                headIndex = data.IndexOf(":");
                if (-1 == headIndex)
                {
                    continue;
                }
                headIndex++;

                tailIndex = data.Length;
                if (-1 == tailIndex)
                {
                    continue;
                }
                lineOffset = i + 1;
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace(",", "");

                // The span is cut only when "(" exists and comes no later than the first ")".
                // Example: in "A(B) C", "(" is at 1 and ")" at 3, so Remove(1, 3) leaves "A C". A
                // ")" without "(" leaves the text as it is.
                int preTimeMarkHead = result.IndexOf("(");
                int preTimeMarkTail = result.IndexOf(")");
                if ((preTimeMarkHead <= preTimeMarkTail) && (0 <= preTimeMarkHead))
                {
                    result = result.Remove(preTimeMarkHead, preTimeMarkTail - preTimeMarkHead + 1);
                }

                DateTime resultDateTime = DateTime.MinValue;		                        //"yyyy-MM-dd tt hh:mm" -> "2014-10-20 오후 08:50"
                // A null provider means the current culture's patterns decide whether the cleaned
                // text parses.
                if (!DateTime.TryParse(result, null, DateTimeStyles.AssumeLocal, out resultDateTime))
                {
                    return DateTime.Now;
                }
                return resultDateTime;
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Takes the first line at or after lineOffset containing "연락처" and a colon, keeps the text
        /// after the first colon, and drops dashes and the "(안심번호)" tag. Example: "연락처 :
        /// 050-1111-2222(안심번호)" becomes "05011112222" before KnUtil.GetDigitString. With no match,
        /// the cursor stays put and "" is returned.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)					// 고객 발신 번호
        {
            string findText = "연락처";
            int headIndex = -1;
            int tailIndex = -1;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string data = recvData[i];

                headIndex = data.IndexOf(findText);
                if (-1 == headIndex)
                {
                    continue;
                }

                headIndex = data.IndexOf(":");
                if (-1 == headIndex)
                {
                    continue;
                }
                headIndex++;

                tailIndex = data.Length;
                if (-1 == tailIndex)
                {
                    continue;
                }
                lineOffset = i + 1;
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace("-", "").Replace("(안심번호)", "");
                return KnUtil.GetDigitString(result);
            }

            return "";
        }

        /// <summary>
        /// Gathers the address block that begins at "배달주소 :". Lines before the label are skipped,
        /// the label line gives the text after it, and later lines are appended whole with no
        /// separator. It stops at the first line containing "연락처", "요청사항" or a dashed rule and
        /// leaves lineOffset on that line. If no such line comes, "" is returned and lineOffset is
        /// unchanged.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)					// 고객 도착지
        {
            bool isTitleFinded = false;
            StringBuilder resultString = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string endLineFindText = "연락처";
                // End markers are checked on the raw line before the label, so a label line that
                // also carried one of them would end the block at once with an empty result.
                if (-1 < recvData[i].IndexOf(endLineFindText) || -1 < recvData[i].IndexOf("요청사항") || -1 < recvData[i].IndexOf("-------------------"))
                {
                    lineOffset = i;
                    return resultString.ToString().Trim();
                }
                // Control sequences and line breaks are removed before the label search, so the
                // label offset is measured on the cleaned text.
                string data = recvData[i].Replace("\u001BE\x00","").Replace("\n", "").Replace("\r", "").Replace("\x1B!", "").Replace("\x00", "");		//장식문자 제거
                int headIndex = 0;

                string findText = "배달주소 :";
                headIndex = data.IndexOf(findText);
                if (-1 == headIndex)
                {
                    headIndex = 0;
                    if (!isTitleFinded)
                    {
                        continue;
                    }
                }
                else
                {
                    isTitleFinded = true;
                    headIndex += findText.Length;
                }

                int tailIndex = data.Length;
                if (-1 < tailIndex)
                {
                    string str = data.Substring(headIndex, tailIndex - headIndex);
                    resultString.Append(str);
                }
            }
            
            return "";
        }

        /// <summary>
        /// Collects the text after "가게 요청사항:" plus any following lines, until a line other than the
        /// label line contains the end sequence or a dashed rule; that line becomes the new
        /// lineOffset. The label line is exempt from the end test, so a label line carrying the end
        /// sequence still opens the block. Null characters are removed from the joined text at the
        /// end.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)			// 매장 요청사항
        {
            bool isTitleFinded = false;
            StringBuilder resultString = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string endLineFindText = "\u001BE\x01";
                if (0 > recvData[i].IndexOf("가게 요청사항:"))
                {
                    // The end sequence is tested on the raw line because the cleaning below strips
                    // its first two characters, so the cleaned line would no longer match it.
                    if ((-1 < recvData[i].IndexOf(endLineFindText)) || (-1 < recvData[i].IndexOf("------------------")))
                    {
                        lineOffset = i;
                        return resultString.ToString().Replace("\x00", "").Trim();
                    }
                }
                string data = recvData[i].Replace("\u001BE", "").Replace("\n", "").Replace("\r", "");		//장식문자 제거
                int headIndex = 0;

                string findText = "가게 요청사항:";
                headIndex = data.IndexOf(findText);
                if (-1 == headIndex)
                {
                    headIndex = 0;
                    if (!isTitleFinded)
                    {
                        continue;
                    }
                }
                else
                {
                    isTitleFinded = true;
                    headIndex += findText.Length;
                }

                int tailIndex = data.Length;
                if (-1 < tailIndex)
                {
                    string str = data.Substring(headIndex, tailIndex - headIndex);
                    resultString.Append(str);
                }
            }

            return "";
        }

        /// <summary>
        /// Uses the same scheme as the shop request reader, with the "배달 요청사항:" label. It starts on
        /// the shop reader's end line. If that line lacks its label, it holds the end sequence or a
        /// dashed rule, so this reader returns "" at once. The delivery label therefore has to be
        /// on that very line to be read.
        /// </summary>
        private string GetParsingValueDeliveryRequestMemo(string[] recvData, ref int lineOffset)			// 배달 요청사항
        {
            bool isTitleFinded = false;
            StringBuilder resultString = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string endLineFindText = "\u001BE\x01";
                if (0 > recvData[i].IndexOf("배달 요청사항:"))
                {
                    if ((-1 < recvData[i].IndexOf(endLineFindText)) || (-1 < recvData[i].IndexOf("------------------")))
                    {
                        lineOffset = i;
                        return resultString.ToString().Replace("\x00", "").Trim();
                    }
                }
                string data = recvData[i].Replace("\u001BE", "").Replace("\n", "").Replace("\r", "");		//장식문자 제거
                int headIndex = 0;

                string findText = "배달 요청사항:";
                headIndex = data.IndexOf(findText);
                if (-1 == headIndex)
                {
                    headIndex = 0;
                    if (!isTitleFinded)
                    {
                        continue;
                    }
                }
                else
                {
                    isTitleFinded = true;
                    headIndex += findText.Length;
                }

                int tailIndex = data.Length;
                if (-1 < tailIndex)
                {
                    string str = data.Substring(headIndex, tailIndex - headIndex);
                    resultString.Append(str);
                }
            }

            return "";
        }

        /// <summary>
        /// Takes the first line at or after lineOffset containing "합계", so any line with that
        /// substring qualifies. The rest of the line after it is trimmed, stripped of commas, and
        /// then passed through KnUtil.GetDigitString and KnUtil.ParseInt32. It returns 0 and leaves
        /// lineOffset unchanged when no such line follows.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)					// 고객 부담 비용
        {
            string findText = "합계";
            int headIndex = -1;
            int tailIndex = -1;

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string data = recvData[i];

                headIndex = data.IndexOf(findText);
                if (-1 == headIndex)
                {
                    continue;
                }
                headIndex += findText.Length;

                tailIndex = data.Length;
                if (-1 == tailIndex)
                {
                    continue;
                }
                lineOffset = i + 1;
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace(",", "");		// 34,000 -> 34000
                result = KnUtil.GetDigitString(result);

                return KnUtil.ParseInt32(result);
            }

            return 0;
        }
    }
}
