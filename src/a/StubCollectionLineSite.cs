/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubCollectionLineSite
    {
        protected internal static readonly StubCollectionLineSite parentLock = new StubCollectionLineSite();
    }
}
