/*
 * Turns a raw print job into an ObjOrder for the DONBERSHU2 parser type. It reuses
 * ParsingEngineDonBerShu_Type_01 and the "계 산 서" check from the DONBERSHU parser. It differs from
 * that parser in two ways: the end of data is marked by the ASCII bytes 'V' 'A' instead of ESC
 * 'i', and order numbers get the "DBS2-" prefix.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputDonbershu2 : ParserOrderInputBase
    {
        public ParserOrderInputDonbershu2()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.DONBERSHU2);
            this.SetParserMatchData(null);
        }

        public override byte[] GetInputDataSOD()
        {
            return Encoding.Default.GetBytes("\x1B@");
        }

        public override byte[] GetInputDataEOD()
        {
            // The end marker is two plain bytes, 'V' and 'A', with no escape character in front.
            return Encoding.Default.GetBytes("VA");
        }


        //입력된 주문 Raw 데이타를 해석하여 ObjOrder 에 담는다.
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            // Returned in every case; a failed parse is visible only through what the engine did
            // or did not fill in.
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
            // The prefix differs from "DBS-", so orders from the two 돈버슈 parsers do not collide in
            // the order-number column even though one engine parses both.
            return "DBS2-"; //영업일자가 중복될 수 있어서 text 를 붙여 유일성을 맞춰준다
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
