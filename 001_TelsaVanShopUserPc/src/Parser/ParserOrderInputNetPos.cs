/*
 * Parses NetPos slips. Unlike most parsers in this document, it registers match bytes and
 * start/end-of-data byte markers, all of which are escape-prefixed sequences encoded with the
 * system default encoding. The decoded text must contain "[매장명]". It is then parsed by
 * ParsingEngineNetPos_Type_01 with the "NP-" prefix.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputNetPos : ParserOrderInputBase
    {
        public ParserOrderInputNetPos()
        {
            SetParserType(PARSER_TYPE.NETPOS);
            // The match data is the escape character followed by "@", encoded with the default
            // encoding.
            SetParserMatchData(Encoding.Default.GetBytes("\x1B@"));
        }

        public override byte[] GetInputDataSOD()
        {
            // The start marker is the escape character alone, so it is a prefix of both the match
            // bytes and the end marker.
            return Encoding.Default.GetBytes("\x1B");
        }

        public override byte[] GetInputDataEOD()
        {
            // The end marker is the escape character followed by "i".
            return Encoding.Default.GetBytes("\x1Bi");
        }

        public override ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            // Always returned, so empty input produces a non-null, unfilled order.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The bool result is not used; the caller sees only what was written into retVal.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "NP-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            // Text without the "[매장명]" label is rejected before any engine is built.
            if (-1 >= recvDataString.IndexOf("[매장명]"))
                return false;

            ParsingEngineNetPos_Type_01 parser = new ParsingEngineNetPos_Type_01();
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
