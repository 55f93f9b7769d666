/*
 * Represents a three-level location choice, with a code and a display name at levels 0, 1 and 2,
 * and the customer additional cost attached to it. The three codes act as the key: SaveToDB sends
 * them with the cost, DeleteFromDB sends only them, and the list class matches entries on them.
 * IsValidData and GetFullName treat "" and "-1" as no choice at a level, and treat "0" at level 1
 * as ending the choice there. When IsValidData runs before SaveToDB, any level-2 code it cleared
 * is what gets saved.
 */
namespace TelsaVan.ShopUserPc.Object {
    using System;
    using System.Data;
    using TelsaVan.ShopUserPc.AppMain;
    using TelsaVan.ShopUserPc.Model;
    using Lanlabex.Utility;
    using System.Collections.Generic;

    public class ObjOrderCustAdditionalCostLocate {
        public string lev0_locate_code;
        public string lev0_locate_name;
        public string lev1_locate_code;
        public string lev1_locate_name;
        public string lev2_locate_code;
        public string lev2_locate_name;
        /// <summary>
        /// IsValidData does not check this value, so a zero or negative cost passes validation.
        /// </summary>
        public int customer_additional_cost;

        public void InitObj() {
            lev0_locate_code = "";
            lev0_locate_name = "";
            lev1_locate_code = "";
            lev1_locate_name = "";
            lev2_locate_code = "";
            lev2_locate_name = "";
            customer_additional_cost = 0;
        }
        
        /// <summary>
        /// Ensures that the columns and types exist for SetTableData. This list must stay in step
        /// with the fields and with SetObj(DataRow).
        /// </summary>
        public static void MakeTableSchema(ref DataTable _des_table) {
            KnUtil.InsureTableColumn(ref _des_table, "lev0_locate_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "lev0_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "lev1_locate_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "lev1_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "lev2_locate_code", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "lev2_locate_name", typeof(string));
            KnUtil.InsureTableColumn(ref _des_table, "customer_additional_cost", typeof(int));
        }

        /// <summary>
        /// Writes every field, names included, into the column of the same name.
        /// </summary>
        public static void SetTableData(ref DataRow _des_row, ObjOrderCustAdditionalCostLocate _src_obj) {
            KnUtil.SetDataRowData(_des_row, "lev0_locate_code", _src_obj.lev0_locate_code);
            KnUtil.SetDataRowData(_des_row, "lev0_locate_name", _src_obj.lev0_locate_name);
            KnUtil.SetDataRowData(_des_row, "lev1_locate_code", _src_obj.lev1_locate_code);
            KnUtil.SetDataRowData(_des_row, "lev1_locate_name", _src_obj.lev1_locate_name);
            KnUtil.SetDataRowData(_des_row, "lev2_locate_code", _src_obj.lev2_locate_code);
            KnUtil.SetDataRowData(_des_row, "lev2_locate_name", _src_obj.lev2_locate_name);
            KnUtil.SetDataRowData(_des_row, "customer_additional_cost", _src_obj.customer_additional_cost);
        }

        public ObjOrderCustAdditionalCostLocate() {
            InitObj();
        }

        /// <summary>
        /// Copies every field with SetObj. The copy is independent, because all fields are
        /// immutable strings or an int.
        /// </summary>
        public ObjOrderCustAdditionalCostLocate(ObjOrderCustAdditionalCostLocate _obj) {
            SetObj(_obj);
        }

        public void SetObj(ObjOrderCustAdditionalCostLocate _obj) {
            lev0_locate_code = _obj.lev0_locate_code;
            lev0_locate_name = _obj.lev0_locate_name;
            lev1_locate_code = _obj.lev1_locate_code;
            lev1_locate_name = _obj.lev1_locate_name;
            lev2_locate_code = _obj.lev2_locate_code;
            lev2_locate_name = _obj.lev2_locate_name;
            customer_additional_cost = _obj.customer_additional_cost;
        }

