/*
 * Reads Mom's Touch delivery order sheets. Raw bytes are decoded with the system default encoding.
 * Only text containing "배달주문서" (no spaces) is passed to ParsingEngineMomsTouch_Type_01, which
 * fills the ObjOrder with the "MT-" prefix. The constructor registers the MOMSTOUCH type with no
 * match data, and start/end markers are null.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputMomsTouch : ParserOrderInputBase
    {
        public ParserOrderInputMomsTouch()
        {
            SetParserType(PARSER_TYPE.MOMSTOUCH);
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
            // Returned on every path, so empty or unrecognised input yields a non-null, unfilled
            // order.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The success flag is discarded; only the contents of retVal reach the caller.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "MT-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // The marker has no inner spaces; a sheet printed as "배달 주문서" would be rejected.
            if (-1 >= recvDataString.IndexOf("배달주문서"))
                return false;

            ParsingEngineMomsTouch_Type_01 parser = new ParsingEngineMomsTouch_Type_01();
            // The engine's result decides the return value; a failure leaves desObj in whatever
            // state the engine reached.
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;


            return true;
        }
    }
}
