/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubEventArgsLineSite
    {
        protected internal static readonly StubEventArgsLineSite parentLock = new StubEventArgsLineSite();
    }
}
