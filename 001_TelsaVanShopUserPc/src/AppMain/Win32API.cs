using System;
using System.Runtime.InteropServices;

namespace TelsaVan.ShopUserPc.AppMain
{
    /// <summary>
    /// Windows structures the main window reads from window messages.
    /// </summary>
    public class Win32API
    {
        /// <summary>
        /// Payload of WM_COPYDATA; lpData carries the sender's text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;
        }
    }
}
