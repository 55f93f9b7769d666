/*
 * Stands in for a database connection by sending a stored-procedure name and URL-encoded
 * parameters to a web REST endpoint, then turning the binary reply into a DataTable. Callers add
 * parameters with AddParameter and then call ExecDatatableProcedure or ExecNoneProcedure. That
 * call posts the form body, reads a 12-byte NETHEAD, then reads as many body bytes as the header
 * announces. ParsingToDataTableFromBodyData reads a result code, a message and a table length,
 * then deserializes the rest with a binder that admits only DataTable and Version. Failures return
 * null and leave their text for GetLastError; parameters build up until CloseDB clears them.
 */
using System;
using System.Data;
using System.Net;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web;
using TelsaVan.ShopUserPc.AppMain;

/* 
 * Kioskterminal 2.0용 DB Proxy Connection Object
 * 인터넷을 통한 web_rest 서버를 통해 DB에 접근
 */


namespace TelsaVan.ShopUserPc.Utility
{
    /* 
     * DB Proxy
     */
    public class KnWebRestDbConnection : IDisposable
    {
        /* NetHead Info */
        private const UInt32 NETHEAD_SOH = 0xF121_FABC;
        /// <summary>
        /// 12 bytes is the sum of the NETHEAD fields: 4 (soh) + 2 (ver) + 2 (cmd) + 4 (len).
        /// </summary>
        private const Int32 NETHEAD_SIZE = 12;

        /// <summary>
        /// ParsingBuffer fills these fields in declaration order with BitConverter, so the wire
        /// bytes are read in the platform's byte order.
        /// </summary>
        public class NETHEAD
        {
            public UInt32 _dataSoh; //NETHEAD_SOH
            public UInt16 _dataVer; //2
            public UInt16 _dataCmd; //1(CHAR)
            public UInt32 _dataLen;//응답본문 데이터 길이

            /// <summary>
            /// Init zeroes all fields before each response, so no header values carry over from an
            /// earlier request.
            /// </summary>
            public void Init()
            {
                _dataSoh = 0;
                _dataVer = 0;
                _dataCmd = 0;
                _dataLen = 0;
            }

            /* 데이터를 읽어옵니다. */
            public void ParsingBuffer(byte[] srcBuffer, int srcOffset = 0)
            {
                //UINT32
                _dataSoh = System.BitConverter.ToUInt32(srcBuffer, srcOffset);
                srcOffset += 4;

                //UINT16
                _dataVer = System.BitConverter.ToUInt16(srcBuffer, srcOffset);
                srcOffset += 2;

                //UINT16
                _dataCmd = System.BitConverter.ToUInt16(srcBuffer, srcOffset);
                srcOffset += 2;

                //UINT32
                _dataLen = System.BitConverter.ToUInt32(srcBuffer, srcOffset);
                // The offset is a local copy, so it does not advance for the caller; the buffer
                // needs at least srcOffset + 12 bytes, or BitConverter throws.
                srcOffset += 4;
            }
        }

        /* DataTable 역직렬화 시 허용된 형식만 로드 */
        private sealed class DataTableSerializationBinder : SerializationBinder
        {
            /// <summary>
            /// Type.GetType is called with throwOnError false, so an unknown name gets a
            /// SerializationException here instead. Any type other than DataTable or Version is
            /// rejected too, and Deserialize passes the exception to the catch in the parsing
            /// method.
            /// </summary>
            public override Type BindToType(String assemblyName, String typeName)
            {
                Type type = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName), false);
                if (type == null)
                {
                    throw new SerializationException(String.Format("type not found: {0}", typeName));
                }

                /* DataTable과 그 RemotingVersion(System.Version)만 허용 */
                if (type != typeof(DataTable) && type != typeof(Version))
                {
                    throw new SerializationException(String.Format("type not allowed: {0}", typeName));
                }

