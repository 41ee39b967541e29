namespace a
{
    internal sealed class AspectQueueLineSite
    {
        internal static string ChangeCommand(BackupExtractor.BuilderConverter entry) => entry.value;
    }
}
