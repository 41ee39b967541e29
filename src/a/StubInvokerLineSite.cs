/*
 * Keeps a shared self-instance and returns a DateTime's Ticks, which counts units of 100
 * nanoseconds.
 */
namespace a
{
    internal sealed class StubInvokerLineSite
    {
        internal static readonly StubInvokerLineSite parentLock = new StubInvokerLineSite();

        internal static long ChangeCommand(ref System.DateTime dateTime) => dateTime.Ticks;
    }
}
