/*
 * Reads FumPos delivery slips. The raw bytes are decoded with the system default encoding, and the
 * text is accepted only if it contains "배달 주문전표". Accepted text is handed to
 * ParsingEngineFumPos_Type_01 together with the "FP-" prefix, and the engine fills the ObjOrder.
 * The constructor sets no match bytes, and both start and end markers are null.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputFumPos : ParserOrderInputBase
    {
        public ParserOrderInputFumPos()
        {
            SetParserType(PARSER_TYPE.FUMPOS);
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
            // Created up front, so empty input or a rejected slip still returns a non-null,
            // unfilled order.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // Success or failure is not reported; the caller only sees whatever the engine wrote
            // into retVal.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "FP-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // IndexOf returns -1 when the marker is absent, so any text without "배달 주문전표" is
            // rejected before an engine is created.
            if (-1 >= recvDataString.IndexOf("배달 주문전표"))
                return false;

            ParsingEngineFumPos_Type_01 parser = new ParsingEngineFumPos_Type_01();
            // The engine receives the same prefix that GetAttacthTextOrderNumHead returns, so
            // every order from this parser carries "FP-".
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
