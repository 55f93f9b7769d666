/*
 * Parses UPR cloud POS receipts. Raw bytes are decoded with the system default encoding. Text
 * containing "영수증" is parsed by ParsingEngineUPRCloudPos_Type_01 with the "UC-" prefix. The
 * constructor sets the UPR_CLOUD_POS type with null match data, and both start and end markers are
 * null.
 */
using System;
using System.Windows.Forms;

using System.Text;

using TelsaVan.ShopUserPc.Object;

using Callalio.PcLibrary;

/* 2021-06-20 상단에 뜨는 한글 을 체크해서 파서 선택함
 */
namespace TelsaVan.ShopUserPc.Parser
{
    class ParserOrderInputUPRCloudPos : ParserOrderInputBase
    {
        public ParserOrderInputUPRCloudPos()
        {
            SetParserType(PARSER_TYPE.UPR_CLOUD_POS);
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
            // Created up front so that empty input still returns a non-null order.
            ObjOrder retVal = new ObjOrder();

            string recvDataString = Encoding.Default.GetString(rawDataBuf, 0, rawDataLen);

            if (recvDataString == null || 0 >= recvDataString.Length)
                return retVal;

            // The bool is discarded; callers see only the fields written into retVal.
            ParsingOrderInputString(recvDataString, ref retVal);

            return retVal;
        }

        public override string GetAttacthTextOrderNumHead()
        {
            return "UC-";
        }

        private bool ParsingOrderInputString(string recvDataString, ref ObjOrder desObj)
        {
            if (null == recvDataString)
                return false;

            //상단 왼쪽에 한글로 영수증 누르면 현재 파서로 대응 가능.
            if (-1 >= recvDataString.IndexOf("영수증"))
                return false;

            ParsingEngineUPRCloudPos_Type_01 parser = new ParsingEngineUPRCloudPos_Type_01();
            // A false from the engine propagates as false; desObj may already hold fields set
            // before the failure.
            if (false == parser.ProcParsing(recvDataString, GetAttacthTextOrderNumHead(), ref desObj))
                return false;

            return true;
        }
    }
}
