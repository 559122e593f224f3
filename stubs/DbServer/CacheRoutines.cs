// Stand-in for the database servers: the clinic database's own routines (sequence, lock), run by the session. Not a product.
namespace DbServer;

public sealed partial class Translator
{
    void CacheRoutines()
    {
    }
}
