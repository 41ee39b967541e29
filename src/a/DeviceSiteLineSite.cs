namespace a
{
    internal sealed class DeviceSiteLineSite
    {
        internal static void ChangeCommand(XmlFileManager row, long value) => row.ROWID = value;
    }
}
