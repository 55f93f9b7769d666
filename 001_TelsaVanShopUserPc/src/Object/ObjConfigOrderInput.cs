using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// Settings of one order-input channel (a POS printer line), kept in the local config under
    /// the section CONFIG_ORDER_INPUT_{index}.
    /// </summary>
    public class ObjConfigOrderInput
    {
        private const string CONFIG_SECTION = "CONFIG_ORDER_INPUT";

        private int _index = 0;

        /// <summary>
        /// Used by the two-way (virtual port) connection.
        /// </summary>
        public bool IS_USE_CONNECT { get; set; }

        /// <summary>
        /// Used by the one-way (port monitor) connection.
        /// </summary>
        public bool IS_USE_MONITOR { get; set; }

        public string input_type;           // ParserOrderInputBase.PARSER_TYPE as a number
        public string input_port_num;       // POS side port
        public string listen_port_num;      // port this program reads in connect mode
        public int listen_port_baud;
        public string monitor_port_num;     // port watched in monitor mode
        public string conn_print_port_num;  // printer port the data is passed on to

        public ObjConfigOrderInput()
        {
            InitObj();
        }

        public void InitObj()
        {
            IS_USE_CONNECT = false;
            IS_USE_MONITOR = false;
            input_type = "";
            input_port_num = "";
            listen_port_num = "";
            listen_port_baud = 0;
            monitor_port_num = "";
            conn_print_port_num = "";
        }

        public void SetObj(ObjConfigOrderInput obj)
        {
            _index = obj._index;
            IS_USE_CONNECT = obj.IS_USE_CONNECT;
            IS_USE_MONITOR = obj.IS_USE_MONITOR;
            input_type = obj.input_type;
            input_port_num = obj.input_port_num;
            listen_port_num = obj.listen_port_num;
            listen_port_baud = obj.listen_port_baud;
            monitor_port_num = obj.monitor_port_num;
            conn_print_port_num = obj.conn_print_port_num;
        }

        public void LoadFromDevice(int index)
        {
            _index = index;
            ModelDevice device = new ModelDevice();
            string tag = index.ToString();

            IS_USE_CONNECT = 1 == device.ReadConfigInt(CONFIG_SECTION, tag, "is_use_connect", 0);
            IS_USE_MONITOR = 1 == device.ReadConfigInt(CONFIG_SECTION, tag, "is_use_monitor", 0);
            input_type = device.ReadConfigString(CONFIG_SECTION, tag, "input_type", "");
            input_port_num = device.ReadConfigString(CONFIG_SECTION, tag, "input_port_num", "");
            listen_port_num = device.ReadConfigString(CONFIG_SECTION, tag, "listen_port_num", "");
            listen_port_baud = device.ReadConfigInt(CONFIG_SECTION, tag, "listen_port_baud", 0);
            monitor_port_num = device.ReadConfigString(CONFIG_SECTION, tag, "monitor_port_num", "");
            conn_print_port_num = device.ReadConfigString(CONFIG_SECTION, tag, "conn_print_port_num", "");
        }

        /// <summary>
        /// Writes back under the index the object was loaded from.
        /// </summary>
        public void SaveToDevice()
        {
            ModelDevice device = new ModelDevice();
            string tag = _index.ToString();

            device.WriteConfigLong(CONFIG_SECTION, tag, "is_use_connect", IS_USE_CONNECT ? 1 : 0);
            device.WriteConfigLong(CONFIG_SECTION, tag, "is_use_monitor", IS_USE_MONITOR ? 1 : 0);
            device.WriteConfigString(CONFIG_SECTION, tag, "input_type", input_type);
            device.WriteConfigString(CONFIG_SECTION, tag, "input_port_num", input_port_num);
            device.WriteConfigString(CONFIG_SECTION, tag, "listen_port_num", listen_port_num);
            device.WriteConfigLong(CONFIG_SECTION, tag, "listen_port_baud", listen_port_baud);
            device.WriteConfigString(CONFIG_SECTION, tag, "monitor_port_num", monitor_port_num);
            device.WriteConfigString(CONFIG_SECTION, tag, "conn_print_port_num", conn_print_port_num);
        }
    }
}
