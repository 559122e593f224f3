/*
 * Reads and writes insurance-card confirmation rows in Patient_Acceptance.InsConfirm for a
 * patient, through the DBEC engine given to the constructor. Each confirmation row points at a
 * Patient_Clinic.Info record through relInfo, so DbInsertConfirm and DbSelectConfirmMonth first
 * turn the patient ID into that clinic ID with fncGetClinicInfo. When DbInsertConfirm finds no
 * clinic record, it creates one with fncInsertClinicInfo inside the same transaction as the
 * confirmation insert. A status code of '0' marks a live row, and deletion only sets it to 9.
 * Errors go to Debug and come back as null, false, -1 or an empty string instead of being thrown.
 */
using Microsoft.VisualBasic;
using WMLIB;
using WMLIB.DB;
using System.Data;
using System.Data.Odbc;
using System;
namespace DBACCESS
{
	public class clsAcceptance_InsConfirm
	{

		/// <summary>
		/// Set by the constructor and used for every query, command and transaction; the class
		/// keeps no other state.
		/// </summary>
		private DBEC dbEgn;

		public clsAcceptance_InsConfirm(DBEC p_dbEgn)
		{
			dbEgn = p_dbEgn;
		}

		/// <summary>
		/// PC確認
		/// (clsAcceptance_InsConfirm)
		/// 保険証表示画面
		/// </summary>
		public DataTable DbSelect(string PatientID)
		{

			string strSql = string.Empty;
			DataTable dtDataTable = default(DataTable);
			// データセット

			try
			{
				// Builds the list for the insurance-card screen: only live confirmations (status
				// '0') whose linked patient is also live, newest confirmation date first; the
				// patient ID goes through Legal as a string before it is concatenated.
				strSql = string.Empty;
				strSql += " Select ID";
				strSql += "\t\t  ,C.保険証名        保険証名";
				strSql += "       ,C.確認日          確認日";
				strSql += " From ";
				strSql += "      Patient_Acceptance.InsConfirm C ";
				strSql += " Where ";
				strSql += "      C.ステータスコード = '0'";
				// The relInfo->relPatient chain reaches the patient through the clinic record that
				// each confirmation points at.
				strSql += "  And C.relInfo->relPatient->患者サマリ_患者ID = " + this.dbEgn.Legal(PatientID, new DbType[] { DbType.String });
				strSql += "  And C.relInfo->relPatient->ステータスコード = '0'";
				strSql += " Order By";
				strSql += "        C.確認日 DESC ";

				// If the query fails, SetDataTable returns false and the result is null, the same
				// as when an exception is caught here.
				if (!SetDataTable(strSql, ref dtDataTable))
				{
					dtDataTable = null;
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				dtDataTable = null;
			}

			// A patient with no live confirmations gives a table with zero rows, which is distinct
			// from null.
			return dtDataTable; 

		}
		/// <summary>
		/// [取込]PC確認DB削除を行う。
		/// (clsAcceptance_InsConfirm->fncDeleteConfirm)
		/// </summary>
		/// <param name="iID">[Input]ID</param>
		/// <returns>true-成功、false-失敗</returns>
		public bool fncDeleteConfirm(int iID)
		{

			string strSQL = default(string);

			try
			{

				// strSQL starts as null, and C# string concatenation treats null as empty, so the
				// += chain still builds a complete statement.
				strSQL += string.Empty;
				strSQL += " Update Patient_Acceptance.InsConfirm ";
				strSQL += " Set ";
				// A logical delete: status 9 hides the row from DbSelect and both count queries,
				// which all require status '0'.
				strSQL += "     ステータスコード = 9";
				strSQL += " Where ";
				strSQL += "     ID = " + iID.ToString().Trim();

				int iRows = this.dbEgn.Execute(strSQL);
				// An ID that matches no row updates zero rows and is reported as false, the same
				// as a database error.
				if (iRows <= 0)
				{
					throw (new Exception("Insert"));
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				return false;
			}

			return true;

		}
		/// <summary>
		/// [Select]SQLを実行し、DataTableに返す。
		/// (clsAcceptance_InsConfirm)
		/// </summary>
		/// <param name="StrSql">[Input]SQL</param>
		/// <param name="dtDataTable">[Input]DataTable</param>
		/// <returns>True:成功,False:失敗</returns>
		private bool SetDataTable(string StrSql, ref DataTable dtDataTable)
		{

			OdbcDataAdapter da = null;

			try
			{
				//アダプタ取得
				da = this.dbEgn.GetAdapter(StrSql);
				// A null adapter is turned into an exception so it takes the same false path as a
				// failed fill.
				if (Information.IsNothing(da))
				{
					throw (new Exception("[Error]:OdbcDataAdapter"));
				}

				// The caller's ref table is replaced by a new one; a fill that returns no rows
				// still counts as success.
				dtDataTable = null;
				dtDataTable = new DataTable();
				da.Fill(dtDataTable);
				int iRecCounts = dtDataTable.Rows.Count;

				return true;

			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				return false;
			}

		}
		/// <summary>
		/// [Insert]日医確認情報テーブルにInsertする
		/// (clsAcceptance_InsConfirm->DbInsertConfirm)
		/// </summary>
		/// <returns>true-成功、false-失敗</returns>
		public bool DbInsertConfirm(string PatientID, string InsuranceCardName, DateTime ConfirmDate)
		{

			// The clinic lookup, the optional clinic insert, the duplicate count and the
			// confirmation insert share one transaction, so a failure at any step rolls back the
			// steps before it.
			try
			{

				//ClinicIDを取得する
				var ClinicInfo = fncGetClinicInfo(PatientID);

				//存在チェック
				if (Conversion.Val(ClinicInfo) < 0d)
				{
					// A negative value means the clinic lookup itself failed; this returns before
					// BeginTrans, so there is nothing to roll back.
					return false;
				}

				//トランザクション開始
				if (!this.dbEgn.BeginTrans())
				{
					throw (new Exception("Error:BeginTrans"));
				}

				//存在チェック
				if (0d >= Conversion.Val(ClinicInfo))
				{
					// Val reads an empty lookup result as 0, so a patient without a clinic record
					// gets one created here, inside the transaction.
					ClinicInfo = fncInsertClinicInfo(PatientID);
					// fncInsertClinicInfo returns an empty string on failure, which Val reads as 0
					// and sends to rollback.
					if (0d >= Conversion.Val(ClinicInfo))
					{
						dbEgn.RollbackTrans();
						return false;
					}
				}

				//同患者分の日医確認が存在するか
				//保険証名と確認日が一致するものがあるか
				int iCount = fncSelectConfirm(InsuranceCardName, ConfirmDate, ClinicInfo);

				// Duplicate check: when a row with the same card name and date exists, the count
				// is above zero, the insert is skipped and the transaction still commits. For
				// example, a count of 1 means no new row and a return of true.
				if (iCount == 0)
				{
					if (!fncInsertConfirm(InsuranceCardName, ConfirmDate, ClinicInfo))
					{
						dbEgn.RollbackTrans();
						return false;
					}
				}
				else if (iCount < 0)
				{
					// A count of -1 means the count query failed, so the clinic record possibly
					// inserted above is rolled back too.
					dbEgn.RollbackTrans();
					return false;
				}

				//トランザクション終了
				if (!this.dbEgn.CommitTrans())
				{
					throw (new Exception("[Error]:CommitTrans"));
				}

			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				// Failures of BeginTrans and CommitTrans are thrown and also end up here.
				dbEgn.RollbackTrans();
				return false;
			}

			return true;

		}

		/// <summary>
		/// 引数の患者IDを元にClinicIDを取得する
		/// (clsAcceptance_InsConfirm)
		/// </summary>
		/// <param name="strPatientID">[Input]患者ID</param>
		/// <returns>0:見つからない、それ以外：ClinicID</returns>
		private string fncGetClinicInfo(string strPatientID)
		{

			//SQL文作成
			string strClinicID = null;
			string strSQL = default(string);

			try
			{

				strSQL = string.Empty;
				strSQL += " Select ID ";
				strSQL += " From   Patient_Clinic.Info ";
				strSQL += " Where  relPatient -> 患者サマリ_患者ID = " + this.dbEgn.Legal(strPatientID, new DbType[] { DbType.String });
				strSQL += "   And  relPatient -> ステータスコード = '0' ";
				// When several clinic records exist, GetCell returns the one with the latest card
				// issue date. It returns an empty string when there is no row, and "-1" on an
				// exception.
				strSQL += " Order By カード発行日付 Desc ";

				strClinicID = this.dbEgn.GetCell(strSQL);
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				return "-1";
			}

			return strClinicID;
		}
		/// <summary>
		/// 日医確認を「保険証名」と「年月(yyyymm)」で検索し件数を返す
		/// </summary> 
		/// <param name="PatientID"> [In]：患者ID</param> 
		/// <param name="InsuranceCardName"> [In]：保険証名</param> 
		/// <Param name="ConfirmDateTime"> [In]：確認年月(yyyymm)</Param> 
		/// <returns> 
		/// 0以上：該当日医確認の件数
		/// -1：異常終了</returns> 
		public int DbSelectConfirmMonth(string PatientID, string InsuranceCardName, DateTime ConfirmDate)
		{

			try
			{

				//ClinicIDを取得する
				var ClinicInfo = fncGetClinicInfo(PatientID);

				//存在チェック
				if (Conversion.Val(ClinicInfo) < 0d)
				{
					// -1 reports a failed lookup, the same error value the count query uses.
					return -1;
				}

				int iCount = 0;
				// Val of an empty lookup result is 0: the patient has no clinic record and so no
				// confirmations, and the count is 0 without a query.
				if (Conversion.Val(ClinicInfo) == 0d)
				{
					iCount = 0;
				}
				else
				{
					//同患者分の日医確認が存在するか
					//保険証名と確認年月が一致するものがあるか
					iCount = fncSelectConfirmMonth(InsuranceCardName, ConfirmDate, ClinicInfo);
				}
				return iCount;
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				dbEgn.RollbackTrans();
				return -1;
			}

		}
		/// <summary>
		/// 引数の保険証名と確認年月とClinicIDでPC日医確認テーブルのレコード数を取得します
		/// (clsAcceptance_InsConfirm->fncSelectConfirmMonth)
		/// </summary>
		/// <param name="strInsuranceCardName [In]:保険証名></param>
		/// <param name="dateConfirmDateTime [In]:確認年月(yyyymm)"></param>
		/// <param name="strClinicId [In]:ClinicID"></param>
		/// <returns> 
		/// 0以上 ：該当件数
		/// -1    ：異常
		/// </returns>

		public int fncSelectConfirmMonth(string strInsuranceCardName, DateTime dateConfirmDate, string strClinicId)
		{

			//SQL文作成
			OdbcDataReader objReader = default(OdbcDataReader);

			try
			{
				string strSQL = string.Empty;
				strSQL = string.Empty;
				strSQL += " Select ";
				strSQL += "     Count(ID) Cnt";
				strSQL += " From";
				strSQL += "     Patient_Acceptance.InsConfirm ";
				strSQL += " Where ";
				strSQL += "\t\t   relInfo = " + this.dbEgn.Legal(strClinicId, new DbType[] { DbType.Int32 });
				strSQL += "   And  保険証名 = " + this.dbEgn.Legal(strInsuranceCardName, new DbType[] { DbType.String });
				// Matches the whole month: both sides are formatted as a four-digit year, a hyphen
				// and a two-digit month, so any day in the same month as dateConfirmDate counts.
				// fncSelectConfirm instead needs the exact date.
				strSQL = strSQL + "   And  TO_CHAR(確認日,'YYYY-MM') = '" + dateConfirmDate.ToString("yyyy-MM") + "'";
				strSQL += "   And  ステータスコード = '0'";

				objReader = this.dbEgn.GetReader(strSQL);
				// Count without Group By yields one row, so a single Read positions the reader; a
				// DBNull count is returned as 0.
				objReader.Read();
				if(Information.IsDBNull(objReader["Cnt"]))
				{
					return 0;
				}
				else
				{
					return Convert.ToInt32(objReader["Cnt"]);
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				return -1;
			}
			finally
			{
				// Closing in finally releases the reader on every return, including the -1 error
				// path.
				if (!Information.IsNothing(objReader))
				{
					objReader.Close();
				}
			}

		}
		/// <summary>
		/// 引数の保険証名と確認日とClinicIDでPC日医確認テーブルのレコード数を取得します
		/// (clsAcceptance_InsConfirm->fncSelectConfirm)
		/// </summary>
		/// <param name="strInsuranceCardName [In]:保険証名></param>
		/// <param name="dateConfirmDate [In]:確認日"></param>
		/// <param name="strClinicId [In]:ClinicID"></param>
		/// <returns> 
		/// 0以上 ：該当件数
		/// -1    ：異常
		/// </returns>
		public int fncSelectConfirm(string strInsuranceCardName, DateTime dateConfirmDate, string strClinicId)
		{

			//SQL文作成
			OdbcDataReader objReader = default(OdbcDataReader);

			try
			{
				string strSQL = string.Empty;
				strSQL = string.Empty;
				strSQL += " Select ";
				strSQL += "     Count(ID) Cnt";
				strSQL += " From";
				strSQL += "     Patient_Acceptance.InsConfirm ";
				strSQL += " Where ";
				strSQL += "\t\t   relInfo = " + this.dbEgn.Legal(strClinicId, new DbType[] { DbType.Int32 });
				strSQL += "   And  保険証名 = " + this.dbEgn.Legal(strInsuranceCardName, new DbType[] { DbType.String });
				// Exact-date match, which makes this count the duplicate check used by
				// DbInsertConfirm.
				strSQL += "   And  確認日 = " + this.dbEgn.Legal(dateConfirmDate, new DbType[] { DbType.Date });
				strSQL += "   And  ステータスコード = '0'";

				objReader = this.dbEgn.GetReader(strSQL);
				objReader.Read();
				if (Information.IsDBNull(objReader["Cnt"]))
				{
					return 0;
				}
				else
				{
					return Convert.ToInt32(objReader["Cnt"]);
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				return -1;
			}
			finally
			{
				if (!Information.IsNothing(objReader))
				{
					objReader.Close();
				}
			}

		}

		/// <summary>
		/// PC日医確認テーブルにInsertする
		/// (clsAcceptance_InsConfirm->fncInsertConfirm)
		/// </summary>
		/// <param name="strInsuranceCardName"> [In]：保険証名 </param> 
		/// <param name="dateConfirmDate"> [In]：確認日 </param> 
		/// <param name="strClinicId"> [In]：ClinicId </param> 
		/// <returns>True-成功、False-失敗</returns>
		private bool fncInsertConfirm(string strInsuranceCardName, DateTime dateConfirmDate, string strClinicId)
		{

			string strSQL = default(string);

			try
			{

				//INSERT文作成
				strSQL += string.Empty;
				strSQL += " INSERT INTO Patient_Acceptance.InsConfirm ";
				strSQL += "( ";
				strSQL += "        ステータスコード ";
				strSQL += "       ,保険証名 ";
				strSQL += "       ,確認日 ";
				strSQL += "       ,relInfo ";
				strSQL += " ) Values ( ";
				// New rows start with status '0', so DbSelect and both counts see them at once.
				strSQL += "        '0'";
				strSQL += "       ," + this.dbEgn.Legal(strInsuranceCardName, new DbType[] { DbType.String });
				strSQL += "       ," + this.dbEgn.Legal(dateConfirmDate, new DbType[] { DbType.Date });
				// The clinic ID is passed as Int32, as in both count queries, so the relInfo value
				// written is the same one they search for.
				strSQL += "       ," + this.dbEgn.Legal(strClinicId, new DbType[] { DbType.Int32 });
				strSQL += " ) ";

				int iRows = this.dbEgn.Execute(strSQL);
				if (0 >= iRows)
				{
					throw (new Exception("Insert"));
				}

			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				return false;
			}

			return true;

		}

		/// <summary>
		/// PC患者運用テーブル登録
		/// (clsAcceptance_InsConfirm->fncInsertClinicInfo)
		/// </summary>
		/// <param name="strPatientID"> [In]：患者ID </param>
		/// <returns>0-失敗、それ以外：ClinicID</returns>
		private string fncInsertClinicInfo(string strPatientID)
		{

			string strSQL = default(string);
			int iRecord = 0;

			try
			{

				//最新の同患者ID抽出SQL
				string strWKPatientID = null;
				strSQL = string.Empty;
				strSQL += " Select ID ";
				strSQL += " From   Patient.Basic ";
				strSQL += " Where  患者サマリ_患者ID = " + this.dbEgn.Legal(strPatientID, new DbType[] { DbType.String });
				strSQL += "   And  ステータスコード  = '0' ";

				strWKPatientID = this.dbEgn.GetCell(strSQL);

				// An empty or non-positive Patient.Basic ID throws before anything is inserted,
				// and the method returns an empty string.
				if (0d >= Conversion.Val(strWKPatientID))
				{
					throw (new Exception("can't read Patient ID"));
				}

				strSQL = string.Empty;
				strSQL += " INSERT INTO Patient_Clinic.Info (";
				strSQL += " relPatient,";
				strSQL += " ステータスコード";
				strSQL += " )";
				strSQL += " VALUES (";
				strSQL += " " + this.dbEgn.Legal(strWKPatientID, new DbType[] { DbType.String });
				strSQL += ",'0'";
				strSQL += " ) ";

				// This insert runs after DbInsertConfirm's BeginTrans, so the RollbackTrans calls
				// in that method cover it.
				iRecord = this.dbEgn.Execute(strSQL);
				if (0 >= iRecord)
				{
					throw (new Exception("Insert"));
				}

				// Reads back the ID of the clinic record for this patient, by relPatient and live
				// status, and returns the GetCell result as the new clinic ID.
				strSQL = string.Empty;
				strSQL += " Select ID ";
				strSQL += " From   Patient_Clinic.Info ";
				strSQL += " Where  relPatient = " + this.dbEgn.Legal(strWKPatientID, new DbType[] { DbType.String });
				strSQL += "   And  ステータスコード = '0' ";

				return this.dbEgn.GetCell(strSQL);

			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex);
				// An empty string on any failure, which the caller's Val check reads as 0 and
				// treats as failure.
				return string.Empty;
			}

		}

	}

}
