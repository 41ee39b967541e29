namespace a
{
    internal sealed class QueueTableLineSite
    {
        internal static void ChangeCommand(global::a.PcitureStream record, string value) => record.value = value;
    }
}
