namespace a
{
    internal sealed class VectorSetLineSite
    {
        internal static void ChangeCommand(XmlFileManager record, string value) => record.start_tz = value;
    }
}
