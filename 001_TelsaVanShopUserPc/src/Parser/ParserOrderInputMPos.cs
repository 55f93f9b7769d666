/*
 * Turns one received MPOS print job into an ObjOrder. The bytes are decoded with Encoding.Default,
 * printer escape runs and NUL characters are stripped, and copies not meant for delivery are
 * rejected. The remaining text goes to one of six parsing engines picked by keyword, and each
 * engine fills the caller's ObjOrder through a ref parameter using the "FT-" order-number prefix.
 * This format supplies no start or end markers and no match data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParserOrderInputMPos : ParserOrderInputBase
    {
        public ParserOrderInputMPos()
        {
            SetParserType(ParserOrderInputBase.PARSER_TYPE.MPOS);
            SetParserMatchData(null);
        }

        public override byte[] GetInputDataSOD()
        {
            return null;
        }

        public override byte[] GetInputDataEOD()
        {
            return null;
        }

        /// <summary>
        /// The bool from ParsingOrderInputString is dropped, so callers get an ObjOrder even when
        /// the text was rejected or an engine reported failure; an empty buffer yields the object
        /// as constructed.
        /// </summary>
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder recvobj = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (recvDataString != null)
            {
                if (0 < recvDataString.Length)
                {
                    ParsingOrderInputString(recvDataString, ref recvobj);
                }
            }

            return recvobj;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "FT-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Removes every ESC 'a' run up to and including the next NUL. For "AB" + ESC 'a' '1' +
            // NUL + "CD", the first pass removes four characters and leaves "ABCD". The search
            // resumes at the removal index, and an ESC 'a' with no NUL after it stops the loop and
            // is kept.
            int offset_escape_index = 0;
            int offset_escape_index_null = 0;
            while (0 <= recvDataString.IndexOf("\x001Ba", offset_escape_index))
            {
                offset_escape_index_null = -1;
                offset_escape_index = recvDataString.IndexOf("\x001Ba", offset_escape_index);
                offset_escape_index_null = recvDataString.IndexOf('\0', offset_escape_index);
                if ((0 <= offset_escape_index) && (0 < offset_escape_index_null))
                {
                    recvDataString = recvDataString.Remove(offset_escape_index, offset_escape_index_null - offset_escape_index + 1);
                }
                else
                {
                    break;
                }
            }
            // Drops the NULs that were not inside an ESC 'a' run before any keyword is searched.
            recvDataString = recvDataString.Replace("\0", "");

            // Rejects online-receipt, receipt, kitchen and packing copies, and also a store copy
            // whose text holds no customer copy. All of these return false before any engine runs.
            if ((null == recvDataString)
              ||(-1 < recvDataString.IndexOf("[온라인수신전표"))
              || (-1 < recvDataString.IndexOf("[영  수  증"))
              || (-1 < recvDataString.IndexOf("[주방용"))
              || (-1 < recvDataString.IndexOf("[포장 주문서"))
              || ((0 > recvDataString.IndexOf("[고객용")) && (-1 < recvDataString.IndexOf("[매장용"))))
            {
                return false;
            }

            // Keywords are tested in this order and the first match wins, so a "배달주문서" text goes
            // to Type_04 even if it also contains "TEL"; text matching nothing falls to Type_01.
            if (-1 < recvDataString.IndexOf("배달주문서"))
            {
                ParsingEngineMPos_Type_04 parsingEngine = new ParsingEngineMPos_Type_04();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else if ((-1 < recvDataString.IndexOf("사전결제 여부")) && (-1 < recvDataString.IndexOf("[고객용]")))
            {
                ParsingEngineMPos_Type_05 parsingEngine = new ParsingEngineMPos_Type_05();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else if ((-1 < recvDataString.IndexOf("요기요")) && (-1 < recvDataString.IndexOf("고객용")))
            {
                ParsingEngineMPos_Type_06 parsingEngine = new ParsingEngineMPos_Type_06();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else if ((-1 < recvDataString.IndexOf("수 신 전 화")) || (-1 < recvDataString.IndexOf("확 인 전 화")))
            {
                ParsingEngineMPos_Type_02 parsingEngine = new ParsingEngineMPos_Type_02();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else if (-1 < recvDataString.IndexOf("TEL"))
            {
                ParsingEngineMPos_Type_03 parsingEngine = new ParsingEngineMPos_Type_03();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else
            {
                ParsingEngineMPos_Type_01 parsingEngine = new ParsingEngineMPos_Type_01();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }

            return true;
        }
    }
}
