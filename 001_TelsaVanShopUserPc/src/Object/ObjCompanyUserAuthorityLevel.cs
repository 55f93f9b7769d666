/*
 * Represents a named authority level whose 40-byte bitset has the same length as
 * ObjCompanyUserAuthority's arrays. LoadFromDB resets the object, runs the level load procedure
 * and copies the first returned row in through SetObj(DataRow). SetTableData and
 * SetObj(ObjCompanyUserAuthorityLevel) move the same three values to a DataTable row or from
 * another object.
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
	public class ObjCompanyUserAuthorityLevel
	{
		public int level_id;
		public string level_name;
		/// <summary>
		/// Sized to AUTHORITY_DATA_LEN, so the same bit numbering applies as in
		/// ObjCompanyUserAuthority.
		/// </summary>
		public byte[] authority_data = new byte[ObjCompanyUserAuthority.AUTHORITY_DATA_LEN];

		//=============================================================================================================
		public void InitObj()
		{
			level_id = 0;
			level_name = "";
			Array.Clear( authority_data, 0, authority_data.Length );
		}

		//=============================================================================================================
		public static void MakeTableSchema( ref DataTable _des_table )
		{
			KnUtil.InsureTableColumn( ref _des_table, "level_id", typeof( int ) );
			KnUtil.InsureTableColumn( ref _des_table, "level_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "authority_data", typeof( byte[] ) );
		}

		public static void SetTableData( ref DataRow _des_row, ObjCompanyUserAuthorityLevel _src_obj )
		{
			KnUtil.SetDataRowData( _des_row, "level_id", _src_obj.level_id );
			KnUtil.SetDataRowData( _des_row, "level_name", _src_obj.level_name );
			KnUtil.SetDataRowData( _des_row, "authority_data", _src_obj.authority_data );
		}

		//=============================================================================================================
		public void SetObj( ObjCompanyUserAuthorityLevel _obj )
		{
			level_id = _obj.level_id;
			level_name = _obj.level_name;
			// Takes its own copy of the source array, so each object's bits change on their own.
			authority_data = (byte[])_obj.authority_data.Clone();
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
				level_id = KnUtil.GetDataRowInt32( _dr, "level_id" );
				level_name = KnUtil.GetDataRowString( _dr, "level_name" );

				// A NULL column leaves the array as it was. Otherwise bytes are copied into the
				// existing array, capped at its length. A 10-byte value overwrites bytes 0..9 and
				// leaves 10..39 untouched, which is why LoadFromDB clears them first through
				// InitObj.
				if ( false == _dr.IsNull( "authority_data" ) )
				{
					byte[] byte_data = KnUtil.ParseSqlBinary( _dr["authority_data"] );
					byte[] authority_data_dest = authority_data;
					Array.Copy( byte_data, authority_data_dest, Math.Min( byte_data.Length, authority_data_dest.Length ) );
				}
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}
		}

		//=============================================================================================================
		public bool LoadFromDB( int _obj_id )
		{
			// Clearing first means an empty result or a failure leaves level_id 0, so the method
			// returns false; a level counts as loaded only when its id is positive.
			InitObj();
			try
			{
				DataTable result_table = ModelDBServer.DbConnect( new Dictionary<string, object>()
				{
					{"@_level_id", _obj_id},
				},
				ModelDBServer.PROCEDURE.csp_CompanyUserAuthoLevel_ObjLoad );

				if ( null != result_table && 0 < result_table.Rows.Count )
				{
					SetObj( result_table.Rows[0] );
				}
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}

			return ( 0 < level_id );
		}

	}
}
