namespace iPhoneBackupExtractor
{
    internal sealed class ToolboxSetLineSite
    {
        internal static void ChangeCommand(global::a.MemoryCollection view, System.Action<global::a.TextFileFactory> handler) => view.mode = handler;
    }
}
