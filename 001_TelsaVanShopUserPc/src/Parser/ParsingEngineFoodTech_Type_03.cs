/*
 * Parses a third order-printout layout, keyed on the labels TEL, 주소, 결제수단 and 소    계, into an
 * ObjOrder. ProcParsing calls the phone, address, pay-type and amount readers in that order. Each
 * scans forward from the shared lineOffset cursor that the previous reader advanced, so the
 * printout must present these fields in that order. The external identifier is not read from the
 * printout but built from orderNumHead and the current time, and the request memo is set empty.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Globalization;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
	internal class ParsingEngineFoodTech_Type_03 : ParsingEngineBase
	{
		/// <summary>
		/// Returns true once desObj is filled. Any exception is logged by message and yields false,
		/// possibly with desObj only partly filled.
		/// </summary>
		public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
		{
			bool flag = true;
			try
			{
				string[] recvData = recvDataString.Split(new string[1]
				{
					"\n"
				}, StringSplitOptions.None);
				int lineOffset = 0;
				desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref lineOffset);
				// The address reader stops on the 결제수단 line or a dashed rule and leaves the cursor
				// there, so the pay-type reader starts on that same line.
				desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
				desObj.arv_locate_alternative_address = "";
				desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
				desObj.customer_pay_type_memo = "";
				desObj.shop_request_memo = "";
				desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
				// The identifier is orderNumHead followed by the local time as yyMMddHHmmss,
				// twelve digits down to the second, so it depends on when parsing runs rather than
				// on the printout.
				desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");
				// Reads the amount from the cursor left after the pay-type line. This layout has
				// no 받을금액 alternative.
				desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
				desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref lineOffset);
				// Fields this layout does not carry are given fixed empty, zero or MinValue
				// values.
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
		/// Any line containing TEL supplies the number: the text after its first colon has hyphens
		/// removed and goes through KnUtil.GetDigitString. The cursor then moves past that line; if
		/// no such line is found, it returns an empty string and the cursor stays put.
		/// </summary>
		private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("TEL");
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
		/// Gathers the address from the first line containing 주소 until a 결제수단 or dashed-rule line,
		/// joining the parts with a space and leaving the cursor on the terminator. Reaching the
		/// end of the lines returns an empty string. Every later line containing 주소 is also treated
		/// as a marker, so its text before the first colon is dropped.
		/// </summary>
		private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
		{
			bool flag = false;
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = 0;
				if (-1 < text.IndexOf("결제수단") || -1 < text.IndexOf("---------------------------"))
				{
					lineOffset = i;
					return stringBuilder.ToString().Trim();
				}
				// Strips control-character sequences and NUL characters before the marker test so
				// they do not reach the address.
				string text2 = text.Replace("\u001b!", "").Replace("\n", "").Replace("\r", "")
					.Replace("\u0010", "")
					.Replace("\0", "");
				num = text2.IndexOf("주소");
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
					// A marker line without a colon contributes nothing and is skipped.
					num = text2.IndexOf(":");
					if (-1 == num)
					{
						continue;
					}
					num++;
				}
				int length = text2.Length;
				if (-1 < length)
				{
					if (0 < stringBuilder.Length)
					{
						stringBuilder.Append(" ");
					}
					string value = text2.Substring(num, length - num).Trim();
					stringBuilder.Append(value);
				}
			}
			return "";
		}

		private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
		{
			bool flag = false;
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = 0;
				if (-1 < text.IndexOf("----------------------"))
				{
					lineOffset = i;
					return stringBuilder.ToString().Trim();
				}
				string text2 = text.Replace("\u001bE\0", "").Replace("\n", "").Replace("\r", "")
					.Replace("\u001b!", "")
					.Replace("\u0010", "")
					.Replace("\u001d!", "")
					.Replace("\u0001", "");
				num = text2.IndexOf("특 이 사 항");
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
					num = text2.IndexOf(":");
					if (-1 == num)
					{
						continue;
					}
					num++;
				}
				int length = text2.Length;
				if (-1 < length)
				{
					string value = text2.Substring(num, length - num).Trim();
					stringBuilder.Append(value);
				}
			}
			return "";
		}

		/// <summary>
		/// Reads the value after the first colon of the 결제수단 line, removes hyphens, and returns 2
		/// if it contains 선결제, 1 if it contains 카드, and 0 otherwise. With no such line the result
		/// is 0 and the cursor is unchanged. Unlike the other layouts, there is no whole-text
		/// fallback here.
		/// </summary>
		private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("결제수단");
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
			}
			return 0;
		}

		/// <summary>
		/// Takes the text after the 소    계 label and removes commas before passing it through
		/// KnUtil.GetDigitString and KnUtil.ParseInt32. For example, "소    계 8,500" passes "8500".
		/// The cursor moves past the line; with no such line the result is 0.
		/// </summary>
		private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("소    계");
				if (-1 != num)
				{
					num += "소    계".Length;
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
