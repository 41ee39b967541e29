/*
 * Keeps a shared self-instance and splits text at any of the listed characters; empty pieces are
 * kept, so "a,,b" split on ',' gives three parts.
 */
namespace a
{
    internal sealed class SymbolConverter
    {
        protected internal static readonly SymbolConverter parentLock = new SymbolConverter();

        internal static string[] ChangeCommand(string text, char[] separator) => text.Split(separator);
    }
}
