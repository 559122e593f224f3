/*
 * Drives the clinic data-access classes against a clinic database: xUnit builds a new instance for
 * each test, so each test opens its own DBEC through DbServerFixture.OpenClinic and Dispose closes
 * it. Rows are seeded with the static Insert helper, which ClinicPatientTests also uses. The tests
 * cover master-table writes and reads through clsDbaccessMaster and cTacCtrlTable, code-to-name
 * lookups, company and regional-code upkeep, login, the literals DBEC.Legal makes, and
 * transactions. Both clinic test classes share the "clinic" collection, so xUnit runs their tests
 * one at a time rather than in parallel.
 */
using System;
using System.Data;
using DBACCESS;
using WMLIB.DB;
using Xunit;

namespace DbAccess.Tests
{
    // Clinic jobs J1-J5 and J9 (table access, name lookups, offices, regional codes, login) and the DBEC rules they rest on.
    [Collection("clinic")]
    public class ClinicMasterTests : IDisposable
    {
        readonly DBEC db = DbServerFixture.OpenClinic();

        public void Dispose() => db.DbClose();

        /// <summary>
        /// Instance shortcut that seeds through this test's own connection.
        /// </summary>
        void Insert(string table, string columns, params object[] values) => Insert(db, table, columns, values);

        // One row written through DBEC, its values as DBEC.Legal makes them (int as a number, the rest as text).
        internal static void Insert(DBEC db, string table, string columns, params object[] values)
        {
            // The DbType is chosen from the value: an int goes as DbType.Int32 and any other value
            // as DbType.String. For example, ("0102", 11001, "内科 ") becomes the three literals
            // joined with commas, with the texts quoted as in
            // LegalMakesTextNumberDateAndNullLiterals.
            string list = string.Join(",", Array.ConvertAll(values, v => db.Legal(v, v is int ? DbType.Int32 : DbType.String)));
            // The Execute test expects -1 for failed SQL, so a seed that fails or writes no row
            // stops the test here rather than later.
            Assert.Equal(1, db.Execute("INSERT INTO " + table + " (" + columns + ") VALUES (" + list + ")"));
        }

        [Fact]
        public void J1_DbaccessMasterAddsUpdatesDeletesAndReadsServerTime()
        {
            // The table name is schema-qualified. CreateColumnsName is called before a row is
            // made, and the new row then takes TableID, Code and Text by name.
            var master = new clsDbaccessMaster { dbEgn = db, TableName = "Master_C00.Code" };
            Assert.True(master.CreateColumnsName());
            DataRow row = master.Create_NewRow_AddNewRow();
            row["TableID"] = "9001";
            row["Code"] = 1;
            row["Text"] = "内科";
            Assert.True(master.InsertRow());

            // The test never sets ID, so it reads the row back to learn the ID the database gave
            // it.
            DataTable table = master.GetDataBySelectAndWhereAndOrder("*", "TableID = '9001'", "Code");
            Assert.Equal(1, table.Rows.Count);
            string id = table.Rows[0]["ID"].ToString(), field = "Text";
            // The edit is made on the table returned by the select, so the test relies on master
            // keeping that table: both CreateUpdateSQL and UpdateRow are expected to pick up the
            // change.
            table.Rows[0]["Text"] = "外科";
            Assert.Contains("Text='外科'", master.CreateUpdateSQL());
            Assert.Equal("内科", master.GetFieldValueByID(ref id, ref field)); // the statement is made, not run
            Assert.True(master.UpdateRow());
            Assert.Equal("外科", master.GetFieldValueByID(ref id, ref field));
            // The check is >= rather than == because other rows of Master_C00.Code may have higher
            // IDs.
            Assert.True(master.GetMaxID() >= int.Parse(id));

            Assert.True(master.DeleteRow(id));
            // After a delete, GetDataByID is expected to give null, not an empty table.
            Assert.Null(master.GetDataByID(id));
            Assert.False(master.ExecuteSQL("UPDATE Master_C00.Code SET NoSuchColumn = 1")); // refused by the database

            Insert("システム.clsMessage", "ID", 11001);
            DateTime server = master.GetDBServerDateTime();
            Assert.Equal(0, server.Millisecond); // the server's text time has whole seconds; the fallback (DateTime.Now) has not
            // The five-second window allows for the whole-second server time and for the test's
            // own run time.
            Assert.True(Math.Abs((server - DateTime.Now).TotalSeconds) < 5);
        }

