/*
 * Turns a raw print job into an ObjOrder for the DONBERSHU parser type. The input framing is
 * declared as ESC '@' for the start of data and ESC 'i' for the end. Decoded text must contain "계
 * 산 서" to be passed to ParsingEngineDonBerShu_Type_01 with the "DBS-" prefix.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputDonbershu : ParserOrderInputBase
    {
        public ParserOrderInputDonbershu()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.DONBERSHU);
            this.SetParserMatchData(null);
        }

        public override byte[] GetInputDataSOD()
        {
            // The marker bytes are rebuilt from the string on each call, so callers get a new
            // array every time.
            return Encoding.Default.GetBytes("\x1B@");
        }

        public override byte[] GetInputDataEOD()
        {
            return Encoding.Default.GetBytes("\x1Bi");
        }


        //입력된 주문 Raw 데이타를 해석하여 ObjOrder 에 담는다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            // An ObjOrder is returned on every path; when the text is empty or no "계 산 서" is found
            // it stays as constructed.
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
            return "DBS-"; //영업일자가 중복될 수 있어서 text 를 붙여 유일성을 맞춰준다
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            
            if(recvDataString == null)
            {
                return false;
            }

            //계산서가 포함되면서
            if (recvDataString.IndexOf("계 산 서") > -1)
            {
                //돈버슈
                {
                    // The same engine class is used by ParserOrderInputDonbershu2; the two parsers
                    // differ only in type, end marker and order-number prefix.
                    ParsingEngineDonBerShu_Type_01 engine = new ParsingEngineDonBerShu_Type_01();
                    if (engine.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
