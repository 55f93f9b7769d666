/*
 * Parses Bondosirac delivery slips with no framing and no match bytes, so the base class saves and
 * parses each read whole. Decoded text is accepted only if it has a delivery marker and the
 * menu-header marker, and is then handed to the Type_01 engine with the "BN-" prefix.
 */
using TelsaVan.ShopUserPc.Object;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputBondosirac : ParserOrderInputBase
    {
        /// <summary>
        /// Separate from the base class's private error message returned by GetLastErrorMessage.
        /// </summary>
        public string _lastErrorMessage;
        public string _lastErrorText;

        public ParserOrderInputBondosirac()
        {
            SetParserType(PARSER_TYPE.BONDOSIRAC);
            SetParserMatchData(null);
            _lastErrorMessage = "";
            _lastErrorText = "";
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
            ObjOrder objOrder = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (recvDataString != null && 0 < recvDataString.Length)
            {
                // Rejected text still yields the new, empty ObjOrder, which the base class
                // notifies.
                ParsingOrderInputString(recvDataString, ref objOrder);
            }

            return objOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "BN-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (recvDataString == null)
            {
                return false;
            }

            // Text with neither delivery marker is rejected before the format check, so it never
            // reaches the engine.
            if (-1 == recvDataString.IndexOf(" 배달") && -1 == recvDataString.IndexOf("-배달"))
            {
                return false;
            }

            if (-1 < recvDataString.IndexOf("@메 뉴 명"))
            {
                ParsingEngineBondosirac_Type_01 pb = new ParsingEngineBondosirac_Type_01();
                return pb.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }

            return false;
        }
    }
}
