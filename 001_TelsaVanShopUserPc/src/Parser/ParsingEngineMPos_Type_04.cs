/*
 * Turns one received receipt text into order fields on an ObjOrder. The text is split on "\n" into
 * lines, and a single lineOffset is passed by reference through a chain of label readers; each
 * reader searches forward from that offset and moves it past what it used. Because they share this
 * cursor, the readers run in the receipt's top-to-bottom order: "TEL" line, "주소 :" block, payment
 * method, "매출합계" total, "매출일자:" date and "주문번호:" number. Fields this layout does not carry get
 * fixed defaults. Any exception is logged and reported as false.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Parser for one receipt layout. Each private reader searches from lineOffset for its own
    /// label and returns a neutral value ("", 0 or DateTime.Now) when no line at or after that
    /// offset has the label.
    /// </summary>
    class ParsingEngineMPos_Type_04 : ParsingEngineBase
    {
        /// <summary>
        /// Returns true once every assignment has run and false if any step threw. desObj is
        /// written field by field, so after a false return the fields assigned before the failure
        /// keep their new values. Readers are called in receipt order because each one starts at
        /// the lineOffset the previous one left; moving a call earlier or later changes which lines
        /// it can see.
        /// </summary>
        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj) 
        {
            try
            {
            	// Splitting only on "\n" leaves any "\r" at the end of each line. The address
            	// reader strips it explicitly, while the single-line readers lose it through Trim.
            	string[] stringArray = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);		//line 분리
                int lineOffset = 0;

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.arv_person_tel_num			= GetParsingValueCallNum(stringArray, ref lineOffset);                          //전화번호

                // The base-class SetParsingValueStartLine receives the address label and the
                // cursor by reference before the block reader runs. The block reader itself also
                // ignores lines until it meets "주소 :".
                SetParsingValueStartLine("주소 :", stringArray, ref lineOffset);
                desObj.arv_locate_address			= GetParsingValueArvLocateAddress(stringArray, ref lineOffset);                 //주소
                desObj.arv_locate_alternative_address = "";

                // The address reader leaves lineOffset on its terminating line rather than past
                // it. When that line is the "결제수단" one, the payment reader finds its label right
                // there.
                desObj.customer_pay_type_cd			= GetParsingValueCustomerPayTypeCd(stringArray, ref lineOffset);                //결제 구분
                desObj.customer_pay_type_memo       = "";

                desObj.customer_cost				= GetParsingValueCustomerCost(stringArray, ref lineOffset);                     //고객 부담 비용
                
                // This read runs after the total, so the "매출일자:" line has to come below the "매출합계"
                // line. If it is missing or cannot be parsed, DateTime.Now is stored and
                // order_biz_date is derived from that instead.
                desObj.call_datetime			    = GetParsingValueCallDatetime(stringArray, ref lineOffset);                     //접수 일자
                desObj.order_biz_date               = KnUtil.GetIntDateYMD(desObj.call_datetime);

                SetParsingValueStartLine("주문번호:", stringArray, ref lineOffset);
                desObj.extern_data_string			= GetParsingValueOrderUniqueNumber(stringArray, orderNumHead, ref lineOffset);        //주문 번호

                

                // From here on, fields absent from this layout get fixed defaults: the seven date
                // slots become DateTime.MinValue and the order starts in CALL_RECEIPT state.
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
                // Only the exception message is written to the log.
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Takes the first line at or after lineOffset that contains "TEL" and also has a colon.
        /// The value is everything after the first colon on that line, which is not necessarily the
        /// one following "TEL". Example: "TEL : 02-111-2222" becomes "021112222" after trimming and
        /// dash removal, and then goes through KnUtil.GetDigitString.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)					// 고객 발신 번호
        {
            string findText = "TEL";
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

                // A line with "TEL" but no colon is skipped and the search continues on the next
                // line.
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
                // lineOffset moves past the matched line only on success. When nothing matches, it
                // stays unchanged and "" is returned.
                lineOffset = i + 1;
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace("-", "");
                return KnUtil.GetDigitString(result);
            }

            return "";
        }

        /// <summary>
        /// Collects a possibly multi-line address. Lines before the "주소 :" label are skipped, the
        /// label line contributes the text after the label, and each later line is appended whole
        /// with no separator. Collection stops at the first line containing "결제수단", "주문메모" or a
        /// dashed rule. Example: "주소 : X" then "Y" then the payment line gives " XY", trimmed to
        /// "XY". If no terminating line is reached, the collected text is dropped, "" is returned
        /// and lineOffset is unchanged.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)			// 고객 도착지
        {
            bool isTitleFinded = false;
            StringBuilder resultString = new StringBuilder();
			for (int i = lineOffset; i < recvData.Length; i++)
            {
                string endLineFindText = "결제수단";
                // The end test runs on the raw line before the label test. lineOffset is left on
                // the terminating line so the next reader can still read it.
                if (-1 < recvData[i].IndexOf(endLineFindText) || -1 < recvData[i].IndexOf("주문메모") || -1 < recvData[i].IndexOf("-------------------"))
                {
                    lineOffset = i;
                    return resultString.ToString().Trim();
                }
                // Line breaks and the listed control sequences are removed before the label
                // search, so the label offset and the appended text are both measured on the
                // cleaned line.
                string data = recvData[i].Replace("\u001BE\x00", "").Replace("\n", "").Replace("\r", "").Replace("\x1B!", "").Replace("\x00", "");		//장식문자 제거
                int headIndex = 0;

                string findText = "주소 :";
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
        /// Finds the first line at or after lineOffset with either "결제수단:" or "결제수단 :". Math.Max is
        /// -1 only when both spellings are absent. The rest of the line is matched by substring:
        /// "선결제" anywhere gives PREPAY_FINISH, otherwise "카드" gives CARD, otherwise 0. So a value
        /// holding both "선결제" and "카드" counts as PREPAY_FINISH. With no label line, it returns 0
        /// and leaves lineOffset unchanged.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)					// 지불 형태
        {

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string data = recvData[i];

                int headIndex = data.IndexOf("결제수단:");
                int tempIndex = data.IndexOf("결제수단 :");
                if (-1 == Math.Max(headIndex, tempIndex))
                {
                    continue;
                }
				
                // When both spellings are on the line, the one without the space is used.
                if (-1 != headIndex)
				{
					headIndex += "결제수단:".Length;
				}
				else
				{
					headIndex += "결제수단 :".Length;
				}

                int tailIndex = data.Length;
                if (-1 == tailIndex)
                {
                    continue;
                }
                lineOffset = i + 1;
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace("-", "");
                int returnData = 0;
                if (-1 < result.IndexOf("선결제"))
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
        /// The colon search starts at the label's own position, so a colon earlier on the line is
        /// ignored. Example: head "AB" and the line "주문번호: 0042" give "AB0042". With no match, ""
        /// is returned without the prefix.
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)	// 주문 번호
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

                headIndex = data.IndexOf(":", headIndex);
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
        /// Takes the text after the first colon of the "매출일자:" line. It removes commas, the listed
        /// control sequences and every space, then turns "시간:" back into a single space so date and
        /// time stay separated. Example: "yyyy-MM-dd 시간: tt hh:mm" becomes "yyyy-MM-dd tthh:mm"
        /// before parsing.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)				// 콜 발생 시간 (주문 일자)
        {
            string findText = "매출일자:";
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
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace(",", "").Replace("\u001Ba", "").Replace("\x1B!", "").Replace("\x10", "").Replace("\u001DB", "").Replace(" ", "").Replace("시간:", " ");		//장식문자 제거

                DateTime resultDateTime = DateTime.MinValue;		//"yyyy-MM-dd tt hh:mm" -> "2014-10-20 오후 08:50"
                // A null format provider means the current culture's date patterns decide success,
                // including whether the meridiem text is recognised. On failure the current time
                // is returned, not MinValue.
                if (!DateTime.TryParse(result, null, DateTimeStyles.AssumeLocal, out resultDateTime))
                {
                    return DateTime.Now;
                }
                return resultDateTime;
            }
            return DateTime.Now;
        }

        /// <summary>
        /// The value is the rest of the first line containing "매출합계", taken after the label;
        /// lineOffset then moves past that line. It returns 0 when no such line exists at or after
        /// the cursor.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)						// 고객 부담 비용
        {
            string findText = "매출합계";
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
                string result = data.Substring(headIndex, tailIndex - headIndex).Trim().Replace("\u001Ba", "").Replace("\x1B!", "").Replace("\x10", "").Replace("\u001DB", "").Replace(",", "");		// 34,000 -> 34000
                result = KnUtil.GetDigitString(result);

                return KnUtil.ParseInt32(result);
            }

            return 0;
        }
    }
}