        [Fact]
        public void J1_ValueHelpersAndDateTimeExConversionsTurnEmptyIntoNull()
        {
            // No connection is set: the test expects these helpers to work on the values alone.
            var master = new clsDbaccessMaster();
            // "" gives DBNull, null gives the text NULL, and DBNull gives the text Null (note the
            // other letter case). A slash date comes back hyphenated and quoted, and the text
            // "null" gives DBNull.
            Assert.Equal(DBNull.Value, master.ValueToNull(""));
            Assert.Equal("NULL", master.DBNullToNull(null));
            Assert.Equal("Null", master.DateTimeDBNullToNull(DBNull.Value));
            Assert.Equal("'2037-01-02'", master.DateTimeDBNullToNull("2037/01/02"));
            Assert.Equal(DBNull.Value, master.NullToDBNull("null"));
            Assert.Equal("2037/01/02", master.HyphenToSlash("2037-01-02"));

            // Empty text gives DBNull rather than a DateTimeEx, and the conversion back turns a
            // null DateTimeEx into DBNull.
            Assert.Equal(DBNull.Value, master.DateToDateTimeEx(""));
            var moment = (GrapeCity.Win.Input.DateTimeEx)master.DateToDateTimeEx("2037/01/02 03:04:05");
            Assert.Equal(new DateTime(2037, 1, 2, 3, 4, 5), master.DateTimeExToDate(moment));
            Assert.Null(master.DateTimeExToNothing(DBNull.Value));
            Assert.Equal(DBNull.Value, master.DateTimeExToDate(null));
        }

        [Fact]
        public void J2_TacCtrlTableWorksOnItsOwnConnection()
        {
            // The control is not given the test's db. It works through its own dbEgn, which the
            // finally block closes even when an assertion fails.
            DbServerFixture.Ensure();
            var control = new cTacCtrlTable { TableName = "Master_C00.Code" };
            try
            {
                DataRow row = control.CreateNewRow();
                row["TableID"] = "9002";
                row["Code"] = 2;
                row["Text"] = "眼科";
                // The row is first added to the control's table and only then written by
                // InsertRow.
                Assert.True(control.AddNewRow(row));
                Assert.True(control.InsertRow());

                string id = control.GetDataBySelectAndWhereAndOrder("ID", "TableID = '9002'").Rows[0]["ID"].ToString(), field = "Text";
                // Writes one column by ID directly, unlike J1, where an edited row is sent with
                // UpdateRow.
                Assert.True(control.UpdateFieldValueByID(id, "Text", "耳鼻科"));
                Assert.Equal("耳鼻科", control.GetFieldValueByID(ref id, ref field));
                Assert.True(control.DeleteRow(id));
                Assert.Null(control.GetDataByID(id));
                Assert.False(control.ExecuteSQL("UPDATE Master_C00.Code SET NoSuchColumn = 1")); // refused by the database
            }
            finally
            {
                control.dbEgn.DbClose();
            }
        }

