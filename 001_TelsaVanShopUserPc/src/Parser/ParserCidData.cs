/*
 * Accumulates caller-ID bytes into a text buffer and extracts the caller's number in a way chosen
 * by the device type, then passes each number to the main form's call-order callback. The buffer
 * persists between OnRecvData calls, so a frame split over several reads is completed on a later
 * call. Each decoded branch removes or resets what it consumed. Only P_BAEDAL1, P_BRUME1,
 * P_CALLSTAR and P_CALLSTAR4 are decoded. Other types fall through the switch with the text left
 * in the buffer until ClearBuffer is called.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TelsaVan.ShopUserPc.Parser
{
    public class ParserCidData
    {
        private const string STR_RETURN_TEXT = "\r\n";
        /// <summary>
        /// STX and ETX control characters open and close one frame in the P_CALLSTAR and
        /// P_CALLSTAR4 branches.
        /// </summary>
        private const char CHR_S_TEXT = '\x02';
        private const char CHR_E_TEXT = '\x03';

        public enum CID_DEVICE_TYPE
        {
            // 일반
            P_NONE = 0,
            P_BAEDAL1 = 1,
            P_BAEDAL4 = 2,
            P_CID1000 = 3,
            P_BRUME8 = 4,
            P_INTRONICS = 5,
            P_KM32B = 6,
            P_WIN400C = 7,
            P_CALLSTAR = 8,
            P_BRUME1 = 9,
            P_CALLSTAR4 = 10,
        };

        /// <summary>
        /// Holds the unconsumed tail of earlier reads between calls.
        /// </summary>
        private string _recvedString = "";

        public void ClearBuffer()
        {
            _recvedString = "";
        }

        /// <summary>
        /// 수신버퍼 처리 
        /// </summary>
        /// <param name="deviceType">CallerID 장비타입</param>
        /// <param name="recvBuf">수신버퍼</param>
        /// <param name="recvLen">수신버퍼 길이</param>
        /// <returns></returns>
        public bool OnRecvData(CID_DEVICE_TYPE deviceType, byte[] recvBuf, int recvLen)
        {
            int iSIndex = 0;
            int iEIndex = 0;

            // The bytes are decoded with the system default code page and appended here, so a
            // frame cut across reads is joined before any search.
            _recvedString += Encoding.Default.GetString(recvBuf, 0, recvLen);

            // 장비 종류별로 데이터 해석 루틴 처리
            switch (deviceType)
            {
                case CID_DEVICE_TYPE.P_BAEDAL1:
                {
                    // Only the tail of the label is searched, so both "Number:" and "number:"
                    // match.
                    var str1 = "umber:";

                    iSIndex = _recvedString.IndexOf(str1);
                    if (-1 < iSIndex)
                    {
                        iEIndex = _recvedString.IndexOf(STR_RETURN_TEXT, iSIndex);

                        if (iSIndex < iEIndex)
                        {
                            string strCid;

                            // For "Number:0212345678\r\n", iSIndex points at 'u' and the number
                            // starts six characters later. It runs up to the CR, giving
                            // "0212345678".
                            strCid = _recvedString.Substring(iSIndex + str1.Length, iEIndex - (iSIndex + str1.Length));

                            // The whole buffer is dropped after a hit, including anything received
                            // after the line ending.
                            _recvedString = "";
                            OnNewCall(strCid);
                        }
                    }
                }
                    break;
                case CID_DEVICE_TYPE.P_BRUME1:
                {
                    if (_recvedString.Length > 0)
                    {
                        // P_BRUME1 frames run from a 0x10 character to a 0x1F character, and the
                        // number lies strictly between them.
                        iSIndex = _recvedString.IndexOf((char)0x10, 0);
                        if (-1 < iSIndex)
                        {
                            iEIndex = _recvedString.IndexOf((char)0x1F, iSIndex);
                            if (-1 < iEIndex)
                            {
                                string strCid;

                                strCid = _recvedString.Substring(iSIndex + 1, iEIndex - (iSIndex + 1));
                                OnNewCall(strCid);

                                // Anything after the terminator is kept for the next frame. If the
                                // terminator was the last character, the buffer is emptied.
                                if (iEIndex + 1 < _recvedString.Length)
                                {
                                    _recvedString = _recvedString.Substring(iEIndex + 1);
                                }
                                else
                                {
                                    _recvedString = "";
                                }
                            }
                        }
                        else
                        {
                            // With no start character anywhere, nothing usable is buffered, so the
                            // text is discarded instead of accumulating.
                            _recvedString = "";
                        }
                    }
                }
                    break;
                case CID_DEVICE_TYPE.P_CALLSTAR:
                {
                    iSIndex = _recvedString.IndexOf(CHR_S_TEXT, 0);
                    if (-1 < iSIndex)
                    {
                        iEIndex = _recvedString.IndexOf(CHR_E_TEXT, iSIndex);
                        if (0 > iEIndex) return true;   // 아직 모자르는 데이터가 있을 수 있다는 의미, 재수신 필요

                        // The character two places after STX selects the frame kind. Only an 'i'
                        // or 'I' frame is read for a number; other frames are just removed.
                        if (_recvedString.Substring(iSIndex + 2, 1).ToLower().Equals("i"))
                        {
                            // The number runs from three characters after STX up to two before
                            // ETX. With STX at 0 and ETX at 20 the length is 20-0-4 = 16, covering
                            // characters 3 through 18.
                            var cidStr = _recvedString.Substring(iSIndex + 3, iEIndex - iSIndex - 4);
                            cidStr = cidStr.TrimEnd(new char[] { ' ' });
                            // Values of five characters or fewer after trimming are ignored.
                            // Longer ones are reduced to digits before the callback.
                            if (5 < cidStr.Length)
                            {
                                OnNewCall(GetNumericString(cidStr));
                            }
                        }
                        // Only the span from STX through ETX is removed, so text before STX stays
                        // buffered and one frame is handled per call.
                        _recvedString = _recvedString.Remove(iSIndex, iEIndex - iSIndex + 1);
                    }
                }
                    break;
                case CID_DEVICE_TYPE.P_CALLSTAR4:
                {
                    iSIndex = _recvedString.IndexOf(CHR_S_TEXT, 0);
                    // Unlike P_CALLSTAR, this branch handles every complete frame in the buffer in
                    // one call, discarding everything up to and including each ETX.
                    while (-1 < iSIndex)
                    {
                        if (-1 < iSIndex)
                        {
                            iEIndex = _recvedString.IndexOf(CHR_E_TEXT, iSIndex);
                            if (0 > iEIndex) return true;   // 아직 모자르는 데이터가 있을 수 있다는 의미, 재수신 필요

                            if (_recvedString.Substring(iSIndex + 2, 1).ToLower().Equals("i"))
                            {
                                var cidStr = "";
                                try
                                {
                                    // The number is read as a fixed 18-character field. If fewer
                                    // characters follow, Substring throws, the field becomes empty
                                    // and the length check skips it.
                                    cidStr = _recvedString.Substring(iSIndex + 3, 18);
                                } catch (Exception)
                                {
                                    cidStr = "";
                                }
                                cidStr.Trim();
                                cidStr = cidStr.TrimEnd(new char[] { ' ' });
                                if (5 < cidStr.Length)
                                {
                                    OnNewCall(GetNumericString(cidStr));
                                }
                            }
                            _recvedString = _recvedString.Remove(0, iEIndex + 1);
                            iSIndex = _recvedString.IndexOf(CHR_S_TEXT, 0);
                        }
                    }
                }
                    break;
            }

            // true is returned only when a started frame still lacks its ETX, signalling that more
            // data must arrive; every other path returns false.
            return false;
        }

        private string GetNumericString(string str)
        {
            // \D removes every non-digit, so "02-123-4567 " becomes "021234567".
            return System.Text.RegularExpressions.Regex.Replace(str, @"\D", "");
        }

        private void OnNewCall(string cid, string lineNum = "")
        {
            // An empty number shows an information message box instead of calling back.
            if (cid == "")
            {
                Lanlabex.Utility.KnDevexpressFunc.ShowMessage("발신전화번호를 확인 할 수 없습니다", System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            // The callback is skipped while the main form has not been created.
            if (null != TelsaVan.ShopUserPc.AppMain.AppCore.Instance.AppMainform)
            {
                TelsaVan.ShopUserPc.AppMain.AppCore.Instance.AppMainform.CallOrderCallback(cid);

            }
        }
    }
}
