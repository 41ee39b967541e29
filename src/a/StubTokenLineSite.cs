/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubTokenLineSite
    {
        protected internal static readonly StubTokenLineSite parentLock = new StubTokenLineSite();
    }
}
