/*
 * Keeps the telephone server settings and reads or writes them in the TEL_SERVER section of a
 * local config file through a new ModelDevice each time.
 */
using System;

using TelsaVan.ShopUserPc.Model;



namespace TelsaVan.ShopUserPc.Object
{
    public class ObjTelServerSetup
    {
        public int tel_server_is_use;
        public string tel_server_ip;
        public int tel_server_port;
        public string tel_server_login_id;



        public void InitObj()
        {
            tel_server_is_use = 0;
            tel_server_ip = "";
            tel_server_port = 0;
            tel_server_login_id = "";
        }

        public void LoadFromLocalConfigFile()
        {
            ModelDevice modelDevice = new ModelDevice();
            if (modelDevice != null)
            {
                // The config value is read as a long and narrowed to int by the cast.
                tel_server_is_use = (int)modelDevice.ReadConfigLong("TEL_SERVER", "is_use", 0);
                tel_server_ip = modelDevice.ReadConfigString("TEL_SERVER", "ip", "");
                tel_server_port = (int)modelDevice.ReadConfigLong("TEL_SERVER", "port", 0);
                tel_server_login_id = modelDevice.ReadConfigString("TEL_SERVER", "login_id", "");

                // Use is switched off whenever a setting is incomplete, so is_use 1 with a set ip
                // but port 0 loads as 0.
                if (tel_server_ip.Length == 0 || tel_server_port == 0 || tel_server_login_id.Length == 0)
                {
                    tel_server_is_use = 0;
                }
            }
        }
        /// <summary>
        /// Writes fields exactly as held, without the load-time check, so a saved is_use of 1 with
        /// an empty ip reads back as 0.
        /// </summary>
        public void SaveToLocalConfigFile()
        {
            ModelDevice modelDevice = new ModelDevice();
            if (modelDevice != null)
            {
                modelDevice.WriteConfigLong("TEL_SERVER", "is_use", tel_server_is_use);
                modelDevice.WriteConfigString("TEL_SERVER", "ip", tel_server_ip);
                modelDevice.WriteConfigLong("TEL_SERVER", "port", tel_server_port);
                modelDevice.WriteConfigString("TEL_SERVER", "login_id", tel_server_login_id);
            }
        }
    }
}
