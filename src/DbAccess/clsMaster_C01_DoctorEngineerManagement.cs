/*
 * Looks up a doctor's name in Master_C01.DoctorManagement by a text code, using a DBEC connection
 * assigned to mDBEC beforehand. The code is escaped and quoted, and the first cell returned is
 * trimmed. Any exception is logged and yields null. Private helpers open and close a DBEC passed
 * by reference, leaving it null on failure or after closing.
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
    public class clsMaster_C01_DoctorEngineerManagement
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

        #region C01医師の取得
        /// <summary>
        /// 医師名を取得する
        /// </summary>
        public string GetIsimei(string IsiCD)
        {
            string Get_GetIsimei = null;
            try
            {
                string RsGetIsimei;
                string SQL = "";
                SQL += " SELECT";
                SQL += "	 	";
                SQL += "Name";
                SQL += " FROM";
                SQL += "		";
                SQL += "Master_C01.DoctorManagement";
                SQL += " WHERE";
                SQL += "    Code = '";
                // The code is quoted as text, so "01" and "1" are different codes. A null code
                // becomes the empty literal ''.
                SQL += EscapeSql(IsiCD) + "'";

                // A null cell makes Trim throw here, so the catch handles it and null is returned
                // rather than "".
                RsGetIsimei = this.mDBEC.GetCell(SQL).Trim();

                if (Information.IsNothing(RsGetIsimei))
                {
                    Get_GetIsimei = "";
                    return Get_GetIsimei;
                }
                else
                {
                    Get_GetIsimei = RsGetIsimei;
                }

            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
            }

            return Get_GetIsimei;

        }
        #endregion

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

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
                // Runs even after a failed DbClose, so the reference is always null afterwards.
                ByRefDbEgn = null;
            }
        }

        #endregion
    }
}
