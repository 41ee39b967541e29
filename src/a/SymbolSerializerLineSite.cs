/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolSerializerLineSite
    {
        protected internal static readonly SymbolSerializerLineSite parentLock = new SymbolSerializerLineSite();
    }
}
