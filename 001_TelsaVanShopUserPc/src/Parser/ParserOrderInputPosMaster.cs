/*
 * Turns one captured POS Master print buffer into an ObjOrder by choosing a format-specific engine
 * from markers in the decoded text. No start or end marker and no match bytes are supplied, so all
 * framing is left to the base class. Each engine gets the "FD-" order-number head and fills the
 * same ObjOrder by reference.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputPosMaster : ParserOrderInputBase
    {
        public ParserOrderInputPosMaster()
        {
            SetParserType(PARSER_TYPE.POS_MASTER);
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
            ObjOrder desObj = new ObjOrder();
            // The buffer is decoded with Encoding.Default. An empty buffer skips parsing and
            // returns a blank ObjOrder, and the engine's bool result is never checked.
            string recvDataStirng = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);
            if (recvDataStirng != null && recvDataStirng.Length > 0)
            {
                ParsingOrderInputString(recvDataStirng, ref desObj);
            }
            return desObj;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "FD-";
        }
        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // The checks run in this order. A slip holding both the null-separated "요\0기\0요"
            // marker and "배달(" goes to the first engine, and any slip with neither marker falls to
            // Type_02.
            if (recvDataString.IndexOf("요\0기\0요") > -1)
            {
                ParsingEngineCommonYogiyo shopInfoBase = new ParsingEngineCommonYogiyo();
                return shopInfoBase.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }
            else if (recvDataString.IndexOf("배달(") > -1)
            {
                ParsingEnginePosMaster_Type_01 shopInfoBase = new ParsingEnginePosMaster_Type_01();
                return shopInfoBase.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }
            else
            {
                ParsingEnginePosMaster_Type_02 shopInfoBase = new ParsingEnginePosMaster_Type_02();
                return shopInfoBase.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj);
            }
        }
    }
}
