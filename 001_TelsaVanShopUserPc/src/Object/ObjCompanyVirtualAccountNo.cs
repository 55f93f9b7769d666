/*
 * Holds the virtual bank account assigned to a company and runs the stored procedures that read,
 * register and delete it. LoadFromDB fills the fields for a company id. RegVacNo and DelVacNo
 * change the record on the server and return the procedure result without touching the fields, so
 * a caller reloads to see the change. DelVacNo also needs a prior load, because it compares the
 * loaded company_id with its argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lanlabex;
using Lanlabex.Utility;
using System.Data;
using System.Data.SqlClient;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
	public class ObjCompanyVirtualAccountNo
	{
		public int company_id;
		public string bank_name;
		public string vac_num;


		//=============================================================================================================
		public void InitObj()
		{
			company_id = 0;
			bank_name = "";
			vac_num = "";
		}

		//=============================================================================================================
		public void SetObj( ObjCompanyVirtualAccountNo _obj )
		{
			company_id = _obj.company_id;
			bank_name = _obj.bank_name;
			vac_num = _obj.vac_num;
		}

		//=============================================================================================================
		public void SetObj( DataRow _dr )
		{
			if ( null == _dr )
			{
				return;
			}
	 
			try
			{
				company_id = KnUtil.GetDataRowInt32( _dr, "company_id" );
				bank_name = KnUtil.GetDataRowString( _dr, "bank_name" );
				vac_num = KnUtil.GetDataRowString( _dr, "vac_num" );
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}
		}

		//=============================================================================================================
		public ObjProcedureResult RegVacNo( int _company_id )
		{
			// This zero result is what comes back when the database call throws.
			ObjProcedureResult proc_result = new ObjProcedureResult( 0, 0, "" );

			try
			{
				DataTable result_table = ModelDBServer.DbConnect( new Dictionary<string, object>()
				{
					{"@_company_id", _company_id},
				},
				ModelDBServer.PROCEDURE.csp_Company_VacReg );

				proc_result.SetResult( result_table );
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}

			return proc_result;
		}

		//=============================================================================================================
		public ObjProcedureResult DelVacNo( int _company_id )
		{
			// Refuses to delete unless this object was loaded for the same company. Loaded for
			// company 12, DelVacNo(15) runs no procedure and returns a failure result with a
			// message asking the user to close the window and try again. A never-loaded object has
			// company_id 0, so every positive id is refused.
			if ( company_id != _company_id )
			{
				return new ObjProcedureResult( 0, 0, "잘못된 대리점정보 입니다. 창을 닫으신 후 다시 시도 해 주십시오" );
			}

			ObjProcedureResult proc_result = new ObjProcedureResult( 0, 0, "" );

			try
			{
				DataTable result_table = ModelDBServer.DbConnect( new Dictionary<string, object>()
				{
					{"@_company_id", _company_id},
				},
				ModelDBServer.PROCEDURE.csp_Company_VacDel );

				proc_result.SetResult( result_table );
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}

			return proc_result;
		}

		//=============================================================================================================
		public bool LoadFromDB( int _company_id )
		{
			// Reset first, so no row or a failure leaves company_id 0 and the method returns
			// false.
			InitObj();
			try
			{
				DataTable result_table = ModelDBServer.DbConnect( new Dictionary<string, object>()
				{
					{"@_company_id", _company_id},
				},
				ModelDBServer.PROCEDURE.csp_Company_VacGet );

				if ( null != result_table && 0 < result_table.Rows.Count )
				{
					SetObj( result_table.Rows[0] );
				}
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}

			return ( 0 < company_id );
		}
	}
}
