/*
 * Parses one received order printout, given as a single string, into an ObjOrder. The text is
 * split into lines, and one line cursor, lineOffset, is passed by reference through a chain of
 * field readers. Each reader scans forward from the cursor for its label and moves the cursor past
 * what it consumed, so a field is found only when the printout presents it in the order
 * ProcParsing reads it. Pay type and amount fall back to a search of the whole text when their
 * labels are absent. Every field this format does not carry is reset to an empty, zero or MinValue
 * value.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Globalization;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
	internal class ParsingEngineFoodTech_Type_01 : ParsingEngineBase
	{
		/// <summary>
		/// Returns true after filling desObj. If any step throws, it logs the exception message and
		/// returns false, and desObj keeps whatever fields were set before the exception.
		/// </summary>
		public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
		{
			bool flag = true;
			try
			{
				// Splitting only on "\n" leaves any trailing "\r" on each line, so the readers
				// below either trim it or strip it explicitly.
				string[] recvData = recvDataString.Split(new string[1]
				{
					"\n"
				}, StringSplitOptions.None);
				int lineOffset = 0;
				desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
				// Its boolean result is ignored here; parsing simply continues from whatever
				// lineOffset it leaves.
				SetParsingValueStartLine("배달주소:", recvData, ref lineOffset);
				// The address reader stops on the line holding 예상결제, 주문메모 or a dashed rule and
				// leaves the cursor on that line, so the pay-type reader that follows can find
				// 예상결제: on it.
				desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
				desObj.arv_locate_alternative_address = "";
				desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
				desObj.customer_pay_type_memo = "";
				// The memo reader stops on the line with 온라인No or 주문번호 without passing it, which
				// lets the order-number reader find 주문번호 on that same line.
				desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);
				desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
				desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
				desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref lineOffset);
				// Derived from the parsed call time, which is DateTime.Now when no 거래일시 line
				// follows the order number.
				desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
				// The format is chosen by searching the whole text rather than from the cursor. If
				// 받을금액 appears anywhere, its line gives the amount; otherwise the first 합계 line
				// after the cursor does.
				if (-1 < recvDataString.IndexOf("받을금액"))
				{
					desObj.customer_cost = GetParsingValueCustomerCostType2(recvData, ref lineOffset);
				}
				else
				{
					desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
				}
				desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref lineOffset);
				// This fallback runs only when no pay type was read and no 예상결제 label exists at
				// all, so a 예상결제 line whose value mentions neither keyword keeps code 0. Newlines
				// are removed first so a keyword broken across two lines still matches. 선결제 is
				// tested before 카드, so text containing both gives 2.
				if (desObj.customer_pay_type_cd == 0 && -1 == recvDataString.IndexOf("예상결제"))
				{
					string text = recvDataString.Replace("\r", "").Replace("\n", "");
					if (-1 < text.IndexOf("선결제"))
					{
						desObj.customer_pay_type_cd = 2;
					}
					else if (-1 < text.IndexOf("카드"))
					{
						desObj.customer_pay_type_cd = 1;
					}
					else
					{
						desObj.customer_pay_type_cd = 0;
					}
				}
				// These resets give every remaining field a fixed value, so none of them keeps a
				// value it had before the call.
				desObj.state_cd = 0;
				desObj.date_1 = DateTime.MinValue;
				desObj.date_2 = DateTime.MinValue;
				desObj.date_3 = DateTime.MinValue;
				desObj.date_4 = DateTime.MinValue;
				desObj.date_5 = DateTime.MinValue;
				desObj.date_6 = DateTime.MinValue;
				desObj.date_7 = DateTime.MinValue;
				desObj.shop_name = "";
				desObj.shop_request_time = 0;
				desObj.shop_request_option = 0;
				desObj.shop_cost = 0;
				desObj.customer_name = "";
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
			return flag;
		}

		/// <summary>
		/// Returns orderNumHead plus the trimmed text after the first colon of the first 주문번호 line
		/// at or after the cursor. For example, head "FT" and "주문번호 : 12345" give "FT12345". The
		/// cursor then moves to the next line; with no such line the result is an empty string and
		/// the cursor is unchanged.
		/// </summary>
		private string GetParsingValueOrderUniqueNumber(string[] recvData, string orderNumHead, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("주문번호");
				if (-1 != num)
				{
					num = text.IndexOf(":");
					if (-1 != num)
					{
						num++;
						int length = text.Length;
						if (-1 < length)
						{
							lineOffset = i + 1;
							string str = text.Substring(num, length - num).Trim();
							return orderNumHead + str;
						}
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Takes the text after the first colon of the first 거래일시 line, drops commas and parses it
		/// as local time. An unparseable value, or no such line, yields the current time.
		/// </summary>
		private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("거래일시");
				if (-1 != num)
				{
					num = text.IndexOf(":");
					if (-1 != num)
					{
						num++;
						int length = text.Length;
						if (-1 < length)
						{
							lineOffset = i + 1;
							string value = text.Substring(num, length - num).Trim().Replace(",", "");
							return DateTime.TryParse(value, null, DateTimeStyles.AssumeLocal, out DateTime result) ? result : DateTime.Now;
						}
					}
				}
			}
			return DateTime.Now;
		}

		/// <summary>
		/// Reads the text after the first colon of the first 발신전화 line, removes hyphens and passes
		/// the rest to KnUtil.GetDigitString. If no such line is found, it returns an empty string
		/// with the cursor unchanged.
		/// </summary>
		private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("발신전화");
				if (-1 != num)
				{
					num = text.IndexOf(":");
					if (-1 != num)
					{
						num++;
						int length = text.Length;
						if (-1 < length)
						{
							lineOffset = i + 1;
							return KnUtil.GetDigitString(text.Substring(num, length - num).Trim().Replace("-", ""));
						}
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Collects the address from the 배달주소: line onward; lines before the marker are skipped.
		/// After the marker, each line's cleaned text is appended with no separator, so "배달주소: Main
		/// St" followed by "Apt 3" gives "Main StApt 3". Reaching the end of the lines without a
		/// terminator returns an empty string and leaves the cursor unchanged.
		/// </summary>
		private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
		{
			bool flag = false;
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = 0;
				if (-1 < text.IndexOf("예상결제") || -1 < text.IndexOf("주문메모") || -1 < text.IndexOf("-------------------"))
				{
					lineOffset = i;
					return stringBuilder.ToString().Trim();
				}
				// Removes embedded control-character sequences and line breaks so they are not
				// copied into the stored address.
				string text2 = text.Replace("\u001bE\0", "").Replace("\n", "").Replace("\r", "")
					.Replace("\u001b!", "")
					.Replace("\0", "");
				num = text2.IndexOf("배달주소:");
				if (-1 == num)
				{
					num = 0;
					if (!flag)
					{
						continue;
					}
				}
				else
				{
					flag = true;
					num += "배달주소:".Length;
				}
				int length = text2.Length;
				if (-1 < length)
				{
					string value = text2.Substring(num, length - num);
					stringBuilder.Append(value);
				}
			}
			return "";
		}

		/// <summary>
		/// Uses the same accumulation as the address reader, keyed on 주문메모:. Before the memo
		/// starts, only 온라인No or 주문번호 end the scan; once it has started, a line containing the same
		/// escape sequence stripped in the address reader also ends it.
		/// </summary>
		private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
		{
			bool flag = false;
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = 0;
				if (-1 < text.IndexOf("온라인No") || -1 < text.IndexOf("주문번호") || (flag && -1 < text.IndexOf("\u001b!")))
				{
					lineOffset = i;
					return stringBuilder.ToString().Trim();
				}
				string text2 = text.Replace("\u001bE\0", "").Replace("\n", "").Replace("\r", "");
				num = text2.IndexOf("주문메모:");
				if (-1 == num)
				{
					num = 0;
					if (!flag)
					{
						continue;
					}
				}
				else
				{
					flag = true;
					num += "주문메모:".Length;
				}
				int length = text2.Length;
				if (-1 < length)
				{
					string value = text2.Substring(num, length - num);
					stringBuilder.Append(value);
				}
			}
			return "";
		}

		/// <summary>
		/// Reads the text after 예상결제: and maps it to 2 when it contains 선결제, 1 when it contains 카드,
		/// and 0 otherwise. If no such line follows the cursor, it returns 0 with the cursor
		/// unchanged.
		/// </summary>
		private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("예상결제:");
				if (-1 != num)
				{
					num += "예상결제:".Length;
					int length = text.Length;
					if (-1 < length)
					{
						lineOffset = i + 1;
						string text2 = text.Substring(num, length - num).Trim().Replace("-", "");
						int result = 0;
						if (-1 < text2.IndexOf("선결제"))
						{
							result = 2;
						}
						else if (-1 < text2.IndexOf("카드"))
						{
							result = 1;
						}
						return result;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Takes everything after the first 합계 on the line and removes commas before digit
		/// extraction and parsing. For example, "합계 12,000원" passes "12000원" to
		/// KnUtil.GetDigitString.
		/// </summary>
		private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("합계");
				if (-1 != num)
				{
					num += "합계".Length;
					int length = text.Length;
					if (-1 < length)
					{
						lineOffset = i + 1;
						return KnUtil.ParseInt32(KnUtil.GetDigitString(text.Substring(num, length - num).Trim().Replace(",", "")));
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// Works like the 합계 reader but is keyed on 받을금액, and it is called only when that label
		/// occurs somewhere in the text.
		/// </summary>
		private int GetParsingValueCustomerCostType2(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("받을금액");
				if (-1 != num)
				{
					num += "받을금액".Length;
					int length = text.Length;
					if (-1 < length)
					{
						lineOffset = i + 1;
						return KnUtil.ParseInt32(KnUtil.GetDigitString(text.Substring(num, length - num).Trim().Replace(",", "")));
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
