/*
 * A fixed buffer of 7 * 1024 = 7168 bytes that collects raw data received from an order-input
 * serial port, with a reference count for the recycling interface it implements.
 * CopyRawDataBufInfo appends incoming chunks after the bytes already held until the buffer is
 * full. InitObj empties it for reuse.
 */
using System;
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// 메모리 회수 사용을 위해 사용하는 바이트 배열 OBJ
    /// </summary>
    public class ObjOrderInputSerialParsingDataBuf : IKnRecycleReferenceCountObj<ObjOrderInputSerialParsingDataBuf>
    {
        /// <summary>
        /// Guards reference_count so that AddReference and DelReference can be called from
        /// different threads.
        /// </summary>
        private readonly object lock_reference = new object();
        private int reference_count = 0;
        public byte[] data_buf = new byte[7 * 1024];

        public SerialPortOrderInput caller_serial_port = null;
        public int copy_len = 0;
        public int recv_len = 0;

        /// <summary>
        /// Resets only the caller and the received length; copy_len, the buffer contents and
        /// reference_count keep their values.
        /// </summary>
        public void InitObj()
        {
            caller_serial_port = null;
            recv_len = 0;
        }
        public void AddReference()
        {
            lock (lock_reference)
            {
                reference_count++;
            }
        }

        /// <summary>
        /// Returns true only on the call that takes the count from 1 to 0; at 0 the count stays 0
        /// and false is returned.
        /// </summary>
        public bool DelReference()
        {
            lock (lock_reference)
            {
                if (0 < reference_count)
                {
                    reference_count--;
                    if (0 == reference_count)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <returns>숫자 = 복사 길이 , 음수 = 오류 코드</returns>
        public int CopyRawDataBufInfo(SerialPortOrderInput _serial, byte[] _data_buf, int _data_offset, int _data_len)
        {
            caller_serial_port = _serial;
            if (null == data_buf)
            {
                return 0;
            }

            // Copies no more than the space left. Example: with recv_len 7000, a 500-byte chunk
            // copies 168 bytes and recv_len becomes 7168; later calls copy 0 until InitObj resets
            // recv_len.
            copy_len = (_data_len < (data_buf.Length - recv_len)) ? _data_len : (data_buf.Length - recv_len);
            Array.Copy(_data_buf, _data_offset, data_buf, recv_len, copy_len);

            recv_len += copy_len;

            return copy_len;
        }

        /// <summary>
        /// 현재 기준 남은 버퍼 길이를 가져옵니다
        /// </summary>
        public int GetRemainBufLength()
        {
            if (null == data_buf)
            {
                return 0;
            }
            // Reaches 0 once the buffer is full.
            return (data_buf.Length - recv_len);
        }
    }
}
