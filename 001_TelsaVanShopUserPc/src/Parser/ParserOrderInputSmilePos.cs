/*
 * Parses SmilePos delivery slips. Raw bytes are decoded with the system default encoding. Only
 * text containing the full heading "배달주문(신규) - 배달자용" goes to ParsingEngineSmilePos_Type_01, which
 * fills the ObjOrder with the "SP-" prefix. The constructor sets the SMILEPOS type with null match
 * data, and the start and end markers are null.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputSmilePos : ParserOrderInputBase
    {
        public ParserOrderInputSmilePos()
        {
            SetParserType(PARSER_TYPE.SMILEPOS);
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
            // Returned whatever happens, so the caller never receives null.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The bool is ignored; the caller gets retVal as the engine left it.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "SP-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // The whole heading, including spaces, the hyphen and the parenthesised part, must
            // appear exactly; any other SmilePos slip type is rejected.
            if (-1 >= recvDataString.IndexOf("배달주문(신규) - 배달자용"))
                return false;

            ParsingEngineSmilePos_Type_01 parser = new ParsingEngineSmilePos_Type_01();
            // Passes the "SP-" prefix from GetAttacthTextOrderNumHead so the engine can build the
            // order number.
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
