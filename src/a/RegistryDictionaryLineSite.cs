namespace a
{
    internal sealed class RegistryDictionaryLineSite
    {
        internal static void ChangeCommand(XmlFileManager record, long? value) => record.end_date = value;
    }
}
