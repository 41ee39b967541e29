namespace a
{
    internal sealed class MenuItemServiceLineSite
    {
        internal static void ChangeCommand(XmlFileManager record, long value) => record.location_id = value;
    }
}
