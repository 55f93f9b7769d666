/*
 * Keeps device identity for the whole process, plus thin wrappers over the KnConfig settings store
 * and the KnLog log. The first ModelDevice constructed creates the static __ModelDevice holder and
 * runs its Init. Init prepares the config and log instances and records the first network
 * interface's MAC address and the machine name; later ModelDevice objects share that holder. The
 * config helpers fetch KnConfig's instance on every call and do nothing, or return an empty string
 * or zero, when it is absent. The tagged overloads join section and tag with an underscore before
 * delegating.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.Model {
    class ModelDevice {
        /// <summary>
        /// Passed to KnLog.prepareInstance as the log file name.
        /// </summary>
        private const string LOG_FILE_NM = "zlog";
        /// <summary>
        /// Holds the device identity read once in Init; because the class is private, the only
        /// access is through ModelDevice's getters.
        /// </summary>
        private class __ModelDevice{
            public string _deviceUniqueId;
            public string _deviceUniqueName;
            //------------------------------------------------------------------------------------------
            // 초기화 및 해제
            //------------------------------------------------------------------------------------------
            public void Init() {
                KnConfig.prepareInstance(null);					// 환경설정 파일 초기화
                KnLog.prepareInstance(LOG_FILE_NM, null);		// 로그 파일 초기화

                // 디바이스 Unique Id
                PhysicalAddress ph = NetworkInterface.GetAllNetworkInterfaces()[0].GetPhysicalAddress();
                // Concatenating with "" calls PhysicalAddress.ToString(), which gives uppercase
                // hex digits with no separators: 00-1A-2B-3C-4D-5E becomes "001A2B3C4D5E". The
                // first interface in GetAllNetworkInterfaces' order is used, whatever kind it is.
                _deviceUniqueId = ph + "";

                // 디바이스 Unique Name
                _deviceUniqueName = Environment.MachineName;

            }

            /// <summary>
            /// Releases each instance only if one exists, so it can run after a partial Init or a
            /// second time.
            /// </summary>
            public void DeInit() {
                if(KnConfig.getInstance() != null) {
                    KnConfig.releaseInstance();					// 환경설정 파일 초기화 해제
                }
                if(KnLog.getInstance() != null) {
                    KnLog.releaseInstance();					// 로그 파일 초기화 해제
                }
            }

            public __ModelDevice() {
            }
        }
        
        /// <summary>
        /// Static, so every ModelDevice shares one holder and Init runs only on the first
        /// construction in the process.
        /// </summary>
        static __ModelDevice _thisSingletonInstance;
        public ModelDevice() {
            //------ 초기화
            if(_thisSingletonInstance == null) {
                _thisSingletonInstance = new __ModelDevice();

                _thisSingletonInstance.Init();
            }
        }
        /// <summary>
        /// Messages are dropped without error when no log instance exists.
        /// </summary>
        public void WriteLog(string log) {
            if(KnLog.getInstance() != null) {
                KnLog.writeLog(log);
            }
        }

        public void WriteConfigString(string section, string key, string value) {
            KnConfig _config = KnConfig.getInstance();
            if(_config != null) {
                _config.writeString(section, key, value);
            }
        }

        /// <summary>
        /// Example: section "PRINTER" with tag "2" writes to section "PRINTER_2"; all tagged
        /// overloads build the name the same way.
        /// </summary>
        public void WriteConfigString(string section, string section_tag, string key, string value) {
            string re_section = section + "_" + section_tag;
            WriteConfigString(re_section, key, value);
        }

        public void WriteConfigLong(string section, string key, long value) {
            KnConfig _config = KnConfig.getInstance();
            if(_config != null) {
                _config.writeLong(section, key, value);
            }
        }

        public void WriteConfigLong(string section, string section_tag, string key, long value) {
            string re_section = section + "_" + section_tag;
            WriteConfigLong(re_section, key, value);
        }

        public void DeleteConfigSection(string section) {
            KnConfig _config = KnConfig.getInstance();
            if(_config != null) {
                _config.deleteSection(section);
            }
        }

        /// <summary>
        /// When no config instance exists this returns "" rather than defaultValue; likewise the
        /// numeric readers return 0.
        /// </summary>
        public string ReadConfigString(string section, string key, string defaultValue = "") {
            KnConfig _config = KnConfig.getInstance();
            if(_config != null) {
                return _config.readString(section, key, defaultValue);
            }

            return "";
        }

        public int ReadConfigLong(string section, string key, long defaultValue = 0) {
            KnConfig _config = KnConfig.getInstance();
            if(_config != null) {
                // readLong's result is returned as int here and by the tagged overload.
                return _config.readLong(section, key, defaultValue);
            }

            return 0;
        }

        public int ReadConfigLong(string section, string sectionTag, string key, long defaultValue) {
            string re_section = section + "_" + sectionTag;
            return ReadConfigLong(re_section, key, defaultValue);
        }

        public string ReadConfigString(string section, string sectionTag, string key, string defaultValue) {
            string re_section = section + "_" + sectionTag;
            return ReadConfigString(re_section, key, defaultValue);
        }

        public int ReadConfigInt(string section, string key, int defaultValue) {
            KnConfig _config = KnConfig.getInstance();
            if(_config != null) {
                return (int)_config.readLong(section, key, defaultValue);
            }

            return 0;
        }

        public int ReadConfigInt(string section, string sectionTag, string key, int defaultValue) {
            string re_section = section + "_" + sectionTag;
            return ReadConfigInt(re_section, key, defaultValue);
        }

        /// <summary>
        /// Same effect as DeleteConfigSection; both call deleteSection on the shared config.
        /// </summary>
        public void DeleteSection(string section) {
            KnConfig _config = KnConfig.getInstance();
            if(_config != null) {
                _config.deleteSection(section);
            }
        }

        public void DeleteSection(string section, string sectionTag) {
            string re_section = section + "_" + sectionTag;
            DeleteSection(re_section);
        }

        /// <summary>
        /// Returns "" when no ModelDevice has been constructed yet, since only the constructor
        /// creates the holder.
        /// </summary>
        public string GetDeviceUniqueID() {
            if(_thisSingletonInstance == null) {
                return "";
            }
            return _thisSingletonInstance._deviceUniqueId;
        }

        public string GetDeviceUniqueName() {
            if(_thisSingletonInstance == null) {
                return "";
            }
            return _thisSingletonInstance._deviceUniqueName;
        }

        public string GetLastOpenPath() {
            string path = "";
            if(KnConfig.getInstance() != null) {
                path = KnConfig.getInstance().readString("RUNNING_ENVIROMENT", "last_open_path", "");
            }

            // An empty stored value, a missing key or a missing config instance all fall back to
            // the C drive root.
            if("" == path) {
                return "C:\\";
            }

            return path;
        }

        public void SetLastOpenPath(string lastOpenPath) {
            if(KnConfig.getInstance() != null) {
                KnConfig.getInstance().writeString("RUNNING_ENVIROMENT", "last_open_path", lastOpenPath);
            }
        }

        public void UpdateLocalDateTime(DateTime datetime) {
        }


        public bool IsUseExternApiBaemin() {
            // Any non-zero stored value counts as enabled; a missing key reads as the default 0.
            if(0 != ReadConfigLong("EXTERN_API_SETUP", "IS_USE_BAEMIN", 0)) {
                return true;
            } else {
                return false;
            }
        }

        public void SetUseExternApiBaemin(bool isUse) {
            // Stored as 1 or 0, so IsUseExternApiBaemin reads it back with the numeric reader.
            WriteConfigLong("EXTERN_API_SETUP", "IS_USE_BAEMIN", (isUse ? 1 : 0));
        }

    }
}
