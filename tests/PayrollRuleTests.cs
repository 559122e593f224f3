/*
 * Pins down how the filter, flag and year overloads of the payroll adapters change what they
 * return, against the shared PayrollData rows. Each test makes its own adapter on the fixture's
 * connection string and switches month adapters with ChangeDB. It then refills one typed table
 * with different arguments; a refill replaces the earlier rows, which is why Empty can follow a
 * fill that had rows. The expected sums are added up from the fixture's Mabna and Maliat values.
 */
using System;
using System.Data;
using System.Linq;
using DBAccess;
using DBAccess.dsMainTableAdapters;
using DBAccess.dsReportsTableAdapters;
using Xunit;
using static DbAccess.Tests.PayrollData;
using static DbAccess.Tests.PayrollTests;

namespace DbAccess.Tests
{
    // The rules the payroll jobs rest on: the filter and flag overloads that change the SQL.
    // Flags: 0 is a pay row of the old format, 1 its arrears (moawaghe); every person is paid under 0, Ali also under 1.
    [Collection("payroll")]
    public class PayrollRuleTests
    {
        [Fact]
        public void P1PicksRowsByOrganAndPayKindAndGroupsAPersonsRows()
        {
            var adapter = new ViwDaryaftMahianehAshkhasTableAdapter { ConnectionString = Db };
            var table = new dsMain.ViwDaryaftMahianehAshkhasDataTable();
            adapter.ChangeDB(New);
            // Of organ 101's rows in 8906, only Ali's arrears row (Flags 1, Mabna 50) passes these
            // switches.
            adapter.Fill(table, 101, false, true, true, false, false, "");
            Assert.Equal(new long[] { Ali }, Ids(table, "AshkasID"));
            Assert.Equal(50m, table.Rows[0]["Mabna"]);
            adapter.Fill(table, 101, false, false, true, true, false, "");
            Assert.Empty(table.Rows);
            // Organ -1 reaches both organs, and the extra condition keeps the NoeEstekhdam 5
            // people. Ali's two rows are grouped into one: Mabna 1000 + 50 = 1050, and Sum 1050 +
            // 100 Maliat = 1150.
            adapter.Fill(table, -1, true, true, true, false, true, "ViwAshkhas.NoeEstekhdam = 5");
            Assert.Equal(new long[] { Ali, Reza, Ali2 }, Ids(table));
            Assert.Equal(new object[] { 1050m, 1150m }, new[] { Row(table, "ID", Ali)["Mabna"], Row(table, "ID", Ali)["Sum"] });
        }

        [Fact]
        public void P2AppendsTheProvinceCodeToFourDigitOrganCodes()
        {
            var adapter = new ViwNationalOrgansTableAdapter { ConnectionString = Db };
            var table = new dsMain.ViwNationalOrgansDataTable();
            // Organ 101's four-digit code 1234 gets "21" appended to make 123421. Organ 102's
            // five-digit code 22345 is left as it is.
            adapter.Fill(table, 1, "21");
            Assert.Equal(new long[] { 101, 102 }, Ids(table));
            Assert.Equal(new object[] { "123421", "22345" }, new[] { Row(table, "ID", 101)["Code"], Row(table, "ID", 102)["Code"] });
            // With "00" the code of 101 comes back unchanged as 1234.
            adapter.Fill(table, 1, "00");
            Assert.Equal("1234", Row(table, "ID", 101)["Code"]);
        }

