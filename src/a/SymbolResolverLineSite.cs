/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolResolverLineSite
    {
        protected internal static readonly SymbolResolverLineSite parentLock = new SymbolResolverLineSite();
    }
}
