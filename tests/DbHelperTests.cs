/*
 * Tests DbHelper against the payroll SQL Server database. xUnit builds a new instance for each
 * test, so the constructor drops and recreates HelperPeople and every test starts on an empty
 * table. The Insert helper seeds rows through plain SqlClient, apart from DbHelper. The tests
 * check that statement batches are written, that reads return rows as queried, that DataTable
 * changes are sent with given commands, and that a failure rolls back the whole batch.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DBAccess;
using Xunit;

namespace DbAccess.Tests
{
    public class DbHelperTests
    {
        readonly DbHelper helper;

        public DbHelperTests()
        {
            helper = new DbHelper(DbServerFixture.PayrollConnectionString);
            // ID is the primary key, which the duplicate-row test relies on.
            helper.ExecuteSqlNonQuery("DROP TABLE IF EXISTS HelperPeople; CREATE TABLE HelperPeople (ID int PRIMARY KEY, Name nvarchar(50), Salary int)");
        }

        void Insert(int id, string name, int salary)
        {
            // Each seed opens and disposes its own connection, so no state is shared with the
            // helper.
            using (var connection = new SqlConnection(DbServerFixture.PayrollConnectionString))
            using (var command = new SqlCommand("INSERT INTO HelperPeople (ID, Name, Salary) VALUES (@ID, @Name, @Salary)", connection))
            {
                command.Parameters.AddWithValue("@ID", id);
                command.Parameters.AddWithValue("@Name", name);
                command.Parameters.AddWithValue("@Salary", salary);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ExecuteSqlNonQueryWritesItsStatements()
        {
            // Two INSERTs go in one batch with no separator. The N prefix keeps the Unicode names
            // in the nvarchar column.
            helper.ExecuteSqlNonQuery("INSERT INTO HelperPeople VALUES (1, N'علی', 100) INSERT INTO HelperPeople VALUES (2, N'سارا', 200)");
            DataTable table = helper.ExecSqlForData("SELECT Name FROM HelperPeople ORDER BY ID");
            Assert.Equal(new[] { "علی", "سارا" }, new[] { table.Rows[0][0], table.Rows[1][0] });
        }

        [Fact]
        public void ExecuteSqlNonQueryRollsBackAndThrowsOnBadSql()
        {
            // The second statement fails. The test expects the exception to come out and the first
            // insert to be undone too, so the table stays empty.
            Assert.ThrowsAny<Exception>(() => helper.ExecuteSqlNonQuery("INSERT INTO HelperPeople VALUES (1, 'a', 1) INSERT INTO NoSuchTable VALUES (1)"));
            Assert.Empty(helper.ExecuteForData("SELECT * FROM HelperPeople").Rows);
            // A failed read lets the SqlException through.
            Assert.Throws<SqlException>(() => helper.ExecSqlForData("SELECT * FROM NoSuchTable"));
        }

        [Fact]
        public void ExecSqlForDataAndExecuteForDataReadRowsAsGiven()
        {
            Insert(1, "Ali", 1500);
            Insert(2, "Sara", 2500);
            // Salary > 2000 leaves out Ali's 1500.
            DataTable byExec = helper.ExecSqlForData("SELECT ID, Name, Salary FROM HelperPeople WHERE Salary > 2000");
            Assert.Single(byExec.Rows);
            Assert.Equal("Sara", byExec.Rows[0]["Name"]);
            Assert.Equal(2500, Convert.ToInt32(byExec.Rows[0]["Salary"]));
            // TOP 1 with ORDER BY Salary gives the lowest salary, Ali.
            DataTable byExecute = helper.ExecuteForData("SELECT TOP 1 Name FROM HelperPeople ORDER BY Salary");
            Assert.Equal("Ali", byExecute.Rows[0]["Name"]);
        }

        [Fact]
        public void ChangeBatchDataInsertsUpdatesAndDeletes()
        {
            Insert(1, "Ali", 1500);
            DataTable table = helper.ExecSqlForData("SELECT ID, Name, Salary FROM HelperPeople");
            // The added row is the only one in Added state. Each parameter names its source
            // column, so each row gives its own values.
            table.Rows.Add(2, "Sara", 2500);
            var insert = new SqlCommand("INSERT INTO HelperPeople (ID, Name, Salary) VALUES (@ID, @Name, @Salary)");
            insert.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
            insert.Parameters.Add("@Name", SqlDbType.NVarChar, 50, "Name");
            insert.Parameters.Add("@Salary", SqlDbType.Int, 0, "Salary");
            // The last argument is 0 with the insert command, 1 with the update and 2 with the
            // delete.
            helper.ChangeBatchData(insert, table, 0);

            // Ali's salary goes to 1800. After the delete of Sara, only that row should remain.
            table.Rows[0]["Salary"] = 1800;
            var update = new SqlCommand("UPDATE HelperPeople SET Salary = @Salary WHERE ID = @ID");
            update.Parameters.Add("@Salary", SqlDbType.Int, 0, "Salary");
            update.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
            helper.ChangeBatchData(update, table, 1);

            table.Rows[1].Delete();
            var delete = new SqlCommand("DELETE FROM HelperPeople WHERE ID = @ID");
            delete.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
            helper.ChangeBatchData(delete, table, 2);

            DataTable stored = helper.ExecSqlForData("SELECT ID, Salary FROM HelperPeople");
            Assert.Single(stored.Rows);
            Assert.Equal(1800, Convert.ToInt32(stored.Rows[0]["Salary"]));
        }

        [Fact]
        public void ChangeBatchDataRollsBackTheWholeBatchOnError()
        {
            DataTable table = helper.ExecSqlForData("SELECT ID, Name, Salary FROM HelperPeople");
            table.Rows.Add(1, "Ali", 1);
            // Both rows have ID 1, so the second insert breaks the primary key.
            table.Rows.Add(1, "Dup", 2);
            var insert = new SqlCommand("INSERT INTO HelperPeople (ID, Name, Salary) VALUES (@ID, @Name, @Salary)");
            insert.Parameters.Add("@ID", SqlDbType.Int, 0, "ID");
            insert.Parameters.Add("@Name", SqlDbType.NVarChar, 50, "Name");
            insert.Parameters.Add("@Salary", SqlDbType.Int, 0, "Salary");
            Assert.Throws<SqlException>(() => helper.ChangeBatchData(insert, table, 0));
            // Nothing is stored, so the first row's insert was rolled back along with the failed
            // one.
            Assert.Empty(helper.ExecSqlForData("SELECT * FROM HelperPeople").Rows);

            // The rows keep their changes, so the corrected batch is sent again whole.
            table.Rows[1]["ID"] = 2;
            helper.ChangeBatchData(insert, table, 0);
            // Both corrected rows are now stored.
            Assert.Equal(2, helper.ExecSqlForData("SELECT * FROM HelperPeople").Rows.Count);
        }
    }
}
