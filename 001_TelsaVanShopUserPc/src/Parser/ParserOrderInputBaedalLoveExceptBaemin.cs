/*
 * Order-input parser of type BAEDALLOVE_EXCEPT_BAEMIN, whose match data is the ESC '@' byte pair
 * and whose order numbers get the "BL-" prefix. It decodes raw print bytes to text and hands the
 * text to one of two parsing engines. The engine is chosen by a marker found in the text.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputBaedalLoveExceptBaemin : TelsaVan.ShopUserPc.Parser.ParserOrderInputBase
    {
        public string _lastErrorMessage = "";
        public string _lastErrorText = "";

        public ParserOrderInputBaedalLoveExceptBaemin()
        {
            SetParserType(PARSER_TYPE.BAEDALLOVE_EXCEPT_BAEMIN);
            SetParserMatchData(Encoding.Default.GetBytes("\x1B" + "@"));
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
            // The bytes are decoded with the system default code page. An empty result leaves
            // desObj as a freshly constructed order.
            string recvDataStr = System.Text.Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (null != recvDataStr && 0 < recvDataStr.Length)
            {
                // The engine's success flag is dropped, so callers receive the order object
                // whatever the outcome.
                ParsingOrderInputString(recvDataStr, ref desObj);
            }
            return desObj;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "BL-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref TelsaVan.ShopUserPc.Object.ObjOrder desObj)
        {
            // The address label selects ParsingEngineBaedalLove and is checked first, so text
            // containing both markers goes to that engine.
            if (-1 < recvDataString.IndexOf("주    소:"))
            {
                TelsaVan.ShopUserPc.Parser.ParsingEngineBaedalLove parsingEngineBaedalLove = new TelsaVan.ShopUserPc.Parser.ParsingEngineBaedalLove();
                return parsingEngineBaedalLove.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }
            // The second marker is matched with NUL characters between its three characters, so it
            // only hits text that still carries those NULs.
            if (-1 < recvDataString.IndexOf("요" + "\0" + "기" + "\0" + "요"))
            {
                TelsaVan.ShopUserPc.Parser.ParsingEngineCommonYogiyo parsingEngineCommonYogiyo = new TelsaVan.ShopUserPc.Parser.ParsingEngineCommonYogiyo();
                return parsingEngineCommonYogiyo.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }
            // Text with neither marker leaves desObj as constructed.
            return false;
        }
    }
}
