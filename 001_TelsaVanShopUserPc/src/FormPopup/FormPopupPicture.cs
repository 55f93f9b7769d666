/*
 * Builds a popup that shows the report photos of one order. The constructor runs four steps in
 * this order. It fills the combo box with report keys and selects the first, loads the order's
 * report rows into a dictionary keyed by type and flag, downloads each row's image, and then shows
 * the entry for the selected key. Changing the combo selection repeats that display step through
 * SetData. The download button writes the displayed picture to a file the user picks.
 */
using Lanlabex.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using Callalio.PcLibrary;

namespace TelsaVan.ShopUserPc.FormPopup
{
    /// <summary>
    /// 사유 사진 조회 팝업
    /// </summary>
    public partial class FormPopupPicture : FormPopupBase
    {
        private readonly long _orderId;
        private readonly string _orderNum;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="orderId">운송장ID</param>
        public FormPopupPicture(long orderId, string orderNum)
        {
            InitializeComponent();
            _orderId = orderId;
            _orderNum = orderNum;
            // The window title carries the order number, so several popups can be told apart.
            Text = "사진 확인 - " + orderNum;
            InitControl();
            LoadFromDB();
            LoadPicture();
            SetData();
        }

        /// <summary>
        /// Each key is the report type code and the report flag joined by a hyphen, the same form
        /// as the combo box keys. A report with no row has no entry, and SetData then clears the
        /// view.
        /// </summary>
        private readonly Dictionary<string, ObjOrderReport> _pictures = new Dictionary<string, ObjOrderReport>();

        private void InitControl()
        {
            CbReportFlag.ComboBoxAddItem("3-1", "과적");
            CbReportFlag.ComboBoxAddItem("3-2", "배송완료");
            CbReportFlag.ComboBoxAddItem("4-1", "서명 확인");
            CbReportFlag.ComboBoxAddItem("3-4", "기타");

            // Selecting a key here gives SetData a key to look up when the constructor first calls
            // it.
            CbReportFlag.ComboBoxSetSelectByKey("3-1", true);
        }

        /// <summary>데이터베이스에서 가져오기</summary>
        private bool LoadFromDB()
        {
            try
            {
                DataTable tb = null;
                using (var con = ModelDBServer.GetConnection())
                {
                    if (con.OpenDB())
                    {
                        // The stored procedure receives the current login key and the order ID.
                        con.AddParameter("@_login_key", AppCore.Instance.GetLoginUserLoginKey());
                        con.AddParameter("@_order_id", _orderId);
                        tb = con.ExecDatatableProcedure("csp_OrderProcessReport_ImageList");
                        if (tb != null && 0 < tb.Rows.Count)
                        {
                            foreach (DataRow dr in tb.Rows)
                            {
                                var r = new ObjOrderReport();
                                r.SetObj(dr);
                                r.orderNum = _orderNum;
                                // For example, reportTypeCd 3 and reportFlag 1 give the key "3-1".
                                // A repeated key makes Add throw; the catch below logs it, and the
                                // rows after it are not added.
                                _pictures.Add(r.reportTypeCd + "-" + r.reportFlag, r);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                KnLog.writeLog(ex.Message);
            }
            // The result reflects only whether the order ID is positive, not whether any rows were
            // loaded.
            return 0 < _orderId;
        }

        /// <summary> Image 가져옴 </summary>
        private bool LoadPicture()
        {
            // If loading one image throws, the loop stops and the remaining entries are not
            // loaded, but the method still returns without throwing.
            try
            {
                foreach (var p in _pictures.Values)
                    p.LoadImageFromWeb();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>데이터셋을 설정</summary>
        private void SetData()
        {
            if (_pictures.ContainsKey(CbReportFlag.ComboBoxGetSelectedItemKey()))
            {
                var thisrow = _pictures[CbReportFlag.ComboBoxGetSelectedItemKey()];

                // A row whose image failed to load or is missing is shown as empty, just like a
                // key with no row.
                if(thisrow.image==null)
                {
                    PbxImage.Image = null;
                    this.LbRegPersonName.Text = "";
                    this.LbRegTime.Text = "";
                    return;
                }

                PbxImage.Image = thisrow.image;
                this.LbRegPersonName.Text = thisrow.regPersonName;
                // DateTime.MinValue stands for no time and shows as blank; other values show as
                // year.month.day hour:minute on a 24-hour clock.
                this.LbRegTime.Text = thisrow.regDatetime == DateTime.MinValue ? "" : thisrow.regDatetime.ToString("yyyy.MM.dd HH:mm");
            }
            else
            {
                PbxImage.Image = null;
                this.LbRegPersonName.Text = "";
                this.LbRegTime.Text = "";
            }
        }

        private void CbReportFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetData();
        }

        private void BtnPictureDownload_Click(object sender, EventArgs e)
        {
            ExportToPicture();
        }

        /// <summary> 그림을 내보냄 </summary>
        private void ExportToPicture()
        {
            // Nothing is saved unless the selected key has a row with an image.
            if (!_pictures.ContainsKey(CbReportFlag.ComboBoxGetSelectedItemKey())) return;

            if (_pictures[CbReportFlag.ComboBoxGetSelectedItemKey()].image == null) return;

            // The extension is the text after the last dot in reportText; "photo.jpg" gives "jpg".
            // With no dot, LastIndexOf returns -1, so the whole text is used.
            var ext = _pictures[CbReportFlag.ComboBoxGetSelectedItemKey()].reportText.Substring(_pictures[CbReportFlag.ComboBoxGetSelectedItemKey()].reportText.LastIndexOf('.') + 1);

            this.SaveFileDialog.Title = "파일 저장";
            this.SaveFileDialog.DefaultExt = ext;
            // With "jpg", the filter reads "jpgfiles (*.jpg)| *.jpg".
            this.SaveFileDialog.Filter = ext + @"files (*." + ext + ")| *." + ext;
            
            if (this.SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = this.SaveFileDialog.FileName;
                if (path != "")
                {
                    try
                    {
                        // The image currently in the picture box is copied into a new Bitmap,
                        // which is disposed after it is saved.
                        using (var bmp = new Bitmap(PbxImage.Image))
                        {
                            bmp.Save(path);
                        }
                        KnDevexpressFunc.ShowMessage("파일을 저장했습니다.", "성공", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                    }
                    catch (Exception e)
                    {
                        KnDevexpressFunc.ShowMessage(e.Message, "파일저장 실패", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }


        }
    }
}
