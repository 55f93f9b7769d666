namespace TelsaVan.ShopUserPc.AppMain
{
    /// <summary>
    /// Definitions shared by the app. The sub-brand type lives in AppCore (AppCore.APP_SUB_BRAND_TYPE).
    /// </summary>
    public class AppDefine
    {
        /// <summary>
        /// Server environment the brand reply selects (host_enviroment); it picks the service URLs.
        /// </summary>
        public enum HOST_ENVIRONMENT
        {
            DEVELOPMENT,

            QA,

            STAGING,

            PRODUCTION
        }
    }
}
