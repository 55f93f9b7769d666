/*
 * Parses SPC delivery slips. Raw bytes are decoded with the system default encoding. Slips
 * containing "[주문내역서", "배민1" or "쿠팡이츠" are rejected. Among the rest, only text with the "주 소 지 :"
 * label goes to ParsingEngineSPC_Type_01, which fills the ObjOrder with the "SC-" prefix. No match
 * bytes or start/end markers are registered.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;


using System.Management;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputSPC : ParserOrderInputBase
    {
        public ParserOrderInputSPC()
        {
            SetParserType(PARSER_TYPE.SPC);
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
            // Created first so every path returns an object, filled or not.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The parse result is discarded; a rejected slip reaches the caller as a blank order.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "SC-";
        }


        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // The exclusions run before the address test, so a slip with both "주 소 지 :" and any
            // excluded word is still rejected.
            if (-1 < recvDataString.IndexOf("[주문내역서") || -1 < recvDataString.IndexOf("배민1") || -1 < recvDataString.IndexOf("쿠팡이츠"))
                return false;

            // The label must match its exact spacing, with spaces between the characters and
            // before the colon.
            if (-1 < recvDataString.IndexOf("주 소 지 :"))
            {
                ParsingEngineSPC_Type_01 parser = new ParsingEngineSPC_Type_01();
                if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;

                return true;
            }

            
            // Text that passes the exclusions but has no address label falls through to false.
            return false;
        }
    }
}
