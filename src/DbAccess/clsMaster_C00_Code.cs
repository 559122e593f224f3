/*
 * Looks up display names in Master_C00.Code by a numeric code within a fixed TableID, using the
 * DBEC in mDBEC, which must be set before either lookup is called. Two private helpers take a DBEC
 * by ref: one opens a new DBEC and sets the reference to null if opening fails, and the other
 * closes it and always clears the reference.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

using WMLIB.DB;

namespace DBACCESS
{
	public class clsMaster_C00_Code
	{


		//Odbc専用に対応
		private WMLIB.DB.DBEC _mDBEC;
		public WMLIB.DB.DBEC mDBEC {
			get {
				return _mDBEC;
			}
			set {
				_mDBEC = value;
			}
		}


		#region "関数"

        /// <summary>
        /// 科目マスターから科目名称を取得
        /// </summary>
        /// <param name="KamokuCode">科目コード</param>
        /// <returns>該当科目名称</returns>
        public string GetKamokuMeisyo(int KamokuCode)
        {
            // The int code is appended as it is, so no quoting is needed. The TableID literal
            // selects which code list the lookup searches.
            try
            {
                // 格納変数
                string strOut;


                //--------SQL文--------
                string rtnString, strSql;

                strSql = string.Empty;
                strSql += " SELECT";
                strSql += "	 	Text";
                strSql += " FROM";
                strSql += "		Master_C00.Code";
                strSql += " WHERE";
                strSql += "    TableID = '0102' AND";
                strSql += "    Code = ";
                strSql += KamokuCode;

                //--------SQL文--------

                //--------SQL文実行--------
                rtnString = this.mDBEC.GetCell(strSql).Trim();

                // Trim runs on GetCell's result before this check, so a null result throws there
                // and the method returns null through the catch. A found name comes back without
                // surrounding spaces.
                if (Information.IsNothing(rtnString))
                {
                    return "";
                }
                else
                {
                    strOut = rtnString;
                }

                return strOut;

            }
            catch (Exception e)
            {
                    WMLIB.Debug.WriteLine(e);

            }
            // Reached only after an exception, so callers get null for a failure and a string
            // otherwise.
            return null;
        }

        /// <summary>
        /// コードマスターから請求先名称を取得
        /// </summary>
        /// <param name="KihonSeikyuCD">基本請求先コード</param>
        /// <returns>該当請求先名称</returns>
        public string GetSeikyuSaki(int KihonSeikyuCD)
        {
            try
            {
                // 格納変数
                string strOut;


                //--------SQL文--------
                string rtnString, strSql;

                strSql = string.Empty;
                strSql += " SELECT";
                strSql += "	 	Text";
                strSql += " FROM";
                strSql += "		Master_C00.Code";
                strSql += " WHERE";
                // Same query as GetKamokuMeisyo except for TableID, so both share the trimming and
                // null-on-exception behavior.
                strSql += "    TableID = '0301' AND";
                strSql += "    Code = ";
                strSql += KihonSeikyuCD;

                //--------SQL文--------

                //--------SQL文実行--------
                rtnString = this.mDBEC.GetCell(strSql).Trim();

                if (Information.IsNothing(rtnString))
                {
                    return "";
                }
                else
                {
                    strOut = rtnString;
                }

                return strOut;

            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
            }
            return null;
        }

        // データベースの初期化
        private void DataBase_Open(ref DBEC ByRefDbEgn)
        {
            try
            {
                // A fresh DBEC replaces whatever the caller passed. If DbOpen gives back nothing,
                // the thrown exception goes to the catch, which logs it and hands the caller null.
                ByRefDbEgn = new DBEC();
                // 初期化が失敗した場合
                if (Information.IsNothing(ByRefDbEgn.DbOpen()))
                    throw new NullReferenceException();
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                ByRefDbEgn = null;

            }
        }

        // データベースを閉じる
        private void DataBase_Close(ref DBEC ByRefDbEgn)
        {
            try
            {
                ByRefDbEgn.DbClose();
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
 
            }
            finally
            {
                // Runs even when DbClose throws, so the caller's reference is cleared in every
                // case and must not be used again.
                ByRefDbEgn = null;
            }
        }
        #endregion


	}
}
