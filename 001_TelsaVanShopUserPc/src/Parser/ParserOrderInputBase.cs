/*
 * Holds the per-parser state that turns printer bytes into orders. Subclass constructors call
 * SetParserType, which takes start and end markers from their overrides, and SetParserMatchData
 * for optional match bytes. Callers can test data with FindMyMatchData and then feed reads to
 * SaveReadDataAndParsing, which fills a 4096-byte buffer until a frame is complete, calls the
 * subclass's ParsingInputOrderRawData and sends any result as a notification. CheckOldBufferData
 * drops a partial frame whose start marker is over ten seconds old, and static helpers map integer
 * codes to types and names.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Linq;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserOrderInputBase : KnNotify
    {
        /// <summary>
        /// Both names share the value 0, so a listener testing either one receives the parsed
        /// ObjOrder.
        /// </summary>
        public enum PARSER_NOTIFY_WHAT
        {
            PARSING_ORDER_OK = 0,             // 파싱된 결과 처리 => parsingObj
            ORDER_OBJECT = PARSING_ORDER_OK,  // the same notification under the name the controller reads
        }

        /// <summary>
        /// ObtainParserType matches these numeric values, so changing a value changes which stored
        /// integer maps to which parser.
        /// </summary>
        public enum PARSER_TYPE
        {
            BAEMIN = 10,
            YOGIYO = 11,
            DOMINO = 12,
            TWOSOME = 13,
            AGARAM = 14,
            YOGIYO2 = 15,
            SPC = 16,
            FOODCAFE = 17,
            SMILEPOS = 18,
            FUSECRM = 19,
            HOLLYSCOFFEE = 20,
            OKPOS = 21,
            FOODTECH = 22,
            NETPOS = 23,
            UPR_CLOUD_POS = 24,
            MOMSTOUCH = 25,
            HUDADAQ = 26,
            CUBEPOS = 27,
            FUMPOS = 28,
            SOLBIPOS = 29,
            WAWACALL = 30,
            POSFEED = 31,
            DONBERSHU = 32,
            DONBERSHU2 = 33,
            SHOPANGEL = 41,
            DELGEN = 42,
            BANANAPOS = 43,
            BAEDALLOVE_ALL = 44,             // 배달사랑 (orderUserPhone == null)
            BAEDALLOVE_EXCEPT_BAEMIN = 45,   // 배달사랑 (orderUserPhone != null) : 배민이 배제된다.
            FIRSTDATA_ALL = 46, // 퍼스트데이터 주식회사
            FIRSTDATA_EXCEPT_BAEMIN = 47,
            LOTTE_YO = 51,   // 롯데리아 (배/요)
            BUGERKING = 52,   // 버거킹
            BASKINROBBINS = 56,   // 배스킨라빈스
            BONDOSIRAC = 61,   // 본도시락(죽) 포스
            POS_MASTER = 62,    // 포스 마스터
            POPS_POS = 63,    // POPs(이디야...)
            WEBPOS_CALVIVIO = 64,    // 웹포스(네네치킨)
            MPOS = 65,    // MPOS(엠포스)
            SUBWAY = 66,     // 서브웨이(서브웨이 자체 기준서)
            EASYPOS = 67,    // 2021-08-03
            UNIONPOS = 68,    // 2021-10-04
            CNTTECH_MRPIZZA = 69,    // 2022-03-04 씨엔티테크(미스터피자)
            ALL_TYPE = 91,
            UNKNOWN = 99,
            TYPE_END = 100, // Reserved
        }

        /// <summary>
        /// Lookup table for ObtainParserType. FOODCAFE, HOLLYSCOFFEE, NETPOS, UPR_CLOUD_POS,
        /// HUDADAQ, SOLBIPOS, WAWACALL, ALL_TYPE and TYPE_END are absent, so their numbers map back
        /// to UNKNOWN.
        /// </summary>
        public static PARSER_TYPE[] PARSER_TYPE_LIST = new PARSER_TYPE[] {
            PARSER_TYPE.BAEMIN,
            PARSER_TYPE.YOGIYO,
            PARSER_TYPE.YOGIYO2,
            PARSER_TYPE.SPC,
            PARSER_TYPE.SMILEPOS,
            PARSER_TYPE.FUSECRM,
            PARSER_TYPE.DOMINO,
            PARSER_TYPE.TWOSOME,
            PARSER_TYPE.AGARAM,
            PARSER_TYPE.OKPOS,
            PARSER_TYPE.FOODTECH,
            PARSER_TYPE.MOMSTOUCH,
            PARSER_TYPE.CUBEPOS,
            PARSER_TYPE.FUMPOS,
            PARSER_TYPE.POSFEED,
            PARSER_TYPE.DONBERSHU,
            PARSER_TYPE.DONBERSHU2,
            PARSER_TYPE.SHOPANGEL,
            PARSER_TYPE.DELGEN,
            PARSER_TYPE.BANANAPOS,
            PARSER_TYPE.BAEDALLOVE_ALL,
            PARSER_TYPE.BAEDALLOVE_EXCEPT_BAEMIN,
            PARSER_TYPE.FIRSTDATA_ALL,
            PARSER_TYPE.FIRSTDATA_EXCEPT_BAEMIN,
            PARSER_TYPE.LOTTE_YO,
            PARSER_TYPE.BUGERKING,
            PARSER_TYPE.BASKINROBBINS,
            PARSER_TYPE.BONDOSIRAC,
            PARSER_TYPE.POS_MASTER,
            PARSER_TYPE.POPS_POS,
            PARSER_TYPE.WEBPOS_CALVIVIO,
            PARSER_TYPE.MPOS,
            PARSER_TYPE.SUBWAY,
            PARSER_TYPE.EASYPOS,
            PARSER_TYPE.UNIONPOS,
            PARSER_TYPE.CNTTECH_MRPIZZA,
            PARSER_TYPE.UNKNOWN,
        };

        private PARSER_TYPE _parserType = PARSER_TYPE.UNKNOWN;

        /// <summary>
        /// ALL_TYPE, TYPE_END and any cast integer that names no member fall to the default "-".
        /// </summary>
        public static string ObtainParserName(PARSER_TYPE parserType)
        {
            switch (parserType)
            {
                case PARSER_TYPE.BAEMIN: return "배달의민족";
                case PARSER_TYPE.YOGIYO: return "요기요";
                case PARSER_TYPE.DOMINO: return "도미노피자";
                case PARSER_TYPE.TWOSOME: return "투썸플레이스";
                case PARSER_TYPE.AGARAM: return "퍼펙트오더(어가람)";
                case PARSER_TYPE.YOGIYO2: return "요기요2";
                case PARSER_TYPE.SPC: return "SPC";
                case PARSER_TYPE.FOODCAFE: return "푸드카페";
                case PARSER_TYPE.SMILEPOS: return "스마일포스";
                case PARSER_TYPE.FUSECRM: return "퓨즈CRM";
                case PARSER_TYPE.HOLLYSCOFFEE: return "할리스커피";
                case PARSER_TYPE.OKPOS: return "오케이포스";
                case PARSER_TYPE.FOODTECH: return "푸드테크";
                case PARSER_TYPE.NETPOS: return "넷포스";
                case PARSER_TYPE.UPR_CLOUD_POS: return "UPR클라우드포스";
                case PARSER_TYPE.MOMSTOUCH: return "맘스터치";
                case PARSER_TYPE.HUDADAQ: return "후다닥";
                case PARSER_TYPE.CUBEPOS: return "큐브포스";
                case PARSER_TYPE.FUMPOS: return "펌포스";
                case PARSER_TYPE.SOLBIPOS: return "솔비포스";
                case PARSER_TYPE.WAWACALL: return "와와콜";
                case PARSER_TYPE.POSFEED: return "포스피드";
                case PARSER_TYPE.DONBERSHU: return "돈버슈";
                case PARSER_TYPE.DONBERSHU2: return "돈버슈2";
                case PARSER_TYPE.SHOPANGEL: return "매장천사";
                case PARSER_TYPE.DELGEN: return "배달천재";
                case PARSER_TYPE.BANANAPOS: return "바나나포스";
                case PARSER_TYPE.BAEDALLOVE_ALL: return "배달사랑 (전체)";
                case PARSER_TYPE.BAEDALLOVE_EXCEPT_BAEMIN: return "배달사랑 (배민제외)";
                case PARSER_TYPE.FIRSTDATA_ALL: return "퍼스트데이터 (전체)";
                case PARSER_TYPE.FIRSTDATA_EXCEPT_BAEMIN: return "퍼스트데이터 (배민제외)";
                case PARSER_TYPE.LOTTE_YO: return "롯데리아 (배,요)";
                case PARSER_TYPE.BUGERKING: return "버거킹";
                case PARSER_TYPE.BASKINROBBINS: return "배스킨라빈스";
                case PARSER_TYPE.BONDOSIRAC: return "본도시락(죽) 포스";
                case PARSER_TYPE.POS_MASTER: return "포스 마스터";
                case PARSER_TYPE.POPS_POS: return "POPs(이디야...)";
                case PARSER_TYPE.WEBPOS_CALVIVIO: return "웹포스(네네치킨)";
                case PARSER_TYPE.MPOS: return "MPOS(엠포스)";
                case PARSER_TYPE.SUBWAY: return "써브웨이(자체)";
                case PARSER_TYPE.EASYPOS: return "이지포스";
                case PARSER_TYPE.UNIONPOS: return "유니온포스";
                case PARSER_TYPE.CNTTECH_MRPIZZA: return "씨엔티테크(미스터피자)"; 
                case PARSER_TYPE.UNKNOWN: return "[출력만사용]";
                default: return "-";
            }
        }

        /// <summary>
        /// Linear search of PARSER_TYPE_LIST: 43 returns BANANAPOS, while 17 or 500 return UNKNOWN.
        /// </summary>
        public static PARSER_TYPE ObtainParserType(int parserType)
        {
            for (int i = 0; i < PARSER_TYPE_LIST.Length; i++)
            {
                PARSER_TYPE pt = PARSER_TYPE_LIST[i];
                if ((int)pt == parserType)
                {
                    return pt;
                }
            }

            return PARSER_TYPE.UNKNOWN;
        }

        /// <summary>
        /// Also sets the stale-frame limit to 100,000,000 ticks, which is ten seconds at 100 ns per
        /// DateTime tick. The virtual marker overrides are read only here, so their results at this
        /// moment fix the framing. The markers are cloned, and scratch buffers of the same length
        /// are allocated for the sliding-window searches.
        /// </summary>
        protected void SetParserType(PARSER_TYPE parserType)
        {
            _parserType = parserType;

            // SOD 수신 후 EOD를 기다리는 시간 (10초)
            _ticksWaitEodFromSOD = 100000000;

            byte[] protocolSOD = GetInputDataSOD();
            byte[] protocolEOD = GetInputDataEOD();

            if (protocolSOD != null && protocolEOD != null)
            {
                _protocolSOD = (byte[])protocolSOD.Clone();
                _protocolTmpSOD = new byte[_protocolSOD.Length];

                _protocolEOD = (byte[])protocolEOD.Clone();
                _protocolTmpEOD = new byte[_protocolEOD.Length];
            }
            else if (protocolSOD != null && protocolEOD == null)
            {
                // With only a start marker, no end is awaited: everything from the start marker to
                // the end of the read is saved and parsed at once.
                _protocolSOD = (byte[])protocolSOD.Clone();
                _protocolTmpSOD = new byte[_protocolSOD.Length];

                _protocolEOD = protocolEOD;
                _protocolTmpEOD = null;
            }
            else
            {
                // Covers both "no markers" and "end marker without a start marker", so an end-only
                // subclass gets no framing at all.
                _protocolSOD = null;
                _protocolTmpEOD = null;

                _protocolEOD = null;
                _protocolTmpSOD = null;
            }
        }

        public PARSER_TYPE GetParserType()
        {
            return _parserType;
        }

        private byte[] _parserMatchData;
        protected void SetParserMatchData(byte[] sohMatchData)
        {
            if (sohMatchData == null)
            {
                _parserMatchData = null;
            }
            else
            {
                SetParserMatchData(sohMatchData, sohMatchData.Length);
            }
        }

        /// <summary>
        /// Copies the first dataLen bytes, which must not exceed the array length or Array.Copy
        /// throws. Null or a non-positive length clears the match data, and FindMyMatchData checks
        /// that before touching the scratch buffer.
        /// </summary>
        protected void SetParserMatchData(byte[] sohMatchData, int dataLen)
        {
            if (sohMatchData == null || dataLen <= 0)
            {
                _parserMatchData = null;
            }
            else
            {
                _parserMatchData = new byte[dataLen];

                Array.Copy(sohMatchData, 0, _parserMatchData, 0, dataLen);

                parserMatchTmpBuf = new byte[_parserMatchData.Length];
            }
        }

        // 원시 데이타를 Parsing 해야되는지? 확인 Data가 매칭되는지? 를 확인
        // rawDataBuf / rawDataLen    : 매칭을 확인할 원시 데이타
        // rawDataOffset              : 원시 데이타의 offset
        // 
        // 매칭된 rawDataBuf 에서의 offset 또는 -1 을 리턴
        public int FindMyMatchData(byte[] rawDataBuf, int rawDataOffset, int rawDataLen)
        {
            if (_parserMatchData == null || parserMatchTmpBuf == null || rawDataBuf == null)
            {
                return -1;
            }

            // Rejects a length that would run past the end of the buffer from the given offset.
            if (rawDataLen > rawDataBuf.Length - rawDataOffset)
            {
                return -1;
            }

            // Slides a pattern-sized window over the range, copying each window into the scratch
            // buffer. With a 2-byte pattern and rawDataLen 5, offsets 0 to 3 are tried, and a hit
            // at 2 returns rawDataOffset + 2, an absolute index. A range shorter than the pattern
            // runs no iterations and gives -1.
            for (int i = 0; i < rawDataLen - _parserMatchData.Length + 1; i++)
            {
                Array.Copy(rawDataBuf, rawDataOffset + i, parserMatchTmpBuf, 0, parserMatchTmpBuf.Length);
                if (parserMatchTmpBuf.SequenceEqual(_parserMatchData))
                {
                    return rawDataOffset + i;
                }
            }

            return -1;
        }
        private string _lastErrorMessage = "";
        public void SetLastErrorMessage(string errorMsg)
        {
            _lastErrorMessage = errorMsg;
        }
        public string GetLastErrorMessage()
        {
            return _lastErrorMessage;
        }

        /// <summary>
        /// Accumulates one frame across reads; bytes beyond its 4096-byte capacity are dropped.
        /// </summary>
        private byte[] _saveBuf = new byte[4096];
        private int _saveLen = 0;

        private byte[] _protocolSOD;
        private byte[] _protocolTmpSOD;

        private byte[] _protocolEOD;
        private byte[] _protocolTmpEOD;

        private byte[] parserMatchTmpBuf;

        private const long MAX_TICKS_WAIT_SOD_SEC = 10;

        /// <summary>
        /// Set when the start marker is found and cleared by ResetSaveBuf; while it is set, later
        /// reads skip the start search.
        /// </summary>
        private bool _isReceiveSOD = false;
        private long _ticksReceivedSOD = 0;
        private long _ticksGabReceiveSOD = 0;
        private long _ticksWaitEodFromSOD = 0;
        // 특정 시간이 지난 이전 버퍼는 파싱이 불가하다.
        // 문제가 발생 시 버퍼링을 하지 않는 것으로
        public void CheckOldBufferData()
        {
            // Does nothing before a start marker. SaveReadDataAndParsing does not call this, so a
            // stale partial frame is dropped only when a caller invokes it.
            if (_isReceiveSOD == true)
            {
                _ticksGabReceiveSOD = DateTime.Now.Ticks - _ticksReceivedSOD;
                if (_ticksWaitEodFromSOD < _ticksGabReceiveSOD)
                {
                    ResetSaveBuf();
                }
            }
        }

        // 수신한 데이타는 일단 저장해 놓고, 추후 파싱 시 이용한다.
        // 리턴값은 eod까지 찾아간 offset으로, 다음부터 탐색이 시작될 수 있도록 리턴
        //
        // 원시 데이타를 Parsing 해야되는지? 확인 Data가 매칭되는지? 를 이미확인 한 상태
        public int SaveReadDataAndParsing(byte[] readBuf, int readOffset, int readLength, ref bool isPasingDone)
        {
            // Counts bytes before the start marker in this read; this count and the return value
            // are relative to readOffset.
            int matchOffset = 0;

            int realSaveLen = 0;

            bool findEOD = false;
            int tmpLen = 0;

            // 프로토콜상 SOD를 기다리는 데이타인 경우
            bool sodInThisRead = IsWaitDataStart();
            // The start marker must lie wholly inside this read; a marker split between two reads
            // is not matched.
            if (sodInThisRead == true)
            {
                for (int i = 0; i < readLength - _protocolSOD.Length + 1; i++)
                {
                    Array.Copy(readBuf, readOffset + i, _protocolTmpSOD, 0, _protocolTmpSOD.Length);
                    if (_protocolTmpSOD.SequenceEqual(_protocolSOD) == true)
                    {
                        _isReceiveSOD = true;
                        _ticksReceivedSOD = DateTime.Now.Ticks;
                        break;
                    }

                    matchOffset++;
                }

                // SOD를 찾지 못한 경우 : 저장되지 않고, matchOffset 까지 리턴됨
                if (_isReceiveSOD == false)
                {
                    isPasingDone = false;
                    // With no start found, the loop ran readLength - SOD length + 1 times, so this
                    // returns readLength and the whole read is consumed without saving anything. A
                    // 10-byte read with a 2-byte marker gives 9 + 2 - 1 = 10.
                    return matchOffset + _protocolSOD.Length - 1;
                }
            }


            findEOD = false;
            tmpLen = 0;
            // Trace with ESC @ and ESC i and the 9-byte read x x ESC @ a b c ESC i. The start
            // search leaves matchOffset 2, and tmpLen starts at 2 for the start marker. The end
            // search from index 4 adds one per miss to reach 5, then 2 for the end marker to reach
            // 7. So bytes 2 through 8 are saved and 9 is returned.
            if (IsWaitDataEnd() == true)
            {
                // On later reads of an open frame, matchOffset is 0 and the search starts at the
                // first byte, so an end marker split across reads is not matched either.
                int sodLenInRead = sodInThisRead ? _protocolSOD.Length : 0;
                tmpLen += sodLenInRead;
                for (int i = matchOffset + sodLenInRead; i < readLength - _protocolEOD.Length + 1; i++)
                {
                    Array.Copy(readBuf, readOffset + i, _protocolTmpEOD, 0, _protocolTmpEOD.Length);
                    if (_protocolTmpEOD.SequenceEqual(_protocolEOD) == true)
                    {
                        findEOD = true;
                        tmpLen += _protocolTmpEOD.Length;
                        break;
                    }
                    tmpLen++;
                }

                if (findEOD == false)
                {
                    // No end yet: the rest of the read is saved, the frame stays open for the next
                    // read, and isPasingDone keeps the value the caller passed.
                    tmpLen = readLength - matchOffset;
                }
            }
            else
            {
                // 수신된 모든 데이타를 저장
                findEOD = true;
                // Without an end marker every read completes a frame, counted from the start
                // marker if one was configured.
                tmpLen = readLength - matchOffset;
            }

            realSaveLen = tmpLen;
            // Clips the copy to the free space, yet the return value still advances by the full
            // tmpLen, so overflowing bytes are consumed and lost.
            if (realSaveLen > _saveBuf.Length - _saveLen)
            {
                realSaveLen = _saveBuf.Length - _saveLen;
            }

            if (0 < realSaveLen)
            {
                Array.Copy(readBuf, readOffset + matchOffset, _saveBuf, _saveLen, realSaveLen);
                _saveLen += realSaveLen;
            }

            if (findEOD == true)
            {
                // 값 Set 후 파싱 처리
                ObjOrder parsingObj = this.ParsingInputOrderRawData(_saveBuf, _saveLen);

                // The subclass parses the whole accumulated buffer, start and end markers
                // included; a null result sends nothing, but the buffer is reset either way.
                if (parsingObj != null)
                {
                    SendNotifyMessage(PARSER_NOTIFY_WHAT.PARSING_ORDER_OK, parsingObj);
                }

                // 클리어
                isPasingDone = true;

                ResetSaveBuf();
            }

            // Count of bytes consumed past readOffset, which the caller adds to resume scanning
            // after this frame.
            return matchOffset + tmpLen;
        }

        /// <summary>
        /// Leaves the old bytes in _saveBuf; resetting _saveLen is enough because every copy and
        /// parse is bounded by it.
        /// </summary>
        private void ResetSaveBuf()
        {
            _isReceiveSOD = false;
            _ticksReceivedSOD = 0;
            _saveLen = 0;
        }

        /// <summary>
        /// True only when a start marker is configured and not yet seen for the current frame.
        /// </summary>
        private bool IsWaitDataStart()
        {
            if (_protocolSOD == null || _isReceiveSOD == true)
                return false;
            return true;
        }

        private bool IsWaitDataEnd()
        {
            if (_protocolEOD == null)
                return false;
            return true;
        }

        /// <summary>
        /// Read only inside SetParserType, so a subclass's markers are taken when its constructor
        /// calls that method.
        /// </summary>
        public virtual byte[] GetInputDataSOD()
        {
            return null;
        }

        public virtual byte[] GetInputDataEOD()
        {
            return null;
        }

        public virtual ObjOrder ParsingInputOrderRawData(byte[] rawDataBuf, int rawDataLen)
        {
            return null;
        }

        public virtual ObjOrder ParsingInputOrderStringData(string inputString)
        {
            return null;
        }

        public virtual string GetAttacthTextOrderNumHead()
        {
            return "";
        }

        protected bool SetParsingValueStartLine(string startText, string[] recvData, ref int lineOffset)
        {
            int idx = 0;
            for (int i = lineOffset; i < recvData.Length; i++)
            {
                int pos = recvData[i].IndexOf(startText);
                if (-1 < pos)
                {
                    lineOffset = lineOffset + idx;
                    return true;
                }
                idx++;
            }
            return false;
        }
    }
}
