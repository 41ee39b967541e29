namespace a
{
    internal sealed class MethodScopeLineSite
    {
        internal static void ChangeCommand(global::a.DatabaseSet record, string value) => record.value = value;
    }
}
