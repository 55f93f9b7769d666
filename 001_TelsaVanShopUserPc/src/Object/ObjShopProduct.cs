/*
 * Represents one shop product row and runs the stored procedures that save, delete and reorder it.
 * SetObj(DataRow) resets the fields and then reads them from a row. SaveToDB and DeleteToDB send
 * the current fields as procedure arguments and wrap the reply in an ObjProcedureResult.
 * LoadViewSeqFromDB sets only view_seq, from a procedure that takes no arguments. SaveViewSeqToDB
 * sends just the product id, the shop id and view_seq.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjShopProduct
    {
        /// <summary>
        /// The field initializers and the constructor's InitObj call set the same defaults, so a
        /// new instance starts with zeros and empty strings.
        /// </summary>
        public int    product_id        = 0;
        public int    shop_id           = 0;
        public int    product_parent_id = 0;
        public int    product_type      = 0;
        public int    product_group_id  = 0;
        /// <summary>
        /// SetObj reads product_group_name, but SaveToDB does not send it.
        /// </summary>
        public string product_group_name= "";
        public string product_name      = "";
        public int    product_price     = 0;
        public int    discount_percent  = 0;
        public int    discount_amount   = 0;
        public int    product_color     = 0;
        public string product_memo      = "";
        public int    view_seq          = 0;
        public string image_url         = "";
        public string keyword_00        = "";
        public string keyword_01        = "";
        public string keyword_02        = "";
        public string keyword_03        = "";
        public string keyword_04        = "";
        public int    extra_flag        = 0;

        public ObjShopProduct()
        {
            InitObj();
        }

        public void InitObj()
        {
            product_id        = 0;
            shop_id           = 0;
            product_parent_id = 0;
            product_type      = 0;
            product_group_id  = 0;
            product_group_name= "";
            product_name      = "";
            product_price     = 0;
            discount_percent  = 0;
            discount_amount   = 0;
            product_color     = 0;
            product_memo      = "";
            view_seq          = 0;
            image_url         = "";
            keyword_00        = "";
            keyword_01        = "";
            keyword_02        = "";
            keyword_03        = "";
            keyword_04        = "";
            extra_flag        = 0;
        }
        
        /// <summary>
        /// Calls InitObj first, so a null row gives an all-default object and no field keeps a
        /// value from earlier use. Nothing is caught here, so an exception from a KnUtil read
        /// reaches the caller with the fields only partly filled.
        /// </summary>
        public void SetObj(DataRow _dr)
        {
            InitObj();

            if (_dr == null)
            {
                return;
            }

            product_id        = KnUtil.GetDataRowInt32(_dr,  "product_id");
            shop_id           = KnUtil.GetDataRowInt32(_dr,  "shop_id");
            product_parent_id = KnUtil.GetDataRowInt32(_dr,  "product_parent_id");
            product_type      = KnUtil.GetDataRowInt32(_dr,  "product_type");
            product_group_id   = KnUtil.GetDataRowInt32(_dr,  "product_group_id");
            product_group_name= KnUtil.GetDataRowString(_dr, "product_group_name");
            product_name      = KnUtil.GetDataRowString(_dr, "product_name");
            product_price     = KnUtil.GetDataRowInt32(_dr,  "product_price");
            discount_percent  = KnUtil.GetDataRowInt32(_dr,  "discount_percent");
            discount_amount   = KnUtil.GetDataRowInt32(_dr,  "discount_amount");
            product_color     = KnUtil.GetDataRowInt32(_dr,  "product_color");
            product_memo      = KnUtil.GetDataRowString(_dr, "product_memo");
            view_seq          = KnUtil.GetDataRowInt32(_dr,  "view_seq");
            image_url         = KnUtil.GetDataRowString(_dr, "image_url");
            keyword_00        = KnUtil.GetDataRowString(_dr, "keyword_00");
            keyword_01        = KnUtil.GetDataRowString(_dr, "keyword_01");
            keyword_02        = KnUtil.GetDataRowString(_dr, "keyword_02");
            keyword_03        = KnUtil.GetDataRowString(_dr, "keyword_03");
            keyword_04        = KnUtil.GetDataRowString(_dr, "keyword_04");
            extra_flag        = KnUtil.GetDataRowInt32(_dr,  "extra_flag");
        }
        
        /// <summary>
        /// Sends every field except product_group_name, and the reply table goes to SetResult. Any
        /// exception is reported through AppCore.DetectException, and the result is then returned
        /// without SetResult.
        /// </summary>
        public ObjProcedureResult SaveToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_product_id",        product_id        },
                    { "@_shop_id",           shop_id           },
                    { "@_product_parent_id", product_parent_id },
                    { "@_product_type",      product_type      },
                    { "@_product_group_id",  product_group_id   },
                    { "@_product_name",      product_name      },
                    { "@_product_price",     product_price     },
                    { "@_discount_percent",  discount_percent  },
                    { "@_discount_amount",   discount_amount   },
                    { "@_product_color",     product_color     },
                    { "@_product_memo",      product_memo      },
                    { "@_view_seq",          view_seq          },
                    { "@_image_url",         image_url         },
                    { "@_keyword_00",        keyword_00        },
                    { "@_keyword_01",        keyword_01        },
                    { "@_keyword_02",        keyword_02        },
                    { "@_keyword_03",        keyword_03        },
                    { "@_keyword_04",        keyword_04        },
                    { "@_extra_flag",        extra_flag        }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProduct_ObjSave);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }

        /// <summary>
        /// Only product_id and shop_id are sent, so those two fields must hold the target product
        /// before the call. All other fields are ignored.
        /// </summary>
        public ObjProcedureResult DeleteToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_product_id",  product_id },
                    { "@_shop_id",     shop_id    }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProduct_ObjDel);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }

        /// <summary>
        /// Takes the first cell of the first row, turns it into text and parses it. For example, a
        /// cell holding 12 gives the string "12" and sets view_seq to 12. A DBNull cell becomes an
        /// empty string, which Convert.ToInt32 rejects with a FormatException, so the method
        /// returns false and view_seq is unchanged. A null table or zero rows return true with
        /// view_seq untouched. Errors here go to KnDevexpressFunc.DetectException instead of
        /// AppCore.
        /// </summary>
        public bool LoadViewSeqFromDB()
        {
            try
            {
                DataTable dt = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_ShopProduct_seq);
                if ((dt != null) && (0 < dt.Rows.Count))
                {
                    view_seq = Convert.ToInt32(dt.Rows[0][0].ToString());
                }
            }
            catch (Exception e)
            {
                KnDevexpressFunc.DetectException(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends only product_id, shop_id and view_seq, so the other product fields play no part in
        /// this call.
        /// </summary>
        public ObjProcedureResult SaveViewSeqToDB()
        {
            ObjProcedureResult proc_result = new ObjProcedureResult();
            try
            {
                Dictionary<string, object> sp_args = new Dictionary<string, object>()
                {
                    { "@_product_id",   product_id   },
                    { "@_shop_id",      shop_id      },
                    { "@_view_seq",     view_seq     }
                };
                DataTable dt_result = ModelDBServer.DbConnect(sp_args, ModelDBServer.PROCEDURE.csp_ShopProduct_Seq_Change);

                proc_result.SetResult(dt_result);
            }
            catch (Exception e)
            {
                AppCore.DetectException(e.Message);
            }
            return proc_result;
        }
    }
}
