/*
 * Parses a second order-printout layout into an ObjOrder, using spaced-out labels such as 수 신 전 화,
 * 주       소 and 특 이 사 항. As in the other layout, one cursor, lineOffset, is shared and advanced by
 * each reader, so the phone, address, memo, pay-type, order-number and amount lines are found only
 * in that order. The memo and pay-type line readers run only when their labels occur somewhere in
 * the whole text. Without a memo label, shop_request_memo is left as it was; without 예상결제, the pay
 * type comes from keywords anywhere in the text. This parser sets no call time or business date.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Globalization;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
	internal class ParsingEngineFoodTech_Type_02 : ParsingEngineBase
	{
		/// <summary>
		/// Returns false after logging the message when any step throws; otherwise it returns true
		/// with desObj filled.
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
				// The address reader leaves the cursor on its terminating line (예상결제, 주문메모 or a
				// dashed rule), and the memo start search and all later readers scan from there.
				desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, ref lineOffset);
				desObj.arv_locate_alternative_address = "";
				// Both checks must pass: the whole-text search decides whether a memo exists, and
				// SetParsingValueStartLine must also return true before the memo reader runs. If
				// either fails, shop_request_memo is not assigned.
				if (-1 < recvDataString.IndexOf("특 이 사 항") && SetParsingValueStartLine("특 이 사 항", recvData, ref lineOffset))
				{
					desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref lineOffset);
				}
				// 예상결제 anywhere in the text selects the line reader, which still scans only from
				// the cursor. Otherwise newlines are removed from the whole text and 선결제 is
				// checked before 카드, giving 2, 1 or 0.
				if (-1 < recvDataString.IndexOf("예상결제"))
				{
					desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
					desObj.customer_pay_type_memo = "";
				}
				else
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
				desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
				desObj.extern_data_string = GetParsingValueOrderUniqueNumber(recvData, orderNumHead, ref lineOffset);
				// The choice is made on the whole text, and either reader then scans from the
				// cursor left after the order number.
				if (-1 < recvDataString.IndexOf("받을금액"))
				{
					desObj.customer_cost = GetParsingValueCustomerCostType2(recvData, ref lineOffset);
				}
				else
				{
					desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref lineOffset);
				}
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

		/// <summary>
		/// Returns orderNumHead plus the trimmed text after the first colon of the first 주문번호 line
		/// at or after the cursor, then moves the cursor past that line. If no such line exists, it
		/// returns an empty string.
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
		/// Accepts either 수 신 전 화 or 확 인 전 화 as the label. The number is taken after the first
		/// colon, hyphens are removed, and the rest goes through KnUtil.GetDigitString.
		/// </summary>
		private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("수 신 전 화");
				if (-1 == num)
				{
					num = text.IndexOf("확 인 전 화");
				}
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
		/// Builds the address from a 주       소 or 상 세 주 소 line onward, joining each part with one
		/// space. For example, "주       소 : Main St" followed by "상 세 주 소 : Apt 3" gives "Main St
		/// Apt 3". The scan ends on a 예상결제, 주문메모 or dashed-rule line and leaves the cursor there;
		/// running off the end returns an empty string.
		/// </summary>
		private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
		{
			bool flag = false;
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = 0;
				if (-1 < text.IndexOf("예상결제") || -1 < text.IndexOf("주문메모") || -1 < text.IndexOf("---------------------------"))
				{
					lineOffset = i;
					return stringBuilder.ToString().Trim();
				}
				// Strips several control-character sequences and NUL characters so they are not
				// copied into the address.
				string text2 = text.Replace("\u001bE\0", "").Replace("\n", "").Replace("\r", "")
					.Replace("\u001b!", "")
					.Replace("\u0010", "")
					.Replace("\u001d!", "")
					.Replace("\u0001", "")
					.Replace("\0", "");
				num = text2.IndexOf("주       소");
				if (-1 == num && -1 == text2.IndexOf("상 세 주 소"))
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
					// On a marker line the value starts after the first colon. A marker line
					// without a colon is skipped, but accumulation stays switched on.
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
					// Any 상 세 주 소 label text still present after the first colon is dropped from
					// the value before trimming.
					string value = text2.Substring(num, length - num).Replace("상 세 주 소", "").Trim();
					stringBuilder.Append(value);
				}
			}
			return "";
		}

		/// <summary>
		/// Collects the text after the colon of the 특 이 사 항 line and every following line until a
		/// dashed rule, concatenated without separators and trimmed, and leaves the cursor on the
		/// rule line. Reaching the end first returns an empty string.
		/// </summary>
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
		/// Maps the text after 예상결제: to 2 for 선결제, 1 for 카드 and 0 otherwise, removing hyphens
		/// before the keyword tests.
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
		/// Tries the labels on each line in a fixed order: 합계금액, 주 문 합 계, 청구금액, then the widely
		/// spaced 합…계 label. Lines with none of them are skipped.
		/// </summary>
		private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("합계금액");
				if (-1 == num)
				{
					num = text.IndexOf("주 문 합 계");
					if (-1 == num)
					{
						num = text.IndexOf("청구금액");
						if (-1 == num)
						{
							num = text.IndexOf("합             계");
							if (-1 == num)
							{
								continue;
							}
							num += "합             계".Length;
						}
						else
						{
							num += "청구금액".Length;
						}
					}
					else
					{
						num += "주 문 합 계".Length;
					}
				}
				else
				{
					num += "합계금액".Length;
				}
				// The start position set from the label is overridden by the first colon, and that
				// in turn by the first closing parenthesis. So for "합계금액(VAT) : 15,000" the value
				// starts after ')', and ": 15000" is passed to KnUtil.GetDigitString.
				if (-1 < text.IndexOf(":"))
				{
					num = text.IndexOf(":") + 1;
				}
				if (-1 < text.IndexOf(")"))
				{
					num = text.IndexOf(")") + 1;
				}
				int length = text.Length;
				if (-1 < length)
				{
					lineOffset = i + 1;
					return KnUtil.ParseInt32(KnUtil.GetDigitString(text.Substring(num, length - num).Trim().Replace(",", "")));
				}
			}
			return 0;
		}

		/// <summary>
		/// Returns the amount on the first 받을금액 line after the cursor, using the same colon and
		/// parenthesis override as the total reader; lines without the label are passed over.
		/// </summary>
		private int GetParsingValueCustomerCostType2(string[] recvData, ref int lineOffset)
		{
			for (int i = lineOffset; i < recvData.Length; i++)
			{
				string text = recvData[i];
				int num = text.IndexOf("받을금액");
				if (-1 == num)
				{
					num = 0;
				}
				else
				{
					num += "받을금액".Length;
					if (-1 < text.IndexOf(":"))
					{
						num = text.IndexOf(":") + 1;
					}
					if (-1 < text.IndexOf(")"))
					{
						num = text.IndexOf(")") + 1;
					}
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
