namespace iPhoneBackupExtractor
{
    internal sealed class ViewStreamLineSite
    {
        internal static void ChangeCommand(global::a.MemoryCollection view, System.Action<ipbe.data.ActionSet> handler) => view.change = handler;
    }
}
