/*
 * Exercises the clinic reception classes (clsAcceptance with its header and detail parts) against
 * the clinic database. It covers sequence numbers, the daily row that visits share, rollback when
 * a line fails, header numbering, booking headers and detail lines, and reading the ID-issue
 * settings. Each test opens its own DBEC through DbServerFixture.OpenClinic and uses its own
 * patient number and day, so tests sharing the database do not see each other's rows. Each test
 * closes its connections at the end.
 */
using System;
using System.Data;
using System.IO;
using DBACCESS;
using WMLIB.DB;
using Xunit;

namespace DbAccess.Tests
{
    // Rules and error paths that the reception jobs rest on. Patients 9004x-9008x, days in April 2037.
    [Collection("clinic")]
    public class ReceptionRuleTests
    {
        [Fact]
        public void SeqNoGetCountsUpAcrossStationsAndFailsForAnUnknownSequence()
        {
            // Two connections stand for two stations. The number the second one gets is one
            // higher, so the sequence is kept in the database, not per connection.
            DBEC db = DbServerFixture.OpenClinic(), other = DbServerFixture.OpenClinic();
            int number = new clsAcceptance { dbEgn = db }.fSeqNoGet(clsAcceptance.SEQNAME_ACCEPTNO);
            Assert.True(number > 0);
            Assert.Equal(number + 1, new clsAcceptance { dbEgn = other }.fSeqNoGet(clsAcceptance.SEQNAME_ACCEPTNO));
            // An unknown sequence name gives -1 instead of throwing.
            Assert.Equal(-1, new clsAcceptance { dbEgn = db }.fSeqNoGet("SEQ_NoSuchSequence"));
            other.DbClose();
            db.DbClose();
        }

        [Fact]
        public void AVisitIsMadeUnderOneDailyRowAndUndoneWhenALineFails()
        {
            DBEC db = DbServerFixture.OpenClinic();
            var day = new DateTime(2037, 4, 27, 10, 0, 0);
            var acceptance = new clsAcceptance { dbEgn = db };
            string morning = "0", evening = "0", nextDay = "0";
            Assert.True(acceptance.GetAccptDaily(day, ref morning));
            Assert.True(acceptance.GetAccptDaily(day.AddHours(8), ref evening));
            Assert.True(acceptance.GetAccptDaily(day.AddDays(1), ref nextDay));
            // 10:00 and 18:00 on the same day give the same daily row, and the next day gets a
            // different one.
            Assert.Equal(morning, evening);
            Assert.NotEqual(morning, nextDay);

            // A line the database refuses undoes the header too; the day's row stays and the lock is given back.
            DateTime failedDay = day.AddDays(2);
            clsAcceptance refused = Reception.Visit(db, "90081", failedDay, "1");
            refused.AcceptanceDetail[0].AcceptanceCD = "x";
            Assert.False(refused.InsertUketukeData());
            Assert.False(Reception.Header(db).GetDataUketukeUmu("90081", failedDay));
            // 2037-04-29 is failedDay, and its daily row is still there after the rollback.
            Assert.Equal("1", Reception.Cell(db, "SELECT COUNT(*) FROM Acceptance.Daily WHERE UkeDate = '2037-04-29'"));
            DBEC station = DbServerFixture.OpenClinic();
            var stationAcceptance = new clsAcceptance { dbEgn = station };
            // A second station can take the exclusive lock, so the failed insert released it.
            // Unlocking again keeps it free for the tests that follow.
            Assert.Equal(clsAcceptance.eRetLock.eSuccess, stationAcceptance.fncDBLock(Reception.LockName, clsAcceptance.eKindLock.eExclusive));
            stationAcceptance.fncDBUnLock(Reception.LockName, clsAcceptance.eKindLock.eExclusive);
            station.DbClose();
            db.DbClose();
        }

        [Fact]
        public void InsertUketukeDataMakesANewHeaderOrUsesTheCallersHeader()
        {
            DBEC db = DbServerFixture.OpenClinic();
            var day = new DateTime(2037, 4, 20, 10, 0, 0);
            clsAcceptance first = Reception.Visit(db, "90071", day, "1");
            Assert.True(first.InsertUketukeData());

            // Without the same-day lookup the patient's second visit gets its own header and number.
            clsAcceptance separate = Reception.Visit(db, "90071", day.AddHours(1), "1");
            Assert.True(separate.InsertUketukeData(false));
            Assert.NotEqual(first.AcceptanceHeader.relHeader, separate.AcceptanceHeader.relHeader);
            // This is the second header made on that day, so it gets number 2.
            Assert.Equal(2, separate.AcceptanceHeader.AcceptanceNo);

            // A caller that names the header adds lines under it, with the number it gives.
            clsAcceptance added = Reception.Visit(db, "90071", day.AddHours(2), "2");
            // Setting the first visit's header and number makes the insert add its lines under
            // that header.
            added.AcceptanceHeader.relHeader = first.AcceptanceHeader.relHeader;
            added.AcceptanceHeader.AcceptanceNo = 1;
            Assert.True(added.InsertUketukeData());
            Assert.Equal("0001040001", added.AcceptanceDetail[0].HandlingClinic);
            // The first header now holds two detail lines: its own line and the added one.
            Assert.Equal(2, Reception.Detail(db).GetAcceptanceDetailTbl(first.AcceptanceHeader.relHeader).Rows.Count);
            // The patient has two headers that day: the first visit's and the separate one's.
            Assert.Equal(2, Reception.Header(db).GetAcceptanceHeaderTbl(day, "90071").Rows.Count);
            db.DbClose();
        }

