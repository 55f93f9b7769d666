/*
 * Rejects slips that contain any of seven excluded markers. It passes the rest to one of two
 * engines: text containing "청구금액:" goes to ParsingEnginePopsPos_Type_01 and anything else to
 * ParsingEnginePopsPos_Type_02, both with the prefix from GetAttacthTextOrderNumHead. A rejected
 * slip returns false and leaves the ObjOrder built by ParsingInputOrderRawData untouched.
 */
using System;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    // 2017.09.20 - 올더포스 추가.
    class ParserOrderInputPopsPos : ParserOrderInputBase
    {
        //----------------------------------------------------------------------------------
        public ParserOrderInputPopsPos()
        {
            // 파서 타입 설정.
            SetParserType(PARSER_TYPE.POPS_POS);
            // 파싱정보로 사용될 데이터 설정.
            SetParserMatchData(null);
        }

        /// <summary>
        /// With null match data and null start and end markers, this parser supplies no byte
        /// patterns of its own.
        /// </summary>
        public override byte[] GetInputDataSOD()
        {
            return null;
        }
        public override byte[] GetInputDataEOD()
        {
            return null;
        }

        // 주문 데이터를 파싱합니다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder retObjOrder = new ObjOrder();
            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (null != recvDataString && 0 < recvDataString.Length)
            {
                // The parse result is discarded, so this method's return value does not show
                // whether a slip was rejected or parsed.
                ParsingOrderInputString(recvDataString, ref retObjOrder);
            }
            return retObjOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "CYNOVEX-";
        }

        // 주문 데이터를 파싱합니다.
        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            //처리 제외 항목
            //(기본)<주문태블릿 취소안내> - 받기
            //(기본)취소정보(12)-오더번호
            //테이크아웃 - 받기
            //<주문현황  도착알림>
            if (-1 < recvDataString.IndexOf("취소정보")
                || -1 < recvDataString.IndexOf("테이크아웃")
                || -1 < recvDataString.IndexOf("<주문현황  도착알림>")) return false;

            //처리 제외 항목
            //(기본)쿠팡이츠 주문 건입니다. - 받지 말기           
            //(배민1) 배민1 주문전표(20)
            //(배민1) 배 민 1  주 문 서(27)
            //(배민1) 배민1 주문 건입니다.
            if (-1 < recvDataString.IndexOf("쿠팡이츠 주문 건입니다.")
                || -1 < recvDataString.IndexOf("배민1 주문전표")
                || -1 < recvDataString.IndexOf("배 민 1  주 문 서")
                || -1 < recvDataString.IndexOf("배민1 주문 건입니다.")) return false;

            // Only reached when no exclusion marker matched. The type 2 branch takes every
            // remaining slip, so it needs no marker of its own here.
            if (-1 < recvDataString.IndexOf("청구금액:"))
            {
                // 타입 1[기본]
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_01
                    = new ParsingEnginePopsPos_Type_01();
                return parsingEngine_Type_01.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
            else
            {   // 타입 2[배민1]
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_02
                    = new ParsingEnginePopsPos_Type_02();
                return parsingEngine_Type_02.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
        }
    }
}
