namespace a
{
    internal sealed class EmulatorListLineSite
    {
        internal static void ChangeCommand(global::a.DriveInvoker record, long value) => record.has_recurrences = value;
    }
}
