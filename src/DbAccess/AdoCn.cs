/*
 * Forwards every database request to the shared AsapPublic.Globe.AdoCn object and adds error
 * logging around it. Each static method except DB_Own_Str and StrToDate clears its ErrorString out
 * parameter and calls the matching Globe.AdoCn member. When that call hands back a non-null
 * ErrorString, the method writes it to the error log through Globe.SaveErrorLog with context
 * appended. The inner result is returned unchanged whether or not an error was reported, so
 * callers must test ErrorString rather than the return value. The class keeps no state of its own.
 */
using System;
using AsapPublic; 
using System.Data;

namespace DbAccess
{
	/// <summary>
	/// 管理数据库Connection的类
	/// </summary>
	public class AdoCn
	{
		/// <summary>
		/// 构造器
		/// </summary>
		public AdoCn()
		{ 
		}
		/// <summary>
		/// 返回数据库连接字符
		/// </summary>
		/// <returns>连接字符</returns>
		public static string DB_Own_Str()
		{
			// Returns whatever Globe.AdoCn reports, with no caching or change in this class.
			return AsapPublic.Globe.AdoCn.DB_Own_Str();
		}
		/// <summary>
		/// 执行Sql语句并返回受影响的行数
		/// </summary>
		/// <param name="SQLString">Sql语句</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>受影响的行数</returns>
		public static int exeSql(string SQLString,out string ErrorString)
		{
			// ErrorString is an out parameter, so it must be assigned before the method returns;
			// the inner call assigns it again, and null afterwards is the only success signal the
			// caller gets.
			ErrorString=null;
			int result=0;
			// The row count is passed back even when an error was reported, so a caller seeing 0
			// must still check ErrorString to tell a failure from a statement that matched no
			// rows.
			result=AsapPublic.Globe.AdoCn.ExecSql(SQLString,out ErrorString);
            if (ErrorString != null)
            {
                // The log entry is the error text, then " SQL:" and the statement, then a
                // semicolon, written at Error level; for example, error text "timeout" on "delete
                // from T" is logged as "timeout SQL:delete from T;".
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}

		/// <summary>
		/// 执行Sql语句并返回受影响的行数
		/// </summary>
		/// <param name="SQLString">Sql语句</param>
		/// <param name="ExcuteTime">连接的超时时间</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>受影响的行数 </returns>
		public static int exeSql(string SQLString,int ExcuteTime,out string ErrorString)
		{
			int result=0;
			ErrorString=null;
			// This works like the two-argument overload, but ExcuteTime is handed through to
			// Globe.AdoCn as the time limit; this wrapper applies no default or range check to it.
			result=AsapPublic.Globe.AdoCn.ExecSql(SQLString, ExcuteTime, out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 执行Sql语句是否成功
		/// </summary>
		/// <param name="SQLString">Sql语句</param>
		/// <param name="FieldValue">值</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>成功返回true,否则返回false</returns>
		public static bool exeSql(string SQLString,string FieldValue,out string ErrorString)
		{
			ErrorString=null;
			bool result=false;
			ErrorString=null;
			// FieldValue is passed alongside the statement to the inner call, and this overload
			// returns a success flag instead of a row count.
			result=AsapPublic.Globe.AdoCn.ExecSql(SQLString,FieldValue,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 执行Sql语句是否成功
		/// </summary>
		/// <param name="SQLString">Sql语句</param>
		/// <param name="strParams">条件名称</param>
		/// <param name="strValues">条件值</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>成功返回true,否则返回false</returns>
		public static bool exeSql(string SQLString,string[] strParams ,object[] strValues,out string ErrorString)
		{
		 
			ErrorString=null;
			bool result=false;
			ErrorString=null;
			
			// strParams and strValues are paired by position, so both arrays need the same length
			// and order; no check is made here before they are passed on.
			result=AsapPublic.Globe.AdoCn.ExecSql(SQLString,strParams,strValues,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 根据表名和列名插入或更新一条记录
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <param name="TableName">表名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>影响行数</returns>
		public static int InsertIntoData(string SQLString,String TableName,out string ErrorString) 
		{
			ErrorString=null;
			int result=0;
			// The table name goes to the inner call with the statement, but only the statement is
			// written to the log text.
			result=AsapPublic.Globe.AdoCn.InsertIntoData(SQLString,TableName,out ErrorString);          
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		
		/// <summary>
		/// 获取数据库中某个表里指定字段的数据类型
		/// </summary>
		/// <param name="TableName">表的名称</param>
		/// <param name="FieldName">字段的名称</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>数据类型</returns>
		public static string GetDataType(string TableName,string FieldName,out string ErrorString)
		{
			ErrorString=null;
			string result=string.Empty;
			// Errors here are logged with the table and field names instead of SQL, because the
			// caller supplies no statement.
			result=AsapPublic.Globe.AdoCn.GetDataType(TableName,FieldName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString +" TableName:"+TableName+" FieldName:"+FieldName+";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 获得全部字段名称
		/// </summary>
		/// <param name="tableName">表的名称</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>数据集</returns>
		public static DataSet GetAllFieldName(string tableName,out string ErrorString)
		{
			ErrorString=null;
			DataSet result=new DataSet();
			// The empty DataSet created above is replaced by whatever the inner call returns, so
			// on an error the caller gets that returned value rather than the empty set.
			result=AsapPublic.Globe.AdoCn.GetAllFieldName(tableName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:"+tableName+";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;

		}
		/// <summary>
		/// 执行查询
		/// </summary>
		/// <param name="QueryString">Sql语句</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回数据集</returns>
		public static DataSet exeSqlForDataSet(string QueryString,out string ErrorString) 
		{
			ErrorString=null;
			DataSet result=new DataSet();
			
			// The query result comes straight from Globe.AdoCn; a failed query is logged with its
			// text, and the caller must check ErrorString before reading tables from the result.
			result=AsapPublic.Globe.AdoCn.ExecSqlForDataSet(QueryString,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + QueryString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}

		/// <summary>
		/// 获取自增长字段
		/// 返回 空表示不存在自增长字段
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回string类型的字符串</returns>
		public static string GetAutoIncrementField(string tableName,out string ErrorString)
		{
			ErrorString=null;
			string result=string.Empty;
			// A caller should check ErrorString before treating an empty result as meaning the
			// table has no auto-increment column.
			result=AsapPublic.Globe.AdoCn.GetAutoIncrementField(tableName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + tableName + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}

        /// <summary>
		/// 获取数据表的主码字段
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回主码串</returns>
		public static string GetPrimaryKey(string tableName, out string ErrorString)
		{
            ErrorString = null;
            string result=string.Empty;
            // The key columns come back as one string, and its format is decided by Globe.AdoCn,
            // not here.
            result = AsapPublic.Globe.AdoCn.GetPrimaryKey(tableName, out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + tableName + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 返回该表中各字段的中文说明
		/// </summary>
		/// <param name="tableName">表名称</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回数据集</returns>
		public static DataSet GetTableCaption(string tableName,out string ErrorString)
		{
			ErrorString=null;
			DataSet result=new DataSet();
			// Captions are fetched for one table, and on failure the error is logged with that
			// table name.
			result=AsapPublic.Globe.AdoCn.GetTableCaption(tableName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + tableName + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
        /// 获取所有表
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回数据集</returns>
        public static DataSet GetAllTableName(string tableName, out string ErrorString)
		{

			ErrorString=null;
			DataSet result=new DataSet();
			// tableName is forwarded as given; how it narrows the list is decided by the inner
			// call.
			result=AsapPublic.Globe.AdoCn.GetAllTableName(tableName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + tableName + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}



	    /// <summary>
		/// 获取所有表
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>数据集</returns>
		public static DataSet GetAllTableName_Left(string tableName,out string ErrorString)
		{
			ErrorString=null;
			DataSet result=new DataSet();
			// This mirrors GetAllTableName but calls the _Left variant of the inner method; the
			// logging is the same.
			result=AsapPublic.Globe.AdoCn.GetAllTableName_Left(tableName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + tableName + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 获取某个表的某个字段的最大长度
		/// </summary>
		/// <param name="TableName">表名</param>
		/// <param name="FieldName">列名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回数字类型的数据</returns>
		public static int GetDecLong(string TableName,string FieldName,out string ErrorString)
		{
			ErrorString=null;
			int result=0;
			// The length arrives as an int from the inner call; on an error the log names both the
			// table and the field.
			result=AsapPublic.Globe.AdoCn.GetDecLong(TableName,FieldName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + TableName + " FieldName:" + FieldName + ";",System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 获得可否为Null
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>数据集</returns>
		public static DataSet GetIsNull(string tableName,out string ErrorString)
		{
			ErrorString=null;
			DataSet result=new DataSet();
			// Nullability information comes back as a DataSet, and a failure is logged by table
			// name.
			result=AsapPublic.Globe.AdoCn.GetIsNull(tableName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + tableName + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 判断表里字段是否自动增长
		/// </summary>
		/// <param name="tableName">表名</param>
		/// <param name="FieldName">字段名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <param name="DatabaseName">数据库名称</param>
		/// <param name="ServerName">服务器名称</param>
		/// <returns>成功返回true,否则返回false</returns>
		public static bool IsAutoIncrement(string tableName,string FieldName,out string ErrorString,string DatabaseName,string ServerName)
		{
			ErrorString=null;
			bool result=false;
			// The flag comes from Globe.AdoCn; an error is logged with the table and field names,
			// and the flag is passed back as is.
			result=AsapPublic.Globe.AdoCn.IsAutoIncrement(tableName,FieldName,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " TableName:" + tableName + " FieldName:" + FieldName + ";",System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 获取系统时间日期
		/// </summary>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>执行结果</returns>
		public static DateTime GetServerDate(out string ErrorString)
		{
			ErrorString=null;
			DateTime result=new DateTime();
			// There is no input to record, so the log line carries an empty " SQL:;" marker after
			// the error text.
			result=AsapPublic.Globe.AdoCn.GetServerDate(out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:;", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 获取全部存储过程
		/// </summary>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回数据集</returns>
		public static DataSet GetProdcudeList(out string ErrorString)
		{
			ErrorString=null;
			DataSet result=new DataSet();
			// Like GetServerDate, this logs an error with an empty SQL marker because there is no
			// statement to record.
			result=AsapPublic.Globe.AdoCn.GetProdcudeList(out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:;", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 并发控制
		/// </summary>
		/// <param name="QueryString">Sql语句</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回数据集</returns>
		public static DataSet ExecSqlForDataSetIncludeAutoID(string QueryString,out string ErrorString)
		{
			ErrorString=null;
			DataSet result=new DataSet();
			// The query text is forwarded and, on an error, appended to the log entry.
			result=AsapPublic.Globe.AdoCn.ExecSqlForDataSetIncludeAutoID(QueryString,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + QueryString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}

		/// <summary>
		/// 并发控制
		/// </summary>
		/// <param name="ds">数据集</param>
		/// <param name="sourSql">Sql语句</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>成功返回true,否则返回false</returns>
		public static bool InsertIntoData(DataSet ds,string sourSql,out string ErrorString)
		{
			ErrorString=null;
			bool result=false;
			// This overload takes a DataSet and a source query and returns a success flag; its log
			// entry carries an empty SQL marker rather than sourSql.
			result=AsapPublic.Globe.AdoCn.InsertIntoData(ds,sourSql,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:;", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 截取需要记录的字符长度
		/// </summary>
		/// <param name="ExceptionStr">需要截取的字符</param>
		/// <param name="LenDec">截取到的长度</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>返回截取的字符串</returns>
		public static string CountException(string ExceptionStr,int LenDec, out string ErrorString)
		{
			ErrorString=null;
			string result=string.Empty;
			// LenDec is passed on as the cut length; on an error the full ExceptionStr, not a
			// shortened one, is logged after " SQL:".
			result=AsapPublic.Globe.AdoCn.CountException(ExceptionStr,LenDec,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + ExceptionStr + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 字符转日期格式
		/// </summary>
		/// <param name="InputDate">需要转换的字符</param>
		/// <returns>返回转换后的字符串</returns>
		public static string StrToDate(string InputDate)
		{
			string result=string.Empty;
			// Unlike the other methods, this one has no ErrorString and no logging, so any failure
			// handling is left to Globe.AdoCn.
			result=AsapPublic.Globe .AdoCn.StrToDate(InputDate);
			return result;
		}

		
	}
}
