/*
 * Parses BurgerKing slips framed by a two-byte start marker and a 12-byte end marker, passing any
 * decoded text to a single engine with the "BK-" prefix. Both overrides return markers, so
 * SetParserType turns on full framing. The base class then saves bytes from the start marker
 * through the end marker before parsing, while null match data keeps FindMyMatchData at -1.
 */
using TelsaVan.ShopUserPc.Object;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputBugerKing : ParserOrderInputBase
    {
        public ParserOrderInputBugerKing()
        {
            SetParserType(PARSER_TYPE.BUGERKING);
            SetParserMatchData(null);
        }

        public override byte[] GetInputDataSOD()
        {
            return new byte[] { 0x5b, 0xc1 };
        }

        public override byte[] GetInputDataEOD()
        {
            // One three-byte group repeated four times; the whole 12-byte sequence must fall
            // inside one read to close a frame.
            return new byte[] { 0x02, 0x0d, 0x0a,
                                0x02, 0x0d, 0x0a,
                                0x02, 0x0d, 0x0a,
                                0x02, 0x0d, 0x0a};
        }

        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder objOrder = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (recvDataString != null && 0 < recvDataString.Length)
            {
                ParsingOrderInputString(recvDataString, ref objOrder);
            }

            return objOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "BK-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (recvDataString == null)
            {
                return false;
            }

            ParsingEngineIxteNix_Type_01 peb = new ParsingEngineIxteNix_Type_01();
            return peb.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
        }
    }
}
