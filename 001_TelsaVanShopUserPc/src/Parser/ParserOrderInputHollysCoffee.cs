/*
 * Parses Hollys Coffee delivery slips. Raw bytes are decoded with the system default encoding. The
 * text must name one of two order channels, and then the FuseCRM Type_01 engine fills the
 * ObjOrder. The "HC-" prefix is passed instead of FuseCRM's "FU-", so these orders get their own
 * order-number head. No match bytes or start/end markers are set.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

/* 2022-08-30
 * 기본적으로 fusecrm형태와 동일한 부분이 있어서
 * 해당 엔진을 옮기지 않고 그대로 파싱 처리.
 */
namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputHollysCoffee : ParserOrderInputBase
    {
        public ParserOrderInputHollysCoffee()
        {
            SetParserType(PARSER_TYPE.HOLLYSCOFFEE);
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

        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            // Always returned, filled or not, so callers receive a non-null order.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The bool from the parser is dropped; a rejected slip comes back as a blank ObjOrder.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "HC-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            //배달 주문전표에 주문채널이 요기요 또는 할리스APP 이 포함되어있는지 체크를 해준뒤에 파싱선언.
            if (-1 >= recvDataString.IndexOf("주문  채널 : 요기요") && -1 >= recvDataString.IndexOf("주문  채널 : 할리스APP"))
                return false;

            // The same engine class as FuseCRM's first route, so layout changes to that engine
            // affect both parsers.
            ParsingEngineFuseCRM_Type_01 parser = new ParsingEngineFuseCRM_Type_01();
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;
            return true;
        }
    }
}
