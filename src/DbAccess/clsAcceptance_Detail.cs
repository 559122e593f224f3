/*
 * Reads and writes rows of the Acceptance.Detail table, the detail lines kept under each
 * Acceptance.Header record. Every method builds its SQL as text and runs it through the object
 * held in mDBEC. Values are placed into the SQL with three static helpers: SqlText doubles quotes
 * for text literals, SqlNumber re-renders numbers in invariant form, and SqlName admits only
 * letter, digit and underscore column names. A caller sets mDBEC first and then calls the query
 * methods, which return a DataTable, a yes/no answer or a next number, or the writers, which
 * return true or false. Most methods catch their exceptions, write them to the debug log and
 * report failure only through the return value.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using WMLIB;
using WMLIB.DB;

namespace DBACCESS
{
    /// <summary>
    /// Extends clsDbaccessMaster, which supplies TableName, dbEgn and SetDataTable. The per-call
    /// results DBCount and stInsertID live on the instance, so a caller reads them right after the
    /// call that set them.
    /// </summary>
    public class clsAcceptance_Detail : clsDbaccessMaster
    {
        //受付ヘッダのクラスのインスタンスを作成
        private clsAcceptance clsAccept = new clsAcceptance();
        /// <summary>
        /// Filled by AcceptDetailInsert from mDBEC.LastEditID() after its Execute. It starts as an
        /// empty string and keeps its previous value when that method throws before reaching the
        /// assignment.
        /// </summary>
        public string stInsertID = "";
        private DBEC _mDBEC;
        /// <summary>
        /// Row count of the last successful GetAcceptanceByDataDetail fill. A failed call leaves
        /// the earlier count in place.
        /// </summary>
        private int _DBCount = 0;
        public clsAcceptance_Detail()
        {
            // Among the methods here only fDetailStatus builds its UPDATE from this name; the
            // others spell Acceptance.Detail out in their SQL, so changing it here affects that
            // method alone.
            this.TableName = "Acceptance.Detail";
        }
        public DBEC mDBEC
        {
            get { return _mDBEC; }
            // The same object is assigned to the base class's dbEgn too, so both members always
            // refer to one object. It must be set before any method below runs, because each of
            // them dereferences mDBEC.
            set { _mDBEC = value; dbEgn = value; }
        }
        public int DBCount
        {
            get { return _DBCount; }
            set { _DBCount = value; }
        }

        /// <summary>
        /// SQL文字列リテラル用に単一引用符をエスケープする
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>エスケープ済みの値</returns>
        private static string SqlText(string value)
        {
            // Doubling each single quote keeps the value inside one SQL string literal, so it's
            // becomes it''s. Null passes through as null, and concatenating null between two
            // quotes then yields the empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL数値リテラルとして値を整形する
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>数値リテラル</returns>
        private static string SqlNumber(string value)
        {
            decimal number;
            // NumberStyles.Float with the invariant culture accepts surrounding blanks, a leading
            // sign, a decimal point and an exponent, but no thousands separators. Null, empty or
            // any other text fails the parse and throws, and the calling method's catch turns that
            // into its failure result.
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                throw new ArgumentException("数値ではありません: " + value);
            }
            // The parsed decimal is re-rendered instead of the input, so only digits, sign, point
            // and no exponent reach the SQL. For example " 1e2 " becomes 100, and "-3.50" stays
            // -3.50 because decimal keeps its scale.
            return number.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// SQLのフィールド名として値を確認する
        /// </summary>
        /// <param name="name">フィールド名</param>
        /// <returns>フィールド名</returns>
        private static string SqlName(string name)
        {
            // A field name goes into the SQL as a bare identifier and cannot be quoted like a
            // value, so it is checked character by character instead.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("フィールド名がありません");
            }
            foreach (char c in name)
            {
                // char.IsLetterOrDigit accepts Unicode letters, so Japanese column names such as
                // 作業状態 pass. A space, quote, comma, bracket or semicolon anywhere in the name
                // makes it fail.
                if (!char.IsLetterOrDigit(c) && c != '_')
                {
                    throw new ArgumentException("フィールド名が不正です: " + name);
                }
            }
            return name;
        }

        /// <summary>
        /// 該当レコードを取得
        /// </summary>
        /// <param name="RecNo">レコード番号</param>
        /// <param name="InitDateTime">開始日時</param>
        /// <param name="ExitDateTime">終了日時</param>
        /// <param name="ReserveFlag">予約</param>
        /// <param name="SubjectCD1">科目コード1</param>
        /// <param name="SubjectCD2">科目コード2</param>
        /// <param name="SubjectCD3">科目コード3</param>
        /// <param name="AcceptanceCD">受付区分</param>
        /// <param name="DoctorCD">医師</param>
        /// <param name="PatientID">患者ID</param>
        /// <returns>該当レコードに一致したレコードセットを取得して返す</returns>
        public DataTable GetAcceptanceByDataDetail(string RecNo, DateTime InitDateTime, DateTime ExitDateTime, string ReserveFlag,
            string SubjectCD1, string SubjectCD2, string SubjectCD3, string AcceptanceCD, string DoctorCD, string PatientID)
        {
            // Builds one SELECT over Acceptance.Header left-joined to its detail rows and six
            // lookup sources, then appends the optional filters in a fixed order. It fills a new
            // DataTable through mDBEC.GetAdapter and returns it; any exception yields null instead
            // of a table.
            DataTable dtbl = null;
            try
            {
                int iDBCount;
                string sSql = string.Empty;
                sSql += "SELECT ";
                sSql += "Acceptance.Detail.ID As ID, ";
                sSql += "Acceptance.Detail.relHeader, ";
                // The detail number is returned twice, once under the alias 順位 and once under its
                // own name, so callers can bind to either column.
                sSql += "Acceptance.Detail.詳細レコード番号 As 順位, ";
                sSql += "Acceptance.Detail.詳細レコード番号 As 詳細レコード番号, ";
                sSql += "Acceptance.Detail.受付番号 As 受付番号, ";
                sSql += "Acceptance.Detail.受付日時 As 受付日時, ";
                // SUBSTRING from character 12 for 8 characters cuts the time of day out of a value
                // rendered as yyyy-MM-dd HH:mm:ss. Positions 1–10 hold the date, 11 the space, and
                // 12–19 hold HH:mm:ss. The same slice produces every 時間 column below.
                sSql += "SUBSTRING(Acceptance.Detail.受付日時,12,8) As 受付時間, ";
                sSql += "Acceptance.Detail.予約番号 As 予約番号, ";
                sSql += "Acceptance.Detail.予約日時 As 予約日時, ";
                sSql += "SUBSTRING(Acceptance.Detail.予約日時,12,8) As 予約時間, ";
                sSql += "Acceptance.Detail.予約フラグ As 予約フラグ, ";
                sSql += "Acceptance.Detail.科目コード As 科目コード, ";
                sSql += "SubjectMaster.Text As 科目, ";
                sSql += "Acceptance.Detail.受付区分コード As 受付区分コード, ";
                sSql += "Master_C04.AcceptanceClass.AcpKey As 受付区分, ";
                sSql += "Acceptance.Detail.受付担当者コード As 受付担当者コード, ";
                sSql += "Master_C01.AuthorityAccount.Name As 受付担当者, ";
                sSql += "Acceptance.Detail.医師コード As 医師コード, ";
                sSql += "Master_C01.DoctorManagement.Name         As 医師, ";
                sSql += "Acceptance.Detail.保険区分コード As 保険区分コード, ";
                sSql += "Master_C03.MainInsuranceClass.保険名称 As 保険区分, ";
                sSql += "Acceptance.Detail.基本請求項目コード As 基本請求項目コード, ";
                sSql += "ChargeMaster.Text As 基本請求項目, ";
                sSql += "Acceptance.Detail.被保険者氏名漢字 As 被保険者氏名漢字, ";
                sSql += "Acceptance.Detail.問診ファイル番号 As 問診ファイル番号, ";
                sSql += "Acceptance.Detail.診療フラグ As 診療フラグ, ";
                sSql += "Acceptance.Detail.投薬フラグ As 投薬フラグ, ";
                sSql += "Acceptance.Detail.検査フラグ As 検査フラグ, ";
                sSql += "Acceptance.Detail.会計フラグ As 会計フラグ, ";
                sSql += "Acceptance.Detail.会計番号 As 会計番号, ";
                sSql += "Acceptance.Detail.処理開始日時 As 処理開始日時, ";
                sSql += "SUBSTRING(Acceptance.Detail.処理開始日時,12,8) As 処理開始時間, ";
                sSql += "Acceptance.Detail.処理終了日時 As 処理終了日時, ";
                sSql += "SUBSTRING(Acceptance.Detail.処理終了日時,12,8) As 処理終了時間, ";
                sSql += "Acceptance.Detail.保留開始日時 As 保留開始日時, ";
                sSql += "SUBSTRING(Acceptance.Detail.保留開始日時,12,8) As 保留開始時間, ";
                sSql += "Acceptance.Detail.保留終了日時 As 保留終了日時, ";
                sSql += "SUBSTRING(Acceptance.Detail.保留終了日時,12,8) As 保留終了時間, ";
                sSql += "Acceptance.Detail.保留中フラグ As 保留中フラグ, ";
                sSql += "Acceptance.Detail.フォルダ番号 As フォルダ番号, ";
                sSql += "Acceptance.Detail.フォルダ状態 As フォルダ状態, ";
                sSql += "Acceptance.Detail.カルテ出し状態フラグ As カルテ出し状態フラグ, ";
                sSql += "Acceptance.Detail.カルテ印刷分類コード As カルテ印刷分類コード, ";
                sSql += "Acceptance.Detail.カルテ印刷状態コード As カルテ印刷状態コード, ";
                sSql += "Acceptance.Detail.指示書印刷分類コード As 指示書印刷分類コード, ";
                sSql += "Acceptance.Detail.指示書印刷状態コード As 指示書印刷状態コード, ";
                sSql += "Acceptance.Detail.作業状態 As 作業状態, ";
                sSql += "Acceptance.Detail.作業表印刷状態コード As 作業表印刷状態コード, ";
                sSql += "Acceptance.Detail.摘要 As 摘要, ";
                sSql += "Acceptance.Detail.取り扱い医院 As 取り扱い医院, ";
                sSql += "Acceptance.Detail.受付種別コード As 受付種別コード, ";
                sSql += "Acceptance.Detail.登録日時 As 登録日時, ";
                sSql += "SUBSTRING(Acceptance.Detail.登録日時,12,8) As 登録時間, ";
                sSql += "Acceptance.Detail.登録者コード As 登録者コード, ";
                sSql += "Acceptance.Detail.登録者名称 As 登録者名称, ";
                sSql += "Acceptance.Detail.登録PGID As 登録PGID, ";
                sSql += "Acceptance.Detail.登録端末 As 登録端末, ";
                sSql += "Acceptance.Detail.更新日時 As 更新日時, ";
                sSql += "SUBSTRING(Acceptance.Detail.更新日時,12,8) As 更新時間, ";
                sSql += "Acceptance.Detail.更新者コード As 更新者コード, ";
                sSql += "Acceptance.Detail.更新者名称 As 更新者名称, ";
                sSql += "Acceptance.Detail.更新PGID As 更新PGID, ";
                sSql += "Acceptance.Detail.更新端末 As 更新端末, ";
                sSql += "Acceptance.Detail.ステータスコード As ステータスコード ";
                sSql += " FROM";
                // The six opening parentheses pair with the closing parenthesis after each of the
                // first six ON clauses, nesting each join inside the next. The last join, to
                // ChargeMaster, needs none. Adding or removing a join means changing this count as
                // well.
                sSql += "     ((((((";
                // Header is the left side, so a header without details comes back with null detail
                // columns until the status filters at the end act on it.
                sSql += "     Acceptance.Header LEFT JOIN Acceptance.Detail ";
                sSql += "     ON Acceptance.Header.ID = Acceptance.Detail.relHeader ) ";
                // Subject names come from the shared code table restricted to one TableID. The
                // base claim join further down reads the same table with another TableID, and both
                // take only Code and Text.
                sSql += "     LEFT JOIN (SELECT Code,Text FROM Master_C00.Code WHERE TableID = '0102') AS SubjectMaster ";
                sSql += "     ON Acceptance.Detail.科目コード = SubjectMaster.Code) ";
                sSql += "     LEFT JOIN Master_C04.AcceptanceClass ";
                sSql += "     ON Acceptance.Detail.受付区分コード = Master_C04.AcceptanceClass.Code)";
                sSql += "     LEFT JOIN Master_C01.AuthorityAccount ";
                sSql += "     ON Acceptance.Detail.受付担当者コード = Master_C01.AuthorityAccount.Code)";
                sSql += "     LEFT JOIN Master_C01.DoctorManagement ";
                sSql += "     ON Acceptance.Detail.医師コード = Master_C01.DoctorManagement.Code)";
                sSql += "     LEFT JOIN Master_C03.MainInsuranceClass ";
                sSql += "     ON Acceptance.Detail.保険区分コード = Master_C03.MainInsuranceClass.保険区分コード)";
                sSql += "     LEFT JOIN (SELECT Code,Text FROM Master_C00.Code WHERE TableID = '0301') AS ChargeMaster";
                sSql += "     ON Acceptance.Detail.基本請求項目コード = ChargeMaster.Code";
                if (!(InitDateTime == null) && !(ExitDateTime == null))
                {
                    sSql += " WHERE ";
                    sSql += "(";
                    sSql += "Acceptance.Detail.受付日時 between ";
                    // Each bound is widened to its whole day: the start date at 0:0:0 and the end
                    // date at 23:59:59. The window applies to the acceptance time and, through the
                    // Or inside the parentheses, to the reservation time, so a row matches when
                    // either falls inside.
                    sSql += "'" + InitDateTime.ToString("yyyy-MM-dd") + " 0:0:0'";
                    sSql += " And ";
                    sSql += "'" + ExitDateTime.ToString("yyyy-MM-dd") + " 23:59:59'";
                    sSql += " ";
                    sSql += "Or ";
                    sSql += "Acceptance.Detail.予約日時 between ";
                    sSql += "'" + InitDateTime.ToString("yyyy-MM-dd") + " 0:0:0'";
                    sSql += " And ";
                    sSql += "'" + ExitDateTime.ToString("yyyy-MM-dd") + " 23:59:59'";
                    sSql += ")";
                    sSql += " ";
                }
                // Only null and empty skip this filter, unlike the subject codes where "0" also
                // counts as absent. The flag is compared as quoted text.
                if (ReserveFlag != null && ReserveFlag != "")
                {
                    // Every optional filter from here on starts with And, continuing the WHERE
                    // clause opened by the date window. The order of these blocks therefore does
                    // not change the result.
                    sSql += "And ";
                    sSql += "Acceptance.Detail.予約フラグ= ";
                    sSql += "'" + SqlText(ReserveFlag) + "' ";
                }
                // The subject codes given are combined with OR inside one parenthesis, opened by
                // the first code given; "0" counts as no code.
                bool hasSubject = false;
                if (SubjectCD1 != null && SubjectCD1 != "" && SubjectCD1 != "0")
                {
                    sSql += "And ";
                    sSql += "(";
                    sSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD1) + "' ";
                    hasSubject = true;
                }
                if (SubjectCD2 != null && SubjectCD2 != "" && SubjectCD2 != "0")
                {
                    // Example: SubjectCD1 empty, SubjectCD2 "3" and SubjectCD3 "5" give And
                    // (科目コード='3' or 科目コード='5'  ). The second code opens the parenthesis because
                    // the first was skipped.
                    sSql += hasSubject ? "or " : "And (";
                    sSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD2) + "' ";
                    hasSubject = true;
                }
                if (SubjectCD3 != null && SubjectCD3 != "" && SubjectCD3 != "0")
                {
                    sSql += hasSubject ? "or " : "And (";
                    sSql += "Acceptance.Detail.科目コード='" + SqlText(SubjectCD3) + "' ";
                    hasSubject = true;
                }
                // Closes the parenthesis if one was opened.
                if (hasSubject)
                {
                    sSql += " ) ";
                }
                if (AcceptanceCD != null && AcceptanceCD != "")
                {
                    sSql += "And ";
                    sSql += "Acceptance.Detail.受付区分コード='" + SqlText(AcceptanceCD) + "' ";
                }
                if (DoctorCD != null && DoctorCD != "")
                {
                    sSql += "And ";
                    sSql += "Acceptance.Detail.医師コード='" + SqlText(DoctorCD) + "' ";
                }
                // The patient filter reads the header side of the join, so it matches every detail
                // row under that patient's headers.
                if (PatientID != null && PatientID != "")
                {
                    sSql += "And ";
                    sSql += "Acceptance.Header.患者ID='" + SqlText(PatientID) + "' ";
                }
                // RecNo narrows the result to the details of one header, comparing relHeader as
                // quoted text.
                if (RecNo != null && RecNo != "")
                {
                    sSql += "And ";
                    sSql += "Acceptance.Detail.relHeader = '" + SqlText(RecNo) + "' ";
                }
                // Rows in status 9 are dropped for header and detail alike. Since NULL <> '9' is
                // not true in SQL, headers whose left join found no detail are dropped here too.
                sSql += "And ";
                sSql += "Acceptance.Header.ステータスコード <> '9' ";
                sSql += "And ";
                sSql += "Acceptance.Detail.ステータスコード <> '9' ";
                // Ordering by the detail number gives 順位 its sequence within the result.
                sSql += "ORDER BY Acceptance.Detail.詳細レコード番号 ";
                //データアダプタの生成
                OdbcDataAdapter da = new OdbcDataAdapter();
                dtbl = new DataTable();
                //データ結果数
                da = mDBEC.GetAdapter(sSql);
                if (da == null)
                {
                    throw (new Exception("[Error]:OdbcDataAdapter"));
                }
                else
                {
                    // Fill returns the number of rows it loaded, which is mirrored into DBCount.
                    iDBCount = da.Fill(dtbl);
                    _DBCount = iDBCount;
                }
            }
            catch (Exception ex)
            {
                // The failure is only written to the debug log. The caller sees null, and DBCount
                // keeps its previous value.
                WMLIB.Debug.WriteLine(ex);
                dtbl = null;
            }
            return dtbl;
        }

        /// <summary>
        /// 状態フラグ処理
        /// </summary>
        /// <param name="strRecNo">レコード番号</param>
        /// <param name="strRecNoDetail">明細レコード番号</param>
        /// <param name="strFiledName">受付番号のフィールド</param>
        /// <param name="strValue">格納値</param>
        /// <returns></returns>
        public bool fDetailStatus(string strRecNo, string strRecNoDetail, string strFiledName, string strValue)
        {
            try
            {
                // Sets one column of the detail rows under a header, through TableName, together
                // with the update time, host name and host address. It returns true when at least
                // one row changed, and false on zero rows or any exception.
                int iRows;

                string strSql = string.Empty;

                //データを更新する
                strSql = string.Empty;

                strSql += " Update " + this.TableName;
                strSql += " Set ";
                strSql += " 更新日時 = CURRENT_TIMESTAMP,";
                // The machine's host name is stored as 更新者名称, and the first address that name
                // resolves to is stored as 更新端末. A host that resolves to no address makes
                // AddressList[0] throw, and the method returns false.
                strSql += " 更新者名称 = '" + System.Net.Dns.GetHostName() + "',";
                strSql += " 更新端末 = '" + System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0].ToString() + "',";
                // A null or empty value clears the column to Null instead of writing an empty
                // string. Any other value is written as quoted text.
                if (string.IsNullOrEmpty(strValue))
                {
                    // An invalid field name throws from SqlName before anything runs, and the
                    // catch returns false.
                    strSql += SqlName(strFiledName) + " = Null";
                }
                else
                {
                    strSql += SqlName(strFiledName) + " = " + "'" + SqlText(strValue) + "' ";
                }
                strSql += " Where ";
                strSql += " relHeader = '" + SqlText(strRecNo) + "'";
                // Without a detail number, the WHERE matches every detail row of the header, so
                // all of them receive the value. With one, SqlNumber writes it bare, so "02"
                // becomes 2 and a non-numeric number makes the method return false.
                if (!string.IsNullOrEmpty(strRecNoDetail))
                {
                    strSql += " and 詳細レコード番号 = " + SqlNumber(strRecNoDetail);
                }
                iRows = mDBEC.Execute(strSql);
                // Execute's result is treated as a row count. Zero rows, as when the header has no
                // matching detail, gives false just as a failure does.
                if (iRows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 年月日して、医院IDの更新時間を日時で変化ためにSQLを作る
        /// </summary>
        /// <param name="strRecNo">医院ID</param>
        /// <param name="intRecNoDetail">明細IDの番号</param>
        /// <param name="dtAcceptDay">年月日</param>
        /// <param name="strModeFlg">受付日状態</param>
        /// <returns></returns>
        public bool fDetailReseptDay(string strRecNo, int intRecNoDetail, DateTime dtAcceptDay, string strModeFlg)
        {
            try
            {
                int iRows;
                // The date is formatted with seconds, so the explicit value carries a full time;
                // 9:05 in the morning becomes yyyy-MM-dd 09:05:00.
                string strDay = dtAcceptDay.ToString("yyyy-MM-dd HH:mm:ss");

                string strSql = string.Empty;

                //データを更新する
                strSql = string.Empty;

                strSql += " Update Acceptance.Detail ";
                strSql += " Set ";

                // Mode "0" writes the given date and time. Any other value, including null or
                // empty, writes the database's CURRENT_TIMESTAMP, and dtAcceptDay is then not
                // used.
                if (strModeFlg == "0")
                {
                    strSql += "  受付日時 =  '" + strDay + "'";
                }
                else
                {
                    strSql += "  受付日時 = CURRENT_TIMESTAMP ";
                }

                strSql += " Where ";
                strSql += " relHeader = '" + SqlText(strRecNo) + "' ";
                strSql += " and ";
                // The integer is written inside quotes, so 3 becomes '3' and the conversion for
                // the comparison is left to the database.
                strSql += " 詳細レコード番号 = '" + intRecNoDetail + "' ";
                iRows = mDBEC.Execute(strSql);
                // True only when at least one row was updated; a missing header or detail number
                // gives false.
                if (iRows > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 指定した日にちの受付データあるかどうかをチェックする
        /// </summary>
        /// <param name="strPatientID">患者ID</param>
        /// <param name="dtDate">日付</param>
        /// <returns></returns>
        public bool GetDataUketukeUmu(string strPatientID, DateTime dtDate)
        {
            // Answers whether the patient has any detail row whose acceptance or reservation time
            // falls on the given day. A failed query or read also answers false, so false does not
            // prove the absence of rows.
            DataTable dtbl = null;
            try
            {
                string sDay;
                string sSql;

                sDay = dtDate.ToString("yyyy-MM-dd");

                sSql = string.Empty;
                // The -> expression reads 患者ID through the relHeader reference of each detail row,
                // so no explicit join to the header is written.
                sSql += "\r\n Select Count(Acceptance.Detail.relHeader->患者ID) As Cnt";
                sSql += "\r\n From ";
                sSql += "\r\n Acceptance.Detail";
                sSql += "\r\n Where";
                sSql += "\r\n Acceptance.Detail.relHeader->患者ID = '" + SqlText(strPatientID) + "'";
                // Both times are tested over the whole day, 00:00:00 through 23:59:59, so a
                // reservation alone is enough to count.
                sSql += "\r\n And ( Acceptance.Detail.受付日時 BetWeen '" + sDay + " 00:00:00' And '" + sDay + " 23:59:59'";
                sSql += "\r\n    Or Acceptance.Detail.予約日時 BetWeen '" + sDay + " 00:00:00' And '" + sDay + " 23:59:59' )";
                // SetDataTable comes from the base class and fills dtbl by reference. No status
                // filter is applied here, so rows with ステータスコード 9 are counted too.
                this.SetDataTable(sSql, ref dtbl);
                // The alias is Cnt but the column is read as cnt, which works because DataTable
                // looks up a column name case-insensitively when no exact match exists. ObjTst
                // compares the count with 0, and the result is positive only when the count is
                // above 0.
                if (ObjectType.ObjTst(dtbl.Rows[0]["cnt"], 0, false) > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// 最大受付番号取得
        /// </summary>
        /// <param name="dtDate">受付日付</param>
        /// <param name="iKamokuCD">科目コード</param>
        /// <returns></returns>
        public int fDetailAcceptMaxNo(DateTime dtDate, int iKamokuCD)
        {
            // Returns the next acceptance number for one subject on one day. That is the largest
            // 受付番号 plus one, or 1 when there is none, or 0 when anything throws, so a caller can
            // tell failure from the first number.
            int iCell;

            try
            {
                string sDay = dtDate.ToString("yyyy-MM-dd");

                string strSql = string.Empty;

                strSql += " Select ";
                strSql += "  max(受付番号)+1";
                strSql += " From ";
                strSql += "  Acceptance.Detail";
                strSql += " Where ";
                // LIKE with the day followed by % matches acceptance times whose text starts with
                // that date, which covers the whole day.
                strSql += "  受付日時 Like '" + sDay + "%' ";
                strSql += " And ";
                // The subject code is an int, so it is written bare without quotes. Rows in status
                // 9 are left out of the maximum.
                strSql += "科目コード = " + iKamokuCD.ToString();
                strSql += " And ";
                strSql += "ステータスコード <> '9' ";
                // With no matching row, max is NULL, and NULL+1 stays NULL. Val reads the returned
                // cell into a double, which is rounded and cast with overflow checking, so a value
                // beyond the int range throws and ends in 0. Example: numbers 1 to 7 in use give
                // 8.
                iCell = checked((int)System.Math.Round(Conversion.Val(mDBEC.GetCell(strSql))));
                // A result of 0 or less is replaced by 1, which is where an empty day starts its
                // numbering.
                if (iCell > 0)
                {
                    return iCell;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// TableNameに対しての挿入処理SQLを発行する
        /// </summary>
        /// <param name="RecordNo"></param>
        /// <param name="AcceptanceNo"></param>
        /// <param name="ReserveNo"></param>
        /// <param name="AcceptanceDateTime"></param>
        /// <param name="ReserveDateTime"></param>
        /// <param name="ReserveFlag"></param>
        /// <param name="RecordDetailNo"></param>
        /// <param name="SubjectCD"></param>
        /// <param name="AcceptanceCD"></param>
        /// <param name="StaffCD"></param>
        /// <param name="DoctorCD"></param>
        /// <param name="InsuranceCD"></param>
        /// <param name="BasisClaimCD"></param>
        /// <param name="InsurantNameKJ"></param>
        /// <param name="InterviewFileNo"></param>
        /// <param name="TreatFlag"></param>
        /// <param name="DrugFlag"></param>
        /// <param name="InspectionFlag"></param>
        /// <param name="AccountingFlag"></param>
        /// <param name="AccountingNo"></param>
        /// <param name="ProcessStartDateTime"></param>
        /// <param name="ProcessEndDateTime"></param>
        /// <param name="ReservationStartDateTime"></param>
        /// <param name="ReservationEndDateTime"></param>
        /// <param name="ReservationFlag"></param>
        /// <param name="FolderNo"></param>
        /// <param name="FolderFlag"></param>
        /// <param name="KarteOutFlag"></param>
        /// <param name="KartePrintCategoryCD"></param>
        /// <param name="KartePrintWorkCD"></param>
        /// <param name="InstructionCategoryCD"></param>
        /// <param name="InstructionWorkCD"></param>
        /// <param name="WorkCD"></param>
        /// <param name="WorkPrintWorkCD"></param>
        /// <param name="Summary"></param>
        /// <param name="HandlingClinic"></param>
        /// <param name="AcceptanceTypeCD"></param>
        /// <param name="InsertDate"></param>
        /// <param name="InsertCD"></param>
        /// <param name="InsertName"></param>
        /// <param name="InsertPGID"></param>
        /// <param name="InsertPC"></param>
        /// <param name="UpdateDate"></param>
        /// <param name="UpdateCD"></param>
        /// <param name="UpdateName"></param>
        /// <param name="UpdatePGID"></param>
        /// <param name="UpdatePC"></param>
        /// <param name="StatusCD"></param>
        /// <returns>成功した場合はTrueを返す 失敗した場合はFaulseを返す</returns>
        public bool SetAcceptanceDetailInsert(
            string RecordNo, string AcceptanceNo, string ReserveNo,
            string AcceptanceDateTime, string ReserveDateTime, string ReserveFlag,
            string RecordDetailNo, string SubjectCD, string AcceptanceCD, string StaffCD,
            string DoctorCD, string InsuranceCD, string BasisClaimCD,
            string InsurantNameKJ, string InterviewFileNo, string TreatFlag, string DrugFlag,
            string InspectionFlag, string AccountingFlag, string AccountingNo,
            string ProcessStartDateTime, string ProcessEndDateTime,
            string ReservationStartDateTime, string ReservationEndDateTime, string ReservationFlag,
            string FolderNo, string FolderFlag, string KarteOutFlag, string KartePrintCategoryCD,
            string KartePrintWorkCD, string InstructionCategoryCD, string InstructionWorkCD,
            string WorkCD, string WorkPrintWorkCD, string Summary, string HandlingClinic,
            string AcceptanceTypeCD, string InsertDate,
            string InsertCD, string InsertName, string InsertPGID, string InsertPC,
            string UpdateDate, string UpdateCD, string UpdateName, string UpdatePGID,
            string UpdatePC, string StatusCD)
        {
            // Inserts one detail row inside a transaction, building the column list first and then
            // the VALUES list from the same 48 arguments. Only non-empty arguments become columns;
            // the rest are left out of the statement entirely.
            int iRows;
            bool fSuccess = true;
            try
            {
                // ReserveFlag "1" marks a reservation: the acceptance number is dropped, and only
                // the reservation number and time can be written. Any other flag, null included,
                // drops the reservation number instead. The acceptance and reservation times are
                // kept here but filtered by the same flag test below.
                if (ReserveFlag == "1")
                {
                    AcceptanceNo = null;
                }
                else
                {
                    ReserveNo = null;
                }
                // The transaction is opened before the SQL is built, so an argument rejected by
                // SqlNumber during building also ends in the rollback below.
                if (mDBEC.BeginTrans() == false)
                {
                    throw (new Exception("Error:BeginTrans"));
                }
                //SQL文を作る
                string strSql = string.Empty;
                strSql += "Insert Into Acceptance.Detail ";
                strSql += "(";
                // relHeader is always the first column, paired with the quoted RecordNo as the
                // first value. Every later column is added with a leading comma only when its
                // argument is non-empty.
                strSql += "relHeader";
                if (AcceptanceNo != null && AcceptanceNo != "" && ReserveFlag != "1")
                {
                    strSql += ",";
                    strSql += "受付番号";
                }
                if (AcceptanceDateTime != null && AcceptanceDateTime != "" && ReserveFlag != "1")
                {
                    strSql += ",";
                    strSql += "受付日時";
                }
                // The column conditions here must match the value conditions after VALUES one for
                // one and in the same order. A mismatch shifts every later value into the wrong
                // column or leaves the two counts unequal.
                if (ReserveNo != null && ReserveNo != "" && ReserveFlag == "1")
                {
                    strSql += ",";
                    strSql += "予約番号";
                }
                if (ReserveDateTime != null && ReserveDateTime != "" && ReserveFlag == "1")
                {
                    strSql += ",";
                    strSql += "予約日時";
                }
                if (ReserveFlag != null && ReserveFlag != "")
                {
                    strSql += ",";
                    strSql += "予約フラグ";
                }
                if (RecordDetailNo != null && RecordDetailNo != "")
                {
                    strSql += ",";
                    strSql += "詳細レコード番号";
                }
                if (SubjectCD != null && SubjectCD != "")
                {
                    strSql += ",";
                    strSql += "科目コード";
                }
                if (AcceptanceCD != null && AcceptanceCD != "")
                {
                    strSql += ",";
                    strSql += "受付区分コード";
                }
                if (StaffCD != null && StaffCD != "")
                {
                    strSql += ",";
                    strSql += "受付担当者コード";
                }
                if (DoctorCD != null && DoctorCD != "")
                {
                    strSql += ",";
                    strSql += "医師コード";
                }
                if (InsuranceCD != null && InsuranceCD != "")
                {
                    strSql += ",";
                    strSql += "保険区分コード";
                }
                if (BasisClaimCD != null && BasisClaimCD != "")
                {
                    strSql += ",";
                    strSql += "基本請求項目コード";
                }
                if (InsurantNameKJ != null && InsurantNameKJ != "")
                {
                    strSql += ",";
                    strSql += "被保険者氏名漢字";
                }
                if (InterviewFileNo != null && InterviewFileNo != "")
                {
                    strSql += ",";
                    strSql += "問診ファイル番号";
                }
                if (TreatFlag != null && TreatFlag != "")
                {
                    strSql += ",";
                    strSql += "診療フラグ";
                }
                if (DrugFlag != null && DrugFlag != "")
                {
                    strSql += ",";
                    strSql += "投薬フラグ";
                }
                if (InspectionFlag != null && InspectionFlag != "")
                {
                    strSql += ",";
                    strSql += "検査フラグ";
                }
                if (AccountingFlag != null && AccountingFlag != "")
                {
                    strSql += ",";
                    strSql += "会計フラグ";
                }
                if (AccountingNo != null && AccountingNo != "")
                {
                    strSql += ",";
                    strSql += "会計番号";
                }
                if (ProcessStartDateTime != null && ProcessStartDateTime != "")
                {
                    strSql += ",";
                    strSql += "処理開始日時";
                }
                if (ProcessEndDateTime != null && ProcessEndDateTime != "")
                {
                    strSql += ",";
                    strSql += "処理終了日時";
                }
                if (ReservationStartDateTime != null && ReservationStartDateTime != "")
                {
                    strSql += ",";
                    strSql += "保留開始日時";
                }
                if (ReservationEndDateTime != null && ReservationEndDateTime != "")
                {
                    strSql += ",";
                    strSql += "保留終了日時";
                }
                if (ReservationFlag != null && ReservationFlag != "")
                {
                    strSql += ",";
                    strSql += "保留中フラグ";
                }
                if (FolderNo != null && FolderNo != "")
                {
                    strSql += ",";
                    strSql += "フォルダ番号";
                }
                if (FolderFlag != null && FolderFlag != "")
                {
                    strSql += ",";
                    strSql += "フォルダ状態";
                }
                if (KarteOutFlag != null && KarteOutFlag != "")
                {
                    strSql += ",";
                    strSql += "カルテ出し状態フラグ";
                }
                if (KartePrintCategoryCD != null && KartePrintCategoryCD != "")
                {
                    strSql += ",";
                    strSql += "カルテ印刷分類コード";
                }
                if (KartePrintWorkCD != null && KartePrintWorkCD != "")
                {
                    strSql += ",";
                    strSql += "カルテ印刷状態コード";
                }
                if (InstructionCategoryCD != null && InstructionCategoryCD != "")
                {
                    strSql += ",";
                    strSql += "指示書印刷分類コード";
                }
                if (InstructionWorkCD != null && InstructionWorkCD != "")
                {
                    strSql += ",";
                    strSql += "指示書印刷状態コード";
                }
                if (WorkCD != null && WorkCD != "")
                {
                    strSql += ",";
                    strSql += "作業状態";
                }
                if (WorkPrintWorkCD != null && WorkPrintWorkCD != "")
                {
                    strSql += ",";
                    strSql += "作業表印刷状態コード";
                }
                if (Summary != null && Summary != "")
                {
                    strSql += ",";
                    strSql += "摘要";
                }
                if (HandlingClinic != null && HandlingClinic != "")
                {
                    strSql += ",";
                    strSql += "取り扱い医院";
                }
                if (AcceptanceTypeCD != null && AcceptanceTypeCD != "")
                {
                    strSql += ",";
                    strSql += "受付種別コード";
                }
                if (InsertDate != null && InsertDate != "")
                {
                    strSql += ",";
                    strSql += "登録日時";
                }
                if (InsertCD != null && InsertCD != "")
                {
                    strSql += ",";
                    strSql += "登録者コード";
                }
                if (InsertName != null && InsertName != "")
                {
                    strSql += ",";
                    strSql += "登録者名称";
                }
                if (InsertPGID != null && InsertPGID != "")
                {
                    strSql += ",";
                    strSql += "登録PGID";
                }
                if (InsertPC != null && InsertPC != "")
                {
                    strSql += ",";
                    strSql += "登録端末";
                }
                if (UpdateDate != null && UpdateDate != "")
                {
                    strSql += ",";
                    strSql += "更新日時";
                }
                if (UpdateCD != null && UpdateCD != "")
                {
                    strSql += ",";
                    strSql += "更新者コード";
                }
                if (UpdateName != null && UpdateName != "")
                {
                    strSql += ",";
                    strSql += "更新者名称";
                }
                if (UpdatePGID != null && UpdatePGID != "")
                {
                    strSql += ",";
                    strSql += "更新PGID";
                }
                if (UpdatePC != null && UpdatePC != "")
                {
                    strSql += ",";
                    strSql += "更新端末";
                }
                if (StatusCD != null && StatusCD != "")
                {
                    strSql += ",";
                    strSql += "ステータスコード";
                }
                strSql += ")";
                strSql += " VALUES ";
                strSql += "(";
                // The values repeat the column tests in the same order. Example: flag "1", reserve
                // number "12", a reserve time and detail number "2", with nothing else given,
                // produce columns relHeader,予約番号,予約日時,予約フラグ,詳細レコード番号. The matching values are
                // 'RecordNo',12,'time',1,2.
                strSql += "'" + SqlText(RecordNo) + "'";
                if (AcceptanceNo != null && AcceptanceNo != "" && ReserveFlag != "1")
                {
                    strSql += ",";
                    // Numeric columns go through SqlNumber and are written bare, so a non-numeric
                    // argument throws and aborts the whole insert. Text and date columns go
                    // through SqlText inside quotes.
                    strSql += SqlNumber(AcceptanceNo);
                }
                if (AcceptanceDateTime != null && AcceptanceDateTime != "" && ReserveFlag != "1")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(AcceptanceDateTime) + "'";
                }
                if (ReserveNo != null && ReserveNo != "" && ReserveFlag == "1")
                {
                    strSql += ",";
                    strSql += SqlNumber(ReserveNo);
                }
                if (ReserveDateTime != null && ReserveDateTime != "" && ReserveFlag == "1")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(ReserveDateTime) + "'";
                }
                if (ReserveFlag != null && ReserveFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(ReserveFlag);
                }
                if (RecordDetailNo != null && RecordDetailNo != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(RecordDetailNo);
                }
                if (SubjectCD != null && SubjectCD != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(SubjectCD) + "'";
                }
                if (AcceptanceCD != null && AcceptanceCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(AcceptanceCD);
                }
                if (StaffCD != null && StaffCD != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(StaffCD) + "'";
                }
                if (DoctorCD != null && DoctorCD != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(DoctorCD) + "'";
                }
                if (InsuranceCD != null && InsuranceCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(InsuranceCD);
                }
                if (BasisClaimCD != null && BasisClaimCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(BasisClaimCD);
                }
                if (InsurantNameKJ != null && InsurantNameKJ != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(InsurantNameKJ) + "'";
                }
                if (InterviewFileNo != null && InterviewFileNo != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(InterviewFileNo);
                }
                if (TreatFlag != null && TreatFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(TreatFlag);
                }
                if (DrugFlag != null && DrugFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(DrugFlag);
                }
                if (InspectionFlag != null && InspectionFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(InspectionFlag);
                }
                if (AccountingFlag != null && AccountingFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(AccountingFlag);
                }
                if (AccountingNo != null && AccountingNo != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(AccountingNo);
                }
                if (ProcessStartDateTime != null && ProcessStartDateTime != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(ProcessStartDateTime) + "'";
                }
                if (ProcessEndDateTime != null && ProcessEndDateTime != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(ProcessEndDateTime) + "'";
                }
                if (ReservationStartDateTime != null && ReservationStartDateTime != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(ReservationStartDateTime) + "'";
                }
                if (ReservationEndDateTime != null && ReservationEndDateTime != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(ReservationEndDateTime) + "'";
                }
                if (ReservationFlag != null && ReservationFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(ReservationFlag);
                }
                if (FolderNo != null && FolderNo != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(FolderNo);
                }
                if (FolderFlag != null && FolderFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(FolderFlag);
                }
                if (KarteOutFlag != null && KarteOutFlag != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(KarteOutFlag);
                }
                if (KartePrintCategoryCD != null && KartePrintCategoryCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(KartePrintCategoryCD);
                }
                if (KartePrintWorkCD != null && KartePrintWorkCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(KartePrintWorkCD);
                }
                if (InstructionCategoryCD != null && InstructionCategoryCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(InstructionCategoryCD);
                }
                if (InstructionWorkCD != null && InstructionWorkCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(InstructionWorkCD);
                }
                if (WorkCD != null && WorkCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(WorkCD);
                }
                if (WorkPrintWorkCD != null && WorkPrintWorkCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(WorkPrintWorkCD);
                }
                if (Summary != null && Summary != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(Summary) + "'";
                }
                if (HandlingClinic != null && HandlingClinic != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(HandlingClinic) + "'";
                }
                if (AcceptanceTypeCD != null && AcceptanceTypeCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(AcceptanceTypeCD);
                }
                if (InsertDate != null && InsertDate != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(InsertDate) + "'";
                }
                if (InsertCD != null && InsertCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(InsertCD);
                }
                if (InsertName != null && InsertName != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(InsertName) + "'";
                }
                if (InsertPGID != null && InsertPGID != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(InsertPGID) + "'";
                }
                if (InsertPC != null && InsertPC != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(InsertPC) + "'";
                }
                if (UpdateDate != null && UpdateDate != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(UpdateDate) + "'";
                }
                if (UpdateCD != null && UpdateCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(UpdateCD);
                }
                if (UpdateName != null && UpdateName != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(UpdateName) + "'";
                }
                if (UpdatePGID != null && UpdatePGID != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(UpdatePGID) + "'";
                }
                if (UpdatePC != null && UpdatePC != "")
                {
                    strSql += ",";
                    strSql += "'" + SqlText(UpdatePC) + "'";
                }
                if (StatusCD != null && StatusCD != "")
                {
                    strSql += ",";
                    strSql += SqlNumber(StatusCD);
                }
                strSql += ")";
                // A result of -1 sets the return value to false; the commit below still runs.
                iRows = mDBEC.Execute(strSql);
                if (iRows == -1)
                {
                    Debug.WriteLine("更新失敗");
                    fSuccess = false;
                }
                // A failed commit is raised as an exception, so the catch rolls the transaction
                // back.
                if (mDBEC.CommitTrans() == false)
                {
                    throw (new Exception("[Error]:CommitTrans"));
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                // An exception from number validation, Execute or the commit rolls back and
                // returns false.
                mDBEC.RollbackTrans();
                fSuccess = false;
            }
            finally
            {
            }
            return fSuccess;
        }


        /// <summary>
        /// レコード番号の最大数な番号を取り出す
        /// </summary>
        /// <param name="srelHeader">受付ヘッダーのレコード番号</param>
        /// <param name="dtDate">日付</param>
        /// <returns></returns>
        public int fDetailRecMaxNo(string srelHeader, DateTime dtDate)
        {
            // Returns the next detail number for one header among its rows accepted or reserved on
            // the given day. That is the largest 詳細レコード番号 plus one, 1 when none exists, or 0 when
            // anything throws. Unlike fDetailAcceptMaxNo, no status filter applies, so status 9
            // rows still count toward the maximum. Example: rows numbered 1 and 3 give 4.
            try
            {
                string sDay = dtDate.ToString("yyyy-MM-dd");

                string strSql = string.Empty;

                strSql += " Select ";
                strSql += "  max(詳細レコード番号)+1";
                strSql += " From ";
                strSql += "  Acceptance.Detail";
                strSql += " Where ";
                // The day test covers both times, so a row reserved for the day but not yet
                // accepted still holds its number.
                strSql += "\r\n   ( Acceptance.Detail.受付日時 BetWeen '" + sDay + " 00:00:00' And '" + sDay + " 23:59:59'";
                strSql += "\r\n    Or Acceptance.Detail.予約日時 BetWeen '" + sDay + " 00:00:00' And '" + sDay + " 23:59:59' )";
                strSql += " And ";
                strSql += "relHeader = '" + SqlText(srelHeader) + "'";
                // The same Val, round and checked cast as in fDetailAcceptMaxNo. A NULL from an
                // empty set, or any non-positive result, falls through to 1.
                int iCell = checked((int)System.Math.Round(Conversion.Val(mDBEC.GetCell(strSql))));
                if (iCell > 0)
                {
                    return iCell;
                }
                else
                {
                    return 1;
                }
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 作業状態の取得
        /// </summary>
        /// <remarks></remarks>
        public int fGetDetailWorkCD(string strRecordNo, string strRecordNoDetail)
        {
            // Reads 作業状態 of one detail row, chosen by header key and detail number, both compared
            // as quoted text.
            try
            {
                int iCell;

                string strSql = string.Empty;

                strSql += " Select ";
                strSql += "  作業状態";
                strSql += " From ";
                strSql += "  Acceptance.Detail";
                strSql += " Where ";
                strSql += " relHeader ='" + SqlText(strRecordNo) + "'";
                strSql += " AND ";
                strSql += " 詳細レコード番号 ='" + SqlText(strRecordNoDetail) + "'";
                // Val reads the leading number of the cell. The result is 0 both for a stored 0
                // and when the lookup throws, so the return value alone cannot tell the two apart.
                iCell = checked((int)System.Math.Round(Conversion.Val(mDBEC.GetCell(strSql))));
                return iCell;
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return 0;
            }
            finally
            {
            }
        }

        //挿入
        /// <summary>
        /// TableNameに対しての挿入処理SQLを発行する
        /// </summary>
        /// <param name="HeaderID">受付ヘッダーのレコード番号</param>
        /// <param name="AcceptanceNo"></param>
        /// <param name="ReserveNo"></param>
        /// <param name="AcceptanceDateTime"></param>
        /// <param name="ReserveDateTime"></param>
        /// <param name="ReserveFlag"></param>
        /// <param name="RecordDetailNo"></param>
        /// <param name="SubjectCD"></param>
        /// <param name="AcceptanceCD"></param>
        /// <param name="StaffCD"></param>
        /// <param name="DoctorCD"></param>
        /// <param name="InsuranceCD"></param>
        /// <param name="BasisClaimCD"></param>
        /// <param name="InsurantNameKJ"></param>
        /// <param name="InterviewFileNo"></param>
        /// <param name="TreatFlag"></param>
        /// <param name="DrugFlag"></param>
        /// <param name="InspectionFlag"></param>
        /// <param name="AccountingFlag"></param>
        /// <param name="AccountingNo"></param>
        /// <param name="ProcessStartDateTime"></param>
        /// <param name="ProcessEndDateTime"></param>
        /// <param name="ReservationStartDateTime"></param>
        /// <param name="ReservationEndDateTime"></param>
        /// <param name="ReservationFlag"></param>
        /// <param name="FolderNo"></param>
        /// <param name="FolderFlag"></param>
        /// <param name="KarteOutFlag"></param>
        /// <param name="KartePrintCategoryCD"></param>
        /// <param name="KartePrintWorkCD"></param>
        /// <param name="InstructionCategoryCD"></param>
        /// <param name="InstructionWorkCD"></param>
        /// <param name="WorkCD"></param>
        /// <param name="WorkPrintWorkCD"></param>
        /// <param name="Summary"></param>
        /// <param name="HandlingClinic"></param>
        /// <param name="AcceptanceTypeCD"></param>
        /// <param name="InsertDate"></param>
        /// <param name="InsertCD"></param>
        /// <param name="InsertName"></param>
        /// <param name="InsertPGID"></param>
        /// <param name="InsertPC"></param>
        /// <param name="UpdateDate"></param>
        /// <param name="UpdateCD"></param>
        /// <param name="UpdateName"></param>
        /// <param name="UpdatePGID"></param>
        /// <param name="UpdatePC"></param>
        /// <param name="StatusCD"></param>
        /// <returns>成功した場合はTrueを返す 失敗した場合はFaulseを返す</returns>
        public bool AcceptDetailInsert(
                string HeaderID, string AcceptanceNo, string ReserveNo,
                string AcceptanceDateTime, string ReserveDateTime, string ReserveFlag,
                string RecordDetailNo, string SubjectCD, string AcceptanceCD, string StaffCD,
                string DoctorCD, string InsuranceCD, string BasisClaimCD,
                string InsurantNameKJ, string InterviewFileNo, string TreatFlag, string DrugFlag,
                string InspectionFlag, string AccountingFlag, string AccountingNo,
                string ProcessStartDateTime, string ProcessEndDateTime,
                string ReservationStartDateTime, string ReservationEndDateTime, string ReservationFlag,
                string FolderNo, string FolderFlag, string KarteOutFlag, string KartePrintCategoryCD,
                string KartePrintWorkCD, string InstructionCategoryCD, string InstructionWorkCD,
                string WorkCD, string WorkPrintWorkCD, string Summary, string HandlingClinic,
                string AcceptanceTypeCD, string InsertDate,
                string InsertCD, string InsertName, string InsertPGID, string InsertPC,
                string UpdateDate, string UpdateCD, string UpdateName, string UpdatePGID,
                string UpdatePC, string StatusCD)
        {
            //SQLの挿入文字列
            string strSql = string.Empty;
            //SQLの値文字列
            string strValue = string.Empty;
            // Inserts one detail row without opening a transaction here. The clsAccept helpers add
            // each column and its value in step, and the method then records the new row's key in
            // stInsertID.
            int iRows;
            bool fSuccess = true;
            try
            {
                // Prefixing "" turns a null argument into an empty string, so the mode clearing
                // below and the helpers always receive a string.
                AcceptanceNo = "" + AcceptanceNo;
                ReserveNo = "" + ReserveNo;
                // Same rule as in SetAcceptanceDetailInsert: flag "1" keeps only the reservation
                // pair, and any other flag keeps only the acceptance pair. The branch below
                // chooses again which pair is passed on.
                if (ReserveFlag == "1")
                {
                    AcceptanceNo = "";
                }
                else
                {
                    ReserveNo = "";
                }
                //SQL文を作る
                strSql = "";
                strSql += "Insert Into Acceptance.Detail ";
                strSql += "(";
                strSql += "relHeader";
                // HeaderID opens the value list without a comma because relHeader opens the column
                // list. A null HeaderID gives the empty literal ''.
                strValue = strValue + "'" + SqlText(HeaderID) + "'";
                if (ReserveFlag == "1")
                {
                    // Each helper gets the column text and the value text by reference, together
                    // with one argument and its column name. The V and S variants are used for the
                    // same columns that SetAcceptanceDetailInsert writes bare and quoted.
                    clsAccept.SetInsDataV(ReserveNo, "予約番号", ref strSql, ref strValue);
                    clsAccept.SetInsDataS(ReserveDateTime, "予約日時", ref strSql, ref strValue);
                }
                else
                {
                    clsAccept.SetInsDataV(AcceptanceNo, "受付番号", ref strSql, ref strValue);
                    clsAccept.SetInsDataS(AcceptanceDateTime, "受付日時", ref strSql, ref strValue);
                }
                clsAccept.SetInsDataV(ReserveFlag, "予約フラグ", ref strSql, ref strValue);
                clsAccept.SetInsDataV(RecordDetailNo, "詳細レコード番号", ref strSql, ref strValue);
                clsAccept.SetInsDataS(SubjectCD, "科目コード", ref strSql, ref strValue);
                clsAccept.SetInsDataV(AcceptanceCD, "受付区分コード", ref strSql, ref strValue);
                clsAccept.SetInsDataS(StaffCD, "受付担当者コード", ref strSql, ref strValue);
                clsAccept.SetInsDataS(DoctorCD, "医師コード", ref strSql, ref strValue);
                clsAccept.SetInsDataV(InsuranceCD, "保険区分コード", ref strSql, ref strValue);
                clsAccept.SetInsDataV(BasisClaimCD, "基本請求項目コード", ref strSql, ref strValue);
                clsAccept.SetInsDataS(InsurantNameKJ, "被保険者氏名漢字", ref strSql, ref strValue);
                clsAccept.SetInsDataV(InterviewFileNo, "問診ファイル番号", ref strSql, ref strValue);
                clsAccept.SetInsDataV(TreatFlag, "診療フラグ", ref strSql, ref strValue);
                clsAccept.SetInsDataV(DrugFlag, "投薬フラグ", ref strSql, ref strValue);
                clsAccept.SetInsDataV(InspectionFlag, "検査フラグ", ref strSql, ref strValue);
                clsAccept.SetInsDataV(AccountingFlag, "会計フラグ", ref strSql, ref strValue);
                clsAccept.SetInsDataV(AccountingNo, "会計番号", ref strSql, ref strValue);
                clsAccept.SetInsDataS(ProcessStartDateTime, "処理開始日時", ref strSql, ref strValue);
                clsAccept.SetInsDataS(ProcessEndDateTime, "処理終了日時", ref strSql, ref strValue);
                clsAccept.SetInsDataS(ReservationStartDateTime, "保留開始日時", ref strSql, ref strValue);
                clsAccept.SetInsDataS(ReservationEndDateTime, "保留終了日時", ref strSql, ref strValue);
                clsAccept.SetInsDataV(ReservationFlag, "保留中フラグ", ref strSql, ref strValue);
                clsAccept.SetInsDataV(FolderNo, "フォルダ番号", ref strSql, ref strValue);
                clsAccept.SetInsDataV(FolderFlag, "フォルダ状態", ref strSql, ref strValue);
                clsAccept.SetInsDataV(KarteOutFlag, "カルテ出し状態フラグ", ref strSql, ref strValue);
                clsAccept.SetInsDataV(KartePrintCategoryCD, "カルテ印刷分類コード", ref strSql, ref strValue);
                clsAccept.SetInsDataV(KartePrintWorkCD, "カルテ印刷状態コード", ref strSql, ref strValue);
                clsAccept.SetInsDataV(InstructionCategoryCD, "指示書印刷分類コード", ref strSql, ref strValue);
                clsAccept.SetInsDataV(InstructionWorkCD, "指示書印刷状態コード", ref strSql, ref strValue);
                clsAccept.SetInsDataV(WorkCD, "作業状態", ref strSql, ref strValue);
                clsAccept.SetInsDataV(WorkPrintWorkCD, "作業表印刷状態コード", ref strSql, ref strValue);
                clsAccept.SetInsDataS(Summary, "摘要", ref strSql, ref strValue);
                clsAccept.SetInsDataS(HandlingClinic, "取り扱い医院", ref strSql, ref strValue);
                clsAccept.SetInsDataV(AcceptanceTypeCD, "受付種別コード", ref strSql, ref strValue);
                // The registration time is written as the ODBC scalar escape {fn Now()}, so the
                // current time at insert is stored. The column and value are appended here
                // directly, each with the leading comma the helpers' output follows.
                strSql += ",登録日時";
                strValue += ",{fn Now()}";
                clsAccept.SetInsDataV(InsertCD, "登録者コード", ref strSql, ref strValue);
                clsAccept.SetInsDataS(InsertName, "登録者名称", ref strSql, ref strValue);
                clsAccept.SetInsDataS(InsertPGID, "登録PGID", ref strSql, ref strValue);
                clsAccept.SetInsDataS(InsertPC, "登録端末", ref strSql, ref strValue);
                // LastUpdate is stamped the same way, so a new row starts with an update time.
                strSql += ",LastUpdate";
                strValue += ",{fn Now()}";
                clsAccept.SetInsDataV(UpdateCD, "更新者コード", ref strSql, ref strValue);
                clsAccept.SetInsDataS(UpdateName, "更新者名称", ref strSql, ref strValue);
                clsAccept.SetInsDataS(UpdatePGID, "更新PGID", ref strSql, ref strValue);
                clsAccept.SetInsDataS(UpdatePC, "更新端末", ref strSql, ref strValue);
                clsAccept.SetInsDataV(StatusCD, "ステータスコード", ref strSql, ref strValue);
                // The column list is closed and joined to the accumulated values, giving INSERT
                // INTO Acceptance.Detail (columns) VALUES (values).
                strSql = strSql + ") VALUES (";
                strSql += strValue;
                strSql += ")";
                iRows = mDBEC.Execute(strSql);
                // A -1 result sets false but does not stop the method, so LastEditID is still
                // read.
                if (iRows == -1)
                {
                    WMLIB.Debug.WriteLine("更新失敗");
                    fSuccess = false;
                }
                // LastEditID is read right after Execute, so stInsertID holds the key reported for
                // the row just inserted. Callers read it after a true result.
                stInsertID = mDBEC.LastEditID();
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                fSuccess = false;
            }
            finally
            {
            }
            return fSuccess;
        }

        /// <summary>
        /// 該当フィールドの更新
        /// </summary>
        /// <param name="strDetailID">受付Detailキー</param>
        /// <param name="strFiledName">受付詳細のフィールド名</param>
        /// <param name="strValue">格納値</param>
        /// <returns></returns>
        public bool AccptDetailFieldUpdate(string strDetailID, string strFiledName, string strValue)
        {
            // Sets one named column of the detail row with the given ID, along with LastUpdate,
            // host name, program name and host address. The update applies only while that row's
            // ステータスコード is 0.
            string strSql;
            try
            {
                // Trim is called before the "" prefix, so a null argument throws here and the
                // method returns false.
                strDetailID = "" + strDetailID.Trim();
                strFiledName = "" + strFiledName.Trim();
                strValue = "" + strValue.Trim();

                strSql = string.Empty;
                strSql += " Update Acceptance.Detail ";
                // SqlName limits the field name to letters, digits and underscore. The value and
                // the ID are formatted by mDBEC.Legal with the DbType given.
                strSql += " Set    " + SqlName(strFiledName) + " = ";
                strSql += mDBEC.Legal(strValue, System.Data.DbType.String);
                strSql += "       ,LastUpdate\t= CURRENT_TIMESTAMP";
                strSql += "       ,更新者名称\t= '" + System.Net.Dns.GetHostName() + "'";
                // 更新PGID takes the Windows Forms Application.ProductName of the running program.
                strSql += "       ,更新PGID     = " + mDBEC.Legal(System.Windows.Forms.Application.ProductName, System.Data.DbType.String);
                strSql += "       ,更新端末\t\t= '" + System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0].ToString() + "' ";
                strSql += " Where  ID = " + mDBEC.Legal(strDetailID, System.Data.DbType.String);
                strSql += "   And  ステータスコード = 0";
                // Only a negative Execute result counts as failure. A row that is missing or not
                // in status 0 updates nothing and still returns true, unlike fDetailStatus.
                if (0 > mDBEC.Execute(strSql))
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// 該当フィールドの更新
        /// </summary>
        /// <param name="strDetailID">受付Detailキー</param>
        /// <param name="strFiledName">受付詳細のフィールド名</param>
        /// <param name="intValue">格納値</param>
        /// <returns></returns>
        public bool AccptDetailFieldUpdate(string strDetailID, string strFiledName, int intValue)
        {
            // Same UPDATE as the string overload, with the value passed to mDBEC.Legal as Int32,
            // so no trimming of the value is needed.
            string strSql;
            try
            {
                strDetailID = "" + strDetailID.Trim();
                strFiledName = "" + strFiledName.Trim();

                strSql = string.Empty;
                strSql += " Update Acceptance.Detail ";
                strSql += " Set    " + SqlName(strFiledName) + " = ";
                strSql += mDBEC.Legal(intValue, System.Data.DbType.Int32);
                strSql += "       ,LastUpdate\t= CURRENT_TIMESTAMP";
                strSql += "       ,更新者名称\t= '" + System.Net.Dns.GetHostName() + "'";
                strSql += "       ,更新PGID     = " + mDBEC.Legal(System.Windows.Forms.Application.ProductName, System.Data.DbType.String);
                strSql += "       ,更新端末\t\t= '" + System.Net.Dns.Resolve(System.Net.Dns.GetHostName()).AddressList[0].ToString() + "' ";
                strSql += " Where  ID = " + mDBEC.Legal(strDetailID, System.Data.DbType.String);
                strSql += "   And  ステータスコード = 0";
                // As in the string overload, zero updated rows still return true; only a negative
                // result or an exception returns false.
                if (0 > mDBEC.Execute(strSql))
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
                return false;
            }
        }
        /// <summary>
        /// 該当フィールドの受付ヘッダレコードから該当データを返す
        /// </summary>
        /// <param name="strRelHeader">受付ヘッダ・レコードキー</param>
        /// <param name="strKamokuCD">科目コード 派遣しなければ全相</param>
        /// <returns>該当レコードセット</returns>
        public DataTable GetAcceptanceDetailTbl(string strRelHeader, string strKamokuCD = "")
        {
            // Returns every column of the header's detail rows not in status 9, optionally
            // narrowed to one subject, or null on any failure.
            OdbcDataAdapter da = new OdbcDataAdapter();
            DataTable dtbl = null;
            int iRows;
            string strSql;
            dtbl = new DataTable();
            try
            {
                strSql = string.Empty;
                strSql += " SELECT * ";
                strSql += " FROM";
                strSql += "     Acceptance.Detail ";
                strSql += " WHERE ";
                strSql += "		relHeader = '" + SqlText(strRelHeader) + "' ";
                // The default empty subject means all subjects. A given subject goes through
                // SqlNumber, so a non-numeric code throws and the method returns null.
                if (strKamokuCD != null && strKamokuCD != string.Empty)
                {
                    strSql += " And ";
                    strSql += "    科目コード = " + SqlNumber(strKamokuCD);
                }
                strSql += " And ";
                strSql += "    ステータスコード <> '9' ";
                da = mDBEC.GetAdapter(strSql);
                if (da == null)
                {
                    throw (new Exception("[Error]:OdbcDataAdapter"));
                }
                iRows = da.Fill(dtbl);
                // The table reference is evaluated for return before finally runs, so clearing the
                // locals there does not affect the table the caller receives.
                return dtbl;
            }
            catch (Exception e)
            {
                WMLIB.Debug.WriteLine(e);
            }
            finally
            {
                da = null;
                dtbl = null;
            }
            // Reached only after the catch has logged an exception, so every failure path returns
            // null.
            return null;
        }
    }
}
