using System;
using System.IO;

namespace Callalio.PcLibrary
{
    /// <summary>
    /// Process-wide log. prepareInstance names the file and its folder (null: a "log" folder beside
    /// the exe); every writeLog appends one timestamped line to that day's file. Before
    /// prepareInstance and after releaseInstance, lines are dropped.
    /// </summary>
    public class KnLog
    {
        private static KnLog _instance = null;
        private static readonly object _lock = new object();

        private readonly string _folder;
        private readonly string _fileName;

        private KnLog(string fileName, string folder)
        {
            _fileName = fileName;
            _folder = folder;
        }

        public static void prepareInstance(string fileName, string folder)
        {
            lock (_lock)
            {
                if (null == folder)
                    folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
                Directory.CreateDirectory(folder);
                _instance = new KnLog(fileName, folder);
            }
        }

        public static KnLog getInstance()
        {
            return _instance;
        }

        public static void releaseInstance()
        {
            lock (_lock)
            {
                _instance = null;
            }
        }

        public static void writeLog(string log)
        {
            write("", log);
        }

        public static void writeException(Exception ex, string log)
        {
            write("[EXCEPTION] ", log + " " + ex);
        }

        public static void Debug(string log)
        {
            write("[DEBUG] ", log);
        }

        public static void Error(string log)
        {
            write("[ERROR] ", log);
        }

        private static void write(string level, string log)
        {
            lock (_lock)
            {
                if (null == _instance)
                    return;

                DateTime now = DateTime.Now;
                string path = Path.Combine(_instance._folder, string.Format("{0}_{1:yyyyMMdd}.log", _instance._fileName, now));
                try
                {
                    File.AppendAllText(path, string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1}{2}{3}", now, level, log, Environment.NewLine));
                }
                catch (IOException)
                {
                    // A log line that cannot be written is dropped; logging never stops the caller.
                }
            }
        }
    }
}
