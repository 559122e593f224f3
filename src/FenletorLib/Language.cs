/*
 * Removes every plain space from the text; tabs and other whitespace stay.
 */
namespace FenletorLib
{
    public static class Language
    {
        public static string RemoveSpace(string Text)
        {
            return Text.Replace(" ", "");
        }
    }
}
