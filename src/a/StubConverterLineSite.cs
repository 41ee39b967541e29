/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubConverterLineSite
    {
        protected internal static readonly StubConverterLineSite parentLock = new StubConverterLineSite();
    }
}
