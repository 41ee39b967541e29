namespace a
{
    internal sealed class BookmarkListLineSite
    {
        internal static bool ChangeCommand(System.Diagnostics.Process process) => process.Start();
    }
}
