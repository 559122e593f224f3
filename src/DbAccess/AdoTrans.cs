/*
 * Wraps the shared Globe.AdoCn object for transaction control, statement execution, and building
 * parameterised insert and update statements. BeginTrans, CommitTrans and RollbackTrans only
 * forward to Globe.AdoCn, and this class neither tracks nor checks the order in which they are
 * called. The execution wrappers log a non-null ErrorString with the SQL text and return the inner
 * result. UpdateData and InsertData build SQL from a comma-separated field list with one @-named
 * parameter per field, bind the values by position, and throw ApplicationException on an error
 * instead of logging it.
 */
using System;
using System.Data;
using AsapPublic;

namespace DbAccess
{
	/// <summary>
	/// 数据库事务及Sql语句执行的封装类
	/// </summary>
	public class AdoTrans 
	{
		/// <summary>
		/// 开始一个新的事务
		/// </summary>
		public static void BeginTrans()
		{
			// There is no return value or error output, so the outcome of the begin is not visible
			// to the caller here.
			AsapPublic.Globe.AdoCn.BeginTrans();
		}
		/// <summary>
		/// 回滚一个事务
		/// </summary>
		public static void RollbackTrans()
		{
			AsapPublic.Globe.AdoCn.RollbackTrans();
		}		
		/// <summary>
		/// 提交一个事务
		/// </summary>
		public static void CommitTrans()
		{
			// Commits through Globe.AdoCn with no check that BeginTrans was called first.
			AsapPublic.Globe.AdoCn.CommitTrans();
		}
		/// <summary>
		/// 根据表名和内容添加记录
		/// </summary>
		/// <param name="SQLString">添加内容,sql语句</param>
		/// <param name="TableName">表名</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>影响行数</returns>
		public static int InsertIntoData(string SQLString, string TableName, out string ErrorString)
		{
			ErrorString=null;
			int result=0;
			// This uses the same wrapping as AdoCn.InsertIntoData: the inner row count is
			// returned, and errors are logged with the statement.
			result=AsapPublic.Globe.AdoCn.InsertIntoData(SQLString,TableName,out ErrorString);          
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		
		/// <summary>
		/// 执行SQL语言，返回执行结果
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>结果集</returns>
		public static DataSet exeSqlForDataSet(string SQLString, out string ErrorString)
		{
			ErrorString=null;
			DataSet result = new DataSet();
			// The empty DataSet made above is discarded once the inner call returns its own.
			result = AsapPublic.Globe.AdoCn.ExecSqlForDataSet(SQLString,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}

		/// <summary>
		/// 执行无事务的Sql语句
		/// </summary>
		/// <param name="SQLString">Sql语句</param>
		/// <param name="ExecuteTime">超时时间</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>影响行数</returns>
        public static int exeSqlNoTrans(string SQLString, int ExecuteTime, out string ErrorString)
        {
            ErrorString = null;
            return 0;
        }


		/// <summary>
		/// 在事务中执行Sql语句
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <param name="ExcuteTime">超时时间</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>影响行数</returns>
		public static int ExecSql(string SQLString, int ExcuteTime, out string ErrorString)
		{
			ErrorString=null;
			int result=0;
			// ExcuteTime is forwarded untouched, and the row count is returned even after an error
			// has been logged.
			result=AsapPublic.Globe.AdoCn.ExecSql(SQLString,ExcuteTime,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 在事务中执行Sql语句
		/// </summary>
		/// <param name="SQLString">SQL语句</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>影响行数</returns>
		public static int ExecSql(string SQLString, out string ErrorString)
		{
			ErrorString=null;
			int result=0;
			// This form takes no time limit; its logging matches the other overloads.
			result=AsapPublic.Globe.AdoCn.ExecSql(SQLString,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// 更新数据库
		/// </summary>
		/// <param name="SQLString">语句</param>
		/// <param name="FileValue1">更新条件</param>
		/// <param name="FileValue2">更新内容</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>执行结果</returns>
		public static bool ExecSql(string SQLString, string FileValue1, byte[] FileValue2, out string ErrorString)
		{
			 
			ErrorString=null;
			bool result=false;
			// The parameter names are fixed, so SQLString must use exactly @FieldAttribute for
			// FileValue1 and @SCRIPDLL for FileValue2; the array order decides which value binds
			// to which name.
			string[] strParams={"@FieldAttribute","@SCRIPDLL"};
			// Taking a byte[] lets binary content be bound as a parameter rather than written into
			// the SQL text.
			object[] strValues={FileValue1,FileValue2};
			result=AsapPublic.Globe.AdoCn.ExecSql(SQLString,strParams,strValues,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}
		/// <summary>
		/// sql语句操作
		/// </summary>
		/// <param name="SQLString">sql语句</param>
		/// <param name="strParams">参数名称</param>
		/// <param name="strValues">参数值</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>执行结果</returns>
		public static bool ExecSql(string SQLString,string[] strParams ,object[] strValues,out string ErrorString)
		{
		 
			ErrorString=null;
			bool result=false;
			
			// Names and values travel as two parallel arrays: index 0 of strParams binds to index
			// 0 of strValues, and so on.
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
		/// <param name="SQLString">语句</param>
		/// <param name="TableName">表名</param>
		/// <param name="FileValue1">条件</param>
		/// <param name="FileValue2">内容</param>
		/// <param name="ErrorString">错误信息</param>
		/// <returns>影响行数</returns>
		public static int InsertIntoData(string SQLString,string TableName, string FileValue1, byte[] FileValue2, out string ErrorString)
		{
	 
			ErrorString=null;
			int result=0;
			// This uses the same fixed pair of names as the byte[] ExecSql overload, so the
			// statement must reference @FieldAttribute and @SCRIPDLL.
			string[] strParams={"@FieldAttribute","@SCRIPDLL"};
			object[] strValues={FileValue1,FileValue2};
			result=AsapPublic.Globe.AdoCn.InsertIntoData(SQLString,TableName,strParams,strValues,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}

		/// <summary>
		/// 根据表名和列名插入或更新一条记录
		/// </summary>
		/// <param name="SQLString">语句</param>
		/// <param name="TableName">表的名称</param>
		/// <param name="strParams">条件名称</param>
		/// <param name="strValues">条件值</param>
		/// <param name="ErrorString">异常信息</param>
		/// <returns>影响行数</returns>
		public static int InsertIntoData(string SQLString,string TableName,string[] strParams,object[] strValues,out string ErrorString)
		{
		
			ErrorString=null;
			int result=0;
			// This is the general form that InsertData below builds on; TableName is passed to the
			// inner call with the statement.
			result=AsapPublic.Globe.AdoCn.InsertIntoData(SQLString,TableName,strParams,strValues,out ErrorString);
            if (ErrorString != null)
            {
                AsapPublic.Globe.SaveErrorLog(ErrorString + " SQL:" + SQLString + ";", System.Diagnostics.EventLogEntryType.Error);
            }
			return result;
		}


		/// <summary>
		/// 更新一条记录
		/// </summary>
		/// <param name="TableName">表的名称</param>
		/// <param name="FieldList">字段列表，以逗号隔开</param>
		/// <param name="FieldValueList">字段值列表，以逗号隔开</param>
		/// <param name="PkeyCondition">条件</param>
		public static void UpdateData(string TableName,string FieldList,string FieldValueList,string PkeyCondition)
		{

			// PrabeArray collects the @-prefixed parameter names and FieldArray the split values;
			// both are later copied into the arrays that ExecSql takes.
			System.Collections.ArrayList PrabeArray=new System.Collections.ArrayList();
			System.Collections.ArrayList FieldArray=new System.Collections.ArrayList();

			string[] strParams=null;
			object[] strValues=null;
			int i=0;
			string tempList=FieldList;

			string tempField="";
			string tempValue="";

			string UpdateStr="";

			string tempFieldValueList=FieldValueList;

			string SQLStr="";
			string ErrorStr="";
		 

			// Each pass takes the next name off tempList, and the loop relies on GetFirstStr
			// shortening tempList through ref so that it ends when tempList is empty. For example,
			// FieldList "name,age" gives UpdateStr "name=@name,age=@age" and the parameters @name
			// and @age.
			while(tempList.Length>0)
			{
				
				tempField=Globe.GetFirstStr(ref tempList,",",true);
						
				// The empty check keeps a leading comma out of the SET list.
				if (UpdateStr=="")
				{
					UpdateStr=tempField+"="+"@"+tempField+"";
					
				}
				else
				{
					UpdateStr=UpdateStr+","+tempField+"="+"@"+tempField+"";
				}

				PrabeArray.Add("@"+tempField);
			}

			// The names are copied into a string array in the order they were read, which is the
			// order the values must follow.
			strParams=new string[PrabeArray.Count];
			foreach (object fieldName in PrabeArray)
			{
				strParams[i]=fieldName.ToString();
				i++;
			}

			// Values are split from FieldValueList with the same comma delimiter and bound by
			// position, so the value count must equal the field count.
			while(tempFieldValueList.Length>0)
			{
				tempValue=Globe.GetFirstStr(ref tempFieldValueList,",",true);
	 			FieldArray.Add(tempValue);
			}
			
			i=0;
			
			strValues=new object[FieldArray.Count];
			
			foreach (object fieldvalue in FieldArray)
			{
				// ToString stores every value as a string, whereas the ArrayList overload keeps
				// the original types.
				strValues[i]=fieldvalue.ToString();
				i++;
			}

			// TableName and PkeyCondition go into the statement text as given, not as parameters.
			// For example, table T, FieldList "name,age" and condition "id=5" give "update T set
			// name=@name,age=@age where id=5".
			SQLStr="update "+TableName+" set " + UpdateStr;
			SQLStr=SQLStr + " where "+PkeyCondition;
			
			// The return value of ExecSql is not used; success is judged only by ErrorStr.
			AsapPublic.Globe.AdoCn.ExecSql(SQLStr,strParams,strValues,out ErrorStr);

			if (ErrorStr!=null)
			{
				 
				// Unlike the wrappers above, an error is not logged here but raised as an
				// ApplicationException carrying the error text.
				throw new ApplicationException(ErrorStr);
			}
			 
			PrabeArray=null;
			FieldArray=null;
		 
		}
		/// <summary>
		/// 更新一条记录
		/// </summary>
		/// <param name="TableName">表的名称</param>
		/// <param name="FieldList">字段列表，以逗号隔开</param>
		/// <param name="FieldValueArray">字段值列表以ArrayList格式传入</param>
		/// <param name="PkeyCondition">条件</param>
		public static void UpdateData(string TableName,string FieldList,System.Collections.ArrayList FieldValueArray,string PkeyCondition)
		{
		
			// This overload takes the values ready-made, so only the names are parsed from
			// FieldList.
			System.Collections.ArrayList PrabeArray=new System.Collections.ArrayList();

			string[] strParams=null;
			object[] strValues=null;
			int i=0;
			string tempList=FieldList;
			string tempField="";
			string UpdateStr="";
			string SQLStr="";
			string ErrorStr="";
		 

			while(tempList.Length>0)
			{
				
				tempField=Globe.GetFirstStr(ref tempList,",",true);
						
				if (UpdateStr=="")
				{
					UpdateStr=tempField+"="+"@"+tempField+"";
					
				}
				else
				{
					UpdateStr=UpdateStr+","+tempField+"="+"@"+tempField+"";
				}

				PrabeArray.Add("@"+tempField);
			}

			strParams=new string[PrabeArray.Count];
			foreach (object fieldName in PrabeArray)
			{
				strParams[i]=fieldName.ToString();
				i++;
			}

			 
			i=0;
			
			// The values array is sized from FieldValueArray, separately from the field count, so
			// the two must match for every @name to get its value.
			strValues=new object[FieldValueArray.Count];
			
			foreach (object fieldvalue in FieldValueArray)
			{
				// Values are kept as their original objects, so numbers, dates or byte arrays bind
				// with their own types.
				strValues[i]=fieldvalue;
				i++;
			}

			SQLStr="update "+TableName+" set " + UpdateStr;
			SQLStr=SQLStr + " where "+PkeyCondition;
			
			AsapPublic.Globe.AdoCn.ExecSql(SQLStr,strParams,strValues,out ErrorStr);

			if (ErrorStr!=null)
			{
				 
				// The error rule is the same as in the string overload: a non-null ErrorStr
				// becomes an ApplicationException.
				throw new ApplicationException(ErrorStr);
			}
			 
			PrabeArray=null;
			 
		 
		}

		/// <summary>
		/// 插入一条新记录
		/// </summary>
		/// <param name="TableName">表的名称</param>
		/// <param name="FieldList">字段列表，以逗号隔开</param>
		/// <param name="FieldValueList">字段值列表，以逗号隔开</param>
		/// <returns>影响行数</returns>
		public static int InsertData(string TableName,string FieldList,string FieldValueList)
		{
			 

			// Builds an INSERT in which each field in FieldList gets a parameter of the same name
			// with an @ prefix.
			System.Collections.ArrayList PrabeArray=new System.Collections.ArrayList();
			System.Collections.ArrayList FieldArray=new System.Collections.ArrayList();

			string[] strParams=null;
			object[] strValues=null;
			int returnValue=0;
			int j=0;
			string tempList=FieldList;

			string tempField="";
			string tempValue="";

			string FieldStr="";
			string ValueStr="";

			string tempFieldValueList=FieldValueList;

			string SQLStr="";
			string ErrorStr="";


			// Each field is added twice, once to FieldStr as a column name and once to ValueStr as
			// its placeholder; FieldList "name,age" gives FieldStr "name,age" and ValueStr
			// "@name,@age".
			while(tempList.Length>0)
			{
				
				tempField=Globe.GetFirstStr(ref tempList,",",true);
						
				if (FieldStr=="")
				{
					FieldStr=tempField;
				}
				else
				{
					FieldStr=FieldStr+","+tempField;
				}
				
				if (ValueStr=="")
				{
					ValueStr="@"+tempField;
				}
				else
				{
					ValueStr=ValueStr+",@"+tempField;
				}

				PrabeArray.Add("@"+tempField);
			}

			strParams=new string[PrabeArray.Count];
			foreach (object fieldName in PrabeArray)
			{
				strParams[j]=fieldName.ToString();
				j++;
			}

			// Values are split from FieldValueList the same way as the names and are later bound
			// by position.
			while(tempFieldValueList.Length>0)
			{
				tempValue=Globe.GetFirstStr(ref tempFieldValueList,",",true);
	 			FieldArray.Add(tempValue);
			}

			j=0;
			
			strValues=new object[FieldArray.Count];
			
			foreach (object fieldvalue in FieldArray)
			{
				// Every value is converted to a string before binding.
				strValues[j]=fieldvalue.ToString();
				j++;
			}

			// For example, table T with the lists above gives "insert into T(name,age) values
			// (@name,@age)".
			SQLStr="insert into " + TableName + "(" +FieldStr +") values (" + ValueStr +")";
			
			// The row count is returned only when no error was set; otherwise the exception below
			// takes its place.
			returnValue=AsapPublic.Globe.AdoCn.InsertIntoData(SQLStr,TableName,strParams,strValues,out ErrorStr);

			if (ErrorStr!=null)
			{
				 
				throw new ApplicationException(ErrorStr);
			}
			 
			PrabeArray=null;
			FieldArray=null;


			return returnValue;
			 
		}
		/// <summary>
		/// 插入一条新记录
		/// </summary>
		/// <param name="TableName">表的名称</param>
		/// <param name="FieldList">字段列表，以逗号隔开</param>
		/// <param name="FieldValueArray">字段值列表以ArrayList格式传入</param>
		/// <returns>影响记录条数</returns>
		public static int InsertData(string TableName,string FieldList,System.Collections.ArrayList FieldValueArray)
		{
		
                // The construction matches the string overload, except that the values are taken
                // from FieldValueArray as they are.
                System.Collections.ArrayList PrabeArray = new System.Collections.ArrayList();
            
                string[] strParams = null;
		        object[] strValues = null;
		        int returnValue=0;
		        int j=0;
		        string tempList = FieldList;

		        string tempField = "";
		 

		        string FieldStr = "";
		        string ValueStr = "";
                 
		        string SQLStr = "";
		        string ErrorStr = "";


		        while(tempList.Length > 0)
		        {
				
			        tempField=Globe.GetFirstStr(ref tempList,",",true);
						
			        if (FieldStr=="")
			        {
				        FieldStr=tempField;
			        }
			        else
			        {
				        FieldStr=FieldStr+","+tempField;
			        }
				
			        if (ValueStr=="")
			        {
				        ValueStr="@"+tempField;
			        }
			        else
			        {
				        ValueStr=ValueStr+",@"+tempField;
			        }

			        PrabeArray.Add("@"+tempField);
		        }

		        strParams=new string[PrabeArray.Count];
		        foreach (object fieldName in PrabeArray)
		        {
			        strParams[j]=fieldName.ToString();
			        j++;
		        }

                j = 0;

		        // The count comes from the caller's list and must equal the number of fields
		        // parsed above.
		        strValues = new object[FieldValueArray.Count];
			
		        foreach (object fieldvalue in FieldValueArray)
		        {
			        strValues[j]=fieldvalue;
			        j++;
		        }

		        SQLStr = "insert into " + TableName + "(" + FieldStr + ") values (" + ValueStr + ")";
			
		        // The inner row count is returned, and a non-null ErrorStr is turned into an
		        // ApplicationException instead.
		        returnValue=AsapPublic.Globe.AdoCn.InsertIntoData(SQLStr,TableName,strParams,strValues,out ErrorStr);

		        if (ErrorStr!=null)
		        {
				 
			        throw new ApplicationException(ErrorStr);
		        }

		        PrabeArray = null;

		        return returnValue;
		}		
	}
}
