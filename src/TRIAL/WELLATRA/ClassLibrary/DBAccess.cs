using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using INIFile;

using Cryptographer;

namespace TRIAL.WELLATRA.ClassLibrary
{
	/// <summary>
	/// Chooses how a write command relates to transactions. None runs outside any transaction,
	/// PublicTran joins the transaction shared across calls, and IsolationTran runs in a
	/// transaction of its own.
	/// </summary>
	public enum TranType
	{
		None = 0,
		PublicTran,	// 共有トランザクション
		IsolationTran,	// 隔離トランザクション
	};

	/// <summary>
	/// データベースの接続文字列モデル
	/// </summary>
	public struct ConnectionSchema
	{
		
		/// <summary>
		/// SQL Server認証に使用する
		/// </summary>
		public static string SQLServer
			= "server=SERVER;database=DATABASE;uid=UID;pwd=PASSWORD;Connect Timeout=TIMEOUT";

		/// <summary>
		/// Windows認証に使用する
		///   Persist Security Info=False
		/// </summary>
		public static string SQLWindows
			= "server=SERVER;database=DATABASE;Persist Security Info=False;Integrated Security=SSPI;Connect Timeout=TIMEOUT";

		/// <summary>
		/// SQLOLEDBプロバイダに使用する
		/// </summary>
		public static string SQLOLEDB
			= "'SQLOLEDB','Data Source=SERVER;User ID =UID;Password=PASSWORD'";
	}

	/// <summary>
	/// 2004/12/22 DBアクセスインターフェース
	/// 
	/// -----------------------------------------------
	/// Methods
	/// -----------------------------------------------
	/// public bool Open()
	/// public void Close()
	/// public bool ExecuteSQL(string SQLString, TranType tranType)
	/// public object ExecuteStoredProcedure(string spName, TranType tranType)
	/// public object ExecuteStoredProcedure(string spName, string paramName, SqlDbType paramType, object paramValue, TranType tranType)
	/// public object ExecuteStoredProcedure(string spName, SqlParameter param, TranType tranType)
	/// public object ExecuteStoredProcedure(string spName, SqlParameter[] sqlParams, TranType tranType)
	/// public SqlDataReader ExecuteForDataReader(CommandType type, string SQLString)
	/// public SqlDataReader ExecuteForDataReader(string spName, string paramName, SqlDbType paramType, object paramValue)
	/// public SqlDataReader ExecuteForDataReader(string spName, SqlParameter param)
	/// public SqlDataReader ExecuteForDataReader(string spName, SqlParameter[] sqlParams)
	/// public DataTable ExecuteForDataTable(CommandType type, string SQLString)
	/// public DataTable ExecuteForDataTable(string spName, string paramName, SqlDbType paramType, object paramValue)
	/// public DataTable ExecuteForDataTable(string spName, SqlParameter param)
	/// public DataTable ExecuteForDataTable(string spName, SqlParameter[] sqlParams)
	/// public DataSet ExecuteForDataSet(CommandType type, string SQLString, string tableName)
	/// public DataSet ExecuteForDataSet(string spName, string paramName, SqlDbType paramType, object paramValue, string tableName)
	/// public DataSet ExecuteForDataSet(string spName, SqlParameter param, string tableName)
	/// public DataSet ExecuteForDataSet(string spName, SqlParameter[] sqlParams, string tableName)
	/// public static string GetSQLString(string SQLFilePath, string SQLFileName)
	/// public static string GetSQLString(string SQLFullFileName)
	/// 
	/// -----------------------------------------------
	/// Properties
	/// -----------------------------------------------
	/// public SqlConnection Connection
	/// public int CommandTimeout
	/// public int ConnectionTimeout
	/// public bool IsOpened
	/// public bool IsExecting
	/// </summary>
	public class DBAccess
	{		
		// the connection to database
		private SqlConnection SQLConn;			// for siries SQL command
		/// <summary>
		/// This connection carries only the shared transaction, kept separate from SQLConn so that
		/// transaction can stay open between calls.
		/// </summary>
		private SqlConnection SQLPubConn;		// for siries SQL command, only for using transaction
		private SqlTransaction SQLPubTran;		// public transaction for siries SQL command
		
