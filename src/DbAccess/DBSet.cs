/*
 * Wraps a DataSet and walks the rows of its first table with an integer cursor. CursorIndex is a
 * public zero-based row index that starts at 0, so the first row can be read before any move.
 * Next, Lastnext, Absolute, First, Last and BeforeFirst move the cursor, and GetObject reads a
 * column of the row it points at. The typed getters call GetObject and map DBNull or unparsable
 * values to -1 or an empty string. Only Tables[0] is ever read; any further tables in the DataSet
 * are ignored.
 */
using System;
using System.Collections;
using System.Data; 


namespace DbAccess
{
	/// <summary>
	/// 包含了一个表的全部查询结果，且用游标index移动一条一条地访问每条记录
	/// </summary>
	public class DBSet
	{
 
		/// <summary>
		/// Keeps a reference to the given DataSet; CursorIndex keeps its default of 0.
		/// </summary>
		public DBSet(DataSet Rs)
		{
			this.Rs= Rs;
		}

        /// <summary>
        /// Rs stays null until it is assigned; until then GetObject throws ApplicationException,
        /// and Next, Last, First and Lastnext return false.
        /// </summary>
        public DBSet()
		{
			 
		}
		
		private DataSet m_Rs;
		/// <summary>
		/// This is a zero-based row index into Tables[0]; it is public, so callers may set it
		/// directly, and GetObject checks its range on every read.
		/// </summary>
		public int CursorIndex;


        public DataSet Rs
		{
			get { return m_Rs;}
			set { m_Rs = value; }
		}
 

		public string TableName;

