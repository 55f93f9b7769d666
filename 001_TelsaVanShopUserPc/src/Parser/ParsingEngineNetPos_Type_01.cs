/*
 * Reads a short receipt layout into an ObjOrder. Control characters are stripped from the whole
 * text first, the text is split into lines, and three labelled values are read: amount due, phone
 * number and address. Each is read only when SetParsingValueStartLine reports its label. The order
 * time is the current time, and payment is set to PREPAY_FINISH without reading the receipt. No
 * other order fields are touched here, and exceptions are logged and yield false.
 */
using System;
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineNetPos_Type_01 : ParsingEngineBase
    {
        /// <summary>
        /// Labels must match character for character, including their inner spacing. The same
        /// constants drive both the start-line checks and the readers.
        /// </summary>
        private const string orderNumFindText = "주문번호:";
		private const string callNumFindText = "전화번호:";
		private const string customerCostFindText = "받 을  금 액";
		private const string arvLocateAddressFindText = "주    소:";

		public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj) 
        {
            try
            {
                // Stripping before the split lets every reader search plain text. The
                // two-character sequences are removed before the bare "\x1B", so "\x1B@"
                // disappears whole instead of leaving "@" behind.
                recvDataString = recvDataString.Replace("\x00", "").Replace("\x1B@", "").Replace("\x1B!", "").Replace("\x18", "").Replace("\x1B", "");		//장식문자 제거
                string[] stringArray = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);		//line 분리
                int lineOffset = 0;


                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                desObj.call_datetime				= DateTime.Now;
                desObj.order_biz_date               = KnUtil.GetIntDateYMD(desObj.call_datetime);
                // Each field is assigned only when its label is reported found, so a missing label
                // keeps whatever value desObj already held.
                if (SetParsingValueStartLine(customerCostFindText, stringArray, ref lineOffset))
                {
                    desObj.customer_cost            = GetParsingValueCustomerCost(stringArray, ref lineOffset);                     //고객 부담 비용
                }
                
				if (SetParsingValueStartLine(callNumFindText, stringArray, ref lineOffset))
				{
					desObj.arv_person_tel_num       = GetParsingValueCallNum(stringArray, ref lineOffset);                          //전화번호

				}
				if (SetParsingValueStartLine(arvLocateAddressFindText, stringArray, ref lineOffset))
				{
					desObj.arv_locate_address       = GetParsingValueArvLocateAddress(stringArray, ref lineOffset);                 //주소

				}
				desObj.customer_pay_type_cd = (int)ObjOrder.CUSTOMER_PAY_TYPE.PREPAY_FINISH;               //지불 형태
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
                return false; ;
            }

            return true;
        }

		/// <summary>
		/// Does not move lineOffset, so the phone-number search begins from the cursor the
		/// start-line call left. The trimmed text after the label goes to
		/// KnUtil.FormatInt32FromMoneyFormat.
		/// </summary>
		private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)					// 고객 부담 비용
		{
			string findText = customerCostFindText;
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
				string result = data.Substring(headIndex, tailIndex - headIndex).Trim();		// "         0" -> "0"
				return KnUtil.FormatInt32FromMoneyFormat(result);
			}

			return 0;
		}

		/// <summary>
		/// The value is the text right after "전화번호:" with dashes removed, passed through
		/// KnUtil.GetDigitString; lineOffset then moves past that line.
		/// </summary>
		private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)					// 고객 발신 번호
        {
            string findText = callNumFindText;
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
                return KnUtil.GetDigitString(result);
            }

            return "";
        }

		/// <summary>
		/// Returns the trimmed rest of the first "주    소:" line as a single-line address and moves
		/// lineOffset past it. It returns "" when that label is absent.
		/// </summary>
		private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)			// 고객 도착지
		{
			string findText = arvLocateAddressFindText;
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
				return data.Substring(headIndex, tailIndex - headIndex).Trim();
			}

			return "";
		}
	}
}
