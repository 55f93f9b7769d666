/*
 * Reads one order receipt into desObj. NULs are removed, the text is split into lines, and for
 * each field the base-class locator positions a shared lineOffset before a helper reads the
 * labelled value. After the order number, each helper moves lineOffset one past the line it read,
 * so the fields are taken in the order their labels are printed: total, planned pay method, phone,
 * address, special notes. Every value is read from a single line, and the call time is the clock
 * at parse time.
 */
using System;

using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Object;
using System.Net.Json;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParsingEngineCubePos_Type_01 : ParsingEngineBase
    {
        //주문번호 : 183
        //주문시간 : 2014-02-24 14:27:18
        //
        //_____[사업주용]_____
        //상점명 :
        //사업자번호 :
        //사업장유형 : 일반음식점
        //----------------------
        //;P;Fail;배달주문;00150001\t\t\t\t  1;후불;현금;단건;
        //[포장, 1회용 컵]
        //[수저, 젓가락, 포크]
        //[인갈수족]
        //[맑은팬팝콘]
        //----------------------
        //총상품   :         1
        //총수량   :         1
        //----------------------
        //배달금액 :     13600
        //적립금액 :         0
        //쿠 폰 수 :         0
        //배달수수료 :          0
        //포장수수료 :          0
        //기타수수료 :          0
        //합계금액 :     13600
        //결제예정수단:          카드
        //******************************
        //수신번호 :
        //고객명 : (전화주문)
        //핸드폰 :
        //요청시간 : 배달최소 40분 후배달
        //주소 :
        //특기사항 :
        //비고 : 문앞에 두고 가주세요.
        //[배달정리]
        //--------------------------
        //** 공급영수증 **
        //2014년 02월 24일 14:29:07


        public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                recvDataString = recvDataString.Replace("\0", "");
                string[] parseLineDatas = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int lineOffset = 0;

               
                
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // The receipt's own time lines are not read; call time and business date both come
                // from the current clock.
                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);


                // Each value is assigned only when the locator reports its label, so any skipped
                // field keeps whatever desObj already held.
                if(SetParsingValueStartLine(orderNumFindText, parseLineDatas, ref lineOffset))
                {
                    desObj.extern_data_string = GetParsingValueOrderUniqueNumber(parseLineDatas, ref lineOffset);
                }
                

                


                if(SetParsingValueStartLine(customerCostFindText, parseLineDatas, ref lineOffset))
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(parseLineDatas, ref lineOffset);
                }
                
                if(SetParsingValueStartLine(customerPayTypeCdFindText, parseLineDatas, ref lineOffset))
                {
                    desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(parseLineDatas, ref lineOffset, ref desObj);
                    desObj.customer_pay_type_memo = "";
                }
                

                
                // The phone number is the text between the receive-number label and the
                // customer-name label.
                if(SetParsingValueStartLine(callNumFindText1, parseLineDatas, ref lineOffset))
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(parseLineDatas, ref lineOffset);
                }
                

                

                if(SetParsingValueStartLine(arvLocateAddressFindText, parseLineDatas, ref lineOffset))
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(parseLineDatas, ref lineOffset);
                }

                if(SetParsingValueStartLine(shopRequestMemoFindText, parseLineDatas, ref lineOffset))
                {
                    desObj.shop_request_memo = GetParsingValueShopRequestMemo(parseLineDatas, ref lineOffset);
                }
                

            }
            catch (Exception ex)
            {
                // Only the message is logged and false is returned; fields already assigned stay
                // on desObj.
                KnLog.writeLog(ex.Message);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Reads only the line at lineOffset, without scanning or moving the cursor, so it depends
        /// on the locator having left lineOffset on the order-number line. Example: "주문번호 : 183"
        /// gives "183".
        /// </summary>
        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            //주문번호 : 749
            //주문시간 : 2016-09-21 10:42:18
            string readLine = recvData[lineOffset];
            int startOffset = readLine.IndexOf(orderNumFindText) + orderNumFindText.Length;
            
            return readLine.Substring(startOffset).Trim();
        }

        /// <summary>
        /// Matches the whole trimmed text after the label: "현금" gives 0, "카드" gives 1, and any
        /// other text, including empty, gives 0. Example: "결제예정수단:          카드" trims to "카드" and
        /// gives 1. lineOffset moves past the line.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset, ref ObjOrder desObj)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(customerPayTypeCdFindText);
                
		  		if(-1 != startOffset)
				{
                    startOffset += customerPayTypeCdFindText.Length;
                    int endOffset = readLine.Length;

                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        string _text = readLine.Substring(startOffset, endOffset - startOffset).Trim();
                        int result = 0;
                        switch (_text)
                        {
                            case "현금":
                                result = 0;
                                break;
                            case "카드":
                                result = 1;
                                break;
                        }
                        return result;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// The text after the total label, such as "13600", goes to
        /// KnUtil.FormatInt32FromMoneyFormat. lineOffset moves past the total line, so the
        /// pay-method search starts below it.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(customerCostFindText);

                if(-1 != startOffset)
                {
                    startOffset += customerCostFindText.Length;
                    int endOffset = readLine.Length;
                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        return KnUtil.FormatInt32FromMoneyFormat(readLine.Substring(startOffset, endOffset - startOffset).Trim());
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Both labels must be on one line. A line with only the receive-number label is passed
        /// over and scanning continues. If the customer-name label comes before the receive-number
        /// label, Substring throws and ProcParsing reports false. Hyphens are removed before
        /// GetDigitString.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(callNumFindText1);
                if(-1 != startOffset)
                {
                    startOffset += callNumFindText1.Length;
                    int endOffset = readLine.IndexOf(callNumFindText2);
                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        return KnUtil.GetDigitString(readLine.Substring(startOffset, endOffset - startOffset).Trim().Replace("-",""));
                    }  
                }
            }

            return "";
        }

        /// <summary>
        /// Only the text after the address label on that same line is kept; following lines are not
        /// gathered.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(arvLocateAddressFindText);
                if(-1 != startOffset)
                {
                    startOffset += arvLocateAddressFindText.Length;
                    int endOffset = readLine.Length;
                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        return readLine.Substring(startOffset, endOffset - startOffset).Trim();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Reads the special-notes value the same single-line way; nothing below that line is read.
        /// </summary>
        private string GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            for (int line = lineOffset; line < recvData.Length; line++)
            {
                string readLine = recvData[line];
                int startOffset = readLine.IndexOf(shopRequestMemoFindText);
                if(-1 != startOffset)
                {
                    startOffset += shopRequestMemoFindText.Length;
                    int endOffset = readLine.Length;
                    if (-1 < endOffset)
                    {
                        lineOffset = line + 1;
                        return readLine.Substring(startOffset, endOffset - startOffset).Trim();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// The labels include the space before the colon as printed, except the pay-method label,
        /// which has none.
        /// </summary>
        private const string orderNumFindText = "주문번호 :";
        private const string callNumFindText1 = "수신번호 :";
        private const string callNumFindText2 = "고객명 :";
        private const string customerCostFindText = "합계금액 :";
        private const string arvLocateAddressFindText = "주소 :";
        private const string customerPayTypeCdFindText = "결제예정수단:";
        private const string shopRequestMemoFindText = "특기사항 :";
        
    }
}
