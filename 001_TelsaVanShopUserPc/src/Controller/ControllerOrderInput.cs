using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Net;
using Callalio.PcLibrary;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Parser;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Utility;
using System.IO;

namespace TelsaVan.ShopUserPc.Controller
{
    /// <summary>
    /// 주문입력기 관리 콘트롤러
    /// </summary>
    public class ControllerOrderInput : KnNotify
    {
        /// <summary>
        ///  체크 Thread 러닝횟수 임계값
        /// </summary>
        public const int MAX_CHECK_RUNNING_COUNT = 20;

        /// <summary>
        /// 주문입력기 notify message
        /// </summary>
        public enum ORDER_INPUT_NOTIFY_WHAT
        {
            TEXT_NOTIFY_MESSAGE = 0,            // 안내메세지용 텍스트
            TEXT_ERROR_MESSAGE = 1,             // 오류메세지용 텍스트
            RAW_DATA_STREAM,                    // 전체 입력 데이터
            ORDER_OBJECT                        // 주문 객체
        }

        /// <summary>
        /// 시리얼포트로부터 수신한 Raw 데이터 버퍼 객체를 가져옴(포트별 버퍼를 가지고 있는 delegate 함수)
        /// </summary>
        /// <returns></returns>
        public delegate ObjOrderInputSerialRawDataBuf dg_GET_RAW_DATA_BUFFER_OBJECT();
        private Thread _myThread = null;                                                    // 체크쓰레드
        private bool _isStartRequest = false;                                               // 시작 요청 여부
        private bool _isRunning = false;                                                    // 현재 임계코드 작업 여부
        private int _checkRunningCount = 0;                                                 // 체크 Thread 실행 체크

        // 주문입력기 호환모드(2: 기존 노란색 universal 컨버터 주문입력기)
        private int _orderInputParsingVersion = 2;

        private PoolConfigOrderInput _poolInputConfig = null;                               // 주문입력기 config 정보

        private object _lockDicOrderInputSerialPort = new object();                         // 포트 Dictionary lock
        // <listenPortName, POrderinputPort>
        private Dictionary<string, SerialPortOrderInput> _dicOrderInputSerialPort = new Dictionary<string, SerialPortOrderInput>();
        /// <summary>
        /// 주문입력기 아스키 텍스트 파서 관리자
        /// </summary>
        private ManagerOrderInputParser _managerOrderInputParser = new ManagerOrderInputParser();

        private bool _isSendOrderInputRowDataToDb = false;                                  // 주문입력기 파싱 Raw data를 DB에 전송여부 

        #region 1. Pool buffer
        private const int POOL_BUFFER_OBJ_CAPACITY = 100;

        /// <summary>
        /// 서버로 부터 수신한 Raw data pool buffer
        /// </summary>
        private KnPooledQueueWithReferenceObj<ObjOrderInputSerialRawDataBuf> _poolOrderinputRawData =
            new KnPooledQueueWithReferenceObj<ObjOrderInputSerialRawDataBuf>(POOL_BUFFER_OBJ_CAPACITY);
        private object _lockPoolOrderinputRawdata = new object(); 
        #endregion

        #region 2. Raw data 분석 thread 이벤트 버퍼
        /// <summary>
        /// Raw data recv event struct
        /// </summary>
        public class ObjEventRawData : IKnRecycleObj<ObjEventRawData>
        {
            /// <summary>
            /// 수신 event handle
            /// </summary>
            public object obj;

            public void InitObj()
            {
                this.obj = null;
            }

            public void CopyObj(ObjEventRawData src)
            {
                this.obj = src.obj;
            }
        }

        /// <summary>
        /// 주문입력기로부터 수신한 Raw data recv event
        /// </summary>
        private KnPooledQueue<ObjEventRawData> _eventPoolRecvRawdata =
            new KnPooledQueue<ObjEventRawData>(POOL_BUFFER_OBJ_CAPACITY);
        /// <summary>
        /// 이벤트 pool에서 꺼낸 Raw data recv event
        /// </summary>
        private ObjEventRawData _readEventRawdata = new ObjEventRawData();
        /// <summary>
        /// 주문입력기로부터 수신한 Raw data recv event lock object
        /// </summary>
        private object _lockEventPoolRecvRawdata = new object();

        /// <summary>
        /// 일정 횟수의 바이트 단위로 끊어서 시리얼포트 이벤트와 동기화하기 위한 wait 카운터
        /// </summary>
        private int _waitProcEventRecvRawdata = 0;
        /// <summary>
        /// 메흰 파서 버퍼 체크 waiting ticks
        /// </summary>
        private const int TICKS_WAIT_PROC_EVENT_RECV_RAWDATA = 2;
        #endregion

        #region 3. Raw data 분석후 파싱 데이터 버퍼
        private const int POOL_PARSING_OBJ_CAPACITY = 20;

        /// <summary>
        /// Raw data 수신이후 주문 파싱 처리된 buffer
        /// </summary>
        private KnPooledQueueWithReferenceObj<ObjOrderInputSerialParsingDataBuf> _poolOrderinputParsingData =
            new KnPooledQueueWithReferenceObj<ObjOrderInputSerialParsingDataBuf>(POOL_PARSING_OBJ_CAPACITY);
        private object _lockPoolParsingData = new object(); 
        #endregion

