using System;
using System.Data;
using System.Globalization;
using System.Threading;
using DBACCESS;
using DBAccess;
using DBAccess.dsReportsTableAdapters;
using WMLIB.DB;

// The library as a caller uses it: register a clinic visit and list the day's visits, then fill one
// payroll report. The connection strings in App.config point at the database stand-in on this machine.
static class Program
{
    static int Main()
    {
        // The clinic classes run under the ja-JP culture, as on their users' machines.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
        var db = new DBEC();
        if (db.DbOpen() == null)
        {
            Console.WriteLine("The clinic database did not open: is the stand-in running?");
            return 1;
        }
        DateTime now = DateTime.Now;
        var visit = new clsAcceptance { dbEgn = db };
        visit.AcceptanceHeader = new clsAcceptance.objAcceptanceHeader
        {
            relHeader = "", AcceptanceDateTime = now, PatientID = "000123", PatientNameKJ = "山田 花子", PatientNameKN = "ヤマダ ハナコ",
            PatientBirthday = new DateTime(1975, 5, 5), PatientSex = 2, PatientAgeYY = now.Year - 1975,
        };
        visit.AcceptanceDetail = new[]
        {
            new clsAcceptance.objAcceptanceDetail
            {
                AcceptanceDateTime = now, SubjectCD = "1", AcceptanceCD = "1", StaffCD = "S01", DoctorCD = "D01", WorkCD = 1,
                InsertCD = 1, InsertName = "受付", InsertPGID = "Example",
            },
        };
        Console.WriteLine("Visit registered: " + visit.InsertUketukeData());
        DataTable visits = new clsAcceptance_Header { mDBEC = db }.GetAcceptanceHeaderTbl(now);
        Console.WriteLine("Visits on " + now.ToString("yyyy-MM-dd") + ":");
        foreach (DataRow row in visits.Rows)
            Console.WriteLine("  No. " + row["受付番号"] + "  " + row["患者ID"] + "  " + row["氏名漢字"] + "  " + row["受付日時"]);
        db.DbClose();

        Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        var adapter = new ViwDaryaftOrganTableAdapter();
        adapter.ChangeDB("8906");
        var report = new dsReports.ViwDaryaftOrganDataTable();
        adapter.Fill(report);
        Console.WriteLine("Payroll by organ, month 8906:");
        foreach (DataRow row in report.Rows)
            Console.WriteLine("  " + row["Title"] + "  received " + row["Daryaft"] + "  deducted " + row["Kosor"] + "  paid " + row["Pardakht"] + "  staff " + row["totalCount"]);
        return 0;
    }
}
