// Stand-in for the database servers: the Caché SQL that the clinic classes send, mapped onto SQLite. Not a product.
namespace DbServer;

public sealed partial class Translator
{
    void CacheSyntax()
    {
        OuterJoins();
        for (int i = 0; i < t.Count; i++)
            if (t[i].Kind == TokenKind.Word && t[i].Text.Equals("%ID", StringComparison.OrdinalIgnoreCase)) t[i] = new Token(TokenKind.Word, "ID");
        ImplicitJoins();
        NumberLiterals();
        TimestampLiterals();
        CacheRoutines();
    }

    // Timestamp literals with unpadded times ('2024-01-05 0:0:0') are padded, as Caché reads them into its
    // 'yyyy-MM-dd HH:mm:ss' form.
    void TimestampLiterals()
    {
        if (!db.TextDates) return;
        for (int i = 0; i < t.Count; i++)
        {
            var m = System.Text.RegularExpressions.Regex.Match(t[i].Kind == TokenKind.String ? t[i].Text : "", @"^(\d{4}-\d{2}-\d{2}) (\d{1,2}):(\d{1,2}):(\d{1,2})$");
            if (m.Success) t[i] = new Token(TokenKind.String, m.Groups[1].Value + " " + m.Groups[2].Value.PadLeft(2, '0') + ":" + m.Groups[3].Value.PadLeft(2, '0') + ":" + m.Groups[4].Value.PadLeft(2, '0'));
        }
    }

    // Operand of =* or ->: a column, or qualifier . column; returns its first token.
    int OperandStart(int end) => end >= 2 && t[end - 1].Text == "." ? end - 2 : end;

    // FROM a, b WHERE a.x =* b.y (Caché's left outer join: every row of a's table is kept) -> FROM a LEFT JOIN b ON a.x = b.y.
    void OuterJoins()
    {
        int from = AtDepth0("FROM", 0), where = from < 0 ? -1 : AtDepth0("WHERE", from);
        if (where < 0) return;
        var on = new Dictionary<string, List<Token>>(StringComparer.OrdinalIgnoreCase);
        int depth = 0;
        for (int i = where + 1; i < t.Count; i++)
        {
            if (t[i].Text == "(") depth++;
            else if (t[i].Text == ")") depth--;
            if (depth != 0 || t[i].Kind != TokenKind.Symbol || t[i].Text != "=*") continue;
            int start = OperandStart(i - 1), end = i + 1 < t.Count - 2 && t[i + 2].Text == "." ? i + 3 : i + 1;
            string inner = end > i + 1 ? t[i + 1].Text : "";
            var condition = t.GetRange(start, end - start + 1);
            condition[i - start] = new Token(TokenKind.Symbol, "=");
            if (!on.ContainsKey(inner)) on[inner] = new List<Token>();
            else on[inner].Add(new Token(TokenKind.Word, "AND"));
            on[inner].AddRange(condition);
            if (t[start - 1].Is("AND")) start--;
            else if (end + 1 < t.Count && t[end + 1].Is("AND")) end++;
            t.RemoveRange(start, end - start + 1);
            i = start - 1;
        }
        if (on.Count == 0) return;
        if (where + 1 == t.Count || t[where + 1].Is("ORDER") || t[where + 1].Is("GROUP")) t.RemoveAt(where);
        var tables = new List<List<Token>> { new List<Token>() };
        for (int i = from + 1; i < where; i++)
            if (t[i].Text == ",") tables.Add(new List<Token>());
            else tables[^1].Add(t[i]);
        var joined = new List<Token>();
        foreach (List<Token> table in tables.Where(x => !on.ContainsKey(x[0].Text) && !on.ContainsKey(x[^1].Text)))
        {
            if (joined.Count > 0) joined.Add(new Token(TokenKind.Symbol, ","));
            joined.AddRange(table);
        }
        foreach (List<Token> table in tables.Where(x => on.ContainsKey(x[0].Text) || on.ContainsKey(x[^1].Text)))
        {
            joined.Add(new Token(TokenKind.Word, "LEFT"));
            joined.Add(new Token(TokenKind.Word, "JOIN"));
            joined.AddRange(table);
            joined.Add(new Token(TokenKind.Word, "ON"));
            joined.AddRange(on[on.ContainsKey(table[0].Text) ? table[0].Text : table[^1].Text]);
        }
        t.RemoveRange(from + 1, where - from - 1);
        t.InsertRange(from + 1, joined);
    }

    // ref->Column (chained: a->b->c): the reference holds the row ID of the table its REFERENCES names,
    // so each step becomes (SELECT Column FROM that table WHERE ID = ref).
    void ImplicitJoins()
    {
        int step = 0;
        for (int i = 1; i < t.Count; i++)
        {
            if (t[i].Kind != TokenKind.Symbol || t[i].Text != "->") continue;
            int start = OperandStart(i - 1);
            var expression = t.GetRange(start, i - start);
            string reference = t[i - 1].Text;
            int j = i;
            for (; j + 1 < t.Count && t[j].Text == "->"; j += 2)
            {
                if (!db.References.TryGetValue(reference, out string table))
                    throw new InvalidOperationException("'" + reference + "' is not a reference column");
                string alias = "_ref" + ++step, column = t[j + 1].Text;
                var subquery = new List<Token> { new Token(TokenKind.Symbol, "("), new Token(TokenKind.Word, "SELECT"),
                    new Token(TokenKind.Word, alias), new Token(TokenKind.Symbol, "."), new Token(TokenKind.Quoted, column),
                    new Token(TokenKind.Word, "FROM"), new Token(TokenKind.Quoted, table), new Token(TokenKind.Word, alias),
                    new Token(TokenKind.Word, "WHERE"), new Token(TokenKind.Word, alias), new Token(TokenKind.Symbol, "."),
                    new Token(TokenKind.Word, "ID"), new Token(TokenKind.Symbol, "=") };
                subquery.AddRange(expression);
                subquery.Add(new Token(TokenKind.Symbol, ")"));
                expression = subquery;
                reference = column;
            }
            t.RemoveRange(start, j - start);
            t.InsertRange(start, expression);
            i = start + expression.Count - 1;
        }
    }

    // ToNumber(x) = '12': Caché compares the quoted number as a number.
    void NumberLiterals()
    {
        for (int i = 0; i + 2 < t.Count; i++)
        {
            if (t[i].Text != ")" || !new[] { "=", "<>", "!=", "<", ">", "<=", ">=" }.Contains(t[i + 1].Text) || t[i + 2].Kind != TokenKind.String
                || !double.TryParse(t[i + 2].Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _)) continue;
            int depth = 0, open = i;
            for (; open >= 0; open--)
                if (t[open].Text == ")") depth++;
                else if (t[open].Text == "(" && --depth == 0) break;
            if (open > 0 && (t[open - 1].Is("TO_NUMBER") || t[open - 1].Is("TONUMBER")))
                t[i + 2] = new Token(TokenKind.Number, t[i + 2].Text.Trim());
        }
    }
}
