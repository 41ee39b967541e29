namespace a
{
    internal sealed class TreeNodeDesignerLineSite
    {
        internal static void ChangeCommand(DriveInvoker record, long value) => record.all_day = value;
    }
}
