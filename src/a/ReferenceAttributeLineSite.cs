namespace a
{
    internal sealed class ReferenceAttributeLineSite
    {
        internal static void ChangeCommand(DriveInvoker record, long value) => record.orig_item_id = value;
    }
}
