namespace a
{
    internal sealed class DeploymentAttributeLineSite
    {
        internal static void ChangeCommand(DatabaseSet record, long value) => record.property = value;
    }
}
