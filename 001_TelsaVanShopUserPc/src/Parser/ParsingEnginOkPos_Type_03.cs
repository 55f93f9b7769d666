/*
 * Fills an ObjOrder from one received order text. It takes a payment code from keywords anywhere
 * in the text, then the total, delivery memo, delivery phone, order time and delivery address from
 * labelled lines. On most labelled lines the value is taken from after the line's first colon
 * rather than after the label itself. One line index, _index, is shared through
 * SetParsingValueStartLine and the private readers and is reset to 0 before the phone lookup.
 * extern_data_string combines orderNumHead, the phone's last two digits and the order time, and
 * errors are logged and reported as false.
 */
using System;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    using TelsaVan.ShopUserPc.Object;
    using Lanlabex.Utility;
    using Callalio.PcLibrary;

    class ParsingEnginOkPos_Type_03 : ParsingEngineBase
    {
        override public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                string[] _recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int _index = 0;
                
                // Checked in order with the first hit winning: 2 for "신용승인정보", 1 for any of the
                // three card strings, otherwise 0; "카드 " needs its trailing space.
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
                else if (-1 < recvDataString.IndexOf("카드 "))
                {
                    desObj.customer_pay_type_cd = 1;
                }
                else
                {
                    desObj.customer_pay_type_cd = 0;
                }    
                desObj.customer_pay_type_memo = "";
                
                // This label has two spaces between each character, and the cost reader reads only
                // the line _index holds after this call.
                if (SetParsingValueStartLine("합  계  금  액", _recvData, ref _index) == true)
                {
                    desObj.customer_cost = GetParsingValueCustomerCost(_recvData, ref _index);
                }
                
                if (SetParsingValueStartLine("[배달메모]", _recvData, ref _index) == true)
                {
                    desObj.shop_request_memo = GetParsingValueCustomerRequestMemo(_recvData, ref _index);
                }
                
                
                // Reset so the phone, time and address lookups are independent of where the total
                // and memo reads left _index.
                _index = 0;
                if (SetParsingValueStartLine("배달전화번호", _recvData, ref _index) == true)
                {
                    desObj.arv_person_tel_num = GetParsingValueCallNum(_recvData, ref _index);
                }

                // The time reader returns DateTime.Now unless the line _index holds after this
                // call carries "주문시각:".
                if (SetParsingValueStartLine("주문시각:", _recvData, ref _index) == true)
                {
                    desObj.call_datetime = GetParsingValueCallDatetime(_recvData, ref _index);
                    desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                }

                
                if (SetParsingValueStartLine("배달지 주소", _recvData, ref _index) == true)
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(_recvData, ref _index);
                    desObj.arv_locate_alternative_address = "";
                }
                
                

                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // The key is the head plus the last two phone digits plus the order time in a
                // 24-hour clock; with two digits or fewer, "00" is used.
                if (2 < desObj.arv_person_tel_num.Length)
                {
                    desObj.extern_data_string = orderNumHead + desObj.arv_person_tel_num.Substring(desObj.arv_person_tel_num.Length - 2, 2) + desObj.call_datetime.ToString("yyMMddHHmm");
                }
                else
                {
                    desObj.extern_data_string = orderNumHead + "00" + desObj.call_datetime.ToString("yyMMddHHmm");
                }


                // Always "", so arv_locate_memo is cleared on every successful pass.
                desObj.arv_locate_memo = GetParsingValueArvLocateMemo(_recvData, ref _index);
                // Fixed defaults for fields the text does not supply, overwriting whatever desObj
                // held.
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
                // Only ex.Message is logged, and desObj may be partly filled.
                KnLog.writeLog(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Only the line at lineOffset is examined: without the label it returns 0 and leaves
        /// lineOffset unchanged. With the label, the value starts after the line's first colon; for
        /// example, "합  계  금  액 : 8,000" gives " 8,000", which is trimmed and stripped of commas to
        /// "8000" before KnUtil.GetDigitString and KnUtil.ParseInt32.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];

                int _index = oneLineString.IndexOf("합  계  금  액");
                if (-1 == _index) return 0;
                // With no colon, IndexOf gives -1 and the value starts at 0, so the whole line,
                // label included, is passed on.
                _index = oneLineString.IndexOf(":") + 1;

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
        /// Reads the phone from after the first colon of the line at lineOffset when that line
        /// holds "배달전화번호", removing "\r" and "-" first; a line without that label returns "" at
        /// once.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];

                int _index = oneLineString.IndexOf("배달전화번호");
                if (-1 == _index) return "";
                _index = oneLineString.IndexOf(":") + 1;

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
        /// Returns the time parsed after "주문시각:" on the line at lineOffset, otherwise DateTime.Now;
        /// lineOffset moves one past the line only when the label is there.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];

                int _index = oneLineString.IndexOf("주문시각:");
                if (-1 == _index) return DateTime.Now;
                _index += "주문시각:".Length;
                                
                int _length = oneLineString.Length;
                if (_index > -1)
                {
                    lineOffset = i + 1;
                    String _dtStr = oneLineString.Substring(_index, _length - _index).Trim().Replace("\n","").Replace("\r","").Trim();
                    DateTime _dt = DateTime.MinValue;
                    // TryParse with a null provider reads the current culture's formats, and
                    // AssumeLocal treats text without a zone as local time.
                    if (DateTime.TryParse(_dtStr, null, System.Globalization.DateTimeStyles.AssumeLocal, out _dt) == false)
                    {
                        return DateTime.Now;
                    }
                    else
                    {
                        return _dt;
                    }
                }

            }
            return DateTime.Now;
        }

        /// <summary>
        /// Gathers the address starting at the first line with "배달지 주소". It takes the text after
        /// that line's first colon, then every later line whole, joined with nothing between them,
        /// until a line of 20 dashes or 21 equals signs. That separator line becomes lineOffset and
        /// the joined text is trimmed; for example, "배달지 주소 : 1 Main St", " Unit 2" and then dashes
        /// give "1 Main St Unit 2". Reaching the end without a separator returns "".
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
                // The separator test comes first, so a separator ahead of the label line ends the
                // scan with "".
                if(-1 <_index1 || -1 < _index2)
                {
                    lineOffset = i;
                    return _stringBuilder.ToString().Trim();
                }
                string _str = oneLineString.Replace("\n","").Replace("\r","");
                _start = _str.IndexOf("배달지 주소");
                // Before the label, lines are skipped; after it, lines without the label are taken
                // from position 0.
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
                    // A label line without a colon is taken from position 0, label included.
                    _start =  oneLineString.IndexOf(":") + 1;
                }
                

                int _length = _str.Length;

                if (_length > -1)
                {
                    // Drops the ESC "!" pair, NUL characters and the words "신용카드" and "현금", so
                    // payment words on address lines are not kept.
                    var _R = _str.Substring(_start, _length - _start).Replace("\x001B!", "").Replace("\0", "").Replace("신용카드", "").Replace("현금", "");
                    _stringBuilder.Append(_R);
                }
            }

            return "";
        }

        /// <summary>
        /// Collects the memo from after "[배달메모]" through each later line until a separator, leaving
        /// lineOffset one past the separator; with no separator it returns "". ESC "!" and the 0x10
        /// character are removed.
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
                    lineOffset = i+1;
                    return _stringBuilder.ToString().Trim();
                }

                string _str = oneLineString.Replace("\n", "").Replace("\r", "");
                _start = _str.IndexOf("[배달메모]");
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
                    _start += "[배달메모]".Length;
                }

                
                int _length = _str.Length;

                if (_length > -1)
                {
                    var _R = _str.Substring(_start, _length - _start).Replace("\x001B!", "").Replace("\x0010", "");
                    _stringBuilder.Append(_R);
                }
            }

            return "";
        }

        /// <summary>
        /// Always returns "" and leaves lineOffset as it is.
        /// </summary>
        private string GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }
    }
}
