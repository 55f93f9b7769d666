namespace TelsaVan.ShopUserPc.Utility
{
    /// <summary>
    /// 回收物件
    /// </summary>
    /// <typeparam name="TObj">回收物件型態</typeparam>
    public interface IKnRecycleReferenceCountObj<TObj>
    {
        /// <summary>
        /// 初始化物件以及相關在加入回收物件池要做的動作
        /// </summary>
        void InitObj();

        /// <summary>
        /// 加入物件參考計數
        /// </summary>
        void AddReference();

        /// <summary>
        /// 減少物件參考計數
        /// </summary>
        /// <returns>如果為0就傳回true 其餘傳回false</returns>
        bool DelReference();
    }
}
