/*
 * Provides one shared table of localized UI text. LoadingCultureString sets the current thread's
 * culture, runs the csp_CultureString_List stored procedure for that culture and refills a
 * key-to-text dictionary from its string_key and string_value columns. GetString then looks texts
 * up by key. The instance is created on first access to Instance, and loading is skipped when the
 * requested culture matches the last one set.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace TelsaVan.ShopUserPc.AppMain
{
    internal class AppResource
    {
        private static AppResource _this;
        /// <summary>
        /// Last culture name passed to SetCulture, kept even when that name was rejected and the
        /// thread fell back to "en".
        /// </summary>
        private string _culture;

        /// <summary>
        /// The singleton instance for the resource manager.
        /// </summary>
        public static AppResource Instance
        {
            get
            {
                if (_this == null)
                {
                    _this = new AppResource();
                }

                return _this;
            }
        }

        private Dictionary<string, string> _stringDictionary = new Dictionary<string, string>();

        private AppResource()
        {

        }

        /// <summary>
        /// For setting the culture of string. The method accepts
        /// a string culture, i.e. "en-US". If the culture is not valid,
        /// "en" is used for the current thread.
        /// </summary>
        /// <param name="culture"></param>
        public void SetCulture(String culture)
        {
            try
            {
                // Only the calling thread's culture changes; other threads keep theirs.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(culture);
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(culture);
            }
            catch (Exception)
            {
                // An unknown or malformed name makes the CultureInfo constructor throw, and the
                // thread falls back to English.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }

            _culture = culture;
        }

#region database 語言包功能 => 用過程式提供取得語系套裝的資料
        //使用方法, 在程式啟動時, 讀取語言檔
        public void LoadingCultureString(string culture)
        {
            // culture must not be null. Because _culture starts null, the first call always loads;
            // a repeat of the same name, even one that fell back to "en", returns without
            // querying.
            if (culture.Equals(_culture))
            {
                return;
            }

            //記錄當前culture
            SetCulture(culture);

            DataTable dtGetData = ModelDBServer.DbConnect(new Dictionary<string, object>()
            {
                { "@_culture",culture}
            },
            ModelDBServer.PROCEDURE.csp_CultureString_List, true);

            // Cleared before the result is checked, so a null or empty result leaves every
            // GetString call returning an empty string.
            _stringDictionary.Clear();

            if (dtGetData != null && 0 < dtGetData.Rows.Count)
            {
                foreach (DataRow datarow in dtGetData.Rows)
                {
                    // Only a SqlException is swallowed, which skips that row; any other exception
                    // propagates out of the loop.
                    try
                    {
                        string key = KnUtil.GetDataRowString(datarow, "string_key");
                        string value = KnUtil.GetDataRowString(datarow, "string_value");

                        _stringDictionary.Add(key, value);
                    }
                    catch (SqlException)
                    {
                    }
                }
            }
        }
#endregion db語言時用, 根據key取出 string
        /// <summary>
        /// Returns an empty string for keys missing from the loaded table; key must not be null,
        /// since ContainsKey throws ArgumentNullException.
        /// </summary>
        public string GetString(string key)
        {
            if (_stringDictionary.ContainsKey(key))
            {
                return _stringDictionary[key];
            }

            return "";
        }

        public void SetCulture()
        {
        }
    }
}
