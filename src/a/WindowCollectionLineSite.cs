namespace a
{
    internal sealed class WindowCollectionLineSite
    {
        internal static void ChangeCommand(PcitureStream record, long value) => record.key = value;
    }
}
