/*
 * Wraps one database connection and one in-memory DataTable so that rows of a single named table
 * can be read, edited and written back through generated SQL. The constructor opens the connection
 * into dbEgn. The Get methods fill _tblList from SELECT text, and InsertRow, UpdateRow and
 * UpdateRowByKanjyaID walk every row of _tblList to run one INSERT or UPDATE per row inside one
 * transaction. Every write method except ExecuteSQLSelfTransaction opens and commits or rolls back
 * its own transaction; that one expects the caller to bracket it with BeginTransaction and then
 * CommitTransaction or RollbackTransaction. Caught errors are logged through WMLIB.Debug and
 * reported as false, null, 0, empty text or the local clock.
 */
using LibSQL=WMLIB.DB.DBEC;

namespace DBACCESS
{
	public class cTacCtrlTable
	{
		/// <summary>
		/// The numbers are explicit and leave a gap between 2 and 8, so a stored status code maps
		/// to a member only by these values, not by declaration order; no member of this class
		/// reads or writes it.
		/// </summary>
		public enum Status
		{
			Yuukou = 0,
			Yoyaku = 1,
			Akiban = 2,
			Massyou = 8,
			Haki = 9
		}

        /// <summary>
        /// Connection engine set by the constructor through fncDbOpn; every transaction, Execute
        /// and adapter call goes through it, and it is null when opening did not succeed.
        /// </summary>
        public LibSQL dbEgn;
		/// <summary>
		/// Working table shared by all members: SetTblList and the Get methods replace it,
		/// RemoveTable and CreateColumnsName rebuild it empty, and InsertRow, UpdateRow and
		/// UpdateRowByKanjyaID write out every row it holds. It is null before the first load and
		/// after any query that returned zero rows.
		/// </summary>
		public System.Data.DataTable _tblList;
		/// <summary>
		/// Table name spliced into every generated statement except those of GetMaxIDByTableName,
		/// GetDBServerDateTime and the raw-SQL methods, so it must be set before any other builder
		/// runs.
		/// </summary>
		public string _TableName;

		public System.Data.DataRow this[System.Int32 Index]
		{
			get
			{
				try
				{
					// Returns null when no table is loaded or it has no rows; any other index
					// outside 0 to Count-1 is left to the DataRowCollection indexer.
					if (Microsoft.VisualBasic.Information.IsNothing(this._tblList))
						return null;
					if ((0 >= this._tblList.Rows.Count))
						return null;
				}
				catch (System.Exception ex)
				{
					WMLIB.Debug.WriteLine(ex);
				}
				return this._tblList.Rows[Index];
			}
		}

		public System.Data.DataRow Row
		{
			get
			{
				// First row of the loaded table, or null when nothing is loaded, which suits the
				// single-row result of GetDataByID.
				return this[0];
			}
		}

		public System.Int32 Count
		{
			get
			{
				try
				{
					// Zero both for no loaded table and for an empty one, because SetTblList
					// stores null for zero-row results.
					if (Microsoft.VisualBasic.Information.IsNothing(this._tblList))
						return 0;
				}
				catch (System.Exception ex)
				{
					WMLIB.Debug.WriteLine(ex);
					return 0;
				}
				return _tblList.Rows.Count;
			}
		}

