namespace a
{
    internal sealed class VectorLoaderLineSite
    {
        internal static void ChangeCommand(global::a.DriveInvoker record, string value) => record.unique_identifier = value;
    }
}
