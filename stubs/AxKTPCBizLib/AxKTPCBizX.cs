// Stands in for KT's call-manager OpenAPI ActiveX control (AxKTPCBizLib.AxKTPCBizX and its
// _IKTPCBizXEvents_* events). There is no KT service here: a plain control that logs in locally
// and reports incoming calls.
//
// Incoming calls: while logged in, the control watches the file named by the environment variable
// KT_OPENAPI_CID_FILE (default /tmp/ktopenapi/incoming-call.txt). Each line written there is one
// ringing call, "caller" or "caller,callee"; the control takes the file, deletes it and raises
// EventCID with sResult "201" (ringing) for each line, on the thread that created the control.
//   echo 01012345678 >> /tmp/ktopenapi/incoming-call.txt
// SendSMS appends "time<TAB>to<TAB>from<TAB>text" lines to KT_OPENAPI_SMS_FILE (default
// /tmp/ktopenapi/sms-outbox.txt).
using System;
using System.IO;
using System.Windows.Forms;

namespace AxKTPCBizLib
{
    public class _IKTPCBizXEvents_EventConnectEvent
    {
        public int nResult;
        public _IKTPCBizXEvents_EventConnectEvent(int nResult) { this.nResult = nResult; }
    }

    public class _IKTPCBizXEvents_EventLoginEvent
    {
        public int nResult;
        public _IKTPCBizXEvents_EventLoginEvent(int nResult) { this.nResult = nResult; }
    }

    public class _IKTPCBizXEvents_EventCIDEvent
    {
        public string sCaller;
        public string sCallee;
        public string sResult;
        public string sClSeqno;
        public string sMiSeqno;

        public _IKTPCBizXEvents_EventCIDEvent(string sCaller, string sCallee, string sResult, string sClSeqno, string sMiSeqno)
        {
            this.sCaller = sCaller;
            this.sCallee = sCallee;
            this.sResult = sResult;
            this.sClSeqno = sClSeqno;
            this.sMiSeqno = sMiSeqno;
        }
    }

    public delegate void _IKTPCBizXEvents_EventConnectEventHandler(object sender, _IKTPCBizXEvents_EventConnectEvent e);
    public delegate void _IKTPCBizXEvents_EventLoginEventHandler(object sender, _IKTPCBizXEvents_EventLoginEvent e);
    public delegate void _IKTPCBizXEvents_EventCIDEventHandler(object sender, _IKTPCBizXEvents_EventCIDEvent e);

    public class AxKTPCBizX : Control
    {
        const int RESULT_OK = 200;
        const int RESULT_LOGOUT = 300;
        const int RESULT_UNKNOWN_ID = 401;
        const int RESULT_ALREADY_LOGGED_IN = 1000;
        const int RESULT_SERVER_TYPE = 1001;
        const int RESULT_NOT_LOGGED_IN = 2000;
        const int RESULT_NO_RECEIVER = 4001;
        const int RESULT_NO_MESSAGE = 4003;
        const int RESULT_NOT_AVAILABLE = -1;

        readonly Timer watchTimer = new Timer();
        bool loggedIn;
        string userId = "";
        string lineNumber = "";
        int callSeq;

        public AxKTPCBizX()
        {
            watchTimer.Interval = 500;
            watchTimer.Tick += (s, e) => ReadIncomingCalls();
        }

        public event _IKTPCBizXEvents_EventConnectEventHandler EventConnect;
        public event _IKTPCBizXEvents_EventLoginEventHandler EventLogin;
        public event _IKTPCBizXEvents_EventCIDEventHandler EventCID;

        /// <summary>The saved control state; kept as it is given (there is nothing to restore from it here).</summary>
        public AxHost.State OcxState { get; set; }

        static string CidFile => Environment.GetEnvironmentVariable("KT_OPENAPI_CID_FILE") is string f && f.Length > 0 ? f : "/tmp/ktopenapi/incoming-call.txt";
        static string SmsFile => Environment.GetEnvironmentVariable("KT_OPENAPI_SMS_FILE") is string f && f.Length > 0 ? f : "/tmp/ktopenapi/sms-outbox.txt";

