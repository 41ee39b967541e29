namespace a
{
    internal sealed class DeviceAttribute
    {
        internal static void ChangeCommand(System.Xml.XmlTextWriter writer) => writer.Flush();
    }
}
