// Stands in for the serial port monitoring COM control (Interop.hhdspmcLib: SerialMonitor,
// SerialMonitorClass, Device, Monitoring). There is no COM here: Devices lists this machine's
// serial ports with the process that holds each one open, found under /proc: the COM<n> links in
// the working directory (as the serial stand-in of stubs/native opens "COM3", e.g. a socat
// pty,link=COM3), /dev/ttyS<n> as COM<n+1>, and other ttys by their device path. A Monitoring
// session on a port opens it alongside its holder and raises the bytes that arrive there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Text.RegularExpressions;

namespace Interop.hhdspmcLib
{
    public interface SerialMonitor
    {
        IEnumerable Devices { get; }
        void InstallLicense(string licenseFilePath);
        Monitoring Monitor(string port);
    }

    public class SerialMonitorClass : SerialMonitor
    {
        byte[] license;

        /// <summary>The serial ports of this machine.</summary>
        public IEnumerable Devices
        {
            get
            {
                List<Device> devices = new List<Device>();
                Dictionary<string, string> holders = FindPortHolders();
                foreach (string link in Directory.GetFiles(Directory.GetCurrentDirectory(), "COM*"))
                {
                    string name = Path.GetFileName(link);
                    if (!Regex.IsMatch(name, "^COM[0-9]+$")) continue;
                    string holder;
                    holders.TryGetValue(ReadLink(link) ?? link, out holder);
                    devices.Add(new Device(name, holder ?? ""));
                }
                foreach (string path in PortPaths())
                {
                    string holder;
                    holders.TryGetValue(path, out holder);
                    devices.Add(new Device(PortName(path), holder ?? ""));
                }
                return devices;
            }
        }

        /// <summary>Reads the licence file; a missing or unreadable file throws, as the control's licence check does.</summary>
        public void InstallLicense(string licenseFilePath)
        {
            byte[] data = File.ReadAllBytes(licenseFilePath);
            if (data.Length == 0) throw new InvalidDataException("Empty license file: " + licenseFilePath);
            license = data;
        }

        /// <summary>Opens a monitoring session on the port; a port that can't be opened throws.</summary>
        public Monitoring Monitor(string port)
        {
            return new Monitoring(port);
        }

        static IEnumerable<string> PortPaths()
        {
            if (!Directory.Exists("/dev")) yield break;
            foreach (string pattern in new[] { "ttyS*", "ttyUSB*", "ttyACM*" })
            {
                string[] found = Directory.GetFiles("/dev", pattern);
                Array.Sort(found, (a, b) => a.Length != b.Length ? a.Length - b.Length : string.CompareOrdinal(a, b));
                foreach (string path in found) yield return path;
            }
        }

        static string PortName(string path)
        {
            string name = Path.GetFileName(path);
            int n;
            if (name.StartsWith("ttyS", StringComparison.Ordinal) && int.TryParse(name.Substring(4), out n)) return "COM" + (n + 1);
            return path;
        }

        /// <summary>Device path → name of a process that has it open.</summary>
        static Dictionary<string, string> FindPortHolders()
        {
            Dictionary<string, string> holders = new Dictionary<string, string>();
            if (!Directory.Exists("/proc")) return holders;
            foreach (string procDir in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(procDir), out pid)) continue;
                try
                {
                    string comm = File.ReadAllText(Path.Combine(procDir, "comm")).Trim();
                    foreach (string fd in Directory.GetFiles(Path.Combine(procDir, "fd")))
                    {
                        string target = ReadLink(fd);
                        if (target != null && (target.StartsWith("/dev/tty", StringComparison.Ordinal) || target.StartsWith("/dev/pts/", StringComparison.Ordinal)) && !holders.ContainsKey(target)) holders[target] = comm;
                    }
                }
                catch (Exception)
                {
                    // processes of other users or ones that ended meanwhile
                }
            }
            return holders;
        }

        static string ReadLink(string path)
        {
            try
            {
                // Mono's FileSystemInfo has no link target; the kernel's readlink does.
                System.Text.StringBuilder sb = new System.Text.StringBuilder(512);
                int n = readlink(path, sb, sb.Capacity);
                return n > 0 ? sb.ToString(0, n) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        [System.Runtime.InteropServices.DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, System.Text.StringBuilder buf, int bufsiz);
    }

    public class Device
    {
        public Device(string port, string openedBy)
        {
            Port = port;
            OpenedBy = openedBy;
        }

        /// <summary>Port name, e.g. "COM1".</summary>
        public string Port { get; }

        /// <summary>Name of the process that holds the port open, or "".</summary>
        public string OpenedBy { get; }
    }

    /// <summary>Bytes seen on the monitored port and when they were seen.</summary>
    public delegate void MonitoringReadEventHandler(DateTime time, Array data);

    /// <summary>A monitoring session on one port: bytes wait on the port until OnRead has a handler.</summary>
    public class Monitoring
    {
        readonly SerialPort port;

        public event MonitoringReadEventHandler OnRead;

        public Monitoring(string portName)
        {
            port = new SerialPort(portName);
            port.Open();
            Thread reader = new Thread(Read);
            reader.IsBackground = true;
            reader.Start();
        }

        public bool Connected
        {
            get { return port.IsOpen; }
        }

        public void Disconnect()
        {
            port.Close();
        }

        void Read()
        {
            try
            {
                while (port.IsOpen)
                {
                    MonitoringReadEventHandler onRead = OnRead;
                    if (onRead == null || port.BytesToRead == 0)
                    {
                        Thread.Sleep(50);
                        continue;
                    }
                    byte[] data = new byte[port.BytesToRead];
                    int n = port.Read(data, 0, data.Length);
                    if (n < data.Length) Array.Resize(ref data, n);
                    onRead(DateTime.Now, data);
                }
            }
            catch (Exception)
            {
                // the port was closed
            }
        }
    }
}
