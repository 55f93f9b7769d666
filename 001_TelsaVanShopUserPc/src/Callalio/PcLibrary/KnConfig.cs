using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Callalio.PcLibrary
{
    /// <summary>
    /// Process-wide local settings store: sections of key=value lines in an INI file (null path:
    /// config.ini beside the exe). The file is read by prepareInstance and rewritten on every
    /// write, so values are there again on the next start. Names are case-insensitive.
    /// </summary>
    public class KnConfig
    {
        private static KnConfig _instance = null;
        private static readonly object _lock = new object();

        private readonly string _path;
        private readonly Dictionary<string, Dictionary<string, string>> _sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        private KnConfig(string path)
        {
            _path = path;
            if (File.Exists(_path))
            {
                Dictionary<string, string> section = null;
                foreach (string raw in File.ReadAllLines(_path, Encoding.UTF8))
                {
                    string line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        section = getSection(line.Substring(1, line.Length - 2).Trim(), true);
                    }
                    else if (null != section && 0 < line.IndexOf('=') && !line.StartsWith(";"))
                    {
                        int pos = line.IndexOf('=');
                        section[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
                    }
                }
            }
        }

        public static void prepareInstance(string path)
        {
            lock (_lock)
            {
                _instance = new KnConfig(path ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));
            }
        }

        public static KnConfig getInstance()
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

        public string readString(string section, string key, string defaultValue)
        {
            lock (_lock)
            {
                Dictionary<string, string> keys = getSection(section, false);
                string value;
                if (null != keys && keys.TryGetValue(key, out value))
                    return value;
                return defaultValue;
            }
        }

        public void writeString(string section, string key, string value)
        {
            lock (_lock)
            {
                getSection(section, true)[key] = value ?? "";
                save();
            }
        }

        // Values are 32-bit, as the callers read them into int.
        public int readLong(string section, string key, long defaultValue)
        {
            long value;
            if (long.TryParse(readString(section, key, null), out value))
                return (int)value;
            return (int)defaultValue;
        }

        public void writeLong(string section, string key, long value)
        {
            writeString(section, key, value.ToString());
        }

        public void deleteSection(string section)
        {
            lock (_lock)
            {
                if (_sections.Remove(section))
                    save();
            }
        }

        private Dictionary<string, string> getSection(string section, bool create)
        {
            Dictionary<string, string> keys;
            if (!_sections.TryGetValue(section, out keys) && create)
            {
                keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                _sections[section] = keys;
            }
            return keys;
        }

        private void save()
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, Dictionary<string, string>> section in _sections)
            {
                text.Append('[').Append(section.Key).Append(']').AppendLine();
                foreach (KeyValuePair<string, string> key in section.Value)
                    text.Append(key.Key).Append('=').Append(key.Value).AppendLine();
                text.AppendLine();
            }
            File.WriteAllText(_path, text.ToString(), new UTF8Encoding(false));
        }
    }
}