                return type;
            }
        }


        /* 멤버변수 */
        private String _reqProcedureName = "";
        private String _lastError = "";
        /// <summary>
        /// Holds KeyValuePair&lt;String, String&gt; entries whose values are already URL-encoded;
        /// names are added as given.
        /// </summary>
        private ArrayList _paramList = new ArrayList();

        //unsigned int/short/int이 readstream시 부족하게 읽어 변조됨. 체크변수 Global로 사용
        private Int32 _readHeadLen = 0;
        /// <summary>
        /// These count the bytes filled so far in _headBuf and _bodyBuf; ExecDatatableProcedure
        /// resets both at the start of each request.
        /// </summary>
        private Int32 _readBodyLen = 0;
        private NETHEAD _readHeadObj = new NETHEAD();
        private byte[] _headBuf = new byte[NETHEAD_SIZE];
        /// <summary>
        /// Replaced only when a header gives a valid length; otherwise the old buffer stays, but
        /// _readBodyLen is 0, so parsing returns null.
        /// </summary>
        private byte[] _bodyBuf;


        /* 생성자 */
        public KnWebRestDbConnection()
        {
            _paramList.Clear();
        }

        /* 프로시져 파라미터 정보를 설정합니다. parameter값은 URL형식 Encode 처리됨 */
        public void AddParameter(String paramName, String paramValue)
        {
            // Encoding keeps '&' and '=' inside a value from splitting the form body; numeric
            // overloads use culture-dependent ToString before encoding.
            _paramList.Add(new KeyValuePair<String, String>(paramName, HttpUtility.UrlEncode(paramValue)));
        }

        public void AddParameter(String paramName, long paramValue)
        {
            _paramList.Add(new KeyValuePair<String, String>(paramName, HttpUtility.UrlEncode(paramValue.ToString())));
        }

        public void AddParameter(String paramName, int paramValue)
        {
            _paramList.Add(new KeyValuePair<String, String>(paramName, HttpUtility.UrlEncode(paramValue.ToString())));
        }

        public void AddParameter(String paramName, double paramValue)
        {
            _paramList.Add(new KeyValuePair<String, String>(paramName, HttpUtility.UrlEncode(paramValue.ToString())));
        }

        public void AddParameter(String paramName, float paramValue)
        {
            _paramList.Add(new KeyValuePair<String, String>(paramName, HttpUtility.UrlEncode(paramValue.ToString())));
        }

        /* DB서버로 접속합니다. */
        public Boolean OpenDB()
        {
            // Nothing to open; every request is made inside ExecDatatableProcedure.
            return true;
        }

        /* DB서버와 연결을 해제합니다. */
        public void CloseDB()
        {
            //내부 동작이 없음: WEB요청 및 응답수신은 ExecDatatableProcedure 내부에서 수행됨
            _paramList.Clear();
        }


        /* 프로시져를 통해 Datatable을 얻어옵니다. */
        public DataTable ExecDatatableProcedure(String procedureName)
        {
            _reqProcedureName = procedureName;

            // A new request is built per call, from the base URI supplied by AppCore plus the
            // fixed getDataTable path.
            HttpWebRequest webReq = (HttpWebRequest)HttpWebRequest.Create(String.Format("{0}/w_sp/getDataTable", AppCore.Instance.GetWebRestBaseUri()));
            webReq.Method = "POST";
            webReq.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            // Custom headers carry the procedure name, the app key, the login key and the protocol
            // version "2".
            webReq.Headers.Add("__pr", procedureName);
            webReq.Headers.Add("__ak", AppCore.Instance.GetAppKey());
            webReq.Headers.Add("__lk", AppCore.Instance.GetLoginUserLoginKey());
            webReq.Headers.Add("__pv", "2");
            // Timeout (9 s) bounds getting the request stream and the response; ReadWriteTimeout
            // (60 s) bounds each stream read or write.
            webReq.Timeout = 9000;
            webReq.ReadWriteTimeout = 60000;

            /* parameter 문자열 */
            StringBuilder sbParam = new StringBuilder();
            // Parameters are joined in the order added; for example a=1 and b="x y" give
            // "a=1&b=x+y".
            foreach (KeyValuePair<String, String> kvPair in _paramList)
            {
                if (sbParam.Length == 0)
                {
                    sbParam.Append(String.Format("{0}={1}", kvPair.Key, kvPair.Value));
                }
                else
                {
                    sbParam.Append(String.Format("&{0}={1}", kvPair.Key, kvPair.Value));
                }
            }

            String reqParam = sbParam.ToString();
            // With no parameters the body is null, and ContentLength is set to 0 below.
            byte[] bodyBuff = (0 < reqParam.Length) ? Encoding.UTF8.GetBytes(reqParam) : null;

            //unsigned int/short/int이 readstream시 부족하게 읽어 변조됨. 체크변수 Global로 사용
            _readHeadLen = 0;
            _readBodyLen = 0;

            try
            {
                /* Body 값을 기록합니다. */
                if (bodyBuff != null)
                {
                    webReq.ContentLength = bodyBuff.Length;
                    using (var wsReq = webReq.GetRequestStream())
                    {
                        wsReq.Write(bodyBuff, 0, bodyBuff.Length);
                    }
                }
                else
                {
                    webReq.ContentLength = 0;
                }

                // Status codes that are not success make GetResponse throw a WebException, which
                // the catch below turns into a null result.
                using (var webResp = (HttpWebResponse)webReq.GetResponse())
                {
                    /* 응답 결과 수신 - NETHEAD_SIZE  만큼 Response Header를 추출합니다. */
                    Stream response = webResp.GetResponseStream();
                    _readHeadObj.Init();
                    Array.Clear(_headBuf, 0, _headBuf.Length);
                    do
                    {
                        // Read may return fewer bytes than asked, so the loop continues until 12
                        // bytes arrive or the stream ends. An early end leaves the rest of the
                        // buffer zeroed, so ParsingBuffer reads zeros for those bytes.
                        int headReadLen = response.Read(_headBuf, _readHeadLen, _headBuf.Length - _readHeadLen);
                        if (headReadLen <= 0)
                        {
                            break;
                        }
                        _readHeadLen += headReadLen;
                    } while (_readHeadLen < (Int32)_headBuf.Length);
                    _readHeadObj.ParsingBuffer(_headBuf, 0);

                    // Only lengths from 1 to 19,999,999 are read; any other value skips the body,
                    // and parsing then fails its length check.
                    if (_readHeadObj._dataLen > 0 && _readHeadObj._dataLen < 20000000)
                    {
                        _bodyBuf = new byte[_readHeadObj._dataLen];
                        do
                        {
                            // Same partial-read loop; if the stream ends early, _readBodyLen stays
                            // below the buffer size, and only that count is parsed.
                            int bodyReadLen = response.Read(_bodyBuf, _readBodyLen, _bodyBuf.Length - _readBodyLen);
                            if (bodyReadLen <= 0)
                            {
                                break;
                            }
                            _readBodyLen += bodyReadLen;
                        } while (_readBodyLen < (Int32)_bodyBuf.Length);
                    }
                }
            }
            catch (System.Exception exp)
            {
                // The message is kept for GetLastError; the caller sees only null.
                _lastError = (exp.Message == null) ? "" : exp.Message.ToString();
                return null;
            }

            /* 데이터 테이블 파싱 */
            return ParsingToDataTableFromBodyData(_bodyBuf, _readBodyLen);
        }


        /* 결과리턴이 없는 명령 (insert/update) */
        public void ExecNoneProcedure(String commandText)
        {
            // Same request path; the returned table is discarded.
            ExecDatatableProcedure(commandText);
        }


        /* 최종 오류 내용 */
        public String GetLastError()
        {
            return _lastError;
        }

        /* Private functions ---- */

        /* DB요청에 대한 최종 응답 - B00P DATA */
        private DataTable ParsingToDataTableFromBodyData(byte[] recvBuf, int recvLen)
        {
            // 8 bytes are needed for the first two Int32 fields, okRes and msgLen.
            if (null == recvBuf || 8 > recvLen)
            {
                return null;
            }

            int readedLen = 0;
            int okRes = 0;
            int msgLen = 0;
            String respMsg = "";
            int tableLen = 0;

            /* 데이터 수신 결과 */
            for (; ; )
            {
                // The layout is okRes (Int32), msgLen (Int32), msgLen bytes of UTF-8 text with
                // NULs trimmed, tableLen (Int32), then the serialized table. With msgLen 5 the
                // table starts at offset 4 + 4 + 5 + 4 = 17.
                try
                {
                    okRes = BitConverter.ToInt32(recvBuf, readedLen) ;
                    readedLen += 4;
                    
                    msgLen = BitConverter.ToInt32(recvBuf, readedLen);
                    readedLen += 4;

                    respMsg = Encoding.UTF8.GetString(recvBuf, readedLen, msgLen).Trim('\0');
                    readedLen += msgLen;

                    tableLen = BitConverter.ToInt32(recvBuf, readedLen);
                    readedLen += 4;
                }
                catch (System.Exception exp)
                {
                    // A read past the buffer ends up here; setting okRes to 0 sends control to the
                    // error branches below.
                    okRes = 0;
                    _lastError = exp.Message;
                }

                break;
            }
            
            /* 요청결과 정상이고 데이터가 대기 중인 경우에 수행함 */
            if (okRes == 1 && 0 < tableLen && recvLen > tableLen)
            {
                try
                {
                    // The stream starts at readedLen, the first byte after tableLen.
                    using (MemoryStream ms = new MemoryStream(recvBuf, readedLen, recvLen - readedLen))
                    {
                        BinaryFormatter bf = new BinaryFormatter();
                        // The binder limits deserialization to DataTable and Version; any other
                        // type makes Deserialize throw, and the catch records it.
                        bf.Binder = new DataTableSerializationBinder();
                        DataTable tbl = (DataTable)bf.Deserialize(ms);
                        return tbl;
                    }
                }
                catch (System.Exception exp)
                {
                    _lastError = (exp.Message == null) ? "DB Response error: NULL" : exp.Message;
                }
            }
            else if (respMsg == null || respMsg.Length == 0)
            {
                // An empty server message gets a generic text with the procedure name, the
                // received length and the table length.
                _lastError = String.Format("request result fail. proc:{0}, recv:{1}, tablelen:{2}", _reqProcedureName, recvLen, tableLen);
            }
            else
            {
                _lastError = String.Format("proc:{0}, recv:{1}, tablelen:{2}, msg:{3}", _reqProcedureName, recvLen, tableLen, respMsg);
            }

            return null;
        }

        /// <summary>
        /// The class holds no resources here; each response stream is released inside the using
        /// block in ExecDatatableProcedure.
        /// </summary>
        public void Dispose()
        {
        }


    }
}
