namespace a
{
    internal sealed class AspectOptionsWindowAttribute
    {
        internal static BackupExtractor.ClientResolver ChangeCommand(ToolbarManager manager) => manager.message;
    }
}
