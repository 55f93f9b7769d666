/*
 * Parses UNIONPOS print jobs by decoding the bytes with Encoding.Default and passing all non-empty
 * text to one Unionpos engine with the "UP-" prefix. It uses the same framing as OKPOS: ESC '@' as
 * match data and start marker, and ESC 'i' as end marker.
 */
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParserOrderInputUnionpos : ParserOrderInputBase
    {
        public ParserOrderInputUnionpos()
        {
            SetParserType(ParserOrderInputBase.PARSER_TYPE.UNIONPOS);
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
        /// The engine's success flag stops at ParsingOrderInputString. Callers only see the
        /// ObjOrder, which keeps its constructor values if the decoded text is empty.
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
            return "UP-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            ParsingEnginUnionpos_Type_01 parsingEngine = new ParsingEnginUnionpos_Type_01();
            if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
