/*
 * Hands out the next integer ID for a table: it reads the column's MAX through the inherited
 * ExecuteDataset and adds one. Passing isWinForm as true makes the query use the default
 * connection string, so the HeadOffice argument does not choose the connection.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Common.Utility;
using Common.Business;
namespace Common.DatabaseAccess
{
    public class DBAccess : BasePersistenObject
    {
        #region constructor

        public static int GetNewID(string strTableName, string strIdFieldName)
        {
            string strSQL = "SELECT ISNULL(MAX(" + strIdFieldName + "),0) FROM " + strTableName;
            DBAccess DB = new DBAccess();
            try
            {
                DataSet ds = DB.ExecuteDataset(true, OrganizeUnitType.HeadOffice, CommandType.Text, strSQL);
                // ISNULL turns the NULL maximum of an empty table into 0. An empty table therefore
                // yields 1, and a largest ID of 41 yields 42.
                return System.Convert.ToInt32(ds.Tables[0].Rows[0][0]) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passing con and ts lets the read join the caller's open connection and transaction. The
        /// transaction is applied only when ts is non-null.
        /// </summary>
        public static int GetNewID(string strTableName, string strIdFieldName, OleDbConnection con, OleDbTransaction ts)
        {
            string strSQL = "SELECT ISNULL(MAX(" + strIdFieldName + "),0) FROM " + strTableName;
            DBAccess DB = new DBAccess();
            try
            {
                // When con is null, the query runs on a new head office connection, which
                // ExecuteDataset disposes before it returns.
                DataSet ds = DB.ExecuteDataset(true, OrganizeUnitType.HeadOffice, con, ts, CommandType.Text, strSQL);
                return System.Convert.ToInt32(ds.Tables[0].Rows[0][0]) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        
        #region Dispose
        public void Dispose()
        {
        }
        #endregion
    }
}
