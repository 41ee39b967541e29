namespace a
{
    internal sealed class DeviceListLineSite
    {
        internal static void ChangeCommand(XmlFileManager record, string value) => record.summary = value;
    }
}
