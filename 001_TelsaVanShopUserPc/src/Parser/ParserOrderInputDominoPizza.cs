/*
 * Turns a raw print job into an ObjOrder for the DOMINO parser type. Decoded text is first checked
 * for "배민1주문" or "쿠팡이츠 쿠리어 주문" and ignored if either appears. It is parsed by
 * ParsingEngineDominoPizza_Type_01 with the "DP-" prefix only when it contains "배달자용". No match
 * bytes or start and end markers are registered.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputDominoPizza : ParserOrderInputBase
    {
        public ParserOrderInputDominoPizza()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.DOMINO);
            this.SetParserMatchData(null);
        }

        public override byte[] GetInputDataSOD()
        {
            return null;
        }

        public override byte[] GetInputDataEOD()
        {
            return null;
        }

        //입력된 주문 Raw 데이타를 해석하여 ObjOrder 에 담는다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            // The caller always receives this object, filled or not; the boolean from
            // ParsingOrderInputString is not passed on.
            ObjOrder retObject = new ObjOrder();

            string sData = System.Text.Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (sData == null || 0 >= sData.Length)
            {

            }
            else
            {
                if (ParsingOrderInputString(sData, ref retObject) == false)
                {
                    return retObject;
                }
            }

            return retObject;
        }


        //DB 컬럼에 붙는 주문번호 앞에 붙는 문자열
        public override string GetAttacthTextOrderNumHead()
        {
            return "DP-"; //영업일자가 중복될 수 있어서 text 를 붙여 유일성을 맞춰준다
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            //배민1주문 또는 쿠팡이츠 쿠리어 주문 문구가 포함되면 무시한다
            if((recvDataString.IndexOf("배민1주문") > -1) || (recvDataString.IndexOf("쿠팡이츠 쿠리어 주문") > -1) )
            {             
                return false;
            }

            //배달자용이 포함될 때만 파싱하는다
            if (recvDataString.IndexOf("배달자용") > -1)
            {             
                // recvDataString here is the non-empty decoded text, which is why this method can
                // call IndexOf without a null check.
                ParsingEngineDominoPizza_Type_01 engine = new ParsingEngineDominoPizza_Type_01();
                if (engine.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj))
                {
                    return true;
                }
            }
            

            return false;
        }
    }
}
