/*
 * Runs SQL Server commands and queries through one connection, made from a connection string when
 * the object is built. It can write a DataTable's changed rows as a batch, run one statement in
 * its own transaction, or fill a new DataTable from a query. Each of the four data methods opens
 * the shared connection when needed and closes it in a finally block, so callers need not open it
 * first. All calls on one instance share that connection.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace DBAccess
{
    public class DbHelper
    {
        /// <summary>
        /// Shared by every method; OpenConnection rebuilds it from strConString if it is null.
        /// </summary>
        SqlConnection sqlCon = null;
        /// <summary>
        /// Set only by ExecSqlForData, where it keeps the adapter from the latest call.
        /// </summary>
        SqlDataAdapter sqlDapt = null;
        string strConString = "";

        /// <summary>
        /// Builds the connection but leaves it closed until a method opens it.
        /// </summary>
        public DbHelper(string ConnectionString)
        {
            strConString = ConnectionString;
            sqlCon = new SqlConnection(strConString);
        }

        /// <summary>
        /// Only a Closed connection is opened, so calling this again while it is open does nothing.
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                if (sqlCon != null)
                {
                    if (sqlCon.State == ConnectionState.Closed)
                    {
                        sqlCon.Open();
                    }
                }
                else
                {
                    sqlCon = new SqlConnection(strConString);
                    sqlCon.Open();
                }
            }
            catch (SqlException x)
            {
                throw x;
            }
        }

        /// <summary>
        /// Closes only an Open connection, so it can be called after a failed open.
        /// </summary>
        public void CloseConnection()
        {
            try
            {
                if (sqlCon != null && sqlCon.State == ConnectionState.Open)
                {
                    sqlCon.Close();
                }
            }
            catch (SqlException x)
            {
                throw x;
            }
        }

        /// <summary>
        /// CommandFlag picks the adapter command that Command fills: 0 is insert, 1 is update, 2 is
        /// delete. Any other value leaves all three unset.
        /// </summary>
        public void ChangeBatchData(SqlCommand Command, DataTable Data, int CommandFlag)
        {
            SqlTransaction st = null;
            try
            {
                OpenConnection();
                st = sqlCon.BeginTransaction();

                // The command is tied to both the connection and the transaction, since SqlClient
                // will not run a command without the pending transaction on that connection.
                Command.Connection = sqlCon;
                Command.Transaction = st;

                SqlDataAdapter sqldapt = new SqlDataAdapter();
                switch (CommandFlag)
                {
                    case 0:
                        sqldapt.InsertCommand = Command;
                        break;
                    case 1:
                        sqldapt.UpdateCommand = Command;
                        break;
                    case 2:
                        sqldapt.DeleteCommand = Command;
                        break;
                }

                // Only one command is set, so Data must hold changes of that kind alone; a row
                // needing another command makes Update throw and the whole batch rolls back. The
                // rows are written from a copy of the changes, so Data keeps them until the
                // commit and a batch rolled back can be sent again whole.
                DataTable changes = Data.GetChanges();
                // GetChanges returns null when no row changed; then nothing is written and the
                // empty transaction is still committed.
                if (changes != null)
                {
                    sqldapt.Update(changes);
                }
                st.Commit();
                // AcceptChanges runs only after Commit succeeds, so a failed batch leaves Data's
                // row states intact.
                Data.AcceptChanges();
            }
            catch (SqlException exc)
            {
                // st is still null if opening or BeginTransaction failed, and then there is
                // nothing to roll back.
                if (st != null)
                {
                    st.Rollback();
                }
                throw exc;
            }
            finally
            {
                this.CloseConnection();
            }
        }

        /// <summary>
        /// Runs SqlString as one text command in its own transaction. Any exception, not only
        /// SqlException, rolls it back and is thrown again.
        /// </summary>
        public void ExecuteSqlNonQuery(string SqlString)
        {
            SqlTransaction sqlTs = null;
            try
            {
                if (sqlCon.State != System.Data.ConnectionState.Open)
                {
                    sqlCon.Open();
                }
                SqlCommand Command = new SqlCommand();
                sqlTs = sqlCon.BeginTransaction();
                Command.Transaction = sqlTs;
                Command.Connection = sqlCon;
                Command.CommandType = System.Data.CommandType.Text;
                Command.CommandText = SqlString;
                Command.ExecuteNonQuery();
                sqlTs.Commit();
            }
            catch (Exception e)
            {
                if (sqlTs != null)
                {
                    sqlTs.Rollback();
                }
                throw e;
            }
            finally
            {
                // The connection is closed after commit or rollback, so the next call starts
                // closed.
                if (sqlCon.State == System.Data.ConnectionState.Open)
                {
                    sqlCon.Close();
                }
            }
        }

        public DataTable ExecSqlForData(string SqlString)
        {
            try
            {
                this.OpenConnection();
                sqlDapt = new SqlDataAdapter(SqlString, sqlCon);
                DataTable dtExecSql = new DataTable();
                // Fill leaves an already open connection open, so the finally block closes it. A
                // query with no rows gives a table with columns but no rows.
                sqlDapt.Fill(dtExecSql);
                return dtExecSql;
            }
            catch (SqlException x)
            {
                throw x;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>  
        /// 执行获取表数据  
        /// </summary>  
        /// <param name="sqlString">查询语句</param>  
        public DataTable ExecuteForData(string sqlString)
        {
            try
            {
                // Only a Closed connection is opened here. The table comes from a local adapter,
                // so sqlDapt is left unchanged.
                if (sqlCon.State == ConnectionState.Closed)
                {
                    sqlCon.Open();
                }
                SqlDataAdapter da = new SqlDataAdapter(sqlString, sqlCon);
                DataTable ds = new DataTable();
                da.Fill(ds);
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (sqlCon != null && sqlCon.State == ConnectionState.Open)
                {
                    sqlCon.Close();
                }
            }
        }


    }
}
