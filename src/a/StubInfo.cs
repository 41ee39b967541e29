/*
 * Keeps a shared self-instance and sets a stream's length, which truncates or extends the stream.
 */
namespace a
{
    internal sealed class StubInfo
    {
        protected internal static readonly StubInfo parentLock = new StubInfo();

        internal static void ChangeCommand(System.IO.Stream stream, long value) => stream.SetLength(value);
    }
}
