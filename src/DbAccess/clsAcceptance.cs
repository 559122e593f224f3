/*
 * Registers a patient acceptance: a header record, reused or created per day, plus one detail row
 * per entry in AcceptanceDetail, all written through the shared dbEgn connection.
 * InsertUketukeData takes a named exclusive database lock and resolves the daily id via
 * GetAccptDaily. It then finds or creates the header and calls InsertUketukeDataDetail inside one
 * transaction, releasing the lock in finally. Callers fill AcceptanceHeader and AcceptanceDetail
 * first, then read back relHeader, AcceptanceNo and each detail's RecordNoDetail, InsertID and
 * HandlingClinic. The remaining members build SQL fragments, read ID-issue rules from a settings
 * XML file and the database, and wrap the lock procedures.
 */
using System;
using System.Data;
using System.Data.Odbc;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace DBACCESS
{
    public class clsAcceptance
    {
        /// <summary>
        /// Connection used by every method here and handed to the header and detail helpers through
        /// their mDBEC field, so it must be assigned before any call.
        /// </summary>
        public WMLIB.DB.DBEC dbEgn;

        public const string SEQNAME_ACCEPTNO = "SEQ_AccptNo";

        /// <summary>
        /// Input and output of InsertUketukeData: relHeader must be an empty string to request a
        /// new or same-day header, or an existing header id. A null relHeader makes the Length
        /// checks throw, so the method returns false.
        /// </summary>
        public objAcceptanceHeader AcceptanceHeader;
        /// <summary>
        /// One element per detail row to insert; a zero-length array inserts no details and still
        /// succeeds, while a null array makes UBound throw and the detail step fail.
        /// </summary>
        public objAcceptanceDetail[] AcceptanceDetail;

        /// <summary>
        /// Equal to DateTime.MinValue, which is also the default of an unset DateTime field, so
        /// unset optional detail dates are sent as empty strings.
        /// </summary>
        public static readonly DateTime NULL_DATE = new DateTime(0L);

        public clsAcceptance()
        {
        }

        /// <summary>
        /// Returns true only when the header (if needed) and all details were committed; every
        /// failure path returns false and logs. When bDojitu is false the same-day lookup is
        /// skipped, so a new header is always created when relHeader is empty.
        /// </summary>
        public bool InsertUketukeData(bool bDojitu = true)
        {
            // The same name is passed to fncDBLock and fncDBUnLock, so concurrent registrations
            // using this name serialize on the database lock while accept numbers are allocated.
            const string lockName = "AcceptRegist";
            eRetLock retLock = eRetLock.eSuccess;
            int relDaily = 0;
            string headerId = null;
            string birthday = null;
            DataTable uketuke = null;
            bool inTransaction = false;
            clsAcceptance_Header header = null;
            int uketukeCount = 0;
            int acceptNo;

            try
            {
                header = new clsAcceptance_Header();
                header.mDBEC = dbEgn;

                // The lock is taken before reading the maximum accept number, so two callers
                // cannot compute the same next number.
                retLock = fncDBLock(lockName, eKindLock.eExclusive);
                if (retLock == eRetLock.eError)
                {
                    WMLIB.Debug.WriteLine("ロックに失敗しました。\r\n\r\nWM患者-frmOutPatient-fncInsertUketukeData");
                    return false;
                }
                if (retLock == eRetLock.eTimeOut)
                {
                    WMLIB.Debug.WriteLine("ロックがタイムアウトしました。\r\n\r\nWM患者-frmOutPatient-fncInsertUketukeData");
                }

                // An empty relHeader means the caller has no header yet; the daily id is then
                // needed both for the same-day lookup and for the header insert.
                if (AcceptanceHeader.relHeader.Length == 0)
                {
                    string dailyId = relDaily.ToString();
                    bool dailyOk = GetAccptDaily(AcceptanceHeader.AcceptanceDateTime, ref dailyId);
                    // The ref string is converted back before dailyOk is checked; an empty id
                    // makes ToInteger throw, which also ends in the catch and returns false.
                    relDaily = Conversions.ToInteger(dailyId);
                    if (!dailyOk)
                    {
                        throw new Exception("Error:DbAcceptanceHeader.GetAccptDaily");
                    }

                    if (bDojitu)
                    {
                        // Looks up this patient's existing headers for the day; a null table is
                        // treated as a query failure, while an empty table means no earlier
                        // acceptance.
                        uketuke = header.GetDataUketukeInformation(AcceptanceHeader.PatientID, relDaily);
                        if (uketuke == null)
                        {
                            WMLIB.Debug.WriteLine("GetDataUketukeInformation Error : 患者ID = " + AcceptanceHeader.PatientID + ", relDaily = " + relDaily.ToString());
                            return false;
                        }
                        uketukeCount = uketuke.Rows.Count;
                    }

                    // No earlier acceptance today: a fresh accept number is taken for the
                    // acceptance date, and a negative value is the helper's failure signal.
                    if (uketukeCount <= 0)
                    {
                        acceptNo = header.fHeaderAcceptMaxNo(AcceptanceHeader.AcceptanceDateTime);
                        if (acceptNo < 0)
                        {
                            WMLIB.Debug.WriteLine("受付番号の取得に失敗\r\n\r\nWM患者-frmOutPatient-fncInsertUketukeData");
                            return false;
                        }

                        if (Information.IsDate(AcceptanceHeader.PatientBirthday))
                        {
                            birthday = AcceptanceHeader.PatientBirthday.ToString("yyyy-MM-dd");
                        }
                        else
                        {
                            birthday = "";
                        }
                    }
                    else
                    {
                        // With earlier acceptances, the last row of the returned table supplies
                        // both the accept number and the header id. Setting relHeader here makes
                        // the later Length check skip the header insert, so the new details attach
                        // to the existing header.
                        DataRow lastRow = uketuke.Rows[checked(uketukeCount - 1)];
                        acceptNo = Conversions.ToInteger(lastRow["受付番号"]);
                        headerId = Conversions.ToString(lastRow["ID"]);
                        AcceptanceHeader.relHeader = headerId;
                    }
                }
                else
                {
                    // Caller supplied an existing header, so its stored accept number and id are
                    // reused unchanged.
                    acceptNo = AcceptanceHeader.AcceptanceNo;
                    headerId = AcceptanceHeader.relHeader;
                }

                // The transaction starts only after all reads, so the header insert and every
                // detail insert commit or roll back together.
                if (!dbEgn.BeginTrans())
                {
                    throw new Exception("Error:BeginTrans");
                }
                inTransaction = true;

                // Rechecked because the same-day branch above may have filled relHeader; only a
                // still-empty value inserts a new header.
                if (AcceptanceHeader.relHeader.Length == 0)
                {
                    bool inserted = header.AcceptHeaderInsert(
                        relDaily.ToString(),
                        acceptNo.ToString(),
                        AcceptanceHeader.ReserveNo.ToString(),
                        AcceptanceHeader.ConsultationCode.ToString(),
                        AcceptanceHeader.AcceptanceDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                        AcceptanceHeader.ReserveDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                        AcceptanceHeader.ReserveFlag.ToString(),
                        AcceptanceHeader.PatientID,
                        AcceptanceHeader.PatientNameKJ,
                        AcceptanceHeader.PatientNameKN,
                        AcceptanceHeader.PatientNameRO,
                        birthday,
                        AcceptanceHeader.PatientSex.ToString(),
                        AcceptanceHeader.PatientAgeYY.ToString(),
                        AcceptanceHeader.PatientAgeMM.ToString(),
                        AcceptanceHeader.PatientAgeDD.ToString(),
                        AcceptanceHeader.CardWriteInfo.ToString(),
                        AcceptanceHeader.StatusCD.ToString());
                    if (!inserted)
                    {
                        dbEgn.RollbackTrans();
                        return false;
                    }

                    // The new header's id is read back by acceptance date, accept number and
                    // patient id, then used as the parent key for the details.
                    headerId = header.fGetAcceptHeaderID(AcceptanceHeader.AcceptanceDateTime, acceptNo, AcceptanceHeader.PatientID);
                    if (string.IsNullOrEmpty(headerId))
                    {
                        throw new Exception("Error:clsUketukeHeader.fGetAcceptHeaderID");
                    }
                }

                // Set before the detail step because InsertUketukeDataDetail builds HandlingClinic
                // from AcceptanceHeader.AcceptanceNo.
                AcceptanceHeader.AcceptanceNo = acceptNo;

                // InsertUketukeDataDetail does not roll back itself; the rollback here undoes the
                // header insert as well.
                if (!InsertUketukeDataDetail(ref headerId))
                {
                    dbEgn.RollbackTrans();
                    return false;
                }

                // relHeader is still empty at this point for a newly created header, so
                // InsertUketukeDataDetail above treated the first detail as the header's opening
                // line.
                AcceptanceHeader.relHeader = headerId;

                if (!dbEgn.CommitTrans())
                {
                    throw new Exception("Error:CommitTrans");
                }
            }
            catch (Exception ex)
            {
                // Only roll back when BeginTrans succeeded; exceptions before that point have
                // nothing to undo.
                if (inTransaction)
                {
                    dbEgn.RollbackTrans();
                }
                WMLIB.Debug.WriteLine(ex);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the lock is released
                // whenever fncDBLock did not report eError.
                if (retLock != eRetLock.eError)
                {
                    fncDBUnLock(lockName, eKindLock.eExclusive);
                }
            }

            return true;
        }

        /// <summary>
        /// Inserts one detail row per AcceptanceDetail entry under sHeaderID and writes the
        /// assigned numbers back into the array. It must run inside the caller's transaction,
        /// because a mid-loop failure returns false and leaves earlier rows for the caller to roll
        /// back.
        /// </summary>
        public bool InsertUketukeDataDetail(ref string sHeaderID)
        {
            clsAcceptance_Detail detail;

            try
            {
                detail = new clsAcceptance_Detail();
                detail.mDBEC = dbEgn;

                int upper = Information.UBound(AcceptanceDetail, 1);
                for (int index = 0; index <= upper; index = checked(index + 1))
                {
                    // Round-tripping through ToString() and Parse drops the sub-second part, so
                    // the lookups below use a whole-second acceptance time.
                    DateTime acceptDate = DateTime.Parse(AcceptanceDetail[index].AcceptanceDateTime.ToString());
                    string subjectCd = AcceptanceDetail[index].SubjectCD;
                    int recordNo = detail.fDetailRecMaxNo(sHeaderID, acceptDate);
                    // SubjectCD is read with Val and rounded, so a non-numeric code becomes 0 when
                    // looking up the per-subject accept number.
                    int acceptNo = detail.fDetailAcceptMaxNo(acceptDate, checked((int)Math.Round(Conversion.Val(subjectCd))));

                    string processStart;
                    // Only the first line of a newly created header gets a process start time;
                    // lines added to an existing header, and later lines, send an empty string.
                    if (index == 0 & AcceptanceHeader.relHeader.Length == 0)
                    {
                        processStart = AcceptanceDetail[index].ProcessStartDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        processStart = "";
                    }

                    string processEnd = AcceptanceDetail[index].ProcessEndDateTime == NULL_DATE
                        ? ""
                        : AcceptanceDetail[index].ProcessEndDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    string reservationStart = AcceptanceDetail[index].ReservationStartDateTime == NULL_DATE
                        ? ""
                        : AcceptanceDetail[index].ReservationStartDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                    string reservationEnd = AcceptanceDetail[index].ReservationEndDateTime == NULL_DATE
                        ? ""
                        : AcceptanceDetail[index].ReservationEndDateTime.ToString("yyyy-MM-dd HH:mm:ss");

                    int lineNo = checked(index + 1);
                    // HandlingClinic is the header accept number as four digits, a fixed middle
                    // part, and the 1-based line number as two digits. For example, accept number
                    // 12 gives "0012020001" for the first line of a new header and "0012040002"
                    // for the second line.
                    if (index == 0 & AcceptanceHeader.relHeader.Length == 0)
                    {
                        AcceptanceDetail[index].HandlingClinic = AcceptanceHeader.AcceptanceNo.ToString("0000") + "0200" + lineNo.ToString("00");
                    }
                    else
                    {
                        AcceptanceDetail[index].HandlingClinic = AcceptanceHeader.AcceptanceNo.ToString("0000") + "0400" + lineNo.ToString("00");
                    }

                    objAcceptanceDetail item = AcceptanceDetail[index];
                    // The acceptance time text is reused for the acceptance date and again, with
                    // the Insert* values, for the two later audit groups, so both groups start
                    // identical.
                    string acceptDateText = item.AcceptanceDateTime.ToString("yyyy-MM-dd HH:mm:ss");

                    bool inserted = detail.AcceptDetailInsert(
                        sHeaderID,
                        acceptNo.ToString(),
                        item.ReserveNo.ToString(),
                        acceptDateText,
                        item.ReserveDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                        item.ReserveFlag.ToString(),
                        recordNo.ToString(),
                        subjectCd,
                        item.AcceptanceCD,
                        item.StaffCD,
                        item.DoctorCD,
                        item.InsuranceCD.ToString(),
                        item.BasisClaimCD.ToString(),
                        item.InsurantNameKJ,
                        item.InterviewFileNo.ToString(),
                        item.TreatFlag.ToString(),
                        item.DrugFlag.ToString(),
                        item.InspectionFlag.ToString(),
                        item.AccountingFlag.ToString(),
                        item.AccountingNo.ToString(),
                        processStart,
                        processEnd,
                        reservationStart,
                        reservationEnd,
                        item.ReservationFlag.ToString(),
                        item.FolderNo,
                        item.FolderFlag.ToString(),
                        item.KarteOutFlag.ToString(),
                        item.KartePrintCategoryCD.ToString(),
                        item.KartePrintWorkCD.ToString(),
                        item.InstructionCategoryCD.ToString(),
                        item.InstructionWorkCD.ToString(),
                        item.WorkCD.ToString(),
                        item.WorkPrintWorkCD.ToString(),
                        item.Summary,
                        item.HandlingClinic,
                        item.AcceptanceTypeCD.ToString(),
                        acceptDateText,
                        item.InsertCD.ToString(),
                        item.InsertName,
                        item.InsertPGID,
                        item.InsertPC,
                        acceptDateText,
                        item.InsertCD.ToString(),
                        item.InsertName,
                        item.InsertPGID,
                        item.InsertPC,
                        item.StatusCD.ToString());
                    if (!inserted)
                    {
                        // Returning without rollback is deliberate here; InsertUketukeData rolls
                        // back the whole transaction.
                        return false;
                    }

                    // Results are written back into the array element, and InsertID comes from the
                    // helper's stInsertID after this insert.
                    AcceptanceDetail[index].RecordNoDetail = acceptNo;
                    AcceptanceDetail[index].InsertID = detail.stInsertID;
                }

                return true;
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                return false;
            }
            finally
            {
                detail = null;
            }
        }

        /// <summary>
        /// Returns the Crrval column of the sequence row whose WhereCondition equals the given
        /// name, not the NextValue column, and -1 on any failure. A non-numeric Crrval reads as 0
        /// through Val.
        /// </summary>
        public int fSeqNoGet(string p_sSeqTblName)
        {
            int result;

            try
            {
                string sql = string.Empty;
                // The name is escaped as a double-quoted identifier inside the function call and
                // as a single-quoted literal in the WHERE clause, because it appears in both
                // positions.
                sql = sql + " Select SEQ.Sequence_NextValue(\"" + EscapeIdentifier(p_sSeqTblName) + "\") As NextValue";
                sql += "\t\t\t, Crrval";
                sql += " From   SEQ.Sequence";
                sql = sql + " Where  WhereCondition = '" + EscapeLiteral(p_sSeqTblName) + "'";

                using (OdbcDataReader reader = dbEgn.GetReader(sql))
                {
                    if (reader == null)
                    {
                        throw new Exception("GetReader");
                    }
                    if (!reader.Read())
                    {
                        throw new Exception("Can't Read Data");
                    }

                    result = checked((int)Math.Round(Conversion.Val(dbEgn.va(reader["Crrval"]))));
                }
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Gets or creates the Acceptance.Daily row for the date and returns its ID through relId;
        /// false means failure and relId may then hold an empty or stale value.
        /// </summary>
        public bool GetAccptDaily(DateTime dtDate, ref string relId)
        {
            try
            {
                string ukeDate = dtDate.ToString("yyyy-MM-dd");

                string sql = string.Empty;
                sql += " SELECT";
                sql += "     ID";
                sql += " FROM";
                sql += "     Acceptance.Daily";
                sql += " WHERE";
                sql = sql + "     UkeDate = " + dbEgn.Legal(ukeDate, new DbType[] { DbType.Date });
                relId = dbEgn.GetCell(sql);

                // No row for the date yet: insert one stamped with the ODBC {fn Now()} time, then
                // read the ID back with the same SELECT.
                if (string.IsNullOrEmpty(relId))
                {
                    sql = string.Empty;
                    sql += " INSERT INTO Acceptance.Daily (";
                    sql += "     UkeDate,";
                    sql += "     LastUpdate";
                    sql += " )";
                    sql += " VALUES ";
                    sql = sql + " ( " + dbEgn.Legal(ukeDate, new DbType[] { DbType.Date });
                    sql += "\t\t, {fn Now()}";
                    sql += " )";

                    int affected = dbEgn.Execute(sql);
                    // A negative Execute result is returned as a plain failure, while zero
                    // affected rows is thrown and logged before also returning false.
                    if (affected < 0)
                    {
                        return false;
                    }
                    if (affected == 0)
                    {
                        throw new Exception("[Error]:INSERT Acceptance.Daily");
                    }

                    sql = string.Empty;
                    sql += " SELECT";
                    sql += "     ID";
                    sql += " FROM";
                    sql += "     Acceptance.Daily";
                    sql += " WHERE";
                    sql = sql + "     UkeDate = " + dbEgn.Legal(ukeDate, new DbType[] { DbType.Date });
                    relId = dbEgn.GetCell(sql);

                    if (string.IsNullOrEmpty(relId))
                    {
                        throw new Exception("[Error]:SELECT Acceptance.Daily");
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                return false;
            }
        }

        /// <summary>
        /// Appends a column name and an unquoted value to comma-separated lists for an INSERT. The
        /// first call always appends, even with an empty value; later calls skip values that are
        /// blank after Trim. The return value is a boxed bool. For example, ("5","A") on empty
        /// lists gives "A" and "5"; then ("  ","B") leaves them unchanged.
        /// </summary>
        public object SetInsDataV(object oStrData, string sFname, ref string sSql_fname, ref string sSql_data)
        {
            bool result = true;
            // Concatenating with "" turns a null argument into an empty string, so the Trim below
            // never sees null.
            string data = Conversions.ToString(Operators.ConcatenateObject("", oStrData));

            try
            {
                if (string.IsNullOrEmpty(sSql_fname))
                {
                    sSql_fname = sSql_fname + sFname;
                    sSql_data = sSql_data + data;
                    return result;
                }

                if (data.Trim().Length > 0)
                {
                    sSql_fname = sSql_fname + "," + sFname;
                    sSql_data = sSql_data + "," + data;
                }
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Same list building as SetInsDataV, but each value is wrapped in single quotes. For
        /// example, ("x","A") then ("y","B") gives "A,B" and "'x','y'".
        /// </summary>
        public object SetInsDataS(object oStrData, string sFname, ref string sSql_fname, ref string sSql_data)
        {
            bool result = true;
            string data = Conversions.ToString(Operators.ConcatenateObject("", oStrData));

            try
            {
                if (string.IsNullOrEmpty(sSql_fname))
                {
                    sSql_fname = sSql_fname + sFname;
                    sSql_data = sSql_data + "'" + data + "'";
                    return result;
                }

                if (data.Trim().Length > 0)
                {
                    sSql_fname = sSql_fname + "," + sFname;
                    sSql_data = sSql_data + ",'" + data + "'";
                }
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads the rule number from the ID settings XML file and returns the matching active rule
        /// rows from Patient.PatientIDIssueProperty, or null on any failure.
        /// </summary>
        public DataTable fncGetIDIssueProperty()
        {
            UkSETTING setting = default(UkSETTING);
            WMLIB.ENV.MdiEnvironment environment = new WMLIB.ENV.MdiEnvironment();
            WMLIB.Xml.Serializer serializer = new WMLIB.Xml.Serializer();
            DataTable table;

            try
            {
                string fileName = environment.MdiWinFileNameGet("M", "受付ルール", "ＩＤ", 0, "xml");
                // A null deserialization result falls back to a default UkSETTING, whose
                // UkAutoIdNo is 0, so the query then looks for rule 0.
                setting = (UkSETTING)(serializer.DeSerialize(fileName, setting) ?? new UkSETTING());

                OdbcDataAdapter adapter = dbEgn.GetAdapter(BuildIDIssuePropertySql(setting));
                if (adapter == null)
                {
                    throw new Exception("GetAdapter");
                }

                table = new DataTable();
                adapter.Fill(table);
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                return null;
            }

            return table;
        }

        /// <summary>
        /// Same query as fncGetIDIssueProperty, also returning the first row's カウント桁 value through
        /// p_iPatiIDKeta.
        /// </summary>
        public DataTable fncGetIDIssueProperty2(ref int p_iPatiIDKeta)
        {
            UkSETTING setting = default(UkSETTING);
            WMLIB.ENV.MdiEnvironment environment = new WMLIB.ENV.MdiEnvironment();
            WMLIB.Xml.Serializer serializer = new WMLIB.Xml.Serializer();
            DataTable table;

            try
            {
                // Set first so callers get 8 when no rule row exists. If an exception occurs after
                // this, the method returns null and the 8 is still left in p_iPatiIDKeta.
                p_iPatiIDKeta = 8;

                string fileName = environment.MdiWinFileNameGet("M", "受付ルール", "ＩＤ", 0, "xml");
                setting = (UkSETTING)(serializer.DeSerialize(fileName, setting) ?? new UkSETTING());

                OdbcDataAdapter adapter = dbEgn.GetAdapter(BuildIDIssuePropertySql(setting));
                if (adapter == null)
                {
                    throw new Exception("GetAdapter");
                }

                table = new DataTable();
                adapter.Fill(table);

                if (table != null && table.Rows.Count > 0)
                {
                    // A DBNull or non-numeric カウント桁 makes ToInteger throw, so the method returns
                    // null with p_iPatiIDKeta left at 8.
                    p_iPatiIDKeta = Conversions.ToInteger(table.Rows[0]["カウント桁"]);
                }
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                return null;
            }

            return table;
        }

        /// <summary>
        /// Builds the rule query shared by both fncGetIDIssueProperty methods: active rows (ステータス =
        /// 0) for the configured rule number.
        /// </summary>
        private static string BuildIDIssuePropertySql(UkSETTING setting)
        {
            string sql = string.Empty;
            sql += " Select ルールNo ";
            sql += "       ,ルールタイトル ";
            sql += "       ,説明 ";
            sql += "       ,先頭桁 ";
            sql += "       ,先頭開始 ";
            sql += "       ,先頭終了 ";
            sql += "       ,中間桁 ";
            sql += "       ,中間開始 ";
            sql += "       ,中間終了 ";
            sql += "       ,カウント桁 ";
            sql += "       ,カウント開始 ";
            sql += "       ,カウント終了 ";
            sql += "       ,チェックサム ";
            sql += "       ,先頭ロック ";
            sql += "       ,中間ロック ";
            sql += "       ,禁止ID ";
            sql += "       ,ステータス ";
            sql += "       ,登録日時 ";
            sql += "       ,登録者ID ";
            sql += "       ,登録者名称 ";
            sql += "       ,更新日時 ";
            sql += "       ,更新端末 ";
            sql += "       ,更新者ID ";
            sql += "       ,更新者名称 ";
            sql += " From\tPatient.PatientIDIssueProperty ";
            sql += " Where\tステータス = 0 ";
            // UkAutoIdNo is an int, so it is appended without quoting.
            sql = sql + "\t  And\tルールNo = " + setting.UkAutoIdNo.ToString();
            return sql;
        }

        /// <summary>
        /// Maps the result of the Lock_LockOn call to eSuccess for a positive value and eTimeOut
        /// for zero or less. It returns eError when the query or the integer conversion throws, for
        /// example on an empty cell.
        /// </summary>
        public eRetLock fncDBLock(string p_sLockName, eKindLock p_eLockKind)
        {
            try
            {
                int lockKind = (int)p_eLockKind;
                string sql = " Select Y_Uketsuke.Lock_LockOn('" + EscapeLiteral(p_sLockName) + "'," + lockKind.ToString() + ") From Y_Uketsuke.Lock ";

                int locked = Conversions.ToInteger(dbEgn.GetCell(sql));
                if (locked <= 0)
                {
                    return eRetLock.eTimeOut;
                }
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                return eRetLock.eError;
            }

            return eRetLock.eSuccess;
        }

        /// <summary>
        /// Any nonzero Execute result counts as failure here, unlike GetAccptDaily, where zero
        /// affected rows is the error case.
        /// </summary>
        public eRetLock fncDBUnLock(string p_sLockName = "", eKindLock p_eLockKind = (eKindLock)9)
        {
            try
            {
                int lockKind = (int)p_eLockKind;
                string sql = " CALL Y_Uketsuke.Lock_LockOff('" + EscapeLiteral(p_sLockName) + "'," + lockKind.ToString() + ") ";

                int ret = dbEgn.Execute(sql);
                if (0 != ret)
                {
                    return eRetLock.eError;
                }
            }
            catch (Exception ex)
            {
                WMLIB.Debug.WriteLine(ex);
                return eRetLock.eError;
            }

            return eRetLock.eSuccess;
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal; null
        /// becomes an empty literal.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Doubles double quotes so the value can sit inside a double-quoted identifier; null
        /// becomes empty.
        /// </summary>
        private static string EscapeIdentifier(string value)
        {
            return (value ?? string.Empty).Replace("\"", "\"\"");
        }

        public struct UkSETTING
        {
            /// <summary>
            /// Rule number used in the ルールNo filter of BuildIDIssuePropertySql.
            /// </summary>
            public int UkAutoIdNo;
            public string UkAutoIdName;
        }

        public enum eKindLock : int
        {
            /// <summary>
            /// Lock kind sent as its integer value to Lock_LockOn and Lock_LockOff;
            /// InsertUketukeData uses eExclusive.
            /// </summary>
            eCommon = 0,
            eExclusive = 1,
        }

        public enum eRetLock : int
        {
            /// <summary>
            /// Only eError makes InsertUketukeData stop before registering and skip the unlock in
            /// finally.
            /// </summary>
            eSuccess = 0,
            eTimeOut = 1,
            eError = 9,
        }

        public struct objAcceptanceDetail
        {
            public string InsertID;
            /// <summary>
            /// Output: filled from the per-subject accept number after the row is inserted.
            /// </summary>
            public int RecordNoDetail;
            public DateTime AcceptanceDateTime;
            public int ReserveNo;
            public DateTime ReserveDateTime;
            public int ReserveFlag;
            public string SubjectCD;
            public string AcceptanceCD;
            public string StaffCD;
            public string DoctorCD;
            public int InsuranceCD;
            public int BasisClaimCD;
            public string InsurantNameKJ;
            public int InterviewFileNo;
            public int TreatFlag;
            public int DrugFlag;
            public int InspectionFlag;
            public int AccountingFlag;
            public int AccountingNo;
            public DateTime ProcessStartDateTime;
            public DateTime ProcessEndDateTime;
            public DateTime ReservationStartDateTime;
            public DateTime ReservationEndDateTime;
            public int ReservationFlag;
            public string FolderNo;
            public int FolderFlag;
            public int KarteOutFlag;
            public int KartePrintCategoryCD;
            public int KartePrintWorkCD;
            public int InstructionCategoryCD;
            public int InstructionWorkCD;
            public int WorkCD;
            public int WorkPrintWorkCD;
            public string Summary;
            public string HandlingClinic;
            public int AcceptanceTypeCD;
            public DateTime InsertDate;
            public int InsertCD;
            public string InsertName;
            public string InsertPGID;
            public string InsertPC;
            public DateTime UpdateDate;
            public string UpdateCD;
            public string UpdateName;
            public string UpdatePGID;
            public string UpdatePC;
            public int StatusCD;
        }

        public struct objAcceptanceHeader
        {
            /// <summary>
            /// Empty string requests a new or same-day header; InsertUketukeData sets it to the
            /// header id used.
            /// </summary>
            public string relHeader;
            public int ConsultationCode;
            /// <summary>
            /// Output on success; also the four-digit prefix of every HandlingClinic value.
            /// </summary>
            public int AcceptanceNo;
            public DateTime AcceptanceDateTime;
            public int ReserveNo;
            public DateTime ReserveDateTime;
            public int ReserveFlag;
            public string PatientID;
            public string PatientNameKJ;
            public string PatientNameKN;
            public string PatientNameRO;
            public DateTime PatientBirthday;
            public int PatientSex;
            public int PatientAgeYY;
            public int PatientAgeMM;
            public int PatientAgeDD;
            public int CardWriteInfo;
            public int StatusCD;
        }
    }
}
