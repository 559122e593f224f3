// Stand-in for the database servers: splits a batch into statements and maps the T-SQL and Caché SQL
// that the library sends onto SQLite. Only the dialect features the project's SQL uses. Not a product.
using System.Text;

namespace DbServer;

/// <summary>
/// Tokenizes a SQL batch, splits it into statements at semicolons or where a statement keyword
/// starts outside parentheses, and rewrites one statement at a time into SQLite text. ToSqlite
/// copies the statement into the field t and runs every rewrite pass over it in a fixed order, each
/// pass editing t in place. Render then joins the tokens back with single spaces.
/// </summary>
public enum TokenKind { Word, Quoted, String, Number, Param, Symbol }

public sealed class Token
{
    public TokenKind Kind;
    public string Text;
    public Token(TokenKind kind, string text) { Kind = kind; Text = text; }
    public string Upper => Kind == TokenKind.Word ? Text.ToUpperInvariant() : Text;
    public bool Is(string word) => Kind == TokenKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsName => Kind == TokenKind.Word || Kind == TokenKind.Quoted;
}

public sealed partial class Translator
{
    static readonly HashSet<string> StatementStarts = new HashSet<string>
        { "SELECT", "INSERT", "UPDATE", "DELETE", "DROP", "CREATE", "EXEC", "EXECUTE", "CALL", "SET" };
    static readonly string[] Symbols = { "->", "=*", "*=", "<>", "!=", "<=", ">=", "||" };

    readonly Database db;
    List<Token> t;
    // Set when the statement is one of the database's own routines, run by the session itself.
    public Func<Session, Result> Routine;

    public Translator(Database db) { this.db = db; }

    public static string PlainName(string name) => name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? name.Substring(4) : name;

