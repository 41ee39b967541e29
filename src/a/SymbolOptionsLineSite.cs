/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolOptionsLineSite
    {
        protected internal static readonly SymbolOptionsLineSite parentLock = new SymbolOptionsLineSite();
    }
}
