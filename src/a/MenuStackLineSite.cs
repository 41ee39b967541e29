namespace a
{
    internal sealed class MenuStackLineSite
    {
        internal static void ChangeCommand(global::a.DriveInvoker record, long value) => record.start_date = value;
    }
}