        [Fact]
        public void J3_NameLookupsFindTheirNamesAndGiveEmptyForAMissingCode()
        {
            // The trailing space in "内科 " is there because the test expects GetKamokuMeisyo to
            // return the name trimmed.
            Insert("Master_C00.Code", "TableID, Code, Text", "0102", 11001, "内科 ");
            // Codes sit under a category: 0102 is the one GetKamokuMeisyo reads and 0301 the one
            // GetSeikyuSaki reads, which is why asking GetKamokuMeisyo for 11002 gives "".
            Insert("Master_C00.Code", "TableID, Code, Text", "0301", 11002, "本人");
            Insert("Master_C01.AuthorityAccount", "Code, Name", 11003, "山田");
            // This doctor code is text ("D11004"), so it is seeded and looked up as a string.
            Insert("Master_C01.DoctorManagement", "Code, Name", "D11004", "佐藤");
            Insert("Master_C03.MainInsuranceClass", "保険区分コード, 保険名称", 11005, "社保");
            Insert("Acceptance.ClassifyMaster", "受付区分コード, 受付キー", 11006, "初診");

            var code = new clsMaster_C00_Code { mDBEC = db };
            Assert.Equal("内科", code.GetKamokuMeisyo(11001));
            Assert.Equal("本人", code.GetSeikyuSaki(11002));
            Assert.Equal("", code.GetKamokuMeisyo(11002)); // another category's code
            Assert.Equal("山田", new clsMaster_C01_AuthorityAccount { mDBEC = db }.GetTantousya(11003));
            Assert.Equal("佐藤", new clsMaster_C01_DoctorEngineerManagement { mDBEC = db }.GetIsimei("D11004"));
            Assert.Equal("社保", new clsMaster_C03_MainInsuranceClass { mDBEC = db }.GetHokenKbn(11005));
            Assert.Equal("初診", new clsAcceptance_ClassifyMaster { mDBEC = db }.GetUketukeMeisyo(11006));
            // A code with no row gives an empty string, not null.
            Assert.Equal("", new clsAcceptance_ClassifyMaster { mDBEC = db }.GetUketukeMeisyo(11999));
        }

        [Fact]
        public void J4_CompanyInsertSelectUpdateAndSoftDelete()
        {
            var company = new clsMaster_C00_Company { dbEgn = db };
            Assert.True(company.fInsertCompany("10001", "テスト商事", "テストショウジ", "100-0001", "東京都", "千代田区", "03-1111-2222", "", "", 0));
            Assert.True(company.fInsertCompany("10002", "見本工業", "", "", "", "", "", "", "", 0));
            Assert.True(company.fInsertCompany("9", "九州支店", "", "", "", "", "", "", "", 0));
            Assert.Equal(10002, company.fJigyoMaxNo()); // codes compare as numbers: 10002 > 9

            // The code with a leading zero ("010001") is expected to find the company stored as
            // "10001".
            DataTable found = company.fSelectCompany("010001");
            Assert.Equal("テスト商事", found.Rows[0]["会社名"]);
            Assert.True(company.fUpdateCompany("10001", "テスト物産", "", "", "", "", "", "", "", 0));
            Assert.Equal("テスト物産", company.fSelectCompany("10001").Rows[0]["会社名"]);
            // The second update passes an empty company name with a new phone number, and only the
            // phone is checked afterwards.
            Assert.True(company.fUpdateCompany("10001", "", "", "", "", "", "03-3333-4444", "", "", 0));
            Assert.Equal("03-3333-4444", company.fSelectCompany("10001").Rows[0]["電話番号"]);
            // A count of 1 shows that the two updates changed the row in place rather than adding
            // rows.
            Assert.Equal(1, company.fJigyoNoCount("10001"));

            Assert.True(company.fDeleteCompany("10002"));
            // Once 10002 is deleted, the test expects it to drop out of both the count and the
            // maximum, so the maximum falls back to 10001.
            Assert.Equal(0, company.fJigyoNoCount("10002"));
            Assert.Equal(10001, company.fJigyoMaxNo());
        }

        [Fact]
        public void J5_LocalCodeSearchUpdateAndRetire()
        {
            // The region codes are six-digit text with a leading zero. ステータス 0 marks rows that are
            // not retired, going by the retire check below.
            Insert("Master_C00.LocalCode", "地域コード, 郵便番号, 住所1, 住所2, ステータス", "010101", "060-0001", "札幌市中央区", "北一条", 0);
            Insert("Master_C00.LocalCode", "地域コード, 郵便番号, 住所1, 住所2, ステータス", "010102", "001-0001", "札幌市北区", "北十条", 0);
            var local = new clsMaster_C00_LocalCode { dbEgn = db };

            // "10101", without its leading zero, is expected to find "010101".
            Assert.Equal("札幌市中央区", local.GetTiikiDataByTiikiCode("10101").Rows[0]["住所1"]);
            // "北区" matches only 札幌市北区, so the address search matches part of 住所1.
            DataTable table = local.GetTiikiDataByAddr("北区");
            Assert.Equal(1, table.Rows.Count);
            // As in J1, the returned table is edited and then written back by
            // UpdateTiikiCodeMaster.
            table.Rows[0]["郵便番号"] = "001-0010";
            Assert.True(local.UpdateTiikiCodeMaster());
            Assert.Equal("001-0010", local.GetTiikiDataByCodeOrAddr("010102").Rows[0]["郵便番号"]);

            Assert.True(local.DeleteTiikiCodeMaster("010102"));
            Assert.False(local.DeleteTiikiCodeMaster("010102")); // already retired: nothing left to change
            // The retired row no longer turns up in the code lookup.
            Assert.Equal(0, local.GetTiikiDataByTiikiCode("10102").Rows.Count);
        }

