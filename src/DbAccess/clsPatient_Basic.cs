/*
 * Reads and writes rows of the Patient.Basic table over ODBC, through the dbEgn engine and helpers
 * that come from clsDbaccessMaster. Most methods build SQL text by concatenation and pass text
 * values through SqlEscape. They then either fill a new DataTable from dbEgn.GetAdapter, or run
 * SetTblList and hand back the instance's Table property. InsertKanjyaKihonjyouhou takes its input
 * rows from that same Table, so Table must hold those rows when it is called, and GetPatiKyusei
 * replaces Table. Every method catches its exceptions, passes them to Debug.WriteLine and returns
 * null, false or "False" instead of throwing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;
using WMLIB;
using Microsoft.VisualBasic;

namespace DBACCESS {
	/// <summary>
	/// Patient-table access class; dbEgn, Table, TableName, SetTblList and ExecuteSQL are used here
	/// without being declared in this class.
	/// </summary>
	public class clsPatient_Basic : clsDbaccessMaster {
		/// <summary>
		/// クラス初期処理
		/// </summary>
		public clsPatient_Basic() {
			// Every query below reads TableName, so this value decides which table all methods
			// touch; it is pasted into the SQL text as written, dot included.
			TableName = "Patient.Basic";		// テーブル名セット
		}

		/// <summary>
		/// 患者ＩＤより保険取得（受付基本用）
		/// </summary>
		/// <param name="strPatientID">患者ＩＤ</param>
		/// <returns>受付基本情報テーブルまたはnull</returns>
		public DataTable GetReceiptBasicID( string strPatientID ) {
			// Returns the status-0 rows whose patient ID equals the argument exactly. It returns
			// null when the argument is null or empty, when nothing matches, or when any step
			// fails; unlike the name searches below, zero matches give null rather than an empty
			// table.
			OdbcDataAdapter adapter = new OdbcDataAdapter();

			//パラメータのNULLチェック
			if( Information.IsNothing( strPatientID ) | (strPatientID == "") ) {
				return null;
			}

			try{
				String strSQL = String.Empty;

				strSQL += " SELECT * ";
				strSQL += " From ";
				strSQL += TableName;
				strSQL += " WHERE ";
				// SqlEscape doubles each single quote, so an ID typed as A'1 is sent as 'A''1' and
				// stays inside the literal.
				strSQL += " 患者サマリ_患者ID = '" + SqlEscape( strPatientID ) + "'";
				strSQL += " AND ";
				strSQL += " ステータスコード = 0";
				strSQL += " ";

				//アダプター取得
				adapter = dbEgn.GetAdapter( strSQL );

				//NULLチェック
				if( Information.IsNothing( adapter ) ) {
					// A null adapter is turned into an exception so the catch below logs it and
					// the caller receives null.
					throw new Exception( "[Error]:OdbcDataAdapter" );
				}

				//データテーブル取得
				DataTable adaptertable = new DataTable();
				// Fill returns the number of rows added; a count of 0 swaps the table for null, so
				// callers of this method test only for null.
				if( adapter.Fill( adaptertable ) == 0 ) {
					adaptertable = null;
				}

				return adaptertable;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				// The exception goes only to debug output, so a caller sees the same null for bad
				// input, no match and failure.
				return null;

			} finally{
			}
		}

		/// <summary>
		/// 受付基本(漢字姓名）から保険情報取得
		/// </summary>
		/// <param name="SearchKeyWord">姓名（漢字)</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetReceiptBasicNameKanji( string SearchKeyWord ) {
			// Exact match on the kanji name column among status-0 rows. Null or empty input and
			// any failure give null, while no match gives an empty DataTable.
			OdbcDataAdapter adapter = new OdbcDataAdapter();

			//パラメータのNULLチェック
			if( Information.IsNothing( SearchKeyWord ) | (SearchKeyWord == "") ) {
				return null;
			}

			try{
				String strSQL = String.Empty;

				strSQL += " SELECT * ";
				strSQL += " FROM ";
				strSQL += TableName;
				strSQL += " WHERE ";
				// The stored name must equal the whole argument, spaces included, because = is
				// used rather than LIKE.
				strSQL += " 患者サマリ_患者名 = '" + SqlEscape( SearchKeyWord ) + "'";
				strSQL += " AND ";
				strSQL += " ステータスコード = 0";

				//アダプター取得
				adapter = dbEgn.GetAdapter( strSQL );

				//NULLチェック
				if( Information.IsNothing( adapter ) ) {
					throw new Exception( "[Error]:OdbcDataAdapter" );
				}

				//データテーブル取得
				DataTable adaptertable = new DataTable();
				// The row count from Fill is ignored here, so an empty result comes back as a
				// table with columns and no rows.
				adapter.Fill( adaptertable );

				return adaptertable;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {
			}
		}

		/// <summary>
		/// 受付基本(フリガナ）から保険情報取得
		/// </summary>
		/// <param name="SearchKeyWord">姓名（フリガナ)</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetReceiptBasicNameKana( string SearchKeyWord ) {
			// Same shape as the kanji search but compares the kana column, which keeps its spaces,
			// unlike the space-free kana column written by InsertPatientData.
			OdbcDataAdapter adapter = new OdbcDataAdapter();

			// パラメータのNULLチェック
			if( Information.IsNothing( SearchKeyWord ) | (SearchKeyWord == "") ) {
				return null;
			}

			try {
				String strSQL = String.Empty;

				strSQL += " SELECT * ";
				strSQL += " FROM ";
				strSQL += TableName;
				strSQL += " WHERE ";
				// This fragment has no leading space of its own; the preceding " WHERE " supplies
				// the separator.
				strSQL += "患者サマリ_患者カナ = '" + SqlEscape( SearchKeyWord ) + "'";
				strSQL += " AND ";
				strSQL += " ステータスコード = 0";

				// アダプター取得
				adapter = dbEgn.GetAdapter( strSQL );

				// NULLチェック
				if( Information.IsNothing( adapter ) ) {
					throw new Exception( "[Error]:OdbcDataAdapter" );
				}

				// データテーブル取得
				DataTable adaptertable = new DataTable();
				adapter.Fill( adaptertable );

				return adaptertable;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {
			}
		}

		/// <summary>
		/// 受付基本(アルファベット）から保険情報取得
		/// </summary>
		/// <param name="SearchKeyWord">姓名（アルファベット)</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetReceiptBasicNameAlphabet( string SearchKeyWord ) {
			// Exact match on the alphabet name column among status-0 rows, with null for null,
			// empty input or failure and an empty table for no match.
			OdbcDataAdapter adapter = new OdbcDataAdapter();

			// パラメータのNULLチェック
			if( Information.IsNothing( SearchKeyWord ) | (SearchKeyWord == "") ) {
				return null;
			}

			try {
				String strSQL = String.Empty;

				strSQL += " Select * ";
				strSQL += " From ";
				strSQL += TableName;
				strSQL += " Where ";
				strSQL += " 患者サマリ_患者アルフ = '" + SqlEscape( SearchKeyWord ) + "'";
				strSQL += " And ";
				strSQL += " ステータスコード = 0";

				// アダプター取得
				adapter = dbEgn.GetAdapter( strSQL );

				// NULLチェック
				if( Information.IsNothing( adapter ) ) {
					throw new Exception( "[Error]:OdbcDataAdapter" );
				}

				// データテーブル取得
				DataTable adaptertable = new DataTable();
				adapter.Fill( adaptertable );

				return adaptertable;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {
			}
		}

		/// <summary>
		/// 受付基本(郵便番号）から保険情報取得
		/// </summary>
		/// <param name="SearchKeyWord">郵便番号)</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetReceiptBasicPostNo( string SearchKeyWord ) {
			// Compares the postal code as text, so a code stored with a hyphen matches only input
			// written with the same hyphen.
			OdbcDataAdapter adapter = new OdbcDataAdapter();

			// パラメータのNULLチェック
			if( Information.IsNothing( SearchKeyWord ) | (SearchKeyWord == "") ) {
				return null;
			}

			try {
				String strSQL = String.Empty;

				strSQL += " Select * ";
				strSQL += " From ";
				strSQL += TableName;
				strSQL += " Where ";
				strSQL += "郵便番号 = '" + SqlEscape( SearchKeyWord ) + "'";
				strSQL += " And ";
				strSQL += " ステータスコード = 0";

				// アダプター取得
				adapter = dbEgn.GetAdapter( strSQL );

				// NULLチェック
				if( Information.IsNothing( adapter ) ) {
					throw new Exception( "[Error]:OdbcDataAdapter" );
				}

				// データテーブル取得
				DataTable adaptertable = new DataTable();
				adapter.Fill( adaptertable );

				return adaptertable;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {
			}
		}

		/// <summary>
		/// 受付基本(電話番号）から保険情報取得
		/// </summary>
		/// <param name="SearchKeyWord">電話番号)</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetReceiptBasicTelePhoneNo( string SearchKeyWord ) {
			// Phone numbers are also compared as text, so separators in the input must match the
			// stored value exactly.
			OdbcDataAdapter adapter = new OdbcDataAdapter();

			// パラメータのNULLチェック
			if( Information.IsNothing( SearchKeyWord ) | (SearchKeyWord == "") ) {
				return null;
			}

			try {
				String strSQL = String.Empty;

				strSQL += " Select * ";
				strSQL += " From ";
				strSQL += TableName;
				strSQL += " Where ";
				strSQL += " 電話番号 = '" + SqlEscape( SearchKeyWord ) + "'";
				strSQL += " And ";
				strSQL += " ステータスコード = 0";

				// アダプター取得
				adapter = dbEgn.GetAdapter( strSQL );

				// NULLチェック
				if( Information.IsNothing( adapter ) ) {
					throw new Exception( "[Error]:OdbcDataAdapter" );
				}

				// データテーブル取得
				DataTable adaptertable = new DataTable();
				adapter.Fill( adaptertable );

				return adaptertable;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {
			}
		}

		/// <summary>
		/// ステータスコードを更新する
		/// </summary>
		/// <param name="KanjayID">患者ID</param>
		/// <param name="iStatus">ステータス</param>
		public bool UpdateStatus( string KanjayID, clsDbaccessMaster.Status iStatus ) {
			// Sets the status code of every row carrying this patient ID, whatever that row's
			// current status. It returns the bool from ExecuteSQL, and false when an exception is
			// thrown.
			try {
				string strSQL = String.Empty;

				strSQL = String.Empty;
				strSQL += " Update ";
				strSQL += TableName;
				strSQL += " Set ステータスコード = ";
				// The enum is cast to its integer and written unquoted; a member whose value is 2
				// produces "Set ステータスコード = 2".
				strSQL += Convert.ToString( (int)iStatus );
				strSQL += " Where 患者サマリ_患者ID = '" + SqlEscape( KanjayID ) + "'";
				if( ExecuteSQL( strSQL ) ) {
					return true;
				} else {
					return false;
				}
			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return false;
			} finally { }
		}

		/// <summary>
		/// 保健属性情報登録
		/// </summary>
		/// <param name="strKanjyaID">患者ID</param>
		public string InsertKanjyaKihonjyouhou( string strKanjyaID ) {
			// i walks the rows of Table and j its columns; lngRecord first holds the duplicate
			// count and then each insert's result.
			int i, j;
			int lngRecord;

			try {
				// Table is this method's input: each of its rows becomes one INSERT, so the caller
				// must load the rows to store before calling.
				if( Information.IsNothing( this.Table ) ) {
					throw new Exception( "Error:IsNothing" );
				}

				// BeginTeans
				if( dbEgn.BeginTrans() == false ) {
					throw new Exception( "Error:BeginTrans" );
				}

				string strSQL = string.Empty;
				// Counts rows with this patient ID at any status code, so even a row whose status
				// is not 0 blocks the insert.
				strSQL += " SELECT Count(*) As RecordCount FROM " + TableName;
				strSQL += " WHERE 患者サマリ_患者ID = '" + SqlEscape( strKanjyaID ) + "'";

				// The single value from GetCell is converted to int; a value that cannot be
				// converted throws and ends in the rollback in the catch.
				lngRecord = Convert.ToInt32( dbEgn.GetCell( strSQL ) );

				// An existing ID rolls back the open transaction and returns the duplicate marker
				// string. Callers must therefore tell three results apart: that marker, "True" and
				// "False".
				if( lngRecord != 0 ) {
					dbEgn.RollbackTrans();
					return "重複";
				}

				// One INSERT statement is built and executed per row, in row order, all inside the
				// open transaction.
				for( i = 0; i <= this.Table.Rows.Count - 1; i++ ) {
					strSQL = string.Empty;

					strSQL += " Insert Into ";
					strSQL += TableName + " ( ";

					// Column 0 is skipped in both the name list and the value list, so for columns
					// A, B, C only B and C are written and A is left to the database.
					for( j = 1; j <= this.Table.Columns.Count - 1; j++ ) {
						strSQL += this.Table.Columns[j].ColumnName + ",";
					}
					// Strings.Left removes the last character, the comma after the final name, so
					// "B,C," becomes "B,C".
					strSQL = Strings.Left( strSQL, Strings.Len( strSQL ) - 1 );
					strSQL += " )";

					strSQL += " Values(";

					for( j = 1; j <= this.Table.Columns.Count - 1; j++ ) {
						// A value whose text is empty, which includes DBNull, is written as the
						// keyword Null rather than as ''.
						if( this.Table.Rows[i][j].ToString().Length == 0 ) {
							strSQL += "Null,";
						} else if( this.Table.Columns[j].DataType == Type.GetType( "System.DateTime" ) ) {
							// DateTime values are sent as their text with every slash turned into
							// a hyphen, so a yyyy/MM/dd form becomes yyyy-MM-dd; any time part
							// stays as it was formatted.
							strSQL += "'" + SqlEscape( this.Table.Rows[i][j].ToString().Replace( "/", "-" ) ) + "',";
						} else {
							// All other types, numbers included, are sent as quoted text and left
							// to the database to convert.
							strSQL += "'" + SqlEscape( this.Table.Rows[i][j].ToString() ) + "',";
						}
					}
					strSQL = Strings.Left( strSQL, Strings.Len( strSQL ) - 1 );
					strSQL += " )";

					// A result of -1 from dbEgn.Execute counts as failure; the transaction is
					// rolled back at once and no later row is tried.
					lngRecord = dbEgn.Execute( strSQL );
					if( lngRecord == -1 ) {
						dbEgn.RollbackTrans();
						return "False";
					}
				}

				// EndTeans
				if( dbEgn.CommitTrans() == false ) {
					// A failed commit is thrown so the catch rolls back and returns "False".
					throw new Exception( "Error:CommitTrans" );
				}

				return "True";

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				// Any exception from the count, an insert or the commit rolls back the whole
				// transaction before "False" is returned.
				dbEgn.RollbackTrans();
				return "False";

			} finally {

			}
		}

		/// <summary>
		/// 患者IDより患者マスタ情報取得
		/// </summary>
		/// <param name="KanjaID">患者ID</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientByID( string KanjaID ) {
			// Contains-match on the patient ID among status-0 rows, so "12" finds both "0012" and
			// "1234".
			try {
				string strQUERY = string.Empty;

				strQUERY += " Select * ";
				strQUERY += " From " + TableName;
				strQUERY += " Where (患者サマリ_患者ID LIKE '%" + SqlEscape( KanjaID ) + "%')";
				strQUERY += "   AND (ステータスコード = 0)";

				SetTblList( strQUERY );

				// The returned object is the instance's Table property, not a new table, so
				// callers keeping it share it with later calls on the same instance.
				return this.Table;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者IDより患者マスタ情報取得（完全一致）
		/// </summary>
		/// <param name="KanjaID">患者ID</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientByIDM(string KanjaID) {
			// Exact-match variant that fills its own new DataTable instead of Table. No match
			// gives an empty table; a null argument is escaped to null and appended as nothing, so
			// the query compares against ''.
			OdbcDataAdapter adapter = new OdbcDataAdapter();
			DataTable daptPatientByIDM = new DataTable();

			try {
				string strSQL = String.Empty;

				strSQL += " Select * ";
				strSQL += " From " + TableName;
				strSQL += " Where (患者サマリ_患者ID = '" + SqlEscape(KanjaID) + "')";
				strSQL += "   AND (ステータスコード = 0)";

				// アダプター取得
				adapter = dbEgn.GetAdapter(strSQL);

				// NULLチェック
				if (Information.IsNothing(adapter)) {
					throw new Exception("[Error]:OdbcDataAdapter");
				}

				// データテーブル取得
				adapter.Fill(daptPatientByIDM);

				return daptPatientByIDM;

			} catch (Exception Err) {
				Debug.WriteLine(Err);
				return null;

			} finally {
			}
		}


		/// <summary>
		/// 患者漢字より患者マスタ情報取得
		/// </summary>
		/// <param name="Namekanji">患者漢字</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientByKanji( string Namekanji ) {
			// Contains-match on the kanji name among status-0 rows, so a single character finds
			// every name that includes it.
			try {
				string strQUERY = string.Empty;

				strQUERY += " Select * ";
				strQUERY += " From " + TableName;
				strQUERY += " Where (患者サマリ_患者名 LIKE '%" + SqlEscape( Namekanji ) + "%')";
				strQUERY += "   AND (ステータスコード = 0)";

				SetTblList( strQUERY );

				return this.Table;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者漢字より患者マスタ情報取得(完全一致）
		/// </summary>
		/// <param name="Namekanji">患者漢字</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientByKanjiM(string Namekanji) {
			// Exact kanji-name match among status-0 rows; unlike GetPatientByIDM it returns the
			// shared Table.
			try {
				string strQUERY = string.Empty;

				strQUERY += " Select * ";
				strQUERY += " From " + TableName;
				strQUERY += " Where (患者サマリ_患者名 = '" + SqlEscape(Namekanji) + "')";
				strQUERY += "   AND (ステータスコード = 0)";

				SetTblList(strQUERY);

				return this.Table;

			} catch (Exception Err) {
				Debug.WriteLine(Err);
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者IDまたは名カナより患者マスタ情報取得
		/// </summary>
		/// <param name="IDKana">患者ID又は患者カナ</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientByIDKana( string IDKana ) {
			// One search text is tried against both the ID and the kana column. The inner
			// parentheses group the OR, so the status-0 filter applies to both branches; "12"
			// matches ID "0120" as well as any kana containing "12".
			try {
				string strQUERY = string.Empty;

				strQUERY += " Select * ";
				strQUERY += " From " + TableName;
				strQUERY += " Where ((患者サマリ_患者ID   LIKE '%" + SqlEscape( IDKana ) + "%')";
				strQUERY += "   OR  (患者サマリ_患者カナ LIKE '%" + SqlEscape( IDKana ) + "%'))";
				strQUERY += "   AND (ステータスコード = 0)";

				SetTblList( strQUERY );

				return this.Table;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者IDまたは名カナより患者マスタ情報取得(完全一致）
		/// </summary>
		/// <param name="IDKana">患者ID又は患者カナ</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientByIDKanaM(string IDKana) {
			// Exact counterpart: a status-0 row is returned when either column equals the whole
			// argument.
			try {
				string strQUERY = string.Empty;

				strQUERY += " Select * ";
				strQUERY += " From " + TableName;
				strQUERY += " Where ((患者サマリ_患者ID   = '" + SqlEscape(IDKana) + "')";
				strQUERY += "   OR  (患者サマリ_患者カナ = '" + SqlEscape(IDKana) + "'))";
				strQUERY += "   AND (ステータスコード = 0)";

				SetTblList(strQUERY);

				return this.Table;

			} catch (Exception Err) {
				Debug.WriteLine(Err);
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者IDが最後に入力された空きの患者情報取得
		/// </summary>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientLastEmpty() {
			// Returns the %ID of the row whose patient ID is the smallest among rows with status
			// code 2. With no such rows the subquery yields nothing, the comparison is never true,
			// and no row comes back.
			try {
				string strQUERY = string.Empty;

				strQUERY += " SELECT";
				strQUERY += "     %ID";
				strQUERY += " FROM";
				strQUERY += "     " + TableName;
				strQUERY += " WHERE";
				strQUERY += "     (患者サマリ_患者ID = (SELECT MIN(患者サマリ_患者ID) FROM " + TableName + " WHERE ステータスコード = 2 GROUP BY ステータスコード))";

				SetTblList( strQUERY );

				return this.Table;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者IDが最後に入力された患者情報取得
		/// </summary>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientLast()
		{
			// Takes MAX of the patient ID over every row, whatever its status, alongside the ID
			// column, and returns the result through the shared Table.
			try
			{
				string strQUERY = string.Empty;
				strQUERY += " SELECT MAX(患者サマリ_患者ID) ,(ID) FROM " + TableName;

				SetTblList( strQUERY );

				return this.Table;

			}
			catch( Exception Err )
			{
				Debug.WriteLine( Err );
				return null;

			}
			finally
			{

			}
		}

		/// <summary>
		/// 患者IDに該当する行のOIDを取得する
		/// </summary>
		/// <param name="strKanjaID">患者ID</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatientOID( string strKanjaID )
		{
			// Returns only the ID column of rows, at any status, whose patient ID equals the
			// argument; no match gives an empty table and failure gives null.
			DataTable table = new DataTable();

			try {
				// The ? placeholder is bound by AddWithValue, so this value needs no SqlEscape;
				// ODBC binds placeholders by position, not by the parameter name.
				OdbcDataAdapter adapter = dbEgn.GetAdapter( " SELECT ID FROM " + TableName + " WHERE 患者サマリ_患者ID = ?" );
				adapter.SelectCommand.Parameters.AddWithValue( "患者ID", strKanjaID );
				adapter.Fill( table );

				return table;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			}
		}

		/// <summary>
		/// 患者ＩＤより旧姓情報取得
		/// </summary>
		/// <param name="KanjaID">患者ID</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetPatiKyusei( string KanjaID ) {
			// Joins each basic row to its old-surname rows through s.KyuseiPati = m.ID. It returns
			// the two IDs with each old surname, so a patient with two old surnames yields two
			// rows.
			try {
				string strQUERY = string.Empty;

				strQUERY += " SELECT m.ID,s.ID,s.姓 FROM " + TableName + " m, 患者.cls患者旧姓 s ";
				strQUERY += " WHERE m.ID = s.KyuseiPati ";
				strQUERY += " AND m.患者サマリ_患者ID = ? ";

				OdbcDataAdapter adapter = dbEgn.GetAdapter( strQUERY );
				adapter.SelectCommand.Parameters.AddWithValue( "患者ID", KanjaID );
				// Table is replaced by a new DataTable here, so rows a caller had loaded into it
				// for InsertKanjyaKihonjyouhou are dropped.
				this.Table = new DataTable();
				adapter.Fill( this.Table );

				return this.Table;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者管理 患者IDチェック
		/// </summary>
		/// <param name="sPatiID">患者ID</param>
		public bool CheckKanjaID( string sPatiID ) {
			// Returns true when some row, at any status, has a patient ID whose numeric value
			// equals the argument's. It returns false only when the query succeeds and finds no
			// row.
			OdbcDataAdapter adapter;
			DataTable table = new DataTable();

			try {
				string strSQL = string.Empty;

				strSQL += " SELECT * FROM " + TableName;
				// Conversion.Val reads the leading number of the text, so "0012", "12" and "12abc"
				// all become 12, and text starting with a letter becomes 0.
				strSQL += " WHERE TO_NUMBER(患者サマリ_患者ID) = " + Convert.ToString( Conversion.Val( sPatiID ) );

				//アダプター取得
				adapter = dbEgn.GetAdapter( strSQL );

				//NULLチェック
				if( Information.IsNothing( adapter ) ) {
					throw new Exception("[Error]:OdbcDataAdapter" );
				}

				// Tableにデータ格納
				adapter.Fill( table );

				// 重複なし
				if( table.Rows.Count == 0 ) {
					return false;
				} else {
					return true;
				}

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				// An ID that could not be checked counts as taken, so it is not registered twice.
				return true;
			} finally {
			}
		}

		/// <summary>
		/// 患者IDより患者情報取得
		/// </summary>
		/// <param name="KanjaID">患者ID</param>
		/// <returns>結果セット(DataTable)</returns>
		public DataTable GetKanjyaKihonJyouhou( string KanjaID ) {
			// Joins the basic row with the sex, area-code, relation and two classification tables
			// using the =* operator. It adds the sex table's 性別 as 性別名 and returns the result
			// through the shared Table.
			try {
				string strSQL = string.Empty;

				strSQL += " Select *,システム.cls性別.性別 As 性別名";
				strSQL += " From ";
				strSQL += " " + TableName + ",";
				strSQL += " システム.cls性別,";
				strSQL += " システム.cls地域コードマスタ,";
				strSQL += " 患者.cls患者続柄,";
				strSQL += " システム.cls大分類,";
				strSQL += " システム.cls小分類";
				strSQL += " WHERE ";
				strSQL += "     " + TableName + ".性別 =* システム.cls性別.コード";
				strSQL += " AND " + TableName + ".ID   =* システム.cls地域コードマスタ.ID";
				strSQL += " AND " + TableName + ".ID   =* 患者.cls患者続柄.ID";
				strSQL += " AND " + TableName + ".ID   =* システム.cls大分類.ID";
				strSQL += " AND " + TableName + ".ID   =* システム.cls小分類.ID";
				strSQL += " AND " + TableName + ".患者ID = '" + SqlEscape( KanjaID ) + "'";

				SetTblList( strSQL );

				return this.Table;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {

			}
		}

		/// <summary>
		/// 患者IDの最大値+1を文字列値として返す
		/// </summary>
		/// <returns>患者ID</returns>
		public string GetMaxPatientID() {
			// Returns one more than the highest patient ID over all rows, padded with zeros to the
			// width of that ID. "00123" gives "00124" and "0999" gives "1000"; padding never
			// shortens, so "999" gives "1000". An empty table or a null maximum gives "1", and
			// failure gives null.
			try {
				string strSQL = string.Empty;
				strSQL = string.Empty;
				strSQL += " SELECT MAX(患者サマリ_患者ID) As MAXID";
				strSQL += " FROM ";
				strSQL += " " + TableName;
				SetTblList( strSQL );

				if( Table.Rows.Count == 0 ) {
					return "1";
				}

				// MAX over no rows still yields one row holding DBNull, which this branch turns
				// into "1". Val reads only leading digits, so a maximum of "A10" becomes 0 + 1,
				// padded to "001".
				if( Information.IsDBNull( Table.Rows[0]["MAXID"] ) ) {
					return "1";
				} else {
					// 最大値に１加える
					string strNextID = Convert.ToString( Conversion.Val( Table.Rows[0]["MAXID"] ) + 1 );
					// ０でまくらパディングする
					strNextID = strNextID.PadLeft( Strings.Len( Table.Rows[0]["MAXID"] ), '0' );
					return strNextID;
				}

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return null;

			} finally {

			}
		}


		/// <summary>
		/// 患者基本レコード登録
		/// </summary>
		/// <param name="PatiBasic">患者情報</param>
		public bool InsertPatientData( PatientBasicField PatiBasic ) {

			// Builds one INSERT whose column list and value list must stay in the same order;
			// adding a column means adding its name and its value block at matching positions.
			try {
				string strSQL = string.Empty;
				int i;

				strSQL = string.Empty;
				strSQL += " Insert Into " + TableName;
				strSQL += " ( ";
				strSQL += "\t\tステータスコード, ";
				strSQL += "\t\t登録者, ";
				strSQL += "\t\t登録日,  ";
				strSQL += "\t\t登録時,  ";
				strSQL += "\t\t更新者, ";
				strSQL += "\t\t更新日, ";
				strSQL += "\t\t更新時,  ";
				strSQL += "\t\t郵便番号, ";
				strSQL += "\t\t住所１,  ";
				strSQL += "\t\t住所２, ";
				strSQL += "\t\t電話番号,  ";
				strSQL += "\t\t携帯電話, ";
				strSQL += "\t\tFax番号,  ";
				strSQL += "\t\t初診科目,  ";
				strSQL += "\t\t初診分類,  ";
				strSQL += "\t\t現在主科目,  ";
				strSQL += "\t\t請求先,  ";
				strSQL += "\t\t医師,  ";
				strSQL += "\t\tフォルダID,  ";
				strSQL += "\t\t個人情報保護レベル, ";
				strSQL += "\t\t患者続柄,  ";
				strSQL += "\t\t大分類,  ";
				strSQL += "\t\t小分類,  ";
				strSQL += "\t\tEMail,   ";
				strSQL += "\t\t関連ID,  ";
				strSQL += "\t\t紹介元,  ";
				strSQL += "\t\t関連病院,  ";
				strSQL += "\t\t地域コード, ";
				strSQL += "\t\t患者サマリ_患者生年月日,  ";
				strSQL += "\t\t患者サマリ_患者アルフ, ";
				strSQL += "\t\t患者サマリ_患者カナ,  ";
				strSQL += "\t\t患者サマリ_患者旧ID, ";
				strSQL += "\t\t患者サマリ_患者年齢,  ";
				strSQL += "\t\t患者サマリ_患者ID, ";
				strSQL += "\t\t患者サマリ_患者名,  ";
				strSQL += "\t\t患者サマリ_患者性別,";
				strSQL += "\t\t事業所サマリ_ステータスコード,";
				strSQL += "\t\t事業所サマリ_事業所コード,";
				strSQL += "\t\t事業所サマリ_会社名,";
				strSQL += "\t\t事業所サマリ_カナ,";
				strSQL += "\t  \t事業所サマリ_郵便番号,";
				strSQL += "\t\t事業所サマリ_住所１,";
				strSQL += "\t\t事業所サマリ_住所２,";
				strSQL += "\t\t事業所サマリ_電話番号,";
				strSQL += "\t\t事業所サマリ_内線,";
				strSQL += "\t\t事業所サマリ_FAX,";
				strSQL += "\t\t事業所サマリ_所属コード,";
				strSQL += "\t\t事業所サマリ_所属名 ,";
				strSQL += "\t\t事業所サマリ_部署コード,";
				strSQL += "\t\t事業所サマリ_部署名,";
				strSQL += "\t\t事業所サマリ_社員コード,";
				strSQL += "\t\t患者サマリ_患者カナトリム";
				strSQL += " ) ";
				strSQL += " VALUES (";

				// Each field follows the same rule: an empty string becomes the keyword Null and
				// other text a quoted, escaped literal. A field left null is not equal to "", so
				// it becomes the empty literal ''.
				if( PatiBasic.StatusCD == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.StatusCD ) + "', ";
				}

				if( PatiBasic.CreatePerson == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.CreatePerson ) + "', ";
				}

				if( PatiBasic.CreateDate == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.CreateDate ) + "', ";
				}

				if( PatiBasic.CreateTime == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.CreateTime ) + "', ";
				}

				if( PatiBasic.LastUpPerson == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LastUpPerson ) + "', ";
				}

				if( PatiBasic.LastUpDate == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LastUpDate ) + "', ";
				}

				if( PatiBasic.LastUpTime == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LastUpTime ) + "', ";
				}

				if( PatiBasic.ZipCode == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.ZipCode ) + "', ";
				}

				if( PatiBasic.Address1 == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.Address1 ) + "', ";
				}

				if( PatiBasic.Address2 == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.Address2 ) + "', ";
				}

				if( PatiBasic.TelNo == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.TelNo ) + "', ";
				}

				if( PatiBasic.CellPhoneNo == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.CellPhoneNo ) + "', ";
				}

				if( PatiBasic.Fax == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.Fax ) + "', ";
				}

				if( PatiBasic.FstSubject == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.FstSubject ) + "', ";
				}

				if( PatiBasic.FstSort == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.FstSort ) + "', ";
				}

				if( PatiBasic.NowSubject == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.NowSubject ) + "', ";
				}

				if( PatiBasic.ClaimTo == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.ClaimTo ) + "', ";
				}

				if( PatiBasic.Doctor == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.Doctor ) + "', ";
				}

				if( PatiBasic.FolderID == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.FolderID ) + "', ";
				}

				if( PatiBasic.PersonalProtection == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.PersonalProtection ) + "', ";
				}

				if( PatiBasic.PatientRel == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.PatientRel ) + "', ";
				}

				if( PatiBasic.GenerousSort == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.GenerousSort ) + "', ";
				}

				if( PatiBasic.DetailSort == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.DetailSort ) + "', ";
				}

				if( PatiBasic.EMail == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.EMail ) + "', ";
				}

				if( PatiBasic.RelID == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.RelID ) + "', ";
				}

				if( PatiBasic.Introducer == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.Introducer ) + "', ";
				}

				if( PatiBasic.RelHospital == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.RelHospital ) + "', ";
				}

				if( PatiBasic.AreaCD == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.AreaCD ) + "', ";
				}

				if( PatiBasic.Birthday == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.Birthday ) + "', ";
				}

				if( PatiBasic.NameAlph == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.NameAlph ) + "', ";
				}

				if( PatiBasic.NameKANA == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.NameKANA ) + "', ";
				}

				if( PatiBasic.PatientOldID == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.PatientOldID ) + "', ";
				}

				if( PatiBasic.Age == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.Age ) + "', ";
				}

				if( PatiBasic.PatientID == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.PatientID ) + "', ";
				}

				if( PatiBasic.NameKANJI == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.NameKANJI ) + "', ";
				}

				if( PatiBasic.PatientSex == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.PatientSex ) + "', ";
				}

				if( PatiBasic.LtdStatusCD == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdStatusCD ) + "', ";
				}

				if( PatiBasic.LtdBECD == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdBECD ) + "', ";
				}

				if( PatiBasic.LtdName == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdName ) + "', ";
				}

				if( PatiBasic.LtdKana == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdKana ) + "', ";
				}

				if( PatiBasic.LtdZipCode == "" ) {
					strSQL += " Null ,";
				} else {
					// The position in this value list, not the field name, decides the target
					// column, so this block must stay between the company kana and the first
					// company address.
					strSQL += "'" + SqlEscape( PatiBasic.LtdZipCode ) + "' ,";
				}

				if( PatiBasic.LtdAddress1 == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdAddress1 ) + "', ";
				}

				if( PatiBasic.LtdAddress2 == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdAddress2 ) + "', ";
				}

				if( PatiBasic.LtdTelNo == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdTelNo ) + "', ";
				}

				if( PatiBasic.LtdTelNoIn == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdTelNoIn ) + "', ";
				}

				if( PatiBasic.LtdFax == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdFax ) + "', ";
				}

				if( PatiBasic.LtdSyozCD == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdSyozCD ) + "', ";
				}

				if( PatiBasic.LtdSyozName == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdSyozName ) + "',";
				}

				if( PatiBasic.LtdBusyCD == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdBusyCD ) + "', ";
				}

				if( PatiBasic.LtdBusyName == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdBusyName ) + "',";
				}

				if( PatiBasic.LtdPatiCD == "" ) {
					strSQL += " Null ,";
				} else {
					strSQL += "'" + SqlEscape( PatiBasic.LtdPatiCD ) + "', ";
				}

				// The last value repeats NameKANA with every ASCII space removed, so "AB CD"
				// becomes "ABCD"; full-width spaces are kept, and no comma follows because this
				// closes the list.
				if( PatiBasic.NameKANA == "" ) {
					strSQL += " Null ";
				} else {
					strSQL += "'" + SqlEscape( Strings.Replace( PatiBasic.NameKANA, " ", "", 1, -1, CompareMethod.Binary ) ) + "' ";
				}

				strSQL += ")";

				// Only a result of -1 from Execute is reported as false; there is no transaction
				// around this single statement.
				i = dbEgn.Execute( strSQL );
				if( i == -1 ) {
					return false;
				}
				return true;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return false;
			} finally {

			}
		}


		/// <summary>
		/// 患者基本レコード更新
		/// </summary>
		/// <param name="PatiBasic">患者情報</param>
		public bool UpdatePatientData( PatientBasicField PatiBasic ) {

			// Builds a SET list in which each field follows one of three rules, fixed by the
			// branches below. It is skipped when empty so the stored value stays, written even
			// when empty, or written as Null when empty.
			try {
				int i;
				String strSQL;

				strSQL = String.Empty;
				strSQL += " UPDATE " + TableName;
				strSQL += " SET ";
				// Status, creator and update stamps are skipped when empty, so an update that
				// leaves them blank keeps the stored values.
				if( PatiBasic.StatusCD != "" ) {
					strSQL += "ステータスコード = '" + SqlEscape( PatiBasic.StatusCD ) + "',";
				}
				if( PatiBasic.CreatePerson != "" ) {
					strSQL += "登録者 = '" + SqlEscape( PatiBasic.CreatePerson ) + "',";
				}
				if( PatiBasic.CreateDate != "" ) {
					strSQL += "登録日 = '" + SqlEscape( PatiBasic.CreateDate ) + "',";
				}
				if( PatiBasic.CreateTime != "" ) {
					strSQL += "登録時 = '" + SqlEscape( PatiBasic.CreateTime ) + "',";
				}
				if( PatiBasic.LastUpPerson != "" ) {
					strSQL += "更新者 = '" + SqlEscape( PatiBasic.LastUpPerson ) + "',";
				}
				if( PatiBasic.LastUpDate != "" ) {
					strSQL += "更新日 = '" + SqlEscape( PatiBasic.LastUpDate ) + "',";
				}
				if( PatiBasic.LastUpTime != "" ) {
					strSQL += "更新時 = '" + SqlEscape( PatiBasic.LastUpTime ) + "',";
				}
				// Address and phone columns are written unconditionally, so an empty field
				// overwrites the stored value with ''.
				strSQL += "郵便番号 = '" + SqlEscape( PatiBasic.ZipCode ) + "',";
				strSQL += "住所１ = '" + SqlEscape( PatiBasic.Address1 ) + "',";
				strSQL += "住所２ = '" + SqlEscape( PatiBasic.Address2 ) + "',";
				strSQL += "電話番号 = '" + SqlEscape( PatiBasic.TelNo ) + "',";
				strSQL += "携帯電話 = '" + SqlEscape( PatiBasic.CellPhoneNo ) + "',";
				strSQL += "Fax番号  = '" + SqlEscape( PatiBasic.Fax ) + "',";
				if( PatiBasic.FstSubject != "" ) {
					strSQL += "初診科目 = '" + SqlEscape( PatiBasic.FstSubject ) + "',";
				}
				if( PatiBasic.FstSort != "" ) {
					strSQL += "初診分類 = '" + SqlEscape( PatiBasic.FstSort ) + "',";
				}
				if( PatiBasic.NowSubject != "" ) {
					strSQL += "現在主科目 = '" + SqlEscape( PatiBasic.NowSubject ) + "',";
				}
				if( PatiBasic.ClaimTo != "" ) {
					strSQL += "請求先 = '" + SqlEscape( PatiBasic.ClaimTo ) + "',";
				}
				if( PatiBasic.Doctor != "" ) {
					strSQL += "医師 = '" + SqlEscape( PatiBasic.Doctor ) + "',";
				}
				strSQL += "フォルダID = '" + SqlEscape( PatiBasic.FolderID ) + "',";
				strSQL += "個人情報保護レベル = '" + SqlEscape( PatiBasic.PersonalProtection ) + "',";
				if( PatiBasic.PatientRel != "" ) {
					strSQL += "患者続柄 = '" + SqlEscape( PatiBasic.PatientRel ) + "',";
				}
				// The classification, email, area-code, birthday and company department and
				// employee codes store Null, not '', when the field is empty.
				if( PatiBasic.GenerousSort != "" ) {
					strSQL += "大分類 = '" + SqlEscape( PatiBasic.GenerousSort ) + "',";
				} else {
					strSQL += "大分類 = Null,";
				}
				if( PatiBasic.DetailSort != "" ) {
					strSQL += "小分類 = '" + SqlEscape( PatiBasic.DetailSort ) + "',";
				} else {
					strSQL += "小分類 = Null,";
				}
				if( PatiBasic.EMail != "" ) {
					strSQL += "EMail = '" + SqlEscape( PatiBasic.EMail ) + "',";
				} else {
					strSQL += "EMail = Null,";
				}
				strSQL += "関連ID = '" + SqlEscape( PatiBasic.RelID ) + "',";
				strSQL += "紹介元 = '" + SqlEscape( PatiBasic.Introducer ) + "',";
				strSQL += "関連病院 = '" + SqlEscape( PatiBasic.RelHospital ) + "',";
				if( PatiBasic.AreaCD != "" ) {
					strSQL += "地域コード = '" + SqlEscape( PatiBasic.AreaCD ) + "',";
				} else {
					strSQL += "地域コード = Null,";
				}
				// refMedicalinstitution is written only by this method; InsertPatientData has no
				// column for it.
				if( PatiBasic.refMedicalinstitution != "" ) {
					strSQL += "ref医療機関マスター = '" + SqlEscape( PatiBasic.refMedicalinstitution ) + "',";
				}
				if( PatiBasic.Birthday != "" ) {
					strSQL += "患者サマリ_患者生年月日 = '" + SqlEscape( PatiBasic.Birthday ) + "',";
				} else {
					strSQL += "患者サマリ_患者生年月日 = Null,";
				}
				if( PatiBasic.NameAlph != "" ) {
					strSQL += "患者サマリ_患者アルフ = '" + SqlEscape( PatiBasic.NameAlph ) + "',";
				}
				strSQL += "患者サマリ_患者カナ = '" + SqlEscape( PatiBasic.NameKANA ) + "',";
				strSQL += "患者サマリ_患者旧ID = '" + SqlEscape( PatiBasic.PatientOldID ) + "',";
				if( PatiBasic.Age != "" ) {
					strSQL += "患者サマリ_患者年齢 = '" + SqlEscape( PatiBasic.Age ) + "',";
				}
				// A non-empty PatientID is written back with the same value the WHERE clause
				// matches, so this update keeps the ID unchanged. An empty PatientID is left out
				// of SET, and the WHERE then matches rows whose ID is ''.
				if( PatiBasic.PatientID != "" ) {
					strSQL += "患者サマリ_患者ID = '" + SqlEscape( PatiBasic.PatientID ) + "',";
				}
				strSQL += "患者サマリ_患者名 = '" + SqlEscape( PatiBasic.NameKANJI ) + "',";
				if( PatiBasic.PatientSex != "" ) {
					strSQL += "患者サマリ_患者性別 = '" + SqlEscape( PatiBasic.PatientSex ) + "',";
				}
				if( PatiBasic.LtdStatusCD != "" ) {
					strSQL += "事業所サマリ_ステータスコード= '" + SqlEscape( PatiBasic.LtdStatusCD ) + "',";
				}
				strSQL += " 事業所サマリ_事業所コード= '" + SqlEscape( PatiBasic.LtdBECD ) + "',";
				strSQL += "事業所サマリ_会社名= '" + SqlEscape( PatiBasic.LtdName ) + "',";
				strSQL += "事業所サマリ_カナ=  '" + SqlEscape( PatiBasic.LtdKana ) + "',";
				strSQL += "事業所サマリ_郵便番号= '" + SqlEscape( PatiBasic.LtdZipCode ) + "',";
				strSQL += "事業所サマリ_住所１= '" + SqlEscape( PatiBasic.LtdAddress1 ) + "',";
				strSQL += "事業所サマリ_住所２= '" + SqlEscape( PatiBasic.LtdAddress2 ) + "',";
				strSQL += "事業所サマリ_電話番号= '" + SqlEscape( PatiBasic.LtdTelNo ) + "',";
				strSQL += "事業所サマリ_内線= '" + SqlEscape( PatiBasic.LtdTelNoIn ) + "',";
				strSQL += "事業所サマリ_FAX= '" + SqlEscape( PatiBasic.LtdFax ) + "',";
				if( PatiBasic.LtdSyozCD != "" ) {
					strSQL += "事業所サマリ_所属コード= '" + SqlEscape( PatiBasic.LtdSyozCD ) + "',";
				} else {
					strSQL += "事業所サマリ_所属コード= Null,";
				}
				strSQL += "事業所サマリ_所属名= '" + SqlEscape( PatiBasic.LtdSyozName ) + "',";
				if( PatiBasic.LtdBusyCD != "" ) {
					strSQL += "事業所サマリ_部署コード= '" + SqlEscape( PatiBasic.LtdBusyCD ) + "',";
				} else {
					strSQL += "事業所サマリ_部署コード= Null,";
				}
				strSQL += "事業所サマリ_部署名= '" + SqlEscape( PatiBasic.LtdBusyName ) + "',";
				if( PatiBasic.LtdPatiCD != "" ) {
					strSQL += "事業所サマリ_社員コード= '" + SqlEscape( PatiBasic.LtdPatiCD ) + "',";
				} else {
					strSQL += "事業所サマリ_社員コード= Null,";
				}
				// The space-free kana column is recomputed from NameKANA on every update, keeping
				// it in step with the kana column written above.
				strSQL += "患者サマリ_患者カナトリム=  '" + SqlEscape( Strings.Replace( PatiBasic.NameKANA, " ", "", 1, -1, CompareMethod.Binary ) ) + "',";

				// Every SET entry ends with a comma, so removing the last character leaves a valid
				// list; the unconditional entries keep the list from ever being empty.
				i = Strings.Len( strSQL );
				strSQL = Strings.Left( strSQL, i - 1 );
				// Every row with this patient ID is updated, whatever its status code.
				strSQL += " WHERE 患者サマリ_患者ID = '" + SqlEscape( PatiBasic.PatientID ) + "'";

				i = dbEgn.Execute( strSQL );
				if( i == -1 ) {
					return false;
				}
				return true;

			} catch( Exception Err ) {
				Debug.WriteLine( Err );
				return false;
			} finally {

			}
		}

		/// <summary>
		/// SQL文字列リテラル用にシングルクォートをエスケープする
		/// </summary>
		/// <param name="value">値</param>
		/// <returns>エスケープ後の値</returns>
		private static string SqlEscape( string value ) {
			// Null is returned unchanged and concatenation writes it as nothing, so a null value
			// ends up as ''. Doubling each quote keeps it inside the SQL literal, so it's becomes
			// it''s.
			if( value == null ) {
				return value;
			}
			return value.Replace( "'", "''" );
		}

		/// <summary>
		/// 受付基本情報
		/// </summary>
		public struct PatientBasicField {
			/// <summary>
			/// Every field is text and a default struct holds nulls, which the insert and update
			/// methods write as ''. An empty string is what they treat as no value.
			/// </summary>
			public string ID;												//患者基本ＩＤ
			public string StatusCD;											//ステータスコード
			public string CreatePerson;										//登録者
			public string CreateDate;										//登録日
			public string CreateTime;										//登録時
			public string LastUpPerson;										//更新者
			public string LastUpDate;										//更新日
			public string LastUpTime;										//更新時
			public string ZipCode;											//郵便番号
			public string Address1;											//住所１
			public string Address2;											//住所２
			public string TelNo;											//電話番号
			public string CellPhoneNo;										//携帯電話
			public string Fax;												//Fax番号
			public string FstSubject;										//初診科目
			public string FstSort;											//初診分類
			public string NowSubject;										//現在主科目
			public string ClaimTo;											//請求先
			public string Doctor;											//医師
			public string FolderID;											//フォルダID
			public string PersonalProtection;								//個人情報保護レベル
			public string PatientRel;										//患者続柄
			public string GenerousSort;										//大分類
			public string DetailSort;										//小分類
			public string EMail;											//EMail
			public string RelID;											//関連ID
			public string Introducer;										//紹介先
			public string RelHospital;										//関連病院
			public string AreaCD;											//地域コード
			/// <summary>
			/// Read by UpdatePatientData only, when non-empty.
			/// </summary>
			public string refMedicalinstitution;							//refMedicalinstitution
			public string Birthday;											//患者サマリ_患者生年月日
			public string NameAlph;											//患者サマリ_患者アルフ
			/// <summary>
			/// NameKANA feeds two columns: the kana column as given, and the kana column with its
			/// spaces removed.
			/// </summary>
			public string NameKANA;											//患者サマリ_患者カナ
			public string PatientOldID;										//患者サマリ_患者旧ID
			public string Age;												//患者サマリ_患者年齢
			/// <summary>
			/// In UpdatePatientData this field is both a SET value and the WHERE key, so it selects
			/// which rows change.
			/// </summary>
			public string PatientID;										//患者サマリ_患者ID
			public string NameKANJI;										//患者サマリ_患者名
			public string PatientSex;										//患者サマリ_患者性別
			public string LtdStatusCD;										//事業所サマリ_ステータスコード
			public string LtdBECD;											//事業所サマリ_事業所コード
			public string LtdName;											//事業所サマリ_会社名
			public string LtdKana;											//事業所サマリ_カナ
			public string LtdZipCode;										//事業所サマリ_郵便番号
			public string LtdAddress1;										//事業所サマリ_住所１
			public string LtdAddress2;										//事業所サマリ_住所２
			public string LtdTelNo;											//事業所サマリ_電話番号
			public string LtdTelNoIn;										//事業所サマリ_内線
			public string LtdFax;											//事業所サマリ_FAX
			public string LtdSyozCD;										//事業所サマリ_所属コード
			public string LtdSyozName;										//事業所サマリ_所属名
			public string LtdBusyCD;										//事業所サマリ_部署コード
			public string LtdBusyName;										//事業所サマリ_部署名
			public string LtdPatiCD;										//事業所サマリ_社員コード
		}
	}
}
