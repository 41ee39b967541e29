namespace a
{
    internal sealed class ToolbarResolverLineSite
    {
        internal static void ChangeCommand(System.Diagnostics.ProcessStartInfo startInfo, string fileName) => startInfo.FileName = fileName;
    }
}