        /// <summary>
        /// Logs in (server type 0 = development, 1 = commercial). Returns 200 when the request is
        /// accepted; the connect (1) and login (200) events follow once the caller's code has run.
        /// </summary>
        public int Login(int serverType, string authKey, string userId, string userPw)
        {
            if (loggedIn) return RESULT_ALREADY_LOGGED_IN;
            if (serverType != 0 && serverType != 1) return RESULT_SERVER_TYPE;
            if (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(userPw)) return RESULT_UNKNOWN_ID;
            this.userId = userId;
            lineNumber = Environment.GetEnvironmentVariable("KT_OPENAPI_LINE_NUMBER") ?? "";
            loggedIn = true;
            Later(() =>
            {
                EventConnect?.Invoke(this, new _IKTPCBizXEvents_EventConnectEvent(1));
                EventLogin?.Invoke(this, new _IKTPCBizXEvents_EventLoginEvent(RESULT_OK));
                if (loggedIn) watchTimer.Start();
            });
            return RESULT_OK;
        }

        public int Logout()
        {
            if (!loggedIn) return RESULT_NOT_LOGGED_IN;
            loggedIn = false;
            watchTimer.Stop();
            Later(() => EventLogin?.Invoke(this, new _IKTPCBizXEvents_EventLoginEvent(RESULT_LOGOUT)));
            return RESULT_OK;
        }

        /// <summary>Logs out another place's session; this stand-in has no other session, so 0 (not a double login).</summary>
        public int LoginKickOut() => 0;

        /// <summary>Registers the line for the auth key; the local line needs no registration.</summary>
        public int LineJoin(string authKey) => string.IsNullOrEmpty(authKey) ? RESULT_NOT_AVAILABLE : RESULT_OK;

        /// <summary>The carrier's sign-up, password and help pages and the account window do not exist here.</summary>
        public int UserJoinEx(int serverType) => RESULT_NOT_AVAILABLE;
        public int FindPasswdEx(int serverType) => RESULT_NOT_AVAILABLE;
        public int HelpEx(int serverType) => RESULT_NOT_AVAILABLE;
        public int SetMyInfo() => loggedIn ? RESULT_NOT_AVAILABLE : RESULT_NOT_LOGGED_IN;

        /// <summary>The lines of the account as COM phone objects; the local stand-in has none, so an empty array.</summary>
        public object GetPhoneList() => loggedIn ? new object[0] : null;

        public int SendSMS(string toNumber, string displayNumber, string message)
        {
            if (!loggedIn) return RESULT_NOT_LOGGED_IN;
            if (string.IsNullOrEmpty(toNumber)) return RESULT_NO_RECEIVER;
            if (string.IsNullOrEmpty(message)) return RESULT_NO_MESSAGE;
            Directory.CreateDirectory(Path.GetDirectoryName(SmsFile));
            File.AppendAllText(SmsFile, string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}\n", DateTime.Now, toNumber, displayNumber, message.Replace('\n', ' ')));
            return RESULT_OK;
        }

        void Later(Action action)
        {
            Timer once = new Timer { Interval = 1 };
            once.Tick += (s, e) => { once.Stop(); once.Dispose(); action(); };
            once.Start();
        }

        void ReadIncomingCalls()
        {
            string path = CidFile;
            if (!File.Exists(path)) return;
            string taken = path + ".taken";
            string[] lines;
            try
            {
                File.Delete(taken);
                File.Move(path, taken);
                lines = File.ReadAllLines(taken);
                File.Delete(taken);
            }
            catch (IOException)
            {
                return;
            }
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0) continue;
                string[] parts = line.Split(',');
                string caller = parts[0].Trim();
                string callee = parts.Length > 1 ? parts[1].Trim() : lineNumber;
                callSeq++;
                string seq = DateTime.Now.ToString("yyyyMMddHHmmss") + callSeq.ToString("D4");
                EventCID?.Invoke(this, new _IKTPCBizXEvents_EventCIDEvent(caller, callee, "201", seq, seq));
                if (!loggedIn) break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                watchTimer.Stop();
                watchTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace KTPCBizLib
{
    /// <summary>One line of the account, as GetPhoneList returns them.</summary>
    public interface IKTDPhone
    {
        string Telnum { get; }
        int Ctc { get; }
        int Intercall { get; }
        int Tollline { get; }
        int Localcall { get; }
        int Mobile { get; }
        int Cid { get; }
        int Smssend { get; }
        int Smsrecv { get; }
        int Mainnum { get; }
        int LineState { get; }
        string RecvTel { get; }
    }
}

// The shop program names these spellings of the namespace in using directives only.
namespace KTPCBIZLib { internal static class NamespaceMarker { } }
namespace KTPCBIZLIB { internal static class NamespaceMarker { } }
