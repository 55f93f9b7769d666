using System;
using TelsaVan.ShopUserPc.Object;

namespace TelsaVan.ShopUserPc.Parser
{
    /// <summary>
    /// Shared helper for the receipt parsers.
    /// </summary>
    /// <summary>
    /// A receipt parser of one POS layout: fills desObj from the receipt text.
    /// </summary>
    public interface IParsingEngineBase_FeaturePOS_Delivery_Order
    {
        bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj);
    }

    public class ParsingEngineBase : IParsingEngineBase_FeaturePOS_Delivery_Order
    {
        /// <summary>
        /// Each layout's engine overrides this; the base parses nothing.
        /// </summary>
        public virtual bool ProcParsing(string recvDataString, string orderNumHead, ref ObjOrder desObj)
        {
            return false;
        }

        // 파싱한계점 정보 초기화 설정 프로시젼... 파싱 시작 위치 표시.
        protected bool SetParsingValueStartLine(string startText, string[] recvData, ref int lineOffset)
        {
            int offset = 0;
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                int startPos = recvData[i].IndexOf(startText);
                if (-1 < startPos)
                {
                    // The offset grows by the number of lines skipped, so it ends on the matching
                    // line. If nothing matches, the offset is left unchanged.
                    lineOffset += offset;
                    return true;
                }
                offset++;
            }
            return false;
        }
    }
}
