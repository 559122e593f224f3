/*
 * Runs each payroll report adapter, P1 to P8, against the PayrollData rows with plain arguments,
 * checking ids, joined titles and totals worked out from that data. Month adapters are switched
 * with ChangeDB before Fill or GetData. P3 takes two months and lists who is paid in the first but
 * not in the second. Ids and Row are shared with PayrollRuleTests, so expectations do not depend
 * on row order.
 */
using System;
using System.Data;
using System.Linq;
using DBAccess;
using DBAccess.dsMainTableAdapters;
using DBAccess.dsReportsTableAdapters;
using Xunit;
using static DbAccess.Tests.PayrollData;

namespace DbAccess.Tests
{
    // One test per payroll job (P1-P8) through its adapter and typed table, and the month switches.
    [Collection("payroll")]
    public class PayrollTests
    {
        /// <summary>
        /// The values are sorted, not made distinct, so a person with two rows shows up twice.
        /// </summary>
        internal static long[] Ids(DataTable table, string column = "ID") =>
            table.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[column])).OrderBy(x => x).ToArray();

        /// <summary>
        /// Single throws when no row or more than one row matches, so a duplicated key fails the
        /// test.
        /// </summary>
        internal static DataRow Row(DataTable table, string column, long value) =>
            table.Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r[column]) == value);

        [Fact]
        public void P1ListsTheMonthsPayRowsWithThePeople()
        {
            var adapter = new ViwDaryaftMahianehAshkhasTableAdapter { ConnectionString = Db };
            adapter.ChangeDB(New);
            dsMain.ViwDaryaftMahianehAshkhasDataTable table = adapter.GetData();
            // Ali appears twice, for his Flags 0 row and his arrears row. Maryam is missing
            // because she was not paid in 8906.
            Assert.Equal(new long[] { Ali, Ali, Sara, Reza, Ali2, Sara2 }, Ids(table, "AshkasID"));
            DataRow sara = Row(table, "AshkasID", Sara);
            // Sum 2200 is Mabna 2000 + Maliat 200. The bank title comes from Sara's branch 11,
            // which belongs to bank 1.
            Assert.Equal(2200m, sara["Sum"]);
            Assert.Equal("بانک ملی", sara["BankTitle"]);
            // This overload adds the given condition. Province 2 holds Reza, Ali2 and Sara2.
            adapter.Fill(table, "ViwAshkhas.OstanID = 2");
            Assert.Equal(new long[] { Reza, Ali2, Sara2 }, Ids(table, "AshkasID"));
        }

        [Fact]
        public void P2ListsOrgansWithCreditBranchAndBank()
        {
            var adapter = new ViwNationalOrgansTableAdapter { ConnectionString = Db };
            var table = new dsMain.ViwNationalOrgansDataTable();
            adapter.Fill(table);
            // Organ 103 is listed even though it has no staff.
            Assert.Equal(new long[] { 101, 102, 103 }, Ids(table));
            DataRow water = Row(table, "ID", 101);
            Assert.Equal(5000m, water["Credit"]);
            Assert.Equal(new object[] { "بانک ملی", "شعبه شمال", "بانک سپه", "الف" },
                new[] { water["BankHoghoogh"], water["ShobehKosor"], water["BankKosor"], water["TabagheBandi"] });
            // Only organ 102 had no TitleNoSpace, so one row is set: its title with the space
            // removed.
            Assert.Equal(1, adapter.SetTitleNoSpace(table));
            Assert.Equal("ادارهبرق", Row(table, "ID", 102)["TitleNoSpace"]);
        }

        [Fact]
        public void P3ListsWhoIsPaidInMonth1AndNotInMonth2()
        {
            var adapter = new DaryaftMahianehJadidTableAdapter { ConnectionString = Db };
            var table = new dsReports.DaryaftMahianehJadidDataTable();
            adapter.ChangeDB(New, Old);
            adapter.Fill(table, -1, true, true, true, false);
            Assert.Equal(new long[] { Reza }, Ids(table));
            // Reza is paid only in 8906, and his Sum is 3000 + 300 = 3300.
            Assert.Equal(3300m, table.Rows[0]["Sum"]);
        }

        [Fact]
        public void P3SwitchesBothMonthsEitherWay()
        {
            var adapter = new DaryaftMahianehJadidTableAdapter { ConnectionString = Db };
            var table = new dsReports.DaryaftMahianehJadidDataTable();
            adapter.ChangeDB(Old, New);
            adapter.Fill(table, -1, true, true, true, false);
            // With the months reversed, the list gives Maryam, who was paid only in 8905.
            Assert.Equal(new long[] { Maryam }, Ids(table));
            adapter.ChangeDB(New, Old);
            adapter.Fill(table, -1, true, true, true, false);
            Assert.Equal(new long[] { Reza }, Ids(table));

            // A refused month 2 leaves the months apart: month 2 still steps aside for month 1.
            var fresh = new DaryaftMahianehJadidTableAdapter { ConnectionString = Db };
            fresh.ChangeDB(New, "");
            fresh.ChangeDB(New, Old);
            fresh.Fill(table, -1, true, true, true, false);
            Assert.Equal(new long[] { Reza }, Ids(table));
        }

        [Fact]
        public void P4ListsThePeoplePaidTwiceUnderOneCodeMelli()
        {
            var adapter = new ViwAshkhasTekrariTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwAshkhasTekrariDataTable();
            adapter.ChangeDB(New);
            adapter.Fill(table);
            Assert.Equal(new long[] { Ali, Ali2 }, Ids(table));
            // Pardakht 900 is Ali's Flags 0 row, 1000 less 100 Maliat. His 50 of arrears is not in
            // it.
            Assert.Equal(900m, Row(table, "ID", Ali)["Pardakht"]);
            Assert.Equal("اداره برق", Row(table, "ID", Ali2)["OrganTitle"]);
        }

        [Fact]
        public void P5ListsThePeoplePaidTwiceIntoOneAccount()
        {
            var adapter = new ViwAshkhasTekrariHessabTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwAshkhasTekrariHessabDataTable();
            adapter.ChangeDB(New);
            adapter.Fill(table);
            Assert.Equal(new long[] { Sara, Sara2 }, Ids(table));
            Assert.True(table.Rows.Cast<DataRow>().All(r => (string)r["ShomarehHesab"] == "2222222222"));
        }

        [Fact]
        public void P6TotalsTheMonthByOrgan()
        {
            var adapter = new ViwDaryaftOrganTableAdapter { ConnectionString = Db };
            adapter.ChangeDB(New);
            dsReports.ViwDaryaftOrganDataTable table = adapter.GetData();
            Assert.Equal(new long[] { 101, 102 }, Ids(table));
            DataRow water = Row(table, "ID", 101), power = Row(table, "ID", 102);
            // Organ 101: Daryaft 1000 + 50 + 2000 = 3050, Kosor 100 + 200 = 300, Pardakht 3050 −
            // 300 = 2750. The total count of 3 counts Ali's two rows and Sara's one.
            Assert.Equal(new object[] { 3050m, 300m, 2750m, 3, 2, 1 },
                new[] { water["Daryaft"], water["Kosor"], water["Pardakht"], water["totalCount"], water["RasmiCount"], water["PeymaniCount"] });
            // Organ 102: 3000 + 500 + 600 = 4100, Kosor 300 (all of it Reza's), and Pardakht 3800.
            Assert.Equal(new object[] { 4100m, 300m, 3800m }, new[] { power["Daryaft"], power["Kosor"], power["Pardakht"] });
        }

        [Fact]
        public void P7TotalsTheMonthByProvinceForTheChosenFormats()
        {
            var adapter = new ViwDaryaftOstanTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwDaryaftOstanDataTable();
            adapter.ChangeDB(New);
            adapter.Fill(table, false, true, false);
            Assert.Equal(new long[] { 1, 2 }, Ids(table));
            // These format switches leave out the arrears: province 1 has Ali 1000 + Sara 2000 =
            // 3000 over 2 rows.
            Assert.Equal(new object[] { 3000m, 300m, 2 }, new[] { Row(table, "ID", 1)["Daryaft"], Row(table, "ID", 1)["Kosor"], Row(table, "ID", 1)["totalCount"] });
            Assert.Equal(4100m, Row(table, "ID", 2)["Daryaft"]);
        }

        [Fact]
        public void P7FillReadsTheMonthChangeDBSwitchedTo()
        {
            var adapter = new ViwDaryaftOstanTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwDaryaftOstanDataTable();
            adapter.ChangeDB(New);
            adapter.Fill(table);
            Assert.Equal(3050m, Row(table, "ID", 1)["Daryaft"]);
            adapter.ChangeDB(Old);
            adapter.Fill(table);
            // In 8905, province 2 has Maryam 4000 + Ali2 500 + Sara2 600 = 5100, so Fill followed
            // the switch.
            Assert.Equal(5100m, Row(table, "ID", 2)["Daryaft"]);
        }

        [Fact]
        public void P8SumsTheMonthPerOrganAndProvince()
        {
            var adapter = new ViwJameMahianehDastghahTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwJameMahianehDastghahDataTable();
            adapter.ChangeDB(New);
            adapter.Fill(table);
            Assert.Equal(new long[] { 101, 102 }, Ids(table));
            DataRow water = Row(table, "ID", 101);
            // The fixture writes no FoghShoghl, so the sum is 0. Organ 101 sits in province 1.
            Assert.Equal(new object[] { 3050m, 300m, 0m, 1L }, new[] { water["Mabna"], water["Maliat"], water["FoghShoghl"], water["OstanID"] });
            Assert.Equal(4100m, Row(table, "ID", 102)["Mabna"]);
        }
    }
}
