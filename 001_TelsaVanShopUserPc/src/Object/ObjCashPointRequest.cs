/*
 * Holds one cash point payout request as public fields and moves it between objects, DataTable
 * rows and the stored procedure csp_CashPointRequest_ObjSave. MakeTableSchema prepares the columns
 * that SetTableData fills, and the two SetObj overloads read another object or a row back into the
 * fields. CheckBankAccountName posts account details to a third-party web endpoint and returns the
 * holder name and message it reports. GetStateString and GetRegUserTypeString turn the stored
 * integer codes into display labels through the PROC_STATE and REG_USER_TYPE enums.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

using Newtonsoft.Json.Linq;
using Lanlabex.Utility;
using TelsaVan.ShopUserPc.AppMain;
using TelsaVan.ShopUserPc.Model;

namespace TelsaVan.ShopUserPc.Object
{
	/// <summary>
	/// State and user type are kept as plain ints on the object and are cast to the enums only when
	/// labels are built.
	/// </summary>
	public class ObjCashPointRequest
	{
		// 처리 상태
		public enum PROC_STATE { REQUEST = 0, SEND = 1, HOLD = 2, REFUND = 7, CANCEL = 8, DELETE = 9 }

		// 지급신청 등록 유저 타입
		public enum REG_USER_TYPE { COMPANY = 0, DRIVER = 1, SHOP = 2 }

		public long req_id;                     	// 지급신청 ID
		public string account_bank_name;            // 계좌 은행명
		public string account_num;                  // 계좌번호
		public string account_person_name;          // 예금주명
		public long old_cash_poinit_amount;         // 신청시점 포인트 잔액
		public int req_cash_poinit_amount;          // 신청금액
		public int reg_company_id;                  // 신청등록 콜센터ID
		public string reg_company_name;             // 신청등록 콜센터이름
		/// <summary>
		/// Holds a REG_USER_TYPE value as an int.
		/// </summary>
		public int reg_user_type;                   // 신청등록 사용자 타입
		public int reg_user_id;                     // 신청등록 사용자 ID
		public string reg_user_name;                // 신청등록 사용자 이름
		public DateTime reg_datetime;               // 신청등록 일시
		public string reg_memo;                     // 신청등록 메모
		/// <summary>
		/// Holds a PROC_STATE value as an int; the codes are not contiguous, so 3 to 6 have no
		/// label.
		/// </summary>
		public int proc_state;                      // 처리 현재상태
		public int proc_company_id;           	    // 처리 콜센터ID
		public string proc_company_name;          	// 처리 콜센터이름
		public int proc_company_user_id;         	// 처리 사용자ID
		public string proc_company_user_name;      	// 처리 사용자이름
		public DateTime proc_datetime;           	// 처리 일시
		public string proc_memo;                 	// 처리 메모

		public ObjCashPointRequest()
		{
 			InitObj();
		}
		/// <summary>
		/// Strings are reset to empty rather than null and dates to DateTime.MinValue, so a fresh
		/// or reused object can be written to a row or sent to the database without null checks.
		/// </summary>
		public void InitObj()
		{
			this.req_id = 0;
			this.account_bank_name = "";
			this.account_num = "";
			this.account_person_name = "";
			this.old_cash_poinit_amount = 0;
			this.req_cash_poinit_amount = 0;
			this.reg_company_id = 0;
			this.reg_company_name = "";
			this.reg_user_type = 0;
			this.reg_user_id = 0;
			this.reg_user_name = "";
			this.reg_datetime = DateTime.MinValue;
			this.reg_memo = "";
			this.proc_state = 0;
			this.proc_company_id = 0;
			this.proc_company_name = "";
			this.proc_company_user_id = 0;
			this.proc_company_user_name = "";
			this.proc_datetime = DateTime.MinValue;
			this.proc_memo = "";
		}


		/// <summary>
		/// Adds the columns for every field, with types matching the field types: Int64 for req_id
		/// and the old balance, Int32 for the other numbers. The table is passed by ref so the
		/// helper may replace the instance.
		/// </summary>
		public static void MakeTableSchema(ref DataTable _des_table)
		{
			KnUtil.InsureTableColumn(ref _des_table, "req_id", typeof(System.Int64));
			KnUtil.InsureTableColumn(ref _des_table, "account_bank_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "account_num", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "account_person_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "old_cash_poinit_amount", typeof(System.Int64));
			KnUtil.InsureTableColumn(ref _des_table, "req_cash_poinit_amount", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "reg_company_id", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "reg_company_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "reg_user_type", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "reg_user_id", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "reg_user_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "reg_datetime", typeof(System.DateTime));
			KnUtil.InsureTableColumn(ref _des_table, "reg_memo", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "proc_state", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "proc_company_id", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "proc_company_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "proc_company_user_id", typeof(System.Int32));
			KnUtil.InsureTableColumn(ref _des_table, "proc_company_user_name", typeof(System.String));
			KnUtil.InsureTableColumn(ref _des_table, "proc_datetime", typeof(System.DateTime));
			KnUtil.InsureTableColumn(ref _des_table, "proc_memo", typeof(System.String));
		}

		/// <summary>
		/// Column names match those created by MakeTableSchema, so a row from a table prepared
		/// there receives every field.
		/// </summary>
		public static void SetTableData(ref DataRow _des_row, ObjCashPointRequest _src_obj)
		{
			KnUtil.SetDataRowData(_des_row, "req_id", _src_obj.req_id);
			KnUtil.SetDataRowData(_des_row, "account_bank_name", _src_obj.account_bank_name);
			KnUtil.SetDataRowData(_des_row, "account_num", _src_obj.account_num);
			KnUtil.SetDataRowData(_des_row, "account_person_name", _src_obj.account_person_name);
			KnUtil.SetDataRowData(_des_row, "old_cash_poinit_amount", _src_obj.old_cash_poinit_amount);
			KnUtil.SetDataRowData(_des_row, "req_cash_poinit_amount", _src_obj.req_cash_poinit_amount);
			KnUtil.SetDataRowData(_des_row, "reg_company_id", _src_obj.reg_company_id);
			KnUtil.SetDataRowData(_des_row, "reg_company_name", _src_obj.reg_company_name);
			KnUtil.SetDataRowData(_des_row, "reg_user_type", _src_obj.reg_user_type);
			KnUtil.SetDataRowData(_des_row, "reg_user_id", _src_obj.reg_user_id);
			KnUtil.SetDataRowData(_des_row, "reg_user_name", _src_obj.reg_user_name);
			KnUtil.SetDataRowData(_des_row, "reg_datetime", _src_obj.reg_datetime);
			KnUtil.SetDataRowData(_des_row, "reg_memo", _src_obj.reg_memo);
			KnUtil.SetDataRowData(_des_row, "proc_state", _src_obj.proc_state);
			KnUtil.SetDataRowData(_des_row, "proc_company_id", _src_obj.proc_company_id);
			KnUtil.SetDataRowData(_des_row, "proc_company_name", _src_obj.proc_company_name);
			KnUtil.SetDataRowData(_des_row, "proc_company_user_id", _src_obj.proc_company_user_id);
			KnUtil.SetDataRowData(_des_row, "proc_company_user_name", _src_obj.proc_company_user_name);
			KnUtil.SetDataRowData(_des_row, "proc_datetime", _src_obj.proc_datetime);
			KnUtil.SetDataRowData(_des_row, "proc_memo", _src_obj.proc_memo);
		}

		/// <summary>
		/// Copies every field one by one; a null argument throws NullReferenceException on the
		/// first access.
		/// </summary>
		public void SetObj(ObjCashPointRequest _obj)
		{
			this.req_id = _obj.req_id;
			this.account_bank_name = _obj.account_bank_name;
			this.account_num = _obj.account_num;
			this.account_person_name = _obj.account_person_name;
			this.old_cash_poinit_amount = _obj.old_cash_poinit_amount;
			this.req_cash_poinit_amount = _obj.req_cash_poinit_amount;
			this.reg_company_id = _obj.reg_company_id;
			this.reg_company_name = _obj.reg_company_name;
			this.reg_user_type = _obj.reg_user_type;
			this.reg_user_id = _obj.reg_user_id;
			this.reg_user_name = _obj.reg_user_name;
			this.reg_datetime = _obj.reg_datetime;
			this.reg_memo = _obj.reg_memo;
			this.proc_state = _obj.proc_state;
			this.proc_company_id = _obj.proc_company_id;
			this.proc_company_name = _obj.proc_company_name;
			this.proc_company_user_id = _obj.proc_company_user_id;
			this.proc_company_user_name = _obj.proc_company_user_name;
			this.proc_datetime = _obj.proc_datetime;
			this.proc_memo = _obj.proc_memo;
		}

		/// <summary>
		/// A null row leaves all fields as they were rather than resetting them.
		/// </summary>
		public void SetObj(DataRow _dr)
		{
			if(_dr == null)
				return;

			this.req_id = KnUtil.GetDataRowInt64(_dr, "req_id");
			this.account_bank_name = KnUtil.GetDataRowString(_dr, "account_bank_name");
			this.account_num = KnUtil.GetDataRowString(_dr, "account_num");
			this.account_person_name = KnUtil.GetDataRowString(_dr, "account_person_name");
			this.old_cash_poinit_amount = KnUtil.GetDataRowInt64(_dr, "old_cash_point_amount");
			this.req_cash_poinit_amount = KnUtil.GetDataRowInt32(_dr, "req_cash_point_amount");
			this.reg_company_id = KnUtil.GetDataRowInt32(_dr, "reg_company_id");
			this.reg_company_name = KnUtil.GetDataRowString(_dr, "reg_company_name");
			this.reg_user_type = KnUtil.GetDataRowInt32(_dr, "reg_user_type");
			this.reg_user_id = KnUtil.GetDataRowInt32(_dr, "reg_user_id");
			this.reg_user_name = KnUtil.GetDataRowString(_dr, "reg_user_name");
			this.reg_datetime = KnUtil.GetDataRowDateTime(_dr, "reg_datetime");
			this.reg_memo = KnUtil.GetDataRowString(_dr, "reg_memo");
			this.proc_state = KnUtil.GetDataRowInt32(_dr, "proc_state");
			this.proc_company_id = KnUtil.GetDataRowInt32(_dr, "proc_company_id");
			this.proc_company_name = KnUtil.GetDataRowString(_dr, "proc_company_name");
			this.proc_company_user_id = KnUtil.GetDataRowInt32(_dr, "proc_company_user_id");
			this.proc_company_user_name = KnUtil.GetDataRowString(_dr, "proc_company_user_name");
			this.proc_datetime = KnUtil.GetDataRowDateTime(_dr, "proc_datetime");
			this.proc_memo = KnUtil.GetDataRowString(_dr, "proc_memo");
		}
		/// <summary>
		/// Only a subset of the fields is sent: the names, the old balance and both datetimes are
		/// not parameters. On an exception the message goes to AppCore.DetectException and the
		/// result object is returned without SetResult having been called.
		/// </summary>
		public ObjProcedureResult SaveToDB()
		{
			var result = new ObjProcedureResult();

			try
			{
				// Each key is the field name with an "@_" prefix, except the amount, which is sent
				// as @_req_cash_point_amount.
				var parameter = new Dictionary<string, object>
				{
					{"@_req_id", this.req_id},
					{"@_account_bank_name", this.account_bank_name},
					{"@_account_num", this.account_num},
					{"@_account_person_name", this.account_person_name},
					{"@_req_cash_point_amount", this.req_cash_poinit_amount},
					{"@_reg_company_id", this.reg_company_id},
					{"@_reg_user_type", this.reg_user_type},
					{"@_reg_user_id", this.reg_user_id},
					{"@_reg_memo", this.reg_memo},
					{"@_proc_state", this.proc_state},
					{"@_proc_company_id", this.proc_company_id},
					{"@_proc_company_user_id", this.proc_company_user_id},
					{"@_proc_memo", this.proc_memo},
				};
				var resultTable = ModelDBServer.DbConnect(parameter, ModelDBServer.PROCEDURE.csp_CashPointRequest_ObjSave);
				result.SetResult(resultTable);
			}
			catch(Exception ex)
			{
				AppCore.DetectException(ex.Message);
			}
			return result;
		}

		// 은행계좌명 확인
		public static bool CheckBankAccountName(int banktransfer_agency_cd, string userName, string bankName, string accountNum, out string checkedUserName, out string checkedMessage)
		{
			// The out values are cleared first so every return path leaves them defined. The
			// method returns true only when the JSON resultCode equals "0000".
			checkedUserName = "";
			checkedMessage = "";

			string apiUri = AppCore.Instance.getWebThirdpartyUri() + "/verify/bankaccountname/v1/validate";

			StringBuilder sbParameter = new StringBuilder();
			// The body is form-encoded as name=value pairs joined by "&", in the order agency
			// code, bank name, account number, account holder name.
			sbParameter.Append("banktransferAgencyCd=" + banktransfer_agency_cd.ToString());
			sbParameter.Append("&bankName=" + bankName);
			sbParameter.Append("&accountNum=" + accountNum);
			sbParameter.Append("&accountName=" + userName);
			// ContentLength is set from the UTF-8 byte count, not the character count, so a Korean
			// name of 3 characters adds 9 bytes.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(sbParameter.ToString());

			var req = (HttpWebRequest)WebRequest.Create(apiUri);
			if(req != null)
			{
				req.Method = "POST";
				req.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
				req.Headers.Add("Authorization", "BANK_ACCOUNT_NAME_API_KEY_PLACEHOLDER");
				req.KeepAlive = false;
				// The timeout is in milliseconds, so 70000 allows 70 seconds.
				req.Timeout = 70000;
				req.ContentLength = bytes.Length;
			}
			// The response is read in 1024-byte chunks into one 8192-byte buffer; bi stays 0 and
			// bl counts the bytes gathered.
			const int MAX_BUFFER_LEN = 8192;
			const int SUB_BUFFER_LEN = 1024;
			byte[] buffer = new byte[MAX_BUFFER_LEN];
			byte[] subReadBuffer = new byte[SUB_BUFFER_LEN];
			// buffer index
			int bi = 0;
			// buffer length
			int bl = 0;

			// 전송 데이터가 있으면 쓰기
			try
			{
				if(bytes.Length > 0)
				{
					using(var sw = req.GetRequestStream())
					{
						sw.Write(bytes, 0, bytes.Length);
					}
				}

				// HttpWebRequest throws WebException for error status codes, so the success path
				// below handles only successful responses.
				using(var res = (HttpWebResponse)req.GetResponse())
				{
					Stream streamResponse = res.GetResponseStream();
					Array.Clear(buffer, bi, buffer.Length - bi);
					int readLen = 0;
					do
					{
						Array.Clear(subReadBuffer, 0, subReadBuffer.Length);
						// Read returns 0 at the end of the stream, which ends the loop. A
						// 2500-byte body is read as 1024, 1024 and 452 bytes, leaving bl at 2500.
						readLen = streamResponse.Read(subReadBuffer, 0, subReadBuffer.Length);
						if(readLen == 0)
							break;
						Array.Copy(subReadBuffer, 0, buffer, bl, readLen);
						bl += readLen;
					}
					while(readLen > 0);
				}

				if(0 < bl)
				{
					JObject jsonResponse = JObject.Parse(Encoding.UTF8.GetString(buffer, 0, bl));
					if(jsonResponse != null)
					{
						// GetValue returns null for a missing property, and ToString on that
						// throws; the general catch then sets the fixed failure text.
						string resultCode = jsonResponse.GetValue("resultCode").ToString();
						string resultMessage = jsonResponse.GetValue("resultMessage").ToString();
						string accountName = jsonResponse.GetValue("accountName").ToString();

						// Both out values are set before the code check, so a failed check still
						// passes back the server's name and message.
						checkedUserName = accountName;
						checkedMessage = resultMessage;

						if(resultCode.Equals("0000"))
							return true;
						else
							return false;
					}
				}
			}
			catch(WebException ex)
			{
				// No response object means the request never got an HTTP reply, as with a timeout
				// or connection failure, so only the fixed text can be returned.
				if(ex.Response == null)
				{
					checkedUserName = "";
					checkedMessage = "예금주명 확인 실패";
					return false;
				}

				// Exceptions thrown inside this handler, such as an overflowing body or invalid
				// JSON, are caught by the inner catch and give the fixed failure text.
				try
				{
				using(var res2 = (HttpWebResponse)ex.Response)
				{
					Stream streamResponse = res2.GetResponseStream();
					Array.Clear(buffer, bi, buffer.Length - bi);
					int readLen = 0;
					do
					{
						Array.Clear(subReadBuffer, 0, subReadBuffer.Length);
						readLen = streamResponse.Read(subReadBuffer, 0, subReadBuffer.Length);
						if(readLen == 0)
							break;
						Array.Copy(subReadBuffer, 0, buffer, bl, readLen);
						bl += readLen;
					}
					while(readLen > 0);

					if(0 < bl)
					{
						JObject jsonResponse = JObject.Parse(Encoding.UTF8.GetString(buffer, 0, bl));

						List<string> errMessages = new List<string>();
						// For each entry in "errors", the tokens under its first child are
						// collected as message strings.
						if(jsonResponse["errors"] != null)
						{
							foreach(JToken errorJson in jsonResponse["errors"])
							{
								foreach(JToken errorItem in errorJson.First)
								{
									errMessages.Add(errorItem.ToString());
								}
							}
						}

						if(0 < errMessages.Count)
						{
							foreach(string errorItem in errMessages)
							{
								// Each message is preceded by a carriage return, so two errors "A"
								// and "B" give "\rA\rB".
								checkedMessage += '\r';
								checkedMessage += errorItem;
							}
						}
					}
					// When the body is empty or holds no error entries, the fixed failure text is
					// used instead.
					if(string.IsNullOrWhiteSpace(checkedMessage))
						checkedMessage = "예금주명 확인 실패";

					checkedUserName = "";
					return false;
				}
				}
				catch(Exception)
				{
					checkedUserName = "";
					checkedMessage = "예금주명 확인 실패";
					return false;
				}
			}
			catch(Exception)
			{
				checkedUserName = "";
				checkedMessage = "예금주명 확인 실패";
				return false;
			}

			// Reached when the success body is empty or parses to null.
			checkedUserName = "";
			checkedMessage = "예금주명 확인 실패";
			return false;
		}

		/// <summary>
		/// The int is cast to PROC_STATE without validation, so any code without a case, such as 3,
		/// returns an empty string.
		/// </summary>
		public static string GetStateString(int _state_cd)
		{
			switch((ObjCashPointRequest.PROC_STATE)_state_cd)
			{
				case ObjCashPointRequest.PROC_STATE.REQUEST:	return "요청";
				case ObjCashPointRequest.PROC_STATE.SEND:		return "송금";
				case ObjCashPointRequest.PROC_STATE.HOLD:		return "보류";
				case ObjCashPointRequest.PROC_STATE.REFUND:		return "환급";
				case ObjCashPointRequest.PROC_STATE.CANCEL:		return "취소";
				case ObjCashPointRequest.PROC_STATE.DELETE:		return "삭제";
			}
			return "";
		}

		/// <summary>
		/// Codes outside 0 to 2 have no case and return an empty string.
		/// </summary>
		public static string GetRegUserTypeString(int _type)
		{
			switch ((ObjCashPointRequest.REG_USER_TYPE)_type)
			{
				case ObjCashPointRequest.REG_USER_TYPE.COMPANY: return "대리점 지급요청";
				case ObjCashPointRequest.REG_USER_TYPE.DRIVER: return "라이더 지급요청";
				case ObjCashPointRequest.REG_USER_TYPE.SHOP: return "가맹점 지급요청";
			}
			return "";
		}
	}
}
