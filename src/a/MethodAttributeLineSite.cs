namespace a
{
    internal sealed class MethodAttributeLineSite
    {
        internal static void ChangeCommand(global::a.DriveInvoker record, long? value) => record.orig_date = value;
    }
}
