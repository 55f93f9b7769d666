/*
 * Parses print jobs framed by ESC @ at the start and ESC i at the end. The base class collects the
 * bytes from one marker through the other, and this class decodes them with Encoding.Default and
 * picks a Baemin engine by marker text, tagging order numbers with "BM-".
 */
using TelsaVan.ShopUserPc.Object;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputBaemin : ParserOrderInputBase
    {
        public ParserOrderInputBaemin()
        {
            // SetParserType reads the two marker overrides below, so calling it here is what turns
            // on start-and-end framing for this parser.
            SetParserType(PARSER_TYPE.BAEMIN);

            byte[] sohMatchData = Encoding.Default.GetBytes("\x1b\x40");
            SetParserMatchData(sohMatchData);
        }

        public override byte[] GetInputDataSOD()
        {
            return Encoding.Default.GetBytes("\x1b\x40");
        }

        public override byte[] GetInputDataEOD()
        {
            return Encoding.Default.GetBytes("\x1b\x69");
        }

        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder objOrder = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (recvDataString != null && 0 < recvDataString.Length)
            {
                // When the text is empty or rejected, the new ObjOrder comes back unfilled and is
                // still notified by the base class.
                ParsingOrderInputString(recvDataString, ref objOrder);
            }

            return objOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "BM-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // 개별 파서를 찾아 파싱을 시도한다.


            if (-1 < recvDataString.IndexOf("포장 접수번호"))
            {
                return false;
            }

            if (-1 < recvDataString.IndexOf("[고객용]"))
            {  // type2
                ParsingEngineCommonBaemin pcb = new ParsingEngineCommonBaemin();
                return pcb.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }

            if (-1 < recvDataString.IndexOf("배달 주문전표"))
            {   // type1
                ParsingEngineCommonBaemin_Type_02 pb = new ParsingEngineCommonBaemin_Type_02();
                return pb.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }

            return false;
        }


    }
}
