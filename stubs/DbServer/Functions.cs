// Stand-in for the database servers: SQL functions that SQLite lacks, registered on each session's connection. Not a product.
using System.Globalization;

namespace DbServer;

public sealed partial class Session
{
    void RegisterFunctions()
    {
        // Caché $PIECE(text, delimiter, n): the n-th piece (from 1); an empty piece or one past the last is
        // NULL in Caché SQL (its "" is SQL's NULL), so NVL($PIECE(...), 0) gives 0 there.
        connection.CreateFunction("PIECE", (string s, string delimiter, long n) =>
        {
            if (s == null) return null;
            string[] pieces = s.Split(new[] { delimiter }, StringSplitOptions.None);
            return n >= 1 && n <= pieces.Length && pieces[n - 1].Length > 0 ? pieces[n - 1] : null;
        }, true);
        // COLLATE TIMESTAMP (Caché %TimeStamp columns): a date-only value compares as its midnight.
        connection.CreateCollation("TIMESTAMP", (a, b) => string.CompareOrdinal(a.Length == 10 ? a + " 00:00:00" : a, b.Length == 10 ? b + " 00:00:00" : b));
        // ToNumber / TO_NUMBER: the leading number of the text, 0 when there is none.
        connection.CreateFunction("TONUMBER", (object v) =>
        {
            if (v == null || v is long || v is double) return v;
            var m = System.Text.RegularExpressions.Regex.Match(Convert.ToString(v, CultureInfo.InvariantCulture).Trim(), @"^[-+]?\d*\.?\d+");
            if (!m.Success) return 0L;
            return m.Value.Contains('.') ? (object)double.Parse(m.Value, CultureInfo.InvariantCulture) : long.Parse(m.Value, CultureInfo.InvariantCulture);
        }, true);
        // TO_CHAR(date, format) with the YYYY, MM, DD, HH24, MI, SS parts.
        connection.CreateFunction("TO_CHAR", (string s, string format) =>
        {
            if (s == null || !DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d)) return s;
            return format.Replace("YYYY", d.ToString("yyyy")).Replace("MM", d.ToString("MM")).Replace("DD", d.ToString("dd"))
                .Replace("HH24", d.ToString("HH")).Replace("MI", d.ToString("mm")).Replace("SS", d.ToString("ss"));
        }, true);
        // DECODE(value, search1, result1, ..., [default]), the values compared as text; NULL matches NULL.
        connection.CreateFunction("DECODE", (object[] args) =>
        {
            string value = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            int i = 1;
            for (; i + 1 < args.Length; i += 2)
                if (args[0] == null ? args[i] == null : args[i] != null && value == Convert.ToString(args[i], CultureInfo.InvariantCulture)) return args[i + 1];
            return i < args.Length ? args[i] : null;
        }, true);
    }
}
