namespace a
{
    internal sealed class ToolboxLoaderLineSite
    {
        internal static void ChangeCommand(DriveInvoker row, string value) => row.start_tz = value;
    }
}
