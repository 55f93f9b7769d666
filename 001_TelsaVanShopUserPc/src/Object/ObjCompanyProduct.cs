/*
 * Holds one company's price entry for a product and moves it between DataTable rows and stored
 * procedures. It also builds the URLs and binary POST body used to upload the product's image.
 * MakeTableSchema prepares the columns and SetTableData fills a row, and SetObj(DataRow) reads a
 * row back using the same column names. The Save and Delete methods send fields as named
 * parameters to a supply-price or obtain-price procedure and pass the returned table to
 * ObjProcedureResult. Errors go to AppCore.DetectException instead of being thrown.
 * ObjCompanyProductList keeps one company's entries, and its AddObj admits at most one entry per
 * product_code.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using Lanlabex.Utility;

using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjCompanyProduct
    {
        /**
        * company_id	int	회사번호
        * product_code	varchar(40)	상품코드(SKU)
        * product_name	varchar(200)	상품명
        * product_group_code	varchar(40)	상품분류코드
        * product_customer_price	int	고객단가 원화 (VAT포함)
        * product_price	int	상품단가 원화 (VAT포함)
        * product_img_url	varchar(100)	상품이미지 URL
        * product_memo	varchar(400)	비고
        */
        public int company_id;
        public string product_code;
        public string product_name;
        public string product_group_code;
        public int product_customer_price;
        public int product_price;
        public string product_img_url;
        public string product_memo;

        /// <summary>
        /// A blank entry has ints at 0 and strings empty rather than null.
        /// </summary>
        public ObjCompanyProduct()
        {
            InitObj();
        }

        /// <summary>
        /// Copies every field through SetObj, so _obj must not be null; sharing the strings is
        /// harmless because .NET strings are immutable.
        /// </summary>
        public ObjCompanyProduct(ObjCompanyProduct _obj)
        {
            SetObj(_obj);
        }

        /// <summary>
        /// Starts a company entry from a catalog product: code, name and group come from _obj,
        /// while both prices are 0 and the image URL and memo are empty, so the entry begins
        /// unpriced.
        /// </summary>
        public ObjCompanyProduct(int _company_id, ObjProduct _obj)
        {
            InitObj();

            this.company_id = _company_id;
            this.product_code = _obj.product_code;
            this.product_name = _obj.product_name;
            this.product_group_code = _obj.product_group_code;
            this.product_customer_price = 0;
            this.product_price = 0;
            this.product_img_url = "";
            this.product_memo = "";
        }

        public void InitObj()
        {
            company_id = 0;
            product_code = "";
            product_name = "";
            product_group_code = "";
            this.product_customer_price = 0;
            this.product_price = 0;
            this.product_img_url = "";
            this.product_memo = "";
        }


        #region 1. 테이블 스키마 조작

        /// <summary>
        /// Column names and types match what SetTableData writes and SetObj(DataRow) reads, so a
        /// table prepared here round-trips through both.
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table)
        {
            KnUtil.InsureTableColumn(ref _des_table, "company_id", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "product_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_group_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_customer_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "product_price", typeof(int));
            KnUtil.InsureTableColumn(ref _des_table, "product_img_url", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "product_memo", typeof(string));
        }

        public static void SetTableData(ref DataRow _des_row, ObjCompanyProduct _src_obj)
        {
            _des_row.SetDataRowData("company_id", _src_obj.company_id);
            _des_row.SetDataRowData("product_code", _src_obj.product_code);
            _des_row.SetDataRowData("product_name", _src_obj.product_name);
            _des_row.SetDataRowData("product_group_code", _src_obj.product_group_code);
            _des_row.SetDataRowData("product_customer_price", _src_obj.product_customer_price);
            _des_row.SetDataRowData("product_price", _src_obj.product_price);
            _des_row.SetDataRowData("product_img_url", _src_obj.product_img_url);
            _des_row.SetDataRowData("product_memo", _src_obj.product_memo);
        }

        #endregion


        #region 2. 데이터 객체 조작


        public void SetObj(ObjCompanyProduct _obj)
        {
            this.company_id = _obj.company_id;
            this.product_code = _obj.product_code;
            this.product_name = _obj.product_name;
            this.product_group_code = _obj.product_group_code;
            this.product_customer_price = _obj.product_customer_price;
            this.product_price = _obj.product_price;
            this.product_img_url = _obj.product_img_url;
            this.product_memo = _obj.product_memo;
        }

        /// <summary>
        /// A null row leaves the object unchanged. Reads run in order, so if one throws partway,
        /// earlier fields already hold row values and later ones keep their old values. The error
        /// is reported, not rethrown.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            if (_dr == null) return;
            try
            {
                this.company_id   = _dr.GetDataRowInt32("company_id");
                this.product_code = _dr.GetDataRowString("product_code");
                this.product_name = _dr.GetDataRowString("product_name");
                this.product_group_code = _dr.GetDataRowString("product_group_code");
                this.product_customer_price = _dr.GetDataRowInt32("product_customer_price");
                this.product_price = _dr.GetDataRowInt32("product_price");
                this.product_img_url = _dr.GetDataRowString("product_img_url");
                this.product_memo = _dr.GetDataRowString("product_memo");
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
        }


        /// <summary>
        /// Sends the key pair (company_id, product_code) with both prices, the image URL and the
        /// memo; product_name and product_group_code are not sent. If the call throws, the error is
        /// reported and a result that SetResult never filled is returned, so callers check the
        /// result instead of catching.
        /// </summary>
        public ObjProcedureResult SaveSupplyPriceToDB()
        {
            ObjProcedureResult procedure_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_company_id", company_id);
                param.Add("@_product_code", product_code);
                param.Add("@_product_customer_price", product_customer_price);
                param.Add("@_product_price", product_price);
                param.Add("@_product_img_url", product_img_url);
                param.Add("@_product_memo", product_memo);

                DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyProductSupplyPrice_ObjSave);
                procedure_result.SetResult(dt);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return procedure_result;
        }

        /// <summary>
        /// Only the key pair is sent, so the other fields need not be loaded before deleting.
        /// </summary>
        public ObjProcedureResult DeleteSupplyPriceFromDB()
        {
            ObjProcedureResult procedure_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_company_id", company_id);
                param.Add("@_product_code", product_code);

                DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyProductSupplyPrice_ObjDel);
                procedure_result.SetResult(dt);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return procedure_result;
        }


        /// <summary>
        /// Takes the same parameters as SaveSupplyPriceToDB; only the target procedure differs.
        /// </summary>
        public ObjProcedureResult SaveObtainPriceToDB()
        {
            ObjProcedureResult procedure_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_company_id", company_id);
                param.Add("@_product_code", product_code);
                param.Add("@_product_customer_price", product_customer_price);
                param.Add("@_product_price", product_price);
                param.Add("@_product_img_url", product_img_url);
                param.Add("@_product_memo", product_memo);

                DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyProductObtainPrice_ObjSave);
                procedure_result.SetResult(dt);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return procedure_result;
        }

        public ObjProcedureResult DeleteObtainPriceFromDB()
        {
            ObjProcedureResult procedure_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> param = new Dictionary<string, object>();
                param.Add("@_company_id", company_id);
                param.Add("@_product_code", product_code);

                DataTable dt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_CompanyProductObtainPrice_ObjDel);
                procedure_result.SetResult(dt);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return procedure_result;
        }

        #endregion


        #region 3. 상품 이미지 처리

        /// <summary>
        /// Null or empty input gives null instead of a bare base URL. Otherwise the relative path
        /// is joined to the configured image base with one slash, e.g. "p/1.jpg" becomes base +
        /// "/p/1.jpg".
        /// </summary>
        public static string GetProductImgFullUrl(string _product_img_url)
        {
            if (_product_img_url == null || _product_img_url.Length == 0) return null;
            return AppCore.Instance.GetProductImageUrl() + "/" + _product_img_url;
        }

        /// <summary>
        /// The upload page sits under the same image base as the image files.
        /// </summary>
        public static string GetProductImgUploadUrl()
        {
            return AppCore.Instance.GetProductImageUrl() + "/product_img_set.aspx";
        }

        /// <summary>
        /// These values are written as ints into the upload body: SUPPLAY_PRODUCT is 0, and
        /// OBTAIN_PRODUCT, which has no explicit value, is 1.
        /// </summary>
        public enum IMAGE_TYPE
        {
            SUPPLAY_PRODUCT = 0,
            OBTAIN_PRODUCT
        }

        /// <summary>
        /// Accepts only a RawFormat of BMP, JPEG, PNG or TIFF; any other format, such as GIF, gives
        /// false. src_img must not be null.
        /// </summary>
        public static bool IsAllowImageFormat(Image src_img)
        {
            ImageFormat img_format = src_img.RawFormat;
            if (ImageFormat.Bmp.Equals(img_format)) return (true);
            if (ImageFormat.Jpeg.Equals(img_format)) return (true);
            if (ImageFormat.Png.Equals(img_format)) return (true);
            if (ImageFormat.Tiff.Equals(img_format)) return (true);
            return (false);
        }

        /** ShopLive에 저장할 이미지 추가 데이타 생성 (POST UPLOAD) */
        public static byte[] GetImgSetHttpPostData(int _company_id, IMAGE_TYPE _image_type, string _product_code, byte[] _img)
        {
            // A null image yields no body at all.
            if (_img == null) return (null);
            int image_type = (int)_image_type;

            byte[] data = null;
            // BinaryWriter writes each int as four little-endian bytes. The encoding given here
            // only affects string writes, and none are made because the code is written as bytes
            // it has already encoded.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            using (System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms, Encoding.Default))
            {
                // The length written is the UTF-8 byte count, not the character count. A null
                // _product_code makes GetBytes throw, and nothing here catches it.
                byte[] code_byte = Encoding.UTF8.GetBytes(_product_code);
                int code_length = code_byte.Length;

                // Body layout is company_id, image_type, code length, code bytes, image length,
                // then image bytes. For a two-byte code and a 100-byte image that is 4+4+4+2+4+100
                // = 118 bytes.
                bw.Write(_company_id);
                bw.Write(image_type);
                bw.Write(code_length);
                bw.Write(code_byte);
                bw.Write(_img.Length);
                bw.Write(_img);

                data = ms.ToArray();
            }
            return (data);
        }

        #endregion

    }

    

    /// <summary>
    /// One company's in-memory set of product entries; each entry AddObj stores is a copy carrying
    /// this list's company_id.
    /// </summary>
    public class ObjCompanyProductList
    {
        int company_id;
        System.Collections.ArrayList list = new System.Collections.ArrayList();

        /// <summary>
        /// Private, so a list can only be created with a company id.
        /// </summary>
        private ObjCompanyProductList() { }

        public ObjCompanyProductList(int _company_id)
        {
            this.company_id = _company_id;
        }

        public void InitObj()
        {
            list.Clear();
        }

        /// <summary>
        /// Returns the live ArrayList, not a copy, so items added through it are not checked by
        /// AddObj.
        /// </summary>
        public System.Collections.ArrayList GetList()
        {
            return (list);
        }

        /// <summary>
        /// Stores a copy only if no entry has the same product_code, and later edits to _obj do not
        /// reach the list. Example: in a company-7 list, adding an entry coded "A" from company 3
        /// stores a company-7 copy and returns true; adding "A" again returns false.
        /// </summary>
        public bool AddObj(ObjCompanyProduct _obj)
        {
            if (GetSameValueObj(_obj.product_code) == null)
            {
                ObjCompanyProduct new_obj = new ObjCompanyProduct(_obj);
                new_obj.company_id = this.company_id;
                list.Add(new_obj);
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Matches by product_code, not by reference, so any object with the same code removes the
        /// stored copy; returns false when none matches.
        /// </summary>
        public bool DelObj(ObjCompanyProduct _obj)
        {
            ObjCompanyProduct comp_obj = GetSameValueObj(_obj.product_code);
            if (comp_obj != null)
            {
                list.Remove(comp_obj);
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// A linear scan returns the first entry whose code matches _product_code by an ordinal,
        /// case-sensitive comparison, or null if none matches.
        /// </summary>
        public ObjCompanyProduct GetSameValueObj(string _product_code)
        {
            foreach (ObjCompanyProduct comp_obj in list)
            {
                if (comp_obj.product_code.Equals(_product_code))
                {
                    return (comp_obj);
                }
            }
            return (null);
        }
    }

}
