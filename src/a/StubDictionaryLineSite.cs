/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubDictionaryLineSite
    {
        protected internal static readonly StubDictionaryLineSite parentLock = new StubDictionaryLineSite();
    }
}
