/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubAttributeLineSite
    {
        protected internal static readonly StubAttributeLineSite parentLock = new StubAttributeLineSite();
    }
}
