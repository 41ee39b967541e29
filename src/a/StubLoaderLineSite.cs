/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class StubLoaderLineSite
    {
        internal static readonly StubLoaderLineSite parentLock = new StubLoaderLineSite();
    }
}
