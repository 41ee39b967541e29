namespace a
{
    internal sealed class MenuSiteWindowAttribute
    {
        internal static void ChangeCommand(global::iPhoneBackupExtractor.FunctionResolver form, System.Action<global::ipbe.data.ActionSet> handler) => form.change = handler;
    }
}
