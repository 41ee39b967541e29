namespace a
{
    internal sealed class ProjectStreamLineSite
    {
        internal static void ChangeCommand(ReferenceQueue record, string value) => record.Prefix = value;
    }
}