		public System.Data.DataTable Table
		{
			get
			{
				return this._tblList;
			}
			set
			{
				this._tblList = value;
			}
		}

		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
				this._TableName = value;
			}
		}

		/// <summary>
		/// データベースにアクセスできる状態にする
		/// </summary>
		public cTacCtrlTable() 
		{
			try
			{
                // The connection opens at construction, so an instance can query at once; if
                // fncDbOpn cannot open, it has already logged the error and returns null, leaving
                // dbEgn null.
                this.dbEgn = fncDbOpn();
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// SQL文字列リテラル内の単一引用符をエスケープする
		/// </summary>
		private static string EscapeSqlString(string strValue)
		{
			// Null passes through unchanged; concatenated into SQL text it adds nothing, so an ID
			// of null becomes ID = ''.
			if (strValue == null)
			{
				return null;
			}
			// Doubling each quote keeps a value inside its literal: it's becomes it''s, which the
			// database reads back as it's.
			return strValue.Replace("'", "''");
		}

		/// <summary>
		/// テーブル情報のデータベースへの挿入
		/// </summary>
		public bool InsertRow()
		{
			// Runs one INSERT per row of _tblList in one transaction, and the first statement
			// returning -1 rolls the whole batch back. With zero rows nothing runs, lngResult
			// stays 0, and an empty transaction is committed with true.
			int lngResult=0;
			try
			{
				if (Microsoft.VisualBasic.Information.IsNothing(this._tblList))
				{
					throw new System.Exception("Error:IsNothing");
				}

				if (!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}

				System.String strSql=string.Empty;
					
				for (System.Int32 Row_Cnt = 0;Row_Cnt <= (this._tblList.Rows.Count - 1);Row_Cnt++)
				{
					strSql=string.Empty;
					strSql +=" Insert Into ";
					strSql =  strSql + this._TableName + " ( ";

					// Columns start at index 1, so column 0 is left out of both the name list and
					// the value list and is never written here; after CreateColumnsName that is
					// the table's first column.
					for (System.Int32 Col_Cnt = 1;Col_Cnt <= (this._tblList.Columns.Count - 1);Col_Cnt++)
					{
						strSql = strSql + this._tblList.Columns[Col_Cnt].ColumnName + ",";
					}

					strSql=Microsoft.VisualBasic.Strings.Left(strSql,strSql.Length - 1);
					
					strSql +=" )";
                    strSql += " Values(";

						for (System.Int32 Col_Cnt = 1;Col_Cnt <= (this._tblList.Columns.Count - 1);Col_Cnt++)
						{
							// DBNull and empty strings both print as empty text, so both are sent
							// as SQL Null rather than ''.
							if ((this._tblList.Rows[Row_Cnt][Col_Cnt].ToString().Length == 0))
                            {
                                strSql += "Null,";
                            }
                            else if ((this._tblList.Columns[Col_Cnt].DataType == System.Type.GetType("System.DateTime"))) 
							{
								// DateTime values are written in their default text form with
								// slashes turned into hyphens, and they are not passed through
								// EscapeSqlString.
								strSql = strSql + "'" + this._tblList.Rows[Row_Cnt][Col_Cnt].ToString().Replace("/","-") + "',";
							}
							else
							{
								strSql = strSql + "'" + EscapeSqlString(this._tblList.Rows[Row_Cnt][Col_Cnt].ToString()) + "',";
							}
						}

						// Drops the trailing comma. Example with table T, columns ID, A, B and the
						// row (7, it's, DBNull): the final text is  Insert Into T ( A,B )
						// Values('it''s',Null ) .
						strSql=Microsoft.VisualBasic.Strings.Left(strSql,strSql.Length - 1);

						strSql+=" ) ";
						
						lngResult=this.dbEgn.Execute(strSql);
						// -1 from Execute is the only result treated as failure; leaving the loop
						// keeps lngResult at -1 for the rollback test below.
						if (lngResult==-1) break;
					
				}

				if (lngResult==-1)
				{
					this.dbEgn.RollbackTrans();
					return false;
				}

				if (!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}
 
				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				// Any exception, including the BeginTrans or CommitTrans errors raised above,
				// rolls back before returning false.
				this.dbEgn.RollbackTrans();
				return false;
			}
		}

		/// <summary>
		/// テーブル情報のデータベースへの修正(ID列に対して)
		/// </summary>
		public bool UpdateRow()
		{
			// Runs one UPDATE per row of _tblList keyed on its ID column, all in one transaction;
			// the first -1 from Execute rolls every row back. The table must have a column named
			// ID, or the Rows[i]["ID"] lookup throws and the catch rolls back.
			int lngResult=0;
			try
			{
				if (Microsoft.VisualBasic.Information.IsNothing(this._tblList))
				{
					throw new System.Exception("Error:IsNothing");
				}

				if (!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}

				System.String strSql=string.Empty;

				int i;
					
				for (i = 0;i <= (this._tblList.Rows.Count - 1);i++)
				{
					strSql=string.Empty;
					strSql +=" Update ";
					strSql=strSql + this._TableName + " Set ";
					int j=0;
					// j tracks the column index alongside the foreach so that the row value and
					// the column name line up; it is advanced for the skipped ID column too.
					foreach (System.Data.DataColumn ClmDc in this._tblList.Columns)
					{
						// ID only appears in the Where clause and is never assigned. Example for
						// columns ID, A and the row (5, x):  Update T Set A='x' Where ID = '5'.
						if (ClmDc.ColumnName != "ID")
                        {
                            if ((this._tblList.Rows[i][j].ToString().Length == 0))
                            {
						        strSql =  strSql + this._tblList.Columns[j].ColumnName + "=";
                                strSql += "Null,";
                            }
                            else if ((ClmDc.DataType == System.Type.GetType("System.DateTime"))) 
					        {
						        strSql =  strSql + this._tblList.Columns[j].ColumnName + "=";
						        strSql = strSql + "'" + this._tblList.Rows[i][j].ToString().Replace("/","-") + "',";
					        }
					        else
					        {
						        strSql =  strSql + this._tblList.Columns[j].ColumnName + "=";
						        strSql = strSql + "'" + EscapeSqlString(this._tblList.Rows[i][j].ToString()) + "',";
					        }
                        }
						j = j + 1;
					}
					strSql=Microsoft.VisualBasic.Strings.Left(strSql,strSql.Length - 1);
					strSql=strSql + " Where ID = '" + EscapeSqlString(this._tblList.Rows[i]["ID"].ToString()) + "'";

					lngResult=this.dbEgn.Execute(strSql);
					// Only -1 counts as failure, so a result of 0 does not stop the batch, unlike
					// in DeleteRow and ExecuteSQL.
					if (lngResult==-1) break;
				}

				if (lngResult==-1)
				{
					this.dbEgn.RollbackTrans();
					return false;
				}
				
				if (!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}

				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				this.dbEgn.RollbackTrans();
				return false;
			}
		}

		/// <summary>
		/// テーブル情報のデータベースへの修正(患者IDに対して)
		/// </summary>
		public bool UpdateRowByKanjyaID()
		{
			// Same per-row UPDATE batch as UpdateRow, but keyed on the 患者ID column, which must
			// exist in _tblList. A column named ID is still left out of the Set list, while 患者ID
			// itself is assigned its own current value.
			int lngResult=0;
			try
			{
				if (Microsoft.VisualBasic.Information.IsNothing(this._tblList))
				{
					throw new System.Exception("Error:IsNothing");
				}
		
				if (!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}

				System.String strSql=string.Empty;
				for (int i=0;i<this._tblList.Rows.Count;i++)
				{
					strSql = string.Empty;
					strSql = strSql + " Update " + this._TableName +" Set ";

					int j=0;

					foreach (System.Data.DataColumn ClmDc in this._tblList.Columns)
					{
						if (ClmDc.ColumnName!="ID")
						{
							if ((this._tblList.Rows[i][j].ToString().Length == 0))
							{
								strSql = strSql + this._tblList.Columns[j].ColumnName + "=";
								strSql += "Null,";
							}
							else if ((ClmDc.DataType == System.Type.GetType("System.DateTime"))) 
							{
								strSql = strSql + this._tblList.Columns[j].ColumnName + "=";
								strSql = strSql + "'" + this._tblList.Rows[i][j].ToString().Replace("/","-") + "',";
							}
							else
							{
								strSql = strSql + this._tblList.Columns[j].ColumnName + "=";
								strSql = strSql + "'" + EscapeSqlString(this._tblList.Rows[i][j].ToString()) + "',";
							}
						}

						j = j + 1;
					}
		
					strSql=Microsoft.VisualBasic.Strings.Left(strSql,strSql.Length - 1);
					// Every database row with a matching 患者ID is updated, so one row of _tblList
					// can change several rows in the table.
					strSql=strSql + " Where " + "患者ID" + " = " + "'" + EscapeSqlString(this._tblList.Rows[i]["患者ID"].ToString()) + "'";
					
					lngResult=this.dbEgn.Execute(strSql);
					if (lngResult==-1) break;
				}

				if (lngResult==-1)
				{
					this.dbEgn.RollbackTrans();
					return false;
				}

				if (!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}

				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				this.dbEgn.RollbackTrans();
				return false;
			}
		}

		/// <summary>
		/// テーブルから指定のIDを削除
		/// </summary>
		public bool DeleteRow(string strID="")
		{
			try
			{

				// Each call has its own transaction; a result of 0 or less rolls back and returns
				// false, so a delete reported as touching no row counts as failure.
				if (!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}

				int lngResult=0;
				System.String strSql=string.Empty;

				strSql += " Delete ";
				strSql=strSql+" From " + this._TableName;
				
				// The default empty strID leaves out the Where clause, so the statement deletes
				// every row of _TableName.
				if (strID != "")
				{
					strSql=strSql+" Where ID = '" + EscapeSqlString(strID) + "'";
				}
					
				lngResult=this.dbEgn.Execute(strSql);

				if ((lngResult <= 0))
				{
					this.dbEgn.RollbackTrans();
					return false;
				}
				
				if (!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}

				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				this.dbEgn.RollbackTrans();
				return false;
			}
		}

		/// <summary>
		/// SQLに対して修正、挿入、更新を行う
		/// </summary>
		public bool ExecuteSQL(string strSql)
		{
			try
			{
				// Runs caller-written SQL in its own transaction; any result of 0 or less rolls
				// back and returns false, so this suits statements expected to affect at least one
				// row.
				if (!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}

				int lngResult=0;
				lngResult=this.dbEgn.Execute(strSql);

				if ((lngResult <= 0))
				{
					this.dbEgn.RollbackTrans();
					return false;
				}
				
				if (!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}

				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				this.dbEgn.RollbackTrans();
				return false;
			}
		}

		/// <summary>
		/// SQLに対して修正、挿入、更新を行う
		/// 呼出元でのトランザクション開始処理が必要
		/// </summary>
		public bool ExecuteSQLSelfTransaction(string strSql)
		{
			try
			{
				// No transaction calls are made here. The caller runs BeginTransaction first, then
				// this any number of times, then CommitTransaction or RollbackTransaction
				// depending on the returned values; a false return leaves the open transaction as
				// it is.
				int lngResult=0;
				lngResult=this.dbEgn.Execute(strSql);
				if ((lngResult <= 0))
				{
					return false;
				}
				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return false;
			}
		}

		/// <summary>
		/// トランザクション開始
		/// </summary>
		public bool BeginTransaction()
		{
			try
			{
				// When beginning does not succeed, RollbackTrans is also called before false is
				// returned, so no further rollback is needed after a false result.
				if(!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}
				return true;
			}
			catch(System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				this.dbEgn.RollbackTrans();
				return false;
			}
		}

		/// <summary>
		/// コミット
		/// </summary>
		public bool CommitTransaction()
		{
			try
			{
				// A commit that does not succeed is only logged and not rolled back here, so the
				// caller decides whether to call RollbackTransaction.
				if(!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}
				return true;
			}
			catch(System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return false;
			}
		}

		/// <summary>
		/// ロールバック
		/// </summary>
		public bool RollbackTransaction()
		{
			try
			{
				if(!this.dbEgn.RollbackTrans())
				{
					throw new System.Exception("Error:RollbackTransaction");
				}
				return true;
			}
			catch(System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return false;
			}
		}

		/// <summary>
		/// 指定テーブル指定列の値を更新SQLで行う(ID列に対して)
		/// </summary>
		public bool UpdateFieldValueByID(string strID, string strFieldName, string strValue)
		{
			try
			{
				if (!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}

				// strFieldName goes into the SQL as written, while strValue and strID are quoted
				// and escaped, so the value is always sent as a text literal. Only -1 counts as
				// failure, so an ID that matches nothing still commits and returns true.
				int lngResult=0;
				string strSql =string.Empty;

				strSql =strSql +  " Update " + this._TableName;
				strSql =strSql +  " Set " + strFieldName + " = ";
				strSql =strSql +  " '" + EscapeSqlString(strValue) + "'";
				strSql =strSql +  " Where ID = '" + EscapeSqlString(strID) + "'";

				lngResult=this.dbEgn.Execute(strSql);

				if (lngResult==-1)
				{
					this.dbEgn.RollbackTrans();
					return false;
				}
				
				if (!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}

				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				this.dbEgn.RollbackTrans();
				return false;
			}
		}

		/// <summary>
		/// 指定テーブル指定列の値を更新SQLで行う(whereに対して)　
		/// ***caution this function is not be guarantee "--,;#", these will crash this function.
		/// </summary>
		public bool UpdateFieldValueByWhere(string strWhere, string strFieldName, string strValue)
		{
			try
			{
				if (!this.dbEgn.BeginTrans())
				{
					throw new System.Exception("Error:BeginTrans");
				}

				int lngResult=0;
				string strSql =string.Empty;

				// Differs from UpdateFieldValueByID only in the Where part: strWhere and
				// strFieldName go into the SQL exactly as given, so the caller supplies valid SQL
				// with its own quoting.
				strSql =strSql +  " Update " + this._TableName;
				strSql =strSql +  " Set " + strFieldName + " = ";
				strSql =strSql +  " '" + EscapeSqlString(strValue) + "'";
				strSql =strSql +  " Where " + strWhere;

				lngResult=this.dbEgn.Execute(strSql);

				if (lngResult==-1)
				{
					this.dbEgn.RollbackTrans();
					return false;
				}
				
				if (!this.dbEgn.CommitTrans())
				{
					throw new System.Exception("Error:CommitTrans");
				}

				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				this.dbEgn.RollbackTrans();
				return false;
			}
        }

		/// <summary>
		/// テーブル情報のフィルド全てを、テーブルから持ってきます
		/// </summary>
		public System.Data.DataTable GetDataAll()
		{
			try
			{
				System.String strSql=string.Empty;

				strSql += " Select * ";
                strSql = strSql + " From " + this._TableName;
	
				// The bool from SetTblList is not checked; the result is whatever _tblList holds
				// afterwards, which is null when the query matched no row.
				this.SetTblList(strSql);

				return this._tblList;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// テーブル情報のフィルド全てを、テーブルから持ってきます
		/// (ID列に対して)
		/// </summary>
		public System.Data.DataTable GetDataByID(string strID)
		{
			try
			{
				string strSql=string.Empty;
				strSql += " Select * ";
                strSql = strSql + " From " + this._TableName;
				// The ID is compared as a quoted literal: strID 5 gives  Select *  From T Where
				// ID='5'.
				strSql=strSql+" Where ID='" + EscapeSqlString(strID) + "'"; 

				this.SetTblList(strSql);

				return this._tblList;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// テーブル情報のフィルド全てを、テーブルから持ってきます
		/// (患者IDに対して)
		/// </summary>
		public System.Data.DataTable GetDataByKanjyaID(string strKanjayID)
		{
			try
			{
				string strSql=string.Empty;

				strSql += " Select * ";
                strSql = strSql + " From " + this._TableName;
				// Like GetDataByID but filters on 患者ID; several rows can come back, and none gives
				// null.
				strSql=strSql+" Where " + "患者ID" + " = " + "'" + EscapeSqlString(strKanjayID) + "'";

				this.SetTblList(strSql);

				return this._tblList;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// strSelect列をテーブル名で抽出し、whereで絞込みorderでソートかけます
		/// </summary>
		public System.Data.DataTable GetDataBySelectAndWhereAndOrder(string strSelect="*", string strWhere="", string strOrderBy="")
		{
			try
			{
				string strSql=string.Empty;
				// Each empty part is left out, so the defaults give Select * From _TableName. The
				// three arguments are inserted as written: ("A", "B=1", "A") gives  Select  A From
				// T Where B=1 Order By A.
				strSql=strSql+" Select  " + strSelect;
                strSql = strSql + " From " + this._TableName;

				if (strWhere != "")
				{
					strSql=strSql+" Where " + strWhere;
				}

				if (strOrderBy != "")
				{
					strSql=strSql+" Order By " + strOrderBy;
				}

				this.SetTblList(strSql);

				return this._tblList;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// strSQLを直接使用して _tblListにセットする
		/// </summary>
		public System.Data.DataTable GetDataBySQL(string strSql)
		{
			try
			{
				// Unlike SetTblList, which only reports true or false, this hands back the filled
				// table, or null for zero rows.
				this.SetTblList(strSql);
				return this._tblList;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// データベースに接続しているサーバの日時を返します。
		/// エラーならローカルの時刻を返します
		/// </summary>
		public System.DateTime GetDBServerDateTime()
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa=null;						

			try
			{
				int intResult=0;
				System.String strSql=string.Empty;

				//システム系の情報はマスターデータベースにあるため、あえて、過去分含めシステムデータベースを使用している
				strSql += " Select Top 1 Current_TimeStamp As DT";
                strSql += " From " + "システム.clsMessage";

				OdbDa = dbEgn.GetAdapter(strSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}
			
				System.Data.DataTable tbl=new System.Data.DataTable();

				intResult=OdbDa.Fill(tbl);

				// Top 1 needs at least one row in that table; an empty table fills zero rows and
				// the local clock is returned instead, as on any error.
				if (intResult==0)
				{
					return Microsoft.VisualBasic.DateAndTime.Now;
				}

				return System.DateTime.Parse(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[0]["DT"]));
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return Microsoft.VisualBasic.DateAndTime.Now;
			}
			finally
			{
			}
		}

		/// <summary>
		/// table名、filed名を元に登録errorをチェックする
		/// </summary>
		public bool ChkDBDataBySQL(ref string strSql)
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa=null;						

			try
			{
				int intResult=0;

				// True only when the query fills at least one row; zero rows, a missing adapter
				// and any exception all give false. strSql is passed by ref but is not changed.
				OdbDa=dbEgn.GetAdapter(strSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}
			
				System.Data.DataTable tbl=new System.Data.DataTable();

				intResult=OdbDa.Fill(tbl);

				if (intResult==0)
				{
					return false;
				}
				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return false;
			}
			finally
			{
			}
		}

		/// <summary>
		/// table名、filed名を元に最大値を取得する
		/// (ID列に対して)
		/// </summary>
		public int GetMaxID()
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa=null;						

			try
			{
				int intResult=0;
				System.String strSql=string.Empty;

				// MAX over an empty table still returns one row holding NULL, so Convert.ToInt32
				// throws on DBNull and the catch returns 0; a result of 0 can thus mean an empty
				// table, an error or a real maximum of 0.
				strSql += " Select MAX(ID) As MAX_ID ";
                strSql = strSql + " From " + this._TableName;

				OdbDa=dbEgn.GetAdapter(strSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}
			
				System.Data.DataTable tbl=new System.Data.DataTable();

				intResult=OdbDa.Fill(tbl);

				if (intResult==0)
				{
					return 0;
				}
				
				return System.Convert.ToInt32(tbl.Rows[0]["MAX_ID"]);
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return 0;
			}
			finally
			{
			}
		}

		/// <summary>
		/// ********not use this function because this function has enjection cruscial problem.****
		/// table名、filed名を元に最大値を取得する
		/// (ID列に対して)
		/// </summary>
		public int GetMaxIDByTableName(ref string strTableName)
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa=null;						

			try
			{
				int intResult=0;
				System.String strSql=string.Empty;

				strSql += " Select MAX(ID) As MAX_ID ";
				// Same as GetMaxID, but the table name comes from the argument and goes into the
				// SQL as written; _TableName is not used.
				strSql=strSql+" From " + strTableName;

				OdbDa=dbEgn.GetAdapter(strSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}
			
				System.Data.DataTable tbl=new System.Data.DataTable();

				intResult=OdbDa.Fill(tbl);

				if (intResult==0)
				{
					return 0;
				}
				
				return System.Convert.ToInt32(tbl.Rows[0]["MAX_ID"]);
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return 0;
			}
			finally
			{
			}
		}

		/// <summary>
		/// table名、列名、行ID を元にFileds値を取得する
		/// (ID列に対して)
		/// </summary>
		public string GetFieldValueByID(ref string strID, ref string strFieldName)
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa=null;						

			try
			{
				int intResult=0;
				System.String strSql=string.Empty;

				// strFieldName is spliced in unquoted and aliased as FieldValue so the result
				// column is read by a fixed name; only the first returned row is used, and no row
				// gives an empty string.
				strSql=strSql+" Select     " + strFieldName + " As FieldValue";
				strSql=strSql+" From       " + this._TableName;
				strSql=strSql+" Where ID = '" + EscapeSqlString(strID) + "'"; 

				OdbDa=dbEgn.GetAdapter(strSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}
			
				System.Data.DataTable tbl=new System.Data.DataTable();

				intResult=OdbDa.Fill(tbl);

				if (intResult==0)
				{
					return "";
				}
				
				return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[0]["FieldValue"]);
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return "";
			}
			finally
			{
			}
		}

		/// <summary>
		/// table名、列名、Whereを元にFileds値を取得する
		/// (whereに対して)　***caution this function is not be guarantee "--,;#", these will crash this function.
		/// </summary>
		public string GetFieldValueByWhere(ref string strWhere, ref string strFieldName)
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa=null;						

			try
			{
				int intResult=0;
				System.String strSql=string.Empty;
					

				strSql=strSql+" Select     " + strFieldName + " As FieldValue";
				strSql=strSql+" From       " + this._TableName;
				// strWhere is used exactly as given, so the caller supplies the whole condition
				// with its own quoting; when several rows match, the first row the query returns
				// is used.
				strSql=strSql+" Where " + strWhere; 

				OdbDa = dbEgn.GetAdapter(strSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}
			
				System.Data.DataTable tbl=new System.Data.DataTable();

				intResult=OdbDa.Fill(tbl);

				if (intResult==0)
				{
					return "";
				}
				
				return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(tbl.Rows[0]["FieldValue"]);
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return "";
			}
			finally
			{
			}
		}

		/// <summary>
		/// _TableNameで指定列を作成する　　
		/// </summary>
		public bool CreateColumnsName()
		{
			try
			{
				// Starts from a fresh empty _tblList so that columns from an earlier load are not
				// kept alongside the new ones.
				RemoveTable();
				string strSql=string.Empty;

				strSql +=" Select TOP 1 * ";
                strSql = strSql + " From " + this._TableName;
				// The query only serves to get field names and types: the columns are built from
				// FieldCount, GetName and GetFieldType, not from any row's values.
				strSql +=" Where ID=1";

				System.Data.Odbc.OdbcDataReader OdbReader = dbEgn.GetReader(strSql);


				if (Microsoft.VisualBasic.Information.IsNothing(OdbReader))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}
				
				System.Data.DataColumn DataClm;
 
				for	(int i=0;i<=OdbReader.FieldCount - 1;i++)
				{
					DataClm=new System.Data.DataColumn(OdbReader.GetName(i));
					DataClm.DataType=OdbReader.GetFieldType(i);
					this._tblList.Columns.Add(DataClm);
				}
				// The reader is closed only on this path; if adding a column throws, control goes
				// straight to the catch.
				OdbReader.Close();
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return false;
			}
			finally
			{
			}
			return true;
		}

		/// <summary>
		/// _tblListに定義されていた_DataTableを破棄する
		/// </summary>
		public bool RemoveTable()
		{
			try
			{
				// Leaves an empty DataTable with no columns rather than null, so Count returns 0
				// and CreateNewRow does not rebuild the columns.
				this._tblList=null;
                this._tblList = new System.Data.DataTable();
                return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
			}
            return false;
		}

		/// <summary>
		/// 新規の行(NewRow)を作る
		/// </summary>
		public System.Data.DataRow CreateNewRow()
		{
			try
			{
				// Columns are read from the database only when _tblList is null, as right after
				// construction or after a query that returned no row; a loaded table lends its own
				// columns. The new row stays detached until AddNewRow.
				if (Microsoft.VisualBasic.Information.IsNothing(this._tblList))
				{
					this.CreateColumnsName();
				}

				return this._tblList.NewRow();
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
                return null;
			}
		}

		/// <summary>
		/// 新規行をテーブルに追加
		/// </summary>
		public bool AddNewRow(System.Data.DataRow New_Row)
		{
			try
			{
				// Adding to _tblList queues the row for the next InsertRow, which writes every row
				// in the table, including rows left from an earlier query.
				this._tblList.Rows.Add(New_Row);
				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
			}
			return false;
		}

		/// <summary>
		/// _tblListに、StrSqlをFillメソッドしてテーブルからデータセットをする
		/// </summary>
		public bool SetTblList(string StrSql)
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa=null;				

			try
			{
				int intSelectCnt=0;

				OdbDa=dbEgn.GetAdapter(StrSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}

				// A new table replaces _tblList only once the adapter exists, so a null from
				// GetAdapter leaves the previous table in place.
				this._tblList=new System.Data.DataTable();
			
				intSelectCnt=OdbDa.Fill(this._tblList);

				// Zero rows store null rather than an empty table, yet the method still returns
				// true: true means the query ran, not that rows were found.
				if (intSelectCnt==0)
				{
					this._tblList=null;
				}
				
				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
                return false;
			}
		}

		/// <summary>
		/// SQLの結果を VB側で定義しておいたTableに入れて渡す
		/// </summary>
		public bool SetDataTable(string StrSql , ref System.Data.DataTable dtDatatable )
		{
			System.Data.Odbc.OdbcDataAdapter OdbDa = null;				

			try
			{
				int intSelectCnt = 0;

				OdbDa = dbEgn.GetAdapter(StrSql);

				if (Microsoft.VisualBasic.Information.IsNothing(OdbDa))
				{
					throw new System.Exception("[Error]:OdbcDataAdapter");
				}

				// Writes to the caller's variable through ref: the filled table, null for zero
				// rows, or the variable as it was when GetAdapter returns null. _tblList is not
				// touched.
				dtDatatable = null;
				dtDatatable = new System.Data.DataTable();

				intSelectCnt = OdbDa.Fill(dtDatatable);

				if (intSelectCnt == 0)
				{
					dtDatatable=null;
				}
				
				return true;
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return false;
			}
		}

		/// <summary>
		/// 値が存在しない場合、NothingをblankにかえDBと合わせる
		/// </summary>
		public object ValueToNull(object pObjValue)
		{
			try
			{
				// Null and any value whose text is empty become DBNull.Value, ready to store in a
				// DataRow; anything else is returned unchanged, and an exception from ToString
				// gives null.
				if (Microsoft.VisualBasic.Information.IsNothing(pObjValue))
				{
					return System.DBNull.Value;
				}

				if ((pObjValue.ToString() == ""))
				{
					return System.DBNull.Value;
				}
				else
				{
					return pObjValue;
				}
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// 値が存在しない場合、NothingをblankにかえDBと合わせる
		/// </summary>
		public object DateToDateTimeEx(object pObjValue)
		{
			try
			{
				if (Microsoft.VisualBasic.Information.IsNothing(pObjValue))
				{
					return System.DBNull.Value;
				}

				// ObjTst with false compares the value to the empty string using binary comparison
				// and returns 0 when they are equal, so an empty value becomes DBNull.
				if (Microsoft.VisualBasic.CompilerServices.ObjectType.ObjTst(pObjValue , "" , false) == 0)
				{
					return System.DBNull.Value;
				}
				else
				{
					// Other values are turned to text and parsed by GrapeCity's DateTimeEx; a
					// parse that throws ends in the catch and returns null rather than DBNull.
					return GrapeCity.Win.Input.DateTimeEx.Parse(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(pObjValue));
				}
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// DBとの接続を行う
		/// </summary>
		public LibSQL fncDbOpn()
		{
			try
			{
				// The field is assigned as well as returned, so the constructor's assignment
				// stores the same object. A null command from DbOpen is turned into an exception,
				// so both failure paths end with dbEgn null.
				dbEgn = new LibSQL();

				System.Data.Odbc.OdbcCommand OdbCmd = dbEgn.DbOpen();

                if (Microsoft.VisualBasic.Information.IsNothing(OdbCmd))
				{
					throw new System.NullReferenceException ();
				}
			}
			catch (System.Exception ex)
			{
				WMLIB.Debug.WriteLine(ex);
                dbEgn = null;
			}

			return dbEgn;
		}
	}
}
