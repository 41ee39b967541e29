namespace iPhoneBackupExtractor
{
    internal sealed class MemoryStackLineSite
    {
        internal static void ChangeCommand(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.UseShellExecute = value;
    }
}
