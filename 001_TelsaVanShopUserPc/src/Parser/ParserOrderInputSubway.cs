/*
 * Parses Subway print text into an ObjOrder by passing every non-empty decoded buffer to the
 * single Subway Type_01 engine. The engine gets the "FT-" prefix, the same prefix the MPOS parser
 * uses, and no start or end markers or match data are given.
 */
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParserOrderInputSubway : ParserOrderInputBase
    {
        public ParserOrderInputSubway()
        {
            SetParserType(ParserOrderInputBase.PARSER_TYPE.SUBWAY);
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
        /// Whether the engine succeeds is not reported; the returned ObjOrder is the one the engine
        /// filled through its ref parameter.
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
            ParsingEngineSubway_Type_01 parsingEngine = new ParsingEngineSubway_Type_01();
            if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
