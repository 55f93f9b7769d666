/*
 * Recognises another printed slip format by its match bytes and cuts one slip between its start
 * and end markers. The decoded text goes to ParsingEngineCommonYogiyo with the "YO-" order-number
 * prefix, and kitchen copies are skipped.
 */
using Lanlabex.Utility;
using Newtonsoft.Json.Linq;
using TelsaVan.ShopUserPc.Object;
using Callalio.PcLibrary;
using System;
using System.Text;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputYogiyo : ParserOrderInputBase
    {
        public ParserOrderInputYogiyo()
        {
            this.SetParserType(ParserOrderInputBase.PARSER_TYPE.YOGIYO);
            this.SetParserMatchData(Encoding.Default.GetBytes("\u0001요\0기\0요"));
        }

        public override byte[] GetInputDataSOD()
        { return Encoding.Default.GetBytes("\u001B!0"); }
        public override byte[] GetInputDataEOD()
        { return Encoding.Default.GetBytes("\u001DV" + '\x01'); }

        /// <summary>
        /// The success flag is discarded, so a kitchen copy yields a fresh, unfilled ObjOrder.
        /// </summary>
        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            ObjOrder desObj = new ObjOrder();

            string  recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if( 0 < recvDataString.Length)
            {
                this.ParsingOrderInputString(recvDataString, ref desObj);
            }

            return desObj;
        }

        public override string  GetAttacthTextOrderNumHead()
        { return "YO-"; }

        bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            // Slips marked for the kitchen are rejected before any field is set.
            if (-1 < recvDataString.IndexOf("[주방용]"))
            { return false; }

            return new ParsingEngineCommonYogiyo().ProcParsing(recvDataString, this.GetAttacthTextOrderNumHead(), ref desObj);

        }

    }
}
