/*
 * A Windows Forms control for picking a delivery address. It shows two linked tile grids: one of
 * area entries for the logged-in shop, and one of nearby points for the focused area, each loaded
 * from a stored procedure. Check buttons narrow the area list and the point list by a
 * character-range string sent to the database. Word buttons filter the point grid on the client
 * side. Moving focus in the area grid reloads the point grid. Clicking or double-clicking a tile
 * raises _eventHandlerAddressSelect with an ObjSelectJiBun built from that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using TelsaVan.ShopUserPc.Utility;
using Callalio.PcLibrary;


namespace TelsaVan.ShopUserPc.UserControls
{
	public partial class UCAddressSelect : DevExpress.XtraEditors.XtraUserControl, IAddressSelectControl
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.PanelControl panel_filter_address_char;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_4;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_5;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_3;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_2;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_1;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_0;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_7;
		private DevExpress.XtraEditors.CheckButton check_filter_address_char_6;
		private DevExpress.XtraGrid.GridControl gridControl_address;
		private DevExpress.XtraGrid.Views.Tile.TileView tileView_address;
		private DevExpress.XtraGrid.Columns.TileViewColumn col_locate_name;
		private DevExpress.XtraEditors.PanelControl panel_filter_locate_word;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private DevExpress.XtraEditors.CheckButton check_locate_word_7;
		private DevExpress.XtraEditors.CheckButton check_locate_word_6;
		private DevExpress.XtraEditors.CheckButton check_locate_word_5;
		private DevExpress.XtraEditors.CheckButton check_locate_word_4;
		private DevExpress.XtraEditors.CheckButton check_locate_word_3;
		private DevExpress.XtraEditors.CheckButton check_locate_word_2;
		private DevExpress.XtraEditors.CheckButton check_locate_word_1;
		private DevExpress.XtraEditors.CheckButton check_locate_word_0;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.PanelControl panel_filter_locate_char;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_7;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_6;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_5;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_4;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_3;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_2;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_1;
		private DevExpress.XtraEditors.CheckButton check_filter_locate_char_0;
		private DevExpress.XtraEditors.CheckButton check_locate_word_14;
		private DevExpress.XtraEditors.CheckButton check_locate_word_13;
		private DevExpress.XtraEditors.CheckButton check_locate_word_12;
		private DevExpress.XtraEditors.CheckButton check_locate_word_11;
		private DevExpress.XtraEditors.CheckButton check_locate_word_10;
		private DevExpress.XtraEditors.CheckButton check_locate_word_9;
		private DevExpress.XtraEditors.CheckButton check_locate_word_8;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraGrid.Views.Tile.TileView tileView_locate;
		private DevExpress.XtraGrid.Columns.TileViewColumn col_locate_locate_name;
		private DevExpress.XtraGrid.Columns.TileViewColumn col_locate_delivery_distance;
		private DevExpress.XtraGrid.Columns.TileViewColumn col_show_locate_address;
		private DevExpress.XtraGrid.GridControl gridControl_locate;
		private System.Windows.Forms.Panel panel1;


		/// <summary>
		/// Raised from the four tile click handlers with an ObjSelectJiBun; it is never raised when
		/// no handler is attached or when the clicked item has a negative row handle.
		/// </summary>
		public event ValueChangedEventHandler _eventHandlerAddressSelect;


		private string _filterAddressString = "ALL";
		private string _filterLocateString = "ALL";


		public UCAddressSelect()
		{
			InitializeComponent();

			//폰트설정
			SetFont();

			// Turns on double buffering for the control's own painting while the grids reload.
			DoubleBuffered = true;
		}


		//폰트설정
		private void SetFont()
		{
			// Applies the font to the control itself, then to each child control listed below by
			// name.
			KnFontManager.SetControlFont(this);


			//Top - 문자로 검색 문자 Filter Area
			KnFontManager.SetControlFont(check_filter_address_char_7);
			KnFontManager.SetControlFont(check_filter_address_char_6);
			KnFontManager.SetControlFont(check_filter_address_char_5);
			KnFontManager.SetControlFont(check_filter_address_char_4);
			KnFontManager.SetControlFont(check_filter_address_char_3);
			KnFontManager.SetControlFont(check_filter_address_char_2);
			KnFontManager.SetControlFont(check_filter_address_char_1);
			KnFontManager.SetControlFont(check_filter_address_char_0);

			//Top - 문자로 검색 Title Area
			KnFontManager.SetControlFont(labelControl2);

			//Top - 장소로 보기 Title Area
			KnFontManager.SetControlFont(labelControl3);


			//Middle - 단어 검색 Filter Area
			KnFontManager.SetControlFont(check_locate_word_14);
			KnFontManager.SetControlFont(check_locate_word_13);
			KnFontManager.SetControlFont(check_locate_word_12);
			KnFontManager.SetControlFont(check_locate_word_11);
			KnFontManager.SetControlFont(check_locate_word_10);
			KnFontManager.SetControlFont(check_locate_word_9);
			KnFontManager.SetControlFont(check_locate_word_8);
			KnFontManager.SetControlFont(check_locate_word_7);
			KnFontManager.SetControlFont(check_locate_word_6);
			KnFontManager.SetControlFont(check_locate_word_5);
			KnFontManager.SetControlFont(check_locate_word_4);
			KnFontManager.SetControlFont(check_locate_word_3);
			KnFontManager.SetControlFont(check_locate_word_2);
			KnFontManager.SetControlFont(check_locate_word_1);
			KnFontManager.SetControlFont(check_locate_word_0);

			//Middle - 검색어 Title Area
			KnFontManager.SetControlFont(labelControl11);


			//Bottom - 문자로 검색 Filter Area
			KnFontManager.SetControlFont(check_filter_locate_char_7);
			KnFontManager.SetControlFont(check_filter_locate_char_6);
			KnFontManager.SetControlFont(check_filter_locate_char_5);
			KnFontManager.SetControlFont(check_filter_locate_char_4);
			KnFontManager.SetControlFont(check_filter_locate_char_3);
			KnFontManager.SetControlFont(check_filter_locate_char_2);
			KnFontManager.SetControlFont(check_filter_locate_char_1);
			KnFontManager.SetControlFont(check_filter_locate_char_0);


			//Left - Grid View Font
			KnFontManager.SetControlFont(tileView_address);
			//Right - Grid View Font
			KnFontManager.SetControlFont(tileView_locate);
		}


		/// <summary>
		/// Skips data access when the process is named devenv, so the control can open in the
		/// designer without touching the database.
		/// </summary>
		private void UCAddressSelect_Load(object sender, EventArgs e)
		{
			if( "devenv" != Process.GetCurrentProcess().ProcessName )
			{
				InitControl();
				LoadAddressData();
			}
		}

		//Control 초기화
		public void InitControl()
		{
			//FilterPlace
			for( int i = 0; i < ModelProgramSetup.Instance._arrayPlaceFilter.Length; i++ )
			{
				// Labels the word buttons from the configured place filters by index, so entry i
				// goes to check_locate_word_i. A name must match exactly one control; entries past
				// the last existing button find nothing and are skipped.
				Control[] findList = panel_filter_locate_word.Controls.Find("check_locate_word_" + i, true);
				string filterString = ModelProgramSetup.Instance._arrayPlaceFilter[i];
				if( null != findList && 1 == findList.Length )
				{
					findList[0].Text = filterString;
					// A button is hidden when its text is null, empty or exactly the literal
					// "검색어", so unused slots do not appear.
					if( null != filterString && 0 < filterString.Length && "검색어" != filterString )
					{
						findList[0].Visible = true;
					}
					else
					{
						findList[0].Visible = false;
					}
				}
			}
			// The second pass hides the whole word panel when the first pass left no button
			// visible.
			bool isExistTitle = false;
			for( int i = 0; i < ModelProgramSetup.Instance._arrayPlaceFilter.Length; i++ )
			{
				Control[] findList = panel_filter_locate_word.Controls.Find("check_locate_word_" + i, true);
				if( null != findList && 1 == findList.Length )
				{
					if( true == findList[0].Visible )
					{
						isExistTitle = true;
					}
				}
			}
			panel_filter_locate_word.Visible = isExistTitle;
		}


		/// <summary>
		/// Rebuilds the address filter from all eight buttons rather than from the sender. If
		/// several are checked, the highest index wins, because later matches overwrite checkType.
		/// For example, with buttons 2 and 5 checked, checkType becomes 5 and the filter becomes
		/// "[카-팋]". With none checked it stays -1 and the filter becomes "ALL".
		/// </summary>
		private void CheckFilterAddressChar_CheckedChanged(object sender, EventArgs e)
		{
			int checkType = -1;

			for( int i = 0; i < 8; i++ )
			{
				Control[] findControlList = panel_filter_address_char.Controls.Find("check_filter_address_char_" + i, true);
				if( null != findControlList && 1 == findControlList.Length )
				{
					Type type = findControlList[0].GetType();
					// The exact-type comparison ignores any control whose runtime type is a
					// subclass of CheckButton.
					if( typeof(CheckButton) == type )
					{
						CheckButton check_FilterAddress0 = findControlList[0] as CheckButton;
						if( null != check_FilterAddress0 )
						{
							if( true == check_FilterAddress0.Checked )
							{
								checkType = i;
							}
						}
					}
				}
			}

			// Reloading addresses also reloads the point grid, because LoadAddressData ends by
			// calling LoadLocateData.
			_filterAddressString = GetFilterCharString(checkType);


			LoadAddressData();
		}

		/// <summary>
		/// Same scan as the address handler, but over the bottom buttons. It changes only the point
		/// query, so only LoadLocateData runs.
		/// </summary>
		private void CheckFilterLocateChar_CheckedChanged(object sender, EventArgs e)
		{
			int checkType = -1;

			for( int i = 0; i < 8; i++ )
			{
				Control[] findControlList = panel_filter_locate_char.Controls.Find("check_filter_locate_char_" + i, true);
				if( null != findControlList && 1 == findControlList.Length )
				{
					Type type = findControlList[0].GetType();
					if( typeof(CheckButton) == type )
					{
						CheckButton check_FilterAddress0 = findControlList[0] as CheckButton;
						if( null != check_FilterAddress0 )
						{
							if( true == check_FilterAddress0.Checked )
							{
								checkType = i;
							}
						}
					}
				}
			}

			_filterLocateString = GetFilterCharString(checkType);


			LoadLocateData();
		}


		/// <summary>
		/// Unlike the character filters, this filters rows already loaded in the point grid and
		/// does not query the database. Only the sender's state matters, so checking one word
		/// button replaces whatever filter another button had set.
		/// </summary>
		private void CheckLocateWord_CheckedChanged(object sender, EventArgs e)
		{
			Type type = sender.GetType();
			if( typeof(CheckButton) == type )
			{
				try
				{
					Cursor = Cursors.WaitCursor;


					CheckButton check_LocateWordX = sender as CheckButton;
					if( null != check_LocateWordX )
					{
						// An unchecked sender leaves the term empty, producing the pattern '%%',
						// which matches any non-null name.
						string filterString = "";
						if( true == check_LocateWordX.Checked )
						{
							filterString = check_LocateWordX.Text;
						}

						if( null != tileView_locate.Columns["locate_name"] )
						{
							tileView_locate.Columns["locate_name"].ClearFilter();
							// Single quotes are doubled so that text containing an apostrophe
							// stays inside the quoted LIKE literal.
							tileView_locate.Columns["locate_name"].FilterInfo = new ColumnFilterInfo("([locate_name] LIKE '%" + (filterString ?? "").Replace("'", "''") + "%')");
						}
					}
				}
				catch( Exception )
				{
					// Any exception leaves the current filter as it was; the finally block still
					// restores the cursor.
					return;
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}

		internal static string GetFilterCharString(int type)
		{
			switch( type )
			{
			case 0: return "[가-닣, 까-낗]";
			case 1: return "[다-맇, 따-띻]";
			case 2: return "[마-빟, 빠-삫]";
			case 3: return "[사-잏, 싸-앃]";
			case 4: return "[자-칳, 자-찧]";
			case 5: return "[카-팋]";
			case 6: return "[파-힣]";
			case 7: return "NUM";
			default: return "ALL";
			}
		}


		/// <summary>
		/// Queries the address list for the logged-in shop and the current address filter, binds
		/// it, then refreshes the dependent point grid.
		/// </summary>
		private void LoadAddressData()
		{
			try
			{
				// While ClearData is resetting buttons, this returns before the query. The return
				// also skips the trailing LoadLocateData call, and the finally block resets the
				// cursor.
				if( true == _isClear )
					return;


				Cursor = Cursors.WaitCursor;


				// The final true argument is passed through to ModelDBServer.DbConnect unchanged.
				DataTable dataTable = ModelDBServer.DbConnect(new Dictionary<String, object> {
					{ "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
					{ "@_locate_name", _filterAddressString }
				}, ModelDBServer.PROCEDURE.csp_CompanyDeliveryLocate_List2, true);
				gridControl_address.DataSource = dataTable;
			}
			catch( Exception ex )
			{
				// On failure the address grid keeps its previous data source, and execution still
				// continues to LoadLocateData below.
				AppCore.DetectException(ex.Message, false, false);
			}
			finally
			{
				Cursor = Cursors.Default;
			}


			//자식 Grid 데이터 Bind - 근거리 고객
			LoadLocateData();
		}

		/// <summary>
		/// Builds the point grid for the focused address row. When no row is focused, for example
		/// after an empty address result, the table stays null and the grid is cleared.
		/// </summary>
		private void LoadLocateData()
		{
			try
			{
				if( true == _isClear )
					return;


				Cursor = Cursors.WaitCursor;


				DataTable LocateDataTable = null;
				// Negative row handles, such as no focus, are excluded before GetDataRow is
				// called.
				int focusedRowHandle = tileView_address.FocusedRowHandle;
				if( 0 <= focusedRowHandle )
				{
					DataRow dataRow = tileView_address.GetDataRow(focusedRowHandle);
					if( null != dataRow )
					{
						// The three level codes of the focused address row scope the point query,
						// together with the shop and the bottom character filter.
						int arv_locate_level_1_code = KnUtil.GetDataRowInt32(dataRow, "arv_locate_level_1_code");
						int arv_locate_level_2_code = KnUtil.GetDataRowInt32(dataRow, "arv_locate_level_2_code");
						int arv_locate_level_3_code = KnUtil.GetDataRowInt32(dataRow, "arv_locate_level_3_code");

						LocateDataTable = ModelDBServer.DbConnect(new Dictionary<String, object> {
							{ "@_shop_id", AppCore.Instance.GetLoginUserShopID() },
							{ "@_locate_level_1_code", arv_locate_level_1_code },
							{ "@_locate_level_2_code", arv_locate_level_2_code },
							{ "@_locate_level_3_code", arv_locate_level_3_code },
							{ "@_locate_name", _filterLocateString }
						}, ModelDBServer.PROCEDURE.csp_CompanyLocateUserPoint4, true);
					}
				}


				// A computed show_locate_address column is added to the returned table and filled
				// per row for the tile display; it is not read back from the database.
				if( null != LocateDataTable )
				{
					//추가한 Column에 데이터 임의 추가
					LocateDataTable.Columns.Add("show_locate_address", typeof(string));
					// Per row: start from the trimmed main address, append the part of the
					// alternative address that differs in parentheses, remove the place name, then
					// tighten the spaces inside the parentheses.
					foreach( DataRow datarow in LocateDataTable.Rows )
					{
						//show_locate_address
						string show_locate_address = "";
						string locate_name = KnUtil.GetDataRowString(datarow, "locate_name");
						string locate_address = KnUtil.GetDataRowString(datarow, "locate_address");
						// An all-blank main address leaves the display empty. The alternative
						// address is then not used either, since the merge below needs a non-empty
						// start.
						if( 0 < locate_address.Trim().Length )
						{
							show_locate_address = locate_address.Trim();
						}
                        string locate_alternative_address = KnUtil.GetDataRowString(datarow, "locate_alternative_address");
						if( 0 < locate_alternative_address.Trim().Length )
						{
							if( 0 < show_locate_address.Length )
							{
								// Both addresses are split on single spaces and compared word by
								// word over their common length.
								string[] split1 = show_locate_address.Split(new char[] { ' ' });
								string[] split2 = locate_alternative_address.Split(new char[] { ' ' });
								int startOffset = 0;
								// startOffset ends as the first index where the words differ. It
								// stays 0 when the first word already differs, when every shared
								// word matches, or when the addresses are identical.
								for( int i = 0; i < split1.Length; i++ )
								{
									if( i < split2.Length )
									{
										if( split1[i] != split2[i] )
										{
											startOffset = i;
											break;
										}
									}
								}


								// Example: main "Seoul Gu Road 10" and alternative "Seoul Gu Dong
								// 5" first differ at index 2, so the display becomes "Seoul Gu
								// Road 10(Dong 5)".
								if( 0 < startOffset )
								{
									//시작이 아예 다르게만 들어가 있으면
									string locate_alternative_address_diff = "";
									// Rejoins only the alternative's words from startOffset
									// onward, with single spaces between them.
									for( int i = startOffset; i < split2.Length; i++ )
									{
										if( 0 < locate_alternative_address_diff.Length)
										{
											locate_alternative_address_diff += " ";
										}
										locate_alternative_address_diff += split2[i];
									}


									if( 0 < locate_alternative_address_diff.Trim().Length )
									{
										show_locate_address += "(" + locate_alternative_address_diff + ")";
									}
								}
								else
								{
									// With startOffset 0 the whole alternative is appended. For
									// identical addresses X this gives "X(X)".
									show_locate_address += "(" + locate_alternative_address + ")";
								}
							}
						}
						{
							//장소명 있는 주소데이터에 장소명 있는 대체주소 데이터
							//주로 장소명이 1자리 일듯[집,방,등]
							if( 0 < locate_name.Length )
							{
								// Runs for every row. Replace removes every occurrence of the
								// place name, including occurrences inside other words.
								show_locate_address = show_locate_address.Replace(locate_name, "");
							}
						}
						// Cleans up spaces left at the parentheses. For example, "Road 10(Home
						// Dong)" with place name "Home" becomes "Road 10( Dong)" after the
						// removal, then "Road 10(Dong)" here.
						show_locate_address = show_locate_address.Replace("( ", "(");
						show_locate_address = show_locate_address.Replace(" )", ")");


						// Writes into the column added above, so the tile bound to
						// show_locate_address shows the merged text.
						KnUtil.SetDataRowData(datarow, "show_locate_address", show_locate_address);
					}
				}


				// Binding null here clears the point grid when no address row was focused.
				gridControl_locate.DataSource = LocateDataTable;
			}
			catch( Exception ex )
			{
				AppCore.DetectException(ex.Message, false, false);
				// After a failure the point grid is emptied instead of keeping rows for a
				// different address.
				gridControl_locate.DataSource = null;
				return;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}


		/// <summary>
		/// Keeps the point grid in step with the focused address tile. Each focus change runs a new
		/// database query.
		/// </summary>
		private void TileViewAddress_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			LoadLocateData();
		}

		/// <summary>
		/// An address tile reports type 0. The road address comes from arv_locate_name and the
		/// coordinates from locate_lng and locate_lat; no alternative address is sent.
		/// </summary>
		private void TileViewAddress_ItemClick(object sender, TileViewItemClickEventArgs e)
		{
			if( 0 <= e.Item.RowHandle )
			{
				if( null != _eventHandlerAddressSelect )
				{
					DataRow datarow = e.Item.View.GetDataRow(e.Item.RowHandle);

					int jibun_type = 0;
					string place_name = KnUtil.GetDataRowString(datarow, "locate_name");
					string road_address = KnUtil.GetDataRowString(datarow, "arv_locate_name");
					double locate_x = KnUtil.GetDataRowDouble(datarow, "locate_lng");
					double locate_y = KnUtil.GetDataRowDouble(datarow, "locate_lat");

					// The alternative-address argument is an empty string because address rows
					// carry none.
					_eventHandlerAddressSelect(this, new ObjSelectJiBun(jibun_type, place_name, "", road_address, "", locate_x, locate_y));
				}
			}
		}

		/// <summary>
		/// A point tile reports type 1 with both its address and alternative address. Unlike the
		/// double-click path, it does not append the place name.
		/// </summary>
		private void TileViewLocate_ItemClick(object sender, TileViewItemClickEventArgs e)
		{
			if( 0 <= e.Item.RowHandle )
			{
				if( null != _eventHandlerAddressSelect )
				{
					DataRow datarow = e.Item.View.GetDataRow(e.Item.RowHandle);

					int jibun_type = 1;
					string place_name = KnUtil.GetDataRowString(datarow, "locate_name");
                    string road_address = KnUtil.GetDataRowString(datarow, "locate_address");
                    string road_address_alt = KnUtil.GetDataRowString(datarow, "locate_alternative_address");
					// Point coordinates come from locate_crypt_x and locate_crypt_y, not the
					// lng/lat columns the address tiles use.
					double locate_x = KnUtil.GetDataRowDouble(datarow, "locate_crypt_x");
					double locate_y = KnUtil.GetDataRowDouble(datarow, "locate_crypt_y");

					_eventHandlerAddressSelect(this, new ObjSelectJiBun(jibun_type, place_name, "", road_address, road_address_alt, locate_x, locate_y));
				}
			}
		}




		/// <summary>
		/// Formats delivery_distance with two decimals and a "Km" suffix. Other columns keep their
		/// default text.
		/// </summary>
		private void TileViewLocate_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Returns early only when the point grid has no focused row and the sender is not
			// exactly a TileView.
			if( tileView_locate.FocusedRowHandle < 0 && sender.GetType() != typeof(TileView) )
				return;
			
			try
			{
				if( e.Column.FieldName == "delivery_distance" )
				{
					// A null or empty value shows as "0.00 Km"; a numeric 1.234 shows as "1.23
					// Km".
					e.DisplayText = (null == e.Value || 0 == e.Value.ToString().Length) ? ("0.00 Km") : (string.Format("{0:0.00} Km", e.Value));
				}
			}
			catch( Exception ex )
			{
				// Formatting errors are only logged, so the cell keeps the text it had before the
				// handler.
				KnLog.writeLog(ex.Message);
			}
		}




		/// <summary>
		/// Sends the same data as TileViewAddress_ItemClick.
		/// </summary>
		private void TileViewAddress_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
		{
			if( 0 <= e.Item.RowHandle )
			{
				if( null != _eventHandlerAddressSelect )
				{
					DataRow datarow = e.Item.View.GetDataRow(e.Item.RowHandle);

					int jibun_type = 0;
					string place_name = KnUtil.GetDataRowString(datarow, "locate_name");
					string road_address = KnUtil.GetDataRowString(datarow, "arv_locate_name");
					double locate_x = KnUtil.GetDataRowDouble(datarow, "locate_lng");
					double locate_y = KnUtil.GetDataRowDouble(datarow, "locate_lat");

					_eventHandlerAddressSelect(this, new ObjSelectJiBun(jibun_type, place_name, "", road_address, "", locate_x, locate_y));
				}
			}
		}

		/// <summary>
		/// Like the single click, but appends the place name to each non-empty address that does
		/// not already contain it. For example, "Road 10" with place "Home" becomes "Road 10 Home".
		/// </summary>
		private void TileViewLocate_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
		{
			if( 0 <= e.Item.RowHandle )
			{
				if( null != _eventHandlerAddressSelect )
				{
					DataRow datarow = e.Item.View.GetDataRow(e.Item.RowHandle);

					int jibun_type = 1;
					string place_name = KnUtil.GetDataRowString(datarow, "locate_name");
                    string road_address = KnUtil.GetDataRowString(datarow, "locate_address");
                    string road_address_alt = KnUtil.GetDataRowString(datarow, "locate_alternative_address");
                    double locate_x = KnUtil.GetDataRowDouble(datarow, "locate_crypt_x");
					double locate_y = KnUtil.GetDataRowDouble(datarow, "locate_crypt_y");
					// An empty address is passed as it is; the place name is not added to it.
					if (0 < road_address.Length)
					{
						if (false == road_address.Contains(place_name))
						{ 
							road_address += " " + place_name;
							road_address = road_address.Trim();
						}
					}

					// The alternative address gets the same treatment on its own. One address can
					// gain the name while the other already contains it.
					if (0 < road_address_alt.Length)
					{
						if (false == road_address_alt.Contains(place_name))
						{
							road_address_alt += " " + place_name;
							road_address_alt = road_address_alt.Trim();
						}
					}
					_eventHandlerAddressSelect(this, new ObjSelectJiBun(jibun_type, place_name, "", road_address, road_address_alt, locate_x, locate_y));
				}
			}
		}



		/// <summary>
		/// Set only during ClearData, so the resulting CheckedChanged activity does not trigger a
		/// database query for each button.
		/// </summary>
		bool _isClear = false;
		public void ClearData()
		{
			// Must be set before any button is unchecked; otherwise each change could reach
			// LoadAddressData or LoadLocateData with half-reset filters.
			_isClear = true;

			_filterAddressString = "ALL";
			_filterLocateString = "ALL";
			// All 31 buttons are reset, including hidden word buttons, so no stale check survives
			// into the next use.
			check_filter_address_char_0.Checked = false;
			check_filter_address_char_1.Checked = false;
			check_filter_address_char_2.Checked = false;
			check_filter_address_char_3.Checked = false;
			check_filter_address_char_4.Checked = false;
			check_filter_address_char_5.Checked = false;
			check_filter_address_char_6.Checked = false;
			check_filter_address_char_7.Checked = false;

			check_filter_locate_char_0.Checked = false;
			check_filter_locate_char_1.Checked = false;
			check_filter_locate_char_2.Checked = false;
			check_filter_locate_char_3.Checked = false;
			check_filter_locate_char_4.Checked = false;
			check_filter_locate_char_5.Checked = false;
			check_filter_locate_char_6.Checked = false;
			check_filter_locate_char_7.Checked = false;

			check_locate_word_0.Checked = false;
			check_locate_word_1.Checked = false;
			check_locate_word_2.Checked = false;
			check_locate_word_3.Checked = false;
			check_locate_word_4.Checked = false;
			check_locate_word_5.Checked = false;
			check_locate_word_6.Checked = false;
			check_locate_word_7.Checked = false;
			check_locate_word_8.Checked = false;
			check_locate_word_9.Checked = false;
			check_locate_word_10.Checked = false;
			check_locate_word_11.Checked = false;
			check_locate_word_12.Checked = false;
			check_locate_word_13.Checked = false;
			check_locate_word_14.Checked = false;

			// The guard is lifted first, and then a single reload runs with both filters back at
			// "ALL".
			_isClear = false;
			LoadAddressData();
		}


		/// <summary>
		/// Disposes the designer component container, if one exists, before the base control
		/// disposes itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing && null != components )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
