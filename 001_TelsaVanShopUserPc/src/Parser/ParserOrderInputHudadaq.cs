/*
 * Parses Hudadaq receipts. The bytes are decoded with the system default encoding, and the text is
 * accepted when it contains "영수증". ParsingEngineHudadaq_Type_01 then fills the ObjOrder using the
 * "HD-" prefix. The constructor sets no match bytes, and both start and end markers are null.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputHudadaq : ParserOrderInputBase
    {
        public ParserOrderInputHudadaq()
        {
            SetParserType(PARSER_TYPE.HUDADAQ);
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

        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            // Allocated first so that every path, including empty input, returns a non-null order.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // Ignores whether parsing succeeded; the caller gets retVal as the engine left it.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "HD-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // "영수증" is the only gate. The UPRCloudPos parser in this document tests the same word,
            // so both accept the same text.
            if (-1 >= recvDataString.IndexOf("영수증"))
                return false;

            ParsingEngineHudadaq_Type_01 parser = new ParsingEngineHudadaq_Type_01();
            // The prefix from GetAttacthTextOrderNumHead is passed through, so order numbers start
            // with "HD-".
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