		private int nCmdTimeout;			// default = 30
		private int nCnnTimeout;			// default = 15
		
		/// <summary>
		/// isOpened is set only by Open and Close, and every execute method checks it before
		/// running.
		/// </summary>
		private bool isOpened;
		/// <summary>
		/// isExecting is true only while a call is running and is reset in finally, even when the
		/// call fails.
		/// </summary>
		private bool isExecting;

		/// <summary>
		/// SqlConnection to SQL Server
		/// </summary>
		public SqlConnection Connection
		{
			get { return this.SQLConn; }
		}

		/// <summary>
		/// Get sql command timeout
		/// </summary>
		public int CommandTimeout
		{
			get{ return nCmdTimeout;}
			set 
			{
				// Each command copies this value when it is built, so a change affects only
				// commands created afterwards.
				if ( isExecting ) throw new SystemException("SQL命令の実行中で、CommandTimeout変更できません。");
				nCmdTimeout = value;
			}
		}

		/// <summary>
		/// Get sql connection timeout
		/// </summary>
		public int ConnectionTimeout
		{
			get{ return nCnnTimeout;}
			set 
			{
				// The connection timeout can change only before Open, while no connection is open
				// and nothing is running.
				if ( isOpened || isExecting ) 
					throw new SystemException("サーバへの接続は既に開かれています。ConnectionTimeout変更できません。");
				nCnnTimeout = value;
			}
		}

		/// <summary>
		/// Get can we ExecuteSQL
		/// </summary>
		public bool IsOpened
		{
			get { return this.isOpened; }
		}

		/// <summary>
		/// Get Is Executing some sql command
		/// </summary>
		public bool IsExecting
		{
			get {return this.isExecting;}
		}



		/// <summary>
		/// The private constructor means every instance is built from a connection, a connection
		/// string or an ini section.
		/// </summary>
		private DBAccess()
		{
		}

		/// <summary>
		/// Initialized DBAccess, but not open it 
		/// </summary>
		/// <param name="connection"></param>
		public DBAccess(SqlConnection connection)
		{
			// With a supplied connection, the shared transaction gets a second connection built
			// from the same string, as the ini constructor does, so Open can open both.
			SQLConn = connection;
			SQLPubConn = new SqlConnection(connection.ConnectionString);
			
			nCnnTimeout = 15;
			nCmdTimeout = 30;

			isOpened = false;
			isExecting = false;
		}

		/// <summary>
		/// Initialized DBAccess, but not open it 
		/// </summary>
		/// <param name="connectionString"></param>
		public DBAccess(string connectionString):
			this(new SqlConnection(connectionString))
		{		
		}

