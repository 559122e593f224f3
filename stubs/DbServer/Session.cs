// Stand-in for the database servers: one client session on one database: its own SQLite connection,
// transaction and #temp tables; runs batches, procedures and statements. Not a product.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace DbServer;

public enum ColumnType { Int, BigInt, Float, Bit, DateTime, Decimal, NVarChar }

public sealed class Column
{
    public string Name;
    public ColumnType Type;
    public int Scale;
}

public sealed class Result
{
    public List<Column> Columns;
    public List<object[]> Rows = new List<object[]>();
    public long RowCount = -1;
}

public sealed class SqlFailure : Exception
{
    public readonly List<Result> Results;
    public SqlFailure(string message, List<Result> results) : base(message) { Results = results; }
}

public sealed partial class Session : IDisposable
{
    public readonly Database Db;
    readonly SqliteConnection connection;
    bool inTransaction;

    public Session(Database db)
    {
        Db = db;
        connection = new SqliteConnection(db.ConnectionString);
        connection.Open();
        RegisterFunctions();
    }

    public void Dispose()
    {
        lock (Db.Locks)
            foreach (var held in Db.Locks.Where(l => l.Value == this).ToList()) Db.Locks.Remove(held.Key);
        connection.Dispose();
    }

    // IMMEDIATE: the transaction waits for the write lock at its start, as SQL Server would wait; a deferred one that
    // read first fails when it comes to write after another session's write (SQLite's stale snapshot).
    public void Begin() { if (!inTransaction) ExecuteNonQuery("BEGIN IMMEDIATE"); inTransaction = true; }
    /// <summary>
    /// A second Begin is ignored and one Commit ends it all, unlike SQL Server, whose nested BEGIN
    /// TRANSACTION needs a matching COMMIT each.
    /// </summary>
    public void Commit() { if (inTransaction) ExecuteNonQuery("COMMIT"); inTransaction = false; }
    public void Rollback() { if (inTransaction) ExecuteNonQuery("ROLLBACK"); inTransaction = false; }

    public void ExecuteNonQuery(string sqlite)
    {
        using var command = connection.CreateCommand();
        command.CommandText = sqlite;
        command.ExecuteNonQuery();
    }

    public void LoadReferences()
    {
        using var command = connection.CreateCommand();
        command.CommandText = "SELECT p.\"from\", p.\"table\" FROM sqlite_master m, pragma_foreign_key_list(m.name) p WHERE m.type = 'table'";
        using var reader = command.ExecuteReader();
        while (reader.Read()) Db.References[reader.GetString(0)] = reader.GetString(1);
    }

    public List<Result> ExecuteBatch(string sql, Dictionary<string, object> parameters)
    {
        var results = new List<Result>();
        parameters ??= new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (List<Token> statement in Translator.Split(sql))
        {
            try
            {
                Result result = ExecuteStatement(statement, parameters);
                if (result != null) results.Add(result);
            }
            catch (Exception e) when (e is SqliteException || e is SqlFailure || e is FormatException || e is InvalidOperationException)
            {
                if (e is SqlFailure f) results.AddRange(f.Results);
                // The first failing statement ends the batch, while SQL Server runs on past many
                // statement errors, such as a constraint violation.
                throw new SqlFailure(e.Message, results);
            }
        }
        return results;
    }

    public List<Result> ExecuteProcedure(string name, Dictionary<string, object> arguments)
    {
        Procedure procedure;
        if (!Db.Procedures.TryGetValue(Translator.PlainName(name), out procedure))
            throw new SqlFailure("Could not find stored procedure '" + name + "'.", new List<Result>());
        var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        // An omitted argument becomes NULL because parameter defaults are not read, whereas SQL
        // Server fails the call unless a default is declared.
        foreach (string p in procedure.Parameters)
            parameters[p] = arguments.TryGetValue(p, out object v) ? v : DBNull.Value;
        return ExecuteBatch(procedure.Body, parameters);
    }

    Result ExecuteStatement(List<Token> statement, Dictionary<string, object> parameters)
    {
        string first = statement[0].Upper, second = statement.Count > 1 ? statement[1].Upper : "";
        switch (first)
        {
            // SET statements are skipped, so options such as NOCOUNT have no effect, unlike SQL
            // Server.
            case "SET": return null;
            case "CREATE" when second == "PROC" || second == "PROCEDURE":
                DefineProcedure(statement);
                return null;
            case "EXEC": case "EXECUTE":
                return Exec(statement, parameters);
        }
        var translator = new Translator(Db);
        string sqlite = translator.ToSqlite(statement);
        if (translator.Routine != null) return translator.Routine(this);
        return Run(sqlite, parameters);
    }

    void DefineProcedure(List<Token> statement)
    {
        var procedure = new Procedure();
        int i = 3;
        string name = Translator.PlainName(statement[2].Text);
        while (i < statement.Count && statement[i].Upper != "AS")
        {
            if (statement[i].Kind == TokenKind.Param) procedure.Parameters.Add(statement[i].Text);
            i++;
        }
        var body = statement.Skip(i + 1).ToList();
        if (body.Count > 1 && body[0].Upper == "BEGIN" && body[^1].Upper == "END") body = body.GetRange(1, body.Count - 2);
        procedure.Body = Translator.Render(body, false);
        // A second CREATE PROCEDURE of the same name replaces the first, where SQL Server refuses
        // it as an existing object.
        Db.Procedures[name] = procedure;
    }

