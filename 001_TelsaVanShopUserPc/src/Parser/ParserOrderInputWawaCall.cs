/*
 * Parses WawaCall delivery slips. Raw bytes are decoded with the system default encoding, and text
 * containing the bracketed "[배달전표]" heading is parsed by ParsingEngineWawaCall_Type_01 with the
 * "WC-" prefix. Any other text yields false and an unfilled ObjOrder. The constructor registers
 * the WAWACALL type with null match data, and start/end markers are null.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputWawaCall : ParserOrderInputBase
    {
        public ParserOrderInputWawaCall()
        {
            SetParserType(PARSER_TYPE.WAWACALL);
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
            // Returned on all paths, so the caller never gets null.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The result is ignored; failure is visible only as missing data in retVal.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "WC-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // The square brackets are part of the marker; "배달전표" without them is not accepted.
            if (-1 < recvDataString.IndexOf("[배달전표]"))
            {
                ParsingEngineWawaCall_Type_01 parser = new ParsingEngineWawaCall_Type_01();
                if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;

                return true;
            }
            // Reached when the heading is absent.
            return false;
        }
    }
}
