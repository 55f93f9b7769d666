/*
 * Turns a raw print job into an ObjOrder. The parser registers itself with PARSER_TYPE.OKPOS, the
 * "OK-" order-number prefix and the bytes of ESC '@' as its match data. Text is decoded with the
 * default code page and first filtered. In-store takeout and "[영수증]" receipts are dropped. Every
 * other non-empty text goes to ParsingEnginCnttechMrpizza_Type_01.
 */
using System;
using System.Text;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputCnttechMrpizza : ParserOrderInputBase
    {
        public ParserOrderInputCnttechMrpizza()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.OKPOS);
            // ESC '@' is the same initialize sequence as PrinterDefine.InitializePrinter; it is
            // handed to the base class through SetParserMatchData.
            this.SetParserMatchData(Encoding.Default.GetBytes("\x1B@"));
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
            // The same new ObjOrder is returned whether parsing succeeds or fails, so callers
            // cannot tell the two apart from the return value alone.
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
            return "OK-"; //OKPOS 는 영업일자가 중복될 수 있어서 text 를 붙여 유일성을 맞춰준다
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if(recvDataString == null)
            {
                return false;
            }

            //내점포장 또는 [영수증] 일때는 무시한다
            if ((recvDataString.IndexOf("내점포장") > -1) || (recvDataString.IndexOf("[영수증]") > -1))
            {            
                return false;
            }

            //mrpizza
            {
                // No positive marker is required; any text that passed the exclusions above
                // reaches this engine.
                ParsingEnginCnttechMrpizza_Type_01 engine = new ParsingEnginCnttechMrpizza_Type_01();
                if (engine.ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj))
                {
                    return true;
                }            
            }
            

            return false;
        }
    }
}
