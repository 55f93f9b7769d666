/*
 * Represents one job log entry: a job id, target bits, a job type, a chain of company ids, a shop
 * id, a data key and ten integer slots. GetMaxJobLogId asks the database for the highest job id,
 * and LoadFromDB(id) fetches one entry by id and fills the object through SetObj(DataRow), which
 * reads columns data_0 to data_9 into the slots. InitObj and CopyObj reset or duplicate an
 * instance in place, reusing the same data array.
 */
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace TelsaVan.ShopUserPc.Object
{
    public class ObjJobLog : IKnRecycleObj<ObjJobLog>
    {
		/// <summary>
		/// Fixes the length of the data array and so the number of data_N columns SetObj reads:
		/// data_0 to data_9.
		/// </summary>
		public const int DATA_LEN= 10;
		/// <summary>
		/// Each non-zero member is a separate bit, so targets can be combined, e.g. MAIN_SERVER |
		/// SHOP_USER_PC gives 0x0081; ALL is 0, not the union of the bits.
		/// </summary>
		public enum TARGET
		{
			ALL = 0
			, MAIN_SERVER = 0x0001
			, SYNC_SERVER = 0x0002
			, COMPANY_USER_PC = 0x0010
			, COMPANY_USER_APP = 0x0020
			, DRIVER_APP = 0x0040
			, SHOP_USER_PC = 0x0080
			, SHOP_USER_APP = 0x0100
		}
		
		public enum TYPE
		{
			ORDER_INSERT = 101
			, ORDER_UPDATE = 102
			, ORDER_STATE_CHANGE = 103
			, ORDER_EDIT_LOCK = 106
			, OBJECT_CHANGE = 201
			, BOARD_NOTICE_INSERT = 211
			, BOARD_NOTICE_UPDATE = 212
			, SEND_MSG_DRIVER_TO_COMPANY = 301
			, SEND_MSG_COMPANY_TO_DRIVER = 302
			, SEND_MSG_DRIVER_TO_SHOP = 303
			, SEND_MSG_SHOP_TO_DRIVER = 304
			, SEND_MSG_COMPANY_TO_SHOP = 305
			, SEND_MSG_SHOP_TO_COMPANY = 306

			, CHANGE_COMPANY_ORDER_SHARE_INFO = 401 
			, CHANGE_SHOP_ORDER_OBTAIN_COMPANY_INFO = 402
			, CHANGE_SHOP_DENY_DRIVER_INFO = 403
			, CHANGE_COMPANY_OPERATING_STATE = 451

			, SYSTEM_MSG_TO_CLIENT = 801
			, SHUTDOWN_CLIENT = 901
			, DAILY_FINISH = 991
		}

		public enum CHANGE_OBJECT_TYPE
		{
			COMPANY = 1
			, DRIVER = 2
            , ShopOrderRegistrationSetting = 51
        }

		/* database column */
		public long job_id ;
		public int job_target ;
		public int job_type ;
		public int company_level_0_id ;
		public int company_level_1_id ;
		public int company_level_2_id ;
		public int company_level_3_id ;
		public int company_level_4_id ;
		public int company_parent_id ;
		public int company_id ;
		public int shop_id ;
		public long data_key ;
		/// <summary>
		/// Allocated once per instance; InitObj and CopyObj overwrite its contents but never
		/// replace the array.
		/// </summary>
		public int[] data = new int[DATA_LEN];
		
		public ObjJobLog()
		{
		}

		/// <summary>
		/// Starts from zeroed fields so that only job_type carries a value.
		/// </summary>
		public ObjJobLog(TYPE _type)
		{
			this.InitObj();
			this.job_type = (int)_type;
		}

		public void InitObj()
		{
			this.job_id = 0;
			this.job_target = 0;
			this.job_type = 0;
			this.company_level_0_id = 0;
			this.company_level_1_id = 0;
			this.company_level_2_id = 0;
			this.company_level_3_id = 0;
			this.company_level_4_id = 0;
			this.company_parent_id = 0;
			this.company_id = 0;
			this.shop_id = 0;
			this.data_key = 0;
			Array.Clear(this.data, 0, this.data.Length);
		}

		public void CopyObj(ObjJobLog _src)
		{
			this.job_id = _src.job_id;
			this.job_target = _src.job_target;
			this.job_type = _src.job_type;
			this.company_level_0_id = _src.company_level_0_id;
			this.company_level_1_id = _src.company_level_1_id;
			this.company_level_2_id = _src.company_level_2_id;
			this.company_level_3_id = _src.company_level_3_id;
			this.company_level_4_id = _src.company_level_4_id;
			this.company_parent_id = _src.company_parent_id;
			this.company_id = _src.company_id;
			this.shop_id = _src.shop_id;
			this.data_key = _src.data_key;
			// Copies as many elements as this array holds, so the source array must be at least
			// DATA_LEN long.
			Array.Copy(_src.data, this.data, this.data.Length);
		}


		/* construct */
		public void SetObj(System.Data.DataRow _dr)
        {
			this.job_id = KnUtil.GetDataRowInt64(_dr, "job_id");
			this.job_target = KnUtil.GetDataRowInt32(_dr, "job_target");
			this.job_type = KnUtil.GetDataRowInt32(_dr, "job_type");
			this.company_level_0_id = KnUtil.GetDataRowInt32(_dr, "company_level_0_id");
			this.company_level_1_id = KnUtil.GetDataRowInt32(_dr, "company_level_1_id");
			this.company_level_2_id = KnUtil.GetDataRowInt32(_dr, "company_level_2_id");
			this.company_level_3_id = KnUtil.GetDataRowInt32(_dr, "company_level_3_id");
			this.company_level_4_id = KnUtil.GetDataRowInt32(_dr, "company_level_4_id");
			this.company_parent_id = KnUtil.GetDataRowInt32(_dr, "company_parent_id");
			this.company_id = KnUtil.GetDataRowInt32(_dr, "company_id");
			this.shop_id = KnUtil.GetDataRowInt32(_dr, "shop_id");
			this.data_key = KnUtil.GetDataRowInt64(_dr, "data_key");
			for(int i=0; i<this.data.Length; i++) this.data[i] = KnUtil.GetDataRowInt32(_dr, "data_"+i);
		}

		////////////////////////////////////////////////////
		//
		//	jobLog
		//
		public long GetMaxJobLogId()
		{
			// Clears every field, not just job_id, so calling this discards whatever entry the
			// object held; with no rows returned the result is 0.
			this.InitObj();
			try
			{
				System.Data.DataTable dbt;
				dbt = ModelDBServer.DbConnect(null, ModelDBServer.PROCEDURE.csp_Joblog_MaxIdGet, true);
				// The first column of the first row is turned into a string and parsed, so a value
				// that does not parse as a long throws and the method returns 0.
				if(dbt != null && 0 < dbt.Rows.Count) this.job_id = Convert.ToInt64(dbt.Rows[0][0].ToString());
			}
			catch(System.Exception e)
			{
				Lanlabex.Utility.KnDevexpressFunc.DetectException(e.Message	, false);
				return 0;
			}
			return this.job_id;
		}

		public bool LoadFromDB(long _read_job_id)
		{
			try
			{
				System.Data.DataTable dbt;
				Dictionary<string, object> param = new Dictionary<string,object>();
				param.Add("@_job_id", _read_job_id);
				
				dbt = ModelDBServer.DbConnect(param, ModelDBServer.PROCEDURE.csp_Joblog_ObjLoad, true);
				// Unlike GetMaxJobLogId, the object is not reset first: if no row matches the id,
				// the fields keep their previous values and the method still returns true.
				if(dbt != null && 0 < dbt.Rows.Count) this.SetObj(dbt.Rows[0]); 
			}
			catch (System.Exception e)
			{
				Lanlabex.Utility.KnDevexpressFunc.DetectException(e.Message	, false);
				return false;
			}
			return true;
		}
    }
}
