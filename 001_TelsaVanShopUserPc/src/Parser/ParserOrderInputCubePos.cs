/*
 * Turns a raw print job into an ObjOrder for the CUBEPOS parser type. The text is decoded with the
 * default code page and must contain "계 산 서", with single spaces between the letters, to be handed
 * to ParsingEngineCubePos_Type_01 with the "CP-" prefix. The parser registers no match bytes and
 * no start or end markers.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputCubePos : ParserOrderInputBase
    {
        public ParserOrderInputCubePos()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.CUBEPOS);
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
            // An ObjOrder is returned on every path, including empty input and text the engine
            // rejects.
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
            return "CP-"; //영업일자가 중복될 수 있어서 text 를 붙여 유일성을 맞춰준다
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
                //큐브
                {
                    // A new engine instance is created for each print job, so no parsing state
                    // carries over between orders.
                    ParsingEngineCubePos_Type_01 engine = new ParsingEngineCubePos_Type_01();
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
