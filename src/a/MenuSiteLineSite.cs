namespace a
{
    internal sealed class MenuSiteLineSite
    {
        internal static long ChangeCommand(BackupExtractor.BuilderConverter entry) => entry.UID;
    }
}
