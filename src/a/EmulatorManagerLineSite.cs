namespace a
{
    internal sealed class EmulatorManagerLineSite
    {
        internal static void ChangeCommand(ReferenceQueue record, string value) => record.Note = value;
    }
}
