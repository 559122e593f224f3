/*
 * Reads and writes patients' former-surname rows by building SQL text and handing it to the
 * inherited data layer. The two read methods run a query through SetTblList and return the
 * inherited Table, or null if anything throws. The insert, update and delete methods each open a
 * transaction on dbEgn, execute one statement and commit. Each of them rolls back and returns
 * false when Execute gives a negative result or any step throws. Every quoted text value passes
 * through EscapeSql, and non-empty date strings are parsed and rewritten as yyyy-MM-dd before
 * being embedded.
 */
using System;
using System.Data;

namespace DBACCESS
{
    public class clsPatient_Element_FormerName : clsDbaccessMaster
    {
        public clsPatient_Element_FormerName()
            : base()
        {
            // The read, insert and update queries concatenate TableName, so it must name the
            // former-name table; the delete statement spells the table out itself.
            TableName = "Patient_Element.FormerName";
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null value is returned as null, and string concatenation then places
        /// it as empty text between the quotes.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns only the 旧姓 column for one patient, earliest 対象期間開始 first. An empty or null
        /// strrelPatient is not treated as "all": it is compared as an empty quoted string.
        /// </summary>
        public DataTable GetKanjyakyuseiDisp(string strrelPatient)
        {
            try
            {
                string strSql = string.Empty;
                strSql = strSql + " Select 旧姓 ";
                strSql = strSql + " From " + TableName;
                strSql = strSql + " Where relPatient = '" + EscapeSql(strrelPatient) + "'";
                strSql = strSql + " Order By 対象期間開始";
                SetTblList(strSql);

                // The result is whatever the base class holds in Table after SetTblList has run
                // this query.
                return Table;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// With the default empty strrelPatient, no patient filter is added and rows for every
        /// patient are returned.
        /// </summary>
        public DataTable GetKanjyakyuseiEditDisp(string strrelPatient = "")
        {
            try
            {
                string strSql = string.Empty;
                strSql = strSql + " SELECT ";
                strSql = strSql + " Patient_Element.FormerName.ID, ";
                strSql = strSql + " Patient.Basic.患者サマリ_患者ID, ";
                strSql = strSql + " Patient_Element.FormerName.旧姓, ";
                strSql = strSql + " Patient_Element.FormerName.姓カナ, ";
                strSql = strSql + " Patient.Basic.患者サマリ_患者名, ";
                strSql = strSql + " Patient_Element.FormerName.relPatient, ";
                strSql = strSql + " Patient_Element.FormerName.対象期間開始, ";
                strSql = strSql + " Patient_Element.FormerName.対象期間終了 ";
                strSql = strSql + " FROM ";
                strSql = strSql + " Patient_Element.FormerName, ";
                strSql = strSql + " Patient.Basic ";
                strSql = strSql + " WHERE ";
                // =* is the legacy SQL Server right outer join operator, so Patient.Basic rows are
                // kept even when they have no matching FormerName row.
                strSql = strSql + "       Patient_Element.FormerName.relPatient =* Patient.Basic.ID ";
                if (!string.IsNullOrEmpty(strrelPatient))
                {
                    strSql = strSql + "AND ";
                    strSql = strSql + " Patient_Element.FormerName.relPatient = '" + EscapeSql(strrelPatient) + "'";
                }
                strSql = strSql + " ORDER BY ";
                strSql = strSql + " Patient_Element.FormerName.対象期間開始, ";
                // ID breaks ties between rows with the same or a null start date, so their order
                // is repeatable.
                strSql = strSql + " Patient_Element.FormerName.ID ";
                SetTblList(strSql);

                return Table;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public bool SetKanjyakyuseiInsert(string strrelPatient
                                , string strFormerName
                                , string strFamNameKANA
                                , string strObjTermStart
                                , string strObjTermClose)
        {
            int iRtn;
            try
            {
                // The transaction is opened before any SQL is built; if opening fails, the throw
                // sends control to the catch block.
                if (!dbEgn.BeginTrans())
                {
                    throw (new Exception("Error:BeginTrans"));
                }

                string strSQL = string.Empty;
                strSQL = strSQL + "INSERT INTO ";
                strSQL = strSQL + " " + TableName;
                strSQL = strSQL + "( ";
                strSQL = strSQL + " 旧姓,";
                strSQL = strSQL + " 姓カナ,";
                strSQL = strSQL + " 対象期間開始,";
                strSQL = strSQL + " 対象期間終了,";
                strSQL = strSQL + " relPatient";
                strSQL = strSQL + ") ";
                strSQL = strSQL + " VALUES ";
                strSQL = strSQL + "( ";
                // The values must follow the same order as the column list above: 旧姓, 姓カナ, the two
                // period dates, then relPatient.
                strSQL = strSQL + "'" + EscapeSql(strFormerName) + "',";
                strSQL = strSQL + "'" + EscapeSql(strFamNameKANA) + "',";
                // An empty date becomes an unquoted SQL Null. Otherwise DateTime.Parse uses the
                // current culture, and text it cannot read throws, so the method rolls back and
                // returns false.
                if (string.IsNullOrEmpty(strObjTermStart))
                {
                    strSQL = strSQL + "Null,";
                }
                else
                {
                    strSQL = strSQL + "'" + DateTime.Parse(strObjTermStart).ToString("yyyy-MM-dd") + "',";
                }
                if (string.IsNullOrEmpty(strObjTermClose))
                {
                    strSQL = strSQL + "Null,";
                }
                else
                {
                    strSQL = strSQL + "'" + DateTime.Parse(strObjTermClose).ToString("yyyy-MM-dd") + "',";
                }
                // relPatient is the last value, so it has no trailing comma; an empty value is
                // stored as Null.
                if (string.IsNullOrEmpty(strrelPatient))
                {
                    strSQL = strSQL + "Null";
                }
                else
                {
                    strSQL = strSQL + "'" + EscapeSql(strrelPatient) + "'";
                }
                strSQL = strSQL + ") ";

                iRtn = dbEgn.Execute(strSQL);

                // Only a negative result counts as failure, so a result of zero still goes on to
                // commit.
                if (iRtn < 0)
                {
                    dbEgn.RollbackTrans();
                    return false;
                }

                // A failed commit throws, so the catch block rolls back.
                if (!dbEgn.CommitTrans())
                {
                    throw (new Exception("[Error]:CommitTrans"));
                }
                return true;
            }
            catch (Exception ex)
            {
                dbEgn.RollbackTrans();
                return false;
            }
        }

        /// <summary>
        /// Rewrites the name and both period dates of the row whose ID matches; relPatient is not
        /// part of the SET list.
        /// </summary>
        public bool SetKanjyakyuseiUpdate(string strID
                                , string strrelPatient
                                , string strFormerName
                                , string strFamNameKANA
                                , string strObjTermStart
                                , string strObjTermClose)
        {
            int iRtn;
            try
            {
                if (!dbEgn.BeginTrans())
                {
                    throw (new Exception("[Error]:BeginTrans"));
                }

                string strSQL = string.Empty;
                strSQL = strSQL + " UPDATE ";
                strSQL = strSQL + TableName;
                strSQL = strSQL + " SET ";
                // Each SET item ends with a comma except the 対象期間終了 item, which comes last before
                // WHERE; reordering the items means moving that comma.
                strSQL = strSQL + "	旧姓   = '" + EscapeSql(strFormerName) + "',";
                strSQL = strSQL + "	姓カナ = '" + EscapeSql(strFamNameKANA) + "',";
                if (string.IsNullOrEmpty(strObjTermStart))
                {
                    strSQL = strSQL + "	対象期間開始 = Null,";
                }
                else
                {
                    strSQL = strSQL + "	対象期間開始 = '" + DateTime.Parse(strObjTermStart).ToString("yyyy-MM-dd") + "',";
                }
                if (string.IsNullOrEmpty(strObjTermClose))
                {
                    strSQL = strSQL + "	対象期間終了 = Null";
                }
                else
                {
                    strSQL = strSQL + "	対象期間終了 = '" + DateTime.Parse(strObjTermClose).ToString("yyyy-MM-dd") + "'";
                }
                // ID is compared as a quoted string, like every other value in this statement.
                strSQL = strSQL + " Where ID = '" + EscapeSql(strID) + "'";

                iRtn = dbEgn.Execute(strSQL);

                if (iRtn < 0)
                {
                    dbEgn.RollbackTrans();
                    return false;
                }

                if (!dbEgn.CommitTrans())
                {
                    throw (new Exception("[Error]:CommitTrans"));
                }
                return true;
            }
            catch (Exception ex)
            {
                dbEgn.RollbackTrans();
                return false;
            }
        }

        /// <summary>
        /// Removes the row whose ID matches, inside its own transaction, with the same commit and
        /// rollback rules as insert and update.
        /// </summary>
        public bool SetKanjyakyuseiDelete(string strID)
        {
            int iRtn;
            try
            {
                if (!dbEgn.BeginTrans())
                {
                    throw (new Exception("[Error]:BeginTrans"));
                }

                string strSQL = string.Empty;
                strSQL = strSQL + " DELETE ";
                strSQL = strSQL + " FROM ";
                strSQL = strSQL + " Patient_Element.FormerName ";
                strSQL = strSQL + " WHERE ";
                strSQL = strSQL + " Patient_Element.FormerName.ID='" + EscapeSql(strID) + "'";
                strSQL = strSQL + " ";

                iRtn = dbEgn.Execute(strSQL);

                if (iRtn < 0)
                {
                    dbEgn.RollbackTrans();
                    return false;
                }

                if (!dbEgn.CommitTrans())
                {
                    throw (new Exception("[Error]:CommitTrans"));
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including the ones thrown after BeginTrans or CommitTrans fails,
                // ends here with a rollback and a false result.
                dbEgn.RollbackTrans();
                return false;
            }
        }
    }
}
