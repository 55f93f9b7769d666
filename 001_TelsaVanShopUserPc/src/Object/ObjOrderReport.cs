/*
 * Holds one report attached to an order, filled from a result row, and can download the report's
 * image file. LoadImageFromWeb builds the file address from the upload base URL and reportText,
 * then decodes the bytes into an Image. On success it records that address in fileUrl.
 */
using System;
using System.Data;
using Model = TelsaVan.ShopUserPc.Model.ModelDBServer;
using System.Drawing;
using System.Net;
using System.IO;
using TelsaVan.ShopUserPc.AppMain;
using Lanlabex.Utility;

namespace TelsaVan.ShopUserPc.Object
{
    class ObjOrderReport
    {
        public long orderId;
        public string orderNum;
        public int reportTypeCd;
        public int reportFlag;
        public string reportText;
        public long reportDataNid;
        public string regPersonName;
        public DateTime regDatetime;
        public string fileUrl;
        public Image image;

        /// <summary>
        /// image is not set here and stays null until LoadImageFromWeb succeeds.
        /// </summary>
        public ObjOrderReport()
        {
            orderId = 0;
            orderNum = "";
            reportTypeCd = 0;
            reportFlag = 0;
            reportText = "";
            reportDataNid = 0;
            regPersonName = "";
            regDatetime = DateTime.MinValue;
            fileUrl = "";
        }
        /// <summary>
        /// Reads the reg_date column into regDatetime; the row is not null-checked.
        /// </summary>
        public void SetObj(DataRow dr)
        {
            orderId = KnUtil.GetDataRowInt64(dr, "order_id");
            orderNum = KnUtil.GetDataRowString(dr, "order_num");
            reportTypeCd = KnUtil.GetDataRowInt32(dr, "report_type_cd");
            reportFlag = KnUtil.GetDataRowInt32(dr, "report_flag");
            reportDataNid = KnUtil.GetDataRowInt64(dr, "report_data_nid");
            reportText = KnUtil.GetDataRowString(dr, "report_text");
            regPersonName = KnUtil.GetDataRowString(dr, "reg_person_name");
            regDatetime = KnUtil.GetDataRowDateTime(dr, "reg_date");
            fileUrl = KnUtil.GetDataRowString(dr, "file_url");
        }

        public bool LoadImageFromWeb()
        {
            // The file name comes from reportText, not from fileUrl. Example: reportText "a.jpg"
            // gives the upload base followed by "/order_done/files/a.jpg".
            string url = AppCore.Instance.GetUploadFileUrl()+"/order_done/files/"+reportText;
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    using (MemoryStream memoryStream = new MemoryStream(webClient.DownloadData(url)))
                    {
                        // The stream is disposed after decoding, so the image is copied into a
                        // Bitmap that does not depend on the source stream.
                        using (Image sourceImage = Image.FromStream(memoryStream))
                        {
                            image = new Bitmap(sourceImage);
                        }
                    }
                }

                // Set only after both download and decoding succeed.
                fileUrl = url;
            }
            catch
            {
                // Any failure in download or decoding returns false and leaves image and fileUrl
                // as they were.
                return false;
            }

            return true;
        }
    }
}
