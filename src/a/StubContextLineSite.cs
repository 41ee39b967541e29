/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubContextLineSite
    {
        protected internal static readonly StubContextLineSite parentLock = new StubContextLineSite();
    }
}
