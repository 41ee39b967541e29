/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolServiceLineSite
    {
        protected internal static readonly SymbolServiceLineSite parentLock = new SymbolServiceLineSite();
    }
}
