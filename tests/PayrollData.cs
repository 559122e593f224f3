using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace DbAccess.Tests
{
    [CollectionDefinition("payroll")]
    public class PayrollCollection : ICollectionFixture<PayrollData> { }

    // The payroll data every payroll test reads, written once: two provinces, two organs (and a national one
    // with no staff), six people and their pay in two months. Month 8906 (New) has Reza, who was not paid in
    // 8905 (Old); Maryam was paid only in 8905. Ali and Ali2 share a CodeMelli, Sara and Sara2 an account.
    public class PayrollData
    {
        public const string New = "8906", Old = "8905";
        public const int Ali = 1, Sara = 2, Reza = 3, Maryam = 4, Ali2 = 5, Sara2 = 6;
        // Given to each adapter: under the test host Mono's settings provider finds no application config
        // (there is no entry assembly), so Settings.Default keeps its built-in connection string.
        public static string Db => DbServerFixture.PayrollConnectionString;

        public PayrollData()
        {
            foreach (object[] ostan in new[] { new object[] { 0, "ستاد", "00", 0 }, new object[] { 1, "تهران", "21", 1 }, new object[] { 2, "فارس", "71", 1 } })
                Execute("INSERT INTO Ostans (ID, Title, Code, Type, OrderBy) VALUES (@p0, @p1, @p2, @p3, @p0)", ostan);
            Execute("INSERT INTO Bank (ID, Title, TitleNoSpace) VALUES (1, @p0, @p1), (2, @p2, @p3)", "بانک ملی", "بانکملی", "بانک سپه", "بانکسپه");
            Execute("INSERT INTO Shobeh (ID, BankID, Code, Title) VALUES (11, 1, @p0, @p1), (12, 2, @p2, @p3)", "110", "شعبه مرکزی", "120", "شعبه شمال");
            Execute("INSERT INTO TabagheBandi (ID, Title) VALUES (1, @p0)", "الف");
            Organ(101, 1, "1234", "اداره آب", "ادارهآب", 11, 12);
            Organ(102, 1, "22345", "اداره برق", null, null, null);
            Organ(103, 0, "3000", "وزارت", "وزارت", null, null);
            Execute("INSERT INTO OrganOstanCredit (OstanID, OrganID, Credit, Year) VALUES (0, 101, @p0, @p2), (1, 101, @p1, @p2)", 5000m, 1200m, 1389);
            // Credits of other years: the year overloads of P2 leave them out.
            Execute("INSERT INTO OrganOstanCredit (OstanID, OrganID, Credit, Year) VALUES (2, 101, 800, 1388), (2, 101, 900, 1389), (0, 102, 700, 1390)");
            Person(Ali, 101, 1, "0011111111", "1111111111111", "علی", 5);
            Person(Sara, 101, 1, "0022222222", "2222222222", "سارا", 6);
            Person(Reza, 102, 2, "0033333333", "3333333333", "رضا", 5);
            Person(Maryam, 102, 2, "0044444444", "4444444444", "مریم", 7);
            Person(Ali2, 102, 2, "0011111111", "5555555555", "علی", 5);
            Person(Sara2, 102, 2, "0066666666", "2222222222", "سارا", 6);
            foreach (string month in new[] { New, Old })
            {
                var create = new SqlCommand("CreateDaryaftMahianehTable") { CommandType = CommandType.StoredProcedure };
                create.Parameters.Add("@SalMah", SqlDbType.Char, 4).Value = month;
                Execute(create);
                Pay(month, Ali, 0, 1000, 100);
                Pay(month, Sara, 0, 2000, 200);
                Pay(month, Ali2, 0, 500, 0);
                Pay(month, Sara2, 0, 600, 0);
            }
            Pay(New, Reza, 0, 3000, 300);
            Pay(New, Ali, 1, 50, 0);
            Pay(Old, Maryam, 0, 4000, 400);
        }

        static void Organ(long id, int type, string code, string title, string titleNoSpace, object hoghooghShobeh, object kosorShobeh) =>
            Execute("INSERT INTO Organs (ID, Type, Code, Title, TitleNoSpace, OrderBy, HoghooghShobehID, KosorShobehID, TabagheBandiID) VALUES (@p0, @p1, @p2, @p3, @p4, @p0, @p5, @p6, 1)",
                id, type, code, title, titleNoSpace, hoghooghShobeh, kosorShobeh);

        static void Person(long id, long organ, long ostan, string codeMelli, string hesab, string name, short noeEstekhdam) =>
            Execute("INSERT INTO Ashkhas (ID, OrganID, OstanID, Flags, CodeMelli, Name, Family, NameNoSpace, Jensiat, Tahol, Tavallod, NoeEstekhdam, ShomarehHesab, ShobehID, SalMahAkhar) " +
                "VALUES (@p0, @p1, @p2, 0, @p3, @p4, N'احمدی', @p4, 1, 0, 1360, @p5, @p6, 11, 8906)", id, organ, ostan, codeMelli, name, noeEstekhdam, hesab);

        // One pay row of a person in his organ and province: Mabna earned and Maliat deducted, under the given Flags.
        static void Pay(string month, int person, int flags, decimal mabna, decimal maliat) =>
            Execute("INSERT INTO DaryaftMahianeh" + month + " (AshkasID, OrganID, OstanID, Flags, Mabna, Maliat) SELECT ID, OrganID, OstanID, @p1, @p2, @p3 FROM Ashkhas WHERE ID = @p0",
                person, flags, mabna, maliat);

        public static void Execute(string sql, params object[] values)
        {
            var command = new SqlCommand(sql);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? System.DBNull.Value);
            Execute(command);
        }

        static void Execute(SqlCommand command)
        {
            using (var connection = new SqlConnection(DbServerFixture.PayrollConnectionString))
            {
                command.Connection = connection;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
