/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolProviderLineSite
    {
        internal static readonly SymbolProviderLineSite parentLock = new SymbolProviderLineSite();
    }
}
