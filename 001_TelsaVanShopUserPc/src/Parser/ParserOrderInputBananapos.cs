/*
 * Parses BananaPos slips with no framing and no match bytes: FindMyMatchData returns -1 for this
 * parser, and SaveReadDataAndParsing saves and parses each read whole. The decoded text goes
 * through a chain of marker checks. That chain rejects receipts and takeout slips, chooses among
 * three BananaPos engines, and otherwise tries the Yogiyo engine, all with the "DG-" prefix.
 */
using TelsaVan.ShopUserPc.Object;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    // BananaPos 전표출력
    // ★배달전표 Type01.txt 포맷
    // ★배달전표 Type02.txt 포맷
    // ★배달전표 Type03.txt 포맷
    class ParserOrderInputBananapos : ParserOrderInputBase
    {
        public ParserOrderInputBananapos()
        {
            SetParserType(PARSER_TYPE.BANANAPOS);
            SetParserMatchData(null); // 매칭 데이타가 Unknown임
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
                ParsingOrderInputString(recvDataString, ref objOrder);
            }

            return objOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "DG-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (recvDataString == null)
            {
                return false;
            }

            // Receipt and takeout headers are tested first, so such slips yield an empty ObjOrder
            // even if they also carry a delivery marker.
            if (-1 < recvDataString.IndexOf("< 영 수 증 >") || -1 < recvDataString.IndexOf("< 포 장 전 표 >"))
            {
                return false;
            }
            else if (-1 < recvDataString.IndexOf("◐ 계 산 서 ◑") || -1 < recvDataString.IndexOf("배달출고증"))
            {
                // ◐ 계산서 ◑ Type01 대응
                // 배달출고증 Type02 대응
                if (-1 < recvDataString.IndexOf("주문금액:"))
                {
                    // ◐ 계산서 ◑ Type01 대응
                    ParsingEnginBananapos_Type_03 pb03 = new ParsingEnginBananapos_Type_03();
                    // An order-amount field separates the two formats sharing this branch: text
                    // with it goes to the Type_03 engine, text without it to Type_02.
                    return pb03.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
                }
                else
                {
                    // 배달출고증 Type02 대응
                    ParsingEnginBananapos_Type_02 pb02 = new ParsingEnginBananapos_Type_02();
                    return pb02.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
                }
            }
            else if (-1 < recvDataString.IndexOf("★배달전표"))
            {
                // Checked only after the bill and delivery-release headers, so those headers win
                // when a slip holds both.
                ParsingEnginBananapos_Type_01 pb01 = new ParsingEnginBananapos_Type_01();
                return pb01.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }

            //이상한 패턴을 전달할 경우가 있어서 이것도 돌려본다.
            ParsingEngineCommonYogiyo pcyy = new ParsingEngineCommonYogiyo();
            // Text with none of the markers is still handed to the Yogiyo engine rather than
            // rejected.
            return pcyy.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
        }

    }
}
