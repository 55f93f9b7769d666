/*
 * Turns one printed order slip, sent as raw bytes between an ESC @ start marker and an ESC i end
 * marker, into an ObjOrder, and also fills an ObjOrder from a JSON window message. On the slip
 * path the bytes are decoded and split into lines, then a chain of field readers runs. The readers
 * share one lineOffset, and each starts where the previous one stopped. So the slip must show
 * address, alternative address, phone, total, payment method and transaction time in that order.
 * The request memo is read afterwards from a fixed restart offset. JSON failures are kept in two
 * public fields and written to the database through a stored procedure.
 */
using Lanlabex.Utility;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputShopAngel : ParserOrderInputBase
    {
        /// <summary>
        /// Message of the most recent exception from ParseWndMessageJsonToOrder. It is empty until
        /// a failure and is not cleared by later successful parses, so SaveExtendDataErrorLogToDB
        /// reports the last failure.
        /// </summary>
        public string   _lastErrorMessage;
        /// <summary>
        /// Raw JSON text of the most recent failure. It is forced to empty when the input was null,
        /// so the stored-procedure parameter is never null.
        /// </summary>
        public string   _lastErrorText;

        public ParserOrderInputShopAngel()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.SHOPANGEL);
            this.SetParserMatchData(Encoding.Default.GetBytes("\u001B@"));

            this._lastErrorMessage  = "";
            this._lastErrorText     = "";
        }

        /// <summary>
        /// Start and end byte markers of one slip in the incoming stream; the start marker equals
        /// the match pattern set in the constructor.
        /// </summary>
        public override byte[] GetInputDataSOD()
        { return Encoding.Default.GetBytes("\u001B@"); }
        public override byte[] GetInputDataEOD()
        { return Encoding.Default.GetBytes("\u001Bi"); }

        /// <summary>
        /// Only the first rawDataLen bytes are decoded. The success flag of ParsingOrderInputString
        /// is not passed on, so a skipped or failed slip still returns an ObjOrder holding any
        /// fields set before the stop.
        /// </summary>
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder desObj = new ObjOrder();

            string  recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if( 0 < recvDataString.Length)
            {
                this.ParsingOrderInputString(recvDataString, ref desObj);
            }

            return desObj;
        }

        public override string GetAttacthTextOrderNumHead()
        { return "SA-"; }

        /// <summary>
        /// Returns false, leaving desObj untouched, for receipt copies, takeout order lists and
        /// takeout notices. Otherwise each reader consumes lines from the shared lineOffset.
        /// Returns true once every field is set; an exception is logged and gives false, with the
        /// fields set so far left on desObj.
        /// </summary>
        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            try
            {
                if (-1 < recvDataString.IndexOf("영   수   증"))
                { return false; }
                if (-1 < recvDataString.IndexOf("주  문  내  역 (포장)"))
                { return false; }
                if (-1 < recvDataString.IndexOf("테이크아웃 주문입니다"))
                { return false; }

                string[]    recvData = recvDataString.Split(new string[]{"\n"}, StringSplitOptions.None);
                int         lineOffset = 0;
                // Decided on the whole text, not from lineOffset. With a payment-method line the
                // pay type is read directly; without one it is inferred from the request memo
                // further down.
                bool        isPay   = (-1 < recvDataString.IndexOf("결제방식"));


                // Each address reader leaves lineOffset on the line that closed its block, so the
                // next reader sees that ESC a0 line as its own start. Address, alternative address
                // and phone therefore come from consecutive ESC a0 blocks.
                desObj.arv_locate_address = this.GetParsingValueArvLocateAddress(recvData, ref lineOffset);
                desObj.arv_locate_alternative_address = this.GetParsingValueArvLocateAlternativeAddress(recvData, ref lineOffset);
                desObj.arv_person_tel_num = this.GetParsingValueCallNum(recvData, ref lineOffset);
                desObj.customer_cost = this.GetParsingValueCustomerCost(recvData, ref lineOffset);
                if( isPay)
                { 
                    // This runs before the time search, so the time line must follow the payment
                    // line. If the payment label lies only before lineOffset, this reader runs to
                    // the end and the time falls back to DateTime.Now.
                    desObj.customer_pay_type_cd = this.GetParsingValueCustomerPayTypeCd(recvData, ref lineOffset);
                    desObj.customer_pay_type_memo = "";
                }
                // A missing or unparsable time line gives DateTime.Now, so order_biz_date is then
                // derived from the current time.
                desObj.call_datetime = this.GetParsingValueCallDatetime(recvData, ref lineOffset);
                desObj.order_biz_date = KnUtil.GetIntDateYMD(desObj.call_datetime);
                desObj.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                // The external number is "SA-" plus the last two phone digits plus the call time,
                // e.g. phone 01012345678 at 2024-03-05 14:07 gives "SA-78" + "2403051407".
                if( 2 < desObj.arv_person_tel_num.Length)
                { desObj.extern_data_string = this.GetAttacthTextOrderNumHead() + desObj.arv_person_tel_num.Substring(desObj.arv_person_tel_num.Length - 2, 2) + desObj.call_datetime.ToString("yyMMddHHmm"); }
                else
                { desObj.extern_data_string = this.GetAttacthTextOrderNumHead() + "00" + desObj.call_datetime.ToString("yyMMddHHmm"); }

                // 요청사항은 5번째 줄부터 검색
                lineOffset = 5;
                // The memo is read only when the base-class search for the serial-number label
                // succeeds. Otherwise shop_request_memo keeps its default, which the memo-based
                // pay type below then reads.
                if( this.SetParsingValueStartLine("일련번호", recvData, ref lineOffset))
                {
                    desObj.shop_request_memo = this.GetParsingValueShopRequestMemo(recvData, ref lineOffset);
                }

                desObj.arv_locate_memo = "";

                if( false == isPay)
                {
                    desObj.customer_pay_type_cd = this.GetParsingValueCustomerPayTypeByRequestMemo(desObj.shop_request_memo);
                }

                // Fields this slip does not carry are reset to zero, empty or DateTime.MinValue,
                // so nothing left over from defaults varies between orders.
                desObj.state_cd                             = 0;
                desObj.date_1                               = DateTime.MinValue;
                desObj.date_2                               = DateTime.MinValue;
                desObj.date_3                               = DateTime.MinValue;
                desObj.date_4                               = DateTime.MinValue;
                desObj.date_5                               = DateTime.MinValue;
                desObj.date_6                               = DateTime.MinValue;
                desObj.date_7                               = DateTime.MinValue;
                desObj.shop_name                            = "";
                desObj.shop_request_time                    = 0;
                desObj.shop_request_option                  = 0;
                desObj.shop_cost                            = 0;
                desObj.customer_name                        = "";
                desObj.customer_additional_cost             = 0;
                desObj.customer_additional_cost_memo        = "";
                desObj.customer_request_option              = 0;
                desObj.customer_request_time                = 0;
                desObj.arv_locate_name                      = "";
                desObj.arv_person_memo                      = "";
            }
            catch (System.Exception ex)
            {
                // Any exception in a reader, such as a Substring range error from an unexpected
                // line shape, ends parsing here and is reported as false.
                KnLog.writeLog(ex.Message);
                
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns "SA-" plus the trimmed last 20 characters of the first line at or after
        /// lineOffset, moving lineOffset past that line. It returns "" only when lineOffset is
        /// already at the end.
        /// </summary>
        string      GetParsingValueOrderUniqueNumber(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                int lineDataLen = recvLineData.Length;
                if (-1 < lineDataLen)
                {
                    lineOffset = iPos + 1;

                    string orderNumData = recvLineData.Substring((lineDataLen - 20), 20).Trim();

                    return this.GetAttacthTextOrderNumHead() + orderNumData;
                }
            }
            return "";
        }

        /// <summary>
        /// Parses the text after the first colon of the transaction-time line, with commas removed,
        /// as local time in the current culture; "yyyy-MM-dd, HH:mm" loses its comma first. A
        /// missing line or unparsable text gives DateTime.Now, and lineOffset moves only when the
        /// line is found.
        /// </summary>
        DateTime    GetParsingValueCallDatetime(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                int startPos = recvLineData.IndexOf("거래일시");
                if (-1 != startPos)
                {
                    startPos = recvLineData.IndexOf(":");
                    if (-1 != startPos)
                    {
                        startPos += 1;

                        int lineDataLen = recvLineData.Length;
                        if (-1 < lineDataLen)
                        {
                            lineOffset = iPos + 1;

                            string dateTemp = recvLineData.Substring(startPos, (lineDataLen - startPos)).Trim().Replace(",", "");

                            DateTime orderTime = DateTime.MinValue;

                            if (false == DateTime.TryParse(dateTemp, null, System.Globalization.DateTimeStyles.AssumeLocal, out orderTime))
                            {
                                return DateTime.Now;
                            }

                            return orderTime;
                        }
                    }
                }
            }
            return DateTime.Now;
        }

        /// <summary>
        /// Reads the text after the first ESC a0 marker at or after lineOffset, trims it, removes
        /// dashes and passes it through KnUtil.GetDigitString. A customer-name line reached before
        /// any marker stops with "" and lineOffset unchanged.
        /// </summary>
        string      GetParsingValueCallNum(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                int startPos = recvLineData.IndexOf("\u001B" + "a0");
                if (-1 == startPos)
                {
                    if (-1 < recvLineData.IndexOf("고객명"))
                    { return ""; }
                }
                else
                {
                    startPos += ("\u001B" + "a0").Length;

                    int lineDataLen = recvLineData.Length;
                    if (-1 < lineDataLen)
                    {
                        lineOffset = iPos + 1;

                        return KnUtil.GetDigitString(recvLineData.Substring(startPos, (lineDataLen - startPos)).Trim().Replace("-", ""));
                    }
                }
            }
            return "";
        }

        string      GetParsingValueArvLocateAddress(string[] recvData, ref int lineOffset)
        {
            bool findDataStart = false;
            StringBuilder resultString = new StringBuilder();

            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string recvLineData = recvData[iPos];
                int startPos = 0;

                if (findDataStart)
                {
                    // The end test uses the raw line and applies only once a block has started, so
                    // separators before the first marker are skipped.
                    if (-1 < recvLineData.IndexOf("\u001B" + "a0") || -1 < recvLineData.IndexOf("------------------------"))
                    {
                        lineOffset = iPos;

                        return resultString.ToString().Trim().Replace("\0", "");
                    }
                }

                string  recvLineData2 = recvLineData.Replace("\u001B" + "!", "");

                recvLineData2 = recvLineData2.Replace("\u0010", "");
                recvLineData2 = recvLineData2.Replace("\n", "");
                recvLineData2 = recvLineData2.Replace("\r", "");

                startPos = recvLineData2.IndexOf("\u001B" + "a0");
                if (-1 == startPos)
                {
                    startPos = 0;
                    if (false == findDataStart)
                    { continue; }
                }
                else
                {
                    findDataStart = true;

                    startPos += ("\u001B" + "a0").Length;
                }

                int lineDataLen = recvLineData2.Length;
                if (-1 < lineDataLen)
                {
                    string text = recvLineData2.Substring(startPos, (lineDataLen - startPos)).Replace("\0", "");
                    resultString.Append(text);
                }
            }

            return "";
        }

        /// <summary>
        /// Works like the address reader except that a 24-dash line ends the search even before a
        /// block starts, moving lineOffset past it. An address closed by a separator makes this
        /// return "" at once. An address closed by an ESC a0 line starts this block, which ends at
        /// the next marker (lineOffset on it) or separator (lineOffset past it).
        /// </summary>
        string      GetParsingValueArvLocateAlternativeAddress(string[] recvData, ref int lineOffset)
        {
            bool findDataStart = false;
            StringBuilder resultString = new StringBuilder();

            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string recvLineData = recvData[iPos];
                int startPos = 0;

                if (findDataStart)
                {
                    if (-1 < recvLineData.IndexOf("\u001B" + "a0"))
                    {
                        lineOffset = iPos;

                        return resultString.ToString().Trim().Replace("\0", "");
                    }
                }

                int align0Pos = recvLineData.IndexOf("------------------------");
                if (-1 < align0Pos)
                {
                    lineOffset = iPos + 1;

                    return resultString.ToString().Trim().Replace("\0", "");
                }

                string recvLineData2 = recvLineData.Replace("\u001B" + "!", "");

                recvLineData2 = recvLineData2.Replace("\u0010", "");
                recvLineData2 = recvLineData2.Replace("\n", "");
                recvLineData2 = recvLineData2.Replace("\r", "");

                startPos = recvLineData2.IndexOf("\u001B" + "a0");
                if (-1 == startPos)
                {
                    startPos = 0;
                    if (false == findDataStart)
                    { continue; }
                }
                else
                {
                    findDataStart = true;

                    startPos += ("\u001B" + "a0").Length;
                }

                int lineDataLen = recvLineData2.Length;
                if (-1 < lineDataLen)
                {
                    string text = recvLineData2.Substring(startPos, (lineDataLen - startPos)).Replace("\0", "");
                    resultString.Append(text);
                }
            }

            return "";
        }

        /// <summary>
        /// Every line without the payment-method label moves lineOffset forward; the matching line
        /// is not consumed. Completed, prepaid and prepayment wording give 2 before card gives 1,
        /// so card plus completed payment gives 2. Other wording gives 0, as does a missing line,
        /// which leaves lineOffset at the end of the array.
        /// </summary>
        int         GetParsingValueCustomerPayTypeCd(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                int startPos = recvLineData.IndexOf("결제방식");
                if (-1 == startPos)
                {
                    lineOffset = iPos + 1;
                }
                else
                {
                    int payTypeCd = 0;

                    if (-1 < recvLineData.IndexOf("결제완료")) { payTypeCd = 2; }
                    else if (-1 < recvLineData.IndexOf("선불")) { payTypeCd = 2; }
                    else if (-1 < recvLineData.IndexOf("선결제")) { payTypeCd = 2; }
                    else if (-1 < recvLineData.IndexOf("카드")) { payTypeCd = 1; }
                    return payTypeCd;
                }
            }
            return 0;
        }
        /// <summary>
        /// Same keyword order for memo text, with or without a space in completed payment: "카드 결제
        /// 완료" gives 2, "카드" alone 1, anything else 0.
        /// </summary>
        int GetParsingValueCustomerPayTypeByRequestMemo(string requestMemo)
        {
            int payTypeCd = 0;

            if (-1 < requestMemo.IndexOf("결제완료")) { payTypeCd = 2; }
            else if (-1 < requestMemo.IndexOf("결제 완료")) { payTypeCd = 2; }
            else if (-1 < requestMemo.IndexOf("카드")) { payTypeCd = 1; }
            return payTypeCd;
        }
        string      GetParsingValueShopRequestMemo(string[] recvData, ref int lineOffset)
        {
            bool findDataStart              = false;
            bool firstMemoSeperatorCount    = false;
            StringBuilder resultString = new StringBuilder();

            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                if (-1 < recvLineData.IndexOf("\u001B" + "i")) // EOD 패턴 체크
                {
                    return resultString.ToString().Trim().Replace("\0", "");
                }

                if (false == findDataStart)
                {
                    // 요청사항은 일련번호 줄 이후부터 시작
                    if (-1 < recvLineData.IndexOf("일련번호"))
                    { findDataStart = true; }
                }
                else
                {
                    if (false == firstMemoSeperatorCount)
                    {
                        if (-1 < recvLineData.IndexOf("-------------------------"))
                        { firstMemoSeperatorCount = true; }
                    }
                    else
                    {
                        string  recvLineData2 = recvLineData.Replace("\u001B" + "!", "");

                        recvLineData2 = recvLineData2.Replace("\u0010", "");
                        recvLineData2 = recvLineData2.Replace("\u001B" + "a0", "");
                        recvLineData2 = recvLineData2.Replace("\n", "");
                        recvLineData2 = recvLineData2.Replace("\r", "");

                        int lineDataLen = recvLineData2.Length;
                        if (-1 < lineDataLen)
                        {
                            string  text = recvLineData2;
                            resultString.Append( text);
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Reads the text between the first colon and the first won sign of the total line: "합    계
        /// : 12,000원" gives "12,000", then "12000", then 12000 through KnUtil. The won sign must
        /// follow the colon, or Substring throws and the caller's catch fails the slip. Returns 0
        /// with lineOffset unchanged when the line is missing.
        /// </summary>
        int         GetParsingValueCustomerCost(string[] recvData, ref int lineOffset)
        {
            for (int iPos = lineOffset; iPos < recvData.Length; iPos++)
            {
                string  recvLineData = recvData[iPos];

                int startPos = recvLineData.IndexOf("합    계");
                if (-1 != startPos)
                {
                    startPos = recvLineData.IndexOf(":");
                    if (-1 != startPos)
                    {
                        startPos += 1;

                        int endPos = recvLineData.IndexOf("원");
                        if (-1 < endPos)
                        {
                            int             lineDataLen = endPos - startPos;
                            string          costString;

                            lineOffset = iPos + 1;

                            costString = recvLineData.Substring( startPos, lineDataLen).Trim().Replace(",", "");

                            return KnUtil.ParseInt32( KnUtil.GetDigitString(costString));
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns "" for any input and leaves lineOffset unchanged.
        /// </summary>
        string      GetParsingValueArvLocateMemo(string[] recvData, ref int lineOffset)
        {
            return "";
        }

        /// <summary>
        /// Fills newOrder in place from a JSON message. One fixed comp_name value tags the order
        /// LINK_SHOPANGEL and any other value LINK_ETC; extern fields are cleared either way. Cash,
        /// card and prepayment text map to 0, 1 and 2, and other text leaves customer_pay_type_cd
        /// as it was. On an exception the message and raw JSON are stored and saved to the
        /// database, and false is returned with earlier assignments kept.
        /// </summary>
        public bool ParseWndMessageJsonToOrder( ref ObjOrder newOrder, string json)
        {
            JObject oJson = null;

            try
            {
                oJson = JObject.Parse( json);

                if (KnUtil.getJsonString(oJson, "comp_name").Equals("엔젤소프트_매장천사"))
                {
                    newOrder.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_SHOPANGEL);

                    newOrder.extern_code                = "";
                    newOrder.extern_data_string         = "";
                }
                else
                {
                    newOrder.SetOrderFlagWithLinkMask(ObjOrder.ORDER_FLAG.LINK_ETC);

                    newOrder.extern_code                = "";
                    newOrder.extern_data_string         = "";
                }

                newOrder.arv_person_tel_num             = KnUtil.getJsonString(oJson, "target_phone");
                newOrder.arv_locate_address             = KnUtil.getJsonString(oJson, "target_addr");
                newOrder.arv_locate_alternative_address = KnUtil.getJsonString(oJson, "target_doro_addr");
                newOrder.arv_locate_memo                = KnUtil.getJsonString(oJson, "target_detail_addr");
                newOrder.arv_locate_crypt_x             = KnUtil.ParseDouble(KnUtil.getJsonString(oJson, "target_gps_x"));
                newOrder.arv_locate_crypt_y             = KnUtil.ParseDouble(KnUtil.getJsonString(oJson, "target_gps_y"));
                newOrder.customer_cost                  = KnUtil.ParseInt32(KnUtil.getJsonString(oJson, "order_amt"));
                switch( KnUtil.getJsonString(oJson, "order_payment"))
                {
                    case "현금": newOrder.customer_pay_type_cd = 0; break; // CASH
                    case "카드": newOrder.customer_pay_type_cd = 1; break; // CARD
                    case "선결제": newOrder.customer_pay_type_cd = 2; break; // PREPAY
                    default: break;
                }
                newOrder.shop_request_memo              = KnUtil.getJsonString(oJson, "order_memo");

                return true;
            }
            catch( Exception e)
            {
                this._lastErrorMessage  = e.Message;
                this._lastErrorText     = json;
                if( this._lastErrorText == null)
                { this._lastErrorText = ""; }

                SaveExtendDataErrorLogToDB();

                return false;
            }
        }

        /// <summary>
        /// Saves the stored error fields through csp_ShopExtendDataErrorLog_ObjSave, tagged
        /// "ShopAngel" and with the logged-in shop's id. Database errors go only to the local log,
        /// so a failed save never changes the caller's result.
        /// </summary>
        public void SaveExtendDataErrorLogToDB()
        {
            try
            {
                // SP 호출 ( 오류로그 저장 )
                ModelDBServer.DbConnectReturnNone(
                    new Dictionary<string, object>
                    {
                        { "@_extern_code", "ShopAngel" },
                        { "@_shop_id", AppMain.AppCore.Instance.GetLoginUserShopID() },
                        { "@_error_message", this._lastErrorMessage },
                        { "@_error_text", this._lastErrorText }
                    },
                    ModelDBServer.PROCEDURE.csp_ShopExtendDataErrorLog_ObjSave, 
                    true);
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }
        }
    }
}
