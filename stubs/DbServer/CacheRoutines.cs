// Stand-in for the database servers: the clinic database's own routines (sequence, lock), run by the session. Not a product.
// SEQ.Sequence_NextValue("name") advances SEQ.Sequence.Crrval of that WhereCondition and gives the new value;
// Y_Uketsuke.Lock_LockOn(name, kind) takes the named lock for the session (1), or gives 0 while another
// session holds it (no waiting; the kind is not told apart); CALL Y_Uketsuke.Lock_LockOff(name, kind) frees
// the session's own lock and reports 0 rows. A call inside a SELECT becomes a literal, worked out when the
// statement runs, since the value depends on the session.

namespace DbServer;

public sealed partial class Translator
{
    void CacheRoutines()
    {
        var steps = new List<Action<Session>>();
        for (int i = 0; i + 2 < t.Count; i++)
        {
            if (t[i].Kind != TokenKind.Quoted || t[i + 1].Text != "(") continue;
            string routine = t[i].Text.ToUpperInvariant();
            if (routine != "SEQ.SEQUENCE_NEXTVALUE" && routine != "Y_UKETSUKE.LOCK_LOCKON" && routine != "Y_UKETSUKE.LOCK_LOCKOFF") continue;
            int close = t.FindIndex(i, x => x.Text == ")");
            List<Token> args = t.GetRange(i + 2, close - i - 2).Where(x => x.Text != ",").ToList();
            string name = args[0].Text;
            if (routine == "Y_UKETSUKE.LOCK_LOCKOFF")
            {
                Routine = s =>
                {
                    lock (db.Locks)
                        if (db.Locks.TryGetValue(name, out Session owner) && owner == s) db.Locks.Remove(name);
                    return new Result { RowCount = 0 };
                };
                return;
            }
            var value = new Token(TokenKind.Number, "NULL");
            t.RemoveRange(i, close - i + 1);
            t.Insert(i, value);
            if (routine == "Y_UKETSUKE.LOCK_LOCKON")
                steps.Add(s =>
                {
                    lock (db.Locks)
                    {
                        bool free = !db.Locks.TryGetValue(name, out Session owner) || owner == s;
                        if (free) db.Locks[name] = s;
                        value.Text = free ? "1" : "0";
                    }
                });
            else
                steps.Add(s =>
                {
                    var parameters = new Dictionary<string, object> { ["@name"] = name };
                    s.Run("UPDATE \"SEQ.Sequence\" SET Crrval = IFNULL(Crrval, 0) + 1 WHERE WhereCondition = @name", parameters);
                    Result next = s.Run("SELECT Crrval FROM \"SEQ.Sequence\" WHERE WhereCondition = @name", parameters);
                    if (next.Rows.Count > 0) value.Text = Convert.ToString(next.Rows[0][0]);
                });
        }
        if (steps.Count > 0)
            Routine = s =>
            {
                foreach (Action<Session> step in steps) step(s);
                return s.Run(Render(t), new Dictionary<string, object>());
            };
    }
}
