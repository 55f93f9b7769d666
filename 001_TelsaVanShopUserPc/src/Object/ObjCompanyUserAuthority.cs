/*
 * Keeps a user's permissions as two 40-byte bitsets, a mask and a data set, with each TYPE value
 * naming one bit from 0 to 319. A permission counts as held only when its bit is 1 in both arrays,
 * so the mask limits what the data can grant. The arrays are loaded through a SetAuthorityData
 * overload. They are then read with IsHaveAuthority or edited with SetHaveAuthority and
 * SetToggleAuthority.
 */
using System;
using System.Linq;
using Lanlabex;
using Lanlabex.Utility;
using System.Data.SqlClient;
using TelsaVan.ShopUserPc.Model;
using System.Security.Cryptography;

namespace TelsaVan.ShopUserPc.Object
{
	class ObjCompanyUserAuthority
	{
		/// <summary>
		/// Byte length of each bitset, giving 8 * 40 = 320 bit numbers;
		/// ObjCompanyUserAuthorityLevel sizes its array from it as well.
		/// </summary>
		public const int AUTHORITY_DATA_LEN = 40;

		/// <summary>
		/// A 0 mask bit makes IsHaveAuthority return false whatever the matching data bit holds.
		/// </summary>
		private byte[] authority_mask = new byte[AUTHORITY_DATA_LEN];
		private byte[] authority_data = new byte[AUTHORITY_DATA_LEN];

		/// <summary>
		/// Values are bit numbers, not flags: ORDER_OBJ_INSERT = 32 sits in byte 32 / 8 = 4 at bit
		/// 32 % 8 = 0.
		/// </summary>
		public enum TYPE
		{
			ORDER_TAB						= 30,
			ORDER_OBJ_LIST					= 31,
			ORDER_OBJ_INSERT				= 32,
			ORDER_OBJ_UPDATE				= 33,
			ORDER_OBJ_STATE_CHANGE			= 34,
			ORDER_EXCEL_EXPORT				= 35,
			ORDER_CALL_LIST					= 36,		

			DRIVER_TAB						= 40,
			DRIVER_OBJ_LIST					= 41,
			DRIVER_OBJ_INSERT				= 42,
			DRIVER_OBJ_UPDATE				= 43,
			DRIVER_OBJ_STATE_CHANGE			= 44,
			DRIVER_EXCEL_EXPORT				= 45,

			COMPANY_USER_TAB				= 50,
			COMPANY_USER_OBJ_LIST			= 51,
			COMPANY_USER_OBJ_INSERT			= 52,
			COMPANY_USER_OBJ_UPDATE			= 53,
			COMPANY_USER_OBJ_STATE_CHANGE	= 54,
			COMPANY_USER_EXCEL_EXPROT		= 55,

			SHOP_TAB						= 60,
			SHOP_OBJ_LIST					= 61,
			SHOP_OBJ_INSERT					= 62,
			SHOP_OBJ_UPDATE					= 63,
			SHOP_OBJ_STATE_CHANGE			= 64,
			SHOP_EXCEL_EXPROT				= 65,

			CUSTOMER_TAB					= 70,
			CUSTOMER_OBJ_LIST				= 71,
			CUSTOMER_OBJ_INSERT				= 72,
			CUSTOMER_OBJ_UPDATE				= 73,
			CUSTOMER_EXCEL_EXPORT			= 74,

			COMPANY_TAB						= 80,
			COMPANY_OBJ_LIST				= 81,
			COMPANY_OBJ_INSERT				= 82,
			COMPANY_OBJ_UPDATE				= 83,
			COMPANY_USER					= 84,
			COMPANY_BOARD_REQUEST			= 85,
			COMPANY_REPORT					= 86,
			COMPANY_POINT_MONEY				= 87,
			COMPANY_POINT_MONEY_REQUEST		= 88,
			COMPANY_EXCEL_EXPORT			= 89,
			COMPANY_PC_CERTIFY				= 90,
			COMPANY_MOBILE_CERTIFY			= 91,

			NOTICE_TAB						= 90,
			NOTICE_OBJ_LIST					= 91,
			NOTICE_OBJ_INSERT				= 92,
			NOTICE_OBJ_UPDATE				= 93,
			NOTICE_EXCEL_EXPORT				= 94,

