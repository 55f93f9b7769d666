// Stands in for the USB HID component library (UsbLibrary.UsbHidPort, DataRecievedEventArgs and
// its handler). There is no HID access here: the caller-ID box is a file.
//
// Incoming calls: once CheckDevicePresent has found the device (any non-zero vendor and product
// id), the port watches the file named by the environment variable USB_CID_FILE (default
// /tmp/usbcid/incoming-call.txt). Each line written there is one caller number (6 digits or more);
// the port takes the file, deletes it and delivers each number as the box does, in two input
// reports (report id, STX, length, first six digits; then report id and the remaining digits),
// through OnDataRecieved on the thread that created the port.
//   echo 01012345678 >> /tmp/usbcid/incoming-call.txt
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace UsbLibrary
{
    public class DataRecievedEventArgs : EventArgs
    {
        public readonly byte[] data;

        public DataRecievedEventArgs(byte[] data) { this.data = data; }
    }

    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class UsbHidPort : Component
    {
        const int WM_DEVICECHANGE = 0x0219;
        const byte STX = 0x02;
        const int FirstPartLength = 6;

        readonly Timer watchTimer = new Timer();
        IntPtr handle = IntPtr.Zero;
        bool specifiedDevicePresent;

        public UsbHidPort()
        {
            watchTimer.Interval = 500;
            watchTimer.Tick += (s, e) => ReadIncomingCalls();
        }

        public UsbHidPort(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;
        public event EventHandler OnDataSend;

        public int VendorId { get; set; }
        public int ProductId { get; set; }

        static string CidFile => Environment.GetEnvironmentVariable("USB_CID_FILE") is string f && f.Length > 0 ? f : "/tmp/usbcid/incoming-call.txt";

        /// <summary>Registers the window that receives device-change messages.</summary>
        public void RegisterHandle(IntPtr handle)
        {
            this.handle = handle;
        }

        public bool UnregisterHandle()
        {
            bool registered = handle != IntPtr.Zero;
            handle = IntPtr.Zero;
            return registered;
        }

        /// <summary>A device-change message makes the port look for its device again.</summary>
        public void ParseMessages(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE) CheckDevicePresent();
        }

        /// <summary>Looks for the device of VendorId and ProductId and raises the arrived or removed events when that changes.</summary>
        public void CheckDevicePresent()
        {
            bool present = VendorId != 0 && ProductId != 0;
            if (present == specifiedDevicePresent) return;
            specifiedDevicePresent = present;
            if (present)
            {
                OnDeviceArrived?.Invoke(this, EventArgs.Empty);
                OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
                watchTimer.Start();
            }
            else
            {
                watchTimer.Stop();
                OnDeviceRemoved?.Invoke(this, EventArgs.Empty);
                OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        void ReadIncomingCalls()
        {
            string path = CidFile;
            if (!specifiedDevicePresent || !File.Exists(path)) return;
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
                byte[] number = Encoding.ASCII.GetBytes(raw.Trim());
                // The box reports numbers of at least six digits.
                if (number.Length < FirstPartLength || number.Length > 255) continue;
                int reportLength = Math.Max(3 + FirstPartLength, 1 + number.Length - FirstPartLength);
                byte[] first = new byte[reportLength];
                first[1] = STX;
                first[2] = (byte)number.Length;
                Array.Copy(number, 0, first, 3, FirstPartLength);
                byte[] second = new byte[reportLength];
                Array.Copy(number, FirstPartLength, second, 1, number.Length - FirstPartLength);
                OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(first));
                OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(second));
                if (!specifiedDevicePresent) break;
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
