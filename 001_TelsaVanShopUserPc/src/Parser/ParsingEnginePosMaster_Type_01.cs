/*
 * Fills an ObjOrder from one received order text that marks its fields with the GS "!" control
 * sequence rather than text labels. ProcParsing returns false without reading further when
 * SetParsingValueStartLine reports no "배달(" line. Otherwise it reads address, phone, total and
 * payment type in that order, passing one shared line index, _index, from each read to the next.
 * The order time and the key both come from the clock at parsing time, the remaining fields it
 * sets get fixed defaults, and any exception is logged and gives false.
 */
using System;
using System.Linq;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    using TelsaVan.ShopUserPc.Object;
    using Lanlabex.Utility;
    using Callalio.PcLibrary;

    class ParsingEnginePosMaster_Type_01 : ParsingEngineBase
    {
        override public bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            try
            {
                string[] _recvData = recvDataString.Split(new string[] { "\n" }, StringSplitOptions.None);
                int _index = 0;

                // Set before the "배달(" check, so a false return still leaves this flag on desObj.
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);
                
                if (SetParsingValueStartLine("배달(", _recvData, ref _index) == false)
                {
                    return false;
                }
                // Moves _index on by one line; the time reader ignores it, so the shift reaches
                // the address lookup.
                _index++;
                desObj.call_datetime = GetParsingValueCallDatetime(_recvData, ref _index);               
                // The key is orderNumHead plus the parse time to the second, so 14:05:09 makes
                // "140509" its last six digits; no phone digits are used.
                desObj.extern_data_string = orderNumHead + DateTime.Now.ToString("yyMMddHHmmss");
                

                if (SetParsingValueStartLine("\x001D!", _recvData, ref _index) == true)
                {
                    desObj.arv_locate_address = GetParsingValueArvLocateAddress(_recvData, ref _index);
                    desObj.arv_locate_alternative_address = "";
                }


                // Runs even when no address was found, starting at whatever line _index then
                // holds.
                desObj.arv_person_tel_num = GetParsingValueCallNum(_recvData, ref _index);



                desObj.shop_request_memo = "";
                // The cost reader leaves _index on the cost line itself, so the payment reader
                // below examines that same line.
                desObj.customer_cost = GetParsingValueCustomerCost(_recvData, ref _index); //↓금액만 추출
                desObj.customer_pay_type_cd = GetParsingValueCustomerPayTypeCd(_recvData, ref _index);
                desObj.customer_pay_type_memo = "";

                desObj.arv_locate_memo = "";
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

            return true;
        }

        private string GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];

                int _index = oneLineString.IndexOf("수신번호:");

                if (_index != -1)
                {
                    _index = oneLineString.IndexOf(":");

                    if (_index != -1)
                    {
                        _index++;
                        int _length = oneLineString.Length;

                        if (_index > -1)
                        {
                            lineOffset = i + 1;
                            return oneLineString.Substring(_index, _length - _index).Trim().Replace("\0", "").Replace("\r", "");
                        }
                    }
                }

            }

            return "";
        }

        /// <summary>
        /// Returns the clock time and ignores both arguments.
        /// </summary>
        private DateTime GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Starts collecting at the first line containing GS "!", skipping dash lines before that.
        /// Once started, a line with GS "!" at position 0, or a dash line, ends the scan and
        /// becomes lineOffset. Lines with GS "!" further in are appended, and lines without it are
        /// passed over. Each appended line is trimmed and loses NUL, "\r", GS "!" and the 0x11 and
        /// 0x10 characters; reaching the end first returns "".
        /// </summary>
        private string GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool _parseResult = false;

            StringBuilder _stringBuilder = new StringBuilder();

            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];
                
                int _index = oneLineString.IndexOf("\x001D!");
                
                if (_parseResult)
                {
                    // The stop test runs only after the first GS line, so the starting line itself
                    // may have GS "!" at position 0.
                    if ((_index == 0)|| -1 < oneLineString.IndexOf("--------------------"))
                    {
                        lineOffset = i;
                        return _stringBuilder.ToString().Trim();
                    }
                }
                if(-1 < oneLineString.IndexOf("--------------------")) continue;
                if (_index != -1)
                {
                    _parseResult = true;

                    int _start = 0;
                    int _end = oneLineString.Length;

                    if (_end > -1)
                    {
                        var _R = oneLineString.Substring(_start, _end - _start).Trim().Replace("\0", "").Replace("\r", "").Replace("\x001D!", "").Replace("\u0011", "").Replace("\u0010", "");
                        _stringBuilder.Append(_R);
                    }
                }

            }
            return "";
        }

        /// <summary>
        /// Takes the first line from lineOffset that contains GS "!" and cleans the text from that
        /// sequence on. Dashes, NUL, "\r", the control characters and "(안심)" are removed before
        /// KnUtil.GetDigitString, and lineOffset moves one past the line.
        /// </summary>
        private string GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];

                int _index = oneLineString.IndexOf("\x001D!");

                if (_index != -1)
                {
                    int _length = oneLineString.Length;

                    if (_index > -1)
                    {
                        lineOffset = i+1;
                        return KnUtil.GetDigitString(oneLineString.Substring(_index, _length - _index).Trim().Replace("-", "").Replace("\0", "").Replace("\r", "").Replace("\x001D!", "").Replace("\u0011", "").Replace("\u0010", "").Replace("(안심)",""));
                    }
                }

            }
            return "";
        }

        private string GetParsingValueCustomerRequestMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }

        /// <summary>
        /// Counts dash lines from lineOffset and reads nothing until two have been seen. After
        /// that, dash lines and lines containing "배달" are skipped, and the first other line is the
        /// amount, with commas and control characters removed before KnUtil.GetDigitString and
        /// KnUtil.ParseInt32. lineOffset is left on that line, not past it, and 0 comes back when
        /// no such line exists.
        /// </summary>
        private int GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            int _line = 0;
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];
                // The count includes the current line, and the dash test below then skips it, so
                // the amount is looked for only after the second dash line.
                if(-1<oneLineString.IndexOf("--------------------")) _line++;
                if(_line < 2 || -1 < oneLineString.IndexOf("--------------------") || -1< oneLineString.IndexOf("배달")) continue;
                int _index = 0;
                int _length = oneLineString.Length;
                if (_index > -1)
                {
                    lineOffset = i;
                    return KnUtil.ParseInt32(KnUtil.GetDigitString(oneLineString.Substring(_index, _length - _index).Replace(",", "").Replace("\0", "").Replace("\r", "").Replace("\x001D!", "").Replace("\u0011", "").Replace("\u0010", "").Trim()));
                }

            }
            return 0;
        }
        /// <summary>
        /// Classifies only the line at lineOffset: the loop returns on its first pass and sets
        /// lineOffset one past that line, and an empty range gives 0.
        /// </summary>
        private int GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                string oneLineString = recvData[i];
                int _index = 0;
                int _length = oneLineString.Length;
                if (_index > -1)
                {
                    lineOffset = i + 1;
                    string _str = oneLineString.Substring(_index, _length - _index).Replace(",", "").Replace("\0", "").Replace("\r", "").Replace("\x001D!", "").Replace("\u0011", "").Replace("\u0010", "").Trim();
                    int _PayTypeCd;
                    // Tested in this order: "카    드" gives 1 even if a prepaid word is also
                    // present; "현    금" and unmatched text give 0; "완    료", "선    불" or "바로결제"
                    // give 2.
                    if (-1 < _str.IndexOf("카    드"))
                    {
                        _PayTypeCd = 1;
                    }
                    else if (-1 < _str.IndexOf("현    금"))
                    {
                        _PayTypeCd = 0;
                    }
                    else if (-1 < _str.IndexOf("완    료") || -1 < _str.IndexOf("선    불") || -1 < _str.IndexOf("바로결제"))
                    {
                        _PayTypeCd = 2;
                    }
                    else
                    {
                        _PayTypeCd = 0;
                    }

                    return _PayTypeCd;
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
