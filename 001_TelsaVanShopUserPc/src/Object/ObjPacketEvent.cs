/*
 * Pairs a ushort command with an untyped payload; CopyObj copies the payload reference, so both
 * events share the same object.
 */
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjPacketEvent : IKnRecycleObj<ObjPacketEvent>
    {
        public ushort cmd = 0;
        public object obj = null;
        public void InitObj()
        {
            this.cmd = 0;
            this.obj = null;
        }
        public void CopyObj(ObjPacketEvent src)
        {
            this.cmd = src.cmd;
            this.obj = src.obj;
        }
    }
}
