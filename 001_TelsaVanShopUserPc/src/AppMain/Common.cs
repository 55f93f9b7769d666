namespace TelsaVan.ShopUserPc
{
    /// <summary>
    /// Values shared by the setup pages.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Reserved navigation filter words, drawn in red on the setup page.
        /// </summary>
        public enum eAddressFilter
        {
            ENTIRE,

            ROAD,

            PLAITING
        }
    }
}