        #region 4. 파싱된 주문 데이터 처리 thread
        /// <summary>
        /// Parsing event
        /// </summary>
        public class ObjEventParsingData : IKnRecycleObj<ObjEventParsingData>
        {
            /// <summary>
            /// 수신 event handle
            /// </summary>
            public object obj;

            public void InitObj()
            {
                this.obj = null;
            }

            public void CopyObj(ObjEventParsingData src)
            {
                this.obj = src.obj;
            }
        }

        /// <summary>
        /// 주문입력기로부터 주문 파싱 event
        /// </summary>
        private KnPooledQueue<ObjEventParsingData> _eventPoolParsingData =
            new KnPooledQueue<ObjEventParsingData>(POOL_PARSING_OBJ_CAPACITY);
        /// <summary>
        /// 이벤트 pool에서 꺼낸 Parsing event
        /// </summary>
        private ObjEventParsingData _readEventParsingData = new ObjEventParsingData();
        private object _lockEventPoolParsingData = new object();

        /// <summary>
        /// 웹으로 전송하기 위한 버퍼
        /// </summary>
        public byte[] _webSendBuf = new byte[8000];
        #endregion

        #region 프로퍼티
        /// <summary>
        /// 연결된 주문입력기 갯수
        /// </summary>
        public int _ConnectedInputPortCount
        {
            get
            {
                return this._dicOrderInputSerialPort.Count;
            }
        }

        /// <summary>
        /// 시작 요청 여부
        /// </summary>
        public bool _IsStartRequest
        {
            get { return _isStartRequest; }
        }

        /// <summary>
        /// 현재 임계코드 작업 여부
        /// </summary>
        public bool _IsRunning
        {
            get { return _isRunning; }
        }

        /// <summary>
        /// 1개라도 연결 실패가 발생했나 여부 체크
        /// </summary>
        private int _countConnectFail = 0;
        /// <summary>
        /// 1개라도 연결 실패가 발생했나 여부
        /// </summary>
        public bool _IsDetectConnectFail
        {
            get
            {
                return 0 < this._countConnectFail;
            }
        }
        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public ControllerOrderInput()
        {
            this._isStartRequest = false;
            this._isRunning = false;

            this._checkRunningCount = 0;
            this._countConnectFail = 0;
        }

        /// <summary>
        /// 주문입력기 파서 버전 조회
        /// </summary>
        /// <returns></returns>
        public int GetParsingVersion()
        {
            return this._orderInputParsingVersion;
        }

        /// <summary>
        /// 주문입력기 Raw data DB 전송 여부 설정
        /// </summary>
        /// <param name="isSend"></param>
        public void SetSendRowDataToDB(bool isSend)
        {
            this._isSendOrderInputRowDataToDb = isSend;
        }

        /// <summary>
        /// 시작
        /// </summary>
        /// <returns></returns>
        public bool StartListen()
        {
            // A restart first tears down the old thread, the ports and any queued raw events, so
            // the buffers from an earlier run go back to the pool.
            this.StopListen();

            this._isStartRequest = true;

            this._checkRunningCount = 0;

            // 시리얼포트 연결 시작
            this.ConnectSerialPorts();

            this._myThread = new Thread(RunningLoop);
            this._myThread.Start();

            return true;
        }