        [Fact]
        public void J9_LoginAcceptsTheRightPasswordOnly()
        {
            // The three seeds are linked by their values: account code 11101 equals StaffID
            // "11101", and the staff's Comp "L1" equals the group's AuthorityLevel.
            Insert("Master_C01.AuthorityAccount", "Code, Name, Account, Password, Status", 11101, "受付一", "uke1", "pw1", 0);
            Insert("Staff.Staff", "StaffID, Comp, Status", "11101", "L1", 0);
            Insert("Master_C01.AuthorityGroup", "AuthorityLevel, Status", "L1", 0);
            var login = new clsCheckLogin { dbEgn = db };
            string name = "uke1", right = "pw1", wrong = "pw2";

            Assert.True(login.CheckPasswordAddOnly(ref name, ref right));
            // DataStaffSub must be checked here, before CheckPassword, because the full check
            // clears it.
            Assert.Equal(1, login.DataStaffSub.Rows.Count);
            Assert.True(login.CheckPassword(ref name, ref right));
            Assert.Equal("L1", login.DataAuthorityGroup.Rows[0]["AuthorityLevel"]);
            Assert.Null(login.DataStaffSub); // cleared with the other sub-login data
            // The same account with a wrong password is refused.
            Assert.False(login.CheckPassword(ref name, ref wrong));
        }

        [Fact]
        public void LegalMakesTextNumberDateAndNullLiterals()
        {
            // The single quote is doubled, and the decimal is written without quotes.
            Assert.Equal("'O''Neil'", db.Legal("O'Neil", DbType.String));
            Assert.Equal("12.5", db.Legal("12.5", DbType.Decimal));
            // With DbType.Date the time of day is dropped. With DbType.DateTime the literal is
            // 'yyyy-MM-dd HH:mm:ss', with the hour padded ("09").
            Assert.Equal("'2024-04-01'", db.Legal(new DateTime(2024, 4, 1, 9, 5, 0), DbType.Date));
            Assert.Equal("'2024-04-01 09:05:00'", db.Legal(new DateTime(2024, 4, 1, 9, 5, 0), DbType.DateTime));
            // DBNull gives NULL whatever type is asked for.
            Assert.Equal("NULL", db.Legal(DBNull.Value, DbType.String));
        }

        [Fact]
        public void ExecuteGivesMinusOneOnBadSqlAndRollbackUndoesTheTransaction()
        {
            // Bad SQL gives -1 from Execute rather than throwing.
            Assert.Equal(-1, db.Execute("INSERT INTO Master_C00.NoSuchTable (ID) VALUES (1)"));

            Assert.True(db.BeginTrans());
            Insert("Master_C00.Code", "TableID, Code, Text", "9003", 1, "取消");
            // After the rollback the count is 0, so the row written inside the transaction is
            // gone.
            Assert.True(db.RollbackTrans());
            Assert.Equal("0", db.GetCell("SELECT COUNT(*) FROM Master_C00.Code WHERE TableID = '9003'"));

            Assert.True(db.BeginTrans());
            // TableID 9003 is reused: the rollback left no row for it, so GetCell below sees only
            // the committed row.
            Insert("Master_C00.Code", "TableID, Code, Text", "9003", 2, "確定");
            Assert.True(db.CommitTrans());
            Assert.Equal("確定", db.GetCell("SELECT Text FROM Master_C00.Code WHERE TableID = '9003'"));
        }
    }
}