        /// <summary>
        /// A null row leaves the object untouched. If a read throws part way through, the earlier
        /// fields are updated and the later ones are not.
        /// </summary>
        public void SetObj(DataRow _dr) {
            if (_dr == null) { return; }
            try {
                lev0_locate_code = KnUtil.GetDataRowString(_dr, "lev0_locate_code");
                lev0_locate_name = KnUtil.GetDataRowString(_dr, "lev0_locate_name");
                lev1_locate_code = KnUtil.GetDataRowString(_dr, "lev1_locate_code");
                lev1_locate_name = KnUtil.GetDataRowString(_dr, "lev1_locate_name");
                lev2_locate_code = KnUtil.GetDataRowString(_dr, "lev2_locate_code");
                lev2_locate_name = KnUtil.GetDataRowString(_dr, "lev2_locate_name");
                customer_additional_cost = KnUtil.GetDataRowInt32(_dr, "customer_additional_cost");
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
        }

        /// <summary>
        /// The display names are not sent. The server receives only the three codes and the cost,
        /// so changing a name alone changes nothing stored.
        /// </summary>
        public ObjProcedureResult SaveToDB() {
            var result = new ObjProcedureResult(0, 0, "");
            try {
                var dic_arg = new Dictionary<string, object> { 
                                                                   { "@_lev0_locate_code", lev0_locate_code }, 
                                                                   { "@_lev1_locate_code", lev1_locate_code }, 
                                                                   { "@_lev2_locate_code", lev2_locate_code }, 
                                                                   { "@_customer_additional_cost", customer_additional_cost }
                                                              };
                var re_dt = ModelDBServer.DbConnect(dic_arg, ModelDBServer.PROCEDURE.csp_OrderCustAdditionalCostLocate_ObjSave);
                result.SetResult(re_dt);
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Identifies the entry by its three codes only. The object's own fields are left unchanged
        /// after the delete.
        /// </summary>
        public ObjProcedureResult DeleteFromDB() {
            var result = new ObjProcedureResult(0, 0, "");
            try {
                var dic_arg = new Dictionary<string, object> { 
                                                                   { "@_lev0_locate_code", lev0_locate_code }, 
                                                                   { "@_lev1_locate_code", lev1_locate_code }, 
                                                                   { "@_lev2_locate_code", lev2_locate_code }
                                                              };
                var re_dt = ModelDBServer.DbConnect(dic_arg, ModelDBServer.PROCEDURE.csp_OrderCustAdditionalCostLocate_ObjDel);
                result.SetResult(re_dt);
            } catch (Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Level 0 must be a real code, so "", "-1" and "0" all fail. Level 1 fails on "" or "-1".
        /// For example, ("11", "3", "-1") gives false and ("11", "3", "0") gives true, because
        /// level 2 rejects only "" and "-1".
        /// </summary>
        public bool IsValidData() {
            if( (lev0_locate_code.Length == 0) || lev0_locate_code.Equals("-1")  || lev0_locate_code.Equals("0")) { return false; }
            if((lev1_locate_code.Length == 0) || lev1_locate_code.Equals("-1")) { return false; }

            // This mutates the object: with ("11", "0", "5"), level 2 is cleared to "" and the
            // method returns true. Validation is therefore not read-only.
            if(lev1_locate_code.Equals("0")) {
                lev2_locate_code = "";
                lev2_locate_name = "";
                return true;
            }
            if((lev2_locate_code.Length == 0) || lev2_locate_code.Equals("-1")) { return false; }

            return true;
        }

        public string GetFullName() {
            string _full_name = "";
            // When level 0 is not chosen, the result is "" whatever the deeper levels hold.
            if((lev0_locate_code.Length == 0) || lev0_locate_code.Equals("-1")  || lev0_locate_code.Equals("0")) { return ""; }
            _full_name += lev0_locate_name;

            // Level 1 "0" adds the " 전체" suffix and ignores level 2 entirely. A level 1 of "" or
            // "-1" leaves only the level-0 name.
            if(lev1_locate_code.Equals("0")) {
                _full_name += " 전체";
            } else if(0 < lev1_locate_code.Length && !lev1_locate_code.Equals("-1")) {
                _full_name += " " + lev1_locate_name;

                // With level 1 named "B" under level 0 named "A", level 2 "0" gives "A B 전체", and
                // level 2 "-1" or "" gives "A B".
                if(lev2_locate_code.Equals("0")) {
                    _full_name += " 전체";
                } else if(0 < lev2_locate_code.Length && !lev2_locate_code.Equals("-1")) {
                    _full_name += " " + lev2_locate_name;
                }
            }

            return _full_name;
        }
    }
}
