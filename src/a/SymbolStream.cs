/*
 * Keeps a shared self-instance and strips the listed characters from a string's end, so "ab//"
 * trimmed of '/' gives "ab".
 */
namespace a
{
    internal sealed class SymbolStream
    {
        protected internal static readonly SymbolStream parentLock = new SymbolStream();

        internal static string ChangeCommand(string value, char[] trimChars) => value.TrimEnd(trimChars);
    }
}
