/*
 * Sorts FuseCRM slips among four engines. The raw bytes are decoded with the system default
 * encoding. Text containing "쿠팡이츠" is rejected first. The rest is tested against four markers in a
 * fixed order, and the first one found picks ParsingEngineFuseCRM_Type_01 to _Type_04. Each engine
 * fills the ObjOrder using the "FU-" prefix.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;


using System.Management;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputFuseCRM : ParserOrderInputBase
    {
        public ParserOrderInputFuseCRM()
        {
            SetParserType(PARSER_TYPE.FUSECRM);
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
            // Returned even when decoding yields nothing, so the caller never gets null.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The routing result is ignored; a slip matching no marker yields the fresh, unfilled
            // ObjOrder.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "FU-";
        }


        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Both a null string and a slip naming "쿠팡이츠" are rejected before any marker test,
            // even if the slip also carries a marker below.
            if (null == recvDataString || -1 < recvDataString.IndexOf("쿠팡이츠"))
                return false;

            // The marker includes a trailing space, so "배달 주문전표" followed directly by a line break
            // does not match here.
            if (-1 < recvDataString.IndexOf("배달 주문전표 "))
            {
                ParsingEngineFuseCRM_Type_01 parser = new ParsingEngineFuseCRM_Type_01();
                if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;

                return true;
            }

            // Checked only after the Type_01 marker is absent; a slip carrying both markers goes
            // to Type_01.
            if (-1 < recvDataString.IndexOf("[ 주 문 내 역 ]")) 
            {
                ParsingEngineFuseCRM_Type_02 parser = new ParsingEngineFuseCRM_Type_02();
                if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;

                return true;
            }

            // A slip with "[매장용]" but none of the earlier markers is parsed by Type_03.
            if (-1 < recvDataString.IndexOf("[매장용]")) 
            {
                ParsingEngineFuseCRM_Type_03 parser = new ParsingEngineFuseCRM_Type_03();
                if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;

                return true;
            }
            // Last fallback: "상 호 명" selects Type_04. If none of the four markers is present, the
            // method returns false.
            if (-1 < recvDataString.IndexOf("상 호 명"))
            {
                ParsingEngineFuseCRM_Type_04 parser = new ParsingEngineFuseCRM_Type_04();
                if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                    return false;

                return true;
            }

            return false;
        }
    }
}
