/*
 * Holds the type and id of the last login; login_id starts empty.
 */
namespace TelsaVan.ShopUserPc.Object
{
    public class ObjLastLoginInfo
    {
        public int login_type;
        public string login_id = "";
	}
}
