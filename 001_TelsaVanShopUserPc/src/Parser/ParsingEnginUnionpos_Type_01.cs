/*
 * Fills an ObjOrder from one received order text whose labelled lines use a double colon. The
 * payment code comes from keywords anywhere in the text. The total, mobile phone, request memo and
 * address then follow from labelled lines in that order, through one line index, _index, that is
 * never reset, so each lookup gets the position the previous read left. No order time is read:
 * call_datetime is DateTime.Now, which also feeds the business date and the key in
 * extern_data_string. Exceptions are logged and return false.
 */
using System;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    using TelsaVan.ShopUserPc.Object;
    using Lanlabex.Utility;
    using Callalio.PcLibrary;

    class ParsingEnginUnionpos_Type_01 : ParsingEngineBase
    {
        override public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                string[] _recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int _index = 0;
                
                // The first match wins; the last test is plain "카드" with no trailing space, so any
                // occurrence of it gives 1.
                if (-1 < recvDataString.IndexOf("신용승인정보"))
                {
                    desObj.customer_pay_type_cd = 2;
                }
                else if (-1 < recvDataString.IndexOf("신용카드"))
                {
                    desObj.customer_pay_type_cd = 1;
                }
                else if (-1 < recvDataString.IndexOf("신용  카드"))
                {
                    desObj.customer_pay_type_cd = 1;
                }
                else if (-1 < recvDataString.IndexOf("카드"))
                {
                    desObj.customer_pay_type_cd = 1;
                }
                else
                {
                    desObj.customer_pay_type_cd = 0;
                }
                desObj.customer_pay_type_memo = "";
                // The cost reader looks only at the line _index holds after this call, so the
                // total must be on that line.
                if (SetParsingValueStartLine("합    계::", _recvData, ref _index) == true)
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(_recvData, ref _index);
                }
                
                // _index arrives one past the total line when a total was read, and unchanged
                // otherwise.
                if (SetParsingValueStartLine("핸드폰::", _recvData, ref _index) == true)
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(_recvData, ref _index);
                }

                if (SetParsingValueStartLine("<< 요 청 사 항 >>", _recvData, ref _index) == true)
                {
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(_recvData, ref _index);
                }

                if (SetParsingValueStartLine("주      소::", _recvData, ref _index) == true)
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(_recvData, ref _index);
                    desObj.arv_locate_alternative_address = "";
                }
                
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                // The text supplies no order time, so the time of parsing is used; two parses in
                // the same minute with the same head and the same last two phone digits give the
                // same key.
                desObj.call_datetime = DateTime.Now;
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                // The key is orderNumHead, the phone's last two digits and yyMMddHHmm; "00"
                // replaces the digits when the phone has two or fewer.
                if (2 < desObj.arv_person_tel_num.Length)
                {
                    desObj.extern_data_string = orderNumHead + desObj.arv_person_tel_num.Substring(desObj.arv_person_tel_num.Length - 2, 2) + desObj.call_datetime.ToString("yyMMddHHmm");
                }
                else
                {
                    desObj.extern_data_string = orderNumHead + "00" + desObj.call_datetime.ToString("yyMMddHHmm");
                }

                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(_recvData, ref _index);
                // Fields the text does not carry get fixed defaults, replacing what desObj held
                // before.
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
                // desObj can be partly filled when this is reached.
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the line at lineOffset counts: without "합    계::" it returns 0 and leaves
        /// lineOffset; with it, lineOffset moves one past that line. For example, "합    계::
        /// 23,000" gives "23000" after Trim and comma removal, then goes through
        /// KnUtil.GetDigitString and KnUtil.ParseInt32.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];

                int _index = oneLineString.IndexOf("합    계::");
                if (-1 == _index) return 0;
                _index += "합    계::".Length;

                int _length = oneLineString.Length;
                if (_index > -1)
                {
                    lineOffset = i + 1;
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(oneLineString.Substring(_index, _length - _index).Trim().Replace(",","").Replace("\n","")));
                }

            }
            return 0;
        }

        
        /// <summary>
        /// Reads the phone from the line at lineOffset only, returning "" at once if "핸드폰::" is
        /// missing. Otherwise the text after it loses "\r" and "-" before KnUtil.GetDigitString,
        /// and lineOffset moves one past the line.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];

                int _index = oneLineString.IndexOf("핸드폰::");
                if (-1 == _index) return "";
                _index += "전화번호:".Length;

                int _length = oneLineString.Length;

                if (_index > -1)
                {
                    lineOffset = i + 1;
                    return KnUtil.GetDigitString(oneLineString.Substring(_index, _length - _index).Trim().Replace("\n", "").Replace("\r", "").Replace("-", ""));
                }

            }
            return "";
        }
       
        /// <summary>
        /// Starts at the first line with "주      소::" and takes the text after it and every later
        /// line whole, joined with nothing between them. It stops at a line of 20 dashes or 21
        /// equals signs, leaving lineOffset on that line and returning the trimmed text. Reaching
        /// the end of the array first returns "" and drops what was collected.
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool _parseResult = false;

            StringBuilder _stringBuilder = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];
                int _start = 0;

                int _index1 = oneLineString.IndexOf("--------------------");
                int _index2 = oneLineString.IndexOf("=====================");
                // Tested before the label, so a separator that comes first returns an empty
                // address.
                if(-1 <_index1 || -1 < _index2)
                {
                    lineOffset = i;
                    return _stringBuilder.ToString().Trim();
                }
                string _str = oneLineString.Replace("\n","").Replace("\r","");
                _start = _str.IndexOf("주      소::");
                if ( -1 == _start)
                {
                    _start = 0;
                    if (_parseResult == false)
                    {
                        continue;
                    }
                }
                else
                {
                    _parseResult = true;
                    _start += "주      소::".Length;
                }
                

                int _length = _str.Length;

                if (_length > -1)
                {
                    // "\x001B!P" must be removed before "\x001B!"; otherwise the shorter removal
                    // would take only part of it and leave a stray "P".
                    var _R = _str.Substring(_start, _length - _start).Replace("\x001B!P", "").Replace("\x001B!", "").Replace("\0", "").Replace("\n", "");
                    _stringBuilder.Append(_R);
                }
            }

            return "";
        }

        /// <summary>
        /// Same scheme as the address reader, with "&lt;&lt; 요 청 사 항 &gt;&gt;" as the label and the
        /// same control-character removal; lineOffset stays on the separator, so the address lookup
        /// that follows receives the separator line.
        /// </summary>
        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool _parseResult = false;

            StringBuilder _stringBuilder = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];
                int _start = 0;
                
                int _index1 = oneLineString.IndexOf("--------------------");
                int _index2 = oneLineString.IndexOf("=====================");
                if (-1 < _index1 || -1 < _index2)
                {
                    lineOffset = i;
                    return _stringBuilder.ToString().Trim();
                }

                string _str = oneLineString.Replace("\n", "").Replace("\r", "");
                _start = _str.IndexOf("<< 요 청 사 항 >>");
                if (-1 == _start)
                {
                    _start = 0;
                    if (_parseResult == false)
                    {
                        continue;
                    }
                }
                else
                {
                    _parseResult = true;
                    _start += "<< 요 청 사 항 >>".Length;
                }

                
                int _length = _str.Length;

                if (_length > -1)
                {
                    var _R = _str.Substring(_start, _length - _start).Replace("\x001B!P", "").Replace("\x001B!", "").Replace("\0", "").Replace("\n", "");
                    _stringBuilder.Append(_R);
                }
            }

            return "";
        }

        /// <summary>
        /// Returns "" without reading anything.
        /// </summary>
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }
}