		/// <summary>
		/// Initialized DBAccess, but not open it 
		/// </summary>
		/// <param name="iniFile">ini file</param>
		/// <param name="sectionName">section name in ini</param>
		public DBAccess(INIFile.INIFile iniFile, string sectionName)
		{
			// read info from ini file
			iniFile.Open();
			string strConnectionSchema;
			string strServerIP = iniFile.GetValue( sectionName, "ServerIP" );
			string strDatabaseOnServer = iniFile.GetValue( sectionName, "Database" );
			string strUserID = iniFile.GetValue( sectionName, "UserID" );
			string strPassword = iniFile.GetValue( sectionName, "Password" );
			string strConnectionTimeout = iniFile.GetValue( sectionName, "ConnectionTimeout" );
			string strCommandTimeout = iniFile.GetValue( sectionName, "CommandTimeout" );
			iniFile.Close();						
			
			// If either the user or the password key is missing, Windows authentication is used
			// and neither value is decrypted. Stored credentials are decrypted only on this
			// branch.
			if( strUserID == null ||  strPassword == null )
			{
				// Windows NTLM authentication
				strConnectionSchema = ConnectionSchema.SQLWindows;
				strConnectionSchema = strConnectionSchema.Replace("SERVER", strServerIP);
				strConnectionSchema = strConnectionSchema.Replace("DATABASE", strDatabaseOnServer);
			}
			else
			{
				// Sql server authentication
				strConnectionSchema = ConnectionSchema.SQLServer;
				strConnectionSchema = strConnectionSchema.Replace("SERVER", strServerIP);
				strConnectionSchema = strConnectionSchema.Replace("DATABASE", strDatabaseOnServer);
				strConnectionSchema = strConnectionSchema.Replace("UID", Cryptographer.Cryptographer.Decrypt(strUserID));
				strConnectionSchema = strConnectionSchema.Replace("PASSWORD", Cryptographer.Cryptographer.Decrypt(strPassword));
			}

			try
			{
				// A missing key or text that is not a number falls back to 15. For example, "20"
				// puts "Connect Timeout=20" into the string.
				nCnnTimeout = int.Parse(strConnectionTimeout);
				strConnectionSchema = strConnectionSchema.Replace("TIMEOUT", nCnnTimeout.ToString());
			}
			catch
			{	// no connection timeout in connection string
				nCnnTimeout = 15;
				strConnectionSchema = strConnectionSchema.Replace("TIMEOUT", "15");
			}			

			// Two separate connections are built from the same string. The shared transaction can
			// then stay open on SQLPubConn across calls while SQLConn stays free for per-call
			// transactions, readers and adapters.
			SQLConn = new SqlConnection(strConnectionSchema);
			SQLPubConn = new SqlConnection(strConnectionSchema);

			try
			{
				// The same rule as above applies: a missing key or text that is not a number gives
				// 15. The other constructors default to 30 instead.
				nCmdTimeout = int.Parse(strCommandTimeout);
			}
			catch
			{	// no command timeout in parameters
				nCmdTimeout = 15;
			}

			isOpened = false;
			isExecting = false;
		}
		
		/// <summary>
		/// Open the DB Connection
		/// </summary>
		/// <returns>Is Opened?</returns>
		public bool Open()
		{
			// Both connections are opened in order. If the second fails, the first may stay open
			// while isOpened remains false.
			if ( isOpened || isExecting)
				throw new SystemException("サーバへの接続は既に開かれています。");
			try
			{
				SQLConn.Open();
				SQLPubConn.Open();

				isOpened = true;
				return true;
			}
			catch(Exception e)
			{
				isOpened = false;
				throw e;
			}
		}

		/// <summary>
		/// Close the DB Connection
		/// </summary>
		public void Close()
		{
			try
			{
				// Close is where the shared transaction is committed, so a normal close makes all
				// pending PublicTran work permanent. A null Connection means it has already ended,
				// so no second commit is attempted.
				if( SQLPubTran != null && SQLPubTran.Connection != null ) SQLPubTran.Commit();
				
				SQLPubConn.Close();
				SQLConn.Close();

				isExecting = false;
				isOpened = false;
			}
			catch(Exception e)
			{
				// If committing or closing throws, a still-live shared transaction is rolled back.
				// isOpened and isExecting keep their earlier values, and the exception goes to the
				// caller.
				if( SQLPubTran != null && SQLPubTran.Connection != null ) SQLPubTran.Rollback();
				
				throw e;
			}
		}

