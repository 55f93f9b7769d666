/*
 * Represents one request to certify a PC for a company user login, with a state code that moves
 * among request, approve, deny and delete. The object is filled by LoadFromDB or SetObj(DataRow)
 * and can be copied into a DataTable row for display through MakeTableSchema and SetTableData. It
 * writes back through SaveToDB. GetStateString turns a state code into its display label.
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
	public class ObjCompanyUserPcCertify
	{
		/// <summary>
		/// These are the codes kept in state_cd and sent to the save procedure; delete uses 9, so 3
		/// to 8 have no name.
		/// </summary>
		public enum STATE_TYPE
		{
			REQUEST			= 0,
			APPROVE			= 1,
			DENY			= 2,
			DELETE			= 9,
		}

		public int nid;					
		public int state_cd;						// 0.요청 1.승인 2.거절 9.삭제
		public string company_name;
		public string pc_login_id;
		public string person_name;
		public string pc_name;
		public DateTime reg_datetime;
		public string upd_person_name;
		public DateTime upd_datetime;


		//=============================================================================================================
		public void initObj()
		{
			// Timestamps start at the current local time, so an object that was never loaded shows
			// the time it was reset.
			nid = 0;
			state_cd = 0;
			company_name = "";
			pc_login_id = "";
			person_name = "";
			pc_name = "";
			reg_datetime = DateTime.Now;
			upd_person_name = "";
			upd_datetime = DateTime.Now;
		}

		//=============================================================================================================
		public static void MakeTableSchema( ref DataTable _des_table )
		{
			KnUtil.InsureTableColumn( ref _des_table, "nid", typeof( int ) );
			KnUtil.InsureTableColumn( ref _des_table, "state_cd", typeof( int ) );
			KnUtil.InsureTableColumn( ref _des_table, "company_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "state_flag", typeof( int ) );
			KnUtil.InsureTableColumn( ref _des_table, "pc_login_id", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "person_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "pc_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "reg_datetime", typeof( DateTime ) );
			KnUtil.InsureTableColumn( ref _des_table, "upd_person_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "upd_datetime", typeof( DateTime ) );
		}

		public static void SetTableData( ref DataRow _des_row, ObjCompanyUserPcCertify _src_obj )
		{
			KnUtil.SetDataRowData( _des_row, "nid", _src_obj.nid );
			KnUtil.SetDataRowData( _des_row, "state_cd", _src_obj.state_cd );
			KnUtil.SetDataRowData( _des_row, "company_name", _src_obj.company_name );
			KnUtil.SetDataRowData( _des_row, "pc_login_id", _src_obj.pc_login_id );
			KnUtil.SetDataRowData( _des_row, "person_name", _src_obj.person_name );
			KnUtil.SetDataRowData( _des_row, "pc_name", _src_obj.pc_name );
			KnUtil.SetDataRowData( _des_row, "reg_datetime", _src_obj.reg_datetime );
			KnUtil.SetDataRowData( _des_row, "upd_person_name", _src_obj.upd_person_name );
			KnUtil.SetDataRowData( _des_row, "upd_datetime", _src_obj.upd_datetime );
		}

		//=============================================================================================================
		public void SetObj( ObjCompanyUserPcCertify _obj )
		{
			nid = _obj.nid;
			state_cd = _obj.state_cd;
			company_name = _obj.company_name;
			pc_login_id = _obj.pc_login_id;
			person_name = _obj.person_name;
			pc_name = _obj.pc_name;
			reg_datetime = _obj.reg_datetime;
			upd_person_name = _obj.upd_person_name;
			upd_datetime = _obj.upd_datetime;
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
				// Values are taken from the row by column name. On a failure the message is logged
				// and nothing is rethrown, and fields after the failing column keep their previous
				// values.
				nid = KnUtil.GetDataRowInt32( _dr, "nid" );
				state_cd = KnUtil.GetDataRowInt32( _dr, "state_cd" );
				company_name = KnUtil.GetDataRowString( _dr, "company_name" );
				pc_login_id = KnUtil.GetDataRowString( _dr, "pc_login_id" );
				person_name = KnUtil.GetDataRowString( _dr, "person_name" );
				pc_name = KnUtil.GetDataRowString( _dr, "pc_name" );
				reg_datetime = KnUtil.GetDataRowDateTime( _dr, "reg_datetime" );
				upd_person_name = KnUtil.GetDataRowString( _dr, "upd_person_name" );
				upd_datetime = KnUtil.GetDataRowDateTime( _dr, "upd_datetime" );
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}
		}

		//=============================================================================================================
		public ObjProcedureResult SaveToDB()
		{
			// Starts from a zero result, so the caller still gets a result object when the
			// database call throws. Only nid and state_cd are sent, so a save changes the state of
			// the record with that nid; edits to names or dates in this object are not written.
			ObjProcedureResult save_result = new ObjProcedureResult( 0, 0, "" );

			try
			{
				DataTable result_table = ModelDBServer.DbConnect( new Dictionary<string, object>()
				{
					{"@_nid", nid},
					{"@_state_cd", state_cd},
				},
				ModelDBServer.PROCEDURE.csp_CompanyUserPcCertify_ObjSave );

				save_result.SetResult( result_table );
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}
			return save_result;
		}

		//=============================================================================================================
		public bool LoadFromDB( int _obj_id )
		{
			// Reset first, so a missing row or a failure leaves nid 0 and the method returns
			// false; when several rows come back only the first is used.
			initObj();
			try
			{
				DataTable result_table = ModelDBServer.DbConnect( new Dictionary<string, object>()
				{
					{"@_nid", _obj_id},
				},
				ModelDBServer.PROCEDURE.csp_CompanyUserPcCertify_ObjLoad );

				if ( null != result_table && 0 < result_table.Rows.Count )
				{
					SetObj( result_table.Rows[0] );
				}
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}

			return ( 0 < nid );
		}


		//=============================================================================================================
		public static string GetStateString( int _type )
		{
			// Casts the int without a range check, so any code other than 0, 1, 2 or 9, such as 3,
			// falls through to an empty string.
			switch ( (ObjCompanyUserPcCertify.STATE_TYPE)_type )
			{
				case STATE_TYPE.REQUEST: return "요청";
				case STATE_TYPE.APPROVE: return "승인";
				case STATE_TYPE.DENY: return "거절";
				case STATE_TYPE.DELETE: return "삭제";
			}

			return "";
		}
	}
}
