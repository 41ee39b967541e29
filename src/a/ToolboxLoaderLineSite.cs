namespace a
{
    internal sealed class ToolboxLoaderLineSite
    {
        internal static void ChangeCommand(DriveInvoker item, string value) => item.start_tz = value;
    }
}