		/// <summary>
		/// Execute sql commond.
		/// </summary>
		/// <param name="SQLString">SQL命令</param>
		/// <param name="tranType">トランザクションの種類</param>
		/// <returns>true when executed</returns>
		public bool ExecuteSQL(string SQLString, TranType tranType)
		{
			if( !isOpened )
				throw new SystemException("サーバへの接続はまだ開かれません。");

			// isolation transaction
			SqlTransaction sqlIsoTran = SQLConn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

			// Every call first opens a ReadUncommitted transaction on SQLConn. None and PublicTran
			// roll it back at once, so SQLConn holds no open transaction while their command runs
			// or when the next call begins one. Only IsolationTran keeps it, runs the single
			// statement in it, and commits.
			try
			{
				isExecting = true;
				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.CommandText = SQLString;
				tmpCMD.CommandType = CommandType.Text;
				tmpCMD.CommandTimeout = this.CommandTimeout;

				switch(tranType)
				{
					case TranType.None:		// not in transaction
						sqlIsoTran.Rollback();

						tmpCMD.Connection = SQLConn;
						tmpCMD.ExecuteNonQuery();
						break;
					case TranType.PublicTran:		// in public transaction
						sqlIsoTran.Rollback();

						tmpCMD.Connection = SQLPubConn;
						// The shared transaction outlives a single call on SQLPubConn. It is
						// started on the first PublicTran use. After a commit or rollback its
						// Connection reports null, so a fresh one is begun here. Statements from
						// many calls build up in it until Close commits them or a failure rolls
						// them back.
						if( SQLPubTran == null || SQLPubTran.Connection == null )		//the transaction is not exist
							SQLPubTran = SQLPubConn.BeginTransaction("PublicTran");
						tmpCMD.Transaction = SQLPubTran;
						tmpCMD.ExecuteNonQuery();

						break;
					case TranType.IsolationTran:		// in isolation transaction
						tmpCMD.Connection = SQLConn;
						tmpCMD.Transaction = sqlIsoTran;
						tmpCMD.ExecuteNonQuery();

						sqlIsoTran.Commit();
						break;					
				}

				return true;
			}
			catch(Exception e)
			{
				// On failure, IsolationTran undoes only this statement. PublicTran rolls back
				// every statement gathered in the shared transaction since it began, not just the
				// failing one. With None the statement ran outside any transaction, so nothing is
				// undone.
				if( tranType == TranType.IsolationTran )		// in isolation transaction
					sqlIsoTran.Rollback();
				else if( tranType == TranType.PublicTran )		// in public transaction
					SQLPubTran.Rollback();

				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}

		/// <summary>
		/// Execute Stored Procedure, Use two-phase, Return physical representation of a Object
		/// </summary>
		/// <param name="spName">Stored procedure name.</param>
		/// <returns>Return physical representation of a Object</returns>
		public object ExecuteStoredProcedure(string spName, TranType tranType)
		{				
			if( !isOpened )
				throw new SystemException("サーバへの接続はまだ開かれません。");
			
			// isolation transaction
			SqlTransaction sqlIsoTran = SQLConn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

			try
			{
				isExecting = true;

				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.CommandText = spName;
				tmpCMD.CommandType = CommandType.StoredProcedure;
				tmpCMD.CommandTimeout = this.CommandTimeout;

				// The return-value parameter is typed Variant so any RETURN value fits. Its Value
				// is read only after execution, because SqlClient fills it once the procedure has
				// run.
				SqlParameter tmpParam = tmpCMD.Parameters.Add("RETURN_VALUE", SqlDbType.Variant);
				tmpParam.Direction = ParameterDirection.ReturnValue;

				switch(tranType)
				{
					case TranType.None:		// not in transaction
						sqlIsoTran.Rollback();

						tmpCMD.Connection = SQLConn;
						tmpCMD.ExecuteNonQuery();						
						break;
					case TranType.PublicTran:		// in public transaction
						sqlIsoTran.Rollback();

						tmpCMD.Connection = SQLPubConn;
						if( SQLPubTran == null || SQLPubTran.Connection == null )		//the transaction is not exist
							SQLPubTran = SQLPubConn.BeginTransaction("PublicTran");
						tmpCMD.Transaction = SQLPubTran;
						tmpCMD.ExecuteNonQuery();
						break;
					case TranType.IsolationTran:		// in isolation transaction
						tmpCMD.Connection = SQLConn;
						tmpCMD.Transaction = sqlIsoTran;
						tmpCMD.ExecuteNonQuery();
						
						sqlIsoTran.Commit();
						break;					
				}
				
				// For None, PublicTran and IsolationTran alike, the value comes from the
				// RETURN_VALUE parameter, not from any result set.
				return tmpParam.Value;
			}
			catch(Exception e)
			{
				if( tranType == TranType.IsolationTran )		// in isolation transaction
					sqlIsoTran.Rollback();
				else if( tranType == TranType.PublicTran )		// in public transaction
					SQLPubTran.Rollback();

				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}

		/// <summary>
		/// Execute Stored Procedure with a parameters: paramName, paramType, paramValue, Use two-phase, Return physical representation of a Object
		/// </summary>
		/// <param name="spName">StoredProcedure name.</param>
		/// <param name="paramName">Input parameter name.</param>
		/// <param name="paramType">Input paramter type.</param>
		/// <param name="paramValue">Input paramter value.</param>
		/// <returns>Return physical representation of a Object</returns>
		public object ExecuteStoredProcedure(string spName,string paramName, SqlDbType paramType, object paramValue, TranType tranType)
		{
			try
			{
				SqlParameter param = new SqlParameter(paramName, paramType);
				param.Value = paramValue;

				return ExecuteStoredProcedure(spName, param, tranType);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Execute Stored Procedure with a parameter, Use two-phase, Return physical representation of a Object
		/// </summary>
		/// <param name="spName">StoredProcedure name.</param>
		/// <param name="param">Input paramter.</param>
		/// <returns>Return physical representation of a Object</returns>
		public object ExecuteStoredProcedure(string spName, SqlParameter param, TranType tranType)
		{
			try
			{
				return ExecuteStoredProcedure(spName, new SqlParameter[]{param}, tranType);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Execute Stored Procedure with an array of parameter, Use two-phase, Return physical representation of a Object
		/// </summary>
		/// <param name="spName">StoredProcedure Name.</param>
		/// <param name="sqlParams">A array of Input paramters.</param>
		/// <returns>Return physical representation of a Object</returns>
		public object ExecuteStoredProcedure(string spName, SqlParameter[] sqlParams, TranType tranType)
		{
			if( !isOpened )
				throw new SystemException("サーバへの接続はまだ開かれません。");

			// isolation transaction
			SqlTransaction sqlIsoTran = SQLConn.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);

			try
			{			
				isExecting = true;

				// 準備
				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.CommandText = spName;
				tmpCMD.CommandType = CommandType.StoredProcedure;			
				tmpCMD.CommandTimeout = this.CommandTimeout;

				// The caller's SqlParameter objects are added as they are, not copied. A
				// SqlParameter can belong to only one SqlParameterCollection at a time, so reusing
				// the same instance in another command while this one is alive throws.
				for(int i=0; i<sqlParams.Length; i++)
					tmpCMD.Parameters.Add(sqlParams[i]);

				// RETURN_VALUE is added after the caller's parameters. The procedure's own
				// parameters therefore keep the caller's order, and this name must not clash with
				// any of theirs.
				SqlParameter tmpParam = tmpCMD.Parameters.Add("RETURN_VALUE", SqlDbType.Variant);
				tmpParam.Direction = ParameterDirection.ReturnValue;
				
				switch(tranType)
				{
					case TranType.None:		// not in transaction
						sqlIsoTran.Rollback();

						tmpCMD.Connection = SQLConn;
						tmpCMD.ExecuteNonQuery();
						break;
					case TranType.PublicTran:		// in public transaction
						sqlIsoTran.Rollback();

						tmpCMD.Connection = SQLPubConn;
						if( SQLPubTran == null || SQLPubTran.Connection == null )		//the transaction is not exist
							SQLPubTran = SQLPubConn.BeginTransaction("PublicTran");
						tmpCMD.Transaction = SQLPubTran;
						tmpCMD.ExecuteNonQuery();
						break;
					case TranType.IsolationTran:		// in isolation transaction
						tmpCMD.Connection = SQLConn;
						tmpCMD.Transaction = sqlIsoTran;
						tmpCMD.ExecuteNonQuery();

						sqlIsoTran.Commit();
						break;					
				}				

				return tmpParam.Value;
			}
			catch(Exception e)
			{
				if( tranType == TranType.IsolationTran )		// in isolation transaction
					sqlIsoTran.Rollback();
				else if( tranType == TranType.PublicTran )		// in public transaction
					SQLPubTran.Rollback();

				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}
		
		/// <summary>
		/// Execute a command and obtain the result using a SqlDataReader - Stored Procedure
		/// </summary>
		/// <param name="type">SQL命令类型, TableDirection, SQLText or StoredProcedure.</param>
		/// <param name="SQLString">SQL命令名称.</param>
		/// <returns>Return a physical representation of result</returns>
		public SqlDataReader ExecuteForDataReader(CommandType type, string SQLString)
		{
			if( !isOpened ) throw new SystemException("サーバへの接続はまだ開かれません。");

			try
			{
				isExecting = true;

				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.Connection = SQLConn;
				tmpCMD.CommandText = SQLString;
				tmpCMD.CommandType = type;
				tmpCMD.CommandTimeout = this.CommandTimeout;

				// The reader stays tied to SQLConn, which stays busy until the caller closes the
				// reader. isExecting is already reset in finally, so it does not show that a
				// reader is still open.
				return tmpCMD.ExecuteReader();
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a SqlDataReader - Stored Procedure with a parameter, paramName, paramType, paramValue,
		/// </summary>
		/// <param name="spName">StoredProcedure name.</param>
		/// <param name="paramName">ParameterName.</param>
		/// <param name="paramType">ParameterType.</param>
		/// <param name="paramValue">ParameterValue.</param>
		/// <returns>Return physical representation of a SqlDataReader</returns>
		public SqlDataReader ExecuteForDataReader(string spName, string paramName, SqlDbType paramType, object paramValue)
		{
			try
			{
				SqlParameter param = new SqlParameter(paramName, paramType);
				param.Value = paramValue;

				return ExecuteForDataReader(spName, param);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Execute a command and obtain the result using a SqlDataReader - Stored Procedure with a parameter param
		/// </summary>
		/// <param name="spName">StoredProcedure name.</param>
		/// <param name="param">Input parameter.</param>
		/// <returns>Return physical representation of a SqlDataReader</returns>
		public SqlDataReader ExecuteForDataReader(string spName, SqlParameter param)
		{
			try
			{
				return ExecuteForDataReader(spName, new SqlParameter[]{param});
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a SqlDataReader - Stored Procedure with a arrary of parameter
		/// </summary>
		/// <param name="spName">Stored Procedure name.</param>
		/// <param name="sqlParams">a arrary of Input parameter.</param>
		/// <returns>Return physical representation of a SqlDataReader</returns>
		public SqlDataReader ExecuteForDataReader(string spName, SqlParameter[] sqlParams)
		{
			if( !isOpened )
				throw new SystemException("サーバへの接続はまだ開かれません。");
			
			try
			{
				isExecting = true;

				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.Connection = SQLConn;
				tmpCMD.CommandText = spName;
				tmpCMD.CommandType = CommandType.StoredProcedure;
				tmpCMD.CommandTimeout = this.CommandTimeout;
				
				for(int i=0; i<sqlParams.Length; i++)
					tmpCMD.Parameters.Add(sqlParams[i]);

				// As with the text overload, the returned reader keeps SQLConn busy until the
				// caller closes it.
				return tmpCMD.ExecuteReader();
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}

		/// <summary>	
		/// Execute a command and obtain the result using a DataTable - SQL Text or TableDirection
		/// </summary>
		/// <param name="type">SQL命令类型, TableDirection, SQLText or StoredProcedure.</param>
		/// <param name="SQLString">SQL命令名称.</param>
		/// <returns>Return physical representation of a DataTable</returns>
		public DataTable ExecuteForDataTable(CommandType type, string SQLString)
		{
			if( !isOpened ) throw new SystemException("サーバへの接続はまだ開かれません。");

			try
			{
				DataTable tmpTable = new DataTable();
				
				isExecting = true;

				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.Connection = SQLConn;
				tmpCMD.CommandText = SQLString;
				tmpCMD.CommandType = type;
				tmpCMD.CommandTimeout = this.CommandTimeout;

				SqlDataAdapter tmpAdapter =  new SqlDataAdapter(tmpCMD);
				// The connection is already open, so Fill leaves it open after reading. The table
				// takes its columns from the first result set.
				tmpAdapter.Fill(tmpTable);
				
				return tmpTable;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a DataTable: Stored Procedure, with a parameter, paramName, paramType, paramValue
		/// </summary>
		/// <param name="spName">StoredProcedure name.</param>
		/// <returns>Return physical representation of a DataTable</returns>
		public DataTable ExecuteForDataTable(string spName, string paramName, SqlDbType paramType, object paramValue)
		{
			try
			{
				SqlParameter param = new SqlParameter(paramName, paramType);
				param.Value = paramValue;

				return ExecuteForDataTable(spName, param);
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Execute a command and obtain the result using a DataTable: Stored Procedure, with a parameter
		/// </summary>
		/// <param name="spName">Stored Procedure name.</param>
		/// <param name="param">Input paramter.</param>
		/// <returns>Return physical representation of a DataTable</returns>
		public DataTable ExecuteForDataTable(string spName, SqlParameter param)
		{
			try
			{
				return ExecuteForDataTable(spName, new SqlParameter[]{param});
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a DataTable: Stored Procedure, with an arrary of parameter
		/// </summary>
		/// <param name="spName">Stored Procedure name.</param>
		/// <param name="sqlParams">a arrary of Input parameters.</param>
		/// <returns>Return physical representation of a DataTable</returns>
		public DataTable ExecuteForDataTable(string spName, SqlParameter[] sqlParams)
		{
			if( !isOpened ) throw new SystemException("サーバへの接続はまだ開かれません。");

			try
			{
				DataTable tmpTable = new DataTable();
				
				isExecting = true;

				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.Connection = SQLConn;
				tmpCMD.CommandText = spName;
				tmpCMD.CommandType = CommandType.StoredProcedure;
				tmpCMD.CommandTimeout = this.CommandTimeout;

				for(int i=0; i<sqlParams.Length; i++)
					tmpCMD.Parameters.Add(sqlParams[i]);

				SqlDataAdapter tmpAdapter =  new SqlDataAdapter(tmpCMD);
				tmpAdapter.Fill(tmpTable);
				
				return tmpTable;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a DataSet - SQL Text or TableDirection
		/// </summary>
		/// <param name="type">SQL命令类型, TableDirection, SQLText or StoredProcedure.</param>
		/// <param name="SQLString">SQL命令名称.</param>
		/// <param name="tableName">生成したTableのName.</param>
		/// <returns>Return physical representation of DataSet</returns>
		public DataSet ExecuteForDataSet(CommandType type, string SQLString, string tableName)
		{
			if( !isOpened ) throw new SystemException("サーバへの接続はまだ開かれません。");	

			try
			{
				DataSet tmpSet = new DataSet();

				isExecting = true;
				
				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.Connection = SQLConn;
				tmpCMD.CommandText = SQLString;
				tmpCMD.CommandType = type;
				tmpCMD.CommandTimeout = this.CommandTimeout;

				SqlDataAdapter tmpAdapter =  new SqlDataAdapter(tmpCMD);
				// tableName names the first result table. Any further result sets are added as
				// tableName1, tableName2 and so on.
				tmpAdapter.Fill(tmpSet, tableName);

				return tmpSet;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a DataSet: SP,Param,tableName
		/// </summary>
		/// <param name="spName">SP(Stored Procedure Name)</param>
		/// <param name="paramName">Parameter Name</param>
		/// <param name="paramType">Parameter Type</param>
		/// <param name="paramValue">Parameter Value</param>
		/// <param name="tableName">TableNameKeep In The DataSet</param>
		/// <returns>Return physical representation of DataSet</returns>
		public DataSet ExecuteForDataSet(string spName, string paramName, SqlDbType paramType, object paramValue, string tableName)
		{
			try
			{
				SqlParameter param = new SqlParameter(paramName, paramType);
				param.Value = paramValue;

				return ExecuteForDataSet(spName, param, tableName);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a DataSet: SP,Param,tableName
		/// </summary>
		/// <param name="spName">SP(Stored Procedure Name)</param>
		/// <param name="param">the parameter</param>
		/// <param name="tableName">TableNameKeep In The DataSet</param>
		/// <returns>Return physical representation of DataSet</returns>		
		public DataSet ExecuteForDataSet(string spName, SqlParameter param, string tableName)
		{
			try
			{
				return ExecuteForDataSet(spName, new SqlParameter[]{param}, tableName);
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Execute a command and obtain the result using a DataSet: SP,Param,tableName
		/// </summary>
		/// <param name="spName">Stored Procedure name.</param>
		/// <param name="sqlParams">a arraray of Input paramters.</param>
		/// <param name="tableName">TableNameKeep In The DataSet</param>
		/// <returns>Return physical representation of DataSet</returns>
		public DataSet ExecuteForDataSet(string spName, SqlParameter[] sqlParams, string tableName)
		{
			if( !isOpened ) throw new SystemException("サーバへの接続はまだ開かれません。");

			try
			{
				DataSet tmpSet = new DataSet();

				isExecting = true;

				SqlCommand tmpCMD = new SqlCommand();
				tmpCMD.Connection = SQLConn;
				tmpCMD.CommandText = spName;
				tmpCMD.CommandType = CommandType.StoredProcedure;
				tmpCMD.CommandTimeout = this.CommandTimeout;

				for(int i=0; i<sqlParams.Length; i++)
					tmpCMD.Parameters.Add(sqlParams[i]);

				SqlDataAdapter tmpAdapter =  new SqlDataAdapter(tmpCMD);
				// Table naming follows the same rule as the text overload, using the caller's
				// tableName for the first result.
				tmpAdapter.Fill(tmpSet, tableName);

				return tmpSet;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				isExecting = false;
			}
		}
		

		/// <summary>
		/// reads the content of the specified file(SQL Server File) and returns the result
		/// </summary>
		/// <param name="SQLFilePath">path of the file</param>
		/// <param name="SQLFileName">name of the file</param>
		public static string GetSQLString(string SQLFilePath, string SQLFileName)
		{
			// The directory is checked before the joined name is built, so a missing folder fails
			// with its own message before any file check.
			if( !Directory.Exists(SQLFilePath) )
				throw new IOException("ファイルのパスを見つけませんでした。");

			// A backslash is inserted only when the path is not blank and does not already end in
			// one. For example, "C:\sql" with "a.sql" gives "C:\sql\a.sql", and "C:\sql\" is used
			// as is.
			if( SQLFilePath.Trim().Length > 0 && SQLFilePath.Trim().Substring(SQLFilePath.Trim().Length-1,1) != "\\" )
				return GetSQLString(SQLFilePath + "\\" + SQLFileName);			
			else
				return GetSQLString(SQLFilePath + SQLFileName);
		}

		/// <summary>
		/// reads the content of the specified file(SQL Server File) and returns the result
		/// </summary>
		/// <param name="SQLFullFileName">full path of the file</param>
		public static string GetSQLString(string SQLFullFileName)
		{
			FileInfo sqlFile = new FileInfo(SQLFullFileName);
			StreamReader rdr = null;

			if( !sqlFile.Exists )
				throw new IOException("ファイルを見つけませんでした。");

			// The extension check ignores case, and only .txt and .sql files are accepted.
			if( sqlFile.Extension.ToLower() != ".txt" &&  sqlFile.Extension.ToLower() != ".sql")
				throw new IOException("ファイルのタイプは不正です。");

			try
			{
				// Encoding code page 0 means the system's default ANSI code page, so the script
				// files are read in the machine's locale encoding.
				rdr = new StreamReader(sqlFile.FullName, System.Text.Encoding.GetEncoding(0));
				return rdr.ReadToEnd();
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				// The reader is closed on success and on failure, releasing the file handle before
				// the text or the exception is returned.
				if( rdr != null ) rdr.Close();
			}
		}
	}
}
