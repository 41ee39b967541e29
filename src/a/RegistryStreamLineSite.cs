namespace a
{
    internal sealed class RegistryStreamLineSite
    {
        internal static void ChangeCommand(ReferenceQueue record, string value) => record.First = value;
    }
}
