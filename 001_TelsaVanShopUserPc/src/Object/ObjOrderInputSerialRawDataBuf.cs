/*
 * Holds a fixed 4096-byte buffer of raw bytes from a SerialPortOrderInput, with data_len giving
 * the number of valid bytes, plus a reference count guarded by a lock.
 */
using TelsaVan.ShopUserPc.Controller;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjOrderInputSerialRawDataBuf : IKnRecycleReferenceCountObj<ObjOrderInputSerialRawDataBuf>
    {
        /// <summary>
        /// オブジェクトを使用した数をカウントする変数
        /// </summary>
        private int reference_count = 0;
        private object lock_reference = new object();
        public SerialPortOrderInput caller_serial_port = null;
        public byte[] data_buf = new byte[4096];
        public int data_len = 0;

        /// <summary>
        /// Clears the caller and the length, but not the bytes in data_buf or the reference count.
        /// </summary>
        public void InitObj()
        {
            caller_serial_port = null;
            data_len = 0;
        }
        public void AddReference()
        {
            lock (this.lock_reference)
            {
                this.reference_count += 1;
            }
        }
        /// <summary>
        /// Returns true only when the count steps from 1 to 0; at 0 it stays at 0 and returns
        /// false, so repeated calls cannot drive it negative.
        /// </summary>
        public bool DelReference()
        {
            lock (this.lock_reference)
            {
                if (0 < this.reference_count)
                {
                    this.reference_count -= 1;
                    if (0 == this.reference_count)
                    {//参照するものが無いので、リソースの開放を行う
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
