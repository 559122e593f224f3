// Stand-in for the database servers: one named database (a SQLite file kept for the server's life),
// its schema names, stored procedures and the sessions' named locks. Not a product.
using Microsoft.Data.Sqlite;

namespace DbServer;

public sealed class Procedure
{
    public List<string> Parameters = new List<string>();
    public string Body;
}

public sealed class Database
{
    public readonly string Name;
    public readonly string ConnectionString;
    // A schema script holding the line "-- stand-in: dates as text" makes dates come back as text, as Caché's ODBC gives them.
    public readonly bool TextDates;
    public readonly HashSet<string> Schemas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Procedure> Procedures = new Dictionary<string, Procedure>(StringComparer.OrdinalIgnoreCase);
    // Reference column name -> the table whose row ID it holds (from the schema's REFERENCES clauses).
    public readonly Dictionary<string, string> References = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public readonly Dictionary<string, Session> Locks = new Dictionary<string, Session>();

    public Database(string name, string file, string script)
    {
        Name = name;
        ConnectionString = new SqliteConnectionStringBuilder { DataSource = file, DefaultTimeout = 10 }.ToString();
        TextDates = script.Contains("-- stand-in: dates as text");
        using (var session = new Session(this))
        {
            session.ExecuteNonQuery("PRAGMA journal_mode=WAL");
            foreach (string batch in System.Text.RegularExpressions.Regex.Split(script, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                if (batch.Trim().Length > 0) session.ExecuteBatch(batch, null);
            session.LoadReferences();
        }
    }
}
