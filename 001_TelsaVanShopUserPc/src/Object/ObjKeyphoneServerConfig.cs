/*
 * Holds the keyphone server settings and moves them to and from the KEYPHONE_SERVER section of the
 * local config file through a ModelDevice that each method creates anew on every call.
 */
using TelsaVan.ShopUserPc.Model;
using System;


namespace TelsaVan.ShopUserPc.Object
{
    public class ObjKeyphoneServerConfig
    {
		public int keyphone_server_is_use;
		public string keyphone_server_ip;
		public int keyphone_server_port;
		public string keyphone_server_login_id;

		public ObjKeyphoneServerConfig()
        {
		}

		public void InitObj()
        {
			this.keyphone_server_is_use = 0;
			this.keyphone_server_ip = "";
			this.keyphone_server_port = 0;
			this.keyphone_server_login_id = "";
		}

		public void LoadFromLocalConfigFile()
		{
			ModelDevice modelDevice = new ModelDevice();
			if (modelDevice != null)
			{
				// Section and key names must match those in SaveToLocalConfigFile for saved values
				// to be read back.
				this.keyphone_server_is_use = modelDevice.ReadConfigLong("KEYPHONE_SERVER", "is_use", 0);
				this.keyphone_server_ip = modelDevice.ReadConfigString("KEYPHONE_SERVER", "ip", "");
				this.keyphone_server_port = modelDevice.ReadConfigLong("KEYPHONE_SERVER", "port", 0);
				this.keyphone_server_login_id = modelDevice.ReadConfigString("KEYPHONE_SERVER", "login_id", "");
			}
		}

		public void SaveToLocalConfigFile()
		{
			ModelDevice modelDevice = new ModelDevice();
			if (modelDevice != null)
			{
				// is_use and port go through the Long writer and ip and login_id through the
				// String writer, matching the readers used in LoadFromLocalConfigFile.
				modelDevice.WriteConfigLong("KEYPHONE_SERVER", "is_use", this.keyphone_server_is_use);
				modelDevice.WriteConfigString("KEYPHONE_SERVER", "ip", this.keyphone_server_ip);
				modelDevice.WriteConfigLong("KEYPHONE_SERVER", "port", this.keyphone_server_port);
				modelDevice.WriteConfigString("KEYPHONE_SERVER", "login_id", this.keyphone_server_login_id);
			}
		}
	}
}
