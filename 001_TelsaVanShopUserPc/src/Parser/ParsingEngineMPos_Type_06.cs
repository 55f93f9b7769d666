/*
 * Fills an ObjOrder from a third receipt layout using label readers over "\n"-split lines and a
 * shared lineOffset cursor. The readers do not all run in one forward pass. Payment method and
 * request memo are read first. Then lineOffset is reset to 0 twice, so the "(지번)" and "(도로명)"
 * entries under "배달 주소:" can each be located from the top. After the "(도로명)" block, the cursor
 * moves forward through contact number, total, order number and order date, so those must appear
 * in that order below it. Exceptions are logged and reported as false.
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
    /// Parser for a layout whose delivery address has separate "(지번)" and "(도로명)" entries. Readers
    /// return "", 0 or DateTime.Now when their label is not found at or after lineOffset.
    /// </summary>
    class ParsingEngineMPos_Type_06 : ParsingEngineBase
    {
        /// <summary>
        /// Returns false only when a step throws; fields assigned before the failure keep their new
        /// values in desObj.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj) 
        {
            try
            {
                string[] stringArray = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;
                desObj.customer_pay_type_cd			= GetParsingValueCustomerPayTypeCd(stringArray, ref lineOffset);                        //결제 구분
                SetParsingValueStartLine("요청 사항:", stringArray, ref lineOffset);
                desObj.shop_request_memo            = GetParsingValueShopRequestMemo(stringArray, ref lineOffset);                      //매장 요청 사항

                // Resetting the cursor lets the address be searched from the top regardless of
                // where the request memo ended. Without it, an address printed above the memo
                // would be missed.
                lineOffset = 0;
                SetParsingValueStartLine("배달 주소:", stringArray, ref lineOffset);
                // The two start-line calls receive "배달 주소:" and then "(지번) ". The reader then
                // collects from its "(지번)" label until a line with "(도로명)", "연락처" or a dashed
                // rule.
                SetParsingValueStartLine("(지번) ", stringArray, ref lineOffset);
                desObj.arv_locate_address			= GetParsingValueArvLocateAddress(stringArray, ref lineOffset);                      //주소
                // Reset again so the "(도로명)" entry is located from the top whatever order the two
                // entries are printed in.
                lineOffset = 0;
                SetParsingValueStartLine("배달 주소:", stringArray, ref lineOffset);
                SetParsingValueStartLine("(도로명) ", stringArray, ref lineOffset);
                desObj.arv_locate_alternative_address = GetParsingValueArvLocateAlternativeAddress(stringArray, ref lineOffset);                      //주소
                // The contact search starts on the line where the "(도로명)" reader stopped, which
                // can itself be the "연락처" line.
                desObj.arv_person_tel_num			= GetParsingValueCallNum(stringArray, ref lineOffset);                          //전화번호
                desObj.customer_cost				= GetParsingValueCustomerCost(stringArray, ref lineOffset);                     //고객 부담 비용

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // Order number and then date are read forward from the line after the total. If
                // the date label lies above, DateTime.Now is stored and order_biz_date is derived
                // from it.
                desObj.extern_data_string			= GetParsingValueOrderUniqueNumber(stringArray, orderNumHead, ref lineOffset);  //주문 번호

                desObj.call_datetime			    = GetParsingValueCallDatetime(stringArray, ref lineOffset);                     //접수 일자
                desObj.order_biz_date 				= KnUtil.GetIntDateYMD(desObj.call_datetime);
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
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

		/// <summary>
		/// The label is "주문 번호" with a space. The value starts after the first colon on the line
		/// and is prefixed with orderNumHead. Example: head "AB" and "주문 번호: 9" give "AB9". With no
		/// match, "" is returned.
		/// </summary>
		private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
		{
			string findText = "주문 번호";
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
		/// Maps the text after "결제 방법:". "선결제" or "완료" anywhere gives PREPAY_FINISH; this is
		/// checked before "카드", so "카드 결제완료" is PREPAY_FINISH. "카드" alone gives CARD. Anything
		/// else, or no label line, gives 0.
		/// </summary>
		private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)		// 지불형태
        {
            string findText = "결제 방법:";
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
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace("-", "");
                int returnData = 0;
                if (-1 < result.IndexOf("선결제") || -1 < result.IndexOf("완료"))
                {
                    returnData = (int)ObjOrder.CUSTOMER_PAY_TYPE.PREPAY_FINISH;
                }
                else if (-1 < result.IndexOf("카드"))
                {
                    returnData = (int)ObjOrder.CUSTOMER_PAY_TYPE.CARD;
                }
                return returnData;
            }

            return 0;
        }

        /// <summary>
        /// Reads the text after the first colon of the "주문 일자:" line and removes commas. It then
        /// removes the first "(...)" span when "(" exists and precedes the first ")". Example:
        /// "X(Y)Z" has "(" at 1 and ")" at 3, so Remove(1, 3) leaves "XZ".
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)			// 콜 발생 시간 (주문 일자)
        {
            string findText = "주문 일자:";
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

                int preTimeMarkHead = result.IndexOf("(");
                int preTimeMarkTail = result.IndexOf(")");
                if ((preTimeMarkHead <= preTimeMarkTail) && (0 <= preTimeMarkHead))
                {
                    result = result.Remove(preTimeMarkHead, preTimeMarkTail - preTimeMarkHead + 1);
                }

                DateTime resultDateTime = DateTime.MinValue;		                        //"yyyy-MM-dd tt hh:mm" -> "2014-10-20 오후 08:50"
                // Parsing uses the current culture's patterns. A failed parse, like a missing
                // label, returns DateTime.Now rather than MinValue.
                if (!DateTime.TryParse(result, null, DateTimeStyles.AssumeLocal, out resultDateTime))
                {
                    return DateTime.Now;
                }
                return resultDateTime;
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Takes the first line at or after lineOffset containing "연락처" and a colon. It keeps the
        /// text after the first colon, removes dashes and the "(안심번호)" tag, and passes the result
        /// through KnUtil.GetDigitString. With no match, lineOffset stays put and "" is returned.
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
        /// Collects the "(도로명)" entry. Lines before that label are skipped, the label line yields
        /// the text after it, and later lines are appended without a separator. Collection stops at
        /// a line with "(지번)", "연락처" or a dashed rule, and lineOffset is left on that line. If the
        /// "(지번)" entry follows, the text stops right before it. If no end line comes, "" is
        /// returned.
        /// </summary>
        private string GetParsingValueArvLocateAlternativeAddress(string[] recvData, ref int lineOffset)				// 고객 도착지
        {
            bool isTitleFinded = false;
            StringBuilder resultString = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string endLineFindText = "(지번)";
                // End markers are tested on the raw line before the label search. So "(지번)" on the
                // same line as "(도로명)" would end the block immediately with "".
                if (-1 < recvData[i].IndexOf(endLineFindText) || -1 < recvData[i].IndexOf("연락처") || -1 < recvData[i].IndexOf("-------------------"))
                {
                    lineOffset = i;
                    return resultString.ToString().Trim();
                }
                string data = recvData[i].Replace("\u001BE\x00", "").Replace("\n", "").Replace("\r", "").Replace("\x1B!", "").Replace("\x00", "");		//장식문자 제거
                int headIndex = 0;

                string findText = "(도로명)";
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
        /// Mirror of the "(도로명)" reader with the markers swapped. It collects from "(지번)" and stops
        /// at a line with "(도로명)", "연락처" or a dashed rule, leaving lineOffset there. With no end
        /// line, it returns "".
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)					// 고객 도착지
        {
            bool isTitleFinded = false;
            StringBuilder resultString = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string endLineFindText = "(도로명)";
                if (-1 < recvData[i].IndexOf(endLineFindText) || -1 < recvData[i].IndexOf("연락처") || -1 < recvData[i].IndexOf("-------------------"))
                {
                    lineOffset = i;
                    return resultString.ToString().Trim();
                }
                string data = recvData[i].Replace("\u001BE\x00","").Replace("\n", "").Replace("\r", "").Replace("\x1B!", "").Replace("\x00", "");		//장식문자 제거
                int headIndex = 0;

                string findText = "(지번)";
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
        /// Collects the text after "요청 사항:" plus following lines, until a line other than the label
        /// line contains ")!" or a dashed rule; that line becomes the new lineOffset. Each piece
        /// has the listed control sequences removed before it is appended. The label line is exempt
        /// from the end test, so a one-line memo that includes ")!" is still read.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)			// 매장 요청사항
        {
            bool isTitleFinded = false;
            StringBuilder resultString = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string endLineFindText = ")!";
                if (0 > recvData[i].IndexOf("요청 사항:"))
                {
                    if ((-1 < recvData[i].IndexOf(endLineFindText)) || (-1 < recvData[i].IndexOf("------------------")))
                    {
                        lineOffset = i;
                        return resultString.ToString().Trim();
                    }
                }
                string data = recvData[i].Replace("\u001BE", "").Replace("\n", "").Replace("\r", "");		//장식문자 제거
                int headIndex = 0;

                string findText = "요청 사항:";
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
                    // Control sequences are stripped from each appended piece rather than from the
                    // raw line, so the end test above still sees the line unchanged.
                    string str = data.Substring(headIndex, tailIndex - headIndex).Replace("\u001B2", "").Replace("\x1B!", "").Replace("\x1BM", "").Replace("\u001DB", ""); ;
                    str = str.Replace("\x01", "").Replace("\x1D!", "");
                    resultString.Append(str);
                }
            }

            return "";
        }

        /// <summary>
        /// Takes the first line at or after lineOffset containing "합계". The rest of that line is
        /// trimmed, stripped of commas, and passed through GetDigitString and ParseInt32. It
        /// returns 0 when no such line follows the cursor.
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
