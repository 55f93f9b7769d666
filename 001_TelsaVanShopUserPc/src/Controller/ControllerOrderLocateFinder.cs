/*
 * Fills in an order's arrival location from an address search and then works out its delivery
 * distance and shop cost. FillOrderObjectArvLocationData queries a geo API around a search centre
 * and copies the first hit's name, addresses, memo and coordinates onto the order.
 * FillOrderObjectDeliveryCost uses those arrival coordinates: a nonzero X selects the
 * distance-based cost lookup, and zero selects the shop's flat cost for orders with no
 * coordinates. The logged-in company is read once when the object is built and decides whether
 * route distance is requested.
 */
using Lanlabex.Utility;
using Callalio.PcLibrary;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;
using TelsaVan.ShopUserPc.Object;
using System;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.Controller
{
	internal class ControllerOrderLocateFinder
	{
		private ObjCompany _loginUserCompany;

		public ControllerOrderLocateFinder()
		{
			_loginUserCompany = AppCore.Instance.GetLoginCompanyObj();
		}

		public void FillOrderObjectArvLocationData(double dptLocateCryptX, double dptLocateCryptY, string searchLocateAddress, string searchAlternativeAddress, ref ObjOrder order)
		{
			try
			{
				// A null order or search address, or two addresses both shorter than 4 characters
				// after trimming, resets the arrival coordinates and distances. A null alternative
				// address throws at Trim when the main address is short, and the catch below logs
				// it.
				if (order == null || searchLocateAddress == null || 4 > searchLocateAddress.Trim().Length && 4 > searchAlternativeAddress.Trim().Length)
				{
					if (order != null)
					{
						order.arv_locate_crypt_x = 0.0;
						order.arv_locate_crypt_y = 0.0;
						order.locate_distance = 0;
						order.locate_ratio_distance = 0;
					}
				}
				else if (0 < searchLocateAddress.Trim().Length || 0 < searchAlternativeAddress.Trim().Length)
				{
					double num = dptLocateCryptX;
					double num2 = dptLocateCryptY;
					// The search centre falls back to the company coordinates when there is no
					// shop ID or when the given departure point is (0, 0).
					if (0 == AppCore.Instance.GetLoginUserShopID() || (0.0 == num && 0.0 == num2))
					{
						num = AppCore.Instance.GetLoginCompanyObj().locate_crypt_x;
						num2 = AppCore.Instance.GetLoginCompanyObj().locate_crypt_y;
					}
					List<ObjWebGeoMapSearchResult> list = SearchCoordByAddressList(searchLocateAddress, searchAlternativeAddress, ModelWebGeoAPI.WORKTYPE.ADDRESS, num, num2);
					ObjWebGeoMapSearchResult objWebGeoMapSearchResult = null;
					if (list != null && 0 < list.Count)
					{
						objWebGeoMapSearchResult = list[0];
					}
					if (objWebGeoMapSearchResult != null)
					{
						order.arv_locate_name = objWebGeoMapSearchResult.name;
						order.arv_locate_address = objWebGeoMapSearchResult.address;
						order.arv_locate_alternative_address = objWebGeoMapSearchResult.road_address;
						// The memo is replaced only when it is empty or when order_flag is
						// positive; the replacement is the detail address, or else the place name.
						if (string.IsNullOrWhiteSpace(order.arv_locate_memo) || 0 < order.order_flag)
						{
							if (string.IsNullOrWhiteSpace(objWebGeoMapSearchResult.address_detail))
							{
								order.arv_locate_memo = objWebGeoMapSearchResult.name;
							}
							else
							{
								order.arv_locate_memo = objWebGeoMapSearchResult.address_detail;
							}
						}
						order.locate_distance = 0;
						order.locate_ratio_distance = 0;
						// A coordinate that is already positive is kept and only a zero or
						// negative one takes the search result; for example, an existing X of
						// 127.0 stays.
						order.arv_locate_crypt_x = ((0.0 < order.arv_locate_crypt_x) ? order.arv_locate_crypt_x : objWebGeoMapSearchResult.x);
						order.arv_locate_crypt_y = ((0.0 < order.arv_locate_crypt_y) ? order.arv_locate_crypt_y : objWebGeoMapSearchResult.y);
					}
					else
					{
						// With no hit, only empty address fields take the raw input strings; the
						// coordinates are left as they were.
						if (order.arv_locate_address == null || order.arv_locate_address.Length == 0)
						{
							order.arv_locate_address = searchLocateAddress;
						}
						if (order.arv_locate_alternative_address == null || order.arv_locate_alternative_address.Length == 0)
						{
							order.arv_locate_alternative_address = searchAlternativeAddress;
						}
					}
				}
			}
			catch (Exception ex)
			{
				KnLog.writeLog(string.Format("Error - FillOrdObjArvLoc: {0}", (ex.Message == null) ? "NULL ERROR MESSAGE" : ex.Message));
			}
		}

		private List<ObjWebGeoMapSearchResult> SearchCoordByAddressList(string address, string roadAddress, ModelWebGeoAPI.WORKTYPE workType = ModelWebGeoAPI.WORKTYPE.ADDRESS, double x = 0.0, double y = 0.0)
		{
			// Both input and output coordinates are requested in WGS84.
			List<ObjWebGeoMapSearchResult> list = ModelWebGeoAPI.Instance.SearchMapLocatePos(address, roadAddress, workType, x, y, 0, "WGS84", "WGS84", false);
			// An empty result becomes null, so callers need only check for null.
			if (list != null && 0 < list.Count)
			{
				return list;
			}
			return null;
		}

		public void FillOrderObjectDeliveryCost(ref ObjOrder order)
		{
			ObjShopOrderDeliveryCost objShopOrderDeliveryCost = new ObjShopOrderDeliveryCost();
			ObjShopOrderNoneBasicCost objShopOrderNoneBasicCost = new ObjShopOrderNoneBasicCost();
			objShopOrderNoneBasicCost.LoadNoneArvXYCostFromDB(AppCore.Instance.GetLoginUserShopID());
			// A zero arrival X means the location was not resolved, which routes the order to the
			// flat no-coordinate cost below.
			if (0.0 != order.arv_locate_crypt_x)
			{
				order.dpt_locate_crypt_x = AppCore.Instance.GetLoginShopObj().locate_crypt_x;
				order.dpt_locate_crypt_y = AppCore.Instance.GetLoginShopObj().locate_crypt_y;
				order.locate_distance = 0;
				order.locate_ratio_distance = 0;
				if (_loginUserCompany.IsUseDeliveryCostRouteDistance())
				{
					int vehicleType = 8;
					int companyId = _loginUserCompany.company_id;
					int shopID = AppCore.Instance.GetLoginUserShopID();
					double locate_crypt_x = order.dpt_locate_crypt_x;
					double locate_crypt_y = order.dpt_locate_crypt_y;
					double locate_crypt_x2 = order.arv_locate_crypt_x;
					double locate_crypt_y2 = order.arv_locate_crypt_y;
					int priority = 1;
					ObjWebMapSearchDirectionRouteResult objWebMapSearchDirectionRouteResult = ModelWebMapAPI.Instance.SearchMapDirectionRoute(vehicleType, companyId, shopID, locate_crypt_x, locate_crypt_y, locate_crypt_x2, locate_crypt_y2, priority);
					// A successful route search sets bit 0 of locate_info_flag to mark the
					// distance as routed.
					if (objWebMapSearchDirectionRouteResult != null && objWebMapSearchDirectionRouteResult._isSuccess)
					{
						order.locate_distance = objWebMapSearchDirectionRouteResult._distance;
						order.locate_info_flag |= 1;
					}
				}
				// When the route was not requested or failed, the straight-line distance is used
				// and bit 0 is cleared; -2 is every bit except bit 0. Latitude-like Y values go
				// before X values here.
				if (order.locate_distance == 0)
				{
					order.locate_distance = (int)KnUtil.GetDistanceBetweenPoints(order.dpt_locate_crypt_y, order.dpt_locate_crypt_x, order.arv_locate_crypt_y, order.arv_locate_crypt_x);
					order.locate_info_flag &= -2;
				}
				int customer_cost_amt = order.customer_cost;
				double dptLocateCryptX = order.dpt_locate_crypt_x;
				double dptLocateCryptY = order.dpt_locate_crypt_y;
				double arvLocateCryptX = order.arv_locate_crypt_x;
				double arvLocateCryptY = order.arv_locate_crypt_y;
				int calculateType = 0;
				int deliveryDistance = 0;
				int jongryangType = 0;
				int preCostType = 0;
				string arvLocateName = order.arv_locate_name;
				string arvLocateAddress = order.arv_locate_address;
				string arvLocateAlternativeAddress = order.arv_locate_alternative_address;
				string arvLocateMemo = order.arv_locate_memo;
				int offsetMinute = 0;
				int locate_info_flag = order.locate_info_flag;
				// Makes bit 0x10000 of the local flag copy match the same bit of extra_flag;
				// -65537 clears only that bit. Only the value passed to the cost lookup changes,
				// not order.locate_info_flag.
				if ((locate_info_flag & 0x10000) == 0)
				{
					if (0 < (order.extra_flag & 0x10000))
					{
						locate_info_flag |= 0x10000;
					}
				}
				else if (0 < (locate_info_flag & 0x10000) && (order.extra_flag & 0x10000) == 0)
				{
					locate_info_flag &= -65537;
				}
				// The distance computed above is not passed in (deliveryDistance is 0);
				// order.locate_distance is later replaced with the lookup's delivery_distance.
				objShopOrderDeliveryCost.LoadDeliveryCostFromDB(AppCore.Instance.GetLoginUserShopID(), customer_cost_amt, dptLocateCryptX, dptLocateCryptY, arvLocateCryptX, arvLocateCryptY, calculateType, deliveryDistance, jongryangType, preCostType, arvLocateName, arvLocateAddress, arvLocateAlternativeAddress, arvLocateMemo, offsetMinute, locate_info_flag);
				// Order type 11 zeroes every shop cost and fee field and resets
				// calculate_info_flag, whatever the lookup returned.
				if (order.order_type_cd == 11)
				{
					order.shop_cost = 0;
					order.shop_cost_in_additional_amount = 0;
					order.shop_cost_in_additional_memo = "";
					order.shop_cost_company_support_amount_in_add_amt = 0;
					order.shop_order_fee_in_add_amt = 0;
					order.shop_order_fee = 0;
					order.shop_cost_company_take_amount = 0;
					order.calculate_info_flag = 0;
				}
				else
				{
					order.shop_cost = objShopOrderDeliveryCost.delivery_cost;
					order.shop_cost_in_additional_amount = objShopOrderDeliveryCost.in_additional_cost_amount;
					order.shop_cost_in_additional_memo = objShopOrderDeliveryCost.in_additional_cost_memo;
					order.shop_cost_company_support_amount_in_add_amt = objShopOrderDeliveryCost.in_additional_company_support_amount;
					order.shop_order_fee_in_add_amt = objShopOrderDeliveryCost.in_additional_shop_order_fee;
					order.shop_order_fee = objShopOrderDeliveryCost.shop_order_fee;
					// For an existing order (order_id > 0), a change in the company take amount
					// sets bit 4, so this comparison must run before the new amount is assigned.
					if (0 < order.order_id && order.shop_cost_company_take_amount != objShopOrderDeliveryCost.shop_cost_company_take_amount)
					{
						objShopOrderDeliveryCost.calculate_info_flag |= 4;
					}
					order.shop_cost_company_take_amount = objShopOrderDeliveryCost.shop_cost_company_take_amount;
					// A zero flag from the lookup leaves the order's earlier calculate_info_flag
					// in place.
					if (0 < objShopOrderDeliveryCost.calculate_info_flag)
					{
						order.calculate_info_flag = objShopOrderDeliveryCost.calculate_info_flag;
					}
				}
				order.locate_distance = objShopOrderDeliveryCost.delivery_distance;
				order.locate_ratio_distance = objShopOrderDeliveryCost.delivery_ratio_distance;
				// A null message keeps the previous shop_cost_memo.
				if (objShopOrderDeliveryCost.cost_info_message != null)
				{
					order.shop_cost_memo = objShopOrderDeliveryCost.cost_info_message;
				}
			}
			else
			{
				if (order.order_type_cd == 11)
				{
					order.shop_cost = 0;
				}
				else
				{
					// The flat cost comes from the record loaded at the start of the method for
					// the logged-in shop.
					order.shop_cost = objShopOrderNoneBasicCost.none_arv_xy_cost;
				}
				order.shop_cost_in_additional_amount = 0;
				order.shop_cost_in_additional_memo = "";
				order.locate_distance = 0;
				order.locate_ratio_distance = 0;
			}
		}
	}
}
