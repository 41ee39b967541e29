/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolLayoutWindowAttribute
    {
        protected internal static readonly SymbolLayoutWindowAttribute parentLock = new SymbolLayoutWindowAttribute();
    }
}
