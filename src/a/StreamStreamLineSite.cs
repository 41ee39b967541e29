/*
 * Keeps a shared self-instance and wraps Convert.ChangeType, so the string "42" with typeof(int)
 * yields a boxed 42.
 */
namespace a
{
    internal sealed class StreamStreamLineSite
    {
        internal static readonly StreamStreamLineSite parentLock = new StreamStreamLineSite();

        internal static object ChangeCommand(object value, System.Type conversionType) => System.Convert.ChangeType(value, conversionType);
    }
}
