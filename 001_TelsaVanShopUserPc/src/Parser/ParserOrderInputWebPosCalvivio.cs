/*
 * Parses Calvivio web POS print text into an ObjOrder, choosing among three engines by keyword and
 * giving each the "WPS-" order-number prefix. Text containing "쿠팡이츠" is refused before any engine
 * runs, and so is text with none of the known keywords. No start or end markers or match data are
 * set.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    internal class ParserOrderInputWebPosCalvivio : ParserOrderInputBase
    {
        public ParserOrderInputWebPosCalvivio()
        {
            SetParserType(ParserOrderInputBase.PARSER_TYPE.WEBPOS_CALVIVIO);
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

        /// <summary>
        /// Returns the ObjOrder even when the text was refused, since the bool from
        /// ParsingOrderInputString is ignored.
        /// </summary>
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder recvobj = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (recvDataString != null)
            {
                if (0 < recvDataString.Length)
                {
                    ParsingOrderInputString(recvDataString, ref recvobj);
                }
            }

            return recvobj;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "WPS-";
        }
        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Order matters here. The "쿠팡이츠" check comes first, so such text is refused even when
            // it also carries "배달주문". After that, "배달주문" wins over "[ 주 문 내 역 ]", which wins over
            // "상 호 명".
            if (-1 < recvDataString.IndexOf("쿠팡이츠"))
            {
                return false;
            }
            else if (-1 < recvDataString.IndexOf("배달주문"))
            {
                ParsingEngineWebPosCalvivio_Type_01 parsingEngine = new ParsingEngineWebPosCalvivio_Type_01();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else if (-1 < recvDataString.IndexOf("[ 주 문 내 역 ]"))
            {
                ParsingEngineWebPosCalvivio_Type_02 parsingEngine = new ParsingEngineWebPosCalvivio_Type_02();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else if (-1 < recvDataString.IndexOf("상 호 명"))
            {
                ParsingEngineWebPosCalvivio_Type_03 parsingEngine = new ParsingEngineWebPosCalvivio_Type_03();
                if (false == parsingEngine.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;
            }
            else
            {
                return false;
            }

            return true;
        }
    }
}
