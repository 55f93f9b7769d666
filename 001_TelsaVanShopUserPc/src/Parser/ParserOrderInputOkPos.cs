/*
 * Parses OKPOS print jobs into ObjOrder objects. The byte buffer is decoded with Encoding.Default
 * and the text is routed by keyword to one of three OkPos engines, each receiving the "OK-"
 * order-number prefix. ESC '@' serves as both match data and start marker, and ESC 'i' as end
 * marker.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputOkPos : ParserOrderInputBase
    {
        public ParserOrderInputOkPos()
        {
            SetParserType(ParserOrderInputBase.PARSER_TYPE.OKPOS);
            SetParserMatchData(Encoding.Default.GetBytes("\x001B@"));
        }

        public override byte[] GetInputDataSOD()
        {
            return Encoding.Default.GetBytes("\x001B@");
        }

        public override byte[] GetInputDataEOD()
        {
            return Encoding.Default.GetBytes("\x001Bi");
        }

        /// <summary>
        /// The parse result is not returned, so the caller always gets the new ObjOrder; this class
        /// leaves it unchanged when the buffer decodes to an empty string.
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
            return "OK-";
        }


        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // "배달전표" is tested before "배달전화번호", so text holding both goes to Type_01; anything
            // else goes to Type_02.
            if (-1 < recvDataString.IndexOf("배달전표"))
            {
                ParsingEnginOkPos_Type_01 parsingEngine = new ParsingEnginOkPos_Type_01();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else if (-1 < recvDataString.IndexOf("배달전화번호"))
            {
                ParsingEnginOkPos_Type_03 parsingEngine = new ParsingEnginOkPos_Type_03();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else
            {
                ParsingEnginOkPos_Type_02 parsingEngine = new ParsingEnginOkPos_Type_02();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }

            return true;
        }
    }
}
