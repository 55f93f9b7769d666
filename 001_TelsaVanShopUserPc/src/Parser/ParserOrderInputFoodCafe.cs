/*
 * Parses food-cafe order slips. The constructor registers the FOODCAFE type with no match bytes,
 * and both start and end markers are null. ParsingInputOrderRawData decodes the bytes with the
 * system default encoding and passes the text to ParsingOrderInputString. That method only looks
 * up the "주 방 주 문 서" heading, and on every path it returns false without setting any field of
 * desObj.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

/* 21-11-05 
 * 주방 프린터는 음식점 포스에서 주방으로 프린트 시에 출력되는 전표를 말함.
 * 영수증 출력 시에는 포스회사 서버를 통한 코드 정보만 넘어와서(양과 음의 정배수로) 파싱 불능이다.
 */

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputFoodCafe : ParserOrderInputBase
    {
        public ParserOrderInputFoodCafe()
        {
            SetParserType(PARSER_TYPE.FOODCAFE);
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
            // The ObjOrder is created before any check, so the caller receives an object even when
            // nothing can be read.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            // Zero bytes decode to an empty string, which returns the blank order without calling
            // the parser.
            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The bool result is discarded; the caller cannot tell a parsed order from a blank
            // one.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "FC-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            int findIdx = -1;

            findIdx = recvDataString.IndexOf("주 방 주 문 서");

            return false;
        }
    }
}
