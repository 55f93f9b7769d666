/*
 * Base class for a single notification event: subclasses call SendNotifyMessage, which raises
 * _notify with either the stored NotifySender or an explicit sender, and does nothing when no
 * handler is attached.
 */
namespace Lanlabex.Utility
{
    public class KnNotify
    {
        protected object NotifySender;

        public delegate void MyNotifyHandler(object sender, object what, object obj);
        public event MyNotifyHandler _notify;

        protected void SendNotifyMessage(object what, object obj)
        {
            if (null != _notify)
                _notify(NotifySender, what, obj);
        }

        protected void SendNotifyMessage(object sender, object what, object obj)
        {
            if (null != _notify)
                _notify(sender, what, obj);
        }
    }
}
