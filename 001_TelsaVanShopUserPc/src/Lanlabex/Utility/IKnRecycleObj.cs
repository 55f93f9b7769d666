namespace Lanlabex.Utility
{
    /// <summary>
    /// 支援回收再利用的物件介面
    /// </summary>
    /// <typeparam name="TObj"></typeparam>
    public interface IKnRecycleObj<TObj>
    {
        /// <summary>
        /// 初始化物件以及相關在加入回收物件池要做的動作
        /// </summary>
        void InitObj();

        /// <summary>
        /// 複製物件內容
        /// </summary>
        /// <param name="src">來源物件</param>
        void CopyObj(TObj src);
    }
}
