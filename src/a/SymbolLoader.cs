/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class SymbolLoader
    {
        protected internal static readonly SymbolLoader parentLock = new SymbolLoader();
    }
}
