/*
 * Keeps an in-memory set of location cost entries in which no two share the same three level
 * codes. LoadListFromDB replaces the contents with the rows returned by the list procedure.
 * AddObj, DelObj and both GetSameValueObj lookups match on the code triple with a linear scan from
 * the start of the list.
 */
namespace TelsaVan.ShopUserPc.Object {
    using System;
    using System.Data;
    using TelsaVan.ShopUserPc.AppMain;
    using TelsaVan.ShopUserPc.Model;
    using System.Collections;
    using System.Collections.Generic;

    public class ObjOrderCustAdditionalCostLocateList {
        /// <summary>
        /// The list is public and non-generic. Items added to it directly skip the duplicate check,
        /// and the lookups cast every element, so an element of another type would throw during a
        /// scan.
        /// </summary>
        public ArrayList list = new ArrayList();
        
        public void InitObj() {
            list.Clear();
        }

        /// <summary>
        /// When a match exists, its fields are overwritten in place, so it keeps its position and
        /// any references to it stay valid. The caller's object itself is then not stored.
        /// </summary>
        public void AddObj(ObjOrderCustAdditionalCostLocate _obj) {
            ObjOrderCustAdditionalCostLocate _d = GetSameValueObj(_obj);
            if(_d == null) {
                list.Add(_obj);
            } else {
                _d.SetObj(_obj);
            }
        }

        /// <summary>
        /// Removes only the first entry matching the code triple. Returns false when there is none.
        /// </summary>
        public bool DelObj(ObjOrderCustAdditionalCostLocate _obj) {
            ObjOrderCustAdditionalCostLocate _d = GetSameValueObj(_obj);
            if(_d != null) {
                list.Remove(_d);
                return true;
            }
            return false;
        }

        public ObjOrderCustAdditionalCostLocate GetSameValueObj(ObjOrderCustAdditionalCostLocate _obj) {
            foreach(ObjOrderCustAdditionalCostLocate _d in list) {
                // For strings, == compares contents ordinally and is case-sensitive. The first
                // match in list order is returned.
                if( (_d.lev0_locate_code == _obj.lev0_locate_code) && (_d.lev1_locate_code == _obj.lev1_locate_code) && (_d.lev2_locate_code == _obj.lev2_locate_code) ) {
                    return _d;
                }
            }
            return null;
        }

        public ObjOrderCustAdditionalCostLocate GetSameValueObj(string _lev0_locate_code, string _lev1_locate_code, string _lev2_locate_code) {
            foreach(ObjOrderCustAdditionalCostLocate _d in list) {
                if( (_d.lev0_locate_code == _lev0_locate_code) && (_d.lev1_locate_code == _lev1_locate_code) && (_d.lev2_locate_code == _lev2_locate_code) ) {
                    return _d;
                }
            }
            return null;
        }

        public void LoadListFromDB() {
            // Clears the list first, so a failed query leaves it empty rather than holding stale
            // entries.
            list.Clear();
            DataTable re_dt = null;

            try {
                // Passes null arguments because the list procedure takes no parameters here.
                re_dt = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_OrderCustAdditionalCostLocate_List);

            } catch(Exception _ex) {
                AppCore.DetectException(_ex.Message);
            }

            if(re_dt != null && 0 < re_dt.Rows.Count) {
                foreach(DataRow _dr in re_dt.Rows) {
                    // Each row has its own try, so an exception on one row is reported and the
                    // remaining rows still load.
                    try {
                        ObjOrderCustAdditionalCostLocate _ocacl = new ObjOrderCustAdditionalCostLocate();
                        _ocacl.SetObj(_dr);

                        // AddObj merges duplicate code triples from the result, so a later row's
                        // values overwrite those of the earlier entry.
                        AddObj(_ocacl);
                    } catch(Exception _ex) {
                        AppCore.DetectException(_ex.Message);
                    }
                }
            }
        }
    }
}
