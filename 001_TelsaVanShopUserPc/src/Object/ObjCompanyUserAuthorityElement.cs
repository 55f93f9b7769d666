/*
 * Carries one permission entry, a bit number with a name and a description, and moves it between
 * an object and a DataTable row. makeTableSchema adds the three columns, setTableData fills a row
 * from an object, and the setObj overloads read the values back from another object or from a row.
 */
using System;
using Lanlabex;
using Lanlabex.Utility;
using System.Data;
using System.Data.SqlClient;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.AppMain;

namespace TelsaVan.ShopUserPc.Object
{
	public class ObjCompanyUserAuthorityElement
	{
		public int bit_num;
		public string authority_name;
		public string authority_explain;


		//=============================================================================================================
		public void initObj()
		{
			bit_num = 0;
			authority_name = "";
			authority_explain = "";
		}

		//=============================================================================================================
		public static void makeTableSchema( ref DataTable _des_table )
		{
			KnUtil.InsureTableColumn( ref _des_table, "bit_num", typeof( int ) );
			KnUtil.InsureTableColumn( ref _des_table, "authority_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "authority_explain", typeof( string ) );
		}

		public static void setTableData( ref DataRow _des_row, ObjCompanyUserAuthorityElement _src_obj )
		{
			KnUtil.SetDataRowData( _des_row, "bit_num", _src_obj.bit_num );
			KnUtil.SetDataRowData( _des_row, "authority_name", _src_obj.authority_name );
			KnUtil.SetDataRowData( _des_row, "authority_explain", _src_obj.authority_explain );
		}

		//=============================================================================================================
		public void setObj( ObjCompanyUserAuthorityElement _obj )
		{
			// Copies field by field; a null _obj throws NullReferenceException before any field
			// changes.
			bit_num = _obj.bit_num;
			authority_name = _obj.authority_name;
			authority_explain = _obj.authority_explain;
		}

		//=============================================================================================================
		public void setObj( DataRow _dr )
		{
			if ( null == _dr )
			{
				return;
			}
	 
			// A read failure is logged through AppCore.DetectException and not rethrown. Fields
			// set before the failing column keep their new values and the rest keep their old
			// ones.
			try
			{
				bit_num = KnUtil.GetDataRowInt32( _dr, "bit_num" );
				authority_name = KnUtil.GetDataRowString( _dr, "authority_name" );
				authority_explain = KnUtil.GetDataRowString( _dr, "authority_explain" );
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}
		}
	}
}
