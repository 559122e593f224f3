using System;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Globalization;

namespace WMLIB.DB
{
    /// <summary>
    /// One ODBC connection and its transaction.
    /// </summary>
    /// <remarks>
    /// The connection string is the connectionStrings entry named "DBEC" in the caller's .config file.
    /// Some callers leave a reader from GetReader open; since the driver allows only one active
    /// statement per connection, the last reader handed out is closed before the next command runs.
    /// </remarks>
    public class DBEC
    {
        private OdbcConnection _cn;
        private OdbcTransaction _tran;
        private OdbcDataReader _reader;

        /// <summary>
        /// Opens the connection; returns a command on it, null on failure.
        /// </summary>
        public OdbcCommand DbOpen()
        {
            try
            {
                _cn = new OdbcConnection(ConfigurationManager.ConnectionStrings["DBEC"].ConnectionString);
                _cn.Open();
                return NewCommand("");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                _cn = null;
                return null;
            }
        }

        /// <summary>
        /// Closes the connection; an open transaction is rolled back.
        /// </summary>
        public void DbClose()
        {
            RollbackTrans();
            CloseReader();
            if (_cn != null)
            {
                _cn.Close();
                _cn = null;
            }
        }

        public bool BeginTrans()
        {
            try
            {
                CloseReader();
                _tran = _cn.BeginTransaction();
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Commits the open transaction; with none open it does nothing and returns true.
        /// </summary>
        public bool CommitTrans()
        {
            try
            {
                CloseReader();
                if (_tran != null)
                {
                    _tran.Commit();
                    _tran = null;
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Rolls back the open transaction; with none open it does nothing and returns true.
        /// </summary>
        public bool RollbackTrans()
        {
            try
            {
                CloseReader();
                if (_tran != null)
                {
                    OdbcTransaction tran = _tran;
                    _tran = null;
                    tran.Rollback();
                }
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Runs the statement; returns the rows affected, -1 on error.
        /// </summary>
        public int Execute(string sql)
        {
            try
            {
                using (OdbcCommand cmd = NewCommand(sql))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return -1;
            }
        }

        /// <summary>
        /// An adapter whose select command is the query; null on error.
        /// </summary>
        public OdbcDataAdapter GetAdapter(string sql)
        {
            try
            {
                return new OdbcDataAdapter(NewCommand(sql));
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
        }

        /// <summary>
        /// An open reader on the query; null on error. It stays valid until the next command of
        /// this connection.
        /// </summary>
        public OdbcDataReader GetReader(string sql)
        {
            try
            {
                _reader = NewCommand(sql).ExecuteReader();
                return _reader;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return null;
            }
        }

        /// <summary>
        /// The first column of the first row as text; "" when there is none.
        /// </summary>
        public string GetCell(string sql)
        {
            using (OdbcCommand cmd = NewCommand(sql))
            {
                object value = cmd.ExecuteScalar();
                return value == null ? "" : Convert.ToString(value);
            }
        }

        /// <summary>
        /// The ID of the row this connection inserted last.
        /// </summary>
        public string LastEditID()
        {
            return GetCell("SELECT LAST_IDENTITY()");
        }

        /// <summary>
        /// DBNull as "", any other value as it is.
        /// </summary>
        public object va(object value)
        {
            return value is DBNull ? "" : value;
        }

        /// <summary>
        /// The value as a SQL literal of the first given type (text when none is given).
        /// </summary>
        public string Legal(object value, params DbType[] types)
        {
            return Literal(value, types.Length > 0 ? types[0] : DbType.String);
        }

        /// <summary>
        /// NULL for null/DBNull; a bare number for numeric types; 'yyyy-MM-dd' for Date;
        /// 'yyyy-MM-dd HH:mm:ss' for DateTime; otherwise quoted text with quotes doubled.
        /// </summary>
        internal static string Literal(object value, DbType type)
        {
            if (value == null || value is DBNull)
            {
                return "NULL";
            }
            switch (type)
            {
                case DbType.Byte:
                case DbType.SByte:
                case DbType.Int16:
                case DbType.Int32:
                case DbType.Int64:
                case DbType.UInt16:
                case DbType.UInt32:
                case DbType.UInt64:
                case DbType.Decimal:
                case DbType.Currency:
                case DbType.Double:
                case DbType.Single:
                case DbType.VarNumeric:
                    return Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture);
                case DbType.Date:
                    return "'" + Convert.ToDateTime(value).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "'";
                case DbType.DateTime:
                case DbType.DateTime2:
                    return "'" + Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
                default:
                    return "'" + Convert.ToString(value).Replace("'", "''") + "'";
            }
        }

        // A command on this connection, in the open transaction if there is one.
        private OdbcCommand NewCommand(string sql)
        {
            CloseReader();
            OdbcCommand cmd = _cn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = _tran;
            return cmd;
        }

        private void CloseReader()
        {
            if (_reader != null)
            {
                _reader.Close();
                _reader = null;
            }
        }
    }
}
