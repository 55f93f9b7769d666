/*
 * Parses slips that contain the "[ 배달영수증 ]" marker by handing the decoded text to
 * ParsingEngineEasypos_Type_01 with the "EP-" order-number prefix. Any other text leaves the
 * returned ObjOrder untouched. The match data and both start and end markers are null.
 */
using System;
using System.Text;

using TelsaVan.ShopUserPc.Object;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputEasypos : ParserOrderInputBase
    {
        //----------------------------------------------------------------------------------
        public ParserOrderInputEasypos()
        {
            // 파서 타입 설정.
            SetParserType(PARSER_TYPE.EASYPOS);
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

        // [이지포스] 주문 데이터를 파싱합니다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder retObjOrder = new ObjOrder();
            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (null != recvDataString && 0 < recvDataString.Length)
            {
                // The engine's bool result is dropped here, so the caller gets the ObjOrder either
                // way.
                ParsingOrderInputString(recvDataString, ref retObjOrder);
            }
            return retObjOrder;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "EP-";
        }

        // [이지포스] 주문 데이터를 파싱합니다. (타입1)
        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString || -1 == recvDataString.IndexOf("[ 배달영수증 ]")) return false;
            IParsingEngineBase_FeaturePOS_Delivery_Order parsingEngine_Type_01
                = new ParsingEngineEasypos_Type_01();
            // A fresh engine is created for each slip and fills desObj through the ref parameter.
            return parsingEngine_Type_01.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);
        }
    }
}
