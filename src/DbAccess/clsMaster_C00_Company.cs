/*
 * Reads and writes company/office rows in the Acceptance.MstOffice table by building SQL text and
 * passing it to the inherited dbEgn object to run. A row whose StatusCD is '9' counts as deleted.
 * The delete method sets that value instead of removing the row, and the select, maximum and count
 * queries all filter it out. Insert and update include an optional field only when it is non-null
 * and non-empty, and text values go through EscapeSql before being placed in quotes. Each public
 * method catches all exceptions and reports failure through its return value (null, false or 0)
 * instead of throwing.
 */
using System;
 using Microsoft.VisualBasic;
using System.Data;
using System.Data.Odbc;

namespace DBACCESS
{
    public class clsMaster_C00_Company : DBACCESS.clsDbaccessMaster
    {

        public clsMaster_C00_Company()
            : base()
        {
            // TableName is handed to the base class, but the SQL in this class names
            // Acceptance.MstOffice directly, so changing one does not change the other.
            this.TableName = "Acceptance.MstOffice";
        }

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 会社Masterの情報を検索する
        /// </summary>
        public DataTable fSelectCompany(string p_sCompanyCD = "")
        {
            DataTable objDstmp = null;
            var objAdapter = new OdbcDataAdapter();
            try
            {
                string SQL = string.Empty;

                // 会社情報取得SQL
                SQL = "SELECT ";
                SQL += "\t ID ";
                SQL += "\t,JS_事業所コード" + "\tAs 事業所コード ";
                SQL += "\t,JS_会社名"		+ "\t\t\tAs 会社名 ";
                SQL += "\t,JS_カナ"			+ "\t\t\tAs 会社名カナ ";
                SQL += "\t,JS_郵便番号"		+ "\t\tAs 郵便番号 ";
                SQL += "\t,JS_住所１"			+ "\t\t\tAs 住所1 ";
                SQL += "\t,JS_住所２"			+ "\t\t\tAs 住所2 ";
                SQL += "\t,JS_電話番号"		+ "\t\tAs 電話番号 ";
                SQL += "\t,JS_FAX"			+ "\t\t\t\tAs Fax番号 ";
                SQL += "\t,JS_内線"			+ "\t\t\tAs 内線番号 ";
                SQL += "\t,StatusCD ";
                SQL += "FROM ";
                SQL += "\tAcceptance.MstOffice ";
                SQL += "WHERE ";
                SQL += "\tStatusCD <> '9'";
                
                // A numeric code such as "12" is compared as a number through ToNumber, so a
                // stored code like "012" also matches. Any other code is compared as an escaped
                // string literal.
                if (p_sCompanyCD.Length > 0){

                    SQL += "\tAND ";
                    if (Information.IsNumeric(p_sCompanyCD))
                    {
                        // The value is appended unquoted here, relying on the IsNumeric check just
                        // above.
                        SQL += ("\tToNumber(JS_事業所コード)=" + p_sCompanyCD);
                    }
                    else
                    {
                        SQL += ("\tJS_事業所コード='" + EscapeSql(p_sCompanyCD) + "' ");
                    }
                }

                objAdapter = this.dbEgn.GetAdapter(SQL);
                // A null adapter is turned into an exception so that the catch below makes the
                // method return null.
                if (Information.IsNothing(objAdapter)) {
                    throw new Exception("[Error]:OdbcDataAdapter");
                }

                DataTable objDs = new DataTable();
                int intRet = objAdapter.Fill(objDs);

                // A query that matches nothing still returns an empty table, not null.
                objDstmp = objDs;
            }
            catch (Exception ex)
            {
            }
            return objDstmp;
        }


