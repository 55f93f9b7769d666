/*
 * Decodes each captured print job with Encoding.Default and passes the text to one of three
 * parsing engines, chosen by marker strings, each given the "BL-" order-number prefix. Both
 * framing overrides return null, so the base class keeps no start or end markers and saves and
 * parses each read at once. The ESC @ byte pair is stored only for FindMyMatchData.
 */
using TelsaVan.ShopUserPc.Object;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputBaedalLoveAll : ParserOrderInputBase
    {
        /// <summary>
        /// Separate from the base class's private error message, which is the one
        /// GetLastErrorMessage returns.
        /// </summary>
        public string _lastErrorMessage;
        public string _lastErrorText;

        public ParserOrderInputBaedalLoveAll()
        {
            SetParserType(PARSER_TYPE.BAEDALLOVE_ALL);

            byte[] sohMatchData = Encoding.Default.GetBytes("\x1b\x40");
            SetParserMatchData(sohMatchData);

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
                // The engine's success flag is discarded, and the new ObjOrder is returned even
                // when the text is empty or rejected, so the base class always notifies it.
                ParsingOrderInputString(recvDataString, ref objOrder);
            }

            return objOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "BL-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // 개별 파서를 찾아 파싱을 시도한다.

            // 배달사랑 (배민 다움)
            if (-1 < recvDataString.IndexOf("주    소:"))
            {
                ParsingEngineBaedalLove pbl = new ParsingEngineBaedalLove();
                return pbl.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }

            // Checked only after the address marker, so text carrying both markers goes to the
            // BaedalLove engine; this marker has NUL characters between its letters.
            if (-1 < recvDataString.IndexOf("요\0기\0요"))
            {
                ParsingEngineCommonYogiyo pcyy = new ParsingEngineCommonYogiyo();
                return pcyy.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }

            // Text matching neither marker falls through to the Baemin engine.
            ParsingEngineCommonBaemin pcbm = new ParsingEngineCommonBaemin();
            return pcbm.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
        }       
    }
}
