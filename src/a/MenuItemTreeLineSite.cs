namespace a
{
    internal sealed class MenuItemTreeLineSite
    {
        internal static void ChangeCommand(XmlFileManager record, long value) => record.start_date = value;
    }
}
