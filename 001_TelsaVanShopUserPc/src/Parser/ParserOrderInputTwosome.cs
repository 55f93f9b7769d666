/*
 * Parses Twosome order sheets. Raw bytes are decoded with the system default encoding, and text
 * containing "주문서]" is passed to ParsingEngineTwosome_Type_01, which fills the ObjOrder with the
 * "TS-" prefix. Constructor settings and the null start/end markers follow the same pattern as the
 * other parsers here.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputTwosome : ParserOrderInputBase
    {
        public ParserOrderInputTwosome()
        {
            SetParserType(PARSER_TYPE.TWOSOME);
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
            // Returned on every path, so the caller always has an object.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // Only reached with a non-empty string, so ParsingOrderInputString always receives a
            // non-null, non-empty string here.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "TS-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Matches any bracketed heading that ends in "주문서]", whatever text precedes it inside
            // the brackets.
            if (recvDataString.IndexOf("주문서]") <= -1)
                return false;

            ParsingEngineTwosome_Type_01 parser = new ParsingEngineTwosome_Type_01();
            // Passes the "TS-" prefix; the engine's result becomes this method's return value.
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }

    }
}
