using System.Data;

namespace WMLIB.DB
{
    /// <summary>
    /// SQL text helpers.
    /// </summary>
    public class cSQL
    {
        /// <summary>
        /// The value as a SQL literal of the type, as DBEC.Legal makes it.
        /// </summary>
        public string LeGal(object value, DbType type)
        {
            return DBEC.Literal(value, type);
        }
    }
}
