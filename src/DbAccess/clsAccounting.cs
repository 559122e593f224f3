/*
 * Builds an inpatient account for a bed when its patient leaves, using the DBEC connection held in
 * _mDBEC. fncLeaveHospitalMakeAcc reads the Ward.BedMain row and finds the newest open PtMain
 * header for the current stay. From that it picks the start date of the new period, then inserts a
 * PtMain header and a PtLine bed-charge line inside one transaction. fncGetDataTable is its read
 * helper: it copies an ODBC reader into a DataTable and reports failure as false instead of
 * throwing. Errors are logged through WMLIB.Debug and swallowed, so callers only ever see a bool.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DBACCESS
{
    public class clsAccounting
    {
        /// <summary>
        /// The connection every query, insert and transaction here runs on. It must be set through
        /// the constructor or mDBEC before fncLeaveHospitalMakeAcc or fncGetDataTable is called,
        /// and nothing in this class opens or closes it.
        /// </summary>
        private WMLIB.DB.DBEC _mDBEC;

        public WMLIB.DB.DBEC mDBEC
        {
            get { return _mDBEC; }
            set { _mDBEC = value; }
        }

        public clsAccounting()
            : base()
        {
        }

        /// <summary>
        /// Keeps the caller's connection as given; fncLeaveHospitalMakeAcc uses it without opening
        /// it first.
        /// </summary>
        public clsAccounting(WMLIB.DB.DBEC dbE)
            : this()
        {
            try
            {

                this._mDBEC = dbE;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Replaces the caller's variable with a new DBEC and opens it. If DbOpen returns nothing
        /// or anything throws, the variable is set to null, so a caller checks for null rather than
        /// catching an exception.
        /// </summary>
        private void DataBase_Open(ref WMLIB.DB.DBEC ByRefDbEgn)
        {
            try
            {
                ByRefDbEgn = new WMLIB.DB.DBEC();

                //Open database
                if (Information.IsNothing(ByRefDbEgn.DbOpen()))
                {
                    throw new NullReferenceException();
                }
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ByRefDbEgn = null;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Closes the connection and, in finally, always sets the caller's variable to null, even
        /// when DbClose throws. A null argument fails inside the try and is only logged.
        /// </summary>
        private void DataBase_Close(ref WMLIB.DB.DBEC ByRefDbEgn)
        {
            try
            {
                ByRefDbEgn.DbClose();
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                ProjectData.ClearProjectError();
            }
            finally
            {
                ByRefDbEgn = null;
            }
        }

        /// <summary>
        /// Runs p_strSql and copies every row into a new DataTable. On success p_tblList is
        /// replaced and the method returns true; on any failure p_tblList is left as it was and it
        /// returns false. For example, a query returning columns ID and 患者ID with 3 rows gives a
        /// table with those 2 columns, typed from the reader, and 3 rows.
        /// </summary>
        private bool fncGetDataTable(string p_strSql, ref DataTable p_tblList)
        {
            System.Data.Odbc.OdbcDataReader oDataReader = null;
            DataColumn tblColumn;
            DataTable tblDbRec = null;
            bool fncGetDataTable = default;

            try
            {
                int i;
                DataRow tblRow;
                tblDbRec = new DataTable();
                oDataReader = _mDBEC.GetReader(p_strSql);

                // A missing reader is turned into an exception so it takes the same logging path
                // and yields false.
                if (Information.IsNothing(oDataReader))
                {
                    throw new Exception("[Error]:GetReader");
                }

                // The columns are created from the reader's schema before any row is read, so each
                // stored value matches its column's DataType.
                for (i = 0; i <= oDataReader.FieldCount - 1; i++)
                {
                    tblColumn = new DataColumn(oDataReader.GetName(i));
                    tblColumn.DataType = oDataReader.GetFieldType(i);
                    tblDbRec.Columns.Add(tblColumn);
                }

                while (oDataReader.Read())
                {
                    tblRow = tblDbRec.NewRow();
                    for (i = 0; i <= oDataReader.FieldCount - 1; i++)
                        tblRow[i] = RuntimeHelpers.GetObjectValue(oDataReader.GetValue(i));

                    tblDbRec.Rows.Add(tblRow);
                }

                // The caller gets a Copy, so its table does not share rows with tblDbRec.
                p_tblList = tblDbRec.Copy();

                return true;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                fncGetDataTable = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                // The reader is closed on both success and failure, which frees the connection for
                // the next command.
                if (!Information.IsNothing(oDataReader))
                {
                    oDataReader.Close();
                }

                tblDbRec = null;
                tblColumn = null;
            }
            // Reached only through the catch, so the result is false here.
            return fncGetDataTable;
        }


        /// <summary>
        /// Returns true when the header and line were committed. It also returns true when the
        /// newest open header already ends on or after the leave date; in that case nothing is
        /// written. It returns false when an insert reports a negative count, which is rolled back
        /// without a message, or when anything throws, which is rolled back with a message box.
        /// </summary>
        public bool fncLeaveHospitalMakeAcc(string p_sBedMainID, System.DateTime p_dtLeaveHpl, string p_sLogName)
        {
            bool fncLeaveHospitalMakeAcc = default;
            int intBedSabetu;
            int intDateDiff;
            string strSql;
            string strStartDate;
            DataTable tblBedMain = new DataTable();
            DataTable tblAccPtMain = new DataTable();
            DataTable tblAccPtLine = new DataTable();

            try
            {
                strSql = string.Empty;
                strSql += " Select * ";
                strSql += " From ";
                strSql += "\t\tWard.BedMain ";
                strSql += " Where ";
                strSql += "\t\t   ID\t\t= " + _mDBEC.Legal(p_sBedMainID, DbType.Int32);

                // Only an empty result raises the explicit error here. A failed read leaves
                // tblBedMain with no rows, and the Rows[0] access below then throws into the same
                // catch.
                if (fncGetDataTable(strSql, ref tblBedMain))
                {
                    if (tblBedMain.Rows.Count <= 0)
                    {
                        throw new Exception("[Error:対象のベッドが存在しない]");
                    }
                }

                strSql = string.Empty;
                strSql += " Select * ";
                strSql += " From ";
                strSql += "\t\tAccountingInPatient.PtMain ";
                strSql += " Where ";
                // Selects open (StatusCD = 0) headers for this patient whose 開始日 is on or after
                // midnight of the admission day 入院日. Sorting newest first makes Rows[0] the latest
                // period of this stay.
                strSql += "\t\t開始日 >= " + _mDBEC.Legal(Convert.ToDateTime(tblBedMain.Rows[0]["入院日"]).ToString("yyyy-MM-dd") + " 00:00:00", DbType.DateTime);
                strSql += " And 患者ID = " + _mDBEC.Legal(tblBedMain.Rows[0]["患者_患者ID"], DbType.String);
                strSql += " And StatusCD = 0";
                strSql += " Order By 開始日 DESC";

                if (fncGetDataTable(strSql, ref tblAccPtMain))
                {

                    // With no header yet, the account covers the stay from the admission date.
                    if (tblAccPtMain.Rows.Count == 0)
                    {
                        strStartDate = Convert.ToDateTime(tblBedMain.Rows[0]["入院日"]).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        // Both sides are cut to yyyy-MM-dd, so only dates are compared. If the
                        // latest 終了日 is on or after the leave date, the period is already billed
                        // and the method returns before any transaction starts.
                        if (DateTime.Compare(DateType.FromString(Convert.ToDateTime(tblAccPtMain.Rows[0]["終了日"]).ToString("yyyy-MM-dd")), DateType.FromString(p_dtLeaveHpl.ToString("yyyy-MM-dd"))) >= 0)
                        {
                            return true;
                        }

                        // Otherwise the new period starts the day after the last 終了日. For example,
                        // a last 終了日 on the 10th gives a start on the 11th.
                        strStartDate = DateAndTime.DateAdd(DateInterval.Day, 1, DateType.FromString(Convert.ToDateTime(tblAccPtMain.Rows[0]["終了日"]).ToString("yyyy-MM-dd"))).ToString("yyyy-MM-dd");
                    }
                }
                else
                {
                    // A failed read of existing headers aborts before anything is written.
                    throw new Exception("[Error:入院会計Main取得失敗]");
                }

                // The header and its bed-charge line are written together or not at all.
                if (!_mDBEC.BeginTrans())
                {
                    throw new Exception("[Error:BeginTrans]");
                }

                // The header inserted here has 会計種別 1 and runs from strStartDate to the leave
                // date. It copies the patient, ward and bed names, with 最終病室名 built as 病室名-ベッド名,
                // sets every amount and the issue count to 0, records the creator, the host name
                // and StatusCD 0, and sets 予備 to '0/0'.
                strSql = string.Empty;
                strSql += " INSERT INTO AccountingInPatient.PtMain (";
                strSql += " 会計種別";
                strSql += " ,患者ID";
                strSql += " ,患者名称";
                strSql += " ,開始日";
                strSql += " ,終了日";
                strSql += " ,病棟名";
                strSql += " ,科目名";
                strSql += " ,病室名";
                strSql += " ,ベット名";
                strSql += " ,最終病室名";
                strSql += " ,会計作成日時";
                strSql += " ,保険";
                strSql += " ,保険負担";
                strSql += " ,保険請求額";
                strSql += " ,給食請求額";
                strSql += " ,自費請求額";
                strSql += " ,その他請求";
                strSql += " ,請求合計";
                strSql += " ,請求発行回数";
                strSql += " ,最終請求発行日時";
                strSql += " ,作成者";
                strSql += " ,作成PC";
                strSql += " ,StatusCD";
                strSql += " ,予備";
                strSql += " )";
                strSql += " VALUES (";
                strSql += "1";
                strSql += " ," + _mDBEC.Legal(tblBedMain.Rows[0]["患者_患者ID"], DbType.String);
                strSql += " ," + _mDBEC.Legal("" + tblBedMain.Rows[0]["患者_患者名"], DbType.String);
                strSql += " ," + _mDBEC.Legal(strStartDate, DbType.Date);
                strSql += " ," + _mDBEC.Legal(DateType.FromString(p_dtLeaveHpl.ToString("yyyy-MM-dd")), DbType.Date);
                strSql += " ," + _mDBEC.Legal("" + tblBedMain.Rows[0]["病棟名"], DbType.String);
                strSql += " ," + _mDBEC.Legal("" + tblBedMain.Rows[0]["科目階分類"], DbType.String);
                strSql += " ," + _mDBEC.Legal("" + tblBedMain.Rows[0]["病室名"], DbType.String);
                strSql += " ," + _mDBEC.Legal("" + tblBedMain.Rows[0]["ベッド名"], DbType.String);
                strSql += " ," + _mDBEC.Legal("" + tblBedMain.Rows[0]["病室名"] + "-" + tblBedMain.Rows[0]["ベッド名"], DbType.String);
                strSql += " , CURRENT_TIMESTAMP";
                strSql += " , NULL";
                strSql += " ,0 ";
                strSql += " ,0 ";
                strSql += " ,0 ";
                strSql += " ,0 ";
                strSql += " ,0 ";
                strSql += " ,0 ";
                strSql += " ,0 ";
                strSql += " , CURRENT_TIMESTAMP";
                // Single quotes are doubled so a name with an apostrophe stays inside the literal;
                // a null name is written as an empty string.
                strSql += " , '" + (p_sLogName ?? "").Replace("'", "''") + "'";
                strSql += " , '" + System.Net.Dns.GetHostName() + "'";
                strSql += " , 0 ";
                strSql += " , '0/0' ";
                strSql += " )";

                // A negative count from Execute is treated as failure: the transaction is rolled
                // back and false is returned without a message box.
                if (_mDBEC.Execute(strSql) < 0)
                {
                    _mDBEC.RollbackTrans();
                    return false;
                }

                // Reads back the header just inserted, using the same start date, end date,
                // patient and status, to get its ID for PtLine.relPtMain. If several rows match,
                // the first is used. If none match, Rows[0] throws and the catch rolls everything
                // back.
                strSql = string.Empty;
                strSql += " Select * ";
                strSql += " From ";
                strSql += "\t\tAccountingInPatient.PtMain ";
                strSql += " Where ";
                strSql += "\t\t開始日 = " + _mDBEC.Legal(strStartDate + " 00:00:00", DbType.DateTime);
                strSql += "\tAnd 終了日 = " + _mDBEC.Legal(p_dtLeaveHpl.ToString("yyyy-MM-dd") + " 00:00:00", DbType.DateTime);
                strSql += " And 患者ID = " + _mDBEC.Legal(tblBedMain.Rows[0]["患者_患者ID"], DbType.String);
                strSql += " And StatusCD = 0";
                strSql += " Order By 開始日 DESC";

                if (!fncGetDataTable(strSql, ref tblAccPtLine))
                {
                    throw new Exception("[Error:入院会計Main(登録データ)取得失敗]");
                }

                intBedSabetu = Convert.ToInt32(tblBedMain.Rows[0]["ベッド差額"]);
                // The billed days run from the start date to the leave date, so the leave day
                // itself is not counted. For example, a start on the 11th and a leave at midnight
                // on the 15th gives 4 days.
                intDateDiff = (int)DateAndTime.DateDiff(DateInterval.Day, DateType.FromString(strStartDate), p_dtLeaveHpl);

                // The bed-charge line has 発生先 1, 請求種別 3, 請求区分 12 and 請求方法 2, and is named
                // 病室名-ベッド名. It has 1 unit of 1, unit price ベッド差額 and quantity equal to the day
                // count. For example, 3000 per day over 4 days gives a 合計 of 12000.
                strSql = string.Empty;
                strSql += " INSERT INTO AccountingInPatient.PtLine (";
                strSql += "\t  relPtMain,";
                strSql += "   発生先,";
                strSql += "   請求種別,";
                strSql += "   請求区分,";
                strSql += "   請求分類コード,";
                strSql += "   請求名称,";
                strSql += "   請求方法,";
                strSql += "   開始日,";
                strSql += "   終了日,";
                strSql += "   単位,";
                strSql += "   単位数,";
                strSql += "   単価_ベッド差額,";
                strSql += "   数量_期間日数,";
                strSql += "   合計,";
                strSql += "   コメント,";
                strSql += "   作成日,";
                strSql += "   作成者,";
                strSql += "   作成PC,";
                strSql += "   StatusCD";
                strSql += " )";
                strSql += " VALUES (";
                strSql += "  " + _mDBEC.Legal(tblAccPtLine.Rows[0]["ID"], DbType.String);
                strSql += " ,1 ";
                strSql += " ,3 ";
                strSql += " ,12 ";
                strSql += " ," + _mDBEC.Legal(tblBedMain.Rows[0]["ベッド分類"], DbType.String);
                strSql += " ," + _mDBEC.Legal("" + tblBedMain.Rows[0]["病室名"] + "-" + tblBedMain.Rows[0]["ベッド名"], DbType.String);
                strSql += " ,2 ";
                strSql += " ," + _mDBEC.Legal(strStartDate, DbType.Date);
                strSql += " ," + _mDBEC.Legal(DateType.FromString(p_dtLeaveHpl.ToString("yyyy-MM-dd")), DbType.Date);
                strSql += " ,1 ";
                strSql += " ,1 ";
                strSql += " ," + _mDBEC.Legal(intBedSabetu, DbType.Int32);
                strSql += " ," + _mDBEC.Legal(intDateDiff, DbType.Int32);
                // checked makes an overflowing total throw, which rolls back through the catch
                // instead of storing a wrapped number.
                strSql += " ," + _mDBEC.Legal(checked(intBedSabetu * intDateDiff), DbType.Int32);
                strSql += " ,NULL ";
                strSql += " , CURRENT_TIMESTAMP";
                strSql += " , '" + (p_sLogName ?? "").Replace("'", "''") + "'";
                strSql += " , '" + System.Net.Dns.GetHostName() + "'";
                strSql += " , 0";
                strSql += " )";

                if (_mDBEC.Execute(strSql) < 0)
                {
                    _mDBEC.RollbackTrans();
                    return false;
                }

                // A failed commit goes through the catch, so it is rolled back and the message box
                // is shown.
                if (!_mDBEC.CommitTrans())
                {
                    throw new Exception("[Error:CommitTrans]");
                }

                return true;
            }
            catch (Exception e)
            {
                // Every exception, including one raised before BeginTrans, ends here. It is
                // logged, RollbackTrans is called, the user sees a message box and false is
                // returned.
                ProjectData.SetProjectError(e);
                WMLIB.Debug.WriteLine(e);
                _mDBEC.RollbackTrans();
                Interaction.MsgBox("退院処理に失敗しました");
                fncLeaveHospitalMakeAcc = false;
                ProjectData.ClearProjectError();
            }
            finally
            {
                tblBedMain = null;
                tblAccPtMain = null;
                tblAccPtLine = null;
            }
            return fncLeaveHospitalMakeAcc;
        }

    }
}