        [Fact]
        public void P2ReadsTheChosenProvincesCreditOrTheNationalOne()
        {
            var adapter = new ViwNationalOrgansTableAdapter { ConnectionString = Db };
            var table = new dsMain.ViwNationalOrgansDataTable();
            // Province 1's 1389 credit for 101 is 1200. Organ 102 has no credit row for province
            // 1, so its Credit is DBNull.
            adapter.Fill(table, 1, 1, "", 1389);
            Assert.Equal(new object[] { 1200m, 1389 }, new[] { Row(table, "ID", 101)["Credit"], Row(table, "ID", 101)["Year"] });
            Assert.Equal(new object[] { DBNull.Value, 1386 }, new[] { Row(table, "ID", 102)["Credit"], Row(table, "ID", 102)["Year"] });
            Assert.Equal("بانک سپه", Row(table, "ID", 101)["BankKosor"]);
            // The year-only overload reads the province 0 credit: 5000 for 101. Organ 102's only
            // credit is for 1390, so it stays DBNull.
            adapter.Fill(table, 1389);
            Assert.Equal(5000m, Row(table, "ID", 101)["Credit"]);
            Assert.Equal(DBNull.Value, Row(table, "ID", 102)["Credit"]);
            // Province 2 in 1389 gives 900, not the 800 of 1388.
            adapter.Fill(table, 2, 1, "", 1389);
            Assert.Equal(new long[] { 101, 102 }, Ids(table));
            Assert.Equal(900m, Row(table, "ID", 101)["Credit"]);
        }

        [Fact]
        public void P3FiltersByProvinceAndEmployment()
        {
            var adapter = new DaryaftMahianehJadidTableAdapter { ConnectionString = Db };
            var table = new dsReports.DaryaftMahianehJadidDataTable();
            adapter.ChangeDB(New, Old);
            // Reza, the only person paid in 8906 and not in 8905, is in province 2, so province 1
            // yields nothing.
            adapter.Fill(table, 1, true, true, true, false);
            Assert.Empty(table.Rows);
            // With the first switch off, Reza drops out. With only that switch on, he is listed.
            adapter.Fill(table, 2, false, true, true, false);
            Assert.Empty(table.Rows);
            adapter.Fill(table, 2, true, false, false, false);
            Assert.Equal(new long[] { Reza }, Ids(table));
        }

        [Fact]
        public void P4AndP5KeepTheChosenProvince()
        {
            var byCodeMelli = new ViwAshkhasTekrariTableAdapter { ConnectionString = Db };
            var twice = new dsReports.ViwAshkhasTekrariDataTable();
            byCodeMelli.ChangeDB(New);
            // Ali and Ali2 share a CodeMelli. Province 1 keeps Ali and drops Ali2, who is in
            // province 2.
            byCodeMelli.Fill(twice, 1);
            Assert.Equal(new long[] { Ali }, Ids(twice));
            var byAccount = new ViwAshkhasTekrariHessabTableAdapter { ConnectionString = Db };
            var sameAccount = new dsReports.ViwAshkhasTekrariHessabDataTable();
            byAccount.ChangeDB(New);
            // Sara and Sara2 share an account, and province 2 keeps only Sara2.
            byAccount.Fill(sameAccount, 2);
            Assert.Equal(new long[] { Sara2 }, Ids(sameAccount));
        }

        [Fact]
        public void P6TotalsByOrganOrProvinceForTheChosenFlagsAndAccounts()
        {
            var adapter = new ViwDaryaftOrganTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwDaryaftOrganDataTable();
            adapter.ChangeDB(New);
            // Organ 101 in 8906 has Ali 1000 and Sara 2000 under Flags 0, plus Ali's 50 of
            // arrears. These switches give 3000, so the 50 is left out.
            adapter.Fill(table, -1, false, true, false, true);
            Assert.Equal(3000m, Row(table, "ID", 101)["Daryaft"]);
            // With the flags switched, province 1 holds only organ 101, and the arrears are
            // counted: 3000 + 50 = 3050.
            adapter.Fill(table, 1, true, true, false, true);
            Assert.Equal(new long[] { 101 }, Ids(table));
            Assert.Equal(3050m, table.Rows[0]["Daryaft"]);
            // With the last switch off, rows are per province: province 1 has 3000, and province 2
            // has Reza 3000 + Ali2 500 + Sara2 600 = 4100.
            adapter.Fill(table, -1, false, true, false, false);
            Assert.Equal(new object[] { 3000m, 4100m, 2L }, new[] { Row(table, "ID", 1)["Daryaft"], Row(table, "ID", 2)["Daryaft"], Row(table, "ID", 2)["OstanID"] });
            // With 13 added, only Ali's two rows of organ 101 remain: 1000 + 50 = 1050 over a
            // count of 2.
            adapter.Fill(table, -1, true, true, false, true, 13);
            Assert.Equal(new object[] { 1050m, 2 }, new[] { Row(table, "ID", 101)["Daryaft"], Row(table, "ID", 101)["totalCount"] });
        }

