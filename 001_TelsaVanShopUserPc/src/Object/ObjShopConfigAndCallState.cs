/*
 * Holds one shop's settings, amounts and the company's call board counters as public fields,
 * filled from the first row that csp_Shop_ConfigAndCallState5 returns for a shop id.
 * LoadShopConfigAndCallStateFromDB resets every field through InitObj, runs the procedure and
 * copies the row with SetObj. After a failed or empty load the object holds zeros and empty
 * strings, not data from an earlier shop. GetCallStateFlag and GetCompanyConfigFlag test bits of
 * the stored flag words. The static GetCallStateImage draws the board's lamp for a state and uses
 * no instance state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using Lanlabex.Utility;

using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
    /// <summary>
    /// The shop's settings and the company's call board state, loaded together
    /// (csp_Shop_ConfigAndCallState5) for the main window's status bar, cash display and wait-call
    /// board.
    /// </summary>
    public class ObjShopConfigAndCallState
    {
        /// <summary>
        /// The call board's state, which also picks its colour (0 green, 1 blue, 2 red).
        /// </summary>
        public enum CALL_STATE_TYPE
        {
            STATE_0 = 0,
            STATE_1 = 1,
            STATE_2 = 2
        }

        /// <summary>
        /// Bits of call_state_flag.
        /// </summary>
        [Flags]
        public enum CALL_STATE_FLAG
        {
            /// <summary>
            /// Each member is a single bit, so several can be set in call_state_flag at once and
            /// GetCallStateFlag tests them separately.
            /// </summary>
            WAIT_CALL_LIST_ENABLE = 0x01,   // 콜대기 리스트 사용
            STATE_VIEW = 0x02,              // 콜상황판 표시
            STATE_VIEW_IS_AUTO = 0x04,      // 콜상황판 자동 (대기 건수로 상태 결정)
            WAIT_COUNT_VIEW = 0x08,         // 대기 건수 표시
            RUNNING_COUNT_VIEW = 0x10       // 진행 건수 표시
        }

        /// <summary>
        /// company_config_flag is the word GetCompanyConfigFlag tests against
        /// ObjCompany.COMPANY_CONFIG_FLAG bits; the other two flag words are not read by any method
        /// of this class.
        /// </summary>
        public int company_id;
        public int company_config_flag;
        public int company_shop_config_flag;
        public int my_level_1_company_shop_config_flag;

        public int call_state_flag;
        public int call_state_type_cd;
        public int call_auto_state_1_count;
        public int call_auto_state_2_count;
        public int wait_count;
        public int running_count;

        public int pickup_add_time;
        public int pickup_delay_time;

        /// <summary>
        /// point_amount is the only 64-bit field and is read with GetDataRowInt64 in SetObj; the
        /// other amounts are 32-bit.
        /// </summary>
        public long point_amount;
        public int mileage_point_amount;
        public int day_amount;
        public int time_amount;
        public int weather_amount;
        public int extra_amount;

        public string vaccount_bank_name;
        public string vaccount_num;
        public int shop_card_charge_agency_cd;
        public int calculate_deposit_point_type_cd;
        public int is_allow_send_order_input_data_to_db;
        public string shop_notify_text;

        public ObjShopConfigAndCallState()
        {
            InitObj();
        }

        /// <summary>
        /// Resets every numeric field to 0 and every string to "" rather than null; the constructor
        /// and each load start from this state.
        /// </summary>
        public void InitObj()
        {
            company_id = 0;
            company_config_flag = 0;
            company_shop_config_flag = 0;
            my_level_1_company_shop_config_flag = 0;
            call_state_flag = 0;
            call_state_type_cd = 0;
            call_auto_state_1_count = 0;
            call_auto_state_2_count = 0;
            wait_count = 0;
            running_count = 0;
            pickup_add_time = 0;
            pickup_delay_time = 0;
            point_amount = 0;
            mileage_point_amount = 0;
            day_amount = 0;
            time_amount = 0;
            weather_amount = 0;
            extra_amount = 0;
            vaccount_bank_name = "";
            vaccount_num = "";
            shop_card_charge_agency_cd = 0;
            calculate_deposit_point_type_cd = 0;
            is_allow_send_order_input_data_to_db = 0;
            shop_notify_text = "";
        }

        /// <summary>
        /// Overwrites all of the fields from the row's columns of the same names, so no field keeps
        /// a value from before the call.
        /// </summary>
        public void SetObj(DataRow dr)
        {
            company_id = KnUtil.GetDataRowInt32(dr, "company_id");
            company_config_flag = KnUtil.GetDataRowInt32(dr, "company_config_flag");
            company_shop_config_flag = KnUtil.GetDataRowInt32(dr, "company_shop_config_flag");
            my_level_1_company_shop_config_flag = KnUtil.GetDataRowInt32(dr, "my_level_1_company_shop_config_flag");
            call_state_flag = KnUtil.GetDataRowInt32(dr, "call_state_flag");
            call_state_type_cd = KnUtil.GetDataRowInt32(dr, "call_state_type_cd");
            call_auto_state_1_count = KnUtil.GetDataRowInt32(dr, "call_auto_state_1_count");
            call_auto_state_2_count = KnUtil.GetDataRowInt32(dr, "call_auto_state_2_count");
            wait_count = KnUtil.GetDataRowInt32(dr, "wait_count");
            running_count = KnUtil.GetDataRowInt32(dr, "running_count");
            pickup_add_time = KnUtil.GetDataRowInt32(dr, "pickup_add_time");
            pickup_delay_time = KnUtil.GetDataRowInt32(dr, "pickup_delay_time");
            point_amount = KnUtil.GetDataRowInt64(dr, "point_amount");
            mileage_point_amount = KnUtil.GetDataRowInt32(dr, "mileage_point_amount");
            day_amount = KnUtil.GetDataRowInt32(dr, "day_amount");
            time_amount = KnUtil.GetDataRowInt32(dr, "time_amount");
            weather_amount = KnUtil.GetDataRowInt32(dr, "weather_amount");
            extra_amount = KnUtil.GetDataRowInt32(dr, "extra_amount");
            vaccount_bank_name = KnUtil.GetDataRowString(dr, "vaccount_bank_name");
            vaccount_num = KnUtil.GetDataRowString(dr, "vaccount_num");
            shop_card_charge_agency_cd = KnUtil.GetDataRowInt32(dr, "shop_card_charge_agency_cd");
            calculate_deposit_point_type_cd = KnUtil.GetDataRowInt32(dr, "calculate_deposit_point_type_cd");
            is_allow_send_order_input_data_to_db = KnUtil.GetDataRowInt32(dr, "is_allow_send_order_input_data_to_db");
            shop_notify_text = KnUtil.GetDataRowString(dr, "shop_notify_text");
        }

        /// <summary>
        /// True when a row came back for the shop; otherwise the object stays empty.
        /// </summary>
        public bool LoadShopConfigAndCallStateFromDB(int shopId)
        {
            // Resetting first means a false return, whether from no row or from an exception,
            // leaves the object empty instead of holding data from an earlier load.
            InitObj();

            try
            {
                DataTable table = ModelDBServer.DbConnect(new Dictionary<string, object>
                    {
                        { "@_shop_id", shopId }
                    }, ModelDBServer.PROCEDURE.csp_Shop_ConfigAndCallState5);

                // A null table or zero rows falls through to return false; when several rows come
                // back only the first is used.
                if (table != null && 0 < table.Rows.Count)
                {
                    SetObj(table.Rows[0]);
                    return true;
                }
            }
            catch (Exception exc)
            {
                // Exceptions from the query or from SetObj are reported and swallowed, so callers
                // see only false; if SetObj throws partway, the fields already copied keep their
                // new values.
                AppMain.AppCore.DetectException(exc.Message, false, false);
            }

            return false;
        }

        public bool GetCallStateFlag(CALL_STATE_FLAG flag)
        {
            // Masks the stored word with the requested bit: with call_state_flag 0x0A,
            // WAIT_COUNT_VIEW (0x08) gives 8 and true, RUNNING_COUNT_VIEW (0x10) gives 0 and
            // false. Passing several OR-ed bits returns true if any one of them is set.
            return 0 < (call_state_flag & (int)flag);
        }

        public bool GetCompanyConfigFlag(ObjCompany.COMPANY_CONFIG_FLAG flag)
        {
            // Same test as GetCallStateFlag, against company_config_flag: true when any of the
            // given bits is set.
            return 0 < (company_config_flag & (int)flag);
        }

        /// <summary>
        /// The call board's image for a state: a green, blue or red lamp.
        /// </summary>
        public static Image GetCallStateImage(CALL_STATE_TYPE type)
        {
            Color color;
            // Any value other than STATE_0 or STATE_1, including an out-of-range code cast to the
            // enum, draws the red lamp.
            switch (type)
            {
                case CALL_STATE_TYPE.STATE_0: color = Color.FromArgb(29, 149, 72); break;   // 녹색
                case CALL_STATE_TYPE.STATE_1: color = Color.FromArgb(0, 156, 234); break;   // 파랑
                default: color = Color.FromArgb(208, 23, 22); break;                         // 빨강
            }

            // A new 24x24 bitmap is made on every call and handed to the caller, who owns it and
            // must dispose it; the Graphics and brush are disposed here.
            Bitmap image = new Bitmap(24, 24);
            using (Graphics g = Graphics.FromImage(image))
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                g.Clear(Color.Transparent);
                // The 20-pixel circle at (2,2) leaves a 2-pixel transparent margin on each side,
                // and anti-aliasing smooths its edge against that transparent background.
                g.FillEllipse(brush, 2, 2, 20, 20);
            }
            return image;
        }
    }
}
