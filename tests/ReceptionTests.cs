/*
 * Integration tests of reception against a live clinic database. The static helper builds visit
 * objects and header and detail readers on a given connection. Each test opens its own connection
 * through DbServerFixture, registers visits through the library, and reads them back through the
 * library's query methods or raw SQL. All tests share the "clinic" collection, so xUnit does not
 * run them in parallel. Each test uses its own patient IDs and dates, so its rows do not match
 * another test's filters.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DBACCESS;
using WMLIB.DB;
using Xunit;

namespace DbAccess.Tests
{
    // Reception (J11-J15) on the clinic database of the stand-in. Patients 9xxxx, days in 2037.
    static class Reception
    {
        /// <summary>
        /// J11 takes and releases this exclusive lock by name from a second connection to check
        /// that registration leaves it free.
        /// </summary>
        public const string LockName = "AcceptRegist";

        // A walk-in visit with one detail line, as the reception screen fills it.
        public static clsAcceptance Visit(DBEC db, string patientId, DateTime at, string subject, int reservationFlag = 0)
        {
            // dbEgn binds the visit to the caller's connection. J11 builds a second clsAcceptance
            // on another DBEC to act as a second station.
            var visit = new clsAcceptance { dbEgn = db };
            // relHeader starts empty. After InsertUketukeData the tests read it back as the header
            // ID: J11 compares it between visits, and J13 parses it as an int.
            visit.AcceptanceHeader = new clsAcceptance.objAcceptanceHeader
            {
                relHeader = "",
                AcceptanceDateTime = at,
                PatientID = patientId,
                PatientNameKJ = "受付 太郎",
                PatientNameKN = "ウケツケ タロウ",
                PatientBirthday = new DateTime(1980, 4, 1),
                PatientSex = 1,
                PatientAgeYY = 57,
            };
            // There is exactly one detail line. The insert fills InsertID, RecordNoDetail and
            // HandlingClinic on it, and the tests assert those values.
            visit.AcceptanceDetail = new[]
            {
                new clsAcceptance.objAcceptanceDetail
                {
                    // SubjectCD is the key the per-subject numbering and the subject filters use.
                    // DoctorCD "D01" is matched again by the detail list in J14.
                    AcceptanceDateTime = at, SubjectCD = subject, AcceptanceCD = "1", StaffCD = "S01", DoctorCD = "D01",
                    WorkCD = 1, ReservationFlag = reservationFlag, InsertCD = 5, InsertName = "受付係", InsertPGID = "frmOutPatient",
                },
            };
            return visit;
        }

        /// <summary>
        /// Header and Detail return readers bound to the connection through mDBEC, so they see rows
        /// written on that same DBEC.
        /// </summary>
        public static clsAcceptance_Header Header(DBEC db) => new clsAcceptance_Header { mDBEC = db };

        public static clsAcceptance_Detail Detail(DBEC db) => new clsAcceptance_Detail { mDBEC = db };

        /// <summary>
        /// Cell returns a single value as a string. J13 uses it to check an update directly in the
        /// table.
        /// </summary>
        public static string Cell(DBEC db, string sql) => db.GetCell(sql);
    }

    [Collection("clinic")]
    public class ReceptionJobTests
    {
        [Fact]
        public void J11_InsertUketukeDataRegistersVisitsUnderTheLock()
        {
            DBEC db = DbServerFixture.OpenClinic();
            // All visits fall on one day. "first" and "again" are the same patient with different
            // subjects; "other" is a second patient with the first subject.
            var day = new DateTime(2037, 3, 2, 10, 15, 0);
            clsAcceptance first = Reception.Visit(db, "90001", day, "1", reservationFlag: 1);
            clsAcceptance again = Reception.Visit(db, "90001", day.AddHours(1), "2");
            clsAcceptance other = Reception.Visit(db, "90002", day.AddHours(2), "1");

            // Insert order fixes the numbers asserted below, so these calls must stay in this
            // order.
            Assert.True(first.InsertUketukeData());
            Assert.True(again.InsertUketukeData());
            Assert.True(other.InsertUketukeData());

            // The same patient's second visit of the day goes under the first header and keeps its number.
            Assert.Equal(first.AcceptanceHeader.relHeader, again.AcceptanceHeader.relHeader);
            Assert.NotEqual(first.AcceptanceHeader.relHeader, other.AcceptanceHeader.relHeader);
            // The header number follows the patient. 90001 gets 1 for both visits because they
            // share a header, and 90002 gets 2.
            Assert.Equal(new[] { 1, 1, 2 }, new[] { first.AcceptanceHeader.AcceptanceNo, again.AcceptanceHeader.AcceptanceNo, other.AcceptanceHeader.AcceptanceNo });
            Assert.Equal("0001020001", first.AcceptanceDetail[0].HandlingClinic);
            Assert.Equal("0001040001", again.AcceptanceDetail[0].HandlingClinic);
            Assert.Equal("0002020001", other.AcceptanceDetail[0].HandlingClinic);
            // Detail numbers count per subject and day.
            Assert.Equal(new[] { 1, 1, 2 }, new[] { first.AcceptanceDetail[0].RecordNoDetail, again.AcceptanceDetail[0].RecordNoDetail, other.AcceptanceDetail[0].RecordNoDetail });

            // Looking up by the shared header ID returns both of 90001's lines.
            DataTable details = Reception.Detail(db).GetAcceptanceDetailTbl(first.AcceptanceHeader.relHeader);
            Assert.Equal(2, details.Rows.Count);
            // Rows are found by InsertID, so the test does not rely on the order of the returned
            // rows.
            DataRow line1 = details.Select("ID = " + first.AcceptanceDetail[0].InsertID)[0];
            Assert.Equal(1, Convert.ToInt32(line1["詳細レコード番号"]));
            // The visit was built with reservationFlag 1. It reads back as 保留中フラグ 1 while 予約フラグ
            // stays 0.
            Assert.Equal(1, Convert.ToInt32(line1["保留中フラグ"]));
            Assert.Equal(0, Convert.ToInt32(line1["予約フラグ"]));
            // 受付日時 comes back as text in yyyy-MM-dd HH:mm:ss form, so it is compared as a string.
            Assert.Equal("2037-03-02 10:15:00", line1["受付日時"]);
            // Inside the header, the second line's 詳細レコード番号 is 2 even though its RecordNoDetail
            // was 1. The column counts lines per header; RecordNoDetail counts per subject and
            // day.
            Assert.Equal(2, Convert.ToInt32(details.Select("ID = " + again.AcceptanceDetail[0].InsertID)[0]["詳細レコード番号"]));

            // The lock was given back: another station takes it at once.
            DBEC station = DbServerFixture.OpenClinic();
            var stationAcceptance = new clsAcceptance { dbEgn = station };
            // Success right after three registrations shows none of them left the lock held.
            Assert.Equal(clsAcceptance.eRetLock.eSuccess, stationAcceptance.fncDBLock(Reception.LockName, clsAcceptance.eKindLock.eExclusive));

            // While that station holds it, this station's lock times out; the registration goes on unlocked
            // as the code says, and leaves the other station's lock alone.
            Assert.Equal(clsAcceptance.eRetLock.eTimeOut, first.fncDBLock(Reception.LockName, clsAcceptance.eKindLock.eExclusive));
            // Registration still returns true while another connection holds the lock.
            Assert.True(Reception.Visit(db, "90003", day.AddHours(3), "1").InsertUketukeData());
            // A second timeout shows the registration did not release the other station's lock.
            Assert.Equal(clsAcceptance.eRetLock.eTimeOut, first.fncDBLock(Reception.LockName, clsAcceptance.eKindLock.eExclusive));
            // The lock is released with the same name and kind it was taken with.
            Assert.Equal(clsAcceptance.eRetLock.eSuccess, stationAcceptance.fncDBUnLock(Reception.LockName, clsAcceptance.eKindLock.eExclusive));
            station.DbClose();
            db.DbClose();
        }

        [Fact]
        public void J12_IDIssuePropertyReadsTheRuleNamedInTheSettingsFile()
        {
            DBEC db = DbServerFixture.OpenClinic();
            // Rule 0 is the fallback. Rule 7 has two rows with different titles, digits and
            // status, and only the row titled 院内 should come back when the file names it.
            db.Execute("INSERT INTO Patient.PatientIDIssueProperty (ルールNo, ルールタイトル, カウント桁, ステータス) VALUES (0, '標準', 6, 0)");
            db.Execute("INSERT INTO Patient.PatientIDIssueProperty (ルールNo, ルールタイトル, カウント桁, ステータス) VALUES (7, '旧', 4, 9)");
            db.Execute("INSERT INTO Patient.PatientIDIssueProperty (ルールNo, ルールタイトル, カウント桁, ステータス) VALUES (7, '院内', 5, 0)");
            var acceptance = new clsAcceptance { dbEgn = db };
            // The path comes from the library's environment helper, so the test writes where the
            // library reads.
            string file = new WMLIB.ENV.MdiEnvironment().MdiWinFileNameGet("M", "受付ルール", "ＩＤ", 0, "xml");
            // The settings folder may not exist yet on a fresh machine.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The file names rule number 7 together with the title 院内.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><UkSETTING><UkAutoIdNo>7</UkAutoIdNo><UkAutoIdName>院内</UkAutoIdName></UkSETTING>");
            try
            {
                DataTable rule = acceptance.fncGetIDIssueProperty();
                Assert.Single(rule.Rows);
                Assert.Equal("院内", rule.Rows[0]["ルールタイトル"]);
                int digits = 0;
                // The second form returns the same single rule and also hands back its カウント桁
                // through the ref parameter: 5 here.
                Assert.Single(acceptance.fncGetIDIssueProperty2(ref digits).Rows);
                Assert.Equal(5, digits);
            }
            finally
            {
                // Deleting the file in finally makes the reads below fall back to rule 0 even if
                // an assert fails.
                File.Delete(file);
            }

            // Without the file, rule 0.
            Assert.Equal("標準", acceptance.fncGetIDIssueProperty().Rows[0]["ルールタイトル"]);
            int standard = 0;
            acceptance.fncGetIDIssueProperty2(ref standard);
            // Without the file, the digit count comes from rule 0: 6.
            Assert.Equal(6, standard);
            db.DbClose();
        }

        [Fact]
        public void J13_HeaderListsCountsAndUpdatesTheDaysVisits()
        {
            DBEC db = DbServerFixture.OpenClinic();
            // Visits at 10:30 and 10:50 take header numbers 1 and 2.
            var day = new DateTime(2037, 3, 9, 10, 30, 0);
            clsAcceptance first = Reception.Visit(db, "90011", day, "1");
            clsAcceptance second = Reception.Visit(db, "90012", day.AddMinutes(20), "2");
            Assert.True(first.InsertUketukeData());
            Assert.True(second.InsertUketukeData());
            clsAcceptance_Header header = Reception.Header(db);

            Assert.Equal(2, header.GetAcceptanceHeaderTbl(day).Rows.Count);
            Assert.Single(header.GetAcceptanceHeaderTbl(day, "90012").Rows);
            // Empty strings leave every filter open, so only the date range applies. Times come
            // back as HH:mm:ss text.
            DataTable listed = header.GetAcceptanceByData(day, day, "", "", "", "", "", "", "");
            Assert.Equal(new[] { "90011", "90012" }, new[] { listed.Rows[0]["患者ID"], listed.Rows[1]["患者ID"] });
            Assert.Equal("10:30:00", listed.Rows[0]["受付時間"]);
            Assert.Single(header.GetDataUketukeInformation("90011", day).Rows);
            Assert.True(header.GetDataUketukeUmu("90012", day));
            // The check is per day, so the next day finds nothing for 90012.
            Assert.False(header.GetDataUketukeUmu("90012", day.AddDays(1)));
            // These methods return the next free number: the highest used, 2, plus 1.
            Assert.Equal(3, header.fHeaderAcceptMaxNo(day));
            Assert.Equal(3, header.fUkeMaxNo(day));
            Assert.Equal("3", header.GetAcceptanceNo(day.ToString("yyyy-MM-dd"), day.ToString("yyyy-MM-dd")));

            // 受診分類コード is set to 120 only on the second visit's header.
            Assert.True(header.AccptHeaderFieldUpdate(second.AcceptanceHeader.relHeader, "受診分類コード", 120));
            Assert.Equal("120", Reception.Cell(db, "SELECT 受診分類コード FROM Acceptance.Header WHERE ID = " + second.AcceptanceHeader.relHeader));
            // A visit class of 100 and up is numbered apart from the outpatient ones.
            Assert.Equal(2, header.fHeaderAcceptMaxNo(day));
            // Class 120 moves the second visit to the other count. Outpatients then have only
            // number 1 used, giving 2. The other count sees number 2, giving 3.
            Assert.Equal(3, header.fHeaderAcceptMaxNo_InPati(day));

            // A second subject code given alone keeps the date range and the other filters.
            Assert.True(Reception.Visit(db, "90013", day.AddDays(1), "2").InsertUketukeData());
            // Subject "2" is the only filter besides the dates. 90013 also has subject 2 but falls
            // on the next day, so only 90012 matches.
            DataTable bySubject = header.GetAcceptanceByData(day, day, "", "", "2", "", "", "", "");
            Assert.Equal(new object[] { "90012" }, bySubject.Rows.Cast<DataRow>().Select(r => r["患者ID"]).ToArray());
            // With the same filters, fGetAcceptMax returns the highest matching header ID, which
            // is the second visit's.
            Assert.Equal(int.Parse(second.AcceptanceHeader.relHeader), header.fGetAcceptMax(day, day, "", "", "2", "", "", "", ""));
            db.DbClose();
        }

        [Fact]
        public void J14_DetailListsAndSetsAStatus()
        {
            DBEC db = DbServerFixture.OpenClinic();
            var day = new DateTime(2037, 3, 16, 9, 5, 0);
            clsAcceptance visit = Reception.Visit(db, "90021", day, "3");
            Assert.True(visit.InsertUketukeData());
            string headerId = visit.AcceptanceHeader.relHeader;
            clsAcceptance_Detail detail = Reception.Detail(db);

            // The second argument narrows the lines to one subject. Subject 4 has none.
            DataTable byHeader = detail.GetAcceptanceDetailTbl(headerId, "3");
            Assert.Single(byHeader.Rows);
            Assert.Empty(detail.GetAcceptanceDetailTbl(headerId, "4").Rows);
            DataTable listed = detail.GetAcceptanceByDataDetail(headerId, day, day, "0", "3", "", "", "1", "D01", "90021");
            Assert.Single(listed.Rows);
            Assert.Equal("09:05:00", listed.Rows[0]["受付時間"]);
            // DBCount holds the row count of the last list query: one line here.
            Assert.Equal(1, detail.DBCount);
            // One subject-3 line exists that day, so the next number is 2. The next line number in
            // the header is also 2.
            Assert.Equal(2, detail.fDetailAcceptMaxNo(day, 3));
            Assert.Equal(2, detail.fDetailRecMaxNo(headerId, day));

            // The line was inserted with WorkCD 1. fDetailStatus writes "2" to 作業状態 for line "1",
            // and reading 2 back shows the change reached the stored line.
            Assert.True(detail.fDetailStatus(headerId, "1", "作業状態", "2"));
            Assert.Equal(2, detail.fGetDetailWorkCD(headerId, "1"));

            // The patient is found through the line's header.
            Assert.True(detail.GetDataUketukeUmu("90021", day));
            // The detail check also works per day.
            Assert.False(detail.GetDataUketukeUmu("90021", day.AddDays(1)));
            // A second subject code given alone keeps the date range.
            Assert.True(Reception.Visit(db, "90022", day.AddDays(1), "3").InsertUketukeData());
            // The header ID is empty and only the subject filter is set. 90022's line falls on the
            // next day and is left out.
            DataTable bySubject = detail.GetAcceptanceByDataDetail("", day, day, "", "", "3", "", "", "", "");
            // relHeader is compared as text, because the visit holds the header ID as a string.
            Assert.Equal(new[] { headerId }, bySubject.Rows.Cast<DataRow>().Select(r => r["relHeader"].ToString()).ToArray());
            db.DbClose();
        }

        [Fact]
        public void J15_InsConfirmRecordsFindsAndDeletesACardCheck()
        {
            DBEC db = DbServerFixture.OpenClinic();
            // The card check belongs to patient 90031, so the patient row is written first.
            db.Execute("INSERT INTO Patient.Basic (患者サマリ_患者ID, ステータスコード) VALUES ('90031', '0')");
            var confirm = new clsAcceptance_InsConfirm(db);
            var checkedOn = new DateTime(2037, 5, 10);

            Assert.True(confirm.DbInsertConfirm("90031", "国保", checkedOn));
            // Recording the same card on the same day twice succeeds both times, yet only one row
            // results below.
            Assert.True(confirm.DbInsertConfirm("90031", "国保", checkedOn));
            // The lookup is by month: May 28 finds the May 10 check, and June 10 finds none.
            Assert.Equal(1, confirm.DbSelectConfirmMonth("90031", "国保", new DateTime(2037, 5, 28)));
            Assert.Equal(0, confirm.DbSelectConfirmMonth("90031", "国保", new DateTime(2037, 6, 10)));
            DataTable shown = confirm.DbSelect("90031");
            Assert.Single(shown.Rows);
            Assert.Equal("国保", shown.Rows[0]["保険証名"]);

            // The row's ID from DbSelect is the key for the delete.
            Assert.True(confirm.fncDeleteConfirm(Convert.ToInt32(shown.Rows[0]["ID"])));
            Assert.Empty(confirm.DbSelect("90031").Rows);
            // After the delete, the month lookup for the original day also returns 0.
            Assert.Equal(0, confirm.DbSelectConfirmMonth("90031", "国保", checkedOn));
            db.DbClose();
        }
    }
}
