/*
 * Holds two pieces of shared app state: a shop's product country-of-origin list, loaded from the
 * database by shop id and handed out as one long-lived object, and a lock-guarded dictionary of
 * order keys stamped with the time they were added. AddPopupPosLinkOrder accepts a key only once
 * until DelPopupPosLinkOrder or the timed cleanup removes it, so repeated deliveries of the same
 * order raise one popup. ClearPopupPosLinkOrderAtTime is meant to run repeatedly and drops entries
 * older than MIN_DIC_POSLINK_ORDER_GAP milliseconds.
 */
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.AppMain
{
    public class AppDoc
    {

        //對應DicPoslinkOrder需求所設的時間, 若單位相同
        //ex: DicPosLinkOrder存millisecond, 需求DateTime.Now-CreateTime>20000, 表示20秒以上
        //則這邊也存20000milli second
        public const int MIN_DIC_POSLINK_ORDER_GAP = 3000;

        #region 店家商品產地
        /// <summary>
        /// Created up front, so GetShopProductCountryOfOriginObj returns the same non-null instance
        /// before and after LoadShopProductCountryOfOriginObjData runs.
        /// </summary>
        private ObjShopProductCountryOfOrigin _shopProductCountryOfOrigin = new ObjShopProductCountryOfOrigin();

        /// <summary>
        /// 讀出店家商品產地（商品+行政區）清單
        /// </summary>
        /// <param name="shopId"></param>
        public void LoadShopProductCountryOfOriginObjData(int shopId)
        {
            _shopProductCountryOfOrigin.LoadFromDB(shopId);
        }
        /// <summary>
        /// 取得店家商品產地（商品+行政區）清單 物件
        /// </summary>
        public ObjShopProductCountryOfOrigin GetShopProductCountryOfOriginObj()
        {
            return _shopProductCountryOfOrigin;
        }
        #endregion



        #region DicPoslinkOrder
        //移動的目的是為了收到訂單立即跳出，綠界送出訂單有時候會時間很長，並且會送出多次相同的訂單所以要記住訂單並且知道處理完的時間

        //writer一定會把ref處理好，才處理popup
        private Dictionary<string, DateTime> _dicPoslinkOrder =
            new Dictionary<string, DateTime>();

        private object _lockDicLink=new object();
        
        public void ClearPopupPosLinkOrder()
        {
            _dicPoslinkOrder.Clear();
        }
        //有同步問題，有可能發生後面檢查的時候線程還沒加到裡面
        //加到id如果沒加到則回傳false;
        public bool AddPopupPosLinkOrder(string key)
        {
            if (key == null || key.Length == 0)
            {
                // An empty or null key is reported as accepted but never stored, so such orders
                // are not deduplicated.
                return true;
            }
            lock (_lockDicLink)
            {
                // The check and the Add share one lock, so two threads delivering the same key
                // cannot both get true.
                if (_dicPoslinkOrder.ContainsKey(key))
                {
                    return false;
                }
                _dicPoslinkOrder.Add(key, DateTime.Now);
            }

            return true;
        }

        public void DelPopupPosLinkOrder(string key)
        {
            if (key == null || key.Length == 0)
            {
                return;
            }
            lock (_lockDicLink)
            {
                if (_dicPoslinkOrder.ContainsKey(key))
                {
                    _dicPoslinkOrder.Remove(key);
                }
            }
        }
        public void ClearPopupPosLinkOrderAtTime()
        {
            // Expired keys are gathered first and removed afterwards, because removing from a
            // Dictionary while enumerating it throws InvalidOperationException.
            List<string> listId = new List<string>();
            
            lock(_lockDicLink)
            {
                // Iterate
                foreach (KeyValuePair<string, DateTime> pair in _dicPoslinkOrder)
                {

                    // The comparison is strictly greater: with the 3000 ms gap, an entry 3500 ms
                    // old is removed, while one exactly 3000 ms old stays until a later call.
                    if (MIN_DIC_POSLINK_ORDER_GAP < (DateTime.Now - pair.Value).TotalMilliseconds)
                    {
                        listId.Add(pair.Key);
                    }
                }

            }

            foreach (string id in listId)
            {
                this.DelPopupPosLinkOrder(id);
            }
        }



        #endregion
    }
}
