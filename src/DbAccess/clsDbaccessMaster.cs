/*
 * Wraps one database table, named by TableName and reached through the dbEgn engine, in a single
 * in-memory DataTable (_tblList) that is loaded by SQL and written back by SQL. The read methods
 * build Select text and hand it to SetTblList, which replaces _tblList, or they read a single
 * value through a throwaway adapter. The row-writing methods walk every row of _tblList and turn
 * each into Insert or Update text, with each method running in its own transaction. A caller sets
 * dbEgn and TableName first, then loads or builds rows with CreateNewRow and AddNewRow, edits
 * them, and calls InsertRow or UpdateRow. The remaining helpers convert between null, DBNull, SQL
 * literal text and date types.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.Odbc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using WMLIB;

namespace DBACCESS
{
    /// <summary>
    /// マスタ系DbAccessライブラリ
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class clsDbaccessMaster
    {
        #region インスタンス変数
        // マスタデータベースアクセス
        public WMLIB.DB.DBEC _dbEgn;
        // 取得データテーブル(一行)
        public DataTable _tblList;
        // テーブル名保持用
        public string _TableName;
        #endregion
        #region 定数
        //ステータス
        public enum Status
        {
            /// <summary>
            /// Yuukou, Yoyaku and Akiban take the implicit values 0, 1 and 2, while Massyou and
            /// Haki are set to 8 and 9, so values 3 to 7 have no member.
            /// </summary>
            Yuukou,
            Yoyaku,
            Akiban,
            Massyou = 8,
            Haki = 9,
        }
        #endregion
        #region インデクサ
        /// <summary>
        /// 指定行データの取得
        /// </summary>
        /// <param name="Index">取得行インデックス(0～)</param>
        /// <remarks>
        ///</remarks>
        public DataRow this[int Index]
        {
            // Returns null when no table is loaded or it has no rows; this covers the state
            // SetTblList leaves after a query that matched nothing.
            get
            {
                try
                {
                    if (Information.IsNothing(_tblList))
                        return (null);
                    if (_tblList.Rows.Count == 0)
                        return (null);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }

                // This line sits outside the try, so an Index beyond the last row throws to the
                // caller instead of returning null.
                return (_tblList.Rows[Index]);
            }
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 先頭行データの取得
        /// </summary>
        public DataRow Row
        {
            get
            {
                // Goes through the indexer, so it yields null rather than throwing when the table
                // is null or empty.
                return this[0];
            }
        }

        /// <summary>
        /// 取得行数
        /// </summary>
        public int Count
        {
            get
            {
                try
                {
                    // A null table counts as 0 rows, which is the state after a query that matched
                    // nothing.
                    if (Information.IsNothing(_tblList))
                        return 0;
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                    return 0;
                }

                return _tblList.Rows.Count;
            }
        }

        /// <summary>
        /// 取得データテーブル
        /// </summary>
        public DataTable Table
        {
            get
            {
                return _tblList;
            }
            set
            {
                _tblList = value;
            }
        }

        /// <summary>
        /// テーブル名
        /// </summary>
        public string TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }

        /// <summary>
        /// マスタデータベースアクセス
        /// </summary>
        public WMLIB.DB.DBEC dbEgn
        {
            get
            {
                return _dbEgn;
            }
            set
            {
                _dbEgn = value;
            }
        }
        #endregion

        /// <summary>
        /// Nothing is set up here, so _dbEgn and _TableName stay null until the caller assigns
        /// dbEgn and TableName; every query method depends on both.
        /// </summary>
        public clsDbaccessMaster()
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex);
            }
            finally
            {
            }
        }

        #region 行挿入 bool InsertRow()
        /// <summary>
        /// 行挿入
        /// </summary>
        /// <remarks>
        ///</remarks>
        public bool InsertRow()
        {

            // Each row of _tblList becomes one Insert statement, and all of them run in one
            // transaction that commits only if no Execute returns -1.
            try
            {
                int lngEfctCnt = 0;
                long lngCnt;
                string strSql;

                // Throwing here lands in the catch, which rolls back and returns false; a table
                // with zero rows skips the loop and commits an empty transaction, returning true.
                if (Information.IsNothing(_tblList))
                    throw new Exception("Error:IsNothing");


                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                // Rows are sent in table order, so an earlier row's insert is already executed
                // when a later one fails, and the rollback undoes all of them.
                for (lngCnt = 0; lngCnt <= _tblList.Rows.Count - 1; lngCnt++)
                {
                    strSql = string.Empty;

                    strSql += " Insert Into ";
                    strSql += _TableName + " ( ";

                    // The loop starts at column 1, so the first column of _tblList is never named
                    // in the Insert and the database supplies its value.
                    for (int i = 1; i <= _tblList.Columns.Count - 1; i++)
                    {
                        strSql += _tblList.Columns[i].ColumnName + ",";
                    }
                    // Strips the trailing comma left by the loop. For columns ID, A and B this
                    // gives " Insert Into T ( A,B )".
                    strSql = Strings.Left(strSql, strSql.Length - 1);
                    strSql += " )";
                    strSql += " Values(";

                    for (int i = 1; i <= _tblList.Columns.Count - 1; i++)
                    {
                        // A DBNull value's ToString is empty, so both DBNull and empty strings go
                        // out as SQL Null.
                        if (_tblList.Rows[(int)lngCnt][i].ToString().Length == 0)
                        {
                            strSql += "Null,";
                        }
                        else if (_tblList.Columns[i].DataType == Type.GetType("System.DateTime"))
                        {
                            // DateTime values are quoted with every slash in their text form
                            // replaced by a hyphen, so "1/2/3 4:05:06" is sent as '1-2-3 4:05:06'.
                            strSql += "'" + _tblList.Rows[(int)lngCnt][i].ToString().Replace("/", "-") + "',";
                        }
                        else
                        {
                            // Other values are quoted with embedded single quotes doubled. A row
                            // with A = x'y and B empty yields Values('x''y',Null ).
                            strSql += "'" + _tblList.Rows[(int)lngCnt][i].ToString().Replace("'", "''") + "',";
                        }

                    }
                    strSql = Strings.Left(strSql, strSql.Length - 1);
                    strSql += " ) ";

                    lngEfctCnt = _dbEgn.Execute(strSql);
                    // -1 from Execute is the only failure signal checked; a statement that inserts
                    // 0 rows is treated as success.
                    if (lngEfctCnt == -1) break;
                }

                // Reached after the loop ends normally or after a break, and lngEfctCnt still
                // holds the last Execute result, which tells the two cases apart.
                if (lngEfctCnt == -1)
                {
                    _dbEgn.RollbackTrans();
                    return false;
                }

                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                // Runs for every exception, including one thrown before BeginTrans succeeded.
                _dbEgn.RollbackTrans();
                return false;
            }
        }
        #endregion

        #region 行更新 bool UpdateRow()
        /// <summary>
        /// 行更新
        /// </summary>
        /// <remarks>
        ///</remarks>
        public bool UpdateRow()
        {
            // Updates each row of _tblList by its ID column in a single transaction, with the same
            // rollback-on-minus-one rule as InsertRow.
            try
            {
                int lngEfctCnt = 0;
                int lngCnt;
                int lngColCnt;
                string strSql;

                if (Information.IsNothing(_tblList))
                    throw new Exception("Error:IsNothing");

                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                for (lngCnt = 0; lngCnt <= _tblList.Rows.Count - 1; lngCnt++)
                {
                    strSql = string.Empty;
                    strSql += " Update " + _TableName + " Set ";
                    // lngColCnt advances with every column, including the skipped ID, so it stays
                    // equal to the position of columnData and the row value is read from the
                    // matching column.
                    lngColCnt = 0;
                    foreach (DataColumn columnData in _tblList.Columns)
                    {
                        // ID is left out of the Set list because it identifies the row in the
                        // Where clause; unlike InsertRow, every other column, including column 0,
                        // is written.
                        if (columnData.ColumnName != "ID")
                        {
                            if (_tblList.Rows[lngCnt][lngColCnt].ToString().Length == 0)
                            {
                                strSql += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSql += "Null,";
                            }
                            else if (columnData.DataType == Type.GetType("System.DateTime"))
                            {
                                strSql += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSql += "'" + _tblList.Rows[lngCnt][lngColCnt].ToString().Replace("/", "-") + "'" + ",";
                            }
                            else
                            {
                                strSql += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSql += "'" + _tblList.Rows[lngCnt][lngColCnt].ToString().Replace("'", "''") + "'" + ",";
                            }
                        }

                        lngColCnt++;

                    }

                    // Drops the comma after the last assignment. For columns ID and A with ID 7
                    // and A z the statement becomes " Update T Set A='z' Where ID = '7'".
                    strSql = Strings.Left(strSql, strSql.Length - 1);

                    // Requires a column named ID in _tblList; without one, the lookup throws and
                    // the catch rolls back the whole batch.
                    strSql += " Where ID = '" + _tblList.Rows[lngCnt]["ID"].ToString().Replace("'", "''") + "'";

                    lngEfctCnt = _dbEgn.Execute(strSql);
                    // A statement that matches no row returns 0, not -1, so a missing ID still
                    // lets the transaction commit with true.
                    if (lngEfctCnt == -1) break;
                }


                if (lngEfctCnt == -1)
                {
                    _dbEgn.RollbackTrans();
                    return false;
                }

                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                _dbEgn.RollbackTrans();
                return false;
            }
        }
        #endregion

        #region Update文作成 string CreateUpdateSQL()
        /// <summary>
        /// Update文作成
        /// </summary>
        /// <remarks>自分の内部テーブルリストから更新文を作りそれを返す関数
        ///　　　　データがなくてもエラーは返さずブランクを返す
        ///</remarks>
        public string CreateUpdateSQL()
        {
            // Builds the same Update text as UpdateRow for every row but executes nothing, so the
            // caller decides where and when to run it.
            string funcReturn;
            try
            {
                int lngCnt;
                string strSQl = null;
                string strAllSQl = string.Empty;
                int lngColCnt;
                // The thrown exception goes to the catch, so a null table returns "" rather than
                // an error; a table with no rows also returns "" because the loop never runs.
                if (Information.IsNothing(_tblList))
                    throw new Exception("Error:IsNothing");

                for (lngCnt = 0; lngCnt <= _tblList.Rows.Count - 1; lngCnt++)
                {
                    strSQl = string.Empty;

                    strSQl += " Update " + _TableName + " Set ";
                    lngColCnt = 0;
                    foreach (DataColumn columnData in _tblList.Columns)
                    {
                        if (columnData.ColumnName != "ID")
                        {
                            if (_tblList.Rows[lngCnt][lngColCnt].ToString().Length == 0)
                            {
                                strSQl += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSQl += "Null,";
                            }
                            else if (columnData.DataType == Type.GetType("System.DateTime"))
                            {
                                strSQl += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSQl += "'" + _tblList.Rows[lngCnt][lngColCnt].ToString().Replace("/", "-") + "'" + ",";
                            }
                            else
                            {
                                strSQl += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSQl += "'" + _tblList.Rows[lngCnt][lngColCnt].ToString().Replace("'", "''") + "'" + ",";
                            }
                        }

                        lngColCnt++;
                    }

                    strSQl = Strings.Left(strSQl, strSQl.Length - 1);

                    strSQl += " Where ID = '" + _tblList.Rows[lngCnt]["ID"].ToString().Replace("'", "''") + "'";

                    // Statements are joined with Environment.NewLine and no trailing separator, so
                    // two rows give "stmt1" + newline + "stmt2".
                    strAllSQl += (strAllSQl.Length > 0 ? Environment.NewLine : "") + strSQl;
                }

                funcReturn = strAllSQl;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                funcReturn = "";
            }
            return funcReturn;
        }
        #endregion

        #region UpdateRowByKanjyaID
        /// <summary>
        /// Same update loop and transaction handling as UpdateRow, except that the Where clause
        /// matches the 患者ID column instead of ID.
        /// </summary>
        public bool UpdateRowByKanjyaID()
        {
            try
            {
                int lngEfctCnt = 0;
                int lngCnt;
                int lngColCnt;
                string strSql;

                if (Information.IsNothing(_tblList))
                    throw new Exception("Error:IsNothing");

                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                for (lngCnt = 0; lngCnt <= _tblList.Rows.Count - 1; lngCnt++)
                {
                    strSql = string.Empty;
                    strSql += " Update " + _TableName + " Set ";
                    lngColCnt = 0;
                    foreach (DataColumn columnData in _tblList.Columns)
                    {
                        // Only ID is left out of the Set list, so 患者ID is both assigned in Set and
                        // used in Where, and its value is written back unchanged.
                        if (columnData.ColumnName != "ID")
                        {
                            if (_tblList.Rows[lngCnt][lngColCnt].ToString().Length == 0)
                            {
                                strSql += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSql += "Null,";
                            }
                            else if (columnData.DataType == Type.GetType("System.DateTime"))
                            {
                                strSql += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSql += "'" + _tblList.Rows[lngCnt][lngColCnt].ToString().Replace("/", "-") + "'" + ",";
                            }
                            else
                            {
                                strSql += _tblList.Columns[lngColCnt].ColumnName + "=";
                                strSql += "'" + _tblList.Rows[lngCnt][lngColCnt].ToString().Replace("'", "''") + "'" + ",";
                            }
                        }

                        lngColCnt++;

                    }

                    strSql = Strings.Left(strSql, strSql.Length - 1);

                    // The row must have a 患者ID column; if it does not, the lookup throws, the
                    // catch rolls back, and the method returns false.
                    strSql += " Where 患者ID = '" + _tblList.Rows[lngCnt]["患者ID"].ToString().Replace("'", "''") + "'";

                    lngEfctCnt = _dbEgn.Execute(strSql);
                    if (lngEfctCnt == -1) break;
                }


                if (lngEfctCnt == -1)
                {
                    _dbEgn.RollbackTrans();
                    return false;
                }

                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                _dbEgn.RollbackTrans();
                return false;
            }
        }
        #endregion

        #region 行削除 bool DeleteRow(string strID = "")
        /// <summary>
        /// 行削除
        /// </summary>
        /// <remarks>
        ///</remarks>
        public bool DeleteRow(string strID = "")
        {
            // Deletes from TableName in its own transaction and, unlike the update methods,
            // reports false when nothing was deleted.
            try
            {
                int lngEfctCnt;
                string strSql;

                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                strSql = string.Empty;
                strSql += " Delete ";
                strSql += " From " + _TableName;

                // With no strID (null or empty) no Where clause is added, so the statement deletes
                // every row in the table.
                if (!string.IsNullOrEmpty(strID))
                {
                    strSql += " Where ID = '" + strID.Replace("'", "''") + "'";
                }

                lngEfctCnt = _dbEgn.Execute(strSql);

                // Zero rows affected is treated the same as -1: the transaction is rolled back and
                // false is returned, so a missing ID gives false.
                if (lngEfctCnt <= 0)
                {
                    _dbEgn.RollbackTrans();
                    return false;
                }

                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                _dbEgn.RollbackTrans();
                return false;
            }
        }

        #endregion

        #region SQL実行 bool ExecuteSQL(string strSql)
        /// <summary>
        /// SQL実行
        /// </summary>
        /// <param name="strSql">SQL文</param>
        /// <remarks>
        /// </remarks>
        public bool ExecuteSQL(string strSql)
        {
            // Runs caller-supplied SQL in its own transaction; a statement that affects no rows is
            // rolled back and reported as false.
            try
            {
                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                int lngEfctCnt = _dbEgn.Execute(strSql);

                if (lngEfctCnt <= 0)
                {
                    _dbEgn.RollbackTrans();
                    return false;
                }

                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                _dbEgn.RollbackTrans();
                return false;
            }
        }
        #endregion

        #region ExecuteSQLSelfTransaction
        /// <summary>
        /// ExecuteSQLSelfTransaction
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public bool ExecuteSQLSelfTransaction(string strSql)
        {
            // Does not open or close a transaction, so the caller brackets it with
            // BeginTransaction and CommitTransaction or RollbackTransaction; false on 0 or -1 rows
            // leaves rollback to that caller.
            try
            {

                int lngEfctCnt = _dbEgn.Execute(strSql);

                if (lngEfctCnt <= 0)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
        }
        #endregion

        #region Transaction
        /// <summary>
        /// These three wrappers expose the engine's transaction so several
        /// ExecuteSQLSelfTransaction calls can succeed or fail together.
        /// </summary>
        public bool BeginTransaction()
        {
            try
            {
                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                return (true);

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                // Even when BeginTrans itself reports failure, a rollback is attempted before
                // returning false.
                _dbEgn.RollbackTrans();
                return (false);
            }

        }

        /// <summary>
        /// CommitTransaction
        /// </summary>
        public bool CommitTransaction()
        {
            try
            {
                // Failure only returns false; no rollback happens here, so the caller must call
                // RollbackTransaction to end the transaction.
                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return (true);

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return (false);
            }

        }

        /// <summary>
        /// RollbackTransaction
        /// </summary>
        public bool RollbackTransaction()
        {
            try
            {
                if (!_dbEgn.RollbackTrans())
                {
                    throw new Exception("Error:RollbackTransaction");
                }

                return (true);

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return (false);
            }

        }
        #endregion


        #region 指定ID項目値更新 bool UpdateFieldValueByID(string strID, string strFieldName, string strValue)
        /// <summary>
        /// 指定ID項目値更新
        /// </summary>
        /// <param name="strID">ID</param>
        /// <param name="strFieldName">フィールド名</param>
        /// <param name="strValue">値</param>
        /// <remarks>
        ///</remarks>
        public bool UpdateFieldValueByID(string strID, string strFieldName, string strValue)
        {
            // Sets one column to one value for the row with the given ID, in its own transaction.
            try
            {
                int lngEfctCnt;
                string strSql;

                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                strSql = string.Empty;
                strSql += " Update " + _TableName;
                strSql += " Set " + strFieldName + " = ";
                // The value is always quoted, so null and empty become '' rather than SQL Null,
                // unlike UpdateRow; strFieldName is inserted as written.
                strSql += " '" + (strValue ?? "").Replace("'", "''") + "'";
                strSql += " Where ID = '" + (strID ?? "").Replace("'", "''") + "'";

                lngEfctCnt = _dbEgn.Execute(strSql);

                // Only -1 is failure, so an ID that matches no row still commits and returns true.
                if (lngEfctCnt == -1)
                {
                    _dbEgn.RollbackTrans();
                    return false;
                }

                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                // A rollback failure is not caught by the empty finally and escapes from this
                // catch to the caller.
                try
                {
                    _dbEgn.RollbackTrans();
                }
                finally
                {
                }

                return false;
            }

        }
        #endregion

        #region 指定Where項目値更新 bool UpdateFieldValueByWhere(string strWhere, string strFieldName, string strValue)
        /// <summary>
        /// 指定Where項目値更新
        /// </summary>
        /// <param name="strWhere">Where</param>
        /// <param name="strFieldName">フィールド名</param>
        /// <param name="strValue">値</param>
        /// <remarks>
        ///</remarks>
        public bool UpdateFieldValueByWhere(string strWhere, string strFieldName, string strValue)
        {
            // Same as UpdateFieldValueByID, but the row filter is caller-written Where text
            // appended without quoting or escaping.
            try
            {
                int lngEfctCnt;
                string strSql;

                if (!_dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }

                strSql = string.Empty;
                strSql += " Update " + _TableName;
                strSql += " Set " + strFieldName + " = ";
                strSql += " '" + (strValue ?? "").Replace("'", "''") + "'";

                // strWhere must be a complete condition such as "ID > 5"; an empty string leaves a
                // bare " Where " in the statement.
                strSql += " Where " + strWhere;


                lngEfctCnt = _dbEgn.Execute(strSql);

                if (lngEfctCnt == -1)
                {
                    _dbEgn.RollbackTrans();
                    return false;
                }

                if (!_dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }

                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                try
                {
                    _dbEgn.RollbackTrans();
                }
                finally
                {
                }

                return false;
            }

        }
        #endregion

        #region テーブルデータ全件取得 DataTable GetDataAll()
        /// <summary>
        /// Loads the whole table into _tblList and returns it; the result is null when the table
        /// has no rows or the query fails.
        /// </summary>
        public DataTable GetDataAll()
        {
            try
            {

                string strSql = string.Empty;
                strSql += " Select * ";
                strSql += " From " + _TableName + "";

                // The bool from SetTblList is ignored, so the only signal is _tblList: null for
                // zero rows, and after an adapter failure whatever _tblList held before.
                this.SetTblList(strSql);
                return _tblList;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region テーブルデータ取得（ID指定） DataTable GetDataByID(string strID)
        /// <summary>
        /// Loads the rows whose ID equals strID into _tblList; null is treated as an empty ID and
        /// single quotes are doubled.
        /// </summary>
        public DataTable GetDataByID(string strID)
        {
            try
            {

                string strSql = string.Empty;
                strSql += " Select * ";
                strSql += " From " + _TableName + "";
                strSql += " Where ID='" + (strID ?? "").Replace("'", "''") + "'";

                this.SetTblList(strSql);
                return _tblList;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region テーブルデータ取得（患者ID指定） DataTable GetDataByKanjyaID(string strKanjayID)
        /// <summary>
        /// Loads the rows whose 患者ID equals the argument into _tblList, with the same null and
        /// quote handling as GetDataByID.
        /// </summary>
        public DataTable GetDataByKanjyaID(string strKanjayID)
        {
            try
            {

                string strSql = string.Empty;
                strSql += " Select * ";
                strSql += " From " + _TableName + "";
                strSql += " Where 患者ID = '" + (strKanjayID ?? "").Replace("'", "''") + "'";

                this.SetTblList(strSql);
                return _tblList;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region テーブルデータ取得（患者ID指定）relPatient付加 DataTable GetDataByrelPatient(string strPatientID)
        /// <summary>
        /// Filters by the relPatient-&gt;患者サマリ_患者ID path and also returns that path's value as an
        /// extra 患者ID column ahead of all table columns.
        /// </summary>
        public DataTable GetDataByrelPatient(string strPatientID)
        {
            try
            {

                string strSql = string.Empty;
                strSql += " Select relPatient->患者サマリ_患者ID As 患者ID, ";
                strSql += " * ";

                strSql += " From " + _TableName + "";
                strSql += " Where relPatient->患者サマリ_患者ID = '" + (strPatientID ?? "").Replace("'", "''") + "'";


                this.SetTblList(strSql);
                return _tblList;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
            finally
            {

            }
        }

        #endregion

        #region テーブルデータ取得（条件指定） DataTable GetDataBySelectAndWhereAndOrder(string strSelect, string strWhere, string strOrderBy)
        /// <summary>
        /// Each part is optional. For ("ID", "ID &gt; 5", "ID") the text is " Select  ID From T
        /// Where ID &gt; 5 Order By ID"; with the defaults it is " Select  * From T".
        /// </summary>
        public DataTable GetDataBySelectAndWhereAndOrder(string strSelect = "*", string strWhere = "", string strOrderBy = "")
        {
            try
            {

                string strSql = string.Empty;
                strSql += " Select  " + strSelect;
                strSql += " From " + _TableName + "";

                if (!string.IsNullOrEmpty(strWhere))
                {
                    strSql += " Where " + strWhere;
                }

                if (!string.IsNullOrEmpty(strOrderBy))
                {
                    strSql += " Order By " + strOrderBy;
                }

                this.SetTblList(strSql);
                return _tblList;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
            finally
            {

            }
        }
        #endregion


        #region テーブルデータ取得（SQL+テーブル） DataTable GetDataBySQL(string strSql)
        /// <summary>
        /// Runs arbitrary Select text through SetTblList, so the loaded columns need not match
        /// TableName; later InsertRow or UpdateRow calls still write to TableName.
        /// </summary>
        public DataTable GetDataBySQL(string strSql)
        {
            try
            {

                this.SetTblList(strSql);
                return _tblList;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region DBサーバ日時取得　DateTime GetDBServerDateTime()
        /// <summary>
        /// DBサーバ日時取得
        /// </summary>

        /// <remarks>システムMessageより取得</remarks>
        public DateTime GetDBServerDateTime()
        {
            // Reads the database server's Current_TimeStamp via one row of システム.clsMessage and
            // falls back to local DateAndTime.Now if that table has no rows or anything fails.
            OdbcDataAdapter odbcAdapterGet = default;
            DateTime funcReturn = default;
            try
            {
                long lngCnt;
                DataTable tblGet;
                string strSql;

                strSql = string.Empty;
                strSql += " Select Top 1 Current_TimeStamp As DT";
                strSql += " From システム.clsMessage";

                odbcAdapterGet = _dbEgn.GetAdapter(strSql);
                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                tblGet = new System.Data.DataTable();
                lngCnt = odbcAdapterGet.Fill(tblGet);
                if (lngCnt == 0)
                {
                    // With no row there is no value to read, so the local clock is used instead of
                    // the server clock.
                    return DateAndTime.Now;
                }

                // The value goes through its string form and DateTime.Parse, so parsing depends on
                // the current culture's date format; a parse failure also ends in the local-time
                // fallback.
                funcReturn = DateTime.Parse(Conversions.ToString(tblGet.Rows[0]["DT"]));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                funcReturn = DateAndTime.Now;
            }
            finally
            {
                odbcAdapterGet = null;
            }
            return funcReturn;
        }
        #endregion



        #region SQL文 有無チェック bool ChkDBDataBySQL(strSql)
        /// <summary>
        /// Returns true only when the query yields at least one row; any failure, including bad
        /// SQL, also returns false.
        /// </summary>
        public bool ChkDBDataBySQL(ref string strSql)
        {
            OdbcDataAdapter odbcAdapterGet = default;
            try
            {
                long lngCnt;
                DataTable tblGet;

                odbcAdapterGet = _dbEgn.GetAdapter(strSql);
                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                tblGet = new System.Data.DataTable();
                lngCnt = odbcAdapterGet.Fill(tblGet);

                if (lngCnt == 0)
                {
                    return false;
                }


                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
            finally
            {
                odbcAdapterGet = null;
            }
        }
        #endregion

        #region 最終ID取得 int GetMaxID()
        /// <summary>
        /// Returns the largest ID in TableName as an int, or 0 when no row comes back or MAX_ID
        /// cannot be converted, as for a NULL maximum.
        /// </summary>
        public int GetMaxID()
        {
            OdbcDataAdapter odbcAdapterGet = default;
            int funcReturn = default;
            try
            {
                int lngCnt;
                DataTable tblGet;
                string strSql;

                strSql = string.Empty;
                strSql += " Select MAX(ID) As MAX_ID ";
                strSql += " From " + _TableName + "";

                odbcAdapterGet = _dbEgn.GetAdapter(strSql);
                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                tblGet = new System.Data.DataTable();
                lngCnt = odbcAdapterGet.Fill(tblGet);
                if (lngCnt == 0)
                {
                    return 0;
                }


                funcReturn = Conversions.ToInteger(tblGet.Rows[0]["MAX_ID"]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                funcReturn = 0;
            }
            finally
            {
                odbcAdapterGet = null;
            }
            return funcReturn;
        }
        #endregion

        #region 最終ID取得(テーブルタイプ指定) int GetMaxIDByTableName(strTableName)
        /// <summary>
        /// Same as GetMaxID but reads from the table named in the argument, leaving _TableName
        /// untouched.
        /// </summary>
        public int GetMaxIDByTableName(ref string strTableName)
        {
            OdbcDataAdapter odbcAdapterGet = default;
            int funcReturn = default;
            try
            {
                int lngCnt;
                DataTable tblGet;
                string strSql;

                strSql = string.Empty;
                strSql += " Select MAX(ID) As MAX_ID ";
                strSql += " From " + strTableName + "";

                odbcAdapterGet = _dbEgn.GetAdapter(strSql);
                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                tblGet = new System.Data.DataTable();
                lngCnt = odbcAdapterGet.Fill(tblGet);
                if (lngCnt == 0)
                {
                    return 0;
                }


                funcReturn = Conversions.ToInteger(tblGet.Rows[0]["MAX_ID"]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                funcReturn = 0;
            }
            finally
            {
                odbcAdapterGet = null;
            }
            return funcReturn;
        }
        #endregion

        #region 指定ID項目値取得 string GetFieldValueByID(string strID, string strFieldName)
        /// <summary>
        /// 指定ID項目値取得
        /// </summary>
        /// <param name="strID">ID</param>
        /// <param name="strFieldName">項目名</param>
        /// <remarks></remarks>
        public string GetFieldValueByID(ref string strID, ref string strFieldName)
        {
            // Reads one column of the row with the given ID into a string; "" is returned when no
            // row matches or an error occurs.
            OdbcDataAdapter odbcAdapterGet = default;
            string funcReturn = default;
            try
            {
                int lngCnt;
                DataTable tblGet;
                string strSql;

                strSql = string.Empty;
                strSql = strSql + " Select     " + strFieldName + " As FieldValue";
                strSql = strSql + " From       " + _TableName + "";
                strSql = strSql + " Where ID = '" + (strID ?? "").Replace("'", "''") + "'";

                odbcAdapterGet = _dbEgn.GetAdapter(strSql);
                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                tblGet = new System.Data.DataTable();
                lngCnt = odbcAdapterGet.Fill(tblGet);
                if (lngCnt == 0)
                {
                    return "";
                }


                // When several rows share the ID, only the first row returned is used.
                funcReturn = Conversions.ToString(tblGet.Rows[0]["FieldValue"]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                funcReturn = "";
            }
            finally
            {
                odbcAdapterGet = null;
            }
            return funcReturn;
        }
        #endregion

        #region 指定Where項目値取得 string GetFieldValueByWhere(string strWhere, string strFieldName)
        /// <summary>
        /// 指定Where項目値取得
        /// </summary>
        /// <param name="strWhere">Where</param>
        /// <param name="strFieldName">項目名</param>
        /// <remarks></remarks>
        public string GetFieldValueByWhere(ref string strWhere, ref string strFieldName)
        {
            // Same as GetFieldValueByID, but the row filter is caller-written Where text, and the
            // first matching row supplies the value.
            OdbcDataAdapter odbcAdapterGet = default;
            string funcReturn = default;
            try
            {
                int lngCnt;
                DataTable tblGet;
                string strSql;

                strSql = string.Empty;
                strSql = strSql + " Select     " + strFieldName + " As FieldValue";
                strSql = strSql + " From       " + _TableName + "";
                strSql = strSql + " Where " + strWhere;

                odbcAdapterGet = _dbEgn.GetAdapter(strSql);
                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                tblGet = new System.Data.DataTable();
                lngCnt = odbcAdapterGet.Fill(tblGet);
                if (lngCnt == 0)
                {
                    return "";
                }


                funcReturn = Conversions.ToString(tblGet.Rows[0]["FieldValue"]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                funcReturn = "";
            }
            finally
            {
                odbcAdapterGet = null;
            }
            return funcReturn;
        }
        #endregion

        #region 指定患者IDからID取得 string GetIDByPatientID(string strPatientID)
        /// <summary>
        /// Returns the ID of the first row whose 患者サマリ_患者ID equals the argument, or "" when none
        /// match or the query fails.
        /// </summary>
        public string GetIDByPatientID(ref string strPatientID)
        {
            OdbcDataAdapter odbcAdapterGet = default;
            string funcReturn = default;
            try
            {
                int lngCnt;
                DataTable tblGet;
                string strSql;

                strSql = string.Empty;
                strSql += " Select ID ";
                strSql += " From " + _TableName + "";
                strSql += " Where  患者サマリ_患者ID = '" + (strPatientID ?? "").Replace("'", "''") + "'";

                odbcAdapterGet = _dbEgn.GetAdapter(strSql);
                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                tblGet = new System.Data.DataTable();
                lngCnt = odbcAdapterGet.Fill(tblGet);
                if (lngCnt == 0)
                {
                    return "";
                }


                funcReturn = Conversions.ToString(tblGet.Rows[0]["ID"]);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                funcReturn = "";
            }
            finally
            {
                odbcAdapterGet = null;
            }
            return funcReturn;
        }
        #endregion


        #region 指定SQLから１セル取得 string GetCellBySQL(strSql)
        /// <summary>
        /// Delegates to the engine's GetCell and maps a null result or an exception to "", so an
        /// empty result cannot be told apart from a failure.
        /// </summary>
        public string GetCellBySQL(string strSql)
        {
            try
            {

                string strRet = _dbEgn.GetCell(strSql);

                if (Information.IsNothing(strRet))
                    strRet = "";

                return strRet;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return "";
            }
            finally
            {

            }

        }
        #endregion



        #region 指定テーブルから列名・データ型取得 CreateColumnsName()
        /// <summary>
        /// 指定テーブルから列名・データ型取得
        /// </summary>

        /// <remarks>
        ///  DataTableに列名・データ型を作成する
        ///  列はインスタンス
        ///</remarks>
        public bool CreateColumnsName()
        {

            // Rebuilds _tblList as an empty table whose columns copy the names and .NET types that
            // the database reports for TableName.
            try
            {
                DataColumn col;
                OdbcDataReader readerGet = default;

                // Discards the current table first, so any loaded rows and columns are lost before
                // the schema query runs.
                this.RemoveTable();

                int i;
                string strSql;

                strSql = string.Empty;
                // TOP 1 keeps the read small; only the reader's field metadata is used and no row
                // data is copied.
                strSql += " Select TOP 1 * ";
                strSql += " From " + _TableName + "";


                readerGet = _dbEgn.GetReader(strSql);
                if (Information.IsNothing(readerGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                // テーブル構造作成 ============================

                for (i = 0; i <= readerGet.FieldCount - 1; i++)
                {
                    col = new DataColumn(readerGet.GetName(i));
                    // Taking the type from GetFieldType makes DateTime columns report
                    // typeof(DateTime), which InsertRow and UpdateRow check to format them with
                    // hyphens.
                    col.DataType = readerGet.GetFieldType(i);
                    _tblList.Columns.Add(col);
                }
                readerGet.Close();


            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
            finally
            {

            }

            return true;
        }

        #endregion

        #region 指定インスタンステーブル初期化 bool RemoveTable()

        public bool RemoveTable()
        {
            bool functionReturnValue = false;

            try
            {
                // Always leaves a fresh, column-less table, never null; CreateColumnsName relies
                // on this before adding columns.
                _tblList = null;
                _tblList = new DataTable();
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region 指定インスタンステーブル新規行作成 DataRow CreateNewRow()
        /// <summary>
        /// 指定インスタンステーブル新規行作成
        /// </summary>
        /// <param></param>
        /// <remarks>
        ///</remarks>
        public DataRow CreateNewRow()
        {
            // Gives a detached row shaped like _tblList; it is not part of the table until
            // AddNewRow adds it.
            DataRow functionReturnValue = null;

            try
            {
                // A null table, for instance after a query that matched nothing, gets its columns
                // from the database first; an existing table keeps its current columns.
                if (Information.IsNothing(_tblList))
                {
                    this.CreateColumnsName();
                }

                functionReturnValue = _tblList.NewRow();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region 指定インスタンステーブルテーブル最終行追加  bool AddNewRow(DataRow New_Row)
        /// <summary>
        /// 指定インスタンステーブル最終行追加
        /// </summary>
        /// <param name="New_Row">行データ</param>
        /// <remarks>
        ///</remarks>
        public bool AddNewRow(DataRow New_Row)
        {
            bool functionReturnValue = false;

            try
            {
                // The row must come from this table's NewRow; adding a row that belongs to another
                // table throws, which ends in false.
                _tblList.Rows.Add(New_Row);
                functionReturnValue = true;
            }


            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region 指定インスタンステーブル新規行作成と追加　DataRow Create_NewRow_AddNewRow()

        /// <summary>
        /// Creates a row and appends it at once, so values set on the returned row afterwards are
        /// already in _tblList for InsertRow.
        /// </summary>
        public DataRow Create_NewRow_AddNewRow()
        {
            DataRow functionReturnValue = null;

            try
            {

                // If CreateNewRow fails and returns null, AddNewRow swallows its own error and
                // this method still returns null.
                DataRow New_Row = CreateNewRow();

                // 最終行へ新規行挿入
                AddNewRow(New_Row);

                functionReturnValue = New_Row;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region テーブルデータ読み込み bool SetTblList(string StrSql)
        /// <summary>
        /// テーブルデータ読み込み
        /// </summary>
        /// <param name="StrSql">検索SQL文</param>
        /// <remarks>DataTable:=DbAdapterListから検索データを取り込む
        /// DataTableだったのでAdapterにまとめ方聞いたら該当レコードがなかったレコードがない場合は
        /// tblble=nothingとし（nothing代入対情報以上を維持するため）
        /// nothingをそのまま返す 
        /// </remarks>

        public bool SetTblList(string StrSql)
        {
            // Central loader for the GetData methods: a fresh DataTable replaces _tblList on every
            // successful call.
            bool functionReturnValue = false;

            try
            {
                // If getting the adapter fails, _tblList is never reassigned and keeps its
                // previous contents while the method returns false.
                OdbcDataAdapter odbcAdapterGet = _dbEgn.GetAdapter(StrSql);

                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                _tblList = new System.Data.DataTable();
                long lngCnt = odbcAdapterGet.Fill(_tblList);
                // A query with no rows leaves _tblList null rather than empty, so callers and the
                // Count and indexer members treat null as "no data".
                if (lngCnt == 0)
                {
                    _tblList = null;
                }

                // True means the query ran, not that rows were found; a zero-row result also
                // returns true with _tblList set to null.
                functionReturnValue = true;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }
        #endregion

        #region テーブルデータ読み込み bool SetDataTable(string StrSql, ref DataTable dtDatatable)
        /// <summary>
        /// テーブルデータ読み込み
        /// </summary>
        /// <param name="StrSql">検索SQL文</param>
        /// <param name="dtDatatable">返却データテーブル</param>
        /// <remarks>DataTable:=DbAdapterListから検索データを取り込む
        /// DataTableだったのでAdapterにまとめ方聞いたら該当レコードがなかったレコードがない場合は
        /// tblble=nothingとし（nothing代入対情報以上を維持するため）
        /// nothingをそのまま返す 
        /// </remarks>

        public bool SetDataTable(string StrSql, ref DataTable dtDatatable)
        {
            // Same loading rules as SetTblList, but the result goes into the caller's variable and
            // _tblList is left untouched.
            bool functionReturnValue = false;

            try
            {
                OdbcDataAdapter odbcAdapterGet = this._dbEgn.GetAdapter(StrSql);

                if (Information.IsNothing(odbcAdapterGet))
                    throw new Exception("[Error]:OdbcDataAdapter");

                dtDatatable = null;
                dtDatatable = new System.Data.DataTable();
                long lngCnt = odbcAdapterGet.Fill(dtDatatable);
                if (lngCnt == 0)
                {
                    // As in SetTblList, zero rows means the caller gets null, not an empty table.
                    dtDatatable = null;
                }

                functionReturnValue = true;

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }
        #endregion

        #region DBNullToNothing(Dactab側の失敗対処）
        /// <summary>
        /// ValueToNull
        /// </summary>
        /// <param name="pObjValue">何型でも引き渡し可（今風呼び方ではVariant）</param>
        /// <remarks>←pObjValueの理由：下に説明が書いてる</remarks>
        //'  Visual Basic .NET の旧バージョンでは、ByVal を使用して型の宣言を指定しなかった変数のデータ型として、既定で Object が使用されました。
        //'  互換性を維持するため、次のコードでは、データ型が宣言されていない変数には既定でデータ型 Object が割り当てられます。
        //'  詳細については Dim ステートメントのページにある「既定のデータ型」の項目を参照してください。
        public object ValueToNull(object pObjValue)
        {
            // Turns null or any value whose ToString is empty into DBNull.Value and returns
            // everything else unchanged; DBNull itself stays DBNull because its ToString is empty.
            object functionReturnValue = default;

            try
            {
                if (Information.IsNothing(pObjValue))
                {
                    return DBNull.Value;
                }

                // The comparison is ordinal (text compare false), so a string of spaces is not
                // empty and passes through as is.
                if (Operators.CompareString(pObjValue.ToString(), "", false) == 0)
                {
                    return DBNull.Value;
                }

                functionReturnValue = pObjValue;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region DateToDateTimeEx
        /// <summary>
        /// DateToDateTimeEx
        /// </summary>
        /// <param name="pObjValue"></param>
        /// <returns></returns>
        public object DateToDateTimeEx(object pObjValue)
        {
            // Converts a value to a GrapeCity DateTimeEx via its string form, with null or ""
            // becoming DBNull.Value.
            object functionReturnValue = default;

            try
            {
                if (Information.IsNothing(pObjValue))
                {
                    return DBNull.Value;
                }

                if (Operators.ConditionalCompareObjectEqual(pObjValue, "", false))
                {
                    return DBNull.Value;
                }

                // If the text cannot be parsed, the exception is swallowed and the method returns
                // null instead of DBNull.
                functionReturnValue = GrapeCity.Win.Input.DateTimeEx.Parse(Conversions.ToString(pObjValue));

            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region DateTimeExToNothing
        /// <summary>
        /// DateTimeExToNothing
        /// </summary>
        /// <param name="pObjValue"></param>
        /// <returns></returns>
        public object DateTimeExToNothing(object pObjValue)
        {
            // Maps DBNull to null and any date-convertible value to a DateTimeEx; a failed
            // conversion also returns null.
            object functionReturnValue = default;

            try
            {

                if (pObjValue == DBNull.Value)
                {
                    return null;
                }

                // Going through "yyyy/MM/dd HH:mm:ss" keeps whole seconds only, so any fractional
                // part of the date is dropped.
                functionReturnValue = GrapeCity.Win.Input.DateTimeEx.Parse(Conversions.ToDate(pObjValue).ToString("yyyy/MM/dd HH:mm:ss"));

            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region DateTimeExToDate
        /// <summary>
        /// DateTimeExToDate
        /// </summary>
        /// <param name="pObjValue"></param>
        /// <returns></returns>
        public object DateTimeExToDate(GrapeCity.Win.Input.DateTimeEx pObjValue)
        {
            // Turns a DateTimeEx into a DateTime, with null becoming DBNull.Value; the round trip
            // through a seconds-only string drops fractions of a second.
            object functionReturnValue = default;

            try
            {
                if (Information.IsNothing(pObjValue))
                {
                    return DBNull.Value;
                }

                functionReturnValue = DateTime.Parse(pObjValue.ToString("yyyy/MM/dd HH:mm:ss"));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region '値が存在しないとき、Nullを返す
        public string DateTimeDBNullToNull(object pObjValue)
        {
            // Produces SQL literal text for a date: null gives "NULL", DBNull gives "Null", and
            // other values are quoted with slashes turned into hyphens, so 2/3 becomes '2-3'.
            string functionReturnValue = default;

            try
            {
                if (Information.IsNothing(pObjValue))
                {
                    return "NULL";
                }

                if (pObjValue == DBNull.Value)
                {
                    return "Null";
                }

                functionReturnValue = "'" + pObjValue.ToString().Replace("/", "-") + "'";

            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region '値が存在しないとき、Nullを返す
        public string DBNullToNull(object pObjValue)
        {
            // Like DateTimeDBNullToNull but returns the value's text unquoted and unchanged, so
            // the caller must add quotes for string values.
            string functionReturnValue = default;

            try
            {
                if (Information.IsNothing(pObjValue))
                {
                    return "NULL";
                }

                if (pObjValue == DBNull.Value)
                {
                    return "Null";
                }

                functionReturnValue = Conversions.ToString(pObjValue);

            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region '値が存在しないとき、DBNullを返す
        public object NullToDBNull(string pObjValue)
        {
            // Treats null, "" and the word null in any letter case as DBNull.Value; every other
            // string comes back with slashes replaced by hyphens.
            object functionReturnValue = default;

            try
            {
                if (Information.IsNothing(pObjValue))
                {
                    return DBNull.Value;
                }

                if (Operators.CompareString(pObjValue, "", false) == 0)
                {
                    return DBNull.Value;
                }

                // UCase makes "Null", "null" and "NULL" all match, so the text produced by
                // DBNullToNull converts back to DBNull here.
                if (Operators.CompareString(Strings.UCase(pObjValue), "NULL", false) == 0)
                {
                    return DBNull.Value;
                }

                functionReturnValue = pObjValue.ToString().Replace("/", "-");

            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

            return functionReturnValue;
        }
        #endregion

        #region スラッシュからハイフンへ変換
        public string SlashToHyphen(object pObjValue)
        {
            // Replaces every slash with a hyphen in the value's text; the catch covers a null
            // input by returning Conversions.ToString of it.
            string functionReturnValue = default;

            try
            {
                functionReturnValue = pObjValue.ToString().Replace("/", "-");

            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                functionReturnValue = Conversions.ToString(pObjValue);
            }


            return functionReturnValue;
        }
        #endregion

        #region ハイフンからスラッシュへ変換
        public string HyphenToSlash(object pObjValue)
        {
            // Inverse of SlashToHyphen: every hyphen becomes a slash, including hyphens that are
            // not date separators, such as a leading minus sign.
            string functionReturnValue = default;

            try
            {
                functionReturnValue = pObjValue.ToString().Replace("-", "/");

            }

            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                functionReturnValue = Conversions.ToString(pObjValue);
            }


            return functionReturnValue;
        }
        #endregion

    }
}
