/*
 * Chooses a parsing engine the same way as ParserOrderInputFirstDataAll, testing "배달(", then
 * "배달전표", then "요\0기\0요" with NULs between the letters. A slip with none of them returns false
 * with the ObjOrder untouched instead of going to a fallback engine. It registers its own
 * PARSER_TYPE value but uses the same "FD-" prefix, so order numbers from both parsers share that
 * prefix.
 */
using System;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputFirstDataExceptBaemin : ParserOrderInputBase
    {
        //----------------------------------------------------------------------------------
        public ParserOrderInputFirstDataExceptBaemin()
        {
            // 파서 타입 설정.
            SetParserType(PARSER_TYPE.FIRSTDATA_EXCEPT_BAEMIN);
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
            // The bool from ParsingOrderInputString is discarded, so a rejected slip still comes
            // back as a blank new ObjOrder.
            return retObjOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "FD-";
        }

        // [퍼스트데이타 올] 주문 데이터를 파싱합니다.
        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Checked first, so a slip carrying both "배달(" and "배달전표" is parsed as type 1.
            if (-1 < recvDataString.IndexOf("배달("))
            {
                // 타입 1
                IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_01
                    = new ParsingEngineFirstData_Type_01();
                return parsingEngine_Type_01.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }

            else if (-1 < recvDataString.IndexOf("배달전표"))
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
                // The search string has NUL characters between its letters, so it matches only
                // decoded text that keeps those NULs in place.
                return parsingEngine_Type_YOGIYO.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
            }
            else
                return false;

        }
    }
}
