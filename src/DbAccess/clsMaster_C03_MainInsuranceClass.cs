/*
 * Looks up an insurance class name in Master_C03.MainInsuranceClass by integer code, through a
 * DBEC connection the caller assigns to mDBEC first. If GetCell gives null, the result is an empty
 * string, and a found name is trimmed. Any exception is logged and gives null. Private helpers
 * open and close a DBEC passed by reference and leave it null on failure or after closing.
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
    public class clsMaster_C03_MainInsuranceClass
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

        #region C03保険区分の取得
        /// <summary>
        /// 保険名称を取得する
        /// </summary>
        public string GetHokenKbn(int HokenkbnCD)
        {
            string Get_GetHokenKbn = null;
            try
            {
                string RsGetHokenKbn;
                string SQL = "";
                SQL += " SELECT";
                SQL += "	 	";
                SQL += "保険名称";
                SQL += " FROM";
                SQL += "		";
                SQL += "Master_C03.MainInsuranceClass";
                SQL += " WHERE";
                SQL += "    保険区分コード = ";
                // The int code is appended unquoted, e.g. 3 gives "保険区分コード = 3".
                SQL += Convert.ToString(HokenkbnCD);

                // The raw cell is checked for null before trimming, so if GetCell returns null
                // this method returns "" instead of throwing.
                RsGetHokenKbn = this.mDBEC.GetCell(SQL);
                if (Information.IsNothing(RsGetHokenKbn))
                {
                    Get_GetHokenKbn = "";
                    return Get_GetHokenKbn;
                }
                else
                {
                    Get_GetHokenKbn = RsGetHokenKbn.Trim();
                }

            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
            }

            return Get_GetHokenKbn;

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
                // Cleared even when DbClose throws, so callers can rely on a null reference after
                // closing.
                ByRefDbEgn = null;
            }
        }

        #endregion
    }
}