        /// <summary>
        /// 会社Masterに情報を追加する
        /// </summary>
        public bool fInsertCompany(string strJigyouNo, string strCompanyKJ, string strCompanyKN, string strPostNo, string strAdress1, string strAdress2, string strPhoneNo, string strFaxNo, string strInPhone, int intChangeKbn)
        {
            bool isRet = false;
            try
            {
                string SQL = string.Empty;

                SQL += "INSERT INTO ";
                SQL += "Acceptance.MstOffice";

                // The column list built here and the value list built after VALUES use the same
                // conditions in the same order. Any change to one must be mirrored in the other,
                // or values land in the wrong columns. Example: code "001", name "A", other fields
                // empty and intChangeKbn 0 give (JS_事業所コード,JS_会社名,StatusCD ) VALUES
                // ('001','A','0').
                SQL += " (";
                SQL += "JS_事業所コード";
                // & evaluates both sides, and "".Equals(null) is false, so a null field is simply
                // treated as absent.
                if ((!Information.IsNothing(strCompanyKJ)) & (! "".Equals(strCompanyKJ)))
                {
                    SQL += ",";
                    SQL += "JS_会社名";
                }
                if ((!Information.IsNothing(strCompanyKN)) & (! "".Equals(strCompanyKN)))
                {
                    SQL += ",";
                    SQL += "JS_カナ";
                }
                if ((!Information.IsNothing(strPostNo)) & (! "".Equals(strPostNo)))
                {
                    SQL += ",";
                    SQL += "JS_郵便番号";
                }
                if ((!Information.IsNothing(strAdress1)) & (! "".Equals(strAdress1)))
                {
                    SQL += ",";
                    SQL += "JS_住所１";
                }
                if ((!Information.IsNothing(strAdress2)) & (! "".Equals(strAdress2)))
                {
                    SQL += ",";
                    SQL += "JS_住所２";
                }
                if ((!Information.IsNothing(strPhoneNo)) & (! "".Equals(strPhoneNo)))
                {
                    SQL += ",";
                    SQL += "JS_電話番号";
                }
                if ((!Information.IsNothing(strFaxNo)) & (! "".Equals(strFaxNo)))
                {
                    SQL += ",";
                    SQL += "JS_FAX";
                }
                if ((!Information.IsNothing(strInPhone)) & (! "".Equals(strInPhone)))
                {
                    SQL += ",";
                    SQL += "JS_内線";
                }

                // StatusCD is always last in the column list, matching the status value appended
                // last in the value list.
                SQL += ",";
                SQL += "StatusCD";
                SQL += " )";
                SQL += " VALUES ";
                SQL += " (";
                SQL += ("'" + EscapeSql(strJigyouNo) + "'");
                if ((!Information.IsNothing(strCompanyKJ)) & (! "".Equals(strCompanyKJ)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strCompanyKJ) + "'");
                }
                if ((!Information.IsNothing(strCompanyKN)) & (! "".Equals(strCompanyKN)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strCompanyKN) + "'");
                }
                if ((!Information.IsNothing(strPostNo)) & (! "".Equals(strPostNo)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strPostNo) + "'");
                }
                if ((!Information.IsNothing(strAdress1)) & (! "".Equals(strAdress1)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strAdress1) + "'");
                }
                if ((!Information.IsNothing(strAdress2)) & (! "".Equals(strAdress2)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strAdress2) + "'");
                }
                if ((!Information.IsNothing(strPhoneNo)) & (! "".Equals(strPhoneNo)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strPhoneNo) + "'");
                }
                if ((!Information.IsNothing(strFaxNo)) & (! "".Equals(strFaxNo)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strFaxNo) + "'");
                }
                if ((!Information.IsNothing(strInPhone)) & (! "".Equals(strInPhone)))
                {
                    SQL += ",";
                    SQL += ("'" + EscapeSql(strInPhone) + "'");
                }
                SQL += ",";
                SQL += ("'" + Convert.ToString(intChangeKbn) + "'");
                SQL += ")";

                // Returns true only when the database reports at least one affected row.
                if (this.dbEgn.Execute(SQL) > 0){
                    isRet = true;
                } else {
                    isRet = false;
                }

            } catch (Exception ex) {
                // Only this method rolls back the dbEgn transaction on failure; the update and
                // delete methods just return false.
                this.dbEgn.RollbackTrans();
            } finally {}

            return isRet;
        }


        /// <summary>
        /// 会社Masterの情報を修正する
        /// </summary>
        public bool fUpdateCompany(string strJigyouNo, string strCompanyKJ, string strCompanyKN, string strPostNo, string strAdress1, string strAdress2, string strPhoneNo, string strFaxNo, string strInPhone, int intChangeKbn)
        {
            bool isRet;
            try
            {
                string SQL = string.Empty;

                SQL += "UPDATE ";
                SQL += "Acceptance.MstOffice ";
                SQL += "SET ";
                // StatusCD comes first so that every later field can start with a comma. Here the
                // status is written unquoted, while the insert quotes it.
                SQL += ("StatusCD =" + Convert.ToString(intChangeKbn));

                if ((!Information.IsNothing(strCompanyKJ)) & (! "".Equals(strCompanyKJ)))
                {
                    SQL += ",";
                    SQL += ("JS_会社名 = '" + EscapeSql(strCompanyKJ) + "'");
                }
                if ((!Information.IsNothing(strCompanyKN)) & (! "".Equals(strCompanyKN)))
                {
                    SQL += ",";
                    SQL += ("JS_カナ = '" + EscapeSql(strCompanyKN) + "'");
                }
                if ((!Information.IsNothing(strPostNo)) & (! "".Equals(strPostNo)))
                {
                    SQL += ",";
                    SQL += ("JS_郵便番号 = '" + EscapeSql(strPostNo) + "'");
                }
                if ((!Information.IsNothing(strAdress1)) & (! "".Equals(strAdress1)))
                {
                    SQL += ",";
                    SQL += ("JS_住所１ = '" + EscapeSql(strAdress1) + "'");
                }
                if ((!Information.IsNothing(strAdress2)) & (! "".Equals(strAdress2)))
                {
                    SQL += ",";
                    SQL += ("JS_住所２ = '" + EscapeSql(strAdress2) + "'");
                }
                if ((!Information.IsNothing(strPhoneNo)) & (! "".Equals(strPhoneNo)))
                {
                    SQL += ",";
                    SQL += ("JS_電話番号 = '" + EscapeSql(strPhoneNo) + "'");
                }
                if ((!Information.IsNothing(strFaxNo)) & (! "".Equals(strFaxNo)))
                {
                    SQL += ",";
                    SQL += ("JS_FAX = '" + EscapeSql(strFaxNo) + "'");
                }
                if ((!Information.IsNothing(strInPhone)) & (! "".Equals(strInPhone)))
                {
                    SQL += ",";
                    SQL += ("JS_内線 = '" + EscapeSql(strInPhone) + "'");
                }
                
                // The WHERE has no StatusCD filter, so a row already marked '9' is matched as
                // well, and its status is replaced by intChangeKbn.
                SQL += " WHERE ";
                SQL += (" JS_事業所コード = '" + EscapeSql(strJigyouNo) + "' ");

                // A false result means either that no row has this code or that the statement
                // failed; the caller cannot tell which.
                if (this.dbEgn.Execute(SQL) > 0){
                    isRet = true;
                } else {
                    isRet = false;
                }
            } catch (Exception ex) {
                isRet = false;
            } finally {}

            return isRet;
        }


        /// <summary>
        /// 会社Masterの情報を削除する
        /// </summary>
        public bool fDeleteCompany(string strJigyouNo)
        {
            bool isRet;
            try
            {
                string SQL = string.Empty;
                SQL += "UPDATE ";
                SQL += "Acceptance.MstOffice ";
                SQL += "SET ";
                SQL += "\tStatusCD = '9' ";
                SQL += "WHERE ";
                SQL += "\tJS_事業所コード = '" + EscapeSql(strJigyouNo) + "' ";

                if (this.dbEgn.Execute(SQL) > 0){
                    isRet = true;
                } else {
                    isRet = false;
                }

            } catch (Exception ex) {
                isRet = false;
            } finally {
            }

            return isRet;
        }


        /// <summary>
        /// 会社Masterの事業所コードの最大数を取得
        /// </summary>
        public int fJigyoMaxNo()
        {
            int intRet;
            try
            {
                int Ret;
                string SQL = string.Empty;

                SQL += " SELECT ";
                SQL += "\t\tMAX(TO_NUMBER(JS_事業所コード))";
                SQL += " FROM ";
                SQL += "\t\tAcceptance.MstOffice ";
                SQL += " WHERE ";
                SQL += "\t\tStatusCD <> '9' ";

                Ret = Convert.ToInt32(Math.Round(Conversion.Val(this.dbEgn.GetCell(SQL))));
                // A result of 0 or less, as when Val finds no number in the cell, is reported as
                // 1, while an exception gives 0, so a 0 from this method signals failure.
                if (Ret > 0) {
                    intRet = Ret;
                } else {
                    intRet = 1;
                }

            } catch (Exception ex) {
                intRet = 0;
            } finally {
            }

            return intRet;
        }


        /// <summary>
        /// 会社Master内で事業所コードの重複チェック
        /// </summary>
        /// <param name="strJigyouNo"> 事業所番号 </param>
        public int fJigyoNoCount(string strJigyouNo)
        {
            int intRet;
            try
            {
                int Ret;
                string SQL = string.Empty;

                SQL += " SELECT ";
                SQL += "  COUNT(ID)";
                SQL += " FROM ";
                SQL += "  Acceptance.MstOffice ";
                SQL += " WHERE ";
                SQL += "\tJS_事業所コード = '" + EscapeSql(strJigyouNo) + "' ";
                SQL += "AND ";
                SQL += "\tStatusCD <> '9' ";

                Ret = Convert.ToInt32(Math.Round(Conversion.Val(this.dbEgn.GetCell(SQL))));
                // A negative value collapses to 0, and an exception also returns 0, so a failed
                // query reads the same as "no duplicate".
                if (Ret > 0){
                    intRet = Ret;
                } else {
                    intRet = 0;
                }

            } catch (Exception ex) {
                intRet = 0;
            } finally {
            }

            return intRet;
        }


    }
}
