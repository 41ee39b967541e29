/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubHelper
    {
        protected internal static readonly StubHelper parentLock = new StubHelper();
    }
}
