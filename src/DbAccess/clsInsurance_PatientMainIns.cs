/*
 * Reads a patient's insurance rows from Insurance.Insurance over ODBC, using the DBEC held in
 * mDBEC, which must be assigned before any query runs. Each query method builds its SQL as a
 * string, gets an adapter from mDBEC, fills a new DataTable and returns it, or returns null when
 * anything fails. fncGetMainInsDataAcc reuses the column list built by
 * fncGetMainInsData_SelectSQLAdd, which splits one packed field into named columns. The three
 * lookups differ only in their status filter and sort order.
 */
using System;
using System.Data;//DataTable使用
using Microsoft.VisualBasic;
using System.Data.Odbc;

namespace DBACCESS
{
	public class clsInsurance_PatientMainIns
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
        /// 患者IDから、該当患者の保険リストのみCB表示用DataTableを返す
        /// </summary>
        /// <param name="strKanjyaID">該当患者ID</param>
        public DataTable GetKanjyaSyuHokenByKanjyaID(string strKanjyaID)
        {
            OdbcDataAdapter dbaAdapter = new OdbcDataAdapter();

            //検索条件を指定しているかチェック
            if (Information.IsNothing(strKanjyaID) | (strKanjyaID == ""))
            {
                return null;
            }

            try 
            {
                int returnValue;
                string strSQL = string.Empty;

                //-------SQL文作成-----

                strSQL += " SELECT";
                strSQL += " * ";
                strSQL += " FROM ";
                strSQL += " Insurance.Insurance ";
                strSQL += " WHERE ";
                // Single quotes are doubled so the ID stays one string literal, e.g. 12'3 becomes
                // '12''3'.
                strSQL += " 患者ID = '" + strKanjyaID.Replace("'", "''") + "'";
                strSQL += " AND ";
                // Only status 0 rows are listed here, while the other two lookups keep every
                // status except 9.
                strSQL += "	ステータスコード = 0 ";
                strSQL += " ORDER BY";
                // Higher main-flag values sort first, then the latest coverage start, with the
                // higher ID breaking ties.
                strSQL += "     主保険フラグ DESC,";
                strSQL += "     対象期間開始 DESC,";
                strSQL += "     ID DESC";

                //-------SQL文作成-----

                dbaAdapter = mDBEC.GetAdapter(strSQL);

                if (Information.IsNothing(dbaAdapter))
                {
                    throw new Exception("[Error]:OdbcDataAdapter");
                }

                DataTable rtnTable = new DataTable();
                // An empty result comes back as an empty table, so null from this method always
                // means a null or empty ID or an exception.
                returnValue = dbaAdapter.Fill(rtnTable);

                return rtnTable;

            }

            catch (Exception)
            {
                return null;
            }

        }// GetKanjyaSyuHokenByKanjyaID End

        //***************************************************
        //主保険情報取得
        //
        //***************************************************
        /// <summary>
        /// 患者IDから、該当患者の保険リストを取得
        /// </summary>
        /// <param name="pPatiID">患者ID</param>
        /// <param name="bMainHoken">主が必要かTrue:必要、False:複数有</param>
        /// <returns>DataTable取得成功：取得したデータテーブル,null:取得失敗</returns>
        public DataTable GetMainInsData(string pPatiID, bool bMainHoken= false)
        {
            // LeGal, given DbType.String, produces the text placed after the = sign for the
            // patient ID. The object is dropped again in finally.
            WMLIB.DB.cSQL mcSQL = new WMLIB.DB.cSQL();

            try
            {
                int ret;

                DataTable outData = new DataTable();

                #region "Set Sql"
                //<get data>
                string strSQL = string.Empty;

                strSQL += " SELECT ";
                strSQL += " *    ";
                strSQL += " FROM ";
                strSQL += "     Insurance.Insurance M ";
                strSQL += " WHERE ";
                strSQL += "     M.患者ID = " + mcSQL.LeGal(pPatiID, DbType.String);
                strSQL += " AND ";
                // Unlike GetKanjyaSyuHokenByKanjyaID, this returns rows with any status other than
                // 9, not just status 0.
                strSQL += "     M.ステータスコード <> 9 ";
                // With bMainHoken true only main-flag rows remain. With the default false, all of
                // the patient's non-9 rows are returned.
                if (bMainHoken == true) strSQL += " AND M.主保険フラグ = 1 ";
                // Sorted by main flag then ID, both descending, without the coverage start date
                // used by the other two lookups.
                strSQL += " ORDER BY";
                strSQL += "     主保険フラグ DESC,";
                strSQL += "     ID DESC";
                //</get data>
                #endregion

                OdbcDataAdapter ada;

                ada = mDBEC.GetAdapter(strSQL);
                if (ada == null)
                    throw new Exception("[Error]:Adapter");

                ret = ada.Fill(outData);

                // Fill returns the number of rows added, so only a negative count becomes null.
                // Zero rows still return an empty table.
                if (ret < 0)
                    outData = null;

                return outData;
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return null;
            }
            finally
            {
                mcSQL = null;
            }

        }

