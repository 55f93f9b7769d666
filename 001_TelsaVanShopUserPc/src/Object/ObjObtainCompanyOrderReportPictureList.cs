/*
 * Pages through the stored report pictures for one company id and product code, one image at a
 * time. LoadListFromDB fills a list of (nid, reg_datetime string) pairs from a stored procedure.
 * The navigation methods move a zero-based index within that list. GetCurrentImage fetches the
 * image bytes for the current nid on first request and caches the Image until the index moves. The
 * list, the index and the cached image are shared state, and InitObj resets all three together.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjObtainCompanyOrderReportPictureList
    {
        private int current_index;
        private Image current_image;

        /// <summary>
        /// Holds boxed KeyValuePair&lt;long, string&gt; items, with nid as key and reg_datetime as
        /// value, in the order the procedure returned them. Readers cast each entry back to that
        /// type.
        /// </summary>
        private ArrayList report_data_nid_list = new ArrayList();

        public void InitObj()
        {
            this.report_data_nid_list.Clear();
            this.current_index = 0;
            this.current_image = null;
        }

        /// <summary>
        /// Moves forward only while a next entry exists: with 3 entries at index 2, the check 3
        /// &gt; 3 is false and nothing changes. When the index does move, the cached image is
        /// dropped so that GetCurrentImage loads the new one.
        /// </summary>
        public void SetNextImage()
        {
            if (this.report_data_nid_list.Count > (this.current_index + 1))
            {
                this.current_image = null;
                ++this.current_index;
            }
        }

        public void SetBackImage()
        {
            // Stops at index 0. Like SetNextImage, it clears the cached image whenever the index
            // changes.
            if (0 < this.current_index)
            {
                this.current_image = null;
                --this.current_index;
            }
        }

        // 현재 페이지 번호
        public int GetCurrentImageNumber()
        {
            // An empty list reports 0 instead of 1, so this matches GetTotalImageCount, which also
            // returns 0.
            if (this.report_data_nid_list.Count == 0) return (0);
            return (this.current_index + 1);
        }

        // 총 데이터 - 전체 갯수
        public int GetTotalImageCount()
        {
            return (this.report_data_nid_list.Count);
        }

        public string GetCurrentImageDate()
        {
            if (this.report_data_nid_list.Count > this.current_index)
            {
                KeyValuePair<long, string> _key_value = (KeyValuePair<long, string>)this.report_data_nid_list[this.current_index];
                return (_key_value.Value);
            }
            else return ("");
        }

        public Image GetCurrentImage()
        {
            // A null cache triggers a load. A nid of 0 or less, or a failed load, leaves the cache
            // null, so each later call for the same entry runs the query again.
            if (this.current_image == null)
            {
                if (this.report_data_nid_list.Count > this.current_index)
                {
                    KeyValuePair<long, string> _key_value = (KeyValuePair<long, string>)this.report_data_nid_list[this.current_index];
                    long _report_data_nid = _key_value.Key;
                    if (0 < _report_data_nid)
                    {
                        this.current_image = LoadImageFromDB(_report_data_nid);
                    }
                }
            }
            return (this.current_image);
        }

        public void LoadListFromDB(int _obtain_company_id, string _product_code)
        {
            // InitObj runs before the query, so a failed or empty query leaves an empty list at
            // index 0 rather than the previous results.
            this.InitObj();

            try
            {
                Dictionary<string, object> _pa_connect_param = new Dictionary<string, object>
                {
                    {"@_obtain_company_id", _obtain_company_id},
                    {"@_product_code", _product_code}
                };

                DataTable _dt = ModelDBServer.DbConnect(_pa_connect_param, ModelDBServer.PROCEDURE.csp_ObtainCompany_OrderReportPictureList, true);

                if (_dt != null && 0 < _dt.Rows.Count)
                {
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        long _report_data_nid = KnUtil.GetDataRowInt64(_dr, "report_data_nid");
                        string _reg_datetime = KnUtil.GetDataRowString(_dr, "reg_datetime");

                        this.report_data_nid_list.Add(new KeyValuePair<long, string>(_report_data_nid, _reg_datetime));
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message, false, false);
            }
        }

        public Image LoadImageFromDB(long _nid)
        {
            byte[] _report_data = null;

            try
            {
                Dictionary<string, object> _pa_connect_param = new Dictionary<string, object>
                {
                    { "@_nid", _nid }
                };

                DataTable _dt = ModelDBServer.DbConnect(_pa_connect_param, ModelDBServer.PROCEDURE.csp_OrderProcessReportData_ObjLoad, true);

                if (_dt != null && 0 < _dt.Rows.Count)
                {
                    // Every row is visited, and each non-null report_data overwrites the previous
                    // one. With two such rows, the second row's bytes are used.
                    foreach (DataRow _dr in _dt.Rows)
                    {
                        if (_dr.IsNull("report_data") == false)
                        {
                            _report_data = KnUtil.ParseSqlBinary(_dr["report_data"]);
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                AppCore.DetectException(_e.Message, false, false);
            }

            // The conversion runs outside the try block, so an exception from
            // AppUtil.ConvertBinaryToImage reaches the caller. When no bytes were read, the method
            // returns null.
            if (_report_data != null)
            {
                return (AppUtil.ConvertBinaryToImage(_report_data));
            }
            return (null);
        }
    }
}
