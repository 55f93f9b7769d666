/*
 * Keeps one process-wide holder that creates the hhdspmcLib serial monitor object on first demand
 * and remembers why creation failed. GetInstance builds and resets the holder on its first call.
 * GetHhdSerialMonitorCalss creates the monitor only while none is held, so a failed attempt is
 * tried again on the next call.
 */
using System;

using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Controller
{
    /// <summary>
    /// 시리얼 포트 번호 받아 오기
    /// </summary>
    public class MySerialMonitorClass
    {
        private Interop.hhdspmcLib.SerialMonitorClass _sm = null;
        private String _lastErrorMessage = "";

        private static MySerialMonitorClass _this = null;
        public static MySerialMonitorClass GetInstance()
        {
            if (_this == null)
            {
                _this = new MySerialMonitorClass();
                _this.Init();
            }
            return _this;
        }
        MySerialMonitorClass()
        {

        }
        private void Init()
        {
            _sm = null;
            _lastErrorMessage = "";
        }
        public String GetLastErrorMessage()
        {
            return _lastErrorMessage;
        }
        public Interop.hhdspmcLib.SerialMonitorClass GetHhdSerialMonitorCalss()
        {
            if (_sm == null)
            {
                // Cleared before each attempt, so after a successful creation GetLastErrorMessage
                // returns null rather than an earlier failure text.
                _lastErrorMessage = null;
                try
                {
                    _sm = new Interop.hhdspmcLib.SerialMonitorClass();
                }
                catch (Exception e)
                {
                    // Falls back to a fixed text when the exception carries no message.
                    _lastErrorMessage = (e != null && e.Message != null) ? e.Message : "Create SerialMonitorClass Fail.";
                    _sm = null;
                }
            }

            return _sm;
        }

    }

}