        [Fact]
        public void IDIssueProperty2KeepsEightDigitsWithoutAnActiveRule()
        {
            DBEC db = DbServerFixture.OpenClinic();
            // This adds rule 8 with status 9. The settings file names rule 8, yet no rule row
            // comes back and the digit count stays at 8, not the row's 4.
            db.Execute("INSERT INTO Patient.PatientIDIssueProperty (ルールNo, ルールタイトル, カウント桁, ステータス) VALUES (8, '停止', 4, 9)");
            var acceptance = new clsAcceptance { dbEgn = db };
            string file = new WMLIB.ENV.MdiEnvironment().MdiWinFileNameGet("M", "受付ルール", "ＩＤ", 0, "xml");
            // The settings folder may not exist yet in the test environment.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            try
            {
                File.WriteAllText(file, "<?xml version=\"1.0\"?><UkSETTING><UkAutoIdNo>8</UkAutoIdNo></UkSETTING>");
                int digits = 0;
                Assert.Empty(acceptance.fncGetIDIssueProperty2(ref digits).Rows);
                Assert.Equal(8, digits);

                // A settings file that can't be read gives no table, and still 8 digits.
                File.WriteAllText(file, "<UkSETTING><UkAutoIdNo>");
                digits = 0;
                Assert.Null(acceptance.fncGetIDIssueProperty2(ref digits));
                Assert.Equal(8, digits);
            }
            finally
            {
                // The file is deleted even when an assertion fails, so no other test reads it.
                File.Delete(file);
            }
            db.DbClose();
        }

        [Fact]
        public void ABookingHeaderKeepsOnlyItsBookingNumberAndStatusNineHidesIt()
        {
            DBEC db = DbServerFixture.OpenClinic();
            var day = new DateTime(2037, 4, 6, 11, 0, 0);
            clsAcceptance_Header header = Reception.Header(db);
            Assert.True(header.SetAcceptanceHeaderInsert("203704060001", "5", "7", "0", "2037-04-06 11:00:00", "2037-04-06 11:30:00", "1",
                "90051", "予約 花子", "ヨヤク ハナコ", "", "1990-01-01", "2", "47", "3", "5", "0", "0"));

            DataRow booked = header.GetDataUketukeInformation("90051", day).Rows[0];
            Assert.Equal(7, Convert.ToInt32(booked["予約番号"]));
            // A booking header stores its booking number 7 but no reception number and no
            // reception time.
            Assert.Equal(DBNull.Value, booked["受付番号"]);
            Assert.Equal(DBNull.Value, booked["受付日時"]);
            // The next booking number after 7 is 8, and the next record number after ...0001 is
            // ...0002.
            Assert.Equal("8", header.GetReserveNo("2037-04-06", "2037-04-06"));
            Assert.Equal("203704060002", header.GetRecordNo("2037-04-06", "2037-04-06"));

            Assert.True(header.fHeaderStatus("203704060001", "ステータスコード", "9"));
            // After the status is set to 9, the header no longer counts as present for that day,
            // and the information query gives null.
            Assert.False(header.GetDataUketukeUmu("90051", day));
            Assert.Null(header.GetDataUketukeInformation("90051", day));
            // A record number that does not exist gives false.
            Assert.False(header.fHeaderStatus("203704069999", "ステータスコード", "9"));
            db.DbClose();
        }

        [Fact]
        public void DetailLinesAreWrittenFilteredByBookingAndUpdatedByCheckedFieldNames()
        {
            DBEC db = DbServerFixture.OpenClinic();
            var day = new DateTime(2037, 4, 13, 14, 0, 0);
            clsAcceptance visit = Reception.Visit(db, "90061", day, "5");
            Assert.True(visit.InsertUketukeData());
            string headerId = visit.AcceptanceHeader.relHeader;
            clsAcceptance_Detail detail = Reception.Detail(db);

            // A booked line, in its own transaction: the booking number and time go in, the reception ones don't.
            Assert.True(detail.SetAcceptanceDetailInsert(headerId, "9", "4", "2037-04-13 14:30:00", "2037-04-13 15:00:00", "1", "2", "5", "1",
                "S01", "D01", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "1", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "0"));
            // The visit already wrote the header's first detail line, so the booked line is record
            // 2.
            DataRow booked = detail.GetAcceptanceDetailTbl(headerId).Select("詳細レコード番号 = 2")[0];
            Assert.Equal(4, Convert.ToInt32(booked["予約番号"]));
            Assert.Equal(DBNull.Value, booked["受付番号"]);
            // Filtered on booking, only the booked line is returned, and its booking time comes
            // back as a time of day.
            DataTable bookings = detail.GetAcceptanceByDataDetail(headerId, day, day, "1", "", "", "", "", "", "");
            Assert.Single(bookings.Rows);
            Assert.Equal("15:00:00", bookings.Rows[0]["予約時間"]);

            Assert.True(detail.fDetailReseptDay(headerId, 2, day.AddHours(2), "0"));
            string bookedId = booked["ID"].ToString();
            Assert.True(detail.AccptDetailFieldUpdate(bookedId, "摘要", "再診"));
            // A plain column name is accepted. A field name that carries more than one column name
            // is refused, and its status value stays at 1.
            Assert.False(detail.AccptDetailFieldUpdate(bookedId, "摘要 = '', 作業状態", "9"));
            booked = detail.GetAcceptanceDetailTbl(headerId).Select("ID = " + bookedId)[0];
            Assert.Equal("2037-04-13 16:00:00", booked["受付日時"]);
            Assert.Equal("再診", booked["摘要"]);
            Assert.Equal(1, Convert.ToInt32(booked["作業状態"]));
            db.DbClose();
        }
    }
}
