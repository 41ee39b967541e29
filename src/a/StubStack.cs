/*
 * Keeps a shared self-instance and creates a new empty byte list on every call.
 */
namespace a
{
    internal sealed class StubStack
    {
        protected internal static readonly StubStack parentLock = new StubStack();

        internal static System.Collections.Generic.List<byte> DetachTextFile() => new System.Collections.Generic.List<byte>();
    }
}
