/*
 * Sorts a decoded slip into one of four parsing engines by the first marker found, tested in this
 * order. "배달(" selects ParsingEngineFirstData_Type_01 and "배달전표" selects
 * ParsingEngineFirstData_Type_02. "요\0기\0요", the letters separated by NUL characters, selects
 * ParsingEngineCommonYogiyo, and any other text falls through to ParsingEngineCommonBaemin. Each
 * engine receives the "FD-" prefix and fills the ObjOrder passed by ref; ParsingInputOrderRawData
 * does not use the bool it returns.
 */
using System;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputFirstDataAll : ParserOrderInputBase
    {
        //----------------------------------------------------------------------------------
        public ParserOrderInputFirstDataAll()
        {
            // 파서 타입 설정.
            SetParserType(PARSER_TYPE.FIRSTDATA_ALL);
            // 파싱정보로 사용될 데이터 설정.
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

        // [퍼스트데이타 올] 주문 데이터를 파싱합니다.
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
            return "FD-";
        }

        // [퍼스트데이타 올] 주문 데이터를 파싱합니다.
        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // A slip holding both "배달(" and "배달전표" goes to type 1 because it is tested first. The
            // text is never empty here, since ParsingInputOrderRawData only calls with a non-empty
            // string.
            if (-1 < recvDataString.IndexOf("배달("))
            {
                // 타입 1
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_01
                    = new ParsingEngineFirstData_Type_01();
                return parsingEngine_Type_01.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
            else 
                if (-1 < recvDataString.IndexOf("배달전표"))
            {
                // 타입 2
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_02
                    = new ParsingEngineFirstData_Type_02();
                return parsingEngine_Type_02.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
            // 퍼스트 데이터 올 배달앱 주문 대응
            else if (-1 < recvDataString.IndexOf("요\0기\0요"))
            {
                // 타입 YOGIYO
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_YOGIYO
                    = new ParsingEngineCommonYogiyo();
                return parsingEngine_Type_YOGIYO.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
            else
            {
                // 타입 BAEMIN
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_BAEMIN
                    = new ParsingEngineCommonBaemin();
                // Nothing is rejected in this class: every slip without the three earlier markers
                // is parsed by this engine, whatever its layout.
                return parsingEngine_Type_BAEMIN.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);

            }
        }
    }
}
