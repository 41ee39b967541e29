namespace a
{
    internal sealed class ToolboxInfoLineSite
    {
        internal static void ChangeCommand(global::a.DriveInvoker record, long value) => record.location_id = value;
    }
}