    // EXEC ('text' + @p ...) runs the text the expression builds; EXEC name args calls a procedure.
    Result Exec(List<Token> statement, Dictionary<string, object> parameters)
    {
        if (statement[1].Text == "(")
        {
            string expression = new Translator(Db).ToSqlite(statement.GetRange(1, statement.Count - 1));
            string sql = Convert.ToString(Run("SELECT " + expression, parameters).Rows[0][0]);
            var results = ExecuteBatch(sql, parameters);
            return results.LastOrDefault();
        }
        var arguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        Procedure procedure;
        Db.Procedures.TryGetValue(Translator.PlainName(statement[1].Text), out procedure);
        int position = 0;
        for (int i = 2; i < statement.Count; i++)
        {
            if (statement[i].Text == ",") continue;
            string name = null;
            if (statement[i].Kind == TokenKind.Param && i + 1 < statement.Count && statement[i + 1].Text == "=") { name = statement[i].Text; i += 2; }
            object value = Run("SELECT " + new Translator(Db).ToSqlite(new List<Token> { statement[i] }), parameters).Rows[0][0];
            if (name == null && procedure != null && position < procedure.Parameters.Count) name = procedure.Parameters[position];
            position++;
            if (name != null) arguments[name] = value;
        }
        // Only the procedure's last result comes back, where SQL Server returns each of its result
        // sets.
        return ExecuteProcedure(statement[1].Text, arguments).LastOrDefault();
    }

    public Result Run(string sqlite, Dictionary<string, object> parameters)
    {
        using var command = connection.CreateCommand();
        command.CommandText = sqlite;
        foreach (var p in parameters)
            if (sqlite.Contains(p.Key, StringComparison.OrdinalIgnoreCase))
                command.Parameters.AddWithValue(p.Key, Bindable(p.Value));
        using var reader = command.ExecuteReader();
        var result = new Result();
        if (reader.FieldCount == 0)
        {
            result.RowCount = reader.RecordsAffected;
            return result;
        }
        var declared = new string[reader.FieldCount];
        for (int i = 0; i < reader.FieldCount; i++) declared[i] = reader.GetDataTypeName(i);
        while (reader.Read())
        {
            var row = new object[reader.FieldCount];
            reader.GetValues(row);
            result.Rows.Add(row);
        }
        result.RowCount = result.Rows.Count;
        result.Columns = new List<Column>();
        // SQLite names a column of a parenthesized join "ID:2" when the join holds several ID columns; SQL Server says "ID".
        for (int i = 0; i < reader.FieldCount; i++) result.Columns.Add(Describe(System.Text.RegularExpressions.Regex.Replace(reader.GetName(i), @":\d+$", ""), declared[i], result.Rows, i));
        return result;
    }

    Column Describe(string name, string declared, List<object[]> rows, int index)
    {
        var column = new Column { Name = name, Type = ColumnType.NVarChar };
        string d = (declared ?? "").ToUpperInvariant();
        var values = rows.Select(r => r[index]).Where(v => !(v is DBNull)).ToList();
        if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB")) return column;
        if (d.Contains("DATE") || d.Contains("TIME"))
        {
            if (Db.TextDates) return column;
            column.Type = ColumnType.DateTime;
            for (int r = 0; r < rows.Count; r++)
                rows[r][index] = DateTime.TryParse(Convert.ToString(rows[r][index], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime t) ? t : DBNull.Value;
            return column;
        }
        if (values.Any(v => v is string || v is byte[])) return column;
        if (d.Contains("BIT") || d.Contains("BOOL")) column.Type = ColumnType.Bit;
        else if (d.Contains("DEC") || d.Contains("NUMERIC") || d.Contains("MONEY"))
        {
            column.Type = ColumnType.Decimal;
            // Scale is the most decimals found among the values, at most 10, not the declared
            // scale that SQL Server reports.
            column.Scale = values.Select(v => Math.Min(10, (Convert.ToDecimal(v) % 1).ToString(CultureInfo.InvariantCulture).TrimEnd('0').Length - 2)).DefaultIfEmpty(0).Max();
            column.Scale = Math.Max(column.Scale, 0);
        }
        else if (values.Any(v => v is double) || d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB")) column.Type = ColumnType.Float;
        else if (values.Count > 0 || d.Contains("INT"))
            column.Type = values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? ColumnType.Int : ColumnType.BigInt;
        return column;
    }

    /// <summary>
    /// Decimals are bound as doubles and lose the exactness that SQL Server's decimal keeps.
    /// </summary>
    static object Bindable(object v) => v switch
    {
        null => DBNull.Value,
        bool b => b ? 1L : 0L,
        decimal m => (double)m,
        float f => (double)f,
        DateTime t => t.ToString(t.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
        _ => v,
    };
}
