/*
 * Reads and writes rows of the Acceptance.Header table, joined in some queries with
 * Acceptance.Detail and several code masters, by building SQL text and running it through the DBEC
 * object held in mDBEC. Query methods return a DataTable, a bool, or one cell converted to a
 * number, date or string. The next-number methods derive the following acceptance, reservation or
 * record number from MAX or COUNT over one day or a date range. Insert and update methods splice
 * caller values into the statement, sending text through SqlText and numbers through SqlNumber.
 * mDBEC must be assigned before any public method is called, because the constructor creates only
 * the clsAcceptance helper, and public methods catch exceptions from their own work, log them and
 * return a failure value such as null, 0, -1, false, an empty string or DateTime.MinValue.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.Windows.Forms;
using static Microsoft.VisualBasic.Conversion;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.CompilerServices.Operators;
using static Microsoft.VisualBasic.Information;
using static Microsoft.VisualBasic.CompilerServices.ProjectData;
using static Microsoft.VisualBasic.CompilerServices.Utils;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DBEC = WMLIB.DB.DBEC;
using Debug = WMLIB.Debug;

namespace DBACCESS
{
	/// <summary>
	/// Keeps no per-call state: each method builds its own statement and result, and the only
	/// fields are the mDBEC connection and the clsAcceptance helper.
	/// </summary>
	public class clsAcceptance_Header
	{
		//[ 機能　概要 ] DataBase管理

		private DBEC _mDBEC;

		/// <summary>
		/// The connection wrapper used by every query and update below. Nothing in this class
		/// assigns it except this setter, so callers set it first. BeginTrans, CommitTrans and
		/// RollbackTrans also go through this object, so transaction state lives there and not in
		/// this class.
		/// </summary>
		public DBEC mDBEC
		{
			get
			{
				return _mDBEC;
			}

			set
			{
				_mDBEC = value;
			}
		}


		/// <summary>
		/// Used only by AcceptHeaderInsert, which hands it each value and column name to add to the
		/// INSERT text.
		/// </summary>
		private clsAcceptance clsAccept = default;

		//コンストラクタ
		public clsAcceptance_Header()
		{
			// Only the helper is created here; mDBEC stays null until a caller sets it.
			clsAccept = new clsAcceptance();
		}

		//DataBaseアクセスクラス
		//データベース接続
		private void DataBase_Open(ref DBEC ByRefDbEgn)
		{
			// Replaces the ref argument with a new DBEC and opens it. Any failure, in construction
			// or in opening, is logged and leaves the ref argument null, so a caller checks for
			// null instead of catching.
			try
			{
				ByRefDbEgn = new DBEC();
				// A Nothing result from DbOpen is turned into an exception so that it takes the
				// same path as a thrown error.
				if (IsNothing(ByRefDbEgn.DbOpen()))
				{
					throw new NullReferenceException();
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				// Setting the ref argument to null is how failure reaches the caller; no exception
				// leaves this method.
				ByRefDbEgn = null;
				ProjectData.ClearProjectError();
			}
		}

		// *******################################################################******
		// *******################################################################******
		// *******#####                                                     #####******
		// *******#####     以下削除不可のDBクローズ・オープンイベント      #####******
		// *******#####                                                     #####******
		// *******################################################################******
		// *******################################################################******
		private void DataBase_Close(ref DBEC ByRefDbEgn)
		{
			// Closes the given engine and, in finally, always sets the ref argument to null, even
			// when DbClose throws. A null argument makes the DbClose call throw inside the try,
			// where it is logged, so this method does not throw to its caller.
			try
			{
				ByRefDbEgn.DbClose();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				ByRefDbEgn = null;
			}
		}

		#region 受付ヘッダーテーブルからデータ取得
		/// <summary>
		/// Builds a SELECT over headers left-joined to their details and to six master lookups,
		/// adds a filter for each non-empty argument, fills a new DataTable through
		/// mDBEC.GetAdapter and returns it. Each selected column has an alias, so the returned
		/// table's column names are the aliases rather than the qualified names. Returns null when
		/// building the statement, getting the adapter or filling fails.
		/// </summary>
		public DataTable GetAcceptanceByData(DateTime InitDateTime, DateTime ExitDateTime, string ReserveFlag, string SubjectCD1, string SubjectCD2, string SubjectCD3, string AcceptanceCD, string TantouCD, string PatientID)
		{
			OdbcDataAdapter adp = new OdbcDataAdapter();
			DataTable GetAcceptanceByData = null;

			int RowCount;
			string strSql;
			DataTable dataTable = new DataTable();

			try
			{
				strSql = string.Empty;
				strSql += "Select ";
				strSql += "Acceptance.Header.ID As ヘッダID,";
				strSql += "Acceptance.Detail.科目コード As 科目コード, ";
				strSql += "SubjectMaster.Text As 科目, ";
				strSql += "Acceptance.Detail.受付区分コード As 受付区分コード, ";
				strSql += "Master_C04.AcceptanceClass.AcpKey As 受付区分, ";
				strSql += "Acceptance.Header.受付番号 As 受付番号, ";
				strSql += "Acceptance.Header.受付日時 As 受付日時, ";
				// SUBSTRING(x,12,8) takes eight characters starting at position 12 of the stored
				// timestamp text. For text shaped yyyy-MM-dd hh:mm:ss, positions 1 to 10 hold the
				// date, 11 the space, and 12 to 19 the hh:mm:ss time. The other 時間 columns below
				// use the same rule.
				strSql += "SUBSTRING(Acceptance.Header.受付日時,12,8) As 受付時間, ";
				strSql += "Acceptance.Header.予約番号 As 予約番号, ";
				strSql += "Acceptance.Header.予約日時 As 予約日時, ";
				strSql += "SUBSTRING(Acceptance.Header.予約日時,12,8) As 予約時間, ";
				strSql += "Acceptance.Header.患者ID As 患者ID, ";
				strSql += "Acceptance.Header.氏名漢字 As 氏名漢字, ";
				strSql += "Acceptance.Header.氏名カナ As 氏名カナ, ";
				strSql += "Acceptance.Header.氏名英字 As 氏名英字, ";
				strSql += "Acceptance.Detail.受付担当者コード As 受付担当者コード, ";
				strSql += "Master_C01.AuthorityAccount.Name As 受付担当者, ";
				strSql += "Acceptance.Detail.医師コード As 医師コード, ";
				strSql += "Master_C01.DoctorManagement.Name         As 医師, ";
				strSql += "Acceptance.Detail.保険区分コード As 保険区分コード, ";
				strSql += "Master_C03.MainInsuranceClass.保険名称 As 保険区分, ";
				strSql += "Acceptance.Detail.基本請求項目コード As 基本請求項目コード, ";
				strSql += "ChargeMaster.Text As 基本請求項目, ";
				strSql += "Acceptance.Header.受診分類コード As 受診分類コード, ";
				// 受診分類 is a constant NULL column, so the table still has that column; only the
				// code 受診分類コード comes from the header.
				strSql += "null As 受診分類, ";
				strSql += "Acceptance.Detail.診療フラグ As 診療フラグ, ";
				strSql += "Acceptance.Detail.投薬フラグ As 投薬フラグ, ";
				strSql += "Acceptance.Detail.検査フラグ As 検査フラグ, ";
				strSql += "Acceptance.Detail.会計フラグ As 会計フラグ, ";
				strSql += "Acceptance.Header.予約フラグ As 予約フラグ, ";
				strSql += "Acceptance.Header.患者生年月日 As 患者生年月日, ";
				strSql += "Acceptance.Header.性別コード As 性別コード, ";
				strSql += "Acceptance.Header.患者年齢年 As 患者年齢年, ";
				strSql += "Acceptance.Header.患者年齢月 As 患者年齢月, ";
				strSql += "Acceptance.Header.患者年齢日 As 患者年齢日, ";
				strSql += "Acceptance.Header.カード書込情報 As カード書込情報, ";
				strSql += "Acceptance.Header.ステータスコード As ステータスコード, ";
				strSql += "Acceptance.Detail.詳細レコード番号 As 詳細レコード番号, ";
				strSql += "Acceptance.Detail.受付番号 As 詳細受付番号, ";
				strSql += "Acceptance.Detail.受付日時 As 詳細受付日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.受付日時,12,8) As 詳細受付時間, ";
				strSql += "Acceptance.Detail.予約番号 As 詳細予約番号, ";
				strSql += "Acceptance.Detail.予約日時 As 詳細予約日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.予約日時,12,8) As 詳細予約時間, ";
				strSql += "Acceptance.Detail.予約フラグ As 詳細予約フラグ, ";
				strSql += "Acceptance.Detail.被保険者氏名漢字 As 被保険者氏名漢字, ";
				strSql += "Acceptance.Detail.問診ファイル番号 As 問診ファイル番号, ";
				strSql += "Acceptance.Detail.会計番号 As 会計番号, ";
				strSql += "Acceptance.Detail.処理開始日時 As 処理開始日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.処理開始日時,12,8) As 処理開始時間, ";
				strSql += "Acceptance.Detail.処理終了日時 As 処理終了日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.処理終了日時,12,8) As 処理終了時間, ";
				strSql += "Acceptance.Detail.保留開始日時 As 保留開始日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.保留開始日時,12,8) As 保留開始時間, ";
				strSql += "Acceptance.Detail.保留終了日時 As 保留終了日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.保留終了日時,12,8) As 保留終了時間, ";
				strSql += "Acceptance.Detail.保留中フラグ As 保留中フラグ, ";
				strSql += "Acceptance.Detail.フォルダ番号 As フォルダ番号, ";
				strSql += "Acceptance.Detail.フォルダ状態 As フォルダ状態, ";
				strSql += "Acceptance.Detail.カルテ出し状態フラグ As カルテ出し状態フラグ, ";
				strSql += "Acceptance.Detail.カルテ印刷分類コード As カルテ印刷分類コード, ";
				strSql += "Acceptance.Detail.カルテ印刷状態コード As カルテ印刷状態コード, ";
				strSql += "Acceptance.Detail.指示書印刷分類コード As 指示書印刷分類コード, ";
				strSql += "Acceptance.Detail.指示書印刷状態コード As 指示書印刷状態コード, ";
				strSql += "Acceptance.Detail.作業状態 As 作業状態, ";
				strSql += "Acceptance.Detail.作業表印刷状態コード As 作業表印刷状態コード, ";
				strSql += "Acceptance.Detail.摘要 As 摘要, ";
				strSql += "Acceptance.Detail.取り扱い医院 As 取り扱い医院, ";
				strSql += "Acceptance.Detail.受付種別コード As 受付種別コード, ";
				strSql += "Acceptance.Detail.登録日時 As 登録日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.登録日時,12,8) As 登録時間, ";
				strSql += "Acceptance.Detail.登録者コード As 登録者コード, ";
				strSql += "Acceptance.Detail.登録者名称 As 登録者名称, ";
				strSql += "Acceptance.Detail.登録PGID As 登録PGID, ";
				strSql += "Acceptance.Detail.登録端末 As 登録端末, ";
				strSql += "Acceptance.Detail.更新日時 As 更新日時, ";
				strSql += "SUBSTRING(Acceptance.Detail.更新日時,12,8) As 更新時間, ";
				strSql += "Acceptance.Detail.更新者コード As 更新者コード, ";
				strSql += "Acceptance.Detail.更新者名称 As 更新者名称, ";
				strSql += "Acceptance.Detail.更新PGID As 更新PGID, ";
				strSql += "Acceptance.Detail.更新端末 As 更新端末, ";
				strSql += "Acceptance.Detail.ステータスコード As 詳細ステータスコード";
				strSql += " FROM";
				// The six opening parentheses pair with the closing parenthesis after each of the
				// first six ON clauses, nesting the seven joins from left to right. Adding or
				// removing a join means changing this count.
				strSql += "     ((((((";
				// Left joins keep a detail even when one of its codes has no master row; that
				// lookup column then comes back NULL.
				strSql += "     Acceptance.Header LEFT JOIN Acceptance.Detail ";
				strSql += "     ON Acceptance.Header.ID = Acceptance.Detail.relHeader ) ";
				// Master_C00.Code holds several code lists keyed by TableID. This derived table
				// keeps only list '0102', so the subject join sees rows from that list alone;
				// ChargeMaster below does the same with '0301'.
				strSql += "     LEFT JOIN (SELECT Code,Text FROM Master_C00.Code WHERE TableID = '0102') AS SubjectMaster ";
				strSql += "     ON Acceptance.Detail.科目コード = SubjectMaster.Code) ";
				strSql += "     LEFT JOIN Master_C04.AcceptanceClass ";
				strSql += "     ON Acceptance.Detail.受付区分コード = Master_C04.AcceptanceClass.Code)";
				strSql += "     LEFT JOIN Master_C01.AuthorityAccount ";
				strSql += "     ON Acceptance.Detail.受付担当者コード = Master_C01.AuthorityAccount.Code)";
				strSql += "     LEFT JOIN Master_C01.DoctorManagement ";
				strSql += "     ON Acceptance.Detail.医師コード = Master_C01.DoctorManagement.Code)";
				strSql += "     LEFT JOIN Master_C03.MainInsuranceClass ";
				strSql += "     ON Acceptance.Detail.保険区分コード = Master_C03.MainInsuranceClass.保険区分コード)";
				strSql += "     LEFT JOIN (SELECT Code,Text FROM Master_C00.Code WHERE TableID = '0301') AS ChargeMaster";
				strSql += "     ON Acceptance.Detail.基本請求項目コード = ChargeMaster.Code";
				strSql += " WHERE ";

				// IsNothing is false for any DateTime, which is a value type, so this block always
				// runs and the WHERE clause always starts with the date range. A row matches when
				// its acceptance time or its reservation time lies, as text, between 00:00:00 on
				// the start day and 23:59:59 on the end day. Only the yyyy-MM-dd part of each
				// argument is used, so their times of day have no effect.
				if (!IsNothing(InitDateTime) & !IsNothing(ExitDateTime))
				{
					strSql += "(";
					strSql += "Acceptance.Header.受付日時 between ";
					strSql += "'" + InitDateTime.ToString("yyyy-MM-dd") + " 00:00:00'";
					strSql += " And ";
					strSql += "'" + ExitDateTime.ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += " ";
					strSql += "Or ";
					strSql += "Acceptance.Header.予約日時 between ";
					strSql += "'" + InitDateTime.ToString("yyyy-MM-dd") + " 00:00:00'";
					strSql += " And ";
					strSql += "'" + ExitDateTime.ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += ") ";
				}

				// Each optional filter is added only when its argument is not null and does not
				// compare equal to an empty string; ObjTst returns 0 for equal strings. The &
				// operator evaluates both sides even when the first is false.
				if (!IsNothing(ReserveFlag) & !ObjectType.ObjTst("", ReserveFlag, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Header.予約フラグ= ";
					// The reservation flag is compared as quoted text here.
					strSql += "'" + SqlText(ReserveFlag) + "' ";
				}

				// hasSubject records whether any subject code was given. With no subject filter, only
				// details whose work state is '1' are listed.
				bool hasSubject = false;
				// Example: SubjectCD1 empty, SubjectCD2 'A' and SubjectCD3 'B' give "And
				// (科目コード='A' or 科目コード='B'  )". Whichever given code comes first opens the group,
				// and each later code joins it with or.
				if (!IsNothing(SubjectCD1) & !ObjectType.ObjTst("", SubjectCD1, false).Equals(0))
				{
					strSql += "And ";
					strSql += "(";
					strSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD1) + "' ";
					hasSubject = true;
				}
				if (!IsNothing(SubjectCD2) & !ObjectType.ObjTst("", SubjectCD2, false).Equals(0))
				{
					strSql += hasSubject ? "or " : "And (";
					strSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD2) + "' ";
					hasSubject = true;
				}
				if (!IsNothing(SubjectCD3) & !ObjectType.ObjTst("", SubjectCD3, false).Equals(0))
				{
					strSql += hasSubject ? "or " : "And (";
					strSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD3) + "' ";
					hasSubject = true;
				}
				// The group opened by the first subject code given is closed here.
				if (hasSubject)
				{
					strSql += " ) ";
				}

				// In this query AcceptanceCD filters the reception staff code column and TantouCD
				// filters the doctor code column.
				if (!IsNothing(AcceptanceCD) & !ObjectType.ObjTst("", AcceptanceCD, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Detail.受付担当者コード='" + SqlText(AcceptanceCD) + "' ";
				}

				if (!IsNothing(TantouCD) & !ObjectType.ObjTst("", TantouCD, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Detail.医師コード='" + SqlText(TantouCD) + "' ";
				}

				if (!IsNothing(PatientID) & !ObjectType.ObjTst("", PatientID, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Header.患者ID='" + SqlText(PatientID) + "' ";
				}

				// Rows whose header status or detail status is '9' are always left out. This
				// compares a detail column, so a header with no detail row has NULL there and
				// fails the test. Such a header is dropped despite the LEFT JOIN.
				strSql += "And ";
				strSql += "Acceptance.Header.ステータスコード <> '9' ";
				strSql += "And ";
				strSql += "Acceptance.Detail.ステータスコード <> '9' ";

				if (!hasSubject)
				{
					strSql += "And ";
					strSql += "Acceptance.Detail.作業状態 = '1' ";
				}

				// A Nothing adapter is turned into an exception, so the catch leaves the result
				// null.
				adp = mDBEC.GetAdapter(strSql);
				if (IsNothing(adp))
				{
					throw new Exception("[Error]:OdbcDataAdapter");
				}
				// An empty result still returns an empty table, not null.
				RowCount = adp.Fill(dataTable);
				GetAcceptanceByData = dataTable;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Clearing the locals here does not affect the result, because GetAcceptanceByData
				// already holds its own reference to the table.
				adp = null;
				dataTable = null;
			}
			return GetAcceptanceByData;
		}
		#endregion

		#region 受付ヘッダー　受付データ取得
		/// <summary>
		/// Applies the same kind of filters to an inner join of header and detail, limited to
		/// details numbered '1'. The text GetCell returns is converted with Val and rounded, and
		/// any value of 0 or below, like any error, gives 0. For example, a cell of "17" gives 17,
		/// and an empty or non-numeric cell gives 0 because Val stops at the first character it
		/// cannot read.
		/// </summary>
		public int fGetAcceptMax(DateTime InitDateTime, DateTime ExitDateTime, string ReserveFlag, string SubjectCD1, string SubjectCD2, string SubjectCD3, string AcceptanceCD, string TantouCD, string PatientID)
		{
			int fGetAcceptMax = default;
			OdbcDataAdapter dAdptr = new OdbcDataAdapter();
			try
			{
				string strSql = string.Empty;
				strSql += "select ";
				strSql += " Acceptance.Header.ID ";
				strSql += "from ";
				strSql += "Acceptance.Header,";
				strSql += "Acceptance.Detail ";
				strSql += "where ";
				// The comma join with this equality acts as an inner join, so headers without a
				// detail row never match.
				strSql += "Acceptance.Header.ID = Acceptance.Detail.relHeader ";
				// As in GetAcceptanceByData, this block always runs because a DateTime is never
				// Nothing.
				if (!IsNothing(InitDateTime) & !IsNothing(ExitDateTime))
				{
					strSql += "And ";
					strSql += "(";
					strSql += "Acceptance.Header.受付日時 between ";
					strSql += "'" + InitDateTime.ToString("yyyy-MM-dd") + " 00:00:00'";
					strSql += " And ";
					strSql += "'" + ExitDateTime.ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += " ";
					strSql += "Or ";
					strSql += "Acceptance.Header.予約日時 between ";
					strSql += "'" + InitDateTime.ToString("yyyy-MM-dd") + " 00:00:00'";
					strSql += " And ";
					strSql += "'" + ExitDateTime.ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += ") ";
				}

				if (!IsNothing(ReserveFlag) & !ObjectType.ObjTst("", ReserveFlag, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Header.予約フラグ= ";
					strSql += "'" + SqlText(ReserveFlag) + "' ";
				}

				bool hasSubject = false;
				if (!IsNothing(SubjectCD1) & !ObjectType.ObjTst("", SubjectCD1, false).Equals(0))
				{
					strSql += "And ";
					strSql += "(";
					strSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD1) + "' ";
					hasSubject = true;
				}
				if (!IsNothing(SubjectCD2) & !ObjectType.ObjTst("", SubjectCD2, false).Equals(0))
				{
					strSql += hasSubject ? "or " : "And (";
					strSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD2) + "' ";
					hasSubject = true;
				}
				if (!IsNothing(SubjectCD3) & !ObjectType.ObjTst("", SubjectCD3, false).Equals(0))
				{
					strSql += hasSubject ? "or " : "And (";
					strSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD3) + "' ";
					hasSubject = true;
				}
				if (hasSubject)
				{
					strSql += " ) ";
				}

				// In this query AcceptanceCD is matched against the acceptance class code and
				// TantouCD against the reception staff code.
				if (!IsNothing(AcceptanceCD) & !ObjectType.ObjTst("", AcceptanceCD, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Detail.受付区分コード='" + SqlText(AcceptanceCD) + "' ";
				}

				if (!IsNothing(TantouCD) & !ObjectType.ObjTst("", TantouCD, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Detail.受付担当者コード='" + SqlText(TantouCD) + "' ";
				}

				if (!IsNothing(PatientID) & !ObjectType.ObjTst("", PatientID, false).Equals(0))
				{
					strSql += "And ";
					strSql += "Acceptance.Header.患者ID='" + SqlText(PatientID) + "' ";
				}

				strSql += "And ";
				strSql += "Acceptance.Header.ステータスコード <> '9' ";
				strSql += "And ";
				strSql += "Acceptance.Detail.ステータスコード <> '9' ";
				strSql += "And ";
				// Only detail rows whose 詳細レコード番号 is '1' pass this filter.
				strSql += "Acceptance.Detail.詳細レコード番号 = '1' ";

				int RowCount = (int)Math.Round(Val(mDBEC.GetCell(strSql)));

				if (RowCount > 0)
				{
					fGetAcceptMax = RowCount;
				}
				else
				{
					fGetAcceptMax = 0;
				}
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			return fGetAcceptMax;
		}
		#endregion

		#region 受付ヘッダー受付番号
		/// <summary>
		/// Counts headers of any status whose acceptance time falls on dtDate's day and returns
		/// that count plus one. For example, 4 headers that day give 5 and none give 1. An error
		/// returns 0, a value the success path cannot produce.
		/// </summary>
		public int fUkeMaxNo(DateTime dtDate)
		{
			int fUkeMaxNo = default;
			try
			{
				string StrDate;
				//--日付変換
				StrDate = dtDate.ToString("yyyy-MM-dd");
				string strSql = string.Empty;
				//--Sql作成
				strSql += " Select Count(ID)";
				strSql += " From ";
				strSql += "  Acceptance.Header";
				strSql += " Where ";
				// The day is the text range from 00:00:00 to 23:59:59, so any time of day in
				// dtDate gives the same result.
				strSql += "  受付日時 between '" + StrDate + " 00:00:00' And '" + StrDate + " 23:59:59'";
				//--データ取得
				int RowCount = (int)Math.Round(Val(mDBEC.GetCell(strSql)));
				//--戻り値町型
				RowCount = RowCount + 1;
				fUkeMaxNo = RowCount;

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fUkeMaxNo = 0;
				ProjectData.ClearProjectError();
			}
			finally
			{
			}
			return fUkeMaxNo;
		}
		#endregion

		#region 受付ヘッダー受付番号(外来・外部のみ)
		/// <summary>
		/// Returns the next acceptance number among headers whose daily record has UkeDate equal to
		/// dtDate's day and whose 受診分類コード is below 100. fHeaderAcceptMaxNo_InPati does the same for
		/// codes 100 and above, so the two ranges are numbered separately. Decode gives 1 when MAX
		/// is NULL, meaning no such header exists, and MAX+1 otherwise; a highest number of 12
		/// gives 13. Errors return -1.
		/// </summary>
		public int fHeaderAcceptMaxNo(DateTime dtDate)
		{
			int fHeaderAcceptMaxNo = default;
			try
			{
				//--日付変換
				string StrDate = dtDate.ToString("yyyy-MM-dd");
				//--Sql作成
				string strSql = string.Empty;
				strSql += " Select Decode(Max(受付番号),NULL,1,Max(受付番号)+1) ";
				strSql += " From   Acceptance.Header ";
				// UkeDate is read through the header's relDaily reference, without an explicit
				// join.
				strSql += "  Where relDaily->UkeDate = '" + StrDate + "' ";
				strSql += "  And 受診分類コード < 100 ";
				//--データ取得
				fHeaderAcceptMaxNo = (int)Math.Round(Val(mDBEC.GetCell(strSql)));

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fHeaderAcceptMaxNo = -1;
				ProjectData.ClearProjectError();
			}
			return fHeaderAcceptMaxNo;
		}
		#endregion

		#region 受付ヘッダー　受付番号(入院ヘッダのみ)
		/// <summary>
		/// Same derivation as fHeaderAcceptMaxNo, but over headers whose 受診分類コード is 100 or more;
		/// also returns 1 when none exist and -1 on error.
		/// </summary>
		public int fHeaderAcceptMaxNo_InPati(DateTime dtDate)
		{
			int fHeaderAcceptMaxNo_InPati = default;
			try
			{
				//--日付変換
				string StrDate = dtDate.ToString("yyyy-MM-dd");
				//--Sql作成
				string strSql = string.Empty;
				strSql += " Select Decode(Max(受付番号),NULL,1,Max(受付番号)+1) ";
				strSql += " From   Acceptance.Header ";
				strSql += "  Where relDaily->UkeDate = '" + StrDate + "' ";
				strSql += "  And 受診分類コード >= 100 ";
				//--データ取得
				fHeaderAcceptMaxNo_InPati = (int)Math.Round(Val(mDBEC.GetCell(strSql)));

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fHeaderAcceptMaxNo_InPati = -1;
				ProjectData.ClearProjectError();
			}
			return fHeaderAcceptMaxNo_InPati;
		}
		#endregion

		#region 受付ヘッダー検索(受付あり)
		/// <summary>
		/// Selects header IDs for dtDate's day whose reservation flag is not '1' and whose status
		/// is not '9', then converts the text GetCell returns with IntegerType.FromString. Text
		/// that is not an integer makes FromString throw, and the catch turns that into 0. A result
		/// of 0 or below also gives 0.
		/// </summary>
		public int fGetAcceptMatter(DateTime dtDate)
		{
			int fGetAcceptMatter = default;
			try
			{
				string StrDate;
				//--日付変換
				StrDate = dtDate.ToString("yyyy-MM-dd");
				string strSql = string.Empty;
				//--Sql作成
				strSql += " select ";
				strSql += "  Acceptance.Header.ID ";
				strSql += " from ";
				strSql += "  Acceptance.Header";
				strSql += " where ";
				strSql += "  Acceptance.Header.受付日時 between '" + StrDate + " 00:00:00' And '" + StrDate + " 23:59:59'";
				strSql += " and ";
				// Reserved headers with flag '1' are excluded here; fGetReservMatter counts those.
				strSql += "  Acceptance.Header.予約フラグ <> '1' ";
				strSql += " and ";
				strSql += "  Acceptance.Header.ステータスコード <> '9' ";

				//--データ取得
				int RowCount = 0;
				RowCount = IntegerType.FromString(mDBEC.GetCell(strSql));
				if (RowCount > 0)
				{
					fGetAcceptMatter = RowCount;
				}
				else
				{
					fGetAcceptMatter = 0;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fGetAcceptMatter = 0;
				ProjectData.ClearProjectError();
			}
			finally
			{
			}
			return fGetAcceptMatter;
		}
		#endregion

		#region 受付ヘッダー検索(予約あり)
		/// <summary>
		/// Like fGetAcceptMatter, but for reservations: reservation time on dtDate's day, flag '1'
		/// and status not '9'. The cell goes through Val instead, so non-numeric text gives 0
		/// without an exception, while leading digits are still read; "12ab" gives 12.
		/// </summary>
		public int fGetReservMatter(DateTime dtDate)
		{
			int fGetReservMatter = default;
			try
			{
				string StrDate;
				//--日付変換
				StrDate = dtDate.ToString("yyyy-MM-dd");
				string strSql = string.Empty;
				//--Sql作成
				strSql += " Select ";
				strSql += "  Acceptance.Header.ID ";
				strSql += " From ";
				strSql += "  Acceptance.Header";
				strSql += " Where ";
				strSql += "  予約日時 between '" + StrDate + " 00:00:00' And '" + StrDate + " 23:59:59'";
				strSql += " And ";
				strSql += "  予約フラグ = '1'";
				strSql += " And ";
				strSql += "  ステータスコード <> '9' ";
				//--データ取得
				int RowCount = (int)Math.Round(Val(mDBEC.GetCell(strSql)));

				if (RowCount > 0)
				{
					fGetReservMatter = RowCount;
				}
				else
				{
					fGetReservMatter = 0;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fGetReservMatter = 0;
				ProjectData.ClearProjectError();
			}
			finally
			{
			}
			return fGetReservMatter;
		}
		#endregion

		#region 患者基本から登録日取得
		/// <summary>
		/// Looks up 登録日 for the patient in Patient.Basic and converts the cell with
		/// DateType.FromString. A null PatiID, because Trim throws, text that is not a date, or any
		/// other error returns DateTime.MinValue, which callers can test for.
		/// </summary>
		public DateTime fGetEntryDate(string PatiID)
		{
			DateTime fGetEntryDate = default;
			try
			{
				DateTime Value;
				string strSql = string.Empty;
				//--Sql作成
				strSql += " Select ";
				strSql += "  登録日 ";
				strSql += " From ";
				strSql += " Patient.Basic";
				strSql += " Where ";
				strSql += " 患者サマリ_患者ID = ";
				// The ID is trimmed before quoting, so spaces around the argument do not stop a
				// match.
				strSql += "'" + SqlText(PatiID.Trim()) + "'";
				strSql += " And ";
				strSql += " ステータスコード <> '9' ";

				//--戻り値設定
				Value = DateType.FromString(mDBEC.GetCell(strSql));
				fGetEntryDate = Value;

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fGetEntryDate = DateTime.MinValue;
				ProjectData.ClearProjectError();
			}

			return fGetEntryDate;
		}
		#endregion

		// *******################################################################******
		// *******################################################################******
		// *******#####                                                     #####******
		// *******#####                     受付票ヘッダ                    #####******
		// *******#####                   データ取得・登録                  #####******
		// *******#####                                                     #####******
		// *******################################################################******
		// *******################################################################******
		#region 受付ヘッダステータス更新
		public bool fHeaderStatus(string strRecNo, string strFiledName, string strValue)
		{
			// Sets one column on the header whose レコード番号 equals strRecNo; strFiledName is inserted
			// into the statement as written. An empty strValue writes NULL, and any other value is
			// written as a quoted text literal. Returns true only when Execute reports more than 0
			// rows. This method neither begins nor commits a transaction of its own.
			bool fHeaderStatus = default;
			try
			{
				int Retint;
				string strSql;
				//--Sql作成
				strSql = string.Empty;
				strSql += " Update Acceptance.Header ";
				strSql += " Set ";
				// CompareString with false is a binary, case-sensitive comparison that returns 0
				// only for equal text, so a single space is written as the text ' ' and not as
				// NULL.
				if (Operators.CompareString(strValue, "", false) == 0)
				{
					strSql += strFiledName + "  = Null";
				}
				else
				{
					strSql += strFiledName + " = '" + SqlText(strValue) + "' ";
				}
				strSql += " Where ";
				// The record is matched by レコード番号 as quoted text.
				strSql += " レコード番号 = '" + SqlText(strRecNo) + "' ";

				//--データ取得
				Retint = mDBEC.Execute(strSql);
				//--戻り値設定
				if (Retint > 0)
				{
					fHeaderStatus = true;
				}
				else
				{
					fHeaderStatus = false;
				}


			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fHeaderStatus = false;
				ProjectData.ClearProjectError();
			}
			return fHeaderStatus;
		}
		#endregion

		#region 診療区分更新（受付ヘッダ）
		/// <summary>
		/// Sets 受診分類コード to the numeric value of JyusinBunruiCD on rows with the given レコード番号 and
		/// status 0. Both arguments go through SqlNumber, so null or non-numeric text throws before
		/// Execute, and the method returns false after the rollback.
		/// </summary>
		public bool JyusinBunruiUpdate(string RecordNo, string JyusinBunruiCD)
		{

			int intRtn = default;

			bool JyusinBunruiUpdate = true;

			try
			{

				//--SQL作成
				string strSql = string.Empty;
				strSql += " UPDATE";
				strSql += "		Acceptance.Header";
				strSql += " SET";
				// " 105 " is written as 105: the value goes in as a number, not as a quoted
				// string.
				strSql += "		受診分類コード = " + SqlNumber(JyusinBunruiCD);
				strSql += " WHERE";
				strSql += "		レコード番号 = " + SqlNumber(RecordNo) + " AND ";
				// Only rows whose status is 0 change. A row with any other status is left as it
				// is, and Execute can then report 0 rows.
				strSql += "		ステータスコード = 0";

				//--SQL実行･結果取得
				intRtn = mDBEC.Execute(strSql);
				// Only -1 counts as an Execute failure; 0 rows changed still goes on to commit and
				// return true.
				if (intRtn == -1)
				{
					throw new Exception("[Error]:Execute");
				}
				// The change is committed through mDBEC. A failed statement or commit, or any
				// other error, rolls back and returns false.
				if (mDBEC.CommitTrans() == false)
				{
					throw new Exception("[Error]:CommitTrans");
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				mDBEC.RollbackTrans();
				JyusinBunruiUpdate = false;
				ProjectData.ClearProjectError();
			}

			return JyusinBunruiUpdate;

		}
		#endregion

		// *******################################################################******
		// *******################################################################******
		// *******#####                                                     #####******
		// *******#####                     受付票ヘッダ                    #####******
		// *******#####                   データ取得・登録                  #####******
		// *******#####                                                     #####******
		// *******################################################################******
		// *******################################################################******
		#region 受付ヘッダ取得にレコード番号取得
		public string GetRecordNo(string InitDateTime, string ExitDateTime)
		{
			// Returns the next record number for headers whose acceptance or reservation time
			// falls in the date range: the database's MAX(レコード番号)+1, or a default when MAX is
			// NULL. The default is built from the start date; when either date argument is null it
			// uses today's date instead. A date string that cannot be converted, or any other
			// error, returns null.
			string GetRecordNo = default;
			try
			{
				string strRecordNo;
				string DefaultRecordNo;
				if (!IsNothing(InitDateTime) & !IsNothing(ExitDateTime))
				{
					// The default is twelve characters: the eight-digit yyyyMMdd of InitDateTime
					// followed by 0001.
					DefaultRecordNo = DateType.FromString(InitDateTime).ToString("yyyyMMdd") + "0001";
				}
				else
				{
					DefaultRecordNo = DateAndTime.Now.ToString("yyyyMMdd") + "0001";
				}
				string strSql = string.Empty;
				strSql += "Select ";
				// ISNULL returns the second argument when MAX is NULL, which happens when no
				// header matches; the result column is named RECORDMAXNO.
				strSql += "ISNULL(MAX(Acceptance.Header.レコード番号)+1, ";
				strSql += "'" + DefaultRecordNo + "' ";
				strSql += ")RECORDMAXNO ";
				strSql += "From ";
				strSql += "Acceptance.Header ";
				strSql += "Where ";
				if (!IsNothing(InitDateTime) & !IsNothing(ExitDateTime))
				{
					strSql += "(";
					strSql += "Acceptance.Header.受付日時 between ";
					strSql += "'" + DateType.FromString(InitDateTime).ToString("yyyy-MM-dd") + " 0:0:0'";
					strSql += " And ";
					strSql += "'" + DateType.FromString(ExitDateTime).ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += " ";
					strSql += "Or ";
					strSql += "Acceptance.Header.予約日時 between ";
					strSql += "'" + DateType.FromString(InitDateTime).ToString("yyyy-MM-dd") + " 0:0:0'";
					strSql += " And ";
					strSql += "'" + DateType.FromString(ExitDateTime).ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += ")";
					strSql += " ";
				}

				// A null cell falls back to the default number computed above.
				strRecordNo = mDBEC.GetCell(strSql);
				if (IsNothing(strRecordNo))
				{
					GetRecordNo = DefaultRecordNo;
				}
				else
				{
					GetRecordNo = strRecordNo;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			return GetRecordNo;
		}
		#endregion

		#region 受付ヘッダにデータ挿入
		/// <summary>
		/// Inserts one header row inside a transaction that starts and commits here; on any error
		/// the catch rolls back and returns false. ReserveFlag '1' marks a reservation: the
		/// acceptance number is cleared, and only the reservation number and time are written. Any
		/// other flag clears the reservation number and writes the acceptance number and time
		/// instead. Every other argument that is null or empty is left out of both the column list
		/// and the value list, so that column gets whatever the table supplies.
		/// </summary>
		public bool SetAcceptanceHeaderInsert(string RecordNo, string AcceptanceNo, string ReserveNo, string ConsultationCD, string AcceptanceDateTime, string ReserveDateTime, string ReserveFlag, string PatientID, string PatientNameKJ, string PatientNameKN, string PatientNameRO, string PatientBirthday, string PatientSex, string PatientAgeYY, string PatientAgeMM, string PatientAgeDD, string CardWriteInfo, string StatusCD)
		{
			int intRtn = default;
			bool SetAcceptanceHeaderInsert = true;

			try
			{
				// The comparison is exact text, so " 1" or "01" counts as not reserved.
				if (Operators.CompareString("1", ReserveFlag, false) == 0)
				{
					AcceptanceNo = null;
				}
				else
				{
					ReserveNo = null;
				}

				//--トランザクション開始
				if (mDBEC.BeginTrans() == false)
				{
					// If BeginTrans fails, the catch still calls RollbackTrans before returning
					// false.
					throw new Exception("Error:BeginTrans");
				}

				//--SQL作成
				string strSql = string.Empty;
				// The column list and the VALUES list come from two blocks with the same
				// conditions in the same order. A column added, removed or reordered in one block
				// must be changed the same way in the other, or values land in the wrong columns.
				strSql += "Insert Into Acceptance.Header ";
				strSql += "(";
				strSql += "レコード番号";
				if (!IsNothing(ConsultationCD) & !ObjectType.ObjTst("", ConsultationCD, false).Equals(0))
				{
					strSql += ",";
					strSql += "受診分類コード";
				}
				// ObjTst(...).Equals(0) is true when the strings are equal, so acceptance columns
				// need ReserveFlag other than '1', and reservation columns need it equal to '1'.
				if (!IsNothing(AcceptanceNo) & !ObjectType.ObjTst("", AcceptanceNo, false).Equals(0) & !ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += "受付番号";
				}
				if (!IsNothing(AcceptanceDateTime) & !ObjectType.ObjTst("", AcceptanceDateTime, false).Equals(0) & !ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += "受付日時";
				}
				if (!IsNothing(ReserveNo) & !ObjectType.ObjTst("", ReserveNo, false).Equals(0) & ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += "予約番号";
				}
				if (!IsNothing(ReserveDateTime) & !ObjectType.ObjTst("", ReserveDateTime, false).Equals(0) & ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += "予約日時";
				}
				if (!IsNothing(ReserveFlag) & !ObjectType.ObjTst("", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += "予約フラグ";
				}
				if (!IsNothing(PatientID) & !ObjectType.ObjTst("", PatientID, false).Equals(0))
				{
					strSql += ",";
					strSql += "患者ID";
				}
				if (!IsNothing(PatientNameKJ) & !ObjectType.ObjTst("", PatientNameKJ, false).Equals(0))
				{
					strSql += ",";
					strSql += "氏名漢字";
				}
				if (!IsNothing(PatientNameKN) & !ObjectType.ObjTst("", PatientNameKN, false).Equals(0))
				{
					strSql += ",";
					strSql += "氏名カナ";
				}
				if (!IsNothing(PatientNameRO) & !ObjectType.ObjTst("", PatientNameRO, false).Equals(0))
				{
					strSql += ",";
					strSql += "氏名英字";
				}
				if (!IsNothing(PatientBirthday) & !ObjectType.ObjTst("", PatientBirthday, false).Equals(0))
				{
					strSql += ",";
					strSql += "患者生年月日";
				}
				if (!IsNothing(PatientSex) & !ObjectType.ObjTst("", PatientSex, false).Equals(0))
				{
					strSql += ",";
					strSql += "性別コード";
				}
				if (!IsNothing(PatientAgeYY) & !ObjectType.ObjTst("", PatientAgeYY, false).Equals(0))
				{
					strSql += ",";
					strSql += "患者年齢年";
				}
				if (!IsNothing(PatientAgeMM) & !ObjectType.ObjTst("", PatientAgeMM, false).Equals(0))
				{
					strSql += ",";
					strSql += "患者年齢月";
				}
				if (!IsNothing(PatientAgeDD) & !ObjectType.ObjTst("", PatientAgeDD, false).Equals(0))
				{
					strSql += ",";
					strSql += "患者年齢日";
				}
				if (!IsNothing(CardWriteInfo) & !ObjectType.ObjTst("", CardWriteInfo, false).Equals(0))
				{
					strSql += ",";
					strSql += "カード書込情報";
				}
				if (!IsNothing(StatusCD) & !ObjectType.ObjTst("", StatusCD, false).Equals(0))
				{
					strSql += ",";
					strSql += "ステータスコード";
				}
				strSql += ")";
				strSql += " VALUES ";
				strSql += "(";
				// レコード番号 always comes first and is always quoted, so a null RecordNo becomes the
				// empty literal ''.
				strSql += "'" + SqlText(RecordNo) + "'";
				if (!IsNothing(ConsultationCD) & !ObjectType.ObjTst("", ConsultationCD, false).Equals(0))
				{
					strSql += ",";
					// Numeric columns go through SqlNumber, which throws on non-numeric text. That
					// happens after BeginTrans, so the catch rolls the transaction back.
					strSql += SqlNumber(ConsultationCD);
				}
				if (!IsNothing(AcceptanceNo) & !ObjectType.ObjTst("", AcceptanceNo, false).Equals(0) & !ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(AcceptanceNo);
				}
				if (!IsNothing(AcceptanceDateTime) & !ObjectType.ObjTst("", AcceptanceDateTime, false).Equals(0) & !ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += "'" + SqlText(AcceptanceDateTime) + "'";
				}
				if (!IsNothing(ReserveNo) & !ObjectType.ObjTst("", ReserveNo, false).Equals(0) & ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(ReserveNo);
				}
				if (!IsNothing(ReserveDateTime) & !ObjectType.ObjTst("", ReserveDateTime, false).Equals(0) & ObjectType.ObjTst("1", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					strSql += "'" + SqlText(ReserveDateTime) + "'";
				}
				if (!IsNothing(ReserveFlag) & !ObjectType.ObjTst("", ReserveFlag, false).Equals(0))
				{
					strSql += ",";
					// The flag is written unquoted through SqlNumber, so it must be numeric text;
					// "1" is written as 1.
					strSql += SqlNumber(ReserveFlag);
				}
				if (!IsNothing(PatientID) & !ObjectType.ObjTst("", PatientID, false).Equals(0))
				{
					strSql += ",";
					strSql += "'" + SqlText(PatientID) + "'";
				}
				if (!IsNothing(PatientNameKJ) & !ObjectType.ObjTst("", PatientNameKJ, false).Equals(0))
				{
					strSql += ",";
					strSql += "'" + SqlText(PatientNameKJ) + "'";
				}
				if (!IsNothing(PatientNameKN) & !ObjectType.ObjTst("", PatientNameKN, false).Equals(0))
				{
					strSql += ",";
					strSql += "'" + SqlText(PatientNameKN) + "'";
				}
				if (!IsNothing(PatientNameRO) & !ObjectType.ObjTst("", PatientNameRO, false).Equals(0))
				{
					strSql += ",";
					strSql += "'" + SqlText(PatientNameRO) + "'";
				}
				if (!IsNothing(PatientBirthday) & !ObjectType.ObjTst("", PatientBirthday, false).Equals(0))
				{
					strSql += ",";
					strSql += "'" + SqlText(PatientBirthday) + "'";
				}
				if (!IsNothing(PatientSex) & !ObjectType.ObjTst("", PatientSex, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(PatientSex);
				}
				if (!IsNothing(PatientAgeYY) & !ObjectType.ObjTst("", PatientAgeYY, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(PatientAgeYY);
				}
				if (!IsNothing(PatientAgeMM) & !ObjectType.ObjTst("", PatientAgeMM, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(PatientAgeMM);
				}
				if (!IsNothing(PatientAgeDD) & !ObjectType.ObjTst("", PatientAgeDD, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(PatientAgeDD);
				}
				if (!IsNothing(CardWriteInfo) & !ObjectType.ObjTst("", CardWriteInfo, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(CardWriteInfo);
				}
				if (!IsNothing(StatusCD) & !ObjectType.ObjTst("", StatusCD, false).Equals(0))
				{
					strSql += ",";
					strSql += SqlNumber(StatusCD);
				}
				strSql += ")";

				//--SQL実行･結果取得
				intRtn = mDBEC.Execute(strSql);
				// Execute returning -1 is treated as failure; any other count, including 0, goes
				// on to commit.
				if (intRtn == -1)
				{
					throw new Exception("[Error]:Execute");
				}

				//--コミット
				if (mDBEC.CommitTrans() == false)
				{
					throw new Exception("[Error]:CommitTrans");
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				// RollbackTrans runs for every failure path, including a failed BeginTrans or
				// CommitTrans.
				mDBEC.RollbackTrans();
				SetAcceptanceHeaderInsert = false;
				ProjectData.ClearProjectError();
			}

			return SetAcceptanceHeaderInsert;
		}
		#endregion

		#region 受付ヘッダ取得に受付番号取得
		/// <summary>
		/// Returns MAX(受付番号)+1 over headers whose acceptance or reservation time falls in the date
		/// range, or 1 when no header matches, as trimmed text. For example, a highest number of 41
		/// gives "42". A date string that cannot be converted, or any other error, returns null.
		/// </summary>
		public string GetAcceptanceNo(string InitDateTime, string ExitDateTime)
		{
			string GetAcceptanceNo = default;
			try
			{
				string strAccptNO;
				string strSql = string.Empty;
				strSql += "Select ";
				// ISNULL supplies 1 when MAX is NULL; the result column is named ACCEPTANCEMAXNO.
				strSql += "ISNULL(MAX(Acceptance.Header.受付番号)+1,1) ACCEPTANCEMAXNO ";
				strSql += "From ";
				strSql += "Acceptance.Header ";
				strSql += "Where ";
				if (!IsNothing(InitDateTime) & !IsNothing(ExitDateTime))
				{
					strSql += "(";
					strSql += "Acceptance.Header.受付日時 between ";
					strSql += "'" + DateType.FromString(InitDateTime).ToString("yyyy-MM-dd") + " 0:0:0'";
					strSql += " And ";
					strSql += "'" + DateType.FromString(ExitDateTime).ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += " ";
					strSql += "Or ";
					strSql += "Acceptance.Header.予約日時 between ";
					strSql += "'" + DateType.FromString(InitDateTime).ToString("yyyy-MM-dd") + " 0:0:0'";
					strSql += " And ";
					strSql += "'" + DateType.FromString(ExitDateTime).ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += ")";
					strSql += " ";
				}

				strAccptNO = mDBEC.GetCell(strSql).Trim();
				if (IsNothing(strAccptNO))
				{
					GetAcceptanceNo = "1";
				}
				else
				{
					GetAcceptanceNo = strAccptNO;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			return GetAcceptanceNo;
		}
		#endregion

		#region 受付ヘッダ取得に予約受付番号取得
		/// <summary>
		/// Same as GetAcceptanceNo but over 予約番号, so reservation numbers are derived separately
		/// from acceptance numbers within the same range.
		/// </summary>
		public string GetReserveNo(string InitDateTime, string ExitDateTime)
		{
			string GetReserveNo = default;
			try
			{
				string strReservNO;
				string strSql = string.Empty;
				strSql += "Select ";
				strSql += "ISNULL(MAX(Acceptance.Header.予約番号)+1,1) RESERVEMAXNO ";
				strSql += "From ";
				strSql += "Acceptance.Header ";
				strSql += "Where ";
				if (!IsNothing(InitDateTime) & !IsNothing(ExitDateTime))
				{
					strSql += "(";
					strSql += "Acceptance.Header.受付日時 between ";
					strSql += "'" + DateType.FromString(InitDateTime).ToString("yyyy-MM-dd") + " 0:0:0'";
					strSql += " And ";
					strSql += "'" + DateType.FromString(ExitDateTime).ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += " ";
					strSql += "Or ";
					strSql += "Acceptance.Header.予約日時 between ";
					strSql += "'" + DateType.FromString(InitDateTime).ToString("yyyy-MM-dd") + " 0:0:0'";
					strSql += " And ";
					strSql += "'" + DateType.FromString(ExitDateTime).ToString("yyyy-MM-dd") + " 23:59:59'";
					strSql += ")";
					strSql += " ";
				}

				strReservNO = mDBEC.GetCell(strSql).Trim();
				if (IsNothing(strReservNO))
				{
					GetReserveNo = "1";
				}
				else
				{
					GetReserveNo = strReservNO;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			return GetReserveNo;
		}
		#endregion

		// *******################################################################******
		// *******################################################################******
		// *******#####                                                     #####******
		// *******#####                     受付票ヘッダ                    #####******
		// *******#####                   データ取得・登録                  #####******
		// *******#####                                                     #####******
		// *******################################################################******
		// *******################################################################******
		#region 受付データ取得
		public bool GetDataUketukeUmu(string strPatientID, DateTime dtDate)
		{
			// Reports whether the patient has any header with status other than 9 whose acceptance
			// or reservation time falls on dtDate's day. A COUNT without GROUP BY always returns
			// one row, so SetDataTable succeeds whenever the query runs. The result is then false
			// only when Cnt compares equal to "0".
			bool GetDataUketukeUmu = default;
			DataTable adoRs = default;

			try
			{
				string StrDate;
				//--日付変換
				StrDate = dtDate.ToString("yyyy-MM-dd");
				//--Sql作成
				string strSql = string.Empty;
				// The \r\n pieces only break the statement text into lines; the database reads
				// them as whitespace.
				strSql += "\r\n Select Count(Acceptance.Header.患者ID) As Cnt";
				strSql += "\r\n From ";
				strSql += "\r\n Acceptance.Header";
				strSql += "\r\n Where";
				strSql += "\r\n Acceptance.Header.患者ID = '" + SqlText(strPatientID) + "'";
				strSql += "\r\n And ( Acceptance.Header.受付日時 BetWeen '" + StrDate + " 00:00:00' And '" + StrDate + " 23:59:59'";
				strSql += "\r\n    Or Acceptance.Header.予約日時 BetWeen '" + StrDate + " 00:00:00' And '" + StrDate + " 23:59:59' )";
				strSql += "\r\n And ( Acceptance.Header.ステータスコード <> 9)";
				//--データ取得
				if (SetDataTable(strSql, ref adoRs))
				{
					// ObjTst compares the Cnt cell with "0": a count of 0 gives false, and a count
					// of 2 gives true.
					if (ObjectType.ObjTst(adoRs.Rows[0]["Cnt"], "0", false).Equals(0))
					{
						GetDataUketukeUmu = false;
					}
					else
					{
						GetDataUketukeUmu = true;
					}
				}
				else
				{
					GetDataUketukeUmu = false;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				GetDataUketukeUmu = false;
				ProjectData.ClearProjectError();
			}
			finally
			{
				adoRs = null;
			}

			return GetDataUketukeUmu;
		}
		#endregion

		#region 受付データ取得
		/// <summary>
		/// Returns every header column for the patient's headers with status other than 9 on
		/// dtDate's day. Because SetDataTable reports an empty table as false, no matching rows
		/// gives null, the same as a failed query.
		/// </summary>
		public DataTable GetDataUketukeInformation(string strPatientID, DateTime dtDate)
		{
			DataTable GetDataUketukeInformation = default;
			DataTable adoRs = default;
			try
			{
				string StrDate;
				//--日付変換
				StrDate = dtDate.ToString("yyyy-MM-dd");
				//--Sql作成
				string strSql = string.Empty;
				strSql += "\r\n Select * ";
				strSql += "\r\n From ";
				strSql += "\r\n Acceptance.Header ";
				strSql += "\r\n Where ";
				strSql += "\r\n Acceptance.Header.患者ID = '" + SqlText(strPatientID) + "'";
				strSql += "\r\n And ( Acceptance.Header.受付日時 BetWeen '" + StrDate + " 00:00:00' And '" + StrDate + " 23:59:59'";
				strSql += "\r\n    Or Acceptance.Header.予約日時 BetWeen '" + StrDate + " 00:00:00' And '" + StrDate + " 23:59:59' )";
				strSql += "\r\n And ( Acceptance.Header.ステータスコード <> 9)";

				//--データ取得
				if (SetDataTable(strSql, ref adoRs))
				{
					GetDataUketukeInformation = adoRs;
				}
				else
				{
					GetDataUketukeInformation = null;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				GetDataUketukeInformation = null;
				ProjectData.ClearProjectError();
			}
			finally
			{
			}
			return GetDataUketukeInformation;
		}
		#endregion

		#region 受付データ取得(DataTable,DailyIDによる)
		/// <summary>
		/// Overload that selects the patient's headers linked to the daily record iDailyID, with
		/// status other than 9, ordered by 受付日時. Unlike the date overload, an empty result returns
		/// an empty table, and null is returned only on error.
		/// </summary>
		public DataTable GetDataUketukeInformation(string strPatientID, int iDailyID)
		{
			OdbcDataAdapter dAdptr = default;

			DataTable GetDataUketukeInformation = default;

			int RowCount;
			DataTable dataTable = new DataTable();

			try
			{
				// Prefixing "" turns a null ID into an empty string, so the filter becomes 患者ID =
				// ''.
				strPatientID = "" + strPatientID;

				//--Sql作成
				string strSql = string.Empty;
				strSql += " Select * ";
				strSql += " From   Acceptance.Header ";
				strSql += " Where  患者ID = '" + SqlText(strPatientID) + "'";
				// iDailyID is written unquoted as an integer and compared with the relDaily value.
				strSql += "   And  relDaily = " + StringType.FromInteger(iDailyID);
				strSql += "   And  ステータスコード <> 9";
				strSql += "   Order By 受付日時";
				//--アダプター取得
				dAdptr = mDBEC.GetAdapter(strSql);
				if (IsNothing(dAdptr))
				{
					throw new Exception("GetAdapter");
				}
				//--フィル
				RowCount = dAdptr.Fill(dataTable);


			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				GetDataUketukeInformation = null;
				ProjectData.ClearProjectError();
				return GetDataUketukeInformation;
			}
			return dataTable;
		}
		#endregion

		// *******░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░*******
		// *******░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░*******
		// *******░░░░░                     受付票                ░░░░░*******
		// *******░░░░░                   データ取得              ░░░░░*******
		// *******░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░*******
		// *******░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░░*******
		#region データ存在チェック
		private bool SetDataTable(string StrSql, ref DataTable dtDatatable)
		{
			// Runs StrSql through a new adapter and fills a fresh DataTable into the ref argument.
			// Returns true only when at least one row came back. With zero rows it returns false,
			// but the caller still receives the empty table. If GetAdapter gives Nothing, the ref
			// argument keeps what it held before, because it is replaced only after that check.
			bool SetDataTable = default;
			OdbcDataAdapter OleAdp;
			int inRet;

			try
			{
				OleAdp = mDBEC.GetAdapter(StrSql);
				if (IsNothing(OleAdp))
				{
					throw new Exception("[Error]:OdbcDataAdapter");
				}

				dtDatatable = null;
				dtDatatable = new DataTable();
				// Fill adds the returned rows to the new table, and the row count then decides the
				// return value.
				OleAdp.Fill(dtDatatable);
				inRet = dtDatatable.Rows.Count;
				if (inRet == 0)
				{
					SetDataTable = false;
					return SetDataTable;
				}
				return true;

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				SetDataTable = false;
				ProjectData.ClearProjectError();
			}

			return SetDataTable;
		}
		#endregion

		#region 受付票IDの取得
		/// <summary>
		/// Returns, as the text GetCell gives, the ID of the patient's header with acceptance
		/// number iUkeNo on the daily record whose UkeDate is dtDate's day, with status other than
		/// '9'. The number is quoted, so 7 becomes '7'. Errors return an empty string.
		/// </summary>
		public string fGetAcceptHeaderID(DateTime dtDate, int iUkeNo, string sKanjyaID)
		{
			string fGetAcceptHeaderID = default;

			try
			{
				//--日付変換
				string StrDate = dtDate.ToString("yyyy-MM-dd");
				//--Sql作成
				string strSql = string.Empty;
				strSql += " Select ID ";
				strSql += " From   Acceptance.Header";
				strSql += " Where  relDaily->Ukedate = '" + StrDate + "'";
				strSql += "   And  受付番号 = '" + StringType.FromInteger(iUkeNo) + "'";
				strSql += "   And  患者ID = '" + SqlText(sKanjyaID) + "'";
				strSql += "   And  ステータスコード <> '9' ";
				//--データ取得
				fGetAcceptHeaderID = mDBEC.GetCell(strSql);

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				fGetAcceptHeaderID = string.Empty;
				ProjectData.ClearProjectError();
			}
			return fGetAcceptHeaderID;
		}
		#endregion

		#region 受付票ヘッダ挿入
		/// <summary>
		/// Inserts a header linked to the daily record RelDaily and picks acceptance or reservation
		/// columns by ReserveFlag, as SetAcceptanceHeaderInsert does. It builds the statement
		/// through clsAccept's SetInsDataV and SetInsDataS instead, and nothing here calls
		/// BeginTrans, CommitTrans or RollbackTrans. Returns false when Execute reports -1 or
		/// anything throws.
		/// </summary>
		public bool AcceptHeaderInsert(string RelDaily, string AcceptanceNo, string ReserveNo, string ConsultationCD, string AcceptanceDateTime, string ReserveDateTime, string ReserveFlag, string PatientID, string PatientNameKJ, string PatientNameKN, string PatientNameRO, string PatientBirthday, string PatientSex, string PatientAgeYY, string PatientAgeMM, string PatientAgeDD, string CardWriteInfo, string StatusCD)
		{
			int intRtn = default;
			bool AcceptHeaderInsert = true;

			try
			{
				// Prefixing "" turns a null number into an empty string before the flag check
				// clears one of the two.
				AcceptanceNo = "" + AcceptanceNo;
				ReserveNo = "" + ReserveNo;

				// The flag must be exactly "1" for a reservation; any other value, including null,
				// takes the acceptance branch.
				if (Operators.CompareString(ReserveFlag, "1", false) == 0)
				{
					AcceptanceNo = "";
				}
				else
				{
					ReserveNo = "";
				}

				//--SQL作成
				string strSql = string.Empty;
				string strField = string.Empty;
				string strValues = string.Empty;

				// Every helper call shares strValues by ref. The first pair writes into strField,
				// which is then appended after the opening parenthesis. The remaining calls take
				// strSql itself, so they extend the statement text directly.
				strSql += "Insert Into Acceptance.Header (";

				//--予約フラグの有無によって受付データ/予約データ
				if (Operators.CompareString(ReserveFlag, "1", false) == 0)
				{
					//--予約
					clsAccept.SetInsDataV(ReserveNo, "予約番号", ref strField, ref strValues);
					clsAccept.SetInsDataS(ReserveDateTime, "予約日時", ref strField, ref strValues);
				}
				else
				{
					//--受付
					clsAccept.SetInsDataV(AcceptanceNo, "受付番号", ref strField, ref strValues);
					clsAccept.SetInsDataS(AcceptanceDateTime, "受付日時", ref strField, ref strValues);
				}
				strSql += strField;

				clsAccept.SetInsDataV(RelDaily, "relDaily", ref strSql, ref strValues);
				clsAccept.SetInsDataV(ConsultationCD, "受診分類コード", ref strSql, ref strValues);
				clsAccept.SetInsDataV(ReserveFlag, "予約フラグ", ref strSql, ref strValues);
				clsAccept.SetInsDataS(PatientID, "患者ID", ref strSql, ref strValues);
				clsAccept.SetInsDataS(PatientNameKJ, "氏名漢字", ref strSql, ref strValues);
				clsAccept.SetInsDataS(PatientNameKN, "氏名カナ", ref strSql, ref strValues);
				clsAccept.SetInsDataS(PatientNameRO, "氏名英字", ref strSql, ref strValues);
				clsAccept.SetInsDataS(PatientBirthday, "患者生年月日", ref strSql, ref strValues);
				clsAccept.SetInsDataV(PatientSex, "性別コード", ref strSql, ref strValues);
				clsAccept.SetInsDataV(PatientAgeYY, "患者年齢年", ref strSql, ref strValues);
				clsAccept.SetInsDataV(PatientAgeMM, "患者年齢月", ref strSql, ref strValues);
				clsAccept.SetInsDataV(PatientAgeDD, "患者年齢日", ref strSql, ref strValues);
				clsAccept.SetInsDataV(CardWriteInfo, "カード書込情報", ref strSql, ref strValues);
				clsAccept.SetInsDataV(StatusCD, "ステータスコード", ref strSql, ref strValues);

				strSql += ") VALUES (";
				strSql += strValues;
				strSql += ")";
				//--SQL実行
				intRtn = mDBEC.Execute(strSql);
				// Execute returning -1 is logged and returned as false without throwing; any other
				// count counts as success.
				if (intRtn == -1)
				{
					Debug.WriteLine("登録失敗");
					AcceptHeaderInsert = false;
				}

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				AcceptHeaderInsert = false;
				ProjectData.ClearProjectError();
			}


			return AcceptHeaderInsert;
		}
		#endregion

		#region 受付ヘッダ更新
		/// <summary>
		/// Sets the named column to strValue, passed through mDBEC.Legal with DbType.String, and
		/// sets LastUpdate to CURRENT_TIMESTAMP on the header whose ID equals strID. The row is
		/// found by ID here, not by レコード番号 as in fHeaderStatus. Zero rows changed counts as
		/// failure: an Execute result of 0 or below throws, and the method returns false.
		/// </summary>
		public bool AccptHeaderFieldUpdate(string strID, string strFiledName, string strValue)
		{
			bool AccptHeaderFieldUpdate = default;

			int intRtn;
			string strSql;

			try
			{
				// Trim runs before the "" prefix, so a null argument throws here and the method
				// returns false.
				strID = "" + strID.Trim();
				strFiledName = "" + strFiledName.Trim();
				strValue = "" + strValue.Trim();

				//--SQL作成
				strSql = string.Empty;
				strSql += " Update Acceptance.Header ";
				// strFiledName is placed in the statement as the column name exactly as given, so
				// it must name a column of Acceptance.Header or the statement fails and false is
				// returned.
				strSql += " Set " + strFiledName + "  = " + mDBEC.Legal(strValue, DbType.String);
				strSql += "    , LastUpdate = CURRENT_TIMESTAMP ";
				strSql += " Where ID = " + mDBEC.Legal(strID, DbType.String);

				//--SQL実行
				intRtn = mDBEC.Execute(strSql);
				// Unlike the -1 check in the insert methods, a result of 0 rows is also a failure
				// here.
				if (intRtn <= 0)
				{
					throw new Exception("Update");
				}

				return true;

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				AccptHeaderFieldUpdate = false;
				ProjectData.ClearProjectError();
			}

			return AccptHeaderFieldUpdate;
		}
		#endregion

		#region 受付ヘッダ更新なし
		/// <summary>
		/// Overload for integer values; the int also goes through Legal with DbType.String. Apart
		/// from there being no value to trim, the statement and the failure rules match the string
		/// overload.
		/// </summary>
		public bool AccptHeaderFieldUpdate(string strID, string strFiledName, int intValue)
		{

			bool AccptHeaderFieldUpdate = default;

			int intRtn;
			string strSql;

			try
			{
				strID = "" + strID.Trim();
				strFiledName = "" + strFiledName.Trim();

				//--SQL作成
				strSql = string.Empty;
				strSql += " Update Acceptance.Header ";
				strSql += " Set " + strFiledName + "  = " + mDBEC.Legal(intValue, DbType.String);
				strSql += "    , LastUpdate = CURRENT_TIMESTAMP ";
				strSql += " Where ID = " + mDBEC.Legal(strID, DbType.String);

				//--SQL実行
				intRtn = mDBEC.Execute(strSql);
				if (intRtn <= 0)
				{
					throw new Exception("Update");
				}

				return true;

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				AccptHeaderFieldUpdate = false;
				ProjectData.ClearProjectError();
			}
			return AccptHeaderFieldUpdate;
		}
		#endregion

		// *******########################################*******
		// *******########################################*******
		// *******#####          受付ヘッダーデータ取得          #####*******
		// *******#####                                      #####*******
		// *******########################################*******
		// *******########################################*******
		#region 受付ヘッダー　NUCSTAT 用の受付一覧取得
		public DataTable GetAcceptanceHeaderTbl(DateTime dtAccptDate, string strPatientID = "")
		{
			// Returns all header columns for headers whose daily record's UkeDate is dtAccptDate's
			// day and whose status is not '9'. An empty or omitted strPatientID skips the patient
			// filter. Returns the filled table, which may be empty, or null on any error.
			OdbcDataAdapter dAdptr = new OdbcDataAdapter();

			DataTable GetAcceptanceHeaderTbl = null;

			int RowCount;
			string strSql;
			DataTable dataTable = new DataTable();
			GetAcceptanceHeaderTbl = null;

			try
			{
				//--SQL作成
				strSql = string.Empty;
				strSql += " SELECT * ";
				strSql += " FROM";
				strSql += " Acceptance.Header ";
				strSql += " WHERE ";
				strSql += "		relDaily->UkeDate = '" + dtAccptDate.ToString("yyyy-MM-dd") + "' ";
				// The ID is compared with string.Empty untrimmed, so an ID made only of spaces
				// still adds the filter.
				if (!IsNothing(strPatientID) & !ObjectType.ObjTst(strPatientID, string.Empty, false).Equals(0))
				{
					strSql += " And ";
					strSql += "    患者ID = '" + SqlText(strPatientID) + "' ";
				}
				strSql += " And ";
				strSql += "    Acceptance.Header.ステータスコード <> '9' ";

				//--アダプター取得
				dAdptr = mDBEC.GetAdapter(strSql);
				if (IsNothing(dAdptr))
				{
					throw new Exception("[Error]:OdbcDataAdapter");
				}
				RowCount = dAdptr.Fill(dataTable);
				GetAcceptanceHeaderTbl = dataTable;

			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				Debug.WriteLine(ex);
				ProjectData.ClearProjectError();
			}
			finally
			{
				// Clearing the locals does not affect the returned value, which already holds its
				// own reference to the table.
				dAdptr = null;
				dataTable = null;
			}
			return GetAcceptanceHeaderTbl;
		}
		#endregion

		//SQL文字列リテラル用のエスケープ
		private static string SqlText(string value)
		{
			// Doubles each single quote so the value can sit inside a '...' literal; it's becomes
			// it''s. Null is returned as null, which C# concatenation turns into an empty literal
			// ''.
			return value == null ? null : value.Replace("'", "''");
		}

		//SQL数値リテラル用の変換
		private static string SqlNumber(string value)
		{
			// Parses the trimmed text as a decimal with the invariant culture and writes it back
			// in invariant form. " 12.50 " gives 12.50, "1e3" gives 1000 and "-3" gives -3. Null
			// text throws from Trim, text that is not a number or contains thousands separators
			// throws FormatException, and a value beyond the decimal range throws
			// OverflowException, so each caller's catch decides the outcome.
			return decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}
	}
}
