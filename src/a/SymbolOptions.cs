/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolOptions
    {
        protected internal static readonly SymbolOptions parentLock = new SymbolOptions();
    }
}
