/*
 * Parses slips after first rejecting any text that carries one of five excluded heading markers.
 * The spaced phone labels select ParsingEngineFoodTech_Type_02, "TEL" selects
 * ParsingEngineFoodTech_Type_03 and all remaining text goes to ParsingEngineFoodTech_Type_01, each
 * with the "FT-" prefix. The start marker is only the first character of the match data, while the
 * end marker is a separate two-character sequence.
 */
using System;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputFoodTech : ParserOrderInputBase
    {
        //----------------------------------------------------------------------------------
        public ParserOrderInputFoodTech()
        {
            // 파서 타입 설정.
            SetParserType(PARSER_TYPE.FOODTECH);
            // 파싱정보로 사용될 데이터 설정.
            SetParserMatchData(Encoding.Default.GetBytes("\x1b@"));
        }

        public override byte[] GetInputDataSOD()
        {
            return Encoding.Default.GetBytes("\x1b");
        }
        public override byte[] GetInputDataEOD()
        {
            return Encoding.Default.GetBytes("\x1bi");
        }

        // [푸드테크] 주문 데이터를 파싱합니다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder retObjOrder = new ObjOrder();
            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (null != recvDataString && 0 < recvDataString.Length)
            {
                ParsingOrderInputString(recvDataString, ref retObjOrder);
            }
            return retObjOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "FT-";
        }

        // [푸드테크] 주문 데이터를 파싱합니다.
        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Excluded slips return false before any engine runs; the null test also covers a
            // direct call with null.
            if (null == recvDataString || -1 != recvDataString.IndexOf("[온라인수신전표")
                || -1 != recvDataString.IndexOf("[영  수  증") || -1 != recvDataString.IndexOf("[주방용")
                || -1 != recvDataString.IndexOf("[포장 주문서")
                || -1 != recvDataString.IndexOf("포 장 주 문")) return false;
            // Tested before "TEL", so a slip with one of these spaced labels and also "TEL" is
            // handled by type 2. "TEL" is matched case-sensitively anywhere in the text.
            if (-1 < recvDataString.IndexOf("수 신 전 화") || -1 < recvDataString.IndexOf("확 인 전 화"))
            {
                // 타입 2
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_02
                    = new ParsingEngineFoodTech_Type_02();
                return parsingEngine_Type_02.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }else if (-1 < recvDataString.IndexOf("TEL"))
            {
                // 타입 3
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_03
                    = new ParsingEngineFoodTech_Type_03();
                return parsingEngine_Type_03.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
            else
            {
                // 타입 1
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_01
                    = new ParsingEngineFoodTech_Type_01();
                // Any non-excluded slip without those markers lands here, so type 1 gets no marker
                // check at this level.
                return parsingEngine_Type_01.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
        }
    }
}
