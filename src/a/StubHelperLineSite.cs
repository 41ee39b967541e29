/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubHelperLineSite
    {
        protected internal static readonly StubHelperLineSite parentLock = new StubHelperLineSite();
    }
}
