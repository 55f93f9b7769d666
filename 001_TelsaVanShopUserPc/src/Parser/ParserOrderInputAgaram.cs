/*
 * Turns a raw print job into an ObjOrder for the AGARAM parser type. The bytes are decoded with
 * the system default code page. Only text containing "주방용전표(배달용)" is passed to
 * ParsingEngineAgaram_Type_01, together with the "AG-" prefix from GetAttacthTextOrderNumHead. No
 * match bytes and no start or end markers are registered here.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputAgaram : ParserOrderInputBase
    {
        public ParserOrderInputAgaram()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.AGARAM);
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
            // A fresh ObjOrder is returned on every path. When the text is empty, is not a kitchen
            // delivery slip, or the engine rejects it, the caller gets whatever the engine left in
            // it.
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
            return "AG-"; //영업일자가 중복될 수 있어서 text 를 붙여 유일성을 맞춰준다
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            
            //주방용 (배달용) 이면서
            if (recvDataString.IndexOf("주방용전표(배달용)") > -1)
            {                 
                ParsingEngineAgaram_Type_01 engine = new ParsingEngineAgaram_Type_01();
                // The engine is given the prefix from GetAttacthTextOrderNumHead, so every order
                // this parser produces goes through the same "AG-" head.
                if (engine.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj))
                {
                    return true;
                }
            }
            

            return false;
        }
    }
}
