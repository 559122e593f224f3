/*
 * Reads and changes rows of Master_C00.LocalCode, the table name set in the constructor and used
 * through members inherited from clsDbaccessMaster. One lookup fills its own DataTable through the
 * base connection dbEgn; the three searches pass their SQL to SetTblList and return the base
 * Table. UpdateTiikiCodeMaster writes back the first row of that Table, so a search must load it
 * first. DeleteTiikiCodeMaster marks a code as status 9 rather than removing it.
 */
using System;
using Microsoft.VisualBasic;
using System.Data;
using System.Data.Odbc;
using System.Windows.Forms;
using WMLIB.DB;

namespace DBACCESS
{
    public class clsMaster_C00_LocalCode : clsDbaccessMaster
    {
        public clsMaster_C00_LocalCode() : base()
        {
            // Every query below concatenates TableName, so it must be set here before any method
            // runs.
            this.TableName = "Master_C00.LocalCode";
        }

 
        /// <summary>
        /// 地域コードのデータをデータテーブルに返す
        /// </summary>
        /// <param name="strTiikiCode">取得地域コード</param>
        /// <returns>地域コードのデータ</returns>
        public DataTable GetTiikiDataByTiikiCode(string strTiikiCode = "")
        {
            DataTable rtnTable = new DataTable();
            OdbcDataAdapter dbaAdapter = new OdbcDataAdapter();

            try
            {
                string strSQL = String.Empty;
                strSQL += " Select 地域コード,郵便番号,住所1,住所2,ID,ステータス ";
                strSQL += " From " + TableName;
                // Only status 0 rows are returned. A null or empty code skips the code filter and
                // lists every active row.
                strSQL += " Where ステータス = 0";
                if (!string.IsNullOrEmpty(strTiikiCode))
                {
                    strSQL += " AND ToNumber(地域コード) = '" + strTiikiCode.Replace("'", "''") + "'";
                }

                strSQL += " Order By 地域コード";

                dbaAdapter = dbEgn.GetAdapter(strSQL);
                if (Information.IsNothing(dbaAdapter))
                {
                    throw new Exception("[Error]:OdbcDataAdapter");
                }
                // The rows go into a local table and are not stored in the base Table, so
                // UpdateTiikiCodeMaster cannot act on them.
                dbaAdapter.Fill(rtnTable);

                return rtnTable;

            }

            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return null;
            }

        }

        /// <summary>
        /// 地域コードのデータ(検索)
        /// </summary>
        /// <param name="strAddr">検索条件</param>
        public DataTable GetTiikiDataByAddr(string strAddr = "")
        {
            try
            {

                string strSQL = string.Empty;
                strSQL += " Select 地域コード,郵便番号,住所1,住所2,ID,ステータス ";
                strSQL += " From " + TableName;

                // No status filter applies, so rows marked status 9 are listed too, and an empty
                // term returns the whole table. A term such as 中央 becomes '%中央%' and matches any
                // address containing it.
                if (!string.IsNullOrEmpty(strAddr))
                {

                    strSQL += " Where (住所1 Like '%" + strAddr.Replace("'", "''") + "%')";
                    strSQL += "    Or (住所2 Like '%" + strAddr.Replace("'", "''") + "%')";
                }

                strSQL += " Order By 地域コード";


                SetTblList(strSQL);
                return Table;

            }

            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return null;
            }

        }

        /// <summary>
        /// 地域コードのデータ(地域コードandアドレス検索)
        /// </summary>
        /// <param name="strTiikiCode">地域コード</param>
        /// <param name="strAddr">アドレス</param>
        public DataTable GetTiikiDataByCodeAndAddr(string strTiikiCode, string strAddr)
        {
            try
            {
                string strSQL = string.Empty;
                strSQL += " Select 地域コード,郵便番号,住所1,住所2,ID,ステータス ";
                strSQL += " From " + TableName;

                // Both terms are substring matches: the code must contain strTiikiCode, and either
                // address line must contain strAddr. There is no status filter or ordering.
                strSQL += " Where (地域コード   Like '%" + Strings.Replace(strTiikiCode, "'", "''") + "%')";
                strSQL += "   AND ( (住所1 Like '%" + Strings.Replace(strAddr, "'", "''") + "%')";
                strSQL += "   OR  (住所2 LIKE '%" + Strings.Replace(strAddr, "'", "''") + "%') )";


                SetTblList(strSQL);
                return Table;

            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return null;
            }

        }

        /// <summary>
        /// 地域コードのデータ(地域コードorアドレス検索)
        /// </summary>
        /// <param name="strCodeAddr">コードorアドレス検索</param>
        public DataTable GetTiikiDataByCodeOrAddr(string strCodeAddr)
        {
            try
            {
                string strSQL = string.Empty;
                strSQL += " Select 地域コード,郵便番号,住所1,住所2,ID,ステータス ";
                strSQL += " From " + TableName;

                // One term is tried against the code and both address lines, so 12 matches code
                // 0123 as well as any address containing 12.
                strSQL += " Where (地域コード   LIKE '%" + Strings.Replace(strCodeAddr, "'", "''") + "%')";
                strSQL += "   OR  (住所1 LIKE '%" + Strings.Replace(strCodeAddr, "'", "''") + "%')";
                strSQL += "   OR  (住所2 LIKE '%" + Strings.Replace(strCodeAddr, "'", "''") + "%')";



                SetTblList(strSQL);
                return Table;

            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return null;
            }

        }
        /// <summary>
        /// 地域コードマスター情報をアップデート
        /// </summary>
        public bool UpdateTiikiCodeMaster()
        {
            try
            {
                string strSql = String.Empty;

                strSql = strSql + " Update " + TableName;
                strSql = strSql + " Set ";
                // Values come from row 0 of the base Table, which a search must have filled. An
                // empty Table or a missing column throws, and the method returns false. A DBNull
                // column becomes an empty string through Convert.ToString.
                strSql = strSql + " 郵便番号\t= '" + Convert.ToString(Table.Rows[0]["郵便番号"]).Replace("'", "''") + "',";
                strSql = strSql + " 住所1\t\t= '" + Convert.ToString(Table.Rows[0]["住所1"]).Replace("'", "''") + "',";
                strSql = strSql + " 住所2\t\t= '" + Convert.ToString(Table.Rows[0]["住所2"]).Replace("'", "''") + "',";

                strSql += " 更新日付\t= CURRENT_TIMESTAMP ";

                // The key is 地域コード with no status condition, so every row with that code is
                // updated, status 9 rows included. 地域コード itself is never changed.
                strSql = strSql + " Where 地域コード = '" + Convert.ToString(Table.Rows[0]["地域コード"]).Replace("'", "''") + "'";

                if (this.ExecuteSQL(strSql))
                {
                    return true;
                }
                else
                {
                    return false;
                }


            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return false;
            }

        }

        /// <summary>
        /// 地域コードマスター情報をデリート
        /// </summary>
        /// <param name="strCode">Key地域コード</param>
        /// <returns>成功:true</returns>
        public bool DeleteTiikiCodeMaster(string strCode)
        {
            try
            {
                string strSql = string.Empty;

                strSql = strSql + " Update " + TableName;
                // Soft delete: the row stays with status 9, which GetTiikiDataByTiikiCode hides
                // but the searches still return.
                strSql += " Set ステータス = 9";

                strSql = strSql + " Where 地域コード = '" + Strings.Replace(strCode, "'", "''") + "'";
                // Because only status 0 rows match, deleting an already deleted code changes no
                // rows.
                strSql += " And ステータス = 0";
                
                if (this.ExecuteSQL(strSql))
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return false;
            }
        }
    }
}
