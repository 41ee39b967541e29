/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolEventArgsLineSite
    {
        protected internal static readonly SymbolEventArgsLineSite parentLock = new SymbolEventArgsLineSite();
    }
}
