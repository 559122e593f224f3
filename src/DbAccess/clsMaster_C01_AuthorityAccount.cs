/*
 * Looks up an account's name in Master_C01.AuthorityAccount through a DBEC connection, which the
 * caller assigns to mDBEC before calling GetTantousya. The lookup builds its SQL from the integer
 * code and returns the trimmed first cell, or null after logging when any step throws. The private
 * open and close helpers report failure by leaving the passed reference null instead of
 * rethrowing.
 */
using System;
using Microsoft.VisualBasic;
using WMLIB;
using WMLIB.DB;

namespace DBACCESS
{
    /// <summary>
    /// マスタ共通関数
    /// </summary>
    public class clsMaster_C01_AuthorityAccount
    {
        #region プロパティ
        // データベース接続
        private DBEC _mDBEC;
        #endregion

        #region 通常メソッド

        /// <summary>
        /// データベース接続プロパティ
        /// </summary>
        public DBEC mDBEC
        {
            get { return this._mDBEC; }
            set { this._mDBEC = value; }
        }

        #region C01担当者の取得
        /// <summary>
        /// 担当者名を取得する
        /// </summary>
        public string GetTantousya(int UketukeTantousyaCD)
        {
            string Get_GetTantousya = null;
            try
            {
                string RsGetTantousya;
                string SQL = "";
                SQL += " SELECT";
                SQL += "	 	";
                SQL += "Name";
                SQL += " FROM";
                SQL += "		";
                SQL += "Master_C01.AuthorityAccount";
                SQL += " WHERE";
                SQL += "    Code = ";
                // The code is an int, so it is appended without quotes, e.g. 15 gives "Code = 15".
                SQL += Convert.ToString(UketukeTantousyaCD);

                // Trim runs on the result straight away, so a null cell throws here and the catch
                // takes over, giving null rather than "".
                RsGetTantousya = this.mDBEC.GetCell(SQL).Trim();

                if (Information.IsNothing(RsGetTantousya))
                {
                    Get_GetTantousya = "";
                    return Get_GetTantousya;
                }
                else
                {
                    Get_GetTantousya = RsGetTantousya;
                }

            }
            catch (Exception ex)
            {
                // After logging, the method falls through and returns null.
                WMLIB.Debug.WriteLine(ex);
            }

            return Get_GetTantousya;

        }
        #endregion

        /// <summary>
        /// データベースを開く
        /// </summary>
        private void DataBase_Open(ref DBEC ByRefDbEgn)
        {
            try
            {
                ByRefDbEgn = new DBEC();
                if (Information.IsNothing(ByRefDbEgn.DbOpen()))
                {
                    throw new NullReferenceException();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                ByRefDbEgn = null; // エラー時は初期化
                // 例外は再開しない。（呼び出し側でチェックする）
            }
        }

        /// <summary>
        /// データベースを閉じる
        /// </summary>
        private void DataBase_Close(ref DBEC ByRefDbEgn)
        {
            try
            {
                ByRefDbEgn.DbClose();
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                // 例外は再開しない。（呼び出し側でチェックする）
            }
            finally
            {
                // The reference is cleared even when DbClose throws, so the same connection cannot
                // be closed twice through it.
                ByRefDbEgn = null;
            }
        }

        #endregion
    }
}
