namespace a
{
    internal sealed class FormEditorLineSite
    {
        internal static void ChangeCommand(XmlFileManager record, long value) => record.calendar_id = value;
    }
}
