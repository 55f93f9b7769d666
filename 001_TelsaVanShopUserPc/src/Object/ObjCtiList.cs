/*
 * Represents one CTI call signal record, covering line, trunk, caller number, customer information
 * and a linked order, and copies it between objects and DataTable rows. makeTableSchema prepares a
 * table, and the two setTableData overloads fill a row either from an object or from another row.
 * SetObj fills an object from another object or from a row.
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
	class ObjCtiList
	{
		/// <summary>
		/// Declared long, but the schema column is int and the row reads use GetDataRowInt32, so a
		/// value must fit in Int32 to pass through a table.
		/// </summary>
		public long nid;
		public int signal_type;
		public string signal_name;
		public string keyphone_id;
		public string trunk_id;
		public string pri;
		public string pri_company_name;
		public string cid;
		public string user_info;
		public long link_order_id;
		public DateTime reg_datetime;
		public string cid_customer_info;
		public string order_flag;

		//=============================================================================================================
		public void initObj()
		{
			// reg_datetime starts at the current local time, so a reset object carries the time of
			// the reset.
			nid = 0;
			signal_type = 0;
			signal_name = "";
			keyphone_id = "";
			trunk_id = "";
			pri = "";
			pri_company_name = "";
			cid = "";
			user_info = "";
			link_order_id = 0;
			reg_datetime = DateTime.Now;
			cid_customer_info = "";
			order_flag = "";
		}

		//=============================================================================================================
		public static void makeTableSchema( ref DataTable _des_table )
		{
			KnUtil.InsureTableColumn( ref _des_table, "nid", typeof( int ) );
			KnUtil.InsureTableColumn( ref _des_table, "signal_type", typeof( int ) );
			KnUtil.InsureTableColumn( ref _des_table, "signal_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "keyphone_id", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "trunk_id", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "pri", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "pri_company_name", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "cid", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "user_info", typeof( string ) );
			// The column is created as a string even though the field is a long, so a table built
			// here holds order ids as text.
			KnUtil.InsureTableColumn( ref _des_table, "link_order_id", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "reg_datetime", typeof( DateTime ) );
			KnUtil.InsureTableColumn( ref _des_table, "cid_customer_info", typeof( string ) );
			KnUtil.InsureTableColumn( ref _des_table, "order_flag", typeof( string ) );
		}

		public static void setTableData( ref DataRow _des_row, ObjCtiList _src_obj )
		{
			// BeginEdit and EndEdit group the thirteen writes into one edit, so the row's change
			// events and constraint checks run once when the edit ends rather than after each
			// column.
			_des_row.BeginEdit();

			KnUtil.SetDataRowData( _des_row, "nid", _src_obj.nid );
			KnUtil.SetDataRowData( _des_row, "signal_type", _src_obj.signal_type );
			KnUtil.SetDataRowData( _des_row, "signal_name", _src_obj.signal_name );
			KnUtil.SetDataRowData( _des_row, "keyphone_id", _src_obj.keyphone_id );
			KnUtil.SetDataRowData( _des_row, "trunk_id", _src_obj.trunk_id );
			KnUtil.SetDataRowData( _des_row, "pri", _src_obj.pri );
			KnUtil.SetDataRowData( _des_row, "pri_company_name", _src_obj.pri_company_name );
			KnUtil.SetDataRowData( _des_row, "cid", _src_obj.cid );
			KnUtil.SetDataRowData( _des_row, "user_info", _src_obj.user_info );
			KnUtil.SetDataRowData( _des_row, "link_order_id", _src_obj.link_order_id );
			KnUtil.SetDataRowData( _des_row, "reg_datetime", _src_obj.reg_datetime );
			KnUtil.SetDataRowData( _des_row, "cid_customer_info", _src_obj.cid_customer_info );
			KnUtil.SetDataRowData( _des_row, "order_flag", _src_obj.order_flag );

			_des_row.EndEdit();
		}

		public static void setTableData( ref DataRow _des_row, ref DataRow _src_row )
		{
			// Any exception is swallowed without logging, unlike SetObj. EndEdit runs in finally,
			// so columns copied before the failure stay in the destination row and the rest keep
			// their old values.
			try
			{
				_des_row.BeginEdit();

				KnUtil.SetDataRowData( _des_row, "nid", KnUtil.GetDataRowInt32( _src_row, "nid" ) );
				KnUtil.SetDataRowData( _des_row, "signal_type", KnUtil.GetDataRowInt32( _src_row, "signal_type" ) );
				KnUtil.SetDataRowData( _des_row, "signal_name", KnUtil.GetDataRowString( _src_row, "signal_name" ) );
				KnUtil.SetDataRowData( _des_row, "keyphone_id", KnUtil.GetDataRowString( _src_row, "keyphone_id" ) );
				KnUtil.SetDataRowData( _des_row, "trunk_id", KnUtil.GetDataRowString( _src_row, "trunk_id" ) );
				KnUtil.SetDataRowData( _des_row, "pri", KnUtil.GetDataRowString( _src_row, "pri" ) );
				KnUtil.SetDataRowData( _des_row, "pri_company_name", KnUtil.GetDataRowString( _src_row, "pri_company_name" ) );
				KnUtil.SetDataRowData( _des_row, "cid", KnUtil.GetDataRowString( _src_row, "cid" ) );
				KnUtil.SetDataRowData( _des_row, "user_info", KnUtil.GetDataRowString( _src_row, "user_info" ) );
				// Read here as text to match the string column, while SetObj(DataRow) reads the
				// same column with GetDataRowInt64.
				KnUtil.SetDataRowData( _des_row, "link_order_id", KnUtil.GetDataRowString( _src_row, "link_order_id" ) );
				KnUtil.SetDataRowData( _des_row, "reg_datetime", KnUtil.GetDataRowDateTime( _src_row, "reg_datetime" ) );
				KnUtil.SetDataRowData( _des_row, "cid_customer_info", KnUtil.GetDataRowString( _src_row, "cid_customer_info" ) );
				KnUtil.SetDataRowData( _des_row, "order_flag", KnUtil.GetDataRowString( _src_row, "order_flag" ) );
			}
			catch ( Exception )
			{

			}
			finally
			{
				_des_row.EndEdit();
			}
		}


		//=============================================================================================================
		public void SetObj( ObjCtiList _obj )
		{
			// Shallow field copy; a null _obj throws NullReferenceException before any field
			// changes.
			nid = _obj.nid;
			signal_type = _obj.signal_type;
			signal_name = _obj.signal_name;
			keyphone_id = _obj.keyphone_id;
			trunk_id = _obj.trunk_id;
			pri = _obj.pri;
			pri_company_name = _obj.pri_company_name;
			cid = _obj.cid;
			user_info = _obj.user_info;
			link_order_id = _obj.link_order_id;
			reg_datetime = _obj.reg_datetime;
			cid_customer_info = _obj.cid_customer_info;
			order_flag = _obj.order_flag;
		}

		//=============================================================================================================
		public void SetObj( DataRow _dr )
		{
			if ( null == _dr )
			{
				return;
			}
		 
			// A failed read is logged through AppCore.DetectException and not rethrown. Fields
			// before the failing column take the row's values and those after keep their old ones.
			try
			{
				nid = KnUtil.GetDataRowInt32( _dr, "nid" );
				signal_type = KnUtil.GetDataRowInt32( _dr, "signal_type" );
				signal_name = KnUtil.GetDataRowString( _dr, "signal_name" );
				keyphone_id = KnUtil.GetDataRowString( _dr, "keyphone_id" );
				trunk_id = KnUtil.GetDataRowString( _dr, "trunk_id" );
				pri = KnUtil.GetDataRowString( _dr, "pri" );
				pri_company_name = KnUtil.GetDataRowString( _dr, "pri_company_name" );
				cid = KnUtil.GetDataRowString( _dr, "cid" );
				user_info = KnUtil.GetDataRowString( _dr, "user_info" );
				link_order_id = KnUtil.GetDataRowInt64( _dr, "link_order_id" );
				reg_datetime = KnUtil.GetDataRowDateTime( _dr, "reg_datetime" );
				cid_customer_info = KnUtil.GetDataRowString( _dr, "cid_customer_info" );
				order_flag = KnUtil.GetDataRowString( _dr, "order_flag" );
			}
			catch ( Exception e )
			{
				AppCore.DetectException( e.Message );
			}
		}
	}
}