    public static List<Token> Tokenize(string sql)
    {
        var tokens = new List<Token>();
        int i = 0;
        while (i < sql.Length)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { int end = sql.IndexOf("*/", i + 2); i = end < 0 ? sql.Length : end + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !IsWordChar(sql[i - 1]))))
            {
                if (c != '\'') i++;
                var s = new StringBuilder();
                i++;
                while (i < sql.Length)
                {
                    // An unclosed string runs to the end of the batch here, where SQL Server
                    // reports an unclosed quotation mark as an error.
                    if (sql[i] == '\'') { if (i + 1 < sql.Length && sql[i + 1] == '\'') { s.Append('\''); i += 2; continue; } i++; break; }
                    s.Append(sql[i++]);
                }
                tokens.Add(new Token(TokenKind.String, s.ToString()));
                continue;
            }
            if (c == '"' || c == '[')
            {
                char close = c == '"' ? '"' : ']';
                // A quoted or bracketed name stops at its first closing character, so a doubled ""
                // or ]] inside it is not read as an escaped quote or bracket as in SQL Server, and
                // an unclosed one runs to the end without an error.
                int end = sql.IndexOf(close, i + 1);
                if (end < 0) end = sql.Length;
                tokens.Add(new Token(TokenKind.Quoted, sql.Substring(i + 1, end - i - 1)));
                i = end + 1;
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < sql.Length && char.IsDigit(sql[i + 1])))
            {
                int start = i;
                while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < sql.Length && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < sql.Length && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                {
                    i += 2;
                    while (i < sql.Length && char.IsDigit(sql[i])) i++;
                }
                tokens.Add(new Token(TokenKind.Number, sql.Substring(start, i - start)));
                continue;
            }
            if (c == '@' || c == '#')
            {
                int start = i++;
                while (i < sql.Length && (IsWordChar(sql[i]) || sql[i] == '@' || sql[i] == '#')) i++;
                string name = sql.Substring(start, i - start);
                tokens.Add(c == '@' ? new Token(TokenKind.Param, name) : new Token(TokenKind.Quoted, name));
                continue;
            }
            if (IsWordChar(c) || c == '%' || c == '$')
            {
                int start = i++;
                while (i < sql.Length && IsWordChar(sql[i])) i++;
                tokens.Add(new Token(TokenKind.Word, sql.Substring(start, i - start)));
                continue;
            }
            string symbol = Symbols.FirstOrDefault(x => string.CompareOrdinal(sql, i, x, 0, 2) == 0) ?? c.ToString();
            tokens.Add(new Token(TokenKind.Symbol, symbol));
            i += symbol.Length;
        }
        return tokens;
    }

    static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '$' || (c > 0x7F && !char.IsWhiteSpace(c) && c != '（' && c != '）' && c != '　');

    // T-SQL needs no semicolons: a statement also ends where a statement keyword starts at depth 0.
    public static List<List<Token>> Split(string sql)
    {
        var statements = new List<List<Token>>();
        var current = new List<Token>();
        int depth = 0;
        foreach (Token token in Tokenize(sql))
        {
            if (token.Text == "(") depth++;
            else if (token.Text == ")") depth--;
            if (token.Kind == TokenKind.Symbol && token.Text == ";" && depth == 0)
            {
                if (current.Count > 0 && !IsProcedure(current)) { statements.Add(current); current = new List<Token>(); }
                else if (current.Count > 0) current.Add(token);
                continue;
            }
            if (depth == 0 && current.Count > 0 && token.Kind == TokenKind.Word && StartsStatement(current, token))
            {
                statements.Add(current);
                current = new List<Token>();
            }
            current.Add(token);
        }
        if (current.Count > 0) statements.Add(current);
        return statements;
    }

    static bool IsProcedure(List<Token> s) => s[0].Is("CREATE") && s.Count > 1 && (s[1].Is("PROC") || s[1].Is("PROCEDURE"));

    static bool StartsStatement(List<Token> current, Token token)
    {
        string word = token.Upper;
        if (!StatementStarts.Contains(word) || IsProcedure(current)) return false;
        string first = current[0].Upper, previous = current[^1].Upper;
        if (previous == "ON" || previous == "(") return false;
        switch (word)
        {
            case "SELECT": return !((first == "INSERT" || first == "CREATE") && !current.Any(x => x.Is("SELECT")));
            case "SET": return !(first == "UPDATE" && !current.Any(x => x.Is("SET")));
            default: return true;
        }
    }

    public static string Render(List<Token> tokens, bool sqlite = true)
    {
        var s = new StringBuilder();
        for (int i = 0; i < tokens.Count; i++)
        {
            Token x = tokens[i];
            if (i > 0 && x.Text != "." && tokens[i - 1].Text != "." && !(x.Text == "(" && tokens[i - 1].Kind == TokenKind.Word)) s.Append(' ');
            switch (x.Kind)
            {
                case TokenKind.String: s.Append('\'').Append(x.Text.Replace("'", "''")).Append('\''); break;
                case TokenKind.Quoted: s.Append(sqlite || !x.Text.StartsWith("#") ? "\"" + x.Text.Replace("\"", "\"\"") + "\"" : x.Text); break;
                default: s.Append(x.Text); break;
            }
        }
        return s.ToString();
    }

    public string ToSqlite(List<Token> statement)
    {
        t = new List<Token>(statement);
        QualifiedNames();
        CacheSyntax();
        SelectInto();
        Top();
        Functions();
        NestedJoins();
        OrderByColumns();
        return Render(t);
    }

    // dbo.Table -> Table; Schema.Table -> "Schema.Table" (one SQLite table per schema-qualified name).
    void QualifiedNames()
    {
        bool defining = t.Count > 2 && t[0].Is("CREATE") && (t[1].Is("TABLE") || t[1].Is("VIEW"));
        for (int i = 0; i + 2 < t.Count; i++)
        {
            if (!t[i].IsName || t[i + 1].Text != "." || !t[i + 2].IsName || (i > 0 && t[i - 1].Text == ".")) continue;
            if (t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase)) { t.RemoveRange(i, 2); i--; continue; }
            if (defining && i == 2) db.Schemas.Add(t[i].Text);
            if (db.Schemas.Contains(t[i].Text))
            {
                t[i] = new Token(TokenKind.Quoted, t[i].Text + "." + t[i + 2].Text);
                t.RemoveRange(i + 1, 2);
            }
        }
    }

    // SELECT ... INTO target FROM ... -> CREATE [TEMP] TABLE target AS SELECT ... FROM ...
    void SelectInto()
    {
        int i = t[0].Is("SELECT") ? AtDepth0("INTO", 1) : -1;
        if (i < 0 || i + 1 == t.Count) return;
        Token target = t[i + 1];
        t.RemoveRange(i, 2);
        var head = new List<Token> { new Token(TokenKind.Word, "CREATE") };
        if (target.Text.StartsWith("#")) head.Add(new Token(TokenKind.Word, "TEMP"));
        head.Add(new Token(TokenKind.Word, "TABLE"));
        head.Add(target);
        head.Add(new Token(TokenKind.Word, "AS"));
        t.InsertRange(0, head);
    }

    // The first place at or after from where the word stands outside any parentheses; -1 when there is none.
    int AtDepth0(string word, int from)
    {
        int depth = 0;
        for (int i = from; i < t.Count; i++)
        {
            if (t[i].Text == "(") depth++;
            else if (t[i].Text == ")") depth--;
            else if (depth == 0 && t[i].Is(word)) return i;
        }
        return -1;
    }

    // SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n, at the end of that SELECT's level.
    void Top()
    {
        for (int i = 1; i + 1 < t.Count; i++)
        {
            if (!t[i].Is("TOP") || !(t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT") || t[i - 1].Is("ALL"))) continue;
            Token count = t[i + 1];
            t.RemoveRange(i, 2);
            int depth = 0, end = i;
            for (; end < t.Count; end++)
            {
                if (t[end].Text == "(") depth++;
                else if (t[end].Text == ")" && depth-- == 0) break;
            }
            t.InsertRange(end, new[] { new Token(TokenKind.Word, "LIMIT"), count });
        }
    }

    void Functions()
    {
        // ODBC escapes {fn Name(...)} become plain calls.
        for (int i = 0; i + 1 < t.Count; i++)
            if (t[i].Text == "{" && t[i + 1].Is("fn"))
            {
                t.RemoveRange(i, 2);
                int close = t.FindIndex(i, y => y.Text == "}");
                if (close >= 0) t.RemoveAt(close);
            }
        for (int i = 0; i < t.Count; i++)
        {
            Token x = t[i];
            bool call = i + 1 < t.Count && t[i + 1].Text == "(";
            if (x.Kind == TokenKind.Symbol && x.Text == "+" && i > 0 && i + 1 < t.Count && (t[i - 1].Kind == TokenKind.String || t[i + 1].Kind == TokenKind.String))
                t[i] = new Token(TokenKind.Symbol, "||");
            if (x.Kind != TokenKind.Word) continue;
            string word = x.Upper;
            // GETDATE and CURRENT_TIMESTAMP become SQLite's datetime('now','localtime'), a text
            // value to the second, where SQL Server returns a datetime value with a fraction of a
            // second.
            if (word == "CURRENT_TIMESTAMP" || ((word == "GETDATE" || word == "NOW") && call))
            {
                if (call) t.RemoveRange(i + 1, 2);
                t[i] = new Token(TokenKind.Word, "datetime");
                t.InsertRange(i + 1, new[] { new Token(TokenKind.Symbol, "("), new Token(TokenKind.String, "now"), new Token(TokenKind.Symbol, ","), new Token(TokenKind.String, "localtime"), new Token(TokenKind.Symbol, ")") });
                continue;
            }
            if (!call) continue;
            // LEN becomes LENGTH, which counts the trailing spaces that SQL Server's LEN leaves
            // out.
            string mapped = word switch
            {
                "ISNULL" or "NVL" => "IFNULL",
                "LEN" => "LENGTH",
                "SUBSTRING" => "SUBSTR",
                "LAST_IDENTITY" => "last_insert_rowid",
                "$PIECE" => "PIECE",
                "TO_NUMBER" or "TONUMBER" => "TONUMBER",
                _ => null,
            };
            if (mapped != null) t[i] = new Token(TokenKind.Word, mapped);
            if (word == "CAST") CastType(i + 1);
        }
    }

    void CastType(int open)
    {
        int depth = 0;
        for (int j = open; j < t.Count; j++)
        {
            if (t[j].Text == "(") depth++;
            else if (t[j].Text == ")") depth--;
            if (depth == 1 && t[j].Is("AS") && j + 1 < t.Count)
            {
                string type = t[j + 1].Upper;
                // CAST to a DATE type maps to TEXT here, so the time part is kept, where SQL
                // Server drops it.
                t[j + 1] = new Token(TokenKind.Word,
                    type.Contains("INT") || type == "BIT" ? "INTEGER" : type.Contains("CHAR") || type.Contains("TEXT") || type.Contains("DATE") ? "TEXT" :
                    type == "FLOAT" || type == "REAL" ? "REAL" : "NUMERIC");
                // The type's length is dropped, so CAST(x AS VARCHAR(3)) does not shorten the
                // value as it does in SQL Server.
                if (j + 2 < t.Count && t[j + 2].Text == "(") t.RemoveRange(j + 2, t.FindIndex(j + 2, y => y.Text == ")") - j - 1);
                return;
            }
            if (depth == 0) return;
        }
    }

    // ORDER BY ID: SQL Server takes the select list's column of that name (Organs.ID), where SQLite finds
    // the name ambiguous when two joined tables have it; the name is qualified as in the select list.
    void OrderByColumns()
    {
        int depth = 0, select = -1, from = -1, order = -1;
        for (int i = 0; i + 1 < t.Count; i++)
        {
            if (t[i].Text == "(") depth++;
            else if (t[i].Text == ")") depth--;
            else if (depth == 0 && select < 0 && t[i].Is("SELECT")) select = i;
            else if (depth == 0 && select >= 0 && from < 0 && t[i].Is("FROM")) from = i;
            else if (depth == 0 && t[i].Is("ORDER") && t[i + 1].Is("BY")) order = i + 2;
        }
        if (from < 0 || order < 0) return;
        for (int j = order; j < t.Count; j++)
        {
            if (!t[j].IsName || !(t[j - 1].Is("BY") || t[j - 1].Text == ",") || (j + 1 < t.Count && !(t[j + 1].Text == "," || t[j + 1].Is("ASC") || t[j + 1].Is("DESC")))) continue;
            int k = t.FindIndex(select, from - select, x => x.IsName && x.Text.Equals(t[j].Text, StringComparison.OrdinalIgnoreCase));
            if (k < 2 || t[k - 1].Text != "." || !(t[k + 1].Text == "," || k + 1 == from)) continue;
            t.InsertRange(j, new[] { t[k - 2], t[k - 1] });
            j += 2;
        }
    }

    // a JOIN b JOIN c ON b-c ON a-b: the join whose ON comes after another join's ON is put in parentheses.
    void NestedJoins()
    {
        var open = new Stack<int>();
        int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Text == "(") depth++;
            else if (t[i].Text == ")") depth--;
            if (depth != 0) continue;
            if (t[i].Is("JOIN")) open.Push(i + 1);
            else if (t[i].Is("ON") && open.Count > 0)
            {
                int start = open.Pop();
                bool nested = false;
                for (int j = start; j < i; j++) if (t[j].Is("JOIN")) nested = true;
                if (!nested) continue;
                t.Insert(i, new Token(TokenKind.Symbol, ")"));
                t.Insert(start, new Token(TokenKind.Symbol, "("));
                i += 2;
            }
            else if (t[i].Is("WHERE") || t[i].Is("GROUP") || t[i].Is("ORDER")) open.Clear();
        }
    }
}