        [Fact]
        public void P6StaysOnItsMonthWhenASwitchFails()
        {
            var adapter = new ViwDaryaftOrganTableAdapter { ConnectionString = Db };
            adapter.ChangeDB(New);
            // A catalog that does not exist, with connection retries turned off, makes
            // ChangeDB(Old) fail quickly. After the real string is put back, GetData still totals
            // 8906 (3050), so the failed switch did not move the month.
            adapter.ConnectionString = Db.Replace("Initial Catalog=payroll", "Initial Catalog=nosuch;ConnectRetryCount=0");
            Assert.ThrowsAny<Exception>(() => adapter.ChangeDB(Old));
            adapter.ConnectionString = Db;
            Assert.Equal(3050m, Row(adapter.GetData(), "ID", 101)["Daryaft"]);
        }

        [Fact]
        public void P6ExpressionColumnsGiveThePercentages()
        {
            var adapter = new ViwDaryaftOrganTableAdapter { ConnectionString = Db };
            var reports = new dsReports();
            adapter.ChangeDB(New);
            adapter.Fill(reports.ViwDaryaftOrgan);
            DataRow water = Row(reports.ViwDaryaftOrgan, "ID", 101);
            water["Mosawab"] = 12200m;
            water["Mah"] = 6;
            // With Mosawab 12200 and Mah 6: Amalkard is Daryaft, 3050; DarsadKol is 3050 / 12200 ×
            // 100 = 25; MosawabMah is 12200 × 6 / 12 = 6100; DarsadMah is 3050 / 6100 × 100 = 50.
            Assert.Equal(new object[] { 3050m, 25m, 6100m, 50m }, new[] { water["Amalkard"], water["DarsadKol"], water["MosawabMah"], water["DarsadMah"] });
        }

        [Fact]
        public void P6AndP7FillReadTheViewAfterAFilteredFill()
        {
            var organs = new ViwDaryaftOrganTableAdapter { ConnectionString = Db };
            organs.ChangeDB(New);
            organs.Fill(new dsReports.ViwDaryaftOrganDataTable(), -1, false, true, false, false);
            // The filtered Fill would leave out Ali's 50 of arrears. The later GetData still gives
            // the full 3050, so the filter does not stay with the adapter.
            Assert.Equal(3050m, Row(organs.GetData(), "ID", 101)["Daryaft"]);
            var provinces = new ViwDaryaftOstanTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwDaryaftOstanDataTable();
            provinces.ChangeDB(New);
            provinces.Fill(table, false, true, false);
            // The filtered province Fill gives 3000 for province 1. The plain Fill after it reads
            // the whole view again and gives 3050.
            provinces.Fill(table);
            Assert.Equal(3050m, Row(table, "ID", 1)["Daryaft"]);
        }

        [Fact]
        public void P8FiltersByProvinceEmploymentAndFlags()
        {
            var adapter = new ViwJameMahianehDastghahTableAdapter { ConnectionString = Db };
            var table = new dsReports.ViwJameMahianehDastghahDataTable();
            adapter.ChangeDB(New);
            adapter.Fill(table, 2, false, true, false, true, false, false);
            Assert.Equal(new long[] { 102 }, Ids(table));
            // Province 2 gives only organ 102 with Reza 3000 + Ali2 500 = 3500. Sara2's 600
            // (NoeEstekhdam 6) is not counted.
            Assert.Equal(new object[] { 3500m, 2L }, new[] { table.Rows[0]["Mabna"], table.Rows[0]["OstanID"] });
            adapter.Fill(table, 0, true, true, true, true, true, true);
            // Province 0 has no people, so nothing comes back.
            Assert.Empty(table.Rows);
            adapter.Fill(table, -1, true, true, false, true, true, true);
            // Across all provinces, 101 keeps its full 3050, and its OstanID comes back as DBNull.
            Assert.Equal(new object[] { 3050m, DBNull.Value }, new[] { Row(table, "ID", 101)["Mabna"], Row(table, "ID", 101)["OstanID"] });
        }
    }
}