		/// <summary>
		/// 根据列名获得该列的数据类型
		/// </summary>
		/// <param name="colName"></param>
		/// <returns>放回System.Type类型</returns>
		public Type ColType(string colName)
		{
			// The column is looked up by name, and null is returned when the first table has no
			// such column.
			if(Rs.Tables[0].Columns.Contains(colName))
			{
				
				return Rs.Tables[0].Columns[colName].DataType;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 根据列ID获得列的数据类型
		/// </summary>
		/// <param name="colNum"></param>
		/// <returns>返回System.Type数据类型</returns>
		public Type ColType(int colNum)
		{
			// A negative or too large colNum gives null instead of an index exception; with 3
			// columns, 3 returns null and 2 returns the last column's type.
			if(colNum < 0 || Rs.Tables[0].Columns.Count <= 0)
				return null;

			if(colNum < Rs.Tables[0].Columns.Count)
			{
				return Rs.Tables[0].Columns[colNum].DataType;
			}
			else
			{
				return null;
			}
		}	


		/// <summary>
		/// 取得这个表中所有的主键字段
		/// </summary>
		/// <returns>arrayList形式的所有主键字段集合</returns>
		public ArrayList GetPrimayKeys()
		{	 
			DataColumn[] PrimayKeyList = null;
			ArrayList  PrimaryKeyNames  = new ArrayList();
 
			try
			{
				if (Rs.Tables.Count > 0)
				{		
					// DataTable.PrimaryKey is an empty array when no key columns were set on the
					// table, so the returned list is empty in that case.
					PrimayKeyList = Rs.Tables[0].PrimaryKey;
					
					for(int i=0;i<PrimayKeyList.Length;i++)
					{
						PrimaryKeyNames.Add(PrimayKeyList[i].ColumnName);
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
			

			return PrimaryKeyNames;  
		}
		
		
		
		/// <summary>
		/// 判断结果集是否为空,若空则返回真，否则返回假
		/// </summary>
		/// <returns>bool</returns>
		public bool WasNull()
		{
			// Checking Tables.Count first avoids indexing a DataSet that has no tables.
			if(Rs.Tables.Count == 0 || Rs.Tables[0].Rows.Count == 0)
			{
				//说明结果集为空，没有任何的记录
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// 取出任何类型的数据，但要求写死数据类型，一般在判断数据库里返回的数据可能有多种类型的用到
		/// </summary>
		/// <param name="colNum">列的索引值 </param>
		/// <returns></returns>
		public object GetObject(int colNum)
		{
			if(Rs == null)
			{
				throw new ApplicationException("结果集为空！");
			}

			// Valid cursor values run from 0 to Rows.Count-1; once Next has moved past the end,
			// reads throw here.
			if(CursorIndex < 0 || CursorIndex >= Rs.Tables[0].Rows.Count)
			{
				//游标指针错误
				throw new ApplicationException("指针错误，超出了范围！");
			}
			
			object objReturn = null;

			if(Rs.Tables.Count>0 && Rs.Tables[0].Rows.Count>0)
			{
				objReturn = Rs.Tables[0].Rows[CursorIndex][colNum];
			}
			return objReturn;			
		}

		/// <summary>
		/// 获取结果集中列名的某些列的值
		/// </summary>
		/// <param name="colName"> 字段名</param>
		/// <returns>返回object类型的值</returns>
		public object GetObject(string colName)
		{
			if(Rs == null)
			{
				throw new ApplicationException("结果集为空！");
			}

			if(CursorIndex < 0 || CursorIndex >= Rs.Tables[0].Rows.Count)
			{
				//游标指针错误
				throw new ApplicationException("指针错误，超出了范围！");
			}
			
			object objReturn = null;

			if(Rs.Tables.Count>0 && Rs.Tables[0].Rows.Count>0)
			{
				// The column name is lowercased before the lookup.
				objReturn = Rs.Tables[0].Rows[CursorIndex][colName.ToLower()];
			}

			return objReturn;			
		}
		
		/// <summary>
		/// 获取结果集中列名的某些列的字符串类型的值
		/// </summary>
		/// <param name="colName"> 字段名</param>
		/// <returns>返回String类型的值</returns>
		public string GetString(string colName)
		{
			object objTemp = this.GetObject(colName);
			string strReturn = null;
			
			// A DBNull value is not null, so it reaches ToString and yields an empty string.
			if(objTemp != null)
			{
				strReturn = objTemp.ToString();
			}
			return strReturn;
		}


		/// <summary>
		/// 按照列名获取
		/// </summary>
		/// <param name="colName">列</param>
		/// <returns>返回Timestamp数据的字符串</returns>
        public string GetTimestamp(string colName)
		{
			object objTemp = this.GetObject(colName);
			
			string strReturn = "";
			
			// DBNull is detected by its type name and turned into an empty string.
			if(objTemp.GetType().FullName != "System.DBNull")
			{
				strReturn = objTemp.ToString();
			}
			return strReturn;
		}
		
		/// <summary>
		/// 获取结果集中列名的某些列的int类型值
		/// </summary>
		/// <param name="colName">字段名</param>
		/// <returns>返回int类型的值</returns>
		public int GetInt(string colName)
		{
			object objTemp = this.GetObject(colName);
			int intReturn = -1;
			
			if(objTemp != null)
			{
				try
				{
					// DBNull gives "", which fails to parse and yields -1, so a stored -1 and
					// missing or bad data look the same to the caller.
					intReturn = int.Parse(objTemp.ToString());
				}
				catch(Exception)
				{
					intReturn = -1;
				}
			}
			
			return intReturn;
		}
		
		/// <summary>
		/// 取出结果集中列名的某些列的Double类型的值
		/// </summary>
		/// <param name="colName">列名</param>
		/// <returns>返回Double类型的值</returns>
		public double GetDouble(string colName)
		{
			object objTemp = this.GetObject(colName);
			double dbReturn = -1;

			if(objTemp != null)
			{
				try
				{
					// This uses the same -1 fallback as GetInt; the text is parsed under the
					// current culture.
					dbReturn = double.Parse(objTemp.ToString());
				}
				catch(Exception)
				{
					dbReturn = -1;
				}
			}
			return dbReturn;
		}
		
		/// <summary>
		/// 根据列名获取long的数据
		/// </summary>
		/// <param name="colName">列名</param>
		/// <returns>返回应该long类型的值</returns>
		public long GetLong(string colName)
		{
			object objTemp = this.GetObject(colName);
			long lReturn = -1;
			
			if(objTemp != null)
			{
				try
				{
					lReturn = long.Parse(objTemp.ToString());
				}
				catch(Exception)
				{
					lReturn = -1;
				}
			}
			
			return lReturn;
		}
		
		/// <summary>
		/// 根据列名返回日期值的字符串
		/// </summary>
		/// <param name="colName">列名称</param>
		/// <returns>返回字符串类型的值</returns>
		public string GetDate(string colName)
		{
			string strReturn = "";

			object objTemp = this.GetObject(colName);
			
			// Empty and DBNull values both give an empty string.
			if(objTemp.GetType().FullName != "System.DBNull" && objTemp.ToString().Length > 0 )
			{
				strReturn = objTemp.ToString();
 
			}

			return strReturn;
		}
		
		
		/// <summary>
		/// 判断是否最后一行后无记录。结果集的最后一位。
		/// </summary>
		/// <returns>布尔类型，最后的话就返回真，否则返回假</returns>
		public bool Next()
		{
			// Advances and reports whether the new position still holds a row; with 3 rows and
			// CursorIndex 2, it moves to 3 and returns false, and later calls return false without
			// moving.
			if(Rs != null && CursorIndex < Rs.Tables[0].Rows.Count)
			{
				CursorIndex ++;
				return CursorIndex < Rs.Tables[0].Rows.Count;
			}
			else
			{
				return false;
			}
		}


		public bool Lastnext()
		{
			// Steps back one row; at 0 the cursor stays put and false is returned.
			if(Rs != null && CursorIndex > 0)
			{
				CursorIndex --;
				return true;
			}
			else
			{
				return false;
			}
		}
		/// <summary>
		/// 返回当前游标的行数
		/// </summary>
		/// <returns>整数类型</returns>
		public int GetRow()
		{
			return CursorIndex;
		}
		
		/// <summary>
		/// 直接将指针移动到某行
		/// </summary>
		/// <param name="index">指针移动到哪一行，从1开始 </param>
		/// <returns>如果移动成功返回true,否则返回false</returns>
		public bool Absolute(int index)
		{
			if(Rs.Tables.Count>0 && Rs.Tables[0].Rows.Count>0)
			{
				if(index > Rs.Tables[0].Rows.Count || index < 1)
				{
					return false;
				}
				// Converts the one-based index to the zero-based cursor, so Absolute(1) points at
				// row 0.
				CursorIndex = index-1;
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// 返回集合存在几行数据的长度
		/// </summary>
		/// <returns>返回int类型的值</returns>
		public int Size()
		{
			if(Rs.Tables.Count>0 && Rs.Tables[0].Rows.Count>0)
			{
                return Rs.Tables[0].Rows.Count;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// 游标指针的位置，如果大于结果集最大值就位真的，否则为假
		/// </summary>
		/// <returns>布尔类型</returns>
		public bool IsAfterLast()
		{
            // Returns true when there is no table or no rows, or when the cursor has passed the
            // last row.
            return Rs.Tables.Count <= 0 || Rs.Tables[0].Rows.Count == 0 || (Rs.Tables[0].Rows.Count > 0 && CursorIndex >= Rs.Tables[0].Rows.Count);
		}
		
		
		/// <summary>
		/// 指针移到结果集的最前面，即游标指向结果集的开始。
		/// </summary>
		public void BeforeFirst()
		{
			// Sets the cursor to 0, which is the first row itself, not a position before it.
			CursorIndex = 0;
		}
		
		/// <summary>
		/// 移动到结果集的最后,如果成功返回true,否则false
		/// </summary>
		/// <returns>布尔类型</returns>
		public bool Last()
		{
			if(Rs != null && Rs.Tables.Count>0 && Rs.Tables[0].Rows.Count>0)
			{
				CursorIndex = Rs.Tables[0].Rows.Count-1;
				return true;
			}
			else
			{
				return false;
			}
 
		}

		/// <summary>
		/// 移动到当前游标所在的短结果集的开头
		/// </summary>
		/// <returns>布尔类型</returns>
		public bool First()
		{
			if(Rs != null && Rs.Tables.Count>0 && Rs.Tables[0].Rows.Count>0)
			{
				CursorIndex = 0;
				return true;
			}
			else
			{
				return false;
			}
		}
	}
}
