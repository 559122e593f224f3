/*
 * Checks the Globle.AddSign quoting helper and the DBSet cursor over an in-memory DataSet, with no
 * database involved. People builds three rows whose Salary holds a number, a DBNull and unparsable
 * text, so a single fixture drives the getters' parse, null and failure paths.
 */
using System;
using System.Data;
using DbAccess;
using Xunit;

namespace DbAccess.Tests
{
    public class HelperTests
    {
        [Fact]
        public void AddSignQuotesAndDoublesQuotes()
        {
            Assert.Equal("'O''Brien'", Globle.AddSign("O'Brien"));
            Assert.Equal("''", Globle.AddSign(null));
        }

        static DBSet People()
        {
            var table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Salary", typeof(string));
            // The key is set so that GetPrimayKeys has a column to report.
            table.PrimaryKey = new[] { table.Columns["ID"] };
            table.Rows.Add(1, "Ali", "1500.5");
            table.Rows.Add(2, "Sara", DBNull.Value);
            table.Rows.Add(3, "Reza", "n/a");
            var set = new DataSet();
            set.Tables.Add(table);
            return new DBSet(set);
        }

        [Fact]
        public void DBSetCursorWalksTheRows()
        {
            DBSet set = People();
            Assert.True(set.First());
            Assert.Equal("Ali", set.GetString("Name"));
            Assert.True(set.Next());
            Assert.Equal(2, set.GetInt("ID"));
            Assert.True(set.Last());
            // Next past the last row returns false and leaves the cursor after the last row. From
            // there Lastnext returns true and puts the row index back on 2, the last row.
            Assert.False(set.Next());
            Assert.True(set.IsAfterLast());
            Assert.True(set.Lastnext());
            Assert.Equal(2, set.GetRow());
            // Absolute counts from 1: Absolute(1) lands on index 0, and Absolute(5) fails on three
            // rows.
            Assert.True(set.Absolute(1));
            Assert.Equal(0, set.GetRow());
            Assert.False(set.Absolute(5));
            Assert.Equal(3, set.Size());

            // The caller's loop: read, Next, until after the last row.
            int rows = 0;
            // The rows < 10 cap ends the loop even if IsAfterLast never turns true.
            for (set.BeforeFirst(); !set.IsAfterLast() && rows < 10; set.Next()) rows++;
            Assert.Equal(3, rows);
            Assert.Equal(typeof(int), set.ColType("ID"));
            Assert.Equal(typeof(string), set.ColType(1));
            // An ordinal past the columns gives null rather than throwing.
            Assert.Null(set.ColType(9));
            Assert.Equal(new[] { "ID" }, set.GetPrimayKeys().ToArray());
            Assert.False(set.WasNull());
        }

        [Fact]
        public void DBSetGettersParseOrGiveMinusOne()
        {
            DBSet set = People();
            Assert.Equal(1500.5, set.GetDouble("Salary"));
            Assert.Equal(1L, set.GetLong("ID"));
            set.Next();
            // The second row's Salary is DBNull: GetDouble gives -1 and the date and timestamp
            // getters give an empty string.
            Assert.Equal(-1, set.GetDouble("Salary"));
            Assert.Equal("", set.GetDate("Salary"));
            Assert.Equal("", set.GetTimestamp("Salary"));
            set.Next();
            // The third row's "n/a" fails to parse, so the numeric getters give -1, while GetDate
            // passes the raw text through.
            Assert.Equal(-1, set.GetInt("Salary"));
            Assert.Equal(-1L, set.GetLong("Name"));
            Assert.Equal("n/a", set.GetDate("Salary"));
            // Index 3 is one past the three rows, and a read there throws ApplicationException.
            set.CursorIndex = 3;
            Assert.Throws<ApplicationException>(() => set.GetObject("Name"));
            // A DataSet with no tables reports WasNull as true.
            Assert.True(new DBSet(new DataSet()).WasNull());
        }
    }
}
