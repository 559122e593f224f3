// Stand-in for the database servers: the Caché SQL that the clinic classes send, mapped onto SQLite. Not a product.
namespace DbServer;

public sealed partial class Translator
{
    void CacheSyntax()
    {
        CacheRoutines();
    }
}
