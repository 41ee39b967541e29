namespace a
{
    internal sealed class AssistantListLineSite
    {
        internal static void ChangeCommand(LineDesigner record, long value) => record.ROWID = value;
    }
}
