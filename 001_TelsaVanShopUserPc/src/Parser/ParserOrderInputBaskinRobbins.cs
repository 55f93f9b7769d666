/*
 * Order-input parser of type BASKINROBBINS, with no match data and the "BR-" order-number prefix.
 * It decodes raw print bytes and passes the text to ParsingEngineBaskinRobbins_Type_01. Text
 * carrying the direct-delivery tag, or a bracketed tag with either of two channel labels, is not
 * passed on.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputBaskinRobbins : TelsaVan.ShopUserPc.Parser.ParserOrderInputBase
    {
        public string _lastErrorMessage = "";
        public string _lastErrorText = "";
        public ParserOrderInputBaskinRobbins()
        {
            SetParserType(PARSER_TYPE.BASKINROBBINS); 
            // Null match data means this parser is not picked out by its leading bytes.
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
        public override TelsaVan.ShopUserPc.Object.ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            TelsaVan.ShopUserPc.Object.ObjOrder desObj = new TelsaVan.ShopUserPc.Object.ObjOrder();
            string recvDataStr = System.Text.Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if(null != recvDataStr && 0 < recvDataStr.Length)
            {
                // The result flag is ignored, so an excluded or failed order still comes back as a
                // new ObjOrder.
                ParsingOrderInputString(recvDataStr, ref desObj);
            }
            return desObj;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "BR-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref TelsaVan.ShopUserPc.Object.ObjOrder desObj)
        {
            // A null string or an order tagged for direct delivery is left unparsed.
            if (null == recvDataString || -1 < recvDataString.IndexOf("[ 직접배달 ]")) return false;

            // Matches a bracketed span containing either label. Since '.' does not match a
            // newline, the brackets and the label must sit on one line.
            var pattern = @"\[.*(배민1|쿠팡이츠).*\]";

            if (System.Text.RegularExpressions.Regex.Match(recvDataString, pattern).Success)
            {
                return false;
            }

            TelsaVan.ShopUserPc.Parser.ParsingEngineBaskinRobbins_Type_01 parsingEngineBaskinRobbins_Type_01 = new TelsaVan.ShopUserPc.Parser.ParsingEngineBaskinRobbins_Type_01();
            return parsingEngineBaskinRobbins_Type_01.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);

        }
        
        
    }
}
