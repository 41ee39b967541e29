/*
 * Declares a partial sealed class; this part keeps one shared instance of it in a static field.
 */
namespace a
{
    internal sealed partial class StubFactory
    {
        internal static readonly StubFactory parentLock = new StubFactory();
    }
}