        //***************************************************
        //主保険情報 select用SQL文のみ取得(保険テーブルの追加分)
        //
        //***************************************************
        /// <summary>
        /// 主保険情報を取得するためのSQL文:追加分の取得
        /// </summary>
        /// <returns>String取得成功：取得したSQL文,取得失敗:""</returns>
        public string fncGetMainInsData_SelectSQLAdd()
        {

            try
            {
                
                //-----------Select取得-----------
                string strSelect_Add = string.Empty;

                // Builds a select-list fragment that uses $PIECE to split 予備３ on '|' into 27 named
                // columns. Pieces 1 and 2 are returned as they are; pieces 3 to 27 go through NVL,
                // so a null piece reads 0. The text starts without a comma, so the caller must put
                // one before it.
                strSelect_Add += "  $PIECE(予備３,'|',1)  As 受給交付 ";
                strSelect_Add += " ,$PIECE(予備３,'|',2)  As 担当者 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',3),0)  As 公費２外来負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',4),0)  As 公費２外来負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',5),0)  As 公費２入院負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',6),0)  As 公費２入院負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',7),0)  As 公費３外来負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',8),0)  As 公費３外来負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',9),0)  As 公費３入院負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',10),0) As 公費３入院負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',11),0) As 福祉２外来負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',12),0) As 福祉２外来負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',13),0) As 福祉２入院負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',14),0) As 福祉２入院負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',15),0) As 福祉３外来負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',16),0) As 福祉３外来負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',17),0) As 福祉３入院負担回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',18),0) As 福祉３入院負担上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',19),0) As 外来高額区分 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',20),0) As 外来高額該当回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',21),0) As 外来高額療養上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',22),0) As 入院高額区分 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',23),0) As 入院高額該当回数 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',24),0) As 入院高額療養上限金額 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',25),0) As 入院食事負担区分 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',26),0) As 老人負担割区分 ";
                strSelect_Add += " ,NVL($PIECE(予備３,'|',27),0) As 老人区分 ";

                // Each alias is tied to a fixed piece number, so whatever writes 予備３ must keep the
                // same '|' positions. For example, the 20th piece is always read as 外来高額該当回数.
                return strSelect_Add;

            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return "";
            }

        }


        /// <summary>
        /// 患者IDから、該当患者の保険リストを追加分の項目付きで取得
        /// </summary>
        /// <param name="pPatiID">患者ID</param>
        /// <param name="bMainHoken">主が必要かTrue:必要、False:複数有</param>
        /// <returns>DataTable取得成功：取得したデータテーブル,null:取得失敗</returns>
        public DataTable fncGetMainInsDataAcc(string pPatiID, bool bMainHoken = false)
        {
            WMLIB.DB.cSQL mcSQL = new WMLIB.DB.cSQL();

            try
            {
                int ret;
                string SelectSQLAdd;

                SelectSQLAdd = fncGetMainInsData_SelectSQLAdd();

                DataTable outData = new DataTable();

                #region "Set Sql"
                //<get data>
                string strSQL = string.Empty;

                strSQL += " SELECT ";
                strSQL += " *    ";
                // The fragment follows *, so the result holds every stored column plus the 27
                // aliases taken from 予備３.
                strSQL += "," + SelectSQLAdd;
                strSQL += " FROM ";
                strSQL += "     Insurance.Insurance M ";
                strSQL += " WHERE ";
                strSQL += "     M.患者ID = " + mcSQL.LeGal(pPatiID, DbType.String);
                strSQL += " AND ";
                strSQL += "     M.ステータスコード <> 9 ";
                if (bMainHoken == true) strSQL += " AND M.主保険フラグ = 1 ";
                strSQL += " ORDER BY";
                strSQL += "     主保険フラグ DESC,";
                // Same filter as GetMainInsData, but the coverage start date sits between main
                // flag and ID, matching GetKanjyaSyuHokenByKanjyaID's order.
                strSQL += "     対象期間開始 DESC,";
                strSQL += "     ID DESC";
                //</get data>
                #endregion

                OdbcDataAdapter ada;

                ada = mDBEC.GetAdapter(strSQL);
                if (ada == null)
                    throw new Exception("[Error]:Adapter");

                ret = ada.Fill(outData);

                if (ret < 0)
                    outData = null;

                return outData;
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return null;
            }
            finally
            {
                mcSQL = null;
            }

        }

        #endregion


	}
}