        /// <summary>
        /// 종료
        /// </summary>
        /// <returns></returns>
        public bool StopListen()
        {
            this._isStartRequest = false;
            this._checkRunningCount = 0;

            this._isRunning = false;

            try
            {
                if (this._myThread != null)
                {
                    // Thread.Abort can land in the middle of a locked pool operation. The
                    // exception it raises is swallowed here.
                    this._myThread.Abort();
                }
            }
            catch
            {
            }
            finally
            {
                this._myThread = null;
            }

            // 시리얼포트 연결 종료
            this.DisconnectSerialPorts();

            // 이벤트 풀 제거
            try
            {
                ObjOrderInputSerialRawDataBuf rawBuf = null;
                // This drains the queued raw-data events and returns each buffer to the pool.
                // Parsing events still queued are not drained.
                do
                {
                    lock (this._lockEventPoolRecvRawdata)
                    {
                        if (this._eventPoolRecvRawdata.Pop(ref this._readEventRawdata))
                        {
                            rawBuf = (ObjOrderInputSerialRawDataBuf)this._readEventRawdata.obj;
                        }
                        else
                        {
                            rawBuf = null;
                            break;
                        }
                    }

                    if (rawBuf != null)
                    {
                        this.ReleaseOrderInputSerialRawDataBufObj(rawBuf);
                    }
                } while (rawBuf != null);
            }
            catch (Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// 체크 Thread 러닝횟수 1증가
        /// </summary>
        public void IncreaseCheckThreadRunningCount()
        {
            this._checkRunningCount++;
        }

        /// <summary>
        /// 체크 Thread 실행 체크
        /// </summary>
        /// <returns></returns>
        public bool IsThreadRunning()
        {
            // More than 20 missed loop passes count as not running, even while _isRunning is still
            // true. The loop resets the counter each time it processes events, and an external
            // checker increases it.
            if (MAX_CHECK_RUNNING_COUNT < this._checkRunningCount) return false;

            return this._isRunning;
        }

        /// <summary>
        /// 정기적으로(2초) 하는 체크 thread
        /// </summary>
        private void RunningLoop()
        {
            // The start request flag is cleared as soon as the loop thread begins, so it marks
            // only the gap between StartListen and the thread start.
            this._isStartRequest = false;

            try
            {
                this._isRunning = true;

                while (this._isRunning)
                {
                    // Raw data 수신에 대한 이벤트를 2초에 한번 체크함
                    if (0 >= this._waitProcEventRecvRawdata)
                    {
                        this.ProcOrderinputRecvEvent();

                        // 수신 Raw data 이벤트를 한후에 위를 돌면서 리턴받는 이벤트를 모두 처리해준다.
                        this.ProcOrderinputParsingData();

                        this._checkRunningCount = 0;
                    }
                    else
                    {
                        this._waitProcEventRecvRawdata--;
                    }

                    // 2초 대기
                    Thread.Sleep(2000);

                    // 대기이후에 쓰레드 중지가 있었으면 중단...
                    if (this.CheckIsHaveDisconnectedPort())
                    {
                        this._isRunning = false;
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                KnDevexpressFunc.DetectException(e.Message, false, false);
            }
            finally
            {
                this._isRunning = false;
            }
        }

        #region 주문입력기 버퍼 관리
        /// <summary>
        /// 주문입력기 Raw data 버퍼 Object를 획득한다.
        /// </summary>
        /// <returns></returns>
        public ObjOrderInputSerialRawDataBuf ObtainOrderInputSerialRawDataBufObj()
        {
            ObjOrderInputSerialRawDataBuf obj = null;
            lock (this._lockPoolOrderinputRawdata)
            {
                obj = this._poolOrderinputRawData.Pop();
            }

            return obj;
        }

        /// <summary>
        /// 주문입력기 Raw data 버퍼 Object를 반납한다.
        /// </summary>
        /// <param name="obj"></param>
        public void ReleaseOrderInputSerialRawDataBufObj(ObjOrderInputSerialRawDataBuf obj)
        {
            lock (this._lockPoolOrderinputRawdata)
            {
                this._poolOrderinputRawData.Push(obj);
            }
        }

        /// <summary>
        /// 주문입력기 파싱 버퍼 Object를 획득한다.
        /// </summary>
        /// <returns></returns>
        public ObjOrderInputSerialParsingDataBuf ObtainOrderInputSerialParsingDataBufObj()
        {
            ObjOrderInputSerialParsingDataBuf obj = null;
            lock (this._lockPoolParsingData)
            {
                obj = this._poolOrderinputParsingData.Pop();
            }

            return obj;
        }

        /// <summary>
        /// 주문입력기 파싱 버퍼 Object를 반납한다.
        /// </summary>
        /// <param name="obj"></param>
        public void ReleaseOrderInputSerialParsingDataBufObj(ObjOrderInputSerialParsingDataBuf obj)
        {
            lock (this._lockPoolParsingData)
            {
                this._poolOrderinputParsingData.Push(obj);
            }
        }
        #endregion

        #region 메인스레드 처리
        /// <summary>
        /// 시리얼포트 연결
        /// </summary>
        private void ConnectSerialPorts()
        {
            // Ports are keyed by name, and a second config with the same port name is skipped.
            // Parsers are still registered for every enabled config.
            this.DisconnectSerialPorts();

            this._countConnectFail = 0;

            // 주문입력기 호환모드
            this._orderInputParsingVersion = ModelProgramSetup.Instance._orderInputParsingVersion;

            if (this._poolInputConfig == null)
            {
                // This pool has four config slots, so at most four order-input devices are read.
                this._poolInputConfig = new PoolConfigOrderInput(4);
            }

            this._poolInputConfig.LoadObjectAll();

            for (int i = 0; i < this._poolInputConfig.COUNT; i++)
            {
                try
                {
                    ObjConfigOrderInput config = this._poolInputConfig.GetObject(i);
                    if (config == null) continue;

                    SerialPortOrderInput.SERIAL_PORT_OPEN_TYPE openType;
                    bool isUse = false;
                    string portName = "";
                    int portBaud = 0x00;
                    string printPortName = "";

                    // 파서 버전2: 단방향
                    // 파서 버전3: 양방향
                    if (2 == this._orderInputParsingVersion)
                    {
                        openType = SerialPortOrderInput.SERIAL_PORT_OPEN_TYPE.MONITOR;
                        isUse = config.IS_USE_MONITOR;
                        portName = config.monitor_port_num;
                        portBaud = 0x00;
                        printPortName = "";
                    }
                    else
                    {
                        openType = SerialPortOrderInput.SERIAL_PORT_OPEN_TYPE.CONNECT;
                        isUse = config.IS_USE_CONNECT;
                        portName = config.listen_port_num;
                        portBaud = config.listen_port_baud;
                        printPortName = config.conn_print_port_num;
                        // 입력 포트와 출력포트가 같다면 출력포트는 null로 세팅한다.
                        if (printPortName.Equals(config.input_port_num) ||
                            printPortName.Equals(config.listen_port_num))
                        {
                            printPortName = "";
                        }
                    }

                    if (isUse)
                    {
                        // 파싱 타입
                        ParserOrderInputBase.PARSER_TYPE parserType =
                                ParserOrderInputBase.ObtainParserType(KnUtil.ParseInt32(config.input_type));

                        // Parser 서비스를 로딩한다.
                        ParserOrderInputBase parser = ObtainParser(parserType);

                        // An unknown input type leaves the parser null, but the port is still
                        // opened with an empty parser name and its raw data is still forwarded.
                        if (parser != null)
                        {
                            // parser notify를 listening 한다.
                            parser._notify += OnNotifyOrderInputParser;

                            // parser를 관리자에 등록한다.
                            this._managerOrderInputParser.AddParser(portName, parserType, parser);
                        }

                        lock (this._lockDicOrderInputSerialPort)
                        {
                            if (!this._dicOrderInputSerialPort.ContainsKey(portName))
                            {
                                // 주문입력기 serial port 연결
                                SerialPortOrderInput orderInputSerialPort = new SerialPortOrderInput(
                                    new dg_GET_RAW_DATA_BUFFER_OBJECT(this.ObtainOrderInputSerialRawDataBufObj),
                                    openType, portName, portBaud, printPortName,
                                    parser == null ? "" : ParserOrderInputBase.ObtainParserName(parser.GetParserType()));
                                if (orderInputSerialPort != null)
                                {
                                    // 주문입력기 포트 연결
                                    if (orderInputSerialPort.ConnectSerialPort())
                                    {
                                        // 시리얼포트 listening
                                        orderInputSerialPort._notify += OnNotifyOrderInputSerialPort;
                                        this._dicOrderInputSerialPort.Add(portName, orderInputSerialPort);
                                    }
                                    else
                                    {
                                        // A failed open counts toward _IsDetectConnectFail, and
                                        // the port is not tracked, so it is never retried until
                                        // the next StartListen.
                                        this._countConnectFail++;
                                    }
                                }
                            }
                        } // end lock
                    } // end if
                }
                catch (Exception e)
                {
                    KnLog.writeLog(KnUtil.GetErrorMessageString("Controller input", e.Message));

                    // An exception for one config only counts as a failure, and the loop moves on
                    // to the other configs.
                    this._countConnectFail++;
                }
            } // end for
        }

        /// <summary>
        /// 주문입력기 타입에 맞는 파서를 생성한다. 알 수 없는 타입은 null.
        /// </summary>
        public static ParserOrderInputBase ObtainParser(ParserOrderInputBase.PARSER_TYPE parserType)
        {
            ParserOrderInputBase parser = null;
            switch (parserType)
            {
                case ParserOrderInputBase.PARSER_TYPE.BAEMIN:               // 배달의 민족
                    parser = new ParserOrderInputBaemin();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.YOGIYO:               // 요기요
                    parser = new ParserOrderInputYogiyo();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.DOMINO:               // 도미노
                    parser = new ParserOrderInputDominoPizza();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.TWOSOME:              // 투썸
                    parser = new ParserOrderInputTwosome();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.AGARAM:               // 아가람
                    parser = new ParserOrderInputAgaram();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.YOGIYO2:              // 요기요
                    parser = new ParserOrderInputYogiyo2();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.SPC:                  // SPC
                    parser = new ParserOrderInputSPC();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.FOODCAFE:             // 푸드카페
                    parser = new ParserOrderInputFoodCafe();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.SMILEPOS:             // 스마일 pos
                    parser = new ParserOrderInputSmilePos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.FUSECRM:              // 퓨즈CRM
                    parser = new ParserOrderInputFuseCRM();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.HOLLYSCOFFEE:             // HOLLYS COFFEE(할리스 커피)
                    parser = new ParserOrderInputHollysCoffee();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.OKPOS:                // OKPOS
                    parser = new ParserOrderInputOkPos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.FOODTECH:             // 남양푸드테크(Food Tech)
                    parser = new ParserOrderInputFoodTech();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.NETPOS:               // 넷포스
                    parser = new ParserOrderInputNetPos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.UPR_CLOUD_POS:        // 유피알클라우드포스
                    parser = new ParserOrderInputUPRCloudPos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.MOMSTOUCH:            // 맘스터치
                    parser = new ParserOrderInputMomsTouch();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.HUDADAQ:              // 후다닥
                    parser = new ParserOrderInputHudadaq();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.CUBEPOS:              // 큐브포스
                    parser = new ParserOrderInputCubePos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.FUMPOS:               // FUM POS
                    parser = new ParserOrderInputFumPos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.SOLBIPOS:             // 솔비포스((주)퓨처포스는 타업체)
                    parser = new ParserOrderInputSolbiPos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.WAWACALL:             // WaWa Call
                    parser = new ParserOrderInputWawaCall();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.POSFEED:              // 포스피드
                    parser = new ParserOrderInputPosfeed();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.DONBERSHU:            // 돈버슈
                    parser = new ParserOrderInputDonbershu();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.DONBERSHU2:           // 돈버슈2
                    parser = new ParserOrderInputDonbershu2();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.SHOPANGEL:            // 샵엔젤
                    parser = new ParserOrderInputShopAngel();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.DELGEN:               // 델젠
                    parser = new ParserOrderInputDelgen();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.BANANAPOS:            // 바나나포스
                    parser = new ParserOrderInputBananapos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.BAEDALLOVE_ALL:       // 배달의 사랑 전체포함
                    parser = new ParserOrderInputBaedalLoveAll();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.BAEDALLOVE_EXCEPT_BAEMIN:     // 배달의 사랑(배민제외)
                    parser = new ParserOrderInputBaedalLoveExceptBaemin();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.FIRSTDATA_ALL:        // 퍼스트데이타 전체포함
                    parser = new ParserOrderInputFirstDataAll();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.FIRSTDATA_EXCEPT_BAEMIN:     // 퍼스트데이타(배민제외)
                    parser = new ParserOrderInputFirstDataExceptBaemin();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.LOTTE_YO:             // 롯데리아요기요
                    parser = new ParserOrderInputLotteYo();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.BUGERKING:            // 버거킹
                    parser = new ParserOrderInputBugerKing();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.BASKINROBBINS:        // 베스킨라빈스
                    parser = new ParserOrderInputBaskinRobbins();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.BONDOSIRAC:           // 본도시락
                    parser = new ParserOrderInputBondosirac();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.POS_MASTER:           // 포스마스터
                    parser = new ParserOrderInputPosMaster();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.POPS_POS:             // 팝스팝(PopsPOS)
                    parser = new ParserOrderInputPopsPos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.WEBPOS_CALVIVIO:          // (주)넥서스(네네포스)
                    parser = new ParserOrderInputWebPosCalvivio();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.MPOS:                 // (주)앤유니테크(mPOS)
                    parser = new ParserOrderInputMPos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.SUBWAY:               // 서브웨이
                    parser = new ParserOrderInputSubway();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.EASYPOS:              // 이지포스
                    parser = new ParserOrderInputEasypos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.UNIONPOS:             // 유니온포스
                    parser = new ParserOrderInputUnionpos();
                    break;
                case ParserOrderInputBase.PARSER_TYPE.CNTTECH_MRPIZZA:      // 씨엔티테크(미스터피자)
                    parser = new ParserOrderInputCnttechMrpizza();
                    break;
            }

            return parser;
        }

        /// <summary>
        /// 시리얼포트 연결 해제
        /// </summary>
        private void DisconnectSerialPorts()
        {
            lock (this._lockDicOrderInputSerialPort)
            {
                foreach (var item in this._dicOrderInputSerialPort.Values)
                {
                    if (item == null) continue;

                    // 시리얼포트 listening 해제
                    item._notify -= OnNotifyOrderInputSerialPort;

                    item.DisconnectSerialPort();
                }

                this._dicOrderInputSerialPort.Clear();
            } // end lock
        }

        /// <summary>
        /// 주문입력기 시리얼포트 listen 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="what"></param>
        /// <param name="obj"></param>
        private void OnNotifyOrderInputSerialPort(object sender, object what, object obj)
        {
            switch ((SerialPortOrderInput.SERIAL_PORT_NOTIFY_WHAT)what)
            {
                case SerialPortOrderInput.SERIAL_PORT_NOTIFY_WHAT.RAW_DATA_STREAM:              // poslink raw data 스트림
                    {
                        // Raw data 수신이벤트가 있었을때 수신 이벤트 처리를 잠시 미룬다.
                        this._waitProcEventRecvRawdata = 9;

                        // 수신버퍼 객체를 event handle 화 한다.
                        ObjOrderInputSerialRawDataBuf orderInputEventObj = (ObjOrderInputSerialRawDataBuf)obj;
                        if (orderInputEventObj != null)
                        {
                            // The extra reference is taken before two consumers get the buffer:
                            // the app notification and the event queue. The queue side hands it
                            // back through ReleaseOrderInputSerialRawDataBufObj once its bytes are
                            // copied or once the queue is drained on stop.
                            orderInputEventObj.AddReference();
                            SendNotifyMessage(ORDER_INPUT_NOTIFY_WHAT.RAW_DATA_STREAM, orderInputEventObj);

                            // 주문입력기 Raw data 수신 event Pool에 푸시한다.
                            this.PushReceiveOrderinputRawDataEvent(orderInputEventObj);
                        }

                        // 예비 wait event 변수
                        this._waitProcEventRecvRawdata = TICKS_WAIT_PROC_EVENT_RECV_RAWDATA;
                    }
                    break;

                case SerialPortOrderInput.SERIAL_PORT_NOTIFY_WHAT.TEXT_NOTIFY_MESSAGE:           // 안내용 메세지
                    this.SendNotifyMessage(ORDER_INPUT_NOTIFY_WHAT.TEXT_NOTIFY_MESSAGE, obj);
                    break;

                case SerialPortOrderInput.SERIAL_PORT_NOTIFY_WHAT.TEXT_ERROR_MESSAGE:              // 오류용 메세지
                    this.SendNotifyMessage(ORDER_INPUT_NOTIFY_WHAT.TEXT_ERROR_MESSAGE, obj);
                    break;
            }
        }

        /// <summary>
        /// 주문입력기 파서 listen 핸들러
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="what"></param>
        /// <param name="obj"></param>
        private void OnNotifyOrderInputParser(object sender, object what, object obj)
        {
            switch((ParserOrderInputBase.PARSER_NOTIFY_WHAT)what)
            {
                // 파서로부터 주문 데이터 객체가 생성되었다.
                case ParserOrderInputBase.PARSER_NOTIFY_WHAT.ORDER_OBJECT:
                    {
                        this.SendNotifyMessage(ORDER_INPUT_NOTIFY_WHAT.ORDER_OBJECT, obj);
                    }
                    break;
            }
        }

        /// <summary>
        /// 연결포트 들중 하나라도 연결중단이 발견되면 쓰레드도 중단한다(하나의 시리얼포트만 연결되어 있어도...)
        /// </summary>
        /// <returns></returns>
        private bool CheckIsHaveDisconnectedPort()
        {
            lock (this._lockDicOrderInputSerialPort)
            {
                foreach (var item in this._dicOrderInputSerialPort.Values)
                {
                    // A null entry or a closed port counts as disconnected. An empty dictionary
                    // returns false, so the loop keeps running with no ports.
                    if (item == null) return true;
                    if (!item.IsConnected()) return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 주문입력기로부터 수신한 Raw-data Event를 Push한다.
        /// </summary>
        /// <param name="rawDataObj"></param>
        private void PushReceiveOrderinputRawDataEvent(ObjOrderInputSerialRawDataBuf rawDataObj)
        {
            lock (this._lockEventPoolRecvRawdata)
            {
                ObjEventRawData eventObj = this._eventPoolRecvRawdata.Create();
                // If the event pool is full, Create returns null and this buffer is dropped
                // without being queued, so its data is never parsed.
                if (eventObj != null)
                {
                    eventObj.obj = rawDataObj;
                }
            }
        }

        /// <summary>
        /// 주문입력기로부터 수신한 Raw data event proc
        /// </summary>
        private void ProcOrderinputRecvEvent()
        {
            ObjOrderInputSerialParsingDataBuf parsingDataObj = null;
            ObjOrderInputSerialRawDataBuf rawDataObj;

            // 이벤트 Pool에 저장된 모든 Raw data를 파싱퓰 다 처리시킨다.
            do
            {
                // 이벤트 pool에서 이벤트 hadle을 가져온다.
                lock (this._lockEventPoolRecvRawdata)
                {
                    if (this._eventPoolRecvRawdata.Pop(ref this._readEventRawdata))
                    {
                        rawDataObj = (ObjOrderInputSerialRawDataBuf)this._readEventRawdata.obj;
                    }
                    else
                    {
                        rawDataObj = null;
                    }
                }
                
                // 이벤트 pool에서 이벤트가 꺼내어졌을때 그 수만큼 처리를 반복한다.
                if (rawDataObj != null)
                {
                    // 수신된 버퍼의 길이 있고 
                    int recvRemain = rawDataObj.data_len;
                    int copyLen = 0;                                                    // Copy 된 길이
                    int offset = 0;

                    do
                    {
                        if (parsingDataObj == null)
                        {
                            // 가져온 수신 이벤트 핸들로부터 파스 버퍼로 이동?
                            parsingDataObj = this.ObtainOrderInputSerialParsingDataBufObj();
                        }

                        // copy된 길이가 다를 수 있기때문에 계속 이동시킨다.
                        copyLen = parsingDataObj.CopyRawDataBufInfo(rawDataObj.caller_serial_port, rawDataObj.data_buf, offset, rawDataObj.data_len - offset);

                        recvRemain -= copyLen;
                        offset += copyLen;

                        // 파싱 버퍼가 다찬 경우는 큐에 Push하고 다시 0으로 초기화함
                        if (0 >= parsingDataObj.GetRemainBufLength() || 2048 < parsingDataObj.recv_len)
                        {
                            this.PushOrderinputParsingData(parsingDataObj);

                            parsingDataObj = null;
                        }
                    } while (0 < recvRemain);

                    // 수신된 데이터를 복사해왔으면 이벤트 핸들 객체를 반납한다.
                    this.ReleaseOrderInputSerialRawDataBufObj(rawDataObj);
                }
            } while (rawDataObj != null); // end loop

            // 남아 있는 파싱 처리용 버퍼를 다시 Push 시킨다.
            if (parsingDataObj != null)
            {
                // Leftover data is flushed at the end of each pass, so nothing waits for a later
                // raw event.
                this.PushOrderinputParsingData(parsingDataObj);
            }
        }

        /// <summary>
        /// 주문입력기 파싱 이벤트 Push
        /// </summary>
        /// <param name="parsingDataObj"></param>
        private void PushOrderinputParsingData(ObjOrderInputSerialParsingDataBuf parsingDataObj)
        {
            lock (this._lockEventPoolParsingData)
            {
                ObjEventParsingData eventObj = this._eventPoolParsingData.Create();
                if (eventObj != null)
                {
                    eventObj.obj = parsingDataObj;
                }
            }
        }

        /// <summary>
        /// 주문입력기로부터 수신 후 파싱한 parsing event proc
        /// </summary>
        private void ProcOrderinputParsingData()
        {
            ParserOrderInputBase parserOrderinput = null;
            object parserPortNum = null;
            ObjOrderInputSerialParsingDataBuf parsingDataObj;

            // 이벤트 Pool에 저장된 모든 Raw data를 파싱퓰 다 처리시킨다.
            do
            {
                // 이벤트 pool에서 이벤트 handle을 가져온다.
                lock (this._lockEventPoolParsingData)
                {
                    if (this._eventPoolParsingData.Pop(ref this._readEventParsingData))
                    {
                        parsingDataObj = (ObjOrderInputSerialParsingDataBuf)this._readEventParsingData.obj;
                    }
                    else
                    {
                        parsingDataObj = null;
                    }
                }

                // 이벤트 pool에서 이벤트가 꺼내어졌을때 그 수만큼 처리를 반복한다.
                if (parsingDataObj != null)
                {
                    object inputPortNum = parsingDataObj.caller_serial_port.GetInputPortNum();
                    if (parserOrderinput != null && !object.Equals(inputPortNum, parserPortNum)) parserOrderinput = null;
                    parserPortNum = inputPortNum;

                    bool isValidData = false;                                                   // 유효 데이터 여부
                    int recvRemain = parsingDataObj.recv_len;                                   // 수신된 버퍼의 길이 있고
                    int offset = 0;

                    do
                    {
                        // The parser is looked up once per parsing buffer by port and leading
                        // bytes. After a valid order it is cleared, so the next bytes get a fresh
                        // lookup.
                        if (parserOrderinput == null)
                        {
                            // 버전2인 경우에 파서가 없으면 생성 - 자동 메모리풀 처리됨
                            // 버전3인 경우에 파서가 없으면 생성 - 자동 메모리풀 처리됨
                            // 버전2이면서 파서관리자에서 배열 인덱스가 0이상이면
                            // 인쇄보드 중지 신호가 off이면 파서관리자 전역배열 풀 초기화
                            // (둘다 이미 사용중인 포트의 인덱스는 기존에 사용한 파서를 적재시키는 버그발생으로...)
                            parserOrderinput = this._managerOrderInputParser.GetParser(parsingDataObj.caller_serial_port.GetInputPortNum(),
                                parsingDataObj.data_buf, offset, parsingDataObj.recv_len);
                        }

                        if (parserOrderinput == null)
                        {
                            // With no parser for this port or data, the rest of the buffer is
                            // skipped but still uploaded and released below.
                            break;
                        }

                        parserOrderinput.CheckOldBufferData();

                        int copyLen = parserOrderinput.SaveReadDataAndParsing(parsingDataObj.data_buf, offset, recvRemain, ref isValidData);

                        // A parser that consumes nothing ends the loop, which prevents spinning
                        // forever on the same offset.
                        if (0 >= copyLen) break;

                        recvRemain -= copyLen;
                        offset += copyLen;

                        if (isValidData)
                        {
                            // 유효 데이터 사용에 의한 파서 복사패킷(복사생성된 파서) 초기화
                            parserOrderinput = null;
                        }
                    } while (0 < recvRemain);

                    // Raw data DB 전송이 활성화 되어 있으면...
                    if (this._isSendOrderInputRowDataToDb)
                    {
                        // 외부로 전송 기능 체크
                        string portName = parsingDataObj.caller_serial_port == null ? "none" : parsingDataObj.caller_serial_port.GetPortTag();
                        // The payload sent here is the whole parsing buffer from offset 0,
                        // whatever the parser consumed.
                        string printPortName = (parsingDataObj.caller_serial_port.GetPrintOutputPortNum() == null ? "null" : parsingDataObj.caller_serial_port.GetPrintOutputPortNum());

                        byte[] sendBuf = parsingDataObj.data_buf;
                        int sendLen = parsingDataObj.recv_len;

                        if (sendBuf != null && 0 < sendLen)
                        {
                            this.RequestSendRowData(portName, printPortName,
                                sendBuf, 0, sendLen);
                        }
                    }

                    // 파싱에 성공한 경우 파싱버퍼 객체를 반납한다.
                    this.ReleaseOrderInputSerialParsingDataBufObj(parsingDataObj);
                }
            } while (parsingDataObj != null); // end while
        }

        /// <summary>
        /// 주문입력기로부터 수신된 Raw-data를 전송한다.
        /// 이때는 Request header에 __ak(앱 키)와 __av(앱 버젼)에 대한 필드를 포함시킨다(검증을 위해...)
        /// </summary>
        /// <param name="inputPortName"></param>
        /// <param name="outputPortNum"></param>
        /// <param name="sendBuf"></param>
        /// <param name="sendBufOffset"></param>
        /// <param name="sendLen"></param>
        /// <returns></returns>
        private bool RequestSendRowData(string inputPortName, string outputPortNum, byte[] sendBuf, int sendBufOffset, int sendLen)
        {
			// 파싱정보 전송 여부
			// false이면 17~20시 사이에 전송을 하지 않는다.
			if (!ModelProgramSetup.Instance._isUseInputParsingDataSend)
			{
				// When sending is turned off in setup, uploads are skipped from 17:00 through
				// 20:59, because the hour 20 still passes the check. At every other hour they
				// still go out.
				if (17 <= DateTime.Now.Hour)
				{
					if (20 >= DateTime.Now.Hour)
					{
						return false;
					}
				}
			}

            string url = AppMain.AppCore.Instance.GetRegOrderInputRawDataUrl();
            // An empty or missing upload URL turns the upload off without logging anything.
            if (url == null || url.Length == 0) return false;

            HttpWebRequest webReq = null;

            try
            {
                webReq = (HttpWebRequest)WebRequest.Create(url);
                webReq.Method = "POST";
                webReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";

                webReq.Headers.Add("__ak", AppMain.AppCore.Instance.GetAppKey());              // Appkey
                webReq.Headers.Add("__av", AppMain.AppCore.Instance.GetAppVersion().ToString());              // app version
                webReq.Headers.Add("__lk", AppMain.AppCore.Instance.GetLoginUserLoginKey()); // Login Key
                // The server also receives the setup flag, so it can see whether this upload fell
                // outside the skipped window or whether sending is turned on.
                webReq.Headers.Add("__fo", ModelProgramSetup.Instance._isUseInputParsingDataSend.ToString().ToLower());   // 수집된 파싱 정보 전송여부(false이면 전송시키지 않음)

                // The 9-second timeout blocks the loop thread, because uploads run inline between
                // parsing passes.
                webReq.Timeout = 9000;
            }
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);

                return false;
            }

            // If either name is null, GetBytes throws here, outside any try block.
            byte[] nameLenBuf = Encoding.UTF8.GetBytes(inputPortName);
            int nameLen = nameLenBuf.Length;

            byte[] nameLenBuf2 = Encoding.UTF8.GetBytes(outputPortNum);
            int nameLen2 = nameLenBuf2.Length;

            // 보내는 바이트수 = 명칭길이(4) + 명칭 + sendLen(4) + 명칭길이2(4) + 명칭2
            int copySendSize = (4 + nameLen + 4 + 4 + nameLen2);

            // The buffer is one shared 8000-byte field, so only one upload may build a body at a
            // time. Every call comes from the loop thread through ProcOrderinputParsingData, which
            // keeps that true.
            byte[] webBuf = this._webSendBuf;

            // 기존 sendLen이 byte 수만큼 크면 sendLen을 기존 sendLen에서 copySendSize 만큼 뺀것으로 함
            if (sendLen + copySendSize > webBuf.Length)
            {
                // Only the payload is cut to fit. With names of 4 and 6 bytes, copySendSize is 22,
                // so a 9000-byte payload is cut to 7978 and the body fills all 8000 bytes.
                sendLen = webBuf.Length - copySendSize;
            }
            // 최종 보내는 바이트 사이즈 = copySendSize + sendLen
            int webBufSize = sendLen + copySendSize;

            /////////////////////////////////////////////////////////////////////////////////////////
            // 웹 body 작성
            int writeSize = 0;
            // try block start
            try
            {
                // webBuf를 정해진 길이만큼 잘라 스트림으로 기록한다
                using (MemoryStream bodyStream = new MemoryStream(webBuf, 0, webBufSize))
                using (BinaryWriter writer = new BinaryWriter(bodyStream, Encoding.Default))
                {
                    // 3. 시리얼포트 명칭 길이 + 명칭
                    writer.Write(nameLen);
                    writeSize += 4;

                    writer.Write(nameLenBuf, 0, nameLen);
                    writeSize += nameLen;

                    // 4. sendLen + sendBuf
                    writer.Write(sendLen);
                    writeSize += 4;

                    writer.Write(sendBuf, sendBufOffset, sendLen);
                    writeSize += sendLen;

                    // 5. 시리얼포트 명칭 길이2 + 명칭2
                    writer.Write(nameLen2);
                    writeSize += 4;

                    writer.Write(nameLenBuf2, 0, nameLen2);
                    writeSize += nameLen2;
                }
            } // ! try block end
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);
            }

            /////////////////////////////////////////////////////////////////////////////////////////
            // 웹 전송
            // try block start
            try
            {
                // A fault while the body is built is only logged, and sending still goes ahead.
                // The bytes past the failure point then hold whatever the shared buffer held
                // before.
                webReq.ContentLength = (webBuf == null ? 0 : webBufSize);     // content length를 지정해줘야 POST 데이터를 전송할 수 있다.

                // POST 데이터 전송 스트림
                if (webBuf != null)
                {
                    using (Stream postStream = webReq.GetRequestStream())
                    {
                        postStream.Write(webBuf, 0, webBufSize);
                    }
                }

                // 데이터 수신 - EXCEPTION 발생시 요청 실패라고 판단
                using (HttpWebResponse webRes = (HttpWebResponse)webReq.GetResponse())
                {
                }
            } // ! try block end
            catch (Exception e)
            {
                KnLog.writeLog(e.Message);

                return false;
            }

            return true;
        }
        #endregion
    }
}