			SMS_TAB							= 150,

			RUNNING_TAB						= 180,
			RUNNING_COMPANY_USER_AUTHORITY_LEVEL	= 181,
		};

		//=============================================================================================================
		public void SetAuthorityData( byte[] _authority_mask, byte[] _authority_data )
		{
			// Bytes past a short input, or every byte when the input is null, stay 0; input longer
			// than 40 bytes is cut to 40.
			Array.Clear( authority_mask, 0, authority_mask.Length );		// 길이가 짧을 경우 대비
			Array.Clear( authority_data, 0, authority_data.Length );		// 길이가 짧을 경우 대비

			if ( null != _authority_mask )
			{
				Array.Copy( _authority_mask, authority_mask, Math.Min( _authority_mask.Length, authority_mask.Length ) );
			}

			if ( null != _authority_data )
			{
				Array.Copy( _authority_data, authority_data, Math.Min( _authority_data.Length, authority_data.Length ) );
			}
		}

		//==============================================================================================================
		public void SetAuthorityData( byte[] _authority_data )
		{
			// With no mask given, all mask bits are set to 1, so permissions follow the data bits
			// alone.
			for ( int i = 0; i < authority_mask.Length; i++ )
			{
				authority_mask[i] = 0xff;
			}

			Array.Clear( authority_data, 0, authority_data.Length );		// 길이가 짧을 경우 대비

			if ( null != _authority_data )
			{
				Array.Copy( _authority_data, authority_data, Math.Min( _authority_data.Length, authority_data.Length ) );
			}
		}

		public byte[] GetAuthorityData()
		{
			// Returns the live array, so a caller's writes change this object's permissions.
			return authority_data;
		}

		//==============================================================================================================
		public bool IsHaveAuthority( TYPE _authority_type )
		{
			int bit_num = (int)_authority_type;

			// Rejects numbers outside 0..319 before the int overloads index the arrays.
			if ( 0 > bit_num || 8 * authority_data.Length <= bit_num )
			{
				return false;
			}

			return IsHaveAuthority( bit_num );
		}

		//==============================================================================================================
		public bool IsHaveAuthority( int _bit_num )
		{
			// Bits are numbered low bit first: bit 43 is byte 5, bit 3, tested as (data[5] >> 3) &
			// 1. This overload does no range check, so a number of 320 or more throws when the
			// arrays are indexed.
			if ( false == IsHaveMask( _bit_num ) )
			{
				return false;
			}

			int byte_num = _bit_num / 8;						// 몇번째 byte 에 있는지
			int bit_num = _bit_num % 8;

			int bit = ( authority_data[byte_num] >> bit_num ) & 0x01;
				
			return ( 1 == bit );
		}

		//==============================================================================================================
		public bool IsHaveMask( int _bit_num )
		{
			int byte_num = _bit_num / 8;						// 몇번째 byte 에 있는지
			int bit_num = _bit_num % 8;
			int bit = ( authority_mask[byte_num] >> bit_num ) & 0x01;

			return ( 1 == bit );
		}

		//==============================================================================================================
		public void SetHaveAuthority( int _bit_num, bool _is_have )
		{
			// Changes only the data bit and does not look at the mask. Clearing bit 43 ANDs byte 5
			// with 0xff ^ 0x08 = 0xF7, which keeps the other seven bits.
			int byte_num = _bit_num / 8;						// 몇번째 byte 에 있는지
			int bit_num = _bit_num % 8;
			
			byte byte_val = authority_data[byte_num];
			byte byte_new_val = byte_val;
			if ( _is_have )
			{
				byte_new_val = (byte)( byte_val | ( 1 << bit_num ) );
			}
			else
			{
				byte_new_val = (byte)( byte_val & ( 0xff ^ ( 1 << bit_num ) ) );
			}

			authority_data[byte_num] = byte_new_val;
		}

		//==============================================================================================================
		public bool SetToggleAuthority( int _bit_num )
		{
			// The current state is read through the mask. With a 0 mask bit the read is false, so
			// the data bit gets set and true is returned, yet IsHaveAuthority still reports false
			// afterwards.
			bool is_have = !IsHaveAuthority( _bit_num );
			SetHaveAuthority( _bit_num, is_have );

			return is_have;
		}
	}
}
