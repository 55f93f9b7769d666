/*
 * Parses Yogiyo order prints. The constructor registers byte match data that mixes control and NUL
 * characters with the service name, encoded with the system default encoding. The decoded text is
 * parsed by ParsingEngineCommonYogiyo2 unless it is a store copy. The order-number prefix is
 * "YO2", three characters with no hyphen, unlike the other prefixes in this document.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputYogiyo2 : ParserOrderInputBase
    {

        public ParserOrderInputYogiyo2()
        {
            SetParserType(PARSER_TYPE.YOGIYO2);
            // The \0 bytes sit between the characters of the name inside the match data, so a
            // plain-text search for "요기요" would not find this sequence.
            SetParserMatchData(Encoding.Default.GetBytes("\x01요\0기\0요"));
        }
        public override byte[] GetInputDataSOD()
        {
            return null;
        }

        public override byte[] GetInputDataEOD()
        {
            return null;
        }

        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            // Returned even when decoding produces nothing, so callers always get an object.
            ObjOrder retVal = new ObjOrder();
            
            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;
            // The parse result is not used; a store copy or a failed parse returns the blank
            // order.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Both the spaced and the unspaced store-copy headings are rejected, so only the other
            // copies reach the engine.
            if (recvDataString.IndexOf("[ 매 장 용 ]") > -1 || recvDataString.IndexOf("[매장용]") > -1)
            {
                return false;
            }
            
            // Unlike the other parsers here, there is no positive marker test: every text that is
            // not a store copy goes to this engine.
            ParsingEngineCommonYogiyo2 parser = new ParsingEngineCommonYogiyo2();
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
            {
                return false;
            }

            return true;
        }
        public override string GetAttacthTextOrderNumHead()
        {
            return "YO2";
        }
    }
}
