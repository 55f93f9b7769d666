/*
 * Lists the logged-in shop's delivery areas as tiles and reloads them from the database whenever a
 * letter filter button changes. The current filter travels through _filterAddressString into each
 * load. Clicking a tile raises _eventHandlerAddressSelect with that area's name, road address and
 * coordinates. _isClear blocks loads while ClearData resets the buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;

namespace TelsaVan.ShopUserPc.UserControls
{
	/// <summary>
	/// Address picker without the bookmark (known places) list: only the company's delivery areas,
	/// filtered by their first letter. Used by the order forms when address bookmarks are turned off.
	/// </summary>
	public partial class UCAddressSelectNoBookmark : DevExpress.XtraEditors.XtraUserControl, IAddressSelectControl
	{
		public event ValueChangedEventHandler _eventHandlerAddressSelect;

		private string _filterAddressString = "ALL";
		/// <summary>
		/// Set while ClearData unchecks the buttons so that each CheckedChanged skips its own
		/// reload.
		/// </summary>
		bool _isClear = false;

		public UCAddressSelectNoBookmark()
		{
			InitializeComponent();

			KnFontManager.SetControlFont(this);

			DoubleBuffered = true;
		}

		private void UCAddressSelectNoBookmark_Load(object sender, EventArgs e)
		{
			// Skips the database call when the control is hosted by the Visual Studio designer
			// process.
			if( "devenv" != Process.GetCurrentProcess().ProcessName )
			{
				LoadAddressData();
			}
		}

		private void CheckFilterAddressChar_CheckedChanged(object sender, EventArgs e)
		{
			// Stays -1 when no button is checked; if several are checked, the highest index wins
			// because later matches overwrite earlier ones.
			int checkType = -1;
			for( int i = 0; i < 8; i++ )
			{
				// Buttons are found by name, so a renamed button drops out of this scan.
				Control[] findControlList = panel_filter_address_char.Controls.Find("check_filter_address_char_" + i, true);
				if( null != findControlList && 1 == findControlList.Length )
				{
					CheckButton check = findControlList[0] as CheckButton;
					if( null != check && true == check.Checked )
					{
						checkType = i;
					}
				}
			}

			_filterAddressString = UCAddressSelect.GetFilterCharString(checkType);

			LoadAddressData();
		}

		private void LoadAddressData()
		{
			if( true == _isClear )
				return;

			try
			{
				Cursor = Cursors.WaitCursor;

				DataTable dataTable = ModelDBServer.DbConnect(new Dictionary<String, object> {
					{ "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
					{ "@_locate_name", _filterAddressString }
				}, ModelDBServer.PROCEDURE.csp_CompanyDeliveryLocate_List2, true);
				gridControl_address.DataSource = dataTable;
			}
			catch( Exception ex )
			{
				// On failure the grid keeps its previous data source.
				AppCore.DetectException(ex.Message, false, false);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void TileViewAddress_ItemClick(object sender, TileViewItemClickEventArgs e)
		{
			// Negative row handles are not data rows, and without a subscriber nothing is read.
			if( 0 <= e.Item.RowHandle && null != _eventHandlerAddressSelect )
			{
				DataRow datarow = e.Item.View.GetDataRow(e.Item.RowHandle);

				string place_name = KnUtil.GetDataRowString(datarow, "locate_name");
				string road_address = KnUtil.GetDataRowString(datarow, "arv_locate_name");
				// Longitude becomes x and latitude y in the selection object.
				double locate_x = KnUtil.GetDataRowDouble(datarow, "locate_lng");
				double locate_y = KnUtil.GetDataRowDouble(datarow, "locate_lat");

				_eventHandlerAddressSelect(this, new ObjSelectJiBun(0, place_name, "", road_address, "", locate_x, locate_y));
			}
		}

		public void ClearData()
		{
			_isClear = true;

			_filterAddressString = "ALL";
			check_filter_address_char_0.Checked = false;
			check_filter_address_char_1.Checked = false;
			check_filter_address_char_2.Checked = false;
			check_filter_address_char_3.Checked = false;
			check_filter_address_char_4.Checked = false;
			check_filter_address_char_5.Checked = false;
			check_filter_address_char_6.Checked = false;
			check_filter_address_char_7.Checked = false;

			_isClear = false;
			// One reload with the "ALL" filter replaces the skipped per-button reloads.
			LoadAddressData();
		}
	}
}
