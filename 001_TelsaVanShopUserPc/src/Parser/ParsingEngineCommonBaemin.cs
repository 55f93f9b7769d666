/*
 * Parses a printout that must contain "[고객용]"; without it, ProcParsing returns false before
 * touching desObj. From that marker, one shared offset walks forward through payment status,
 * delivery address, phone, request memo, total, order time and order number, so each is looked for
 * below the previous. The address reader may split off a part after "(도로명)" into the alternative
 * address. The remaining fields are reset, and any exception is logged and returns false.
 */
using System;

using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.UserControls;
using TelsaVan.ShopUserPc.Object;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineCommonBaemin : ParsingEngineBase
    {
        public override bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                if ( -1 == recvDataString.IndexOf("[고객용]"))
                    return false;

                string[] recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int recvDataLineOffset = 0;

                // The result is not checked; the payment scan starts from whatever offset this
                // leaves.
                SetParsingValueStartLine("[고객용]", recvData, ref recvDataLineOffset);
                
                // The payment reader never moves the offset, so the address search starts from the
                // same place.
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(recvData, ref recvDataLineOffset);
                desObj.customer_pay_type_memo = "";

                SetParsingValueStartLine("배달주소 :", recvData, ref recvDataLineOffset);

                // This tests the whole printout, not just the address lines, for "(도로명)". When it
                // is true, the address reader discards any address block that lacks it and keeps
                // looking.
                bool streetAddressIndexS = -1 < recvDataString.IndexOf("(도로명)");
                desObj.arv_locate_address = GetParsingValueArvLocateAddress(recvData, streetAddressIndexS, ref recvDataLineOffset);

                // Splits at the last "(도로명)". Text after it, trimmed, becomes the alternative
                // address, and text before it stays as the main address. For example, "A동 1(도로명)B로
                // 2" has idx 4 and marker length 5, giving "A동 1" and "B로 2".
                int idxOfStreet = desObj.arv_locate_address.LastIndexOf("(도로명)");
                if (-1 < idxOfStreet)
                {

                    int cpOffset = "(도로명)".Length;
                    int cpLen = desObj.arv_locate_address.Length;

                    if (-1 < cpLen)
                    {
                        desObj.arv_locate_alternative_address = desObj.arv_locate_address.Substring(idxOfStreet + cpOffset, cpLen - idxOfStreet - cpOffset).Trim();
                        desObj.arv_locate_address = desObj.arv_locate_address.Substring(0, idxOfStreet);
                    }
                }

                // The address reader leaves lineOffset on the "연락처 :" line itself, so the phone is
                // read from that same line.
                desObj.arv_person_tel_num = GetParsingValueCallNum(recvData, ref recvDataLineOffset);
                
                // If "배달 요청사항" is not found, the offset is restored to where "요청사항" left it and
                // the memo is read from there.
                if (SetParsingValueStartLine("요청사항", recvData, ref recvDataLineOffset))
                {
                    int currentLineOffset = recvDataLineOffset;
                    if (SetParsingValueStartLine("배달 요청사항", recvData, ref recvDataLineOffset))
                        desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref recvDataLineOffset);
                    else
                    {
                        recvDataLineOffset = currentLineOffset;
                        desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(recvData, ref recvDataLineOffset);
                    }

                }
                    

                // The total, time and order number are scanned from where the memo reader stopped,
                // so they must appear below the memo.
                desObj.customer_cost = GetParsingValueCustomerCost(recvData, ref recvDataLineOffset);
                desObj.call_datetime = GetParsingValueCallDatetime(recvData, ref recvDataLineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // orderNumHead is prefixed even when no order-number line is found, giving just
                // the head.
                desObj.extern_data_string = orderNumHead + GetParsingValueOrderUniqueNumber(recvData, ref recvDataLineOffset);
                
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(recvData, ref recvDataLineOffset);

                desObj.state_cd = 0;

                /// 초기화 .!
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
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// Scans for "사전결제 여부:". "사전결제 여부: O" gives ALREADY_PAY, otherwise "카드" gives CARD,
        /// otherwise "현금" gives ON_DELIVERY. A matching line with none of these is passed over and
        /// scanning continues. Returns 0 when nothing matches, and lineOffset is never changed.
        /// </summary>
        int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = recvLineString.IndexOf("사전결제 여부:");
                if (-1 == tempOffset) continue;

                if ( -1 != recvLineString.LastIndexOf("사전결제 여부: O" ))
                    return (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ALREADY_PAY;

                if ( -1 != recvLineString.LastIndexOf("카드"))
                    return (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.CARD;

                if (-1 != recvLineString.LastIndexOf("현금"))
                    return (int)ObjOrder.CUSTOMER_PAY_TYPE_CD.ON_DELIVERY;



            }


            return 0;
        }

        /// <summary>
        /// Collects from the "배달주소 :" line, taking the text after the label, through the following
        /// lines until a line containing "연락처 :". If a road-name address is expected but the
        /// collected text lacks "(도로명)", the buffer is cleared and scanning resumes after that
        /// phone line. Otherwise the text is returned with the "*안심번호..." notice removed. Returns
        /// "" if no phone line ends the block.
        /// </summary>
        string GetParsingValueArvLocateAddress(string[] recvData, bool isHaveStreetAddressIndexS, ref int lineOffset)
        {
            bool isPased = false;

            StringBuilder stringBuilder = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string currentData = recvData[i];
                int curOffset = 0;

                int telIdx = currentData.IndexOf("연락처 :");
                if (-1 < telIdx)
                {
                    lineOffset = i; // 해당 line은 이미 읽었다는 가정.ㄴ

                    string returnString = stringBuilder.ToString();

                    if (isHaveStreetAddressIndexS && -1 == returnString.IndexOf("(도로명)"))
                    {
                        isPased = false;
                        stringBuilder.Clear();
                        continue;
                    }
                    else
                        return returnString.Replace("*안심번호는 주문접수 후 최대 3시간 유효*","");
                }

                // Strips ESC 'E' NUL, ESC '!' NUL, ESC '!', the 0x18 byte, LF and CR before the
                // label search.
                string currentDataCopy = currentData.Replace(((char)27) + "E" + "\0", "")/*기본 else*/.Replace(((char)27) + "!\0", "")/*normal note*/.Replace(((char)27) + "!", "")/*하얀 동그라미*/.Replace(((char)24) + "", "")/*무늬*/.Replace("\n", "").Replace("\r", "");
                curOffset = currentDataCopy.IndexOf("배달주소 :");


                // 한글이 깨져서 와서 만들어진 코드이다.. . . . .
                if (-1 == curOffset)
                    curOffset = currentDataCopy.IndexOf("拈兀些玲?:");

                if (-1 == curOffset)
                {
                    curOffset = 0;

                    if (isPased == false)
                        continue;
                }
                else
                {
                    isPased = true;
                    curOffset += "배달주소 :".Length;
                }

                int curStatusLength = currentDataCopy.Length;


                if (-1 < curStatusLength)
                {
                    string tempString = currentDataCopy.Substring(curOffset, curStatusLength - curOffset);
                    stringBuilder.Append(tempString);
                }
            }

            return "";
        }

        /// <summary>
        /// From lineOffset, finds "연락처 :" and takes the rest of the line. It strips "(안심번호)", LF
        /// and hyphens, then applies KnUtil.GetDigitString and moves lineOffset past the line.
        /// Returns "" when no line matches.
        /// </summary>
        string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("연락처 :");
                if (-1 == tempOffset) continue;

                tempOffset += "연락처 :".Length;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;

                lineOffset = i + 1;

                return KnUtil.GetDigitString(recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace("(안심번호)","").Replace("\n", "").Replace("-", ""));

            }


            return "";
        }


        /// <summary>
        /// Appends the trimmed text of each line from lineOffset until a line with the dashed rule,
        /// which becomes lineOffset. On a line containing "요청사항", only the text after it is kept.
        /// Pieces are joined without separators. Returns "" if no rule follows.
        /// </summary>
        string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string currentData = recvData[i];
                int curOffset = 0;

                int telIdx = currentData.IndexOf("--------------------");
                if (-1 < telIdx)
                {
                    lineOffset = i; // 해당 line은 이미 읽었다는 가정.ㄴ
                    return stringBuilder.ToString();
                }

                // Here LF, NUL, ESC '!' and 0x18 become spaces instead of being removed; the Trim
                // below removes any of them at piece ends.
                string currentDataCopy = currentData.Replace(((char)27) + "E" + "\0", "")/*기본 else*/.Replace("\n", " ").Replace("\r", "").Replace("\0", " ")/*나머지 하얀색 ?*/.Replace(((char)27) + "!", " ").Replace(((char)24) + "", " ");
                curOffset = currentDataCopy.IndexOf("요청사항");
                if (-1 == curOffset)
                {
                    curOffset = 0;
                }
                else
                {
                    curOffset += "요청사항".Length;
                }

                int curStatusLength = currentDataCopy.Length;
                if (-1 < curStatusLength)
                {
                    string tempString = currentDataCopy.Substring(curOffset, curStatusLength - curOffset).Trim();
                    stringBuilder.Append(tempString);
                }
            }

            return "";
        }

        /// <summary>
        /// Finds "합계 :" and reads up to the first "원" on the line. For example, "합계 : 23,000원"
        /// gives "23,000", then "23000", which is parsed. A "합계 :" line without "원" is skipped and
        /// scanning goes on. Returns 0 when no line qualifies.
        /// </summary>
        int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("합계 :");
                if (-1 == tempOffset) continue;

                tempOffset += "합계 :".Length;

                int tempStatusLength = recvLineString.IndexOf("원");
                
                if (-1 < tempStatusLength)
                {
                    lineOffset = i + 1;
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace(",", "")));
                }
            }

            return 0;
        }


        /// <summary>
        /// Finds "주문일시 :", removes weekday markers from "(일)" to "(토)" and LF, then parses with the
        /// current culture and DateTimeStyles.AssumeLocal. An unparseable value or a missing line
        /// yields DateTime.Now. On a found line, lineOffset moves past it.
        /// </summary>
        DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("주문일시 :");
                if (-1 == tempOffset) continue;

                tempOffset += "주문일시 :".Length;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;

                lineOffset = i + 1;

                DateTime retDateTime = DateTime.MinValue;

                // (목)은 섞어서 넣은거임.ㅇ... .
                string valueString = recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace("\n", "").Replace("(일)","").Replace("(월)", "").Replace("(화)", "").Replace("(수)", "").Replace("(목)", "").Replace("(금)", "").Replace("(토)", "");
                if ( DateTime.TryParse(valueString, null, System.Globalization.DateTimeStyles.AssumeLocal, out retDateTime) == false)
                {
                    return DateTime.Now;
                }



                return retDateTime;
            }


            return DateTime.Now;
        }

        /// <summary>
        /// Returns the trimmed text after "주문번호 :" with LF removed, and moves lineOffset past that
        /// line. Returns "" when no line matches.
        /// </summary>
        string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string recvLineString = recvData[i];

                int tempOffset = 0;

                tempOffset = recvLineString.IndexOf("주문번호 :");
                if (-1 == tempOffset) continue;

                tempOffset += "주문번호 :".Length;

                int tempStatusLength = recvLineString.Length;
                if (tempStatusLength <= -1) continue;

                lineOffset = i + 1;

                return recvLineString.Substring(tempOffset, tempStatusLength - tempOffset).Trim().Replace("\n", "");

            }


            return "";
        }
        string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }
}
