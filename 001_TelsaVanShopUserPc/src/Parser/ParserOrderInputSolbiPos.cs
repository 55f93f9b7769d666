/*
 * Parses SolbiPos delivery slips. Raw bytes are decoded with the system default encoding. Text
 * that contains the spaced heading "배 달 전 표" is handed to ParsingEngineSolbiPos_Type_01, which
 * fills the ObjOrder with the "SB-" prefix. No match bytes or start/end markers are registered.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputSolbiPos : ParserOrderInputBase
    {
        public ParserOrderInputSolbiPos()
        {
            SetParserType(PARSER_TYPE.SOLBIPOS);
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
            // Allocated before any check so every path returns a non-null order.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The parse result is not checked; unrecognised text comes back as an unfilled
            // ObjOrder.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "SB-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // The heading must keep its single spaces between characters; "배달전표" written without
            // spaces does not match.
            if (-1 >= recvDataString.IndexOf("배 달 전 표"))
                return false;

            ParsingEngineSolbiPos_Type_01 parser = new ParsingEngineSolbiPos_Type_01();
            // The engine's bool becomes this method's result, and the "SB-" prefix is passed for
            // the order number.
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
